/*
 * Calls the overtime and comp-off stored procedures and returns their results as DataSets, a
 * DataTable or an int. Each instance starts with the DBConnection database from DatabaseFactory.
 * The constructor replaces it with a SqlDatabase built on Cryptography's string whenever that
 * string is non-empty. Every call passes its arguments positionally through the Enterprise
 * Library, so their order must match the procedure's parameter order. Any exception is rethrown to
 * the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using DataAccessLayer;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Cryptographys;



    public class OTEventData
    {
        /// <summary>
        /// The field initialiser runs before the constructor body, so this configured database
        /// stays in use whenever the constructor gets an empty string.
        /// </summary>
        Database db_Con = DatabaseFactory.CreateDatabase("DBConnection");

        public OTEventData()
        {
            string ConStr = string.Empty;
            ConStr = Cryptography.GetDecryptedConnectionString();
            if (ConStr != string.Empty)
            {
                this.ResetDatabaseConnection(ConStr);
            }
        }
        /// <summary>
        /// Swaps db_Con for a SqlDatabase on the given string, and commands built after this call
        /// use the new database.
        /// </summary>
        public void ResetDatabaseConnection(string strDecryptedString)
        {
            DbProviderFactory DBFactory = this.db_Con.DbProviderFactory;
            db_Con = new SqlDatabase(strDecryptedString);
        }
        /// <summary>
        /// The Enterprise Library discovers the parameters of Proc_TA_EmployeeOTSanction and
        /// assigns these fourteen values by position. A timeout of 0 removes the time limit.
        /// </summary>
        public DataSet SelectOverTimeEmployee(int EmpAutID, string dtFromDate, string dtToDate, string empId, string empName, string levId, int employeeCategory, int employeeType, string userGroupName, string gradeLevel, string status,string strSwipeCard, int ParentId,string SanctionType)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_EmployeeOTSanction", EmpAutID, dtFromDate, dtToDate, empId, empName, levId, employeeCategory, employeeType, userGroupName, gradeLevel, status,strSwipeCard, ParentId,SanctionType);
                cmd.CommandTimeout = 0;
                ds = db_Con.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return ds;
        }

        public DataSet SelectCompOffAndOTEmployee(string dtFromDate, string dtToDate, string empId, string empName, string levId, int employeeCategory, int employeeType, string userGroupName, string gradeLevel, string status, string strSwipeCard, int ParentId,string EmployeeAutoId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_EmployeeCompOffOTSanction",  dtFromDate, dtToDate, empId, empName, levId, employeeCategory, employeeType, userGroupName, gradeLevel, status, strSwipeCard, ParentId, EmployeeAutoId);
                cmd.CommandTimeout = 0;
                ds = db_Con.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return ds;
        }

        /// <summary>
        /// This ExecuteDataSet overload builds the command internally, so the default command
        /// timeout applies here rather than 0. Only the first result table is returned, and
        /// Tables[0] throws if the procedure yields no result set.
        /// </summary>
        public DataTable SelectOverTimeLeaveApplication(string empId)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = this.db_Con.ExecuteDataSet("Proc_TA_EmployeeOTLeaveApplication", empId);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return ds.Tables[0];
        }
        public void UpdateEmployeeOTStatus(string EmployeeCode, string Status, string OTDate,string strWriteXML, int isRequest)
        {
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_EmployeeOTStatus", EmployeeCode, Status, OTDate,strWriteXML, isRequest);
                cmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public void UpdateEmployeeCompOffOTStatus(string strWriteXML)
        {
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_UpdateEmployeeCompOffOTStatus", strWriteXML);
                cmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        /// <summary>
        /// Passes the fourteen arguments in their listed order and returns every result set
        /// Proc_TA_insertCompOffOTStatus produces.
        /// </summary>
        public DataSet InsertCompoff(int Process_Rec_ID, int Employee_Id, string ApplicationDate, string Date, string HrsExtra, int ExtraMins, string Status, int TopLevelId, string DaysWorked, string InTime, string OutTime, string Reason, int ExtraTime_Id, string tag)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_insertCompOffOTStatus", Process_Rec_ID, Employee_Id, ApplicationDate, Date, HrsExtra, ExtraMins, Status, TopLevelId, DaysWorked, InTime, OutTime, Reason, ExtraTime_Id, tag);
                cmd.CommandTimeout = 0;
                ds = db_Con.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return ds;
        }

        /// <summary>
        /// Returns the first cell of the first table, for example 1 when that cell holds 1. When
        /// the procedure yields no table or no row, it returns 0.
        /// </summary>
        public int GetShiftSettingsByComIdForCompOff(int LevelId)
        {
            DataSet ds = new DataSet();
            int checkcomp = 0;
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_GetShiftSettingsByComIdForCompOff", LevelId);
                cmd.CommandTimeout = 0;
                ds = db_Con.ExecuteDataSet(cmd);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        checkcomp = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return checkcomp;
        }

        /// <summary>
        /// LoadDataSet fills the result into ds under the table name "Table", so callers find the
        /// rows there.
        /// </summary>
        public DataSet UpdateOvertimeHours_Import(string OvertimeData, long empid, string usergroup)
        {

            DataSet ds = new DataSet();
            try
            {

                DbCommand dbCmd = db_Con.GetStoredProcCommand("ImportOvertTimeData", OvertimeData, empid, usergroup);

                dbCmd.CommandTimeout = 0;
                this.db_Con.LoadDataSet(dbCmd, ds, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

    }
