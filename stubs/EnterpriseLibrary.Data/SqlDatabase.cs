// Stand-in for Enterprise Library Data's SqlDatabase: here it reaches MariaDB through MySqlConnector.
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString)
            : base(connectionString, MySqlConnectorFactory.Instance)
        {
        }
    }
}
