/*
 * Runs commands written with SqlClient parameters against a MySQL-protocol database through
 * MySqlConnector. Each call opens its own connection from the decrypted connection string and
 * disposes it when done. Command copies each non-null SqlParameter into a MySqlParameter.
 * ExecuteNonQuery copies output values back into the caller's SqlParameter objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySqlConnector;

namespace TimeCheckMobileWcfService
{
    /// <summary>
    /// Runs commands on the service's database (the decrypted DBConnection string)
    /// </summary>
    public static class SQLServer
    {
        public static DataSet ExecuteDataset(CommandType commandType, string commandText, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection connection = Open())
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(Command(connection, commandType, commandText, parameters)))
            {
                // One DataTable is filled per result set the command returns.
                adapter.Fill(ds);
            }
            return ds;
        }

        public static int ExecuteScalar(CommandType commandType, string commandText)
        {
            using (MySqlConnection connection = Open())
            {
                // No row gives null, which Convert.ToInt32 turns into 0; a NULL value throws
                // InvalidCastException instead.
                return Convert.ToInt32(Command(connection, commandType, commandText).ExecuteScalar());
            }
        }

        public static int ExecuteNonQuery(CommandType commandType, string commandText, params SqlParameter[] parameters)
        {
            using (MySqlConnection connection = Open())
            {
                MySqlCommand command = Command(connection, commandType, commandText, parameters);
                int rows = command.ExecuteNonQuery();
                // Output values are looked up by name after execution, so each non-input parameter
                // must keep the name Command added it under. Null entries are skipped, as they are
                // there.
                foreach (SqlParameter parameter in parameters)
                {
                    if (parameter != null && parameter.Direction != ParameterDirection.Input)
                        parameter.Value = command.Parameters[parameter.ParameterName].Value;
                }
                return rows;
            }
        }

        private static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection(Cryptographys.Cryptography.GetDecryptedConnectionString());
            connection.Open();
            return connection;
        }

        private static MySqlCommand Command(MySqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] parameters)
        {
            // Brackets are trimmed from both ends only, so "[GetUsers]" runs as GetUsers.
            MySqlCommand command = new MySqlCommand(commandText.Trim('[', ']'), connection) { CommandType = commandType };
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter != null)
                    command.Parameters.Add(new MySqlParameter(parameter.ParameterName, parameter.Value) { Direction = parameter.Direction });
            }
            return command;
        }
    }
}
