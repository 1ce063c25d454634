/*
 * Reads holiday data through Enterprise Library stored-procedure calls. Each instance starts with
 * the database configured under "DBConnection". It switches to a SqlDatabase when
 * GetDecryptedConnectionString returns a non-empty string, then loads date and time format data
 * through cls_Common. The query methods run against whichever database is current.
 */
using System;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using TimeCheckMobileWcfService.BAL;


namespace TimeCheckMobileWcfService.BAL
{
    public class HolidayEventData
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this configured database always
        /// exists first and can only be replaced afterwards.
        /// </summary>
        Database dbCon =Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("DBConnection");
        cls_Common objCommon = new cls_Common();
        DataSet ds_DateTime = new DataSet();

        public HolidayEventData()
        {
            string strDecryptedString = string.Empty;
            strDecryptedString = Cryptographys.Cryptography.GetDecryptedConnectionString();
            // An empty string keeps the configured "DBConnection" database; any other value
            // replaces it.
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

            // Later calls on this instance use the new SqlDatabase built from the given string.
            dbCon = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
        }


        /// <summary>
        /// Select Holiday Details
        /// </summary>
        public DataSet SelectHolidayDetailsById(int Holiday_Id, string UserGroupName, int yearsettingsId)
        {
            DataSet dsOut = new DataSet();
            try
            {
                // Values bind by position to the procedure's discovered parameters, so the order
                // of the char 'P', the ids and the zeros must match its signature.
                DbCommand cmd = dbCon.GetStoredProcCommand("Proc_TA_SelectHoliday",
                    new object[] {'P',Holiday_Id, UserGroupName, 0, yearsettingsId,0,0});
                cmd.CommandTimeout = 0;
                dsOut = dbCon.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOut;
        }

        #region " For Manage Roster "

        public DataTable CheckDateForHoliday(string strDate,string EmployeeCodeId)
        {
            DataSet dsout = new DataSet();
            try
            {
                // This overload takes the procedure name and positional values directly, so the
                // default command timeout applies.
                dsout = dbCon.ExecuteDataSet("Proc_TA_CheckDateForHoliday", new object[] { strDate, EmployeeCodeId });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Only the first result table is returned to the caller.
            return dsout.Tables[0];
        }
        #endregion
    }
}
