/*
 * Wraps database access around MySqlConnector connections, whose types are aliased here to the
 * SqlClient-style names SqlConnection, SqlCommand, SqlDataAdapter and SqlParameter. The static
 * GetConnection opens a new connection from the string returned by Cryptography. Both
 * GetDataCommand overloads attach one of these open connections to a stored-procedure command. The
 * instance helpers build a command this way, run it as a fill, non-query or scalar call, and then
 * close and dispose the connection and command themselves. ExecuteProcedure takes a separate path
 * through a static Enterprise Library database built once from the configured DBConnection string.
 */
using System;
using System.Collections;
using System.Data;
using System.Configuration;
using SqlConnection = MySqlConnector.MySqlConnection;
using SqlCommand = MySqlConnector.MySqlCommand;
using SqlDataAdapter = MySqlConnector.MySqlDataAdapter;
using SqlParameter = MySqlConnector.MySqlParameter;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DataAccessLayer
{
    public class DataAccess
    {
        /// <summary>
        /// Read once from the DBConnection entry when the type initialises. GetConnection
        /// overwrites this shared static field on every call, so later reads see the last string it
        /// obtained.
        /// </summary>
        private static string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DBConnection"].ConnectionString;
        /// <summary>
        /// Built from the configured string when the type initialises. It is not rebuilt when
        /// GetConnection changes ConnectionString, so ExecuteProcedure keeps using that first
        /// string.
        /// </summary>
        private static Microsoft.Practices.EnterpriseLibrary.Data.Database objDB = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(ConnectionString);

        SqlDataAdapter da = new SqlDataAdapter();
        public DataAccess()
        {
        }


        /// <summary>
        /// Returns a newly opened connection, and the caller owns it and must close it. A newly
        /// constructed connection is in the Closed state, so the else branch is the one that opens
        /// it. Any failure, including one while obtaining the connection string, propagates to the
        /// caller.
        /// </summary>
        public static SqlConnection GetConnection()
        {
            try
            {
                ConnectionString = Cryptographys.Cryptography.GetDecryptedConnectionString();
                SqlConnection Conn = new SqlConnection(ConnectionString);
                if (Conn.State != ConnectionState.Closed)
                {
                }
                else if (Conn.State == ConnectionState.Closed)
                {
                    Conn.Open();
                }
                return Conn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } // GetConnection()

        #region Create New Database
        /// <summary>
        /// Tests a connection string by trying to open it. It returns "1" when Open succeeds and
        /// "0" when Open throws for any reason, so an unreachable server, wrong credentials and a
        /// missing database all give "0".
        /// </summary>
        public string CheckDatabaseExists(string conString)
        {
         
            SqlConnection sqlConnection;
            string connetionString = conString;
            sqlConnection = new SqlConnection(connetionString);
            try 
            {
                sqlConnection.Open();
  
            }
            catch 
            {
                return "0";
            }
            sqlConnection.Close();
            return "1";
        }
     
        #endregion


        /// <summary>
        /// Runs the whole script text as a single OLE DB command on its own connection.
        /// CommandTimeout is counted in seconds, so 600 allows up to ten minutes.
        /// </summary>
        public void ExecuteTriggerAndTableScript(string Script,string DeviceDB_ConnectionString)
        {

            int Timeout = 600;
            try
            {
                System.Data.OleDb.OleDbConnection oConnection = new System.Data.OleDb.OleDbConnection(DeviceDB_ConnectionString);
                oConnection.Open();

                System.Data.OleDb.OleDbCommand oCommand = new System.Data.OleDb.OleDbCommand(Script, oConnection);
                oCommand.CommandText = Script;
                oCommand.CommandTimeout = Timeout;
                oCommand.ExecuteNonQuery();
                oConnection.Close();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        /// <summary>
        /// Here sql is a stored-procedure name, not query text. A CommandTimeout of 0 lets the
        /// command run without a time limit. The connection arrives already open from
        /// GetConnection, so whoever runs the command must close it. Each Hashtable key becomes a
        /// parameter name paired with its value. A null or empty table adds no parameters, and a
        /// key that is not a string makes the foreach cast throw.
        /// </summary>
        public static SqlCommand GetDataCommand(string sql, Hashtable param)
        {
            try
            {
                SqlCommand SQLComd;
                SQLComd = new SqlCommand();
                SQLComd.CommandTimeout = 0;
                SQLComd.CommandText = sql;
                SQLComd.CommandType = CommandType.StoredProcedure;
                SQLComd.Connection = DataAccess.GetConnection();
                if (param != null)
                {
                    if (param.Count > 0)
                    {
                        foreach (string key in param.Keys)
                        {
                            SQLComd.Parameters.Add(new SqlParameter(key, param[key]));
                        } // for
                    }
                }
                return SQLComd;
            }
            catch (Exception ex)
            {
                throw ex;
            } 
        } // GetDataCommand(sql, param)
        /// <summary>
        /// Same as the overload above, for a procedure that takes no parameters.
        /// </summary>
        public static SqlCommand GetDataCommand(string sql)
        {
            try
            {
                SqlCommand SQLComd;
                SQLComd = new SqlCommand();
                SQLComd.CommandTimeout = 0;
                SQLComd.CommandText = sql;
                SQLComd.CommandType = CommandType.StoredProcedure;
                SQLComd.Connection = DataAccess.GetConnection();
                return SQLComd;
            }
            catch (Exception ex)
            {
                throw ex;
            } 
        } // GetDataCommand(sql)

        /// <summary>
        /// Fill leaves an already open connection open, which is why the connection is closed
        /// explicitly after it.
        /// </summary>
        public DataSet GetStoredProcCommand(string sprocedureName, Hashtable sprocedureParameter)
        {
            try
            {
                DataSet packageDataSet = new DataSet();
                SqlDataAdapter SQLda = new SqlDataAdapter();
                SQLda.SelectCommand = DataAccess.GetDataCommand(sprocedureName, sprocedureParameter);
                SQLda.Fill(packageDataSet);
                SQLda.SelectCommand.Connection.Close();
                SQLda.SelectCommand.Dispose();
                SQLda.Dispose();
                return packageDataSet;

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Has the same name as the DataSet overload but takes its arguments in swapped order. It
        /// runs the procedure as a non-query and discards the affected-row count.
        /// </summary>
        public void GetStoredProcCommand( Hashtable sprocedureParameter, string sprocedureName)
        {
            try
            {
                SqlCommand SQLComd = DataAccess.GetDataCommand(sprocedureName, sprocedureParameter);
                SQLComd.CommandTimeout = 0;
                SQLComd.ExecuteNonQuery();
                SQLComd.Connection.Close();
                SQLComd.Connection.Dispose();
                SQLComd.Dispose();
            }

            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first column of the first row as an int. Convert.ToInt32 turns a null
        /// result, from no rows, into 0 and turns a long 5 into 5, but it throws on DBNull.
        /// </summary>
        public int ExecuteScaler(string sql, Hashtable param)
        {
            try
            {
                int Scount = 0;
                SqlCommand SQLComd = DataAccess.GetDataCommand(sql, param);
                SQLComd.CommandTimeout = 0;
                Scount =Convert.ToInt32( SQLComd.ExecuteScalar());
                SQLComd.Connection.Close();
                SQLComd.Connection.Dispose();
                SQLComd.Dispose();
                return Scount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Parameterless form of the DataSet fill. The connection is closed after Fill for the same
        /// reason as in GetStoredProcCommand.
        /// </summary>
        public DataSet ExecuteDataSet(string sprocedureName)
        {
            try
            {
                DataSet packageDataSet = new DataSet();
                SqlDataAdapter SQLda = new SqlDataAdapter();
                SQLda.SelectCommand = DataAccess.GetDataCommand(sprocedureName);
                SQLda.Fill(packageDataSet);
                SQLda.SelectCommand.Connection.Close();
                SQLda.SelectCommand.Dispose();
                SQLda.Dispose();
                return packageDataSet;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataSet ExecuteDataSet(string sql, Hashtable param)
        {
            try
            {
                DataSet packageDataSet = new DataSet();
                SqlDataAdapter SQLda = new SqlDataAdapter();
                SQLda.SelectCommand = DataAccess.GetDataCommand(sql, param);
                SQLda.Fill(packageDataSet);
                SQLda.SelectCommand.Connection.Close();
                SQLda.SelectCommand.Dispose();
                SQLda.Dispose();
                return packageDataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void ExecuteNonQuery(string sprocedureName)
        {
            try
            {
                SqlCommand SQLComd = DataAccess.GetDataCommand(sprocedureName);
                SQLComd.CommandTimeout = 0;
                SQLComd.ExecuteNonQuery();
                SQLComd.Connection.Close();
                SQLComd.Connection.Dispose();
                SQLComd.Dispose();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Parameterless form of ExecuteScaler, with the same null-to-0 conversion.
        /// </summary>
        public int ExecuteScaler(string sql)
        {
            try
            {
                int Scount = 0;
                SqlCommand SQLComd = DataAccess.GetDataCommand(sql);
                SQLComd.CommandTimeout = 0;
                Scount = Convert.ToInt32(SQLComd.ExecuteScalar());
                SQLComd.Connection.Close();
                SQLComd.Connection.Dispose();
                SQLComd.Dispose();
                return Scount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
      
        /// <summary>
        /// Unlike ExecuteNonQuery(string), this returns the affected-row count that ExecuteNonQuery
        /// reports.
        /// </summary>
        public int ReturnExecuteNonQuery(string sprocedureName)
        {
            try
            {
                int Scount = 0;
                SqlCommand SQLComd = DataAccess.GetDataCommand(sprocedureName);
                SQLComd.CommandTimeout = 0;
                Scount=SQLComd.ExecuteNonQuery();
                SQLComd.Connection.Close();
                SQLComd.Connection.Dispose();
                SQLComd.Dispose();
                return Scount;
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Runs through the Enterprise Library objDB rather than a MySqlConnector command. The
        /// timeout comes from the SQLConnTimeout app setting, in seconds, and this throws if that
        /// key is missing or not an integer. Every Hashtable entry is added as a String input
        /// parameter named by its key, so param must not be null.
        /// </summary>
        public DataSet ExecuteProcedure(string procedureName, Hashtable param)
        {

            System.Data.Common.DbCommand objCmd = objDB.GetStoredProcCommand(procedureName);
            objCmd.CommandTimeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SQLConnTimeout"].ToString());
            foreach (System.Collections.DictionaryEntry ht in param)
            {
                objDB.AddInParameter(objCmd, ht.Key.ToString(), DbType.String, ht.Value);
            }

            return objDB.ExecuteDataSet(objCmd);


        }
        
    }
}
