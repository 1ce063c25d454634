/*
 * Reads and writes shift settings and overtime round-off rules through DataAccess, naming stored
 * procedure parameters in a Hashtable. Each parameterized method clears the one shared htable,
 * adds its named values and hands it to DataAccess. The table therefore holds only the latest
 * call's parameters, and calls on one instance must not overlap. A Hashtable keeps no insertion
 * order, so only the keys tie each value to its procedure parameter. Errors from DataAccess are
 * rethrown unchanged.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using DataAccessLayer;

namespace TimeCheckMobileWcfService.BAL
{
    public class ShiftSettingsEventData
    {
        #region Declarations
        /// <summary>
        /// Reused by every method; Clear must precede the Add calls, because Add throws
        /// ArgumentException on a key left over from an earlier call.
        /// </summary>
        Hashtable htable = new Hashtable();
        DataAccess objDataAccess = new DataAccess();

        #endregion

        #region Methods
        /// <summary>
        /// To get Shift Settings
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetShiftSettings()
        {
            DataSet dsShiftSettings = new DataSet();
            try
            {
                // Unlike GetShiftSettingsByComId, no company id is sent.
                dsShiftSettings = objDataAccess.ExecuteDataSet("Proc_TA_getShiftSettings");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsShiftSettings;
        }


        public DataSet GetShiftSettingsByComId(int CompanyId)
        {
            DataSet dsShiftSettings = new DataSet();
            try
            {
                htable.Clear();
                htable.Add("@CompanyId", CompanyId);
                // This GetStoredProcCommand overload takes the name first and returns a DataSet;
                // the overload taking the table first serves the writes below, where nothing is
                // read back.
                dsShiftSettings = objDataAccess.GetStoredProcCommand("Proc_TA_GetShiftSettingsByComId", htable);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsShiftSettings;
        }

        /// <summary>
        /// To update the ShiftPeriodsReport Setting
        /// </summary>
        /// <param name="weekStartDay">weekStartDay of type string</param>
        /// <param name="weekEndDay">weekEndDay of type string</param>
        /// <param name="monthStartDay">monthStartDay of type string</param>
        /// <param name="monthEndDay">monthEndDay of type string</param>
        /// <returns>Int</returns>
        public int UpdateShiftReportSetting(string weekStartDay, string weekEndDay, string monthStartDay, string monthEndDay)
        {
            int iRowsEffected = 0;
            try
            {
                htable.Clear();
                htable.Add("@WeekStartDay", weekStartDay);
                htable.Add("@WeekEndDay", weekEndDay);
                htable.Add("@MonthStartDay", monthStartDay);
                htable.Add("@MonthEndDay", monthEndDay);
                // The int from ExecuteScaler is returned as is; what it counts depends on the
                // procedure.
                iRowsEffected = objDataAccess.ExecuteScaler("Proc_TA_UpdateShiftReport", htable);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return iRowsEffected;
        }

        /// <summary>
        /// Despite its name, this calls Proc_TA_UpdateShiftSettings, with tag sent as one more
        /// parameter.
        /// </summary>
        public int insertShiftSetting(string tag, int CompanyId, string maxHoursBeforeShift, string maxHoursAfterShift, string shiftBreak, string shiftMaxBreakHours, string monthlyWorkingHours, string weeklyWorkingHours, string AuditEmp, string HolidayOT, string WeekOffOT, string TwentyFourmaxHoursBeforeShift, string TwentyFourweeklyWorkingHours, string otOption, string strMonthClosureDate, int flexibleStatus, int flexibleValue, int otStatus, int fullAttendance, int halfAttendance, string WeekOffStartHours, int IgnorePunches, string IgnorePunchInterval, int AfterShiftTime, int BeforeShiftTime, int WorkHrs, int NoOfSuccessiveDays, int CompensationDays, string HalfDayComoff, string FullDayComoff, int ValidsDays, int LateEntry, int EarlyEntry, int EarlyExit, int LateExit, bool IsLunchDeduction, string LunchDeductionHours,int flexiAfter,int flexiBefore,int flexiConsider,string CumulativeWeekStartDay,string CumulativeWeekEndDay,string defaultLunch,string maxLunchHrs,string ExceptionHours,int isCarryForwardCOff,int isRequestingforCompOff,bool FirstAndLast)
        {
            int iRowsEffected = 0;
            try
            {
                htable.Clear();
                // Several keys differ from their argument names, such as IgnorePunches sent as
                // @IgnorePunch, WorkHrs as @DefinedWorkhrs, NoOfSuccessiveDays as
                // @NoOfSuccessiveDaysInYear and ValidsDays as @VaildityCompOffDays. Renaming an
                // argument must leave its key unchanged, since each key must match the procedure's
                // parameter name exactly.
                htable.Add("@tag", tag);
                htable.Add("@CompanyId", CompanyId);
                htable.Add("@maxHoursBeforeShift", maxHoursBeforeShift);
                htable.Add("@maxHoursAfterShift", maxHoursAfterShift);
                htable.Add("@shiftBreak", shiftBreak);
                htable.Add("@shiftMaxBreakHours", shiftMaxBreakHours);
                htable.Add("@monthlyWorkingHours", monthlyWorkingHours);
                htable.Add("@weeklyWorkingHours", weeklyWorkingHours);
                htable.Add("@AuditEmp", AuditEmp);
                htable.Add("@HolidayOT", HolidayOT);
                htable.Add("@WeekOffOT", WeekOffOT);
                // These two keys begin with the digits 24, where the arguments spell TwentyFour.
                htable.Add("@24maxHoursBeforeShift", TwentyFourmaxHoursBeforeShift);
                htable.Add("@24weeklyWorkingHours", TwentyFourweeklyWorkingHours);
                htable.Add("@otOption", otOption);
                // The month closure date travels as a string, so its format is whatever the caller
                // supplies.
                htable.Add("@strMonthClosureDate", strMonthClosureDate);
                htable.Add("@flexibleStatus", flexibleStatus);
                htable.Add("@flexibleValue", flexibleValue);
                htable.Add("@otStatus", otStatus);
                htable.Add("@fullAttendance", fullAttendance);
                htable.Add("@halfAttendance", halfAttendance);                
                // Like the hour limits above, WeekOffStartHours is a string, while the attendance
                // and flexible values before it are ints.
                htable.Add("@WeekOffStartHours", WeekOffStartHours);
                htable.Add("@IgnorePunch", IgnorePunches);
                htable.Add("@IgnorePunchInterval", IgnorePunchInterval);
                htable.Add("@AfterShiftTime", AfterShiftTime);
                htable.Add("@BeforeShiftTime", BeforeShiftTime);
                htable.Add("@DefinedWorkhrs", WorkHrs);
                htable.Add("@NoOfSuccessiveDaysInYear", NoOfSuccessiveDays);
                htable.Add("@CompensationValidityDays", CompensationDays);
                htable.Add("@HalfDayCompOff", HalfDayComoff);
                htable.Add("@FullDayCompOff", FullDayComoff);
                htable.Add("@VaildityCompOffDays", ValidsDays);
                htable.Add("@LateEntry", LateEntry);
                htable.Add("@EarlyEntry", EarlyEntry);
                htable.Add("@EarlyExit", EarlyExit);
                htable.Add("@LateExit", LateExit);
                // This bool goes in as a bool, while most other flags in this method are ints.
                htable.Add("@IsLunchDeduction",IsLunchDeduction);
                htable.Add("@LunchDeductionHours", LunchDeductionHours);


                //Flexi Shift
                htable.Add("@Flexi_AfterShiftTime", flexiAfter);
                // flexiConsider is stored under @Flexi_DefinedWorkhrs, the flexi counterpart of
                // @DefinedWorkhrs, and defaultLunch goes under @DefaultLunchHours below.
                htable.Add("@Flexi_BeforeShiftTime", flexiBefore);
                htable.Add("@Flexi_DefinedWorkhrs", flexiConsider);
                htable.Add("@CumulativeWeekStartDay", CumulativeWeekStartDay);
                htable.Add("@CumulativeWeekEndDay", CumulativeWeekEndDay);
                htable.Add("@ExceptionHours", ExceptionHours);
                htable.Add("@DefaultLunchHours", defaultLunch);
                htable.Add("@MaxLunchHrs", maxLunchHrs);

                // These two flags are ints, while FirstAndLast is a bool.
                htable.Add("@isCarryForwardCOff", isCarryForwardCOff);
                htable.Add("@isRequestingforCompOff", isRequestingforCompOff);
                htable.Add("@FirstAndLast", FirstAndLast);


                // The ExecuteScaler result is returned as is.
                iRowsEffected = objDataAccess.ExecuteScaler("Proc_TA_UpdateShiftSettings", htable);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return iRowsEffected;
        }

        /// <summary>
        /// Minute bounds are floats while start and end times are strings; nothing is returned.
        /// </summary>
        public void InsertOTRoundoffSetting(int shiftSettingId, string startTime, string endTime, float startMins, float endMins, string roundedAs)
        {
            try
            {
                htable.Clear();
                htable.Add("@shiftSettingId", shiftSettingId);
                htable.Add("@startTime", startTime);
                htable.Add("@endTime", endTime);
                htable.Add("@startMins", startMins);
                htable.Add("@endMins", endMins);
                htable.Add("@roundedAs", roundedAs);
                // With the table-first overload nothing is read back, so success shows only as the
                // absence of an exception.
                objDataAccess.GetStoredProcCommand(htable, "Proc_TA_UpdateOTRoundoffSettings");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataSet GetOTRoundoffByShiftSettingId(int shiftSettingId)
        {
            DataSet ds = new DataSet();
            try
            {
                htable.Clear();
                htable.Add("@shiftSettingId", shiftSettingId);
                // This reads through ExecuteDataSet with the table, rather than the
                // GetStoredProcCommand overload that GetShiftSettingsByComId uses.
                ds = objDataAccess.ExecuteDataSet("Proc_TA_GetOTRoundoffByShiftSettingId", htable);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public void DeleteOTRoundoffSetting(int shiftSettingId)
        {
            try
            {
                htable.Clear();
                htable.Add("@shiftSettingId", shiftSettingId);
                // Same table-first call as InsertOTRoundoffSetting, with only the setting id as
                // parameter.
                objDataAccess.GetStoredProcCommand(htable, "Proc_TA_DeleteOTRoundoffSettings");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
