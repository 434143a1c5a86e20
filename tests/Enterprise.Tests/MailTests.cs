/*
 * Sends mail through commonroutines to the mail server that the stub setup runs, then reads what
 * arrived through Mail. Messages are matched by subjects made unique with NextKey. Config rewrites
 * a setting only for the sending call, and the checks run after the file is restored.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommonRoutines;
using Xunit;
using static Enterprise.Tests.TestData;

namespace Enterprise.Tests
{
    public class MailTests
    {
        private readonly commonroutines cr = new commonroutines();

        [Fact]
        public void MessagesAreDeliveredInEachForm()
        {
            string subject = "Receipt " + NextKey();
            string attachment = Path.GetTempFileName();
            File.WriteAllText(attachment, "attached line");

            // The three calls cover the three forms: the default overload sends HTML, a file path
            // adds that file as an attachment, and "" with false sends plain text.
            cr.DKSendMailMessage("payer@example.com", "noreply@zalronia.example", "Zalronia Payments", subject, "<b>html body</b>");
            cr.DKSendMailMessage("payer@example.com", "noreply@zalronia.example", "Zalronia Payments", subject + " file", "<i>with file</i>", attachment);
            cr.DKSendMailMessage("payer@example.com", "noreply@zalronia.example", "Zalronia Payments", subject + " plain", "plain body", "", false);

            Mail html = Mail.WithSubject(subject).Single();
            Assert.Equal("payer@example.com", html.Header("To"));
            // From carries the display name in quotes, followed by the address in angle brackets.
            Assert.Equal("\"Zalronia Payments\" <noreply@zalronia.example>", html.Header("From"));
            Assert.Contains("text/html", html.Header("Content-Type"));
            Assert.Contains("<b>html body</b>", html.Text);

            Mail withFile = Mail.WithSubject(subject + " file").Single();
            Assert.Contains("<i>with file</i>", withFile.Text);
            // The attachment's text is found because Mail decodes base64 parts into Text.
            Assert.Contains("filename=" + Path.GetFileName(attachment), withFile.Text);
            Assert.Contains("attached line", withFile.Text);

            Mail plain = Mail.WithSubject(subject + " plain").Single();
            Assert.Contains("text/plain", plain.Header("Content-Type"));
            Assert.Contains("plain body", plain.Text);
        }

        [Fact]
        public void TestEmailRedirectSendsEverythingToOneAddress()
        {
            string subject = "Redirected " + NextKey();
            using (new Config("TestEmailRedirect", "tester@example.com"))
            {
                cr.DKSendMailMessage("payer@example.com", "noreply@zalronia.example", "Zalronia Payments", subject, "body");
            }
            Assert.Equal("tester@example.com", Mail.WithSubject(subject).Single().Header("X-RcptTo"));
        }

        [Fact]
        public void AnSmtpFailureIsLoggedAndNotThrown()
        {
            string subject = "Unsent " + NextKey();
            // With the port changed to 2599 the send fails. DKSendMailMessage logs the failure
            // instead of throwing, and nothing reaches the Maildir.
            using (new Config("smtpmailport", "2599"))
            {
                cr.DKSendMailMessage("payer@example.com", "noreply@zalronia.example", "Zalronia Payments", subject, "body");
            }
            Assert.Contains("Message to payer@example.com failed", Log());
            Assert.Empty(Mail.WithSubject(subject));
        }

        [Fact]
        public void QueuedErrorReportsAreMailedToEachAdminThenCleared()
        {
            string subject = "Errors " + NextKey();
            using (new Config("AdminEmail", "admin@zalronia.example,auditor@zalronia.example"))
            {
                // With nothing queued, no mail goes out.
                cr.SendQueuedMessages(subject);
                Assert.Empty(All(subject));

                // Each ErrorReport queues its line and also logs it as "ERROR!!! : ". The next
                // SendQueuedMessages call joins the queued and added lines with <br>, puts the
                // line count (2 queued plus 1 added gives 3) before the subject, and mails each
                // comma-separated AdminEmail address. The queue is then cleared, so the final call
                // sends nothing and exactly two mails are found.
                cr.ErrorReport("first problem");
                cr.ErrorReport("second problem");
                cr.SendQueuedMessages(subject, new List<string> { "added line" });
                cr.SendQueuedMessages(subject);
            }
            List<Mail> sent = All(subject);
            Assert.Equal(new[] { "admin@zalronia.example", "auditor@zalronia.example" }, sent.Select(m => m.Header("To")).OrderBy(a => a));
            Assert.All(sent, m => Assert.Equal("3 " + subject, m.Header("Subject")));
            Assert.All(sent, m => Assert.Contains("first problem<br>second problem<br>added line<br>", m.Text));
            Assert.Contains("ERROR!!! : second problem", Log());
        }

        private static List<Mail> All(string subject)
        {
            // Matching on the end of the subject allows for the count that SendQueuedMessages puts
            // in front.
            return Mail.All().Where(m => m.Header("Subject").EndsWith(" " + subject)).ToList();
        }
    }
}
