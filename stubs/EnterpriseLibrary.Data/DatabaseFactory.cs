// Stand-in for Enterprise Library Data's DatabaseFactory: the database named in connectionStrings.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string name)
        {
            return new Sql.SqlDatabase(ConfigurationManager.ConnectionStrings[name].ConnectionString);
        }
    }
}
