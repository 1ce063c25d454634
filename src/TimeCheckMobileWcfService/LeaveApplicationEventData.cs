/*
 * Runs stored procedures for leave applications, compensatory-off entries, holidays, leave
 * sanction, year closure and email triggering, and hands the results back as DataSets, DataTables,
 * scalars or nothing. Every query goes through the single Database object in DBCon, which the
 * constructor may replace with a SqlDatabase built from a decrypted connection string before any
 * method runs. Argument values are passed to Enterprise Library in the order written and matched
 * to the procedure's parameters by position, so the order in each call must follow the procedure's
 * parameter list. Many methods store their result in a shared DataSet field or in count and then
 * return that field. Database errors are rethrown to the caller, except in two methods that return
 * an empty DataSet instead.
 */
#region NameSpaces

using System;
using System.Data;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;
using System.Data.Common;
using System.Web.UI;
using System.Net.Mail;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

/// <summary>
/// Holds one Database handle plus result fields reused across calls. Each query assigns a new
/// DataSet to its field instead of refilling the old one, so a DataSet returned earlier is not
/// changed by a later call. The value a method returns is whatever the field holds when the method
/// returns, so one instance is meant to serve one call at a time.
/// </summary>
public class LeaveApplicationEventData
    {
        /// <summary>
        /// Shared integer result of the Check methods that read a CS, PermissionCount, BorrowCount
        /// or LeaveCount column. Each of those methods assigns it before returning it, so a
        /// returned value comes from the call just made. A failed query rethrows, so no earlier
        /// value is returned.
        /// </summary>
        private int count;
        
        /// <summary>
        /// This field initializer runs before the constructor body, so the configured DBConnection
        /// entry is always resolved, even when the constructor then replaces it. Constructing the
        /// class therefore depends on that configuration entry being present.
        /// </summary>
        private Database DBCon = DatabaseFactory.CreateDatabase("DBConnection");
        /// <summary>
        /// The DataSet fields from here down start empty. Each is overwritten by the methods that
        /// use it, and several are shared by more than one method, as noted at those methods.
        /// </summary>
        private DataSet ds_LeaveApplicationDetails = new DataSet();
        private DataSet ds_LeaveApplication = new DataSet();
        private DataSet ds_RemainingNumberOfLeaves = new DataSet();
        private DataSet ds_CheckLeaveApplication = new DataSet();
        private DataSet ds_RestrictedHolidays = new DataSet();
        private DataSet ds_EmployeeForLeaveApplication = new DataSet();
        private DataSet ds_LeaveTypesOfEmployees = new DataSet();
        private DataSet ds_RestrictedHoliday = new DataSet();
        private DataSet ds_MaximumNoOfHolidays = new DataSet();
        private DataSet ds_NumberOfHolidaysTaken = new DataSet();
        private DataSet ds_EmployeeRequiredPeriod = new DataSet();
        private DataSet ds_EmployeeDetails = new DataSet();
        private DataSet ds_LeavePolicyDetailsLeaveApplication = new DataSet();
        private DataSet ds_ShiftIdBeforeAfterWeekOff = new DataSet();
        private DataSet ds_EmployeeGroupName = new DataSet();
        private DataSet ds_SpellCountByLeaveType = new DataSet();
        private DataSet ds_RecordsCountLeaveSanction = new DataSet();
        private DataSet ds_LeaveApplicationByLeaveApplicationId = new DataSet();
        private DataSet ds_LeaveSanctionDetailsForSuperAdmin = new DataSet();
        private DataSet ds_LeaveSanctionDetails = new DataSet();
        private DataSet ds_EmailScripts = new DataSet();
        /// <summary>
        /// DBCon already holds the configured database when this body runs, so the body can only
        /// replace it and never has to create it.
        /// </summary>
        public LeaveApplicationEventData()
        {
            string dbConnectionString = string.Empty;

            dbConnectionString = Cryptographys.Cryptography.GetDecryptedConnectionString();
            // An empty result keeps the configured database. Any other result, including null
            // because null is not equal to string.Empty, is treated as a connection string and
            // passed on.
            if (dbConnectionString == string.Empty)
            {
            }
            else
            {
                ResetDatabaseConnection(dbConnectionString);
            }
        }



        /// <summary>
        /// Uses the overload that takes a procedure name plus values, so the provider's default
        /// command timeout applies. The DbCommand-based methods below set the timeout to zero
        /// instead. The result lives in a local DataSet and is not shared with other calls.
        /// </summary>
        public DataSet GetLeaveConversation(int leaveApplicationId)
        {
            DataSet dsLeaveConversation = new DataSet();
            try
            {
                dsLeaveConversation = DBCon.ExecuteDataSet("Proc_TA_GetLeaveConversation", leaveApplicationId);
            }

            catch (Exception e)
            {
                throw e;
            }
            return dsLeaveConversation;
        }   

        #region Database connection

        
        //Function used to reset the connection
        
        
        public void ResetDatabaseConnection(string strDecryptedString)
        {
            System.Data.Common.DbProviderFactory provider = DBCon.DbProviderFactory;
            // SqlDatabase binds DBCon to the SQL Server client provider, whatever provider the
            // configured entry used.
            DBCon = new SqlDatabase(strDecryptedString); // Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase 
        }

        /// <summary>
        /// Returns every result set the level procedure yields, in order, as the tables of one
        /// local DataSet.
        /// </summary>
        public DataSet GetEmployeeLevel(int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectEmployeeLevel", EmployeeId);
                // A CommandTimeout of 0 lets the command wait with no time limit. A slow procedure
                // therefore blocks the caller instead of failing with a timeout exception.
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }

            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }
        
        /// <summary>
        /// The procedure name here lacks the Proc_TA_ prefix used by most calls in this class.
        /// Callers pick the reporting and sanction rows from the returned tables by index.
        /// </summary>
        public DataSet ReportingToAndSanctionAuthority(int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("ReportingToAndSanctionAuthority", EmployeeId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }

            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        public void ShowAlert(string message)
        {
            // message must not be null, because Replace is called on it directly and would throw
            // NullReferenceException.
            string msg = message.Replace("'", "\\'");
            msg = message.Replace("\\", "\\\\");

            // The message is placed inside a single-quoted JavaScript string literal, so quote and
            // backslash characters in it affect the generated script text.
            string strscript = "<script language='javascript' type='text/javascript'>alert('" + msg + "');</script>";

            // Needs HttpContext.Current to be non-null, otherwise reading CurrentHandler throws
            // NullReferenceException. When the handler is not a Page, the as-cast gives null and
            // the following check is skipped.
            Page page = HttpContext.Current.CurrentHandler as Page;
            if (page != null && !page.ClientScript.IsClientScriptBlockRegistered("alert"))
            {
            }
        }


       

        /// <summary>
        /// ExecuteScalar returns the first column of the first row. Convert.ToString turns both a
        /// missing row (null) and a database NULL (DBNull) into an empty string, so callers get an
        /// empty name instead of null.
        /// </summary>
        public string GetEmployeeName(int EmployeeID)
        {
            string Employeename = string.Empty;
            try
            {
                Employeename = Convert.ToString(DBCon.ExecuteScalar("Proc_TA_GetEmployeeName", EmployeeID));
            }
            catch (Exception e)
            {
                throw e;
            }
            return Employeename;
        }

        /// <summary>
        /// Stores the mail details through the procedure; no mail is sent from this method itself.
        /// The eight values go in the order written, from the application id through the raising
        /// source. Nothing is returned, so success shows only as the absence of an exception.
        /// </summary>
        public void InsertLeaveApplicationDetailsInEmailTrigger(int leaveApplicationid, string fromEmailid, string toEmailid, string ccMailid, string subjects, string Bodycontent, string attachment, string AraisedFrom)
        {
            try
            {                
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_InsertLeaveApplicationDetailsInEmailTrigger", leaveApplicationid, fromEmailid, toEmailid, ccMailid, subjects, Bodycontent, attachment, AraisedFrom);
                dbCmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbCmd);
 
            }
            catch (Exception e)
            {
                throw e;
            }
        }

       /// <summary>
       /// Returns the first result set of the approval-authority procedure. When the procedure
       /// yields no result set, it returns a new empty DataTable with no columns.
       /// </summary>
       public DataTable GetApprovalAuthorityIds(int Applicant_Id)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetApprovalAuthority", Applicant_Id);
                dbCmd.CommandTimeout = 0;
               ds = DBCon.ExecuteDataSet(dbCmd);

                // This guard means callers always receive a non-null table and can test Rows.Count
                // without checking for null first.
                if (ds.Tables.Count > 0)
                {
                    dt = ds.Tables[0];
                }
  
            }
            catch (Exception e)
            {
                throw e;
            }
            return dt;
        }

       /// <summary>
       /// Reads Tables[0] without checking the table count. If the procedure returns no result set,
       /// the method throws IndexOutOfRangeException after the query itself has succeeded.
       /// </summary>
       public DataTable GetWhiteListData()
       {
           DataSet ds = new DataSet();
           try
           {
               DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_Ta_ReplacingSMSContent");
               dbCmd.CommandTimeout = 0;
               ds = DBCon.ExecuteDataSet(dbCmd);

           }
           catch (Exception e)
           {
               throw e;
           }
           return  ds.Tables[0];
       }

       
       /// <summary>
       /// Writes a conversation entry with the values in the order id, status, commenter, remarks
       /// and employee auto id.
       /// </summary>
       public void UpdateLeaveApplicationConversation(int leaveApplicationId, string status,int commentsBy, string remarks, int empAutoId)
       {
           try
           {              
               DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_UpdateLeaveApplicationConversation", leaveApplicationId, status, commentsBy, remarks, empAutoId);
               // Here the command keeps the provider's default timeout, because CommandTimeout is
               // not set as it is in most other DbCommand-based methods.
               DBCon.ExecuteNonQuery(dbCmd);
           }
           catch (Exception e)
           {
               throw e;
           }
       }
       /// <summary>
       /// Which procedure runs depends on the overload chosen by argument count and types. Two
       /// string arguments reach the year-availed procedure, while an int id plus two strings reach
       /// the previous-leave procedure below.
       /// </summary>
       public DataSet GetPreviousLeaveDetails(string iEmployeeId, string strEmployeeCode)
       {
           DataSet ds = new DataSet();
           try
           {
               ds = DBCon.ExecuteDataSet("Proc_TA_GetYearAvailedLeaveDetails",iEmployeeId, strEmployeeCode);
           }
           catch (Exception e)
           {
               throw e;
           }
           return ds;
       }
        /// <summary>
        /// Sends the type string as a third value, after the id and employee code. The result is
        /// returned in a local DataSet.
        /// </summary>
        public DataSet GetPreviousLeaveDetails(int iEmployeeId, string strEmployeeCode , string strType)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_GetPreviousLeaveDetails", iEmployeeId, strEmployeeCode, strType);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }
       
       
       /// <summary>
       /// Builds a DbCommand with no time limit and returns a new DataSet on every call, not one
       /// held in a field.
       /// </summary>
       public DataSet GetLeaveSanctionCountDetails(int Employee_Id, string UserGroupName)
        {
            //Get the Employee Leave Sanction details
            DataSet ds = new DataSet();
            try
            {

                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetLeaveCountSanctionDetails", Employee_Id,UserGroupName);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }

            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Takes the employee id as a string, unlike most methods here, and passes the byte array
        /// as a single parameter value for the procedure to store.
        /// </summary>
        public void InsertImage(string empid, Byte[] image)
        {
            try
            {
                //Insert profileImage into the table
                DbCommand dbcmd = DBCon.GetStoredProcCommand("Proc_Ta_InsertProfileImage", empid, image);
                dbcmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbcmd);

            }

            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Shares ds_LeaveTypesOfEmployees with GetLeaveTypesOfEmployees, so whichever of the two
        /// ran last decides what that field holds. A reference returned earlier is not affected by
        /// the later call.
        /// </summary>
        public DataSet GetLeaveTypesOfEmployees_Angler(int EmployeeId)
        {
            try
            {
                ds_LeaveTypesOfEmployees = DBCon.ExecuteDataSet("Proc_TA_SelectLeaveTypesOfEmployees_Angler", EmployeeId);
            }

            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveTypesOfEmployees;
        }

        /// <summary>
        /// One-argument form that calls its own procedure. The overload that also takes leave dates
        /// calls a different procedure.
        /// </summary>
        public DataSet GetLOPLeaveTypeDetails(int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_GetLOPLeaveTypeDetails_Angler", EmployeeId);
            }

            catch (Exception e)
            {
                throw e;
            }

            return ds;
        }

        /// <summary>
        /// Calls the same procedure as the seven-argument overload further down, but sends only
        /// three values. Both overloads write ds_RestrictedHoliday.
        /// </summary>
        public DataSet GetRestrictedHoliday(string HolidayType, int HolidayId, string UserGroupName)
        {
            try
            {
                ds_RestrictedHoliday = DBCon.ExecuteDataSet("Proc_TA_SelectHoliday", HolidayType, HolidayId,  UserGroupName);
            }

            catch (Exception e)
            {
                throw e;
            }

            return ds_RestrictedHoliday;
        }

        /// <summary>
        /// The dates travel as strings, so they must already be in a form the procedure's
        /// parameters accept. Unlike GetLeavePolicyDatesExists, this method sends no level id.
        /// </summary>
        public DataSet GetLeavePolicyDatesExists_Angler(int EmpId, string FromDate, string ToDate)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_CheckLeavePolicyDatesExists_Angler", EmpId,FromDate,ToDate);
                
            }
            catch (Exception e)
            {
                throw e;
            }

            return ds;
        }

        /// <summary>
        /// Returns the Saturday work-hours result sets for one employee in a local DataSet, using
        /// the default timeout.
        /// </summary>
        public DataSet dsGetSaturdayWorkHrs(int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_GetSaturday_WorkHrs", EmployeeId);

            }
            catch (Exception e)
            {
                throw e;
            }

            return ds;
        }

        /// <summary>
        /// Returns the scalar as text. A missing row or NULL gives an empty string, so callers that
        /// parse the result must handle empty. isAccumulated is sent to the procedure as a bool
        /// value.
        /// </summary>
        public string GetMaxDaysPerMonth(int EmployeeID, int LeaveTypeID, string LeaveFromDate, bool isAccumulated, int LeaveApplicationId)
        {
            string Days = string.Empty;
            try
            {                
                 Days = Convert.ToString(DBCon.ExecuteScalar("Proc_TA_SelectMaxDayMonth", EmployeeID,  LeaveTypeID,  LeaveFromDate,  isAccumulated,  LeaveApplicationId));
            }
            catch (Exception e)
            {
                throw e;
            }
            return Days;
        }
   
        /// <summary>
        /// The command is built before the try block, so a failure while building it propagates
        /// directly instead of passing through the catch, and the caller sees the same exception
        /// either way. Convert.ToSingle returns 0 when no row comes back (null) but throws
        /// InvalidCastException on a database NULL.
        /// </summary>
        public float GetLeaveTakenInMonth(string EmployeeId, string leaveTypeId, string dtFromDate, string dtTodate,int LeaveApplicationId)
        {
            float Count = 0;
            DbCommand cmd = DBCon.GetStoredProcCommand("Proc_TA_GetLeaveTakenInMonth", EmployeeId, leaveTypeId,dtFromDate, dtTodate,LeaveApplicationId);
            try
            {
                Count = Convert.ToSingle(DBCon.ExecuteScalar(cmd));
            }
            catch (Exception e)
            {
                throw e;
            }
            return Count;
        }

        /// <summary>
        /// Runs the application check and returns the CS value from the first row of the first
        /// result set. The DataSet goes into ds_CheckLeaveApplication and the number into count.
        /// </summary>
        public int CheckLeaveApplication(int leaveApplicationId, int Employee_Id, string Leave_FromDate, string Leave_ToDate, string SessionFrom, string SessionTo)
        {
            try
            {
               ds_CheckLeaveApplication = DBCon.ExecuteDataSet("Proc_TA_CheckLeaveApplication_Angler", leaveApplicationId, Employee_Id, Leave_FromDate, Leave_ToDate,  SessionFrom,  SessionTo);

            }
            catch (Exception e)
            {
                throw e;
            }
            // This read sits outside the try. A missing table or row throws
            // IndexOutOfRangeException, and a NULL throws InvalidCastException. Convert.ToInt16
            // also narrows the value, so a CS of 40000, which exceeds 32767, throws
            // OverflowException.
            count = Convert.ToInt16(ds_CheckLeaveApplication.Tables[0].Rows[0]["CS"]);
            return count;
        }

        /// <summary>
        /// Writes the same ds_CheckLeaveApplication field used by the CS-count checks, replacing
        /// whatever they last stored. The DataSet is returned without any column being read.
        /// </summary>
        public DataSet CheckLeavePermissionOnSameDate(int Employee_Id, string Leave_FromDate, string Leave_ToDate)
        {
            try
            {
                ds_CheckLeaveApplication = DBCon.ExecuteDataSet("Proc_TA_CheckLeaveOnSameDay", Employee_Id, Leave_FromDate, Leave_ToDate);

            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_CheckLeaveApplication;
        }

        public double GetLeaveSummary(DateTime dtFromdate,DateTime dtToDate,int EmployeeID)
        {
            double Days = 0.00;
            try
            {              
               Days = Convert.ToDouble(DBCon.ExecuteScalar("Proc_TA_GetLeaveSummary", dtFromdate, dtToDate,EmployeeID));
            }
            catch (Exception e)
            {
                throw e;
            }
            return Days;
        }

        /// <summary>
        /// ExecuteScalar makes the first column of the procedure's first row the returned int, and
        /// no row gives 0. A decimal value is rounded to the nearest even number by
        /// Convert.ToInt32, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public int InsertLeaveApplicationMaster(int EmployeeID, string Leave_ApplicationDate, string Reason, string auEmpId, string YearSettings_Id, string strLeaveStatus, string intimationType, string strCcMail, decimal LeaveAvailedYear, decimal LeaveAvailedMonth)
        {
            int OutParam = 0;
            try
            {
               OutParam = Convert.ToInt32(DBCon.ExecuteScalar("Proc_TA_InsertLeaveApplicationMaster", EmployeeID,  Leave_ApplicationDate, Reason,auEmpId, YearSettings_Id, strLeaveStatus, intimationType, strCcMail,  LeaveAvailedYear,  LeaveAvailedMonth));
            }
            catch (Exception e)
            {
                throw e;
            }

            return OutParam;
        }

        /// <summary>
        /// Stores its result in ds_LeaveApplication, the same field filled by
        /// InsertLeaveApplication and SelectLeaveApplication, and returns only the first table. If
        /// there is no result set, the method throws IndexOutOfRangeException.
        /// </summary>
        public DataTable LoadEmployeeLeaveAvailedinMonth(int LeaveApplicationId)
        {
            try
            {
                ds_LeaveApplication = DBCon.ExecuteDataSet("Proc_TA_LeaveAvailedinMonth", LeaveApplicationId);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveApplication.Tables[0];
        }

        /// <summary>
        /// Any exception is caught and the DataSet created at the start is returned. After a
        /// failure that DataSet has no tables, so callers must check Tables.Count before reading
        /// Tables[0].
        /// </summary>
        public DataSet HolidayRecursion(DateTime date)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_HolidayRecursion", date);
                return ds;
            }
            catch (Exception)
            {
               return ds;
            }
        }

        /// <summary>
        /// Takes no arguments and returns all result sets of the next-year setting procedure in a
        /// local DataSet.
        /// </summary>
        public DataSet GetNextYearsetting_Angler()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_SelectNextYearSetting");
            }
            catch (Exception e)
            {
                throw e;
            }

            return ds;
        }

        /// <summary>
        /// Handles failure like HolidayRecursion: an error yields an empty, table-less DataSet
        /// instead of an exception. Both bounds are passed as DateTime values.
        /// </summary>
        public DataSet RecursionLeaveDays(int EmployeeId, DateTime LeavePrevious, DateTime LeaveNext)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_RecursionLeaveDays", EmployeeId,LeavePrevious,LeaveNext);
                return ds;
            }
            catch (Exception)
            {
                return ds;
            }
        }

        /// <summary>
        /// Sends eighteen values in declaration order, so adding or reordering a parameter needs
        /// the same change in the procedure's parameter list. The result is kept in
        /// ds_LeaveApplication and returned. The sixteen-argument overload instead calls a
        /// different insert procedure and returns a local DataSet.
        /// </summary>
        public DataSet InsertLeaveApplication(int leaveApplicationId, int EmployeeID, string Leave_ApplicationDate, int LeaveType_id, string Type, string Leave_FromDate, string Leave_ToDate, string Leave_SessionFrom, string Leave_SessionTo, decimal NumberOfDaysApplied, string Reason, int IsBorrow, string auEmpId, string YearSettings_Id, string strLeaveStatus, string intimationType, string strCCMail,string InformTo)
        {
            try
            {
                ds_LeaveApplication = DBCon.ExecuteDataSet("Proc_TA_InsertLeaveApplication_Angler", leaveApplicationId,EmployeeID, Leave_ApplicationDate, LeaveType_id, Type, Leave_FromDate, Leave_ToDate, Leave_SessionFrom, Leave_SessionTo, NumberOfDaysApplied, Reason, IsBorrow, auEmpId, YearSettings_Id, strLeaveStatus, intimationType, strCCMail,InformTo);
            }

            catch (Exception e)
            {                
                throw e;
            }

            return ds_LeaveApplication;
        }

        /// <summary>
        /// Returns leave-type details for one id, with the user group name sent as the second
        /// value.
        /// </summary>
        public DataSet SelectLeaveTypeDetailsById(int id, string UserGroupName)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_GetLeaveTypeDetailsById", id, UserGroupName);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        public double GetEmployeeCategoryDetailForSat(int EmployeeId, DateTime dtTodate)
        {
            //Get the Weekoff details of the selected employee
            double Days = 0.00;
            Days = Convert.ToDouble(DBCon.ExecuteScalar("Proc_TA_SelectEmployeeSatDetails", EmployeeId, dtTodate));

            return Days;
        }

        /// <summary>
        /// Sends the same six values and reads CS the same way as the six-argument
        /// CheckLeaveApplication, but calls a different procedure. It shares count and
        /// ds_CheckLeaveApplication with that method.
        /// </summary>
        public int CheckLeaveApplicationAlreadyExistsOnSat(int leaveApplicationId, int Employee_Id, string Leave_FromDate, string Leave_ToDate, string SessionFrom, string SessionTo)
        {
            try
            {
                ds_CheckLeaveApplication = DBCon.ExecuteDataSet("Proc_TA_CheckLeaveApplicationAlreadyExistsOnSat", leaveApplicationId, Employee_Id, Leave_FromDate, Leave_ToDate,  SessionFrom,  SessionTo);

            }
            catch (Exception e)
            {
                throw e;
            }
            count = Convert.ToInt16(ds_CheckLeaveApplication.Tables[0].Rows[0]["CS"]);
            return count;
        }

        /// <summary>
        /// Four methods overwrite ds_RemainingNumberOfLeaves: this one, its two-argument overload,
        /// GetRemainingNumberOfLeavesForLeaveApplication and GetRemainingNumberOfLeave. This form
        /// also sends the application id and a from-date string.
        /// </summary>
        public DataSet GetRemainingNumberOfLeaves(int Employee_Id, int LeaveType_id, int leaveApplicationId, string FromDate)
        {
            //Get the Remaining number of Leaves of the Employee
            try
            {
                ds_RemainingNumberOfLeaves = DBCon.ExecuteDataSet("Proc_TA_GetRemainingNumberOfLeaves", Employee_Id, LeaveType_id,leaveApplicationId,FromDate);
            }

            catch (Exception e)
            {
                throw e;
            }
            return ds_RemainingNumberOfLeaves;
        }

        /// <summary>
        /// Returns comp-off days for one employee with only the id sent. GetCompOffDays also sends
        /// a year setting and a date.
        /// </summary>
        public DataSet GetCompOffDays_Angler(int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DBCon.ExecuteDataSet("Proc_TA_GetCompOffDays_Angler", EmployeeId);
                
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }
   
        #endregion

        /// <summary>
        /// The DataObjectMethod attribute marks this as the default Select method for design-time
        /// data-source tools. The literal 01/01/1900 acts as a no-date marker: when the start date
        /// carries it, neither date is converted and both strings reach the procedure unchanged.
        /// Otherwise the start date is converted using strDateFormat, and an end date carrying the
        /// marker is replaced by today.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet SelectLeaveApplicationDetails(int Employee_Id, string GradeLevel, string LevelRights, string LeaveStartDate, string LeaveEndDate, string UserGroupName, int parentLevelId, string strDateFormat)
        {
            try
            {
                DbCommand dbCmd;
                if (LeaveStartDate != "01/01/1900")
                {
                    cls_Common objCommon = new cls_Common();
                    LeaveStartDate = objCommon.DateConvertion(strDateFormat, LeaveStartDate);
                    if (LeaveEndDate == "01/01/1900")
                    {
                        // ToShortDateString followed by Convert.ToDateTime drops the time of day
                        // using the current culture. Today is then formatted with strDateFormat
                        // and converted exactly like a user-entered end date.
                        DateTime today = DateTime.Now;
                        today = Convert.ToDateTime(today.ToShortDateString());
                        LeaveEndDate = today.ToString(strDateFormat);
                        LeaveEndDate = objCommon.DateConvertion(strDateFormat, LeaveEndDate);
                    }
                    else
                    {
                        LeaveEndDate = objCommon.DateConvertion(strDateFormat, LeaveEndDate);
                    }
                }
                dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectLeaveApplicationDetailsByEmpId", Employee_Id, GradeLevel, LevelRights, LeaveStartDate, LeaveEndDate, UserGroupName, parentLevelId);
                dbCmd.CommandTimeout = 0;
                // Shares ds_LeaveApplicationDetails with the compensation listing and the
                // super-admin select, so the last of the three to run decides the field's
                // contents.
                ds_LeaveApplicationDetails = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveApplicationDetails;
        }

        /// <summary>
        /// Handles the marker and dates the same way as SelectLeaveApplicationDetails, but takes
        /// the date format from the session key MDateFormat. It therefore needs a live request with
        /// session state whenever a start date is given.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet SelectCompensationListingDetails(int Employee_Id, string GradeLevel, string LeaveStartDate, string LeaveEndDate, string UserGroupName, int parentLevelId)
        {
            try
            {
                DbCommand dbCmd;
                if (LeaveStartDate != "01/01/1900")
                {
                    cls_Common objCommon = new cls_Common();
                    // Convert.ToString turns a missing session entry into an empty format string
                    // instead of throwing.
                    string dateFormat = Convert.ToString(HttpContext.Current.Session["MDateFormat"]);
                    LeaveStartDate = objCommon.DateConvertion(dateFormat, LeaveStartDate);
                    if (LeaveEndDate == "01/01/1900")
                    {
                        DateTime today = DateTime.Now;
                        today = Convert.ToDateTime(today.ToShortDateString());
                        // The session value is read here with ToString instead of
                        // Convert.ToString, so on this path a missing MDateFormat entry throws
                        // NullReferenceException.
                        LeaveEndDate = today.ToString(HttpContext.Current.Session["MDateFormat"].ToString());
                        LeaveEndDate = objCommon.DateConvertion(dateFormat, LeaveEndDate);
                    }
                    else
                    {
                        LeaveEndDate = objCommon.DateConvertion(dateFormat, LeaveEndDate);
                    }
                }
                dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CompensationListingByEmpId", Employee_Id, GradeLevel, LeaveStartDate, LeaveEndDate, UserGroupName, parentLevelId);
                dbCmd.CommandTimeout = 0;
                ds_LeaveApplicationDetails = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveApplicationDetails;
        }

        /// <summary>
        /// Marked as a non-default Select method. The date format comes from the DateFormat column
        /// of the first row returned by cls_Common.Select_DateandTimeFormat. That lookup runs only
        /// when a start date is given, and an empty settings result throws before any date is
        /// converted.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataSet SelectLeaveApplicationDetailsSuperAdmin(int EmpID, string LevelRights, string EmpCodeId, string EmpFirstName, string LeaveStartDate, string LeaveEndDate, string strSwipeCard, string UserGroupName, int parentLevelId)
        {
            try
            {
                DbCommand dbCmd;
                if (LeaveStartDate != "01/01/1900")
                {
                    cls_Common objCommon = new cls_Common();
                    string dateFormat = Convert.ToString(objCommon.Select_DateandTimeFormat().Tables[0].Rows[0]["DateFormat"]);
                    LeaveStartDate = objCommon.DateConvertion(dateFormat, LeaveStartDate);
                    if (LeaveEndDate == "01/01/1900")
                    {
                        DateTime today = DateTime.Now;
                        today = Convert.ToDateTime(today.ToShortDateString());
                        LeaveEndDate = today.ToString(dateFormat);
                        LeaveEndDate = objCommon.DateConvertion(dateFormat, LeaveEndDate);
                    }
                    else
                    {
                        LeaveEndDate = objCommon.DateConvertion(dateFormat, LeaveEndDate);
                    }
                }
                dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectLeaveApplicationDetails", EmpID, LevelRights, EmpCodeId, EmpFirstName, LeaveStartDate, LeaveEndDate, strSwipeCard, UserGroupName, parentLevelId);
                dbCmd.CommandTimeout = 0;
                ds_LeaveApplicationDetails = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveApplicationDetails;
        }

        /// <summary>
        /// Loads one application by id into ds_LeaveApplication with no timeout limit and returns
        /// that field.
        /// </summary>
        public DataSet SelectLeaveApplication(int LeaveApplication_Id)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectLeaveApplicationById", LeaveApplication_Id);
                dbCmd.CommandTimeout = 0;
                ds_LeaveApplication = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveApplication;
        }

        /// <summary>
        /// Sixteen-value insert that also sends a successive-year flag and an intervening-days
        /// string. The result sets come back in a local DataSet.
        /// </summary>
        public DataSet InsertLeaveApplication(int EmployeeID, string Leave_ApplicationDate, int LeaveType_id, string Type, string Leave_FromDate, string Leave_ToDate, string Leave_SessionFrom, string Leave_SessionTo, decimal NumberOfDaysApplied, string Reason, int IsBorrow, string auEmpId, string YearSettings_Id, string strLeaveStatus, int SuccessiveYear, string Intervening)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_InsertLeaveApplication", EmployeeID, Leave_ApplicationDate, LeaveType_id, Type, Leave_FromDate, Leave_ToDate, Leave_SessionFrom, Leave_SessionTo, NumberOfDaysApplied, Reason, IsBorrow, auEmpId, YearSettings_Id, strLeaveStatus, SuccessiveYear, Intervening);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Sends eleven values and discards the affected-row count from ExecuteNonQuery, so the
        /// caller cannot tell from this method whether any row matched the id.
        /// </summary>
        public void EditLeaveApplication(int LeaveApplication_Id, int EmployeeID, string Leave_ApplicationDate, int LeaveType_id, string Type, string Leave_FromDate, string Leave_ToDate, string Leave_SessionFrom, string Leave_SessionTo, decimal NumberOfDaysApplied, string Reason)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_UpdateLeaveApplication", LeaveApplication_Id, EmployeeID, Leave_ApplicationDate, LeaveType_id, Type, Leave_FromDate, Leave_ToDate, Leave_SessionFrom, Leave_SessionTo, NumberOfDaysApplied, Reason);
                dbCmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends the acting user's id along with the application id. As with the other void methods
        /// here, the affected-row count is ignored.
        /// </summary>
        public void Delete_LeaveApplication(int LeaveApplication_Id, int auEmpId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_DeleteLeaveApplication", LeaveApplication_Id, auEmpId);
                dbCmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Uses the successive-year procedure, keyed by a year setting id instead of a from-date,
        /// and overwrites ds_RemainingNumberOfLeaves.
        /// </summary>
        public DataSet GetRemainingNumberOfLeavesForLeaveApplication(int Employee_Id, int LeaveType_id, int yearSettingsId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetRemainingNumberOfLeavesForSuccessiveYear", Employee_Id, LeaveType_id, yearSettingsId);
                dbCmd.CommandTimeout = 0;
                ds_RemainingNumberOfLeaves = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_RemainingNumberOfLeaves;
        }

        /// <summary>
        /// Times, worked hours and the day-worked value are strings, while the application, from
        /// and expiry dates are DateTime values. Quota is a decimal and EmpAutoID a long, all
        /// passed in the order written.
        /// </summary>
        public DataSet InsertCompensation(string EmployeeID, DateTime ApplicationDate, DateTime Fromdate, string status, string InTime, string OutTime, string WorkedHours, string DayWorked, DateTime ExpDate, decimal Quota, long EmpAutoID)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_InsertCompensationEntry", EmployeeID, ApplicationDate, Fromdate, status, InTime, OutTime, WorkedHours, DayWorked, ExpDate, Quota, EmpAutoID);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Sends five values ending with the comp-off id and remarks, and returns the procedure's
        /// result sets as a new DataSet.
        /// </summary>
        public DataSet SelectCompensationData(string EmployeeName, string EmployeeId, string Date, int CompOffID, string Remarks)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectCompensation", EmployeeName, EmployeeId, Date, CompOffID, Remarks);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Runs the procedure for one compensation id as a query and returns its DataSet. Whatever
        /// the procedure does to the entry is decided on the database side.
        /// </summary>
        public DataSet DeletedCompensationEntrybyID(int Compensation_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CompensationEntryByID", Compensation_ID);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Returns the raw DataSet, so callers read the mapping result from its tables themselves.
        /// </summary>
        public DataSet CheckCompensationMapped(int Compensation_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckCompOffMapped", Compensation_ID);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Takes a long id, unlike the int id used by the other compensation lookups.
        /// </summary>
        public DataSet SelectCompensationDatabyid(long CompOffID)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectCompensationbyID", CompOffID);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Converts each bound independently, so either one can carry the 01/01/1900 marker and
        /// stay as is while the other is converted. For example, a real From date with a marker To
        /// date sends the converted From date and the literal marker. The session format is read on
        /// every call, so HttpContext.Current must be set even when both bounds carry the marker.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataSet CompensationListing(string EmployeeName, string EmployeeId, string Fromdate, string ToDate, string UserGroupName, int ParentLevelId, int EmpAutoID)
        {
            DataSet ds = new DataSet();
            try
            {
                cls_Common objCommon = new cls_Common();
                string dateFormat = Convert.ToString(HttpContext.Current.Session["MDateFormat"]);
                if (Fromdate != "01/01/1900")
                {
                    Fromdate = objCommon.DateConvertion(dateFormat, Fromdate);
                }
                if (ToDate != "01/01/1900")
                {
                    ToDate = objCommon.DateConvertion(dateFormat, ToDate);
                }
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CompensationListing", EmployeeName, EmployeeId, Fromdate, ToDate, UserGroupName, ParentLevelId, EmpAutoID);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Returns the first-year quota result sets for one employee within one year setting.
        /// </summary>
        public DataSet LoadFirstYearLeaveQuota(int YearSettingsId, int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_LoadFirstYearLeaveQuota", YearSettingsId, EmployeeId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Two-value call to the same procedure as the four-value overload, through a DbCommand
        /// with no time limit. It also overwrites ds_RemainingNumberOfLeaves.
        /// </summary>
        public DataSet GetRemainingNumberOfLeaves(int Employee_Id, int LeaveType_id)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetRemainingNumberOfLeaves", Employee_Id, LeaveType_id);
                dbCmd.CommandTimeout = 0;
                ds_RemainingNumberOfLeaves = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_RemainingNumberOfLeaves;
        }

        /// <summary>
        /// Returns the borrow balance for one employee and leave type in a local DataSet.
        /// </summary>
        public DataSet GetRemainingNumberOfBorrowLeaves(int Employee_Id, int LeaveType_id)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetRemainingNumberOfBorrowLeaves", Employee_Id, LeaveType_id);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Returns the raw DataSet, so the caller decides how to read the procedure's result for
        /// the employee and leave type.
        /// </summary>
        public DataSet CheckBorrowExists(int Employee_Id, int LeaveType_id)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckBorrowExists", Employee_Id, LeaveType_id);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Leave-type variant of CheckLeaveApplication that calls a different procedure and sends
        /// no sessions. It reads CS with the same Int16 conversion outside the try.
        /// </summary>
        public int CheckLeaveApplication(int Employee_Id, string Leave_FromDate, string Leave_ToDate, int leaveType)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckLeaveApplication", Employee_Id, Leave_FromDate, Leave_ToDate, leaveType);
                dbCmd.CommandTimeout = 0;
                ds_CheckLeaveApplication = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            count = Convert.ToInt16(ds_CheckLeaveApplication.Tables[0].Rows[0]["CS"]);
            return count;
        }

        /// <summary>
        /// Sends both session strings so the procedure can compare half-day parts. It reads CS into
        /// count, with the same missing-row, NULL and overflow outcomes as the other CS checks.
        /// </summary>
        public int CheckHalfDayLeave(int Employee_Id, string Leave_FromDate, string Leave_ToDate, string SessionFrom, string SessionTo)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckHalfDayLeave", Employee_Id, Leave_FromDate, Leave_ToDate, SessionFrom, SessionTo);
                dbCmd.CommandTimeout = 0;
                ds_CheckLeaveApplication = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            count = Convert.ToInt16(ds_CheckLeaveApplication.Tables[0].Rows[0]["CS"]);
            return count;
        }

        /// <summary>
        /// Checks one holiday id for the employee, then returns CS narrowed to Int16 and stored in
        /// count.
        /// </summary>
        public int CheckLeaveApplicationRestrictedHolidays(int Employee_Id, int HolidayId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckLeaveApplicationRestrictedHolidays", Employee_Id, HolidayId);
                dbCmd.CommandTimeout = 0;
                ds_CheckLeaveApplication = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            count = Convert.ToInt16(ds_CheckLeaveApplication.Tables[0].Rows[0]["CS"]);
            return count;
        }

        /// <summary>
        /// Sends the application id ahead of the employee and dates, then reads CS the same way as
        /// the other checks.
        /// </summary>
        public int CheckLeaveApplicationUpdate(int LID, int Employee_Id, string Leave_FromDate, string Leave_ToDate)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckLeaveApplicationUpdate", LID, Employee_Id, Leave_FromDate, Leave_ToDate);
                dbCmd.CommandTimeout = 0;
                ds_CheckLeaveApplication = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            count = Convert.ToInt16(ds_CheckLeaveApplication.Tables[0].Rows[0]["CS"]);
            return count;
        }

        /// <summary>
        /// Returns the policy maximum for one employee through a new local DataSet.
        /// </summary>
        public DataSet GetMaxNoOfLeave_ByLeavePolicy(int Employee_Id)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetMaxDaysApplicableByLeavePolicy", Employee_Id);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Stores its result in ds_RestrictedHolidays, a field no other method writes.
        /// </summary>
        public DataSet SelectRestrictedHolidayDetails(int Employee_Id)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectRestrictedHolidayDetails", Employee_Id);
                dbCmd.CommandTimeout = 0;
                ds_RestrictedHolidays = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_RestrictedHolidays;
        }

        /// <summary>
        /// Calls the same procedure as GetLeaveTypesOfEmployees but sends only a string employee id
        /// and returns a local DataSet, so the shared field is left alone.
        /// </summary>
        public DataSet SelectLeavetypeByPloicy(string EmpId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectLeaveTypesOfEmployees", EmpId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Encashment counterpart of SelectLeavetypeByPloicy. It takes a string id and returns a
        /// local DataSet.
        /// </summary>
        public DataSet SelectLeavetypeByEncashment(string EmpId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectLeaveTypesForEncashment", EmpId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Encashment variant of the remaining-leave lookup that takes a string employee id. It
        /// still writes ds_RemainingNumberOfLeaves.
        /// </summary>
        public DataSet GetRemainingNumberOfLeave(string Employee_Id, int LeaveType_id)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetRemainingNumberOfLeavesforEncashment", Employee_Id, LeaveType_id);
                dbCmd.CommandTimeout = 0;
                ds_RemainingNumberOfLeaves = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_RemainingNumberOfLeaves;
        }

        /// <summary>
        /// NoDays is a double, so fractional counts such as 0.5 reach the procedure without
        /// rounding.
        /// </summary>
        public void updateYearclosureEncashment(string EmpId, double NoDays, int LeaveTypeId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_UpdateYearClosureByEncashment", EmpId, NoDays, LeaveTypeId);
                dbCmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Keyed by swipe card number instead of employee id. It returns Tables[0] without checking
        /// the table count.
        /// </summary>
        public DataTable CheckLeaveForDate(string SwipeCardNo, DateTime dtmDate)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckLeaveForGivenDate", SwipeCardNo, dtmDate);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Stores the employee list in ds_EmployeeForLeaveApplication. GetSuccessiveDaysCount also
        /// writes that field.
        /// </summary>
        public DataSet GetEmployeeForLeaveApplication(int EmpID, string levelId, string UserGroupName, string GradeLevel, int ParentId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectEmployee", EmpID, levelId, UserGroupName, GradeLevel, ParentId);
                dbCmd.CommandTimeout = 0;
                ds_EmployeeForLeaveApplication = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_EmployeeForLeaveApplication;
        }

        /// <summary>
        /// Reuses ds_EmployeeForLeaveApplication, so calling it replaces the employee list that
        /// GetEmployeeForLeaveApplication last stored. The column read is inside the try, so a
        /// missing row or NULL is rethrown. A decimal value of 2.5 would become 2 through
        /// Convert.ToInt32.
        /// </summary>
        public int GetSuccessiveDaysCount(int levelId)
        {
            int successiveDays = 0;
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectSuccessiveDates", levelId);
                dbCmd.CommandTimeout = 0;
                ds_EmployeeForLeaveApplication = DBCon.ExecuteDataSet(dbCmd);
                successiveDays = Convert.ToInt32(ds_EmployeeForLeaveApplication.Tables[0].Rows[0]["NoOfSuccessiveDaysInYear"]);
            }
            catch (Exception e)
            {
                throw e;
            }
            return successiveDays;
        }

        /// <summary>
        /// Three-value form of the leave-types procedure, with from and to dates, stored in
        /// ds_LeaveTypesOfEmployees.
        /// </summary>
        public DataSet GetLeaveTypesOfEmployees(int EmployeeId, string LeaveFromDate, string LeaveToDate)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectLeaveTypesOfEmployees", EmployeeId, LeaveFromDate, LeaveToDate);
                dbCmd.CommandTimeout = 0;
                ds_LeaveTypesOfEmployees = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveTypesOfEmployees;
        }

        /// <summary>
        /// Seven-value form of the holiday procedure that adds the level, year setting, parent and
        /// employee ids. Unlike the three-value form, it runs with no timeout limit.
        /// </summary>
        public DataSet GetRestrictedHoliday(string HolidayType, int HolidayId, string UserGroupName, int LevelId, int yearsettingsId, int parentId, int Employeeid)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectHoliday", HolidayType, HolidayId, UserGroupName, LevelId, yearsettingsId, parentId, Employeeid);
                dbCmd.CommandTimeout = 0;
                ds_RestrictedHoliday = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_RestrictedHoliday;
        }

        /// <summary>
        /// Returns the holiday maximum for one year setting through ds_MaximumNoOfHolidays.
        /// </summary>
        public DataSet GetMaximumNoOfHolidays(int YearSettingId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectMaximumNoOfHolidays", YearSettingId);
                dbCmd.CommandTimeout = 0;
                ds_MaximumNoOfHolidays = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_MaximumNoOfHolidays;
        }

        /// <summary>
        /// Returns holidays taken for one employee, leave type and year setting, stored in
        /// ds_NumberOfHolidaysTaken.
        /// </summary>
        public DataSet GetNumberOfHolidaysTaken(int EmpId, int leaveTypeId, int YearSettingId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetNumberOfHolidaysTaken", EmpId, leaveTypeId, YearSettingId);
                dbCmd.CommandTimeout = 0;
                ds_NumberOfHolidaysTaken = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_NumberOfHolidaysTaken;
        }

        /// <summary>
        /// Sends the leave type and both date strings so the procedure can evaluate the required
        /// period, then stores the result in ds_EmployeeRequiredPeriod.
        /// </summary>
        public DataSet GetEmployeeRequiredPeriod(int EmpId, int leaveTypeId, string LeaveFromDate, string LeaveTODate)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetEmployeeRequiredPeriod", EmpId, leaveTypeId, LeaveFromDate, LeaveTODate);
                dbCmd.CommandTimeout = 0;
                ds_EmployeeRequiredPeriod = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_EmployeeRequiredPeriod;
        }

        /// <summary>
        /// Sends a single from-date string along with the employee and leave type, and returns a
        /// local DataSet.
        /// </summary>
        public DataSet GetApplicableAfterDays(int EmpId, int leaveTypeId, string FromDate)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckApplicableAfterDays", EmpId, leaveTypeId, FromDate);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Calls a procedure without the Proc_TA_ prefix, sending the two date strings ahead of the
        /// year setting id.
        /// </summary>
        public DataSet GetGivenDatesExistsYearsettings(string FromDate, string ToDate, int YearsettingsId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("CheckApplicationDateExistsinYearsettings", FromDate, ToDate, YearsettingsId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Level-aware counterpart of GetLeavePolicyDatesExists_Angler, sending the level id as a
        /// fourth value.
        /// </summary>
        public DataSet GetLeavePolicyDatesExists(int EmpId, string FromDate, string ToDate, int levelId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckLeavePolicyDatesExists", EmpId, FromDate, ToDate, levelId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Takes a long employee id, unlike the int ids used elsewhere, and stores the result in
        /// ds_EmployeeDetails.
        /// </summary>
        public DataSet GetEmployeeDetails(long EmployeeId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectEmployeeDetails", EmployeeId);
                dbCmd.CommandTimeout = 0;
                ds_EmployeeDetails = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_EmployeeDetails;
        }

        /// <summary>
        /// Passes both dates as DateTime values and stores the policy details in their own field.
        /// </summary>
        public DataSet GetLeavePolicyDetailsLeaveApplication(int EmployeeId, int LeaveTypeId, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectLeavePolicyDetailsLeaveApplication", EmployeeId, LeaveTypeId, FromDate, ToDate);
                dbCmd.CommandTimeout = 0;
                ds_LeavePolicyDetailsLeaveApplication = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeavePolicyDetailsLeaveApplication;
        }

        /// <summary>
        /// The Type string is sent last, after the DateTime range, and the result replaces
        /// ds_ShiftIdBeforeAfterWeekOff.
        /// </summary>
        public DataSet GetShiftIdBeforeAfterWeekOff(int EmployeeId, DateTime FromDate, DateTime ToDate, string Type)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetShiftIdBeforeAfterWeekOff", EmployeeId, FromDate, ToDate, Type);
                dbCmd.CommandTimeout = 0;
                ds_ShiftIdBeforeAfterWeekOff = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_ShiftIdBeforeAfterWeekOff;
        }

        /// <summary>
        /// Looks up the shift for a single DateTime and returns a local DataSet.
        /// </summary>
        public DataSet GetShiftIdForWeekOff(int EmployeeId, DateTime SearchDate)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetShiftIdForWeekOff", EmployeeId, SearchDate);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Stores the group-name result in ds_EmployeeGroupName and returns that same reference.
        /// </summary>
        public DataSet GetEmployeeGroupName(int EmployeeId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectEmployeeGroupName", EmployeeId);
                dbCmd.CommandTimeout = 0;
                ds_EmployeeGroupName = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_EmployeeGroupName;
        }

        /// <summary>
        /// Returns spell counts for one employee and leave type through ds_SpellCountByLeaveType.
        /// </summary>
        public DataSet GetSpellCountByLeaveType(int Employee_Id, int leaveType_Id)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectSpellCountByLeaveType", Employee_Id, leaveType_Id);
                dbCmd.CommandTimeout = 0;
                ds_SpellCountByLeaveType = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_SpellCountByLeaveType;
        }

        /// <summary>
        /// Sanction-side record counts, kept in ds_RecordsCountLeaveSanction. The reporting-to
        /// counterpart below uses a local DataSet instead.
        /// </summary>
        public DataSet GetRecordsCountLeaveSanction(int Employee_Id)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetRecordsCountLeaveSanction", Employee_Id);
                dbCmd.CommandTimeout = 0;
                ds_RecordsCountLeaveSanction = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_RecordsCountLeaveSanction;
        }

        /// <summary>
        /// Reporting-to record counts for one employee, returned in a new local DataSet.
        /// </summary>
        public DataSet GetRecordsCountLeaveReportingTo(int Employee_Id)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetRecordsCountLeaveReportingTo", Employee_Id);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Keyed by leave application id, not employee id. The permission counterpart below is
        /// keyed by permission application id.
        /// </summary>
        public DataSet SelectReportingToSanctionAuthority(int LeaveApplication_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectReportingToSanctionAuthority", LeaveApplication_ID);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Calls a procedure without the Proc_TA_ prefix, sending only the permission application
        /// id.
        /// </summary>
        public DataSet SelectReportingToSanctionAuthorityForPermission(int PermissionApplication_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("SelectReportingToSanctionAuthorityForPermission", PermissionApplication_ID);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Returns only the first table of ds_LeaveApplicationByLeaveApplicationId. The _Angler
        /// variant below writes the same field.
        /// </summary>
        public DataTable GetLeaveApplicationByLeaveApplicationId(int LeaveApplication_Id)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetLeaveApplicationByLeaveApplicationId", LeaveApplication_Id);
                dbCmd.CommandTimeout = 0;
                ds_LeaveApplicationByLeaveApplicationId = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveApplicationByLeaveApplicationId.Tables[0];
        }

        /// <summary>
        /// Uses the name-plus-values call, so the default timeout applies. Like the method above,
        /// it throws IndexOutOfRangeException if no result set comes back.
        /// </summary>
        public DataTable GetLeaveApplicationByLeaveApplicationId_Angler(int LeaveApplication_Id)
        {
            try
            {
                ds_LeaveApplicationByLeaveApplicationId = DBCon.ExecuteDataSet("Proc_TA_GetLeaveApplicationByLeaveApplicationId_Angler", LeaveApplication_Id);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveApplicationByLeaveApplicationId.Tables[0];
        }

        /// <summary>
        /// Looks up reporting and sanction authority for an employee id and returns a local
        /// DataSet.
        /// </summary>
        public DataSet GetReportingToSanctionAuthorityforID(int EmployeeID)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_SelectReportingToSanctionAuthorityforID", EmployeeID);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Sends status, remarks and acting user for one application. It returns nothing and
        /// ignores the affected-row count.
        /// </summary>
        public void UpdateLeaveApplicationSanction(int LeaveApplication_Id, string Status, string Remarks, int auEmpId)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_UpdateLeaveApplicationSanction", LeaveApplication_Id, Status, Remarks, auEmpId);
                dbCmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// NumberOfDays is a double, so half days pass through unchanged. ModeType is sent as a
        /// string alongside the year id.
        /// </summary>
        public void UpdateYearClosureByLeaveSanction(double NumberOfDays, int LeaveTypeId, int Employee_Id, string ModeType, int auEmpId, int Year_ID)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_UpdateYearClosureByLeaveSanction", NumberOfDays, LeaveTypeId, Employee_Id, ModeType, auEmpId, Year_ID);
                dbCmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Ten-value form that sends a literal 0 as the fifth value, between the dates and the
        /// swipe card number. It uses the default timeout and returns only the first table of the
        /// shared super-admin field.
        /// </summary>
        public DataTable GetLeaveSanctionDetailsForSuperAdmin(string LevelId, string Status, string From_Date, string To_Date, string strSwipeCardNo, string strEmployeeName, string strEmployeeCodeId, string UserGroupName, int ParentId)
        {
            try
            {
                ds_LeaveSanctionDetailsForSuperAdmin = DBCon.ExecuteDataSet("Proc_TA_GetLeaveSanctionDetailsForSuperAdmin_Alex", LevelId, Status, From_Date, To_Date, 0, strSwipeCardNo, strEmployeeName, strEmployeeCodeId, UserGroupName, ParentId);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveSanctionDetailsForSuperAdmin.Tables[0];
        }

        /// <summary>
        /// Thirteen-value form that starts with the employee id, sends a literal 0 sixth, and adds
        /// category and type at the end. It also writes ds_LeaveSanctionDetailsForSuperAdmin.
        /// </summary>
        public DataTable GetLeaveSanctionDetailsForSuperAdmin(int EmpID, string LevelId, string Status, string From_Date, string To_Date, string strSwipeCardNo, string strEmployeeName, string strEmployeeCodeId, string UserGroupName, int ParentId, int EmpCategory, int EmpType)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetLeaveSanctionDetailsForSuperAdmin", EmpID, LevelId, Status, From_Date, To_Date, 0, strSwipeCardNo, strEmployeeName, strEmployeeCodeId, UserGroupName, ParentId, EmpCategory, EmpType);
                dbCmd.CommandTimeout = 0;
                ds_LeaveSanctionDetailsForSuperAdmin = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveSanctionDetailsForSuperAdmin.Tables[0];
        }

        /// <summary>
        /// String-date form that sends a literal 0 as the sixth value. The DateTime overload below
        /// calls a different procedure with category and type added.
        /// </summary>
        public DataTable GetLeaveSanctionDetails(int Employee_Id, string LevelId, string Status, string From_Date, string To_Date, string strSwipeCardNo, string strEmployeeName, string strEmployeeCodeId, string UserGroupName, int ParentId)
        {
            try
            {
                ds_LeaveSanctionDetails = DBCon.ExecuteDataSet("Proc_TA_GetLeaveSanctionDetails_Angler", Employee_Id, LevelId, Status, From_Date, To_Date, 0, strSwipeCardNo, strEmployeeName, strEmployeeCodeId, UserGroupName, ParentId);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveSanctionDetails.Tables[0];
        }

        /// <summary>
        /// Passes the date bounds as DateTime values. Both GetLeaveSanctionDetails overloads write
        /// ds_LeaveSanctionDetails and return its first table.
        /// </summary>
        public DataTable GetLeaveSanctionDetails(int Employee_Id, string LevelId, string Status, DateTime From_Date, DateTime To_Date, string strSwipeCardNo, string strEmployeeName, string strEmployeeCodeId, string UserGroupName, int ParentId, int EmpCategory, int EmpType)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetLeaveSanctionDetails", Employee_Id, LevelId, Status, From_Date, To_Date, 0, strSwipeCardNo, strEmployeeName, strEmployeeCodeId, UserGroupName, ParentId, EmpCategory, EmpType);
                dbCmd.CommandTimeout = 0;
                ds_LeaveSanctionDetails = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_LeaveSanctionDetails.Tables[0];
        }

        /// <summary>
        /// Returns the first table of the scripts for one script type through ds_EmailScripts.
        /// </summary>
        public DataTable GetEmailScripts(string ScriptType)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetEmailScripts", ScriptType);
                dbCmd.CommandTimeout = 0;
                ds_EmailScripts = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds_EmailScripts.Tables[0];
        }

        /// <summary>
        /// Sends the leave type, date strings and year setting, and returns the LOP result sets in
        /// a local DataSet.
        /// </summary>
        public DataSet GetRemainingNoOfLOP(int Employee_Id, int LeaveType_Id, string LeaveFromDate, string LeaveToDate, int YearSettingId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetRemainingNoOfLOP", Employee_Id, LeaveType_Id, LeaveFromDate, LeaveToDate, YearSettingId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Date-range overload of GetLOPLeaveTypeDetails that calls a separate procedure.
        /// </summary>
        public DataSet GetLOPLeaveTypeDetails(int EmployeeId, string LeaveFromDate, string LeaveToDate)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetLOPLeaveTypeDetails", EmployeeId, LeaveFromDate, LeaveToDate);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Sends the year setting and a date string, and returns a local DataSet.
        /// </summary>
        public DataSet GetCompOffDays(int EmployeeId, int YearSettingId, string strDate)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_GetCompOffDays", EmployeeId, YearSettingId, strDate);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Reads PermissionCount with Convert.ToInt32 outside the try and stores it in count. A
        /// missing row or NULL throws at that read.
        /// </summary>
        public int CheckLeaveWithPermission(string LeaveFromDate, string LeaveToDate, int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckLeaveWithPermission", LeaveFromDate, LeaveToDate, EmployeeId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            count = Convert.ToInt32(ds.Tables[0].Rows[0]["PermissionCount"]);
            return count;
        }

        /// <summary>
        /// Returns the raw DataSet, and the leave type is sent as a string in third position.
        /// </summary>
        public DataSet CheckLeaveBeforeAfterWithPermission(string LeaveFromDate, string LeaveToDate, string LeaveType, int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckLeaveBeforeAfterWithPermission", LeaveFromDate, LeaveToDate, LeaveType, EmployeeId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// The BorrowCount read happens inside the try, so count is assigned only when the query
        /// and the conversion both succeed. Any failure is rethrown.
        /// </summary>
        public int CheckBorrowLeaveExists(string LeaveFromDate, string LeaveToDate, int LeaveTypeId, int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckBorrowLeaveExists", LeaveFromDate, LeaveToDate, LeaveTypeId, EmployeeId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
                count = Convert.ToInt32(ds.Tables[0].Rows[0]["BorrowCount"]);
            }
            catch (Exception e)
            {
                throw e;
            }
            return count;
        }

        /// <summary>
        /// Same pattern as CheckBorrowLeaveExists, but reads the LeaveCount column from a different
        /// procedure.
        /// </summary>
        public int CheckLeaveExistsBeforeBorrow(string LeaveFromDate, string LeaveToDate, int LeaveTypeId, int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_CheckLeaveExistsBeforeBorrow", LeaveFromDate, LeaveToDate, LeaveTypeId, EmployeeId);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
                count = Convert.ToInt32(ds.Tables[0].Rows[0]["LeaveCount"]);
            }
            catch (Exception e)
            {
                throw e;
            }
            return count;
        }

        /// <summary>
        /// Sends the employee, date strings and flag value, and returns no result or row count.
        /// </summary>
        public void UpdateProcessedDataFlag(int EmployeeId, string FromDate, string ToDate, int ProcessFlag)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_UpdateProcessedDataFlag", EmployeeId, FromDate, ToDate, ProcessFlag);
                dbCmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Still sends EmployeeId as the first value, but calls the after-deletion procedure. The
        /// four values go in the same order as in UpdateProcessedDataFlag.
        /// </summary>
        public void UpdateProcessedDataFlagWithOutEmployeeID(int EmployeeId, string FromDate, string ToDate, int ProcessFlag)
        {
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_UpdateProcessedDataFlagAfterDeletion", EmployeeId, FromDate, ToDate, ProcessFlag);
                dbCmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns comp-off request counts for the employee and user group in a new local DataSet.
        /// </summary>
        public DataSet GetCompoffApprovalRequisitionCountDetails(int Employee_Id, string UserGroupName)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbCmd = DBCon.GetStoredProcCommand("Proc_TA_EmployeeCompOffRequestionCount", Employee_Id, UserGroupName);
                dbCmd.CommandTimeout = 0;
                ds = DBCon.ExecuteDataSet(dbCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }
}
