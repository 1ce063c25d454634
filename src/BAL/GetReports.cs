/*
 * Builds report data sets for the mobile service by running stored procedures through the db_Con
 * database object of this partial class. Each method creates a command for one procedure, removes
 * its time limit, and binds its arguments either as named typed parameters or as a positional
 * value array. It then fills a DataSet and returns it. Database failures reach the caller rather
 * than being handled here. The leave-analysis note methods write instead of read and return
 * nothing.
 */
using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.ComponentModel;


namespace TimeCheckMobileWcfService.BAL
{
    public partial class GetReports
    {
        /// <summary>
        /// Marks the method for data-binding tools as the default Select method of this component;
        /// the same attribute recurs on the other report queries below.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet SelectDailyDeviationReport(string dtFromDate, string dtToDate, string empName, string levelId, string EmployeeId, int employeeCategory, int employeeType,string UserGroupName, string GradeLevel, string strSwipeCard, long EmpAutoID, int ParentLevelId, int DesignationID, string Gender, short Export)
        {
            // LoadDataSet fills an existing DataSet rather than creating one, so the DataSet must
            // be allocated before the call.
            DataSet dsOut = new DataSet();
            try
            {
                // For eg: dtFromDate,dtToDate -- 27/Oct/2008 23:59:58  
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptDailyDeviation");
                // A CommandTimeout of 0 makes ADO.NET wait indefinitely, so long report runs are
                // not cut off.
                cmd.CommandTimeout = 0;
                // Dates arrive as strings but are bound as DbType.DateTime, so the text must be
                // convertible to a date when the command runs, or execution fails.
                db_Con.AddInParameter(cmd, "@fromDat", DbType.DateTime, dtFromDate);
                db_Con.AddInParameter(cmd, "@ToDat", DbType.DateTime, dtToDate);
                db_Con.AddInParameter(cmd, "@EmployeeName", DbType.String, empName);
                db_Con.AddInParameter(cmd, "@LevelID", DbType.String, levelId);
                db_Con.AddInParameter(cmd, "@EmployeeId", DbType.String, EmployeeId);
                db_Con.AddInParameter(cmd, "@employeeCategory", DbType.Int32, employeeCategory);
                db_Con.AddInParameter(cmd, "@employeeType", DbType.Int32, employeeType);
                db_Con.AddInParameter(cmd, "@UserGroupName", DbType.String, UserGroupName);
                db_Con.AddInParameter(cmd, "@GradeLevel", DbType.String, GradeLevel);
                db_Con.AddInParameter(cmd, "@EmpSwipeCard", DbType.String, strSwipeCard);
                db_Con.AddInParameter(cmd, "@EmpAutoId", DbType.Int64, EmpAutoID);
                db_Con.AddInParameter(cmd, "@ParentID", DbType.Int64, ParentLevelId);
                db_Con.AddInParameter(cmd, "@DesignationID", DbType.Int16, DesignationID);
                db_Con.AddInParameter(cmd, "@Gender", DbType.String, Gender);
                db_Con.AddInParameter(cmd, "@Export", DbType.Int16, Export);
                // Rows are loaded into dsOut under the table name "Table".
                db_Con.LoadDataSet(cmd, dsOut, "Table");
            }
            catch (Exception ex)
            {
                // Any database or parameter error goes to the caller, so a partly filled DataSet
                // is never returned.
                throw ex;
            }
            return dsOut;
        }

        /// <summary>
        /// Monthly variant of the deviation report; unlike the daily one, it binds both dates as
        /// plain strings, so their format is read by the procedure rather than converted by
        /// ADO.NET.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet SelectMonthlyDeviationHrs(string strEmpId, string strLevelID, string strFromDate, string strToDate, string strEmpName, int iEmpCategory, int iEmpType, string strUserGroupName,string strGradeLevel,string strSwipeCard, int iEmpAutoID,int iDeviation,int ParentId)
        {
            DataSet dsOut = new DataSet();
            try
            {
                // A null name is swapped for an empty string so the procedure gets an actual value
                // for @EmployeeName.
                if (strEmpName == null)
                    strEmpName = "";
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptMonthlyDeviationHrs");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@FromDate", DbType.String, strFromDate);
                db_Con.AddInParameter(cmd, "@ToDate", DbType.String, strToDate);
                db_Con.AddInParameter(cmd, "@EmployeeName", DbType.String, strEmpName);
                db_Con.AddInParameter(cmd, "@LevelID", DbType.String, strLevelID);
                db_Con.AddInParameter(cmd, "@EmployeeID", DbType.String, strEmpId);
                db_Con.AddInParameter(cmd, "@EmployeeCategory", DbType.Int32, iEmpCategory);
                db_Con.AddInParameter(cmd, "@EmployeeType", DbType.Int32, iEmpType);
                db_Con.AddInParameter(cmd, "@UserGroupName", DbType.String, strUserGroupName);
                db_Con.AddInParameter(cmd, "@GradeLevel", DbType.String, strGradeLevel);
                db_Con.AddInParameter(cmd, "@EmpSwipeCard", DbType.String, strSwipeCard);
                db_Con.AddInParameter(cmd, "@EmpAutoId", DbType.Int64, iEmpAutoID);
                // The int flag becomes a bool: 0 gives false, and any other value, for example 1
                // or -3, gives true.
                db_Con.AddInParameter(cmd, "@Deviation", DbType.Boolean, Convert.ToBoolean(iDeviation));
                db_Con.AddInParameter(cmd, "@ParentId", DbType.Int16, ParentId);
                db_Con.LoadDataSet(cmd, dsOut, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOut;
        }
        #region "Leave Analysis"

        /// <summary>
        /// Parameters here are discovered from the procedure and filled by position from the array,
        /// so the array order must match the procedure's parameter order exactly.
        /// </summary>
        public DataSet SelectLeaveAnalysis(string dtFromDate, string dtToDate, string empId, string empName, string levId, string UserGroupName, string GradeLevel, string strLeavePlanned, string strLeaveWI, string strLeaveWOI, long EmpAutoID)
        {
            DataSet dsOut = new DataSet();
            try
            {
                // For eg: dtFromDate -- 01/10/2008 00:00:01  
                // For eg: dtToDate -- 10/10/2008 23:59:59  
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptLeaveAnalysis", 
                    new object[]  {dtFromDate, dtToDate, empId, empName, levId,UserGroupName,GradeLevel,strLeavePlanned,strLeaveWI,strLeaveWOI, EmpAutoID});
                cmd.CommandTimeout = 0;
                // ExecuteDataSet creates a new DataSet, replacing the empty one made above; its
                // first table gets the default name "Table".
                dsOut = db_Con.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOut;
        }
        /// <summary>
        /// Stores a note through a positional array in the order note text, entry date, employee
        /// id.
        /// </summary>
        public void InsertLeaveAnalysisNotes(string Notes, string strEntryDate, string iEmpID)
        {
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_InsertLeaveAnalysisNotes",
                    new object[] { Notes, strEntryDate, iEmpID });
                // Runs as a non-query, and the affected-row count it returns is not used.
                db_Con.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The array order strOpr, Id, Notes, iEmpID must match the procedure's parameter order;
        /// strOpr is passed through as given.
        /// </summary>
        public void UpdateLeaveAnalysisNotes(string strOpr, int Id, string Notes, string iEmpID, string DateIns)
        {
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_UpdateLeaveAnalysisNotes",
                    new object[] { strOpr, Id, Notes, iEmpID });
                db_Con.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //Get Leave Analysis Notes
        public DataSet SelectLeaveAnalysisNotes(string strDate)
        {
            DataSet dsOut = new DataSet();
            // With no try/catch here, database exceptions reach the caller directly, which has the
            // same effect as the rethrowing methods.
            DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_SelectLeaveAnalysisNotes");
            cmd.CommandTimeout = 0;
            // The single date is bound as DateTime, so strDate must be text the provider can turn
            // into a date.
            db_Con.AddInParameter(cmd, "@fromDate", DbType.DateTime, strDate);
            db_Con.LoadDataSet(cmd, dsOut, "Table");
            
            return dsOut;
        }
        #endregion
        #region Leaves and Permission



        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet SelectLeavePermissionDailyReport_Leaves(string dtFromDate, string levelId, string IntimationType, long EmpAutoID, long ReportingTo, long SanctioningAuthority,int ParentId,string strUserGroupName)
        {
            DataSet dsOut = new DataSet();
            try
            {
                // For eg: dtFromDate,dtToDate -- 27/Oct/2008 23:59:58  
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptDailyLeaves");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@fromDat", DbType.DateTime, dtFromDate);
                db_Con.AddInParameter(cmd, "@LevelID", DbType.String, levelId);
                db_Con.AddInParameter(cmd, "@IntimationType", DbType.String, IntimationType);
                db_Con.AddInParameter(cmd, "@EmpAutoId", DbType.Int64, EmpAutoID);                
                db_Con.AddInParameter(cmd, "@ReportingTo", DbType.Int64, ReportingTo);
                db_Con.AddInParameter(cmd, "@SanctioningAuthority", DbType.Int64, SanctioningAuthority);
                db_Con.AddInParameter(cmd, "@ParentId", DbType.Int16, ParentId);
                db_Con.AddInParameter(cmd, "@UserGroupName", DbType.String, strUserGroupName);
                db_Con.LoadDataSet(cmd, dsOut, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOut;
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet SelectLeavePermissionDailyReport_Permission(string dtFromDate, string levelId, string strType, long EmpAutoID, long ReportingTo, long SanctioningAuthority, int ParentId,string strUserGroupName)
        {
            DataSet dsOut = new DataSet();
            try
            {
                // For eg: dtFromDate,dtToDate -- 27/Oct/2008 23:59:58  
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptDailyPermission");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@fromDat", DbType.DateTime, dtFromDate);
                db_Con.AddInParameter(cmd, "@LevelID", DbType.String, levelId);
                db_Con.AddInParameter(cmd, "@Type", DbType.String, strType);
                db_Con.AddInParameter(cmd, "@EmpAutoId", DbType.Int64, EmpAutoID);
                db_Con.AddInParameter(cmd, "@ReportingTo", DbType.String, ReportingTo);
                db_Con.AddInParameter(cmd, "@SanctioningAuthority", DbType.String, SanctioningAuthority);
                db_Con.AddInParameter(cmd, "@ParentId", DbType.Int16, ParentId);
                db_Con.AddInParameter(cmd, "@UserGroupName", DbType.String, strUserGroupName);
                db_Con.LoadDataSet(cmd, dsOut, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOut;
        }

        #endregion

        /// <summary>
        /// Passes only the employee code; the SelectedMonth method below calls the same procedure
        /// and also supplies a date range.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet GetTotalPresentAndLeaveDays_CurrentMonth(string EmpCodeID)
        {
            DataSet dsOut = new DataSet();
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_Ta_GetTotalPresentAndLeaveDays");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@EmployeeCodeID", DbType.String, EmpCodeID);                
                // The result table is named "PresentDays" rather than "Table", unlike the report
                // methods above.
                db_Con.LoadDataSet(cmd, dsOut, "PresentDays");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOut;
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet GetTotalPresentAndLeaveDays_SelectedMonth(string EmpCodeID,string selectedDate, string  selectedtodate)
        {
            DataSet dsOut = new DataSet();
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_Ta_GetTotalPresentAndLeaveDays");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@EmployeeCodeID", DbType.String, EmpCodeID);
                // Both range bounds are bound as strings, so the procedure decides how to read
                // their format.
                db_Con.AddInParameter(cmd, "@selectedDate", DbType.String, selectedDate);
                db_Con.AddInParameter(cmd, "@selectedtodate", DbType.String, selectedtodate);
                db_Con.LoadDataSet(cmd, dsOut, "PresentDays");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOut;
        }
    }
}
