/*
 * Validates one employee's leave request, stores it and mails the approvers, returning a
 * LeaveApplicationAdd whose ResponseCode is "1" once rows are written and "0" (or blank) with a
 * key-style AlertMessage when a rule rejects it. A license check picks one of two pipelines. The
 * first checks balance, policy limits, spells, restricted-holiday windows and permission clashes,
 * then inserts a single application row. The second checks year windows, month and past-date
 * limits, joining date, policy dates, monthly quota and continuous days, then inserts a master row
 * and a detail row. Along the way the second pipeline writes static LeaveFacade fields that later
 * helpers read.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Web;
using System.Runtime.CompilerServices;
using TimeCheckMobileWcfService.Contracts;

namespace TimeCheckMobileWcfService.Contracts
{
    public static partial class LeaveFacade
    {
        #region   Save LeaveApplication

        /// <summary>
        /// Dates arrive as strings and are converted two ways: with the stored DateFormat for the
        /// text that goes into mail, and with the MM/dd/yyyy pattern for the values that are parsed
        /// and compared. LeaveType carries a category name that is compared against literals such
        /// as Leave, LOP, Comp Off, ESI and Restricted Holiday, while LeaveTypeId picks the
        /// concrete type inside that category.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)] //one request at a time: the class keeps its per-request values in static fields
        public static LeaveApplicationAdd SaveLeaveApplication(

             int Employee_ID,
             string LeaveStartDate,
             string LeaveEndDate,
             string LeaveType,
             int YearSettingsID,
             int LeaveTypeId,
             string LeaveSessionFrom,
             string LeaveSessionTo,
             double NoOfDays,
             string Reason,
            string RemainingNoOfDays //no_of_remaining
             )
        {
            // intCheck345 holds the license check result for page 185. A result of 0 runs the
            // first pipeline below, and any other value runs the second. The check runs before any
            // input is validated, so both pipelines start from the same shared setup.
            int intCheck345 = 0;
            intCheck345 = objCommon.CheckPageExistsInLicense(185);
            // ds_DateTime and gstrDateFormat are class fields, not locals. They are assigned here
            // on every call and read later in the second pipeline for the current-date and
            // permission-date formatting.
            ds_DateTime = objCommon.Select_DateandTimeFormat();
            string startDate = "";
            string endDate = "";
            string sysDate = "";
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            DataSet dsHoliday = new DataSet();
            DataSet DsPermission = new DataSet();
            DataSet DsPermissionblang = new DataSet();
            DataSet DsPermissionAlang = new DataSet();
            LeaveApplicationAdd leaveapplicationaddempty = new LeaveApplicationAdd();
            string From = String.Empty;
            string To = String.Empty;
            string SanctionEmailId = String.Empty;
            string ReportToEmailId = String.Empty;
            string EmployeeEmailId = String.Empty;
            string LeaveDetails = String.Empty;
            DataSet dsLeavePolicy_Forremark = new DataSet();
            DataSet dsApplicableAfterDays = new DataSet();
            DataSet dsRemarks = new DataSet();
            DataSet dsAnglerLeavUtilization = new DataSet();
            string Sql;
            string EmployeeName, EmployeeCodeID, LevelName, FromDate, ToDate;
            string EmailExitsMsg = string.Empty;
            string fromyearsetting = string.Empty;
            string toyearsetting = string.Empty;
            string yearsettingid = string.Empty;
            double leaveTakenInMonth = 0;
            double Leavetobeavail = 0;
            int intReturnResult;
            int chkleaveApp;
            int intInsertedLeaveApplicationId = 0;
            double durationdays = 0;
            double remaindays = 0;
            bool boolCheckLevel;
            bool boolCheckReportTo;
            DataSet adsank = new DataSet();
            DateTime dt;
            dt = default(System.DateTime);
            DateTime dt1;
            dt1 = default(System.DateTime);
            DataSet dsCheckLeave = new DataSet();
            int status = 0;
            DataSet dspermission = new DataSet();
            string permstatus = string.Empty;
            // startDate, endDate and sysDate are only filled when a DateFormat row exists; they
            // are the display forms passed to PrepareMailContentAndSent. The second pipeline
            // treats an empty startDate or endDate as an invalid date format and stops there, so
            // these values also act as an input check.
            if (ds_DateTime.Tables.Count > 0)
            {
                if (ds_DateTime.Tables[0].Rows.Count > 0)
                {
                    gstrDateFormat = ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString();
                    startDate = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), LeaveStartDate);
                    endDate = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), LeaveEndDate);
                    // Today's date is first written as MM/dd/yyyy and then converted with the
                    // stored format, giving the application date that appears in the mail.
                    sysDate = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), System.DateTime.Now.ToString("MM/dd/yyyy"));
                }
            }

            // Current year settings: From and To bound the second pipeline's date checks.
            // fromyearsetting and toyearsetting are separate copies because toyearsetting can be
            // pushed later by the successive-days rule, while To keeps the original end.
            // yearsettingid becomes the year id of the master row for a leave inside the current
            // year. Tables[0] is read without a table-count check, so GetYearsetting must return
            // at least one table.
            dsCheckLeave = objCommon.GetYearsetting();
            if (dsCheckLeave.Tables[0].Rows.Count > 0)
            {
                fromyearsetting = Convert.ToString(dsCheckLeave.Tables[0].Rows[0]["FromDate"]);
                toyearsetting = Convert.ToString(dsCheckLeave.Tables[0].Rows[0]["ToDate"]);
                From = Convert.ToString(dsCheckLeave.Tables[0].Rows[0]["FromDate"]);
                To = Convert.ToString(dsCheckLeave.Tables[0].Rows[0]["ToDate"]);
                yearsettingid = Convert.ToString(dsCheckLeave.Tables[0].Rows[0]["YearSettings_Id"]);
                dsCheckLeave.Dispose();
            }
            // The employee row supplies the name ("First Last"), code, level and, in the first
            // pipeline, the CompOff_Eligible flag. An id with no details row ends the call here,
            // before either pipeline runs.
            ds1 = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(Employee_ID));
            if (ds1.Tables[0].Rows.Count > 0)
            {
                EmployeeName = Convert.ToString(ds1.Tables[0].Rows[0]["Employee_FirstName"]);
                string lastName = Convert.ToString(ds1.Tables[0].Rows[0]["Employee_LastName"]);
                EmployeeCodeID = Convert.ToString(ds1.Tables[0].Rows[0]["Employee_Code_Id"]);
                EmployeeName = EmployeeName + " " + lastName;
                LevelName = Convert.ToString(ds1.Tables[0].Rows[0]["levelName"]);
            }
            else
            {
                // Every rejection in this method has this shape. The four id/name strings are
                // cleared, AlertMessage gets a name in the same form as the En_Resource key read
                // in one branch below, ResponseCode "0" marks failure, and ErrorMessage is a fixed
                // text or empty.
                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                leaveapplicationaddempty.AlertMessage = "Msg_SelfEmp"; //LeaveApplicationAdd
                leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                return leaveapplicationaddempty;
            }



            if (intCheck345 == 0)
            {

                // The resource manager is used in only one branch of this pipeline, where resolved
                // text is stored instead of a key name.
                ResourceManager resourcemanager = new ResourceManager("TimeCheckMobileWcfService.En_Resource", Assembly.GetExecutingAssembly());
                int iMaintRecordsWUser = 0;
                int iRadHour = 0;
                int valid = 0;
                int validType = 0;
                int remaindervalid = 0;
                // The raw start date is converted with the MM/dd/yyyy pattern, parsed with
                // DateTime.Parse under the current culture and written back with
                // ToShortDateString. FromDate and ToDate are therefore current-culture short
                // dates. The later FromDate == ToDate test for a one-day leave relies on both
                // strings going through this same formatting.
                FromDate = objCommon.DateConvertion("MM/dd/yyyy", LeaveStartDate);
                FromDate = DateTime.Parse(FromDate).ToShortDateString();
                ToDate = objCommon.DateConvertion("MM/dd/yyyy", LeaveEndDate);
                ToDate = DateTime.Parse(ToDate).ToShortDateString();
                // cuFromDate and cuToDate hold the session names as sent. The permission rules
                // below compare them with "First half" in lower-case form, so a caller sending
                // "First Half" would not match those tests.
                string cuFromDate = LeaveSessionFrom;
                string cuToDate = LeaveSessionTo;
                // A Comp Off request is refused when the employee row's CompOff_Eligible converts
                // to 0. Any non-zero value continues, and because Comp Off also skips the balance
                // and policy block below, it goes straight on to the permission checks.
                if (LeaveType == "Comp Off")
                {
                    if (Convert.ToInt32(ds1.Tables[0].Rows[0]["CompOff_Eligible"]) == 0)
                    {
                        validType = -1;
                        leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                        leaveapplicationaddempty.AlertMessage = "Msg_NoCompOff"; //LeaveApplicationAdd
                        leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                        leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                        return leaveapplicationaddempty;
                    }
                }
                else if (Convert.ToString(LeaveTypeId) == "")
                {
                    validType = -1;
                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                    leaveapplicationaddempty.AlertMessage = "Msg_SelLeaveType";//LeaveApplicationAdd
                    leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                    leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                    return leaveapplicationaddempty;
                }
                // The requested day count must be strictly positive: 0.5 passes, while 0 or a
                // negative value is rejected before any balance or policy lookup.
                double noofday = Convert.ToDouble(NoOfDays);
                if (noofday <= 0)
                {
                    validType = -1;
                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                    leaveapplicationaddempty.AlertMessage = "Msg_DaysShouldGreater";//LeaveApplicationAdd
                    leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                    leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                    return leaveapplicationaddempty;
                }
                else
                {
                    // Comp Off and ESI requests skip the whole balance, policy and
                    // restricted-holiday block. Every other category, including LOP, is checked
                    // here against its available balance.
                    if (LeaveType != "Comp Off" && LeaveType != "ESI")
                    {
                        double remaindays1 = 0; //the stored balance, as AvailableLeaves gives it, not the caller's RemainingNoOfDays
                        // The balance comes from two sources. For Restricted Holiday it is
                        // TotalNumberOfHolidays in the first row of LoadAvailableRHdays. For every
                        // other type it is NoofDaysLeave of the first GetAvailableLeaves entry.
                        // TryParse leaves 0 when the text does not parse, so any positive request
                        // then fails. Example: a balance of "3" with NoOfDays 3.5 gives -0.5, and
                        // the request is refused.
                        double.TryParse(LeaveType == "Restricted Holiday" ? Convert.ToString(LoadAvailableRHdays(Employee_ID, LeaveTypeId, YearSettingsID, "MM/dd/yyyy").Tables[0].Rows[0]["TotalNumberOfHolidays"]) : GetAvailableLeaves(Employee_ID, LeaveStartDate, LeaveEndDate, LeaveType, YearSettingsID, LeaveTypeId)[0].NoofDaysLeave, out remaindays1);
                        if ((remaindays1 - Convert.ToDouble(NoOfDays)) < 0)
                        {
                            validType = -1;
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            leaveapplicationaddempty.AlertMessage = "Msg_NoOfdayslessToRemining";//LeaveApplicationAdd
                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                            leaveapplicationaddempty.ErrorMessage = "";
                            return leaveapplicationaddempty;
                        }
                        double remaindays2 = remaindays1 - noofday;
                        if (LeaveType != "Restricted Holiday")
                        {
                            // The policy row for this employee, type and date range supplies
                            // MaxDays_Avail, MinDays_Avail and Spells. ds2 supplies how many
                            // spells of this type are already counted. Both are read through
                            // Tables[0] without a table-count check.
                            DataSet dsLeavePolicy = objLeaveApplicationEventData.GetLeavePolicyDetailsLeaveApplication(Convert.ToInt32(Employee_ID), Convert.ToInt32(LeaveTypeId), DateTime.Parse(FromDate), DateTime.Parse(ToDate));
                            ds2 = objLeaveApplicationEventData.GetSpellCountByLeaveType(Convert.ToInt32(Employee_ID), Convert.ToInt32(LeaveTypeId));
                            if ((remaindays1 - Convert.ToDouble(NoOfDays)) >= 0)
                            {
                                if (dsLeavePolicy.Tables[0].Rows.Count > 0)
                                {
                                    // A MaxDays_Avail of 0 means no upper cap. Otherwise the
                                    // request may not exceed it: with a cap of 5, 5 days pass and
                                    // 5.5 days are rejected with Msg_Maxdaysexceed.
                                    if (Convert.ToInt32(dsLeavePolicy.Tables[0].Rows[0]["MaxDays_Avail"]) != 0)
                                    {
                                        if (noofday <= Convert.ToDouble(dsLeavePolicy.Tables[0].Rows[0]["MaxDays_Avail"]))
                                        {
                                            validType = 0; // no issues in leave period 
                                        }
                                        else
                                        {

                                            validType = -1;//issues in leave period duration
                                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                            leaveapplicationaddempty.AlertMessage = "Msg_Maxdaysexceed";//LeaveApplicationAdd
                                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                            leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                                            return leaveapplicationaddempty;
                                        }
                                    }
                                    // The minimum applies only when MinDays_Avail is non-null,
                                    // non-empty and not the text "0". With a minimum of 2, a
                                    // 1.5-day request is rejected with Msg_MinDayslimit, while 2
                                    // days pass.
                                    if ((dsLeavePolicy.Tables[0].Rows[0]["MinDays_Avail"] != DBNull.Value && Convert.ToString(dsLeavePolicy.Tables[0].Rows[0]["MinDays_Avail"]) != "") && (Convert.ToString(dsLeavePolicy.Tables[0].Rows[0]["MinDays_Avail"]) != "0"))
                                    {
                                        if (noofday >= Convert.ToDouble(dsLeavePolicy.Tables[0].Rows[0]["MinDays_Avail"]))
                                        {
                                            validType = 0; // no issues in leave period
                                        }
                                        else
                                        {
                                            validType = -1;//issues in leave period duration
                                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                            leaveapplicationaddempty.AlertMessage = "Msg_MinDayslimit";
                                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                            leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                                            return leaveapplicationaddempty;
                                        }
                                    }

                                    // A Spells value of 0 means unlimited. Otherwise SpellCount
                                    // must stay strictly below the limit: with Spells 3, a count
                                    // of 2 passes and a count of 3 is rejected with
                                    // Msg_exceedSpell.
                                    if ((Convert.ToInt32(dsLeavePolicy.Tables[0].Rows[0]["Spells"])) != 0)
                                    {
                                        if (Convert.ToInt32(ds2.Tables[0].Rows[0]["SpellCount"]) < Convert.ToInt32(dsLeavePolicy.Tables[0].Rows[0]["Spells"]))
                                        {
                                            //No issues found
                                        }
                                        else
                                        {
                                            validType = -1;//issues in leave period duration
                                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                            leaveapplicationaddempty.AlertMessage = "Msg_exceedSpell";
                                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                            leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                                            return leaveapplicationaddempty;
                                        }
                                    }
                                    else
                                    {
                                        validType = 0;//no issues 
                                    }
                                }
                                else
                                {
                                    // When no policy row exists for this employee, type and
                                    // period, the request is refused rather than treated as
                                    // unlimited.
                                    validType = -1;//no Leave period defined
                                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                    leaveapplicationaddempty.AlertMessage = "Msg_NoPolicyLeave";
                                    leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                    leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                                    return leaveapplicationaddempty;
                                }
                            }
                            else
                            {
                                validType = -1;//no leaves remaining
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                leaveapplicationaddempty.AlertMessage = resourcemanager.GetString("Msg_exceedLeave", objCultureInfo);
                                leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                                return leaveapplicationaddempty;
                            }
                        }
                        else
                        {
                            // For Restricted Holiday, LeaveTypeId is used as the holiday id and
                            // looked up with an empty worker type and the caller's YearSettingsID.
                            // When no holiday row is returned, none of the window checks below
                            // apply.
                            int Leave_Id = Convert.ToInt32(LeaveTypeId);
                            string workerType = string.Empty;
                            dsHoliday = objHoliday.SelectHolidayDetailsById(Leave_Id, workerType, Convert.ToInt32(YearSettingsID));
                            if (dsHoliday.Tables[0].Rows.Count > 0)
                            {
                                var FromDateOfRestrictedHoliday = Convert.ToString(dsHoliday.Tables[0].Rows[0]["Holiday_FromDate"]);
                                var ToDateOfRestrictedHoliday = Convert.ToString(dsHoliday.Tables[0].Rows[0]["Holiday_ToDate"]);
                                // Both ends of the leave must fall inside the holiday's own
                                // from/to window, inclusive. If the start is outside, the result
                                // is Msg_SelectValidHoliday. If the start is inside but the end
                                // falls after the window, the result is Msg_SelectHolidayToDate. A
                                // one-day window accepts only a leave that starts and ends on that
                                // day.
                                if (DateTime.Parse(FromDate) >= DateTime.Parse(FromDateOfRestrictedHoliday) && DateTime.Parse(FromDate) <= DateTime.Parse(ToDateOfRestrictedHoliday))
                                {
                                    if (DateTime.Parse(ToDate) >= DateTime.Parse(FromDateOfRestrictedHoliday) && DateTime.Parse(ToDate) <= DateTime.Parse(ToDateOfRestrictedHoliday))
                                    {
                                        if ((remaindays1 - Convert.ToDouble(NoOfDays)) >= 0)
                                        {
                                            validType = 0;
                                            // A positive count from
                                            // CheckLeaveApplicationRestrictedHolidays refuses the
                                            // request with Msg_RestirctHolidays. remaindervalid is
                                            // cleared afterwards so no stale count carries on.
                                            remaindervalid = objLeaveApplicationEventData.CheckLeaveApplicationRestrictedHolidays(Convert.ToInt32(Employee_ID), Convert.ToInt32(LeaveTypeId));
                                            if (remaindervalid > 0)
                                            {
                                                validType = -1;
                                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                                leaveapplicationaddempty.AlertMessage = "Msg_RestirctHolidays";
                                                leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                                leaveapplicationaddempty.ErrorMessage = "";
                                                return leaveapplicationaddempty;
                                            }
                                            remaindervalid = 0;
                                        }
                                        else
                                        {
                                            validType = -1;
                                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                            leaveapplicationaddempty.AlertMessage = "Msg_exceedRestrictHoliday";

                                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                            leaveapplicationaddempty.ErrorMessage = "";
                                            return leaveapplicationaddempty;
                                        }
                                    }
                                    else
                                    {
                                        validType = -1;
                                        leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                        leaveapplicationaddempty.AlertMessage = "Msg_SelectHolidayToDate";
                                        leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                        leaveapplicationaddempty.ErrorMessage = "";

                                        return leaveapplicationaddempty;
                                    }
                                }
                                else
                                {
                                    validType = -1;
                                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                    leaveapplicationaddempty.AlertMessage = "Msg_SelectValidHoliday";
                                    leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                    leaveapplicationaddempty.ErrorMessage = "";

                                    return leaveapplicationaddempty;

                                }
                            }
                        }
                    }
                    #region Leave And permission check
                    // The permission checks run for every leave type that got past the day-count
                    // test, Comp Off and ESI included. They compare the leave with permissions
                    // recorded for the same employee and dates.
                    int remPer1 = 0;
                    DataSet dspers = new DataSet();
                    DataSet dspers2 = new DataSet();
                    DataSet dspers3 = new DataSet();
                    DateTime dtPerDate = new DateTime();
                    DateTime dtFromTime = new DateTime();
                    DateTime dtToTime = new DateTime();
                    #region Permission before and after leave
                    // PermissionBeforeLeave and PermissionAfterLeave are compared with the string
                    // "False". A boolean false converts to exactly that text, while DBNull
                    // converts to an empty string and leaves the matching rule switched off.
                    dspers = objPermissionEventData.GetMaxNoOfHours_ByLeavePolicy(Convert.ToInt32(Employee_ID));
                    if (dspers.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToString(dspers.Tables[0].Rows[0]["PermissionBeforeLeave"]) == "False")
                        {
                            // With "LeaveAfterPermission", only the first returned permission is
                            // examined. Its date and times feed the shift lookup and the half-day
                            // status.
                            dspers3 = objLeaveApplicationEventData.CheckLeaveBeforeAfterWithPermission(DateTime.Parse(FromDate).ToShortDateString(), DateTime.Parse(ToDate).ToShortDateString(), "LeaveAfterPermission", Convert.ToInt32(Employee_ID));
                            if (dspers3.Tables.Count > 0)
                            {
                                if (dspers3.Tables[0].Rows.Count > 0)
                                {
                                    dtPerDate = Convert.ToDateTime(dspers3.Tables[0].Rows[0]["permission_Date"]);
                                    dtFromTime = Convert.ToDateTime(dspers3.Tables[0].Rows[0]["Permission_FromTime"]);
                                    dtToTime = Convert.ToDateTime(dspers3.Tables[0].Rows[0]["Permission_ToTime"]);
                                    // GetShiftID takes the local EmployeeCodeID (set from ds1
                                    // above) and the permission's year, month and day. The first
                                    // column of its first row is then passed to
                                    // PermissionStatusonShift with the permission times, which
                                    // returns the status text tested next.
                                    dspers2 = objPermissionEventData.GetShiftID(EmployeeCodeID, dtPerDate.Year, dtPerDate.Month, dtPerDate.Day);
                                    int iRadHour1 = Convert.ToInt32(dspers2.Tables[0].Rows[0][0]);
                                    string date = dtPerDate.ToShortDateString();
                                    permstatus = PermissionStatusonShift(date, iRadHour1, dtFromTime, dtToTime);
                                    // When the permission's status is anything other than "First
                                    // Half" and the leave starts in the "First half" session, the
                                    // request is refused with Msg_LeaveAfterPermission. Starting
                                    // the leave in the "Second half" session passes this rule.
                                    if (permstatus != "First Half")
                                    {
                                        if (cuFromDate == "First half")
                                        {
                                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                            leaveapplicationaddempty.AlertMessage = "Msg_LeaveAfterPermission"; //Application of leave after permission is not allowed
                                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                            leaveapplicationaddempty.ErrorMessage = "";
                                            return leaveapplicationaddempty;

                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (dspers.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToString(dspers.Tables[0].Rows[0]["PermissionAfterLeave"]) == "False")
                        {
                            // This is the mirror rule for PermissionAfterLeave: the same lookup
                            // runs with "LeaveBeforePermission", and the first permission's
                            // half-day status decides the check below.
                            dspers3 = objLeaveApplicationEventData.CheckLeaveBeforeAfterWithPermission(DateTime.Parse(FromDate).ToShortDateString(), DateTime.Parse(ToDate).ToShortDateString(), "LeaveBeforePermission", Convert.ToInt32(Employee_ID));
                            if (dspers3.Tables.Count > 0)
                            {
                                if (dspers3.Tables[0].Rows.Count > 0)
                                {
                                    dtPerDate = Convert.ToDateTime(dspers3.Tables[0].Rows[0]["permission_Date"]);
                                    dtFromTime = Convert.ToDateTime(dspers3.Tables[0].Rows[0]["Permission_FromTime"]);
                                    dtToTime = Convert.ToDateTime(dspers3.Tables[0].Rows[0]["Permission_ToTime"]);
                                    dspers2 = objPermissionEventData.GetShiftID(EmployeeCodeID, dtPerDate.Year, dtPerDate.Month, dtPerDate.Day);
                                    int iRadHour1 = Convert.ToInt32(dspers2.Tables[0].Rows[0][0]);
                                    string date = dtPerDate.ToShortDateString();
                                    permstatus = PermissionStatusonShift(date, iRadHour1, dtFromTime, dtToTime);
                                    // A "First Half" permission limits the leave's sessions. A
                                    // one-day leave (FromDate == ToDate) must be First half to
                                    // First half. A longer leave must end in the First half
                                    // session. For example, a two-day leave ending in the Second
                                    // half is refused with Msg_LeaveBeforePermission.
                                    if (permstatus == "First Half")
                                    {
                                        if (FromDate == ToDate)
                                        {
                                            if (cuFromDate == "First half" && cuToDate == "First half")
                                            {

                                            }
                                            else
                                            {
                                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                                leaveapplicationaddempty.AlertMessage = "Msg_LeaveBeforePermission";
                                                leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                                leaveapplicationaddempty.ErrorMessage = "";
                                                return leaveapplicationaddempty;
                                            }
                                        }
                                        else
                                        {
                                            if (cuToDate != "First half")
                                            {
                                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                                leaveapplicationaddempty.AlertMessage = "Msg_LeaveBeforePermission";
                                                leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                                leaveapplicationaddempty.ErrorMessage = "";
                                                return leaveapplicationaddempty;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }

                    DataSet dsforper = new DataSet();
                    // Any permission row that the "LeaveOnPermission" query returns for the leave
                    // range refuses the request outright, whatever the session settings.
                    dsforper = objLeaveApplicationEventData.CheckLeaveBeforeAfterWithPermission(DateTime.Parse(FromDate).ToShortDateString(), DateTime.Parse(ToDate).ToShortDateString(), "LeaveOnPermission", Convert.ToInt32(Employee_ID));
                    if (dsforper.Tables.Count > 0)
                    {
                        if (dsforper.Tables[0].Rows.Count > 0)
                        {
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            leaveapplicationaddempty.AlertMessage = "Msg_PermissionApplied";
                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                            leaveapplicationaddempty.ErrorMessage = "";
                            return leaveapplicationaddempty;

                        }
                    }

                    #endregion
                    #endregion
                    if (validType == 0)
                    {
                        // valid counts clashing applications of this type in the range.
                        // iMaintRecordsWUser counts half-day clashes for the given sessions. Both
                        // counts are read before the permission count, but only used after it.
                        valid = objLeaveApplicationEventData.CheckLeaveApplication(Convert.ToInt32(Employee_ID), FromDate, ToDate, LeaveTypeId);
                        iMaintRecordsWUser = objLeaveApplicationEventData.CheckHalfDayLeave(Convert.ToInt32(Employee_ID), FromDate, ToDate, cuFromDate, cuToDate);

                        int permissioncount = 0;
                        // Any permission on the applied dates refuses the request before the clash
                        // counts are considered.
                        permissioncount = objLeaveApplicationEventData.CheckLeaveWithPermission(FromDate, ToDate, Convert.ToInt32(Employee_ID));
                        if (permissioncount > 0)
                        {
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            leaveapplicationaddempty.AlertMessage = "Msg_PermissionappliedDates";
                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                            leaveapplicationaddempty.ErrorMessage = "";
                            return leaveapplicationaddempty;
                        }
                        else if (valid == 0 || iMaintRecordsWUser == 0)
                        {

                            Int32 Employee_id = Convert.ToInt32(Employee_ID);
                            Int32 intleavetype;
                            // Comp Off and ESI rows are stored with type id 0. Every other
                            // category keeps the caller's LeaveTypeId.
                            if (LeaveType == "Comp Off" || LeaveType == "ESI")
                            {
                                intleavetype = 0;
                            }
                            else
                            {
                                intleavetype = Convert.ToInt32(LeaveTypeId);
                            }
                            string leavecategory = LeaveType;
                            // The reason is trimmed and its single quotes are doubled: " can't go
                            // " becomes "can''t go". This escaped text goes to both the insert and
                            // the mail.
                            string strReason = Reason.Trim().Replace("'", "''");
                            int result = 0;
                            string strApprovalStatus = String.Empty;
                            int intCheckApprovSett = 0;
                            int intCheckLeave = 0;
                            // Approval status follows two license checks (248 for approval
                            // settings, 228 for leave). When 248 is absent, the leave is
                            // auto-approved. When both are present, the company's settings decide.
                            // When only 248 is present, or the settings DataSet is null or has no
                            // tables, the status stays empty.
                            intCheckApprovSett = objCommon.CheckPageExistsInLicense(248);//Approval Settings
                            intCheckLeave = objCommon.CheckPageExistsInLicense(228);//Leave
                            if (intCheckApprovSett == 1)
                            {
                                if (intCheckLeave == 1)
                                {
                                    int intComId = objCommon.GetCompanyId(Employee_id);
                                    DataSet ds_ApprovSetting = new DataSet();
                                    ShiftEvenData objSanction = new ShiftEvenData();
                                    ds_ApprovSetting = objSanction.SelectApprovalSettings(intComId);
                                    if (ds_ApprovSetting != null)
                                    {
                                        if (ds_ApprovSetting.Tables.Count > 0)
                                        {
                                            if (ds_ApprovSetting.Tables[0].Rows.Count > 0)
                                            {
                                                // LeaveSanction false means no sanction step, so the
                                                // leave is stored as "Approved". True leaves the
                                                // status empty, which later takes the path that
                                                // looks up approver addresses. A company with a
                                                // settings table but no row is refused with
                                                // Msg_ApprovalSettings.
                                                if (Convert.ToBoolean(ds_ApprovSetting.Tables[0].Rows[0]["LeaveSanction"]) == false)
                                                {

                                                    strApprovalStatus = "Approved";
                                                }
                                            }
                                            else
                                            {
                                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                                leaveapplicationaddempty.AlertMessage = "Msg_ApprovalSettings";
                                                leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                                leaveapplicationaddempty.ErrorMessage = "";
                                                return leaveapplicationaddempty;
                                            }

                                        }
                                    }
                                }
                            }
                            else
                            {
                                strApprovalStatus = "Approved";
                            }

                            DataSet dsLeaveApplicationReport = new DataSet();
                            string email = string.Empty;
                            DataSet dss = new DataSet();
                            // GetYearSettingsId returns one value for the range. The literal
                            // "Apply Induvial records" refuses the request, and so does an empty
                            // result. Any other value is stored as the year setting and later
                            // converted with Convert.ToInt16 for the year-closure update.
                            dss = objEmployeeEventData.GetYearSettingsId(FromDate, ToDate);
                            if (dss.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToString(dss.Tables[0].Rows[0][0]) != "Apply Induvial records")
                                {
                                    // The single insert stores the type id (0 for Comp Off/ESI),
                                    // the category text, the short-date range, the sessions as
                                    // sent, noofday converted to decimal through its string form
                                    // (1.5 becomes "1.5" and then 1.5m), the escaped reason, the
                                    // employee id as text, the year setting value, the approval
                                    // status, iRadHour 0 and the literal "A".
                                    dsLeaveApplicationReport = objLeaveApplicationEventData.InsertLeaveApplication(Employee_id, null, intleavetype, leavecategory, FromDate, ToDate, cuFromDate, cuToDate, decimal.Parse(noofday.ToString()), strReason, result, Convert.ToString(Employee_ID), Convert.ToString(dss.Tables[0].Rows[0][0]), strApprovalStatus, iRadHour, Convert.ToString("A"));

                                }
                                else
                                {
                                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                    leaveapplicationaddempty.AlertMessage = "Alert_ApplySeparateLeaveforFromdateandToDate";
                                    leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                    leaveapplicationaddempty.ErrorMessage = "";
                                    return leaveapplicationaddempty;

                                }

                            }
                            else
                            {
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                leaveapplicationaddempty.AlertMessage = "Alert_ApplyLeaveonavailableYearsettingsDays";
                                leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                                leaveapplicationaddempty.ErrorMessage = "";
                                return leaveapplicationaddempty;
                            }

                            String leavefrom = string.Empty;
                            // The new id is read from the insert's first row, and the stored
                            // application is reloaded to get its LeaveType name and the
                            // applicant's emailId for the mail. If the insert returns no row, the
                            // id stays 0 and both strings stay empty, yet the mail step below
                            // still runs with those values.
                            if (dsLeaveApplicationReport.Tables.Count > 0)
                            {
                                if (dsLeaveApplicationReport.Tables[0].Rows.Count > 0)
                                {
                                    intInsertedLeaveApplicationId = Convert.ToInt32(dsLeaveApplicationReport.Tables[0].Rows[0]["LeaveApplicationId"]);

                                    DataTable dtLeaveApplicationForEmail = new DataTable();
                                    dtLeaveApplicationForEmail = objLeaveApplicationEventData.GetLeaveApplicationByLeaveApplicationId(intInsertedLeaveApplicationId);
                                    if (dtLeaveApplicationForEmail.Rows.Count > 0)
                                    {
                                        leavefrom = Convert.ToString(dtLeaveApplicationForEmail.Rows[0]["LeaveType"]);
                                        email = Convert.ToString(dtLeaveApplicationForEmail.Rows[0]["emailId"]);

                                    }
                                }
                            }

                            // Auto-approved requests take effect at once. Pending ones only
                            // collect approver addresses.
                            if (strApprovalStatus == "Approved")
                            {
                                if (leavecategory == "Leave")
                                {
                                    if (result == 0)
                                    {
                                        // Only the "Leave" category updates the year closure. It
                                        // uses noofday, the type id, the employee and the year
                                        // setting value, with flag "A" when result is 0 and "AB"
                                        // otherwise.
                                        objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(Convert.ToDouble(noofday), intleavetype, Employee_id, "A", Convert.ToInt32(Employee_ID), Convert.ToInt16(dss.Tables[0].Rows[0][0]));
                                    }
                                    else
                                    {
                                        objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(Convert.ToDouble(noofday), intleavetype, Employee_id, "AB", Convert.ToInt32(Employee_ID), Convert.ToInt16(dss.Tables[0].Rows[0][0]));
                                    }
                                }
                                // The processed-data flag is set to 0 across FromDate..ToDate for
                                // this employee, but only for approved requests.
                                objLeaveApplicationEventData.UpdateProcessedDataFlag(Employee_id, FromDate, ToDate, 0);
                            }
                            else
                            {
                                // Addresses are fetched only for pending requests. On the approved
                                // path, DsPermission and DsPermissionblang are still the empty
                                // DataSets created at the top, with Tables.Count 0. No mail is
                                // sent there, status stays 0, and the call returns
                                // Alert_LeaveApplicationSavedEmailnotsent.
                                DsPermission = objPermissionEventData.SelectMailIdOfReportingTo(Employee_id);
                                DsPermissionblang = objPermissionEventData.SelectMailIdOfSanctionAuthority(Employee_id);
                            }
                            // The sanction authority's address is optional. It is kept only when
                            // the first row has a non-null, non-empty EmailId, and otherwise
                            // SanctionEmailId stays empty and is passed on as such.
                            if (DsPermissionblang != null)
                            {
                                if (DsPermissionblang.Tables.Count > 0)
                                {
                                    if (DsPermissionblang.Tables[0].Rows.Count > 0)
                                    {
                                        if (DsPermissionblang.Tables[0].Rows[0]["EmailId"] != DBNull.Value)
                                        {
                                            if (Convert.ToString(DsPermissionblang.Tables[0].Rows[0]["EmailId"]) != "")
                                            {
                                                SanctionEmailId = Convert.ToString(DsPermissionblang.Tables[0].Rows[0]["EmailId"]);
                                            }
                                        }
                                    }
                                }
                            }

                            // Mail is sent only when the reporting-to address is present and
                            // non-empty. A missing reporting-to address skips the mail even when a
                            // sanction address exists.
                            if (DsPermission != null)
                            {
                                if (DsPermission.Tables.Count > 0)
                                {
                                    if (DsPermission.Tables[0].Rows.Count > 0)
                                    {
                                        if (DsPermission.Tables[0].Rows[0]["EmailId"] != DBNull.Value)
                                        {
                                            if (Convert.ToString(DsPermission.Tables[0].Rows[0]["EmailId"]) != "")
                                            {

                                                ReportToEmailId = Convert.ToString(DsPermission.Tables[0].Rows[0]["EmailId"]);

                                                // The applicant's stored email is passed twice, the
                                                // reason is the quote-escaped text, the mode is
                                                // "add", and the trailing detail arguments are empty
                                                // strings. status receives the mail helper's result
                                                // code.
                                                status = PrepareMailContentAndSent(email, ReportToEmailId, SanctionEmailId, noofday, startDate, endDate, sysDate, EmployeeName, EmployeeCodeID, strReason, LevelName, leavefrom, intInsertedLeaveApplicationId, email, LeaveSessionFrom, LeaveSessionTo, "add", "", "", "", "", "", "", "", "", "", "", "");
                                            }
                                        }
                                    }
                                }
                            }
                            // ResponseCode is "1" in both outcomes because the row is already
                            // stored. Status 1000 only chooses between the saved message and the
                            // saved-but-email-not-sent message.
                            if (status == 1000)
                            {
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                leaveapplicationaddempty.AlertMessage = "Alert_LeaveApplicationSaved";
                                leaveapplicationaddempty.ResponseCode = "1"; //LeaveApplicationAdd
                                return leaveapplicationaddempty;
                            }
                            else
                            {
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                leaveapplicationaddempty.AlertMessage = "Alert_LeaveApplicationSavedEmailnotsent";
                                leaveapplicationaddempty.ResponseCode = "1"; //LeaveApplicationAdd
                                return leaveapplicationaddempty;
                            }

                        }
                        else
                        {
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            leaveapplicationaddempty.AlertMessage = "Msg_AlreadyApplied";
                            leaveapplicationaddempty.ResponseCode = "0"; //LeaveApplicationAdd
                            leaveapplicationaddempty.ErrorMessage = "Reset The Leave dropdown";
                            return leaveapplicationaddempty;
                        }
                    }
                    else
                    {
                        leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                        leaveapplicationaddempty.ErrorMessage = "";
                        leaveapplicationaddempty.AlertMessage = "";
                        leaveapplicationaddempty.ResponseCode = "";


                        return leaveapplicationaddempty;

                    }
                }
            }
            else
            {
                // The second pipeline keeps the employee id in the static hdnEmployeeId, which is
                // read again before the mail to fetch previous leave details.
                hdnEmployeeId = Employee_ID;
                DataTable dtNull = new DataTable();
                string CrossingYearStatus = string.Empty;
                string swipeCardNo = string.Empty;
                string yearsettingid1 = string.Empty;
                DataTable dt1leave = new DataTable();
                DataSet dt2leave = new DataSet();
                string cmFromDate = string.Empty;
                string cmToDate = string.Empty;
                string cuFromDate = string.Empty;
                string cuToDate = string.Empty;
                string ActualDateOfJoining = string.Empty;
                string DateOfJoining = string.Empty;
                string empsystem = string.Empty;
                string Designation = string.Empty;
                int successiveDays = 0;
                DataSet dsnext = new DataSet();

                string strHasSpecialRights = string.Empty;
                string strReportsBased = string.Empty;
                string strIndividualUsers = string.Empty;
                string strAllowLeaveApprovalPastEntry = string.Empty;
                string nextfromyearsetting = string.Empty;
                string nexttoyearsetting = string.Empty;
                string strLeaveTypes_leave = string.Empty;
                string strDateOfJoinException = string.Empty;

                // Next year settings are used to reject leaves beyond the next year and to give a
                // next-year leave its year setting id. With no row, the next-year strings stay
                // empty.
                dsnext = objLeaveApplicationEventData.GetNextYearsetting_Angler();
                if (dsnext.Tables[0].Rows.Count > 0)
                {
                    nextfromyearsetting = dsnext.Tables[0].Rows[0]["FromDate"].ToString();
                    nexttoyearsetting = dsnext.Tables[0].Rows[0]["ToDate"].ToString();
                    yearsettingid1 = dsnext.Tables[0].Rows[0]["YearSettings_Id"].ToString();
                    dsnext.Dispose();
                }

                // The session names and MM/dd/yyyy-converted dates are stored in static fields, so
                // helpers such as CalculateNumberOfDaysApplied and CheckShift, which receive no
                // dates here, run after these assignments. cmFromDate and cmToDate start as the
                // raw inputs and are replaced by the converted dates once the format checks pass.
                cmFromDate = LeaveStartDate;
                cmToDate = LeaveEndDate;
                strLeaveFromSession = cuFromDate = LeaveSessionFrom;
                strLeaveToSession = cuToDate = LeaveSessionTo;
                strLeaveFromDate = objCommon.DateConvertion("MM/dd/yyyy", LeaveStartDate);
                strLeaveToDate = objCommon.DateConvertion("MM/dd/yyyy", LeaveEndDate);

                // The display dates are only empty when no DateFormat row was found or the
                // conversion returned nothing. Either case is reported as an invalid format.
                if (startDate == "" || endDate == "")
                {
                    leaveapplicationaddempty.AlertMessage = "Msg_InvalidDateFormat";
                    leaveapplicationaddempty.ResponseCode = "0";
                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                    return leaveapplicationaddempty;

                }
                else if (DateTime.Parse(strLeaveToDate) < DateTime.Parse(From) || DateTime.Parse(strLeaveFromDate) < DateTime.Parse(From))
                {
                    // Reached when either end of the leave falls before the current year's
                    // FromDate. For a year starting on day S, a leave starting on S-1 is refused
                    // even if it ends inside the year.
                    leaveapplicationaddempty.AlertMessage = "Msg_Leavedurationshouldnotbelessthanthecurrentyear";
                    leaveapplicationaddempty.ResponseCode = "0";
                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                    return leaveapplicationaddempty;
                }
                else
                {
                    // LoadRemainingLeaves gets the converted start date, and LoadCompOffDays runs
                    // next. dsRemainingNoOfLeaves, which is read and changed further down, is not
                    // assigned anywhere in this method.
                    DataSet dsGroup = new DataSet();
                    cmFromDate = strLeaveFromDate;
                    cmToDate = strLeaveToDate;
                    DataSet dsLeaveDetails = new DataSet();
                    LoadRemainingLeaves(strLeaveFromDate);
                    LoadCompOffDays();
                    // GroupName goes into the static Session_UserGroupName, and the role tests
                    // compare its lower-cased form with "superadmin". With no group row, the month
                    // and past-date checks are skipped and the static name keeps its earlier value
                    // for the later checks.
                    dsGroup = objLeaveApplicationEventData.GetEmployeeGroupName(Convert.ToInt32(Employee_ID));
                    if (dsGroup.Tables[0].Rows.Count > 0)
                    {
                        Session_UserGroupName = Convert.ToString(dsGroup.Tables[0].Rows[0]["GroupName"]);
                        strHasSpecialRights = Convert.ToString(dsGroup.Tables[0].Rows[0]["hasSpecialRights"]);
                        strReportsBased = Convert.ToString(dsGroup.Tables[0].Rows[0]["ReportsBasedOn"]);
                        strIndividualUsers = Convert.ToString(dsGroup.Tables[0].Rows[0]["IndividualUsers"]);
                        strAllowLeaveApprovalPastEntry = Convert.ToString(dsGroup.Tables[0].Rows[0]["AllowLeaveApprovalPastEntry"]);
                        if (Convert.ToString(Session_UserGroupName).ToLower() != "superadmin")
                        {
                            // Only month numbers are compared: a leave from the last day of month
                            // 3 to the first day of month 4 is refused for non-superadmin users.
                            // Superadmins may cross months.
                            dt = Convert.ToDateTime(cmFromDate);
                            if (dt.Month.ToString() != Convert.ToDateTime(cmToDate).Month.ToString())
                            {
                                leaveapplicationaddempty.AlertMessage = "Msg_Leaveentrycrossingmonth";
                                leaveapplicationaddempty.ResponseCode = "0";
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                return leaveapplicationaddempty;

                            }
                        }

                        if (Convert.ToString(Session_UserGroupName).ToLower() != "superadmin" && Convert.ToString(strHasSpecialRights) != "True")
                        {
                            // Today's date is written in gstrDateFormat and converted back. Either
                            // end of the leave falling before it is then refused. Superadmins and
                            // groups whose hasSpecialRights text is "True" may apply for past
                            // days; for everyone else, a leave starting yesterday fails.
                            string currentDate = System.DateTime.Now.ToString(gstrDateFormat);
                            currentDate = objCommon.DateConvertion(gstrDateFormat, currentDate);
                            if (Convert.ToDateTime(cmFromDate) < Convert.ToDateTime(currentDate) || Convert.ToDateTime(cmToDate) < Convert.ToDateTime(currentDate))
                            {
                                leaveapplicationaddempty.AlertMessage = "Msg_Leaveshouldnotbeappliedpastdays";
                                leaveapplicationaddempty.ResponseCode = "0";
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                return leaveapplicationaddempty;
                            }
                        }

                    }

                    // strLeaveTypes_leave is the type's name from SelectLeaveTypeDetailsById, or
                    // "Others" for Comp Off. It stays empty when the lookup returns no row. It
                    // keys the monthly rows and is passed to CalculateNumberOfDaysApplied.
                    if (LeaveType != "Comp Off")
                    {
                        dsLeaveDetails = objLeaveApplicationEventData.SelectLeaveTypeDetailsById(LeaveTypeId, Session_UserGroupName);
                        if (dsLeaveDetails.Tables[0].Rows.Count > 0)
                        {
                            strLeaveTypes_leave = dsLeaveDetails.Tables[0].Rows[0]["LeaveType"].ToString();
                        }
                    }
                    else
                    {
                        strLeaveTypes_leave = "Others";
                    }
                    // The grid table built from the display dates and request fields feeds the
                    // continuous-days check. It is also copied later into the HTML table for the
                    // mail, whose columns are renamed by position.
                    DataTable dtLeaveGrid = LoadDataFromGridWithLeaveCategory(startDate, endDate, LeaveType, LeaveTypeId, LeaveSessionFrom, LeaveSessionTo, NoOfDays, strLeaveTypes_leave);
                    int selectslno = 1;
                    // dtNull ("LeaveForEachMonth") is an in-memory tally with one row per month
                    // and leave type. LeaveDays is decimal, while MaxDaysMonth is left untyped and
                    // so holds text. It is used only by the monthly quota check below.
                    dtNull = new DataTable();
                    dtNull.TableName = "LeaveForEachMonth";
                    DataColumn dcnull = new DataColumn("LeaveMonth");
                    DataColumn dcnull1 = new DataColumn("LeaveCategoryType");
                    DataColumn dcnull2 = new DataColumn("LeaveDays", typeof(decimal));
                    DataColumn dcnull3 = new DataColumn("LeaveType");
                    DataColumn dcnull4 = new DataColumn("MaxDaysMonth");
                    dtNull.Columns.Add(dcnull);
                    dtNull.Columns.Add(dcnull1);
                    dtNull.Columns.Add(dcnull2);
                    dtNull.Columns.Add(dcnull3);
                    dtNull.Columns.Add(dcnull4);
                    double datediff = 0;
                    int DoJ = 0;
                    int Yos = 0;
                    int Yoe = 0;
                    int iMaintRecordsWUser = 0;
                    decimal TotalLeave = Convert.ToDecimal(0);
                    DataTable addeddtpreview = new DataTable();
                    strLeaveCategory = LeaveType;
                    #region check employee records
                    // The chosen type must belong to the category's list for this employee. The
                    // check only applies when the list has rows; an empty list lets the request
                    // through without a type check.
                    if (strLeaveCategory == "Leave")
                    {
                        dsLeaveDetails = objLeaveApplicationEventData.GetLeaveTypesOfEmployees_Angler(Convert.ToInt32(Employee_ID));
                        dsLeaveDetails.Tables[0].TableName = "Details";
                        if (dsLeaveDetails.Tables["Details"].Rows.Count > 0)
                        {
                            addeddtpreview = dsLeaveDetails.Tables["Details"];
                            // Because LeaveTypeId is an int, the filter reads like
                            // LeaveType_id='7'. DefaultView.ToTable copies only the matching rows,
                            // so zero rows means the type is not offered to this employee.
                            addeddtpreview.DefaultView.RowFilter = "LeaveType_id='" + LeaveTypeId + "'";
                            addeddtpreview = addeddtpreview.DefaultView.ToTable();
                            if (addeddtpreview.Rows.Count == 0)
                            {
                                leaveapplicationaddempty.AlertMessage = "Msg_SelectvalidLeavetype";
                                leaveapplicationaddempty.ResponseCode = "0";
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd

                                return leaveapplicationaddempty;
                            }
                        }
                    }
                    else if (strLeaveCategory == "LOP")
                    {
                        dsLeaveDetails = objLeaveApplicationEventData.GetLOPLeaveTypeDetails(Convert.ToInt32(Employee_ID));
                        dsLeaveDetails.Tables[0].TableName = "Details";
                        if (dsLeaveDetails.Tables["Details"].Rows.Count > 0)
                        {
                            addeddtpreview = dsLeaveDetails.Tables["Details"];
                            addeddtpreview.DefaultView.RowFilter = "LeaveType_id ='" + LeaveTypeId + "'";
                            addeddtpreview = addeddtpreview.DefaultView.ToTable();
                            if (addeddtpreview.Rows.Count == 0)
                            {
                                leaveapplicationaddempty.AlertMessage = "Msg_SelectvalidLeavetype";
                                leaveapplicationaddempty.ResponseCode = "0";
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                return leaveapplicationaddempty;
                            }
                        }
                    }
                    else if (strLeaveCategory == "Restricted Holiday")
                    {
                        // Restricted holidays are listed with the arguments "Y", -1 and an empty
                        // location, and the selected id must appear among them.
                        string RHType = "Y";
                        int RHId = -1;
                        string AwayLocation = string.Empty;
                        dsLeaveDetails = objLeaveApplicationEventData.GetRestrictedHoliday(RHType, RHId, AwayLocation);
                        dsLeaveDetails.Tables[0].TableName = "Details";
                        if (dsLeaveDetails.Tables["Details"].Rows.Count > 0)
                        {
                            addeddtpreview = dsLeaveDetails.Tables["Details"];
                            addeddtpreview.DefaultView.RowFilter = "LeaveType_id ='" + LeaveTypeId + "'";
                            addeddtpreview = addeddtpreview.DefaultView.ToTable();
                            if (addeddtpreview.Rows.Count == 0)
                            {
                                leaveapplicationaddempty.AlertMessage = "Msg_SelectvalidLeavetype";
                                leaveapplicationaddempty.ResponseCode = "0";
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                return leaveapplicationaddempty;
                            }
                        }
                    }
                    else if (strLeaveCategory == "Comp Off")
                    {
                        // Comp Off has no lookup. A one-row Details table with LeaveType "Others"
                        // and id "1" stands in, matching the "Others" name set in
                        // strLeaveTypes_leave.
                        DataSet dsaddeddtpreview = new DataSet();
                        DataTable testdt = new DataTable();
                        testdt.TableName = "Details";
                        DataColumn dcnewcol1 = new DataColumn("LeaveType");
                        DataColumn dcnewcol2 = new DataColumn("LeaveType_Id");
                        testdt.Columns.Add(dcnewcol1);
                        testdt.Columns.Add(dcnewcol2);
                        DataRow newdr = testdt.NewRow();
                        newdr["LeaveType"] = "Others";
                        newdr["LeaveType_Id"] = "1";
                        newdr.EndEdit();
                        testdt.Rows.Add(newdr);
                        dsaddeddtpreview.Tables.Add(testdt);
                        dsLeaveDetails = dsaddeddtpreview;
                    }
                    #endregion
                    // strLeaveTypeId is a static field and is reused below for the
                    // applicable-after, max-per-month and leave-taken lookups.
                    strLeaveTypeId = LeaveTypeId.ToString();
                    if (strDateOfJoinException != null || Convert.ToString(strDateOfJoinException) != String.Empty)
                    {
                        // A leave ending after the next year's ToDate is refused. If the next year
                        // ends on day N, a leave ending on N+1 fails.
                        if (DateTime.Parse(strLeaveToDate) > DateTime.Parse(nexttoyearsetting))
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_Leaveapplicationcannotberaisedbeyondnextyear";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        // A leave that starts on or before the current year's end and ends on or
                        // after the next year's start spans both years and is refused. For
                        // example, with the year ending on E and the next starting on E+1, a leave
                        // from E-1 to E+2 fails.
                        if (DateTime.Parse(strLeaveFromDate) <= DateTime.Parse(To) && DateTime.Parse(strLeaveToDate) >= DateTime.Parse(nextfromyearsetting))
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_Leaveapplicationcannotbeappliedforcrossyear";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        // DoJ marks a leave wholly inside the current year, and Yos marks one
                        // wholly inside the next year. These flags later choose which year setting
                        // id the master row gets.
                        if (DateTime.Parse(strLeaveToDate) <= DateTime.Parse(To))
                        {
                            DoJ = 1;
                        }
                        else if (DateTime.Parse(strLeaveFromDate) >= DateTime.Parse(nextfromyearsetting))
                        {
                            Yos = 1;
                        }
                    }
                    else
                    {
                        if (DateTime.Parse(strLeaveToDate) > DateTime.Parse(To))
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_Leaveapplicationcannotberaisedcurrentyear";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                    }
                    #region joining and leavating employee
                    // The employee row is fetched again for the joining date, converted with the
                    // MM/dd/yyyy pattern so that DateTime.Parse can compare it with the leave
                    // start below.
                    DataSet dsLeave = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(Employee_ID));
                    if (dsLeave.Tables.Count > 0)
                    {
                        if (dsLeave.Tables[0].Rows.Count > 0)
                        {
                            ActualDateOfJoining = dsLeave.Tables[0].Rows[0]["DateOfJoining"].ToString();
                            ActualDateOfJoining = objCommon.DateConvertion("MM/dd/yyyy", ActualDateOfJoining);
                            // EmployeeCodeId here is a static field, separate from the local
                            // EmployeeCodeID used for the mail text.
                            EmployeeCodeId = dsLeave.Tables[0].Rows[0]["Employee_Code_Id"].ToString();
                            swipeCardNo = dsLeave.Tables[0].Rows[0]["SwipeCardNo"].ToString();
                        }
                    }
                    #endregion
                    DataSet dstest = new DataSet();
                    // PolicyCount 0 means no leave policy covers these dates. In that case the
                    // successive-days allowance is the only way the request can continue.
                    dstest = objLeaveApplicationEventData.GetLeavePolicyDatesExists_Angler(Convert.ToInt32(Employee_ID), strLeaveFromDate, strLeaveToDate);
                    if (dstest.Tables.Count > 0)
                    {
                        if (dstest.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dstest.Tables[0].Rows[0]["PolicyCount"]) == 0)
                            {
                                // A positive allowance pushes the year end later by that many
                                // days, and the leave must then fit between the year start and the
                                // extended end. With 15 days, a leave ending 10 days after the
                                // year's end passes, while one ending 20 days after is refused.
                                // toyearsetting keeps the extended value for the balance and quota
                                // rules below.
                                successiveDays = objLeaveApplicationEventData.GetSuccessiveDaysCount(Convert.ToInt32(0));
                                if (successiveDays > 0)
                                {
                                    dt = Convert.ToDateTime(toyearsetting);
                                    dt = dt.AddDays(successiveDays);
                                    toyearsetting = dt.ToString();
                                    if (DateTime.Parse(strLeaveFromDate) >= DateTime.Parse(fromyearsetting) && DateTime.Parse(strLeaveToDate) <= DateTime.Parse(toyearsetting))
                                    {

                                    }
                                    else
                                    {
                                        leaveapplicationaddempty.AlertMessage = "Msg_LeavedatesPolicyperiod";
                                        leaveapplicationaddempty.ResponseCode = "0";
                                        leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                        return leaveapplicationaddempty;
                                    }
                                }
                                else
                                {
                                    // Unlike the other rejections, this one puts the key in
                                    // ErrorMessage and leaves AlertMessage and ResponseCode empty.
                                    leaveapplicationaddempty.ErrorMessage = "Msg_NoPolicyLeave";
                                    leaveapplicationaddempty.AlertMessage = "";
                                    leaveapplicationaddempty.ResponseCode = "";
                                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                    return leaveapplicationaddempty;
                                }
                            }


                        }
                    }
                    // The leave must start on or after the joining date. An earlier start is
                    // refused with Msg_LeavedatesDateofJoining.
                    if (DateTime.Parse(ActualDateOfJoining) <= DateTime.Parse(strLeaveFromDate))
                    {
                        DataSet dsChecklop = new DataSet();
                        if (strLeaveCategory != "Comp Off" && successiveDays == 0)
                        {
                            // The applicable-after check is skipped for Comp Off and when the
                            // successive-days allowance was used. Otherwise the first row's
                            // RemainingNoOfLeaves must be exactly "Y", or the request is refused.
                            dsChecklop = objLeaveApplicationEventData.GetApplicableAfterDays(Convert.ToInt32(Employee_ID), Convert.ToInt32(strLeaveTypeId), strLeaveFromDate);
                            if (dsChecklop.Tables.Count > 0)
                            {
                                dsChecklop.Tables[0].TableName = "Details";
                                if (dsChecklop.Tables[0].Rows[0]["RemainingNoOfLeaves"].ToString() == "Y")
                                {
                                }
                                else
                                {
                                    leaveapplicationaddempty.AlertMessage = "Msg_Leavedatesarenotapplicable";
                                    leaveapplicationaddempty.ResponseCode = "0";
                                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                    return leaveapplicationaddempty;
                                }
                            }
                        }
                    }
                    else
                    {
                        leaveapplicationaddempty.AlertMessage = "Msg_LeavedatesDateofJoining";
                        leaveapplicationaddempty.ResponseCode = "0";
                        leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                        return leaveapplicationaddempty;
                    }

                    double maxDaysPerMonth = 0;
                    int emp_ID = 0;
                    decimal satwork = Convert.ToDecimal(0);
                    if (Employee_ID.ToString() != string.Empty)
                        emp_ID = Convert.ToInt32(Employee_ID);
                    // Saturday work hours come from the shift row; an empty value keeps satwork at
                    // 0. The value chooses the boolean passed to GetMaxDaysPerMonth: 8 or more
                    // passes false, fewer passes true. It also decides below whether days already
                    // taken this month count toward the quota.
                    DataSet dsshift = objLeaveApplicationEventData.dsGetSaturdayWorkHrs(emp_ID);
                    if (dsshift.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToString(dsshift.Tables[0].Rows[0]["Sat_WorkHrs"]) != string.Empty)
                            satwork = Convert.ToInt32(dsshift.Tables[0].Rows[0]["Sat_WorkHrs"]);
                    }
                    if (satwork >= 8)
                    {
                        maxDaysPerMonth = Convert.ToDouble(objLeaveApplicationEventData.GetMaxDaysPerMonth(Convert.ToInt32(Employee_ID), Convert.ToInt32(strLeaveTypeId), strLeaveFromDate, false, 0));
                    }
                    else
                    {
                        maxDaysPerMonth = Convert.ToDouble(objLeaveApplicationEventData.GetMaxDaysPerMonth(Convert.ToInt32(Employee_ID), Convert.ToInt32(strLeaveTypeId), strLeaveFromDate, true, 0));
                    }
                    // CheckShift takes no arguments. A result of 0 refuses the request with
                    // Msg_Shiftnotallocated before any day counting.
                    int ds_chklt = CheckShift();
                    if (ds_chklt == 0)
                    {
                        leaveapplicationaddempty.AlertMessage = "Msg_Shiftnotallocated";
                        leaveapplicationaddempty.ResponseCode = "0";
                        leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                        return leaveapplicationaddempty;
                    }
                    else
                    {
                        if (strLeaveCategory == "Leave")
                        {
                            // Days already taken this month are only looked up for the "Leave"
                            // category. For other categories leaveTakenInMonth stays 0.
                            leaveTakenInMonth = objLeaveApplicationEventData.GetLeaveTakenInMonth(Convert.ToString(Employee_ID), strLeaveTypeId, strLeaveFromDate, strLeaveToDate, 0);
                        }

                        int flag = 0;

                        string records = "";
                        // CalculateNumberOfDaysApplied returns either one of the fixed words
                        // tested below, each mapped to its own Msg_ or Alert key, or a
                        // comma-separated list whose first field is the day count. Two of the
                        // words reuse keys seen earlier: DateOfJoining maps to
                        // Msg_LeavedatesDateofJoining and ShiftNotAllocated maps to
                        // Msg_Shiftnotallocated.
                        records = CalculateNumberOfDaysApplied(strLeaveTypes_leave);
                        if (records == "MaxLeaveTakenExceedsInMonth")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_MaxLeaveTakenExceedsInMonth";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "MaxLeaveTakenInMonth")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_MaxLeaveTakenInMonth";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "HalfDayIsDisabled")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_HalfDayIsDisabled";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty;//LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "InvalidYear")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_InvalidYear";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "DateOfJoining")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_LeavedatesDateofJoining";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "NoLeavePolicyDates")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_NoLeavePolicyDates";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;

                        }
                        else if (records == "ApplicableAfterDays")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_ApplicableAfterDays";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;

                        }
                        else if (records == "Holiday")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_Holiday";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "WeeklyOffFromDate")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_WeeklyOffFromDate";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "WeeklyOffToDate")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_WeeklyOffToDate";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "WeeklyOff")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_WeeklyOff";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "HolidayWeeklyOff")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_HolidayWeeklyOff";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "NoLeaveTypeId")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_NoLeaveTypeId";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "ShiftNotAllocated")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_Shiftnotallocated";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "kindly apply half day leave in saturday")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_halfdayleavesaturday";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "kindly split up the records and apply half day leave in saturday")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_splithalfdayleavesaturday";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else if (records == "Leave has already applied for these dates")
                        {
                            leaveapplicationaddempty.AlertMessage = "Msg_AlreadyApplied";
                            leaveapplicationaddempty.ResponseCode = "0";
                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                            return leaveapplicationaddempty;
                        }
                        else
                        {

                            // Field 0 of the list becomes empsystem, the computed day count that
                            // the monthly tally, the balance deduction and the stored row all use
                            // from here on, in place of the caller's NoOfDays.
                            string[] noofdays = records.Split(new char[] { ',' });
                            empsystem = noofdays[0];
                            if (Convert.ToString(Session_UserGroupName).ToLower() != "superadmin")
                            {
                                // Non-superadmin users may not take more than 2 days at once,
                                // except for the LOP category or a LeaveType of "SL". A count of 2
                                // passes and 2.5 is refused.
                                if (Convert.ToDecimal(empsystem) > 2 && strLeaveCategory != "LOP" && LeaveType != "SL")
                                {
                                    leaveapplicationaddempty.AlertMessage = "Msg_CantAppliedMoreThan2DaysContinously";
                                    leaveapplicationaddempty.ResponseCode = "0";
                                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                    return leaveapplicationaddempty;
                                }
                            }
                            string LeaveTypes = strLeaveTypes_leave;
                            if (strLeaveCategory == "Leave")
                            {
                                // The month key is the first day of the start month as a short
                                // date. The whole application is counted against that month, even
                                // when a superadmin's leave runs into the next one.
                                DateTime dtm = new DateTime(DateTime.Parse(strLeaveFromDate).Year, DateTime.Parse(strLeaveFromDate).Month, 1);
                                string mth = dtm.ToShortDateString();
                                if (dtNull.Rows.Count > 0)
                                {
                                    dtNull.DefaultView.RowFilter = "LeaveMonth='" + mth + "' and LeaveType='" + LeaveTypes + "'";
                                }
                                if (dtNull.DefaultView.ToTable().Rows.Count == 0)
                                {
                                    DataRow dr = dtNull.NewRow();
                                    dr["LeaveMonth"] = mth;
                                    dr["LeaveCategoryType"] = strLeaveCategory + "-" + LeaveTypes;
                                    // With 8 or more Saturday hours, the month's earlier leave is
                                    // added to this request: 1.5 already taken plus 1 applied
                                    // gives 2.5. With fewer hours, only the 1 applied is recorded.
                                    if (satwork >= 8)
                                        dr["LeaveDays"] = Convert.ToString(leaveTakenInMonth + Convert.ToDouble(empsystem));
                                    else
                                        dr["LeaveDays"] = Convert.ToString(Convert.ToDouble(empsystem));
                                    dr["LeaveType"] = LeaveTypes;
                                    dr["MaxDaysMonth"] = maxDaysPerMonth;
                                    dr.EndEdit();
                                    dtNull.Rows.Add(dr);
                                }
                                else
                                {
                                    // When a row for the month already exists, this request's days
                                    // are added to it and its type and cap are refreshed, rather
                                    // than a second row being added.
                                    foreach (DataRow ro in dtNull.Rows)
                                    {
                                        if (ro["LeaveMonth"].ToString() == mth)
                                        {
                                            ro["LeaveCategoryType"] = strLeaveCategory + "-" + LeaveTypes;
                                            string number = Convert.ToString(Convert.ToDouble(ro["LeaveDays"]) + Convert.ToDouble(empsystem));
                                            ro["LeaveDays"] = number;
                                            ro["LeaveType"] = LeaveTypes;
                                            ro["MaxDaysMonth"] = maxDaysPerMonth;

                                        }
                                    }
                                }
                            }
                            // For Leave and Comp Off, the applied days are deducted from the
                            // matching row of the shared static dsRemainingNoOfLeaves. This is an
                            // in-memory change only, and the negative-balance check below reads
                            // it.
                            if (LeaveType == "Leave" || LeaveType == "Comp Off")
                            {
                                foreach (DataRow ro in dsRemainingNoOfLeaves.Tables[0].Rows)
                                {
                                    if (ro["Leave Type"].ToString() == LeaveType)
                                    {
                                        ro["Number Of Days"] = Convert.ToDouble(ro["Number Of Days"]) - Convert.ToDouble(noofdays[0]);
                                    }
                                }
                            }
                            // flag counts applications already overlapping the dates and sessions;
                            // -1 is passed as the first argument. The half-day clash count is only
                            // taken for a same-day, same-session request and otherwise stays 0.
                            // Both counts must be zero to continue.
                            flag = objLeaveApplicationEventData.CheckLeaveApplication(-1, Convert.ToInt32(Employee_ID), strLeaveFromDate, strLeaveToDate, strLeaveFromSession, strLeaveToSession);
                            if (strLeaveFromDate == strLeaveToDate && strLeaveFromSession == strLeaveToSession)
                                iMaintRecordsWUser = objLeaveApplicationEventData.CheckHalfDayLeave(Convert.ToInt32(Employee_ID), strLeaveFromDate, strLeaveToDate, strLeaveFromSession, strLeaveToSession);
                            if (flag == 0 && iMaintRecordsWUser == 0)
                            {

                            }
                            else
                            {
                                leaveapplicationaddempty.AlertMessage = "Msg_AlreadyApplied";
                                leaveapplicationaddempty.ResponseCode = "0";
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                return leaveapplicationaddempty;
                            }
                            DataSet dsForpermission = new DataSet();
                            // Any permission recorded on the leave dates refuses the request. Only
                            // the first row's date is read.
                            dsForpermission = objLeaveApplicationEventData.CheckLeavePermissionOnSameDate(Convert.ToInt32(Employee_ID), strLeaveFromDate, strLeaveToDate);
                            if (dsForpermission.Tables[0].Rows.Count > 0)
                            {
                                DateTime inittime;
                                inittime = default(System.DateTime);
                                inittime = Convert.ToDateTime(dsForpermission.Tables[0].Rows[0]["Permission_Date"].ToString());
                                var dateForPermission = inittime.ToString(gstrDateFormat);
                                leaveapplicationaddempty.AlertMessage = "Msg_PermissionappliedDates";
                                leaveapplicationaddempty.ResponseCode = "0";
                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                return leaveapplicationaddempty;
                            }
                            else
                            {
                                selectslno = selectslno + 1;

                                if ((DoJ == 1) && (Yos == 1))
                                {
                                    leaveapplicationaddempty.AlertMessage = "Msg_Leaveapplicationcannotbeappliedforcrossyear";
                                    leaveapplicationaddempty.ResponseCode = "0";
                                    leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                    return leaveapplicationaddempty;
                                }
                                else
                                {
                                    // After the deduction, any remaining-leave row below zero
                                    // refuses the request, except rows of type "Others". A row
                                    // that had 1.5 days left and a 2-day request gives -0.5 and
                                    // fails.
                                    foreach (DataRow dr in dsRemainingNoOfLeaves.Tables[0].Rows)
                                    {
                                        if (Convert.ToDouble(dr["Number Of Days"]) < 0)
                                        {
                                            if (dr["Leave Type"].ToString() == "Others")
                                            {

                                            }
                                            else
                                            {
                                                leaveapplicationaddempty.AlertMessage = "Msg_Leaveexceedsremainingnumber";
                                                leaveapplicationaddempty.ResponseCode = "0";
                                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                                return leaveapplicationaddempty;
                                            }

                                        }

                                    }

                                    // LeaveType, the method's parameter, is overwritten here with
                                    // each row's type. The later SL tests and the mail therefore
                                    // see the tally's type name rather than the category sent. For
                                    // each type, the summed LeaveDays is compared with the largest
                                    // MaxDaysMonth: with a cap of 2 and 2.5 days summed, a
                                    // non-superadmin is refused.
                                    foreach (DataRow dr in dtNull.Rows)
                                    {
                                        LeaveType = dr["LeaveType"].ToString();
                                        decimal getMaxLeaveDays = Convert.ToDecimal(dtNull.Compute("Max(MaxDaysMonth)", "LeaveType='" + LeaveType + "'"));
                                        decimal getLeaveDaysAdded = Convert.ToDecimal(dtNull.Compute("sum(LeaveDays)", "LeaveType='" + LeaveType + "'"));
                                        if (Convert.ToDouble(getLeaveDaysAdded) > Convert.ToDouble(getMaxLeaveDays))
                                        {
                                            // Going over the monthly cap is allowed when the
                                            // successive-days allowance was used and the leave
                                            // lies within the (extended) year window. Superadmins
                                            // are also let through when over the cap.
                                            if (DateTime.Parse(strLeaveFromDate) >= DateTime.Parse(fromyearsetting) && DateTime.Parse(strLeaveToDate) <= DateTime.Parse(toyearsetting) && successiveDays > 0)
                                            {

                                            }
                                            else if (Convert.ToString(Session_UserGroupName).ToLower() != "superadmin")
                                            {
                                                System.Globalization.DateTimeFormatInfo dtinfo = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
                                                string monthName = dtinfo.GetMonthName(DateTime.Parse(dr["LeaveMonth"].ToString()).Month);
                                                leaveapplicationaddempty.AlertMessage = "Msg_LeaveExceedsquotaMonth";
                                                leaveapplicationaddempty.ResponseCode = "0";
                                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                                return leaveapplicationaddempty;
                                            }
                                        }
                                    }

                                    #region Previous Leave balance calculation

                                    // The new master row is always created as pending, with
                                    // ApprovalStatus "P", status text "Pending" and no approver.
                                    // This pipeline never auto-approves the way the first one can.
                                    string ApprovalStatus = "P";
                                    string ApprovedBy = "";
                                    double leaveBalaInYear = 0;
                                    // The year balance uses fromyearsetting and toyearsetting, so
                                    // an end date extended by the successive-days allowance widens
                                    // this summary too.
                                    leaveBalaInYear = objLeaveApplicationEventData.GetLeaveSummary(DateTime.Parse(fromyearsetting), DateTime.Parse(toyearsetting), Convert.ToInt32(Employee_ID));

                                    int newLeaveApplicationId = 0;
                                    string HalfDayYearSettingId = string.Empty;
                                    string DateNow = DateTime.Now.ToString();
                                    // Today's calendar month is used, not the leave month.
                                    // AddMonths(1).AddDays(-1) gives the last day: for a 30-day
                                    // month, the range is day 1 to day 30.
                                    DateTime CurrentMonthFirstDay = new DateTime(DateTime.Parse(DateNow).Year, DateTime.Parse(DateNow).Month, 1);
                                    DateTime CurrentMonthLastDay = CurrentMonthFirstDay.AddMonths(1).AddDays(-1);
                                    double OpeningDrBalBefore = objLeaveApplicationEventData.GetLeaveSummary(CurrentMonthFirstDay, CurrentMonthLastDay, Convert.ToInt32(Employee_ID));

                                    string balancebefore = leaveBalaInYear.ToString();
                                    string balanceAfter = string.Empty;

                                    // balanceAfter receives the monthly figure. It must be a
                                    // number by the time the master insert runs decimal.Parse on
                                    // it.
                                    if (CrossingYearStatus != "Yes")
                                        balanceAfter = OpeningDrBalBefore.ToString();

                                    // A current-year leave takes the current year setting id, and
                                    // a next-year leave takes the next one. Otherwise
                                    // HalfDayYearSettingId stays empty.
                                    if (DoJ == 1)
                                        HalfDayYearSettingId = yearsettingid.ToString();
                                    else if (Yos == 1)
                                    {
                                        HalfDayYearSettingId = yearsettingid1.ToString();
                                    }
                                    DataSet ds_LeaveApplication;

                                    string fromYearSetting = string.Empty;
                                    string result = string.Empty;
                                    if (fromYearSetting == "")
                                    {
                                        DateTime CrossingYearDate = Convert.ToDateTime(strLeaveFromDate);
                                        fromYearSetting = CrossingYearDate.Month.ToString();


                                    }
                                    else if (fromYearSetting != "")
                                    {
                                        if (fromYearSetting != Convert.ToDateTime(strLeaveFromDate).Month.ToString())
                                        {
                                            CrossingYearStatus = "Yes";
                                        }
                                    }


                                    // The days before and after the leave start are passed through
                                    // RecursionHoliday with 'N' and 'P'. The results bound the
                                    // RecursionLeaveDays lookup of neighbouring leave below.
                                    DateTime prevDate = Convert.ToDateTime(strLeaveFromDate).AddDays(-1);
                                    string prevDtFmt = objCommon.DateConvertion(gstrDateFormat, prevDate.ToString(gstrDateFormat));
                                    prevDate = RecursionHoliday(prevDate, 'N');
                                    DateTime nextDate = Convert.ToDateTime(strLeaveFromDate).AddDays(1);
                                    string nextDtFmt = objCommon.DateConvertion(gstrDateFormat, nextDate.ToString(gstrDateFormat));
                                    nextDate = RecursionHoliday(nextDate, 'P');

                                    DateTime beforeLeaveDateTime = prevDate;
                                    DateTime afterLeaveDateTime = nextDate;
                                    decimal getEmployeeAppliedDays = Convert.ToDecimal(0);
                                    // For categories other than LOP and types other than SL, the
                                    // 2-day limit is checked again, this time on the day count
                                    // parsed as decimal.
                                    if (strLeaveCategory != "LOP" && LeaveType != "SL")
                                        getEmployeeAppliedDays = decimal.Parse(noofdays[0].ToString());

                                    if (Convert.ToString(Session_UserGroupName).ToLower() != "superadmin")
                                    {
                                        if (getEmployeeAppliedDays > 2 && strLeaveCategory != "LOP" && LeaveType != "SL")
                                        {
                                            leaveapplicationaddempty.AlertMessage = "Msg_CantAppliedMoreThan2DaysContinously";
                                            leaveapplicationaddempty.ResponseCode = "0";
                                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                            return leaveapplicationaddempty;
                                        }
                                    }
                                    // When CheckContinousAppliedDays returns true for a
                                    // non-superadmin, the days of leave recorded between the
                                    // neighbouring dates are summed, skipping rows of type LOP or
                                    // leave type SL. Compute returns DBNull when no row matches,
                                    // which Convert.ToString turns into "", and the rule is then
                                    // skipped. Neighbours of 1 and 1.5 days give 2.5, which is
                                    // over 2, so the request is refused.
                                    bool ContinousDaysLimit = CheckContinousAppliedDays(dtLeaveGrid);
                                    dt2leave = objLeaveApplicationEventData.RecursionLeaveDays(Convert.ToInt32(Employee_ID), beforeLeaveDateTime, afterLeaveDateTime);
                                    if (ContinousDaysLimit == false && Convert.ToString(Session_UserGroupName).ToLower() != "superadmin")
                                    {
                                        decimal getAppliedDays = TotalLeave;
                                        if (getAppliedDays > 2)
                                        {
                                            leaveapplicationaddempty.AlertMessage = "Msg_CantAppliedMoreThan2DaysContinously";
                                            leaveapplicationaddempty.ResponseCode = "0";
                                            leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                            return leaveapplicationaddempty;
                                        }
                                    }
                                    else if (dt2leave.Tables[0].Rows.Count > 0 && Convert.ToString(Session_UserGroupName).ToLower() != "superadmin")
                                    {
                                        if (Convert.ToString(dt2leave.Tables[0].Compute("Sum(NoOfDays)", "Type<>'LOP' and LeaveType<>'SL'")) != string.Empty)
                                        {
                                            decimal getAppliedDays = TotalLeave + Convert.ToDecimal(dt2leave.Tables[0].Compute("Sum(NoOfDays)", "Type<>'LOP' and LeaveType<>'SL'"));
                                            if (getAppliedDays > 2)
                                            {
                                                leaveapplicationaddempty.AlertMessage = "Msg_CantAppliedMoreThan2DaysContinously";
                                                leaveapplicationaddempty.ResponseCode = "0";
                                                leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                                return leaveapplicationaddempty;
                                            }
                                        }
                                    }
                                    // The master row is written first, and its id links the detail
                                    // row inserted next. The reason gets doubled quotes but is not
                                    // trimmed here. Both balances go in as decimals parsed from
                                    // their string forms.
                                    newLeaveApplicationId = objLeaveApplicationEventData.InsertLeaveApplicationMaster(Convert.ToInt32(Employee_ID), DateTime.Now.ToShortDateString(), Reason.Replace("'", "''"), Convert.ToString(Employee_ID), HalfDayYearSettingId, "Pending", ApprovalStatus, ApprovedBy, decimal.Parse(balancebefore.ToString()), decimal.Parse(balanceAfter.ToString()));
                                    // The detail row normalises the session names ("First half"
                                    // becomes "First Half", "Second half" becomes "Second Half",
                                    // other values pass unchanged). It stores the computed day
                                    // count and the static category, dates and type id.
                                    ds_LeaveApplication = objLeaveApplicationEventData.InsertLeaveApplication(newLeaveApplicationId, Convert.ToInt32(Employee_ID), System.DateTime.Now.ToShortDateString(), Convert.ToInt32(strLeaveTypeId), strLeaveCategory, strLeaveFromDate, strLeaveToDate, LeaveSessionFrom == "First half" ? "First Half" : LeaveSessionFrom == "Second half" ? "Second Half" : LeaveSessionFrom, LeaveSessionTo == "First half" ? "First Half" : LeaveSessionTo == "Second half" ? "Second Half" : LeaveSessionTo, decimal.Parse(noofdays[0].ToString()), Reason.Replace("'", "''"), 0, Employee_ID.ToString(), HalfDayYearSettingId, string.Empty, ApprovalStatus, ApprovedBy, result);
                                    DataTable dtLeaveDetails = new DataTable();
                                    // The stored leave is read back split by month. With
                                    // CrossingYearStatus "Yes", two rows are expected; otherwise
                                    // only the first month's days and name are kept for the mail.
                                    DataTable dtLeaveAvailed = objLeaveApplicationEventData.LoadEmployeeLeaveAvailedinMonth(newLeaveApplicationId);
                                    if (dtLeaveAvailed.Rows.Count > 0)
                                    {
                                        if (CrossingYearStatus == "Yes")
                                        {
                                            strLeaveAvailedInFirstMonth = dtLeaveAvailed.Rows[0]["NumberofDays"].ToString();
                                            strLeaveAvailedInSecondMonth = dtLeaveAvailed.Rows[1]["NumberofDays"].ToString();
                                            strLeaveAvailedInFirstMonthName = dtLeaveAvailed.Rows[0]["MonthName"].ToString();
                                            strLeaveAvailedInSecondMonthName = dtLeaveAvailed.Rows[1]["MonthName"].ToString();
                                        }
                                        else
                                        {
                                            strLeaveAvailedInFirstMonth = dtLeaveAvailed.Rows[0]["NumberofDays"].ToString();
                                            strLeaveAvailedInFirstMonthName = dtLeaveAvailed.Rows[0]["MonthName"].ToString();
                                        }

                                    }
                                    // The grid copy loses three columns. The remaining ones are
                                    // renamed by position, so the column order produced by
                                    // LoadDataFromGridWithLeaveCategory must stay as these seven
                                    // names assume.
                                    dtLeaveDetails = dtLeaveGrid.Copy();
                                    dtLeaveDetails.TableName = "Leave Details";
                                    dtLeaveDetails.Columns.Remove("LeaveCategory");
                                    dtLeaveDetails.Columns.Remove("LeaveTypes");
                                    dtLeaveDetails.Columns.Remove("SlNo");
                                    dtLeaveDetails.Columns[0].ColumnName = "Leave Category";
                                    dtLeaveDetails.Columns[1].ColumnName = "Leave Type";
                                    dtLeaveDetails.Columns[2].ColumnName = "From";
                                    dtLeaveDetails.Columns[3].ColumnName = "To";
                                    dtLeaveDetails.Columns[4].ColumnName = "Session From";
                                    dtLeaveDetails.Columns[5].ColumnName = "Session To";
                                    dtLeaveDetails.Columns[6].ColumnName = "No. of Days";
                                    // LOP rows show "-" as their leave type in the mailed table.
                                    DataRow[] lopRow = dtLeaveDetails.Select("[Leave Category] = 'LOP'");
                                    foreach (DataRow dr in lopRow)
                                    {
                                        dr["Leave Type"] = "-";
                                    }
                                    // The HTML built from the details table is kept in the static
                                    // strHtmlLeaveDetails and passed twice to the mail helper.
                                    strHtmlLeaveDetails = buildPage("Leave Details", dtLeaveDetails);
                                    Int64 LevelId = 0;
                                    bool EmailExitsFlag = true;

                                    int ReportingId = 0;
                                    int SanctionautorityId = 0;
                                    string ReportingEmail = string.Empty;
                                    string SanctionautorityEmail = string.Empty;

                                    if (ds_LeaveApplication.Tables[0].Rows.Count > 0)
                                    {
                                        if (ds_LeaveApplication.Tables[0].Rows[0]["LevelId"] != DBNull.Value && ds_LeaveApplication.Tables[0].Rows[0]["LevelId"].ToString() != string.Empty)
                                        {
                                            LevelId = Convert.ToInt64(ds_LeaveApplication.Tables[0].Rows[0]["LevelId"].ToString());
                                        }
                                    }

                                    #endregion

                                    // The flag turns false when the reporting-to query returns no
                                    // row, a null EmailId or an empty one. A null DataSet or one
                                    // with no tables leaves the flag as it was.
                                    DataSet ds_EmployeeLeaveessEmailId = objPermissionEventData.SelectMailIdOfReportingTo(Convert.ToInt32(Employee_ID));

                                    if (ds_EmployeeLeaveessEmailId != null)
                                        if (ds_EmployeeLeaveessEmailId.Tables.Count > 0)
                                            if (ds_EmployeeLeaveessEmailId.Tables[0].Rows.Count > 0)
                                                if (ds_EmployeeLeaveessEmailId.Tables[0].Rows[0]["EmailId"] != DBNull.Value)
                                                    if (ds_EmployeeLeaveessEmailId.Tables[0].Rows[0]["EmailId"].ToString() != "")
                                                    {
                                                        ReportingId = int.Parse(ds_EmployeeLeaveessEmailId.Tables[0].Rows[0]["Employee_Id"].ToString());
                                                        ReportingEmail = Convert.ToString(ds_EmployeeLeaveessEmailId.Tables[0].Rows[0]["EmailId"]);
                                                    }
                                                    else
                                                        EmailExitsFlag = false;
                                                else
                                                    EmailExitsFlag = false;
                                            else
                                                EmailExitsFlag = false;

                                    // The sanction authority's id and address are kept only when
                                    // its first row has a non-empty EmailId. Tables[0] is read
                                    // directly, so the query must return a table.
                                    DataSet ds_AutorityEmailId = objPermissionEventData.SelectMailIdOfSanctionAuthority(Convert.ToInt32(Employee_ID));
                                    if (ds_AutorityEmailId.Tables[0].Rows.Count > 0)
                                    {
                                        if (ds_AutorityEmailId.Tables[0].Rows[0]["EmailId"] != DBNull.Value && ds_AutorityEmailId.Tables[0].Rows[0]["EmailId"].ToString() != string.Empty)
                                        {
                                            SanctionautorityId = int.Parse(ds_AutorityEmailId.Tables[0].Rows[0]["Employee_Id"].ToString());
                                            SanctionautorityEmail = Convert.ToString(ds_AutorityEmailId.Tables[0].Rows[0]["EmailId"]);
                                        }
                                    }

                                    if (SanctionautorityEmail == null)
                                        SanctionautorityEmail = string.Empty;
                                    if (ReportingEmail == null)
                                        ReportingEmail = string.Empty;

                                    // With neither address found, no mail is attempted. status
                                    // then stays 0, and the reply becomes "saved, email not sent".
                                    if (SanctionautorityEmail == string.Empty && ReportingEmail == string.Empty)
                                        EmailExitsFlag = false;

                                    #region Email

                                    if (EmailExitsFlag)
                                    {
                                        // The employee row is read a third time to get the
                                        // applicant's own EmailId, along with the name, code and
                                        // level used in the mail.
                                        ds1 = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(Employee_ID));

                                        if (ds1.Tables[0].Rows.Count > 0)
                                        {
                                            EmployeeName = ds1.Tables[0].Rows[0]["Employee_FirstName"].ToString();
                                            string lastName = ds1.Tables[0].Rows[0]["Employee_LastName"].ToString();
                                            EmployeeCodeID = ds1.Tables[0].Rows[0]["Employee_Code_Id"].ToString();
                                            EmployeeName = EmployeeName + " " + lastName;
                                            LevelName = ds1.Tables[0].Rows[0]["levelName"].ToString();
                                            EmployeeEmailId = ds1.Tables[0].Rows[0]["EmailId"].ToString();
                                        }

                                        string curDetails = string.Empty;
                                        if (Convert.ToString(hdnEmployeeId) != string.Empty)
                                        {
                                            // The previous leave details for hdnEmployeeId with
                                            // mode "M" come from the first cell of the first row,
                                            // or an empty string when nothing is returned.
                                            DataSet ds4 = objLeaveApplicationEventData.GetPreviousLeaveDetails(Convert.ToInt32(hdnEmployeeId), string.Empty, "M");
                                            curDetails = (ds4.Tables.Count > 0) ? ((ds4.Tables[0].Rows.Count > 0) ? Convert.ToString(ds4.Tables[0].Rows[0][0]) : string.Empty) : string.Empty;
                                        }
                                        // The session names are normalised the same way as in the
                                        // detail insert, so the mail shows the stored form.
                                        LeaveSessionFrom = LeaveSessionFrom == "First half" ? "First Half" : LeaveSessionFrom == "Second half" ? "Second Half" : LeaveSessionFrom;
                                        LeaveSessionTo = LeaveSessionTo == "First half" ? "First Half" : LeaveSessionTo == "Second half" ? "Second Half" : LeaveSessionTo;
                                        // The mail uses mode "Angleradd". It carries the computed
                                        // day count, the raw reason, the tally's LeaveType, the
                                        // new master id, the HTML details and the month split of
                                        // the leave.
                                        status = PrepareMailContentAndSent(EmployeeEmailId, ReportingEmail, SanctionautorityEmail, double.Parse(noofdays[0].ToString()), startDate, endDate, sysDate, EmployeeName, EmployeeCodeID, Reason, LevelName, LeaveType, newLeaveApplicationId, EmployeeEmailId, LeaveSessionFrom, LeaveSessionTo, "Angleradd", "", strHtmlLeaveDetails, CrossingYearStatus, strLeaveAvailedInFirstMonth, strLeaveAvailedInFirstMonthName, strLeaveAvailedInSecondMonth, strLeaveAvailedInSecondMonthName, strHtmlLeaveDetails, curDetails, string.Empty, string.Empty);
                                    }

                                    #endregion

                                    // Both replies carry ResponseCode "1" because the master and
                                    // detail rows already exist. Only a mail status of 1000 gives
                                    // Alert_LeaveApplicationSaved.
                                    if (status == 1000)
                                    {
                                        leaveapplicationaddempty.AlertMessage = "Alert_LeaveApplicationSaved";
                                        leaveapplicationaddempty.ResponseCode = "1";
                                        leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                        return leaveapplicationaddempty;
                                    }
                                    else
                                    {
                                        leaveapplicationaddempty.AlertMessage = "Alert_LeaveApplicationSavedEmailnotsent";
                                        leaveapplicationaddempty.ResponseCode = "1";
                                        leaveapplicationaddempty.LeaveAppID = leaveapplicationaddempty.EmployeeCodeID = leaveapplicationaddempty.LevelName = leaveapplicationaddempty.EmployeeAutoID = string.Empty; //LeaveApplicationAdd
                                        return leaveapplicationaddempty;

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
