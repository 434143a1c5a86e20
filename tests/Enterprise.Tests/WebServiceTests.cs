/*
 * Calls each operation of the REInterface web service and checks its dknot answer. A result code
 * of 0 comes with a text that echoes the operation name and its arguments as name=value pairs, and
 * 1 is a refusal. Record operations keep objects by key, so a test updates a record, reads it back
 * through the matching getter, then deletes it and expects later lookups to be refused. Dates are
 * echoed in sortable ISO form, null arguments as "null", and objects as their type name and key.
 * One test runs operations through the Begin/End pair and the event-based async form.
 */
using System;
using System.Threading;
using CalroTro;
using CalroTro.CalroTros.DKWS;
using Xunit;
using static Enterprise.Tests.TestData;

namespace Enterprise.Tests
{
    public class WebServiceTests
    {
        private readonly REInterface ws = new REInterface();
        /// <summary>
        /// Midnight of the day, which the service echoes as 2026-05-01T00:00:00.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 5, 1);

        private static void Said(string expected, dknot answer)
        {
            // Both checks must hold: result code 0 and the exact echoed text, including the
            // trailing space after a name with no arguments.
            Assert.Equal(0, answer.ResultCode);
            Assert.Equal(expected, answer.ResultText);
        }

        [Fact]
        public void SessionAndLog()
        {
            Said("LogOn username=clerk, password=pw", ws.LogOn("clerk", "pw"));
            Said("AddMessageToLog Message=started, ErrorCode=3", ws.AddMessageToLog("started", 3));
            Said("LogOff ", ws.LogOff());
            // An empty username is refused with code 1 and a message saying why.
            dknot refused = ws.LogOn("", "pw");
            Assert.Equal(1, refused.ResultCode);
            Assert.Contains("a username is needed", refused.ResultText);
        }

        [Fact]
        public void PointOfSaleAndUpdates()
        {
            // A DBSessionCart beyond the int range is echoed intact.
            Said("GetPrintJobs DBSessionCart=9000000000, NodeID=4", ws.GetPrintJobs(9000000000L, 4));
            Said("SetPOSServerResult OrgKey=1, DBSessionCart=2, Terminal=3, RequestKey=R4, Result=OK, ResultDetails=printed", ws.SetPOSServerResult(1, 2, 3, "R4", "OK", "printed"));
            Said("GetAppUpdates OrgKey=5, AppName=kiosk", ws.GetAppUpdates(5, "kiosk"));
        }

        [Fact]
        public void Notifications()
        {
            Said("GetGiftNotificationData ", ws.GetGiftNotificationData());
            Said("NotifyGiftSent RegistrationId=7, ID=8", ws.NotifyGiftSent(7, 8));
            Said("NotificationCustomMessage MessageID=2, ActivityKey=3", ws.NotificationCustomMessage(2, 3));
            Said("GetRegistrationReceipt RegistrationId=7", ws.GetRegistrationReceipt(7));
            Said("NotifySent RegistrationId=7, SentDate=2026-05-01T00:00:00, EmailList=a@example.com, SentCount=1", ws.NotifySent(7, Day, "a@example.com", 1));
            Said("GetNotificationTemplate NotificationTypeID=1, EventType=2", ws.GetNotificationTemplate(1, 2));
            Said("NotificationCheck NotificationDate=2026-05-01T00:00:00", ws.NotificationCheck(Day));
            // A null date is echoed as "null".
            Said("NotificationCheck NotificationDate=null", ws.NotificationCheck(null));
            Said("GetNotificationData ", ws.GetNotificationData());
        }

        [Fact]
        public void Constituents()
        {
            int id = NextKey();
            Said("AppendConstitutantRecord constituent=Constituent " + id, ws.AppendConstitutantRecord(new Constituent { DKConstituentId = id, FirstName = "Ann" }));
            Said("UpdateConstitutantRecord constituent=Constituent " + id, ws.UpdateConstitutantRecord(new Constituent { DKConstituentId = id, FirstName = "Ann", LastName = "Lee", ExternalConstituentId = "X1" }));
            // Data[0] holds the kept record, so the fields written by the update can be read back.
            Constituent kept = (Constituent)ws.GetConstitutantRecord(id.ToString()).Data[0];
            Assert.Equal(new[] { "Ann", "Lee", "X1" }, new[] { kept.FirstName, kept.LastName, kept.ExternalConstituentId });
            Said("GetUpdatedConstituentKeys StartDate=2026-05-01T00:00:00, EndDate=2026-05-02T00:00:00", ws.GetUpdatedConstituentKeys(Day, Day.AddDays(1)));
            Said("UpdateExternalConstituentID DKConstituentID=" + id + ", ExternalReference=X2", ws.UpdateExternalConstituentID(id, "X2"));
            Said("UpdateConstitutantLastModifiedDate DKConstituentID=" + id + ", LastModifiedByDate=2026-05-01T00:00:00", ws.UpdateConstitutantLastModifiedDate(id, Day));
            Said("ExternalConstituentUpdateFailed DKConstituentID=" + id, ws.ExternalConstituentUpdateFailed(id));
            Said("UpdateConstitutantSuspension ConstituentKey=" + id + ", Suspend=True, ReasonCode=2", ws.UpdateConstitutantSuspension(id.ToString(), true, 2));
            Said("DeleteConstituentUsingExternalID ExternalConstituentId=X1", ws.DeleteConstituentUsingExternalID("X1"));
            Said("DeleteConstituent ConstituentId=" + id, ws.DeleteConstituent(id));
            // After deletion, a lookup by the same key is refused with code 1.
            Assert.Equal(1, ws.GetConstitutantRecord(id.ToString()).ResultCode);
        }

        [Fact]
        public void Registrations()
        {
            int id = NextKey();
            // Both attributes are kept and read back below.
            Said("UpdateRegistrationRecord Registration=Activity " + id, ws.UpdateRegistrationRecord(new Activity { RegistrationId = id, Description = "Swim class", TotalCost = 40m, Attributes = new[] { new CalroTro.Attribute(), new CalroTro.Attribute() } }));
            Activity kept = (Activity)ws.GetActivityRecord(id.ToString()).Data[0];
            Assert.Equal("Swim class", kept.Description);
            Assert.Equal(40m, kept.TotalCost);
            Assert.Equal(2, kept.Attributes.Length);
            // The record updated just now is listed among the registrations updated between Day
            // and Day.
            Assert.Contains(id, ((UpdatedRegistrationKeys)ws.GetUpdatedRegistrationKeys(Day, Day).Data[0]).RegistrationIDs.RegistrationId);
            Said("GetUpdatedFacilityBookingKeys StartDate=2026-05-01T00:00:00, EndDate=2026-05-01T00:00:00", ws.GetUpdatedFacilityBookingKeys(Day, Day));
            Said("UpdateActivitySuspension RegistrationId=" + id + ", Suspend=False, ReasonCode=0", ws.UpdateActivitySuspension(id, false, 0));
            Said("UpdateExternalActivityID RegistrationId=" + id + ", ExternalReference=E1", ws.UpdateExternalActivityID(id, "E1"));
            Said("UpdateActivityLastModifiedDate RegistrationId=" + id + ", LastUpdateTimeStamp=2026-05-01T00:00:00", ws.UpdateActivityLastModifiedDate(id, Day));
            Said("ExternalActivityUpdateFailed RegistrationId=" + id, ws.ExternalActivityUpdateFailed(id));
            Said("DeleteActivityUsingExternalID ExternalRegistrationId=E1", ws.DeleteActivityUsingExternalID("E1"));
            Said("DeleteActivity RegistrationId=" + id, ws.DeleteActivity(id));
            // The list may be null when no key qualifies, hence the empty array.
            Assert.DoesNotContain(id, ((UpdatedRegistrationKeys)ws.GetUpdatedRegistrationKeys(Day, Day).Data[0]).RegistrationIDs.RegistrationId ?? new int[0]);
        }

        [Fact]
        public void Memberships()
        {
            int plain = NextKey(), re = NextKey();
            Said("UpdateMembershipRecord Membership=Membership " + plain, ws.UpdateMembershipRecord(new Membership { RegistrationId = plain, Description = "Family" }));
            Said("UpdateMembershipRecordRE Membership=MembershipRE " + re, ws.UpdateMembershipRecordRE(new MembershipRE { RegistrationId = re, Description = "Gold", OwnerConstituentID = 12 }));
            Assert.Equal("Family", ((Membership)ws.GetMembershipRecord(plain.ToString()).Data[0]).Description);
            // IsType checks the exact type and returns it already cast.
            MembershipRE kept = Assert.IsType<MembershipRE>(ws.GetMembershipRecordRE(re.ToString()).Data[0]);
            Assert.Equal(new object[] { re, "Gold", 12 }, new object[] { kept.RegistrationId, kept.Description, kept.OwnerConstituentID });
            // A plain membership key is refused by the RE getter, so the two kinds are kept apart.
            Assert.Equal(1, ws.GetMembershipRecordRE(plain.ToString()).ResultCode);
            Said("GetUpdatedMembershipKeys StartDate=2026-05-01T00:00:00, EndDate=2026-05-01T00:00:00", ws.GetUpdatedMembershipKeys(Day, Day));
            Said("GetLineItemAssociatedMembership IdCartRow=31", ws.GetLineItemAssociatedMembership(31));
        }

        [Fact]
        public void ProgramGroups()
        {
            int group = NextKey();
            Said("UpdateProgramGroupRecord Group=ProgramGroup " + group, ws.UpdateProgramGroupRecord(new ProgramGroup { GroupNumber = group, GroupName = "Juniors" }));
            Assert.Equal("Juniors", ((ProgramGroup)ws.GetProgramGroupRecord(group).Data[0]).GroupName);
            Said("AssignConstituentToProgramGroup DKConstituentId=5, GroupNumber=" + group, ws.AssignConstituentToProgramGroup(5, group));
            Said("AssignRegistrationToProgramGroup RegistrationId=6, GroupNumber=" + group, ws.AssignRegistrationToProgramGroup(6, group));
        }

        [Fact]
        public void CalendarAndCheckIn()
        {
            Said("GetCalendarListings StartDate=2026-05-01T00:00:00, NumberOfDays=7, OrganizationList=1,2", ws.GetCalendarListings(Day, 7, "1,2"));
            Said("CheckIn CheckInReq=T-100", ws.CheckIn("T-100"));
            // Array arguments are echoed as their element type names in brackets.
            Said("RecordCheckinAttendance Attendees=[Attendee,Attendee]", ws.RecordCheckinAttendance(new[] { new Attendee(), new Attendee() }));
        }

        [Fact]
        public void Orders()
        {
            Said("GetNextOrder SupplierType=2, OrderID=null", ws.GetNextOrder(2, null));
            Said("GetNextOrder SupplierType=2, OrderID=15", ws.GetNextOrder(2, 15));
            Said("UpdateOrderStatus OrderStatus=OrderStatus 15", ws.UpdateOrderStatus(new OrderStatus { OrderID = 15, StatusCode = 3 }));
        }

        [Fact]
        public void EventDataExport()
        {
            // The IDs are returned, and also joined with the given delimiter.
            EventDataExport export = ws.ExportEventDataDelimited(new[] { 3, 4 }, "\t");
            Assert.Equal(new[] { 3, 4 }, export.EventIDs);
            Assert.Equal("3\t4", export.StrResults);
            // A null end date is accepted.
            Assert.Equal("5;6", ws.ExportEventDataDelimitedDates(new[] { 5, 6 }, ";", Day, null).StrResults);
        }

        [Fact]
        public void Administration()
        {
            // ClearWaitlist answers with the event ID it was given rather than a dknot.
            Assert.Equal(21, ws.ClearWaitlist(21).EventID);
            Said("BackupWebSite OrgKey=4", ws.BackupWebSite(4));
            Said("ProcessRecurringPayments OrgKey=4", ws.ProcessRecurringPayments(4));
        }

        [Fact]
        public void OperationsRunInTheirAsynchronousForms()
        {
            // The Begin/End pair yields the same answer as the plain call.
            Said("CheckIn CheckInReq=T-200", ws.EndCheckIn(ws.BeginCheckIn("T-200", null, null)));

            ManualResetEvent done = new ManualResetEvent(false);
            GetAppUpdatesCompletedEventArgs completed = null;
            // The handler is attached before the async call starts. The event is waited on for at
            // most 30 seconds, and the state object passed in comes back as UserState.
            ws.GetAppUpdatesCompleted += (sender, e) => { completed = e; done.Set(); };
            ws.GetAppUpdatesAsync(6, "desk", "state");
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)));
            Assert.Equal("state", completed.UserState);
            Said("GetAppUpdates OrgKey=6, AppName=desk", completed.Result);
        }

        [Fact]
        public void AKeyThatIsNotKeptIsRefused()
        {
            int missing = NextKey();
            dknot answer = ws.DeleteActivity(missing);
            Assert.Equal(1, answer.ResultCode);
            // The refusal text is the usual echo, then a colon and the missing key.
            Assert.Equal("DeleteActivity RegistrationId=" + missing + ": no Activity is kept under key " + missing, answer.ResultText);
            // A missing program group comes back with null Data rather than a refusal code.
            Assert.Null(ws.GetProgramGroupRecord(missing).Data);
            // A key that is not numeric is refused with code 1.
            Assert.Equal(1, ws.GetConstitutantRecord("not-a-key").ResultCode);
        }
    }
}
