/*
 * Passes attendance data between callers and SQL Server stored procedures. It covers manual time
 * entries, on-duty entries, holidays, raw punches, sanctions and mobile clock-ins, for inserts,
 * checks, selects, updates and deletes. Most methods place their arguments into a stored-procedure
 * call on db_Con, run it, and rethrow any failure unchanged. The two group-selection methods
 * instead go through objDataAccess, with their parameters collected in htable. The constructor may
 * replace db_Con with a connection built from a decrypted string, and every later db_Con call on
 * that instance uses it. The duplicate and permission checks all write their result into the
 * shared count field.
 */
using System;
using System.Data;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using DataAccessLayer;


namespace TimeCheckMobileWcfService.BAL
{
    /// <summary>
    /// An instance keeps db_Con, htable and count between calls, so whatever one method leaves in
    /// those fields is seen by the next call on the same instance.
    /// </summary>
    public class ManualEntryEventData
    {
        /// <summary>
        /// Scratch parameter table for the objDataAccess calls. Both methods that use it clear it
        /// first, so entries from an earlier call are never sent again.
        /// </summary>
        private Hashtable htable = new Hashtable();
        /// <summary>
        /// Second data path, used only by SelectEmployeeForGroupManual and SelectEmployeesByIds.
        /// ResetDatabaseConnection replaces db_Con only, so it has no effect on calls made through
        /// this object.
        /// </summary>
        private DataAccess objDataAccess = new DataAccess();

        #region Constructor
        /// <summary>
        /// Field initializers run before the constructor body, so this configured "DBConnection"
        /// database always exists first. It stays in use when the decrypted connection string comes
        /// back empty.
        /// </summary>
        Database db_Con = DatabaseFactory.CreateDatabase("DBConnection");
        public ManualEntryEventData()
        {
            string DecryptedString = string.Empty;
            DecryptedString = Cryptographys.Cryptography.GetDecryptedConnectionString();
            // Only a non-empty decrypted string replaces the configured database. An empty result
            // leaves db_Con as the "DBConnection" instance created above.
            if (DecryptedString != string.Empty)
            {
                ResetDatabaseConnection(DecryptedString);
            }
        }

        /// <summary>
        /// Reseting the Database Connection String
        /// </summary>
        /// <param name="strDecryptedString"></param>
        public void ResetDatabaseConnection(string strDecryptedString)
        {
            DbProviderFactory dbProviderFacory = db_Con.DbProviderFactory;
            // Swaps db_Con for a SQL Server database built directly from the given connection
            // string. Every later call on this instance uses it, whatever the method, and calling
            // this again swaps it again.
            db_Con = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
        }
        #endregion

        #region Insert Manual Entry
        /// <summary>
        /// Inserting manual time entry
        /// </summary>
        public void InsertManualEntry(string EmployeeId, DateTime dtmManualEntryDate, string InDate, string InTime, string InPunchType, string OutDate, string OutTime, string OutPunchType, int InReaderId, int OutReaderId, string Reason, int RouteId, string Status, string TimeStamp, int UserId, string YearSettings_Id, int IsOnDuty,int IsImported)
        {
            try
            {
                // GetStoredProcCommand with values assigns them to the procedure's parameters by
                // position. These eighteen arguments must keep the same order and count as the
                // parameters of Proc_TA_InsertManualTimeEntry, and a new procedure parameter needs
                // a matching argument in the right slot.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_InsertManualTimeEntry", EmployeeId, dtmManualEntryDate, InDate, InTime, InPunchType, OutDate, OutTime, OutPunchType, InReaderId, OutReaderId, Reason, RouteId, Status, TimeStamp, UserId, YearSettings_Id, IsOnDuty, IsImported);
                // A CommandTimeout of 0 lets the command run with no time limit. Calls made
                // through ExecuteDataSet with just a procedure name build no command here and keep
                // the provider's default timeout instead.
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                // The catch adds no handling of its own: any database or parameter error goes back
                // to the caller. The same pattern repeats throughout this class.
                throw ex;
            }
        }

        /// <summary>
        /// Same call as InsertManualEntry but against the location procedure. Latitude, longitude
        /// and address are appended as strings after IsImported, and the procedure must expect them
        /// in those last three positions.
        /// </summary>
        public void InsertManualEntryWithLoc(string EmployeeId, DateTime dtmManualEntryDate, string InDate, string InTime, string InPunchType, string OutDate, string OutTime, string OutPunchType, int InReaderId, int OutReaderId, string Reason, int RouteId, string Status, string TimeStamp, int UserId, string YearSettings_Id, int IsOnDuty, int IsImported, string latitude, string longitude, string address)
        {
            try
            {
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_InsertManualTimeEntryWithLocation", EmployeeId, dtmManualEntryDate, InDate, InTime, InPunchType, OutDate, OutTime, OutPunchType, InReaderId, OutReaderId, Reason, RouteId, Status, TimeStamp, UserId, YearSettings_Id, IsOnDuty, IsImported, latitude, longitude, address);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same argument list as InsertManualEntry, sent to the import procedure. The last flag is
        /// named IsImport here but still fills the final positional slot.
        /// </summary>
        public void InsertManualEntryImport(string EmployeeId, DateTime dtmManualEntryDate, string InDate, string InTime, string InPunchType, string OutDate, string OutTime, string OutPunchType, int InReaderId, int OutReaderId, string Reason, int RouteId, string Status, string TimeStamp, int UserId, string YearSettings_Id, int IsOnDuty, int IsImport)
        {
            try
            {
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_InsertManualTimeEntryImport", EmployeeId, dtmManualEntryDate, InDate, InTime, InPunchType, OutDate, OutTime, OutPunchType, InReaderId, OutReaderId, Reason, RouteId, Status, TimeStamp, UserId, YearSettings_Id, IsOnDuty, IsImport);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserting onduty entry
        /// </summary>
        public void InsertOnDutyEntry(string EmployeeId, string dtmManualEntryDate, string InDate, string InTime, string InPunchType, string OutDate, string OutTime, string OutPunchType, int InReaderId, int OutReaderId, string Reason, int RouteId, string Status, string TimeStamp, int UserId, string YearSettings_Id, int IsOnDuty, string ShiftID, string ShiftDate, int intOndutyID)
        {
            try
            {
                // Dashes in the three date strings become slashes before the call, so a value in
                // dd-MM-yyyy form arrives as dd/MM/yyyy. A null date string throws at this point,
                // before anything reaches the database.
                InDate = InDate.Replace("-", "/");
                OutDate = OutDate.Replace("-", "/");
                ShiftDate = ShiftDate.Replace("-", "/");
                // The second positional value is the server's DateTime.Now at the moment of the
                // call. Status is followed directly by UserId and then the shift values, and this
                // list must line up with Proc_TA_InsertOnDutyEntry's parameters in exactly that
                // order.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_InsertOnDutyEntry", EmployeeId, DateTime.Now, InDate, InTime, InPunchType, OutDate, OutTime, OutPunchType, InReaderId, OutReaderId, Reason, RouteId, Status, UserId, YearSettings_Id, IsOnDuty, ShiftID, ShiftDate, intOndutyID);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserting onduty entry
        /// </summary>
        public DataSet InsertOnDutyEntryForTable(string type,int Onduty_ID, string Onduty_EmployeeID, string Onduty_EntryDate, int Onduty_Type, int IncludeWeekOff, string Onduty_FromDate, string Onduty_FromTime, string Onduty_ToDate, string Onduty_ToTime, string Onduty_Reason, string Onduty_Status, int Emp_Id,string From_Session,string To_Session)
        {
            // This empty DataSet is never returned as such: success overwrites it with the query
            // result, and failure throws. The same holds for the other select methods in this
            // class.
            DataSet dsOnDuty = new DataSet();
            try
            {
                // This ExecuteDataSet overload takes the procedure name and values directly, so no
                // timeout is set and the default applies. The fourth value is DateTime.Now, and
                // whatever result sets the procedure produces are returned as they are.
                dsOnDuty = db_Con.ExecuteDataSet("Proc_TA_InsertOnDutyEntryForTable", type, Onduty_ID, Onduty_EmployeeID, DateTime.Now, Onduty_Type, IncludeWeekOff, Onduty_FromDate, Onduty_FromTime, Onduty_ToDate, Onduty_ToTime, Onduty_Reason, Onduty_Status, Emp_Id, From_Session, To_Session);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOnDuty;
        }
        /// <summary>
        /// Inserting manual time entry (Group)
        /// </summary>
        public void InsertManualEntry_Group(DateTime dtmManualEntryDate, string InDate, string InTime, string InPunchType, string OutDate, string OutTime, string OutPunchType, int InReaderId, int OutReaderId, string Reason, int RouteId, string TimeStamp, int UserId, string YearSettings_Id, string XMLData)
        {
            try
            {
                // Sends one set of in and out details for several employees at once. The employees
                // travel inside the XMLData string, and unlike the single-entry insert the
                // argument list has no EmployeeId or Status slot.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_InsertManualTimeEntry_Group", dtmManualEntryDate, InDate, InTime, InPunchType, OutDate, OutTime, OutPunchType, InReaderId, OutReaderId, Reason, RouteId, TimeStamp, UserId, YearSettings_Id, XMLData);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Delete Time Entry
        /// <summary>
        /// Deleting the manual time entry
        /// </summary>
        /// <param name="ManualTimeEntryId"></param>
        /// <param name="UserId"></param>
        public void DeleteManualTimeEntry(long ManualTimeEntryId, long UserId)
        {
            try
            {
                // Both ids are long and go in the order entry id, then acting user. The procedure
                // decides what the delete touches, since nothing else happens on this side.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_DeleteManualTimeEntry", ManualTimeEntryId, UserId);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deleting the onduty entry
        /// </summary>
        /// <param name="OndutyEntryId"></param>
        /// <param name="UserId"></param>
        public void DeleteOndutyEntry(long OndutyEntryId, long UserId)
        {
            try
            {
                // Mirrors DeleteManualTimeEntry for on-duty records, with the on-duty id first and
                // the acting user second.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_DeleteOndutyEntry", OndutyEntryId, UserId);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Shared result slot for checkHoliday and the duplicate and permission checks below. It
        /// starts at 0 and is written only when a check gets a row or scalar back. A check that
        /// finds no row therefore returns whatever the previous check on this instance stored.
        /// </summary>
        int count;
        public int checkHoliday(string HolidayType, string HolidayFromdate, string HolidayTodate, string HolidayDescription)
        {
            DataSet DS = new DataSet();
            try
            {
                // A fixed 0 follows the four caller values. ExecuteScalar returns the first column
                // of the first row, which must be an int: the cast throws for a null result and
                // for any other type, such as a long.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_CheckHolidays", HolidayType, HolidayFromdate, HolidayTodate, HolidayDescription, 0);
                dbCmd.CommandTimeout = 0;
                count = (int)db_Con.ExecuteScalar(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }
        public void InsertHoliday(string Holiday_Type, string Holiday_FromDate, string Holiday_ToDate, string Holiday_Description, string YearSettings_Id, string CompanyNameLevel)
        {
            try
            {
                // The procedure receives the character 'I' and the number 0 ahead of the caller's
                // six values. These two values are the same for every insert made through this
                // method.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_API_InsertHoliday", 'I', 0, Holiday_Type, Holiday_FromDate, Holiday_ToDate, Holiday_Description, YearSettings_Id, CompanyNameLevel);
                dbCmd.CommandTimeout = 0;

                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserting a raw punch with device and card details
        /// </summary>
        /// <param name="CLK_CARDID"></param>
        /// <param name="CLK_DEVICEID"></param>
        /// <param name="CLK_DATE"></param>
        /// <param name="CLK_TIME"></param>
        /// <param name="CLK_TYPE"></param>
        public void InsertRawDataDetails(string CLK_CARDID, string CLK_DEVICEID, string CLK_DATE, string CLK_TIME, string CLK_TYPE)
        {
            try
            {
                // Stores one punch as five strings exactly as received: card, device, date, time
                // and type. No parsing or checking happens here, so the formats are whatever the
                // caller sent.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_InsertRawDataDetails", CLK_CARDID, CLK_DEVICEID, CLK_DATE, CLK_TIME, CLK_TYPE);
                dbCmd.CommandTimeout = 0;

                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertRawDataDetailsErrorLog(string CLK_CARDID, string CLK_DEVICEID, string CLK_DATE, string CLK_TIME, string CLK_TYPE, string ErrorMessage)
        {
            try
            {
                // Takes the same five punch values plus ErrorMessage and writes them through a
                // separate procedure rather than Proc_TA_InsertRawDataDetails.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_InsertRawDataDetailsAPIPunches", CLK_CARDID, CLK_DEVICEID, CLK_DATE, CLK_TIME, CLK_TYPE, ErrorMessage);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region Select Employee
        /// <summary>
        /// This function is used to search employee details.
        /// </summary>
        /// <param name="empId"></param>
        /// <returns></returns>
        public DataSet Search_EmployeeDetailsbyName(string empId)
        {
            DataSet ds = new DataSet();
            try
            {
                // Only empId comes from the caller, in the second of 22 positional values. Every
                // other position is a fixed literal, including "SuperAdmin", "Select" and "Both",
                // so any change to the procedure's parameter list means recounting these slots.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_EmployeeDetailsForSearch", "", empId, "SuperAdmin", "0", "0", "Select", "", 0, 1, 1, 0, 0, 0, "Both", 1, 0, 0, 0, 0, 0, 0, 0);
                dbCmd.CommandTimeout = 0;
                ds = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        public DataTable SelectEmployeeShiftDateDetails(string Empcode, string ShiftDate)
        {
            DataSet dsEmp = new DataSet();
            try
            {
                // ShiftDate goes first and Empcode second, the reverse of this method's own
                // parameter order, because values are matched to the procedure's parameters by
                // position.
                dsEmp = db_Con.ExecuteDataSet("Proc_Ta_GetEmployeeShiftDateDetails", ShiftDate, Empcode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Only the first result table is returned. The procedure must yield at least one
            // result set, otherwise this indexer throws.
            return dsEmp.Tables[0];
        }
        #endregion

        /// <summary>
        /// Deleting the manual time entries of an onduty entry
        /// </summary>
        public void DeleteManualTimeEntryForOndutyID(long OndutyID)
        {
            try
            {
                // Takes a single on-duty id and passes it as the procedure's only value. Whatever
                // rows match are decided entirely by the procedure.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_DeleteManualTimeEntryForOndutyID", OndutyID);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataSet SelectEmpName(int EmpID, string Empcode, string UserGroupName, string GradeLevel, string level, int ParentId, string isFrom)
        {
            DataSet DSEmpname = new DataSet();
            try 
            {
                // Passes the seven filters positionally and returns every result set. The default
                // timeout applies because no command object is built.
                DSEmpname = db_Con.ExecuteDataSet("Proc_TA_SelectEmpName", EmpID, Empcode, UserGroupName, GradeLevel, level, ParentId, isFrom);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DSEmpname;
        }

        public int CheckManualEntry(string EmpCode, string ManualInDate, string ManualInTime, string ManualOutDate, string ManualOutTime)
        {
            DataSet DsdupManualEntry = new DataSet();
            try
            {
                // Reads the ManualEntry column of the first row as a 16-bit integer, so a value
                // above 32767 overflows. An empty first table leaves count unchanged, and a
                // missing table makes Tables[0] throw.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckManualEntry", EmpCode, ManualInDate, ManualInTime, ManualOutDate, ManualOutTime);
                if (DsdupManualEntry.Tables[0].Rows.Count > 0)
                    count = Convert.ToInt16(DsdupManualEntry.Tables[0].Rows[0]["ManualEntry"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }
        /// <summary>
        /// Checking for an existing manual OD entry
        /// </summary>
        public int CheckManualODEntry(string EmpCode, string ManualInDate, string ManualInTime, string ManualOutDate, string ManualOutTime)
        {
            DataSet DsdupManualEntry = new DataSet();
            try
            {
                // Same pattern as CheckManualEntry against the OD procedure. It shares the
                // ManualEntry column name and the count field.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckManualODEntry", EmpCode, ManualInDate, ManualInTime, ManualOutDate, ManualOutTime);
                if (DsdupManualEntry.Tables[0].Rows.Count > 0)
                    count = Convert.ToInt16(DsdupManualEntry.Tables[0].Rows[0]["ManualEntry"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }
        /// <summary>
        /// Checking for an existing OD entry when updating an OD
        /// </summary>
        public int CheckManualODEntryForUpdation(long OD_ID, string EmpCode, string FromDate, string FromTime, string ToDate, string ToTime)
        {
            DataSet DsdupManualEntry = new DataSet();
            try
            {
                // OD_ID is the leading value, followed by the same employee and range values as
                // CheckManualODEntry. The result is read through the same shared count.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckManualODEntryForODUpdate", OD_ID, EmpCode, FromDate, FromTime, ToDate, ToTime);
                if (DsdupManualEntry.Tables[0].Rows.Count > 0)
                    count = Convert.ToInt16(DsdupManualEntry.Tables[0].Rows[0]["ManualEntry"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }

        /// <summary>
        /// Unlike the single-employee checks, nothing is read here. The whole DataSet goes back so
        /// the caller can inspect the per-group results.
        /// </summary>
        public DataSet CheckManualEntry_Group(string ManualInDate, string ManualInTime, string ManualOutDate, string ManualOutTime, string XMLData)
        {
            DataSet DsdupManualEntry = new DataSet();
            try
            {
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckManualEntry_Group", ManualInDate, ManualInTime, ManualOutDate, ManualOutTime, XMLData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsdupManualEntry;
        }
        public int CheckPermissionForManualEntry(string EmpCode, string ManualInDate, string ManualInTime, string ManualOutDate, string ManualOutTime)
        {
            DataSet DsdupManualEntry = new DataSet();
            
            try
            {
                // Same shape as CheckManualEntry but against the permission procedure. The answer
                // is also read from a column named ManualEntry and kept in count.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckPermissionForManualEntry", EmpCode, ManualInDate, ManualInTime, ManualOutDate, ManualOutTime);
                if (DsdupManualEntry.Tables[0].Rows.Count > 0)
                    count = Convert.ToInt16(DsdupManualEntry.Tables[0].Rows[0]["ManualEntry"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }

        public int CheckPermissionForOnDuty(string EmpCode, string ManualInDate, string ManualInTime, string ManualOutDate, string ManualOutTime)
        {
            DataSet DsdupManualEntry = new DataSet();

            try
            {
                // On-duty variant of the permission check. It has the same five values, the same
                // ManualEntry column and the same shared count behaviour.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckPermissionForManualEntry_OD", EmpCode, ManualInDate, ManualInTime, ManualOutDate, ManualOutTime);
                if (DsdupManualEntry.Tables[0].Rows.Count > 0)
                    count = Convert.ToInt16(DsdupManualEntry.Tables[0].Rows[0]["ManualEntry"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }

        public DataTable CheckLeaveForOnDuty(string strDate, string EmployeeCodeId)
        {
            DataSet DsdupManualEntry = new DataSet();

            try
            {
                // The date is passed as a string before the employee code, and only the first
                // result table is returned. The procedure must return at least one table.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckLeaveForOnDuty", strDate, EmployeeCodeId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsdupManualEntry.Tables[0];
        }

        public DataTable CheckHolidayForOnDuty(string strDate)
        {
            DataSet DsdupManualEntry = new DataSet();

            try
            {
                // Takes only a date, with no employee filter, and returns the first result table.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckHolidayForOnDuty", strDate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsdupManualEntry.Tables[0];
        }

        public DataSet CheckPermissionForManualEntry_Group(string ManualInDate, string ManualInTime, string ManualOutDate, string ManualOutTime, string XMLData)
        {
            DataSet DsdupManualEntry = new DataSet();

            try
            {
                // Group form of the permission check: the employees travel in XMLData, and the
                // full DataSet is returned unread.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckPermissionForManualEntry_Group", ManualInDate, ManualInTime, ManualOutDate, ManualOutTime, XMLData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsdupManualEntry;

        }


        public int CheckManualEntryUpdate(int MID, string EmpCode, string ManualInDate, string ManualInTime, string ManualOutDate, string ManualOutTime)
        {
            DataSet DsdupManualEntry = new DataSet();
            try
            {
                // MID leads the values, ahead of the same employee and range values used by
                // CheckManualEntry. The result shares count with the other checks.
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckManualEntryUpdate", MID, EmpCode, ManualInDate, ManualInTime, ManualOutDate, ManualOutTime);
                if (DsdupManualEntry.Tables[0].Rows.Count > 0)
                    count = Convert.ToInt16(DsdupManualEntry.Tables[0].Rows[0]["ManualEntry"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }
        /// <summary>
        /// Checking for an existing OD entry when updating a manual entry
        /// </summary>
        public int CheckManualODEntryUpdate(int MID, string EmpCode, string ManualInDate, string ManualInTime, string ManualOutDate, string ManualOutTime)
        {
            DataSet DsdupManualEntry = new DataSet();
            try
            {
                DsdupManualEntry = db_Con.ExecuteDataSet("Proc_TA_CheckManualODEntryUpdate", MID, EmpCode, ManualInDate, ManualInTime, ManualOutDate, ManualOutTime);
                // Unlike the other checks, this one confirms a table exists before reading. An
                // empty DataSet therefore leaves count unchanged instead of throwing.
                if (DsdupManualEntry.Tables != null)
                {
                    if (DsdupManualEntry.Tables.Count > 0)
                    {
                        if (DsdupManualEntry.Tables[0].Rows.Count > 0)
                        {
                            count = Convert.ToInt16(DsdupManualEntry.Tables[0].Rows[0]["ManualEntry"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }

        #region Manual Entry

        public DataSet SelectManualEntry(string EmpFirstName, string EmpCodeId, string StartDate, string EndDate, string strSwipeCard,string UserGroupName,string UserLevels,string GradeLevel,int ParentID, string Type,int LoginEmployeeAutoId)
        {
            DataSet DsManualEntry = new DataSet();
            try
            {
                // The literal 01/01/1900 marks an unset start date, and in that case both dates
                // reach the procedure untouched. Otherwise both are reformatted by DateConvertion
                // using MDateFormat from the current ASP.NET session, which needs
                // HttpContext.Current and its Session to be present.
                if (StartDate != "01/01/1900")
                {
                    cls_Common objCommon = new cls_Common();
                    string dtFormat = Convert.ToString(System.Web.HttpContext.Current.Session["MDateFormat"]);
                    StartDate = objCommon.DateConvertion(dtFormat, StartDate);
                    // A set start date with an unset end date means up to today. Today's date is
                    // written in the session pattern, for example dd/MM/yyyy, then converted like
                    // a supplied date. This path calls ToString on the session value, so it throws
                    // when MDateFormat is missing, whereas Convert.ToString above gives an empty
                    // string.
                    if (EndDate == "01/01/1900")
                    {
                        DateTime date = DateTime.Now;
                        // Going through ToShortDateString and back drops the time of day, leaving
                        // midnight of the current date.
                        date = Convert.ToDateTime(date.ToShortDateString());
                        EndDate = date.ToString(System.Web.HttpContext.Current.Session["MDateFormat"].ToString());
                        EndDate = objCommon.DateConvertion(dtFormat, EndDate);
                    }
                    else
                    {
                        EndDate = objCommon.DateConvertion(dtFormat, EndDate);
                    }
                }
            
                  DsManualEntry =  db_Con.ExecuteDataSet("Proc_TA_SelectManualEntry", EmpFirstName, EmpCodeId, StartDate, EndDate, strSwipeCard, UserGroupName, UserLevels, GradeLevel, ParentID, Type,LoginEmployeeAutoId);
               

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsManualEntry;
        }

        /// <summary>
        /// Select Manual Entry By MId
        /// </summary>
        /// <param name="MID"></param>
        /// <returns></returns>
        public DataSet SelectManualEntryById(long MID)
        {
            DataSet DsME = new DataSet();
            try
            {
                // Returns every result set for one manual entry id, with no timeout override.
                DsME = db_Con.ExecuteDataSet("Proc_TA_GetManualEntryById", MID); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsME;
        }
        /// <summary>
        /// Getting OD by Manual ID
        /// </summary>
        public DataSet SelectManualODEntryById(long MID)
        {
            DataSet DsME = new DataSet();
            try
            {
                // Same lookup by manual id but through the OD procedure, returning its full
                // DataSet.
                DsME = db_Con.ExecuteDataSet("Proc_TA_GetManualODEntryById", MID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsME;
        }
        /// <summary>
        /// Getting OD by OD_ID
        /// </summary>
        public DataSet SelectODEntryById(long ODID)
        {
            DataSet DsME = new DataSet();
            try
            {
                // Looks up by OD id instead of manual id. Which table the id refers to is settled
                // by the procedure.
                DsME = db_Con.ExecuteDataSet("Proc_TA_GetODEntryById", ODID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsME;
        }
        /// <summary>
        /// Update Manual Entry 
        /// </summary>
        /// <param name="MID"></param>
        /// <param name="EmployeeId"></param>
        /// <param name="ManualEntryDate"></param>
        /// <param name="InDate"></param>
        /// <param name="InTime"></param>
        /// <param name="InPunchType"></param>
        /// <param name="OutDate"></param>
        /// <param name="OutTime"></param>
        /// <param name="OutPunchType"></param>
        /// <param name="InReaderId"></param>
        /// <param name="OutReaderId"></param>
        /// <param name="Reason"></param>
        /// <param name="TimeStamp"></param>
        /// <param name="UserId"></param>
        public void UpdateManualEntry(int MID, string EmployeeId, string ManualEntryDate, string InDate, string InTime, string InPunchType, string OutDate, string OutTime, string OutPunchType, int InReaderId, int OutReaderId, string Reason, string TimeStamp, int UserId)
        {
            try
            {
                // Dates are strings here, unlike the insert's DateTime entry date. The list has no
                // RouteId, Status, YearSettings_Id or flag slots, so it must match
                // Proc_TA_UpdateManualTimeEntry's shorter parameter list.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_UpdateManualTimeEntry", MID, EmployeeId, ManualEntryDate, InDate, InTime, InPunchType, OutDate, OutTime, OutPunchType, InReaderId, OutReaderId, Reason, TimeStamp, UserId);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Update Employee Table based on  manual entry
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="EmployeeCodeId"></param>
        public void ReprocessEmployeeData(DateTime FromDate, DateTime ToDate, string EmployeeCodeId)
        {
            try
            {
                // FromDate and ToDate go as DateTime values rather than strings, and the command
                // has no time limit.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_ReprocessEmpData",FromDate,ToDate,EmployeeCodeId);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deleting the manual time entry
        /// </summary>
        /// <param name="MID"></param>
        public void DeleteManualEntry(int MID)
        {
            try
            {
                // Proc_TA_DeleteManualEntry is shared with DeleteManualEntries. Here it gets 'I',
                // the single MID and an empty id list; the other method sends 'C', 0 and a list of
                // ids.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_DeleteManualEntry", 'I', MID,"");
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteManualEntries(string ManualEntryIDs)
        {
            // The command is built before the try and keeps the default timeout. ManualEntryIDs is
            // one string holding all the ids, in whatever form the procedure reads.
            DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_DeleteManualEntry", 'C', 0, ManualEntryIDs);

            try
            {
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Check Manual entry is processed or not
        /// </summary>
        /// <param name="ManualEntryId"></param>
        /// <returns>Processed Manual Entry ID Count</returns>
        public int CheckProcessedManualEntry(int ManualEntryId)
        {
            DataSet DsME = new DataSet();
            int intCheckManageTimeEntry = 0;
            try
            {
                DsME = db_Con.ExecuteDataSet("Proc_TA_CheckProcessedManualEntryId", ManualEntryId);
                // Each nested test guards one empty case: no DataSet, no tables, no rows, or a
                // Count that is DBNull or blank. All of those return 0. The result lives in a
                // local variable, so nothing carries over from earlier calls, unlike the
                // count-based checks.
                if (DsME != null)
                {
                    if (DsME.Tables.Count > 0)
                    {
                        if (DsME.Tables[0].Rows.Count > 0)
                        {
                            if (DsME.Tables[0].Rows[0]["Count"] != System.DBNull.Value && DsME.Tables[0].Rows[0]["Count"].ToString() != string.Empty)
                            {
                                // int.Parse works on the text form, so an integer value converts
                                // directly, but a decimal rendered as "2.0" would throw.
                                intCheckManageTimeEntry = int.Parse(DsME.Tables[0].Rows[0]["Count"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return intCheckManageTimeEntry;
        }
        #endregion

        #region added for hard coding
        /// <summary>
        /// Selecting employees for Manual Entry - Routes
        /// </summary>
        public DataSet SelectEmployeesBasedOnRoutes(int intRouteId, string strDate, int LoginEmployeeId, string Parameter)
        {
            DataSet DsEmployeeCode = new DataSet();
            try
            {
                // Route id, date string, logged-in employee and Parameter are passed in that
                // order, and the full DataSet is returned.
                DsEmployeeCode = db_Con.ExecuteDataSet("Proc_TA_SelectEmployeesBasedOnRoutes", intRouteId, strDate, LoginEmployeeId, Parameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsEmployeeCode;
        }

        public string SelectMaxPayrollClosureDate()
        {
            DataSet DsPayrollClosure = new DataSet();
            try
            {
                DsPayrollClosure = db_Con.ExecuteDataSet("Proc_TA_SelectMaxPayrollClosureDate");
                // Returns the first row's MonthClosure_EndDate as text, in the form ToString gives
                // for its type; for a DateTime this follows the current culture. No row or a
                // DBNull value yields an empty string. The first table is read without checking
                // that it exists.
                if (DsPayrollClosure != null)
                {
                    if (DsPayrollClosure.Tables[0].Rows.Count > 0)
                    {
                        if (DsPayrollClosure.Tables[0].Rows[0]["MonthClosure_EndDate"] != System.DBNull.Value)
                        {
                            return DsPayrollClosure.Tables[0].Rows[0]["MonthClosure_EndDate"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return "";
        }
        #endregion

        #region Manual Sanction
        public DataTable GetManualEntrySanctionDetailsForSuperAdmin(int EmpID, string LevelId, string Status, string EmployeeId, string EmployeeName, int EmployeeCategory, int EmployeeType, string From_Date, string To_Date, string strSwipeCard, string UserGroupName, int ParentID)
        {
            DataSet DsManualEntrySanction = new DataSet();
            try
            {
                // A fixed 0 sits between To_Date and strSwipeCard. The same slot appears in every
                // sanction query in this region, so keep it when editing any of them.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_GetManualEntrySanctionDetailsForSuperAdmin", EmpID, LevelId, Status, EmployeeId, EmployeeName, EmployeeCategory, EmployeeType, From_Date, To_Date, 0, strSwipeCard, UserGroupName, ParentID);
                dbCmd.CommandTimeout = 0;
                DsManualEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Only the first result table is returned, so any further result sets from the
            // procedure are dropped here.
            return DsManualEntrySanction.Tables[0];
        }

        public DataTable GetOnDutyEntrySanctionDetailsForSuperAdmin(string LevelId, string Status, string EmployeeId, string EmployeeName, int EmployeeCategory, int EmployeeType, string From_Date, string To_Date, string strSwipeCard, string UserGroupName, int ParentID)
        {
            DataSet DsOnDutyEntrySanction = new DataSet();
            try
            {
                // Same as the manual-entry super-admin query but without a leading employee id, so
                // the values start at LevelId.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_GetOnDutyEntrySanctionDetailsForSuperAdmin", LevelId, Status, EmployeeId, EmployeeName, EmployeeCategory, EmployeeType, From_Date, To_Date, 0, strSwipeCard, UserGroupName, ParentID);
                dbCmd.CommandTimeout = 0;
                DsOnDutyEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsOnDutyEntrySanction.Tables[0];
        }

        public DataTable GetOnDutyEntrySanctionForSuperAdmin(int Employee_Id, string LevelId, string Status, string EmployeeId, string EmployeeName, int EmployeeCategory, int EmployeeType, string From_Date, string To_Date, string strSwipeCard, string UserGroupName, int ParentID)
        {
            DataSet DsOnDutyEntrySanction = new DataSet();
            try
            {
                // Same filters as GetOnDutyEntrySanctionDetailsForSuperAdmin with Employee_Id
                // added in front.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_GetOnDutyEntrySanctionForSuperAdmin", Employee_Id, LevelId, Status, EmployeeId, EmployeeName, EmployeeCategory, EmployeeType, From_Date, To_Date, 0, strSwipeCard, UserGroupName, ParentID);
                dbCmd.CommandTimeout = 0;
                DsOnDutyEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsOnDutyEntrySanction.Tables[0];
        }

        public DataTable GetOnDutySanctionForUser(int Employee_Id, string LevelId, string Status, string EmployeeId, string EmployeeName, int EmployeeCategory, int EmployeeType, string From_Date, string To_Date, string strSwipeCard, string UserGroupName, int ParentId)
        {
            DataSet DsOnDutyEntrySanction = new DataSet();
            try
            {
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_GetOnDutyEntrySanctionForUser", Employee_Id, LevelId, Status, EmployeeId, EmployeeName, EmployeeCategory, EmployeeType, From_Date, To_Date, 0, strSwipeCard, UserGroupName, ParentId);
                dbCmd.CommandTimeout = 0;
                DsOnDutyEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsOnDutyEntrySanction.Tables[0];
        }

        public DataTable GetOnDutySanctionDetails(int Employee_Id, string LevelId, string Status, string EmployeeId, string EmployeeName, int EmployeeCategory, int EmployeeType, string From_Date, string To_Date, string strSwipeCard, string UserGroupName, int ParentId)
        {
            DataSet DsOnDutyEntrySanction = new DataSet();
            try
            {
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_GetOnDutyEntrySanctionDetails", Employee_Id, LevelId, Status, EmployeeId, EmployeeName, EmployeeCategory, EmployeeType, From_Date, To_Date, 0, strSwipeCard, UserGroupName, ParentId);
                dbCmd.CommandTimeout = 0;
                DsOnDutyEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsOnDutyEntrySanction.Tables[0];
        }

        public DataTable GetManualEntrySanctionDetails(int Employee_Id, string LevelId, string Status, string EmployeeId, string EmployeeName, int EmployeeCategory, int EmployeeType, DateTime From_Date, DateTime To_Date, string strSwipeCard, string UserGroupName, int ParentId)
        {
            DataSet DsManualEntrySanction = new DataSet();
            try
            {
                // From_Date and To_Date are DateTime here, while the other sanction queries pass
                // them as strings.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_GetManualTimeEntrySanctionDetails", Employee_Id, LevelId, Status, EmployeeId, EmployeeName, EmployeeCategory, EmployeeType, From_Date, To_Date, 0, strSwipeCard, UserGroupName, ParentId);
                dbCmd.CommandTimeout = 0;
                DsManualEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsManualEntrySanction.Tables[0];
        }
        public int UpdateManualTimeEntrySanction(int ManualTimeEntry_Id, string Status, string Remarks, int auEmpId)
        {
            int i = 0;
            // The command is created outside the try and keeps the default timeout. The
            // procedure's scalar must be an int, and it is returned unchanged.
            DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_UpdateManualEntryApplicationSanction", ManualTimeEntry_Id, Status, Remarks, auEmpId);
            try
            {
                i = (int)db_Con.ExecuteScalar(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return i;
        }

        public void UpdateOndutyEntrySanction_Approvel(int ODID, string Status, string Remarks, int auEmpId)
        {
            // There is no try/catch here, but errors reach the caller just as they do through the
            // rethrowing blocks elsewhere.
            DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_OndutyApplicationApproved", ODID, Status, Remarks, auEmpId);
            dbCmd.CommandTimeout = 0;
            db_Con.ExecuteNonQuery(dbCmd);
        }
        public DataSet UpdateManualTimeEntrySanction_Group(string Status, string Remarks, int auEmpId, string XMLData)
        {
            DataSet DsManualEntrySanction = new DataSet();
            // Sends one Status, Remarks and user id together with the XMLData string, and returns
            // whatever result sets the procedure produces.
            DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_UpdateManualEntryApplicationSanction_Group", Status, Remarks, auEmpId, XMLData);
            try
            {
                dbCmd.CommandTimeout = 0;
                DsManualEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsManualEntrySanction;
        }
        public DataSet UpdateODEntrySanction_Group(string Status, string Remarks, int auEmpId, string XMLData)
        {
            DataSet DsManualEntrySanction = new DataSet();
            // OD counterpart of UpdateManualTimeEntrySanction_Group, with the same four values and
            // unlimited timeout.
            DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_UpdateODEntryApplicationSanction_Group_SA", Status, Remarks, auEmpId, XMLData);
            try
            {
                dbCmd.CommandTimeout = 0;
                DsManualEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsManualEntrySanction;
        }
        #endregion

        #region "Ondutyentry"
        public DataSet SelectManualEntryOnDuty(string EmpFirstName, string EmpCodeId, string StartDate, string EndDate, string strSwipeCard, string UserGroupName, string UserLevels, string GradeLevel, string EmpAutoId, int ParentID)
        {
            DataSet DsManualEntry = new DataSet();
            try
            {

                // Unlike SelectManualEntry, an unset end date is not replaced with today. Once a
                // start date is given, EndDate goes through DateConvertion as it is.
                if (StartDate != "01/01/1900")
                {
                    cls_Common objCommon = new cls_Common();
                    string dtFormat = Convert.ToString(System.Web.HttpContext.Current.Session["MDateFormat"]);
                    StartDate = objCommon.DateConvertion(dtFormat, StartDate);
                    EndDate = objCommon.DateConvertion(dtFormat, EndDate);
                }

                DsManualEntry = db_Con.ExecuteDataSet("Proc_TA_SelectManualEntryOnDuty", EmpFirstName, EmpCodeId, StartDate, EndDate, strSwipeCard, UserGroupName, UserLevels, GradeLevel, EmpAutoId, ParentID);


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsManualEntry;
        }

        public DataSet SelectManualEntryOnDutyForTable(string EmpFirstName, string EmpCodeId, string StartDate, string EndDate, string strSwipeCard, string UserGroupName, string UserLevels, string GradeLevel, string EmpAutoId,int ParentID)
        {
            DataSet DsManualEntry = new DataSet();
            try
            {

                if (StartDate != "01/01/1900")
                {
                    cls_Common objCommon = new cls_Common();
                    // The date pattern comes from the DateFormat column of the first row returned
                    // by Select_DateandTimeFormat, not from the session. This path works without
                    // an HTTP session, but it needs that query to return a row.
                    string dtFormat = Convert.ToString(objCommon.Select_DateandTimeFormat().Tables[0].Rows[0]["DateFormat"]);
                    StartDate = objCommon.DateConvertion(dtFormat, StartDate);
                    EndDate = objCommon.DateConvertion(dtFormat, EndDate);
                }

                DsManualEntry = db_Con.ExecuteDataSet("Proc_TA_SelectManualEntryOnDutyForTable", EmpFirstName, EmpCodeId, StartDate, EndDate, strSwipeCard, UserGroupName, UserLevels, GradeLevel, EmpAutoId, ParentID);


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsManualEntry;
        }
        /// <summary>
        ///  Getting Onduty records by Onduty ID
        /// </summary>
        public DataSet SelectManualEntryOnDutyByID(string EmployeeCodeId, string EmpFirstName, string EmpCodeId, string StartDate, string EndDate, string strSwipeCard, string UserGroupName, string UserLevels, string GradeLevel, string EmpAutoId, int ParentID)
        {
            DataSet DsManualEntry = new DataSet();
            try
            {

                if (StartDate != "01/01/1900")
                {
                    cls_Common objCommon = new cls_Common();
                    // Reads the pattern from the session exactly like SelectManualEntryOnDuty, so
                    // the same session requirement applies.
                    string dtFormat = Convert.ToString(System.Web.HttpContext.Current.Session["MDateFormat"]);
                    StartDate = objCommon.DateConvertion(dtFormat, StartDate);
                    EndDate = objCommon.DateConvertion(dtFormat, EndDate);
                }

                DsManualEntry = db_Con.ExecuteDataSet("Proc_TA_SelectManualEntryOnDutyByID", EmployeeCodeId, EmpFirstName, EmpCodeId, StartDate, EndDate, strSwipeCard, UserGroupName, UserLevels, GradeLevel, EmpAutoId, ParentID);


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsManualEntry;
        }
        /// <summary>
        ///  Getting Onduty records by Onduty ID
        /// </summary>
        public DataSet SelectOnDutyEntryByID(string EmployeeCodeId, string EmpFirstName, string EmpCodeId, string StartDate, string EndDate, string strSwipeCard, string UserGroupName, string UserLevels, string GradeLevel, string EmpAutoId, int ParentID)
        {
            DataSet DsManualEntry = new DataSet();
            try
            {

                if (StartDate != "01/01/1900")
                {
                    cls_Common objCommon = new cls_Common();
                    // The pattern is fixed at MM/dd/yyyy rather than read from the session or the
                    // database, so this works with no HTTP context at all.
                    string dtFormat = "MM/dd/yyyy";
                    StartDate = objCommon.DateConvertion(dtFormat, StartDate);
                    EndDate = objCommon.DateConvertion(dtFormat, EndDate);
                }

                // The second positional value is always an empty string, whatever EmpFirstName
                // holds. The procedure name differs from SelectManualEntryOnDutyByID's.
                DsManualEntry = db_Con.ExecuteDataSet("Proc_TA_SelectOnDutyEntryByID", EmployeeCodeId, "", EmpCodeId, StartDate, EndDate, strSwipeCard, UserGroupName, UserLevels, GradeLevel, EmpAutoId, ParentID);


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsManualEntry;
        }
      
        /// <summary>
        /// Updating the on duty application conversation.
        /// </summary>
       
        public void UpdateOnDutyApplicationConversation(long ODApplicationId, string status, string remarks, int empAutoId)
        {
            try
            {
                // Stores a status and remark from one employee against an OD application id, with
                // no time limit.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_UpdateOnDutyApplicationConversation", ODApplicationId, status, remarks, empAutoId);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataSet GetOndutyConversation(long ODApplicationId)
        {
            DataSet dsOnDuty = new DataSet();
            try
            {
                // Returns every result set for the given OD application id.
                dsOnDuty = db_Con.ExecuteDataSet("Proc_TA_GetOnDutyConversation", ODApplicationId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsOnDuty;
        }
        /// <summary>
        /// Getting the employee details for group manual entry (OD)
        /// </summary>
        public DataSet SelectEmployeeForGroupManual(string year, string month, string date, int shiftid)
        {
            DataSet ds = new DataSet();
            try
            {
                // Cleared first because Hashtable.Add throws on a key that is already present.
                // Without this, a second call on the same instance would fail on @year.
                htable.Clear();
                htable.Add("@year", year);
                htable.Add("@month", month);
                htable.Add("@date", date);
                htable.Add("@shiftid", shiftid);
                // Hashtable keeps no insertion order, so these values can be matched only by their
                // @ keys, not by position.
                ds = objDataAccess.ExecuteDataSet("Proc_TA_SelectEmployeeForGroupManual", htable);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        /// <summary>
        /// Select Employees By Ids
        /// </summary>
        public DataSet SelectEmployeesByIds(string EmployeeIds)
        {
            DataSet ds = new DataSet();
            try
            {
                htable.Clear();
                // EmployeeIds is one string that may hold several ids, sent under the single key
                // @Employee_Id.
                htable.Add("@Employee_Id", EmployeeIds);
                ds = objDataAccess.ExecuteDataSet("Proc_TA_SelectEmployeesByIds", htable);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        /// <summary>
        /// Get EmployeeAutoIdForImport
        /// </summary>
        public DataSet getEmployeeAutoIdForImport(string EmployeeCodeId)
        {
            DataSet DsEmlpoyeeName = new DataSet();
            try
            {
                // Takes the employee code and returns the procedure's full DataSet unread.
                DsEmlpoyeeName = db_Con.ExecuteDataSet("Proc_TA_GetEmployeeAutoIdForImport", EmployeeCodeId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsEmlpoyeeName;
        }
        /// <summary>
        ///  Selecting the shift id for Onduty entry
        /// </summary>

        public DataSet SelectShiftIdforOnduty(string Employeecode, string year, string month, string date)
        {

            DataSet dsNeeds = new DataSet();
            try
            {
                // Year, month and day travel as separate strings after the employee code.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_SelectShiftIdForOnDuty", Employeecode, year, month, date);
                dbCmd.CommandTimeout = 0;
                dsNeeds = db_Con.ExecuteDataSet(dbCmd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsNeeds;

        }
        public DataSet SelectShiftforOndutyEmployee(string Employeecode, string year, string month, string date)
        {

            DataSet dsNeeds = new DataSet();
            try
            {
                // Same arguments as SelectShiftIdforOnduty; only the procedure called differs.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_SelectShiftIdForSelectedEmployee", Employeecode, year, month, date);
                dbCmd.CommandTimeout = 0;
                dsNeeds = db_Con.ExecuteDataSet(dbCmd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsNeeds;

        }
        /// <summary>
        /// To get parentlevel when autoid of employee is given
        /// </summary>
        /// <param name="EmpAutoID"></param>
        /// <returns></returns>
        public int GettingParentLevelidUsingEmpAutoID(int EmpAutoID)
        {
            int intParentId = 0;
            try
            {
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_Ta_GetParentLevelidUsingEmpid", EmpAutoID);
                dbCmd.CommandTimeout = 0;
                // The scalar must be an int; a null result or another numeric type makes this cast
                // throw.
                intParentId = (int)db_Con.ExecuteScalar(dbCmd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return intParentId;
        }

        /// <summary>
        /// Getting on duty sanction count details
        /// </summary>
        public DataSet GetOnDutySanctionCount(int Employee_Id, string UserGroupName)
        {
            DataSet DsOnDutyEntrySanction = new DataSet();
            try
            {
                // Takes only the employee id and user group name and returns all result sets, with
                // no time limit.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_GetOnDutyEntrySanctionCountDetails", Employee_Id, UserGroupName);
                dbCmd.CommandTimeout = 0;
                DsOnDutyEntrySanction = db_Con.ExecuteDataSet(dbCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DsOnDutyEntrySanction;
        }
        #endregion

        public void InsertMobileClockInOut(string EmployeeId, string InDate, string InTime, string InPunchType, string latitude, string longitude, string address)
        {
            try
            {
                // Records a single mobile punch: the in date, time and punch type plus the
                // location strings. This call has no out side.
                DbCommand dbCmd = db_Con.GetStoredProcCommand("Proc_TA_InsertMobileClockIn", EmployeeId, InDate, InTime, InPunchType, latitude, longitude, address);
                dbCmd.CommandTimeout = 0;
                db_Con.ExecuteNonQuery(dbCmd); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
