namespace TimeCheckMobileWcfService {
	internal partial class En_Resource {
		
		internal static string TerminalDataType_TransactionIdentifier_Value {
			get {
				return ResourceManager.GetString("TerminalDataType_TransactionIdentifier_Value", resourceCulture);
			}
		}
		
		internal static string TerminalDataType_Type {
			get {
				return ResourceManager.GetString("TerminalDataType_Type", resourceCulture);
			}
		}
		
		internal static string TerminalMaster_Terminal_Desc {
			get {
				return ResourceManager.GetString("TerminalMaster_Terminal_Desc", resourceCulture);
			}
		}
		
		internal static string TerminalMaster_Terminal_Id {
			get {
				return ResourceManager.GetString("TerminalMaster_Terminal_Id", resourceCulture);
			}
		}
		
		internal static string TerminalMaster_Terminal_Name {
			get {
				return ResourceManager.GetString("TerminalMaster_Terminal_Name", resourceCulture);
			}
		}
		
		internal static string ThirdWeek {
			get {
				return ResourceManager.GetString("ThirdWeek", resourceCulture);
			}
		}
		
		internal static string Thursday {
			get {
				return ResourceManager.GetString("Thursday", resourceCulture);
			}
		}
		
		internal static string TimeInterval_ShiftSettings {
			get {
				return ResourceManager.GetString("TimeInterval_ShiftSettings", resourceCulture);
			}
		}
		
		internal static string TotalDays {
			get {
				return ResourceManager.GetString("TotalDays", resourceCulture);
			}
		}
		
		internal static string Tranaction_Temporary_Shift {
			get {
				return ResourceManager.GetString("Tranaction_Temporary_Shift", resourceCulture);
			}
		}
		
		internal static string Transaction_BonusLeave {
			get {
				return ResourceManager.GetString("Transaction_BonusLeave", resourceCulture);
			}
		}
		
		internal static string Transaction_BonusLeave_Approval {
			get {
				return ResourceManager.GetString("Transaction_BonusLeave_Approval", resourceCulture);
			}
		}
		
		internal static string Transaction_BonusLeaveAllocation {
			get {
				return ResourceManager.GetString("Transaction_BonusLeaveAllocation", resourceCulture);
			}
		}
		
		internal static string Transaction_CurrentYear {
			get {
				return ResourceManager.GetString("Transaction_CurrentYear", resourceCulture);
			}
		}
		
		internal static string Transaction_Encashment {
			get {
				return ResourceManager.GetString("Transaction_Encashment", resourceCulture);
			}
		}
		
		internal static string Transaction_Leave_Application {
			get {
				return ResourceManager.GetString("Transaction_Leave_Application", resourceCulture);
			}
		}
		
		internal static string Transaction_Leave_Sanction {
			get {
				return ResourceManager.GetString("Transaction_Leave_Sanction", resourceCulture);
			}
		}
		
		internal static string Transaction_LeavePolicyAllocation {
			get {
				return ResourceManager.GetString("Transaction_LeavePolicyAllocation", resourceCulture);
			}
		}
		
		internal static string Transaction_LeaveSanction_LeaveSanction {
			get {
				return ResourceManager.GetString("Transaction_LeaveSanction_LeaveSanction", resourceCulture);
			}
		}
		
		internal static string Transaction_ManualTimeEntry_ManualTimeEntry {
			get {
				return ResourceManager.GetString("Transaction_ManualTimeEntry_ManualTimeEntry", resourceCulture);
			}
		}
		
		internal static string Transaction_ManualTimeEntry_Sanction {
			get {
				return ResourceManager.GetString("Transaction_ManualTimeEntry_Sanction", resourceCulture);
			}
		}
		
		internal static string Transaction_ManualTimeEntryExport {
			get {
				return ResourceManager.GetString("Transaction_ManualTimeEntryExport", resourceCulture);
			}
		}
		
		internal static string Transaction_ManualTimeEntryImport {
			get {
				return ResourceManager.GetString("Transaction_ManualTimeEntryImport", resourceCulture);
			}
		}
		
		internal static string Transaction_OnDuty {
			get {
				return ResourceManager.GetString("Transaction_OnDuty", resourceCulture);
			}
		}
		
		internal static string Transaction_OnDuty_Application {
			get {
				return ResourceManager.GetString("Transaction_OnDuty_Application", resourceCulture);
			}
		}
		
		internal static string Transaction_OnDuty_Approval {
			get {
				return ResourceManager.GetString("Transaction_OnDuty_Approval", resourceCulture);
			}
		}
		
		internal static string Transaction_OnDuty_From {
			get {
				return ResourceManager.GetString("Transaction_OnDuty_From", resourceCulture);
			}
		}
		
		internal static string Transaction_OnDuty_Sanction {
			get {
				return ResourceManager.GetString("Transaction_OnDuty_Sanction", resourceCulture);
			}
		}
		
		internal static string Transaction_OnDuty_Status {
			get {
				return ResourceManager.GetString("Transaction_OnDuty_Status", resourceCulture);
			}
		}
		
		internal static string Transaction_OnDuty_To {
			get {
				return ResourceManager.GetString("Transaction_OnDuty_To", resourceCulture);
			}
		}
		
		internal static string Transaction_OverTime_Sanction {
			get {
				return ResourceManager.GetString("Transaction_OverTime_Sanction", resourceCulture);
			}
		}
		
		internal static string Transaction_PayrollProcess_PayrollProcess {
			get {
				return ResourceManager.GetString("Transaction_PayrollProcess_PayrollProcess", resourceCulture);
			}
		}
		
		internal static string Transaction_Permission {
			get {
				return ResourceManager.GetString("Transaction_Permission", resourceCulture);
			}
		}
		
		internal static string Transaction_Permission_Permission {
			get {
				return ResourceManager.GetString("Transaction_Permission_Permission", resourceCulture);
			}
		}
		
		internal static string Transaction_Permission_Sanction {
			get {
				return ResourceManager.GetString("Transaction_Permission_Sanction", resourceCulture);
			}
		}
		
		internal static string Transaction_PermissionSanction_PermissionSanction {
			get {
				return ResourceManager.GetString("Transaction_PermissionSanction_PermissionSanction", resourceCulture);
			}
		}
		
		internal static string Transaction_Shift_Allocation {
			get {
				return ResourceManager.GetString("Transaction_Shift_Allocation", resourceCulture);
			}
		}
		
		internal static string Transaction_Shift_Allocation_Del {
			get {
				return ResourceManager.GetString("Transaction_Shift_Allocation_Del", resourceCulture);
			}
		}
		
		internal static string Transaction_Shift_Exchange {
			get {
				return ResourceManager.GetString("Transaction_Shift_Exchange", resourceCulture);
			}
		}
		
		internal static string Transaction_Shift_Export {
			get {
				return ResourceManager.GetString("Transaction_Shift_Export", resourceCulture);
			}
		}
		
		internal static string Transaction_Shift_Import {
			get {
				return ResourceManager.GetString("Transaction_Shift_Import", resourceCulture);
			}
		}
		
		internal static string Transaction_Shift_Import1 {
			get {
				return ResourceManager.GetString("Transaction_Shift_Import1", resourceCulture);
			}
		}
		
		internal static string Transaction_ShiftAllocation_ShiftAllocation {
			get {
				return ResourceManager.GetString("Transaction_ShiftAllocation_ShiftAllocation", resourceCulture);
			}
		}
		
		internal static string Transaction_ShiftExchange_ShiftExchange {
			get {
				return ResourceManager.GetString("Transaction_ShiftExchange_ShiftExchange", resourceCulture);
			}
		}
		
		internal static string Transaction_SucessiveYear {
			get {
				return ResourceManager.GetString("Transaction_SucessiveYear", resourceCulture);
			}
		}
		
		internal static string Transaction_SwipesHandling {
			get {
				return ResourceManager.GetString("Transaction_SwipesHandling", resourceCulture);
			}
		}
		
		internal static string Transaction_TemporaryShiftAllocation_TemporaryShiftAllocation {
			get {
				return ResourceManager.GetString("Transaction_TemporaryShiftAllocation_TemporaryShiftAllocation", resourceCulture);
			}
		}
		
		internal static string Transaction_Year_Closure {
			get {
				return ResourceManager.GetString("Transaction_Year_Closure", resourceCulture);
			}
		}
		
		internal static string Transactions_FromSession {
			get {
				return ResourceManager.GetString("Transactions_FromSession", resourceCulture);
			}
		}
		
		internal static string Transactions_LeaveApplication {
			get {
				return ResourceManager.GetString("Transactions_LeaveApplication", resourceCulture);
			}
		}
		
		internal static string Transactions_LeaveApplicationYear {
			get {
				return ResourceManager.GetString("Transactions_LeaveApplicationYear", resourceCulture);
			}
		}
		
		internal static string Transactions_LeaveBorrow {
			get {
				return ResourceManager.GetString("Transactions_LeaveBorrow", resourceCulture);
			}
		}
		
		internal static string Transactions_OracleInterface {
			get {
				return ResourceManager.GetString("Transactions_OracleInterface", resourceCulture);
			}
		}
		
		internal static string Transactions_ToSession {
			get {
				return ResourceManager.GetString("Transactions_ToSession", resourceCulture);
			}
		}
		
		internal static string Transcation_Manual_Time {
			get {
				return ResourceManager.GetString("Transcation_Manual_Time", resourceCulture);
			}
		}
		
		internal static string Transcation_ManualTimeEntry_Approval {
			get {
				return ResourceManager.GetString("Transcation_ManualTimeEntry_Approval", resourceCulture);
			}
		}
		
		internal static string Transcation_Payroll {
			get {
				return ResourceManager.GetString("Transcation_Payroll", resourceCulture);
			}
		}
		
		internal static string Transportation_Route_RouteDesc {
			get {
				return ResourceManager.GetString("Transportation_Route_RouteDesc", resourceCulture);
			}
		}
		
		internal static string Transportation_Route_RouteName {
			get {
				return ResourceManager.GetString("Transportation_Route_RouteName", resourceCulture);
			}
		}
		
		internal static string Transportation_Routesavedsuccessfully {
			get {
				return ResourceManager.GetString("Transportation_Routesavedsuccessfully", resourceCulture);
			}
		}
		
		internal static string Transportation_Routesavedsuccessfully1 {
			get {
				return ResourceManager.GetString("Transportation_Routesavedsuccessfully1", resourceCulture);
			}
		}
		
		internal static string Tuesday {
			get {
				return ResourceManager.GetString("Tuesday", resourceCulture);
			}
		}
		
		internal static string Type_Of_Leave {
			get {
				return ResourceManager.GetString("Type_Of_Leave", resourceCulture);
			}
		}
		
		internal static string Type_of_Swipes {
			get {
				return ResourceManager.GetString("Type_of_Swipes", resourceCulture);
			}
		}
		
		internal static string User_Id {
			get {
				return ResourceManager.GetString("User_Id", resourceCulture);
			}
		}
		
		internal static string UserGroups_Absent {
			get {
				return ResourceManager.GetString("UserGroups_Absent", resourceCulture);
			}
		}
		
		internal static string UserGroups_Add {
			get {
				return ResourceManager.GetString("UserGroups_Add", resourceCulture);
			}
		}
		
		internal static string UserGroups_AdditionalWeeklyOff {
			get {
				return ResourceManager.GetString("UserGroups_AdditionalWeeklyOff", resourceCulture);
			}
		}
		
		internal static string UserGroups_AllSwipes {
			get {
				return ResourceManager.GetString("UserGroups_AllSwipes", resourceCulture);
			}
		}
		
		internal static string UserGroups_ArchivePurge {
			get {
				return ResourceManager.GetString("UserGroups_ArchivePurge", resourceCulture);
			}
		}
		
		internal static string UserGroups_Backup {
			get {
				return ResourceManager.GetString("UserGroups_Backup", resourceCulture);
			}
		}
		
		internal static string UserGroups_ChangePassword {
			get {
				return ResourceManager.GetString("UserGroups_ChangePassword", resourceCulture);
			}
		}
		
		internal static string UserGroups_Delete {
			get {
				return ResourceManager.GetString("UserGroups_Delete", resourceCulture);
			}
		}
		
		internal static string UserGroups_Designation {
			get {
				return ResourceManager.GetString("UserGroups_Designation", resourceCulture);
			}
		}
		
		internal static string UserGroups_DetailedAttendance {
			get {
				return ResourceManager.GetString("UserGroups_DetailedAttendance", resourceCulture);
			}
		}
		
		internal static string UserGroups_Discrepancy {
			get {
				return ResourceManager.GetString("UserGroups_Discrepancy", resourceCulture);
			}
		}
		
		internal static string UserGroups_DocumentExpiry {
			get {
				return ResourceManager.GetString("UserGroups_DocumentExpiry", resourceCulture);
			}
		}
		
		internal static string UserGroups_EarlyExit {
			get {
				return ResourceManager.GetString("UserGroups_EarlyExit", resourceCulture);
			}
		}
		
		internal static string UserGroups_Employee {
			get {
				return ResourceManager.GetString("UserGroups_Employee", resourceCulture);
			}
		}
		
		internal static string UserGroups_EmployeeDetails {
			get {
				return ResourceManager.GetString("UserGroups_EmployeeDetails", resourceCulture);
			}
		}
		
		internal static string UserGroups_EmployeeSchedule {
			get {
				return ResourceManager.GetString("UserGroups_EmployeeSchedule", resourceCulture);
			}
		}
		
		internal static string UserGroups_EmployeeShiftAllocation {
			get {
				return ResourceManager.GetString("UserGroups_EmployeeShiftAllocation", resourceCulture);
			}
		}
		
		internal static string UserGroups_Encashment {
			get {
				return ResourceManager.GetString("UserGroups_Encashment", resourceCulture);
			}
		}
		
		internal static string UserGroups_Entrance {
			get {
				return ResourceManager.GetString("UserGroups_Entrance", resourceCulture);
			}
		}
		
		internal static string UserGroups_Generic {
			get {
				return ResourceManager.GetString("UserGroups_Generic", resourceCulture);
			}
		}
		
		internal static string UserGroups_Holidays {
			get {
				return ResourceManager.GetString("UserGroups_Holidays", resourceCulture);
			}
		}
		
		internal static string UserGroups_HolidaySetting {
			get {
				return ResourceManager.GetString("UserGroups_HolidaySetting", resourceCulture);
			}
		}
		
		internal static string UserGroups_LateEntry {
			get {
				return ResourceManager.GetString("UserGroups_LateEntry", resourceCulture);
			}
		}
		
		internal static string UserGroups_LateExit {
			get {
				return ResourceManager.GetString("UserGroups_LateExit", resourceCulture);
			}
		}
		
		internal static string UserGroups_Leave {
			get {
				return ResourceManager.GetString("UserGroups_Leave", resourceCulture);
			}
		}
		
		internal static string UserGroups_LeaveApplication {
			get {
				return ResourceManager.GetString("UserGroups_LeaveApplication", resourceCulture);
			}
		}
		
		internal static string UserGroups_LeavePolicy {
			get {
				return ResourceManager.GetString("UserGroups_LeavePolicy", resourceCulture);
			}
		}
		
		internal static string UserGroups_LeaveSanction {
			get {
				return ResourceManager.GetString("UserGroups_LeaveSanction", resourceCulture);
			}
		}
		
		internal static string UserGroups_LeaveType {
			get {
				return ResourceManager.GetString("UserGroups_LeaveType", resourceCulture);
			}
		}
		
		internal static string UserGroups_LevelSettings {
			get {
				return ResourceManager.GetString("UserGroups_LevelSettings", resourceCulture);
			}
		}
		
		internal static string UserGroups_ManualODEntry {
			get {
				return ResourceManager.GetString("UserGroups_ManualODEntry", resourceCulture);
			}
		}
		
		internal static string UserGroups_ManualODEntrySanction {
			get {
				return ResourceManager.GetString("UserGroups_ManualODEntrySanction", resourceCulture);
			}
		}
		
		internal static string UserGroups_ManualTimeEntry {
			get {
				return ResourceManager.GetString("UserGroups_ManualTimeEntry", resourceCulture);
			}
		}
		
		internal static string UserGroups_ManualTimeEntryExport {
			get {
				return ResourceManager.GetString("UserGroups_ManualTimeEntryExport", resourceCulture);
			}
		}
		
		internal static string UserGroups_ManualTimeEntryImport {
			get {
				return ResourceManager.GetString("UserGroups_ManualTimeEntryImport", resourceCulture);
			}
		}
		
		internal static string UserGroups_ManualTimeEntrySanction {
			get {
				return ResourceManager.GetString("UserGroups_ManualTimeEntrySanction", resourceCulture);
			}
		}
		
		internal static string UserGroups_Modify {
			get {
				return ResourceManager.GetString("UserGroups_Modify", resourceCulture);
			}
		}
		
		internal static string UserGroups_Modules {
			get {
				return ResourceManager.GetString("UserGroups_Modules", resourceCulture);
			}
		}
		
		internal static string UserGroups_MonthClosure {
			get {
				return ResourceManager.GetString("UserGroups_MonthClosure", resourceCulture);
			}
		}
		
		internal static string UserGroups_MonthlyAttendance {
			get {
				return ResourceManager.GetString("UserGroups_MonthlyAttendance", resourceCulture);
			}
		}
		
		internal static string UserGroups_NewsEvents {
			get {
				return ResourceManager.GetString("UserGroups_NewsEvents", resourceCulture);
			}
		}
		
		internal static string UserGroups_OnDutySanction {
			get {
				return ResourceManager.GetString("UserGroups_OnDutySanction", resourceCulture);
			}
		}
		
		internal static string UserGroups_OrganizationLevel {
			get {
				return ResourceManager.GetString("UserGroups_OrganizationLevel", resourceCulture);
			}
		}
		
		internal static string UserGroups_OverTime {
			get {
				return ResourceManager.GetString("UserGroups_OverTime", resourceCulture);
			}
		}
		
		internal static string UserGroups_Permission {
			get {
				return ResourceManager.GetString("UserGroups_Permission", resourceCulture);
			}
		}
		
		internal static string UserGroups_PermissionSanction {
			get {
				return ResourceManager.GetString("UserGroups_PermissionSanction", resourceCulture);
			}
		}
		
		internal static string UserGroups_Program {
			get {
				return ResourceManager.GetString("UserGroups_Program", resourceCulture);
			}
		}
		
		internal static string UserGroups_Punctuality {
			get {
				return ResourceManager.GetString("UserGroups_Punctuality", resourceCulture);
			}
		}
		
		internal static string UserGroups_RawDataCollection {
			get {
				return ResourceManager.GetString("UserGroups_RawDataCollection", resourceCulture);
			}
		}
		
		internal static string UserGroups_ResetPassword {
			get {
				return ResourceManager.GetString("UserGroups_ResetPassword", resourceCulture);
			}
		}
		
		internal static string UserGroups_Restore {
			get {
				return ResourceManager.GetString("UserGroups_Restore", resourceCulture);
			}
		}
		
		internal static string UserGroups_RouteMaster {
			get {
				return ResourceManager.GetString("UserGroups_RouteMaster", resourceCulture);
			}
		}
		
		internal static string UserGroups_Shift {
			get {
				return ResourceManager.GetString("UserGroups_Shift", resourceCulture);
			}
		}
		
		internal static string UserGroups_ShiftAllocation {
			get {
				return ResourceManager.GetString("UserGroups_ShiftAllocation", resourceCulture);
			}
		}
		
		internal static string UserGroups_ShiftAllocationDelete {
			get {
				return ResourceManager.GetString("UserGroups_ShiftAllocationDelete", resourceCulture);
			}
		}
		
		internal static string UserGroups_ShiftExchange {
			get {
				return ResourceManager.GetString("UserGroups_ShiftExchange", resourceCulture);
			}
		}
		
		internal static string UserGroups_ShiftPattern {
			get {
				return ResourceManager.GetString("UserGroups_ShiftPattern", resourceCulture);
			}
		}
		
		internal static string UserGroups_ShiftRoaster {
			get {
				return ResourceManager.GetString("UserGroups_ShiftRoaster", resourceCulture);
			}
		}
		
		internal static string UserGroups_ShiftSetting {
			get {
				return ResourceManager.GetString("UserGroups_ShiftSetting", resourceCulture);
			}
		}
		
		internal static string UserGroups_TemporaryShiftAllocation {
			get {
				return ResourceManager.GetString("UserGroups_TemporaryShiftAllocation", resourceCulture);
			}
		}
		
		internal static string UserGroups_TemporaryWeekDay {
			get {
				return ResourceManager.GetString("UserGroups_TemporaryWeekDay", resourceCulture);
			}
		}
		
		internal static string UserGroups_Terminal {
			get {
				return ResourceManager.GetString("UserGroups_Terminal", resourceCulture);
			}
		}
		
		internal static string UserGroups_TerminalDataType {
			get {
				return ResourceManager.GetString("UserGroups_TerminalDataType", resourceCulture);
			}
		}
		
		internal static string UserGroups_TotalDays {
			get {
				return ResourceManager.GetString("UserGroups_TotalDays", resourceCulture);
			}
		}
		
		internal static string UserGroups_UserGroupName {
			get {
				return ResourceManager.GetString("UserGroups_UserGroupName", resourceCulture);
			}
		}
		
		internal static string UserGroups_VehicleMaster {
			get {
				return ResourceManager.GetString("UserGroups_VehicleMaster", resourceCulture);
			}
		}
		
		internal static string UserGroups_View {
			get {
				return ResourceManager.GetString("UserGroups_View", resourceCulture);
			}
		}
		
		internal static string UserGroups_YearClosure {
			get {
				return ResourceManager.GetString("UserGroups_YearClosure", resourceCulture);
			}
		}
		
		internal static string UserGroups_YearSetting {
			get {
				return ResourceManager.GetString("UserGroups_YearSetting", resourceCulture);
			}
		}
		
		internal static string Validator_AddGroups_GroupName {
			get {
				return ResourceManager.GetString("Validator_AddGroups_GroupName", resourceCulture);
			}
		}
		
		internal static string Validator_City_City {
			get {
				return ResourceManager.GetString("Validator_City_City", resourceCulture);
			}
		}
		
		internal static string Validator_City_Country {
			get {
				return ResourceManager.GetString("Validator_City_Country", resourceCulture);
			}
		}
		
		internal static string Validator_City_State {
			get {
				return ResourceManager.GetString("Validator_City_State", resourceCulture);
			}
		}
		
		internal static string Validator_Country_Country {
			get {
				return ResourceManager.GetString("Validator_Country_Country", resourceCulture);
			}
		}
		
		internal static string Validator_Designation_DesignationName {
			get {
				return ResourceManager.GetString("Validator_Designation_DesignationName", resourceCulture);
			}
		}
		
		internal static string Validator_Designation_Grade {
			get {
				return ResourceManager.GetString("Validator_Designation_Grade", resourceCulture);
			}
		}
		
		internal static string Validator_Designation_LeavePolicy {
			get {
				return ResourceManager.GetString("Validator_Designation_LeavePolicy", resourceCulture);
			}
		}
		
		internal static string Validator_EmployeeMaster_Holidays_FromDate {
			get {
				return ResourceManager.GetString("Validator_EmployeeMaster_Holidays_FromDate", resourceCulture);
			}
		}
		
		internal static string Validator_EmployeeMaster_Official_ConfirmPassword {
			get {
				return ResourceManager.GetString("Validator_EmployeeMaster_Official_ConfirmPassword", resourceCulture);
			}
		}
		
		internal static string Validator_EnterCategory {
			get {
				return ResourceManager.GetString("Validator_EnterCategory", resourceCulture);
			}
		}
		
		internal static string Validator_EnterType {
			get {
				return ResourceManager.GetString("Validator_EnterType", resourceCulture);
			}
		}
		
		internal static string Validator_Entrance_EntranceName {
			get {
				return ResourceManager.GetString("Validator_Entrance_EntranceName", resourceCulture);
			}
		}
		
		internal static string Validator_Entrance_InTerminal {
			get {
				return ResourceManager.GetString("Validator_Entrance_InTerminal", resourceCulture);
			}
		}
		
		internal static string Validator_Entrance_NoOfINTerminals {
			get {
				return ResourceManager.GetString("Validator_Entrance_NoOfINTerminals", resourceCulture);
			}
		}
		
		internal static string Validator_Entrance_NoOfOUTTerminals {
			get {
				return ResourceManager.GetString("Validator_Entrance_NoOfOUTTerminals", resourceCulture);
			}
		}
		
		internal static string Validator_Entrance_OutTerminal {
			get {
				return ResourceManager.GetString("Validator_Entrance_OutTerminal", resourceCulture);
			}
		}
		
		internal static string Validator_Grade_GradeLevel {
			get {
				return ResourceManager.GetString("Validator_Grade_GradeLevel", resourceCulture);
			}
		}
		
		internal static string Validator_Grade_GradeName {
			get {
				return ResourceManager.GetString("Validator_Grade_GradeName", resourceCulture);
			}
		}
		
		internal static string Validator_Holidays_FromDate {
			get {
				return ResourceManager.GetString("Validator_Holidays_FromDate", resourceCulture);
			}
		}
		
		internal static string Validator_Holidays_ToDate1 {
			get {
				return ResourceManager.GetString("Validator_Holidays_ToDate1", resourceCulture);
			}
		}
		
		internal static string Validator_Holidays_ToDate2 {
			get {
				return ResourceManager.GetString("Validator_Holidays_ToDate2", resourceCulture);
			}
		}
		
		internal static string Validator_LeaveApplication_From {
			get {
				return ResourceManager.GetString("Validator_LeaveApplication_From", resourceCulture);
			}
		}
		
		internal static string Validator_LeaveApplication_To1 {
			get {
				return ResourceManager.GetString("Validator_LeaveApplication_To1", resourceCulture);
			}
		}
		
		internal static string Validator_LeaveApplication_To2 {
			get {
				return ResourceManager.GetString("Validator_LeaveApplication_To2", resourceCulture);
			}
		}
		
		internal static string Validator_LeavePermission_EndTime {
			get {
				return ResourceManager.GetString("Validator_LeavePermission_EndTime", resourceCulture);
			}
		}
		
		internal static string Validator_LeavePermission_PermissionDate {
			get {
				return ResourceManager.GetString("Validator_LeavePermission_PermissionDate", resourceCulture);
			}
		}
		
		internal static string Validator_LeavePermission_StartTime {
			get {
				return ResourceManager.GetString("Validator_LeavePermission_StartTime", resourceCulture);
			}
		}
		
		internal static string Validator_LeaveSanction_From {
			get {
				return ResourceManager.GetString("Validator_LeaveSanction_From", resourceCulture);
			}
		}
		
		internal static string Validator_LeaveSanction_To1 {
			get {
				return ResourceManager.GetString("Validator_LeaveSanction_To1", resourceCulture);
			}
		}
		
		internal static string Validator_LeaveSanction_To2 {
			get {
				return ResourceManager.GetString("Validator_LeaveSanction_To2", resourceCulture);
			}
		}
		
		internal static string Validator_LeaveType_LeaveDescription {
			get {
				return ResourceManager.GetString("Validator_LeaveType_LeaveDescription", resourceCulture);
			}
		}
		
		internal static string Validator_LeaveType_LeaveType {
			get {
				return ResourceManager.GetString("Validator_LeaveType_LeaveType", resourceCulture);
			}
		}
		
		internal static string Validator_ManualTimeEntry_EmployeeId {
			get {
				return ResourceManager.GetString("Validator_ManualTimeEntry_EmployeeId", resourceCulture);
			}
		}
		
		internal static string Validator_ManualTimeEntry_EntranceName {
			get {
				return ResourceManager.GetString("Validator_ManualTimeEntry_EntranceName", resourceCulture);
			}
		}
		
		internal static string Validator_ManualTimeEntry_InDate {
			get {
				return ResourceManager.GetString("Validator_ManualTimeEntry_InDate", resourceCulture);
			}
		}
		
		internal static string Validator_ManualTimeEntry_OutDate {
			get {
				return ResourceManager.GetString("Validator_ManualTimeEntry_OutDate", resourceCulture);
			}
		}
		
		internal static string Validator_ManualTimeEntry_Reason {
			get {
				return ResourceManager.GetString("Validator_ManualTimeEntry_Reason", resourceCulture);
			}
		}
		
		internal static string Validator_MonthClosure_Month {
			get {
				return ResourceManager.GetString("Validator_MonthClosure_Month", resourceCulture);
			}
		}
		
		internal static string Validator_MonthClosure_Year {
			get {
				return ResourceManager.GetString("Validator_MonthClosure_Year", resourceCulture);
			}
		}
		
		internal static string Validator_OnDuty_From {
			get {
				return ResourceManager.GetString("Validator_OnDuty_From", resourceCulture);
			}
		}
		
		internal static string Validator_OnDuty_To1 {
			get {
				return ResourceManager.GetString("Validator_OnDuty_To1", resourceCulture);
			}
		}
		
		internal static string Validator_OnDuty_To2 {
			get {
				return ResourceManager.GetString("Validator_OnDuty_To2", resourceCulture);
			}
		}
		
		internal static string Validator_PleaseselectFromDate {
			get {
				return ResourceManager.GetString("Validator_PleaseselectFromDate", resourceCulture);
			}
		}
		
		internal static string Validator_PleaseselectToDate {
			get {
				return ResourceManager.GetString("Validator_PleaseselectToDate", resourceCulture);
			}
		}
		
		internal static string Validator_rngValidateGlobalHoliday {
			get {
				return ResourceManager.GetString("Validator_rngValidateGlobalHoliday", resourceCulture);
			}
		}
		
		internal static string Validator_rngValidateRestrictedHoliday {
			get {
				return ResourceManager.GetString("Validator_rngValidateRestrictedHoliday", resourceCulture);
			}
		}
		
		internal static string Validator_Route_RouteName {
			get {
				return ResourceManager.GetString("Validator_Route_RouteName", resourceCulture);
			}
		}
		
		internal static string Validator_Route_RouteName_Already_Exists {
			get {
				return ResourceManager.GetString("Validator_Route_RouteName_Already_Exists", resourceCulture);
			}
		}
		
		internal static string Validator_Route_VehicleNo {
			get {
				return ResourceManager.GetString("Validator_Route_VehicleNo", resourceCulture);
			}
		}
		
		internal static string Validator_SelectNumberOfDays {
			get {
				return ResourceManager.GetString("Validator_SelectNumberOfDays", resourceCulture);
			}
		}
		
		internal static string Validator_SelectShift {
			get {
				return ResourceManager.GetString("Validator_SelectShift", resourceCulture);
			}
		}
		
		internal static string Validator_ShiftAllocation_ScheduleFrom {
			get {
				return ResourceManager.GetString("Validator_ShiftAllocation_ScheduleFrom", resourceCulture);
			}
		}
		
		internal static string Validator_ShiftAllocation_ScheduleTo {
			get {
				return ResourceManager.GetString("Validator_ShiftAllocation_ScheduleTo", resourceCulture);
			}
		}
		
		internal static string Validator_ShiftAllocation_ShiftPattern {
			get {
				return ResourceManager.GetString("Validator_ShiftAllocation_ShiftPattern", resourceCulture);
			}
		}
		
		internal static string Validator_ShiftAllocation_StartDay {
			get {
				return ResourceManager.GetString("Validator_ShiftAllocation_StartDay", resourceCulture);
			}
		}
		
		internal static string Validator_ShiftExchange_Employee2Code {
			get {
				return ResourceManager.GetString("Validator_ShiftExchange_Employee2Code", resourceCulture);
			}
		}
		
		internal static string Validator_ShiftPattern_PatternName {
			get {
				return ResourceManager.GetString("Validator_ShiftPattern_PatternName", resourceCulture);
			}
		}
		
		internal static string Validator_State_CountryName {
			get {
				return ResourceManager.GetString("Validator_State_CountryName", resourceCulture);
			}
		}
		
		internal static string Validator_State_StateName {
			get {
				return ResourceManager.GetString("Validator_State_StateName", resourceCulture);
			}
		}
		
		internal static string Validator_TemporaryShiftAllocation_ScheduleFrom {
			get {
				return ResourceManager.GetString("Validator_TemporaryShiftAllocation_ScheduleFrom", resourceCulture);
			}
		}
		
		internal static string Validator_TemporaryShiftAllocation_ScheduleTo {
			get {
				return ResourceManager.GetString("Validator_TemporaryShiftAllocation_ScheduleTo", resourceCulture);
			}
		}
		
		internal static string Validator_Terminal_Punch {
			get {
				return ResourceManager.GetString("Validator_Terminal_Punch", resourceCulture);
			}
		}
		
		internal static string Validator_Terminal_RawDataFormat {
			get {
				return ResourceManager.GetString("Validator_Terminal_RawDataFormat", resourceCulture);
			}
		}
		
		internal static string Validator_Terminal_TerminalId {
			get {
				return ResourceManager.GetString("Validator_Terminal_TerminalId", resourceCulture);
			}
		}
	}
}
