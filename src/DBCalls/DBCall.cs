using System;
using System.Data;
using System.Data.SqlClient;

namespace DBCalls
{
    /// <summary>
    /// Summary description for DBCall.
    /// </summary>
    public class DBCall
    {

        // connection strings
        private string DBConnectionString;
        private string RODBConnectionString;
        CommonRoutines.commonroutines cr;

        /// <summary>
        /// Applied as CommandTimeout, which counts seconds, so every command here may run up to 200
        /// seconds. It is static, so all instances share it.
        /// </summary>
        static int dbTimeout = 200;

        /// <summary>
        /// Constructor
        /// </summary>
        public DBCall()
        {
            // Both connection strings are read from configuration once, when the object is built.
            cr = new CommonRoutines.commonroutines();
            // get the connection strings
            DBConnectionString = cr.getConfigAttribute("connectionString");
            RODBConnectionString = cr.getConfigAttribute("ROconnectionString");
        }
        private void LogError(Exception e, string appModule, string ErrorStr)
        {
            // The log text is the statement or procedure call, then "::", then the full exception
            // text.
            cr.LogErrorEvent(appModule, ErrorStr + "::" + e.ToString(), 200, 1);
        }


        /// <summary>
        /// datbase helpers
        /// </summary>
        /// <param name="prmts"></param>
        /// <returns></returns>
        static private string SqlParameterToString(IDataParameter[] prmts)
        {
            string s = string.Empty;
            // The foreach casts each element to SqlParameter outside the try, so any other
            // IDataParameter type throws InvalidCastException to the caller. Parameters with a
            // null Value are left out. For example, @id=5 and @name=Bob give " @id=5 @name=Bob".
            foreach (SqlParameter p in prmts)
            {
                // The try keeps a failing Value.ToString() from breaking the error logging that
                // called this.
                try
                {
                    if (p.Value != null)
                    {
                        s = s + " " + p.ParameterName + "=" + p.Value.ToString();
                    }
                }
                catch
                {
                }
            }

            return s;
        }

        /// <summary>
        /// DBExecute - execute direct sql
        /// </summary>
        /// <param name="sqlstr">the SQL string to execute</param>
        public void DBExecute(string callerPage, string sqlstr)
        {
            string mySentFrom = callerPage + ":DBExecute:";
            using (SqlConnection con = new SqlConnection(DBConnectionString))
            {
                using (SqlCommand com = new SqlCommand(sqlstr, con))
                {
                    com.CommandTimeout = dbTimeout;
                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        // Errors are logged and swallowed, so the caller gets no sign that the
                        // statement failed.
                        LogError(e, mySentFrom, sqlstr);
                    }
                }
            }
        }

        /// <summary>
        /// DBExecuteReturnID - execute direct sql that inserts a record into a table having an identity field
        /// </summary>
        /// <param name="sqlstr">the SQL string to execute</param>
        /// <returns>the id number of the inserted record</returns>
        public int DBExecuteReturnID(string callerPage, string sqlstr)
        {
            string mySentFrom = callerPage + ":DBExecuteReturnID:";
            int id = 0;
            using (SqlConnection con = new SqlConnection(DBConnectionString))
            {
                using (SqlCommand com = new SqlCommand(sqlstr, con))
                {
                    com.CommandTimeout = dbTimeout;
                    try
                    {
                        con.Open();
                        // The SQL must return the new id as the first column of its first row. No
                        // row gives Convert.ToInt32(null), which is 0. A DBNull throws, is logged,
                        // and also gives 0, so callers cannot tell 0 from a failure.
                        id = Convert.ToInt32(com.ExecuteScalar());
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, sqlstr);
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// DBRead1 - returns 1 item from a record using direct sql
        /// </summary>
        /// <param name="sqlstr">the SQL string to execute</param>
        /// <param name="resultfieldname">the field name of the item to return</param>
        /// <returns>a string, set from the specified field</returns>
        public string DBRead1(string callerPage, string sqlstr, string resultfieldname)
        {
            string mySentFrom = callerPage + ":DBRead1:";
            string result = "";
            // Plain reads go through the read-only connection string.
            using (SqlConnection con = new SqlConnection(RODBConnectionString))
            {
                using (SqlCommand com = new SqlCommand(sqlstr, con))
                {
                    com.CommandTimeout = dbTimeout;
                    try
                    {
                        con.Open();
                        using (SqlDataReader rdr = com.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                // A DB NULL turns into "". A column name that is not in the result
                                // throws, is logged, and leaves "".
                                result = rdr[resultfieldname].ToString();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, sqlstr);
                    }
                }
            }
            return result;
        }

        //
        // convert DBRead1 to int
        public int DBReadInt(string callerPage, string sqlstr, string resultfieldname)
        {
            // An empty result from DBRead1 (no row, a DB NULL, or a logged error) gives 0.
            string result = DBRead1(callerPage, sqlstr, resultfieldname);
            return result == "" ? 0 : Convert.ToInt32(result);
        }

        /// <summary>
        /// DBRead2 - determine if a record exists using direct sql
        /// </summary>
        /// <param name="sqlstr">the SQL string to execute</param>
        /// <returns>true if the record exists, otherwise false</returns>
        public bool DBRead2(string callerPage, string sqlstr)
        {

            string mySentFrom = callerPage + ":DBRead2:";
            bool result = false;
            using (SqlConnection con = new SqlConnection(RODBConnectionString))
            {
                using (SqlCommand com = new SqlCommand(sqlstr, con))
                {
                    com.CommandTimeout = dbTimeout;
                    try
                    {
                        con.Open();
                        using (SqlDataReader rdr = com.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                // At least one row means true.
                                result = true;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failed query is logged and thrown again, so that it is not taken for
                        // "no record".
                        LogError(e, mySentFrom, sqlstr);
                        throw;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// DBRead3 - returns a Datatable using direct sql
        /// </summary>
        /// <param name="sqlstr">the SQL string to execute</param>
        /// <returns>a DataTable of information to use at the client</returns>
        public DataTable DBRead3(string callerPage, string sqlstr)
        {
            string mySentFrom = callerPage + ":DBRead3:";
            // The table is named after callerPage. On error it is returned empty rather than null.
            DataTable returnData = new DataTable(callerPage);
            using (SqlConnection con = new SqlConnection(RODBConnectionString))
            {
                using (SqlCommand com = new SqlCommand(sqlstr, con))
                {
                    com.CommandTimeout = dbTimeout;
                    try
                    {
                        // Fill opens and closes the connection itself, so there is no Open here.
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.Fill(returnData);
                        }
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, sqlstr);
                    }
                }
            }
            return returnData;
        }

        //
        // read a dataset using direct sql
        public DataSet DBRead4(string callerPage, string sqlstr)
        {

            string mySentFrom = callerPage + ":DBRead4:";
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(RODBConnectionString))
            {
                using (SqlCommand com = new SqlCommand(sqlstr, con))
                {
                    com.CommandTimeout = dbTimeout;
                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.Fill(ds);
                        }
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, sqlstr);
                    }
                }
            }
            return ds;
        }

        //
        // return first row of a dataset via direct sql
        public DataRow DBRead5(string callerPage, string sqlstr)
        {
            string mySentFrom = callerPage + ":DBRead5:";
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(RODBConnectionString))
            {
                using (SqlCommand com = new SqlCommand(sqlstr, con))
                {
                    com.CommandTimeout = dbTimeout;
                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.Fill(dt);
                        }
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, sqlstr);
                    }
                }
            }
            // Returns null both when the query found no rows and when it failed.
            if(dt.Rows.Count != 0)
            {
                return dt.Rows[0];
            }
            else
            {
                return null;
            }
        }

        //
        // This overload may be used to run a stored procedure
        // when no return value is required
        //
        public DataSet DBRunProc(string callerPage, string spName, IDataParameter[] prmts )
        {
            string mySentFrom = callerPage + ":DBRunProc:";
            DataSet ds = new DataSet();
            // Uses the read-write connection even though it fills through a SelectCommand, because
            // the procedure may change data.
            using (SqlConnection con = new SqlConnection(DBConnectionString))
            {
                using (SqlDataAdapter da = new SqlDataAdapter(spName,con))
                {
                    da.SelectCommand.CommandTimeout = dbTimeout;
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    // A SqlParameter can belong to only one parameter collection, and disposing
                    // the command does not detach it. Passing the same prmts objects to a second
                    // call therefore throws, and so does a null prmts. These Adds run outside the
                    // try, so those errors reach the caller.
                    foreach (SqlParameter p in prmts)
                    {
                        da.SelectCommand.Parameters.Add(p);
                    }
                    try
                    {
                        da.Fill(ds);
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, spName + " " + SqlParameterToString(prmts));
                    }
                }
            }
            return ds;
        }

        //
        // This overload may be used to run a stored procedure
        // when no return value is required.
        // returns the scalar value of a table - returns an empty table if the query failed for any reason

        public DataTable DBRunProc5(string callerPage, string spName, IDataParameter[] prmts)
        {
            bool sucessful = true;
            // The success flag is dropped, so a failure here shows only as an empty table.
            return DBRunProc5(callerPage, spName, prmts, dbTimeout, ref sucessful);
        }
        /// <summary>
        /// good is only ever set to false, never to true, so the caller must set it to true before
        /// the call.
        /// </summary>
        public DataTable DBRunProc5(string callerPage, string spName, IDataParameter[] prmts, int timeout, ref bool good)
        {
            string mySentFrom = callerPage + ":DBRunProc5:";
            DataTable ds = new DataTable();
            using (SqlConnection con = new SqlConnection(DBConnectionString))
            {
                using (SqlDataAdapter da = new SqlDataAdapter(spName, con))
                {
                    da.SelectCommand.CommandTimeout = timeout;
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter p in prmts)
                    {
                        da.SelectCommand.Parameters.Add(p);
                    }
                    try
                    {
                        da.Fill(ds);
                    }
                    catch (Exception e)
                    {
                        good = false;
                        LogError(e, mySentFrom, spName + " " + SqlParameterToString(prmts));
                    }
                }
            }
            return ds;
        }

        //
        // This overload may be used to run a stored procedure
        // and get a return value
        //
        public string DBRunProc2(string callerPage, string spName, IDataParameter[] prmts, string retValFieldName)
        {
            string mySentFrom = callerPage + ":DBRunProc2:";
            string result = "";
            using (SqlConnection con = new SqlConnection(DBConnectionString))
            {
                using (SqlDataAdapter da = new SqlDataAdapter(spName, con))
                {
                    da.SelectCommand.CommandTimeout = dbTimeout;
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter p in prmts)
                    {
                        da.SelectCommand.Parameters.Add(p);
                    }
                    try
                    {
                        // ExecuteNonQuery, unlike Fill, needs an open connection.
                        con.Open();
                        da.SelectCommand.ExecuteNonQuery();
                        // retValFieldName must match a ParameterName exactly as it was added,
                        // usually an output or return-value parameter. An empty name skips the
                        // read and returns "".
                        if (retValFieldName != "")
                        {
                            // Output parameter values are read only after the command has
                            // executed. A missing name throws, which is caught and logged, and ""
                            // is returned.
                            result = da.SelectCommand.Parameters[retValFieldName].Value.ToString();
                        }
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, spName + " " + SqlParameterToString(prmts));
                    }
                }
            }
            return result;
        }

        //
        // This overload may be used to run a stored procedure
        // and get a return value
        //
        public string DBRunProc3(string callerPage, string spName, IDataParameter[] prmts, string retValFieldName)
        {
            string mySentFrom = callerPage + ":DBRunProc3:";
            string result = "";
            using (SqlConnection con = new SqlConnection(DBConnectionString))
            {
                using (SqlCommand com = new SqlCommand(spName, con))
                {
                    com.CommandTimeout = dbTimeout;
                    com.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter p in prmts)
                    {
                        com.Parameters.Add(p);
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader rdr = com.ExecuteReader())
                        {
                            // The value comes from a column of the first result row, not from an
                            // output parameter. With no rows or an empty name the result is "".
                            if (retValFieldName != "" && rdr.Read())
                            {
                                result = rdr[retValFieldName].ToString();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, spName + " " + SqlParameterToString(prmts));
                    }
                }
            }
            return result;
        }

        //
        // This one returns just the first row from the result as a datarow
        //
        public DataRow DBRunProc4(string callerPage, string spName, IDataParameter[] prmts)
        {
            DataTable dt = new DataTable();
            string mySentFrom = callerPage + ":DBRunProc4:";
            using (SqlConnection con = new SqlConnection(DBConnectionString))
            {
                using (SqlDataAdapter da = new SqlDataAdapter(spName, con))
                {
                    da.SelectCommand.CommandTimeout = dbTimeout;
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter p in prmts)
                    {
                        da.SelectCommand.Parameters.Add(p);
                    }
                    try
                    {
                        da.Fill(dt);
                    }
                    catch (Exception e)
                    {
                        LogError(e, mySentFrom, spName + " " + SqlParameterToString(prmts));
                    }
                }
            }
            // Returns null both when the procedure returned no rows and when it failed.
            if (dt.Rows.Count != 0)
            {
                return dt.Rows[0];
            }
            else
            {
                return null;
            }
        }

    }
}
