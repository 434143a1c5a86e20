/*
 * Drives the returned-payment routines of paymentupdates against a seeded database, then checks
 * what they leave behind: transaction rows, the payment's running amount, settlement rows, saved
 * receipts, outgoing mail and the log. Each test builds its own Payment fixture under fresh keys,
 * so tests don't read each other's rows. Some tests repeat a call on the same payment to show that
 * a second adjustment or reversal returns -1 and adds no rows. Calls that take running totals get
 * them by ref, and the tests check how those totals change.
 */
using System.Linq;
using PaymentUpdates;
using Xunit;
using static Enterprise.Tests.TestData;

namespace Enterprise.Tests
{
    public class PaymentJobTests
    {
        /// <summary>
        /// xUnit makes a new instance of the test class for each test, so every test gets its own
        /// paymentupdates.
        /// </summary>
        private readonly paymentupdates pu = new paymentupdates();

        /// <summary>An org with an account manager, and a 100.00 check payment of its account with a settlement row.</summary>
        private class Payment
        {
            /// <summary>
            /// The three keys are drawn when the field is initialized, before the constructor body
            /// runs, so the inserts below can use them. Key is reused as the key of the fee
            /// schedule, payment type, card, activity and payment.
            /// </summary>
            public int Org = NextKey(), Account = NextKey(), Key = NextKey();

            public Payment()
            {
                // The -8 offset is why the first test expects the 18:00 payment time to read 10:00
                // in the mailed notice.
                Sql("INSERT INTO OrgName (OrgKey, Name, TimeZone) VALUES (" + Org + ", 'Lakeside Club', -8)");
                Sql("INSERT INTO Accounts (AccountKey, OrgKey) VALUES (" + Account + ", " + Org + ")");
                // Tests expect a copy of each notice to be mailed to the address put in group 20
                // here.
                Sql("INSERT INTO OrgGroupMembers (OrgKey, GroupID, EmailAddress) VALUES (" + Org + ", 20, '" + Manager + "')");
                // The tests derive their numbers from this schedule: 0.5 per check, 0.75 per
                // credit, 15 per chargeback and 2 percent.
                Sql("INSERT INTO Transaction_Fees (TransFeeKey, ecomtranscost, ecomcreditcost, ecomchrgbackcost, ecomflatfee, ecompercentage) VALUES (" + Key + ", 0.5, 0.75, 15, 0.3, 2)");
                Sql("INSERT INTO Transaction_Payment_EditTypes (EditType, description) VALUES (" + Key + ", 'Check')");
                Sql("INSERT INTO Transaction_Payment_Types (PaymentTypeID, EditType) VALUES (" + Key + ", " + Key + ")");
                // Tests expect this card number to appear in the notice masked down to its last
                // four digits.
                Sql("INSERT INTO ccards (ccardkey, PaymentTypeID, fullname, street, city, state, postalcode, country, phone, emailaddress, cnumber, cmonth) " +
                    "VALUES (" + Key + ", " + Key + ", 'Pat Payer', '5 Elm St', 'Springfield', 'CA', '90000', 'USA', '555-0101', '" + Payer + "', '123456789', '1')");
                Sql("INSERT INTO Activitylist (ActivityKey, Description) VALUES (" + Key + ", 'Summer Camp')");
                // The amount starts at 100, and each adjustment moves it; tests read it back
                // through Amount.
                Sql("INSERT INTO Payments (PaymentKey, AccountKey, ccardkey, TransFeeKey, activitykey, amount, paymentdate) VALUES (" + Key + ", " + Account + ", " + Key + ", " + Key + ", " + Key + ", 100, '2026-11-02 18:00:00')");
                // A chargeback offsets this 100 with a -100 reversal row, and a chargeback
                // reversal brings the sum back to 100.
                Sql("INSERT INTO SettlementRecords (PaymentKey, AccountKey, Amount) VALUES (" + Key + ", " + Account + ", 100)");
            }

            public string Payer { get { return "payer" + Key + "@example.com"; } }
            public string Manager { get { return "manager" + Key + "@example.com"; } }

            /// <summary>
            /// Columns of a row are joined with a space and rows with ";", in key order, which is
            /// posting order. The where text is appended as it stands, so it must start with "
            /// AND". A null cell prints as an empty string, which gives results such as "16 100 "
            /// with a trailing space.
            /// </summary>
            public string Transactions(string columns, string where = "")
            {
                return string.Join(";", new DBCalls.DBCall().DBRead3("tests", "SELECT " + columns + " FROM Transactions WHERE PaymentKey = " + Key + where + " ORDER BY TransactionKey").Rows
                    .Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            }

            public string Amount()
            {
                return Read("SELECT amount FROM Payments WHERE PaymentKey = " + Key, "amount");
            }

            public Mail MailTo(string address, string subject)
            {
                // Single throws unless exactly one message matches, so this call also asserts that
                // the mail was sent once. The "CONF - P" text with Key ties the mail to this
                // payment, because Mail.All also holds mail from other tests.
                return Mail.All().Single(m => m.Header("X-RcptTo") == address && m.Header("Subject") == subject && m.Text.Contains("CONF - P" + Key));
            }

            public Mail AdminCopy(string subject)
            {
                // The admin copy goes to a fixed address, and its subject is prefixed with "Copy
                // of ".
                return MailTo("admin@zalronia.example", "Copy of " + subject);
            }
        }

        [Fact]
        public void AReturnedPaymentIsAdjustedNoticedAndNotAdjustedTwice()
        {
            Payment p = new Payment();
            int fees = 0, commerce = 0;
            // 25.00 is returned on a type 18 payment in batch 77. fees comes back as 1500, which
            // is the 15 chargeback fee in hundredths. commerce comes back as 50, which is the 0.5
            // check fee.
            Assert.Equal(0, pu.AdjustReturnedPaymentTransaction(p.Key, p.Account, 25.00, 0, "Insufficient funds", false, 18, ref fees, true, ref commerce, false, 77));
            Assert.Equal(1500, fees);
            Assert.Equal(50, commerce);

            // Three rows are posted in order, each stamped with batch 77: the returned 25, the 0.5
            // check fee and the 15 chargeback fee.
            Assert.Equal("17 -25 77;13 0.5 77;17 -15 77", p.Transactions("Type, Amount, BatchID"));
            // 100 - 25 + 0.5 - 15 = 60.5.
            Assert.Equal("60.5", p.Amount());
            // The settlement row is reversed with -100, and its ChargebackReversal flag is 0.
            Assert.Equal("-100 0", Read("SELECT Amount || ' ' || ChargebackReversal AS r FROM SettlementRecords WHERE ReversalOf IS NOT NULL AND PaymentKey = " + p.Key, "r"));
            Assert.Equal(p.Payer + " Return Notice html", Read("SELECT AddressedTo || ' ' || Subject || ' ' || format AS r FROM SavedReciepts WHERE PaymentKey = " + p.Key, "r"));
            Assert.Contains("CONF - P" + p.Key, Read("SELECT MessageText FROM SavedReciepts WHERE PaymentKey = " + p.Key, "MessageText"));

            Mail notice = p.MailTo(p.Payer, "Return Notice");
            Assert.Contains("Pat Payer", notice.Text);
            Assert.Contains("XXXXXX6789", notice.Text);
            Assert.Contains("Checking", notice.Text);
            // The stored 18:00 shifted by the org's -8 offset.
            Assert.Contains("2026-11-02 10:00:00", notice.Text);
            Assert.Contains("Summer Camp", notice.Text);
            Assert.Contains("Total removed from Lakeside Club account balance", notice.Text);
            p.MailTo(p.Manager, "Return Notice");
            p.AdminCopy("Return Notice");

            // fees is reset so the test can show that the refused second call still sets 1500,
            // even though it returns -1 and posts nothing.
            fees = 0;
            Assert.Equal(-1, pu.AdjustReturnedPaymentTransaction(p.Key, p.Account, 25.00, 0, "Insufficient funds", false, 18, ref fees, true, ref commerce, false, 77));
            Assert.Equal(1500, fees);
            Assert.Equal("17 -25 77;13 0.5 77;17 -15 77", p.Transactions("Type, Amount, BatchID"));
        }

        [Fact]
        public void AFreeAdjustmentChargesTheCheckFeeForACheckAndCreditsTheCreditFeeOtherwise()
        {
            Payment check = new Payment(), card = new Payment();
            int fees = 0;
            // With the free flag set and type 18, the 0.5 check fee is posted as a positive row,
            // so 100 - 10 + 0.5 = 90.5.
            Assert.Equal(0, pu.AdjustReturnedPaymentTransaction(check.Key, check.Account, 10.00, 0, "Stopped", true, 18, ref fees));
            Assert.Equal(50, fees);
            Assert.Equal("17 -10;16 0.5", check.Transactions("Type, Amount"));
            Assert.Equal("90.5", check.Amount());
            check.MailTo(check.Payer, "Chargeback Notice");

            // Type 11 posts the 0.75 credit fee as -0.75. fees still held 50 from the check call
            // and is expected to become 75, not 125, so the call sets the ref value rather than
            // adding to it.
            Assert.Equal(0, pu.AdjustReturnedPaymentTransaction(card.Key, card.Account, 10.00, 0, "Disputed", true, 11, ref fees));
            Assert.Equal(75, fees);
            Assert.Equal("17 -10;17 -0.75", card.Transactions("Type, Amount"));
        }

        [Fact]
        public void AChargebackReversalIsPostedOnce()
        {
            Payment p = new Payment();
            string settled = "SELECT SUM(Amount) AS total FROM SettlementRecords WHERE PaymentKey = " + p.Key;
            // fees starts at 9 so the test can show that the reversal sets it to 0.
            int fees = 9;
            // A full 100 chargeback makes the settlement sum 100 + -100 = 0.
            Assert.Equal(0, pu.AdjustReturnedPaymentTransaction(p.Key, p.Account, 100.00, 0, "Disputed", false, 18, ref fees));
            Assert.Equal("0", Read(settled, "total"));

            Assert.Equal(0, pu.AdjustReturnedPaymentReversalTransaction(p.Key, p.Account, 100.00, 0, "Chargeback won", false, 18, ref fees));
            Assert.Equal(0, fees);
            // The reversal row has no BatchID, hence the trailing space.
            Assert.Equal("16 100 ", p.Transactions("Type, Amount, BatchID", " AND Type = 16"));
            // 100 - 100 chargeback - 15 fee + 100 reversal = 85.
            Assert.Equal("85", p.Amount());
            Assert.Equal("100", Read(settled, "total"));
            Assert.Contains("Total added to Lakeside Club account balance", p.MailTo(p.Payer, "Adjustment Notice").Text);

            // A second reversal of the same payment returns -1 and leaves both the rows and the
            // settlement sum unchanged.
            Assert.Equal(-1, pu.AdjustReturnedPaymentReversalTransaction(p.Key, p.Account, 100.00, 0, "Chargeback won", false, 18, ref fees));
            Assert.Equal("16 100 ", p.Transactions("Type, Amount, BatchID", " AND Type = 16"));
            Assert.Equal("100", Read(settled, "total"));
        }

        [Fact]
        public void NoticesAreWordedForReturnChargebackAndReversal()
        {
            Payment p = new Payment();
            // With the later flags left at their defaults, the notice is worded as a chargeback
            // and goes to the admin and to the manager.
            pu.sendNotice(p.Key, p.Account, -15, -25, 0.5, "Account closed");
            Mail chargeback = p.AdminCopy("Chargeback Notice");
            Assert.Contains("A chargeback to a payment was made.", chargeback.Text);
            Assert.Contains("Chargeback fee", chargeback.Text);
            Assert.Contains("Chargeback Reason:</b> Account closed", chargeback.Text);
            p.MailTo(p.Manager, "Chargeback Notice");

            // Passing false switches the wording to a returned electronic check.
            pu.sendNotice(p.Key, p.Account, -15, -25, 0, "Account closed", false);
            Assert.Contains("An electronic check payment was returned.", p.AdminCopy("Return Notice").Text);

            // Passing true, true gives the reversal wording under an Adjustment Notice subject.
            // Each of the three calls saves one receipt.
            pu.sendNotice(p.Key, p.Account, 0, 25, 0, "Won", true, true);
            Assert.Contains("reversing a previously apply chargeback", p.AdminCopy("Adjustment Notice").Text);
            Assert.Equal("3", Read("SELECT COUNT(*) AS n FROM SavedReciepts WHERE PaymentKey = " + p.Key, "n"));

            // No payment row exists under this key, so sendNotice logs and saves no receipt.
            int missing = NextKey();
            pu.sendNotice(missing, p.Account, 0, 25, 0, "Won");
            Assert.Contains("PaymentCommon.asp:sendNotice<br />Payment record was not found.  Adjustment Email not sent.", Log());
            Assert.Equal("0", Read("SELECT COUNT(*) AS n FROM SavedReciepts WHERE PaymentKey = " + missing, "n"));
        }

        [Fact]
        public void AReturnedCheckIsCompletedAdjustedTotalledAndAudited()
        {
            Payment p = new Payment();
            string id = "ACH" + p.Key;
            // The check row and the fee row share one TransactionID, and the assertions below
            // expect both to be updated. Insert returns the new TransactionKey.
            int check = Insert("INSERT INTO Transactions (TransactionID, Type, Status, Amount, PaymentKey, AccountKey, ResponseMsg) VALUES ('" + id + "', 18, 5, 25, " + p.Key + ", " + p.Account + ", '&RESULT=0&RESPMSG=Approved')");
            int fee = Insert("INSERT INTO Transactions (TransactionID, Type, Status, Amount, PaymentKey, AccountKey, ResponseMsg) VALUES ('" + id + "', 13, 5, 0.3, " + p.Key + ", " + p.Account + ", '')");
            // Nonzero starting totals show that ErrorTransaction adds to them: debits grow by the
            // 15 fee, credits by 0.5, and gross by the 25 returned.
            double debits = 1, credits = 2, gross = 3;
            // The current log length is kept so that only text written after this point is
            // searched.
            int logged = Log().Length;

            // 2500 matches the stored 25 in hundredths, so no mismatch is logged. The adjustments
            // are posted in batch 88.
            pu.ErrorTransaction(check, "R01", "Insufficient funds", 2500, ref debits, ref credits, ref gross, 88);

            Assert.Equal(16.0, debits);
            Assert.Equal(2.5, credits);
            Assert.Equal(28.0, gross);
            // RESULT and RESPMSG already in the message are replaced in place, and ERRORMSG is
            // appended. The empty fee message below gets all three keys appended, in the order
            // they were set.
            Assert.Equal("0 &RESULT=R01&RESPMSG=Failed ACH Edit&ERRORMSG=Insufficient funds", Read("SELECT Status || ' ' || ResponseMsg AS r FROM Transactions WHERE TransactionKey = " + check, "r"));
            Assert.Equal("0 &RESPMSG=Failed ACH Edit&ERRORMSG=Insufficient funds&RESULT=R01", Read("SELECT Status || ' ' || ResponseMsg AS r FROM Transactions WHERE TransactionKey = " + fee, "r"));
            // TransactionKey > fee leaves out the two rows inserted above.
            Assert.Equal("17 -25 88;13 0.5 88;17 -15 88", p.Transactions("Type, Amount, BatchID", " AND TransactionKey > " + fee));
            Assert.Equal("60.5", p.Amount());
            Assert.Equal("Chargeback posted for returned payment", Read("SELECT AuditDescription FROM AuditTrail WHERE ObjectKey = " + check, "AuditDescription"));
            p.MailTo(p.Payer, "Return Notice");
            Assert.DoesNotContain("did not match database", Log().Substring(logged));

            // The repeat finds the adjustment already posted and logs that. Since 2400 no longer
            // matches 25, it also logs the amount mismatch.
            pu.ErrorTransaction(check, "R01", "Insufficient funds", 2400, ref debits, ref credits, ref gross);
            Assert.Contains("There was already an adjustment record found when attempting to chargeback transaction for TransactionKey " + check + ".", Log());
            Assert.Contains("Amount in origin file did not match database.  Expected 2500 but found 2400", Log());
        }

        [Fact]
        public void AReturnedCheckRequestIsMarkedFailedAndTheAdminIsTold()
        {
            // PNREF carries the row's own key, which is known only after the insert, so the row is
            // written first and then updated.
            int request = Insert("INSERT INTO Transactions (Type, Status, Amount, ResponseMsg) VALUES (12, 5, -40, '')");
            Sql("UPDATE Transactions SET ResponseMsg = '&RESULT=0&PNREF=WFACH" + request + "' WHERE TransactionKey = " + request);
            // This row's PNREF is the request's PNREF with a 7 appended, so a prefix match would
            // catch it. The test expects it to stay at status 5.
            int other = Insert("INSERT INTO Transactions (Type, Status, Amount, ResponseMsg) VALUES (12, 5, -40, '&RESULT=0&PNREF=WFACH" + request + "7')");
            double debits = 0, credits = 0;

            // A check request is set to status 2, and the admin is mailed under a subject carrying
            // its key.
            pu.ErrorTransaction(request, "R03", "No account", 4000, ref debits, ref credits);

            Assert.Equal("2 &RESULT=R03&PNREF=WFACH" + request + "&RESPMSG=Failed ACH Edit&ERRORMSG=No account", Read("SELECT Status || ' ' || ResponseMsg AS r FROM Transactions WHERE TransactionKey = " + request, "r"));
            Mail note = Mail.WithSubject("IMPORTANT: electronic check error " + request).Single();
            Assert.Contains("An electronic check payment for a check request was returned.", note.Text);
            Assert.Contains("Return status :R03", note.Text);
            // No adjustment is posted for a check request, so both totals stay at 0.
            Assert.Equal(0.0, debits + credits);
            Assert.Equal("5 &RESULT=0&PNREF=WFACH" + request + "7", Read("SELECT Status || ' ' || ResponseMsg AS r FROM Transactions WHERE TransactionKey = " + other, "r"));
            Assert.Equal("", Read("SELECT TransactionKey FROM Transactions WHERE Type IN (16, 17) AND ResponseMsg = 'No account'", "TransactionKey"));

            int unknown = NextKey();
            // No transaction has this key, so the call only writes a log line.
            pu.ErrorTransaction(unknown, "R03", "No account", 0, ref debits, ref credits);
            Assert.Contains("Did not find any transaction for transactionkey " + unknown + ". In GetAllTransactions.", Log());
        }

        [Fact]
        public void OutsideProductionModeNothingIsWrittenButTheLogIs()
        {
            Payment p = new Payment();
            int check = Insert("INSERT INTO Transactions (Type, Status, Amount, PaymentKey, AccountKey) VALUES (18, 5, 25, " + p.Key + ", " + p.Account + ")");
            // The payment's settlement row is deleted before the calls below.
            Sql("DELETE FROM SettlementRecords WHERE PaymentKey = " + p.Key);
            int fees = 0;
            // The assertion after the block shows that ProductionMode is true again once this
            // block ends.
            using (new Config("productionmode", "false"))
            {
                Assert.False(pu.ProductionMode());
                pu.UpdateTransactionStatusResponse(0, check, "&RESULT=1");
                pu.UpdateChargebackAuditTrail(check);
                pu.AdjustReturnedPaymentTransaction(p.Key, p.Account, 25.00, 0, "Test", false, 18, ref fees);
            }
            Assert.True(pu.ProductionMode());
            // The status is still 5, the amount is still 100, and there is no audit row and no
            // receipt; only the status log line was written.
            Assert.Equal("18 5", p.Transactions("Type, Status"));
            Assert.Equal("100", p.Amount());
            Assert.Equal("", Read("SELECT AuditKey FROM AuditTrail WHERE ObjectKey = " + check, "AuditKey"));
            Assert.Equal("", Read("SELECT RecieptKey FROM SavedReciepts WHERE PaymentKey = " + p.Key, "RecieptKey"));
            Assert.Contains("Updated status to 0 for tranaction " + check, Log());
        }

        [Fact]
        public void TheAdminIsToldOfACheckWhoseDetailsAreMissing()
        {
            // Arguments: check ID, return code, message, status and transaction ID. The mail
            // subject carries the check ID, and the body carries the transaction ID.
            pu.SendFailCheckRequestNote("EFT9", "R99", "lookup failed", 2, 4321);
            Mail note = Mail.WithSubject("IMPORTANT: electronic check error EFT9").Single();
            Assert.Equal("admin@zalronia.example", note.Header("To"));
            Assert.Contains("Could not get the details for an electronic check payment.", note.Text);
            Assert.Contains("Zalronia Transaction ID : 4321", note.Text);
        }

        [Fact]
        public void ResponseMessagesAndFileNamesAreParsed()
        {
            // A key that is absent is appended. A key that is present has its value replaced,
            // whether the key is passed with a leading "&" or a trailing "=".
            Assert.Equal("&A=1&RESULT=x", pu.UpdateResponseMsg("&A=1", "x", "RESULT="));
            Assert.Equal("&A=1&RESULT=y", pu.UpdateResponseMsg("&A=1&RESULT=x", "y", "&RESULT"));
            // The path up to the last backslash is stripped, and a bare name comes back as it is.
            Assert.Equal("ach.txt", pu.GetJustFileName("C:\\files\\in\\ach.txt"));
            Assert.Equal("ach.txt", pu.GetJustFileName("ach.txt"));
        }
    }
}
