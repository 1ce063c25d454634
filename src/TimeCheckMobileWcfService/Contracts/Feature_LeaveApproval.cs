/*
 * Handles approver actions on leave and compensatory-off requests. This covers bulk sanctioning of
 * leave applications, counts of pending, forwarded and approved items, and comp-off listing and
 * status updates, each followed by a notification mail. The bulk leave path takes one application
 * at a time. It reads the application, picks the next status from where the approver sits in the
 * employee's reporting chain, and adjusts leave balances. It then writes the sanction and
 * conversation records, builds HTML details and mails the people involved. The comp-off path
 * re-runs the listing query, filters it for each selected id, saves the status derived by
 * GetStatusBasedOnRights as XML, and mails through SendMail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Configuration;
using System.Runtime.CompilerServices;
using TimeCheckMobileWcfService.BAL;

namespace TimeCheckMobileWcfService.Contracts
{
    public static partial class LeaveFacade
    {

        #region Fields

        /// <summary>
        /// The fields below are static, so every request to the class shares one copy of each, and
        /// each keeps whatever the last call stored in it. Inside TosaveApprovalData_Bulk, the
        /// locals named strLeaveAvailedIn... hide the static fields of the same names.
        /// </summary>
        static cls_Common objCommon = new cls_Common();
        /// <summary>
        /// Reloaded by Select_DateandTimeFormat at the start of each bulk run. The DateFormat
        /// column of its first row drives the conversion of every application's from and to dates
        /// in that run.
        /// </summary>
        public static DataSet ds_DateTime = new DataSet();
        public static LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
        public static HolidayEventData objHolidayEventData = new HolidayEventData();
        public static ShiftExchangeEventData objShiftExchangeEventData = new ShiftExchangeEventData();
        public static LeaveEventData objLeaveEventData = new LeaveEventData();
        public static PermissionEventData objPermissionEventData = new PermissionEventData();
        public static HolidayEventData objHoliday = new HolidayEventData();
        public static EmployeeEventData objEmployeeEventData = new EmployeeEventData();
        public static bool blnCheckEmail = true;

        public static string strLeaveFromDate = string.Empty;
        public static string strLeaveToDate = string.Empty;

        public static string EmployeeCodeId = string.Empty;

        public static int gintWeeklyOffHoliday = 0;

        public static string strLeaveFromSession = string.Empty;
        public static string strLeaveToSession = string.Empty;

        public static string strLeaveCategory = string.Empty;
        public static string strLeaveTypeId = string.Empty;

        public static string Session_UserGroupName = string.Empty;
        public static DataSet dsRemainingNoOfLeaves = new DataSet();
        public static string gstrDateFormat = string.Empty;

        /// <summary>
        /// Assigned from buildPage only in the licensed branch of TosaveApprovalData_Bulk, then
        /// passed to PrepareMailContentAndSent as the leave-details HTML.
        /// </summary>
        public static string strHtmlLeaveDetails = string.Empty;
        public static string strLeaveAvailedInFirstMonth = string.Empty;
        public static string strLeaveAvailedInSecondMonth = string.Empty;
        public static string strLeaveAvailedInFirstMonthName = string.Empty;
        public static string strLeaveAvailedInSecondMonthName = string.Empty;
        public static DataSet dsLeaveConversation = new DataSet();
        /// <summary>
        /// Passed as an HTML argument of the bulk approval mail. On the licensed path that mail is
        /// sent right after ControlCreation runs.
        /// </summary>
        public static string strHtml = string.Empty;
        #endregion


        [MethodImpl(MethodImplOptions.Synchronized)] //one request at a time: the class keeps its per-request values in static fields
        public static leaveApprovalItem TosaveApprovalData_Bulk(int empApprovalAutoID, string listleaveAppId, string Remarks, string usergroup, string calledBy)
        {
            // The caller only gets a message key in borrowMessage. A null or empty id list returns
            // the item as newly constructed.
            leaveApprovalItem Item = new leaveApprovalItem();

            if (listleaveAppId != null && listleaveAppId != "")
            {
                cls_Common objDateCommon = new cls_Common();
                DataTable dt = new DataTable();
                DataSet ds_yearSettings = new DataSet();
                DataTable dt_LeaveAvailed = new DataTable();

                Boolean yearSettingFlag = true;

                string[] strListLvApp;
                int intCheckLicense, intParent1 = 0, intUserId = 0;
                int ParentLevelId1 = 0;
                int ParentId1 = 0;
                int ParentId2 = 0;

                double DValidation, dNumberOfDays;
                string strYearFromDate = string.Empty;
                string strStatus = "", Skobotsupport = "", Month = "", isMonthSpanLeaveApprovalNotReqd = string.Empty;

                string strYearEndDate = string.Empty, strParentMailId1 = string.Empty, strParentMailId2 = string.Empty, strIntimationType = string.Empty;
                string strFromDateValidation = string.Empty, strToDateValidation = string.Empty;
                string strLeaveAvailedInFirstMonth = string.Empty, strLeaveAvailedInSecondMonth = string.Empty, strLeaveAvailedInFirstMonthName = string.Empty, strLeaveAvailedInSecondMonthName = string.Empty;
                string strPreviousLeaveDetails = string.Empty;
                string strErrorEmailId = string.Empty;


                // The license result picks the path for each id. Only a value of 1 runs the
                // past-days check, the HTML details, the month split and the previous-leave
                // lookup. A value of 0 makes the conversation record store the approver id instead
                // of a level number, and selects the plain "bulkApproval" mail mode.
                intCheckLicense = objCommon.CheckPageExistsInLicense(185);

                // Each element is converted with Convert.ToInt32 at the top of the loop, outside
                // any try. A non-numeric entry throws to the caller, and the ids before it stay
                // saved.
                strListLvApp = cls_Common.commaStringToArray(listleaveAppId);

                //----GET Date and Time Format------
                ds_DateTime = objCommon.Select_DateandTimeFormat();

                for (int i = 0; i < strListLvApp.Length; i++)
                {
                    // LeaveApplication_Id is a class member shared like the static fields; it is
                    // set here before any call that uses it. The resets below keep values from the
                    // previous id out of this id's mail.
                    LeaveApplication_Id = Convert.ToInt32(strListLvApp[i]);
                    Month = string.Empty;
                    isMonthSpanLeaveApprovalNotReqd = string.Empty;
                    ParentId1 = 0; ParentId2 = 0; ParentLevelId1 = 0;
                    strParentMailId1 = string.Empty; strParentMailId2 = string.Empty;
                    strLeaveAvailedInFirstMonth = string.Empty; strLeaveAvailedInSecondMonth = string.Empty; strLeaveAvailedInFirstMonthName = string.Empty; strLeaveAvailedInSecondMonthName = string.Empty;
                    strPreviousLeaveDetails = string.Empty;

                    // Only "Save" runs the approve/forward logic in this method. Any other
                    // calledBy value rejects each id through TosaveApprovalData_Individual.
                    if (calledBy == "Save")
                    {
                        try
                        {
                            //--------Get the Leave Details

                            dt = objLeaveApplicationEventData.GetLeaveApplicationByLeaveApplicationId(LeaveApplication_Id);


                            // Each date is converted with the configured format, then re-parsed
                            // into a short date string in the server's culture. These strings feed
                            // the past-days check, the borrow check and the processed-data flag.
                            // An id with no row makes Rows[0] throw, and the catch passes that to
                            // the caller.
                            strFromDateValidation = objDateCommon.DateConvertion(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), Convert.ToString(dt.Rows[0]["Leave_FromDate"]));
                            strFromDateValidation = DateTime.Parse(strFromDateValidation).ToShortDateString();
                            strToDateValidation = objDateCommon.DateConvertion(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), Convert.ToString(dt.Rows[0]["Leave_ToDate"]));
                            strToDateValidation = DateTime.Parse(strToDateValidation).ToShortDateString();

                            // The test is against null, not DBNull, so a DBNull Employee_Id still
                            // reaches Convert.ToInt32, which throws for DBNull.
                            if (dt.Rows[0]["Employee_Id"] != null)
                            {
                                intUserId = Convert.ToInt32(dt.Rows[0]["Employee_Id"]);
                            }

                            // strStatus starts as the stored status. If none of the rules below
                            // change it, that stored value is written back unchanged by
                            // UpdateLeaveApplicationSanction.
                            if (dt.Rows[0]["Status"] != null)
                            {
                                strStatus = Convert.ToString(dt.Rows[0]["Status"]);
                            }


                            if (intCheckLicense == 1)
                            {
                                //-------------
                                //---Get the intimation type
                                //-----------
                                ds_yearSettings = objCommon.GetYearsetting();
                                // Only the first year-settings row is used. With no rows, both
                                // year strings stay empty, and DateTime.Parse in the leave-summary
                                // call further down throws.
                                if (ds_yearSettings.Tables[0].Rows.Count > 0)
                                {
                                    strYearFromDate = Convert.ToString(ds_yearSettings.Tables[0].Rows[0]["FromDate"]);
                                    strYearEndDate = Convert.ToString(ds_yearSettings.Tables[0].Rows[0]["ToDate"]);

                                    ds_yearSettings.Dispose();
                                }

                                if (dt.Rows[0]["IntimationType"] != DBNull.Value)
                                {
                                    strIntimationType = dt.Rows[0]["IntimationType"].ToString();
                                }

                                // The current date is turned into a short date string and parsed
                                // back later, so time of day plays no part in the past-days
                                // comparison.
                                string curr_date = DateTime.Now.ToShortDateString();
                                int NoOfDays = 0;


                                dt_LeaveAvailed = objLeaveApplicationEventData.LoadEmployeeLeaveAvailedinMonth(LeaveApplication_Id);

                                // Approver ids in this list skip the past-days limit entirely.
                                if (empApprovalAutoID != 144 && empApprovalAutoID != 145 && empApprovalAutoID != 146 && empApprovalAutoID != 278 && empApprovalAutoID != 322) //special Key
                                {
                                    // LeaveApprovalDays comes from the configuration and defaults
                                    // to 2 when missing or empty. A non-numeric value makes
                                    // Convert.ToInt16 throw.
                                    if (ConfigurationManager.AppSettings.Get("LeaveApprovalDays") != null && ConfigurationManager.AppSettings.Get("LeaveApprovalDays") != "")
                                        NoOfDays = Convert.ToInt16(ConfigurationManager.AppSettings.Get("LeaveApprovalDays"));
                                    else
                                        NoOfDays = 2;

                                    if (Convert.ToString(usergroup) != "SuperAdmin" && strIntimationType == "P")
                                    {
                                        // Example with NoOfDays 2: a leave from the 1st, checked
                                        // on the 4th, gives 1st + 2 = 3rd, which is before the
                                        // 4th, so approval is refused. On the 3rd it is not
                                        // earlier and approval goes on. The return ends the whole
                                        // bulk call: earlier ids stay saved, while this id and any
                                        // after it are left untouched.
                                        if (Convert.ToDateTime(strFromDateValidation).AddDays(NoOfDays) < Convert.ToDateTime(curr_date) || Convert.ToDateTime(strToDateValidation).AddDays(NoOfDays) < Convert.ToDateTime(curr_date))
                                        {
                                            Item.borrowMessage = "Msg_CantApprovePastDays";
                                            return Item;
                                        }
                                    }
                                }
                                //----Get the intimation type
                                //-------------

                                DataTable dt_HTMLMail = new DataTable();
                                // Copy gives a separate table, so removing columns for the mail
                                // leaves dt intact; dt is still read further down.
                                dt_HTMLMail = dt.Copy();

                                if (dt_HTMLMail.Columns.Count > 0)
                                {
                                    // DataColumnCollection.Remove throws ArgumentException for a
                                    // name that is not present, so the application query must
                                    // return every column named here.
                                    dt_HTMLMail.Columns.Remove("LeaveApplication_Id");
                                    dt_HTMLMail.Columns.Remove("Employee_Id");
                                    dt_HTMLMail.Columns.Remove("Emp_Id");
                                    dt_HTMLMail.Columns.Remove("IntimationType");
                                    dt_HTMLMail.Columns.Remove("Employee_Code_Id");
                                    dt_HTMLMail.Columns.Remove("emailId");
                                    dt_HTMLMail.Columns.Remove("Employee_FirstName");
                                    dt_HTMLMail.Columns.Remove("Leave_ApplicationDate");
                                    dt_HTMLMail.Columns.Remove("LeaveType_Id");
                                    dt_HTMLMail.Columns.Remove("Reason");
                                    dt_HTMLMail.Columns.Remove("Status");
                                    dt_HTMLMail.Columns.Remove("IsDeleted");
                                    dt_HTMLMail.Columns.Remove("Remarks");
                                    dt_HTMLMail.Columns.Remove("IsBorrow");
                                    dt_HTMLMail.Columns.Remove("LevelName");
                                    dt_HTMLMail.Columns.Remove("levelid");
                                    dt_HTMLMail.Columns.Remove("CCMail");
                                    dt_HTMLMail.Columns.Remove("LeaveAvailedMonth");
                                    dt_HTMLMail.Columns.Remove("LeaveAvailedYear");
                                    dt_HTMLMail.Columns.Remove("DesignationID");
                                    dt_HTMLMail.Columns.Add("From");
                                    dt_HTMLMail.Columns.Remove("CheckedIDs");
                                    dt_HTMLMail.Columns.Remove("YearSettings_Id");


                                    dt_HTMLMail.Columns.Add("To");
                                    // Date text is copied into the new From and To columns before
                                    // the originals are dropped, which puts the dates at the end
                                    // of the table.
                                    foreach (DataRow dr in dt_HTMLMail.Rows)
                                    {
                                        var leavefrom = (dr["Leave_FromDate"]).ToString();
                                        dr["From"] = leavefrom;
                                        var leaveTo = (dr["Leave_ToDate"]).ToString();
                                        dr["To"] = leaveTo;
                                    }

                                    dt_HTMLMail.Columns.Remove("Leave_FromDate");
                                    dt_HTMLMail.Columns.Remove("Leave_ToDate");
                                    dt_HTMLMail.Columns.Remove("InformTo");


                                    // The renames by index and the two SetOrdinal moves depend on
                                    // the exact column order left after the removals. The renames
                                    // at indexes 4 to 6 refer to the positions after columns 5 and
                                    // 6 have moved to 2 and 3. A change in the query's column list
                                    // shifts all of these labels.
                                    dt_HTMLMail.Columns[0].ColumnName = "Leave Category";
                                    dt_HTMLMail.Columns[1].ColumnName = "Leave Type";

                                    dt_HTMLMail.Columns[5].SetOrdinal(2);
                                    dt_HTMLMail.Columns[6].SetOrdinal(3);

                                    dt_HTMLMail.Columns[4].ColumnName = "Session From";
                                    dt_HTMLMail.Columns[5].ColumnName = "Session To";
                                    dt_HTMLMail.Columns[6].ColumnName = "No. of Days";

                                    // The filter uses the new "Leave Category" name, so it has to
                                    // run after the renames. Rows in the LOP category show "-" as
                                    // their leave type in the mail.
                                    DataRow[] r = dt_HTMLMail.Select("[Leave Category] = 'LOP'");


                                    foreach (DataRow r1 in r)
                                    {
                                        r1["Leave Type"] = "-";
                                    }
                                }
                                //-------LeaveDetails HTML----------
                                strHtmlLeaveDetails = buildPage("LeaveDetails", dt_HTMLMail);
                                //-------LeaveDetails HTML----------

                                String tempdate = string.Empty;

                                // The first row's from-date month is stored. Any later row whose
                                // month number differs marks the leave as spanning two months.
                                // Only the month number is compared, not the year. A DBNull date
                                // keeps the previous tempdate value.
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (!(dt.Rows[j]["Leave_FromDate"] == DBNull.Value))
                                    {
                                        tempdate = dt.Rows[j]["Leave_FromDate"].ToString();
                                    }
                                    if (Month == "")
                                    {
                                        Month = (Convert.ToDateTime(tempdate)).Month.ToString();
                                    }
                                    else if (Month != "")
                                    {
                                        if (Month != (Convert.ToDateTime(tempdate)).Month.ToString())
                                        {
                                            isMonthSpanLeaveApprovalNotReqd = "Yes";
                                        }
                                    }
                                }
                                // For a span, rows 0 and 1 give the first and second month's days
                                // and names. For example, 30 Jan to 2 Feb would need one row for
                                // January and one for February. Without a span, only row 0 is
                                // read.
                                if (dt_LeaveAvailed.Rows.Count > 0)
                                {
                                    if (isMonthSpanLeaveApprovalNotReqd == "Yes")
                                    {
                                        strLeaveAvailedInFirstMonth = dt_LeaveAvailed.Rows[0]["NumberofDays"].ToString();
                                        strLeaveAvailedInSecondMonth = dt_LeaveAvailed.Rows[1]["NumberofDays"].ToString();

                                        strLeaveAvailedInFirstMonthName = dt_LeaveAvailed.Rows[0]["MonthName"].ToString();
                                        strLeaveAvailedInSecondMonthName = dt_LeaveAvailed.Rows[1]["MonthName"].ToString();
                                    }
                                    else
                                    {
                                        strLeaveAvailedInFirstMonth = dt_LeaveAvailed.Rows[0]["NumberofDays"].ToString();
                                        strLeaveAvailedInFirstMonthName = dt_LeaveAvailed.Rows[0]["MonthName"].ToString();
                                    }
                                }

                                //-----Leave Summary
                                DValidation = objLeaveApplicationEventData.GetLeaveSummary(DateTime.Parse(strYearFromDate), DateTime.Parse(strYearEndDate), intUserId);

                                // Previous leave details are fetched only for a non-empty employee
                                // code. The first cell of the first table is used, and the result
                                // is empty when no table or row comes back.
                                if (Convert.ToString(dt.Rows[0]["Employee_code_Id"]) != string.Empty)
                                {
                                    DataSet dSPreviousLeaveDetails = objLeaveApplicationEventData.GetPreviousLeaveDetails(Convert.ToInt16(0), dt.Rows[0]["Employee_code_Id"].ToString(), "M");
                                    strPreviousLeaveDetails = dSPreviousLeaveDetails.Tables.Count > 0 ? dSPreviousLeaveDetails.Tables[0].Rows.Count > 0 ? Convert.ToString(dSPreviousLeaveDetails.Tables[0].Rows[0][0]) : string.Empty : string.Empty;
                                }

                            }

                            //----Update the Status
                            Skobotsupport = Convert.ToString(dt.Rows[0]["IsBorrow"]);
                            // Type decides whether the balance logic below runs, IsBorrow (held in
                            // Skobotsupport) picks between the normal and borrowed paths, and
                            // LeaveType_Id is kept in intParent1.
                            string str = Convert.ToString(dt.Rows[0]["Type"]);
                            int YearSettings_Id = Convert.ToInt16(dt.Rows[0]["YearSettings_Id"]);
                            intParent1 = Convert.ToInt32(dt.Rows[0]["LeaveType_Id"]);

                            DataSet dslSSA = new DataSet();
                            DataSet dslPT = new DataSet();
                            DataSet dslST = new DataSet();

                            dslSSA = objLeaveApplicationEventData.SelectReportingToSanctionAuthority(LeaveApplication_Id);

                            // Rules for approvers other than SuperAdmin. Example with approver 57:
                            // if Reporting_To and Leave_Sanc_Authority are both 57, the status
                            // becomes Approved. If only Reporting_To is 57, it becomes Forwarded.
                            // If only the authority is 57, it becomes Approved. If neither
                            // matches, the stored status stays.
                            if (usergroup != "SuperAdmin")
                            {
                                if (dslSSA.Tables.Count > 0)
                                {
                                    if (dslSSA.Tables[0].Rows.Count > 0)
                                    {
                                        if (Convert.ToString(empApprovalAutoID) == Convert.ToString(dslSSA.Tables[0].Rows[0]["Reporting_To"]) && Convert.ToString(empApprovalAutoID) == Convert.ToString(dslSSA.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                                        {
                                            strStatus = "Approved";
                                        }
                                        else if (Convert.ToString(empApprovalAutoID) == Convert.ToString(dslSSA.Tables[0].Rows[0]["Reporting_To"]))
                                        {
                                            strStatus = "Forwarded";
                                        }
                                        else if (Convert.ToString(empApprovalAutoID) == Convert.ToString(dslSSA.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                                        {
                                            strStatus = "Approved";
                                        }
                                    }
                                }

                                DataSet dsHierarchyLevel = objCommon.GetEmployeeGroupName(empApprovalAutoID);

                                if (dsHierarchyLevel.Tables.Count > 0)
                                {
                                    if (dsHierarchyLevel.Tables[0].Rows.Count > 0)
                                    {
                                        // When the approver's group has ReportsBasedOn "False",
                                        // the stored status moves one step and overrides the
                                        // result above: Pending becomes Forwarded and Forwarded
                                        // becomes Approved. Any other stored status keeps the
                                        // earlier value.
                                        if (Convert.ToString(dsHierarchyLevel.Tables[0].Rows[0]["ReportsBasedOn"]) == "False")
                                        {
                                            if (Convert.ToString(dt.Rows[0]["Status"]) == "Pending")
                                            {
                                                strStatus = "Forwarded";
                                            }

                                            if (Convert.ToString(dt.Rows[0]["Status"]) == "Forwarded")
                                            {
                                                strStatus = "Approved";
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // SuperAdmin also moves one step. Forwarded is checked before
                                // Pending, so a Pending item becomes Forwarded and is not pushed
                                // straight through to Approved in the same call.
                                if (strStatus == "Forwarded")
                                {
                                    strStatus = "Approved";
                                }
                                if (strStatus == "Pending")
                                {
                                    strStatus = "Forwarded";
                                }
                            }

                            dNumberOfDays = Convert.ToDouble(dt.Rows[0]["NumberOfDays"]);

                            Boolean LAUpdateFlag = true;

                            int intCheckLeaveExistsBeforeBorrow = 0;

                            // Balances change only for rows of type "Leave" and only when the new
                            // status is Approved. A non-borrowed leave updates the year closure
                            // with mode "A".
                            if (str == "Leave")
                            {
                                if (Convert.ToString(Skobotsupport) == "False")
                                {
                                    if (strStatus == "Approved")
                                    {
                                        objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(dNumberOfDays, intParent1, intUserId, "A", Convert.ToInt32(empApprovalAutoID), YearSettings_Id);
                                    }
                                }

                                if (Convert.ToString(Skobotsupport) == "True")
                                {
                                    DataSet dsRemainingNoOfLeaves = new DataSet();
                                    Double dRemainingLeaves = 0;

                                    if (Convert.ToString(Skobotsupport) != strStatus)
                                    {
                                        if (strStatus == "Approved")
                                        {
                                            // A borrowed leave is refused while other applications
                                            // of the same leave type exist for these dates. Like
                                            // the past-days return, this ends the bulk call before
                                            // this application's status is written.
                                            intCheckLeaveExistsBeforeBorrow = objLeaveApplicationEventData.CheckLeaveExistsBeforeBorrow(strFromDateValidation, strToDateValidation, intParent1, intUserId);
                                            if (intCheckLeaveExistsBeforeBorrow > 0)
                                            {
                                                LAUpdateFlag = false;
                                                Item.borrowMessage = "Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject";
                                                return Item;
                                            }
                                            else
                                            {
                                                // The table is renamed before the Tables.Count
                                                // check, so the call must return at least one table.
                                                // For example, 1.5 days remaining in the
                                                // current-year quota stops the approval. Zero
                                                // remaining lets the borrow go through with mode
                                                // "AB".
                                                dsRemainingNoOfLeaves = objLeaveApplicationEventData.GetRemainingNumberOfLeaves(intUserId, intParent1);
                                                dsRemainingNoOfLeaves.Tables[0].TableName = "Details";
                                                if (dsRemainingNoOfLeaves.Tables.Count > 0)
                                                {
                                                    if (dsRemainingNoOfLeaves.Tables[0].Rows.Count > 0)
                                                    {
                                                        dRemainingLeaves = Convert.ToDouble(dsRemainingNoOfLeaves.Tables["Details"].Rows[0]["RemainingNoOfLeaves"]);
                                                    }
                                                }
                                                if (dRemainingLeaves > 0)
                                                {
                                                    LAUpdateFlag = false;
                                                    Item.borrowMessage = "Msg_Currentyearquotaavailableforthisleavetype";
                                                    return Item;
                                                }
                                                objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(dNumberOfDays, intParent1, intUserId, "AB", Convert.ToInt32(empApprovalAutoID), YearSettings_Id);
                                            }
                                        }
                                    }
                                }
                            }

                            // Every path that clears LAUpdateFlag returns first, so reaching this
                            // point with the flag set means the sanction is written with the new
                            // status, remarks and approver id.
                            if (LAUpdateFlag)
                            {
                                objLeaveApplicationEventData.UpdateLeaveApplicationSanction(LeaveApplication_Id, strStatus, Remarks, Convert.ToInt32(empApprovalAutoID));
                            }
                            //----Update the Status
                            //---Get the Email Id of the sanctioning authority level

                            dslST = objPermissionEventData.SelectMailIdOfSanctionAuthority(intUserId);
                            // Tables[0] must exist. ParentId2 and its mail are set only when the
                            // sanction authority has a non-empty email, so an authority without
                            // one counts as id 0 below.
                            if (dslST.Tables[0].Rows.Count > 0)
                            {
                                if (dslST.Tables[0].Rows[0]["EmailId"] != DBNull.Value)
                                {
                                    if (Convert.ToString(dslST.Tables[0].Rows[0]["EmailId"]) != string.Empty)
                                    {
                                        strParentMailId2 = Convert.ToString(dslST.Tables[0].Rows[0]["EmailId"]);
                                        ParentId2 = int.Parse(dslST.Tables[0].Rows[0]["Employee_Id"].ToString());
                                    }
                                }
                            }

                            //---Get the Email Id of the Reporting level

                            dslPT = objPermissionEventData.SelectMailIdOfReportingTo(intUserId);
                            // Same pattern for the reporting person: ParentId1 and
                            // strParentMailId1 stay 0 and empty unless a non-empty email is found.
                            if (dslPT.Tables[0].Rows.Count > 0)
                            {
                                if (dslPT.Tables[0].Rows[0]["EmailId"] != DBNull.Value)
                                {
                                    if (Convert.ToString(dslPT.Tables[0].Rows[0]["EmailId"]) != string.Empty)
                                    {
                                        ParentId1 = int.Parse(dslPT.Tables[0].Rows[0]["Employee_Id"].ToString());
                                        strParentMailId1 = Convert.ToString(dslPT.Tables[0].Rows[0]["EmailId"]);
                                    }
                                }
                            }
                            // Level numbers: with distinct people, 1 means the approver is the
                            // reporting person, 2 means the sanction authority, and 0 means
                            // neither. When both are the same person, 2 means the approver is that
                            // person and 3 means otherwise. Example: if both lookups found no
                            // email, both ids are 0, so approver 57 gets level 3.
                            if (ParentId1 != ParentId2)
                            {
                                if (empApprovalAutoID == ParentId1)
                                    ParentLevelId1 = 1;
                                else if (empApprovalAutoID == ParentId2)
                                    ParentLevelId1 = 2;
                            }
                            else if (ParentId1 == ParentId2)
                            {
                                if (empApprovalAutoID == ParentId2)
                                    ParentLevelId1 = 2;
                                else
                                    ParentLevelId1 = 3;
                            }
                            else
                                ParentLevelId1 = 3;

                            //----To Update the LeaveApplicationConversation

                            objLeaveApplicationEventData.UpdateLeaveApplicationConversation(LeaveApplication_Id, strStatus, intCheckLicense == 0 ? Convert.ToInt32(empApprovalAutoID) : Convert.ToInt32(ParentLevelId1), Remarks, Convert.ToInt32(empApprovalAutoID));

                            // Flags the employee's processed data for the leave's date range with
                            // 0, once the new status has been saved.
                            objLeaveApplicationEventData.UpdateProcessedDataFlag(intUserId, strFromDateValidation, strToDateValidation, 0);


                            // ControlCreation runs only on the licensed path, just before the mail
                            // is prepared.
                            if (intCheckLicense != 0)
                                ControlCreation();

                            // Recipients depend on the new status. The first argument is always
                            // the employee. The second is the sanction authority when Forwarded,
                            // the employee when Approved, and otherwise the reporting person. The
                            // third is the reporting person when Approved, and otherwise the
                            // employee. The later cc-style argument is the reporting person when
                            // Forwarded, the authority when Approved or Rejected, and otherwise
                            // the reporting person. An intimation type of "P" is passed as
                            // "Planned".
                            int intMailStatus = PrepareMailContentAndSent(Convert.ToString(dt.Rows[0]["EmailId"]), strStatus == "Forwarded" ? strParentMailId2 : strStatus == "Approved" ? Convert.ToString(dt.Rows[0]["EmailId"]) : strParentMailId1, strStatus == "Forwarded" ? (Convert.ToString(dt.Rows[0]["EmailId"])) : strStatus == "Approved" ? (strParentMailId1) : (Convert.ToString(dt.Rows[0]["EmailId"])), Convert.ToDouble(dt.Rows[0]["NumberOfDays"]), Convert.ToString(dt.Rows[0]["Leave_FromDate"]), Convert.ToString(dt.Rows[0]["Leave_ToDate"]), Convert.ToString(dt.Rows[0]["Leave_ApplicationDate"]), Convert.ToString(dt.Rows[0]["Employee_FirstName"]), Convert.ToString(dt.Rows[0]["Employee_Code_Id"]), Convert.ToString(dt.Rows[0]["Reason"]), Convert.ToString(dt.Rows[0]["LevelName"]), Convert.ToString(dt.Rows[0]["LeaveType"]), Convert.ToInt32(LeaveApplication_Id), strStatus == "Forwarded" ? strParentMailId1 : (strStatus == "Approved" || strStatus == "Rejected") ? (strParentMailId2) : (strParentMailId1), Convert.ToString(dt.Rows[0]["Leave_SessionFrom"]), Convert.ToString(dt.Rows[0]["Leave_SessionTo"]), intCheckLicense == 0 ? "bulkApproval" : "bulkApprovalAngler", Remarks, strStatus, "", strLeaveAvailedInFirstMonth, strLeaveAvailedInFirstMonthName, strLeaveAvailedInSecondMonth, strLeaveAvailedInSecondMonthName, strHtmlLeaveDetails, strPreviousLeaveDetails, strHtml, strIntimationType == "P" ? "Planned" : "");


                                // A return of 1000 sets the saved message. Any other value adds
                                // the employee code to strErrorEmailId.
                                if (intMailStatus == 1000)
                                {
                                    Item.borrowMessage = "Alert_LeaveSanctionApplicationSaved";
                                }
                                else
                                {
                                    if (strErrorEmailId == "")
                                    {
                                        strErrorEmailId = Convert.ToString(dt.Rows[0]["Employee_Code_Id"]);
                                    }
                                    else
                                    {
                                        // Split and IndexOf keep each employee code once. For
                                        // example, "E1,E2" stays the same when E2 fails again, and
                                        // becomes "E1,E2,E3" when E3 fails.
                                        string[] errorIdArray = strErrorEmailId.Split(',');

                                        if (errorIdArray.Length != 0)
                                        {
                                            int index = Array.IndexOf(errorIdArray, Convert.ToString(dt.Rows[0]["Employee_Code_Id"]));
                                            if (index <= -1)
                                            {
                                                strErrorEmailId = strErrorEmailId + "," + Convert.ToString(dt.Rows[0]["Employee_Code_Id"]);
                                            }

                                        }
                                    }
                                }
                        }
                        catch (Exception ex)
                        {
                            // The exception goes to the caller. Ids handled before the failing one
                            // keep their saved changes.
                            throw ex;
                        }
                    }
                    else
                    {
                        try
                        {

                            // Item is replaced on every id, so the message returned for a
                            // rejection run is the one from the last id.
                            Item = TosaveApprovalData_Individual(empApprovalAutoID, LeaveApplication_Id, Remarks, "Rejected");

                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                }
            
                // After the loop, any recorded mail failure replaces the message: yearSettingFlag
                // set to false gives the bulk email-not-sent key, and otherwise the saved key is
                // used. Without failures, the message from the last id stands.
                if (strErrorEmailId != null && strErrorEmailId != "")
            {
                if (yearSettingFlag == false)
                {
                    Item.borrowMessage = "Alert_LeaveSanctionApplicationSavedEmailnotsent_Bulk";
                }
                else
                {
                    Item.borrowMessage = "Alert_LeaveSanctionApplicationSaved";
                }
            }
        }
        return Item;
        }


        /// <summary>
        /// Returns the approver's approved, forwarded and pending leave counts. borrowMessage is
        /// "100" when a row was read, "1" for an empty table, "0" when no table came back, and "-1"
        /// on any exception.
        /// </summary>
        public static leaveApprovalItem getLeaveSanctionCount(int EmpAutoID, string UserGroupName)
        {
            leaveApprovalItem Item = new leaveApprovalItem();
            DataSet ds = new DataSet();
            try
            {
                ds = objLeaveApplicationEventData.GetLeaveSanctionCountDetails(EmpAutoID, UserGroupName);
                // A null DataSet sets none of the item's fields.
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Convert.ToInt16 throws for DBNull or for counts above 32767. The
                            // catch then zeros the counts and returns "-1".
                            Item.Approved = Convert.ToInt16(ds.Tables[0].Rows[0]["Approved"]);
                            Item.forward = Convert.ToInt16(ds.Tables[0].Rows[0]["Forwarded"]);
                            Item.pending = Convert.ToInt16(ds.Tables[0].Rows[0]["Pending"]);
                            Item.borrowMessage = "100";
                        }
                        else
                        {
                            Item.pending = 0;
                            Item.forward = 0;
                            Item.Approved = 0;
                            Item.borrowMessage = "1";
                        }
                    }
                    else
                    {
                        Item.pending = 0;
                        Item.forward = 0;
                        Item.Approved = 0;
                        Item.borrowMessage = "0";
                    }
                }
            }
            catch
            {
                Item.pending = 0;
                Item.forward = 0;
                Item.Approved = 0;
                Item.borrowMessage = "-1";
            }
            return Item;

        }

        /// <summary>
        /// Same shape and message codes as getLeaveSanctionCount, but the counts come from the
        /// comp-off requisition query.
        /// </summary>
        public static leaveApprovalItem getcompoffSanctionCount(int EmpAutoID, string UserGroupName)
        {
            leaveApprovalItem Item = new leaveApprovalItem();
            DataSet ds = new DataSet();
            try
            {
                ds = objLeaveApplicationEventData.GetCompoffApprovalRequisitionCountDetails(EmpAutoID, UserGroupName);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            Item.Approved = Convert.ToInt16(ds.Tables[0].Rows[0]["Approved"]);
                            Item.forward = Convert.ToInt16(ds.Tables[0].Rows[0]["Forwarded"]);
                            Item.pending = Convert.ToInt16(ds.Tables[0].Rows[0]["Pending"]);
                            Item.borrowMessage = "100";
                        }
                        else
                        {
                            Item.pending = 0;
                            Item.forward = 0;
                            Item.Approved = 0;
                            Item.borrowMessage = "1";
                        }
                    }
                    else
                    {
                        Item.pending = 0;
                        Item.forward = 0;
                        Item.Approved = 0;
                        Item.borrowMessage = "0";
                    }
                }
            }
            catch
            {
                Item.pending = 0;
                Item.forward = 0;
                Item.Approved = 0;
                Item.borrowMessage = "-1";
            }
            return Item;

        }

        /// <summary>
        /// Maps each comp-off row into an ApprovalData using the leave-named properties. Duration
        /// holds the date, LeaveType the hours worked, and LeaveId the ExtraTime_Id. Isvisible and
        /// Chkbox follow the requested Status filter, not each row's own status, so all rows get
        /// the same value. A result with no tables gives an empty list.
        /// </summary>
        public static List<ApprovalData> SelectCompOffRequisitionDetails(int EmpAutoID, string LevelId, string Status, string FromDate, string ToDate, string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId, int EmpCategory, string gradeLevel)
        {
            OTEventData obj = new OTEventData();
            List<ApprovalData> data = new List<ApprovalData>();
            DataSet ds = new DataSet();
            ds = obj.SelectOverTimeEmployee(EmpAutoID, FromDate, ToDate, EmployeeCodeId, EmployeeName, LevelId, 0, 0, UserGroupName, gradeLevel, Status, "", parentLevelId, "compoff");
            if (ds.Tables.Count > 0)
            {
            foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ApprovalData details = new ApprovalData();

                    details.EmpFirstName = Convert.ToString(dr["Employee_FirstName"]);
                    details.Duration = Convert.ToString(dr["date"]);
                    details.LeaveType = Convert.ToString(dr["HrsWork"]);
                    details.Employeeid = Convert.ToString(dr["Employee_Code_Id"]);
                    details.LeaveId = Convert.ToInt32(dr["ExtraTime_Id"]);
                    details.LeaveStatus = Convert.ToString(dr["OverTimeStatus"]);
      
                    details.Levelname = Convert.ToString(dr["Level Name"]);
                    details.Isvisible = (Status == "Pending" || Status == "Forwarded") ? true : false;
          
                    details.ResponseCode = 1;

                    if (Status == "Pending" || Status == "Forwarded")
                    {
                        details.Chkbox = true;
                    }
                    else
                    {
                        details.Chkbox = false;
                    }
                    data.Add(details);
                }
            }
            return data;
        }


        /// <summary>
        /// Saves a comp-off decision for each id in listAppId and mails the employee. It returns
        /// "Alert_SavedSuccessfully", "Alert_SavedEmailnotsent", or "Alert_NoRecordFound" when the
        /// listing query returns nothing.
        /// </summary>
        public static leaveApprovalItem UpdateEmployeeOTStatus(int EmpAutoID, string LevelId, string Status, string FromDate, string ToDate, string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId, int EmpCategory, string gradeLevel, string listAppId,string calledBy)
        {
            OTEventData obj = new OTEventData();
            leaveApprovalItem Item = new leaveApprovalItem();
            DataSet ds = new DataSet();
            string strErrorIds = string.Empty;
            // The listing query is re-run with the caller's filters, so each selected id is looked
            // up only among the rows these filters return.
            ds = obj.SelectOverTimeEmployee(EmpAutoID, FromDate, ToDate, EmployeeCodeId, EmployeeName, LevelId, 0, 0, UserGroupName, gradeLevel, Status, "", parentLevelId, "compoff");
            string strStatus = string.Empty;
            int intCompoffId = 0;
            string[] strResult;
            string strEmployeeCodeId = string.Empty;

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (listAppId != null && listAppId != "")
                    {
                        strResult = cls_Common.commaStringToArray(listAppId);
                        for (int j = 0; j < strResult.Length; j++)
                        {
                            intCompoffId = Convert.ToInt32(strResult[j]);
                            // RowFilter is replaced on each pass, so only the current id's rows go
                            // into dt.
                            ds.Tables[0].DefaultView.RowFilter = "ExtraTime_Id=" + intCompoffId;

                            DataTable dt = ds.Tables[0].DefaultView.ToTable();

                            // When the filter finds no row, drSelected falls back to the row at
                            // the same position j in the unfiltered table.
                            DataRow drSelected = dt.Rows.Count > 0 ? dt.Rows[0] : ds.Tables[0].Rows[j];

                            strStatus = GetStatusBasedOnRights(Convert.ToString(drSelected["Employee_Code_Id"]), EmpAutoID, Status);

                            strEmployeeCodeId = Convert.ToString(drSelected["Employee_Code_Id"]);

                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // The hierarchy override uses the requested Status filter, not the
                                // row's own status. With ReportsBasedOn "False", a Pending filter
                                // gives Forwarded and a Forwarded filter gives Approved, replacing
                                // the rights-based result.
                                DataSet dsHierarchyLevel = objCommon.GetEmployeeGroupName(EmpAutoID);

                                if (dsHierarchyLevel.Tables.Count > 0)
                                {
                                    if (dsHierarchyLevel.Tables[0].Rows.Count > 0)
                                    {
                                        if (Convert.ToString(dsHierarchyLevel.Tables[0].Rows[0]["ReportsBasedOn"]) == "False")
                                        {
                                            if (Status == "Pending")
                                                strStatus = "Forwarded";
                                            if (Status == "Forwarded") strStatus = "Approved";
                                        }
                                    }
                                }

                                // main sql

                                System.IO.StringWriter writer = new System.IO.StringWriter();
                                // The filtered table is sent as XML under the table name "Table",
                                // together with the fixed date string and the flag 1. A "Reject"
                                // call saves "Rejected" in place of the derived status.
                                string str = "1/1/2011";
                                dt.TableName = "Table";
                                dt.WriteXml(writer);

                                obj.UpdateEmployeeOTStatus("", calledBy == "Reject"? "Rejected" :strStatus, str, writer.ToString(), 1);

                                int intStatus = 0;

                                // mail sending

                                intStatus = SendMail(calledBy == "Reject" ? "Rejected" : strStatus, intCompoffId);

                                if (intStatus == 0)
                                {
                                    if (strErrorIds == "")
                                    {
                                        strErrorIds = strEmployeeCodeId;
                                    }
                                    else
                                    {
                                        strErrorIds = strErrorIds + "," + strEmployeeCodeId;

                                    }

                                }

                            }


                        }

                        // Any failed mail switches the result to the email-not-sent key. When
                        // listAppId is empty, no message is set.
                        if (strErrorIds != null && strErrorIds != "")
                            Item.borrowMessage = "Alert_SavedEmailnotsent";
                        else
                            Item.borrowMessage = "Alert_SavedSuccessfully";
                    }

                }

                else
                {
                    Item.borrowMessage = "Alert_NoRecordFound";
                }
            }
            else
            {
                Item.borrowMessage = "Alert_NoRecordFound";
            }



            return Item;
        }

        /// <summary>
        /// Chooses the next status for an employee's request. The sanction authority always
        /// approves. Anyone else moves "Pending" to "Forwarded" and "Forwarded" to "Approved",
        /// ignoring case. Any other status gives an empty string.
        /// </summary>
        public static string GetStatusBasedOnRights(string inEmployeeCodeId, long requestedID, string requestStatus)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();

            string outStatus = string.Empty;

            long reportingToId = 0;
            long approvalAuthorityId = 0;

            EmployeeEventData objList = new EmployeeEventData();
            ds = objList.GetReportingToSanctionAuthorityByCodeID(inEmployeeCodeId);

            // Tables[0] must exist. A missing or empty Reporting_To or Leave_Sanc_Authority leaves
            // that id at 0.
            dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Reporting_To"] != DBNull.Value && dt.Rows[0]["Reporting_To"].ToString() != string.Empty)
                    reportingToId = Convert.ToInt64(dt.Rows[0]["Reporting_To"]);

                if (dt.Rows[0]["Leave_Sanc_Authority"] != DBNull.Value && dt.Rows[0]["Leave_Sanc_Authority"].ToString() != string.Empty)
                    approvalAuthorityId = Convert.ToInt64(dt.Rows[0]["Leave_Sanc_Authority"]);
            }

            // An authority id of 0 never matches. Example: requester 57 with authority 57 gives
            // Approved. Requester 57 with a different authority and status "pending" gives
            // Forwarded.
            if (approvalAuthorityId != 0 && requestedID == approvalAuthorityId)
                outStatus = "Approved";
            else
            {
                if (requestStatus.ToUpper() == "PENDING")
                    outStatus = "Forwarded";
                else if (requestStatus.ToUpper() == "FORWARDED")
                    outStatus = "Approved";
            }

            return outStatus;
        }



        /// <summary>
        /// Mails one comp-off decision. The request comes from SelectCompensationDatabyid and the
        /// employee and approver emails from GetEmployeeDetails. It returns
        /// PrepareMailContentAndSent's result, or 0 when no data is found or anything throws.
        /// </summary>
        public static int SendMail(string status, long CompoffID)
        {
            int result = 0;
            try
            {
                LeaveApplicationEventData obj = new LeaveApplicationEventData();
                string approverEmail = "";
                string reportingEmail = "";
                string strEmployeeName, strEmployeeCode, strEmployeeFirstName, strEmployeeLastName, strLevel, strEmail;
                

                DataSet ds = new DataSet();
                ds = obj.SelectCompensationDatabyid(CompoffID);

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataSet dsReporting = new DataSet();

                        // The employee id is converted with Convert.ToInt32 and then widened to
                        // long for GetEmployeeDetails.
                        long intEmployee = Convert.ToInt32(ds.Tables[0].Rows[0]["E_Employee_Id"]);
                        dsReporting = obj.GetEmployeeDetails(intEmployee);
                        if (dsReporting.Tables.Count > 0)
                        {
                            if (dsReporting.Tables[0].Rows.Count > 0)
                            {
                              
                                // A DBNull reporting or approver email leaves that address empty.
                                if (dsReporting.Tables[0].Rows[0]["ReportingToEmailID"] != DBNull.Value)
                                    reportingEmail = Convert.ToString(dsReporting.Tables[0].Rows[0]["ReportingToEmailID"]);

                                if (dsReporting.Tables[0].Rows[0]["ApprovalAuthorityEmailID"] != DBNull.Value)
                                    approverEmail = Convert.ToString(dsReporting.Tables[0].Rows[0]["ApprovalAuthorityEmailID"]);

                                strEmployeeFirstName = Convert.ToString(dsReporting.Tables[0].Rows[0]["Employee_FirstName"]);
                                strEmployeeLastName = Convert.ToString(dsReporting.Tables[0].Rows[0]["Employee_LastName"]);
                                strEmployeeCode = Convert.ToString(dsReporting.Tables[0].Rows[0]["Employee_Code_Id"]);
                                strEmployeeName = strEmployeeFirstName + " " + strEmployeeLastName;
                                strLevel = Convert.ToString(dsReporting.Tables[0].Rows[0]["levelName"]);
                                strEmail = Convert.ToString(dsReporting.Tables[0].Rows[0]["EmailId"]);

                                // Recipients follow the leave pattern. The first argument is the
                                // employee. The second is the approver when Forwarded, the
                                // employee when Approved, and otherwise the reporting person. The
                                // third is the reporting person when Approved, and otherwise the
                                // employee. The cc-style argument is the reporting person, except
                                // for Approved or Rejected, where it is the approver. "COFF"
                                // selects the comp-off mail, and the in time, out time, day worked
                                // and hours worked go at the end.
                                result = PrepareMailContentAndSent(strEmail, status == "Forwarded" ? approverEmail : status == "Approved" ? strEmail : reportingEmail, status == "Forwarded" ? strEmail : status == "Approved" ? reportingEmail : strEmail, 0, Convert.ToString(ds.Tables[0].Rows[0]["FromDate"]), "", Convert.ToString(ds.Tables[0].Rows[0]["ApplicationDate"]), strEmployeeName, strEmployeeCode, Convert.ToString(ds.Tables[0].Rows[0]["Reason"]), strLevel, "", 0, status == "Forwarded" ? reportingEmail : (status == "Approved" || status == "Rejected") ? approverEmail : reportingEmail, "", "", "COFF", "",status, "", "","", "", Convert.ToString(ds.Tables[0].Rows[0]["InTime"]), Convert.ToString(ds.Tables[0].Rows[0]["OutTime"]), Convert.ToString(ds.Tables[0].Rows[0]["DayWorked"]), Convert.ToString(ds.Tables[0].Rows[0]["WorkedHours"]),"");
                            

                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception, including a failed lookup or a failed send, is reported to
                // UpdateEmployeeOTStatus as 0.
                result = 0;
            }
            return result;
        }

    }
}
