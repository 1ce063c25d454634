/*
 * Builds the mobile service's leave responses. It calls the leave and employee data classes, reads
 * the first table of each returned DataSet row by row, and copies each column into LeaveItems,
 * LeaveType or quota objects as strings. Outcomes travel inside the items as Message and
 * ResponseCode or isValid text. GetLeavesDetails and GetLeaveDetails catch exceptions this way,
 * while GetLeaveQuota and GetLeaveType let them propagate. GetLeaveDetails enriches one
 * application with employee, authority and conversation data, GetLeaveQuota merges four balance
 * sources, and GetLeaveType picks its source by category. Being static, the class shares its
 * fields with every request in the process.
 */
namespace TimeCheckMobileWcfService.Contracts
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.Configuration;
    using TimeCheckMobileWcfService.Model;
    using System.Resources;
    using System.Globalization;

    public static partial class LeaveFacade
    {

        /// <summary>
        /// Resource lookup over the En_Resource type; as a static field of a static class it is
        /// created once per application domain and shared by all requests.
        /// </summary>
        public static ResourceManager rm = new System.Resources.ResourceManager(typeof(En_Resource));
        /// <summary>
        /// Built from the CultureInfo app setting when the class is first used. If the key is
        /// missing or names an unknown culture, the constructor throws and the type initializer
        /// fails, and every later call into LeaveFacade then fails with
        /// TypeInitializationException.
        /// </summary>
        public static CultureInfo objCultureInfo = new CultureInfo(System.Configuration.ConfigurationManager.AppSettings["CultureInfo"]);

        /// <summary>
        /// These static fields hold one value for the whole process, so a write made while serving
        /// one request is seen by all concurrent and later requests.
        /// </summary>
        public static bool isValidGrid = false;
        public static int testvalue = 0;
        public static int hdnEmployeeId = 0;
        public static int LeaveApplication_Id = 0;

        /// <summary>
        /// Lists leave applications for the list screen. A SuperAdmin caller gets the query that
        /// takes employee code, name and swipe-card filters; any other group gets the query scoped
        /// by Employee_Id, GradeLevel and level rights. Each returned row becomes one item with the
        /// same success Message and ResponseCode "1".
        /// </summary>
        public static List<LeaveItems> GetLeavesDetails(
                                                        string LevelRights,
                                                        string EmpCodeId,
                                                        string EmpFirstName,
                                                        string LeaveStartDate,
                                                        string LeaveEndDate,
                                                        string strSwipeCard,
                                                        string UserGroupName,
                                                        int parentLevelId,
                                                        int Employee_Id,
                                                        string GradeLevel)
        {
            LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
            List<LeaveItems> leave = new List<LeaveItems>();
            // Fixed server-side format passed to the non-SuperAdmin query.
            string ServerDateFormat = "MM/dd/yyyy";
            try
            {

                leave.Clear();

                // A client that sends a parameter's own name as its value means no filter, so it
                // becomes null before the query; for example EmpCodeId = "EmpCodeId" becomes null,
                // while "E102" is passed through unchanged.
                if (EmpCodeId == "EmpCodeId") EmpCodeId = null;
                if (EmpFirstName == "EmpFirstName") EmpFirstName = null;
                if (strSwipeCard == "strSwipeCard") strSwipeCard = null;

                // Exact, case-sensitive comparison, so "superadmin" takes the other branch.
                if (UserGroupName == "SuperAdmin")
                {
                    // The SuperAdmin query receives every filter, plus the group name and
                    // parentLevelId.
                    DataSet dsLeave = objLeaveApplicationEventData
                        .SelectLeaveApplicationDetailsSuperAdmin(Employee_Id, LevelRights, EmpCodeId, EmpFirstName,
                        LeaveStartDate, LeaveEndDate, strSwipeCard, UserGroupName, parentLevelId);

                    // A null DataSet or one with no tables skips mapping entirely, so the caller
                    // receives an empty list rather than the not-found item.
                    if (dsLeave != null
                        && dsLeave.Tables.Count != 0
                        && dsLeave.Tables[0] != null)
                    {
                        // An empty table is reported as a single item with ResponseCode "0" and no
                        // leave data.
                        if (dsLeave.Tables[0].Rows.Count == 0)
                        {
                            LeaveItems oLeaveItem = new LeaveItems();
                            oLeaveItem.Message = "No Leave Application Found!";
                            oLeaveItem.ResponseCode = "0";
                            leave.Add(oLeaveItem);
                        }
                        else
                        {
                            foreach (DataRow dr in dsLeave.Tables[0].Rows)
                            {
                                LeaveItems oLeaveItem = new LeaveItems();
                                // The DataRow indexer throws ArgumentException for a column the
                                // query did not return, which the catch turns into an error item;
                                // a DBNull value maps to an empty string through ToString.
                                oLeaveItem.EmployeeAutoID = dr["Employee_Id"].ToString();
                                oLeaveItem.Employeename = dr["Employee_FirstName"].ToString();
                                oLeaveItem.LevelName = dr["name"].ToString();

                                oLeaveItem.LeaveAppID = dr["LeaveApplication_Id"].ToString();
                                oLeaveItem.EmployeeCodeID = dr["employeeid"].ToString();
                                oLeaveItem.LeaveAppDate = dr["Leave_ApplicationDate"].ToString();
                                oLeaveItem.Duration = dr["Duration"].ToString();
                                oLeaveItem.LeaveType = dr["LeaveType"].ToString();
                                oLeaveItem.Status = dr["Status"].ToString();
                                oLeaveItem.Reason = dr["Reason"].ToString();
                                oLeaveItem.Remarks = dr["Remarks"].ToString();
                                oLeaveItem.StatusImage = dr["image"].ToString();
                                oLeaveItem.btnColor = dr["btnColor"].ToString();

                                oLeaveItem.NumberofDays = dr["NumberofDays"].ToString();
                                // Every mapped row repeats the same success Message and
                                // ResponseCode, so a client can check any item to know the call
                                // succeeded.
                                oLeaveItem.Message = "Success";
                                oLeaveItem.ResponseCode = "1";
                                leave.Add(oLeaveItem);
                            }
                        }

                    }
                }
                else
                {
                    // This query does not receive EmpCodeId, EmpFirstName or strSwipeCard, so
                    // those filters have no effect outside SuperAdmin.
                    DataSet dsLeave = objLeaveApplicationEventData.SelectLeaveApplicationDetails(Employee_Id,
                        GradeLevel, LevelRights, LeaveStartDate,
                        LeaveEndDate, UserGroupName, parentLevelId, ServerDateFormat);

                    if (dsLeave != null
                        && dsLeave.Tables.Count != 0
                        && dsLeave.Tables[0] != null)
                    {
                        // With no rows nothing is added, so non-SuperAdmin callers get an empty
                        // list instead of the not-found item returned on the SuperAdmin path.
                        if (dsLeave.Tables[0].Rows.Count == 0)
                        {
                        }
                        else
                        {
                            foreach (DataRow dr in dsLeave.Tables[0].Rows)
                            {
                                LeaveItems oLeaveItem = new LeaveItems();
                                // Unlike the SuperAdmin mapping, EmployeeAutoID, Employeename and
                                // LevelName are left unset here.
                                oLeaveItem.LeaveAppID = dr["LeaveApplication_Id"].ToString();
                                oLeaveItem.EmployeeCodeID = dr["employeeid"].ToString();
                                oLeaveItem.LeaveAppDate = dr["Leave_ApplicationDate"].ToString();
                                oLeaveItem.Duration = dr["Duration"].ToString();
                                oLeaveItem.LeaveType = dr["LeaveType"].ToString();
                                oLeaveItem.Status = dr["Status"].ToString();
                                oLeaveItem.Reason = dr["Reason"].ToString();
                                oLeaveItem.Remarks = dr["Remarks"].ToString();
                                oLeaveItem.StatusImage = dr["image"].ToString();
                                oLeaveItem.btnColor = dr["btnColor"].ToString();
                                oLeaveItem.NumberofDays = dr["NumberofDays"].ToString();
                                oLeaveItem.Message = "Success";
                                oLeaveItem.ResponseCode = "1";
                                leave.Add(oLeaveItem);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the query or the mapping returns any items already mapped, followed
                // by one item whose Message is the exception text.
                LeaveItems oLeaveItem = new LeaveItems();
                oLeaveItem.ResponseCode = ServerDateFormat;
                oLeaveItem.Message = ex.Message;
                leave.Add(oLeaveItem);
                return leave;
            }

            return leave;
        }

        /// <summary>
        /// Loads one leave application and, for each of its rows, adds the employee's name and
        /// code, the reporting and sanctioning authority IDs, and names, comments and timestamps
        /// from the approval conversation. Results and failures are both returned as LeaveItems; a
        /// caught exception appends an item with ResponseCode "0" after any items already built.
        /// </summary>
        public static List<LeaveItems> GetLeaveDetails(int LeaveApplicationID)
        {


            LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
            EmployeeEventData objEmployee = new EmployeeEventData();


            List<LeaveItems> leave = new List<LeaveItems>();
            try
            {

                leave.Clear();

                DataSet dsLeave = objLeaveApplicationEventData.SelectLeaveApplication(LeaveApplicationID);
                if (dsLeave != null
                    && dsLeave.Tables.Count != 0
                    && dsLeave.Tables[0] != null)
                {
                    // An empty table here and a null or table-less DataSet (handled below) produce
                    // the same single not-found item with ResponseCode "0".
                    if (dsLeave.Tables[0].Rows.Count == 0)
                    {
                        LeaveItems oLeaveItem = new LeaveItems();
                        oLeaveItem.Message = "No Leave Application Found!";
                        oLeaveItem.ResponseCode = "0";
                        leave.Add(oLeaveItem);
                    }
                    else
                    {
                        foreach (DataRow dr in dsLeave.Tables[0].Rows)
                        {

                            DataSet ds1 = new DataSet();
                            DataSet ds2 = new DataSet();

                            string GetEmployeeName = "";
                            string GetEmployeeNameofSactioning = "";
                            cls_Common objCommon = new cls_Common();
                            DataSet dateAndTimeFormat = new DataSet();

                            dateAndTimeFormat = objCommon.Select_DateandTimeFormat();


                            LeaveItems oLeaveItem = new LeaveItems();

                            oLeaveItem.LeaveAppID = dr["LeaveApplication_Id"].ToString();
                            oLeaveItem.EmployeeAutoID = dr["Employee_Id"].ToString();
                            // DateTime.Parse reads the stored value with the thread's current
                            // culture. The "/" in the custom format is that culture's date
                            // separator, so a culture using "-" would give dd-MM-yyyy, and the
                            // Replace forces slashes in either case. A parse failure throws and is
                            // caught below.
                            oLeaveItem.LeaveAppDate = DateTime.Parse(dr["Leave_ApplicationDate"].ToString()).ToString("dd/MM/yyyy").Replace("-", "/");
                            oLeaveItem.LeaveHoliday = dr["Type"].ToString();
                            oLeaveItem.LeaveType = dr["LeaveType"].ToString();
                            oLeaveItem.LeaveFromDate = DateTime.Parse(dr["Leave_FromDate"].ToString()).ToString("dd/MM/yyyy").Replace("-", "/");
                            oLeaveItem.LeaveToDate = DateTime.Parse(dr["Leave_ToDate"].ToString()).ToString("dd/MM/yyyy").Replace("-", "/");

                            oLeaveItem.LeaveSessionFrom = dr["Leave_SessionFrom"].ToString();
                            oLeaveItem.LeaveSessionTo = dr["Leave_SessionTo"].ToString();
                            oLeaveItem.NumberofDays = dr["NumberOfDays"].ToString();
                            oLeaveItem.Reason = dr["Reason"].ToString();
                            oLeaveItem.Status = dr["Status"].ToString();
                            oLeaveItem.IsDeleted = dr["IsDeleted"].ToString();
                            oLeaveItem.Remarks = dr["Remarks"].ToString();

                            // StatusImage is a fixed "100" here rather than the image column used
                            // by GetLeavesDetails.
                            oLeaveItem.StatusImage = "100";
                            oLeaveItem.Message = "Success";
                            oLeaveItem.ResponseCode = "1";


                            // The lookup uses the Employee_Id read from this row. If that column
                            // was DBNull the string is empty and Convert.ToInt32 throws
                            // FormatException, which ends in the catch.
                            ds1 = objEmployee
                        .Select_EmployeeDetailsNewbyId(Convert.ToInt32(oLeaveItem.EmployeeAutoID));

                            // When the employee query returns no rows, EmployeeCodeID and
                            // Employeename stay unset on the item.
                            if (ds1.Tables.Count > 0)
                            {
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    string FirstName = ds1.Tables[0].Rows[0]["Employee_FirstName"].ToString();
                                    string LastName = ds1.Tables[0].Rows[0]["Employee_LastName"].ToString();

                                    oLeaveItem.EmployeeCodeID =
                                          ds1.Tables[0].Rows[0]["Employee_Code_Id"].ToString();
                                    // The names are joined with one space, so an empty last name
                                    // leaves a trailing space.
                                    oLeaveItem.Employeename = FirstName + " " + LastName;
                                }
                            }


                            DataSet ds3 = new DataSet();
                            // The authority lookup is keyed by the method's LeaveApplicationID
                            // argument and goes through the class's shared static data object, not
                            // the local instance created above.
                            ds3 = LeaveFacade.objLeaveApplicationEventData.SelectReportingToSanctionAuthority(LeaveApplicationID);

                            if (ds3.Tables.Count > 0)
                            {
                                if (ds3.Tables[0].Rows.Count > 0)
                                {
                                    // Convert.ToInt32 throws InvalidCastException on a DBNull
                                    // authority column, which aborts the whole call through the
                                    // catch.
                                    oLeaveItem.Sanctioning_EmpAutoID = Convert.ToInt32(ds3.Tables[0].Rows[0]["Leave_Sanc_Authority"]);
                                    oLeaveItem.ReportTo_EmpAutoID = Convert.ToInt32(ds3.Tables[0].Rows[0]["Reporting_To"]);
                                }
                            }

                            // Conversation entries for the application; the mapping below relies
                            // on their row order to decide which entry belongs to which approver.
                            ds2 = objLeaveApplicationEventData.GetLeaveConversation(Convert.ToInt32(dr["LeaveApplication_Id"]));

                            if (ds2.Tables.Count > 0)
                            {
                                if (ds2.Tables[0].Rows.Count > 0)
                                {
                                    // With two or more entries, the first row fills the
                                    // sanctioning name, comments and date and the second row fills
                                    // the reporting ones; rows beyond the second are ignored.
                                    if (ds2.Tables[0].Rows.Count > 1)
                                    {

                                        if (ds2.Tables[0].Rows[1]["Comments"] != null)
                                        {
                                            GetEmployeeNameofSactioning = LeaveFacade.objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(ds2.Tables[0].Rows[0]["Emp_Id"]));

                                            oLeaveItem.Sanctioning_name = GetEmployeeNameofSactioning;
                                            oLeaveItem.Sanctioning_Comments = Convert.ToString(ds2.Tables[0].Rows[0]["Comments"]);
                                            oLeaveItem.Sanctioning_ApprovedDate = Convert.ToString(ds2.Tables[0].Rows[0]["TimeStamp"]);
                                        }
                                        if (ds2.Tables[0].Rows[0]["Comments"] != null)
                                        {
                                            GetEmployeeName = LeaveFacade.objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(ds2.Tables[0].Rows[1]["Emp_Id"]));

                                            oLeaveItem.ReportTo_Name = GetEmployeeName;
                                            oLeaveItem.ReportTo_Comments = Convert.ToString(ds2.Tables[0].Rows[1]["Comments"]);
                                            oLeaveItem.ReportTo_SubmitDate = Convert.ToString(ds2.Tables[0].Rows[1]["TimeStamp"]);
                                        }
                                    }
                                    else
                                    {
                                        // With exactly one entry only the reporting fields are
                                        // filled, and the sanctioning fields stay unset.
                                        if (ds2.Tables[0].Rows[0]["Comments"] != null)
                                        {
                                            GetEmployeeName = LeaveFacade.objLeaveApplicationEventData.GetEmployeeName(Convert.ToInt32(ds2.Tables[0].Rows[0]["Emp_Id"]));

                                            oLeaveItem.ReportTo_Name = GetEmployeeName;
                                            oLeaveItem.ReportTo_Comments = Convert.ToString(ds2.Tables[0].Rows[0]["Comments"]);
                                            oLeaveItem.ReportTo_SubmitDate = Convert.ToString(ds2.Tables[0].Rows[0]["TimeStamp"]);
                                        }
                                    }
                                }
                            }
                            // The item is added only after every lookup for it has succeeded; an
                            // exception in any lookup drops it, and the catch appends an error
                            // item instead.
                            leave.Add(oLeaveItem);
                        }
                    }

                }
                else
                {
                    // Reached when the DataSet is null or has no tables.
                    LeaveItems oLeaveItem = new LeaveItems();
                    oLeaveItem.Message = "No Leave Application Found!";
                    oLeaveItem.ResponseCode = "0";
                    leave.Add(oLeaveItem);
                }
            }
            catch (Exception ex)
            {
                LeaveItems oLeaveItem = new LeaveItems();
                oLeaveItem.Message = ex.Message;
                oLeaveItem.ResponseCode = "0";
                leave.Add(oLeaveItem);
            }

            return leave;

        }

        /// <summary>
        /// Gathers an employee's balances for a leave-year setting from four loaders into one
        /// allThreeLeaveTypes. Regular leave goes into leaveTable and LOP balances into LOPTable,
        /// while restricted holidays and comp-off share OtherTable. No exception handling is done
        /// here, so a failing load or a missing column propagates to the caller.
        /// </summary>
        public static allThreeLeaveTypes GetLeaveQuota(int Employee_ID,int YearSettingsID)
        {
            allThreeLeaveTypes allThreeLeaveTypes = new allThreeLeaveTypes();
            List<LeaveQuotaProperty> Leave = new List<LeaveQuotaProperty>();
            List<LOPLeaveQuota> LOPLeaves = new List<LOPLeaveQuota>();
            List<OthersLeaveQuota> OtherLeaves = new List<OthersLeaveQuota>();

            DataSet ds1 = LoadLeaves(Employee_ID, YearSettingsID);

            if (ds1 != null
                     && ds1.Tables.Count != 0
                     && ds1.Tables[0] != null)
            {
                // An existing but empty table yields one placeholder entry with empty LeaveType
                // and NumberOfDays. A null DataSet or one with no tables leaves this list empty.
                if (ds1.Tables[0].Rows.Count == 0)
                {
                    LeaveQuotaProperty rmin = new LeaveQuotaProperty();
                    rmin.NumberOfDays = rmin.LeaveType = string.Empty;
                    Leave.Add(rmin);
                }
                else
                {
                    foreach (DataRow drr in ds1.Tables[0].Rows)
                    {
                        LeaveQuotaProperty rmin = new LeaveQuotaProperty();

                        // These column names contain spaces and must match the query's result
                        // exactly.
                        rmin.LeaveType = drr["Leave Type"].ToString();
                        rmin.NumberOfDays = drr["Number of Days"].ToString();

                        Leave.Add(rmin);
                    }
                }
            }

            // LOP balances read the RemainingNoOfLOPDays column as their day count.
            DataSet ds2 = LoadLOPLeaves(Employee_ID, YearSettingsID);

            if (ds2 != null
                     && ds2.Tables.Count != 0
                     && ds2.Tables[0] != null)
            {
                if (ds2.Tables[0].Rows.Count == 0)
                {
                    LOPLeaveQuota rmin = new LOPLeaveQuota();
                    rmin.NumberOfDays = rmin.LeaveType = string.Empty;
                    LOPLeaves.Add(rmin);
                }
                else
                {
                    foreach (DataRow drr in ds2.Tables[0].Rows)
                    {
                        LOPLeaveQuota rmin = new LOPLeaveQuota();

                        rmin.LeaveType = drr["LeaveType"].ToString();
                        rmin.NumberOfDays = drr["RemainingNoOfLOPDays"].ToString();
  
                        LOPLeaves.Add(rmin);
                    }
                }
            }

            // Restricted holidays and comp-off both append to OtherLeaves, so when both sources
            // return empty tables OtherTable holds two blank placeholders.
            DataSet ds3 = LoadRestrictedHolidays(Employee_ID, YearSettingsID);
            
            if (ds3 != null
                     && ds3.Tables.Count != 0
                     && ds3.Tables[0] != null)
            {
                if (ds3.Tables[0].Rows.Count == 0)
                {
                    OthersLeaveQuota rmin = new OthersLeaveQuota();
                    rmin.NumberOfDays = rmin.LeaveType = string.Empty;
                    OtherLeaves.Add(rmin);
                }
                else
                {
                    foreach (DataRow drr in ds3.Tables[0].Rows)
                    {
                        OthersLeaveQuota rmin = new OthersLeaveQuota();

                        rmin.LeaveType = drr["Restricted Holiday"].ToString();
                        rmin.NumberOfDays = drr["NumberofDays"].ToString();

                        OtherLeaves.Add(rmin);
                    }
                }
            }

            DataSet ds4 = LoadCompOffDays(Employee_ID, YearSettingsID);

            if (ds4 != null
                     && ds4.Tables.Count != 0
                     && ds4.Tables[0] != null)
            {
                if (ds4.Tables[0].Rows.Count == 0)
                {
                    OthersLeaveQuota rmin = new OthersLeaveQuota();
                    rmin.NumberOfDays = rmin.LeaveType = string.Empty;
                    OtherLeaves.Add(rmin);
                }
                else
                {
                    foreach (DataRow drr in ds4.Tables[0].Rows)
                    {
                        OthersLeaveQuota rmin = new OthersLeaveQuota();

                        // Comp-off rows carry no type column, so each is labelled with the fixed
                        // text "Comp Off".
                        rmin.LeaveType = "Comp Off";
                        rmin.NumberOfDays = drr["CompOffDays"].ToString();

                        OtherLeaves.Add(rmin);
                    }
                }
            }

            allThreeLeaveTypes.leaveTable = Leave;
            allThreeLeaveTypes.LOPTable = LOPLeaves;
            allThreeLeaveTypes.OtherTable = OtherLeaves;

            return allThreeLeaveTypes;
        }

        /// <summary>
        /// Returns the choices open to an employee for one leave category between two dates.
        /// LeaveType selects "Leave", "Restricted Holiday", "Comp Off" or "LOP" by exact text, and
        /// any other value returns an empty list. Items carry isValid "Success", "Fail" or, for
        /// regular leave, "CrossLeavePolicy", each with the same payrollConfig value.
        /// </summary>
        public static List<LeaveType> GetLeaveType(int Employee_ID,string LeaveStartDate, string LeaveEndDate, string LeaveType,int YearSettingsID)
        {
            List<LeaveType> leave = new List<LeaveType>();
            string ServerDateFormat = "MM/dd/yyyy";
            // Both dates pass through objCommon.DateConvertion with the MM/dd/yyyy pattern before
            // any branch runs; only the Leave and LOP branches use the converted strings.
            string LeaveFromDate = objCommon.DateConvertion("MM/dd/yyyy", LeaveStartDate);
            string LeaveToDate = objCommon.DateConvertion("MM/dd/yyyy", LeaveEndDate);

            int payroll = 0;

            // The license check result is computed once per call and copied into payrollConfig on
            // every item, failure items included.
            payroll = objCommon.CheckPageExistsInLicense(185);

            if (LeaveType == "Leave")
            {

                DataSet ds = objLeaveApplicationEventData.GetLeaveTypesOfEmployees(Employee_ID,LeaveFromDate, LeaveToDate);

                if (ds != null
                    && ds.Tables.Count != 0
                    && ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        LeaveType lv = new LeaveType();
                        lv.isValid = "Fail";
                        lv.LeaveTypes = lv.LeaveTypeId = lv.LeaveTypeName = lv.StartDate = lv.EndDate = lv.NoofDaysLeave =  string.Empty;
                        lv.payrollConfig = payroll;
                        leave.Add(lv);
                    }
                    else
                    {
                        // A first cell equal to "0" is treated as a marker row, and the whole
                        // result becomes one CrossLeavePolicy item instead of a list of leave
                        // types.
                        if (ds.Tables[0].Rows[0][0].ToString()=="0")
                        {
                            LeaveType lv = new LeaveType();
                            lv.isValid = "CrossLeavePolicy";
                            lv.LeaveTypes = lv.LeaveTypeId = lv.LeaveTypeName = lv.StartDate = lv.EndDate = lv.NoofDaysLeave =  string.Empty;
                            lv.payrollConfig = payroll;
                            leave.Add(lv);
                        }
                        else
                        {
                            // Regular leave items get only the description and ID; start date, end
                            // date and day count stay unset.
                            foreach (DataRow drr in ds.Tables[0].Rows)
                            {
                                LeaveType lv = new LeaveType();

                                lv.LeaveTypes = "Leave";

                                lv.LeaveTypeName = drr["LeaveDescription"].ToString();

                                lv.LeaveTypeId = drr["LeaveType_Id"].ToString();

                                lv.isValid = "Success";
                                lv.payrollConfig = payroll;

                                leave.Add(lv);
                            }
                        }
                    }
                }
            }
            else if (LeaveType == "Restricted Holiday")
            {
                DataSet ds1 = new DataSet();
                // Employee level and group name come from the first row. With no rows, Rows[0]
                // throws IndexOutOfRangeException, which is not caught in this method.
                ds1 = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(Employee_ID));

                int intLevelId = Convert.ToInt32(ds1.Tables[0].Rows[0]["LevelId"]);
                string strGroupName = Convert.ToString(ds1.Tables[0].Rows[0]["groupName"]);


                // The employee's group name, level ID, leave year and Employee_Id select the
                // holidays offered; the requested dates are not passed.
                DataSet ds = objLeaveApplicationEventData.GetRestrictedHoliday("Y", -1, strGroupName, intLevelId, YearSettingsID,0,Employee_ID);


                if (ds != null
                    && ds.Tables.Count != 0
                    && ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        LeaveType lv = new LeaveType();
                        lv.isValid = "Fail";
                        lv.LeaveTypes = lv.LeaveTypeId = lv.LeaveTypeName = lv.StartDate = lv.EndDate = lv.NoofDaysLeave = string.Empty;
                        lv.payrollConfig = payroll;
                        leave.Add(lv);
                    }
                    else
                    {
                        foreach (DataRow drr in ds.Tables[0].Rows)
                        {
                            LeaveType lv = new LeaveType();

                            // Holiday items carry their own ID and date range so the client can
                            // show when each restricted holiday falls; NoofDaysLeave stays empty.
                            lv.LeaveTypes = "Restricted Holiday";
                            
                            lv.LeaveTypeName = drr["Holiday_Description"].ToString();

                            lv.NoofDaysLeave = string.Empty;

                            lv.LeaveTypeId = drr["Holiday_Id"].ToString();

                            lv.StartDate = drr["Holiday_FromDate"].ToString();

                            lv.EndDate = drr["Holiday_ToDate"].ToString();

                            lv.isValid = "Success";
                            lv.payrollConfig = payroll;
                            leave.Add(lv);
                        }
                    }
                }
                else
                {
                    LeaveType lv = new LeaveType();
                    lv.isValid = "Fail";
                    lv.payrollConfig = payroll;
                }
            }

            else if (LeaveType == "Comp Off")
            {
                // Comp-off uses the same loader as GetLeaveQuota and ignores the requested dates.
                DataSet ds = LoadCompOffDays(Employee_ID, YearSettingsID);

                if (ds != null
                    && ds.Tables.Count != 0
                    && ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        LeaveType lv = new LeaveType();
                        lv.isValid = "Fail";
                        lv.LeaveTypes = lv.LeaveTypeId = lv.LeaveTypeName = lv.StartDate = lv.EndDate = lv.NoofDaysLeave = string.Empty;
                        lv.payrollConfig = payroll;
                        leave.Add(lv);
                    }
                    else
                    {
                        foreach (DataRow drr in ds.Tables[0].Rows)
                        {
                            LeaveType lv = new LeaveType();

                            lv.LeaveTypes = "Comp Off";

                            lv.LeaveTypeName = string.Empty;

                            // Only the balance is returned for comp-off; ID, name and dates are
                            // empty strings.
                            lv.NoofDaysLeave = drr["CompOffDays"].ToString();

                            lv.LeaveTypeId = string.Empty;

                            lv.StartDate = string.Empty;

                            lv.EndDate = string.Empty;

                            lv.isValid = "Success";
                            lv.payrollConfig = payroll;
                            leave.Add(lv);
                        }
                    }
                }
            }

            else if (LeaveType == "LOP")
            {
                // The converted dates are parsed again and rendered with ToShortDateString, which
                // uses the thread's current culture, so the strings sent to the LOP query follow
                // that culture's short date pattern.
                DataSet ds = objLeaveApplicationEventData.GetLOPLeaveTypeDetails(Employee_ID,Convert.ToDateTime(LeaveFromDate).ToShortDateString(), Convert.ToDateTime(LeaveToDate).ToShortDateString());
                if (ds != null
                    && ds.Tables.Count != 0
                    && ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        LeaveType lv = new LeaveType();
                        lv.isValid = "Fail";
                        lv.LeaveTypes = lv.LeaveTypeId = lv.LeaveTypeName = lv.StartDate = lv.EndDate = lv.NoofDaysLeave = string.Empty;
                        lv.payrollConfig = payroll;
                        leave.Add(lv);
                    }
                    else
                    {
                        foreach (DataRow drr in ds.Tables[0].Rows)
                        {
                            LeaveType lv = new LeaveType();

                            // LOP items are labelled "Leave" in LeaveTypes, with the name taken
                            // from the LeaveType column.
                            lv.LeaveTypes = "Leave";

                            lv.LeaveTypeName = drr["LeaveType"].ToString();

                            lv.NoofDaysLeave = string.Empty;

                            lv.LeaveTypeId = drr["LeaveType_Id"].ToString();
                            lv.isValid = "Success";
                            lv.payrollConfig = payroll;
                            leave.Add(lv);
                        }
                    }
                }
                else
                {
                    LeaveType lv = new LeaveType();
                    lv.payrollConfig = payroll;
                    lv.isValid = "Fail";
                }
            }

            // An unmatched category, or a null or table-less DataSet in any branch, reaches here
            // with an empty list.
            return leave;
        }
    }
}
