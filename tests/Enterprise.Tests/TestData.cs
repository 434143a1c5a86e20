/*
 * Gives the tests shared access to the "tests" database through DBCall, hands out unique integer
 * keys, and reads back the application log. Tests call Sql, Insert and Read to seed and inspect
 * rows, and Log to check what the code under test wrote.
 */
using System.IO;
using System.Threading;
using CommonRoutines;
using DBCalls;

namespace Enterprise.Tests
{
    /// <summary>Rows put into the SQL Server stand-in through the library, fresh keys, and the log.</summary>
    public static class TestData
    {
        private static int lastKey = 1000;

        public static int NextKey()
        {
            // Incremented atomically, so tests running in parallel never get the same key; the
            // first key handed out is 1001.
            return Interlocked.Increment(ref lastKey);
        }

        public static void Sql(string sql)
        {
            new DBCall().DBExecute("tests", sql);
        }

        public static int Insert(string sql)
        {
            // Runs the insert and SELECT @@IDENTITY in one batch, so the identity returned is that
            // of the row just inserted.
            return new DBCall().DBExecuteReturnID("tests", sql + "; SELECT @@IDENTITY");
        }

        public static string Read(string sql, string field)
        {
            return new DBCall().DBRead1("tests", sql, field);
        }

        public static string Log()
        {
            // Returns the whole log file, so callers search it for substrings or skip text by a
            // length recorded earlier.
            return File.ReadAllText(new commonroutines().getLogFileName());
        }
    }
}
