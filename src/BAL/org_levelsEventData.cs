/*
 * Gives access to organisation-level procedures, using the same database selection as the other
 * data classes: a non-empty decrypted connection string replaces the configured "DBConnection"
 * one. The constructor also loads a date/time format set through cls_Common.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Summary description for org_levelsEventData
/// </summary>
/// 

namespace TimeCheckMobileWcfService.BAL
{
    public class org_levelsEventData
    {

        private Database db = DatabaseFactory.CreateDatabase("DBConnection");
        private cls_Common objCommon = new cls_Common();
        private DataSet ds_DateTime = new DataSet();

        public org_levelsEventData()
        {

            string strDecryptedCon = string.Empty;
            strDecryptedCon = Cryptographys.Cryptography.GetDecryptedConnectionString();
            if (strDecryptedCon != string.Empty)
            {
                ResetDatabaseConnection(strDecryptedCon);
            }

            ds_DateTime = objCommon.Select_DateandTimeFormat();
        }

        public void ResetDatabaseConnection(string strDecryptedString)
        {
            DbProviderFactory factory = db.DbProviderFactory;
            db = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
        }

        public void GetOrgParentLevels_FromID(int orgID)
        {
            try
            {
                // Runs the procedure for its effects only. ExecuteNonQuery discards any rows it
                // selects, and the zero timeout lets it run without limit.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_OrgEdit", orgID);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataSet GetOrgParentLevels()
        {
            DataSet dsOrgLevels = new DataSet();
            try
            {
                // Returns every table the procedure produces, with no filter and with the default
                // timeout.
                dsOrgLevels = db.ExecuteDataSet("Proc_TA_ParentIDs");
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dsOrgLevels;
        }

    }
}
