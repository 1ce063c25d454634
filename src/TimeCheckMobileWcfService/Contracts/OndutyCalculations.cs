/*
 * Implements the on-duty entry workflow as static methods over data-access classes. It lists and
 * fetches entries, validates and inserts a request with one row per day, approves, rejects or
 * deletes entries singly or in bulk, and counts them by status. InsertODEntry calls Validation
 * first and writes only when it returns "Fine". Status changes update the entry and its
 * conversation, and then a mail helper fills a stored script and sends it over SMTP configured in
 * appSettings. The static fields rm, objCultureInfo and ds_DateTime are reassigned during calls,
 * so every caller in the process shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Net;
using System.Data;
using System.Configuration;
using System.Globalization;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Resources;
using System.Net.Mail;
using TimeCheckMobileWcfService.BAL;
using TimeCheckMobileWcfService.Model;

namespace TimeCheckMobileWcfService.Contracts {
    public static class Onduty {

        /// <summary>
        /// Resource lookup for mail subjects. Each mail helper replaces it with a fresh
        /// ResourceManager over En_Resource before reading a subject string, so it holds whatever
        /// the latest call set.
        /// </summary>
        public static ResourceManager rm;
        /// <summary>
        /// Culture for resource lookups, taken from the calling thread by each mail helper just
        /// before the subject is read. InsertODEntry declares a local of the same name, which hides
        /// this field inside that method.
        /// </summary>
        public static CultureInfo objCultureInfo;
        /// <summary>
        /// Date-format settings from Select_DateandTimeFormat. DeleteOnDutyDetails and
        /// InsertODEntry overwrite it before reading DateFormat from its first table, so its value
        /// carries no meaning from one call to the next.
        /// </summary>
        public static DataSet ds_DateTime = new DataSet();
        /// <summary>
        /// Shared helper that DeleteOnDutyDetails uses for the date-format lookup and the mail date
        /// conversion; the other methods create their own cls_Common.
        /// </summary>
        static cls_Common objCommon = new cls_Common();

        /// <summary>
        /// this function returns the ondutyes for the selected employee
        /// </summary>
        /// <param name="EmpCodeId"></param>
        /// <param name="EmpFirstName"></param>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public static List<TimeCheckMobileWcfService.Model.OnDutyItems> GetIndividualEmployeeOnDutyDetails(string LevelRights, string EmpCodeId, string EmpFirstName, string StartDate, string EndDate, string strSwipeCard, string UserGroupName, int parentLevelId, string Employee_Id, string GradeLevel) {

            // Builds the list a user sees for a date range. SuperAdmin callers go through
            // SelectManualEntryOnDutyForTable and everyone else through SelectOnDutyEntryByID;
            // each row of the first table becomes one OnDutyItems with every column read as text.
            // Any exception is swallowed, so the caller gets the rows mapped up to the failure, or
            // an empty list, but never an error.
            ManualEntryEventData objManualEntryEventData = new ManualEntryEventData();
            List<TimeCheckMobileWcfService.Model.OnDutyItems> OnDutyItems = new List<TimeCheckMobileWcfService.Model.OnDutyItems>();
            try {
                OnDutyItems.Clear();
                // A filter argument equal to its own parameter name is the caller's marker for
                // "not given". Turning it into null lets the query skip that filter; for example
                // EmpCodeId "EmpCodeId" becomes null while any real code passes through unchanged.
                if (EmpCodeId == "EmpCodeId") //for pointing to the empty values
                    EmpCodeId = null;
                if (EmpFirstName == "EmpFirstName")//for pointing to the empty values
                    EmpFirstName = null;
                if (strSwipeCard == "strSwipeCard")//for pointing to the empty values
                    strSwipeCard = null;
                // Only the exact, case-sensitive group name SuperAdmin takes this query. Any other
                // value, including null, falls to the branch below.
                if (UserGroupName == "SuperAdmin") {
                    DataSet UserDs = objManualEntryEventData.SelectManualEntryOnDutyForTable(
                        EmpFirstName, EmpCodeId, StartDate, EndDate, strSwipeCard, UserGroupName, LevelRights, GradeLevel, Employee_Id, parentLevelId);

                    if (UserDs != null)//checking if current employee dataset is null
                    {
                        if (UserDs.Tables.Count != 0)  //checking if current employee dataset is null 
                        {
                            if (UserDs.Tables[0] != null) //checking if current employee dataset table is null 
                            {
                                // Column names here must match the result set of the SuperAdmin
                                // query. A missing column throws, and the outer catch turns that
                                // into a truncated list.
                                foreach (DataRow dr in UserDs.Tables[0].Rows) {
                                    TimeCheckMobileWcfService.Model.OnDutyItems odEntry = new TimeCheckMobileWcfService.Model.OnDutyItems();
                                    odEntry.EmployeeID = dr["EmployeeID"].ToString();
                                    odEntry.OndutyID = dr["Onduty_ID"].ToString();
                                    odEntry.OndutyDate = dr["OndutyEntry_Date"].ToString();
                                    odEntry.OndutyFromDate = dr["Onduty_FromDate"].ToString();
                                    odEntry.OndutyFromTime = dr["Onduty_FromTime"].ToString();
                                    odEntry.OndutyToDate = dr["Onduty_ToDate"].ToString();
                                    odEntry.OndutyToTime = dr["Onduty_ToTime"].ToString();
                                    odEntry.OndutyReason = dr["Onduty_Reason"].ToString();
                                    odEntry.OndutyStatus = dr["Onduty_Status"].ToString();
                                    odEntry.Onduty_EmpName = dr["Employee_Name"].ToString();
                                    odEntry.OndutyEmpID = dr["EmpID"].ToString();

                                    OnDutyItems.Add(odEntry);
                                }
                            }
                        }
                    }
                } else //for the mnager 
                {
                    // EmpCodeId is passed as both the first and the third argument. The column
                    // mapping below is identical to the SuperAdmin branch, so both queries must
                    // return the same column names.
                    DataSet UserDs = objManualEntryEventData.SelectOnDutyEntryByID(EmpCodeId, EmpFirstName, EmpCodeId, StartDate, EndDate, strSwipeCard, UserGroupName, LevelRights, GradeLevel, Employee_Id, parentLevelId);

                    if (UserDs != null) { //checking current employee dataset is null or not 
                        if (UserDs.Tables.Count != 0) //checking current employee dataset is null or not 
                        {
                            if (UserDs.Tables[0] != null) //checking current employee dataset table is null or not 
                            {
                                foreach (DataRow dr in UserDs.Tables[0].Rows) {
                                    TimeCheckMobileWcfService.Model.OnDutyItems odEntry = new TimeCheckMobileWcfService.Model.OnDutyItems();
                                    odEntry.EmployeeID = dr["EmployeeID"].ToString();
                                    odEntry.OndutyID = dr["Onduty_ID"].ToString();
                                    odEntry.OndutyDate = dr["OndutyEntry_Date"].ToString();
                                    odEntry.OndutyFromDate = dr["Onduty_FromDate"].ToString();
                                    odEntry.OndutyFromTime = dr["Onduty_FromTime"].ToString();
                                    odEntry.OndutyToDate = dr["Onduty_ToDate"].ToString();
                                    odEntry.OndutyToTime = dr["Onduty_ToTime"].ToString();
                                    odEntry.OndutyReason = dr["Onduty_Reason"].ToString();
                                    odEntry.OndutyStatus = dr["Onduty_Status"].ToString();
                                    odEntry.Onduty_EmpName = dr["Employee_Name"].ToString();
                                    odEntry.OndutyEmpID = dr["EmpID"].ToString();
                                    OnDutyItems.Add(odEntry); //Adding on duty entry to return onduty list
                                }
                            }
                        }
                    }
                }
            } catch {
            }
            // Returned even after a swallowed exception, so an empty list does not tell the caller
            // whether the query failed or simply matched nothing.
            return OnDutyItems;
        }

        /// <summary>
        /// this function returns the particular onduty entry details
        /// </summary>
        /// <param name="ondutyID"></param>
        /// <returns></returns>
        public static TimeCheckMobileWcfService.Model.OnDutyItems GettingParticularODEntryDetails(long ondutyID) {
            // Loads one entry by id and adds names, comments and timestamps from its approval
            // conversation. A missing entry gives an item whose string fields are all empty. An
            // exception at any point is swallowed, and the item is returned as far as it was
            // filled.
            ManualEntryEventData objManualEntryEventData = new ManualEntryEventData();
            LeaveApplicationEventData obgLeaveApply = new LeaveApplicationEventData();
            TimeCheckMobileWcfService.Model.OnDutyItems ODEntry = new TimeCheckMobileWcfService.Model.OnDutyItems();
            try {
                DataSet UserDs = objManualEntryEventData.SelectODEntryById(ondutyID);
                if (UserDs != null) { //checking for the existence of the current dataset
                    if (UserDs.Tables.Count != 0) {//checking for the existence of the current dataset
                        if (UserDs.Tables[0] != null) {//checking for the existence of the current dataset table
                            // No rows means the id matched nothing. Every text field is set to
                            // empty so that clients can bind the item without null checks.
                            if (UserDs.Tables[0].Rows.Count == 0) //checking for the existence of the current dataset rows
                            {
                                ODEntry = new TimeCheckMobileWcfService.Model.OnDutyItems();
                                ODEntry.OndutyFromDate = ODEntry.OndutyFromTime = ODEntry.OndutyID = ODEntry.OndutyReason = ODEntry.OndutyStatus = ODEntry.OndutyToDate = ODEntry.OndutyToTime = ODEntry.Onduty_EmpName = ODEntry.EmployeeID = ODEntry.OndutyDate = ODEntry.OndutyEmpID = String.Empty;
                            } else {
                                // Each row replaces ODEntry, so when the query returns several
                                // rows only the last one is returned.
                                foreach (DataRow dr in UserDs.Tables[0].Rows) {
                                    string strapprovereName = "";
                                    string strReporteeName = "";

                                    ODEntry = new TimeCheckMobileWcfService.Model.OnDutyItems();

                                    ODEntry.EmployeeID = dr["Employee_Id"].ToString();
                                    ODEntry.OndutyEmpID = dr["Employee_Code_Id"].ToString();
                                    ODEntry.OndutyID = dr["Onduty_ID"].ToString();
                                    ODEntry.OndutyDate = dr["Onduty_EntryDate"].ToString();
                                    // Unlike the list methods, the from and to fields here carry
                                    // date and time together with the time uppercased; a date D
                                    // and time 9:30 am give "D 9:30 AM". The separate time fields
                                    // keep the raw value.
                                    ODEntry.OndutyFromDate = dr["Onduty_FromDate"].ToString() + " " + dr["Onduty_FromTime"].ToString().ToUpper();
                                    ODEntry.OndutyFromTime = dr["Onduty_FromTime"].ToString();
                                    ODEntry.OndutyToDate = dr["Onduty_ToDate"].ToString() + " " + dr["Onduty_ToTime"].ToString().ToUpper();
                                    ODEntry.OndutyToTime = dr["Onduty_ToTime"].ToString();
                                    ODEntry.OndutyReason = dr["Onduty_Reason"].ToString();
                                    ODEntry.OndutyStatus = dr["Onduty_Status"].ToString();
                                    ODEntry.Onduty_EmpName = dr["Employee_Name"].ToString();
                                    // These ids are read straight from the row. A DBNull value
                                    // makes Convert.ToInt32 throw, which ends the mapping and
                                    // returns the partly filled item.
                                    ODEntry.Reporting_To = Convert.ToInt32(dr["Reporting_To"]);
                                    ODEntry.Leave_Sanc_Authority = Convert.ToInt32(dr["Leave_Sanc_Authority"]);

                                    DataSet dsOnDutyApplicationConversation = new DataSet();
                                    // The conversation is fetched once for each entry row, using
                                    // the requested id.
                                    dsOnDutyApplicationConversation = objManualEntryEventData.GetOndutyConversation(ondutyID);

                                    if (dsOnDutyApplicationConversation.Tables.Count > 0)//Checking the for the existence of dataset table
                                    {
                                        if (dsOnDutyApplicationConversation.Tables[0].Rows.Count > 0)//checking the existence of dataset table rows
                                        {
                                            // With two or more conversation rows, row 0 fills the
                                            // sanctioning-authority name, comments and time, and
                                            // row 1 fills the reporting-to fields. With a single
                                            // row, that row fills the reporting-to fields and the
                                            // sanctioning fields stay unset.
                                            if (dsOnDutyApplicationConversation.Tables[0].Rows.Count > 1)//checking the existence of dataset table rows
                                            {
                                                if (dsOnDutyApplicationConversation.Tables[0].Rows[1]["Comments"] != null)//checking the existence of dataset table rows
                                                {
                                                    // Employee ids in the conversation are turned into
                                                    // display names through GetEmployeeName before they
                                                    // are stored on the item.
                                                    strapprovereName = obgLeaveApply.GetEmployeeName(Convert.ToInt32(dsOnDutyApplicationConversation.Tables[0].Rows[0]["Emp_Id"]));
                                                    ODEntry.Leave_Sanc_AuthorityName = strapprovereName; //Approved Employee Name
                                                    ODEntry.Sanctioning_Comments = Convert.ToString(dsOnDutyApplicationConversation.Tables[0].Rows[0]["Comments"]); //Approved/Rejected Remarks
                                                    ODEntry.Sanctioning_ApprovedDate = Convert.ToString(dsOnDutyApplicationConversation.Tables[0].Rows[0]["TimeStamp"]);//Approved/Rejected Date and Time
                                                }
                                                if (dsOnDutyApplicationConversation.Tables[0].Rows[0]["Comments"] != null) {
                                                    strReporteeName = obgLeaveApply.GetEmployeeName(Convert.ToInt32(dsOnDutyApplicationConversation.Tables[0].Rows[1]["Emp_Id"]));
                                                    ODEntry.Reporting_ToName = strReporteeName;//Appliled Employee Name
                                                    ODEntry.ReportTo_Comments = Convert.ToString(dsOnDutyApplicationConversation.Tables[0].Rows[1]["Comments"]); //Appliled Remarks
                                                    ODEntry.ReportTo_SubmitDate = Convert.ToString(dsOnDutyApplicationConversation.Tables[0].Rows[1]["TimeStamp"]);//Appliled Date and Time
                                                }
                                            } else {
                                                if (dsOnDutyApplicationConversation.Tables[0].Rows[0]["Comments"] != null) {
                                                    strReporteeName = obgLeaveApply.GetEmployeeName(Convert.ToInt32(dsOnDutyApplicationConversation.Tables[0].Rows[0]["Emp_Id"]));
                                                    ODEntry.Reporting_ToName = strReporteeName;//Appliled Employee Name
                                                    ODEntry.ReportTo_Comments = Convert.ToString(dsOnDutyApplicationConversation.Tables[0].Rows[0]["Comments"]); //Appliled Remarks
                                                    ODEntry.ReportTo_SubmitDate = Convert.ToString(dsOnDutyApplicationConversation.Tables[0].Rows[0]["TimeStamp"]);//Appliled Date and Time
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }

            } catch { }
            return ODEntry;
        }

        /// <summary>
        /// this function deletes the OnDuty Item
        /// </summary>
        /// <param name="ManualTimeEntryId"></param>
        /// <param name="EmpAutoID"></param>
        /// <returns></returns>
        public static TimeCheckMobileWcfService.Model.OnDutyItems DeleteOnDutyDetails(int ManualTimeEntryId, int EmpAutoID) {
            // Deletes an entry and notifies the approvers. The entry is read first because its
            // dates, times, reason and employee details are needed for the mail after the row is
            // gone. OndutyStatus "1" means the delete ran and "0" that no entry was found;
            // mailStatus carries the mail helper's result as text. Exceptions are rethrown to the
            // caller.
            TimeCheckMobileWcfService.Model.OnDutyItems objApplyLeave = new TimeCheckMobileWcfService.Model.OnDutyItems();
            ManualEntryEventData objManualEntryEventData = new ManualEntryEventData();
            LeaveApplicationEventData obgLeaveApply = new LeaveApplicationEventData();
            int levelID;
            int mailStatus = 0;
            string fromdate, todate;
            string employeeFirstname = string.Empty;
            string strLevelName = string.Empty;
            string loginEmailid = string.Empty;
            string reportingToEmail = string.Empty;
            string sanctionEmail = string.Empty;
            string FromDate = string.Empty;
            string FromTime = string.Empty;
            string ToDate = string.Empty;
            string ToTime = string.Empty;
            string entryDate = string.Empty;
            string empname = string.Empty;
            string empCode = string.Empty;
            try {

                DataSet dtOndutyApply = new DataSet();
                dtOndutyApply = objManualEntryEventData.SelectODEntryById(ManualTimeEntryId);
                // A dataset with no tables or no rows leads to the "0" branches below, and nothing
                // is deleted.
                if (dtOndutyApply.Tables.Count > 0) {
                    if (dtOndutyApply.Tables[0].Rows.Count > 0) {
                        empCode = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Employee_Code_Id"]);
                        empname = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Employee_Name"]);
                        entryDate = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Onduty_EntryDate"]);
                        fromdate = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Onduty_FromDate"]);
                        todate = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Onduty_ToDate"]);
                        string reason = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Onduty_Reason"]);
                        string ondutystatus = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Onduty_Status"]);
                        ToTime = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Onduty_ToTime"]);
                        FromTime = Convert.ToString(dtOndutyApply.Tables[0].Rows[0]["Onduty_FromTime"]);
                        // Deletion happens before formatting and mailing, so an exception after
                        // this point reaches the caller even though the entry is already gone.
                        objManualEntryEventData.DeleteOndutyEntry(ManualTimeEntryId, EmpAutoID);

                        // Each stored date is first rewritten as MM/dd/yyyy, then converted into
                        // the configured DateFormat for the mail. If no format row exists, all
                        // three strings stay empty and the mail shows blank dates.
                        ds_DateTime = objCommon.Select_DateandTimeFormat();
                        string DFormat = "";
                        string hrMFormat = "";
                        string HrFormat = "";
                        if (ds_DateTime.Tables.Count > 0) {
                            if (ds_DateTime.Tables[0].Rows.Count > 0) {
                                // DFormat receives the from date, HrFormat the to date and
                                // hrMFormat the entry date, in the order PrepareMailContentAndSent
                                // takes them.
                                DFormat = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), Convert.ToDateTime(dtOndutyApply.Tables[0].Rows[0]["Onduty_FromDate"]).ToString("MM/dd/yyyy"));
                                HrFormat = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), Convert.ToDateTime(dtOndutyApply.Tables[0].Rows[0]["Onduty_ToDate"]).ToString("MM/dd/yyyy"));
                                hrMFormat = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), Convert.ToDateTime(dtOndutyApply.Tables[0].Rows[0]["Onduty_EntryDate"]).ToString("MM/dd/yyyy"));
                            }
                        }

                        DataSet dsManualEntryApply = new DataSet();
                        // Sender, level name and approver addresses come from the record found by
                        // EmpAutoID, not from the entry row read above.
                        dsManualEntryApply = obgLeaveApply.GetEmployeeDetails(EmpAutoID);
                        if (dsManualEntryApply.Tables[0].Rows.Count > 0) {
                            strLevelName = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["levelName"]);
                            loginEmailid = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["EmailID"]);
                            sanctionEmail = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["ApprovalAuthorityEmailID"]);
                            reportingToEmail = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["ReportingToEmailID"]);
                            levelID = Convert.ToInt32(dsManualEntryApply.Tables[0].Rows[0]["LevelID"]);

                            // Mail is attempted when at least one approver address is known.
                            // loginEmailid is passed as both the employee and the sender address,
                            // so PrepareMailContentAndSent adds no copy, and reportingToEmail is
                            // the only To address.
                            if (sanctionEmail != "" || reportingToEmail != "") {
                                mailStatus = PrepareMailContentAndSent(loginEmailid, loginEmailid, reportingToEmail, sanctionEmail, "Deleted", DFormat, FromTime, HrFormat, ToTime, hrMFormat, empname, empCode, reason, strLevelName);
                            }
                        }
                        // "1" is set once the delete call has returned, whether or not mail was
                        // sent; mailStatus stays "0" when no mail was attempted.
                        objApplyLeave.OndutyStatus = "1";
                        objApplyLeave.mailStatus = mailStatus.ToString();
                    } else {
                        objApplyLeave.OndutyStatus = "0";
                        objApplyLeave.mailStatus = "0";
                    }
                } else {
                    objApplyLeave.OndutyStatus = "0";
                    objApplyLeave.mailStatus = "0";
                }
            } catch (Exception ex) {

                throw ex;
            }

            return objApplyLeave;
        }

        /// <summary>
        /// this function is used toPreparing the content for the mail and sending mail
        /// </summary>
        /// <param name="strEmployeeEmailId"></param>
        /// <param name="loginEmailId"></param>
        /// <param name="ToMailId"></param>
        /// <param name="SanctionMailId"></param>
        /// <param name="strMailStatus"></param>
        /// <param name="FromDate"></param>
        /// <param name="FromTime"></param>
        /// <param name="ToDate"></param>
        /// <param name="toTime"></param>
        /// <param name="entryDate"></param>
        /// <param name="empname"></param>
        /// <param name="empCode"></param>
        /// <param name="reason"></param>
        /// <param name="strlevelName"></param>
        /// <returns></returns>
        public static int PrepareMailContentAndSent(string strEmployeeEmailId, string loginEmailId, string ToMailId, string SanctionMailId, string strMailStatus, string FromDate, string FromTime, string ToDate, string toTime, string entryDate, string empname, string empCode, string reason, string strlevelName) {
            // Builds the deletion notice from the "Onduty Application From" script and sends it
            // through SendingMails. It returns the value SendingEmail gives, or 0 when no script
            // row exists, when the built body is empty, or when anything throws.
            int mailStatus = 0;

            string strEmailScriptText;
            try {
                string fromMail;
                DataTable dtEmailScipts = new DataTable();
                string strCCEmailaddress = string.Empty;

                SendingMails objSendingMails = new SendingMails();
                string ReplacedBody = string.Empty;
                LeaveApplicationEventData objLeaveApply = new LeaveApplicationEventData();
                // Only the first row's ScriptText is used as the template. It is the same script
                // name that SendMailInsert uses for new requests.
                dtEmailScipts = objLeaveApply.GetEmailScripts("Onduty Application From");
                if (dtEmailScipts.Rows.Count > 0) {
                    strEmailScriptText = Convert.ToString(dtEmailScipts.Rows[0]["ScriptText"]);
                    // For Gettting Email body in new format
                    ReplacedBody = objSendingMails.ReplacingEmailBody("OnDutyDelete", 0.0, FromDate, ToDate, entryDate, empname, empCode, reason, strlevelName, "", "", "", "", strEmailScriptText, FromTime, toTime, "", "", "", "", "", "", "", "", "");

                    // The template serves new requests, so its approval prompt is removed and the
                    // <<LinkData>> token is replaced with "#". The deletion notice therefore
                    // carries a link that goes nowhere.
                    if (ReplacedBody != "") {
                        ReplacedBody = ReplacedBody.Replace("Click here for approval", "");
                        ReplacedBody = ReplacedBody.Replace("<<LinkData>>", "#");

                        // The sender falls back to the FromId app setting only when loginEmailId
                        // is exactly the empty string.
                        if (loginEmailId != string.Empty) {
                            fromMail = loginEmailId;
                        } else {
                            fromMail = Convert.ToString(ConfigurationManager.AppSettings.Get("FromId"));
                        }
                        // The employee is copied only when their address differs from the sender.
                        // When both arguments carry the same address, as in DeleteOnDutyDetails,
                        // no copy is added.
                        if (!string.IsNullOrWhiteSpace(strEmployeeEmailId)) {
                            if (fromMail != strEmployeeEmailId) {
                                strCCEmailaddress = strEmployeeEmailId;
                            }
                        }
                        // The subject reads "Onduty Application Form - entry date | code - name |
                        // level - status", where the status is "Deleted" on the delete path.
                        mailStatus = objSendingMails.SendingEmail(fromMail, ToMailId, strCCEmailaddress, "Onduty Application Form - " + entryDate + " | " + empCode + " - " + empname + " | " + strlevelName + " - " + strMailStatus, ReplacedBody);
                    }
                }
            } catch {
                mailStatus = 0;
            }
            return mailStatus;
        }

        /// <summary>
        /// this function gives the week day number
        /// </summary>
        /// <param name="WeekDayName"></param>
        /// <returns></returns>
        public static int GetWeekDay(string WeekDayName) {
            // Maps an English day name to 1 for Sunday through 7 for Saturday, the numbering
            // CheckAdditionalWeekOff relies on. Any other text, including a different letter case,
            // gives 0.
            int dayNumber = 0;
            switch (WeekDayName) {
                case "Sunday":
                    dayNumber = 1;
                    break;
                case "Monday":
                    dayNumber = 2;
                    break;
                case "Tuesday":
                    dayNumber = 3;
                    break;
                case "Wednesday":
                    dayNumber = 4;
                    break;
                case "Thursday":
                    dayNumber = 5;
                    break;
                case "Friday":
                    dayNumber = 6;
                    break;
                case "Saturday":
                    dayNumber = 7;
                    break;
            }
            return dayNumber;
        }

        /// <summary>
        /// this function returns whether the date is an additional week off or not
        /// </summary>
        /// <param name="dtmDate"></param>
        /// <param name="EmployeeId"></param>
        /// <returns></returns>
        public static int CheckAdditionalWeekOff(DateTime dtmDate, string EmployeeId) {
            // Returns 1 when dtmDate is one of the employee's configured additional week offs,
            // such as the second Saturday of its month, and 0 otherwise. Each row from
            // GetAdditionalWeekOff names a weekday and a week of the month. The method computes
            // that weekday's nth occurrence in dtmDate's month and compares it with dtmDate.
            // Exceptions are rethrown.
            MonthClosureEventData objClosureEventData = new MonthClosureEventData();

            DateTime startDateOfMonth;
            string weekStartDate;
            int DaysTillNextweek;
            int AddlWeekNo = 0;
            int AddlWeekDayNo = 0;
            string strCheckAddlWeekOff = "NE";
            try {
                DataTable dtAddlWeekOffs = new DataTable();
                // The lookup is keyed by employee and by the date as MM/dd/yyyy. It may return
                // several rules, and each one is tested below.
                dtAddlWeekOffs = objClosureEventData.GetAdditionalWeekOff(EmployeeId, dtmDate.ToString("MM/dd/yyyy"));
                if (dtAddlWeekOffs.Rows.Count > 0) {
                    foreach (DataRow dr in dtAddlWeekOffs.Rows) {
                        // The day and week numbers are kept across rows, so a row with an empty
                        // day or week column reuses the previous row's value.
                        if (dr["Addl_WeekOff_Day"] != DBNull.Value && dr["Addl_WeekOff_Day"].ToString() != string.Empty) {
                            AddlWeekDayNo = GetWeekDay(dr["Addl_WeekOff_Day"].ToString());
                        }

                        if (dr["Addl_WeekOff_Week"] != DBNull.Value && dr["Addl_WeekOff_Week"].ToString() != string.Empty) {
                            string WeekNoName = dr["Addl_WeekOff_Week"].ToString();

                            // Only these five exact labels are recognised. Anything else leaves
                            // AddlWeekNo as it was, which is 0 for the first row.
                            if (WeekNoName == "First Week") {
                                AddlWeekNo = 1;
                            } else if (WeekNoName == "Second Week") {
                                AddlWeekNo = 2;
                            } else if (WeekNoName == "Third Week") {
                                AddlWeekNo = 3;
                            } else if (WeekNoName == "Fourth Week") {
                                AddlWeekNo = 4;
                            } else if (WeekNoName == "Fifth Week") {
                                AddlWeekNo = 5;
                            }
                        }
                        // A rule is evaluated only when both its week and its day resolved; a zero
                        // in either skips the date calculation for that row.
                        if (AddlWeekNo != 0 && AddlWeekDayNo != 0) {
                            // Builds the first of dtmDate's month as M/01/yyyy text and parses it,
                            // which gives midnight on day 1.
                            weekStartDate = dtmDate.Month + "/01/" + dtmDate.Year;

                            startDateOfMonth = DateTime.Parse(weekStartDate);
                            // DayOfWeek.ToString gives the English enum name, which GetWeekDay
                            // maps onto the same 1..7 scale as the rule's day.
                            string strDayOfWeek = startDateOfMonth.DayOfWeek.ToString();
                            int weekDayNumber = GetWeekDay(strDayOfWeek);
                            // Counts the days from the 1st to the first target weekday. Example:
                            // the month starts on Wednesday (4) and the target is Saturday (7).
                            // Then (4 + 0) % 7 = 4, 7 - 4 = 3 and 3 % 7 = 3, so the first Saturday
                            // is day 4. When the target equals the start day, (d + 7 - d) % 7 = 0,
                            // giving 7 % 7 = 0 days.
                            DaysTillNextweek = ((7 - ((weekDayNumber + (7 - AddlWeekDayNo)) % 7))) % 7;
                            // Adds whole weeks for the requested occurrence: "Second Week" in the
                            // month above gives 3 + 7 = 10 days, so day 11. A fifth occurrence
                            // that passes the month's end lands in the next month and cannot equal
                            // dtmDate.
                            DateTime additionalWOdate = startDateOfMonth.AddDays(DaysTillNextweek + ((AddlWeekNo - 1) * 7));
                            // The comparison includes the time of day, so dtmDate must be a
                            // midnight value to match.
                            if (additionalWOdate == dtmDate) {
                                // Once any row matches, the flag stays set for the remaining rows.
                                strCheckAddlWeekOff = "E";
                            }

                        }
                    }
                }
                if (strCheckAddlWeekOff == "E") {
                    return 1;
                } else {
                    return 0; ////No matching Additional Weekoff with selected Manual Entry Date
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// this function inserts the onduty entry into db
        /// </summary>
        /// <param name="EmployeeId"></param>
        /// <param name="inTime"></param>
        /// <param name="outTime"></param>
        /// <param name="reason"></param>
        /// <param name="YearSettings_Id"></param>
        /// <param name="strInDate"></param>
        /// <param name="strOutDate"></param>
        /// <returns></returns>
        public static TimeCheckMobileWcfService.Model.OndutyInsertItems InsertODEntry(string EmployeeId, int EmployeeAutoId, string inTime, string outTime, string reason, int YearSettings_Id, string strInDate, string strOutDate) {
            // Validates and saves a new on-duty request from strInDate to strOutDate, with the
            // same in and out times on each day, then mails the approvers. The approval status
            // comes from licence flags and company settings. A header row is created with
            // InsertOnDutyEntryForTable, then one detail row per calendar day is inserted with
            // that header id and the shift in force that day. obj.status holds the validation
            // message on failure, or a success string that also says whether mail went out.
            TimeCheckMobileWcfService.Model.OndutyInsertItems obj = new TimeCheckMobileWcfService.Model.OndutyInsertItems();
            DataSet dstmpTime = new DataSet();
            ShiftExchangeEventData objShiftExchange = new ShiftExchangeEventData();
            ShiftEvenData objShift = new ShiftEvenData();
            cls_Common Common = new cls_Common();

            // The three late/early values stay 0 and are passed as such on every detail insert,
            // along with the fixed "Shift In" and "Shift Out" labels.
            int WithOut_LateEarly = 0;
            int NoCount_LateEarly = 0;
            int Shift_ID = 0;
            int LateEarlyLicense = 0;
            string strCurrentGrade = string.Empty;
            string checkManualODstatus;
            string strdate = "MM/dd/yyyy";
            string valResult;
            int AutoCount_LateEarly = 0;
            int NoCountLicense = 0;
            int OndutyEntryStatus = 0;


            // Validation runs before anything is written, and its result decides between the
            // insert path and returning the message as obj.status.
            valResult = Validation(EmployeeId, EmployeeAutoId, inTime, outTime, strInDate, strOutDate);


            ManualEntryEventData objManual = new ManualEntryEventData();
            // The mail dates are converted even when validation fails. They follow the DateFormat
            // setting and stay empty if none is configured; ManualEntryDateFormat is today's date.
            ds_DateTime = Common.Select_DateandTimeFormat();
            string DFormat = "";
            string MONFormat = "";
            string ManualEntryDateFormat = "";
            if (ds_DateTime.Tables.Count > 0) {
                if (ds_DateTime.Tables[0].Rows.Count > 0) {
                    DFormat = Common.DateConvertionForEmailOnduty(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), strInDate);
                    MONFormat = Common.DateConvertionForEmailOnduty(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), strOutDate);
                    ManualEntryDateFormat = Common.DateConvertionForEmailOnduty(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), DateTime.Now.ToString("yyyy/MM/dd"));
                }
            }

            if (valResult == "Fine") {

                // Licence page 98 gates the approval workflow, and without it the entry is
                // inserted already Approved. With it, the status starts from
                // GetManualTimeEntryStatus and can only be overridden when licence page 228 is
                // also present.
                LateEarlyLicense = Common.CheckPageExistsInLicense(98);
                // manualEntryDate is today's date as MM/dd/yyyy, stored as the entry date on the
                // header and on every detail row.
                string manualEntryDate = Common.DateConvertion(strdate, DateTime.Now.ToString("MM/dd/yyyy"));
                checkManualODstatus = GetManualTimeEntryStatus(EmployeeId);
                int CheckExistManualEntry = 0;

                if (LateEarlyLicense == 1) {
                    NoCountLicense = Common.CheckPageExistsInLicense(228);
                    if (NoCountLicense == 1) {
                        int companyid = Common.GetCompanyId(EmployeeAutoId);
                        DataSet SettingDs = new DataSet();
                        SettingDs = objShift.SelectApprovalSettings(companyid);

                        if (SettingDs != null)//checking if current employee dataset is null
                        {
                            if (SettingDs.Tables.Count > 0) //checking if current dataset tables count is null
                            {
                                if (SettingDs.Tables[0].Rows.Count > 0)  //checking if current dataset tables row count is null
                                {
                                    // Company settings with ODEntry false skip approval entirely.
                                    // When ODEntry is true, GetApprovalStatus may supply a status,
                                    // and an empty or null answer keeps the earlier one. A
                                    // settings table with no rows forces Forwarded, while a null
                                    // dataset or one with no tables keeps the value from
                                    // GetManualTimeEntryStatus.
                                    if (!Convert.ToBoolean(SettingDs.Tables[0].Rows[0]["ODEntry"])) {
                                        checkManualODstatus = "Approved";
                                    } else {
                                        string strApprovalSettingStatus = objShift.GetApprovalStatus(EmployeeAutoId, EmployeeId, true);
                                        if (strApprovalSettingStatus != string.Empty && strApprovalSettingStatus != null) {
                                            checkManualODstatus = strApprovalSettingStatus;
                                        }
                                    }
                                } else {
                                    checkManualODstatus = "Forwarded";
                                }
                            }
                        }
                    }

                } else {
                    checkManualODstatus = "Approved";

                }

                DataSet Ondutyresult = new DataSet();
                CultureInfo objCultureInfo = Thread.CurrentThread.CurrentCulture;
                // Action "I" with id 0 creates the header row. Single quotes in the reason are
                // doubled before this call, and likewise for every detail row.
                Ondutyresult = objManual.InsertOnDutyEntryForTable("I", 0, EmployeeId, manualEntryDate, 1, CheckExistManualEntry, strInDate, inTime, strOutDate, outTime, reason.Replace("'", "''"), checkManualODstatus, EmployeeAutoId, "", "");
                if (Ondutyresult.Tables.Count > 0) {
                    if (Ondutyresult.Tables[0].Rows.Count > 0) {

                        // The first column of the first returned row is the new header id. Every
                        // detail row inserted below carries it, which links the days to one
                        // request.
                        OndutyEntryStatus = Convert.ToInt32(Ondutyresult.Tables[0].Rows[0][0]);

                        // Walks each calendar day from the in date to the out date inclusive. If
                        // the out date is earlier, no detail rows are written, but mail is still
                        // attempted.
                        for (DateTime i = Convert.ToDateTime(strInDate); i <= Convert.ToDateTime(strOutDate); i = i.AddDays(1.0)) {
                            DataSet dsManual = new DataSet();

                            // The roster is looked up with the year, month and day passed as
                            // separate strings.
                            Shift_ID = objShiftExchange.SelectShiftId(EmployeeId, i.Year.ToString(), i.Month.ToString(), i.Day.ToString());

                            int SelectedID = 0;
                            // An additional week off overrides the roster with -1, the same marker
                            // the roster uses for its own week offs.
                            SelectedID = CheckAdditionalWeekOff(i, EmployeeId);
                            if (SelectedID == 1) {
                                Shift_ID = -1;  //-1 : Additional WeekOff ID
                            }

                            // For a week-off day, the shift is taken from the nearest earlier day
                            // not marked -1. Example: an additional week off on a Saturday with
                            // shift 3 on Friday. The first pass keeps -1 and clears SelectedID,
                            // the date steps back to Friday, the next pass reads 3 and the loop
                            // ends. A roster week off rereads day i on its first pass, then steps
                            // back the same way. A day with shift 0 also ends the walk.
                            if (Shift_ID == -1) //if weekoff
                            {
                                DateTime ShiftDate;
                                ShiftDate = new DateTime();
                                ShiftDate = i;
                                do {
                                    if (SelectedID == 1) {
                                        Shift_ID = -1;
                                        SelectedID = 0;
                                    } else {
                                        Shift_ID = objShiftExchange.SelectShiftId(EmployeeId, ShiftDate.Year.ToString(), ShiftDate.Month.ToString(), ShiftDate.Day.ToString());
                                    }
                                    ShiftDate = ShiftDate.AddDays(-1);
                                } while (Shift_ID == -1);
                            }

                            // The shift definition decides whether the day is treated as
                            // overnight, and the first row of its first table must exist.
                            dsManual = objShift.SelectShiftById(Shift_ID); //gets the selected shift

                            string shiftIn = "Shift In";
                            string shiftOut = "Shift Out";

                            // An overnight shift starts in PM and ends in AM, and its detail dates
                            // follow the entered times. PM in with AM out puts the out on the next
                            // day, AM in with AM out puts both on the next day, and other patterns
                            // keep both on day i. The first-day, last-day and middle-day branches
                            // pass the same arguments.
                            if ((dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString().Contains("PM")) && (dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString().Contains("AM"))) {
                                if ((strInDate == Common.DateConvertion(strdate, i.ToString(strdate))) && (strOutDate == Common.DateConvertion(strdate, i.ToString(strdate)))) //compares date
                                {
                                    if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                        // Every row records the shift id used, day i as its own
                                        // date and the header id, whichever dates the in and out
                                        // times land on.
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.ToString("yyyy/MM/dd"), inTime, shiftIn, i.AddDays(1).ToString("MM/dd/yyyy"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, shiftIn, i.AddDays(1).ToString("MM/dd/yyyy"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    } else {
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.ToString("yyyy/MM/dd"), inTime, shiftIn, i.ToString("yyyy/MM/dd"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    }
                                } else if (strInDate == Common.DateConvertion(strdate, i.ToString(strdate))) {
                                    if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.ToString("yyyy/MM/dd"), inTime, shiftIn, i.AddDays(1).ToString("MM/dd/yyyy"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, shiftIn, i.AddDays(1).ToString("MM/dd/yyyy"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    } else {
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.ToString("yyyy/MM/dd"), inTime, shiftIn, i.ToString("yyyy/MM/dd"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    }
                                } else {
                                    if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.ToString("yyyy/MM/dd"), inTime, shiftIn, i.AddDays(1).ToString("MM/dd/yyyy"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, shiftIn, i.AddDays(1).ToString("MM/dd/yyyy"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    } else {
                                        objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.ToString("yyyy/MM/dd"), inTime, shiftIn, i.ToString("yyyy/MM/dd"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                    }
                                }
                            } else {
                                // Same-day shifts store both entered times on day i.
                                if (Shift_ID != -1) {
                                    objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.ToString("yyyy/MM/dd"), inTime, shiftIn, i.ToString("yyyy/MM/dd"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                } else {
                                    objManual.InsertOnDutyEntry(EmployeeId, manualEntryDate, i.ToString("yyyy/MM/dd"), inTime, shiftIn, i.ToString("yyyy/MM/dd"), outTime, shiftOut, AutoCount_LateEarly, WithOut_LateEarly, reason.Replace("'", "''"), NoCount_LateEarly, checkManualODstatus, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), EmployeeAutoId, Convert.ToString(YearSettings_Id), 1, Convert.ToString(Shift_ID), i.ToString("yyyy/MM/dd"), OndutyEntryStatus);
                                }
                            }
                        }


                        LeaveApplicationEventData obgLeaveApply = new LeaveApplicationEventData();
                        DataSet dsManualEntryApply = new DataSet();
                        // Mail data comes from the employee's own record: the full name, the
                        // level, their address as the sender, and the reporting-to and sanctioning
                        // addresses as recipients.
                        dsManualEntryApply = obgLeaveApply.GetEmployeeDetails(Convert.ToInt32(EmployeeAutoId));
                        string strEmployeeName = string.Empty;
                        #region Email
                        string strLevelName = string.Empty;
                        string loginEmailid = string.Empty;
                        string reportingToEmail = string.Empty;
                        string sanctionEmail = string.Empty;
                        int levelID = 0;


                        // Without an employee row the names and addresses stay empty, the address
                        // test below fails, and the result is SuccessEmailNotSend even though the
                        // entry was saved.
                        if (dsManualEntryApply.Tables[0].Rows.Count > 0) {
                            strEmployeeName = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["Employee_FirstName"]) + " " + Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["Employee_LastName"]);
                            strLevelName = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["levelName"]);
                            loginEmailid = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["EmailID"]);
                            sanctionEmail = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["ApprovalAuthorityEmailID"]);
                            reportingToEmail = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["ReportingToEmailID"]);
                            levelID = Convert.ToInt32(dsManualEntryApply.Tables[0].Rows[0]["LevelID"]);

                        }
                        // Mail is attempted only when at least one approver address exists. The
                        // outcomes are "Success", "SucessEmailNotSend" when sending failed, and
                        // "SuccessEmailNotSend" when there was no one to mail, so callers must
                        // compare against these exact strings.
                        if (sanctionEmail != "" || reportingToEmail != "") {
                            // The employee's address is passed as both the copy and the sender,
                            // and the reporting-to address as the To address; the remarks are
                            // empty.
                            bool status = SendMailInsert(OndutyEntryStatus, levelID, loginEmailid, reportingToEmail, sanctionEmail, DFormat, inTime, MONFormat, outTime, ManualEntryDateFormat, strEmployeeName, EmployeeId, reason, strLevelName, checkManualODstatus, loginEmailid, "");
                            if (status) {
                                obj.status = "Success";
                            } else {
                                obj.status = "SucessEmailNotSend";
                            }
                            #endregion
                        } else {
                            obj.status = "SuccessEmailNotSend";
                        }

                    }
                }
            } else {
                // A validation failure returns its message key unchanged. If the header insert
                // returned no rows, status is left unset.
                obj.status = valResult;
            }
            return obj;
        }

        /// <summary>
        /// this functions check whether we can save the entry at current ddate or not
        /// </summary>
        /// <param name="EmpCodeID"></param>
        /// <param name="inTime"></param>
        /// <param name="outTime"></param>
        /// <param name="strInDate"></param>
        /// <param name="strOutDate"></param>
        /// <returns></returns>
        public static string Validation(string EmpCodeID, int EmpAutoID, string inTime, string outTime, string strInDate, string strOutDate) {
            // Checks every day of the requested range and returns "Fine" or the key of the first
            // blocking message. For each day it applies, in order: date of joining, shift
            // allocation, holiday, full-day leave, existing permission, entered times against the
            // shift, and an existing entry. Every failure except the last returns at once.
            // "Manual_AlreadyExists" is only recorded and the loop goes on; because result is
            // never reset, it is returned if no later day fails. Exceptions are rethrown.
            DataSet dsManual = new DataSet();
            string result = "Fine";
            ShiftExchangeEventData objShiftExchange = new ShiftExchangeEventData();
            EmployeeEventData objEmployee = new EmployeeEventData();
            ShiftEvenData objShift = new ShiftEvenData();
            ManualEntryEventData objManual = new ManualEntryEventData();
            HolidayEventData objHoliday = new HolidayEventData();
            cls_Common Common = new cls_Common();

            int Shift_ID = 0;
            int OnDutyCheckPermission = 0;
            int OnDutyCheckManual = 0;
            int OnDutyCheckHoliday = 0;
            int OnDutyCheckLeave = 0;

            string strJoiningDate = string.Empty;
            string strdate = "MM/dd/yyyy";

            try {
                #region Onduty Validation on range
                // The bounds are parsed with Convert.ToDateTime under the current culture. An out
                // date before the in date means no days are checked, and "Fine" is returned.
                for (DateTime i = Convert.ToDateTime(strInDate); i <= Convert.ToDateTime(strOutDate); i = i.AddDays(1.0)) {

                    string empJoiningdate = string.Empty;
                    DataSet dsEmployee = new DataSet();
                    // The joining date is read again on each pass. An empty or DBNull value
                    // disables the check, and a day before joining fails with
                    // Msg_MannualODDateOFJoining.
                    dsEmployee = objEmployee.GetEmployeeDateOfJoining(EmpCodeID, "", "", "S");
                    if (dsEmployee.Tables[0].Rows.Count > 0) {
                        if (!(dsEmployee.Tables[0].Rows[0]["DateOfJoining"] == DBNull.Value)) {
                            empJoiningdate = dsEmployee.Tables[0].Rows[0]["DateOfJoining"].ToString();
                        }
                    }
                    if (empJoiningdate != string.Empty) {
                        DateTime empdateOfJoin = DateTime.Parse(empJoiningdate);
                        if (i < empdateOfJoin) {
                            result = "Msg_MannualODDateOFJoining";
                            return result;
                        }
                    }

                    dsManual = new DataSet();
                    // Roster shift 0 means none is allocated, and the request fails. A -1 marks a
                    // week off, which an additional week off also forces, and it skips every
                    // shift-based check for that day.
                    Shift_ID = objShiftExchange.SelectShiftId(EmpCodeID, i.Year.ToString(), i.Month.ToString(), i.Day.ToString());
                    int SelectedID = 0;
                    SelectedID = CheckAdditionalWeekOff(i, EmpCodeID);
                    if (SelectedID == 1) {
                        Shift_ID = -1;  //-1 : Additional WeekOff ID
                    }
                    if (Shift_ID == 0) //if shift not allocated
                    {
                        result = "Msg_MannualODShiftNotAllocated";
                        return result;
                    }
                    if (Shift_ID != -1) {
                        dsManual = objShift.SelectShiftById(Shift_ID); //gets the selected shift
                    }

                    OnDutyCheckPermission = 0;
                    OnDutyCheckManual = 0;
                    OnDutyCheckHoliday = 0;
                    OnDutyCheckLeave = 0;

                    DateTime dtmDD = i;

                    // Permission overlap is checked over the part of the shift the request covers
                    // on this day. The first day uses the entered in and out times; the last day
                    // runs from the shift start to the entered out time; middle days cover the
                    // whole shift. For overnight shifts the dates follow the AM/PM pattern of the
                    // entered times, as in InsertODEntry.
                    if ((Shift_ID != 0) && (Shift_ID != -1)) {
                        if ((dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString().Contains("PM")) && (dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString().Contains("AM"))) {
                            // strInDate is compared as text with day i after DateConvertion, so
                            // both must come out in the same format for a day to count as the
                            // first or the last.
                            if (strInDate == Common.DateConvertion(strdate, i.ToString(strdate))) {
                                if ((inTime.Contains("PM"))  && (outTime.Contains("AM"))) {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                } else {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), outTime);
                                }
                            } else if (strOutDate == Common.DateConvertion(strdate, i.ToString(strdate))) {
                                if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString(), i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.AddDays(1).ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString(), i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                } else {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString(), i.ToString("MM/dd/yyyy"), outTime);
                                }
                            } else {
                                if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString(), i.AddDays(1).ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString());
                                } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.AddDays(1).ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString(), i.AddDays(1).ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString());
                                } else {
                                    OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString(), i.ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString());
                                }
                            }
                        } else {
                            if (strInDate == Common.DateConvertion(strdate, i.ToString(strdate))) {
                                OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), outTime);
                            } else if (strOutDate == Common.DateConvertion(strdate, i.ToString(strdate))) {
                                OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString(), i.ToString("MM/dd/yyyy"), outTime);
                            } else {
                                OnDutyCheckPermission = objManual.CheckPermissionForOnDuty(EmpCodeID, i.ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString(), i.ToString("MM/dd/yyyy"), dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString());
                            }
                        }
                    }

                    int OnDutyCheckHol = 0;

                    // Any row from the holiday check marks the day as a holiday, which later fails
                    // the request with Holidayentryalreadyavailed.
                    DataTable dtHoliday = objHoliday.CheckDateForHoliday(i.ToString("MM/dd/yyyy"), EmpCodeID);
                    if (dtHoliday.Rows.Count > 0) {
                        OnDutyCheckHol = 1;
                    }

                    if ((Shift_ID != -1) && (Shift_ID != 0)) {
                        // Only the first leave row is examined. A leave from "First half" to
                        // "Second half" sets 2, a full-day conflict. A half-day leave sets 1 when
                        // the entered in time, or for the second half on a day shift the out time,
                        // falls within that half. A value of 1 does not block the request.
                        DataTable dtLeave = objManual.CheckLeaveForOnDuty(i.ToString("MM/dd/yyyy"), Convert.ToString(EmpCodeID));
                        if (dtLeave.Rows.Count > 0) {
                            if (dtLeave.Rows[0]["Leave_SessionFrom"].ToString() == "First half" && dtLeave.Rows[0]["Leave_SessionTo"].ToString() == "First half") {
                                if ((dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString().Contains("PM")) && (dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString().Contains("AM"))) {
                                    // Times parsed without a date land on the same day, so these
                                    // comparisons use clock time only; an overnight shift's AM end
                                    // compares as earlier than its PM start.
                                    if (DateTime.Parse(inTime.ToString()) >= DateTime.Parse(dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString())) {
                                        OnDutyCheckLeave = 1;                                       //leave availed for the entered date
                                    }
                                } else {
                                    if ((DateTime.Parse(inTime.ToString()) >= DateTime.Parse(dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString())) && (DateTime.Parse(inTime.ToString()) <= DateTime.Parse(dsManual.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"].ToString()))) {
                                        OnDutyCheckLeave = 1;                                       //leave availed for the entered date
                                    }
                                }
                            } else if (dtLeave.Rows[0]["Leave_SessionFrom"].ToString() == "Second half" && dtLeave.Rows[0]["Leave_SessionTo"].ToString() == "Second half") {
                                if ((dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString().Contains("PM")) && (dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString().Contains("AM"))) {
                                    if (DateTime.Parse(inTime.ToString()) <= DateTime.Parse(dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString())) {
                                        OnDutyCheckLeave = 1;                                       //leave availed for the entered date
                                    }
                                } else {
                                    if ((DateTime.Parse(outTime.ToString()) >= DateTime.Parse(dsManual.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"].ToString())) && (DateTime.Parse(inTime.ToString()) <= DateTime.Parse(dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString()))) {
                                        OnDutyCheckLeave = 1;                                       //leave availed for the entered date
                                    }
                                }
                            } else if (dtLeave.Rows[0]["Leave_SessionFrom"].ToString() == "First half" && dtLeave.Rows[0]["Leave_SessionTo"].ToString() == "Second half") {
                                // Full-day leave can block only regular shift days, because the
                                // leave lookup runs only for shift ids other than 0 and -1.
                                OnDutyCheckLeave = 2;                                               //fullday leave availed for the entered date
                            }
                        }
                    }

                    if (OnDutyCheckHoliday == 1) {
                        Shift_ID = -1;
                    }

                    // The outcome for a day is decided in this order: holiday first, then full-day
                    // leave, then permission. A week-off day (-1) passes when none of these apply,
                    // because the remaining checks need a shift.
                    if (Shift_ID != 0) {
                        if (OnDutyCheckHol == 0) {
                            if (OnDutyCheckLeave < 2) {
                                //Checking for OnDuty Permission
                                if (OnDutyCheckPermission != 0) {
                                    result = "Permissionentryalreadyavailed";
                                    return result;
                                }
                                //Checking for Manual time entry
                                if (Shift_ID != -1) {
                                    if (Shift_ID != 0) {
                                        // The existing-entry check uses the same first, last and
                                        // middle-day split as the permission check. When the
                                        // request ends on the next day, the entered out time
                                        // replaces the shift end.
                                        if (strInDate == Common.DateConvertion(strdate, i.ToString(strdate)) && strOutDate == Common.DateConvertion(strdate, i.ToString(strdate))) {
                                            if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                                OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                            } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                                // The shift times are reformatted with the hh:mm:ss
                                                // tt pattern before the PM/AM test, so the test
                                                // reads the current culture's designators rather
                                                // than the stored text.
                                                if ((Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_StartTime"]).ToString("hh:mm:ss tt").Contains("PM")) && (Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_EndTime"]).ToString("hh:mm:ss tt").Contains("AM"))) {
                                                    OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                                } else {
                                                    OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), outTime);
                                                }

                                            } else {
                                                OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), outTime);
                                            }
                                        } else if (strInDate == Common.DateConvertion(strdate, i.ToString(strdate))) {
                                            if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                                OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), (strOutDate == Common.DateConvertion(strdate, i.AddDays(1).ToString(strdate))) ? outTime : Convert.ToString(dsManual.Tables[0].Rows[0]["Shift_EndTime"]));
                                            } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                                if ((Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_StartTime"]).ToString("hh:mm:ss tt").Contains("PM")) && (Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_EndTime"]).ToString("hh:mm:ss tt").Contains("AM"))) {
                                                    OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), (strOutDate == Common.DateConvertion(strdate, i.AddDays(1).ToString(strdate))) ? outTime : Convert.ToString(dsManual.Tables[0].Rows[0]["Shift_EndTime"]));
                                                } else {
                                                    OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                                }
                                            } else {
                                                OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), (strOutDate == Common.DateConvertion(strdate, i.AddDays(1).ToString(strdate))) ? outTime : Convert.ToString(dsManual.Tables[0].Rows[0]["Shift_EndTime"]));
                                            }

                                        } else if (strOutDate == Common.DateConvertion(strdate, i.ToString(strdate))) {
                                            if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                                OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_StartTime"]).ToString("hh:mm:ss tt"), i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                            } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                                if ((Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_StartTime"]).ToString("hh:mm:ss tt").Contains("PM")) && (Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_EndTime"]).ToString("hh:mm:ss tt").Contains("AM"))) {
                                                    OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                                } else {
                                                    OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), outTime);
                                                }

                                            } else {
                                                OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), outTime);
                                            }
                                        } else {
                                            if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                                OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_StartTime"]).ToString("hh:mm:ss tt"), i.AddDays(1).ToString("MM/dd/yyyy"), (strOutDate == Common.DateConvertion(strdate, i.AddDays(1).ToString(strdate))) ? outTime : Convert.ToString(dsManual.Tables[0].Rows[0]["Shift_EndTime"]));
                                            } else if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                                if ((Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_StartTime"]).ToString("hh:mm:ss tt").Contains("PM")) && (Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_EndTime"]).ToString("hh:mm:ss tt").Contains("AM"))) {
                                                    OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.AddDays(1).ToString("MM/dd/yyyy"), inTime, i.AddDays(1).ToString("MM/dd/yyyy"), outTime);
                                                } else {
                                                    OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), outTime);
                                                }
                                            } else {
                                                OnDutyCheckManual = objManual.CheckManualODEntry(EmpCodeID, i.ToString("MM/dd/yyyy"), inTime, i.ToString("MM/dd/yyyy"), outTime);
                                            }
                                        }
                                    }

                                    // After all values are placed on one day, the entered times
                                    // must fit the shift. Example: for a 09:00 AM to 06:00 PM
                                    // shift, 10:00 AM to 05:00 PM passes. An 08:00 AM in time
                                    // fails with AlertSelectedintimeandouttime, because the shift
                                    // is not overnight.
                                    string strShiftStart = dsManual.Tables[0].Rows[0]["Shift_StartTime"].ToString();
                                    string strShiftEnd = dsManual.Tables[0].Rows[0]["Shift_EndTime"].ToString();
                                    DateTime ShiftStart = DateTime.Parse(strShiftStart);
                                    DateTime ShiftEnd = DateTime.Parse(strShiftEnd);
                                    DateTime dtmIn = DateTime.Parse(inTime);
                                    DateTime dtmOut = DateTime.Parse(outTime);
                                    if ((dtmIn >= ShiftStart) && (dtmOut <= ShiftEnd)) {
                                        if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                            if (dtmOut < dtmIn) {
                                                result = "AlertSelectedintimeandouttime";
                                                return result;
                                            }
                                        }
                                    } else {
                                        // For an overnight shift such as 10:00 PM to 06:00 AM,
                                        // AM-to-AM times are checked against the start moved back
                                        // a day. So 01:00 AM to 05:00 AM lies between yesterday's
                                        // 10:00 PM and 06:00 AM and passes, while an out time
                                        // earlier than the in time fails. PM-to-AM times need the
                                        // out time plus a day to stay within ShiftEnd, and any
                                        // other pattern fails.
                                        if ((Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_StartTime"]).ToString("hh:mm:ss tt").Contains("PM")) && (Convert.ToDateTime(dsManual.Tables[0].Rows[0]["Shift_EndTime"]).ToString("hh:mm:ss tt").Contains("AM"))) {
                                            if ((inTime.Contains("AM")) && (outTime.Contains("AM"))) {
                                                if (dtmIn >= ShiftStart.AddDays(-1) && dtmOut <= ShiftEnd) {
                                                    if (dtmOut < dtmIn) {
                                                        result = "AlertSelectedintimeandouttime";
                                                        return result;
                                                    }
                                                } else {
                                                    result = "AlertSelectedintimeandouttime";
                                                    return result;
                                                }
                                            } else if ((inTime.Contains("PM")) && (outTime.Contains("AM"))) {
                                                if (dtmIn >= ShiftStart && dtmOut.AddDays(1) <= ShiftEnd) {

                                                } else {
                                                    result = "AlertSelectedintimeandouttime";
                                                    return result;
                                                }
                                            }
                                        } else {
                                            result = "AlertSelectedintimeandouttime";
                                            return result;
                                        }

                                    }
                                    // A duplicate entry is remembered but does not stop the loop,
                                    // so a later day can still return a different message from its
                                    // own checks.
                                    if (OnDutyCheckManual != 0) {
                                        result = "Manual_AlreadyExists";
                                    }
                                }
                            } else {
                                result = "Leaveentryalreadyavailed";
                                return result;
                            }
                        } else {
                            result = "Holidayentryalreadyavailed";
                            return result;
                        }
                    }
                }
                #endregion
            } catch (Exception ex) {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// this function returns the manual time entry status
        /// </summary>
        /// <param name="inEmployeeCodeId"></param>
        /// <returns></returns>
        public static string GetManualTimeEntryStatus(string inEmployeeCodeId) {
            // Derives the starting approval status from the employee's reporting-to and
            // sanctioning-authority ids, each 0 when missing, empty or DBNull. The result is
            // "Pending" only when both are set and differ, for example 12 and 40. Every other
            // combination, including both set to the same id or neither set, gives "Forwarded".
            DataSet dsReportingToLSactioningAuthority = new DataSet();
            DataTable dtReportingToLSanctioningAuthority = new DataTable();
            string status = string.Empty;
            long reportingto = 0, ls = 0;
            EmployeeEventData objEmployee = new EmployeeEventData();

            dsReportingToLSactioningAuthority = objEmployee.GetReportingToSanctionAuthorityByCodeID(inEmployeeCodeId);
            dtReportingToLSanctioningAuthority = dsReportingToLSactioningAuthority.Tables[0];

            if (dtReportingToLSanctioningAuthority.Rows.Count > 0) {
                if (dtReportingToLSanctioningAuthority.Rows[0]["Reporting_To"] != DBNull.Value && dtReportingToLSanctioningAuthority.Rows[0]["Reporting_To"].ToString() != string.Empty) {
                    // long.Parse throws on non-numeric text. Nothing here catches it, so the
                    // exception reaches InsertODEntry.
                    reportingto = long.Parse(dtReportingToLSanctioningAuthority.Rows[0]["Reporting_To"].ToString());
                }
                if (dtReportingToLSanctioningAuthority.Rows[0]["Leave_Sanc_Authority"] != DBNull.Value && dtReportingToLSanctioningAuthority.Rows[0]["Leave_Sanc_Authority"].ToString() != string.Empty) {
                    ls = long.Parse(dtReportingToLSanctioningAuthority.Rows[0]["Leave_Sanc_Authority"].ToString());
                }
            }
            if ((reportingto != 0) && (ls != 0) && (reportingto == ls)) {
                status = "Forwarded";

            } else if ((reportingto == 0) && (ls != 0)) {
                status = "Forwarded";

            } else if ((reportingto != 0) && (ls == 0)) {
                status = "Forwarded";

            } else if ((reportingto == 0) && (ls == 0)) {
                status = "Forwarded";

            } else {
                status = "Pending";
            }
            return status;
        }

        /// <summary>
        /// this function returns the onduty entry for the sanctioning
        /// </summary>
        /// <param name="UserGroupName"></param>
        /// <param name="HasSpecialRights"></param>
        /// <param name="EmpAutoId"></param>
        /// <param name="LevelId"></param>
        /// <param name="Status"></param>
        /// <param name="EmpCodeId"></param>
        /// <param name="EmpName"></param>
        /// <param name="empCategory"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public static List<TimeCheckMobileWcfService.Model.OndutyApprovalItems> BindOndutySanctionDetails(string UserGroupName, string HasSpecialRights, int EmpAutoId, string LevelId, string Status, string EmpCodeId, string EmpName, string empCategory, string fromDate, string toDate, string parentLevelId) {
            // Lists entries for sanction under the given filters. SuperAdmin users, or callers
            // whose HasSpecialRights is "True", get the administrator query; others get the query
            // scoped to their own id. Each row becomes an OndutyApprovalItems marked Success.
            // Exceptions from the queries or the mapping are rethrown.
            List<TimeCheckMobileWcfService.Model.OndutyApprovalItems> OndutyApprovalItems = new List<TimeCheckMobileWcfService.Model.OndutyApprovalItems>();
            string strShiftIn = string.Empty;
            string strShiftOut = string.Empty;

            ManualEntryEventData objmanalentry = new ManualEntryEventData();
            System.Data.DataTable dtOnduty = new System.Data.DataTable();
            try {
                // Dates are rewritten as MM/dd/yyyy when they parse; otherwise they are passed on
                // as received.
                fromDate = Convert.ToDateTime(fromDate).ToString("MM/dd/yyyy");
                toDate = Convert.ToDateTime(toDate).ToString("MM/dd/yyyy");
            } catch {
            }

            try {
                if ((UserGroupName == "SuperAdmin") || (Convert.ToString(HasSpecialRights) == "True")) {

                    // empCategory and parentLevelId must be numeric text within Int16 range, or
                    // Convert.ToInt16 throws and the error is rethrown.
                    dtOnduty = objmanalentry.GetOnDutyEntrySanctionForSuperAdmin(EmpAutoId, Convert.ToString(LevelId), Convert.ToString(Status), Convert.ToString(EmpCodeId), Convert.ToString(EmpName), Convert.ToInt16(empCategory), Convert.ToInt16(0), Convert.ToString(fromDate), Convert.ToString(toDate), "", Convert.ToString(UserGroupName), Convert.ToInt16(parentLevelId));
                } else {
                    dtOnduty = objmanalentry.GetOnDutySanctionForUser(Convert.ToInt32(EmpAutoId), Convert.ToString(LevelId), Convert.ToString(Status), Convert.ToString(EmpCodeId), Convert.ToString(EmpName), Convert.ToInt16(empCategory), Convert.ToInt16(0), fromDate, toDate, "", Convert.ToString(UserGroupName), Convert.ToInt16(parentLevelId));
                }


                foreach (System.Data.DataRow drLeaveApplication in dtOnduty.Rows) {


                    TimeCheckMobileWcfService.Model.OndutyApprovalItems odaprovals = new TimeCheckMobileWcfService.Model.OndutyApprovalItems();

                    odaprovals.empCodeID = Convert.ToString(drLeaveApplication["Employee_Code_Id"]);
                    odaprovals.empFirstname = Convert.ToString(drLeaveApplication["Employee_FirstName"]);
                    odaprovals.levelname = Convert.ToString(drLeaveApplication["name"]);
                    odaprovals.odEntryDate = Convert.ToString(drLeaveApplication["Onduty_EntryDate"]);
                    odaprovals.odfromDate = Convert.ToString(drLeaveApplication["Onduty_FromDate"]);
                    odaprovals.odfromTime = Convert.ToString(drLeaveApplication["Onduty_FromTime"]);
                    odaprovals.odReason = Convert.ToString(drLeaveApplication["Onduty_Reason"]);
                    odaprovals.odStatus = Convert.ToString(drLeaveApplication["OnDuty_Status"]);
                    odaprovals.odtoDate = Convert.ToString(drLeaveApplication["Onduty_ToDate"]);
                    odaprovals.odtoTime = Convert.ToString(drLeaveApplication["Onduty_ToTime"]);
                    odaprovals.ondutyID = Convert.ToInt32(drLeaveApplication["Onduty_ID"]);
                    odaprovals.sancAuthorityID = Convert.ToInt32(drLeaveApplication["Leave_Sanc_Authority"]);
                    odaprovals.responseCode = 1;
                    odaprovals.responseMessage = "Success";
                    // A row is selectable only when the Status filter is Forwarded or Pending. The
                    // flag follows the filter, not the row's own status.
                    if (Status == "Forwarded" || Status == "Pending") {
                        odaprovals.chkbox = true;
                    } else {
                        odaprovals.chkbox = false;
                    }
                    OndutyApprovalItems.Add(odaprovals);

                }

                return OndutyApprovalItems;


            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// this function saves the approval data for the odentry from the sanctioning authority
        /// </summary>
        /// <param name="odId"></param>
        /// <param name="status"></param>
        /// <param name="strRemarks"></param>
        /// <param name="empAutoid"></param>
        /// <param name="usergroup"></param>
        /// <returns></returns>
        public static TimeCheckMobileWcfService.Model.OndutyApprovalItems saveODApprovalData(int odId, string status, string strRemarks, int empAutoid, string usergroup) {
            // Applies one sanction decision to an entry, records it in the conversation and mails
            // the parties. Any caller can change an entry that is not yet Approved. An Approved
            // entry can be changed only by SuperAdmin; other callers get
            // Alert_ApprovedOnDutyEntryCannotbeModified. Any exception, including a missing entry
            // row, is swallowed, and the item is returned with whatever message was set.
            TimeCheckMobileWcfService.Model.OndutyApprovalItems odApproval = new TimeCheckMobileWcfService.Model.OndutyApprovalItems();

            DataSet dsManualEntryApply = new DataSet();
            ManualEntryEventData objmanenry = new ManualEntryEventData();
            LeaveApplicationEventData obgLeaveApply = new LeaveApplicationEventData();

            DataTable dtApplicationLeave = new DataTable();

            int levelID = 0;
            int sanctioningAuthorityID = 0, reportingToID = 0;
            int empid;
            string entryDate, fromdate, todate, fromTime, totTime, ondutystatus, reason;
            string empName = string.Empty;
            string empCode = string.Empty;
            string strlevelName = string.Empty;
            string lgnEmailID = string.Empty;
            string reportingToEmail = string.Empty;
            string sanctionEmail = string.Empty;
            string employeeFirstname = string.Empty;
            string employeeLastname = string.Empty;
            string employeecodeId = string.Empty;
            bool blnstatus = true;
            try {
                // Rows[0] below assumes the entry exists. An unknown id throws and ends in the
                // empty result.
                dsManualEntryApply = objmanenry.SelectODEntryById(odId);
                dtApplicationLeave = dsManualEntryApply.Tables[0];
                empid = Convert.ToInt32(dtApplicationLeave.Rows[0]["Employee_Id"]);
                entryDate = Convert.ToString(dtApplicationLeave.Rows[0]["Onduty_EntryDate"]);
                fromdate = Convert.ToString(dtApplicationLeave.Rows[0]["Onduty_FromDate"]);
                todate = Convert.ToString(dtApplicationLeave.Rows[0]["Onduty_ToDate"]);
                fromTime = Convert.ToString(dtApplicationLeave.Rows[0]["Onduty_FromTime"]);
                totTime = Convert.ToString(dtApplicationLeave.Rows[0]["Onduty_ToTime"]);
                ondutystatus = Convert.ToString(dtApplicationLeave.Rows[0]["Onduty_Status"]);
                reason = Convert.ToString(dtApplicationLeave.Rows[0]["Onduty_Reason"]);

                #region emailping

                DataSet dsManualEntryApply1 = new DataSet();
                // The owner's record supplies the mail details, along with the reporting-to and
                // sanctioning ids used to pick the sender address.
                dsManualEntryApply1 = obgLeaveApply.GetEmployeeDetails(Convert.ToInt32(empid));
                if (dsManualEntryApply1.Tables[0].Rows.Count > 0) {
                    employeeFirstname = Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["Employee_FirstName"]);
                    employeeLastname = Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["Employee_LastName"]);
                    employeecodeId = Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["Employee_Code_Id"]);
                    empName = employeeFirstname + " " + employeeLastname;
                    strlevelName = Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["levelName"]);
                    lgnEmailID = Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["EmailID"]);
                    sanctionEmail = Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["ApprovalAuthorityEmailID"]);
                    reportingToEmail = Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["ReportingToEmailID"]);
                    levelID = Convert.ToInt32(dsManualEntryApply1.Tables[0].Rows[0]["LevelID"]);
                    reportingToID = Convert.ToInt32(dsManualEntryApply1.Tables[0].Rows[0]["Reporting_To"]);
                    sanctioningAuthorityID = Convert.ToInt32(dsManualEntryApply1.Tables[0].Rows[0]["Leave_Sanc_Authority"]);

                }

                #endregion

                // Nothing is updated when the owner's record is missing.
                if (dsManualEntryApply1.Tables[0].Rows.Count > 0) {
                    if (ondutystatus != "Approved") //checks for exsting applening
                    {
                        // The status row is updated before the conversation row, and both before
                        // mail, so a mail failure leaves the decision in place.
                        objmanenry.UpdateOndutyEntrySanction_Approvel(Convert.ToInt32(odId), status, strRemarks, Convert.ToInt32(empAutoid));
                        objmanenry.UpdateOnDutyApplicationConversation(odId, status, strRemarks, Convert.ToInt32(empAutoid));
                        // The sender is the reporting-to address when the acting user is the
                        // owner's reporting-to, and the sanctioning address otherwise. The remarks
                        // go into the body.
                        blnstatus = SendMail(Convert.ToInt32(odId), levelID, lgnEmailID, reportingToEmail, sanctionEmail,
                                        fromdate, fromTime, todate, totTime, entryDate, empName, employeecodeId, reason,
                                        strlevelName, status, reportingToID == empAutoid ? reportingToEmail : sanctionEmail, strRemarks);
                        // Both branches set the same message, so the response does not show
                        // whether mail went out.
                        if (blnstatus) {
                            odApproval.responseMessage = "Alert_OndutyApplicationsavedSanction";
                        } else {
                            odApproval.responseMessage = "Alert_OndutyApplicationsavedSanction";
                        }
                    } else {
                        if (Convert.ToString(usergroup) == "SuperAdmin") {
                            objmanenry.UpdateOndutyEntrySanction_Approvel(Convert.ToInt32(odId), status, strRemarks, Convert.ToInt32(empAutoid));
                            objmanenry.UpdateOnDutyApplicationConversation(odId, status, strRemarks, Convert.ToInt32(empAutoid));
                            // For a SuperAdmin change to an Approved entry, the owner's own
                            // address is the sender.
                            blnstatus = SendMail(Convert.ToInt32(odId), levelID, lgnEmailID, reportingToEmail, sanctionEmail,
                                        fromdate, fromTime, todate, totTime, entryDate, empName, employeecodeId, reason, strlevelName, status, lgnEmailID, strRemarks);

                            if (blnstatus) {
                                odApproval.responseMessage = "Alert_OndutyApplicationsavedSanction";
                            } else {
                                odApproval.responseMessage = "Alert_OndutyApplicationsavedSanction";
                            }
                        } else {
                            odApproval.responseMessage = "Alert_ApprovedOnDutyEntryCannotbeModified";
                        }
                    }
                }
            } catch {
            }
            return odApproval;
        }

        /// <summary>
        /// this function is used for sending mail when saved
        /// </summary>
        /// <param name="OnDutyID"></param>
        /// <param name="LevelID"></param>
        /// <param name="strEmployeeEmailId"></param>
        /// <param name="ToMailId"></param>
        /// <param name="SanctionMailId"></param>
        /// <param name="FromDate"></param>
        /// <param name="FromTime"></param>
        /// <param name="ToDate"></param>
        /// <param name="ToTime"></param>
        /// <param name="ApplicationDate"></param>
        /// <param name="EmployeeName"></param>
        /// <param name="Employee_Code_Id"></param>
        /// <param name="strReason"></param>
        /// <param name="strlevelName"></param>
        /// <param name="OndutyStatus"></param>
        /// <param name="loginEmailId"></param>
        /// <param name="remarks"></param>
        /// <returns></returns>
        private static bool SendMailInsert(int OnDutyID, int LevelID, string strEmployeeEmailId, string ToMailId, string SanctionMailId, string FromDate, string FromTime, string ToDate, string ToTime, string ApplicationDate, string EmployeeName, string Employee_Code_Id, string strReason, string strlevelName, string OndutyStatus, string loginEmailId, string remarks) {
            // Sends the notice for a newly inserted request, using the "Onduty Application From"
            // script and the email_OndutyApplicationForm resource for the subject. It returns true
            // only if every step through SmtpClient.Send completes; any exception gives false.
            rm = new System.Resources.ResourceManager(typeof(En_Resource));
            objCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            string HrStatus = string.Empty;
            bool blnstatus = true;
            System.Net.Mail.MailMessage emailMsg = new MailMessage();
            LeaveApplicationEventData objLeaveApplication = new LeaveApplicationEventData();
            System.Net.Mime.ContentType mimeType = new System.Net.Mime.ContentType("text/plain");
            System.Net.Mime.ContentType mimeTypeHtml = new System.Net.Mime.ContentType("text/html");
            string status = string.Empty;
            AlternateView AV = null;

            try {

                string strEmailScriptText;
                DataTable dtEmailScipts = new DataTable();
                string pageName = "Onduty Application From";
                dtEmailScipts = objLeaveApplication.GetEmailScripts(pageName);
                // Rows[0] requires the script to exist; a missing script throws, and the method
                // returns false.
                strEmailScriptText = Convert.ToString(dtEmailScipts.Rows[0]["ScriptText"]);


                // With no sender address, the configured FromId is used and the To address is also
                // copied.
                if (loginEmailId != null && Convert.ToString(loginEmailId) != string.Empty) {
                    emailMsg.From = new MailAddress(Convert.ToString(loginEmailId));
                } else {
                    emailMsg.From = new MailAddress(Convert.ToString(ConfigurationManager.AppSettings.Get("FromId")));
                    emailMsg.CC.Add(new MailAddress(ToMailId));
                }
                emailMsg.To.Add(new MailAddress(ToMailId));

                // The body shows Pending when the reporting-to and sanctioning addresses differ,
                // meaning an approval step remains. It shows Forwarded when one address holds both
                // roles.
                if (ToMailId != SanctionMailId) {
                    status = "Pending";
                } else {
                    status = "Forwarded";
                }
                // The employee is copied whenever an address is given. An empty ToMailId makes the
                // MailAddress constructor above throw, so the method returns false.
                if (strEmployeeEmailId != string.Empty) {
                    emailMsg.CC.Add(new MailAddress(strEmployeeEmailId));
                }
                string btnClick = string.Empty;
                SendingMails objSendingMails = new SendingMails();
                emailMsg.Subject = rm.GetString("email_OndutyApplicationForm", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + OndutyStatus;
                // For Gettting Email body in new format
                btnClick = objSendingMails.ReplacingEmailBody("odInsert", 0.0, FromDate, ToDate, ApplicationDate, EmployeeName, Employee_Code_Id, strReason, strlevelName, "", "", "", status, strEmailScriptText, FromTime, ToTime, remarks, "", "", "", "", "", "", "", "");
                AV = System.Net.Mail.AlternateView.CreateAlternateViewFromString(btnClick, mimeTypeHtml);
                emailMsg.AlternateViews.Add(AV);
                // SMTP host, port, SSL and authentication come from appSettings. SSLEnable "1"
                // turns on SSL, and MailAuthentication "0" uses the process's default credentials.
                string strport = ConfigurationManager.AppSettings.Get("SMTPPort");
                SmtpClient smsg = new SmtpClient(strport, Convert.ToInt32(strport));
                smsg.Host = ConfigurationManager.AppSettings.Get("SMTPClientHost");
                string HostPort = ConfigurationManager.AppSettings.Get("SMTPClientHost");
                string strSSL = ConfigurationManager.AppSettings.Get("SSLEnable");
                string strchkAuthenticate = ConfigurationManager.AppSettings.Get("MailAuthentication");
                string strAuthenticada = ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
                string strAuthenticatepassword = ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");
                if (strchkAuthenticate == "1") {
                    // With MailAuthentication "1", the stored password is decrypted before it is
                    // used.
                    strAuthenticatepassword = Cryptographys.Cryptography.Decrypt(strAuthenticatepassword, "DECRYPTION_KEY_PLACEHOLDER");
                }
                smsg.Port = Convert.ToInt32(strport);
                if (strSSL == "1") {
                    smsg.EnableSsl = true;
                } else {
                    smsg.EnableSsl = false;
                }
                if (strchkAuthenticate == "0") {
                    smsg.UseDefaultCredentials = true;
                } else {
                    smsg.UseDefaultCredentials = false;
                }
                if (strchkAuthenticate == "1") {
                    // The same user is registered for five schemes on the host and port, and the
                    // NTLM entry is the one handed to the client. A failure while building the
                    // cache only marks the result false; sending is still attempted.
                    System.Net.NetworkCredential credentialuser = new System.Net.NetworkCredential(strAuthenticada, strAuthenticatepassword, HostPort);
                    System.Net.CredentialCache cache = new System.Net.CredentialCache();
                    try {
                        cache.Add(HostPort, Convert.ToInt32(strport), "Basic", credentialuser);
                        cache.Add(HostPort, Convert.ToInt32(strport), "NTLM", credentialuser);
                        cache.Add(HostPort, Convert.ToInt32(strport), "Digest", credentialuser);
                        cache.Add(HostPort, Convert.ToInt32(strport), "Kerberos", credentialuser);
                        cache.Add(HostPort, Convert.ToInt32(strport), "Negotiate", credentialuser);
                        smsg.Credentials = cache.GetCredential(HostPort, Convert.ToInt32(strport), "NTLM");
                    } catch (Exception) {
                        blnstatus = false;
                    }
                }
                smsg.DeliveryMethod = SmtpDeliveryMethod.Network;
                // Send runs synchronously. A send error jumps to the catch, and the result becomes
                // false.
                smsg.Send(emailMsg);
            } catch {
                blnstatus = false;
            }
            return blnstatus;
        }

        /// <summary>
        /// this function is used for sending mail when approved or rejected
        /// </summary>
        /// <param name="OnDutyID"></param>
        /// <param name="LevelID"></param>
        /// <param name="strEmployeeEmailId"></param>
        /// <param name="ToMailId"></param>
        /// <param name="SanctionMailId"></param>
        /// <param name="FromDate"></param>
        /// <param name="FromTime"></param>
        /// <param name="ToDate"></param>
        /// <param name="ToTime"></param>
        /// <param name="ApplicationDate"></param>
        /// <param name="EmployeeName"></param>
        /// <param name="Employee_Code_Id"></param>
        /// <param name="strReason"></param>
        /// <param name="strlevelName"></param>
        /// <param name="OndutyStatus"></param>
        /// <param name="loginEmailId"></param>
        /// <param name="remarks"></param>
        /// <returns></returns>
        static bool SendMail(int OnDutyID, int LevelID, string strEmployeeEmailId, string ToMailId, string SanctionMailId, string FromDate, string FromTime, string ToDate, string ToTime, string ApplicationDate, string EmployeeName, string Employee_Code_Id, string strReason, string strlevelName, string OndutyStatus, string loginEmailId, string remarks) {
            // Sends the approval or rejection notice using the "Onduty Application Modify" script,
            // choosing recipients from the new status and from who is acting. It returns false on
            // any exception, including a missing script or an invalid address.
            rm = new System.Resources.ResourceManager(typeof(En_Resource));
            objCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            bool blnstatus = true;
            string status = string.Empty;
            MailMessage emailMsg = new MailMessage();
            System.Net.Mime.ContentType mimeType = new System.Net.Mime.ContentType("text/plain");
            System.Net.Mime.ContentType mimeTypeHtml = new System.Net.Mime.ContentType("text/html");

            string HrStatus = string.Empty;
            AlternateView AV = null;
            LeaveApplicationEventData objLeaveApplication = new LeaveApplicationEventData();
            try {
                string strEmailScriptText;
                DataTable dtEmailScipts = new DataTable();
                string pageName = "Onduty Application Modify";
                dtEmailScipts = objLeaveApplication.GetEmailScripts(pageName);
                strEmailScriptText = Convert.ToString(dtEmailScipts.Rows[0]["ScriptText"]);
                emailMsg.Subject = rm.GetString("email_YourOndutyApplicationFor", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + OndutyStatus;
                if (loginEmailId != null && Convert.ToString(loginEmailId) != string.Empty) {
                    emailMsg.From = new MailAddress(Convert.ToString(loginEmailId));
                } else {
                    emailMsg.From = new MailAddress(Convert.ToString(ConfigurationManager.AppSettings.Get("FromId")));
                    emailMsg.CC.Add(new MailAddress(ToMailId));
                }

                HrStatus = OndutyStatus;
                // A Forwarded entry goes to the sanctioning authority with the employee copied,
                // for the next approval step.
                if (OndutyStatus == "Forwarded") {
                    if (SanctionMailId != string.Empty) {
                        emailMsg.To.Add(new MailAddress(SanctionMailId));
                    }
                    if (strEmployeeEmailId != string.Empty) {
                        emailMsg.CC.Add(new MailAddress(strEmployeeEmailId));
                    }
                }

                // For other statuses the employee is the recipient. Example: reporting-to R and
                // sanctioning S differ and S acts, so loginEmailId equals S; the employee is To
                // and R is copied. If R acts, only the employee is To. When R and S are the same
                // address, the employee is To.
                if (loginEmailId != null && loginEmailId != string.Empty) {
                    if (SanctionMailId != ToMailId) {
                        if (OndutyStatus != "Forwarded") {
                            if (loginEmailId.ToString() == SanctionMailId) {
                                if (strEmployeeEmailId != string.Empty) {
                                    emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                                }
                                if (ToMailId != string.Empty) {
                                    emailMsg.CC.Add(new MailAddress(ToMailId));
                                }
                            }
                            if (loginEmailId.ToString() == ToMailId) {
                                if (strEmployeeEmailId != string.Empty) {
                                    emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                                }
                            }
                        }
                    } else {
                        if (OndutyStatus != "Forwarded") {
                            if (strEmployeeEmailId != string.Empty) {
                                emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                            }
                        }
                    }
                } else {
                    // With no sender address, the employee is addressed directly whatever the
                    // status.
                    emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                    if (OndutyStatus != "Forwarded") {
                        if (strEmployeeEmailId != string.Empty) {
                            emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                        }
                    }
                }
                SendingMails objSendingMails = new SendingMails();
                string btnClick = string.Empty;
                // For Gettting Email body in new format
                btnClick = objSendingMails.ReplacingEmailBody("odApproval", 0.0, FromDate, ToDate, ApplicationDate, EmployeeName, Employee_Code_Id, strReason, strlevelName, "", "", "", HrStatus, strEmailScriptText, FromTime, ToTime, remarks, "", "", "", "", "", "", "", "");
                AV = System.Net.Mail.AlternateView.CreateAlternateViewFromString(btnClick, mimeTypeHtml);
                emailMsg.AlternateViews.Add(AV);
                string strport = ConfigurationManager.AppSettings.Get("SMTPPort");
                SmtpClient smsg = new SmtpClient(strport,Convert.ToInt32(strport));
                smsg.Host = ConfigurationManager.AppSettings.Get("SMTPClientHost");
                string HostPort = ConfigurationManager.AppSettings.Get("SMTPClientHost");
                string strSSL = ConfigurationManager.AppSettings.Get("SSLEnable");
                string strchkAuthenticate = ConfigurationManager.AppSettings.Get("MailAuthentication");
                string strAuthenticada = ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
                string strAuthenticatepassword = ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");
                if (strchkAuthenticate == "1") {
                    strAuthenticatepassword = Cryptographys.Cryptography.Decrypt(strAuthenticatepassword, "DECRYPTION_KEY_PLACEHOLDER");
                }
                smsg.Port = Convert.ToInt32(strport);
                if (strSSL == "1") {
                    smsg.EnableSsl = true;
                } else {
                    smsg.EnableSsl = false;
                }
                if (strchkAuthenticate == "0") {
                    smsg.UseDefaultCredentials = true;
                } else {
                    smsg.UseDefaultCredentials = false;
                }
                // Unlike in SendMailInsert, a failure while building the credential cache here
                // goes to the outer catch and stops the send.
                if (strchkAuthenticate == "1") {
                    System.Net.NetworkCredential credentialuser = new System.Net.NetworkCredential(strAuthenticada, strAuthenticatepassword, HostPort);
                    System.Net.CredentialCache cache = new System.Net.CredentialCache();
                    cache.Add(HostPort, Convert.ToInt32(strport), "Basic", credentialuser);
                    cache.Add(HostPort, Convert.ToInt32(strport), "NTLM", credentialuser);
                    cache.Add(HostPort, Convert.ToInt32(strport), "Digest", credentialuser);
                    cache.Add(HostPort, Convert.ToInt32(strport), "Kerberos", credentialuser);
                    cache.Add(HostPort, Convert.ToInt32(strport), "Negotiate", credentialuser);
                    smsg.Credentials = cache.GetCredential(HostPort, Convert.ToInt32(strport), "NTLM");
                }
                smsg.DeliveryMethod = SmtpDeliveryMethod.Network;
                smsg.Send(emailMsg);
            } catch {
                blnstatus = false;
            }
            return blnstatus;
        }


        /// <summary>
        /// this function is used for bulk approve/delete
        /// </summary>
        /// <param name="odID"></param>
        /// <param name="usergroup"></param>
        /// <param name="empAutoID"></param>
        /// <param name="strRemarks"></param>
        /// <param name="calledBy"></param>
        /// <returns></returns>
        public static TimeCheckMobileWcfService.Model.OndutyApprovalItems SavebulkOnduty(string odID, string usergroup, int empAutoID, string strRemarks, string calledBy) {
            // Processes a comma-separated list of entry ids. With calledBy "Save", each entry
            // moves one step based on the caller's role, is updated with the remarks, and is
            // mailed about when its status changed. Any other calledBy rejects each entry through
            // saveODApprovalData. Exceptions are rethrown, and entries earlier in the list stay
            // updated.
            TimeCheckMobileWcfService.Model.OndutyApprovalItems ODApproval = new TimeCheckMobileWcfService.Model.OndutyApprovalItems();
            string strAppliedFrom = "";
            cls_Common Common = new cls_Common();
            DataTable dtApplicationLeave = new DataTable();
            DataSet dsManualEntryApply = new DataSet();
            DataSet dsManualEntryApply1 = new DataSet();
            int lOnDutyID;
            ManualEntryEventData objmanenry = new ManualEntryEventData();
            LeaveApplicationEventData obgLeaveApply = new LeaveApplicationEventData();

            string[] strOnDutyID;
            string strNewStatus;
            int intApproved = 0;
            string Btnvaluesave = "false";
            string empName = string.Empty;
            string employeeFirstname = string.Empty;
            string employeeLastname = string.Empty;
            string employeecodeId = string.Empty;
            string strlevelName = string.Empty;
            string lgnEmailID = string.Empty;
            string reportingToEmail = string.Empty;
            string sanctionEmail = string.Empty;
            try {
                // An empty id list returns an empty item with no message.
                if (odID != "") {
                    string strOldStatus = "";
                    strOnDutyID = cls_Common.commaStringToArray(odID);
                    for (int i = 0; i < strOnDutyID.Length; i++) {
                        // Each item must parse as an Int32, or Convert.ToInt32 throws and the
                        // whole call fails.
                        lOnDutyID = Convert.ToInt32(strOnDutyID[i]);
                        if (calledBy == "Save") {
                            dsManualEntryApply = objmanenry.SelectODEntryById(lOnDutyID);
                            dtApplicationLeave = dsManualEntryApply.Tables[0];
                            int ivempid = Convert.ToInt32(dsManualEntryApply.Tables[0].Rows[0]["Employee_Id"]);
                            // strOldStatus keeps the stored status so that a change can be
                            // detected after the role rules below.
                            strNewStatus = strOldStatus = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["Onduty_Status"]);
                            string reason = Convert.ToString(dsManualEntryApply.Tables[0].Rows[0]["Onduty_Reason"]);
                            int levelID = 0;
                            string strEmpCode = string.Empty;
                            // The owner's reporting-to and sanctioning ids for the role rules come
                            // from this lookup.
                            dsManualEntryApply1 = obgLeaveApply.GetReportingToSanctionAuthorityforID(ivempid);

                            // A non-SuperAdmin caller acts by role against the owner's record.
                            // Holding both roles or only the sanctioning role gives Approved, and
                            // only the reporting-to role gives Forwarded. Holding neither leaves
                            // the status unchanged. The ids are compared as text.
                            if (Convert.ToString(usergroup) != "SuperAdmin") {
                                if (dsManualEntryApply1.Tables.Count > 0) {
                                    if (dsManualEntryApply1.Tables[0].Rows.Count > 0) {
                                        if ((Convert.ToString(empAutoID) == Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["Reporting_To"])) && (Convert.ToString(empAutoID) == Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["Leave_Sanc_Authority"]))) {
                                            strNewStatus = "Approved";
                                        } else if (Convert.ToString(empAutoID) == Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["Reporting_To"])) {
                                            strNewStatus = "Forwarded";
                                        } else if (Convert.ToString(empAutoID) == Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["Leave_Sanc_Authority"])) {
                                            strNewStatus = "Approved";
                                        }
                                    }
                                }
                            } else //superadmin
                            {

                                // A SuperAdmin moves the entry one step: Forwarded becomes
                                // Approved, and Pending becomes Forwarded. Forwarded is tested
                                // first, so a Pending entry is not approved in the same call;
                                // other statuses stay as they are.
                                if (strNewStatus == "Forwarded") {
                                    if (Convert.ToString(empAutoID) == Convert.ToString(dsManualEntryApply1.Tables[0].Rows[0]["Reporting_To"])) {
                                    }
                                    strNewStatus = "Approved";
                                }
                                if (strNewStatus == "Pending")//pending
                                {
                                    strNewStatus = "Forwarded";
                                }
                            }
                            strEmpCode = dtApplicationLeave.Rows[0]["Employee_Code_Id"].ToString();

                            DataSet dsManualEntryApply2 = new DataSet();
                            dsManualEntryApply2 = obgLeaveApply.GetEmployeeDetails(Convert.ToInt32(ivempid));
                            if (dsManualEntryApply2.Tables[0].Rows.Count > 0) {
                                employeecodeId = Convert.ToString(dsManualEntryApply2.Tables[0].Rows[0]["Employee_Code_Id"]);
                                employeeFirstname = Convert.ToString(dsManualEntryApply2.Tables[0].Rows[0]["Employee_FirstName"]);
                                employeeLastname = Convert.ToString(dsManualEntryApply2.Tables[0].Rows[0]["Employee_LastName"]);
                                empName = employeeFirstname + " " + employeeLastname;
                                strlevelName = Convert.ToString(dsManualEntryApply2.Tables[0].Rows[0]["levelName"]);
                                lgnEmailID = Convert.ToString(dsManualEntryApply2.Tables[0].Rows[0]["EmailID"]);
                                sanctionEmail = Convert.ToString(dsManualEntryApply2.Tables[0].Rows[0]["ApprovalAuthorityEmailID"]);
                                reportingToEmail = Convert.ToString(dsManualEntryApply2.Tables[0].Rows[0]["ReportingToEmailID"]);
                                levelID = Convert.ToInt32(dsManualEntryApply2.Tables[0].Rows[0]["LevelID"]);

                            }

                            // Both branches make the same two updates, so every processed entry is
                            // written and counted in intApproved even when its status is
                            // unchanged.
                            if (Convert.ToString(usergroup) == "SuperAdmin") {
                                intApproved = intApproved + 1;
                                objmanenry.UpdateOndutyEntrySanction_Approvel(Convert.ToInt32(lOnDutyID), strNewStatus, strRemarks, Convert.ToInt32(empAutoID));
                                objmanenry.UpdateOnDutyApplicationConversation(lOnDutyID, strNewStatus, strRemarks, Convert.ToInt32(empAutoID));
                            } else {
                                intApproved = intApproved + 1;
                                objmanenry.UpdateOndutyEntrySanction_Approvel(Convert.ToInt32(lOnDutyID), strNewStatus, strRemarks, Convert.ToInt32(empAutoID));
                                objmanenry.UpdateOnDutyApplicationConversation(lOnDutyID, strNewStatus, strRemarks, Convert.ToInt32(empAutoID));
                            }
                            // Mail is sent only for an actual status change. Btnvaluesave holds
                            // the result of the last mail sent, so the final message reflects only
                            // that one. If no status changed, it stays "false" and the response is
                            // EmailNotSend.
                            if (strOldStatus != strNewStatus) {
                                // The sender is the reporting-to address for Forwarded, the
                                // sanctioning address for Approved or Rejected, and reporting-to
                                // otherwise.
                                Btnvaluesave = SendMailBulkApproval(Convert.ToInt32(lOnDutyID), levelID, lgnEmailID, reportingToEmail, sanctionEmail, dtApplicationLeave.Rows[0]["Onduty_FromDate"].ToString(), dtApplicationLeave.Rows[0]["Onduty_FromTime"].ToString(), dtApplicationLeave.Rows[0]["Onduty_ToDate"].ToString(), dtApplicationLeave.Rows[0]["Onduty_ToTime"].ToString(), dtApplicationLeave.Rows[0]["Onduty_EntryDate"].ToString(), empName, employeecodeId, reason, strlevelName, strNewStatus, (strNewStatus == "Forwarded") ? reportingToEmail : ((strNewStatus == "Approved" || strNewStatus == "Rejected")) ? sanctionEmail : reportingToEmail, strRemarks);
                            }
                        } else {
                            // The returned item is the one from the last rejected entry.
                            ODApproval = saveODApprovalData(Convert.ToInt32(lOnDutyID), "Rejected", strRemarks, empAutoID, usergroup);
                        }
                    }
                    if (calledBy == "Save") {
                        if (Btnvaluesave == "true") {
                            ODApproval.responseMessage = "Alert_OndutyApplicationsavedSanction";
                        } else {
                            ODApproval.responseMessage = "EmailNotSend";
                        }
                    }
                }
                return ODApproval;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// this function used for prepares the mail content in case of bulk approve/delete
        /// </summary>
        /// <param name="OnDutyID"></param>
        /// <param name="LevelID"></param>
        /// <param name="strEmployeeEmailId"></param>
        /// <param name="ToMailId"></param>
        /// <param name="SanctionMailId"></param>
        /// <param name="FromDate"></param>
        /// <param name="FromTime"></param>
        /// <param name="ToDate"></param>
        /// <param name="ToTime"></param>
        /// <param name="ApplicationDate"></param>
        /// <param name="EmployeeName"></param>
        /// <param name="Employee_Code_Id"></param>
        /// <param name="strReason"></param>
        /// <param name="strlevelName"></param>
        /// <param name="OndutyStatus"></param>
        /// <param name="loginEmailId"></param>
        /// <param name="remarks"></param>
        /// <returns></returns>
        static string SendMailBulkApproval(int OnDutyID, int LevelID, string strEmployeeEmailId, string ToMailId, string SanctionMailId, string FromDate, string FromTime, string ToDate, string ToTime, string ApplicationDate, string EmployeeName, string Employee_Code_Id, string strReason, string strlevelName, string OndutyStatus, string loginEmailId, string remarks) {
            // Sends the same notice as SendMail for one entry of a bulk update and returns "true"
            // or "false" as text for SavebulkOnduty. Recipients follow SendMail's rules, with two
            // differences when there is no sender address: the To address is not copied, and the
            // employee is addressed only if the status is not Forwarded. A credential-cache
            // failure sets "false", but sending is still attempted.
            string Btnvalue = "true";
            string toEmpId = string.Empty;
            rm = new System.Resources.ResourceManager(typeof(En_Resource));
            objCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            MailMessage emailMsg = new MailMessage();
            System.Net.Mime.ContentType mimeType = new System.Net.Mime.ContentType("text/plain");
            System.Net.Mime.ContentType mimeTypeHtml = new System.Net.Mime.ContentType("text/html");
            string status = string.Empty;
            AlternateView AV = null;
            
            try {
                  string strEmailScriptText;
                DataTable dtEmailScipts = new DataTable();
                string pageName = "Onduty Application Modify";     
                  LeaveApplicationEventData objLeaveApplication = new LeaveApplicationEventData();
                dtEmailScipts = objLeaveApplication.GetEmailScripts(pageName);
                strEmailScriptText=Convert.ToString(dtEmailScipts.Rows[0]["ScriptText"]);
                
                ManualEntryEventData objManualentryEntry = new ManualEntryEventData();
                if (loginEmailId != null && Convert.ToString(loginEmailId) != string.Empty) {
                    emailMsg.From = new MailAddress(Convert.ToString(loginEmailId));
                    toEmpId = Convert.ToString(loginEmailId);
                } else {
                    emailMsg.From = new MailAddress(Convert.ToString(ConfigurationManager.AppSettings.Get("FromId")));
                    toEmpId = Convert.ToString(ConfigurationManager.AppSettings.Get("FromId"));
                }


                if (ToMailId != SanctionMailId) {
                    status = "Pending";
                } else {
                    status = "Forwarded";
                }
                if (OndutyStatus == "Forwarded") {
                    if (SanctionMailId != string.Empty) {
                        emailMsg.To.Add(new MailAddress(SanctionMailId));
                    }
                    if (strEmployeeEmailId != string.Empty) {
                        emailMsg.CC.Add(new MailAddress(strEmployeeEmailId));
                    }
                }

                if (loginEmailId != null && loginEmailId.ToString() != string.Empty) {
                    if (SanctionMailId != ToMailId) {
                        if (OndutyStatus != "Forwarded") {
                            if (loginEmailId.ToString() == SanctionMailId) {
                                if (strEmployeeEmailId != string.Empty) {
                                    emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                                }
                                if (ToMailId != string.Empty) {
                                    emailMsg.CC.Add(new MailAddress(ToMailId));
                                }
                            }
                            if (loginEmailId.ToString() == ToMailId) {
                                if (strEmployeeEmailId != string.Empty) {
                                    emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                                }
                            }
                        }
                    } else {
                        if (OndutyStatus != "Forwarded") {
                            if (strEmployeeEmailId != string.Empty) {
                                emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                            }
                        }
                    }
                } else {
                    if (OndutyStatus != "Forwarded") {
                        if (strEmployeeEmailId != string.Empty) {
                            emailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                        }
                    }
                }
                SendingMails objSendingMails = new SendingMails();
                string btnClick = string.Empty;                
                // For Gettting Email body in new format
                btnClick = objSendingMails.ReplacingEmailBody("odApproval", 0.0, FromDate, ToDate, ApplicationDate, EmployeeName, Employee_Code_Id, strReason, strlevelName, "", "", "", OndutyStatus, strEmailScriptText, FromTime, ToTime, remarks, "", "", "", "", "", "", "", "");
                emailMsg.Subject = rm.GetString("email_YourOndutyApplicationFor", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + OndutyStatus;
                AV = System.Net.Mail.AlternateView.CreateAlternateViewFromString(btnClick, mimeTypeHtml);
                emailMsg.AlternateViews.Add(AV);
                string strport = ConfigurationManager.AppSettings.Get("SMTPPort");
                SmtpClient smsg = new SmtpClient(strport, Convert.ToInt32(strport));
                smsg.Host = ConfigurationManager.AppSettings.Get("SMTPClientHost");
                string HostPort = ConfigurationManager.AppSettings.Get("SMTPClientHost");
                string strSSL = ConfigurationManager.AppSettings.Get("SSLEnable");
                string strchkAuthenticate = ConfigurationManager.AppSettings.Get("MailAuthentication");
                string strAuthenticada = ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
                string strAuthenticatepassword = ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");
                if (strchkAuthenticate == "1") {
                    strAuthenticatepassword = Cryptographys.Cryptography.Decrypt(strAuthenticatepassword, "DECRYPTION_KEY_PLACEHOLDER");
                }
                smsg.Port = Convert.ToInt32(strport);
                if (strSSL == "1") {
                    smsg.EnableSsl = true;
                } else {
                    smsg.EnableSsl = false;
                }
                if (strchkAuthenticate == "0") {
                    smsg.UseDefaultCredentials = true;
                } else {
                    smsg.UseDefaultCredentials = false;
                }
                if (strchkAuthenticate == "1") {
                    System.Net.NetworkCredential credentialuser = new System.Net.NetworkCredential(strAuthenticada, strAuthenticatepassword, HostPort);
                    System.Net.CredentialCache cache = new System.Net.CredentialCache();
                    try {
                        cache.Add(HostPort, Convert.ToInt32(strport), "Basic", credentialuser);
                        cache.Add(HostPort, Convert.ToInt32(strport), "NTLM", credentialuser);
                        cache.Add(HostPort, Convert.ToInt32(strport), "Digest", credentialuser);
                        cache.Add(HostPort, Convert.ToInt32(strport), "Kerberos", credentialuser);
                        cache.Add(HostPort, Convert.ToInt32(strport), "Negotiate", credentialuser);
                        smsg.Credentials = cache.GetCredential(HostPort, Convert.ToInt32(strport), "NTLM");
                    } catch (Exception) {
                        Btnvalue = "false";
                    }
                }
                smsg.DeliveryMethod = SmtpDeliveryMethod.Network;
                smsg.Send(emailMsg);
            } catch {
                Btnvalue = "false";
            }
            return Btnvalue;
        }


        /// <summary>
        /// this function returns the sanctioning count
        /// </summary>
        /// <param name="EmpAutoID"></param>
        /// <param name="UserGroupName"></param>
        /// <returns></returns>
        public static TimeCheckMobileWcfService.Model.OndutyApprovalItemsCount getODSanctionCount(int EmpAutoID, string UserGroupName) {
            // Reads the Approved, Forwarded and Pending counts from the first row of
            // GetOnDutySanctionCount for the user and group. An empty result or any exception
            // gives zeros. A null dataset leaves the counts at the item's defaults.
            TimeCheckMobileWcfService.Model.OndutyApprovalItemsCount odCount = new TimeCheckMobileWcfService.Model.OndutyApprovalItemsCount();


            ManualEntryEventData objmanenry = new ManualEntryEventData();
            DataSet ds = new DataSet();
            try {

                ds = objmanenry.GetOnDutySanctionCount(EmpAutoID, UserGroupName);
                if (ds != null) {
                    if (ds.Tables.Count > 0) {
                        if (ds.Tables[0].Rows.Count > 0) {
                            // Each count must fit in Int16; a larger value throws, and the catch
                            // reports zeros.
                            odCount.Approved = Convert.ToInt16(ds.Tables[0].Rows[0]["Approved"]);
                            odCount.forward = Convert.ToInt16(ds.Tables[0].Rows[0]["Forwarded"]);
                            odCount.pending = Convert.ToInt16(ds.Tables[0].Rows[0]["Pending"]);
                        } else {
                            odCount.pending = 0;
                            odCount.forward = 0;
                            odCount.Approved = 0;
                        }
                    } else {
                        odCount.pending = 0;
                        odCount.forward = 0;
                        odCount.Approved = 0;
                    }
                }

            } catch {
                odCount.pending = 0;
                odCount.forward = 0;
                odCount.Approved = 0;
            }
            return odCount;
        }

       public static profile insertImage(string empid, byte[] image)
       {
           // Stores an image for empid through the data layer, passing the bytes as given. Result
           // 1 means the call returned, and 0 means it threw.
           profile ltm = new profile();
           try
           {
               LeaveApplicationEventData leaveEventData = new LeaveApplicationEventData();
               leaveEventData.InsertImage(empid, image);
               ltm.result = 1;
           }
           catch
           {
               ltm.result = 0;
           }
           return ltm;
       }


    }
}
