/*
 * Turns stored leave records into mobile-service result lists and records one approver's decision
 * on one leave application. The sanction list and the category and parent-level lists read
 * DataTable or DataSet rows from the data-access objects and copy columns into contract objects.
 * The individual approval method loads the application, checks it against the leave balance and
 * borrow rules, adjusts the year closure, saves the new status, logs a conversation entry and
 * sends a notification mail. The conversation builder turns the application's conversation rows
 * into an HTML page. Both of those methods read the shared ds_DateTime date and time formats,
 * which the approval method reloads on each call.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Net.Mail;
using TimeCheckMobileWcfService.BAL;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using System.Drawing;
namespace TimeCheckMobileWcfService.Contracts
{
    public static partial class LeaveFacade
    {

        #region LeaveApplication


        #region APP_WEB_LEAVEAPPLICATION.ASPX.CS
        /// <summary>
        /// Bind Leave sanction Details
        /// </summary>
        public static List<ApprovalData> bindLeaveSanctionDetails(int EmpAutoID, string LevelId, String Status, String FromDate, String ToDate, string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId, int EmpCategory,string appType)
        {
            // Filled only when appType is "Leave"; any other appType returns this list empty
            // without touching the database.
            List<ApprovalData> listAllLeavestatus = new List<ApprovalData>();
            // Assigned in every branch below before the rows are read, so the compiler accepts the
            // later foreach.
            DataTable dsLeaveInformation;
            string re_x = string.Empty;
            string message = string.Empty;
            if (appType == "Leave")
            {
                int Count = 0;
                // The licence check decides which data-access overload runs and, for
                // non-superadmin users, how FromDate and ToDate are parsed. The branches treat the
                // result as 0 or 1.
                Count = objCommon.CheckPageExistsInLicense(185);

                // Compared exactly and case-sensitively, so only the literal "Superadmin" takes
                // this path and every other group name falls to the else branch.
                if (UserGroupName == "Superadmin")
                {

                    // Superadmin without the licensed page. This overload gets the employee,
                    // category and parent-level filters and receives the dates as the raw strings.
                    if (Count == 0)
                        dsLeaveInformation = objLeaveApplicationEventData.GetLeaveSanctionDetailsForSuperAdmin(EmpAutoID, Convert.ToString(LevelId), Convert.ToString(Status), FromDate, ToDate, "", EmployeeName, EmployeeCodeId, UserGroupName, parentLevelId, EmpCategory,0);
                    else
                    {
                        // Superadmin with the licensed page. LevelId is passed both as text and as
                        // Convert.ToInt16(LevelId), so it must parse as a 16-bit integer or this
                        // throws before any query runs.
                        dsLeaveInformation = objLeaveApplicationEventData.GetLeaveSanctionDetailsForSuperAdmin(LevelId, Status, FromDate, ToDate, "", EmployeeName, EmployeeCodeId, UserGroupName, Convert.ToInt16(LevelId));
                    }

                    // Each row becomes one ApprovalData. Convert.ToString yields an empty string
                    // for DBNull, but Convert.ToInt32 on a DBNull LeaveApplication_Id throws.
                    foreach (DataRow row in dsLeaveInformation.Rows)
                    {
                        ApprovalData allLeavestatus = new ApprovalData();
                        allLeavestatus.Applic_Date = Convert.ToString(row["Leave_ApplicationDate"]);
                        allLeavestatus.Duration = Convert.ToString(row["Duration"]);
                        allLeavestatus.EmpFirstName = Convert.ToString(row["Employee_FirstName"]);
                        allLeavestatus.Employeeid = Convert.ToString(row["employeeid"]);
                        allLeavestatus.LeaveId = Convert.ToInt32(row["LeaveApplication_Id"]);
                        allLeavestatus.LeaveStatus = Convert.ToString(row["Status"]);
                        allLeavestatus.LeaveType = Convert.ToString(row["Type"]);
                        allLeavestatus.Levelname = Convert.ToString(row["name"]);
                        allLeavestatus.Reason = Convert.ToString(row["Reason"]);
                        // Isvisible and Chkbox depend on the Status filter the caller asked for,
                        // not on each row's own Status. A request for "Pending" marks every
                        // returned row as visible and selectable.
                        allLeavestatus.Isvisible = (Status == "Pending" || Status == "Forwarded") ? true : false;
                        allLeavestatus.NumberOfDays = Convert.ToString(row["NumberOfDays"]);
                        // ResponseCode 1 is set on every row. An empty result produces no row and
                        // so carries no response code.
                        allLeavestatus.ResponseCode = 1;
                        if (Status == "Pending" || Status == "Forwarded")
                        {
                            allLeavestatus.Chkbox = true;
                        }
                        else
                        {
                            allLeavestatus.Chkbox = false;
                        }
                        listAllLeavestatus.Add(allLeavestatus);

                    }
                }
                else
                {

                    if (Count == 1)
                    {
                        // With the licensed page the dates must be exactly day/month/year.
                        // "05/03/2024" parses as 5 March 2024, while "5/3/2024" throws a
                        // FormatException.
                        string[] format = { "dd/MM/yyyy" };
                        DateTime DtFromDate = DateTime.ParseExact(FromDate, format, new CultureInfo("en-US"), System.Globalization.DateTimeStyles.None);
                        DateTime dtToDate = DateTime.ParseExact(ToDate, format, new CultureInfo("en-US"), System.Globalization.DateTimeStyles.None);
                        // Same 12-argument call shape as the superadmin branch, but the dates are
                        // passed as parsed DateTime values.
                        dsLeaveInformation = objLeaveApplicationEventData.GetLeaveSanctionDetails(EmpAutoID, LevelId, Status, DtFromDate, dtToDate, "", EmployeeName, EmployeeCodeId, UserGroupName, parentLevelId, EmpCategory,0);
             

                    }
                    else
                    {
                        // Any licence result other than 1 uses Convert.ToDateTime, which follows
                        // the current thread culture. "05/03/2024" then becomes 5 March or 3 May
                        // depending on that culture.
                        dsLeaveInformation = objLeaveApplicationEventData.GetLeaveSanctionDetails(EmpAutoID, LevelId, Status, Convert.ToDateTime(FromDate), Convert.ToDateTime(ToDate), "", EmployeeName, EmployeeCodeId, UserGroupName, parentLevelId, EmpCategory,0);
                    }
                    foreach (DataRow row in dsLeaveInformation.Rows)
                    {
                        ApprovalData allLeavestatus = new ApprovalData();

                        // Convert.ToString turns DBNull into an empty string rather than null, so
                        // each guard lets the value through and empty columns arrive as "".
                        if (Convert.ToString(row["Leave_ApplicationDate"]) != null)
                            allLeavestatus.Applic_Date = Convert.ToString(row["Leave_ApplicationDate"]);
                        if (Convert.ToString(row["Duration"]) != null)
                            allLeavestatus.Duration = Convert.ToString(row["Duration"]);
                        if (Convert.ToString(row["Employee_FirstName"]) != null)
                            allLeavestatus.EmpFirstName = Convert.ToString(row["Employee_FirstName"]);
                        if (Convert.ToString(row["employeeid"]) != null)
                            allLeavestatus.Employeeid = Convert.ToString(row["employeeid"]);
                        if (Convert.ToString(row["LeaveApplication_Id"]) != null)
                            allLeavestatus.LeaveId = Convert.ToInt32(row["LeaveApplication_Id"]);
                        if (Convert.ToString(row["Status"]) != null)
                            allLeavestatus.LeaveStatus = Convert.ToString(row["Status"]);
                        if (Convert.ToString(row["Type"]) != null)
                            allLeavestatus.LeaveType = Convert.ToString(row["Type"]);
                        if (Convert.ToString(row["name"]) != null)
                            allLeavestatus.Levelname = Convert.ToString(row["name"]);
                        if (Convert.ToString(row["Reason"]) != null)
                            allLeavestatus.Reason = Convert.ToString(row["Reason"]);
                        if (Convert.ToString(row["NumberOfDays"]) != null)
                            allLeavestatus.NumberOfDays = Convert.ToString(row["NumberOfDays"]);
                        // Unlike the superadmin branch, Isvisible is not set here and keeps the
                        // ApprovalData default.
                        allLeavestatus.ResponseCode = 1;
                        // Same rule as the superadmin branch: selectability follows the requested
                        // Status filter.
                        if (Status == "Pending" || Status == "Forwarded")
                        {
                            allLeavestatus.Chkbox = true;
                        }
                        else
                        {
                            allLeavestatus.Chkbox = false;
                        }
                        listAllLeavestatus.Add(allLeavestatus);

                    }

                }
            }
            return listAllLeavestatus;
        }

        /// <summary>
        /// Get the employee categories
        /// </summary>
        public static List<EmployeeCategory> BindingEmployeeCategoryandType()
        {
            // Categories come from the first table of the returned DataSet. If that table has no
            // rows, the list is returned empty.
            List<EmployeeCategory> empCategory = new List<EmployeeCategory>();
            DataSet ds = new DataSet();
            EmployeeEventData objEmployeeEventData = new EmployeeEventData();
            try
            {
                // The empty string is the only filter passed; whatever rows the call returns for
                // it are mapped.
                ds = objEmployeeEventData.SelectCategoryDetailsEmployee("");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    EmployeeCategory cat = new EmployeeCategory();
                    // CategoryId must be a non-null number, otherwise Convert.ToInt32 throws and
                    // the catch below rethrows.
                    cat.CategoryId = Convert.ToInt32(row["CategoryId"]);
                    cat.CategoryName = Convert.ToString(row["CategoryName"]);

                    empCategory.Add(cat);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or the mapping propagates to the caller, and no partial
                // list is returned.
                throw ex;
            }
            return empCategory;
        }

        /// <summary>
        /// Get the parent level details of a user group
        /// </summary>
        public static List<ParentLevelDetails> GettingParentLevelDetails(string usergroup)
        {
            // Parent levels for the given user group, mapped from the first table's id and name
            // columns in row order.
            List<ParentLevelDetails> parentleveldetails = new List<ParentLevelDetails>();
            DataSet ds = new DataSet();
            EmployeeEventData objEmployeeEventData = new EmployeeEventData();
            try
            {
                ds = objEmployeeEventData.GettingParentLevelDetails(usergroup);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    ParentLevelDetails parentlevels = new ParentLevelDetails();
                    // A DBNull or non-numeric id throws and is rethrown by the catch below.
                    parentlevels.id = Convert.ToInt32(row["id"]);
                    parentlevels.name = Convert.ToString(row["name"]);

                    parentleveldetails.Add(parentlevels);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return parentleveldetails;
        }

        /// <summary>
        /// Applies status to the leave application LeaveApplication_Id as decided by the employee
        /// empApprovalAutoID. It returns an item whose borrowMessage holds a resource key
        /// describing the outcome. If no application row is found, the item comes back with
        /// borrowMessage unset.
        /// </summary>
        public static leaveApprovalItem TosaveApprovalData_Individual(int empApprovalAutoID, int LeaveApplication_Id, string Remarks, string status)
        {
            leaveApprovalItem item = new leaveApprovalItem();
            // Stays true unless a balance rule blocks the change. Every place that sets it false
            // also returns immediately, so the save, log and mail below are skipped on any block.
            bool isexsist = true;
            int inCnt = 0;
            string Leave_Type = string.Empty;
            int YearSettingsId = 0;
            int count = 0;
            // Stays 0 when the status is unchanged and no mail is attempted, which later selects
            // the "email not sent" message.
            int result = 0;
            string IsBorrow = string.Empty;
            string LeaveDate = string.Empty;
            string LeaveDays = string.Empty;
            string SancAutho = "";
            string RptTo = "";
            string EmailId = string.Empty;
            string LeaveStatus = string.Empty;
            int Emp_Id = 0;
            string FromDateSession = "";
            string ToDateSession = "";
            string From = "";
            string To = "";
            string LevelName = string.Empty;
            string Reason = string.Empty;
            string LeaveName = string.Empty;
            double NumberOfDays = 0;
            int LeaveType = 0;
            string Approver = string.Empty;
            try
            {
                DataTable dt = new DataTable();
                // Only the first row of this table is used for every field below.
                dt = objLeaveApplicationEventData.GetLeaveApplicationByLeaveApplicationId(LeaveApplication_Id);

                if (dt.Rows.Count > 0)
                {
                    // Reloads the shared ds_DateTime field. Its DateFormat drives the From/To
                    // conversion here, and ControlCreation later reads DateFormat and TimeFormat
                    // from the same field.
                    ds_DateTime = objCommon.Select_DateandTimeFormat();
                    string dateFormat = string.Empty;
                    // If no format row exists, dateFormat stays empty and is still passed to
                    // DateConvertion.
                    if (ds_DateTime.Tables.Count > 0)
                    {
                        if (ds_DateTime.Tables[0].Rows.Count > 0)
                            dateFormat = Convert.ToString(ds_DateTime.Tables[0].Rows[0]["DateFormat"]);
                    }
                    // Each field is copied only when its column text is non-empty, so missing
                    // columns leave the defaults declared above (empty strings, 0).
                    if (Convert.ToString(dt.Rows[0]["Employee_FirstName"]) != "")
                        SancAutho = Convert.ToString(dt.Rows[0]["Employee_FirstName"]);

                    if (Convert.ToString(dt.Rows[0]["Employee_Code_Id"]) != "")
                        RptTo = Convert.ToString(dt.Rows[0]["Employee_Code_Id"]);
                    if (Convert.ToString(dt.Rows[0]["Employee_Id"]) != "")
                        Emp_Id = Convert.ToInt32(dt.Rows[0]["Employee_Id"]);

                    if (Convert.ToString(dt.Rows[0]["EmailId"]) != "")
                        EmailId = dt.Rows[0]["EmailId"].ToString();

                    if (Convert.ToString(dt.Rows[0]["Leave_ApplicationDate"]) != "")
                        LeaveDate = dt.Rows[0]["Leave_ApplicationDate"].ToString();


                    if (Convert.ToString(dt.Rows[0]["NumberOfDays"]) != "")
                        LeaveDays = dt.Rows[0]["NumberOfDays"].ToString();
                    if (Convert.ToString(dt.Rows[0]["Leave_FromDate"]) != "")
                        From = objCommon.DateConvertion(dateFormat, dt.Rows[0]["Leave_FromDate"].ToString());
                    if (Convert.ToString(dt.Rows[0]["Leave_ToDate"]) != "")
                        To = objCommon.DateConvertion(dateFormat, dt.Rows[0]["Leave_ToDate"].ToString());

                    if (Convert.ToString(dt.Rows[0]["Type"]) != "")
                        Leave_Type = dt.Rows[0]["Type"].ToString();
                    // Convert.ToInt16 limits YearSettings_Id to the 16-bit range; a larger id
                    // throws an OverflowException, which the catch rethrows.
                    if (Convert.ToString(dt.Rows[0]["YearSettings_Id"]) != "")
                        YearSettingsId = Convert.ToInt16(dt.Rows[0]["YearSettings_Id"]);

                    if (Convert.ToString(dt.Rows[0]["LevelName"]) != "")
                        LevelName = dt.Rows[0]["LevelName"].ToString();
                    // NumberOfDays is read twice: as text in LeaveDays and as a double for the
                    // balance updates. A half day such as 0.5 is kept as 0.5.
                    if (Convert.ToString(dt.Rows[0]["NumberOfDays"]) != "")
                        NumberOfDays = Convert.ToDouble(dt.Rows[0]["NumberOfDays"]);
                    if (Convert.ToString(dt.Rows[0]["LeaveType_id"]) != "")
                        LeaveType = Convert.ToInt32(dt.Rows[0]["LeaveType_id"]);
                    if (Convert.ToString(dt.Rows[0]["LeaveType"]) != "")
                        LeaveName = Convert.ToString(dt.Rows[0]["LeaveType"]);
                    if (Convert.ToString(dt.Rows[0]["Leave_SessionFrom"]) != "")
                        FromDateSession = Convert.ToString(dt.Rows[0]["Leave_SessionFrom"]);
                    if (Convert.ToString(dt.Rows[0]["Leave_SessionTo"]) != "")
                        ToDateSession = Convert.ToString(dt.Rows[0]["Leave_SessionTo"]);
                    if (Convert.ToString(dt.Rows[0]["IsBorrow"]) != "")
                        IsBorrow = Convert.ToString(dt.Rows[0]["IsBorrow"]);

                    if (Convert.ToString(dt.Rows[0]["Reason"]) != "")
                        Reason = Convert.ToString(dt.Rows[0]["Reason"]);
                    if (Convert.ToString(dt.Rows[0]["Status"]) != "")
                        LeaveStatus = Convert.ToString(dt.Rows[0]["Status"]);
                    // The approver role is worked out only when the application has a Status.
                    // Without one, Approver stays empty and the mail later gets no approver-side
                    // address.
                    if (Convert.ToString(dt.Rows[0]["Status"]) != "")
                    {
                        if (Convert.ToString(dt.Rows[0]["Reporting_To"]) != "" && empApprovalAutoID == Convert.ToInt32(dt.Rows[0]["Reporting_To"]))
                        {
                            Approver = "ReportingTo";
                        }
                        // Checked after the reporting-to test, so an employee who is both
                        // reporting-to and sanctioning authority ends up as "Sanctioning".
                        if (Convert.ToString(dt.Rows[0]["Leave_Sanc_Authority"]) != "" && empApprovalAutoID == Convert.ToInt32(dt.Rows[0]["Leave_Sanc_Authority"]))
                        {
                            Approver = "Sanctioning";
                        }
                    }
                    // Balance rules apply only to applications of type "Leave"; other types go
                    // straight to saving.
                    if (Leave_Type == "Leave")
                    {
                        // IsBorrow is compared as text, matching how a bit column prints ("True"
                        // or "False"). Any other text, including empty, skips both borrow
                        // branches.
                        if (IsBorrow == "False")
                        {


                            // Balances change only on a real status change; re-sending the current
                            // status leaves the year closure untouched.
                            if (LeaveStatus != status)
                            {

                                if (status == "Approved")
                                {
                                    // Moving a normal leave to Approved from any other status
                                    // posts the "A" year-closure update for NumberOfDays of this
                                    // leave type.
                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveType, Emp_Id, "A", empApprovalAutoID, YearSettingsId);
                                }
                                else if (((status == "Rejected") || (status == "Forwarded") || (status == "Pending")) && LeaveStatus == "Approved")
                                {
                                    // Before an approved normal leave is withdrawn, any borrowed
                                    // leave in the same From–To range for this type blocks the
                                    // change. For example, a count of 1 returns the borrow message
                                    // and nothing is saved.
                                    count = objLeaveApplicationEventData.CheckBorrowLeaveExists(From, To, LeaveType, Emp_Id);
                                    if (count > 0)
                                    {
                                        isexsist = false;
                                        item.borrowMessage = "Msg_BorrowLeavesareavailabletoapprovereject";
                                        return item;
                                    }

                                    // No blocking borrow was found, so the "R" update is posted,
                                    // the code used in each branch that moves a leave away from
                                    // Approved or into Rejected.
                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveType, Emp_Id, "R", empApprovalAutoID, YearSettingsId);
                                }
                                else if (((status == "Forwarded") || (status == "Pending")) && LeaveStatus == "Rejected")
                                {
                                    // Reopening a rejected leave as Forwarded or Pending goes
                                    // through the same borrow check and "R" update as the branches
                                    // around it.
                                    count = objLeaveApplicationEventData.CheckBorrowLeaveExists(From, To, LeaveType, Emp_Id);
                                    if (count > 0)
                                    {
                                        isexsist = false;
                                        item.borrowMessage = "Msg_BorrowLeavesareavailabletoapprovereject";
                                        return item;
                                    }

                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveType, Emp_Id, "R", empApprovalAutoID, YearSettingsId);
                                }
                                else if (status == "Rejected")
                                {
                                    // Remaining case: rejecting a leave that was Pending or
                                    // Forwarded. Borrowed leave in the range still blocks it. A
                                    // Pending-to-Forwarded move matches no branch and changes no
                                    // balance.
                                    count = objLeaveApplicationEventData.CheckBorrowLeaveExists(From, To, LeaveType, Emp_Id);
                                    if (count > 0)
                                    {
                                        isexsist = false;
                                        item.borrowMessage = "Msg_BorrowLeavesareavailabletoapprovereject";
                                        return item;
                                    }

                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveType, Emp_Id, "R", empApprovalAutoID, YearSettingsId);
                                }
                            }
                        }

                        if (IsBorrow == "True")
                        {
                            // Borrowed leave is allowed only once this year's quota for the leave
                            // type is used up. The branches below enforce that before any borrow
                            // balance is posted.
                            DataSet dsLvReq = new DataSet();
                            double RemNoLeav = 0;



                            if (LeaveStatus.ToString() != status)
                            {
                                // Reopening a rejected borrow is refused while the current-year
                                // quota still has days. It is otherwise allowed without a balance
                                // update.
                                if (((status == "Forwarded") || (status == "Pending")) && LeaveStatus == "Rejected")
                                {
                                    //Check remanining no of leaves
                                    dsLvReq = objLeaveApplicationEventData.GetRemainingNumberOfLeaves(Emp_Id, LeaveType);
                                    // The first table is renamed "Details" so the next lookups can
                                    // address it by that name.
                                    dsLvReq.Tables[0].TableName = "Details";
                                    if (dsLvReq.Tables.Count > 0)
                                    {
                                        if (dsLvReq.Tables[0].Rows.Count > 0)
                                        {
                                            // Only the first row's RemainingNoOfLeaves is used.
                                            // With no rows, RemNoLeav stays 0 and the request
                                            // passes this check.
                                            RemNoLeav = Convert.ToDouble(dsLvReq.Tables["Details"].Rows[0]["RemainingNoOfLeaves"]);
                                        }
                                    }

                                    // Any positive remainder blocks, even a fraction. 0.5
                                    // remaining days refuses the request, while exactly 0 lets it
                                    // through.
                                    if (RemNoLeav > 0)
                                    {
                                        isexsist = false;
                                        item.borrowMessage = "Msg_Currentyearquotaavailableforthisleavetype";
                                        return item;
                                    }
                                }
                                else if (status == "Approved")
                                {
                                    //Check Leave Sanction details present or not
                                    inCnt = objLeaveApplicationEventData.CheckLeaveExistsBeforeBorrow(From, To, LeaveType, Emp_Id);
                                    // Approving a borrow is refused while normal current-year
                                    // applications for the same range and type still await a
                                    // decision.
                                    if (inCnt > 0)
                                    {
                                        isexsist = false;
                                        item.borrowMessage = "Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject";
                                        return item;
                                    }

                                    //Check remanining no of leaves
                                    dsLvReq = objLeaveApplicationEventData.GetRemainingNumberOfLeaves(Emp_Id, LeaveType);
                                    dsLvReq.Tables[0].TableName = "Details";
                                    if (dsLvReq.Tables.Count > 0)
                                    {
                                        if (dsLvReq.Tables[0].Rows.Count > 0)
                                        {
                                            RemNoLeav = Convert.ToDouble(dsLvReq.Tables["Details"].Rows[0]["RemainingNoOfLeaves"]);
                                        }
                                    }

                                    // Same quota rule as above: a borrow can be approved only when
                                    // nothing remains in the current year.
                                    if (RemNoLeav > 0)
                                    {
                                        isexsist = false;
                                        item.borrowMessage = "Msg_Currentyearquotaavailableforthisleavetype";
                                        return item;
                                    }

                                    // Both checks passed, so the "AB" year-closure update for
                                    // approving a borrow is posted for NumberOfDays.
                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveType, Emp_Id, "AB", empApprovalAutoID, YearSettingsId);
                                }
                                else if (((status == "Rejected") || (status == "Forwarded") || (status == "Pending")) && LeaveStatus == "Approved")
                                {
                                    // Withdrawing an approved borrow posts the "RB" update without
                                    // further checks.
                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveType, Emp_Id, "RB", empApprovalAutoID, YearSettingsId);
                                }
                            }
                        }



                    }

                    // Reached only when no rule returned early, so the saved status always follows
                    // the balance changes above.
                    if (isexsist)
                    {
                        objLeaveApplicationEventData.UpdateLeaveApplicationSanction(LeaveApplication_Id, status, Remarks, empApprovalAutoID);
                    }
                    // A conversation entry with the remarks is written on every save, even when
                    // the status is unchanged. empApprovalAutoID is passed as both the approver
                    // and the commenter.
                    objLeaveApplicationEventData.UpdateLeaveApplicationConversation(LeaveApplication_Id, status, empApprovalAutoID, Remarks, empApprovalAutoID);

                    // Resets the processed-data flag for the employee over the leave's From–To
                    // range with 0, after each save.
                    objLeaveApplicationEventData.UpdateProcessedDataFlag(Emp_Id, From, To, 0);

                    // Notification mail goes out only on a real status change.
                    if (LeaveStatus != status)
                    {
                        DataSet dsLSanc = new DataSet();
                        DataSet dsReport = new DataSet();
                        string sancEmail = string.Empty;
                        string reportEmail = string.Empty;

                        // The sanctioning authority's address is taken from the first row only
                        // when it is neither DBNull nor empty, otherwise sancEmail stays empty.
                        dsLSanc = objPermissionEventData.SelectMailIdOfSanctionAuthority(Emp_Id);
                        if (dsLSanc.Tables[0].Rows.Count > 0)
                        {
                            if (dsLSanc.Tables[0].Rows[0]["EmailId"] != DBNull.Value)
                            {
                                if (dsLSanc.Tables[0].Rows[0]["EmailId"].ToString() != string.Empty)
                                {
                                    sancEmail = dsLSanc.Tables[0].Rows[0]["EmailId"].ToString();
                                }
                            }
                        }
                        // Same lookup for the reporting-to address, using the same first-row and
                        // non-empty rules.
                        dsReport = objPermissionEventData.SelectMailIdOfReportingTo(Emp_Id);
                        if (dsReport.Tables[0].Rows.Count > 0)
                        {
                            if (dsReport.Tables[0].Rows[0]["EmailId"] != DBNull.Value)
                            {
                                if (dsReport.Tables[0].Rows[0]["EmailId"].ToString() != string.Empty)
                                {
                                    reportEmail = dsReport.Tables[0].Rows[0]["EmailId"].ToString();
                                }
                            }
                        }
                        // Mail Method Call for Sanctioned for Third Level OR Reporting Authority. 
                        result = PrepareMailContentAndSent("", EmailId, (Approver == "Sanctioning" ? reportEmail : ""), NumberOfDays, From, To, LeaveDate, SancAutho, RptTo, Reason, LevelName, LeaveName, LeaveApplication_Id, (Approver == "ReportingTo" ? reportEmail : (Approver == "Sanctioning" ? sancEmail : "")), FromDateSession, ToDateSession, "Ind_Approval", Remarks, status, "", "", "", "", "", "", "", "", "");
                    }
                    // PrepareMailContentAndSent returning 1000 is the only value treated as
                    // success. An unchanged status leaves result at 0 and also produces the "email
                    // not sent" key.
                    if (result == 1000)
                    {
                        item.borrowMessage = "Alert_LeaveSanctionApplicationSaved";
                    }
                    else
                    {
                        item.borrowMessage = "Alert_LeaveSanctionApplicationSavedEmailnotsent";
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows any data or mail failure to the caller. Updates already made before the
                // failure are not rolled back here.
                throw ex;
            }
            return item;
        }

        #endregion

        /// <summary>
        /// Builds the conversation history for the class-level LeaveApplication_Id into the shared
        /// strHtml, through buildPage("ReplyResend", …). It sets the shared rm and objCultureInfo,
        /// so resource lookups follow the calling thread's culture.
        /// </summary>
        private static void ControlCreation()
        {
            // Header text is read from the En_Resource resources in the culture captured on the
            // next line.
            rm = new ResourceManager(typeof(En_Resource));
            objCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;

            // The table's three column names ("Date", "Comments By", "Comments") are the keys the
            // row-filling code below writes to.
            DataTable dtReplyResend = new DataTable();
            dtReplyResend.TableName = "dtReplyResend";
            DataColumn Date = new DataColumn("Date");
            DataColumn CommentsBy = new DataColumn("Comments By");
            DataColumn Comments = new DataColumn("Comments");

            dtReplyResend.Columns.Add(Date);
            dtReplyResend.Columns.Add(CommentsBy);
            dtReplyResend.Columns.Add(Comments);



            // Indexing Tables[0] requires the call to return at least one table.
            dsLeaveConversation = objLeaveApplicationEventData.GetLeaveConversation(LeaveApplication_Id);
            if (dsLeaveConversation.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr1;

                // A web Table is built in parallel with dtReplyResend, giving each entry the same
                // date, commenter and comment values.
                Table table = new Table();
                table.BorderWidth = 1;
                table.BorderColor = System.Drawing.Color.White;
                table.CellPadding = 5;
                table.CellSpacing = 0;
                // Fixed layout: the three header cells take 120, 100 and 500 pixels of the
                // 720-pixel width.
                table.Width = Unit.Pixel(720);
                table.CssClass = "td";
                table.Attributes.Add("border", "1");
                TableHeaderRow httr1 = new TableHeaderRow();

                TableHeaderCell hctDate = new TableHeaderCell();
                hctDate.Text = rm.GetString("TerminalDataType_Date_And_Time", objCultureInfo);
                hctDate.Width = Unit.Pixel(120);
                hctDate.HorizontalAlign = HorizontalAlign.Left;
                httr1.Cells.Add(hctDate);

                TableHeaderCell hctCommentsBy = new TableHeaderCell();
                hctCommentsBy.Width = Unit.Pixel(100);
                hctCommentsBy.Text = rm.GetString("leaveConversationHeading1", objCultureInfo);
                hctCommentsBy.HorizontalAlign = HorizontalAlign.Left;
                httr1.Cells.Add(hctCommentsBy);

                TableHeaderCell hctComments = new TableHeaderCell();
                hctComments.Text = rm.GetString("leaveConversationHeading2", objCultureInfo);
                hctComments.Width = Unit.Pixel(500);
                hctComments.HorizontalAlign = HorizontalAlign.Left;
                httr1.Cells.Add(hctComments);

                table.Rows.Add(httr1);

                
                if (dsLeaveConversation != null && dsLeaveConversation.Tables.Count > 0)
                {
                    if (dsLeaveConversation.Tables[0].Rows.Count > 0)
                    {
                        // i makes each label ID unique per row, for example
                        // lblLeaveConversationCommentsBy0, lblLeaveConversationCommentsBy1.
                        int i = 0;
                        foreach (DataRow dr in dsLeaveConversation.Tables[0].Rows)
                        {
                            dr1 = dtReplyResend.NewRow();


                            TableRow TR1 = new TableRow();
                            TableCell TC0 = new TableCell();//RepliedDateTime
                            Label lblRepliedOn = new Label();
                            TC0.BorderWidth = 1;
                            TC0.BorderColor = System.Drawing.Color.White;
                            lblRepliedOn.ID = "lblLeaveConversationRepliedOn" + i;
                            // Date and time are formatted separately with the shared ds_DateTime
                            // patterns and joined by a space. ds_DateTime must already be loaded
                            // with a first row holding DateFormat and TimeFormat.
                            lblRepliedOn.Text = Convert.ToDateTime(dr["TimeStamp"]).ToString(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString()) + " " + Convert.ToDateTime(dr["TimeStamp"]).ToString(ds_DateTime.Tables[0].Rows[0]["TimeFormat"].ToString());
                            dr1["Date"] = Convert.ToDateTime(dr["TimeStamp"]).ToString(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString()) + " " + Convert.ToDateTime(dr["TimeStamp"]).ToString(ds_DateTime.Tables[0].Rows[0]["TimeFormat"].ToString());
                            TC0.Controls.Add(lblRepliedOn);
                            TR1.Cells.Add(TC0);
                            TableCell TC1 = new TableCell();//CommentsBy
                            Label lblCommentsBy = new Label();
                            TC1.BorderWidth = 1;
                            TC1.BorderColor = System.Drawing.Color.White;
                            lblCommentsBy.ID = "lblLeaveConversationCommentsBy" + i;
                            // CommentsBy values "0" to "3" all resolve the commenter's name from
                            // Emp_Id. Any other value leaves both the label and the "Comments By"
                            // cell empty.
                            if (dr["CommentsBy"].ToString() == "0")
                            {
                                // Each resolved name calls GetEmployeeName twice per row, once for
                                // the label and once for the data row.
                                lblCommentsBy.Text = objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(dr["Emp_Id"].ToString()));
                                dr1["Comments By"] = objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(dr["Emp_Id"].ToString()));
                            }

                            else if (dr["CommentsBy"].ToString() == "1")
                            {
                                lblCommentsBy.Text = objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(dr["Emp_Id"].ToString()));
                                dr1["Comments By"] = objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(dr["Emp_Id"].ToString()));
                            }
                            else if (dr["CommentsBy"].ToString() == "2")
                            {
                                lblCommentsBy.Text = objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(dr["Emp_Id"].ToString()));
                                dr1["Comments By"] = objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(dr["Emp_Id"].ToString()));
                            }
                            else if (dr["CommentsBy"].ToString() == "3")
                            {
                                lblCommentsBy.Text = objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(dr["Emp_Id"].ToString()));
                                dr1["Comments By"] = objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(dr["Emp_Id"].ToString()));
                            }
                            TC1.Controls.Add(lblCommentsBy);
                            TR1.Cells.Add(TC1);
                            TableCell TC2 = new TableCell();//Comments
                            Label Comments1 = new Label();
                            TC2.BorderWidth = 1;
                            TC2.BorderColor = System.Drawing.Color.White;
                            Comments1.ID = "lblLeaveConversationComments" + i;
                            Comments1.Text = dr["Comments"].ToString();
                            dr1["Comments"] = dr["Comments"].ToString();
                            TC2.Controls.Add(Comments1);
                            TR1.Cells.Add(TC2);
                            table.Rows.Add(TR1);
                            i++;
                            // The data row is added only after all three columns are set, so
                            // dtReplyResend keeps the conversation's row order.
                            dtReplyResend.Rows.Add(dr1);
                        }
                    }
                    
                }
                
                

            }
            // strHtml is replaced only when conversation rows exist; otherwise it keeps whatever
            // value it already had.
            if (dsLeaveConversation.Tables[0].Rows.Count > 0)
            {
                strHtml = buildPage("ReplyResend", dtReplyResend);
            }
        }
        #endregion
    }
}
