namespace TimeCheckMobileWcfService {
    internal partial class En_Resource {

        internal static string rbtn_EmployeeMaster_Two {
            get {
                return ResourceManager.GetString("rbtn_EmployeeMaster_Two", resourceCulture);
            }
        }

        internal static string rbtn_ExcludingWeeklyOff {
            get {
                return ResourceManager.GetString("rbtn_ExcludingWeeklyOff", resourceCulture);
            }
        }

        internal static string rbtn_HourWise {
            get {
                return ResourceManager.GetString("rbtn_HourWise", resourceCulture);
            }
        }

        internal static string rbtn_IncludingWeeklyOff {
            get {
                return ResourceManager.GetString("rbtn_IncludingWeeklyOff", resourceCulture);
            }
        }

        internal static string rbtn_ManualTimeEntry_BusLate {
            get {
                return ResourceManager.GetString("rbtn_ManualTimeEntry_BusLate", resourceCulture);
            }
        }

        internal static string rbtn_ManualTimeEntry_Group {
            get {
                return ResourceManager.GetString("rbtn_ManualTimeEntry_Group", resourceCulture);
            }
        }

        internal static string rbtn_ManualTimeEntry_OnDuty {
            get {
                return ResourceManager.GetString("rbtn_ManualTimeEntry_OnDuty", resourceCulture);
            }
        }

        internal static string rbtn_ManualTimeEntry_Single {
            get {
                return ResourceManager.GetString("rbtn_ManualTimeEntry_Single", resourceCulture);
            }
        }

        internal static string rbtn_News {
            get {
                return ResourceManager.GetString("rbtn_News", resourceCulture);
            }
        }

        internal static string rbtn_OTCompOff {
            get {
                return ResourceManager.GetString("rbtn_OTCompOff", resourceCulture);
            }
        }

        internal static string rbtn_ShiftPattern {
            get {
                return ResourceManager.GetString("rbtn_ShiftPattern", resourceCulture);
            }
        }

        internal static string rbtn_ShiftRoster {
            get {
                return ResourceManager.GetString("rbtn_ShiftRoster", resourceCulture);
            }
        }

        internal static string rbtn_TerminalDataType_Move {
            get {
                return ResourceManager.GetString("rbtn_TerminalDataType_Move", resourceCulture);
            }
        }

        internal static string rbtn_TerminalDataType_Rename {
            get {
                return ResourceManager.GetString("rbtn_TerminalDataType_Rename", resourceCulture);
            }
        }

        internal static string Reader_ID {
            get {
                return ResourceManager.GetString("Reader_ID", resourceCulture);
            }
        }

        internal static string Report_Absent {
            get {
                return ResourceManager.GetString("Report_Absent", resourceCulture);
            }
        }

        internal static string Report_All_Swipes {
            get {
                return ResourceManager.GetString("Report_All_Swipes", resourceCulture);
            }
        }

        internal static string Report_Audit_Trail {
            get {
                return ResourceManager.GetString("Report_Audit_Trail", resourceCulture);
            }
        }

        internal static string Report_Canteen {
            get {
                return ResourceManager.GetString("Report_Canteen", resourceCulture);
            }
        }

        internal static string Report_CompOff {
            get {
                return ResourceManager.GetString("Report_CompOff", resourceCulture);
            }
        }

        internal static string Report_CountFactor_WorkingDays {
            get {
                return ResourceManager.GetString("Report_CountFactor_WorkingDays", resourceCulture);
            }
        }

        internal static string Report_Detailed_Attendance {
            get {
                return ResourceManager.GetString("Report_Detailed_Attendance", resourceCulture);
            }
        }

        internal static string Report_Discrepancy {
            get {
                return ResourceManager.GetString("Report_Discrepancy", resourceCulture);
            }
        }

        internal static string Report_Document_Expiry {
            get {
                return ResourceManager.GetString("Report_Document_Expiry", resourceCulture);
            }
        }

        internal static string Report_Duration {
            get {
                return ResourceManager.GetString("Report_Duration", resourceCulture);
            }
        }

        internal static string Report_EarltEntry {
            get {
                return ResourceManager.GetString("Report_EarltEntry", resourceCulture);
            }
        }

        internal static string Report_Early_Exit {
            get {
                return ResourceManager.GetString("Report_Early_Exit", resourceCulture);
            }
        }

        internal static string Report_EarlyEntry {
            get {
                return ResourceManager.GetString("Report_EarlyEntry", resourceCulture);
            }
        }

        internal static string Report_Earlyentry_Title {
            get {
                return ResourceManager.GetString("Report_Earlyentry_Title", resourceCulture);
            }
        }

        internal static string Report_Employee_Details {
            get {
                return ResourceManager.GetString("Report_Employee_Details", resourceCulture);
            }
        }

        internal static string Report_Employee_Shift_Allocation {
            get {
                return ResourceManager.GetString("Report_Employee_Shift_Allocation", resourceCulture);
            }
        }

        internal static string Report_EmployeeHistory {
            get {
                return ResourceManager.GetString("Report_EmployeeHistory", resourceCulture);
            }
        }

        internal static string Report_EmployeeInOut {
            get {
                return ResourceManager.GetString("Report_EmployeeInOut", resourceCulture);
            }
        }

        internal static string Report_Exists {
            get {
                return ResourceManager.GetString("Report_Exists", resourceCulture);
            }
        }

        internal static string Report_Form25 {
            get {
                return ResourceManager.GetString("Report_Form25", resourceCulture);
            }
        }

        internal static string Report_GeneralMonthly_Attendance {
            get {
                return ResourceManager.GetString("Report_GeneralMonthly_Attendance", resourceCulture);
            }
        }

        internal static string Report_GeneralMonthlyAttendanceHeader {
            get {
                return ResourceManager.GetString("Report_GeneralMonthlyAttendanceHeader", resourceCulture);
            }
        }

        internal static string Report_Late_Entry {
            get {
                return ResourceManager.GetString("Report_Late_Entry", resourceCulture);
            }
        }

        internal static string Report_Late_Exit {
            get {
                return ResourceManager.GetString("Report_Late_Exit", resourceCulture);
            }
        }

        internal static string Report_Leave {
            get {
                return ResourceManager.GetString("Report_Leave", resourceCulture);
            }
        }

        internal static string Report_LeavePolicyNotAllocated {
            get {
                return ResourceManager.GetString("Report_LeavePolicyNotAllocated", resourceCulture);
            }
        }

        internal static string Report_LessHoursWorked {
            get {
                return ResourceManager.GetString("Report_LessHoursWorked", resourceCulture);
            }
        }

        internal static string Report_ManualTimeEntry {
            get {
                return ResourceManager.GetString("Report_ManualTimeEntry", resourceCulture);
            }
        }

        internal static string Report_ManualTimeEntrys {
            get {
                return ResourceManager.GetString("Report_ManualTimeEntrys", resourceCulture);
            }
        }

        internal static string Report_Minimum_Work_Hours {
            get {
                return ResourceManager.GetString("Report_Minimum_Work_Hours", resourceCulture);
            }
        }

        internal static string Report_Monthly_Attendance {
            get {
                return ResourceManager.GetString("Report_Monthly_Attendance", resourceCulture);
            }
        }

        internal static string Report_No_of_Days {
            get {
                return ResourceManager.GetString("Report_No_of_Days", resourceCulture);
            }
        }

        internal static string Report_NotExists {
            get {
                return ResourceManager.GetString("Report_NotExists", resourceCulture);
            }
        }

        internal static string Report_OnDuty {
            get {
                return ResourceManager.GetString("Report_OnDuty", resourceCulture);
            }
        }

        internal static string Report_OnDutyEntry {
            get {
                return ResourceManager.GetString("Report_OnDutyEntry", resourceCulture);
            }
        }

        internal static string Report_Operation {
            get {
                return ResourceManager.GetString("Report_Operation", resourceCulture);
            }
        }

        internal static string Report_OrganizationSettings {
            get {
                return ResourceManager.GetString("Report_OrganizationSettings", resourceCulture);
            }
        }

        internal static string Report_Overtime {
            get {
                return ResourceManager.GetString("Report_Overtime", resourceCulture);
            }
        }

        internal static string Report_PageName {
            get {
                return ResourceManager.GetString("Report_PageName", resourceCulture);
            }
        }

        internal static string Report_Payroll {
            get {
                return ResourceManager.GetString("Report_Payroll", resourceCulture);
            }
        }

        internal static string Report_Permission {
            get {
                return ResourceManager.GetString("Report_Permission", resourceCulture);
            }
        }

        internal static string Report_Punctuality {
            get {
                return ResourceManager.GetString("Report_Punctuality", resourceCulture);
            }
        }

        internal static string Report_RawData {
            get {
                return ResourceManager.GetString("Report_RawData", resourceCulture);
            }
        }

        internal static string Report_Shift {
            get {
                return ResourceManager.GetString("Report_Shift", resourceCulture);
            }
        }

        internal static string Report_ShiftNotAllocated {
            get {
                return ResourceManager.GetString("Report_ShiftNotAllocated", resourceCulture);
            }
        }

        internal static string Report_ShiftWiseAttendance {
            get {
                return ResourceManager.GetString("Report_ShiftWiseAttendance", resourceCulture);
            }
        }

        internal static string Report_SummaryReport {
            get {
                return ResourceManager.GetString("Report_SummaryReport", resourceCulture);
            }
        }

        internal static string Report_Total_Days {
            get {
                return ResourceManager.GetString("Report_Total_Days", resourceCulture);
            }
        }

        internal static string Report_WeeklyWorkHours {
            get {
                return ResourceManager.GetString("Report_WeeklyWorkHours", resourceCulture);
            }
        }

        internal static string Report_XtraGrid {
            get {
                return ResourceManager.GetString("Report_XtraGrid", resourceCulture);
            }
        }

        internal static string Report_XtraGrid_AllSwipes {
            get {
                return ResourceManager.GetString("Report_XtraGrid_AllSwipes", resourceCulture);
            }
        }

        internal static string Report_XtraGrid_Attendance {
            get {
                return ResourceManager.GetString("Report_XtraGrid_Attendance", resourceCulture);
            }
        }

        internal static string Report_XtraGrid_EmployeeDetail {
            get {
                return ResourceManager.GetString("Report_XtraGrid_EmployeeDetail", resourceCulture);
            }
        }

        internal static string Report_XtraGrid_ModuleTitle {
            get {
                return ResourceManager.GetString("Report_XtraGrid_ModuleTitle", resourceCulture);
            }
        }

        internal static string Report_Year_Closure {
            get {
                return ResourceManager.GetString("Report_Year_Closure", resourceCulture);
            }
        }

        internal static string ReportFile_Earlyentry {
            get {
                return ResourceManager.GetString("ReportFile_Earlyentry", resourceCulture);
            }
        }

        internal static string ReportFile_RawData {
            get {
                return ResourceManager.GetString("ReportFile_RawData", resourceCulture);
            }
        }

        internal static string ReportFile_RawDataLatest {
            get {
                return ResourceManager.GetString("ReportFile_RawDataLatest", resourceCulture);
            }
        }

        internal static string Reports_Absent_AbsentReport {
            get {
                return ResourceManager.GetString("Reports_Absent_AbsentReport", resourceCulture);
            }
        }

        internal static string Reports_AllSwipes_AllSwipesReport {
            get {
                return ResourceManager.GetString("Reports_AllSwipes_AllSwipesReport", resourceCulture);
            }
        }

        internal static string Reports_Branch {
            get {
                return ResourceManager.GetString("Reports_Branch", resourceCulture);
            }
        }

        internal static string Reports_Company {
            get {
                return ResourceManager.GetString("Reports_Company", resourceCulture);
            }
        }

        internal static string Reports_Date {
            get {
                return ResourceManager.GetString("Reports_Date", resourceCulture);
            }
        }

        internal static string Reports_Department {
            get {
                return ResourceManager.GetString("Reports_Department", resourceCulture);
            }
        }

        internal static string Reports_DetailedAttendance_DetailedAttendanceReport {
            get {
                return ResourceManager.GetString("Reports_DetailedAttendance_DetailedAttendanceReport", resourceCulture);
            }
        }

        internal static string Reports_Discrepancy_DiscrepancyReport {
            get {
                return ResourceManager.GetString("Reports_Discrepancy_DiscrepancyReport", resourceCulture);
            }
        }

        internal static string Reports_DocumentExpiry_DocumentExpiryReport {
            get {
                return ResourceManager.GetString("Reports_DocumentExpiry_DocumentExpiryReport", resourceCulture);
            }
        }

        internal static string Reports_EarlyExit {
            get {
                return ResourceManager.GetString("Reports_EarlyExit", resourceCulture);
            }
        }

        internal static string Reports_EmployeeName {
            get {
                return ResourceManager.GetString("Reports_EmployeeName", resourceCulture);
            }
        }

        internal static string Reports_EmployeeShiftAllocation_EmployeeShiftAllocationReport {
            get {
                return ResourceManager.GetString("Reports_EmployeeShiftAllocation_EmployeeShiftAllocationReport", resourceCulture);
            }
        }

        internal static string Reports_EmployeeShiftAllocation_EmployeeShiftNotAllocatedReport {
            get {
                return ResourceManager.GetString("Reports_EmployeeShiftAllocation_EmployeeShiftNotAllocatedReport", resourceCulture);
            }
        }

        internal static string Reports_From {
            get {
                return ResourceManager.GetString("Reports_From", resourceCulture);
            }
        }

        internal static string Reports_LateEntry_LateINstanceReport {
            get {
                return ResourceManager.GetString("Reports_LateEntry_LateINstanceReport", resourceCulture);
            }
        }

        internal static string Reports_LateEntry_Report {
            get {
                return ResourceManager.GetString("Reports_LateEntry_Report", resourceCulture);
            }
        }

        internal static string Reports_LateExit_LateExitReport {
            get {
                return ResourceManager.GetString("Reports_LateExit_LateExitReport", resourceCulture);
            }
        }

        internal static string Reports_Leave_LeaveReport {
            get {
                return ResourceManager.GetString("Reports_Leave_LeaveReport", resourceCulture);
            }
        }

        internal static string Reports_LeaveType {
            get {
                return ResourceManager.GetString("Reports_LeaveType", resourceCulture);
            }
        }

        internal static string Reports_MonthlyAttendance_MonthlyAttendanceReport {
            get {
                return ResourceManager.GetString("Reports_MonthlyAttendance_MonthlyAttendanceReport", resourceCulture);
            }
        }

        internal static string Reports_OverTime_OverTimeReport {
            get {
                return ResourceManager.GetString("Reports_OverTime_OverTimeReport", resourceCulture);
            }
        }

        internal static string Reports_Punctuality_PunctualityReport {
            get {
                return ResourceManager.GetString("Reports_Punctuality_PunctualityReport", resourceCulture);
            }
        }

        internal static string Reports_Region {
            get {
                return ResourceManager.GetString("Reports_Region", resourceCulture);
            }
        }

        internal static string Reports_Section {
            get {
                return ResourceManager.GetString("Reports_Section", resourceCulture);
            }
        }

        internal static string Reports_Shift {
            get {
                return ResourceManager.GetString("Reports_Shift", resourceCulture);
            }
        }

        internal static string Reports_Shift_ShiftReport {
            get {
                return ResourceManager.GetString("Reports_Shift_ShiftReport", resourceCulture);
            }
        }

        internal static string Reports_Status {
            get {
                return ResourceManager.GetString("Reports_Status", resourceCulture);
            }
        }

        internal static string Reports_TimePeriod {
            get {
                return ResourceManager.GetString("Reports_TimePeriod", resourceCulture);
            }
        }

        internal static string Reports_To {
            get {
                return ResourceManager.GetString("Reports_To", resourceCulture);
            }
        }

        internal static string Reports_TotalDays_TotalDaysReport {
            get {
                return ResourceManager.GetString("Reports_TotalDays_TotalDaysReport", resourceCulture);
            }
        }

        internal static string Req_confirmpassword {
            get {
                return ResourceManager.GetString("Req_confirmpassword", resourceCulture);
            }
        }

        internal static string Req_FileUpload {
            get {
                return ResourceManager.GetString("Req_FileUpload", resourceCulture);
            }
        }

        internal static string Req_Levelname {
            get {
                return ResourceManager.GetString("Req_Levelname", resourceCulture);
            }
        }

        internal static string Req_Nodaysapplied {
            get {
                return ResourceManager.GetString("Req_Nodaysapplied", resourceCulture);
            }
        }

        internal static string Req_NumberofPatterns {
            get {
                return ResourceManager.GetString("Req_NumberofPatterns", resourceCulture);
            }
        }

        internal static string Req_ShiftRoasterName {
            get {
                return ResourceManager.GetString("Req_ShiftRoasterName", resourceCulture);
            }
        }

        internal static string Reqfield_Aftershiftmax {
            get {
                return ResourceManager.GetString("Reqfield_Aftershiftmax", resourceCulture);
            }
        }

        internal static string Reqfield_Beforeshiftmax {
            get {
                return ResourceManager.GetString("Reqfield_Beforeshiftmax", resourceCulture);
            }
        }

        internal static string ReqField_Confirmpassword {
            get {
                return ResourceManager.GetString("ReqField_Confirmpassword", resourceCulture);
            }
        }

        internal static string Reqfield_Date {
            get {
                return ResourceManager.GetString("Reqfield_Date", resourceCulture);
            }
        }

        internal static string Reqfield_Des {
            get {
                return ResourceManager.GetString("Reqfield_Des", resourceCulture);
            }
        }

        internal static string ReqField_EmpIds {
            get {
                return ResourceManager.GetString("ReqField_EmpIds", resourceCulture);
            }
        }

        internal static string Reqfield_GlobalHoliday {
            get {
                return ResourceManager.GetString("Reqfield_GlobalHoliday", resourceCulture);
            }
        }

        internal static string ReqField_GlobalHoliday_HolidaySettings {
            get {
                return ResourceManager.GetString("ReqField_GlobalHoliday_HolidaySettings", resourceCulture);
            }
        }

        internal static string Reqfield_MonthlyWorkinghrs {
            get {
                return ResourceManager.GetString("Reqfield_MonthlyWorkinghrs", resourceCulture);
            }
        }

        internal static string ReqField_Newpassword {
            get {
                return ResourceManager.GetString("ReqField_Newpassword", resourceCulture);
            }
        }

        internal static string ReqField_Oldpassword {
            get {
                return ResourceManager.GetString("ReqField_Oldpassword", resourceCulture);
            }
        }

        internal static string ReqField_PunchType {
            get {
                return ResourceManager.GetString("ReqField_PunchType", resourceCulture);
            }
        }

        internal static string ReqField_PunchTypeValue {
            get {
                return ResourceManager.GetString("ReqField_PunchTypeValue", resourceCulture);
            }
        }

        internal static string ReqField_PwdChanged {
            get {
                return ResourceManager.GetString("ReqField_PwdChanged", resourceCulture);
            }
        }

        internal static string ReqField_RawDataFile {
            get {
                return ResourceManager.GetString("ReqField_RawDataFile", resourceCulture);
            }
        }

        internal static string ReqField_RestrictedHoliday_HolidaySettings {
            get {
                return ResourceManager.GetString("ReqField_RestrictedHoliday_HolidaySettings", resourceCulture);
            }
        }

        internal static string ReqField_SelectDay {
            get {
                return ResourceManager.GetString("ReqField_SelectDay", resourceCulture);
            }
        }

        internal static string ReqField_Selectmonth {
            get {
                return ResourceManager.GetString("ReqField_Selectmonth", resourceCulture);
            }
        }

        internal static string ReqField_SelectWeek {
            get {
                return ResourceManager.GetString("ReqField_SelectWeek", resourceCulture);
            }
        }

        internal static string ReqField_Selectyear {
            get {
                return ResourceManager.GetString("ReqField_Selectyear", resourceCulture);
            }
        }

        internal static string Reqfield_Shiftbreak {
            get {
                return ResourceManager.GetString("Reqfield_Shiftbreak", resourceCulture);
            }
        }

        internal static string Reqfield_ShiftMaxbreak {
            get {
                return ResourceManager.GetString("Reqfield_ShiftMaxbreak", resourceCulture);
            }
        }

        internal static string Reqfield_WeeklyWorkinghrs {
            get {
                return ResourceManager.GetString("Reqfield_WeeklyWorkinghrs", resourceCulture);
            }
        }

        internal static string Reqfield_YearlyHoliday {
            get {
                return ResourceManager.GetString("Reqfield_YearlyHoliday", resourceCulture);
            }
        }

        internal static string Reqfiled_Title {
            get {
                return ResourceManager.GetString("Reqfiled_Title", resourceCulture);
            }
        }

        internal static string Reset_ToDefault {
            get {
                return ResourceManager.GetString("Reset_ToDefault", resourceCulture);
            }
        }

        internal static string ResetPassword_EmployeeID {
            get {
                return ResourceManager.GetString("ResetPassword_EmployeeID", resourceCulture);
            }
        }

        internal static string Restore_FromDate {
            get {
                return ResourceManager.GetString("Restore_FromDate", resourceCulture);
            }
        }

        internal static string Restore_TargetLocation {
            get {
                return ResourceManager.GetString("Restore_TargetLocation", resourceCulture);
            }
        }

        internal static string Restore_ToDate {
            get {
                return ResourceManager.GetString("Restore_ToDate", resourceCulture);
            }
        }

        internal static string rfv_EnterDescription {
            get {
                return ResourceManager.GetString("rfv_EnterDescription", resourceCulture);
            }
        }

        internal static string Rfv_EnterTitle {
            get {
                return ResourceManager.GetString("Rfv_EnterTitle", resourceCulture);
            }
        }

        internal static string rfv_Selectimage {
            get {
                return ResourceManager.GetString("rfv_Selectimage", resourceCulture);
            }
        }

        internal static string rng_ValidateGlobalHoliday {
            get {
                return ResourceManager.GetString("rng_ValidateGlobalHoliday", resourceCulture);
            }
        }

        internal static string RngOver_TimeOnHolidays {
            get {
                return ResourceManager.GetString("RngOver_TimeOnHolidays", resourceCulture);
            }
        }

        internal static string RngOver_TimeOnWeeklyOff {
            get {
                return ResourceManager.GetString("RngOver_TimeOnWeeklyOff", resourceCulture);
            }
        }

        internal static string rptAbsentGraph {
            get {
                return ResourceManager.GetString("rptAbsentGraph", resourceCulture);
            }
        }

        internal static string rptAllSwipes {
            get {
                return ResourceManager.GetString("rptAllSwipes", resourceCulture);
            }
        }

        internal static string rptAllSwipesFirstAndLast {
            get {
                return ResourceManager.GetString("rptAllSwipesFirstAndLast", resourceCulture);
            }
        }

        internal static string rptAllSwipesWithOutMatched {
            get {
                return ResourceManager.GetString("rptAllSwipesWithOutMatched", resourceCulture);
            }
        }

        internal static string rptAuditTrail {
            get {
                return ResourceManager.GetString("rptAuditTrail", resourceCulture);
            }
        }

        internal static string rptCountfactorWorkingDays {
            get {
                return ResourceManager.GetString("rptCountfactorWorkingDays", resourceCulture);
            }
        }

        internal static string rptDetailedAttendanceGraph {
            get {
                return ResourceManager.GetString("rptDetailedAttendanceGraph", resourceCulture);
            }
        }

        internal static string rptDocExpiry {
            get {
                return ResourceManager.GetString("rptDocExpiry", resourceCulture);
            }
        }

        internal static string rptEarlyExit {
            get {
                return ResourceManager.GetString("rptEarlyExit", resourceCulture);
            }
        }

        internal static string rptEarlyExitGraph {
            get {
                return ResourceManager.GetString("rptEarlyExitGraph", resourceCulture);
            }
        }

        internal static string rptEmployee {
            get {
                return ResourceManager.GetString("rptEmployee", resourceCulture);
            }
        }

        internal static string rptEmployeeHistory {
            get {
                return ResourceManager.GetString("rptEmployeeHistory", resourceCulture);
            }
        }

        internal static string rptEmployeeInOut {
            get {
                return ResourceManager.GetString("rptEmployeeInOut", resourceCulture);
            }
        }

        internal static string rptEmployeeInOutSummary {
            get {
                return ResourceManager.GetString("rptEmployeeInOutSummary", resourceCulture);
            }
        }

        internal static string rptGeneralMonthlyAttendance {
            get {
                return ResourceManager.GetString("rptGeneralMonthlyAttendance", resourceCulture);
            }
        }

        internal static string rptLateEntry {
            get {
                return ResourceManager.GetString("rptLateEntry", resourceCulture);
            }
        }

        internal static string rptLateEntryGraph {
            get {
                return ResourceManager.GetString("rptLateEntryGraph", resourceCulture);
            }
        }

        internal static string rptLateExit {
            get {
                return ResourceManager.GetString("rptLateExit", resourceCulture);
            }
        }

        internal static string RptLeave_SummaryReport {
            get {
                return ResourceManager.GetString("RptLeave_SummaryReport", resourceCulture);
            }
        }

        internal static string rptLeaveGraph {
            get {
                return ResourceManager.GetString("rptLeaveGraph", resourceCulture);
            }
        }

        internal static string rptLessHoursWorked {
            get {
                return ResourceManager.GetString("rptLessHoursWorked", resourceCulture);
            }
        }

        internal static string rptLessHoursWorked_Summary {
            get {
                return ResourceManager.GetString("rptLessHoursWorked_Summary", resourceCulture);
            }
        }

        internal static string rptManualTimeEntry {
            get {
                return ResourceManager.GetString("rptManualTimeEntry", resourceCulture);
            }
        }

        internal static string RptMatchedMovementsEntry {
            get {
                return ResourceManager.GetString("RptMatchedMovementsEntry", resourceCulture);
            }
        }

        internal static string rptMonthlyAttendance {
            get {
                return ResourceManager.GetString("rptMonthlyAttendance", resourceCulture);
            }
        }

        internal static string rptMonthlyAttendanceDetail {
            get {
                return ResourceManager.GetString("rptMonthlyAttendanceDetail", resourceCulture);
            }
        }

        internal static string rptOnDutyEntry {
            get {
                return ResourceManager.GetString("rptOnDutyEntry", resourceCulture);
            }
        }

        internal static string RptOtherMovementsEntry {
            get {
                return ResourceManager.GetString("RptOtherMovementsEntry", resourceCulture);
            }
        }

        internal static string rptPunctuality {
            get {
                return ResourceManager.GetString("rptPunctuality", resourceCulture);
            }
        }

        internal static string rptShift {
            get {
                return ResourceManager.GetString("rptShift", resourceCulture);
            }
        }

        internal static string rptShiftWiseAttendance {
            get {
                return ResourceManager.GetString("rptShiftWiseAttendance", resourceCulture);
            }
        }

        internal static string rptTotalDays {
            get {
                return ResourceManager.GetString("rptTotalDays", resourceCulture);
            }
        }

        internal static string rptYearClosure {
            get {
                return ResourceManager.GetString("rptYearClosure", resourceCulture);
            }
        }

        internal static string Sanction_Approve {
            get {
                return ResourceManager.GetString("Sanction_Approve", resourceCulture);
            }
        }

        internal static string Sanction_Approved {
            get {
                return ResourceManager.GetString("Sanction_Approved", resourceCulture);
            }
        }

        internal static string Sanction_Forward {
            get {
                return ResourceManager.GetString("Sanction_Forward", resourceCulture);
            }
        }

        internal static string Sanction_Forwarded {
            get {
                return ResourceManager.GetString("Sanction_Forwarded", resourceCulture);
            }
        }

        internal static string Sanction_Pending {
            get {
                return ResourceManager.GetString("Sanction_Pending", resourceCulture);
            }
        }

        internal static string Sanction_Rejected {
            get {
                return ResourceManager.GetString("Sanction_Rejected", resourceCulture);
            }
        }

        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }

        internal static string SecondWeek {
            get {
                return ResourceManager.GetString("SecondWeek", resourceCulture);
            }
        }

        internal static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }

        internal static string Select_leavefrom_and_todate {
            get {
                return ResourceManager.GetString("Select_leavefrom_and_todate", resourceCulture);
            }
        }

        internal static string Select_License_File {
            get {
                return ResourceManager.GetString("Select_License_File", resourceCulture);
            }
        }

        internal static string SelectCompanyPattern {
            get {
                return ResourceManager.GetString("SelectCompanyPattern", resourceCulture);
            }
        }

        internal static string SelectFile {
            get {
                return ResourceManager.GetString("SelectFile", resourceCulture);
            }
        }

        internal static string SelectFileImport {
            get {
                return ResourceManager.GetString("SelectFileImport", resourceCulture);
            }
        }

        internal static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }

        internal static string Server_Name {
            get {
                return ResourceManager.GetString("Server_Name", resourceCulture);
            }
        }

        internal static string ServerIP_HostName {
            get {
                return ResourceManager.GetString("ServerIP_HostName", resourceCulture);
            }
        }

        internal static string Shift_Allocation_Add {
            get {
                return ResourceManager.GetString("Shift_Allocation_Add", resourceCulture);
            }
        }

        internal static string Shift_Time {
            get {
                return ResourceManager.GetString("Shift_Time", resourceCulture);
            }
        }

        internal static string ShiftAllocation_ActualPattern {
            get {
                return ResourceManager.GetString("ShiftAllocation_ActualPattern", resourceCulture);
            }
        }

        internal static string ShiftAllocation_ScheduleFrom {
            get {
                return ResourceManager.GetString("ShiftAllocation_ScheduleFrom", resourceCulture);
            }
        }

        internal static string ShiftAllocation_ScheduleTo {
            get {
                return ResourceManager.GetString("ShiftAllocation_ScheduleTo", resourceCulture);
            }
        }

        internal static string ShiftAllocation_SelectedEmployees {
            get {
                return ResourceManager.GetString("ShiftAllocation_SelectedEmployees", resourceCulture);
            }
        }

        internal static string ShiftAllocation_ShiftPattern {
            get {
                return ResourceManager.GetString("ShiftAllocation_ShiftPattern", resourceCulture);
            }
        }

        internal static string ShiftAllocation_StartDay {
            get {
                return ResourceManager.GetString("ShiftAllocation_StartDay", resourceCulture);
            }
        }

        internal static string shiftAllocationReport {
            get {
                return ResourceManager.GetString("shiftAllocationReport", resourceCulture);
            }
        }

        internal static string ShiftAllocationWeeklyOffDays {
            get {
                return ResourceManager.GetString("ShiftAllocationWeeklyOffDays", resourceCulture);
            }
        }

        internal static string ShiftDelete_Check_Leave {
            get {
                return ResourceManager.GetString("ShiftDelete_Check_Leave", resourceCulture);
            }
        }

        internal static string ShiftDelete_Check_Permission {
            get {
                return ResourceManager.GetString("ShiftDelete_Check_Permission", resourceCulture);
            }
        }

        internal static string ShiftExchange_ActualShift {
            get {
                return ResourceManager.GetString("ShiftExchange_ActualShift", resourceCulture);
            }
        }

        internal static string ShiftExchange_Check_Leave {
            get {
                return ResourceManager.GetString("ShiftExchange_Check_Leave", resourceCulture);
            }
        }

        internal static string ShiftExchange_Check_Permission {
            get {
                return ResourceManager.GetString("ShiftExchange_Check_Permission", resourceCulture);
            }
        }

        internal static string ShiftExchange_Date {
            get {
                return ResourceManager.GetString("ShiftExchange_Date", resourceCulture);
            }
        }

        internal static string ShiftExchange_DateRange {
            get {
                return ResourceManager.GetString("ShiftExchange_DateRange", resourceCulture);
            }
        }

        internal static string ShiftExchange_Employee1 {
            get {
                return ResourceManager.GetString("ShiftExchange_Employee1", resourceCulture);
            }
        }
    }
}
