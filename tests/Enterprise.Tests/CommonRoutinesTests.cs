/*
 * Checks the commonroutines helpers one area at a time: settings lookup, writing to the app log
 * and an event log, reversible scrambling and hex, reading and deleting files, number and address
 * checks, XML serialization, and reading and rebuilding ampersand-separated response strings. Each
 * test makes its own data, with random Guid text so log lines from other runs can't satisfy the
 * Contains checks. Log contents are read back through getLogFileName rather than a fixed path.
 */
using System;
using System.IO;
using CommonRoutines;
using Xunit;

namespace Enterprise.Tests
{
    public class CommonRoutinesTests
    {
        private readonly commonroutines cr = new commonroutines();

        [Fact]
        public void SettingIsReadByNameInAnyCase()
        {
            // MailTests rewrites this key as smtpmailport, so the file holds it in lower case, and
            // the mixed-case lookup shows that names match in any case. A missing key gives an
            // empty string, not null.
            Assert.Equal("2525", cr.getConfigAttribute("SMTPMailPort"));
            Assert.Equal("", cr.getConfigAttribute("no-such-key"));
        }

        [Fact]
        public void LogLinesGoToTheDailyFileAndTheEventLog()
        {
            string folder = Path.Combine(Path.GetTempPath(), "eventlog-" + Guid.NewGuid().ToString("N"));
            // Setting MONO_EVENTLOG_TYPE to local plus a folder makes Mono's EventLog keep its
            // entries as files under that folder. The last assertion of this test searches those
            // files.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            string line = "log line " + Guid.NewGuid();

            cr.AddToAppLog(line);
            Assert.Contains(line, File.ReadAllText(cr.getLogFileName()));

            cr.SetEventLog("EnterpriseTests");
            // One LogErrorEvent call reaches both logs. The app log line is formatted as page,
            // message, "Error" with the number, then "OrgKey" with the key.
            cr.LogErrorEvent("page", line, 7, 42);
            string logged = File.ReadAllText(cr.getLogFileName());
            Assert.Contains("page " + line + " Error 7 OrgKey 42", logged);
            Assert.Contains(Directory.GetFiles(folder, "*", SearchOption.AllDirectories),
                f => File.ReadAllText(f).Contains(line));
        }

        [Fact]
        public void EasyCryptoRoundTripsAndBadHexGivesNull()
        {
            string hidden = cr.Easy_Crypto("Hello, World");
            Assert.NotEqual("Hello, World", hidden);
            Assert.Equal("Hello, World", cr.Easy_DeCrypto(hidden));
            Assert.Equal("AB", cr.HexToStr(cr.StrToHex("AB")));
            // "zz9" is not valid hex, and decoding it gives null instead of throwing.
            Assert.Null(cr.Easy_DeCrypto("zz9"));
        }

        [Fact]
        public void FilesAreReadAndAFailedDeleteIsLogged()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "contents");
            Assert.Equal("contents", cr.ReadFromFile(file));
            cr.DeleteFile(file);
            Assert.False(File.Exists(file));

            // The same path is reused as a directory, which DeleteFile can't remove as a file. The
            // directory stays, and the failure is logged rather than thrown.
            string folder = Directory.CreateDirectory(file).FullName;
            cr.DeleteFile(folder);
            Assert.True(Directory.Exists(folder));
            Assert.Contains("Could not delete file " + folder, File.ReadAllText(cr.getLogFileName()));
        }

        [Fact]
        public void NumbersAndEmailAddressesAreChecked()
        {
            Assert.True(cr.isNumeric("-12.50"));
            Assert.False(cr.isNumeric("12a"));
            // Surrounding spaces are accepted, but a domain with no dot is rejected.
            Assert.True(cr.IsEmailValid(" payer@example.com "));
            Assert.False(cr.IsEmailValid("payer@example"));
        }

        [Fact]
        public void SerializeToStringGivesTheXmlOfTheObject()
        {
            var status = new OrderStatus { OrderID = 77, ResultText = "shipped" };
            string xml = cr.SerializeToString(status);
            Assert.Contains("<OrderStatus ", xml);
            Assert.Contains(">77</OrderID>", xml);
            Assert.Contains(">shipped</ResultText>", xml);
        }

        [Fact]
        public void ResponseStringsAreReadAndRebuilt()
        {
            string response = "&RESULT=0&RESPMSG=Approved&PNREF=WFACH12";
            // Only the RESPMSG value is replaced and the other fields keep their order. Input
            // without a leading ampersand comes back with one, and empty input stays empty.
            Assert.Equal("&RESULT=0&RESPMSG=Returned&PNREF=WFACH12", cr.BuildResponseMessage(response, "Returned"));
            Assert.Equal("&RESULT=0&RESPMSG=Returned", cr.BuildResponseMessage("RESULT=0&RESPMSG=Approved", "Returned"));
            Assert.Equal("", cr.BuildResponseMessage("", "Returned"));
            Assert.Equal("Approved", cr.GetResponseValue(response, "RESPMSG="));
            Assert.Equal("WFACH12", cr.GetResponseValue(response, "PNREF="));
            // GetResponseValue takes the key with its "=", while GetResponseValue2 takes the bare
            // name. Both give "" for a key that is absent.
            Assert.Equal("", cr.GetResponseValue(response, "AUTHCODE="));
            Assert.Equal("0", cr.GetResponseValue2("RESULT=0&RESPMSG=Approved", "RESULT"));
            Assert.Equal("", cr.GetResponseValue2("RESULT=0", "RESPMSG"));

            string text = "";
            cr.addMsgText(ref text, "line");
            cr.addMailLine(ref text, 2);
            // Together the two calls append the text followed by three CRLF pairs.
            Assert.Equal("line\r\n\r\n\r\n", text);
        }
    }
}
