/*
 * Finds the repository root by walking up from the test binaries to the folder holding
 * Enterprise.slnx, then reads every file in stubs/run/maildir/new. Each file is split into its
 * header block and a searchable text. Tests filter the result by header values, usually Subject.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Enterprise.Tests
{
    /// <summary>A message that the mail stand-in kept: its headers and its base64 parts decoded.</summary>
    public class Mail
    {
        public string Headers;
        public string Text;

        public string Header(string name)
        {
            // The first matching line wins, name case is ignored, and a header that is absent
            // gives null. Only the first line of a folded header is returned.
            Match m = Regex.Match(Headers, "^" + name + ": (.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : null;
        }

        /// <summary>Every message in the Maildir that stubs/start.sh gave the mail server.</summary>
        public static List<Mail> All()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "Enterprise.slnx")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            return Directory.GetFiles(Path.Combine(folder, "stubs", "run", "maildir", "new")).Select(Read).ToList();
        }

        public static List<Mail> WithSubject(string subject)
        {
            return All().Where(m => m.Header("Subject") == subject).ToList();
        }

        private static Mail Read(string file)
        {
            // Line endings are normalised first, so the header split and the part pattern only
            // need to look for bare newlines.
            string raw = File.ReadAllText(file).Replace("\r\n", "\n");
            int split = raw.IndexOf("\n\n");
            StringBuilder text = new StringBuilder();
            foreach (Match part in Regex.Matches(raw, @"content-transfer-encoding: base64\n(?:[^\n]+\n)*\n([A-Za-z0-9+/=\n]+)", RegexOptions.IgnoreCase))
            {
                // Each base64 part is decoded as UTF-8 with any leading byte order mark dropped,
                // so its text matches plain strings.
                text.Append(Encoding.UTF8.GetString(Convert.FromBase64String(part.Groups[1].Value.Replace("\n", ""))).TrimStart('\uFEFF'));
            }
            // Headers are everything before the first blank line. Text holds the decoded parts
            // followed by the whole raw message, so one Contains check finds words from encoded
            // and unencoded parts alike.
            return new Mail { Headers = raw.Substring(0, split), Text = text.ToString() + raw };
        }
    }
}
