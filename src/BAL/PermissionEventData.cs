/*
 * Reads permission lookups for an employee: the maximum permission hours under the leave policy,
 * the shift for a given day and its times, and the e-mail details of the sanction authority and
 * the reporting-to person. Construction picks the database the same way as the other data classes,
 * then calls cls_Common's Select_DateandTimeFormat once per instance. Each method runs one stored
 * procedure with positional arguments and returns its DataSet.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Permission Event Class
/// </summary>

namespace TimeCheckMobileWcfService.BAL
{
    public class PermissionEventData
    {
        private Database DBCon = DatabaseFactory.CreateDatabase("DBConnection");
        /// <summary>
        /// These two DataSets are instance fields that each mail lookup overwrites and then
        /// returns, so a caller keeps the object it received while the field moves on to the next
        /// result.
        /// </summary>
        DataSet ds_EmailIdOfSanctionAuthority = new DataSet();
        DataSet ds_EmailIdOfReportingTo = new DataSet();
        private cls_Common objCommon = new cls_Common();
        private DataSet ds_DateTime = new DataSet();
        public PermissionEventData()
        {

            string strDecryptedCon = string.Empty;
            strDecryptedCon = Cryptographys.Cryptography.GetDecryptedConnectionString();
            if (strDecryptedCon != string.Empty)
            {
                ResetDatabaseConnection(strDecryptedCon);
            }

            // Runs after the connection choice, and the result is kept in ds_DateTime for the life
            // of the instance.
            ds_DateTime = objCommon.Select_DateandTimeFormat();
        }


        public void ResetDatabaseConnection(string strDecryptedString)
        {
            DbProviderFactory factory = DBCon.DbProviderFactory;
            DBCon = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
        }

        public DataSet GetMaxNoOfHours_ByLeavePolicy(int Employee_Id)
        {
            DataSet ds_Permission_MaxHours = new DataSet();
            try
            {
                ds_Permission_MaxHours = DBCon.ExecuteDataSet("Proc_TA_GetMaxPermissionHoursByLeavePolicy", Employee_Id);


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds_Permission_MaxHours;
        }

        //Get ShiftDetails
        public DataSet GetShiftID(string EmployeeID, int iyear, int imonth, int idate)
        {
            DataSet dsShift = new DataSet();
            try
            {
                // Year, month and day are sent as separate integers in that order to match the
                // procedure's parameters.
                dsShift = DBCon.ExecuteDataSet("Proc_TA_SelectShiftId", EmployeeID, iyear, imonth, idate);



            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsShift;
        }

        public DataSet SelectMailIdOfSanctionAuthority(int Employee_Id)
        {
            try
            {
                ds_EmailIdOfSanctionAuthority = DBCon.ExecuteDataSet("Proc_TA_SelectEmailOfSanctionAuthorityByEmpId", Employee_Id);


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds_EmailIdOfSanctionAuthority;
        }

        public DataSet SelectMailIdOfReportingTo(int Employee_Id)
        {
            try
            {
                ds_EmailIdOfReportingTo = DBCon.ExecuteDataSet("Proc_TA_SelectEmailOfReportingToByEmpId", Employee_Id);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds_EmailIdOfReportingTo;
        }

        /// <summary>
        /// To get ShiftTime Details of respective ShiftId
        /// </summary>
        /// <param name="ShiftID"></param>
        /// <returns></returns>
        public DataSet GetShiftTime(int ShiftID)
        {
            DataSet ds_ShiftTime = new DataSet();
            try
            {
                // Only the shift id is sent; the returned DataSet holds whatever timing rows the
                // procedure produces for it.
                ds_ShiftTime = DBCon.ExecuteDataSet("Proc_TA_CheckShiftTime", ShiftID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds_ShiftTime;
        }

    }
}
