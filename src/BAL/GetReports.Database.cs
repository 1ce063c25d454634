/*
 * Runs the monthly attendance stored procedure with a caller's filters and returns its rows as a
 * DataSet. Each instance picks its database once. It starts with the one configured under
 * "DBConnection" and replaces it with a database on the decrypted connection string when that
 * string is non-empty. A report call then builds a stored procedure command on that database,
 * binds every filter as a typed input parameter and loads the result set into a single table.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using Cryptographys;

namespace TimeCheckMobileWcfService.BAL
{
    public partial class GetReports
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the "DBConnection" lookup
        /// happens on every construction, even when the decrypted string then replaces its result.
        /// </summary>
        Database db_Con = DatabaseFactory.CreateDatabase("DBConnection");
        string FromDate;
        string ToDate;
        int AllSwipesReportType;

        public GetReports()
        {
            string ConStr = Cryptography.GetDecryptedConnectionString();
            // A non-empty decrypted connection string takes precedence over the configured one; an
            // empty one leaves the factory-built database in place.
            if (ConStr != string.Empty)
            {
                db_Con = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(ConStr);
            }
        }

        /// <summary>
        /// Marks the method as the class's default Select for data source controls that bind to it.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet SelectMonthlyAttendanceReport(string Emp_Id, string dtFromDate, string dtToDate, string empName, string levelId, string EmployeeId, int employeeCategory, int employeeType, string UserGroupName, string GradeLevel, string strSwipeCard, short ParentLevelId, int DesignationID, string Gender, int Shift, int Export, long EmpAutoID, int ReportType)
        {
            DataSet dsOut = new DataSet();
            try
            {
                DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptMonthlyAttendance");
                // A timeout of zero lifts the command time limit, so a long monthly report is
                // waited for rather than cut off.
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@Emp_Id", DbType.String, Emp_Id);
                // Parameter names such as @fromDat and @ToDat must match the stored procedure's
                // own names; the dates travel as strings in whatever format the caller gives.
                db_Con.AddInParameter(cmd, "@fromDat", DbType.String, dtFromDate);
                db_Con.AddInParameter(cmd, "@ToDat", DbType.String, dtToDate);
                db_Con.AddInParameter(cmd, "@EmployeeName", DbType.String, empName);
                db_Con.AddInParameter(cmd, "@LevelID", DbType.String, levelId);
                db_Con.AddInParameter(cmd, "@EmployeeId", DbType.String, EmployeeId);
                db_Con.AddInParameter(cmd, "@employeeCategory", DbType.Int32, employeeCategory);
                db_Con.AddInParameter(cmd, "@employeeType", DbType.Int32, employeeType);
                db_Con.AddInParameter(cmd, "@UserGroupName", DbType.String, UserGroupName);
                db_Con.AddInParameter(cmd, "@GradeLevel", DbType.String, GradeLevel);
                db_Con.AddInParameter(cmd, "@EmpSwipeCard", DbType.String, strSwipeCard);
                db_Con.AddInParameter(cmd, "@ParentID", DbType.Int16, ParentLevelId);
                db_Con.AddInParameter(cmd, "@DesignationID", DbType.Int32, DesignationID);
                db_Con.AddInParameter(cmd, "@Gender", DbType.String, Gender);
                db_Con.AddInParameter(cmd, "@Shift", DbType.Int32, Shift);
                db_Con.AddInParameter(cmd, "@Export", DbType.Int32, Export);
                db_Con.AddInParameter(cmd, "@EmpAutoId", DbType.Int64, EmpAutoID);
                db_Con.AddInParameter(cmd, "@ReportType", DbType.Int32, ReportType);
                // The rows land in a table named "Table" inside dsOut, which is where callers read
                // them.
                db_Con.LoadDataSet(cmd, dsOut, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOut;
        }
    }
}
