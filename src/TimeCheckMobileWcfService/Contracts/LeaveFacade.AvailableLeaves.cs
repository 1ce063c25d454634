/*
 * Answers leave queries for a mobile service: it reports the remaining balance for a chosen leave
 * category, and it validates and counts the days of a leave request. GetAvailableLeaves takes
 * dataset results from objLeaveApplicationEventData and from the Load* helpers and turns each row,
 * or each failure, into LeaveType entries whose isValid is "Success", "Fail" or a message text.
 * CalculateNumberOfDaysApplied, CheckShift and HolidayChecking take no request dates as arguments.
 * Instead they read class-level fields such as strLeaveFromDate, strLeaveToDate,
 * strLeaveFromSession, strLeaveToSession, hdnEmployeeId and EmployeeCodeId, so those fields must
 * be set before any of them is called. CalculateNumberOfDaysApplied relies on DateDifference,
 * HolidayChecking and RecursionHoliday-style day walking, and it leaves its counts in the shared
 * fields gintWeeklyOffHoliday and testvalue.
 */
using System;
using System.Collections.Generic;
using TimeCheckMobileWcfService.BAL;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace TimeCheckMobileWcfService.Contracts
{
    public static partial class LeaveFacade
    {
        #region All Functions

        /// <summary>
        /// Builds the balance list for one employee and one leave category, chosen by exact,
        /// case-sensitive comparison of leaveType against "Leave", "LOP", "Restricted Holiday" and
        /// "Comp Off". A successful branch adds one entry per result row, with isValid "Success"
        /// and the count in NoofDaysLeave. A failure adds a single placeholder entry whose string
        /// fields are blank and whose isValid is "Fail" or a message from the database.
        /// LeaveStartDate and LeaveEndDate are used only by the "Leave" and "LOP" branches, and
        /// only the end date is passed on for "Comp Off".
        /// </summary>
        public static List<LeaveType> GetAvailableLeaves(int Employee_ID, string LeaveStartDate, string LeaveEndDate, string leaveType, int YearSettingsID, int LeaveTypeId)
        {
            #region Available Leaves

            // Usually holds at least one entry. It stays empty only when the "LOP" or "Comp Off"
            // loader returns null or a dataset with no tables, because those two branches have no
            // else case.
            List<LeaveType> leaveTypes = new List<LeaveType>();

            #region " Date convertion like this---> MM/dd/yyyy "

            // Both dates go through objCommon.DateConvertion with an MM/dd/yyyy pattern, and the
            // resulting strings are passed on. The "Leave" branch parses them again with
            // Convert.ToDateTime, so a string that cannot be parsed throws there, not here.
            string LeaveFromDate = objCommon.DateConvertion("MM/dd/yyyy", LeaveStartDate);
            string LeaveToDate = objCommon.DateConvertion("MM/dd/yyyy", LeaveEndDate);

            #endregion

            if (leaveType == "Leave") //If the leaveType is Leave, i.e. LeaveTypeName consists of CL(earlier), SL, PL, ML, MRL
            {

                DataSet dsCheckLeavePeriodApplyed = new DataSet();

                DataSet dsRemainingNoOfLeaves = new DataSet();

                // Asks the database whether the requested period is acceptable for this leave
                // type. The dates are sent as ToShortDateString text, so their format follows the
                // current culture.
                dsCheckLeavePeriodApplyed = objLeaveApplicationEventData.GetEmployeeRequiredPeriod(Employee_ID, LeaveTypeId, Convert.ToDateTime(LeaveFromDate).ToShortDateString(), Convert.ToDateTime(LeaveToDate).ToShortDateString());

                if (dsCheckLeavePeriodApplyed.Tables.Count > 0)
                {
                    // The period is accepted only when the first row's RemainingNoOfLeaves column
                    // holds exactly "N" or "Y". Any other first-row content is treated as an error
                    // message in the else branch below.
                    if (dsCheckLeavePeriodApplyed.Tables[0].Rows.Count > 0 && (dsCheckLeavePeriodApplyed.Tables[0].Rows[0]["RemainingNoOfLeaves"].ToString() == "N" || dsCheckLeavePeriodApplyed.Tables[0].Rows[0]["RemainingNoOfLeaves"].ToString() == "Y"))
                    {

                        // The balance lookup runs only after the period check has passed. It is
                        // keyed by employee, leave type and YearSettingsID.
                        dsRemainingNoOfLeaves = objLeaveApplicationEventData.GetRemainingNumberOfLeavesForLeaveApplication(Employee_ID, LeaveTypeId, YearSettingsID);

                        if (dsRemainingNoOfLeaves != null && dsRemainingNoOfLeaves.Tables.Count > 0 && dsRemainingNoOfLeaves.Tables[0] != null)
                        {
                            // An empty balance table means there is no balance record, and the
                            // caller receives a single "Fail" entry.
                            if (dsRemainingNoOfLeaves.Tables[0].Rows.Count == 0) //Table Empty
                            {
                                #region NoData

                                LeaveType objLeaveType = new LeaveType();

                                // The chained assignment runs right to left, so all six string
                                // fields receive String.Empty. The same pattern builds every blank
                                // failure entry in this method.
                                objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                                objLeaveType.isValid = "Fail";

                                leaveTypes.Add(objLeaveType);

                                #endregion
                            }
                            else  //Table Not Empty
                            {
                                #region DataAvailable

                                // Each balance row becomes its own "Success" entry, so several
                                // rows give several entries, all carrying the same LeaveTypeId.
                                foreach (DataRow dr in dsRemainingNoOfLeaves.Tables[0].Rows)
                                {
                                    #region "Rows"

                                    LeaveType objLeaveType = new LeaveType();
                                    objLeaveType.LeaveTypes = "Leave";
                                    // LeaveTypeName is always the literal "CL" here, whatever
                                    // LeaveTypeId was asked for.
                                    objLeaveType.LeaveTypeName = "CL";
                                    objLeaveType.NoofDaysLeave = Convert.ToString(dr["RemainingNoOfLeaves"]);
                                    objLeaveType.LeaveTypeId = LeaveTypeId.ToString();
                                    objLeaveType.EndDate = objLeaveType.StartDate = String.Empty;
                                    objLeaveType.isValid = "Success";

                                    leaveTypes.Add(objLeaveType);

                                    #endregion
                                }
                            }

                            #endregion
                        }
                        else //Table Empty
                        {
                            #region NoData

                            LeaveType objLeaveType = new LeaveType();

                            objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                            objLeaveType.isValid = "Fail";

                            leaveTypes.Add(objLeaveType);

                            #endregion
                        }
                    }
                    else
                    {
                        // A non-empty result whose first row failed the "N"/"Y" test is treated as
                        // a date-selection error.
                        if (dsCheckLeavePeriodApplyed.Tables[0].Rows.Count > 0)
                        {
                            #region Date Selection Errors

                            LeaveType objLeaveType = new LeaveType();

                            objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                            // The first column of the first row is copied into isValid, so the
                            // caller receives the database's own text, not "Fail".
                            objLeaveType.isValid = Convert.ToString(dsCheckLeavePeriodApplyed.Tables[0].Rows[0][0]);

                            leaveTypes.Add(objLeaveType);

                            #endregion
                        }
                        else
                        {
                            #region NoData

                            LeaveType objLeaveType = new LeaveType();

                            objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                            objLeaveType.isValid = "Fail";

                            leaveTypes.Add(objLeaveType);

                            #endregion
                        }
                    }
                }
                else
                {
                    #region NoData

                    LeaveType objLeaveType = new LeaveType();

                    objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                    objLeaveType.isValid = "Fail";

                    leaveTypes.Add(objLeaveType);

                    #endregion
                }
            }
            else if (leaveType == "LOP")  //If the leaveType is LOP
            {
                // The LOP loader receives the converted date strings together with the year
                // setting.
                DataSet dsRemainingNoOfLOPDays = LoadAvailableLOPdays(Employee_ID, LeaveTypeId, YearSettingsID, LeaveFromDate, LeaveToDate);

                // A null dataset, or one without tables, adds nothing to the list.
                if (dsRemainingNoOfLOPDays != null && dsRemainingNoOfLOPDays.Tables.Count > 0 && dsRemainingNoOfLOPDays.Tables[0] != null)
                {
                    if (dsRemainingNoOfLOPDays.Tables[0].Rows.Count == 0) //Table Empty
                    {
                        #region NoData

                        LeaveType objLeaveType = new LeaveType();

                        // Unlike the other empty-table cases, this one fills every string field
                        // with "Data is Empty", not a blank.
                        objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = "Data is Empty";
                        objLeaveType.isValid = "Fail";

                        leaveTypes.Add(objLeaveType);

                        #endregion
                    }
                    else //Table Not Empty
                    {
                        #region DataAvaliable

                        foreach (DataRow dr in dsRemainingNoOfLOPDays.Tables[0].Rows)
                        {
                            #region "Rows"

                            LeaveType objLeaveType = new LeaveType();
                            objLeaveType.LeaveTypes = "LOP";
                            objLeaveType.LeaveTypeName = "CL";
                            objLeaveType.EndDate = objLeaveType.StartDate = String.Empty;
                            objLeaveType.isValid = "Success";
                            // The count comes from the RemainingNoOfLOPDays column, while
                            // LeaveTypeName is still the fixed "CL".
                            objLeaveType.NoofDaysLeave = dr["RemainingNoOfLOPDays"].ToString();
                            objLeaveType.LeaveTypeId = LeaveTypeId.ToString();
                            leaveTypes.Add(objLeaveType);

                            #endregion
                        }

                        #endregion
                    }
                }
            }
            else if (leaveType == "Restricted Holiday")
            {
                DataSet dsgetMaximumNoOfHolidays = new DataSet();
                String strFromDate = String.Empty;
                String strToDate = String.Empty;

                // Reads the restricted-holiday settings for the year. The code below reads row 0
                // of table 0 directly, with no null check.
                dsgetMaximumNoOfHolidays = objLeaveApplicationEventData.GetMaximumNoOfHolidays(YearSettingsID);
                #region " Restricted Holidays "

                if (dsgetMaximumNoOfHolidays.Tables[0].Rows[0]["RetrictedHolidays"].ToString() != null)
                {
                    // The loader receives only the format text "MM/dd/yyyy" as its date argument.
                    // The request's own dates are not used in this branch.
                    DataSet HolidaysTaken = LoadAvailableRHdays(Employee_ID, LeaveTypeId, YearSettingsID, "MM/dd/yyyy");

                    if (HolidaysTaken != null && HolidaysTaken.Tables.Count > 0 && HolidaysTaken.Tables[0] != null)
                    {
                        if (HolidaysTaken.Tables[0].Rows.Count == 0) //Table Empty
                        {
                            #region NoData

                            LeaveType objLeaveType = new LeaveType();

                            objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                            objLeaveType.isValid = "Fail";

                            leaveTypes.Add(objLeaveType);

                            #endregion
                        }
                        else //Table Not Empty
                        {
                            #region DataAvaliable

                            foreach (DataRow dr in HolidaysTaken.Tables[0].Rows)
                            {
                                #region "Rows"

                                LeaveType objLeaveType = new LeaveType();
                                objLeaveType.LeaveTypes = "Restricted Holiday";
                                objLeaveType.LeaveTypeName = "Others";
                                // For restricted holidays, NoofDaysLeave holds the HolidaysTaken
                                // column, and the start and end dates come from the row. This is
                                // the only branch that fills StartDate and EndDate.
                                objLeaveType.NoofDaysLeave = dr["HolidaysTaken"].ToString();
                                objLeaveType.LeaveTypeId = LeaveTypeId.ToString();
                                objLeaveType.isValid = "Success";

                                objLeaveType.StartDate = dr["FromDate"].ToString();
                                objLeaveType.EndDate = dr["ToDate"].ToString();

                                leaveTypes.Add(objLeaveType);

                                #endregion
                            }

                            #endregion
                        }
                    }
                    else //Table Empty
                    {
                        #region NoData

                        LeaveType objLeaveType = new LeaveType();

                        objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                        objLeaveType.isValid = "Fail";

                        leaveTypes.Add(objLeaveType);

                        #endregion
                    }
                }
                else
                {
                    if (dsgetMaximumNoOfHolidays.Tables[0].Rows.Count > 0)
                    {
                        #region Noof Restricted Holidays

                        LeaveType objLeaveType = new LeaveType();

                        objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                        // The first column of the settings row becomes isValid, which passes its
                        // text straight to the caller.
                        objLeaveType.isValid = dsgetMaximumNoOfHolidays.Tables[0].Rows[0][0].ToString();

                        leaveTypes.Add(objLeaveType);

                        #endregion
                    }
                    else
                    {
                        #region NoData

                        LeaveType objLeaveType = new LeaveType();

                        objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                        objLeaveType.isValid = "Fail";

                        leaveTypes.Add(objLeaveType);

                        #endregion
                    }
                }

                #endregion
            }
            else if (leaveType == "Comp Off")  //If the leaveType is Comp Off
            {
                // Comp-off availability is looked up by employee, year setting and the converted
                // end date only.
                DataSet dsCompOff = LoadAvailableCompOffdays(Employee_ID, YearSettingsID, LeaveToDate);

                // As in the "LOP" branch, a null dataset or one without tables adds no entry.
                if (dsCompOff != null && dsCompOff.Tables.Count > 0 && dsCompOff.Tables[0] != null)
                {
                    if (dsCompOff.Tables[0].Rows.Count == 0) //Table Empty
                    {
                        #region NoData

                        LeaveType objLeaveType = new LeaveType();

                        objLeaveType.LeaveTypes = objLeaveType.EndDate = objLeaveType.StartDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = String.Empty;
                        objLeaveType.isValid = "Fail";


                        leaveTypes.Add(objLeaveType);

                        #endregion
                    }
                    else //Table Not Empty
                    {
                        #region DataAvailable

                        foreach (DataRow dr in dsCompOff.Tables[0].Rows)
                        {
                            #region "Rows"

                            LeaveType objLeaveType = new LeaveType();
                            objLeaveType.LeaveTypes = "Comp Off";
                            objLeaveType.LeaveTypeName = "Others";
                            // Each row's CompOffDays value becomes the count, and LeaveTypeName is
                            // the fixed "Others".
                            objLeaveType.NoofDaysLeave = dr["CompOffDays"].ToString();
                            objLeaveType.isValid = "Success";
                            objLeaveType.LeaveTypeId = LeaveTypeId.ToString();
                            objLeaveType.EndDate = objLeaveType.StartDate = String.Empty;


                            leaveTypes.Add(objLeaveType);

                            #endregion
                        }

                        #endregion
                    }
                }
            }
            else
            {
                LeaveType objLeaveType = new LeaveType();

                // For any other leaveType value, one entry is added with all six string fields set
                // to the same literal. isValid keeps its default.
                objLeaveType.StartDate = objLeaveType.EndDate = objLeaveType.LeaveTypeId = objLeaveType.NoofDaysLeave = objLeaveType.LeaveTypeName = objLeaveType.LeaveTypes = "testuser";


                leaveTypes.Add(objLeaveType);
            }

            #endregion

            // Every branch above has added its entries by this point, so the list is returned as
            // it stands.
            return leaveTypes;
        }
        /// <summary>
        /// Returns an inclusive day count when d2 is on or after d1, and the raw negative
        /// difference otherwise. For example, d1 on the 1st and d2 on the 3rd gives 2 + 1 = 3, and
        /// the same day gives 1. The reverse order, 3rd to 1st, gives -2. TimeSpan.Days drops
        /// partial days, so any time-of-day parts are truncated.
        /// </summary>
        public static int DateDifference(DateTime d1, DateTime d2)
        {
            TimeSpan ts = d2.Subtract(d1);

            int t;

            // A negative span is left as it is, so callers can tell a reversed range by a result
            // below 1.
            if ((ts.Days < 0))
            {
                t = ts.Days;
            }
            else
            {
                t = ts.Days + 1;
            }
            return t;
        }
        /// <summary>
        /// Walks every day from strLeaveFromDate to strLeaveToDate inclusive and returns 0 if any
        /// day's shift lookup for EmployeeCodeId yields 0 or DBNull. Otherwise it returns 1. A day
        /// whose lookup returns null, no table or no row does not change the result, so a range
        /// with no shift data returns 1.
        /// </summary>
        public static int CheckShift()
        {
            DataSet ds = new DataSet();

            DateTime fromdate = DateTime.Parse(strLeaveFromDate);
            DateTime todate = DateTime.Parse(strLeaveToDate);
            int intCheck = 1;
            for (DateTime k = fromdate; k <= todate; k = k.AddDays(1))
            {
                int month = k.Month;
                int day = k.Day;
                int year = k.Year;

                // One database call is made per day in the range, and the employee id is passed as
                // a string.
                ds = objPermissionEventData.GetShiftID(Convert.ToString(EmployeeCodeId), year, month, day);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0][0] != DBNull.Value)
                            {
                                // Convert.ToInt16 throws for values outside the Int16 range, and
                                // that exception is not caught here.
                                if (Convert.ToInt16(ds.Tables[0].Rows[0][0]) == 0)
                                {
                                    intCheck = 0;
                                }
                            }
                            else
                            {
                                intCheck = 0;
                            }
                        }
                    }
                }
            }
            return intCheck;
        }
        /// <summary>
        /// Returns the row after index, or null when the table has one row or fewer or when index
        /// is the last row. For example, with 3 rows, index 0 gives row 1 and index 2 gives null.
        /// </summary>
        public static DataRow getNextRow(DataTable dt, int index)
        {
            if (dt.Rows.Count > 1)
            {
                if (dt.Rows.Count > index + 1)
                {
                    DataRow drNext = dt.Rows[index + 1];

                    return drNext;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the row before index only when index is the last row of a table with more than
        /// one row, and null for every other index. For example, with 3 rows, index 2 gives row 1,
        /// while index 1 gives null.
        /// </summary>
        public static DataRow getPreviousRow(DataTable dt, int index)
        {
            if (dt.Rows.Count > 1)
            {
                if (index == dt.Rows.Count - 1)
                {
                    DataRow drPrevious = dt.Rows[index - 1];

                    return drPrevious;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Moves date forward ('P') or backward ('N') one day at a time until it reaches a date
        /// that HolidayRecursion returns no rows for and that is not a Sunday, and returns that
        /// date. A date that already qualifies is returned unchanged. For example, a Sunday that is
        /// not listed as a holiday with 'P' gives the following Monday, provided that Monday is not
        /// listed.
        /// </summary>
        public static DateTime RecursionHoliday(DateTime date, char symbol)
        {
            DateTime Todate = date;
            DataSet ds = new DataSet();

            ds = objLeaveApplicationEventData.HolidayRecursion(date);

            // The holiday lookup is checked before the Sunday test, so a listed date is skipped
            // whatever day of the week it falls on.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (symbol == 'P') //Plus
                {
                    Todate = Todate.AddDays(1);
                }
                else if (symbol == 'N') //Minus
                {
                    Todate = Todate.AddDays(-1);
                }

                // Each skipped day adds one level of recursion, so a run of N consecutive skipped
                // days goes N calls deep.
                Todate = RecursionHoliday(Todate, symbol);
            }
            else if (Todate.DayOfWeek == DayOfWeek.Sunday)
            {
                if (symbol == 'P') //Plus
                {
                    Todate = Todate.AddDays(1);
                }
                else if (symbol == 'N') //Minus
                {
                    Todate = Todate.AddDays(-1);
                }

                Todate = RecursionHoliday(Todate, symbol);
            }

            return Todate;
        }
        /// <summary>
        /// Checks that consecutive leave rows in dt, ordered as given, are not back-to-back. It
        /// returns false when a row's LeaveFrom equals the previous row's LeaveTo, or equals the
        /// first working day after that LeaveTo. A table with 0 or 1 rows returns true. Any
        /// exception, such as a missing column or an unparsable date, also returns false.
        /// </summary>
        public static bool CheckContinousAppliedDays(DataTable dt)
        {
            // isValidGrid is a shared field. It is set to true here and returned unchanged when
            // every pair passes.
            isValidGrid = true;

            try
            {
                if (dt.Rows.Count > 1)
                {
                    #region " table contains more than 1 rows"

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i + 1 < dt.Rows.Count)
                        {
                            var fromDate = Convert.ToDateTime(dt.Rows[i]["LeaveTo"]);

                            var toDate = Convert.ToDateTime(dt.Rows[i + 1]["LeaveFrom"]);

                            // Finds the first day after this row's LeaveTo that is neither a
                            // listed holiday nor a Sunday. For example, if LeaveTo is a Saturday
                            // and Sunday is not listed, the result is Monday, so a next row
                            // starting Monday counts as continuous.
                            var Recustiondate = RecursionHoliday(fromDate.AddDays(1), 'P');

                            // A next row that starts on the same day as this row ends counts as an
                            // overlap and fails the check.
                            if (fromDate == toDate)
                            {
                                return false;
                            }

                            // A next row that starts exactly on the next working day would join
                            // the two leaves into one continuous block, so it also fails.
                            if (toDate == Recustiondate)
                            {
                                return false;
                            }
                        }

                    }

                    return isValidGrid;

                    #endregion
                }
                else
                {
                    isValidGrid = true;

                    return isValidGrid;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Validates the request described by the class-level fields and counts its leave days. On
        /// success it returns "days,-1" for ESI and Comp Off, and
        /// "days,testvalue,weeklyOffHolidayCount" otherwise. On failure it returns a message
        /// string, checked in this order: half-day disabled, Saturday rules, weekly off on either
        /// end date, holiday or weekly off for Comp Off, and a range made up entirely of offs.
        /// leavetypeName only matters for the superadmin "ML" exemptions.
        /// </summary>
        public static string CalculateNumberOfDaysApplied(string leavetypeName)
        {
            double TotalNumberOfDaysApplied = 0.0;

            double hafDayvalue;
            // The holiday and week-off counter is shared state, so it is reset here for each
            // calculation. testvalue is not reset and keeps whatever value it last held unless a
            // policy branch below sets it.
            gintWeeklyOffHoliday = 0;

            // This is the inclusive calendar-day count, before any half-day or holiday adjustment.
            // For example, the 10th to the 12th gives 3.
            int intNumberOfDaysApplied = DateDifference(DateTime.Parse(strLeaveFromDate), DateTime.Parse(strLeaveToDate));

            DataSet ds = new DataSet();

            // The employee's levelID feeds the organisation parent-level lookup. A missing or null
            // level leaves it at 0.
            ds = objLeaveApplicationEventData.GetEmployeeLevel(Convert.ToInt32(hdnEmployeeId));
            int intlevelID = 0;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["levelID"] != DBNull.Value)
                {
                    intlevelID = Convert.ToInt32(ds.Tables[0].Rows[0]["levelID"]);
                }
            }


            org_levelsEventData objorg = new org_levelsEventData();
            objorg.GetOrgParentLevels_FromID(intlevelID);
            DataSet ds1 = new DataSet();

            // GetOrgParentLevels reads whatever GetOrgParentLevels_FromID prepared on the same
            // objorg instance, so these two calls must stay in this order. The LevelID of the
            // first row selects the shift settings below.
            ds1 = objorg.GetOrgParentLevels();
            int intLevelID = 0;
            if (ds1 != null)
            {
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    intLevelID = Convert.ToInt32(ds1.Tables[0].Rows[0]["LevelID"].ToString());
                }
            }

            #region[Shift Settings.IsFlexible]
            ShiftSettingsEventData ShiftSettingsEventData = new ShiftSettingsEventData();
            DataSet DsShift = new DataSet();

            DsShift = ShiftSettingsEventData.GetShiftSettingsByComId(intLevelID);
            int IsFlexible_ShiftSettings = 0;
            if (DsShift != null)
            {
                if (DsShift.Tables[0].Rows.Count > 0)
                {
                    if (DsShift.Tables[0].Rows[0]["IsFlexible"] != DBNull.Value)
                    {
                        // The checks compare against the text "False", so any non-null value whose
                        // text is not exactly "False" counts as enabled.
                        if (Convert.ToString(DsShift.Tables[0].Rows[0]["IsFlexible"]) != "False")
                        {
                            if (DsShift.Tables[0].Rows[0]["halfdayAttendance"] != DBNull.Value)
                            {
                                if (Convert.ToString(DsShift.Tables[0].Rows[0]["halfdayAttendance"]) != "False")
                                {
                                    IsFlexible_ShiftSettings = 1;
                                }
                                else
                                {
                                    IsFlexible_ShiftSettings = 0;
                                    // When flexible shifts have half-day attendance turned off,
                                    // only a full "First half" to "Second half" request is
                                    // allowed. This comparison is case-sensitive, unlike the
                                    // ToLower checks later on.
                                    if (strLeaveFromSession != "First half" || strLeaveToSession != "Second half")
                                    {
                                        return "HalfDayIsDisabled";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            #region "Saturday Check "

            double catname = 0;

            DateTime fromdate1 = Convert.ToDateTime(strLeaveFromDate);

            DateTime todate1 = Convert.ToDateTime(strLeaveToDate);

            // The employee category value for the end date controls the Saturday rules, which
            // apply only when it is 4 or less.
            catname = objLeaveApplicationEventData.GetEmployeeCategoryDetailForSat(Convert.ToInt32(hdnEmployeeId), todate1);

            int alreadyapplied = 0;

            // A single-day request on a Saturday must be a half day. If it is, an existing
            // application on that date is checked before the request goes ahead.
            if (fromdate1 == todate1)
            {

                if (fromdate1.DayOfWeek.ToString() == "Saturday")
                {


                    if (catname <= 4)
                    {
                        if (strLeaveFromSession.ToLower() == "first half" && strLeaveToSession.ToLower() == "second half")
                        {
                            return "kindly apply half day leave in saturday";
                        }
                        // The -1 first argument is passed as it stands. Any positive count means a
                        // matching application already exists and stops the calculation.
                        alreadyapplied = objLeaveApplicationEventData.CheckLeaveApplicationAlreadyExistsOnSat(-1, Convert.ToInt32(hdnEmployeeId), strLeaveFromDate, strLeaveToDate, strLeaveFromSession, strLeaveToSession);
                        if (alreadyapplied > 0)
                        {
                            return "Leave has already applied for these dates";
                        }



                    }
                }
            }
            else
            {
                // When a multi-day range starts on a Saturday, a full first day (first half to
                // second half) or a first-half to first-half request is rejected, so the caller
                // must split the records.
                if (fromdate1.DayOfWeek.ToString() == "Saturday")
                {


                    if (catname <= 4)
                    {
                        if (strLeaveFromSession.ToLower() == "first half" && strLeaveToSession.ToLower() == "second half")
                        {
                            return "kindly split up the records and apply half day leave in saturday";
                        }
                        if (strLeaveFromSession.ToLower() == "first half" && strLeaveToSession.ToLower() == "first half")
                        {
                            return "kindly split up the records and apply half day leave in saturday";
                        }

                        // For a range starting on Saturday, only that Saturday is checked for an
                        // existing application, since strLeaveFromDate is passed as both ends.
                        alreadyapplied = objLeaveApplicationEventData.CheckLeaveApplicationAlreadyExistsOnSat(-1, Convert.ToInt32(hdnEmployeeId), strLeaveFromDate, strLeaveFromDate, strLeaveFromSession, strLeaveToSession);
                        if (alreadyapplied > 0)
                        {
                            return "Leave has already applied for these dates";
                        }
                    }
                }

                else if (todate1.DayOfWeek.ToString() == "Saturday")
                {


                    // When the range ends on a Saturday, the rejected session pairs are first half
                    // to second half and second half to second half, and only the end date is
                    // checked for an existing application.
                    if (catname <= 4)
                    {
                        if (strLeaveFromSession.ToLower() == "first half" && strLeaveToSession.ToLower() == "second half")
                        {
                            return "kindly split up the records and apply half day leave in saturday";
                        }
                        if (strLeaveFromSession.ToLower() == "second half" && strLeaveToSession.ToLower() == "second half")
                        {
                            return "kindly split up the records and apply half day leave in saturday";
                        }

                        alreadyapplied = objLeaveApplicationEventData.CheckLeaveApplicationAlreadyExistsOnSat(-1, Convert.ToInt32(hdnEmployeeId), strLeaveToDate, strLeaveToDate, strLeaveFromSession, strLeaveToSession);
                        if (alreadyapplied > 0)
                        {
                            return "Leave has already applied for these dates";
                        }
                    }
                }

                else
                {
                    // A superadmin applying for "ML" skips the scan for Saturdays in the middle of
                    // the range. The same pair also skips the weekly-off checks on the end dates
                    // below.
                    if (Convert.ToString(Session_UserGroupName).ToLower() == "superadmin" && leavetypeName == "ML")
                    {
                    }
                    else
                    {
                        // Scans intNumberOfDaysApplied days from the start date. Since neither end
                        // is a Saturday in this branch, any Saturday found lies inside the range
                        // and rejects the request when the category is 4 or less.
                        for (int i = 0; i < intNumberOfDaysApplied; i++)
                        {
                            string DayOfWeek = string.Empty;


                            fromdate1 = Convert.ToDateTime(strLeaveFromDate);

                            fromdate1 = fromdate1.AddDays(i);

                            DayOfWeek = fromdate1.DayOfWeek.ToString();

                            if (DayOfWeek == "Saturday")
                            {
                                if (catname <= 4)
                                {
                                    return "kindly split up the records and apply half day leave in saturday";
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            // Subtracts half days from the inclusive count according to the session pair. For
            // example, a 3-day range going from first half to first half gives 2.5. Pairs such as
            // full day to full day, first half to second half, or any unmatched text keep the
            // whole count.
            if (intNumberOfDaysApplied > 0)
            {
                TotalNumberOfDaysApplied = double.Parse(intNumberOfDaysApplied.ToString());

                if (strLeaveFromSession.ToLower() == "full day" && strLeaveToSession.ToLower() == "first half")
                {
                    TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 0.5;
                }
                else if (strLeaveFromSession.ToLower() == "first half" && strLeaveToSession.ToLower() == "first half")
                {
                    TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 0.5;
                }
                else if (strLeaveFromSession.ToLower() == "first half" && strLeaveToSession == "-Select-")
                {
                    TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 0.5;
                }
                else if (strLeaveFromSession.ToLower() == "second half" && strLeaveToSession.ToLower() == "full day")
                {
                    TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 0.5;
                }
                else if (strLeaveFromSession.ToLower() == "second half" && strLeaveToSession == "-Select-")
                {
                    TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 0.5;
                }
                else if (strLeaveFromSession.ToLower() == "second half" && strLeaveToSession.ToLower() == "first half")
                {
                    // Second half to first half spans two half days. Across different dates this
                    // removes one whole day (3 days gives 2), while on the same date it removes
                    // only 0.5.
                    if (strLeaveFromDate != strLeaveToDate)
                    {
                        TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 1;
                    }
                    else
                    {
                        TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 0.5;
                    }
                }
                else if (strLeaveFromSession.ToLower() == "second half" && strLeaveToSession.ToLower() == "second half")
                {
                    TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 0.5;
                }
            }
            else
            {
                // A zero or negative count, meaning the end is before the start, is used as it is
                // with no session adjustment.
                TotalNumberOfDaysApplied = double.Parse(intNumberOfDaysApplied.ToString());
            }

            // hafDayvalue keeps the half-day-adjusted total before any policy additions or holiday
            // deductions. The final comparison uses it.
            hafDayvalue = TotalNumberOfDaysApplied;
            int weekoff = 0, holiday = 0;
            if (Convert.ToString(Session_UserGroupName).ToLower() == "superadmin" && leavetypeName == "ML")
            {
            }
            else
            {
                // Each end date is checked on its own as a one-day range. weekoff holds the
                // start-date result and holiday holds the end-date result.
                weekoff = WeeklyOffChecking(DateTime.Parse(strLeaveFromDate), DateTime.Parse(strLeaveFromDate), EmployeeCodeId);
                holiday = WeeklyOffChecking(DateTime.Parse(strLeaveToDate), DateTime.Parse(strLeaveToDate), EmployeeCodeId);
            }

            if (weekoff > 0)
            {
                return "WeeklyOffFromDate";
            }
            else if (holiday > 0)
            {
                return "WeeklyOffToDate";
            }
            else if (strLeaveCategory == "ESI")
            {
                // ESI requests return the adjusted total with a -1 marker and skip every
                // leave-policy adjustment.
                return TotalNumberOfDaysApplied.ToString() + ",-1";
            }
            else if (strLeaveCategory == "Comp Off")
            {
                // For Comp Off, any holiday anywhere in the inclusive range rejects the request
                // before the weekly-off check is made.
                int ckhol = HolidayChecking(DateTime.Parse(strLeaveFromDate), DateTime.Parse(strLeaveToDate));
                if (ckhol > 0)
                {
                    return "Holiday";
                }
                else
                {
                    // This time the whole range is checked for weekly offs, not just the two end
                    // dates.
                    int ckWeekOff = WeeklyOffChecking(DateTime.Parse(strLeaveFromDate), DateTime.Parse(strLeaveToDate), EmployeeCodeId);
                    if (ckWeekOff > 0)
                    {
                        return "WeeklyOff";
                    }
                    else return TotalNumberOfDaysApplied.ToString() + ",-1";
                }
            }
            else
            {
                if (strLeaveCategory != "Comp Off")
                {

                    #region [Get LeavePolicy Values]

                    DataSet dsLeavePolicy = new DataSet();
                    DataSet ds_ShiftIdBeforeAndAfterWeekOff = new DataSet();
                    // The leave policy for this employee, leave type and period decides whether
                    // week offs next to or inside the leave count as leave. If no policy row comes
                    // back, no adjustment is made, testvalue is left as it is, and
                    // gintWeeklyOffHoliday stays 0.
                    dsLeavePolicy = objLeaveApplicationEventData.GetLeavePolicyDetailsLeaveApplication(Convert.ToInt32(hdnEmployeeId), Convert.ToInt32(strLeaveTypeId), DateTime.Parse(strLeaveFromDate), DateTime.Parse(strLeaveToDate));
                    if (dsLeavePolicy.Tables[0].Rows.Count > 0)
                    {
                        #region "Checking Weekoffs Before and After (get vales from GetLeavePolicyDetailsLeaveApplication SP)"

                        //if Leave deduct for after weekoffs
                        if ((dsLeavePolicy.Tables[0].Rows[0]["Count_AfterWeeklyOff"].ToString()) == "True")
                        {
                            // "A" asks for the shift just after a weekly off. A ShiftId of "-1"
                            // together with a first-half start adds one day and sets testvalue to
                            // 1. The session comparison here is case-sensitive.
                            string pos = "A";
                            ds_ShiftIdBeforeAndAfterWeekOff = objLeaveApplicationEventData.GetShiftIdBeforeAfterWeekOff(Convert.ToInt32(hdnEmployeeId), DateTime.Parse(strLeaveFromDate), DateTime.Parse(strLeaveToDate), pos);
                            if (ds_ShiftIdBeforeAndAfterWeekOff.Tables[0].Rows.Count > 0)
                            {
                                if (ds_ShiftIdBeforeAndAfterWeekOff.Tables[0].Rows[0]["ShiftId"] != DBNull.Value)
                                {
                                    if (Convert.ToString(ds_ShiftIdBeforeAndAfterWeekOff.Tables[0].Rows[0]["ShiftId"]) == "-1")
                                    {
                                        if (strLeaveFromSession == "First half")
                                        {
                                            TotalNumberOfDaysApplied = TotalNumberOfDaysApplied + 1;
                                            testvalue = 1;
                                        }
                                    }
                                }
                            }
                        }

                        //if Leave deduct for before weekoffs
                        if ((dsLeavePolicy.Tables[0].Rows[0]["Count_BeforeWeeklyOff"].ToString()) == "True")
                        {
                            // "B" asks for the shift just before a weekly off. A ShiftId of "-1"
                            // together with a second-half end adds one day and sets testvalue to
                            // 2. If both rules apply, testvalue ends as 2.
                            string pos = "B";
                            ds_ShiftIdBeforeAndAfterWeekOff = objLeaveApplicationEventData.GetShiftIdBeforeAfterWeekOff(Convert.ToInt32(hdnEmployeeId), DateTime.Parse(strLeaveFromDate), DateTime.Parse(strLeaveToDate), pos);
                            if (ds_ShiftIdBeforeAndAfterWeekOff.Tables[0].Rows.Count > 0)
                            {
                                if (ds_ShiftIdBeforeAndAfterWeekOff.Tables[0].Rows[0]["ShiftId"] != DBNull.Value)
                                {
                                    if (Convert.ToString(ds_ShiftIdBeforeAndAfterWeekOff.Tables[0].Rows[0]["ShiftId"]) == "-1")
                                    {
                                        if (strLeaveToSession == "Second half")
                                        {
                                            TotalNumberOfDaysApplied = TotalNumberOfDaysApplied + 1;
                                            testvalue = 2;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region "Checking Weekoffs Middle"
                        //if Leave deduct for holidays between leave period
                        if ((dsLeavePolicy.Tables[0].Rows[0]["Count_Intervening"].ToString()) == "True")
                        {
                            // When intervening offs count as leave, every day from start to end is
                            // examined and offs are only counted. The total is not reduced, and
                            // testvalue becomes 4 if any off is found.
                            DateTime fromDate = DateTime.Parse(strLeaveFromDate);
                            DateTime toDate = DateTime.Parse(strLeaveToDate);

                            for (DateTime applydate = fromDate; applydate <= toDate; applydate = applydate.AddDays(1))
                            {

                                int shiftIdTemp1 = 0;
                                DataTable dtshiftIdTemp = new DataTable();
                                // A temporary shift takes precedence. The permanent shift is used
                                // only when no temporary shift is found, or when it is null or 0.
                                // Both lookups run for every day, whichever one is used.
                                dtshiftIdTemp = objShiftExchangeEventData.SelectTemporaryShiftId(EmployeeCodeId, applydate.Year.ToString(), applydate.Month.ToString(), applydate.Day.ToString());
                                DataTable dtshiftIdPermanent = new DataTable();

                                dtshiftIdPermanent = objShiftExchangeEventData.SelectPermanentShiftId(EmployeeCodeId, applydate.Year.ToString(), applydate.Month.ToString(), applydate.Day.ToString());
                                if (dtshiftIdTemp.Rows.Count > 0)
                                {
                                    if (dtshiftIdTemp.Rows[0][0] != DBNull.Value)
                                    {
                                        shiftIdTemp1 = int.Parse(dtshiftIdTemp.Rows[0][0].ToString());
                                    }
                                }
                                if (shiftIdTemp1 == 0)
                                {
                                    if (dtshiftIdPermanent.Rows.Count > 0)
                                    {
                                        if (dtshiftIdPermanent.Rows[0][0] != DBNull.Value)
                                        {
                                            shiftIdTemp1 = int.Parse(dtshiftIdPermanent.Rows[0][0].ToString());
                                        }
                                    }

                                }
                                #region [Additional WeekOff Check]
                                int iWApplyIfAdditionalWeekOffExists = 0;

                                // An additional week off on the day overrides both shifts with -1,
                                // which is the value the code treats as a week off.
                                iWApplyIfAdditionalWeekOffExists = CheckAdditionalWeekOff(applydate, EmployeeCodeId);
                                if (iWApplyIfAdditionalWeekOffExists == 1)
                                {
                                    shiftIdTemp1 = -1;
                                }
                                #endregion [Additional WeekOff Check]
                                DataTable dtIsHoliday = new DataTable();

                                dtIsHoliday = objHolidayEventData.CheckDateForHoliday(applydate.ToString("MM/dd/yyyy"), Convert.ToString(hdnEmployeeId));

                                // A day counts as an off when it is a holiday for hdnEmployeeId or
                                // its resolved shift is -1.
                                if (dtIsHoliday.Rows.Count > 0 || shiftIdTemp1 == -1)
                                {
                                    testvalue = 4;
                                    gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                }

                            }


                        }
                        else
                        {
                            // When intervening offs do not count as leave, each off day found in
                            // the range lowers the total by one and is counted. testvalue becomes
                            // 3 if any off is found.
                            DateTime fromDate = DateTime.Parse(strLeaveFromDate);
                            DateTime toDate = DateTime.Parse(strLeaveToDate);

                            for (DateTime applydate = fromDate; applydate <= toDate; applydate = applydate.AddDays(1))
                            {

                                int shiftIdTemp1 = 0;
                                DataTable dtshiftIdTemp = new DataTable();
                                dtshiftIdTemp = objShiftExchangeEventData.SelectTemporaryShiftId(EmployeeCodeId, applydate.Year.ToString(), applydate.Month.ToString(), applydate.Day.ToString());


                                DataTable dtshiftIdPermanent = new DataTable();

                                dtshiftIdPermanent = objShiftExchangeEventData.SelectPermanentShiftId(EmployeeCodeId, applydate.Year.ToString(), applydate.Month.ToString(), applydate.Day.ToString());

                                if (dtshiftIdTemp.Rows.Count > 0)
                                {
                                    if (dtshiftIdTemp.Rows[0][0] != DBNull.Value)
                                    {
                                        shiftIdTemp1 = int.Parse(dtshiftIdTemp.Rows[0][0].ToString());
                                    }
                                }
                                if (shiftIdTemp1 == 0)
                                {
                                    if (dtshiftIdPermanent.Rows.Count > 0)
                                    {
                                        if (dtshiftIdPermanent.Rows[0][0] != DBNull.Value)
                                        {
                                            shiftIdTemp1 = int.Parse(dtshiftIdPermanent.Rows[0][0].ToString());
                                        }
                                    }

                                }
                                #region [Additional WeekOff Check]
                                int iWApplyIfAdditionalWeekOffExists = 0;

                                iWApplyIfAdditionalWeekOffExists = CheckAdditionalWeekOff(applydate, EmployeeCodeId);
                                if (iWApplyIfAdditionalWeekOffExists == 1)
                                {
                                    shiftIdTemp1 = -1;
                                }
                                #endregion [Additional WeekOff Check]
                                DataTable dtIsHoliday = new DataTable();

                                dtIsHoliday = objHolidayEventData.CheckDateForHoliday(applydate.ToString("MM/dd/yyyy"), Convert.ToString(hdnEmployeeId));
                                if (dtIsHoliday.Rows.Count > 0 || shiftIdTemp1 == -1)
                                {
                                    // For example, a Friday-to-Sunday range with Sunday as a week
                                    // off goes from 3 days down to 2, with a count of 1.
                                    TotalNumberOfDaysApplied = TotalNumberOfDaysApplied - 1;  // Holiday
                                    gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                    testvalue = 3;
                                }

                            }


                        }
                        #endregion
                    }

                    #endregion

                }

                // The request is rejected when the number of off days reaches the
                // half-day-adjusted total, which means every day in it is an off. Continuing the
                // example, 1 off is less than 3, so the result is "2,3,1". If all 3 days were
                // offs, the result would be "HolidayWeeklyOff".
                if (gintWeeklyOffHoliday < hafDayvalue)
                {
                    return TotalNumberOfDaysApplied.ToString() + "," + testvalue.ToString() + "," + gintWeeklyOffHoliday.ToString();
                }
                else
                {
                    return "HolidayWeeklyOff";
                }
            }
        }
        /// <summary>
        /// Returns true when strDateTime, read in the layout described by Format, is a date that
        /// DateTime.Parse accepts, and false otherwise. It cuts the month, day and year out of
        /// strDateTime at the character positions where "MMM"/"MM", "dd" and "yyyy"/"yy" appear in
        /// Format. It then rebuilds a slash-separated string and parses it, discarding the parsed
        /// value.
        /// </summary>
        public static bool DateConvertion(string Format, string strDateTime)
        {
            bool boolParse = true;

            try
            {
                #region " Year,Month,Day are defaulted as '-2' "

                // -2 marks a part whose pattern is absent from Format. That part's substring step
                // is skipped and it stays an empty string in the rebuilt date.
                int Year = -2, Month = -2, Day = -2;

                #endregion

                #region "Month" " Initialize strFormatMonth empty property " " Returns index of MMM from Format (i.e. List of DateFormats) "

                /*********************************************
                * Month
                ***********************************************/

                string strFormatMonth = ""; int Month_Length = 0;

                // "MMM" is searched first so that a three-letter month takes 3 characters.
                // Otherwise "MM" takes 2. For the format "dd/MM/yyyy", the month is read at
                // position 3 with length 2.
                int Index_Month = Format.IndexOf("MMM");

                #endregion

                #region " If Index_Month is equal to -1 "

                if (Index_Month == -1)
                {
                    #region " Returns index of MM from Format (i.e. List of DateFormats) "

                    int Index_MonthTemp = Format.IndexOf("MM");

                    #endregion

                    #region " If Index_MonthTemp is greater than -1 "

                    if (Index_MonthTemp > -1)
                    {
                        #region " Set Month as Index_MonthTemp, Month_Length as 2 "

                        Month = Index_MonthTemp;
                        Month_Length = 2;

                        #endregion
                    }

                    #endregion
                }
                else
                {
                    Month = Index_Month;
                    Month_Length = 3;
                }

                #region "Month =! -2 "

                if (Month != -2)
                {
                    // The slice is taken at the same position in strDateTime as the pattern has in
                    // Format. Input that is shorter than that makes Substring throw, which the
                    // catch turns into false.
                    strFormatMonth = strDateTime.Substring(Month, Month_Length);
                }

                #endregion

                #endregion

                #region "Day" " Initialize strFormatDay empty property " " Returns index of dd from Format (i.e. List of DateFormats) "

                /******************************************
                * Day 
                ******************************************/

                int Index_Day = -2, Day_Length = 0; string strFormatDay = "";

                // With "dd/MM/yyyy", the day is read at position 0 with length 2. Without "dd",
                // the day part stays empty.
                int Day_Index = Format.IndexOf("dd");

                #endregion

                #region " If Day_Index is greater than -1 "

                if (Day_Index > -1)
                {
                    #region " Initialize Index_Day directly as Day_Index, Day_Length as 2 "

                    Index_Day = Day_Index;
                    Day_Length = 2;

                    #endregion
                }

                #endregion Day

                #region "Day != -2"

                if (Index_Day != -2)
                {
                    strFormatDay = strDateTime.Substring(Index_Day, Day_Length);
                }

                #endregion

                #region "Year" " Initialize strFormatYeear empty property " " Returns index of yyyy from Format (i.e. List of DateFormats) "

                /******************************************
                * Year
                ******************************************/

                int Year_Index = Format.IndexOf("yyyy");

                int Year_Length = 0;

                string strFormatYear = "";

                #endregion

                #region " If Year_Index is equal to -1 "

                // "yyyy" is tried before "yy" because "yy" would also match inside "yyyy". With
                // "dd/MM/yyyy", the year is read at position 6 with length 4.
                if (Year_Index == -1)
                {
                    #region " Returns index of yy from Format (i.e. List of DateFormats) "

                    int Index_TempYear = Format.IndexOf("yy");

                    #endregion

                    #region " If Index_TempYear is greater than -1 "

                    if (Index_TempYear > -1)
                    {
                        #region " Directly initialize Year as Index_TempYear,Year_Length as 2 "

                        Year = Index_TempYear;
                        Year_Length = 2;

                        #endregion
                    }

                    #endregion
                }
                else
                {
                    Year = Year_Index;
                    Year_Length = 4;
                }

                #region "Year != -2"

                if (Year != -2)
                {
                    strFormatYear = strDateTime.Substring(Year, Year_Length);
                }

                #endregion

                #endregion

                #region " string strUserPrefDate is empty "

                string strUserPrefDate = "";

                #endregion

                #region "Index_Month > -1"

                // With a three-letter month, the parts are rebuilt as day/month/year. Otherwise
                // they are rebuilt as year/month/day, which DateTime.Parse reads as year first, so
                // numeric-month formats are not affected by culture day/month order.
                if (Index_Month > -1)
                {
                    strUserPrefDate = strFormatDay + "/" + strFormatMonth + "/" + strFormatYear;
                }
                else
                {
                    strUserPrefDate = strFormatYear + "/" + strFormatMonth + "/" + strFormatDay;
                }

                #endregion

                #region " Parse to string --> strUserPrefDate by DateTime.Parse() "

                DateTime date = new DateTime();
                // Only whether this parse throws matters. The parsed date itself is not returned.
                date = DateTime.Parse(strUserPrefDate);

                #endregion
            }
            catch (Exception)
            {
                // Any failure, whether from Substring or from Parse, is reported as false and
                // never rethrown.
                boolParse = false;
            }

            return boolParse;
        }
        /// <summary>
        /// Returns 1 if any day from Fromdate to ToDate inclusive is a holiday for EmployeeCodeId,
        /// and 0 otherwise. Every day is still queried after a match, and a reversed range gives 0
        /// without any query.
        /// </summary>
        public static int HolidayChecking(DateTime Fromdate, DateTime ToDate)
        {
            DataTable returnTable = new DataTable();
            int value = 0;
            for (DateTime i = Fromdate; i <= ToDate; i = i.AddDays(1))
            {

                returnTable = objHolidayEventData.CheckDateForHoliday(i.ToString("MM/dd/yyyy"), Convert.ToString(EmployeeCodeId));

                if (returnTable.Rows.Count > 0)
                {
                    value = 1;
                }
                // The table is cleared after each day's check. Each lookup returns the table that
                // is reused on the next pass, so a later empty result is read on its own.
                returnTable.Clear();
            }
            return value;
        }

        #endregion
    }
}
