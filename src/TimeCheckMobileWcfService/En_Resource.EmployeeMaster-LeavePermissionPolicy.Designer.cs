namespace TimeCheckMobileWcfService {
    internal partial class En_Resource {
        
        internal static string EmployeeMaster_Designation_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_Designation_EffectiveDate", resourceCulture);
            }
        }

        internal static string EmployeeMaster_District {
            get {
                return ResourceManager.GetString("EmployeeMaster_District", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EligibleOfESI {
            get {
                return ResourceManager.GetString("EmployeeMaster_EligibleOfESI", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EmailId {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmailId", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EmployeeCategory_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeCategory_EffectiveDate", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EmployeeFirstName {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeFirstName", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EmployeeID {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeID", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EmployeeName {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeName", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EmployeeStatus {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeStatus", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EmployeeType_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeType_EffectiveDate", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EnterReligion {
            get {
                return ResourceManager.GetString("EmployeeMaster_EnterReligion", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_EnterReligionDescription {
            get {
                return ResourceManager.GetString("EmployeeMaster_EnterReligionDescription", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_ExcludeFromReports {
            get {
                return ResourceManager.GetString("EmployeeMaster_ExcludeFromReports", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_FathersName {
            get {
                return ResourceManager.GetString("EmployeeMaster_FathersName", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_Gender {
            get {
                return ResourceManager.GetString("EmployeeMaster_Gender", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_LastName {
            get {
                return ResourceManager.GetString("EmployeeMaster_LastName", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_LeaveSanctioningAuthority {
            get {
                return ResourceManager.GetString("EmployeeMaster_LeaveSanctioningAuthority", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_MaritalStatus {
            get {
                return ResourceManager.GetString("EmployeeMaster_MaritalStatus", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_MiddleName {
            get {
                return ResourceManager.GetString("EmployeeMaster_MiddleName", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_MobileNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_MobileNumber", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_MothersName {
            get {
                return ResourceManager.GetString("EmployeeMaster_MothersName", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_Nationality {
            get {
                return ResourceManager.GetString("EmployeeMaster_Nationality", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_NoOfChildren {
            get {
                return ResourceManager.GetString("EmployeeMaster_NoOfChildren", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_NoOfSpouse {
            get {
                return ResourceManager.GetString("EmployeeMaster_NoOfSpouse", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_OTEligible {
            get {
                return ResourceManager.GetString("EmployeeMaster_OTEligible", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_OutDoorEmployee {
            get {
                return ResourceManager.GetString("EmployeeMaster_OutDoorEmployee", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_PassportExpiryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_PassportExpiryDate", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_PassportNo {
            get {
                return ResourceManager.GetString("EmployeeMaster_PassportNo", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_Password {
            get {
                return ResourceManager.GetString("EmployeeMaster_Password", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_PermanentAddress {
            get {
                return ResourceManager.GetString("EmployeeMaster_PermanentAddress", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_PersionalMailId {
            get {
                return ResourceManager.GetString("EmployeeMaster_PersionalMailId", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_PhoneNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_PhoneNumber", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_Photo {
            get {
                return ResourceManager.GetString("EmployeeMaster_Photo", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_PolicyName1 {
            get {
                return ResourceManager.GetString("EmployeeMaster_PolicyName1", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_PolicyName2 {
            get {
                return ResourceManager.GetString("EmployeeMaster_PolicyName2", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_PreviousExperience {
            get {
                return ResourceManager.GetString("EmployeeMaster_PreviousExperience", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_QualifactionAtTheTimeOfJoining {
            get {
                return ResourceManager.GetString("EmployeeMaster_QualifactionAtTheTimeOfJoining", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_QualificationDuringEmployment {
            get {
                return ResourceManager.GetString("EmployeeMaster_QualificationDuringEmployment", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_Religion {
            get {
                return ResourceManager.GetString("EmployeeMaster_Religion", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_ReportingTo {
            get {
                return ResourceManager.GetString("EmployeeMaster_ReportingTo", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_Transportation {
            get {
                return ResourceManager.GetString("EmployeeMaster_Transportation", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_UserGroup {
            get {
                return ResourceManager.GetString("EmployeeMaster_UserGroup", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_UserName {
            get {
                return ResourceManager.GetString("EmployeeMaster_UserName", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_VehicleNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_VehicleNumber", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_VehicleType {
            get {
                return ResourceManager.GetString("EmployeeMaster_VehicleType", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_VisaExpiryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_VisaExpiryDate", resourceCulture);
            }
        }
        
        internal static string EmployeeMaster_VisaNo {
            get {
                return ResourceManager.GetString("EmployeeMaster_VisaNo", resourceCulture);
            }
        }

        internal static string Encashment_Nodaysapplied {
            get {
                return ResourceManager.GetString("Encashment_Nodaysapplied", resourceCulture);
            }
        }
        
        internal static string Encashment_Remainingdays {
            get {
                return ResourceManager.GetString("Encashment_Remainingdays", resourceCulture);
            }
        }
        
        internal static string Encrypt {
            get {
                return ResourceManager.GetString("Encrypt", resourceCulture);
            }
        }
        
        internal static string EntergraceShiftin {
            get {
                return ResourceManager.GetString("EntergraceShiftin", resourceCulture);
            }
        }
        
        internal static string EntergraceShiftOut {
            get {
                return ResourceManager.GetString("EntergraceShiftOut", resourceCulture);
            }
        }
        
        internal static string EntermaxOT {
            get {
                return ResourceManager.GetString("EntermaxOT", resourceCulture);
            }
        }
        
        internal static string EnterminOT {
            get {
                return ResourceManager.GetString("EnterminOT", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_Branch {
            get {
                return ResourceManager.GetString("EntranceMaster_Branch", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_Company {
            get {
                return ResourceManager.GetString("EntranceMaster_Company", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_Department {
            get {
                return ResourceManager.GetString("EntranceMaster_Department", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_Entrance_Desc {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Desc", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_Entrance_Name {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Name", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_Entrance_Name_Duplicate {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Name_Duplicate", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_In_Terminal {
            get {
                return ResourceManager.GetString("EntranceMaster_In_Terminal", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_NoOfINTerminals {
            get {
                return ResourceManager.GetString("EntranceMaster_NoOfINTerminals", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_NoOfOUTTerminals {
            get {
                return ResourceManager.GetString("EntranceMaster_NoOfOUTTerminals", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_Out_Terminal {
            get {
                return ResourceManager.GetString("EntranceMaster_Out_Terminal", resourceCulture);
            }
        }
        
        internal static string EntranceMaster_Region {
            get {
                return ResourceManager.GetString("EntranceMaster_Region", resourceCulture);
            }
        }
        
        internal static string EntryforPastDays_Leave_Permission {
            get {
                return ResourceManager.GetString("EntryforPastDays_Leave_Permission", resourceCulture);
            }
        }
        
        internal static string Errormsg_Roaster {
            get {
                return ResourceManager.GetString("Errormsg_Roaster", resourceCulture);
            }
        }
        
        internal static string Errormsg_Roster {
            get {
                return ResourceManager.GetString("Errormsg_Roster", resourceCulture);
            }
        }
        
        internal static string ExceedsSuccessiveDays {
            get {
                return ResourceManager.GetString("ExceedsSuccessiveDays", resourceCulture);
            }
        }
        
        internal static string ExcludingOD {
            get {
                return ResourceManager.GetString("ExcludingOD", resourceCulture);
            }
        }
        
        internal static string Export_To_PDF {
            get {
                return ResourceManager.GetString("Export_To_PDF", resourceCulture);
            }
        }
        
        internal static string ExportData_All {
            get {
                return ResourceManager.GetString("ExportData_All", resourceCulture);
            }
        }
        
        internal static string ExportData_AttendanceData {
            get {
                return ResourceManager.GetString("ExportData_AttendanceData", resourceCulture);
            }
        }
        
        internal static string ExportData_FieldList {
            get {
                return ResourceManager.GetString("ExportData_FieldList", resourceCulture);
            }
        }
        
        internal static string ExportData_IgnoredPunches {
            get {
                return ResourceManager.GetString("ExportData_IgnoredPunches", resourceCulture);
            }
        }
        
        internal static string ExportData_IncludedPunches {
            get {
                return ResourceManager.GetString("ExportData_IncludedPunches", resourceCulture);
            }
        }
        
        internal static string ExportData_Mapped {
            get {
                return ResourceManager.GetString("ExportData_Mapped", resourceCulture);
            }
        }
        
        internal static string ExportData_OTData {
            get {
                return ResourceManager.GetString("ExportData_OTData", resourceCulture);
            }
        }
        
        internal static string ExportData_SelectedFieldList {
            get {
                return ResourceManager.GetString("ExportData_SelectedFieldList", resourceCulture);
            }
        }
        
        internal static string ExportData_UnMapped {
            get {
                return ResourceManager.GetString("ExportData_UnMapped", resourceCulture);
            }
        }
        
        internal static string ExportFile_Type {
            get {
                return ResourceManager.GetString("ExportFile_Type", resourceCulture);
            }
        }
        
        internal static string Fax_No {
            get {
                return ResourceManager.GetString("Fax_No", resourceCulture);
            }
        }
        
        internal static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        internal static string FifthWeek {
            get {
                return ResourceManager.GetString("FifthWeek", resourceCulture);
            }
        }
        
        internal static string FirstWeek {
            get {
                return ResourceManager.GetString("FirstWeek", resourceCulture);
            }
        }

        internal static string Flexi_Heading {
            get {
                return ResourceManager.GetString("Flexi_Heading", resourceCulture);
            }
        }
        
        internal static string Flexi_Settings_Menu {
            get {
                return ResourceManager.GetString("Flexi_Settings_Menu", resourceCulture);
            }
        }
        
        internal static string Flexible {
            get {
                return ResourceManager.GetString("Flexible", resourceCulture);
            }
        }
        
        internal static string Flexible_Over_Time_Settings {
            get {
                return ResourceManager.GetString("Flexible_Over_Time_Settings", resourceCulture);
            }
        }
        
        internal static string FlexibleHours {
            get {
                return ResourceManager.GetString("FlexibleHours", resourceCulture);
            }
        }
        
        internal static string FlexibleTimings {
            get {
                return ResourceManager.GetString("FlexibleTimings", resourceCulture);
            }
        }
        
        internal static string FlexibleTimings1 {
            get {
                return ResourceManager.GetString("FlexibleTimings1", resourceCulture);
            }
        }
        
        internal static string Footer_LastLoginTime {
            get {
                return ResourceManager.GetString("Footer_LastLoginTime", resourceCulture);
            }
        }
        
        internal static string Footer_LastLogoutTime {
            get {
                return ResourceManager.GetString("Footer_LastLogoutTime", resourceCulture);
            }
        }
        
        internal static string FourthWeek {
            get {
                return ResourceManager.GetString("FourthWeek", resourceCulture);
            }
        }
        
        internal static string FreeScan {
            get {
                return ResourceManager.GetString("FreeScan", resourceCulture);
            }
        }
        
        internal static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        internal static string Full_Day_Attendance {
            get {
                return ResourceManager.GetString("Full_Day_Attendance", resourceCulture);
            }
        }
        
        internal static string FunctionKey {
            get {
                return ResourceManager.GetString("FunctionKey", resourceCulture);
            }
        }
        
        internal static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        internal static string Generic_City_Master {
            get {
                return ResourceManager.GetString("Generic_City_Master", resourceCulture);
            }
        }
        
        internal static string Generic_Country_Master {
            get {
                return ResourceManager.GetString("Generic_Country_Master", resourceCulture);
            }
        }
        
        internal static string Generic_Grade_Master {
            get {
                return ResourceManager.GetString("Generic_Grade_Master", resourceCulture);
            }
        }
        
        internal static string Generic_State_Master {
            get {
                return ResourceManager.GetString("Generic_State_Master", resourceCulture);
            }
        }
        
        internal static string GraceShiftIn {
            get {
                return ResourceManager.GetString("GraceShiftIn", resourceCulture);
            }
        }
        
        internal static string GraceShiftOut {
            get {
                return ResourceManager.GetString("GraceShiftOut", resourceCulture);
            }
        }
        
        internal static string Grade_GradeLevel {
            get {
                return ResourceManager.GetString("Grade_GradeLevel", resourceCulture);
            }
        }
        
        internal static string Grade_GradeName {
            get {
                return ResourceManager.GetString("Grade_GradeName", resourceCulture);
            }
        }
        
        internal static string Grid_Cancel {
            get {
                return ResourceManager.GetString("Grid_Cancel", resourceCulture);
            }
        }
        
        internal static string Grid_Dragacolumnheaderheretogroupbythatcolumn {
            get {
                return ResourceManager.GetString("Grid_Dragacolumnheaderheretogroupbythatcolumn", resourceCulture);
            }
        }
        
        internal static string Grid_Edit {
            get {
                return ResourceManager.GetString("Grid_Edit", resourceCulture);
            }
        }
        
        internal static string Grid_False {
            get {
                return ResourceManager.GetString("Grid_False", resourceCulture);
            }
        }
        
        internal static string Grid_Nodatatodisplay {
            get {
                return ResourceManager.GetString("Grid_Nodatatodisplay", resourceCulture);
            }
        }
        
        internal static string Grid_NoRecordFound {
            get {
                return ResourceManager.GetString("Grid_NoRecordFound", resourceCulture);
            }
        }
        
        internal static string Grid_True {
            get {
                return ResourceManager.GetString("Grid_True", resourceCulture);
            }
        }
        
        internal static string Grid_Update {
            get {
                return ResourceManager.GetString("Grid_Update", resourceCulture);
            }
        }
        
        internal static string GroupLeavePolicyExists {
            get {
                return ResourceManager.GetString("GroupLeavePolicyExists", resourceCulture);
            }
        }
        
        internal static string Half_Day_Attendance {
            get {
                return ResourceManager.GetString("Half_Day_Attendance", resourceCulture);
            }
        }
        
        internal static string Holiday_CompanyWise {
            get {
                return ResourceManager.GetString("Holiday_CompanyWise", resourceCulture);
            }
        }
        
        internal static string Holiday_GlobalHoliday {
            get {
                return ResourceManager.GetString("Holiday_GlobalHoliday", resourceCulture);
            }
        }
        
        internal static string Holiday_RestrictedHoliday {
            get {
                return ResourceManager.GetString("Holiday_RestrictedHoliday", resourceCulture);
            }
        }
        
        internal static string Holidays_Date {
            get {
                return ResourceManager.GetString("Holidays_Date", resourceCulture);
            }
        }
        
        internal static string Holidays_Desc {
            get {
                return ResourceManager.GetString("Holidays_Desc", resourceCulture);
            }
        }
        
        internal static string Holidays_Holiday_Type {
            get {
                return ResourceManager.GetString("Holidays_Holiday_Type", resourceCulture);
            }
        }
        
        internal static string Holidays_Holiday_Year {
            get {
                return ResourceManager.GetString("Holidays_Holiday_Year", resourceCulture);
            }
        }
        
        internal static string HolidaySetting_MaxNoOfGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_MaxNoOfGlobalHolidays", resourceCulture);
            }
        }
        
        internal static string HolidaySetting_MaxNoOfRestrictedHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_MaxNoOfRestrictedHolidays", resourceCulture);
            }
        }
        
        internal static string HolidaySetting_NoOfDefinedGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfDefinedGlobalHolidays", resourceCulture);
            }
        }
        
        internal static string HolidaySetting_NoOfDefinedRestrictedHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfDefinedRestrictedHolidays", resourceCulture);
            }
        }
        
        internal static string HolidaySetting_NoOfMaxGlobalHolidays_NoOfDefinedGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfMaxGlobalHolidays_NoOfDefinedGlobalHolidays", resourceCulture);
            }
        }
        
        internal static string HolidaySetting_PerYear {
            get {
                return ResourceManager.GetString("HolidaySetting_PerYear", resourceCulture);
            }
        }
        
        internal static string HolidaySetting_Restricted_Holidays_InUse {
            get {
                return ResourceManager.GetString("HolidaySetting_Restricted_Holidays_InUse", resourceCulture);
            }
        }
        
        internal static string HolidaysNo {
            get {
                return ResourceManager.GetString("HolidaysNo", resourceCulture);
            }
        }
        
        internal static string HolidaysYes {
            get {
                return ResourceManager.GetString("HolidaysYes", resourceCulture);
            }
        }
        
        internal static string Ignore_Include {
            get {
                return ResourceManager.GetString("Ignore_Include", resourceCulture);
            }
        }
        
        internal static string IgnoreDuplicatePunches_ShiftSettings {
            get {
                return ResourceManager.GetString("IgnoreDuplicatePunches_ShiftSettings", resourceCulture);
            }
        }
        
        internal static string Import_Data {
            get {
                return ResourceManager.GetString("Import_Data", resourceCulture);
            }
        }
        
        internal static string ImportFiles_Separation {
            get {
                return ResourceManager.GetString("ImportFiles_Separation", resourceCulture);
            }
        }
        
        internal static string InactiveDateshouldbegreaterthanDOJ {
            get {
                return ResourceManager.GetString("InactiveDateshouldbegreaterthanDOJ", resourceCulture);
            }
        }
        
        internal static string IncludingOD {
            get {
                return ResourceManager.GetString("IncludingOD", resourceCulture);
            }
        }
        
        internal static string IndicatesMandatoryFields {
            get {
                return ResourceManager.GetString("IndicatesMandatoryFields", resourceCulture);
            }
        }
        
        internal static string Individual_Users {
            get {
                return ResourceManager.GetString("Individual_Users", resourceCulture);
            }
        }
        
        internal static string InterveningNo {
            get {
                return ResourceManager.GetString("InterveningNo", resourceCulture);
            }
        }
        
        internal static string InterveningYes {
            get {
                return ResourceManager.GetString("InterveningYes", resourceCulture);
            }
        }
        
        internal static string InvalidApplicationDate {
            get {
                return ResourceManager.GetString("InvalidApplicationDate", resourceCulture);
            }
        }
        
        internal static string IP_Address {
            get {
                return ResourceManager.GetString("IP_Address", resourceCulture);
            }
        }
        
        internal static string IsFlexibleTimings {
            get {
                return ResourceManager.GetString("IsFlexibleTimings", resourceCulture);
            }
        }
        
        internal static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        internal static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        internal static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        internal static string Label_EntryType_AR {
            get {
                return ResourceManager.GetString("Label_EntryType_AR", resourceCulture);
            }
        }
        
        internal static string Label_InTerminals {
            get {
                return ResourceManager.GetString("Label_InTerminals", resourceCulture);
            }
        }
        
        internal static string Label_OutTerminals {
            get {
                return ResourceManager.GetString("Label_OutTerminals", resourceCulture);
            }
        }
        
        internal static string Label_PerYear {
            get {
                return ResourceManager.GetString("Label_PerYear", resourceCulture);
            }
        }
        
        internal static string Label_PhotoNotavailable {
            get {
                return ResourceManager.GetString("Label_PhotoNotavailable", resourceCulture);
            }
        }
        
        internal static string Label_ShiftAllocated {
            get {
                return ResourceManager.GetString("Label_ShiftAllocated", resourceCulture);
            }
        }
        
        internal static string Label_ShiftNotAllocated {
            get {
                return ResourceManager.GetString("Label_ShiftNotAllocated", resourceCulture);
            }
        }
        
        internal static string Late_Entry_LateBy {
            get {
                return ResourceManager.GetString("Late_Entry_LateBy", resourceCulture);
            }
        }
        
        internal static string Late_In {
            get {
                return ResourceManager.GetString("Late_In", resourceCulture);
            }
        }
        
        internal static string lbl_CompOff_Selection {
            get {
                return ResourceManager.GetString("lbl_CompOff_Selection", resourceCulture);
            }
        }
        
        internal static string lbl_DateTimeFormatChangedSuccessfully {
            get {
                return ResourceManager.GetString("lbl_DateTimeFormatChangedSuccessfully", resourceCulture);
            }
        }
        
        internal static string lbl_Dayworked {
            get {
                return ResourceManager.GetString("lbl_Dayworked", resourceCulture);
            }
        }
        
        internal static string lbl_DutyDate {
            get {
                return ResourceManager.GetString("lbl_DutyDate", resourceCulture);
            }
        }
        
        internal static string lbl_EmployeeId {
            get {
                return ResourceManager.GetString("lbl_EmployeeId", resourceCulture);
            }
        }
        
        internal static string lbl_EmployeeMaster_HostelWorker {
            get {
                return ResourceManager.GetString("lbl_EmployeeMaster_HostelWorker", resourceCulture);
            }
        }
        
        internal static string lbl_Error {
            get {
                return ResourceManager.GetString("lbl_Error", resourceCulture);
            }
        }
        
        internal static string lbl_ExtraWorkedHrs {
            get {
                return ResourceManager.GetString("lbl_ExtraWorkedHrs", resourceCulture);
            }
        }
        
        internal static string lbl_Filterrecords {
            get {
                return ResourceManager.GetString("lbl_Filterrecords", resourceCulture);
            }
        }
        
        internal static string lbl_lblEmployeeName {
            get {
                return ResourceManager.GetString("lbl_lblEmployeeName", resourceCulture);
            }
        }
        
        internal static string lbl_leavetype {
            get {
                return ResourceManager.GetString("lbl_leavetype", resourceCulture);
            }
        }
        
        internal static string lbl_MonthClosureDate {
            get {
                return ResourceManager.GetString("lbl_MonthClosureDate", resourceCulture);
            }
        }
        
        internal static string lbl_numberofleaveavailed {
            get {
                return ResourceManager.GetString("lbl_numberofleaveavailed", resourceCulture);
            }
        }
        
        internal static string lbl_OT_Selection {
            get {
                return ResourceManager.GetString("lbl_OT_Selection", resourceCulture);
            }
        }
        
        internal static string lbl_previousyearbalance {
            get {
                return ResourceManager.GetString("lbl_previousyearbalance", resourceCulture);
            }
        }
        
        internal static string lbl_ProcessType {
            get {
                return ResourceManager.GetString("lbl_ProcessType", resourceCulture);
            }
        }
        
        internal static string lbl_SingleDay {
            get {
                return ResourceManager.GetString("lbl_SingleDay", resourceCulture);
            }
        }
        
        internal static string lbl_YearClosureModify {
            get {
                return ResourceManager.GetString("lbl_YearClosureModify", resourceCulture);
            }
        }
        
        internal static string lblAll {
            get {
                return ResourceManager.GetString("lblAll", resourceCulture);
            }
        }
        
        internal static string lblCompOffApproval {
            get {
                return ResourceManager.GetString("lblCompOffApproval", resourceCulture);
            }
        }
        
        internal static string lblCountFactor {
            get {
                return ResourceManager.GetString("lblCountFactor", resourceCulture);
            }
        }
        
        internal static string lblEmpCategory {
            get {
                return ResourceManager.GetString("lblEmpCategory", resourceCulture);
            }
        }
        
        internal static string lblEmpType {
            get {
                return ResourceManager.GetString("lblEmpType", resourceCulture);
            }
        }
        
        internal static string lblHolidayWeekOff {
            get {
                return ResourceManager.GetString("lblHolidayWeekOff", resourceCulture);
            }
        }
        
        internal static string lblOTCompOffApproval {
            get {
                return ResourceManager.GetString("lblOTCompOffApproval", resourceCulture);
            }
        }
        
        internal static string lblOVerTimeApproval {
            get {
                return ResourceManager.GetString("lblOVerTimeApproval", resourceCulture);
            }
        }
        
        internal static string lblShiftAllocationDetails {
            get {
                return ResourceManager.GetString("lblShiftAllocationDetails", resourceCulture);
            }
        }
        
        internal static string lblTemporaryShiftAllocationDetails {
            get {
                return ResourceManager.GetString("lblTemporaryShiftAllocationDetails", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_EmployeeID {
            get {
                return ResourceManager.GetString("LeaveApplication_EmployeeID", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_EmployeeName {
            get {
                return ResourceManager.GetString("LeaveApplication_EmployeeName", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_From {
            get {
                return ResourceManager.GetString("LeaveApplication_From", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_From_New {
            get {
                return ResourceManager.GetString("LeaveApplication_From_New", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_Leave {
            get {
                return ResourceManager.GetString("LeaveApplication_Leave", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_LeaveApplicationDate {
            get {
                return ResourceManager.GetString("LeaveApplication_LeaveApplicationDate", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_LeaveRestrictedHoliday {
            get {
                return ResourceManager.GetString("LeaveApplication_LeaveRestrictedHoliday", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_LeaveType {
            get {
                return ResourceManager.GetString("LeaveApplication_LeaveType", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_NumberOfDaysApplied {
            get {
                return ResourceManager.GetString("LeaveApplication_NumberOfDaysApplied", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_Reason {
            get {
                return ResourceManager.GetString("LeaveApplication_Reason", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_RemainingNumberOfLeave {
            get {
                return ResourceManager.GetString("LeaveApplication_RemainingNumberOfLeave", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_Session {
            get {
                return ResourceManager.GetString("LeaveApplication_Session", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_To {
            get {
                return ResourceManager.GetString("LeaveApplication_To", resourceCulture);
            }
        }
        
        internal static string LeaveApplication_To_New {
            get {
                return ResourceManager.GetString("LeaveApplication_To_New", resourceCulture);
            }
        }
        
        internal static string LeaveNo {
            get {
                return ResourceManager.GetString("LeaveNo", resourceCulture);
            }
        }
        
        internal static string LeavePermissionPolicy_MaxNo_Of_Instances_Per_Month {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_MaxNo_Of_Instances_Per_Month", resourceCulture);
            }
        }
        
        internal static string LeavePermissionPolicy_MaxPermission_Hr_Per_Instance {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_MaxPermission_Hr_Per_Instance", resourceCulture);
            }
        }
        
        internal static string LeavePermissionPolicy_MaxPermission_Hr_Per_Month {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_MaxPermission_Hr_Per_Month", resourceCulture);
            }
        }
        
        internal static string LeavePermissionPolicy_PolicyName {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_PolicyName", resourceCulture);
            }
        }
        
        internal static string LeavePermissionPolicy_PolicyYear {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_PolicyYear", resourceCulture);
            }
        }
    }
}
