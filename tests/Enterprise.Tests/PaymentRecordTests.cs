/*
 * Tests the smaller paymentupdates routines that the payment job builds on. They cover linking a
 * batch to a transaction, finding batch reconciliation rows, processor and settlement lookups,
 * audit trail rows, reading transactions and updating their status, and reading fees from a
 * payment's fee schedule. Each test inserts its own rows under keys from NextKey or identity
 * values, then reads the database or the log back through TestData.
 */
using System;
using PaymentUpdates;
using Xunit;
using static Enterprise.Tests.TestData;

namespace Enterprise.Tests
{
    public class PaymentRecordTests
    {
        private readonly paymentupdates pu = new paymentupdates();

        [Fact]
        public void ABatchIsLinkedOnceAndAnotherBatchIsRefused()
        {
            // The first link writes 41, relinking to 41 succeeds with an empty message, and 42 is
            // refused with 41 kept.
            int transaction = Insert("INSERT INTO Transactions (Type, Amount) VALUES (18, 10)");
            string message;
            Assert.True(pu.AddBatchIDtoTransaction(transaction, 41, out message));
            Assert.Equal("41", Read("SELECT BatchID FROM Transactions WHERE TransactionKey = " + transaction, "BatchID"));
            Assert.True(pu.AddBatchIDtoTransaction(transaction, 41, out message));
            Assert.Equal("", message);
            Assert.False(pu.AddBatchIDtoTransaction(transaction, 42, out message));
            Assert.Contains("had a previous batch id of 41 which was different than the specified batch of 42", message);
            Assert.Equal("41", Read("SELECT BatchID FROM Transactions WHERE TransactionKey = " + transaction, "BatchID"));
        }

        [Fact]
        public void BatchFileReconciliationIsNewThenTheSameThenZeroOnceReconciled()
        {
            DateTime start = new DateTime(2026, 3, 1), end = new DateTime(2026, 3, 2);
            string file = "ach-" + NextKey() + ".txt";
            // The first call makes a row and returns its positive ID, and the same arguments
            // return the same ID. Once the row is marked SettlementReconciled, the call returns 0.
            int id = pu.GetBatchFileReconcilationsID(start, end, file, 6);
            Assert.True(id > 0);
            Assert.Equal(id, pu.GetBatchFileReconcilationsID(start, end, file, 6));
            Sql("UPDATE BatchFileReconcilations SET SettlementReconciled = 1 WHERE BatchID = " + id);
            Assert.Equal(0, pu.GetBatchFileReconcilationsID(start, end, file, 6));

            int processor = NextKey();
            // An active processor of type 6 that uses the merchant, which GetWFProcessorID is
            // expected to return.
            Sql("INSERT INTO transaction_payment_processors (ProcessorID, ProcessorType, usesZalroniaMerchant, isActive) VALUES (" + processor + ", 6, 1, 1)");
            Assert.Equal(processor, pu.GetWFProcessorID());
            // The batch ID is stored as text, and the settlement date comes back as a DateTime at
            // midnight.
            Sql("INSERT INTO BatchSettlement (BatchID, SettlementDate) VALUES ('B" + processor + "', '2026-03-04 00:00:00')");
            Assert.Equal(new DateTime(2026, 3, 4), pu.GetWFSettlementDate("B" + processor));
        }

        [Fact]
        public void AuditTrailRowsCarryTheDescriptionAndTheTransactionsOrg()
        {
            int org = NextKey(), account = NextKey();
            // The transaction has no org of its own; its org is reached through its account, and
            // comes back as a string.
            Sql("INSERT INTO Accounts (AccountKey, OrgKey) VALUES (" + account + ", " + org + ")");
            int transaction = Insert("INSERT INTO Transactions (Type, Amount, AccountKey) VALUES (18, 10, " + account + ")");
            Assert.Equal(org.ToString(), pu.GetOrgKeyFromTransactionKey(transaction));

            pu.UpdateChargebackAuditTrail(transaction);
            pu.UpdateChargebackReversalAuditTrail(transaction);
            pu.UpdateAuditTrail(transaction, "Owner's note", "S1");
            // Each of the three calls adds one row with object type 20 and the transaction's org.
            string rows = "SELECT COUNT(*) AS n FROM AuditTrail WHERE ObjectKey = " + transaction + " AND ObjectType = 20 AND OrgKey = " + org;
            Assert.Equal("3", Read(rows, "n"));
            Assert.Equal("1", Read(rows + " AND AuditDescription = 'Chargeback posted for returned payment'", "n"));
            Assert.Equal("1", Read(rows + " AND AuditDescription = 'Chargeback reversed'", "n"));
            // The quote is doubled in the query, so this checks that the apostrophe in the
            // description was stored intact.
            Assert.Equal("1", Read(rows + " AND AuditDescription = 'Owner''s note' AND SessionID = 'S1'", "n"));
        }

        [Fact]
        public void TransactionsAreReadAndTheirStatusIsUpdated()
        {
            int payment = NextKey();
            // The check and both fee rows share one payment key.
            int check = Insert("INSERT INTO Transactions (Type, Status, Amount, PaymentKey, ResponseMsg) VALUES (18, 5, 10, " + payment + ", '&RESULT=0')");
            int fee1 = Insert("INSERT INTO Transactions (Type, Amount, PaymentKey) VALUES (13, 1, " + payment + ")");
            int fee2 = Insert("INSERT INTO Transactions (Type, Amount, PaymentKey) VALUES (13, 2, " + payment + ")");

            // With false, the keys of the payment's type 13 rows come back comma-joined in key
            // order; with true, this case gives "". The overload without a flag returns the same
            // two rows as a table.
            Assert.Equal(fee1 + "," + fee2, pu.GetCommerceTransaction(check, false));
            Assert.Equal("", pu.GetCommerceTransaction(check, true));
            Assert.Equal(2, pu.GetCommerceTransaction(check).Rows.Count);
            Assert.Equal(18, pu.GetTransactionType(check));
            Assert.Equal("&RESULT=0", pu.GetTransactionResponseMsg(check));

            pu.UpdateTransactionStatus(2, fee1);
            Assert.Equal("2", Read("SELECT Status FROM Transactions WHERE TransactionKey = " + fee1, "Status"));
            // Sets both the status and the message, and writes the log line asserted below.
            pu.UpdateTransactionStatusResponse(0, check, "&RESULT=12");
            Assert.Equal("0", Read("SELECT Status FROM Transactions WHERE TransactionKey = " + check, "Status"));
            Assert.Equal("&RESULT=12", pu.GetTransactionResponseMsg(check));
            Assert.Contains("Updated status to 0 for tranaction " + check, Log());

            // A matching status is called first; only the mismatch is expected to log "Expected 5
            // but got 1".
            pu.VerifyTransmittedStatus(5, check);
            pu.VerifyTransmittedStatus(1, check);
            Assert.Contains("Wrong status for transactionkey " + check + ". Expected 5 but got 1 instead.", Log());
        }

        [Fact]
        public void FeesComeFromThePaymentsFeeSchedule()
        {
            int fees = NextKey(), payment = NextKey(), bare = NextKey();
            // A 2.9 percent rate here, so a 50 amount gives a fee of 1.45.
            Sql("INSERT INTO Transaction_Fees (TransFeeKey, ecomtranscost, ecomcreditcost, ecomchrgbackcost, ecomflatfee, ecompercentage) VALUES (" + fees + ", 0.5, 0.75, 15, 0.3, 2.9)");
            Sql("INSERT INTO Payments (PaymentKey, TransFeeKey, amount) VALUES (" + payment + ", " + fees + ", 100)");
            // This payment points at a fee key with no schedule row.
            Sql("INSERT INTO Payments (PaymentKey, TransFeeKey, amount) VALUES (" + bare + ", " + NextKey() + ", 100)");

            Assert.Equal(15.0, pu.GetChargeBackFee(payment));
            Assert.Equal(0.75, pu.GetCreditFee(payment));
            Assert.Equal(0.5, pu.GetCheckFee(payment));
            Assert.Equal(1.45, pu.GetTransactionPercentage(payment, 50));

            // A missing schedule gives 0 and a log line rather than an exception.
            Assert.Equal(0.0, pu.GetChargeBackFee(bare));
            Assert.Contains("GetChargeBackFee:Could not get chargeback fee from PaymentKey " + bare, Log());
        }
    }
}
