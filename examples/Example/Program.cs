// A caller's part, in short: a batch program that handles a returned ACH item, mails its report and
// sends a membership to the web service. Run it from the folder that holds its application.config.
using System;
using System.Collections.Generic;
using CalroTro;
using CalroTro.CalroTros.DKWS;
using CommonRoutines;
using DBCalls;
using PaymentUpdates;

public static class Example
{
    public static void Main()
    {
        commonroutines cr = new commonroutines();
        paymentupdates pu = new paymentupdates(cr);

        // The bank's return file names ACH item ACH-1001 for 25.00 (2500 cents).
        int transactionKey = new DBCall().DBReadInt("Example", "SELECT TransactionKey FROM Transactions WHERE TransactionID = 'ACH-1001' AND Type = 18", "TransactionKey");
        double feeDebits = 0, feeCredits = 0, grossAmount = 0;
        pu.ErrorTransaction(transactionKey, "R01", "Insufficient funds", 2500, ref feeDebits, ref feeCredits, ref grossAmount);
        Console.WriteLine("Returned item " + transactionKey + ": gross amount " + grossAmount.ToString("0.00") +
            ", return fees " + feeDebits.ToString("0.00") + ", commerce fees credited " + feeCredits.ToString("0.00"));

        cr.SendQueuedMessages("ACH return report", new List<string> { "Returned items: 1, gross amount " + grossAmount.ToString("0.00") });

        REInterface ws = new REInterface();
        Console.WriteLine(ws.LogOn("example", "secret").ResultText);
        ws.UpdateMembershipRecordRE(new MembershipRE { RegistrationId = 501, Description = "Gold family membership", OwnerConstituentID = 42, TotalCost = 120m });
        MembershipRE membership = (MembershipRE)ws.GetMembershipRecordRE("501").Data[0];
        Console.WriteLine("Membership " + membership.RegistrationId + ": " + membership.Description +
            ", owner " + membership.OwnerConstituentID + ", total " + membership.TotalCost.ToString("0.00"));
    }
}
