/*
 * Turns returned, failed or charged-back electronic payments into adjustment records and emails
 * notices about them. ErrorTransaction is the main path. GetAllTransactions collects the related
 * rows, and each row gets a rewritten response message and a new status.
 * AdjustReturnedPaymentTransaction then picks the fees, AdjustPaymentRecord posts them as
 * transactions through the AddTransaction stored procedure and changes the payment amount, and
 * sendNotice builds the HTML notice, mails it and saves it as a receipt. Many writes are gated on
 * ProductionMode, so reads and emails still happen outside production. Adjustments use dollars as
 * doubles, while totals checked against the file use whole cents as ints.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace PaymentUpdates
{
	public class paymentupdates
	{
		/// <summary>
		/// Status codes written to Transactions.status. ErrorTransaction sets kTransFailed on
		/// issue-check rows and kTransComplete on others, and VerifyTransmittedStatus expects
		/// kTransTransmitted.
		/// </summary>
		public const int kTransComplete = 0; 
		public const int kTransPending = 1; 
		public const int kTransFailed = 2; 
		public const int kTransAuthorized = 3; 
		public const int kTransRequested = 4;
		public const int kTransTransmitted = 5;

		/// <summary>
		/// Processor type that GetWFProcessorID matches in transaction_payment_processors.
		/// </summary>
		const int kEFTWellsFargo = 6;

		const int kTransRegistration = 1;
		const int kTransOfflineCheck = 2;
		const int kTransOfflineCCard = 3;
		const int kTransOfflineRefund = 4;
		const int kTransOfflineCash = 5;
		
		/// <summary>
		/// Transaction type codes stored in Transactions.type. Misc debit and misc credit rows mark
		/// adjustments, and PreviouslyPosted looks for them to stop a payment from being adjusted
		/// twice.
		/// </summary>
		const int kTransCharge = 10;
		const int kTransCredit = 11;
		const int kTransIssueCheck = 12;
		const int kTransProcessingFee = 13;
		const int kTransCreditCheck = 14;
		const int kTransMiscDebit = 16;
		const int kTransMiscCredit = 17;
		const int kTransCheck = 18;
		const int kTransPayPal = 19;
		const int kTransConvenienceFee = 20;
		const int kZalroniaRevenueAccount = 0;
		/// <summary>
		/// Serves two roles: the group id passed to Broadcast_Admin_Email_Messages in sendNotice,
		/// and the ObjectType written to AuditTrail rows.
		/// </summary>
		const int grpManageAccounts = 20;
		
		/// <summary>
		/// Shared helper for configuration, logging, mail and error reports. The second constructor
		/// lets a caller share its own instance.
		/// </summary>
		private CommonRoutines.commonroutines cr;
		/// <summary>
		/// Shared database helper for most methods. AddBatchIDtoTransaction and GetAllTransactions
		/// declare a local of the same name that hides this field.
		/// </summary>
		private DBCalls.DBCall idbo = new DBCalls.DBCall();

		public paymentupdates()
		{
			cr = new CommonRoutines.commonroutines();
		}

		public paymentupdates(CommonRoutines.commonroutines CR)
		{
			cr = CR;
		}

		/// <summary>
		/// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil. Null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Links a transaction to a batch once. A stored BatchID of null is read as 0, and in that
		/// case the new id is written. If the stored id equals the requested one, nothing changes.
		/// If it differs (for example 7 stored and 9 requested), the row is left alone and false
		/// comes back with a message for the caller to log.
		/// </summary>
		public bool AddBatchIDtoTransaction(int TransactionKey, int BatchID, out string message)
		{
			bool retval = true;
			message = "";
			
			//***************************************
			// Add batch key to transaction returned
			//***************************************
			DBCalls.DBCall idbo = new DBCalls.DBCall();
			string sql = "SELECT ISNULL(BatchID, 0) AS BatchID FROM Transactions WHERE TransactionKey = " + TransactionKey.ToString();
			int lBatchID = int.Parse(idbo.DBRead1("AddBatchIDtoTransaction", sql, "BatchID"));
			if(lBatchID != 0 && lBatchID != BatchID)
			{
				retval = false;
				message = "Transaction " + TransactionKey.ToString() + " had a previous batch id of " + lBatchID.ToString() + " which was different than the specified batch of " + BatchID.ToString() + ".  This is a very serious error.";
			}
			else if(lBatchID == 0)
			{
				sql = "UPDATE Transactions SET BatchID= " + BatchID.ToString() + " WHERE TransactionKey = " + TransactionKey.ToString();
				idbo.DBExecute("AddBatchIDtoTransaction", sql);
			}

			return retval;
		}

		public bool ProductionMode()
		{
			// Exact, case-sensitive text match, so a value of "True" counts as not production.
			return (cr.getConfigAttribute("productionmode") == "true");
		}

		public string GetJustFileName(string FullFilePath)
		{
			// Keeps the text after the last backslash, for example "C:\in\f.txt" gives "f.txt".
			// With no backslash, LastIndexOf returns -1 and the whole string comes back.
			return (FullFilePath.Substring(FullFilePath.LastIndexOf("\\") + 1, FullFilePath.Length - FullFilePath.LastIndexOf("\\") - 1));
		}

		public void SendFailCheckRefundNote(string transactionID, string Status, string LastLog, int whichmessage, int transactionKey)
		{
		}

		/// <summary>
		/// Emails the admin address. A whichmessage of 1 selects the returned-payment wording, and
		/// any other value selects the missing-details wording.
		/// </summary>
		public void SendFailCheckRequestNote(string transactionID, string Status, string LastLog, int whichmessage, int transactionKey)
		{
			string message = "";
			string subject = "IMPORTANT: electronic check error " + transactionID;

			if (whichmessage == 1)
				cr.addMsgText(ref message, "An electronic check payment for a check request was returned.");
			else
				cr.addMsgText(ref message, "Could not get the details for an electronic check payment.");
			

			cr.addMailLine(ref message, 1);
			cr.addMsgText(ref message, "Return status :" + Status);
			cr.addMsgText(ref message, "Return message :" + LastLog);
			cr.addMsgText(ref message, "EFT Transaction ID : " + transactionID);
			cr.addMsgText(ref message, "Zalronia Transaction ID : " + transactionKey.ToString());
			cr.addMailLine(ref message, 1);

			cr.DKSendMailMessage(cr.getConfigAttribute("AdminEmail"), cr.getConfigAttribute("returnemailaddress"), cr.getConfigAttribute("emailfromdisplayname"), subject, message);
		}

		public DateTime GetWFSettlementDate(string BatchID)
		{
			DBCalls.DBCall dbo = new DBCalls.DBCall();
			string sql = "SELECT SettlementDate FROM BatchSettlement WHERE BatchID = '" + SqlText(BatchID) + "'";
			DateTime retval = Convert.ToDateTime(dbo.DBRead1("GetWFSettlementDate", sql, "SettlementDate"));
			return retval;
		}

		/// <summary>
		/// Sets one name/value pair inside an ampersand-joined response string. NVP is first
		/// normalized to the "&amp;NAME=" form, so "RESULT" becomes "&amp;RESULT=". The current
		/// value comes from cr.GetResponseValue. When that value is nonempty, Replace swaps it, so
		/// "&amp;RESULT=0&amp;X=1" with message "9" becomes "&amp;RESULT=9&amp;X=1". When it is
		/// empty, the pair is appended at the end, and this includes a key that is present but
		/// blank.
		/// </summary>
		public string UpdateResponseMsg(string ResponseMsg, string message, string NVP)
		{
			// An empty NVP makes Substring throw here, so callers always pass at least the key
			// name.
			if (NVP.Substring(NVP.Length - 1, 1) != "=")
			{
				NVP = NVP + "=";
			}
			if (NVP.Substring(0, 1) != "&")
			{
				NVP = "&" + NVP;
			}

			string iString = cr.GetResponseValue(ResponseMsg, NVP);

			if (iString != "")
			{
				return ResponseMsg.Replace(NVP + iString, NVP + message);
			}
			else
			{
				return ResponseMsg + NVP + message;
			}
		}
		
		/// <summary>
		/// Joins the payment to its fee schedule row. An empty read is logged and treated as a fee
		/// of 0. AdjustReturnedPaymentTransaction negates this value before posting it.
		/// </summary>
		public double GetChargeBackFee(int PaymentKey)
		{
			string sql = "SELECT ecomchrgbackcost" +
						 " FROM Transaction_Fees, Payments" +
						 " WHERE Transaction_Fees.TransFeeKey = Payments.TransFeeKey" +
						 " AND PaymentKey = " + PaymentKey.ToString();

			string cost = idbo.DBRead1("ProcessFile:GetChargeBackFee", sql, "ecomchrgbackcost"); 
			if(cost == "")
			{
				cr.AddToAppLog("GetChargeBackFee:Could not get chargeback fee from PaymentKey " + PaymentKey.ToString());
				return 0.00;
			}
			
			return Convert.ToDouble(cost);
		}


		/// <summary>
		/// Picks the ProcessorID of the active processor of type kEFTWellsFargo that has the
		/// merchant flag set. The result goes through Convert.ToInt32.
		/// </summary>
		public int GetWFProcessorID()
		{
			string sql = "SELECT ProcessorID " +
						 " FROM transaction_payment_processors" +
						 " WHERE transaction_payment_processors.ProcessorType = " + kEFTWellsFargo.ToString() + " AND usesZalroniaMerchant = 1 AND isActive = 1";

			return Convert.ToInt32(idbo.DBRead1("GetProcessorID", sql, "ProcessorID"));
		}

		/// <summary>
		/// Finds or creates the reconciliation row for a processor, date range and file. With no
		/// match, a new unreconciled row is inserted and its new id is returned. A match already
		/// marked SettlementReconciled = 1 returns 0. Any other match returns its existing BatchID.
		/// </summary>
		public int GetBatchFileReconcilationsID(DateTime startdate, DateTime enddate, string filename, int ProcessorID)
		{
			int retval = 0;
			// Dates are compared as DateTime.ToString() text. The insert below writes them the
			// same way, so a later lookup finds the row this method created.
			string sql = "SELECT BatchID, SettlementReconciled" +
						 " FROM BatchFileReconcilations BatchID" + 
						 " WHERE StartDateTime = '" + startdate.ToString() + "'" +
						 " AND EndDateTime = '" + enddate.ToString() + "'" + 
						 " AND ProcessorID = " + ProcessorID.ToString() + 
						 " AND BatchFileName = '" + SqlText(filename) + "'";

			DataTable dt = idbo.DBRead3("GetBatchFileReconcilationsID", sql);

			if(dt.Rows.Count == 0 )
			{
				//now need to insert it into the table
				sql = "INSERT INTO BatchFileReconcilations (StartDateTime, EndDateTime, CreatedDate, ModifiedDate, ProcessorID, SettlementVerified, SettlementReconciled, BatchFileName, BatchNotes) " +
					"VALUES ('" + startdate.ToString() + "','" + enddate.ToString() + "', GETDATE(), GETDATE()," + ProcessorID.ToString() + ", 0, 0,'" + SqlText(filename) + "','')";
				// Appending SELECT @@Identity makes the batch return the identity value of the row
				// just inserted, which DBExecuteReturnID hands back.
				sql += ";SELECT @@Identity";
				retval = idbo.DBExecuteReturnID("GetBatchFileReconcilationsID", sql);
			}
			else if(Convert.ToInt32(dt.Rows[0]["SettlementReconciled"])  == 1)
			{
				retval = 0;
			}
			else
			{
				retval = Convert.ToInt32(dt.Rows[0]["BatchID"]);
			}

			return retval;
		}


		/// <summary>
		/// Calls the AddTransaction stored procedure. Outside production mode nothing is written,
		/// tkey stays 0, and no batch link is made. Any error is logged and thrown again, so that
		/// the caller does not move the payment amount without the transaction.
		/// </summary>
		public void AddTransaction(double amount, int transtype, int status, string UpdateReason, int paymentkey, int AccountKey, int? DKBatchRefID)
		{
			SqlConnection sqlConn = new SqlConnection(cr.getConfigAttribute("connectionString"));
			SqlCommand sqlComm = new SqlCommand("AddTransaction", sqlConn);
			sqlComm.CommandType = CommandType.StoredProcedure;
			sqlComm.Parameters.Add("@transactionkey", SqlDbType.Int);
			sqlComm.Parameters["@transactionkey"].Direction = ParameterDirection.Output;
			sqlComm.Parameters.Add("@amount", SqlDbType.Money);
			sqlComm.Parameters["@amount"].Value = amount;
			sqlComm.Parameters.Add("@type", SqlDbType.Int);
			sqlComm.Parameters["@type"].Value = transtype;
			// The date goes to the procedure as short-date text in the server's culture, not as a
			// date type.
			sqlComm.Parameters.Add("@transactiondate", SqlDbType.VarChar, 50);
			sqlComm.Parameters["@transactiondate"].Value = DateTime.Now.ToShortDateString();
			sqlComm.Parameters.Add("@status", SqlDbType.Int);
			sqlComm.Parameters["@status"].Value = status;
			sqlComm.Parameters.Add("@sentmessage", SqlDbType.VarChar, 128);
			// The same reason text fills both the sent and the response message columns.
			sqlComm.Parameters["@sentmessage"].Value = UpdateReason;
			sqlComm.Parameters.Add("@responsemessage", SqlDbType.VarChar, 128);
			sqlComm.Parameters["@responsemessage"].Value = UpdateReason;
			sqlComm.Parameters.Add("@paymentkey", SqlDbType.Int);
			sqlComm.Parameters["@paymentkey"].Value = paymentkey;
			sqlComm.Parameters.Add("@accountkey", SqlDbType.Int);
			sqlComm.Parameters["@accountkey"].Value = AccountKey;

			try
			{
				// Stays 0 outside production, and that also skips the batch link below.
				int tkey = 0;
				sqlConn.Open();
				if (ProductionMode()) 
				{
					sqlComm.ExecuteNonQuery ();
					tkey = Convert.ToInt32(sqlComm.Parameters["@transactionkey"].Value);
				}

				string message;
				// A batch link needs both a batch reference and a real new key. A batch mismatch
				// is only logged, and the new transaction remains.
				if (DKBatchRefID != null && tkey != 0)
					if(!AddBatchIDtoTransaction(tkey, Convert.ToInt32(DKBatchRefID), out message))
						cr.AddToAppLog(message);

			}
			catch (Exception e) 
			{
				cr.AddToAppLog("Error calling stored procedure " + e.ToString());
				// Rethrowing with a bare throw keeps the original stack, and the finally block
				// still closes the connection.
				throw;
			}
			finally
			{
				sqlConn.Close();
			}

		}


		/// <summary>
		/// Looks only for misc-debit rows. AdjustReturnedPaymentReversalTransaction posts a
		/// positive amount as given, and AdjustPaymentRecord turns a positive amount into a misc
		/// debit, so this type is the one that reversal creates.
		/// </summary>
		public bool PreviouslyPostedReversal(int paymentkey)
		{
			string sql = "SELECT TransactionKey" +
						 " FROM Transactions" +
						 " WHERE TYPE = " + kTransMiscDebit.ToString() +
						 " AND paymentkey = " + paymentkey.ToString();

			return idbo.DBRead2("PreviouslyPosted", sql);
		}


		/// <summary>
		/// Matches misc debits and misc credits for the payment. AdjustReturnedPaymentTransaction
		/// uses it to refuse a second adjustment of the same payment.
		/// </summary>
		public bool PreviouslyPosted(int paymentkey)
		{
			string sql = "SELECT TransactionKey" +
						 " FROM Transactions" +
						 " WHERE TYPE IN (" + kTransMiscDebit.ToString() + "," + kTransMiscCredit.ToString() + ")" +
						 " AND paymentkey = " + paymentkey.ToString();

			return idbo.DBRead2("PreviouslyPosted",sql);
		}


		/// <summary>
		/// Runs the ReverseSettlementRecords procedure with the bool flag sent as 1 or 0. Unlike
		/// most writes here, it is not gated on ProductionMode.
		/// </summary>
		public void ReverseSettlementRecords(int paymentkey, int AccountKey, bool ChargebackReversal)
		{
			SqlParameter[] parms = new SqlParameter[3];
			parms[0] = new SqlParameter("@PaymentKey", SqlDbType.Int);
			parms[1] = new SqlParameter("@AccountKey", SqlDbType.Int);
			parms[2] = new SqlParameter("@ChargebackReversal", SqlDbType.Int);

			parms[0].Value = paymentkey;
			parms[1].Value = AccountKey;
			parms[2].Value = ChargebackReversal ? 1 : 0;
			idbo.DBRunProc("PaymentUpdates.cs:ReverseSettlementRecords","ReverseSettlementRecords", parms);
		}


		/// <summary>
		/// Posts an adjustment with a sign convention: a positive amount becomes a misc debit and a
		/// negative one a misc credit. Example: UpdateAmount -50, UpdateFee -15, CommerceFee 1.75
		/// gives a -50 misc credit and a settlement reversal, then a 1.75 processing-fee
		/// transaction with payments.amount raised by 1.75, then a -15 misc credit, and finally
		/// payments.amount lowered by 65. AddTransaction rethrows on failure, so the later steps do
		/// not run after a failed insert.
		/// </summary>
		public void AdjustPaymentRecord(int AccountKey, int paymentkey, double UpdateFee, double UpdateAmount, double CommerceFee, string UpdateReason, int? DKBatchRefID, bool ChargebackReversal)
		{
			int transType;
			
			if (UpdateAmount != 0.00)
			{
				if(UpdateAmount > 0.00)
				{
					transType = kTransMiscDebit;
				}
				else
				{
					transType = kTransMiscCredit;
				}

				AddTransaction(UpdateAmount, transType, 0, UpdateReason, paymentkey, AccountKey, DKBatchRefID);
				// Settlement records are reversed only when the payment amount itself changes, not
				// for fee-only adjustments.
				ReverseSettlementRecords(paymentkey, AccountKey, ChargebackReversal);
			}

			string sql;

			// if there is a commerce fee, add a transaction and debit the fee to the payment
			if (CommerceFee != 0.00)
			{
				transType = kTransProcessingFee;
				AddTransaction(CommerceFee, transType, 0, UpdateReason, paymentkey, AccountKey, DKBatchRefID);
				sql = "update payments set amount = amount + " + CommerceFee.ToString() + " where paymentkey = " + paymentkey.ToString();
				if (ProductionMode()) { idbo.DBExecute("AdjustPaymentRecord5", sql); }
			}

			if (UpdateFee != 0.00)
			{
				if (UpdateFee > 0.00)
				{
					transType = kTransMiscDebit;
				}
				else
				{
					transType = kTransMiscCredit;
				}

				AddTransaction(UpdateFee, transType, 0, UpdateReason, paymentkey, AccountKey, DKBatchRefID);
			}
			
			// Tests the sum, not each part. An amount of 10 and a fee of -10 post two transactions
			// but leave payments.amount unchanged.
			if((UpdateAmount + UpdateFee) != 0.00)
			{
				double amount = (UpdateAmount + UpdateFee);
				sql = "update payments set amount = amount + " + amount.ToString() + " where paymentkey = " + paymentkey.ToString();
				if (ProductionMode()) { idbo.DBExecute("AdjustPaymentRecord5",sql); }
			}
		}


		/// <summary>
		/// The message body has its quotes doubled inline, and the other text fields go through
		/// SqlText. The row is written only in production.
		/// </summary>
		public void SaveReceipt(int PaymentID, string payeeemail, string Subject, string Message, string MessageType)
		{
			string strMessage = Message.Replace("'","''");
			string sql = "Insert into SavedReciepts (PaymentKey, AddressedTo, Subject, MessageText, format) VALUES (" + PaymentID + ",'" + SqlText(payeeemail) + "','" + SqlText(Subject) + "','" + strMessage + "','" + SqlText(MessageType) + "')";
			if (ProductionMode()) { idbo.DBExecute("ProcessFile:SaveReceipt", sql); }
		}


		/// <summary>
		/// Shorthand that sends the notice as a chargeback.
		/// </summary>
		public void sendNotice(int PaymentKey, int AccountKey, double UpdateFee, double UpdateAmount, double CommerceFee, string UpdateReason)
		{
			sendNotice(PaymentKey, AccountKey, UpdateFee, UpdateAmount, CommerceFee, UpdateReason, true);
		}


		/// <summary>
		/// Loads the payer and payment row and builds the HTML notice. It emails the payer when the
		/// address is valid, saves the receipt, emails each address returned for the
		/// account-management group, and sends the admin a copy. If no payment row is found, only a
		/// log entry is made. The notice type resolves with isReversal first, then isChargeback,
		/// then "Return".
		/// </summary>
		public void sendNotice(int PaymentKey, int AccountKey, double UpdateFee, double UpdateAmount, double CommerceFee, string UpdateReason, bool isChargeback, bool isReversal = false)
		{
			string message = "";
			int orgKey = cr.getAccountOwnerOrg(AccountKey);
			string OrgName = cr.getSettingKeywithOrg("pCompany", orgKey.ToString());
			int TZ = cr.GetOrgTimeZone(orgKey);
			// The payment date is converted with dbo.timeZoneDate using the owning organization's
			// time zone from GetOrgTimeZone.
			string sql = "SELECT ccards.phone, ccards.fullname, ccards.street, ccards.city, ccards.state, " +
										"ccards.postalcode, ccards.country, ISNULL(Transaction_Payment_EditTypes.description, '') as ctype, " +
										"ccards.cnumber, ccards.emailaddress, ISNULL(ccards.cmonth, '') as cmonth, ccards.csecurityid, ccards.cyear, " +
										"dbo.timeZoneDate(" + TZ.ToString() + ", payments.paymentdate) as paymentdate, " +
										"ISNULL(store_orders.idOrder,'') as idOrder, ISNULL(Activitylist.Description,'') as Description " +
								 "FROM ccards " +
										"LEFT JOIN Transaction_Payment_Types ON Transaction_Payment_Types.PaymentTypeID = ccards.PaymentTypeID " +
										"LEFT JOIN Transaction_Payment_EditTypes ON Transaction_Payment_Types.EditType = Transaction_Payment_EditTypes.EditType " +
                                        "LEFT OUTER JOIN payments ON ccards.ccardkey = payments.ccardkey " +
										"LEFT OUTER JOIN Activitylist ON payments.activitykey = Activitylist.ActivityKey " +
										"LEFT OUTER JOIN store_orders ON payments.orderID = store_orders.idOrder " +
                                "WHERE       (payments.paymentkey = " + PaymentKey.ToString() + ")";
			DataTable dt = idbo.DBRead3("ProcessFile:sendNotice", sql);
			if(dt.Rows.Count > 0)
			{
				DataRow thisRow = dt.Rows[0];
				message = "Total ";
				// The sign of the combined total picks the wording. A total of exactly 0 reads as
				// "added to".
				if((UpdateAmount+UpdateFee+CommerceFee) < 0.00)
					message += "removed from ";
				else
					message += "added to ";
				message += OrgName + " account balance";
				
				string emailAddress = thisRow["emailaddress"].ToString();
				string cnumber = thisRow["cnumber"].ToString();
				string ctype = thisRow["ctype"].ToString();
				string cmonth = thisRow["cmonth"].ToString();
			
				// A payment type text starting with "Check" is treated as a bank account. A cmonth
				// of "1" means Checking and anything else means Saving, and the account number is
				// masked to its last four digits, so "123456789" becomes "XXXXXX6789".
				if(ctype.IndexOf("Check") == 0)
				{
					if(cmonth == "1")
						cmonth = "Checking";
					else
						cmonth = "Saving";

					if(cnumber != "")
					{
						cnumber = "XXXXXX" + cnumber.Substring(cnumber.Length - 4, 4);
					}
				}
				else
				{
					// Card payments show no account-type line.
					cmonth = "";
				}

				// The page is built by string concatenation. Values that come from the database or
				// the caller are HtmlEncoded where they are inserted below, and the fixed markup
				// is not.
				string email = "<HTML xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta http-equiv=\"content-type\" content=\"text/html;charset=ISO-8859-1\" />" +
							"<title></title><style type=\"text/css\">A {" +
							"    text-decoration: none;" +
							"}" +		
							"A:link {" +
							"    color:           #3366cc;" + 
							"    text-decoration: none;" +
							"}" +
							"A:visited {" +
							"    color:           #663399;" +
							"    text-decoration: none;" +
							"}" +
							"A:active {" +
							"    color:           #cccccc;" +
							"    text-decoration: none;" +
							"}" +
							"A:Hover  {" +
							"    text-decoration: underline;" +
							"}" +
							"body, td, p {" +
							"    font-family: Geneva, Verdana, Arial, Helvetica;" +
							"    font-size:   10px;" +
							"    color:       #333333;" +
							"}" +
							".body {" +
							"    font-family: Geneva, Verdana, Arial, Helvetica;" +
							"    font-size:   10px;" +
							"    color:       #333333;" +
							"}" +
							".disclaimer {" +
							"    font-family: Geneva, Verdana, Arial, Helvetica;" +
							"    font-size:   9px;" +
							"    color:       #696969;" +
							"}" +
							".message {" +
							"    font-family: Geneva, Verdana, Arial, Helvetica;" +
							"    font-size:   9px;" +
							"}" +
							"</STYLE></head>" + 
							"<body bgcolor=\"#ffffff\" link=\"#3366cc\" vlink=\"#3366cc\" alink=\"#3366cc\" LEFTMARGIN=\"0\" MARGINHEIGHT=\"0\" MARGINWIDTH=\"0\" TOPMARGIN=\"0\">" +
							"<br />" +
							"<br />" +
							"<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\" align=\"center\">" +
							"<tr>" +
							"<td align=\"left\" valign=\"top\">" +
							"<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\" width=\"100%\">" +
							"<tr>" +
							"<td align=\"left\" valign=\"top\">" +
							"<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" +
							"<tr>" +
							"<td>" +
							"<b><font size=\"3\">Zalronia, Inc.</font></b>" +
							"<br />" +
							"100 Main Street, Suite 1" +
							"<br />" +
							"Springfield, CA 90000 USA" +
							"</td>" +
							"</tr>" +
							"</table>" +
							"</td>" +
							"<td align=\"right\" valign=\"bottom\">" +
							"<font size=\"5\"><b>";
				
				// The same word is reused in the heading, the reason label, the fee row label and
				// the email subject.
				string txtNoticeType;
				if(isReversal)
				{
					txtNoticeType = "Adjustment";
				}
				else if (isChargeback)
				{
					txtNoticeType = "Chargeback";
				}
				else
				{
					txtNoticeType = "Return";
				}

				email += txtNoticeType;

				email += " Notice</b></font>" +
							"</td></tr></table>" +
							"<br />" +
							"<br />" +
							"<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" +
							"<tr>" +
							"<td align=\"left\" valign=\"top\" width=\"318\">";
			
				email += "<b>Original Payer:</b><br />" + 
					HttpUtility.HtmlEncode(thisRow["fullname"].ToString()) + "<br />" +
					HttpUtility.HtmlEncode(thisRow["street"].ToString()) + "<br />" +
					HttpUtility.HtmlEncode(thisRow["city"].ToString()) + " " + HttpUtility.HtmlEncode(thisRow["state"].ToString()) + " " + HttpUtility.HtmlEncode(thisRow["postalcode"].ToString()) + " " + HttpUtility.HtmlEncode(thisRow["country"].ToString()) + "<br />" +
					"Telephone " + HttpUtility.HtmlEncode(thisRow["phone"].ToString()) + "<br />" +
					"Email " +  HttpUtility.HtmlEncode(emailAddress) + "<br />" +
					HttpUtility.HtmlEncode(ctype) + " " + HttpUtility.HtmlEncode(cnumber) + "<br />" + 
					HttpUtility.HtmlEncode(cmonth);

				email += 	"<br />" +
							"</td>" +
							"<td align=\"left\" valign=\"top\">" +
							"<font class=\"body\" size=\"2\" color=\"#000000\" face=\"Geneva,Verdana,Arial,Helvetica\">";
			
				// The adjustment date is the server's local time, unlike the payment date, which
				// is converted to the organization's zone.
				email += "<b>Payment Number: </b>CONF - P" + PaymentKey.ToString() +
						 "<br />" +
						 "<b>Payment Date:</b> " + HttpUtility.HtmlEncode(thisRow["paymentdate"].ToString()) + "<br />" +
						 "<b>Adjustment Date:</b> " + System.DateTime.Now.ToString();			

				email += 	"</font>" +
							"</td></tr></table>" +
							"<br />" +
							"<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">" +
							"<tr>" +
							"<td></td></tr>" +
							"<tr>" +
							"<td align=\"left\" valign=\"top\">";
				if(isReversal)
				{
					email += "A payment adjustment was made reversing a previously apply chargeback.  Details of the payment are available by logging into Zalronia.";
				}
				else if (isChargeback)
				{
					email += "A chargeback to a payment was made.  Details of the payment are available by logging into<br />Zalronia. <b>This chargeback will not cancel or delete the associated registration, dues,<br />donation or order record for this transaction.";				
				}
				else
				{
					email += "An electronic check payment was returned. <b>This return will not cancel or delete the<br />associated registration, dues, donation or order record for this transaction.";				
				}

			
							email += "</b>" +
							"</td></tr></table>" +
							"<br />" +
							"<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">" +
							"<tr>" +
							"<td width=\"500\">";
			
				
				string purchase;
				// Uses the activity description, falls back to the order number only when the
				// description is empty and an order exists, and leaves the label blank when both
				// are empty.
				if("" == thisRow["description"].ToString() && ("" != thisRow["idOrder"].ToString()))
				{
					purchase = "Order Number " + thisRow["idOrder"].ToString(); 
				}
				else
				{
					purchase = thisRow["description"].ToString();
				}

				email +=	"<b>Organization:</b> " + HttpUtility.HtmlEncode(OrgName) + "<br />" +
							"<b>Purchase:</b> " + HttpUtility.HtmlEncode(purchase) + "<br />" +
							"<b>";
			
				email += txtNoticeType;

				email += 	" Reason:</b> " + HttpUtility.HtmlEncode(UpdateReason) + 
							"</td></tr></table>" +
							"<br />" +
							"<br />" +
							"<br />" +
							"<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" +
							"<tr>" +
							"<td align=\"left\" valign=\"top\">" +
							"<table width=\"500\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" +
							"<tr>" +
							"<td colspan=\"4\">" +
							"<hr />" +
							"</td></tr>" +
							"<tr height=\"30\">" +
							"<td align=\"left\" valign=\"middle\" width=\"100\" height=\"30\"><b>Quantity</B></td>" +
							"<td align=\"left\" valign=\"middle\" width=\"290\" height=\"30\"><font class=\"body\" size=\"2\" COLOR=\"#000000\" FACE=\"Geneva,Verdana,Arial,Helvetica\"><B>Description</B></font></td>" +
							"<td align=\"right\" valign=\"middle\" width=\"55\" height=\"30\"><font class=\"body\" size=\"2\" COLOR=\"#000000\" FACE=\"Geneva,Verdana,Arial,Helvetica\"><B>Unit</B></font></td>" +
							"<td align=\"right\" valign=\"middle\" width=\"55\" height=\"30\"><font class=\"body\" size=\"2\" COLOR=\"#000000\" FACE=\"Geneva,Verdana,Arial,Helvetica\"><B>Amount</B></font></td></tr>" +
							"<tr>" +
							"<td colspan=\"4\">" +
							"<hr />" +
							"</td></tr>" +
							"<tr height=\"15\"><td colspan=\"4\" nowrap height=\"15\"></td></tr>";
			
				// Payment Amount Row
				if(UpdateAmount != 0.00)
				{
					// A line item appears only for each nonzero part. Quantity is always 1, so
					// Unit and Amount show the same value, formatted as currency in the server
					// culture.
					email += 
							"<tr height=\"20\">" +
							"<td align=\"left\" valign=\"top\" width=\"100\" height=\"20\">" +
							"1" +
							"</td>" +
							"<td align=\"left\" valign=\"top\" width=\"290\" height=\"20\">" +
							"Payment Adjustment" +
							"</td>" +
							"<td align=\"right\" valign=\"top\" width=\"55\" height=\"20\">" +
							string.Format("{0:C}",UpdateAmount) + 
							"</td>" +
							"<td align=\"right\" valign=\"top\" width=\"55\" height=\"20\">" +
							string.Format("{0:C}",UpdateAmount) +
							"</td></tr>";
				} if(CommerceFee != 0.00)
				{
					email +=
							"<tr height=\"20\">" +
							"<td align=\"left\" valign=\"top\" width=\"100\" height=\"20\"><font class=\"body\" size=\"2\" COLOR=\"#000000\" FACE=\"Geneva,Verdana,Arial,Helvetica\">" +
							"1</font></td>" +
							"<td align=\"left\" valign=\"top\" width=\"290\" height=\"20\">" +
							"Commerce Adjustment" +
							"</td>" +
							"<td align=\"right\" valign=\"top\" width=\"55\" height=\"20\">" +
							string.Format("{0:C}",CommerceFee) +
							"</td>" +
							"<td align=\"right\" valign=\"top\" width=\"55\" height=\"20\">" +
							string.Format("{0:C}",CommerceFee) +
							"</td></tr>";
				}
				
				// Transaction Fee Row
				if(UpdateFee != 0.00)
				{
					// The fee row also carries the closing rule of the item block, so when the fee
					// is 0 no rule appears before the total.
					email +=
							"<tr height=\"20\">" +
							"<td align=\"left\" valign=\"top\" width=\"100\" height=\"20\"><font class=\"body\" size=\"2\" COLOR=\"#000000\" FACE=\"Geneva,Verdana,Arial,Helvetica\">" +
							"1</font></td>" +
							"<td align=\"left\" valign=\"top\" width=\"290\" height=\"20\">" + txtNoticeType + " fee" +
							"</td>" +
							"<td align=\"right\" valign=\"top\" width=\"55\" height=\"20\">" +
							string.Format("{0:C}",UpdateFee) +
							"</td>" +
							"<td align=\"right\" valign=\"top\" width=\"55\" height=\"20\">" +
							string.Format("{0:C}",UpdateFee) +
							"</td></tr>" +
							"<tr height=\"10\"><td colspan=\"3\" nowrap height=\"10\"></td></tr>" +
							"<tr>" +
							"<td colspan=\"4\">" +
							"<hr />" +
							"</td>" +
							"</tr>" +
							"<tr height=\"15\"><td colspan=\"4\" nowrap height=\"15\"></td></tr>";
				}
				
				// Total Row
				email +=	"<tr height=\"20\"><td colspan=\"3\" align=\"right\" valign=\"top\" height=\"20\">" + 
							HttpUtility.HtmlEncode(message) + ":" +
							"</td>" +
							"<td align=\"right\" valign=\"top\" width=\"55\" height=\"20\"><font class=\"body\" size=\"2\" COLOR=\"#000000\" FACE=\"Geneva,Verdana,Arial,Helvetica\">" +
							string.Format("{0:C}",(UpdateFee + UpdateAmount + CommerceFee)) +
							"</font></td></tr>" +
							"<tr height=\"5\"><td colspan=\"3\" nowrap height=\"5\"></td></tr>" +
							"<tr>" +
							"<td colspan=\"4\">" +
							"<hr />" +
							"</td></tr></table>" +
							"<br />" +
							"<table width=\"480\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" +
							"<tr>" +
							"<td><font color=\"#000000\"><b>" +

							"Please direct all inquires to</b></font><font class=\"message\" size=\"2\" COLOR=\"#000000\" FACE=\"Geneva,Verdana,Arial,Helvetica\"><b>:</b>" +
							"<br />" +
							"Zalronia Support" +
							"<br />" +
							"Zalronia, Inc." +
							"<br />" +
							"100 Main Street, Suite 1" +
							"<br />" +
							"Springfield CA 90000" +
							"<br />" +
							"(555) 010-0100" +
							"<br />" +
							"support@zalronia.example" +
							"</font>" +
							"</td></tr></table>" +
							"<br />" +
							"<table width=\"480\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" +
							"</table>" +
							"</td></tr>" +
							"</table>" +
							"</td></tr>" +
							"</table>" +
							"<br />" +
							"<table align=\"center\" border=\"0\">" +
							"<tr>" +
							"<td align=\"center\" width=\"500\">" +
							"<font class=\"message\" size=\"2\" COLOR=\"#333333\" FACE=\"Geneva,Verdana,Arial,Helvetica\">Please do not reply to this email. If you need help or have a question contact <a href=\"http://www.zalronia.example\">Zalronia, Inc.</a>." + 
							"<br />" +
							"</font>" +
							"</td></tr>" +
							"<tr>" +
							"<td align=\"center\" width=\"500\">" +
							"<font class=\"disclaimer\" size=\"1\" COLOR=\"#999999\" FACE=\"Geneva,Verdana,Arial,Helvetica\">" +
							"Copyright \u00a9 2002 - " + Convert.ToString(DateTime.Now.Year) + " Zalronia, Inc. All rights reserved." +
							"<br />" +
							"200 Main Street, Suite 2" +
							"<br />" +
							"Springfield, California 90000" + 
							"</font>" + 
							"</td></tr></table></body></html>";

				// Serves as the subject for the payer, for the group members, and, prefixed with
				// "Copy of", for the admin.
				string emailSubject = txtNoticeType + " Notice";
				// The payer is mailed only when the address passes IsEmailValid, but the receipt
				// below is saved with the stored address either way.
				if(cr.IsEmailValid(emailAddress))
				{
					cr.DKSendMailMessage(emailAddress, cr.getConfigAttribute("returnemailaddress"), cr.getConfigAttribute("emailfromdisplayname"), emailSubject, email);
				}

				SaveReceipt(PaymentKey, emailAddress, emailSubject, email, "html");

				//Send email to board members and to admin inbox
				DataTable BoardList = new DataTable();
				SqlConnection bConn = new SqlConnection(cr.getConfigAttribute("connectionString"));
				// Fetches the group's email list. The int group id is set on a VarChar parameter
				// and converted by ADO.NET.
				SqlCommand bComm = new SqlCommand("Broadcast_Admin_Email_Messages", bConn);
				SqlDataAdapter bAdap = new SqlDataAdapter(bComm);
				bComm.CommandType = CommandType.StoredProcedure;
				bComm.Parameters.Add("@theGroupID", SqlDbType.VarChar, 255);
				bComm.Parameters["@theGroupID"].Value = grpManageAccounts;
				bComm.Parameters.Add("@theOrgKey", SqlDbType.Int);
				bComm.Parameters["@theOrgKey"].Value = orgKey;

				try 
				{
					bConn.Open ();
					bAdap.Fill(BoardList);
				}
				catch (Exception e) 
				{
					cr.AddToAppLog("Error calling stored procedure Broadcast_Admin_Email_Messages " + e.ToString());
				}
				// Closing a connection that never opened does not throw, so this is reached
				// whether or not Open succeeded.
				bConn.Close();

				for (int i = 0; i < BoardList.Rows.Count; i++)
				{
					emailAddress = BoardList.Rows[i]["EmailAddress"].ToString();
					// Blank or invalid addresses in the group list are skipped silently.
					if (emailAddress != "")
						if(cr.IsEmailValid(emailAddress))
							cr.DKSendMailMessage(emailAddress, cr.getConfigAttribute("returnemailaddress"), cr.getConfigAttribute("emailfromdisplayname"), emailSubject, email);
				}

				// The admin copy goes out whenever the payment row was found, even if the payer
				// and group mails were skipped.
				cr.DKSendMailMessage(cr.getConfigAttribute("AdminEmail"), cr.getConfigAttribute("returnemailaddress"), cr.getConfigAttribute("emailfromdisplayname"), "Copy of " + emailSubject, email);
			} 
			else
			{
				// Here message holds only this appended text, because the total wording is built
				// only when a row is found.
				message += "<br />Payment record was not found.  Adjustment Email not sent.";
				cr.AddToAppLog("PaymentCommon.asp:sendNotice" + message);
			}
		}




		/// <summary>
		/// Same pattern as GetChargeBackFee, reading the credit cost column.
		/// AdjustReturnedPaymentTransaction negates the result for non-check free adjustments.
		/// </summary>
		public double GetCreditFee(int PaymentKey)
		{
			string sql = "SELECT ecomcreditcost" +
						 " FROM Transaction_Fees, Payments" +
						 " WHERE Transaction_Fees.TransFeeKey = Payments.TransFeeKey" +
						 " AND PaymentKey = " + PaymentKey.ToString();

			string cost = idbo.DBRead1("GetCreditFee", sql, "ecomcreditcost"); 
			if(cost == "")
			{
				cr.AddToAppLog("ClearCheckTransactions.asp:GetCreditFee:Could not get credit fee from PaymentKey " + PaymentKey.ToString());
				return 0.00;
			}
			
			return Convert.ToDouble(cost);
		}



		/// <summary>
		/// Same pattern, reading the check cost column. This value is posted without negation, so a
		/// positive cost becomes a misc debit.
		/// </summary>
		public double GetCheckFee(int PaymentKey)
		{
			
			string sql = "SELECT ecomtranscost" +
						" FROM Transaction_Fees, Payments" +
						" WHERE Transaction_Fees.TransFeeKey = Payments.TransFeeKey" +
						" AND PaymentKey = " + PaymentKey.ToString();

			string cost = idbo.DBRead1("GetCheckFee", sql, "ecomtranscost"); 
			if(cost == "")
			{
				cr.AddToAppLog("GetCheckFee:Could not get check fee from PaymentKey " + PaymentKey.ToString());
				return 0.00;
			}
			
			return Convert.ToDouble(cost);
		}


		/// <summary>
		/// Returns Amount plus the net of every misc debit and credit already on the payment.
		/// Example: Amount 50 with earlier credits of -50 and -15 gives 50 + (-65) = -15, and the
		/// caller turns that into 1500 cents of fee charged. An empty sum returns 0 whatever Amount
		/// is.
		/// </summary>
		private double GetFeeCharged(int PaymentKey, int transtype, double Amount)
		{
			// The sum of the misc debits and credits is null when there are no rows, and that shows
			// up here as an empty string.
			string sql = "SELECT SUM(Amount) as Amount FROM Transactions WHERE Type IN (" + kTransMiscDebit.ToString() + "," + kTransMiscCredit.ToString() + ") AND PaymentKey = " + PaymentKey.ToString();
            string feesCharged = idbo.DBRead1("GetFeeCharged", sql, "Amount");

            

			if (feesCharged == "")
			{
				cr.AddToAppLog("GetFeeCharged:Could not get misc fee from PaymentKey " + PaymentKey.ToString());
				return 0.00;
			}

            return Amount + Convert.ToDouble(feesCharged);
		}


		public double GetTransactionPercentage(int PaymentKey, double Amount)
		{
			string sql = "SELECT transfeekey FROM payments WHERE PaymentKey = " + PaymentKey.ToString();
            string transfeekey = idbo.DBRead1("GetTransactionPercentage", sql, "transfeekey");

			SqlConnection sqlConn = new SqlConnection(cr.getConfigAttribute("connectionString"));
			SqlCommand sqlComm = new SqlCommand("CalcTranactionFee", sqlConn);
			sqlComm.CommandType = CommandType.StoredProcedure;
			sqlComm.Parameters.Add("@ecost", SqlDbType.Money);
			sqlComm.Parameters["@ecost"].Direction = ParameterDirection.Output;
			sqlComm.Parameters.Add("@amt", SqlDbType.Money);
			sqlComm.Parameters["@amt"].Value = Amount;
			sqlComm.Parameters.Add("@ffee", SqlDbType.Money);
			sqlComm.Parameters["@ffee"].Direction = ParameterDirection.Output;
			sqlComm.Parameters.Add("@pfee", SqlDbType.Money);
			sqlComm.Parameters["@pfee"].Direction = ParameterDirection.Output;
			sqlComm.Parameters.Add("@rtype", SqlDbType.Int);
			sqlComm.Parameters["@rtype"].Value = 1;
			sqlComm.Parameters.Add("@tfeekey", SqlDbType.Int);
			sqlComm.Parameters["@tfeekey"].Value = Convert.ToInt32(transfeekey);
			sqlComm.Parameters.Add("@includefee", SqlDbType.Int);
			sqlComm.Parameters["@includefee"].Value = 0;
			sqlConn.Open();
			sqlComm.ExecuteNonQuery();
			double percentageFee = Convert.ToDouble(sqlComm.Parameters["@pfee"].Value);
			sqlConn.Close();
			return percentageFee;
		}


		/// <summary>
		/// Reverses a chargeback unless a misc debit already exists for the payment. The amount is
		/// posted as given with no fee and no batch, the settlement records are reversed with the
		/// reversal flag set, and an "Adjustment" notice is sent. It returns 0 when done and -1
		/// when skipped, and AdditionalFees is 0 in both cases.
		/// </summary>
		public int AdjustReturnedPaymentReversalTransaction(int PaymentKey, int AccountKey, double Amount, int status, string UpdateReason, bool FreeAdjustment, int TransType, ref int AdditionalFees)
		{
			double percentageFee = 0.00;
			AdditionalFees = 0;
			if(PreviouslyPostedReversal(PaymentKey) == false)
			{
				AdjustPaymentRecord(AccountKey, PaymentKey, percentageFee, Amount, 0, UpdateReason, null, true);
				sendNotice(PaymentKey, AccountKey, percentageFee, Amount, 0, UpdateReason, false, true);
				return 0;
			}
			else
				return -1;
		}

		/// <summary>
		/// Shorthand with no percentage-fee refund, no batch reference, the notice sent as a
		/// chargeback, and the commerce fee result discarded.
		/// </summary>
		public int AdjustReturnedPaymentTransaction(int PaymentKey, int AccountKey, double Amount, int status, string UpdateReason, bool FreeAdjustment, int TransType, ref int AdditionalFees)
		{
			int ReturnCommerceFee = 0;
			return AdjustReturnedPaymentTransaction(PaymentKey, AccountKey, Amount, status, UpdateReason, FreeAdjustment, TransType, ref AdditionalFees, false, ref ReturnCommerceFee, true, null); 
		}

		/// <summary>
		/// Adjusts a returned or charged-back payment once. The amount is negated, so 50 becomes
		/// -50. Fee choice: a free adjustment of a check posts the check fee as is; any other free
		/// adjustment posts the negated credit fee; a non-free one posts the negated chargeback
		/// fee. It returns 0 after posting and notifying, or -1 when an adjustment already exists.
		/// In both cases the fee figures are reported back in cents.
		/// </summary>
		public int AdjustReturnedPaymentTransaction(int PaymentKey, int AccountKey, double Amount, int status, string UpdateReason, bool FreeAdjustment, int TransType, ref int AdditionalFees, bool RefundPercentageFee, ref int ReturnCommerceFee, bool isChargeBack, int? DKBatchRefID)		
		{
			double UpdateAmount = -1 * Amount;
			double percentageFee;
			
			
			if(!RefundPercentageFee)
				percentageFee = 0.00;
			else
				percentageFee = GetTransactionPercentage(PaymentKey, Amount);
			
			// Set before the duplicate check, so the caller gets the commerce fee in cents on both
			// return paths, for example 1.75 becomes 175.
			ReturnCommerceFee = Convert.ToInt32(Math.Abs(percentageFee) * 100);
			double UpdateFee;
			if(PreviouslyPosted(PaymentKey) == false)
			{
				if(FreeAdjustment == true)
				{
					if(TransType == kTransCheck)
						UpdateFee = GetCheckFee(PaymentKey) ;
					else
					{
						UpdateFee = GetCreditFee(PaymentKey);
						UpdateFee = UpdateFee * -1;
					}
				}
				else
					UpdateFee = -1 * GetChargeBackFee(PaymentKey);
			
				AdjustPaymentRecord(AccountKey, PaymentKey, UpdateFee, UpdateAmount, percentageFee, UpdateReason, DKBatchRefID, false);
				sendNotice(PaymentKey, AccountKey, UpdateFee, UpdateAmount, percentageFee, UpdateReason, isChargeBack);
				// Reports the fee posted, as positive cents: a fee of -15 becomes 1500.
				AdditionalFees = Convert.ToInt32(Math.Abs(UpdateFee) * 100);
				return 0;
			}
			else
			{
				int transType;
				if(UpdateAmount > 0.00)
				{
					transType = kTransMiscDebit;
				}
				else
				{
					transType = kTransMiscCredit;
				}

				// On a repeat, the fee earlier charged is rebuilt from the stored adjustments by
				// GetFeeCharged instead of being posted again.
				AdditionalFees = Convert.ToInt32(Math.Abs(GetFeeCharged(PaymentKey, transType, Amount)) * 100);
				return -1;
			}
		}


		/// <summary>
		/// Both values are in cents. A mismatch goes to cr.ErrorReport, and the method returns
		/// nothing to the caller.
		/// </summary>
		public void VerifyAmount(int DKAmount, int FileAmount)
		{
			if( DKAmount !=  FileAmount)
			{
				cr.ErrorReport("Amount in origin file did not match database.  Expected " + DKAmount.ToString() + " but found " + FileAmount);
			}
		}


		public string GetOrgKeyFromTransactionKey(int TransactionKey)
		{
			string sql = "SELECT OrgKey from Accounts, Transactions WHERE Transactions.AccountKey = Accounts.AccountKey AND Transactions.TransactionKey = " + TransactionKey.ToString();
			return idbo.DBExecuteReturnID("GetOrgKeyFromTransactionKey", sql).ToString();
		}


		/// <summary>
		/// ObjectType is grpManageAccounts and RosterKey is 0. The organization is looked up from
		/// the transaction even outside production, and only the insert is gated.
		/// </summary>
		public void UpdateAuditTrail(int transactionID, string Description, string SessionID = "")
		{
			string sql = "INSERT INTO AuditTrail (AuditDate, ObjectKey, ObjectType, AuditDescription, RosterKey, OrgKey, SessionID) " +
						 "VALUES (GETDATE()," +
							transactionID.ToString() + "," +
							grpManageAccounts + ",'" +
							SqlText(Description) + "',0," +
							GetOrgKeyFromTransactionKey(transactionID).ToString() + ",'" +
							SqlText(SessionID) +
						 "')";

			
			if (ProductionMode())
			{
				idbo.DBExecute("UpdateAuditTrail", sql);
			}
		}


		/// <summary>
		/// The audit description text comes from configuration, not from code.
		/// </summary>
		public void UpdateChargebackReversalAuditTrail(int transactionID)
		{
			string description = cr.getConfigAttribute("chargebacktransactionreversal");
			UpdateAuditTrail(transactionID, description);
		}

		public void UpdateChargebackAuditTrail(int transactionID)
		{
			string description = cr.getConfigAttribute("chargebacktransaction");
			UpdateAuditTrail(transactionID, description);
		}


		/// <summary>
		/// Lists, comma-separated, the keys of transactions of the given type (processing fee by
		/// default) on the same payment as transactionKey. For example, keys 41 and 57 give
		/// "41,57". A credit, or no matching rows, gives an empty string.
		/// </summary>
		public string GetCommerceTransaction(int transactionKey, bool credit, int type = kTransProcessingFee)
		{
			if(credit)
				return "";
			
			string sql = "select transactionkey from transactions " +
						 "where type = " + type + 
						 " AND PaymentKey = (SELECT PaymentKey FROM Transactions WHERE TransactionKey = " + transactionKey.ToString() + ")";

			DataTable td = idbo.DBRead3("GetCommerceTransaction", sql);
			string stringvalue = "";
			for (int i = 0; i < td.Rows.Count; i++)
			{
				if (!String.IsNullOrEmpty(stringvalue))
					stringvalue += ",";
				stringvalue += td.Rows[i]["transactionkey"].ToString();
			}

			return stringvalue;
		}
		

		/// <summary>
		/// Same lookup fixed to processing-fee rows, returned as a table instead of a list.
		/// </summary>
		public DataTable GetCommerceTransaction(int transactionKey)
		{
			string sql = "select transactionkey from transactions " +
						 "where type = " + kTransProcessingFee +
						 " AND PaymentKey = (SELECT PaymentKey FROM Transactions WHERE TransactionKey = " + transactionKey.ToString() + ")";

			return idbo.DBRead3("GetCommerceTransaction", sql);
		}

		public int GetTransactionType(int transactionKey)
		{
			string sql = "SELECT type" +
						 " FROM transactions" +
						 " WHERE TransactionKey = " + transactionKey.ToString();

			return Convert.ToInt32(idbo.DBRead1("GetTransactionType",sql, "type"));
		}

		public string GetTransactionResponseMsg(int transactionKey)
		{
			string sql = "SELECT ResponseMsg" +
						 " FROM transactions" +
						 " WHERE TransactionKey = " + transactionKey.ToString();

			return idbo.DBRead1("GetTransactionResponseMsg",sql, "ResponseMsg");
		}

		/// <summary>
		/// The row changes only in production, but the log line is written in every mode.
		/// </summary>
		public void UpdateTransactionStatus(int status, int transactionKey)
		{
			string sql = "update transactions" +
						 " set status = " + status.ToString() +
						 " where transactionkey = " + transactionKey.ToString();
			if(ProductionMode())
			{
				idbo.DBExecute("UpdateTransactionStatus", sql);
			}

			cr.AddToAppLog("    Updated status to " + status.ToString() + " for tranaction " + transactionKey.ToString());
		}


		/// <summary>
		/// Sets the status and response message together, gated on production and logged the same
		/// way as UpdateTransactionStatus.
		/// </summary>
		public void UpdateTransactionStatusResponse(int status, int transactionKey, string ResponseMsg)
		{
			string sql = "update transactions" +
						 " set status = " + status.ToString() + ", ResponseMsg = '" + SqlText(ResponseMsg) + "'" +
						 " WHERE transactionkey = " + transactionKey.ToString();
			if(ProductionMode())
			{
				idbo.DBExecute("UpdateTransactionStatus", sql);
			}

			cr.AddToAppLog("    Updated status to " + status.ToString() + " for tranaction " + transactionKey.ToString());
		}

		public void UpdateAccountFundAvailable(int Amount, int accountKey, bool credit)
		{
		}

		/// <summary>
		/// Collects every transaction tied to one key. Exactly one row must match first; zero or
		/// several matches are reported and give an empty table. Issue-check keys gather
		/// issue-check rows whose PNREF matches the key. Check, credit-check and credit keys gather
		/// all rows that share its TransactionID. Any other type is reported and gives an empty
		/// table.
		/// </summary>
		public DataTable GetAllTransactions(int TransactionKey)
		{
			DBCalls.DBCall idbo = new DBCalls.DBCall();
			string sql = "SELECT type" +
						 " FROM Transactions" +
						 " WHERE TransactionKey = " + TransactionKey.ToString();

			DataTable dt = idbo.DBRead3("GetAllTransactions1", sql);

			if(dt.Rows.Count == 0)
			{
				cr.ErrorReport("Did not find any transaction for transactionkey " + TransactionKey.ToString() + ". In GetAllTransactions.");
				return new DataTable();
			}
			
			else if(dt.Rows.Count > 1)
			{
				cr.ErrorReport("found more than one transaction for transactionkey " + TransactionKey.ToString() + ". In GetAllTransactions.");
				return new DataTable();
			}

			int transtype = Convert.ToInt32(dt.Rows[0]["type"]);

			sql = "SELECT amount, status, type, transactionkey, ResponseMsg, accountkey, paymentkey" +
				  " FROM Transactions" +
				  " WHERE ";

			if(transtype == kTransIssueCheck)
			{
				// The key must end the PNREF value, at an ampersand or at the end of the message, so
				// that a key like 12 does not match messages that contain 123.
				sql = sql + "Type = " + kTransIssueCheck.ToString() + " AND (ResponseMsg like '%PNREF=WFACH" + TransactionKey.ToString() + "&%' OR ResponseMsg like '%PNREF=WFACH" + TransactionKey.ToString() + "')";
				return idbo.DBRead3("GetAllTransactions2", sql);
			}
			else if(transtype == kTransCheck || transtype == kTransCreditCheck || transtype == kTransCredit)
			{
				sql = sql + "TransactionID IN (SELECT TransactionID FROM Transactions WHERE TransactionKey = " + TransactionKey.ToString() + ")";
				return idbo.DBRead3("GetAllTransactions3", sql);
			}

			// The listed numbers are the values of kTransCredit, kTransIssueCheck,
			// kTransCreditCheck and kTransCheck.
			cr.ErrorReport("Wrong transation type.  Expected 11, 12, 14 or 18 but got " + transtype.ToString() + ". Transaction ID is " + TransactionKey.ToString());
			return new DataTable();
		}



		/// <summary>
		/// Only reports a wrong status through cr.ErrorReport and returns nothing.
		/// </summary>
		public void VerifyTransmittedStatus(int Status, int TransactionKey)
		{
			if(Status != kTransTransmitted)
			{
				cr.ErrorReport("Wrong status for transactionkey " + TransactionKey.ToString() + ". Expected " + kTransTransmitted + " but got " + Status.ToString() + " instead.");

			}
		}

		/// <summary>
		/// Shorthand that discards the gross amount total and passes no batch reference.
		/// </summary>
		public void ErrorTransaction(int TransactionKey, string ErrorCode, string ErrorMessage, int fileAmount, ref double grossDKTransFeeDebits, ref double grossDKTransFeeCredits)
		{
			double grossDKAmount = 0.00;
			ErrorTransaction(TransactionKey, ErrorCode, ErrorMessage, fileAmount, ref grossDKTransFeeDebits, ref grossDKTransFeeCredits, ref grossDKAmount, null);
		}

		/// <summary>
		/// Shorthand that passes no batch reference.
		/// </summary>
		public void ErrorTransaction(int TransactionKey, string ErrorCode, string ErrorMessage, int fileAmount, ref double grossDKTransFeeDebits, ref double grossDKTransFeeCredits, ref double grossDKAmount)
		{
			ErrorTransaction(TransactionKey, ErrorCode, ErrorMessage, fileAmount, ref grossDKTransFeeDebits, ref grossDKTransFeeCredits, ref grossDKAmount, null);
		}
		
		/// <summary>
		/// Handles one failed ACH entry. Each related row gets its response message rewritten and a
		/// new status. Payment rows are adjusted with the percentage fee refunded and the
		/// chargeback fee charged, and a "Return" notice is sent. Fee totals in dollars are added
		/// into the caller's running sums. Finally the cents total of the money rows is checked
		/// against the file amount.
		/// </summary>
		public void ErrorTransaction(int TransactionKey, string ErrorCode, string ErrorMessage, int fileAmount, ref double grossDKTransFeeDebits, ref double grossDKTransFeeCredits, ref double grossDKAmount, int? DKBatchRefID)
		{
			int DKAmount = 0;
			int ReturnFee = 0;
			int CommerceFee = 0;
		
			DataTable alltranstocancel = GetAllTransactions(TransactionKey);

			for (int i = 0; i < alltranstocancel.Rows.Count; i++)
			{    
				int type = Convert.ToInt32(alltranstocancel.Rows[i]["type"]);
				int status = Convert.ToInt32(alltranstocancel.Rows[i]["status"]);
				// Absolute cents, so an amount of -12.34 becomes 1234.
				int Amount = Convert.ToInt32(Math.Abs(Convert.ToDouble(alltranstocancel.Rows[i]["amount"]) * 100));

				if(     type == kTransIssueCheck || 
						type == kTransCredit || 
						type == kTransCreditCheck || 
						type == kTransCheck
				)
				{
                    // grossDKAmount keeps the signed dollar amount, while DKAmount keeps absolute
                    // cents for VerifyAmount.
                    grossDKAmount += Convert.ToDouble(alltranstocancel.Rows[i]["amount"]);
                 
                    DKAmount += Amount;
				}

				// Marks the row as failing the edit, then records the file's error message and
				// error code in the same response string.
				string message = UpdateResponseMsg(alltranstocancel.Rows[i]["ResponseMsg"].ToString(), "Failed ACH Edit", "&RESPMSG=");
				message = UpdateResponseMsg(message, ErrorMessage, "&ERRORMSG=");
				message = UpdateResponseMsg(message, ErrorCode, "&RESULT=");

				int newStatus;
				
				// Issue-check rows are set to failed and trigger an admin email. All other rows
				// are set to complete.
				if(type == kTransIssueCheck)
				{
					newStatus = kTransFailed;
					SendFailCheckRequestNote(TransactionKey.ToString(), ErrorCode.ToString(), ErrorMessage, 1, TransactionKey);
				}
				else
				{
					newStatus = kTransComplete;
				}

				
                UpdateTransactionStatusResponse(newStatus ,Convert.ToInt32(alltranstocancel.Rows[i]["TransactionKey"]), message);
                if (type != kTransIssueCheck && type != kTransProcessingFee)
                {
                    // ReturnFee and CommerceFee are shared across loop passes, but each call sets
                    // both, so the checks below see this row's values. FreeAdjustment false
                    // selects the chargeback fee, and isChargeBack false makes the notice read
                    // "Return".
                    int retval = AdjustReturnedPaymentTransaction(Convert.ToInt32(alltranstocancel.Rows[i]["paymentkey"]), Convert.ToInt32(alltranstocancel.Rows[i]["accountkey"]), Convert.ToDouble(alltranstocancel.Rows[i]["amount"]), kTransComplete, ErrorMessage, false, type, ref ReturnFee, true, ref CommerceFee, false, DKBatchRefID);

                    // -1 means the payment already had an adjustment, which is reported. Only a
                    // fresh adjustment (0) gets an audit entry.
                    if (retval == -1)
                    {
                        cr.ErrorReport("There was already an adjustment record found when attempting to chargeback transaction for TransactionKey " + TransactionKey.ToString() + ".");
                    }
                    else if (retval == 0)
                    {
                        UpdateChargebackAuditTrail(TransactionKey);
                    }

                    // Reported, not thrown, so the loop goes on with the next row.
                    if (ReturnFee == 0)
                    {
                        cr.ErrorReport("No return fee applied for return on TransactionID: " + TransactionKey);
                    }

                    if (CommerceFee == 0)
                    {
                        cr.ErrorReport("No commerce fee credited for return on TransactionID: " + TransactionKey);
                    }

                    // Cents go back to dollars for the running totals, so 1500 adds 15.00. On the
                    // -1 path, the fee earlier charged is still added.
                    grossDKTransFeeDebits += ((double)ReturnFee / 100);
                    grossDKTransFeeCredits += ((double)CommerceFee / 100);
                }
			}
            // Runs once after the loop. If GetAllTransactions gave an empty table, DKAmount is 0
            // when it is compared with fileAmount.
            VerifyAmount(DKAmount, fileAmount);
        }
	}
}
