/*
 * Works out how many leave days an employee's application counts, and returns either that count or
 * the first rule the application fails, as a one-item list of NumberOfDaysItems.
 * CalculateNumberOfDaysApplied runs the checks in a fixed order: joining date, applicability,
 * leave year, leave-policy dates, then shift allocation through CheckShift. Only after all of
 * these pass does it take the inclusive day count from DateDifference, trim it for half-day
 * sessions, and apply the policy's weekly-off and holiday rules. WeeklyOffChecking and the loops
 * inside the counting method resolve each day's shift, taking the temporary shift first and the
 * permanent one second, and CheckAdditionalWeekOff can turn any day into a weekly off, marked by
 * shift id -1. The counters testvalue and gintWeeklyOffHoliday live on the instance, so values
 * from one call carry into the next call on the same object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using TimeCheckMobileWcfService.BAL;

namespace TimeCheckMobileWcfService.Contracts{
    /// <summary>
    /// Result record returned to the client. A rejection sets one of the Respon_ fields to "NA" and
    /// leaves the counts at their defaults. A successful count fills difference, ResponseNo and
    /// Off_HolidayCount.
    /// </summary>
    [DataContract]
        public class NumberOfDaysItems
        {
        /// <summary>
        /// Set to "WeeklyOffFromDate" when the first applied day is a weekly off. It is
        /// informational only, and counting continues.
        /// </summary>
        [DataMember]
        public string Respon_offFrmDate { get; set; }

        /// <summary>
        /// Set to "Holiday" only for the Others leave types other than ESI, when any day in the
        /// range is a holiday.
        /// </summary>
        [DataMember]
        public string Respon_Holiday { get; set; }

        /// <summary>
        /// Set to "WeeklyOffToDate" when the last applied day is a weekly off. Like the from-date
        /// flag, it does not change the count.
        /// </summary>
        [DataMember]
        public string Respon_offToDate { get; set; }

        /// <summary>
        /// Counted leave days after session and policy adjustments. It stays 0 when the whole range
        /// is off days or when any check rejects the application.
        /// </summary>
        [DataMember]
        public double difference { get; set; }

        /// <summary>
        /// Set to -1 for the Others leave types. Otherwise it holds the current testvalue, the
        /// marker of the last policy adjustment made.
        /// </summary>
        [DataMember]
        public int ResponseNo { get; set; }

        /// <summary>
        /// Weekly offs and holidays found in the range. A whole day adds 1, and a half-day last day
        /// adds 0.5.
        /// </summary>
        [DataMember]
        public double Off_HolidayCount { get; set; }

        /// <summary>
        /// Set to "WeeklyOff" for Others types when the range holds a weekly off. Set to
        /// "HolidayWeeklyOff" when off days reach the full applied count.
        /// </summary>
        [DataMember]
        public string Off_Holiday { get; set; }

        /// <summary>
        /// Set to "NA" when FromDate falls before the employee's joining date.
        /// </summary>
        [DataMember]
        public string Respon_DateOfjoining { get; set; }

        /// <summary>
        /// Set to "NA" when the applicability lookup's RemainingNoOfLeaves is anything other than
        /// "Y".
        /// </summary>
        [DataMember]
        public string Respon_Applicable { get; set; }

        /// <summary>
        /// Holds the CheckShift result as text ("1") when every day has a shift, or "NA" when some
        /// day does not.
        /// </summary>
        [DataMember]
        public string Respon_ShiftAlloc { get; set; }

        /// <summary>
        /// Set to "NA" when the leave-year lookup's first cell is "wrong".
        /// </summary>
        [DataMember]
        public string Respon_leaveFallOnCur_year { get; set; }

        /// <summary>
        /// Set to "NA" when the policy lookup reports a PolicyCount of 0.
        /// </summary>
        [DataMember]
        public string Respon_NoLeavePolicyDates { get; set; }

        /// <summary>
        /// Set to "NA" when the policy lookup reports a PolicyCount of 2.
        /// </summary>
        [DataMember]
        public string Respon_ExceedSuccessiveDays { get; set; }

    }


        /// <summary>
        /// Holds the data-access objects and the two running counters used while counting leave
        /// days for one application.
        /// </summary>
        public class NumberofDaysCount
        {
            /// <summary>
            /// objCommon, objleaveappEvent and objPermissionEvent are static, so every instance and
            /// every concurrent request shares these three objects. The remaining data objects
            /// belong to each instance.
            /// </summary>
            private static cls_Common objCommon = new cls_Common();
        public static LeaveApplicationEventData objleaveappEvent = new LeaveApplicationEventData();
        public static PermissionEventData objPermissionEvent = new PermissionEventData();
        public ShiftExchangeEventData objshift = new ShiftExchangeEventData();
        private MonthClosureEventData objMonthClosure = new MonthClosureEventData();
        /// <summary>
        /// testvalue records which adjustment branch ran last: 1, 2, 5 and 6 for days added next to
        /// the range, 3 for a deduction, 4 for an intervening off day. It also blocks a second
        /// addition on the same side. CalculateNumberOfDaysApplied never resets it.
        /// </summary>
        int testvalue;
        /// <summary>
        /// Running total of weekly offs and holidays found, compared against remNumberOfDays at the
        /// end. Like testvalue, it is never reset between calls.
        /// </summary>
        double gintWeeklyOffHoliday;

        private HolidayEventData objHolidayEventData = new HolidayEventData();
        /// <summary>
        /// Policy row and adjoining-shift result. They are kept as fields but only read inside
        /// CalculateNumberOfDaysApplied.
        /// </summary>
        DataSet ds_LeavePolicyDetails = new DataSet();
        DataSet ds_WeeklyOff = new DataSet();

        /// <summary>
        /// Returns an inclusive day count. Jan 1 to Jan 3 gives TimeSpan.Days 2, returned as 3, and
        /// the same day gives 1. When d2 is before d1 the negative Days comes back unchanged (Jan 3
        /// to Jan 1 gives -2), so 0 is never returned. Days truncates, so any part of a day below a
        /// whole day is dropped.
        /// </summary>
        public int DateDifference(DateTime d1, DateTime d2)
        {
            int dayDiff;
            TimeSpan ts = d2.Subtract(d1);
            if (ts.Days >= 0)
            {
                dayDiff = ts.Days + 1;
            }
            else
            {
                dayDiff = ts.Days;
            }
            return dayDiff;
        }

        /// <summary>
        /// Runs the eligibility checks in a fixed order and returns at the first failure, so a
        /// client sees only one "NA" flag. Dates arrive as text, are normalised through objCommon,
        /// and are parsed again with DateTime.Parse wherever a DateTime is needed. Every path
        /// returns a list holding exactly one item, the same objNumberOfDaysItems that each step
        /// fills in.
        /// </summary>
        public List<NumberOfDaysItems> CalculateNumberOfDaysApplied(string gstrleavetypename, string LeaveTypeId, string FromDate, string ToDate, string EmployeeAutoID, string EmployeeCodeId, string Fromsession, string Tosession, string gstrDateOfJoining, int yearSettingID)
        {
            List<NumberOfDaysItems> NumberOfDaysItemslist = new List<NumberOfDaysItems>();
            NumberOfDaysItems objNumberOfDaysItems = new NumberOfDaysItems();
            string formattedDateString = "MM/dd/yyyy";
            // Both dates are normalised before DateDifference and the data-layer calls, which
            // receive them in this text form.
            FromDate = objCommon.DateConvertion(formattedDateString, FromDate);
            ToDate = objCommon.DateConvertion(formattedDateString, ToDate);

            double numberofdays = 0;
            double remNumberOfDays = 0;
            #region DateDifference

            // Computed before any check, so the session trimming later starts from the inclusive
            // count.
            int dateDifference = DateDifference(DateTime.Parse(FromDate), DateTime.Parse(ToDate));

            #endregion
            #region Applicable
            // The joining date must be on or before FromDate. Otherwise the else branch rejects
            // the application through Respon_DateOfjoining.
            if (Convert.ToDateTime(objCommon.DateConvertion(formattedDateString, gstrDateOfJoining)) <= Convert.ToDateTime(FromDate))
            {
                DataSet ds = new DataSet();
                // The applicability check is skipped for the Others type id and for Restricted
                // Holiday. Every other type needs RemainingNoOfLeaves equal to "Y" in the first
                // returned row.
                if (LeaveTypeId != "Others" && gstrleavetypename != "Restricted Holiday")
                {
                    ds = objleaveappEvent.GetApplicableAfterDays(Convert.ToInt32(EmployeeAutoID), Convert.ToInt32(LeaveTypeId), FromDate);
                    if (ds.Tables.Count > 0)
                    {
                        ds.Tables[0].TableName = "Details";
                        if (ds.Tables[0].Rows[0]["RemainingNoOfLeaves"].ToString() != "Y")
                        {
                            objNumberOfDaysItems.Respon_Applicable = "NA";
                            NumberOfDaysItemslist.Add(objNumberOfDaysItems);

                            return NumberOfDaysItemslist;
                        }
                    }
                }
            }
            else
            {
                objNumberOfDaysItems.Respon_DateOfjoining = "NA";
                NumberOfDaysItemslist.Add(objNumberOfDaysItems);
                return NumberOfDaysItemslist;
            }
            #endregion

            #region DateOfJoining

            // Both flags are still unset here, because every branch that sets them has already
            // returned.
            if (objNumberOfDaysItems.Respon_DateOfjoining != "NA" && objNumberOfDaysItems.Respon_Applicable != "NA")
            {
                #endregion

                #region leave year setting
                DataSet DsLeaveYear = new DataSet();
                // A yearSettingID of 0 skips the leave-year check entirely. A first cell of
                // "wrong" rejects the application through Respon_leaveFallOnCur_year.
                if (yearSettingID != 0)
                {
                    DsLeaveYear = objleaveappEvent.GetGivenDatesExistsYearsettings(FromDate, ToDate, yearSettingID);
                    if (DsLeaveYear.Tables.Count > 0)
                    {
                        if (DsLeaveYear.Tables[0].Rows.Count > 0)
                        {
                            if (DsLeaveYear.Tables[0].Rows[0][0].ToString() == "wrong")
                            {

                                objNumberOfDaysItems.Respon_leaveFallOnCur_year = "NA";
                                NumberOfDaysItemslist.Add(objNumberOfDaysItems);
                                return NumberOfDaysItemslist;
                            }
                        }
                    }
                }
                #endregion

                #region Applied Policy
                int shiftcheck;
                // Only the Leave and LOP type names go through the policy-date check. PolicyCount
                // 0 and 2 each reject, and any other count lets the request continue.
                if (gstrleavetypename == "Leave" || gstrleavetypename == "LOP")
                {
                    DataSet dsLPolicy = new DataSet();
                    dsLPolicy = objleaveappEvent.GetLeavePolicyDatesExists(Convert.ToInt32(EmployeeAutoID), FromDate, ToDate, 0);
                    if (dsLPolicy.Tables.Count > 0)
                    {
                        if (dsLPolicy.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsLPolicy.Tables[0].Rows[0]["PolicyCount"]) == 0)
                            {
                                objNumberOfDaysItems.Respon_NoLeavePolicyDates = "NA";
                                NumberOfDaysItemslist.Add(objNumberOfDaysItems);
                                return NumberOfDaysItemslist;
                            }

                            else if (Convert.ToInt32(dsLPolicy.Tables[0].Rows[0]["PolicyCount"]) == 2)
                            {
                                objNumberOfDaysItems.Respon_ExceedSuccessiveDays = "NA";
                                NumberOfDaysItemslist.Add(objNumberOfDaysItems);
                                return NumberOfDaysItemslist;

                            }
                        }
                    }
                }
                #endregion
                #region check Shift

                // CheckShift returns 1 only when no day in the range has a zero or null shift. A
                // result of 0 skips all counting and ends with Respon_ShiftAlloc set to "NA".
                shiftcheck = CheckShift(FromDate, ToDate, EmployeeCodeId);
                if (shiftcheck > 0)
                {
                    objNumberOfDaysItems.Respon_ShiftAlloc = shiftcheck.ToString();
                    #region Level Check
                    // intLevel comes from the employee's levelID and stays 0 when there is no row
                    // or the value is null. GetOrgParentLevels_FromID is called on origlevel
                    // before GetOrgParentLevels reads its rows into intParentLevel.
                    DataSet dsEmpOrg = new DataSet();
                    dsEmpOrg = objleaveappEvent.GetEmployeeLevel(Convert.ToInt32(EmployeeAutoID));
                    int intLevel = 0;
                    if (dsEmpOrg != null && dsEmpOrg.Tables.Count != 0 && dsEmpOrg.Tables[0].Rows.Count != 0)
                    {
                        if (dsEmpOrg.Tables[0].Rows[0]["levelID"] != System.DBNull.Value)
                        {
                            intLevel = Convert.ToInt32(dsEmpOrg.Tables[0].Rows[0]["levelID"]);
                        }
                    }
                    org_levelsEventData origlevel = new org_levelsEventData();
                    origlevel.GetOrgParentLevels_FromID(intLevel);
                    DataSet ds = new DataSet();
                    ds = origlevel.GetOrgParentLevels();
                    int intParentLevel = 0;
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            intParentLevel = Convert.ToInt32(ds.Tables[0].Rows[0]["LevelID"].ToString());
                        }
                    }


                    #endregion
                    // dateDifference is positive whenever ToDate is on or after FromDate. Half a
                    // day is removed when the range starts in the second half or ends in the first
                    // half, and also for First half with "-Select-". Second half to First half
                    // removes a whole day across two or more dates (three dates give 2), but only
                    // half a day on a single date. Pairs not listed, such as Full day to Full day,
                    // keep the full count.
                    if (dateDifference > 0)
                    {
                        numberofdays = double.Parse(dateDifference.ToString());
                        if (Fromsession == "Full day" && Tosession == "First half")
                        {
                            numberofdays = numberofdays - 0.5;
                        }
                        else if (Fromsession == "First half" && Tosession == "First half")
                        {
                            numberofdays = numberofdays - 0.5;
                        }
                        else if (Fromsession == "First half" && Tosession == "-Select-")
                        {
                            numberofdays = numberofdays - 0.5;
                        }
                        else if (Fromsession == "Second half" && Tosession == "Full day")
                        {
                            numberofdays = numberofdays - 0.5;
                        }
                        else if (Fromsession == "Second half" && Tosession == "-Select-")
                        {
                            numberofdays = numberofdays - 0.5;
                        }
                        else if (Fromsession == "Second half" && Tosession == "First half")
                        {
                            // FromDate and ToDate are compared here as the normalised strings.
                            if (FromDate != ToDate)
                            {
                                numberofdays = numberofdays - 1;
                            }
                            else
                            {
                                numberofdays = numberofdays - 0.5;
                            }
                        }
                        else if (Fromsession == "Second half" && Tosession == "Second half")
                        {
                            numberofdays = numberofdays - 0.5;
                        }
                    }
                    else
                    {
                        // Reached only when ToDate is before FromDate. The negative difference is
                        // kept as the count.
                        numberofdays = double.Parse(dateDifference.ToString());
                    }
                    // Snapshot of the session-trimmed count before any policy adjustment. The
                    // final check compares the off-day total against this value, not against the
                    // adjusted count.
                    remNumberOfDays = numberofdays;

                    int intFdateweeklyoff = 0;
                    int intTdateweeklyoff = 0;

                    // Each call covers a single day, so these two calls only flag whether the
                    // first or last day is a weekly off. They do not change the count.
                    intFdateweeklyoff = WeeklyOffChecking(DateTime.Parse(FromDate), DateTime.Parse(FromDate), EmployeeCodeId, EmployeeCodeId);
                    intTdateweeklyoff = WeeklyOffChecking(DateTime.Parse(ToDate), DateTime.Parse(ToDate), EmployeeCodeId, EmployeeCodeId);

                    if (intFdateweeklyoff > 0)
                    {
                        objNumberOfDaysItems.Respon_offFrmDate = "WeeklyOffFromDate";
                    }
                    if (intTdateweeklyoff > 0)
                    {
                        objNumberOfDaysItems.Respon_offToDate = "WeeklyOffToDate";
                    }
                    #region other leave type
                    // ESI under the Others type returns the trimmed count with ResponseNo -1,
                    // before any holiday or weekly-off handling.
                    if (LeaveTypeId == "Others" && gstrleavetypename == "ESI")
                    {
                        objNumberOfDaysItems.difference = numberofdays;
                        objNumberOfDaysItems.ResponseNo = -1;
                        NumberOfDaysItemslist.Add(objNumberOfDaysItems);

                        return NumberOfDaysItemslist;
                    }

                    #endregion

                    #region others leave type

                    // The other Others types report whether the range holds any holiday or weekly
                    // off. They still return the trimmed count unchanged, with ResponseNo -1.
                    if (LeaveTypeId == "Others" && gstrleavetypename != "ESI")
                    {

                        int checkFordateHoliday = HolidayChecking(DateTime.Parse(FromDate), DateTime.Parse(ToDate), EmployeeCodeId);
                        if (checkFordateHoliday > 0)
                        {
                            objNumberOfDaysItems.Respon_Holiday = "Holiday";
                        }
                        int checkForDateWeeklyOff = WeeklyOffChecking(DateTime.Parse(FromDate), DateTime.Parse(ToDate), EmployeeCodeId, EmployeeCodeId);
                        if (checkForDateWeeklyOff > 0)
                        {
                            objNumberOfDaysItems.Off_Holiday = "WeeklyOff";

                        }

                        objNumberOfDaysItems.difference = numberofdays;
                        objNumberOfDaysItems.ResponseNo = -1;
                        NumberOfDaysItemslist.Add(objNumberOfDaysItems);

                        return NumberOfDaysItemslist;

                    }
                    #endregion

                    #region NewCountMethodForLeavePolicy
                    // The policy for this employee, type and range decides which of the
                    // adjoining-day and intervening rules below apply. Each flag is compared with
                    // the text "True".
                    ds_LeavePolicyDetails = objleaveappEvent.GetLeavePolicyDetailsLeaveApplication(Convert.ToInt32(EmployeeAutoID), Convert.ToInt32(LeaveTypeId), DateTime.Parse(FromDate), DateTime.Parse(ToDate));

                    if (ds_LeavePolicyDetails.Tables[0].Rows.Count > 0)
                    {
                        // Count_AfterWeeklyOff adds one day when the leave starts in the first
                        // half and either the mode "A" lookup returns shift -1 or the day before
                        // FromDate is an additional week off. A holiday on that day adds one day
                        // whatever the session. Setting testvalue to 1 stops the later checks here
                        // from adding a second day. Example: a first-half start right after a
                        // weekly off turns 1 day into 2.
                        if (ds_LeavePolicyDetails.Tables[0].Rows[0]["Count_AfterWeeklyOff"].ToString() == "True")
                        {

                            string cnt = "A";
                            ds_WeeklyOff = objleaveappEvent.GetShiftIdBeforeAfterWeekOff(Convert.ToInt32(EmployeeAutoID), DateTime.Parse(FromDate), DateTime.Parse(ToDate), cnt);
                            if (ds_WeeklyOff.Tables[0].Rows.Count > 0)
                            {

                                if (ds_WeeklyOff.Tables[0].Rows[0]["ShiftId"] != System.DBNull.Value)
                                {
                                    if (Convert.ToString(ds_WeeklyOff.Tables[0].Rows[0]["ShiftId"]) == "-1")
                                    {
                                        if (Fromsession == "First half")
                                        {
                                            numberofdays = numberofdays + 1;
                                            testvalue = 1;
                                        }
                                    }
                                }
                            }
                            int iWkOff = 0;
                            iWkOff = CheckAdditionalWeekOff(DateTime.Parse(FromDate).AddDays(-1), EmployeeCodeId);
                            if (iWkOff == 1 && testvalue != 1)
                            {
                                if (Fromsession == "First half")
                                {
                                    numberofdays = numberofdays + 1;
                                    testvalue = 1;
                                }
                            }
                            // The holiday on the day before FromDate adds a day with no session
                            // condition. It is skipped when a weekly-off rule above has already
                            // added one.
                            DataTable dtHoliday = new DataTable();
                            dtHoliday = objHolidayEventData.CheckDateForHoliday(DateTime.Parse(FromDate).AddDays(-1).ToString(formattedDateString), EmployeeCodeId);
                            if (dtHoliday.Rows.Count > 0 && testvalue != 1)
                            {
                                numberofdays = numberofdays + 1;
                                testvalue = 5;
                            }




                        }

                        // Mirrors the block above on the day after ToDate. A mode "B" shift of -1
                        // or an additional week off adds a day when the leave ends in the second
                        // half, guarded by testvalue 2. A holiday on that day adds one and sets
                        // testvalue 6.
                        if (ds_LeavePolicyDetails.Tables[0].Rows[0]["Count_BeforeWeeklyOff"].ToString() == "True")
                        {



                            string cnt = "B";
                            ds_WeeklyOff = objleaveappEvent.GetShiftIdBeforeAfterWeekOff(Convert.ToInt32(EmployeeAutoID), DateTime.Parse(FromDate), DateTime.Parse(ToDate), cnt);
                            if (ds_WeeklyOff.Tables[0].Rows.Count > 0)
                            {
                                if (ds_WeeklyOff.Tables[0].Rows[0]["ShiftId"] != System.DBNull.Value)
                                {
                                    if (Convert.ToString(ds_WeeklyOff.Tables[0].Rows[0]["ShiftId"]) == "-1")
                                    {
                                        if (Tosession == "Second half")
                                        {
                                            numberofdays = numberofdays + 1;
                                            testvalue = 2;
                                        }
                                    }
                                }
                            }
                            int iWkOff = 0;
                            iWkOff = CheckAdditionalWeekOff(DateTime.Parse(ToDate).AddDays(1), EmployeeCodeId);
                            if (iWkOff == 1 && testvalue != 2)
                            {
                                if (Tosession == "Second half")
                                {
                                    numberofdays = numberofdays + 1;
                                    testvalue = 2;
                                }
                            }

                            DataTable dtHoliday = new DataTable();
                            dtHoliday = objHolidayEventData.CheckDateForHoliday(DateTime.Parse(ToDate).AddDays(1).ToString(formattedDateString), EmployeeCodeId);
                            if (dtHoliday.Rows.Count > 0 && testvalue != 2)
                            {
                                numberofdays = numberofdays + 1;
                                testvalue = 6;
                            }
                        }

                        // With Count_Intervening, off days inside the range stay in the leave
                        // count. Each weekly off or holiday only adds 1 to gintWeeklyOffHoliday
                        // and sets testvalue 4.
                        if (ds_LeavePolicyDetails.Tables[0].Rows[0]["Count_Intervening"].ToString() == "True")
                        {
                            for (DateTime i = DateTime.Parse(FromDate); i <= DateTime.Parse(ToDate); i = i.AddDays(1))
                            {
                                int tmpShiftId = 0;
                                DataTable dt_t;
                                DataTable dt_p;
                                dt_t = new DataTable();
                                // A non-zero temporary shift wins, and otherwise the permanent
                                // shift is used. An additional week off on that day overrides both
                                // with -1, the weekly-off marker that the check below tests.
                                dt_t = objshift.SelectTemporaryShiftId(EmployeeCodeId, i.Year.ToString(), i.Month.ToString(), i.Day.ToString());
                                dt_p = new DataTable();
                                dt_p = objshift.SelectPermanentShiftId(EmployeeCodeId, i.Year.ToString(), i.Month.ToString(), i.Day.ToString());
                                if (dt_t.Rows.Count > 0)
                                {
                                    if (dt_t.Rows[0][0] != System.DBNull.Value)
                                    {
                                        tmpShiftId = Int32.Parse(dt_t.Rows[0][0].ToString());
                                    }
                                }
                                if (tmpShiftId == 0)
                                {
                                    if (dt_p.Rows.Count > 0)
                                    {
                                        if (dt_p.Rows[0][0] != System.DBNull.Value)
                                        {
                                            tmpShiftId = Int32.Parse(dt_p.Rows[0][0].ToString());
                                        }
                                    }
                                }

                                int iWkOff = 0;
                                iWkOff = CheckAdditionalWeekOff(i, EmployeeCodeId);
                                if (iWkOff == 1)
                                {
                                    tmpShiftId = -1;
                                }
                                DataTable dt_H;
                                dt_H = new DataTable();
                                dt_H = objHolidayEventData.CheckDateForHoliday(i.ToString(formattedDateString), EmployeeCodeId);


                                if (dt_H.Rows.Count > 0 || tmpShiftId == -1)
                                {
                                    testvalue = 4;
                                    gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                }

                            }
                        }
                        else
                        {
                            // Without Count_Intervening, off days are taken out of the count. A
                            // weekly off always removes 1. A holiday removes 1 on a one-day range,
                            // 1 on a middle day, and 1 on the first day only for a First half
                            // start. On the last day it removes 1 for First half to Second half,
                            // 0.5 when the range ends in either half, and nothing otherwise.
                            // Example: Mon to Fri, full days, with a holiday on Wed gives 5 - 1 =
                            // 4 and an off count of 1.
                            DateTime dtfrmdt = DateTime.Parse(FromDate);
                            DateTime dttodt = DateTime.Parse(ToDate);

                            bool ChkFromdtTodt = false;
                            if (dtfrmdt == dttodt)
                            {
                                ChkFromdtTodt = true;
                            }
                            // iCount is 1 only on the first day of the loop, which selects the
                            // first-day holiday rule.
                            int iCount = 1;

                            for (DateTime i = dtfrmdt; i <= dttodt; i = i.AddDays(1))
                            {
                                int tmpShiftId = 0;
                                DataTable dt_t;
                                DataTable dt_p;
                                dt_t = new DataTable();
                                dt_t = objshift.SelectTemporaryShiftId(EmployeeCodeId, i.Year.ToString(), i.Month.ToString(), i.Day.ToString());
                                dt_p = new DataTable();
                                dt_p = objshift.SelectPermanentShiftId(EmployeeCodeId, i.Year.ToString(), i.Month.ToString(), i.Day.ToString());
                                if (dt_t.Rows.Count > 0)
                                {
                                    if (dt_t.Rows[0][0] != System.DBNull.Value)
                                    {
                                        tmpShiftId = Int32.Parse(dt_t.Rows[0][0].ToString());
                                    }
                                }
                                if (tmpShiftId == 0)
                                {
                                    if (dt_p.Rows.Count > 0)
                                    {
                                        if (dt_p.Rows[0][0] != System.DBNull.Value)
                                        {
                                            tmpShiftId = Int32.Parse(dt_p.Rows[0][0].ToString());
                                        }
                                    }
                                }
                                int iWkOff = 0;
                                iWkOff = CheckAdditionalWeekOff(i, EmployeeCodeId);
                                if (iWkOff == 1)
                                {
                                    tmpShiftId = -1;
                                }
                                DataTable dt_H;
                                dt_H = new DataTable();
                                dt_H = objHolidayEventData.CheckDateForHoliday(i.ToString(formattedDateString), EmployeeCodeId);
                                if (dt_H.Rows.Count > 0 || tmpShiftId == -1)
                                {
                                    if (dt_H.Rows.Count > 0)
                                    {
                                        if (ChkFromdtTodt == true)
                                        {
                                            numberofdays = numberofdays - 1;
                                            gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                            testvalue = 3;
                                        }
                                        else
                                        {
                                            // A holiday on the first day of a multi-day range is
                                            // removed only for a First half start. Full day and
                                            // Second half starts leave that day counted.
                                            if (iCount == 1)
                                            {
                                                if (Fromsession == "First half")
                                                {
                                                    numberofdays = numberofdays - 1;
                                                    gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                                    testvalue = 3;
                                                }
                                            }
                                            else if (i == dttodt)
                                            {
                                                // On the last day the whole day goes only for First
                                                // half to Second half. A range ending in one half
                                                // loses 0.5, and Full day or -Select- endings lose
                                                // nothing.
                                                if (Fromsession == "First half" && Tosession == "Second half")
                                                {
                                                    numberofdays = numberofdays - 1;
                                                    gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                                    testvalue = 3;
                                                }
                                                else if (Tosession == "First half" || Tosession == "Second half")
                                                {
                                                    numberofdays = numberofdays - 0.50;
                                                    gintWeeklyOffHoliday = gintWeeklyOffHoliday + 0.50;
                                                    testvalue = 3;
                                                }

                                            }
                                            else
                                            {
                                                numberofdays = numberofdays - 1;
                                                gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                                testvalue = 3;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A weekly off that is not a holiday removes a whole day
                                        // wherever it falls, whatever the sessions.
                                        numberofdays = numberofdays - 1;
                                        gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                        testvalue = 3;

                                    }

                                }
                                iCount = iCount + 1;
                            }

                        }


                    }
                    #endregion

                    // When off days fall short of the trimmed count, the item carries
                    // numberofdays, testvalue and the off total. Otherwise only Off_Holiday is set
                    // and difference stays 0. Example: a two-day full-day range of weekly offs
                    // ends with 0 days and an off count of 2, and 2 is not below 2.
                    if (gintWeeklyOffHoliday < remNumberOfDays)
                    {
                        objNumberOfDaysItems.difference = numberofdays;
                        objNumberOfDaysItems.ResponseNo = testvalue;
                        objNumberOfDaysItems.Off_HolidayCount = gintWeeklyOffHoliday;

                    }
                    else
                    {
                        objNumberOfDaysItems.Off_Holiday = "HolidayWeeklyOff";

                    }
                }
                else
                {
                    // No shift for some day in the range, so none of the counting above runs.
                    objNumberOfDaysItems.Respon_ShiftAlloc = "NA";
                }
                #endregion

            }
            // Reached after a completed count and after the missing-shift branch. The single item
            // is returned as filled.
            NumberOfDaysItemslist.Add(objNumberOfDaysItems);
            return NumberOfDaysItemslist;
        }
        /// <summary>
        /// Returns 1 unless some day from FromDate to ToDate has a GetShiftID first cell of 0 or
        /// null. A null dataset, no tables or no rows let that day pass. The loop keeps checking
        /// every day after a failure. Example: shifts 3, 0, 3 over three days give 0.
        /// </summary>
        public int CheckShift(string FromDate, string ToDate, string EmployeeCodeId)
        {
            DataSet ds = new DataSet();
            DateTime strFromdate = DateTime.Parse(FromDate);
            DateTime strTodate = DateTime.Parse(ToDate);
            int shiftcheck = 1;

            for (DateTime i = strFromdate; i <= strTodate; i = i.AddDays(1))
            {
                int month = i.Month;
                int day = i.Day;
                int year = i.Year;
                ds = objPermissionEvent.GetShiftID(Convert.ToString(EmployeeCodeId), year, month, day);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0][0] != System.DBNull.Value)
                            {
                                if (Convert.ToInt16(ds.Tables[0].Rows[0][0]) == 0)
                                {
                                    shiftcheck = 0;
                                }
                            }
                            else
                            {
                                shiftcheck = 0;
                            }

                        }
                    }
                }
            }
            return shiftcheck;
        }
        /// <summary>
        /// Returns 1 if any day in the inclusive range has at least one holiday row for the
        /// employee, else 0. Every day is queried, even after a hit.
        /// </summary>
        public int HolidayChecking(DateTime Fromdate, DateTime ToDate, string EmployeeCodeId)
        {
            DataTable dt_H = new DataTable();
            int checkForDateHoliday = 0;
            for (DateTime i = Fromdate; i <= ToDate; i = i.AddDays(1))
            {
                dt_H = objHolidayEventData.CheckDateForHoliday(i.ToString("MM/dd/yyyy"), EmployeeCodeId);
                if (dt_H.Rows.Count > 0)
                {
                    checkForDateHoliday = 1;
                }
                dt_H.Clear();
            }
            return checkForDateHoliday;
        }
        /// <summary>
        /// Returns 1 if any day in the inclusive range resolves to shift -1, else 0. Each day takes
        /// a non-zero temporary shift, falls back to the permanent one, and is forced to -1 when
        /// CheckAdditionalWeekOff matches for gstrSwipeCardNo. The callers here pass the employee
        /// code for both ids.
        /// </summary>
        public int WeeklyOffChecking(
            DateTime Fromdate,
            DateTime ToDate,
            string EmployeeCodeId,
            string gstrSwipeCardNo
            )
        {
            DateTime dtfrmdt = Fromdate;
            DateTime dttodt = ToDate;
            DataTable dt_t = new DataTable();
            DataTable dt_p = new DataTable();
            int checkForDateWeeklyOff = 0;
            for (DateTime i = dtfrmdt; i <= dttodt; i = i.AddDays(1))
            {
                int tmpShiftId = 0;
                try
                {
                    // An exception from either lookup is caught and dropped. The table variable
                    // then keeps what it held before: the previous day's table, or an empty table
                    // on the first day.
                    dt_t = objshift.SelectTemporaryShiftId(EmployeeCodeId, i.Year.ToString(), i.Month.ToString(), i.Day.ToString());
                }
                catch (Exception ex)
                {
                }
                try
                {
                    dt_p = objshift.SelectPermanentShiftId(EmployeeCodeId, i.Year.ToString(), i.Month.ToString(), i.Day.ToString());
                }
                catch (Exception ex)
                {
                }
                if (dt_t.Rows.Count > 0)
                {
                    if (dt_t.Rows[0][0] != System.DBNull.Value)
                    {
                        tmpShiftId = Int32.Parse(dt_t.Rows[0][0].ToString());
                    }
                }
                if (tmpShiftId == 0)
                {
                    if (dt_p.Rows.Count > 0)
                    {
                        if (dt_p.Rows[0][0] != System.DBNull.Value)
                        {
                            tmpShiftId = Int32.Parse(dt_p.Rows[0][0].ToString());
                        }
                    }
                }
                int iWkOff = 0;
                iWkOff = CheckAdditionalWeekOff(i, gstrSwipeCardNo);
                if (iWkOff == 1)
                {
                    tmpShiftId = -1;
                }
                if (tmpShiftId == -1)
                {
                    checkForDateWeeklyOff = 1;
                }
            }
            return checkForDateWeeklyOff;


        }
        /// <summary>
        /// Maps an English weekday name to a number from 1 (Sunday) to 7 (Saturday), and any other
        /// text to 0. The names match DayOfWeek.ToString(), which CheckAdditionalWeekOff depends
        /// on.
        /// </summary>
        public int GetWeekDay(string WeekDayName)
        {
            int WeekDayNum = 0;
            switch (WeekDayName)
            {
                case "Sunday": WeekDayNum = 1; break;
                case "Monday": WeekDayNum = 2; break;
                case "Tuesday": WeekDayNum = 3; break;
                case "Wednesday": WeekDayNum = 4; break;
                case "Thursday": WeekDayNum = 5; break;
                case "Friday": WeekDayNum = 6; break;
                case "Saturday": WeekDayNum = 7; break;

            }
            return WeekDayNum;


        }
        /// <summary>
        /// Returns 1 if dtmDate is the configured additional week off, the nth given weekday of its
        /// month, in any row returned for the employee and date, else 0. A row with an empty day or
        /// week keeps the value parsed from an earlier row. Exceptions are thrown back to the
        /// caller.
        /// </summary>
        public int CheckAdditionalWeekOff(DateTime dtmDate, string EmployeeId)
        {

            DateTime dtmStartdate;

            string strDate;
            int Addl_WeekOff_WeekDateAdd;
            int iAdd_WeekOff_Week = 0;
            int iAdd_WeekOff_Day = 0;

            string strEXISTS = "NE";
            try
            {
                DataTable dtAditionWeekOff = new DataTable();
                dtAditionWeekOff = objMonthClosure.GetAdditionalWeekOff(EmployeeId, dtmDate.ToString("MM/dd/yyyy"));
                if (dtAditionWeekOff.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAditionWeekOff.Rows)
                    {
                        if (dr["Addl_WeekOff_Day"] != System.DBNull.Value && dr["Addl_WeekOff_Day"].ToString() != string.Empty)
                        {
                            iAdd_WeekOff_Day = GetWeekDay(dr["Addl_WeekOff_Day"].ToString());
                        }
                        if (dr["Addl_WeekOff_Week"] != System.DBNull.Value && dr["Addl_WeekOff_Week"].ToString() != string.Empty)
                        {
                            string WOWeek = dr["Addl_WeekOff_Week"].ToString();
                            // Week text "First Week" through "Fifth Week" maps to 1 through 5. Any
                            // other text leaves the earlier value in place.
                            if (WOWeek == "First Week")
                            {
                                iAdd_WeekOff_Week = 1;
                            }
                            else if (WOWeek == "Second Week")
                            {
                                iAdd_WeekOff_Week = 2;
                            }
                            else if (WOWeek == "Third Week")
                            {
                                iAdd_WeekOff_Week = 3;
                            }
                            else if (WOWeek == "Fourth Week")
                            {
                                iAdd_WeekOff_Week = 4;
                            }
                            else if (WOWeek == "Fifth Week")
                            {
                                iAdd_WeekOff_Week = 5;
                            }
                        }

                        // Both parts are needed, so a row whose day or week stayed 0 is not
                        // compared.
                        if (iAdd_WeekOff_Week != 0 && iAdd_WeekOff_Day != 0)
                        {
                            // Builds the first day of dtmDate's month as text and parses it back,
                            // then numbers that day's weekday with GetWeekDay.
                            strDate = dtmDate.Month + "/" + "01" + "/" + dtmDate.Year;
                            dtmStartdate = DateTime.Parse(strDate);
                            string CurDay = dtmStartdate.DayOfWeek.ToString();
                            int DayNum = GetWeekDay(CurDay);


                            // Days from the 1st to the first target weekday. With the 1st on a
                            // Wednesday (4) and Friday (6) wanted, (4 + 1) % 7 = 5 and (7 - 5) % 7
                            // = 2, so the first Friday is the 3rd. A target equal to the 1st's own
                            // weekday gives 0.
                            Addl_WeekOff_WeekDateAdd = (7 - (DayNum + (7 - iAdd_WeekOff_Day)) % 7) % 7;
                            // Adds whole weeks for the week number. The third Friday in that
                            // example is the 1st plus 2 + 14 days, the 17th. A fifth week that
                            // runs past the month's end lands in the next month and never equals
                            // dtmDate.
                            DateTime aft_dt = dtmStartdate.AddDays(Addl_WeekOff_WeekDateAdd + (iAdd_WeekOff_Week - 1) * 7);
                            // The full DateTime is compared, so a dtmDate carrying a time of day
                            // never matches.
                            if (aft_dt == dtmDate)
                            {
                                strEXISTS = "E";
                            }
                        }
                    }
                }
                if (strEXISTS == "E")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception exp) { throw exp; }


        }
    }
}
