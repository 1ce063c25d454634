/*
 * Wraps the month-closure and payroll stored procedures behind one object. Each method binds its
 * arguments by position to a named procedure on the instance's database, runs it, and returns a
 * DataSet, a DataTable, a count or nothing. The database is chosen once at construction, either
 * from the configured connection or from a decrypted replacement, and every later call uses that
 * handle. Month closures are created and flagged through one shared insert procedure that takes a
 * one-letter action selector. Payroll, processed-attendance and leave rows are keyed by the
 * month-closure id or a processed-record id. The export methods pass caller-built field lists to
 * the payroll procedures and return their raw result sets.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;


/// <summary>
/// Summary description for MonthClosureEventData
/// </summary>
/// 
namespace TimeCheckMobileWcfService.BAL
{
    /// <summary>
    /// Holds no state beyond the database handle, so a single instance can serve any number of
    /// calls in sequence.
    /// </summary>
    public class MonthClosureEventData
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this configured database always
        /// exists first and may then be replaced; every method reads whichever handle is current.
        /// </summary>
        private Database db = DatabaseFactory.CreateDatabase("DBConnection");

        public MonthClosureEventData()
        {

            string strDecryptedCon = string.Empty;
            // Only a non-empty decrypted string swaps the database; an empty result leaves the
            // "DBConnection" database from the field initializer in use.
            strDecryptedCon = Cryptographys.Cryptography.GetDecryptedConnectionString();

            if (strDecryptedCon != string.Empty)
            {
                ResetDatabaseConnection(strDecryptedCon);
            }
        }

        /// <summary>
        /// Replaces the handle with a SQL Server database on the given connection string, so only
        /// calls made after this go to the new database.
        /// </summary>
        public void ResetDatabaseConnection(string strDecryptedString)
        {
            DbProviderFactory factory = db.DbProviderFactory;
            db = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
        }


        /// <summary>
        /// DataObjectMethod with true marks this as the default Select for data-source designers
        /// such as ObjectDataSource; the other Select methods pass false.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet SelectMonthCloseDetails()
        {
            DataSet ds = new DataSet();
            try
            {
                // This Enterprise Library overload fills the procedure's parameters in their
                // declared order, so the selector and id must stay in this order; with 'A' the id
                // slot is given 0.
                ds = db.ExecuteDataSet("Proc_TA_SelectMonthCloseDetails", 'A', 0);

                return ds;
            }
            catch (Exception exp)
            {
                // Failures are rethrown here rather than handled, so every database error still
                // reaches the caller.
                throw exp;
            }
        }


        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataSet SelectMonthCloseDetailsByIDview(int MonthCloseID)
        {
            DataSet ds = new DataSet();
            try
            {
                // Same procedure as the list query, selected with 'I' and the real id;
                // SelectMonthCloseDetailsByID sends 'P' with the same id, so the two differ only
                // in the letter.
                ds = db.ExecuteDataSet("Proc_TA_SelectMonthCloseDetails", 'I', MonthCloseID);

                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataSet SelectMonthCloseDetailsByID(int MonthCloseID)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_SelectMonthCloseDetails", 'P', MonthCloseID);

                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataSet SelectMonthClosureDetailsForModifyGrid(int monthClosureId,
          int levelId, string starDate, string endDate, string closedDate)
        {
            DataSet ds = new DataSet();
            try
            {
                // Building the command first, instead of passing the procedure name straight to
                // ExecuteDataSet, is what lets the timeout be changed before execution.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_SelectMonthClosureDetails",
                                        monthClosureId, levelId, starDate, endDate, closedDate);

                // A CommandTimeout of 0 makes ADO.NET wait without limit; the methods that pass a
                // procedure name directly to ExecuteDataSet keep the provider's default timeout
                // instead.
                cmd.CommandTimeout = 0;
                ds = db.ExecuteDataSet(cmd);

                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public void InsertMonthClosureDetails(int Org_LevelId, string Month, int Year,
            string startDate, string EndDate, string ClosingDate, int UserId, string EntryDateTime, int yearSettingId)
        {
            // Action 'I' with id 0 creates a closure. UpdateMonthClosureProcessFlag reuses this
            // procedure with 'U', so the eleven-value order here is shared by both calls. Dates
            // travel as strings in whatever format the caller supplies.
            DbCommand cmd = db.GetStoredProcCommand("Proc_TA_Insert_MonthClosure", 'I',
                       0, Org_LevelId, Month, Year, startDate,
                       EndDate, ClosingDate, UserId, EntryDateTime, yearSettingId);
            try
            {
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }

            catch (Exception e)
            {
                throw e;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public void InsertPayrollProcessDetails(int MonthClosureId,
            string EmpId, string HrsWork, string HrsOT, string NormOT, string OffOT
            , string HolOT, string EarlyOut, string LateIn, string WorkHrs, string HrsLess, string HrsExtra
            , double LeaveDays, double AbsentDays, double PresentDays, double Holidays, double LOPDays, int UserId, string ProcessDateTime)
        {
            try
            {
                // Nineteen values are bound by position, with the closure id and employee id
                // first. Hour figures are strings, and day counts are doubles.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_Insert_PayrollProcessDetails", MonthClosureId,
                EmpId, HrsWork, HrsOT, NormOT, OffOT, HolOT, EarlyOut, LateIn, WorkHrs, HrsLess, HrsExtra,
                LeaveDays, AbsentDays, PresentDays, Holidays, LOPDays, UserId, ProcessDateTime);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void UpdatePayrollProcessDetails(string HrsWork, string HrsOT, string NormOT, string OffOT
            , string HolOT, string EarlyOut, string LateIn, string WorkHrs, string HrsLess, string HrsExtra
            , double LeaveDays, double AbsentDays, double PresentDays, double Holidays, double LOPDays, int UserId
            , string ProcessDateTime, int MonthClosureId, string EmpId)
        {
            try
            {
                // The same columns as the insert, but the closure id and employee id come last to
                // match this procedure's parameter order; moving them to the front would shift
                // every value into the wrong slot.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_Update_PayrollProcessDetails", HrsWork, HrsOT
                 , NormOT, OffOT, HolOT, EarlyOut, LateIn, WorkHrs, HrsLess, HrsExtra, LeaveDays, AbsentDays
                 , PresentDays, Holidays, LOPDays, UserId, ProcessDateTime, MonthClosureId, EmpId);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void UpdateMonthClosureProcessFlag(int MonthClosureID)
        {
            try
            {
                // Reuses the insert procedure with action 'U'. Positional binding needs a value
                // for every slot, so the closure id is followed by nine zero or empty-string
                // placeholders to keep the same eleven-value shape as InsertMonthClosureDetails.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_Insert_MonthClosure", 'U',
                      MonthClosureID, 0, 0, 0, "", "", "", 0, "", 0);

                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public void InsertUpdateTempPayrollProcessDetails(int MonthClosureId,
        string EmpId, string HrsWork, string HrsOT, string NormOT, string OffOT
         , string HolOT, string EarlyOut, string LateIn, string WorkHrs, string HrsLess, string HrsExtra
         , double LeaveDays, double AbsentDays, double PresentDays, double Holidays, double LOPDays, int UserId, string ProcessDateTime)
        {
            try
            {
                // Same nineteen values in the same order as InsertPayrollProcessDetails, sent to
                // the temp payroll procedure; SelectTempPayrollDetails queries the temp payroll
                // data by the same closure id.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_InsertUpdate_TempPayrollProcessDetails", MonthClosureId,
                EmpId, HrsWork, HrsOT, NormOT, OffOT, HolOT, EarlyOut, LateIn, WorkHrs, HrsLess, HrsExtra,
                LeaveDays, AbsentDays, PresentDays, Holidays, LOPDays, UserId, ProcessDateTime);
                cmd.CommandTimeout = 0;

                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public void deleteMonthCloseDetails(int MonthCloseID)
        {

            // The command is created before the try, so a failure while preparing it reaches the
            // caller directly instead of through the catch; either way the caller sees the
            // exception.
            DbCommand cmd = db.GetStoredProcCommand("Proc_TA_DeleteMonthCloseDetails", MonthCloseID);
            try
            {
                cmd.CommandTimeout = 0;

                db.ExecuteNonQuery(cmd);
            }

            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Returns the MID column of the first row of the first table. For example, a single row
        /// with MID 12 returns 12. If there is no row, Rows[0] throws, and a NULL MID makes
        /// Convert.ToInt32 throw. Both happen outside the try and reach the caller unchanged.
        /// </summary>
        public int CheckMonthClosure_Insert(int Org_LevelId, string StartDate, string EndDate)
        {
            int count = 0;
            DataSet dsMonthClosure = new DataSet();
            DbCommand cmd = db.GetStoredProcCommand("Proc_TA_CheckMonthClosure_Insert",
                Org_LevelId, StartDate, EndDate);
            try
            {
                cmd.CommandTimeout = 0;
                dsMonthClosure = db.ExecuteDataSet(cmd);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            count = Convert.ToInt32(dsMonthClosure.Tables[0].Rows[0]["MID"]);


            return count;

        }

        /// <summary>
        /// Same shape as CheckMonthClosure_Insert, but against the update check procedure, and the
        /// closure id leads the six values; only MID of the first row is read.
        /// </summary>
        public int CheckAddlWeekoff_Update(int MonthCloseID, int companyID, int RegionID, int BranchID, string Month, int year)
        {
            int count = 0;
            DataSet dsMonthClosure = new DataSet();
            DbCommand cmd = db.GetStoredProcCommand("Proc_TA_CheckMonthClosure_Update",
                MonthCloseID, companyID, RegionID, BranchID, Month, year);
            try
            {
                cmd.CommandTimeout = 0;
                dsMonthClosure = db.ExecuteDataSet(cmd);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            count = Convert.ToInt32(dsMonthClosure.Tables[0].Rows[0]["MID"]);


            return count;

        }


        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataTable SelectProcessedDataForPayRollCalculation(string EmpId, DateTime StartDate, DateTime EndDate)
        {
            try
            {
                DataSet ds = new DataSet();
                // The dates are sent as typed DateTime values here, while most other methods take
                // dates as strings and leave their interpretation to the procedure.
                ds = db.ExecuteDataSet("Proc_GetProcessedDataDetailsForPayrollProcess", EmpId, StartDate, EndDate);
                // Only the first table is returned; if the procedure returns no result set,
                // Tables[0] throws.
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable SelectUnProcessedData(string Type, string Employee_Code_Id, string FromDate, string ToDate)
        {
            try
            {
                DataSet ds = new DataSet();
                // Type is passed through as the procedure's first parameter, ahead of the employee
                // code and the date range.
                ds = db.ExecuteDataSet("Proc_TA_GetUnProcessedData", Type, Employee_Code_Id, FromDate, ToDate);
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataTable GetDiscrepanciesForPayroll(string StartDate, string EndDate, string OrgLevelId, string UserGroupName, int ParentId)
        {
            try
            {
                DataSet ds = new DataSet();

                // OrgLevelId arrives as a string, while ParentId is an int; both are bound by
                // position after the two date strings.
                ds = db.ExecuteDataSet("Proc_TA_GetDiscrepanyForPayRollProcess", StartDate, EndDate, OrgLevelId, UserGroupName, ParentId);

                return ds.Tables[0];
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        public int CheckMonthClosureProcessFlag(int MonthCloseID)
        {
            try
            {
                int result = 0;
                DataSet ds = new DataSet();
                ds = db.ExecuteDataSet("Proc_TA_CheckMonthClosureProcessFlag", MonthCloseID);
                // Collapses the result to a flag: 1 when the procedure returns any row, 0 when it
                // returns none. For example, 3 rows give 1 and an empty table gives 0; column
                // values are never read.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    result = 1;
                }
                return result;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public void InsertPayrollLeaveDetails(int MonthCloseID, string EmployeeId, string LeaveType)
        {
            try
            {
                // The procedure receives the leave type before the employee id, the reverse of
                // this method's parameter order, so callers pass (closure, employee, type) and the
                // swap happens only here.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_InsertPayrollLeaveDetails", MonthCloseID, LeaveType, EmployeeId);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public void DeletePayrollLeaveDetails(int MonthCloseID)
        {
            try
            {
                // Only the closure id is sent, so the delete covers whatever leave rows that
                // procedure links to the closure.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_DeletePayrollLeaveDetails", MonthCloseID);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// This lookup and the four that follow take a swipe card number and a date string, and
        /// each returns only the first table of its procedure's result.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataTable GetUnProcessData(string strSwipeCardNo, string strDate)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = db.ExecuteDataSet("Proc_TA_SelectProcessedDatasByEmployeeId", strSwipeCardNo, strDate);

                return ds.Tables[0];
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Same inputs as GetUnProcessData, but routed to the clock-details procedure.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataTable GetClockDetails(string strSwipeCardNo, string strDate)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = db.ExecuteDataSet("Proc_TA_SelectClockDetailsByEmployeeId", strSwipeCardNo, strDate);

                return ds.Tables[0];
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Same card-and-date lookup as the methods above, for the additional week-off procedure.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataTable GetAdditionalWeekOff(string SwipeCardNo, string Date)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = db.ExecuteDataSet("Proc_TA_GetAdditionalWeekOffByLevel", SwipeCardNo, Date);

                return ds.Tables[0];
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Despite the Check prefix, this returns the full first table rather than a flag; callers
        /// inspect the rows themselves.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataTable CheckPermission(string SwipeCardNo, string Date)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = db.ExecuteDataSet("Proc_TA_CheckPermissionForProcessing", SwipeCardNo, Date);

                return ds.Tables[0];
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Like CheckPermission, this returns the first table of the leave check unchanged.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataTable CheckLeave(string SwipeCardNo, string Date)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = db.ExecuteDataSet("Proc_TA_CheckLeaveForProcessing", SwipeCardNo, Date);

                return ds.Tables[0];
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public void InsertProcessedData(string SwipeCardNo, string strDate, int intShiftId, string strAttendance)
        {
            try
            {
                // Creates a processed row from only the card, date, shift and attendance, and
                // returns no id; the two update methods below address rows by Process_Rec_ID
                // instead.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_InsertProcessedData", SwipeCardNo, strDate, intShiftId, strAttendance);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void UpdateProcessedData(string strFirstIn, string strLastOut, int intShiftId,
           string strTotalWorkHours, string strHrsOT, string strNorOT, string strWeekOffOT, string strHoliOT,
           string strEarlyExit, string strLateInTime, string WorkHrs, string strLessHours, string strExtraHours,
           float dLateInMins, float dEarlyOutMins, double dOTmins, long Process_Rec_ID)
        {

            try
            {
                // Seventeen positional values are sent: thirteen strings and the shift id, then
                // the late-in and early-out minutes as float, overtime minutes as double, and the
                // record id as long.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_UpdateProcessedData", strFirstIn, strLastOut,
                    intShiftId, strTotalWorkHours, strHrsOT, strNorOT, strWeekOffOT, strHoliOT, strEarlyExit, strLateInTime, WorkHrs,
                    strLessHours, strExtraHours, dLateInMins, dEarlyOutMins, dOTmins, Process_Rec_ID);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void UpdateAttendanceInProcessedData(int intShiftId, string WorkHrs, string strAttendance, long Process_Rec_ID)
        {
            try
            {
                // Sends only the shift, work hours and attendance with the row id; none of the
                // timing values from UpdateProcessedData are passed.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_UpdateAttendance", intShiftId, WorkHrs, strAttendance, Process_Rec_ID);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataTable CheckProcessedData(string strSwipeCardNo, DateTime dtmDate)
        {
            try
            {
                DataSet ds = new DataSet();
                // Takes the date as a DateTime, unlike the string dates used by the card lookups
                // above.
                ds = db.ExecuteDataSet("Proc_TA_CheckProcessedData", strSwipeCardNo, dtmDate);
                return ds.Tables[0];
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public DataSet SelectTempPayrollDetails(int MonthClosureId, string EmployeeId, string EmployeeName)
        {
            try
            {
                DataSet ds = new DataSet();
                // Returns the whole DataSet, so the caller sees every table the procedure produces
                // for the closure, employee id and name filters.
                ds = db.ExecuteDataSet("Proc_TA_SelectTempPayrollDetails", MonthClosureId, EmployeeId, EmployeeName);
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public DataSet Payroll(string SelectedFieldNames, string Month, int Year, int CompanyID, string strLevel, string strMon, int intMonthClosureId,
           string UserGroupName, int ParentId, string DataType)
        {
            try
            {
                DataSet ds = new DataSet();
                // Ten positional values are sent. SelectedFieldNames is a caller-built list passed
                // as one string, and DataType is the only argument that PayrollByAttandance and
                // PayrollByOverTime do not take.
                ds = db.ExecuteDataSet("Proc_TA_Payroll", SelectedFieldNames, Month, Year, CompanyID, strLevel, strMon, intMonthClosureId, UserGroupName, ParentId, DataType);
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }



        public DataSet PayrollByAttandance(string SelectedFieldNames, string Month, int Year, int CompanyID, string strLevel, string strMon, int intMonthClosureId, string UserGroupName, int ParentId)
        {
            try
            {
                DataSet ds = new DataSet();
                // Same first nine values as Payroll, in the same order, sent to the attendance
                // export procedure.
                ds = db.ExecuteDataSet("Proc_TA_PayrollByAttandance", SelectedFieldNames, Month, Year, CompanyID, strLevel, strMon, intMonthClosureId, UserGroupName, ParentId);
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public DataSet PayrollByOverTime(string SelectedFieldNames, string Month, int Year, int CompanyID, string strLevel, string strMon, int intMonthClosureId, string UserGroupName, int ParentId)
        {
            try
            {
                DataSet ds = new DataSet();
                // Same nine values as PayrollByAttandance, sent to the overtime export procedure.
                ds = db.ExecuteDataSet("Proc_TA_PayrollByOverTime", SelectedFieldNames, Month, Year, CompanyID, strLevel, strMon, intMonthClosureId, UserGroupName, ParentId);
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        public DataSet GetPayrollFieldNames(string DataOption, int CompanyID)
        {
            try
            {
                DataSet ds = new DataSet();
                // Supplies the field names that callers can pass back as SelectedFieldNames;
                // DataOption and CompanyID narrow the list.
                ds = db.ExecuteDataSet("Proc_TA_SelectPayrollFieldNames", DataOption, CompanyID);
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public DataSet GetPayrollFieldNamesByOverTime()
        {
            try
            {
                DataSet ds = new DataSet();
                // Takes no arguments, so the overtime field list is the same for every company.
                ds = db.ExecuteDataSet("Proc_TA_SelectPayrollFieldNamesByOverTime");
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        public string ProcessDataCountEmployees(string strLevelId, DateTime dtFromDate, DateTime dtToDate,
               string EmployeeCodeIds, string UserGroupName, int ParentId)
        {
            string strCount = string.Empty;
            try
            {
                // ExecuteScalar yields the first column of the first row. Convert.ToString turns a
                // missing or NULL value into an empty string, so callers get "" rather than an
                // exception; for example, a scalar 42 comes back as "42".
                strCount = Convert.ToString(db.ExecuteScalar("Proc_TA_GetUnProcessedDataCountMonthClsoure",
                    strLevelId, dtFromDate, dtToDate, EmployeeCodeIds, UserGroupName, ParentId));
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return strCount;
        }


        public string ProcessDataCountEmployees_Arabic(string strLevelId, DateTime dtFromDate, DateTime dtToDate,
              string EmployeeCodeIds, string UserGroupName, int ParentId)
        {
            string strCount = string.Empty;
            try
            {
                // Identical to ProcessDataCountEmployees except for the procedure name, so both
                // procedures must accept the same six values in the same order.
                strCount = Convert.ToString(db.ExecuteScalar("Proc_TA_GetUnProcessedDataCountMonthClsoure_Arabic",
                    strLevelId, dtFromDate, dtToDate, EmployeeCodeIds, UserGroupName, ParentId));
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return strCount;
        }
        public DataSet GetPayrollFieldNamesByAttandance()
        {
            try
            {
                DataSet ds = new DataSet();
                // Takes no arguments, so the attendance field list does not vary by company.
                ds = db.ExecuteDataSet("Proc_TA_SelectPayrollFieldNamesByAttandance");
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public DataSet SelectPayrollDurtaion(int companyId)
        {
            DataSet ds = new DataSet();
            try
            {
                // Uses the string overload, so it runs with the default timeout rather than the
                // unlimited one used by the write methods.
                ds = db.ExecuteDataSet("Proc_TA_SelectPayrollMonthClosureDetailsByCompId", companyId);
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public void DeleteMonthCloureDetails(string MonthCloseID, int EmpAutoId)
        {
            try
            {
                // Targets a different procedure from deleteMonthCloseDetails and takes the closure
                // id as a string plus an employee auto id, so it addresses one employee within a
                // closure.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_DeleteMonthClosureDetails", MonthCloseID, EmpAutoId);
                cmd.CommandTimeout = 0;
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataSet PayrollByLeave(string SelectedFieldNames, int intMonthClosureId, string UserGroupName,
            int ParentId, string Option, string strFTPOption)
        {
            try
            {
                DataSet ds = new DataSet();
                // strFTPOption is passed through unchanged; recording an FTP upload is a separate
                // call to UpdateFlagFTPUpload.
                ds = db.ExecuteDataSet("Proc_TA_ExportLeaveData", SelectedFieldNames, intMonthClosureId,
                    UserGroupName, ParentId, Option, strFTPOption);
                return ds;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }



        public void UpdateFlagFTPUpload(string strLeaveDataFTPUpload)
        {
            try
            {
                // No CommandTimeout is set, so this write uses the provider's default timeout,
                // unlike the other write methods, which remove the limit.
                DbCommand cmd = db.GetStoredProcCommand("Proc_TA_Update_LeaveDataFTPUpload", strLeaveDataFTPUpload);
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
