// Stand-in for Enterprise Library Data's Database (the real block is not served): the members the
// service calls, each handed to MySqlConnector. Values passed by position are assigned in order to the
// parameters the server declares for the procedure, as Enterprise Library's parameter discovery does.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private readonly string connectionString;

        /// <summary>
        /// A null or empty connection string is accepted here and fails only when a connection
        /// opens; Enterprise Library's Database throws ArgumentException for it in the constructor.
        /// </summary>
        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            this.connectionString = connectionString;
            DbProviderFactory = dbProviderFactory;
        }

        public DbProviderFactory DbProviderFactory { get; private set; }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new MySqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            MySqlCommand command = (MySqlCommand)GetStoredProcCommand(storedProcedureName);
            using (MySqlConnection connection = CreateConnection())
            {
                command.Connection = connection;
                // Parameters are derived on every call over a newly opened connection, whereas
                // Enterprise Library's Database caches discovered parameters per procedure.
                MySqlCommandBuilder.DeriveParameters(command);
                command.Connection = null;
            }
            if (command.Parameters.Count != parameterValues.Length)
                throw new InvalidOperationException("The number of parameters does not match number of values for stored procedure " + storedProcedureName + ".");
            for (int i = 0; i < parameterValues.Length; i++)
                command.Parameters[i].Value = parameterValues[i] ?? DBNull.Value;
            return command;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            return new MySqlCommand(query);
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet dataSet = new DataSet();
            LoadDataSet(command, dataSet, "Table");
            return dataSet;
        }

        public DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
        {
            return ExecuteDataSet(GetStoredProcCommand(storedProcedureName, parameterValues));
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            return ExecuteDataSet(new MySqlCommand(commandText) { CommandType = commandType });
        }

        public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName)
        {
            using (MySqlConnection connection = Open(command))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter((MySqlCommand)command))
            {
                adapter.TableMappings.Add("Table", tableName);
                adapter.Fill(dataSet);
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (Open(command))
                return command.ExecuteNonQuery();
        }

        public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
        {
            return ExecuteNonQuery(GetStoredProcCommand(storedProcedureName, parameterValues));
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (Open(command))
                return command.ExecuteScalar();
        }

        public object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
        {
            return ExecuteScalar(GetStoredProcCommand(storedProcedureName, parameterValues));
        }

        private MySqlConnection CreateConnection()
        {
            MySqlConnection connection = new MySqlConnection(connectionString);
            connection.Open();
            return connection;
        }

        private MySqlConnection Open(DbCommand command)
        {
            MySqlConnection connection = CreateConnection();
            command.Connection = connection;
            return connection;
        }
    }
}
