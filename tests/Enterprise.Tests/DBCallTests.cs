/*
 * Runs each DBCall read, write and stored-procedure helper against the database, passing a caller
 * name that the helpers put at the front of their log lines. Each test takes its keys from NextKey
 * and inserts its own rows with Sql or DBExecute. Failures are checked through the text that Log
 * returns.
 */
using System.Data;
using System.Data.SqlClient;
using DBCalls;
using Xunit;
using static Enterprise.Tests.TestData;

namespace Enterprise.Tests
{
    public class DBCallTests
    {
        private readonly DBCall db = new DBCall();

        [Fact]
        public void StatementsAndReadsGiveBackWhatWasPutIn()
        {
            int org = NextKey();
            db.DBExecute("tests", "INSERT INTO OrgName (OrgKey, Name, City) VALUES (" + org + ", 'Riverside Club', 'Springfield')");
            // The trailing SELECT @@IDENTITY lets DBExecuteReturnID hand back the new
            // TransactionKey, which the later reads use.
            int key = db.DBExecuteReturnID("tests", "INSERT INTO Transactions (Type, Amount, ResponseMsg) VALUES (18, 12.5, 'RESULT=0'); SELECT @@IDENTITY");
            Assert.True(key > 0);

            string where = " FROM OrgName WHERE OrgKey = " + org;
            Assert.Equal("Riverside Club", db.DBRead1("tests", "SELECT Name" + where, "Name"));
            Assert.Equal(18, db.DBReadInt("tests", "SELECT Type FROM Transactions WHERE TransactionKey = " + key, "Type"));
            // A query that finds no row gives 0.
            Assert.Equal(0, db.DBReadInt("tests", "SELECT Type FROM Transactions WHERE TransactionKey = -99", "Type"));
            Assert.True(db.DBRead2("tests", "SELECT Name" + where));
            Assert.False(db.DBRead2("tests", "SELECT Name FROM OrgName WHERE OrgKey = -99"));
            Assert.Equal("Springfield", db.DBRead3("Caller", "SELECT City" + where).Rows[0]["City"]);
            // Two SELECTs in one command give a DataSet with one table per result.
            Assert.Equal(2, db.DBRead4("tests", "SELECT Name" + where + "; SELECT Amount FROM Transactions WHERE TransactionKey = " + key).Tables.Count);
            Assert.Equal(12.5, (double)db.DBRead5("tests", "SELECT Amount FROM Transactions WHERE TransactionKey = " + key)["Amount"]);
            // DBRead5 gives null when the query finds no row.
            Assert.Null(db.DBRead5("tests", "SELECT Name FROM OrgName WHERE OrgKey = -99"));
        }

        [Fact]
        public void AFailingStatementIsLoggedWithItsTextAndGivesNothing()
        {
            // After this failing statement, DBExecuteReturnID, DBRead1 and DBRead3 each swallow
            // the error and return an empty value (0, "", an empty table), but DBRead2 lets the
            // SqlException through. The log line joins the caller, the method, the SQL and the
            // exception type with colons.
            string sql = "SELECT NoSuchColumn FROM OrgName WHERE OrgKey = " + NextKey();
            Assert.Equal(0, db.DBExecuteReturnID("tests", sql));
            Assert.Equal("", db.DBRead1("tests", sql, "NoSuchColumn"));
            Assert.Equal(0, db.DBRead3("tests", sql).Rows.Count);
            Assert.Throws<SqlException>(() => db.DBRead2("tests", sql));
            Assert.Contains("tests:DBExecuteReturnID: " + sql + "::System.Data.SqlClient.SqlException", Log());
        }

        [Fact]
        public void StoredProceduresGiveRowsColumnsAndOutputValues()
        {
            int org = NextKey();
            Sql("INSERT INTO OrgName (OrgKey, TimeZone) VALUES (" + org + ", -5)");
            Sql("INSERT INTO OrgGroupMembers (OrgKey, GroupID, EmailAddress) VALUES (" + org + ", 20, 'manager@example.com')");

            // Members is called afresh for each run, and group 20 matches the OrgGroupMembers row
            // above. The results come back as a DataSet, as a single column's value, as a row
            // indexed by column name, and as a DataTable.
            Assert.Equal("manager@example.com", db.DBRunProc("tests", "Broadcast_Admin_Email_Messages", Members(org)).Tables[0].Rows[0]["EmailAddress"]);
            Assert.Equal("manager@example.com", db.DBRunProc3("tests", "Broadcast_Admin_Email_Messages", Members(org), "EmailAddress"));
            Assert.Equal("manager@example.com", db.DBRunProc4("tests", "Broadcast_Admin_Email_Messages", Members(org))["EmailAddress"]);
            Assert.Equal(1, db.DBRunProc5("tests", "Broadcast_Admin_Email_Messages", Members(org)).Rows.Count);

            SqlParameter output = new SqlParameter("@timezone", SqlDbType.Int) { Direction = ParameterDirection.Output };
            // DBRunProc2 returns the named output parameter's value as text, so the stored -5
            // comes back as "-5".
            Assert.Equal("-5", db.DBRunProc2("tests", "GetOrgTimeZone", new IDataParameter[] { new SqlParameter("@OrgKey", org), output }, "@timezone"));
        }

        [Fact]
        public void DBRunProc5TurnsTheGoodFlagFalseOnFailureAndLogsTheParameters()
        {
            bool good = true;
            // An org with no members still succeeds and leaves good true. Only the missing
            // procedure turns it false, and an empty table comes back instead of an exception.
            db.DBRunProc5("tests", "Broadcast_Admin_Email_Messages", Members(NextKey()), 30, ref good);
            Assert.True(good);

            int org = NextKey();
            DataTable result = db.DBRunProc5("tests", "NoSuchProcedure", Members(org), 30, ref good);
            Assert.False(good);
            Assert.Equal(0, result.Rows.Count);
            // Each parameter is logged as name=value after the procedure name and two spaces, in
            // the order the array gives them.
            Assert.Contains("tests:DBRunProc5: NoSuchProcedure  @theGroupID=20 @theOrgKey=" + org + "::", Log());
        }

        private static IDataParameter[] Members(int org)
        {
            return new IDataParameter[] { new SqlParameter("@theGroupID", "20"), new SqlParameter("@theOrgKey", org) };
        }
    }
}
