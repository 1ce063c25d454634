namespace TimeCheckMobileWcfService {
    internal partial class En_Resource {

        internal static string LeavePlicy_SpellsPeryear {
            get {
                return ResourceManager.GetString("LeavePlicy_SpellsPeryear", resourceCulture);
            }
        }
        
        internal static string LeavePlocy_Borrow {
            get {
                return ResourceManager.GetString("LeavePlocy_Borrow", resourceCulture);
            }
        }
        
        internal static string LeavePolicy {
            get {
                return ResourceManager.GetString("LeavePolicy", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_After {
            get {
                return ResourceManager.GetString("LeavePolicy_After", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_AppDays {
            get {
                return ResourceManager.GetString("LeavePolicy_AppDays", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_ApplAfterDays {
            get {
                return ResourceManager.GetString("LeavePolicy_ApplAfterDays", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_Applicable {
            get {
                return ResourceManager.GetString("LeavePolicy_Applicable", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_Before {
            get {
                return ResourceManager.GetString("LeavePolicy_Before", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_CalcFactor {
            get {
                return ResourceManager.GetString("LeavePolicy_CalcFactor", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_CarryOver {
            get {
                return ResourceManager.GetString("LeavePolicy_CarryOver", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_CountWeekoff {
            get {
                return ResourceManager.GetString("LeavePolicy_CountWeekoff", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_Encash {
            get {
                return ResourceManager.GetString("LeavePolicy_Encash", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_Holidays {
            get {
                return ResourceManager.GetString("LeavePolicy_Holidays", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_Intervening {
            get {
                return ResourceManager.GetString("LeavePolicy_Intervening", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_Leave {
            get {
                return ResourceManager.GetString("LeavePolicy_Leave", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_LOP {
            get {
                return ResourceManager.GetString("LeavePolicy_LOP", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_MaxAccDays {
            get {
                return ResourceManager.GetString("LeavePolicy_MaxAccDays", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_MaxDaysPerSpell {
            get {
                return ResourceManager.GetString("LeavePolicy_MaxDaysPerSpell", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_MaxLOP {
            get {
                return ResourceManager.GetString("LeavePolicy_MaxLOP", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_MinDaysPerSpell {
            get {
                return ResourceManager.GetString("LeavePolicy_MinDaysPerSpell", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_MinWorkDays {
            get {
                return ResourceManager.GetString("LeavePolicy_MinWorkDays", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_WkDay {
            get {
                return ResourceManager.GetString("LeavePolicy_WkDay", resourceCulture);
            }
        }
        
        internal static string LeavePolicy_WkOff {
            get {
                return ResourceManager.GetString("LeavePolicy_WkOff", resourceCulture);
            }
        }
        
        internal static string LeavePolicyNotAllocatedReport {
            get {
                return ResourceManager.GetString("LeavePolicyNotAllocatedReport", resourceCulture);
            }
        }
        
        internal static string LeavePolicyPopup_LeavePolicy {
            get {
                return ResourceManager.GetString("LeavePolicyPopup_LeavePolicy", resourceCulture);
            }
        }
        
        internal static string leaveReport {
            get {
                return ResourceManager.GetString("leaveReport", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_Branch {
            get {
                return ResourceManager.GetString("LeaveSanction_Branch", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_Company {
            get {
                return ResourceManager.GetString("LeaveSanction_Company", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_Department {
            get {
                return ResourceManager.GetString("LeaveSanction_Department", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_EmployeeName {
            get {
                return ResourceManager.GetString("LeaveSanction_EmployeeName", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_From {
            get {
                return ResourceManager.GetString("LeaveSanction_From", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_LeaveType {
            get {
                return ResourceManager.GetString("LeaveSanction_LeaveType", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_NumberOfDays {
            get {
                return ResourceManager.GetString("LeaveSanction_NumberOfDays", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_Reason {
            get {
                return ResourceManager.GetString("LeaveSanction_Reason", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_Region {
            get {
                return ResourceManager.GetString("LeaveSanction_Region", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_Remarks {
            get {
                return ResourceManager.GetString("LeaveSanction_Remarks", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_Section {
            get {
                return ResourceManager.GetString("LeaveSanction_Section", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_Status {
            get {
                return ResourceManager.GetString("LeaveSanction_Status", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_TimePeriod {
            get {
                return ResourceManager.GetString("LeaveSanction_TimePeriod", resourceCulture);
            }
        }
        
        internal static string LeaveSanction_To {
            get {
                return ResourceManager.GetString("LeaveSanction_To", resourceCulture);
            }
        }
        
        internal static string LeaveType_LeaveDesc {
            get {
                return ResourceManager.GetString("LeaveType_LeaveDesc", resourceCulture);
            }
        }
        
        internal static string LeaveType_LeaveType {
            get {
                return ResourceManager.GetString("LeaveType_LeaveType", resourceCulture);
            }
        }
        
        internal static string LeaveYes {
            get {
                return ResourceManager.GetString("LeaveYes", resourceCulture);
            }
        }
        
        internal static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        internal static string Level_Id {
            get {
                return ResourceManager.GetString("Level_Id", resourceCulture);
            }
        }
        
        internal static string LevelDetails_LevelName {
            get {
                return ResourceManager.GetString("LevelDetails_LevelName", resourceCulture);
            }
        }
        
        internal static string LevelSetting_LevelDetails {
            get {
                return ResourceManager.GetString("LevelSetting_LevelDetails", resourceCulture);
            }
        }
        
        internal static string LevelWiseRights {
            get {
                return ResourceManager.GetString("LevelWiseRights", resourceCulture);
            }
        }
        
        internal static string License_Expiry_Date {
            get {
                return ResourceManager.GetString("License_Expiry_Date", resourceCulture);
            }
        }
        
        internal static string License_File_Upload {
            get {
                return ResourceManager.GetString("License_File_Upload", resourceCulture);
            }
        }
        
        internal static string License_For {
            get {
                return ResourceManager.GetString("License_For", resourceCulture);
            }
        }
        
        internal static string License_Generation_Date {
            get {
                return ResourceManager.GetString("License_Generation_Date", resourceCulture);
            }
        }
        
        internal static string License_Info {
            get {
                return ResourceManager.GetString("License_Info", resourceCulture);
            }
        }
        
        internal static string License_Request_Generation {
            get {
                return ResourceManager.GetString("License_Request_Generation", resourceCulture);
            }
        }
        
        internal static string License_Requisition {
            get {
                return ResourceManager.GetString("License_Requisition", resourceCulture);
            }
        }
        
        internal static string License_Updater {
            get {
                return ResourceManager.GetString("License_Updater", resourceCulture);
            }
        }
        
        internal static string LicensingUpdate_SelectYourLicenseFile {
            get {
                return ResourceManager.GetString("LicensingUpdate_SelectYourLicenseFile", resourceCulture);
            }
        }
        
        internal static string List_Item_Week_Off {
            get {
                return ResourceManager.GetString("List_Item_Week_Off", resourceCulture);
            }
        }
        
        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        internal static string Login_Time {
            get {
                return ResourceManager.GetString("Login_Time", resourceCulture);
            }
        }
        
        internal static string LoginListStatus {
            get {
                return ResourceManager.GetString("LoginListStatus", resourceCulture);
            }
        }
        
        internal static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        internal static string Lunch_StartTime {
            get {
                return ResourceManager.GetString("Lunch_StartTime", resourceCulture);
            }
        }
        
        internal static string Manual_AlreadyExists {
            get {
                return ResourceManager.GetString("Manual_AlreadyExists", resourceCulture);
            }
        }
        
        internal static string Manual_ShiftNotAllocated {
            get {
                return ResourceManager.GetString("Manual_ShiftNotAllocated", resourceCulture);
            }
        }
        
        internal static string ManualEntry_InTime {
            get {
                return ResourceManager.GetString("ManualEntry_InTime", resourceCulture);
            }
        }
        
        internal static string ManualEntry_InTime1 {
            get {
                return ResourceManager.GetString("ManualEntry_InTime1", resourceCulture);
            }
        }
        
        internal static string ManualEntry_OutTime {
            get {
                return ResourceManager.GetString("ManualEntry_OutTime", resourceCulture);
            }
        }
        
        internal static string ManualEntry_OutTime1 {
            get {
                return ResourceManager.GetString("ManualEntry_OutTime1", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_EmployeeID {
            get {
                return ResourceManager.GetString("ManualTimeEntry_EmployeeID", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_EmployeeName {
            get {
                return ResourceManager.GetString("ManualTimeEntry_EmployeeName", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_EmployeesAdd {
            get {
                return ResourceManager.GetString("ManualTimeEntry_EmployeesAdd", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_EntranceName {
            get {
                return ResourceManager.GetString("ManualTimeEntry_EntranceName", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_GroupEntryType {
            get {
                return ResourceManager.GetString("ManualTimeEntry_GroupEntryType", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_In_Time {
            get {
                return ResourceManager.GetString("ManualTimeEntry_In_Time", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_InDate {
            get {
                return ResourceManager.GetString("ManualTimeEntry_InDate", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_InPunchType {
            get {
                return ResourceManager.GetString("ManualTimeEntry_InPunchType", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_InTime {
            get {
                return ResourceManager.GetString("ManualTimeEntry_InTime", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_ManualTimeEntryDate {
            get {
                return ResourceManager.GetString("ManualTimeEntry_ManualTimeEntryDate", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_OnDutyEntryDate {
            get {
                return ResourceManager.GetString("ManualTimeEntry_OnDutyEntryDate", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_Out_Time {
            get {
                return ResourceManager.GetString("ManualTimeEntry_Out_Time", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_OutDate {
            get {
                return ResourceManager.GetString("ManualTimeEntry_OutDate", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_OutPunchType {
            get {
                return ResourceManager.GetString("ManualTimeEntry_OutPunchType", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_OutTime {
            get {
                return ResourceManager.GetString("ManualTimeEntry_OutTime", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_Reason {
            get {
                return ResourceManager.GetString("ManualTimeEntry_Reason", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_RouteName {
            get {
                return ResourceManager.GetString("ManualTimeEntry_RouteName", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntry_TypeOfManualEntry {
            get {
                return ResourceManager.GetString("ManualTimeEntry_TypeOfManualEntry", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntrySanction_InEntry {
            get {
                return ResourceManager.GetString("ManualTimeEntrySanction_InEntry", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntrySanction_OutEntry {
            get {
                return ResourceManager.GetString("ManualTimeEntrySanction_OutEntry", resourceCulture);
            }
        }
        
        internal static string ManualTimeEntryType {
            get {
                return ResourceManager.GetString("ManualTimeEntryType", resourceCulture);
            }
        }
        
        internal static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        internal static string Master_AttandanceCode {
            get {
                return ResourceManager.GetString("Master_AttandanceCode", resourceCulture);
            }
        }
        
        internal static string Master_Category {
            get {
                return ResourceManager.GetString("Master_Category", resourceCulture);
            }
        }
        
        internal static string Master_Category_ArmisMinWorkHrs {
            get {
                return ResourceManager.GetString("Master_Category_ArmisMinWorkHrs", resourceCulture);
            }
        }
        
        internal static string Master_Category_MondayToSaturday {
            get {
                return ResourceManager.GetString("Master_Category_MondayToSaturday", resourceCulture);
            }
        }
        
        internal static string Master_Category_Saturday {
            get {
                return ResourceManager.GetString("Master_Category_Saturday", resourceCulture);
            }
        }
        
        internal static string Master_Category_WeekDay {
            get {
                return ResourceManager.GetString("Master_Category_WeekDay", resourceCulture);
            }
        }
        
        internal static string Master_City_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_City_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Country_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Country_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Designation {
            get {
                return ResourceManager.GetString("Master_Designation", resourceCulture);
            }
        }
        
        internal static string Master_Employee {
            get {
                return ResourceManager.GetString("Master_Employee", resourceCulture);
            }
        }
        
        internal static string Master_Employee_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Employee_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Employee_LeaveType {
            get {
                return ResourceManager.GetString("Master_Employee_LeaveType", resourceCulture);
            }
        }
        
        internal static string Master_Employee_NoOffLeaveTaken {
            get {
                return ResourceManager.GetString("Master_Employee_NoOffLeaveTaken", resourceCulture);
            }
        }
        
        internal static string Master_Employee_NoOffLeaveTaken_ToolTip {
            get {
                return ResourceManager.GetString("Master_Employee_NoOffLeaveTaken_ToolTip", resourceCulture);
            }
        }
        
        internal static string Master_Employee_PreviousYearBalance {
            get {
                return ResourceManager.GetString("Master_Employee_PreviousYearBalance", resourceCulture);
            }
        }
        
        internal static string Master_Entrance {
            get {
                return ResourceManager.GetString("Master_Entrance", resourceCulture);
            }
        }
        
        internal static string Master_Generic {
            get {
                return ResourceManager.GetString("Master_Generic", resourceCulture);
            }
        }
        
        internal static string Master_Grade_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Grade_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Holiday_Already_Declared {
            get {
                return ResourceManager.GetString("Master_Holiday_Already_Declared", resourceCulture);
            }
        }
        
        internal static string Master_Holiday_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Holiday_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Holiday_Cannot_Delete1 {
            get {
                return ResourceManager.GetString("Master_Holiday_Cannot_Delete1", resourceCulture);
            }
        }
        
        internal static string Master_Holiday_Global_Reaches_Max_Nos {
            get {
                return ResourceManager.GetString("Master_Holiday_Global_Reaches_Max_Nos", resourceCulture);
            }
        }
        
        internal static string Master_Holiday_Select_Holiday_Type {
            get {
                return ResourceManager.GetString("Master_Holiday_Select_Holiday_Type", resourceCulture);
            }
        }
        
        internal static string Master_Holiday_Select_Valid_Year {
            get {
                return ResourceManager.GetString("Master_Holiday_Select_Valid_Year", resourceCulture);
            }
        }
        
        internal static string Master_Holidays {
            get {
                return ResourceManager.GetString("Master_Holidays", resourceCulture);
            }
        }
        
        internal static string Master_HolidaysWeeklyOff {
            get {
                return ResourceManager.GetString("Master_HolidaysWeeklyOff", resourceCulture);
            }
        }
        
        internal static string Master_Leave {
            get {
                return ResourceManager.GetString("Master_Leave", resourceCulture);
            }
        }
        
        internal static string Master_Leave_Policy_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Leave_Policy_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Leave_Type_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Leave_Type_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Leave_Type_Cannot_Modify {
            get {
                return ResourceManager.GetString("Master_Leave_Type_Cannot_Modify", resourceCulture);
            }
        }
        
        internal static string Master_MessTerminal {
            get {
                return ResourceManager.GetString("Master_MessTerminal", resourceCulture);
            }
        }
        
        internal static string Master_Organization {
            get {
                return ResourceManager.GetString("Master_Organization", resourceCulture);
            }
        }
        
        internal static string Master_OverTimeType {
            get {
                return ResourceManager.GetString("Master_OverTimeType", resourceCulture);
            }
        }
        
        internal static string Master_Punch {
            get {
                return ResourceManager.GetString("Master_Punch", resourceCulture);
            }
        }
        
        internal static string Master_Religion {
            get {
                return ResourceManager.GetString("Master_Religion", resourceCulture);
            }
        }
        
        internal static string Master_Select_Org_Level {
            get {
                return ResourceManager.GetString("Master_Select_Org_Level", resourceCulture);
            }
        }
        
        internal static string Master_Shift {
            get {
                return ResourceManager.GetString("Master_Shift", resourceCulture);
            }
        }
        
        internal static string Master_Shift_Cannot_delete {
            get {
                return ResourceManager.GetString("Master_Shift_Cannot_delete", resourceCulture);
            }
        }
        
        internal static string Master_Shift_Cannot_Modified {
            get {
                return ResourceManager.GetString("Master_Shift_Cannot_Modified", resourceCulture);
            }
        }
        
        internal static string Master_Shift_Pattern {
            get {
                return ResourceManager.GetString("Master_Shift_Pattern", resourceCulture);
            }
        }
        
        internal static string Master_Shift_Roster {
            get {
                return ResourceManager.GetString("Master_Shift_Roster", resourceCulture);
            }
        }
        
        internal static string Master_State_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_State_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Terminal {
            get {
                return ResourceManager.GetString("Master_Terminal", resourceCulture);
            }
        }
        
        internal static string Master_Terminal_DataType_Delete {
            get {
                return ResourceManager.GetString("Master_Terminal_DataType_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Terminal_Reader_Delete {
            get {
                return ResourceManager.GetString("Master_Terminal_Reader_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Transport_Route_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Transport_Route_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Master_Transportation {
            get {
                return ResourceManager.GetString("Master_Transportation", resourceCulture);
            }
        }
        
        internal static string Master_Type {
            get {
                return ResourceManager.GetString("Master_Type", resourceCulture);
            }
        }
        
        internal static string Master_User_Groups {
            get {
                return ResourceManager.GetString("Master_User_Groups", resourceCulture);
            }
        }
        
        internal static string Master_Vehicle {
            get {
                return ResourceManager.GetString("Master_Vehicle", resourceCulture);
            }
        }
        
        internal static string Master_Vehicle_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Vehicle_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Masters_Designation_Designation {
            get {
                return ResourceManager.GetString("Masters_Designation_Designation", resourceCulture);
            }
        }
        
        internal static string Masters_EmailConfiguration {
            get {
                return ResourceManager.GetString("Masters_EmailConfiguration", resourceCulture);
            }
        }
        
        internal static string Masters_Employee_EmployeeMaster {
            get {
                return ResourceManager.GetString("Masters_Employee_EmployeeMaster", resourceCulture);
            }
        }
        
        internal static string Masters_Entrance_Cannot_Delete {
            get {
                return ResourceManager.GetString("Masters_Entrance_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Masters_Entrance_EntranceMaster {
            get {
                return ResourceManager.GetString("Masters_Entrance_EntranceMaster", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_City {
            get {
                return ResourceManager.GetString("Masters_Generic_City", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_City_Already_Declared {
            get {
                return ResourceManager.GetString("Masters_Generic_City_Already_Declared", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_CityMaster {
            get {
                return ResourceManager.GetString("Masters_Generic_CityMaster", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_Country {
            get {
                return ResourceManager.GetString("Masters_Generic_Country", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_Country_Already_Declared {
            get {
                return ResourceManager.GetString("Masters_Generic_Country_Already_Declared", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_CountryMaster {
            get {
                return ResourceManager.GetString("Masters_Generic_CountryMaster", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_Generic {
            get {
                return ResourceManager.GetString("Masters_Generic_Generic", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_Grade {
            get {
                return ResourceManager.GetString("Masters_Generic_Grade", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_Grade_Already_Declared {
            get {
                return ResourceManager.GetString("Masters_Generic_Grade_Already_Declared", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_GradeMaster {
            get {
                return ResourceManager.GetString("Masters_Generic_GradeMaster", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_State {
            get {
                return ResourceManager.GetString("Masters_Generic_State", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_State_Already_Declared {
            get {
                return ResourceManager.GetString("Masters_Generic_State_Already_Declared", resourceCulture);
            }
        }
        
        internal static string Masters_Generic_StateMaster {
            get {
                return ResourceManager.GetString("Masters_Generic_StateMaster", resourceCulture);
            }
        }
        
        internal static string Masters_Holidays_Holidays {
            get {
                return ResourceManager.GetString("Masters_Holidays_Holidays", resourceCulture);
            }
        }
        
        internal static string Masters_Leave_LeavePermissionPolicy {
            get {
                return ResourceManager.GetString("Masters_Leave_LeavePermissionPolicy", resourceCulture);
            }
        }
        
        internal static string Masters_Leave_LeaveType {
            get {
                return ResourceManager.GetString("Masters_Leave_LeaveType", resourceCulture);
            }
        }
        
        internal static string Masters_OrgLevels_Branch {
            get {
                return ResourceManager.GetString("Masters_OrgLevels_Branch", resourceCulture);
            }
        }
        
        internal static string Masters_OrgLevels_CompDetails {
            get {
                return ResourceManager.GetString("Masters_OrgLevels_CompDetails", resourceCulture);
            }
        }
        
        internal static string Masters_OrgLevels_Department {
            get {
                return ResourceManager.GetString("Masters_OrgLevels_Department", resourceCulture);
            }
        }
        
        internal static string Masters_OrgLevels_Region {
            get {
                return ResourceManager.GetString("Masters_OrgLevels_Region", resourceCulture);
            }
        }
        
        internal static string Masters_PunchType_Cannot_Delete {
            get {
                return ResourceManager.GetString("Masters_PunchType_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Masters_PunchType_Cannot_Modified {
            get {
                return ResourceManager.GetString("Masters_PunchType_Cannot_Modified", resourceCulture);
            }
        }
        
        internal static string Masters_Religion {
            get {
                return ResourceManager.GetString("Masters_Religion", resourceCulture);
            }
        }
        
        internal static string Masters_Shift {
            get {
                return ResourceManager.GetString("Masters_Shift", resourceCulture);
            }
        }
        
        internal static string Masters_Shift_DefaultShift {
            get {
                return ResourceManager.GetString("Masters_Shift_DefaultShift", resourceCulture);
            }
        }
        
        internal static string Masters_Shift_FirstHalfWorkHours {
            get {
                return ResourceManager.GetString("Masters_Shift_FirstHalfWorkHours", resourceCulture);
            }
        }
        
        internal static string Masters_Shift_SecondHalfWorkHours {
            get {
                return ResourceManager.GetString("Masters_Shift_SecondHalfWorkHours", resourceCulture);
            }
        }
        
        internal static string Masters_Shift_ShiftTiming {
            get {
                return ResourceManager.GetString("Masters_Shift_ShiftTiming", resourceCulture);
            }
        }
        
        internal static string Masters_ShiftPattern {
            get {
                return ResourceManager.GetString("Masters_ShiftPattern", resourceCulture);
            }
        }
        
        internal static string Masters_ShiftPattern_Cannot_Delete {
            get {
                return ResourceManager.GetString("Masters_ShiftPattern_Cannot_Delete", resourceCulture);
            }
        }
        
        internal static string Masters_ShiftPattern_Cannot_Modified {
            get {
                return ResourceManager.GetString("Masters_ShiftPattern_Cannot_Modified", resourceCulture);
            }
        }
        
        internal static string Masters_ShiftPattern_Name_Already_Exits {
            get {
                return ResourceManager.GetString("Masters_ShiftPattern_Name_Already_Exits", resourceCulture);
            }
        }
        
        internal static string Masters_ShiftRoster {
            get {
                return ResourceManager.GetString("Masters_ShiftRoster", resourceCulture);
            }
        }
        
        internal static string Masters_Terminal_TerminalDataType {
            get {
                return ResourceManager.GetString("Masters_Terminal_TerminalDataType", resourceCulture);
            }
        }
        
        internal static string Masters_Terminal_TerminalMaster {
            get {
                return ResourceManager.GetString("Masters_Terminal_TerminalMaster", resourceCulture);
            }
        }
        
        internal static string Masters_Transportation_Route_Master {
            get {
                return ResourceManager.GetString("Masters_Transportation_Route_Master", resourceCulture);
            }
        }
        
        internal static string Masters_Transportation_Transportation_Route {
            get {
                return ResourceManager.GetString("Masters_Transportation_Transportation_Route", resourceCulture);
            }
        }
        
        internal static string Masters_Transportation_Transportation_Vehicle {
            get {
                return ResourceManager.GetString("Masters_Transportation_Transportation_Vehicle", resourceCulture);
            }
        }
        
        internal static string Masters_Transportation_Transportatipn {
            get {
                return ResourceManager.GetString("Masters_Transportation_Transportatipn", resourceCulture);
            }
        }
        
        internal static string Masters_Transportation_Vehicle_Master {
            get {
                return ResourceManager.GetString("Masters_Transportation_Vehicle_Master", resourceCulture);
            }
        }
        
        internal static string Masters_UserGroups_AddGroups {
            get {
                return ResourceManager.GetString("Masters_UserGroups_AddGroups", resourceCulture);
            }
        }
        
        internal static string Masters_UserGroups_EditGroups {
            get {
                return ResourceManager.GetString("Masters_UserGroups_EditGroups", resourceCulture);
            }
        }
        
        internal static string Masters_UserGroups_UserGroups {
            get {
                return ResourceManager.GetString("Masters_UserGroups_UserGroups", resourceCulture);
            }
        }
        
        internal static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        internal static string MDBDataSource {
            get {
                return ResourceManager.GetString("MDBDataSource", resourceCulture);
            }
        }
        
        internal static string Menu_Master_Dashboard {
            get {
                return ResourceManager.GetString("Menu_Master_Dashboard", resourceCulture);
            }
        }
        
        internal static string Menu_Masters {
            get {
                return ResourceManager.GetString("Menu_Masters", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_Designation {
            get {
                return ResourceManager.GetString("Menu_Masters_Designation", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_Employee {
            get {
                return ResourceManager.GetString("Menu_Masters_Employee", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_Entrance {
            get {
                return ResourceManager.GetString("Menu_Masters_Entrance", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_Generic {
            get {
                return ResourceManager.GetString("Menu_Masters_Generic", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_Holidays {
            get {
                return ResourceManager.GetString("Menu_Masters_Holidays", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_Leave {
            get {
                return ResourceManager.GetString("Menu_Masters_Leave", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_Masters {
            get {
                return ResourceManager.GetString("Menu_Masters_Masters", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_OrgLevels {
            get {
                return ResourceManager.GetString("Menu_Masters_OrgLevels", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_Shift {
            get {
                return ResourceManager.GetString("Menu_Masters_Shift", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_ShiftPattern {
            get {
                return ResourceManager.GetString("Menu_Masters_ShiftPattern", resourceCulture);
            }
        }
        
        internal static string Menu_Masters_ShiftRoster {
            get {
                return ResourceManager.GetString("Menu_Masters_ShiftRoster", resourceCulture);
            }
        }
    }
}
