/*
 * Shared helpers for logging to the Windows event log, the console and a daily log file, mailing
 * queued error lines to administrators, reversible letter-swapped hex encoding of strings, parsing
 * of '&'-separated key=value strings, and SQL Server lookups of organisation keys, settings, time
 * zone and mail credentials. The database and mail methods, and the log file path, read their
 * settings through getConfigAttribute, which reloads application.config from the working directory
 * on every call. Errors pass through ErrorReport into AddToAppLog and a per-instance queue that
 * SendQueuedMessages mails via DKSendMailMessage and then clears. Entries reach the event log only
 * after SetEventLog has set a source.
 */
namespace CommonRoutines
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Mail;
    using System.Web.Services;
    using DBCalls;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml;


    /// <summary>
    /// Each instance keeps its own event-log source and error queue, so errors queued on one
    /// instance are only mailed by a SendQueuedMessages call on that same instance.
    /// </summary>
    public class commonroutines
    {
        /// <summary>
        /// Event-log source name; while it stays null, AddToAppLog skips the event log.
        /// </summary>
        private string sSource;

        public commonroutines()
        {
        }

        public void SetEventLog(string EventSource)
        {
            sSource = EventSource;
        }
        /// <summary>
        /// Pending error lines. ErrorReport and the two-argument SendQueuedMessages add to it, and
        /// SendQueuedMessages empties it after mailing.
        /// </summary>
        private List<string> ErrorMessages = new List<string>();
        /// <summary>
        /// Logs the error immediately with an "ERROR!!! : " prefix and also queues the bare text
        /// for the next SendQueuedMessages call.
        /// </summary>
        public void ErrorReport(string errorStr)
        {
            AddToAppLog("ERROR!!! : " + errorStr);
            ErrorMessages.Add(errorStr);
        }

        /// <summary>
        /// Appends the extra lines after any already queued errors, so they count toward the
        /// subject prefix and are cleared along with them.
        /// </summary>
        public void SendQueuedMessages( string Subject, List<string> AdditionalMessages)
        {
            foreach (string errorLine in AdditionalMessages)
            {
                ErrorMessages.Add(errorLine);
            }
            SendQueuedMessages( Subject);
        }

        /// <summary>
        /// Sends nothing when the queue is empty, but still clears it. Otherwise it builds one HTML
        /// body with the lines joined by &lt;br&gt; and sends one copy to each comma-separated
        /// AdminEmail address. The queue size is put in front of the subject, so two queued lines
        /// and the subject "Nightly run" give "2 Nightly run".
        /// </summary>
        public void SendQueuedMessages(string Subject)
        {

            if (ErrorMessages.Count > 0)
            {

                string strbody = "<html><body><font size=\"2\" face=\"Verdana\">";
                foreach (string errorLine in ErrorMessages)
                {
                    strbody += errorLine + "<br>";
                }

                strbody += "</font></body></html>";

                    // The AdminEmail value may list several recipients separated by commas, and
                    // each one gets its own message.
                    string adminEmail = getConfigAttribute("AdminEmail");
                    string[] adminEmails = adminEmail.Split(',');
                    foreach (string strAdminEmail in adminEmails)
                    {
                        DKSendMailMessage(strAdminEmail,getConfigAttribute("returnemailaddress"),
                            getConfigAttribute("emailfromdisplayname"),
                            ErrorMessages.Count.ToString() + " " + Subject,
                            strbody);
                        
                    }
                    }
            // Clearing happens after the send loop, so the same lines are not mailed twice by a
            // later call.
            ErrorMessages.Clear();
        }

        public void LogErrorEvent(string callerPage, string errorstr, int errorCode, int orgKey)
        {
            AddToAppLog(callerPage + " " + errorstr + " Error " + errorCode + " OrgKey " + orgKey);
        }

        public string getLogFileName()
        {
            // tempdir is joined directly with logfilename, so it must end with a path separator.
            // Slashes in the current short date become dashes, for example "M/d/yyyy" output
            // becomes "M-d-yyyy", which gives one log file per day.
            return getConfigAttribute("tempdir") + getConfigAttribute("logfilename") + Regex.Replace(DateTime.Now.ToShortDateString(), "/", "-") + ".log";
        }

        public string getLogFileDate()
        {
            return "[" + DateTime.Now + "] ";
        }

        public void DeleteFile(string filename)
        {
            // File.Delete does not throw for a missing file. Other failures are logged rather than
            // passed to the caller.
            try
            {
                File.Delete(filename);
            }
            catch (Exception ufnee)
            {
                AddToAppLog("Could not delete file " + filename + ". Error was " + ufnee.Message);
            }
        }

        /// <summary>
        /// Writes the text to up to three places. It goes to the event log only if SetEventLog was
        /// called, creating the source under "Application" the first time, then to the console,
        /// then appended to the daily log file with a bracketed timestamp.
        /// </summary>
        public void AddToAppLog(string txt)
        {
            // Add to the event log if possible
            if (sSource != null)
            {
                //Create an EventLog instance and assign its source.
                if (!EventLog.SourceExists(sSource))
                    EventLog.CreateEventSource(sSource, "Application");
                //Write an informational entry to the event log.    
                EventLog.WriteEntry(sSource, txt);
            }

            // Write to the console
            Console.WriteLine(txt);

            // Also write to the log file
            StreamWriter logFileStream = File.AppendText(getLogFileName());
            logFileStream.AutoFlush = true;
            logFileStream.WriteLine(getLogFileDate() + txt);
            logFileStream.Close();
        }

        public String ReadFromFile(String filename)
        {
            // Reads the whole file as text. Open or read failures are not caught here and reach
            // the caller.
            StreamReader logFileStream = File.OpenText(filename);
            String results = logFileStream.ReadToEnd();
            logFileStream.Close();
            return results;
        }

        /// <summary>
        /// Maps the hex letters A-F to P, G, L, J, M, S when Dir is "do", and maps them back for
        /// any other Dir. Digits pass through unchanged, so the replacements in either direction
        /// never collide. For example, "4A" becomes "4P" and returns to "4A".
        /// </summary>
        private String Easy_Hex_FakeOut(String myStr, String Dir)
        {
            if (myStr == "")
            {
                return("");
            }
            else
            {
                // gives us a funny looking Hex value
                string S = "";
		
                if (Dir == "do")
	        {
                    S = myStr.Replace("A", "P");
                    S = S.Replace("B", "G");
                    S = S.Replace("C", "L");
                    S = S.Replace("D", "J");
                    S = S.Replace("E", "M");
                    S = S.Replace("F", "S");
        	}
                else
                {
                    S = myStr.Replace("P", "A");
                    S = S.Replace("G", "B");
                    S = S.Replace("L", "C");
                    S = S.Replace("J", "D");
                    S = S.Replace("M", "E");
                    S = S.Replace("S", "F");
                }
                return(S);
            }
        }

        /// <summary>
        /// Removes the letter mapping, then turns each two-digit hex pair back into one character.
        /// An odd length or a non-hex pair throws inside the loop, which is logged through a new
        /// instance (no event source, so console and file only) and gives null.
        /// </summary>
        public String HexToStr(String hexText)
        {
            try
            {
                string str = "";
                string jhexText = Easy_Hex_FakeOut(hexText, "undo");
		
                for (int i = 0; i < jhexText.Length; i = i + 2)
                {
                    int ascii = Convert.ToInt32(jhexText.Substring(i, 2), 16);
                    str += Convert.ToString((char) ascii);
                }
                return str;
            }
            catch (Exception ex)
            {
                CommonRoutines.commonroutines pcommon = new CommonRoutines.commonroutines();
                pcommon.AddToAppLog("Error in HexToStr " + ex.Message);
                return(null);
            }
        }
        		
        /// <summary>
        /// Each character becomes at least two uppercase hex digits ("X2" is a minimum width).
        /// HexToStr reads exact pairs, so only characters up to 0xFF come back unchanged.
        /// </summary>
        public string StrToHex(String myStr) {
            string val = "";
            for (int i = 0; i < myStr.Length; i++) 
	        {                
                int c = myStr[i];
                string strHex = c.ToString("X2");
                val += strHex;
	        }
            return Easy_Hex_FakeOut(val, "do");
        }
        
        /// <summary>
        /// Hex-encodes the string and rotates the result left by one character. For example, "Hi"
        /// becomes "4869" and then "8694". Shorter results, such as "J" which becomes "4P", are
        /// returned without rotation.
        /// </summary>
        public string Easy_Crypto(string myStr)
        {
            if (myStr == "")
            {
                return("");
            }
            else
            {
                string s = StrToHex(myStr);

                if (s.Length >= 3)
                {
		            return s.Substring(1, s.Length -1) + s.Substring(0, 1);
                }
                else
                {
                    return s;
                }
            }
        }
        
        /// <summary>
        /// Reverses Easy_Crypto by moving the last character back to the front before decoding.
        /// "8694" becomes "4869" and then "Hi". Strings of three or fewer characters are decoded as
        /// they are, so "4P" gives "J".
        /// </summary>
        public String Easy_DeCrypto(String myStr)
        {
            if (myStr == "")
            {
                return("");
            }
            else
            {
                if (myStr.Length > 3)
                {
                    return HexToStr(myStr.Substring(myStr.Length -1, 1) + myStr.Substring(0, myStr.Length -1));
                }
                else
                {
                    return (HexToStr(myStr));   
                }
            }
        }

        /// <summary>
        /// Null converts to an empty string, which fails to parse. NumberStyles.Any with invariant
        /// formatting also accepts forms such as "(1,234.5)", "1e3" and surrounding whitespace.
        /// </summary>
        public Boolean isNumeric(Object theArg)
        {
            double retNum;
            string result;

            result = Convert.ToString(theArg);
            return Double.TryParse(result, System.Globalization.NumberStyles.Any,
                System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
        }

        /// <summary>
        /// Sends an HTML message with no attachment through the full overload.
        /// </summary>
        public void DKSendMailMessage(string Receipent, string FromName, string DisplayName, string Subject, string Message)
        {

            DKSendMailMessage(Receipent, FromName, DisplayName, Subject, Message, "");

        }
        /// <summary>
        /// Sends with the given attachment path, or none if it is empty, and always as HTML.
        /// </summary>
        public void DKSendMailMessage(string Receipent, string FromName, string DisplayName, string Subject, string Message, string FileName)
        {

            DKSendMailMessage(Receipent, FromName, DisplayName, Subject, Message, FileName, true);
        }


        /// <summary>
        /// When TestEmailRedirect is set, it replaces the recipient for every message. FromName is
        /// used as the sender address and DisplayName as its display text. SMTP host, port,
        /// credentials and SSL are read from config on each send, and SSL is on only for the exact
        /// value "yes". Only SmtpException is caught and logged. Other failures reach the caller,
        /// such as a malformed address, a missing attachment file, or a non-numeric smtpmailport (a
        /// missing key gives "", which Convert.ToInt32 rejects).
        /// </summary>
        public void DKSendMailMessage(string Receipent, string FromName, string DisplayName, string Subject, string Message, string FileName, bool ishtml)
        {

            MailMessage objMessage = null;
            try
            {
                if (!string.IsNullOrEmpty(getConfigAttribute("TestEmailRedirect")))
                {
                    Receipent = getConfigAttribute("TestEmailRedirect");
                }

                objMessage = new MailMessage();
                objMessage.To.Add(Receipent);
                objMessage.Subject = Subject;
                objMessage.From = new MailAddress(FromName, DisplayName);
                objMessage.IsBodyHtml = ishtml;
                objMessage.BodyEncoding = System.Text.Encoding.UTF8;
                objMessage.Body = Message;

                // An empty FileName means no attachment. A null FileName would throw here.
                if (FileName.Length > 0)
                {
                    Attachment objFile = new Attachment(FileName);
                    objMessage.Attachments.Add(objFile);
                }
                
                SmtpClient smtpClient = new SmtpClient();
                smtpClient.Credentials = new NetworkCredential(getConfigAttribute("mailaccount"), getConfigAttribute("mailpassword"));
                smtpClient.Port = Convert.ToInt32(getConfigAttribute("smtpmailport"));
                smtpClient.Host = getConfigAttribute("smtpmailserver");
                smtpClient.EnableSsl = getConfigAttribute("useSSL") == "yes";

                smtpClient.Send(objMessage);

                AddToAppLog("    Message sent to " + Receipent + ". Subject " + Subject);
            }
            catch (SmtpException ex)
            {
                AddToAppLog("Message to " + Receipent + " failed " + ex.Message);           
            }
            finally
            {
                // Disposing the message closes the attachment's file.
                if (objMessage != null)
                    objMessage.Dispose();
            }
        }
        
        /// <summary>
        /// Returns the MasterOrgKey of a matching entitlement row as text, or "0" when the org has
        /// none.
        /// </summary>
        public string GetMasterOrgKey(string Orgkey)
        {
            string masterorg = "0";

            string strsql = "select TOP 1 MasterOrgKey from entitlement where OrgKey = @OrgKey";

            string sConnectionString = getConfigAttribute("connectionString");
            SqlDataReader myReader = null;
            SqlConnection myConnection = new SqlConnection(sConnectionString);

            SqlCommand myCommand = new SqlCommand(strsql, myConnection);
            myCommand.Parameters.AddWithValue("@OrgKey", Orgkey);

            myConnection.Open();
            myReader = myCommand.ExecuteReader();

            if (myReader.Read())
            {

                masterorg = myReader[0].ToString();

            }

            myReader.Close();

            myConnection.Close();

            return masterorg;

        }

        /// <summary>
        /// Returns the owning OrgKey of the account, or 0 when no account row matches.
        /// </summary>
        public int getAccountOwnerOrg(int AccountKey)
        {
            int owner = 0;

            string strsql = "SELECT OrgKey FROM accounts where accountkey = @AccountKey";

            string sConnectionString = getConfigAttribute("connectionString");
            SqlDataReader myReader = null;
            SqlConnection myConnection = new SqlConnection(sConnectionString);

            SqlCommand myCommand = new SqlCommand(strsql, myConnection);
            myCommand.Parameters.AddWithValue("@AccountKey", AccountKey);

            myConnection.Open();
            myReader = myCommand.ExecuteReader();

            if (myReader.Read())
            {

                owner = Convert.ToInt32(myReader[0].ToString());

            }

            myReader.Close();

            myConnection.Close();

            return owner;

        }

        /// <summary>
        /// True when at least one entitlement is linked through entitlement_services_map to a
        /// service described as 'PRIORITY SUPPORT'. The key is compared against
        /// entitlement.masterorgkey, not OrgKey, so the caller must pass a master org key.
        /// </summary>
        public bool PrioritySupport(string OrgKey)
        {
            bool returnval = false;

            string strsql = "select top 1 description from entitlement, entitlement_services_map, subscription_services where entitlement.EntitlementID = entitlement_services_map.EntitlementID and entitlement_services_map.serviceID = subscription_services.serviceID and subscription_services.description = 'PRIORITY SUPPORT' and entitlement.masterorgkey = @OrgKey";

            string sConnectionString = getConfigAttribute("connectionString");
            SqlDataReader myReader = null;
            SqlConnection myConnection = new SqlConnection(sConnectionString);

            SqlCommand myCommand = new SqlCommand(strsql, myConnection);
            myCommand.Parameters.AddWithValue("@OrgKey", OrgKey);

            myConnection.Open();
            myReader = myCommand.ExecuteReader();

            if (myReader.Read())
            {

                returnval = true;

            }

            myReader.Close();

            myConnection.Close();

            return returnval;

        }

        /// <summary>
        /// Returns "" when the file loads but no matching property exists. It returns null when
        /// loading or parsing fails, so callers can receive either one for a missing value.
        /// </summary>
        public string getConfigAttribute(string key)
        {
            // Return the first XML <Property> element whose name attribute
            // matches the key.  Return the value associated with this element.
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external entities and DTDs referenced by the config file are
                // not fetched.
                xmldoc.XmlResolver = null;
                xmldoc.Load("application.config");
                XmlNodeList nodeLst = xmldoc.GetElementsByTagName("SiteConfiguration");

                // Iterate through all the <SiteConfiguration> elements,
                // represented by p1. These are children of the <configuration>
                // document element.
                for (int i1 = 0; i1 < nodeLst.Count; i1++)
                {
                    XmlNode p1 = nodeLst.Item(i1);
                    foreach (XmlNode p2 in p1.ChildNodes)
                    {
                        // Element names and the name attribute are compared case-insensitively,
                        // and the first match wins. A property without a value attribute yields
                        // "".
                        if (p2.Name.ToLower() == "property")
                        {
                            if (p2.Attributes.Count > 0 &&
                                p2.Attributes.GetNamedItem("name")?.Value.ToLower() == key.ToLower())
                            {
                                return p2.Attributes.GetNamedItem("value")?.Value ?? string.Empty;
                            }
                        }
                    }
                }
                return string.Empty;
            }
            catch
            {
                Console.WriteLine("Error reading application.config.  Is it in the same directory as the application?");
                return null;
            }
        }

        /// <summary>
        /// Splits the '&amp;'-separated string into key=value entries and swaps the first RESPMSG
        /// entry's value for newStatus. The result is rebuilt with a leading '&amp;' before every
        /// entry. For example, "&amp;RESULT=0&amp;RESPMSG=Approved" with "Declined" gives
        /// "&amp;RESULT=0&amp;RESPMSG=Declined". Input without RESPMSG comes back unchanged apart
        /// from the leading '&amp;', and empty input gives "".
        /// </summary>
        public string BuildResponseMessage(string pnref, string newStatus)
        {
            string[] splitarry = new string[0];
            ArrayList alspitList = new ArrayList();
            string pnrefVal = "";
            string responseMessage = "";
            string spltVal = "";

            char partialSplit = '&';

            // TrimStart removes every leading '&', so the split does not produce an empty first
            // entry.
            if (pnref.StartsWith("&"))
                pnrefVal = pnref.TrimStart('&');
            else
                pnrefVal = pnref;

            if (pnrefVal != "")
                splitarry = pnrefVal.Split(partialSplit);

            for (int i = 0; i < splitarry.Length; i++)
                alspitList.Add(splitarry[i]);


            // Records the exact text of the first entry whose key is RESPMSG, so it can be removed
            // from the list by value below.
            for (int i = 0; i < splitarry.Length; i++)
            {
                string[] tempStr = splitarry[i].Split('=');
                if (tempStr[0] == "RESPMSG")
                {
                    spltVal = "RESPMSG=" + tempStr[1];
                    break;
                }
            }

            for (int i = 0; i < alspitList.Count; i++)
            {
                if (alspitList[i].ToString().Contains("RESPMSG"))
                {
                    string validResponce = "RESPMSG=" + newStatus;
                    // Removing by value and inserting at index i keeps the replacement in the
                    // original position of the RESPMSG entry.
                    alspitList.Remove(spltVal);
                    alspitList.Insert(i, validResponce);
                    break;
                }
            }

            for (int i = 0; i < alspitList.Count; i++)
                responseMessage = responseMessage + partialSplit + alspitList[i].ToString();

            return responseMessage;
        }

        /// <summary>
        /// Finds the first occurrence of Value anywhere in the string and returns the text after
        /// it, up to the next '&amp;' or the end. Value should include the '='. With
        /// "RESULT=0&amp;RESPMSG=OK" and "RESPMSG=", pos1 is 9+8=17, no '&amp;' follows, and the
        /// length is 19-17=2, giving "OK". Passing "RESULT" instead gives "=0".
        /// </summary>
        public String GetResponseValue(String SearchString, String Value)
        {
            String Val = "";
            int pos1 = SearchString.IndexOf(Value);
            if (pos1 != -1)
            {
                pos1 += Value.Length;
                int pos2 = SearchString.IndexOf("&", pos1);
                if (pos2 == -1)
                {
                    // pos2 is turned from an index into a length for Substring, in both branches.
                    pos2 = SearchString.Length - pos1;
                }
                else
                {
                    pos2 -= pos1;
                }
                Val = SearchString.Substring(pos1, pos2);
            }
            else
            {
                Val = "";
            }
            return Val;
        }

        /// <summary>
        /// Unlike GetResponseValue, this compares whole keys exactly and case-sensitively. It
        /// returns only the text between the first and second '=', so a value that itself contains
        /// '=' is cut at that point.
        /// </summary>
        public String GetResponseValue2(String SearchString, String key)
        {
            // parse data in the format of one=1&two=2&three=3 and return the value for the given key
            if (SearchString.Trim() != string.Empty)
            {
                string[] ary = SearchString.Split('&');
                foreach (string val in ary)
                {
                    string[] kv = val.Split('=');
                    if (kv[0].Equals(key))
                        return kv[1];
                }
            }
            return String.Empty;
        }
        
        /// <summary>
        /// Appends the text followed by CRLF to the caller's string.
        /// </summary>
        public void addMsgText(ref string message, string theText)
        {
            message += theText + "\r\n";
        }

        /// <summary>
        /// Appends numlines empty CRLF lines. Zero or a negative count adds nothing.
        /// </summary>
        public void addMailLine(ref string theStr, int numlines)
        {
            for (int i = 0; i < numlines; i++)
            {
                addMsgText(ref theStr, "");
            }
        }

        /// <summary>
        /// Picks a query by key. Company keys read a column of the org's OrgName row.
        /// pStoreLocation and pIdProductVip run no query and return "". pCalendarURL reads the
        /// 'pCalendar' setting. Any other key is read from settings, and idsetting is filled only
        /// in that last case. The settings queries take the row with the highest OrgKey among -1, 0
        /// and the given org. Rows for -1 and 42, queried as org 42, give 42's value. Rows for -1
        /// and 0, queried as org 7, give 0's value.
        /// </summary>
        public string getSettingKeywithOrg(string pSettingKey, string OrgKey, ref string idsetting)
        {
            string strSQL = "";
            string strfieldname = "";
            string strReturn = "";
            bool hasSettings = false;

         if (pSettingKey == "pCompany" || pSettingKey == "pEmailSender")
            {
                strSQL = "SELECT Name FROM OrgName where OrgKey = @OrgKey";
                strfieldname = "Name";
            }
         else
             if (pSettingKey == "pCompanyAddress")
                 {
                     strSQL = "SELECT Address FROM OrgName where OrgKey = @OrgKey";
                     strfieldname = "Address";
                 }
         else
             if (pSettingKey == "pCompanyZip")
             {
                     strSQL = "SELECT Postal_Code FROM OrgName where OrgKey = @OrgKey";
                     strfieldname = "Postal_Code";
             }
         else
             if (pSettingKey == "pCompanyCity")
                 {
                         strSQL = "SELECT City FROM OrgName where OrgKey = @OrgKey";
                         strfieldname = "City";
                 }
         else
             if (pSettingKey == "pCompanyStateCode")
                 {
                             strSQL = "SELECT State FROM OrgName where OrgKey = @OrgKey";
                             strfieldname = "State";
                 }
         else
             if (pSettingKey == "pCompanyCountryCode")
                 {
                             strSQL = "SELECT Country FROM OrgName where OrgKey = @OrgKey";
                             strfieldname = "Country";
                 }
         else
             if (pSettingKey == "pCompanyPhone")
                 {
                             strSQL = "SELECT Phone FROM OrgName where OrgKey = @OrgKey";
                             strfieldname = "Phone";
                 }
         else
             if (pSettingKey == "pCompanyFax")
                 {
                             strSQL = "SELECT Fax FROM OrgName where OrgKey = @OrgKey";
                             strfieldname = "Fax";
                 }
         else
             if (pSettingKey == "pStoreLocation")
             {
                 hasSettings = false;
             }
         else
             if (pSettingKey == "pIdProductVip")
             {
                 hasSettings = false;
             }
                 else
                     if (pSettingKey == "pCalendarURL")
                     {
                     strSQL = "SELECT settingValue FROM settings WHERE settingKey = 'pCalendar' AND OrgKey = (Select Max(OrgKey) FROM settings Where OrgKey IN ( -1, 0, @OrgKey) AND settingKey = 'pCalendar')";
                     strfieldname = "settingValue";
                     }
                     else
                     {
                         strSQL = "SELECT settingValue, idSetting FROM settings WHERE settingKey = @SettingKey AND OrgKey = (Select Max(OrgKey) FROM settings Where OrgKey IN ( -1, 0, @OrgKey) AND settingKey = @SettingKey)";
                         hasSettings = true;
                         strfieldname = "settingValue";
                     }

            // An empty field name marks the keys that skip the database, which leaves strReturn as
            // "".
            if (strfieldname != "")
            {

                            string sConnectionString = getConfigAttribute("connectionString");
                            SqlConnection myConnection = new SqlConnection(sConnectionString);

                            SqlCommand myCommand = new SqlCommand(strSQL, myConnection);
                            myCommand.Parameters.AddWithValue("@OrgKey", OrgKey);
                            // Both parameters are bound for every branch, even when the chosen SQL
                            // text uses only @OrgKey.
                            myCommand.Parameters.AddWithValue("@SettingKey", pSettingKey);

                            // Open sits outside the try, so connection failures reach the caller.
                            // Read errors such as a NULL value in GetString are logged with code
                            // 200, and "" is returned.
                            myConnection.Open();
                            try
                            {
                                SqlDataReader myReader = myCommand.ExecuteReader();

                                if (myReader.Read())
                                {
                                    strReturn = myReader.GetString(0);
                                    if (hasSettings == true)

                                        idsetting = myReader[1].ToString();

                                }

                                myReader.Close();
                            }

                            catch (Exception e)
                            {

                                LogErrorEvent("commonroutines.aspx.cs:getSettingKeywithOrg ", e + " SQL: " + strSQL, 200, 0);
                            }


                            myConnection.Close();

            } // if (strfieldname != "")

            return strReturn;

        }

        /// <summary>
        /// Same lookup, with the idSetting value discarded.
        /// </summary>
        public string getSettingKeywithOrg(string pSettingKey, string OrgKey)
        {

            string idsetting = "";

            return getSettingKeywithOrg(pSettingKey, OrgKey, ref idsetting);

            
        }

        public int GetOrgTimeZone(int OrgKey)
        {
            int timezone = -8;

            string sConnectionString = getConfigAttribute("connectionString");
            SqlConnection myConnection = new SqlConnection(sConnectionString);

            SqlCommand myCommand = new SqlCommand("GetOrgTimeZone", myConnection);
            myCommand.CommandType = CommandType.StoredProcedure;

            myCommand.Parameters.Add("@OrgKey", SqlDbType.Int);
            myCommand.Parameters["@OrgKey"].Value = OrgKey;

            myCommand.Parameters.Add("@timezone", SqlDbType.Int);
            myCommand.Parameters["@timezone"].Direction = ParameterDirection.Output;

            myConnection.Open();
            myCommand.ExecuteNonQuery();

            timezone = Convert.ToInt32(myCommand.Parameters["@timezone"].Value);

            myConnection.Close();

            return timezone;

        }

        public bool IsEmailValid(string strEmail)
        {

            string strRegex = @"^(([^<>()[\]\\.,;:\s@\""]+"
                        + @"(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@"
                        + @"((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}"
                        + @"\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)"
                        + @"+[a-zA-Z]{2,}))$";

            Regex re = new Regex(strRegex);
            Match m = re.Match(strEmail.Trim());
            if (m.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Serializes using the object's runtime type, so a null object throws at GetType. Because
        /// StringWriter reports UTF-16, the XML declaration names utf-16.
        /// </summary>
        public string SerializeToString(object obj)
        {

            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (StringWriter writer = new StringWriter())
            {

                serializer.Serialize(writer, obj);

                return writer.ToString();

            }

        }


        /// <summary>
        /// Resolves the org's master key first, so an org without an entitlement is looked up as
        /// OrgKey 0. The org's own host, user and password are used only when its sender domain is
        /// non-empty, and the port is then set to 0. Otherwise all values come from
        /// application.config, and the sender domain is "".
        /// </summary>
        public void GetMailCredentials(int OrgKey, out string CommCenter_MailHost, out string CommCenter_MailUserName, out string CommCenter_MailPassword, out string CommCenter_SenderDomainName,out int CommCenter_MailPort)
        {

            DBCalls.DBCall lib = new DBCall();


            string strsqlrelations = "SELECT CommCenter_MailHost, CommCenter_MailUserName, CommCenter_MailPassword,CommCenter_SenderDomainName FROM OrgName WHERE OrgKey = " + GetMasterOrgKey(OrgKey.ToString());

            DataRow Row;

            Row = lib.DBRead5("CommCenterDA:getNumAllRegistered", strsqlrelations);

            // A NULL column is DBNull, not null, but its ToString() is "", so IsNullOrEmpty still
            // sends such rows to the config fallback.
            if (Row != null && Row["CommCenter_SenderDomainName"] != null && !string.IsNullOrEmpty(Row["CommCenter_SenderDomainName"].ToString()))
            {
                
                CommCenter_MailHost = Row["CommCenter_MailHost"].ToString();
                CommCenter_MailUserName = Row["CommCenter_MailUserName"].ToString();
                CommCenter_MailPassword = Row["CommCenter_MailPassword"].ToString();
                CommCenter_SenderDomainName = Row["CommCenter_SenderDomainName"].ToString();
                CommCenter_MailPort = 0;

            }
            else
            {
                CommCenter_MailUserName = getConfigAttribute("mailaccount");
                CommCenter_MailPassword = getConfigAttribute("mailpassword");
                CommCenter_MailHost = getConfigAttribute("smtpmailserver");
                CommCenter_SenderDomainName = string.Empty;
                CommCenter_MailPort = Convert.ToInt32(getConfigAttribute("smtpmailport"));
            }


        }
        

    }
}
