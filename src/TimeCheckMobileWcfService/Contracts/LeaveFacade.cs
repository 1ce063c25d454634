/*
 * Answers leave questions for one employee through a static partial class whose data-access
 * objects and leave dataset live in other parts of the class. WeeklyOffChecking walks a date
 * range. For each day it reads a temporary shift value, then a permanent one, and asks
 * CheckAdditionalWeekOff whether the day is a configured monthly extra week off.
 * CheckAdditionalWeekOff uses GetWeekDay to turn day names into numbers. LoadRemainingLeaves fills
 * the shared dsRemainingNoOfLeaves dataset, and LoadCompOffDays must run after it because it
 * appends a row to that dataset's first table.
 */
using System;
using System.Data;
using System.Globalization;
using TimeCheckMobileWcfService.BAL;
using TimeCheckMobileWcfService.Contracts;

namespace TimeCheckMobileWcfService.Contracts
{
    public static partial class LeaveFacade
    {

        /// <summary>
        /// Returns 1 if at least one day from Fromdate to ToDate, both inclusive and stepped by
        /// whole days, counts as a week off, else 0. A start after the end skips the loop and
        /// yields 0. A day counts when its shift value is -1 or CheckAdditionalWeekOff flags it.
        /// </summary>
        public static int WeeklyOffChecking(DateTime Fromdate, DateTime ToDate, string EmployeeCodeId)
        {
            DateTime fromDate = Fromdate;
            DateTime toDate = ToDate;
            DataTable dt = new DataTable();
            DataTable dtperm = new DataTable();
            int WeeklyOffChecking = 0;

            for (DateTime dtmDate = fromDate; dtmDate <= toDate; dtmDate = dtmDate.AddDays(1))
            {
                int WeeklyOff = 0;

                // A failing lookup is treated as an empty table, so that source simply contributes
                // no value for the day.
                try
                {
                    dt = objShiftExchangeEventData.SelectTemporaryShiftId(EmployeeCodeId, dtmDate.Year.ToString(), dtmDate.Month.ToString(), dtmDate.Day.ToString());
                }
                catch
                {
                    dt = new DataTable();
                }
                try
                {


                    dtperm = objShiftExchangeEventData.SelectPermanentShiftId(EmployeeCodeId, dtmDate.Year.ToString(), dtmDate.Month.ToString(), dtmDate.Day.ToString());
                }
                catch
                {
                    dtperm = new DataTable();
                }



                // Only the first cell of the first row is read, and int.Parse throws on any
                // non-integer text there.
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0] != DBNull.Value)
                    {
                        WeeklyOff = int.Parse(dt.Rows[0][0].ToString());
                    }
                }

                // The permanent shift value is consulted only when the temporary one is missing or
                // zero, so a nonzero temporary value overrides it.
                if (WeeklyOff == 0)
                {
                    if (dtperm.Rows.Count > 0)
                    {
                        if (dtperm.Rows[0][0] != DBNull.Value)
                        {
                            WeeklyOff = int.Parse(dtperm.Rows[0][0].ToString());
                        }
                    }

                }

                int AdditionalWeekOff;
                AdditionalWeekOff = CheckAdditionalWeekOff(dtmDate, EmployeeCodeId);

                if (AdditionalWeekOff == 1)
                {
                    WeeklyOff = -1;
                }

                // Once set, the result stays 1 for the rest of the loop, though later days are
                // still queried.
                if (WeeklyOff == -1)
                {
                    WeeklyOffChecking = 1;
                }

            }
            return WeeklyOffChecking;

        }

        /// <summary>
        /// Maps an English day name to 1 for Sunday through 7 for Saturday, matching case exactly.
        /// Any other string, including null, gives 0, which callers treat as not configured.
        /// </summary>
        public static int GetWeekDay(string WeekDayName)
        {
            int dayofWeek = 0;
            switch (WeekDayName)
            {
                case "Sunday":
                    dayofWeek = 1;
                    break;

                case "Monday":
                    dayofWeek = 2;
                    break;

                case "Tuesday":
                    dayofWeek = 3;
                    break;

                case "Wednesday":
                    dayofWeek = 4;
                    break;

                case "Thursday":
                    dayofWeek = 5;
                    break;

                case "Friday":
                    dayofWeek = 6;
                    break;

                case "Saturday":
                    dayofWeek = 7;
                    break;

            }
            return dayofWeek;
        }

        /// <summary>
        /// Returns 1 when dtmDate is the configured weekday in the configured week of its month for
        /// this employee, else 0. A missing row, a blank column or an unrecognised week label gives
        /// 0.
        /// </summary>
        public static int CheckAdditionalWeekOff(DateTime dtmDate, string EmployeeId)
        {
            try
            {
                DateTime LastSundayOfPreviousMonth;
                string TempDate;

                int WeekCount = 0;
                int WeekDay = 0;
                string Day = "NE";

                DataTable dt = new DataTable();
                MonthClosureEventData objMonthClosureEventData = new MonthClosureEventData();
                dt = objMonthClosureEventData.GetAdditionalWeekOff(EmployeeId, dtmDate.ToString("MM/dd/yyyy"));

                if (dt.Rows.Count > 0)
                {

                    if (dt.Rows[0]["Addl_WeekOff_Day"] != DBNull.Value && dt.Rows[0]["Addl_WeekOff_Day"].ToString() != string.Empty)
                    {
                        WeekDay = GetWeekDay(dt.Rows[0]["Addl_WeekOff_Day"].ToString());

                    }

                   
                    if (dt.Rows[0]["Addl_WeekOff_Week"] != DBNull.Value && dt.Rows[0]["Addl_WeekOff_Week"].ToString() != string.Empty)
                    {
                        string WkCount = dt.Rows[0]["Addl_WeekOff_Week"].ToString();
                        if (WkCount == "First Week")
                        {
                            WeekCount = 1;
                        }
                        else if (WkCount == "Second Week")
                        {
                            WeekCount = 2;
                        }
                        else if (WkCount == "Third Week")
                        {
                            WeekCount = 3;
                        }
                        else if (WkCount == "Fourth Week")
                        {
                            WeekCount = 4;
                        }
                        else if (WkCount == "Fifth Week")
                        {
                            WeekCount = 5;
                        }

                    }

                    // Despite its name, LastSundayOfPreviousMonth holds day 1 of dtmDate's month,
                    // built as month/01/year and parsed with the invariant culture.
                    if (WeekCount != 0 && WeekDay != 0)
                    {
                        TempDate = dtmDate.Month + "/01/" + dtmDate.Year;
                        LastSundayOfPreviousMonth = DateTime.Parse(TempDate, CultureInfo.InvariantCulture);
                        string dayName = LastSundayOfPreviousMonth.DayOfWeek.ToString();
                        int DayOneDayNumber = GetWeekDay(dayName);

                        // ExcessDays is the gap from day 1 to the first occurrence of WeekDay, in
                        // the range 0 to 6. For example, if day 1 is Wednesday (4) and WeekDay is
                        // Monday (2), then sub is 5, add is 9, mod is 2 and ExcessDays is 5, so
                        // the first Monday is the 6th.
                        int ExcessDays;
                        int sub = 7 - WeekDay;
                        int add = DayOneDayNumber + sub;
                        int mod = add % 7;
                        ExcessDays = ((7 - mod) % 7);

                        // Each further week adds 7 days, so in that month the Third Week Monday is
                        // 5 + 14 days after day 1, the 20th. A Fifth Week date past month end
                        // lands in the next month and never matches.
                        DateTime AdditionalWeekOff = LastSundayOfPreviousMonth.AddDays(ExcessDays + (WeekCount - 1) * 7);

                        // The comparison includes the time of day, so only a dtmDate at midnight
                        // can match.
                        if (AdditionalWeekOff == dtmDate)
                        {
                            Day = "E";
                        }

                    }

                }

                if (Day == "E")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the shared dsRemainingNoOfLeaves for the employee in hdnEmployeeId as of
        /// FromDate. LoadCompOffDays reads this result afterwards.
        /// </summary>
        public static void LoadRemainingLeaves(string FromDate)
        {
            dsRemainingNoOfLeaves = objLeaveApplicationEventData.GetRemainingNumberOfLeaves(Convert.ToInt32(hdnEmployeeId), -1, 0, FromDate);


        }

        /// <summary>
        /// Requires LoadRemainingLeaves to have run, since it adds to
        /// dsRemainingNoOfLeaves.Tables[0], which must have Leave Type and Number Of Days columns.
        /// Only the first comp-off row's CompOffDays is used, shown as an Others entry, and nothing
        /// is added when there are no comp-off rows.
        /// </summary>
        public static void LoadCompOffDays()
        {
            DataSet dsCompOffDays = new DataSet();
            dsCompOffDays = objLeaveApplicationEventData.GetCompOffDays_Angler(Convert.ToInt32(hdnEmployeeId));
            if (dsCompOffDays.Tables.Count > 0)
            {
                if (dsCompOffDays.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsRemainingNoOfLeaves.Tables[0].NewRow();
                    dr["Leave Type"] = "Others";
                    dr["Number Of Days"] = dsCompOffDays.Tables[0].Rows[0]["CompOffDays"].ToString();
                    dr.EndEdit();
                    dsRemainingNoOfLeaves.Tables[0].Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Builds a one-row table describing a single leave request. Columns without a type hold
        /// strings, so LeaveTypeId and NoOfDays are stored as text, while SLNo is Int64.
        /// </summary>
        private static DataTable LoadDataFromGridWithLeaveCategory(string LeaveStartDate,
            string LeaveEndDate, string LeaveType, int LeaveTypeId, string LeaveSessionFrom,
            string LeaveSessionTo, double NoOfDays, string strLeaveTypeName)
        {
            DataTable mydatatable = new DataTable("District");
            mydatatable.Columns.AddRange(new DataColumn[] {
				new DataColumn("LeaveCategory"),
				new DataColumn("LeaveCategoryName"),
				new DataColumn("LeaveTypes"),
				new DataColumn("LeaveTypesName"),
				new DataColumn("LeaveFrom"),
				new DataColumn("LeaveTo"),
				new DataColumn("LeaveSessionsFrom"),
				new DataColumn("LeaveSessionsTo"),
				new DataColumn("NoOfLeaves"),
                new DataColumn("SLNo", System.Type.GetType("System.Int64"))
			});

            int i = 0;
            DataRow mydatarow;
            i = i + 1;
            mydatarow = mydatatable.NewRow();
            // Column lookup by name ignores case, so SlNo resolves to the SLNo column, and the
            // serial number is always 1.
            mydatarow["SlNo"] = 1;
            mydatarow["LeaveTypes"] = LeaveTypeId;
            mydatarow["LeaveTypesName"] = strLeaveTypeName;
            // LeaveCategory is left empty, and the LeaveType argument goes into LeaveCategoryName.
            mydatarow["LeaveCategory"] = "";
            mydatarow["LeaveCategoryName"] = LeaveType;
            mydatarow["LeaveFrom"] = LeaveStartDate;
            mydatarow["LeaveTo"] = LeaveEndDate;
            mydatarow["LeaveSessionsFrom"] = LeaveSessionFrom;
            mydatarow["LeaveSessionsTo"] = LeaveSessionTo;
            mydatarow["NoOfLeaves"] = NoOfDays;
            mydatatable.Rows.Add(mydatarow);
            return mydatatable;
        }
    }
}
