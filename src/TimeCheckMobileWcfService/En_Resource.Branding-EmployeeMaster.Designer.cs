namespace TimeCheckMobileWcfService {
    internal partial class En_Resource {
        
        internal static string Branding_LeftMenuLinkMouseOverColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkMouseOverColor", resourceCulture);
            }
        }
        
        internal static string Branding_MainMenuBgColor {
            get {
                return ResourceManager.GetString("Branding_MainMenuBgColor", resourceCulture);
            }
        }
        
        internal static string Branding_MainMenuFont {
            get {
                return ResourceManager.GetString("Branding_MainMenuFont", resourceCulture);
            }
        }
        
        internal static string Branding_MainMenuLinkColor {
            get {
                return ResourceManager.GetString("Branding_MainMenuLinkColor", resourceCulture);
            }
        }
        
        internal static string Branding_MainMenuLinkMouseOverColor {
            get {
                return ResourceManager.GetString("Branding_MainMenuLinkMouseOverColor", resourceCulture);
            }
        }
        
        internal static string Branding_ModuleBgColor {
            get {
                return ResourceManager.GetString("Branding_ModuleBgColor", resourceCulture);
            }
        }
        
        internal static string Branding_ModuleFont {
            get {
                return ResourceManager.GetString("Branding_ModuleFont", resourceCulture);
            }
        }
        
        internal static string Branding_ModuleFontColor {
            get {
                return ResourceManager.GetString("Branding_ModuleFontColor", resourceCulture);
            }
        }
        
        internal static string Branding_ModuleTitleBgColor {
            get {
                return ResourceManager.GetString("Branding_ModuleTitleBgColor", resourceCulture);
            }
        }
        
        internal static string Branding_ModuleTitleFont {
            get {
                return ResourceManager.GetString("Branding_ModuleTitleFont", resourceCulture);
            }
        }
        
        internal static string Branding_ModuleTitleFontColor {
            get {
                return ResourceManager.GetString("Branding_ModuleTitleFontColor", resourceCulture);
            }
        }
        
        internal static string Branding_Validate {
            get {
                return ResourceManager.GetString("Branding_Validate", resourceCulture);
            }
        }
        
        internal static string BrandingandPersonalization_CustomerLogo {
            get {
                return ResourceManager.GetString("BrandingandPersonalization_CustomerLogo", resourceCulture);
            }
        }
        
        internal static string BrandType {
            get {
                return ResourceManager.GetString("BrandType", resourceCulture);
            }
        }
        
        internal static string btn_Add {
            get {
                return ResourceManager.GetString("btn_Add", resourceCulture);
            }
        }
        
        internal static string btn_Add_Child_Level {
            get {
                return ResourceManager.GetString("btn_Add_Child_Level", resourceCulture);
            }
        }
        
        internal static string btn_AddNewLevel {
            get {
                return ResourceManager.GetString("btn_AddNewLevel", resourceCulture);
            }
        }
        
        internal static string btn_Approved {
            get {
                return ResourceManager.GetString("btn_Approved", resourceCulture);
            }
        }
        
        internal static string btn_Archive {
            get {
                return ResourceManager.GetString("btn_Archive", resourceCulture);
            }
        }
        
        internal static string btn_Back {
            get {
                return ResourceManager.GetString("btn_Back", resourceCulture);
            }
        }
        
        internal static string btn_Breakclear {
            get {
                return ResourceManager.GetString("btn_Breakclear", resourceCulture);
            }
        }
        
        internal static string btn_Browse {
            get {
                return ResourceManager.GetString("btn_Browse", resourceCulture);
            }
        }
        
        internal static string btn_Calculate {
            get {
                return ResourceManager.GetString("btn_Calculate", resourceCulture);
            }
        }
        
        internal static string btn_Cancel {
            get {
                return ResourceManager.GetString("btn_Cancel", resourceCulture);
            }
        }
        
        internal static string btn_CarryForwardOrYearClosure {
            get {
                return ResourceManager.GetString("btn_CarryForwardOrYearClosure", resourceCulture);
            }
        }
        
        internal static string btn_Clear {
            get {
                return ResourceManager.GetString("btn_Clear", resourceCulture);
            }
        }
        
        internal static string btn_Collect {
            get {
                return ResourceManager.GetString("btn_Collect", resourceCulture);
            }
        }
        
        internal static string btn_CreateYear {
            get {
                return ResourceManager.GetString("btn_CreateYear", resourceCulture);
            }
        }
        
        internal static string btn_Delete {
            get {
                return ResourceManager.GetString("btn_Delete", resourceCulture);
            }
        }
        
        internal static string btn_DeleteYearSettingYear {
            get {
                return ResourceManager.GetString("btn_DeleteYearSettingYear", resourceCulture);
            }
        }
        
        internal static string btn_Enter {
            get {
                return ResourceManager.GetString("btn_Enter", resourceCulture);
            }
        }
        
        internal static string btn_Export {
            get {
                return ResourceManager.GetString("btn_Export", resourceCulture);
            }
        }
        
        internal static string btn_Forwarded {
            get {
                return ResourceManager.GetString("btn_Forwarded", resourceCulture);
            }
        }
        
        internal static string btn_Go {
            get {
                return ResourceManager.GetString("btn_Go", resourceCulture);
            }
        }
        
        internal static string btn_IndividualReprocess {
            get {
                return ResourceManager.GetString("btn_IndividualReprocess", resourceCulture);
            }
        }
        
        internal static string btn_Leave_CalcualteDays {
            get {
                return ResourceManager.GetString("btn_Leave_CalcualteDays", resourceCulture);
            }
        }
        
        internal static string btn_Leave_Quota {
            get {
                return ResourceManager.GetString("btn_Leave_Quota", resourceCulture);
            }
        }
        
        internal static string btn_LevelwiseReprocess {
            get {
                return ResourceManager.GetString("btn_LevelwiseReprocess", resourceCulture);
            }
        }
        
        internal static string btn_Logout {
            get {
                return ResourceManager.GetString("btn_Logout", resourceCulture);
            }
        }
        
        internal static string btn_Modify {
            get {
                return ResourceManager.GetString("btn_Modify", resourceCulture);
            }
        }
        
        internal static string btn_Next {
            get {
                return ResourceManager.GetString("btn_Next", resourceCulture);
            }
        }
        
        internal static string btn_Ok {
            get {
                return ResourceManager.GetString("btn_Ok", resourceCulture);
            }
        }
        
        internal static string btn_Pending {
            get {
                return ResourceManager.GetString("btn_Pending", resourceCulture);
            }
        }
        
        internal static string btn_PermanentDelete {
            get {
                return ResourceManager.GetString("btn_PermanentDelete", resourceCulture);
            }
        }
        
        internal static string btn_Preview {
            get {
                return ResourceManager.GetString("btn_Preview", resourceCulture);
            }
        }
        
        internal static string btn_Process {
            get {
                return ResourceManager.GetString("btn_Process", resourceCulture);
            }
        }
        
        internal static string btn_Reject {
            get {
                return ResourceManager.GetString("btn_Reject", resourceCulture);
            }
        }
        
        internal static string btn_Reprocess {
            get {
                return ResourceManager.GetString("btn_Reprocess", resourceCulture);
            }
        }
        
        internal static string btn_Reset {
            get {
                return ResourceManager.GetString("btn_Reset", resourceCulture);
            }
        }
        
        internal static string btn_Restore {
            get {
                return ResourceManager.GetString("btn_Restore", resourceCulture);
            }
        }
        
        internal static string btn_Save {
            get {
                return ResourceManager.GetString("btn_Save", resourceCulture);
            }
        }
        
        internal static string btn_Search {
            get {
                return ResourceManager.GetString("btn_Search", resourceCulture);
            }
        }
        
        internal static string btn_SetasCurrentYear {
            get {
                return ResourceManager.GetString("btn_SetasCurrentYear", resourceCulture);
            }
        }
        
        internal static string btn_ShiftAllocationView {
            get {
                return ResourceManager.GetString("btn_ShiftAllocationView", resourceCulture);
            }
        }
        
        internal static string btn_Upload {
            get {
                return ResourceManager.GetString("btn_Upload", resourceCulture);
            }
        }
        
        internal static string btn_View {
            get {
                return ResourceManager.GetString("btn_View", resourceCulture);
            }
        }
        
        internal static string btnUnVoid {
            get {
                return ResourceManager.GetString("btnUnVoid", resourceCulture);
            }
        }
        
        internal static string btnVoid {
            get {
                return ResourceManager.GetString("btnVoid", resourceCulture);
            }
        }
        
        internal static string Calculate_Hours {
            get {
                return ResourceManager.GetString("Calculate_Hours", resourceCulture);
            }
        }
        
        internal static string CanteenReport {
            get {
                return ResourceManager.GetString("CanteenReport", resourceCulture);
            }
        }
        
        internal static string Caption_Both {
            get {
                return ResourceManager.GetString("Caption_Both", resourceCulture);
            }
        }
        
        internal static string Caption_CC {
            get {
                return ResourceManager.GetString("Caption_CC", resourceCulture);
            }
        }
        
        internal static string Caption_CcMailIds {
            get {
                return ResourceManager.GetString("Caption_CcMailIds", resourceCulture);
            }
        }
        
        internal static string Caption_Child {
            get {
                return ResourceManager.GetString("Caption_Child", resourceCulture);
            }
        }
        
        internal static string Caption_ClockDate {
            get {
                return ResourceManager.GetString("Caption_ClockDate", resourceCulture);
            }
        }
        
        internal static string Caption_Close {
            get {
                return ResourceManager.GetString("Caption_Close", resourceCulture);
            }
        }
        
        internal static string Caption_CompOff {
            get {
                return ResourceManager.GetString("Caption_CompOff", resourceCulture);
            }
        }
        
        internal static string Caption_CompOffDays {
            get {
                return ResourceManager.GetString("Caption_CompOffDays", resourceCulture);
            }
        }
        
        internal static string Caption_Configuration {
            get {
                return ResourceManager.GetString("Caption_Configuration", resourceCulture);
            }
        }
        
        internal static string Caption_CONTINUEPROCESS {
            get {
                return ResourceManager.GetString("Caption_CONTINUEPROCESS", resourceCulture);
            }
        }
        
        internal static string Caption_CustomFields {
            get {
                return ResourceManager.GetString("Caption_CustomFields", resourceCulture);
            }
        }
        
        internal static string Caption_DailyData {
            get {
                return ResourceManager.GetString("Caption_DailyData", resourceCulture);
            }
        }
        
        internal static string Caption_DataType {
            get {
                return ResourceManager.GetString("Caption_DataType", resourceCulture);
            }
        }
        
        internal static string Caption_Details {
            get {
                return ResourceManager.GetString("Caption_Details", resourceCulture);
            }
        }
        
        internal static string Caption_DOB {
            get {
                return ResourceManager.GetString("Caption_DOB", resourceCulture);
            }
        }
        
        internal static string Caption_EffectiveDateForLevel {
            get {
                return ResourceManager.GetString("Caption_EffectiveDateForLevel", resourceCulture);
            }
        }
        
        internal static string Caption_EmployeeAttendanceDetails {
            get {
                return ResourceManager.GetString("Caption_EmployeeAttendanceDetails", resourceCulture);
            }
        }
        
        internal static string Caption_ESI {
            get {
                return ResourceManager.GetString("Caption_ESI", resourceCulture);
            }
        }
        
        internal static string Caption_ExportDataCustomFields {
            get {
                return ResourceManager.GetString("Caption_ExportDataCustomFields", resourceCulture);
            }
        }
        
        internal static string Caption_ExportPrintingMode {
            get {
                return ResourceManager.GetString("Caption_ExportPrintingMode", resourceCulture);
            }
        }
        
        internal static string Caption_ExportToCSV {
            get {
                return ResourceManager.GetString("Caption_ExportToCSV", resourceCulture);
            }
        }
        
        internal static string Caption_ExportToXLS {
            get {
                return ResourceManager.GetString("Caption_ExportToXLS", resourceCulture);
            }
        }
        
        internal static string Caption_ExportToXML {
            get {
                return ResourceManager.GetString("Caption_ExportToXML", resourceCulture);
            }
        }
        
        internal static string Caption_FieldName {
            get {
                return ResourceManager.GetString("Caption_FieldName", resourceCulture);
            }
        }
        
        internal static string Caption_FieldType {
            get {
                return ResourceManager.GetString("Caption_FieldType", resourceCulture);
            }
        }
        
        internal static string Caption_FirstChildName {
            get {
                return ResourceManager.GetString("Caption_FirstChildName", resourceCulture);
            }
        }
        
        internal static string Caption_Firsthalf {
            get {
                return ResourceManager.GetString("Caption_Firsthalf", resourceCulture);
            }
        }
        
        internal static string Caption_FlexibleHoursApplicability {
            get {
                return ResourceManager.GetString("Caption_FlexibleHoursApplicability", resourceCulture);
            }
        }
        
        internal static string Caption_GetPassword {
            get {
                return ResourceManager.GetString("Caption_GetPassword", resourceCulture);
            }
        }
        
        internal static string Caption_InDeviceId {
            get {
                return ResourceManager.GetString("Caption_InDeviceId", resourceCulture);
            }
        }
        
        internal static string Caption_Landscape {
            get {
                return ResourceManager.GetString("Caption_Landscape", resourceCulture);
            }
        }
        
        internal static string Caption_LOPLeaveDays {
            get {
                return ResourceManager.GetString("Caption_LOPLeaveDays", resourceCulture);
            }
        }
        
        internal static string Caption_NoShift {
            get {
                return ResourceManager.GetString("Caption_NoShift", resourceCulture);
            }
        }
        
        internal static string Caption_OutDeviceId {
            get {
                return ResourceManager.GetString("Caption_OutDeviceId", resourceCulture);
            }
        }
        
        internal static string Caption_Password {
            get {
                return ResourceManager.GetString("Caption_Password", resourceCulture);
            }
        }
        
        internal static string Caption_PermissionFormDeleted {
            get {
                return ResourceManager.GetString("Caption_PermissionFormDeleted", resourceCulture);
            }
        }
        
        internal static string Caption_PermissionFormModified {
            get {
                return ResourceManager.GetString("Caption_PermissionFormModified", resourceCulture);
            }
        }
        
        internal static string Caption_Policy {
            get {
                return ResourceManager.GetString("Caption_Policy", resourceCulture);
            }
        }
        
        internal static string Caption_Portrait {
            get {
                return ResourceManager.GetString("Caption_Portrait", resourceCulture);
            }
        }
        
        internal static string Caption_Religion {
            get {
                return ResourceManager.GetString("Caption_Religion", resourceCulture);
            }
        }
        
        internal static string Caption_ReligionName {
            get {
                return ResourceManager.GetString("Caption_ReligionName", resourceCulture);
            }
        }
        
        internal static string Caption_RootName {
            get {
                return ResourceManager.GetString("Caption_RootName", resourceCulture);
            }
        }
        
        internal static string Caption_SanctionType {
            get {
                return ResourceManager.GetString("Caption_SanctionType", resourceCulture);
            }
        }
        
        internal static string Caption_Secondhalf {
            get {
                return ResourceManager.GetString("Caption_Secondhalf", resourceCulture);
            }
        }
        
        internal static string Caption_Select {
            get {
                return ResourceManager.GetString("Caption_Select", resourceCulture);
            }
        }
        
        internal static string Caption_ShiftReAllocation {
            get {
                return ResourceManager.GetString("Caption_ShiftReAllocation", resourceCulture);
            }
        }
        
        internal static string Caption_ShowCustomizationWindow {
            get {
                return ResourceManager.GetString("Caption_ShowCustomizationWindow", resourceCulture);
            }
        }
        
        internal static string Caption_Spouse {
            get {
                return ResourceManager.GetString("Caption_Spouse", resourceCulture);
            }
        }
        
        internal static string Caption_SummarizedData {
            get {
                return ResourceManager.GetString("Caption_SummarizedData", resourceCulture);
            }
        }
        
        internal static string Caption_TimecheckPassword {
            get {
                return ResourceManager.GetString("Caption_TimecheckPassword", resourceCulture);
            }
        }
        
        internal static string Caption_TimecheckUserName {
            get {
                return ResourceManager.GetString("Caption_TimecheckUserName", resourceCulture);
            }
        }
        
        internal static string Caption_To {
            get {
                return ResourceManager.GetString("Caption_To", resourceCulture);
            }
        }
        
        internal static string Caption_ToMailIds {
            get {
                return ResourceManager.GetString("Caption_ToMailIds", resourceCulture);
            }
        }
        
        internal static string Caption_UserDefinedFieldName {
            get {
                return ResourceManager.GetString("Caption_UserDefinedFieldName", resourceCulture);
            }
        }
        
        internal static string Caption_UserName {
            get {
                return ResourceManager.GetString("Caption_UserName", resourceCulture);
            }
        }
        
        internal static string Caption_ViewQuota {
            get {
                return ResourceManager.GetString("Caption_ViewQuota", resourceCulture);
            }
        }
        
        internal static string Caption_WeeklyOff {
            get {
                return ResourceManager.GetString("Caption_WeeklyOff", resourceCulture);
            }
        }
        
        internal static string Caption_XMLTag {
            get {
                return ResourceManager.GetString("Caption_XMLTag", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ConfirmNewPassword {
            get {
                return ResourceManager.GetString("ChangePassword_ConfirmNewPassword", resourceCulture);
            }
        }
        
        internal static string ChangePassword_NewPassword {
            get {
                return ResourceManager.GetString("ChangePassword_NewPassword", resourceCulture);
            }
        }
        
        internal static string ChangePassword_OldPassword {
            get {
                return ResourceManager.GetString("ChangePassword_OldPassword", resourceCulture);
            }
        }
        
        internal static string CheckedOtCompOff {
            get {
                return ResourceManager.GetString("CheckedOtCompOff", resourceCulture);
            }
        }
        
        internal static string Child_Level {
            get {
                return ResourceManager.GetString("Child_Level", resourceCulture);
            }
        }
        
        internal static string chk_EmployeeMaster_CompensationOffEligible {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_CompensationOffEligible", resourceCulture);
            }
        }
        
        internal static string chk_EmployeeMaster_CompOffAndOT {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_CompOffAndOT", resourceCulture);
            }
        }
        
        internal static string chk_EmployeeMaster_EligibleForESI {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_EligibleForESI", resourceCulture);
            }
        }
        
        internal static string chk_EmployeeMaster_EligibleForPF {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_EligibleForPF", resourceCulture);
            }
        }
        
        internal static string chk_EmployeeMaster_ExcludeFromReports {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_ExcludeFromReports", resourceCulture);
            }
        }
        
        internal static string chk_EmployeeMaster_OTEligible {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_OTEligible", resourceCulture);
            }
        }
        
        internal static string chk_EmployeeMaster_OutDoorEmployee {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_OutDoorEmployee", resourceCulture);
            }
        }
        
        internal static string City_Name {
            get {
                return ResourceManager.GetString("City_Name", resourceCulture);
            }
        }
        
        internal static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }
        
        internal static string CompensationReport {
            get {
                return ResourceManager.GetString("CompensationReport", resourceCulture);
            }
        }
        
        internal static string CompOff_Type {
            get {
                return ResourceManager.GetString("CompOff_Type", resourceCulture);
            }
        }
        
        internal static string CompOff_Validity_Days {
            get {
                return ResourceManager.GetString("CompOff_Validity_Days", resourceCulture);
            }
        }
        
        internal static string ConsiderDefinedWorkHours {
            get {
                return ResourceManager.GetString("ConsiderDefinedWorkHours", resourceCulture);
            }
        }
        
        internal static string Country_Name {
            get {
                return ResourceManager.GetString("Country_Name", resourceCulture);
            }
        }
        
        internal static string Custom_TodateShouldbegreaterthanFromdate {
            get {
                return ResourceManager.GetString("Custom_TodateShouldbegreaterthanFromdate", resourceCulture);
            }
        }
        
        internal static string Custome_Month_Closure_date_should_not_be_future_date {
            get {
                return ResourceManager.GetString("Custome_Month_Closure_date_should_not_be_future_date", resourceCulture);
            }
        }
        
        internal static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        internal static string Database_Name {
            get {
                return ResourceManager.GetString("Database_Name", resourceCulture);
            }
        }
        
        internal static string DataImport {
            get {
                return ResourceManager.GetString("DataImport", resourceCulture);
            }
        }
        
        internal static string DateandTimeFormat_DateFormat {
            get {
                return ResourceManager.GetString("DateandTimeFormat_DateFormat", resourceCulture);
            }
        }
        
        internal static string DateandTimeFormat_TimeFormat {
            get {
                return ResourceManager.GetString("DateandTimeFormat_TimeFormat", resourceCulture);
            }
        }
        
        internal static string DateTimeCombine {
            get {
                return ResourceManager.GetString("DateTimeCombine", resourceCulture);
            }
        }
        
        internal static string DateTimeSeparate {
            get {
                return ResourceManager.GetString("DateTimeSeparate", resourceCulture);
            }
        }
        
        internal static string DBDatabaseName {
            get {
                return ResourceManager.GetString("DBDatabaseName", resourceCulture);
            }
        }
        
        internal static string DBPassword {
            get {
                return ResourceManager.GetString("DBPassword", resourceCulture);
            }
        }
        
        internal static string DBServerName {
            get {
                return ResourceManager.GetString("DBServerName", resourceCulture);
            }
        }
        
        internal static string DBUserID {
            get {
                return ResourceManager.GetString("DBUserID", resourceCulture);
            }
        }
        
        internal static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        internal static string Deleted_Successfully {
            get {
                return ResourceManager.GetString("Deleted_Successfully", resourceCulture);
            }
        }
        
        internal static string DeleteStatus {
            get {
                return ResourceManager.GetString("DeleteStatus", resourceCulture);
            }
        }
        
        internal static string DeletionRecordAlert {
            get {
                return ResourceManager.GetString("DeletionRecordAlert", resourceCulture);
            }
        }
        
        internal static string Designation_DesignationDesc {
            get {
                return ResourceManager.GetString("Designation_DesignationDesc", resourceCulture);
            }
        }
        
        internal static string Designation_DesignationName {
            get {
                return ResourceManager.GetString("Designation_DesignationName", resourceCulture);
            }
        }
        
        internal static string Designation_Section {
            get {
                return ResourceManager.GetString("Designation_Section", resourceCulture);
            }
        }
        
        internal static string detailedAttendanceReport {
            get {
                return ResourceManager.GetString("detailedAttendanceReport", resourceCulture);
            }
        }
        
        internal static string DetailsReport {
            get {
                return ResourceManager.GetString("DetailsReport", resourceCulture);
            }
        }
        
        internal static string Direction {
            get {
                return ResourceManager.GetString("Direction", resourceCulture);
            }
        }
        
        internal static string Discrepancy_Entry {
            get {
                return ResourceManager.GetString("Discrepancy_Entry", resourceCulture);
            }
        }
        
        internal static string Discrepancy_Entry_DiscrepancyDate {
            get {
                return ResourceManager.GetString("Discrepancy_Entry_DiscrepancyDate", resourceCulture);
            }
        }
        
        internal static string discrepancyReport {
            get {
                return ResourceManager.GetString("discrepancyReport", resourceCulture);
            }
        }
        
        internal static string Duplicate_Level {
            get {
                return ResourceManager.GetString("Duplicate_Level", resourceCulture);
            }
        }
        
        internal static string Early_Exit_EarlyBy {
            get {
                return ResourceManager.GetString("Early_Exit_EarlyBy", resourceCulture);
            }
        }
        
        internal static string Early_Out {
            get {
                return ResourceManager.GetString("Early_Out", resourceCulture);
            }
        }
        
        internal static string Ecashmnent_Empcode {
            get {
                return ResourceManager.GetString("Ecashmnent_Empcode", resourceCulture);
            }
        }
        
        internal static string email_CompOffApplicationDate {
            get {
                return ResourceManager.GetString("email_CompOffApplicationDate", resourceCulture);
            }
        }
        
        internal static string email_CompOffApplicationForm {
            get {
                return ResourceManager.GetString("email_CompOffApplicationForm", resourceCulture);
            }
        }
        
        internal static string email_EmployeeId {
            get {
                return ResourceManager.GetString("email_EmployeeId", resourceCulture);
            }
        }
        
        internal static string email_EmployeeName {
            get {
                return ResourceManager.GetString("email_EmployeeName", resourceCulture);
            }
        }
        
        internal static string email_FromDate {
            get {
                return ResourceManager.GetString("email_FromDate", resourceCulture);
            }
        }
        
        internal static string email_FromSession {
            get {
                return ResourceManager.GetString("email_FromSession", resourceCulture);
            }
        }
        
        internal static string email_LeaveApplicationDate {
            get {
                return ResourceManager.GetString("email_LeaveApplicationDate", resourceCulture);
            }
        }
        
        internal static string email_LeaveApplicationForm {
            get {
                return ResourceManager.GetString("email_LeaveApplicationForm", resourceCulture);
            }
        }
        
        internal static string email_LeaveDate {
            get {
                return ResourceManager.GetString("email_LeaveDate", resourceCulture);
            }
        }
        
        internal static string email_LeaveType {
            get {
                return ResourceManager.GetString("email_LeaveType", resourceCulture);
            }
        }
        
        internal static string email_NumberOfDaysApplied {
            get {
                return ResourceManager.GetString("email_NumberOfDaysApplied", resourceCulture);
            }
        }
        
        internal static string email_NumberOfHoursApplied {
            get {
                return ResourceManager.GetString("email_NumberOfHoursApplied", resourceCulture);
            }
        }
        
        internal static string email_OndutyApplicationForm {
            get {
                return ResourceManager.GetString("email_OndutyApplicationForm", resourceCulture);
            }
        }
        
        internal static string email_Permission {
            get {
                return ResourceManager.GetString("email_Permission", resourceCulture);
            }
        }
        
        internal static string email_PermissionForm {
            get {
                return ResourceManager.GetString("email_PermissionForm", resourceCulture);
            }
        }
        
        internal static string email_PermissionFromTime {
            get {
                return ResourceManager.GetString("email_PermissionFromTime", resourceCulture);
            }
        }
        
        internal static string email_PermissionToTime {
            get {
                return ResourceManager.GetString("email_PermissionToTime", resourceCulture);
            }
        }
        
        internal static string email_Reason {
            get {
                return ResourceManager.GetString("email_Reason", resourceCulture);
            }
        }
        
        internal static string email_Remarks {
            get {
                return ResourceManager.GetString("email_Remarks", resourceCulture);
            }
        }
        
        internal static string email_Session {
            get {
                return ResourceManager.GetString("email_Session", resourceCulture);
            }
        }
        
        internal static string email_Status {
            get {
                return ResourceManager.GetString("email_Status", resourceCulture);
            }
        }
        
        internal static string email_ToDate {
            get {
                return ResourceManager.GetString("email_ToDate", resourceCulture);
            }
        }
        
        internal static string email_ToSession {
            get {
                return ResourceManager.GetString("email_ToSession", resourceCulture);
            }
        }
        
        internal static string email_YourLeaveApplicationFor {
            get {
                return ResourceManager.GetString("email_YourLeaveApplicationFor", resourceCulture);
            }
        }
        
        internal static string email_YourOndutyApplicationFor {
            get {
                return ResourceManager.GetString("email_YourOndutyApplicationFor", resourceCulture);
            }
        }
        
        internal static string email_YourPermissionApplicationFor {
            get {
                return ResourceManager.GetString("email_YourPermissionApplicationFor", resourceCulture);
            }
        }
        
        internal static string Emp_CategoryName {
            get {
                return ResourceManager.GetString("Emp_CategoryName", resourceCulture);
            }
        }
        
        internal static string Emp_TypeName {
            get {
                return ResourceManager.GetString("Emp_TypeName", resourceCulture);
            }
        }
        
        internal static string Employee_Card_No_Status {
            get {
                return ResourceManager.GetString("Employee_Card_No_Status", resourceCulture);
            }
        }
        
        internal static string Employee_Code_Id {
            get {
                return ResourceManager.GetString("Employee_Code_Id", resourceCulture);
            }
        }
        
        internal static string Employee_CustomField1 {
            get {
                return ResourceManager.GetString("Employee_CustomField1", resourceCulture);
            }
        }
        
        internal static string Employee_CustomField2 {
            get {
                return ResourceManager.GetString("Employee_CustomField2", resourceCulture);
            }
        }
        
        internal static string Employee_CustomField3 {
            get {
                return ResourceManager.GetString("Employee_CustomField3", resourceCulture);
            }
        }
        
        internal static string Employee_CustomField4 {
            get {
                return ResourceManager.GetString("Employee_CustomField4", resourceCulture);
            }
        }
        
        internal static string Employee_CustomField5 {
            get {
                return ResourceManager.GetString("Employee_CustomField5", resourceCulture);
            }
        }
        
        internal static string Employee_LeavePolicy {
            get {
                return ResourceManager.GetString("Employee_LeavePolicy", resourceCulture);
            }
        }
        
        internal static string Employee_Master_Alert_DOJGreaterPrevious {
            get {
                return ResourceManager.GetString("Employee_Master_Alert_DOJGreaterPrevious", resourceCulture);
            }
        }
        
        internal static string Employee_official {
            get {
                return ResourceManager.GetString("Employee_official", resourceCulture);
            }
        }
        
        internal static string Employee_Others {
            get {
                return ResourceManager.GetString("Employee_Others", resourceCulture);
            }
        }
        
        internal static string Employee_personal {
            get {
                return ResourceManager.GetString("Employee_personal", resourceCulture);
            }
        }
        
        internal static string EmployeeInOut_ReportFile {
            get {
                return ResourceManager.GetString("EmployeeInOut_ReportFile", resourceCulture);
            }
        }
        
        internal static string EmployeeInOutDetails {
            get {
                return ResourceManager.GetString("EmployeeInOutDetails", resourceCulture);
            }
        }
        
        internal static string EmployeeInOutReportType {
            get {
                return ResourceManager.GetString("EmployeeInOutReportType", resourceCulture);
            }
        }
        
        internal static string EmployeeInOutSummary {
            get {
                return ResourceManager.GetString("EmployeeInOutSummary", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_Allowances {
            get {
                return ResourceManager.GetString("EmployeeMaster_Allowances", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_AnniversaryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_AnniversaryDate", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_BasicSal_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_BasicSal_EffectiveDate", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_BasicSalary {
            get {
                return ResourceManager.GetString("EmployeeMaster_BasicSalary", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_BloodGroup {
            get {
                return ResourceManager.GetString("EmployeeMaster_BloodGroup", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_CompensationOffEligible {
            get {
                return ResourceManager.GetString("EmployeeMaster_CompensationOffEligible", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_ConfirmPassword {
            get {
                return ResourceManager.GetString("EmployeeMaster_ConfirmPassword", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_ContactAddress {
            get {
                return ResourceManager.GetString("EmployeeMaster_ContactAddress", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_DateOfBirth {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfBirth", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_DateOfBirthAsPerRecord {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfBirthAsPerRecord", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_DateOfJoining {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfJoining", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_Designation {
            get {
                return ResourceManager.GetString("EmployeeMaster_Designation", resourceCulture);
            }
        }
    }
}
