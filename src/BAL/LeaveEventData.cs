/*
 * Sets up a leave-data accessor whose database is the configured "DBConnection" unless a non-empty
 * string from GetDecryptedConnectionString replaces it with a SqlDatabase, after which date and
 * time formats are loaded through cls_Common.
 */
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using TimeCheckMobileWcfService.BAL;


namespace TimeCheckMobileWcfService.BAL
{
    public class LeaveEventData
    {
        Database dbCon =Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("DBConnection");
        cls_Common objCommon = new cls_Common();
        DataSet ds_DateTime = new DataSet();

        public LeaveEventData()
        {
            string strDecryptedString = string.Empty;
            strDecryptedString = Cryptographys.Cryptography.GetDecryptedConnectionString();
            if (strDecryptedString == string.Empty)
            {
            }
            else
            {
                ResetDatabaseConnection(strDecryptedString);
            }
            ds_DateTime = objCommon.Select_DateandTimeFormat();
        }

        public void ResetDatabaseConnection(string strDecryptedString)
        {
            DbProviderFactory dbFac = dbCon.DbProviderFactory;

            // Replaces dbCon for all later use by this instance.
            dbCon = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
        }
    }
}
