namespace TimeCheckMobileWcfService {
    internal partial class En_Resource {
        
        internal static string Alert_Dayincluded {
            get {
                return ResourceManager.GetString("Alert_Dayincluded", resourceCulture);
            }
        }
        
        internal static string Alert_DaysNotExceed {
            get {
                return ResourceManager.GetString("Alert_DaysNotExceed", resourceCulture);
            }
        }
        
        internal static string Alert_DaysNotExceed1 {
            get {
                return ResourceManager.GetString("Alert_DaysNotExceed1", resourceCulture);
            }
        }
        
        internal static string Alert_DaysZero {
            get {
                return ResourceManager.GetString("Alert_DaysZero", resourceCulture);
            }
        }
        
        internal static string Alert_DaysZero1 {
            get {
                return ResourceManager.GetString("Alert_DaysZero1", resourceCulture);
            }
        }
        
        internal static string Alert_DefineHolidaysettingsinOrganisationSettings {
            get {
                return ResourceManager.GetString("Alert_DefineHolidaysettingsinOrganisationSettings", resourceCulture);
            }
        }
        
        internal static string Alert_DefineYearSettinginOrganizationSettings {
            get {
                return ResourceManager.GetString("Alert_DefineYearSettinginOrganizationSettings", resourceCulture);
            }
        }
        
        internal static string Alert_Deleted_Sucessfully {
            get {
                return ResourceManager.GetString("Alert_Deleted_Sucessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Deleted_Sucessfully_AdditionaWeeklyOff {
            get {
                return ResourceManager.GetString("Alert_Deleted_Sucessfully_AdditionaWeeklyOff", resourceCulture);
            }
        }
        
        internal static string Alert_Deleteonebyonefromlastdata {
            get {
                return ResourceManager.GetString("Alert_Deleteonebyonefromlastdata", resourceCulture);
            }
        }
        
        internal static string Alert_DemoVersionForEmployeeAdd {
            get {
                return ResourceManager.GetString("Alert_DemoVersionForEmployeeAdd", resourceCulture);
            }
        }
        
        internal static string Alert_DemoVersionModifyEmployee {
            get {
                return ResourceManager.GetString("Alert_DemoVersionModifyEmployee", resourceCulture);
            }
        }
        
        internal static string Alert_DesigeffdateshouldbeequaltoDOJ {
            get {
                return ResourceManager.GetString("Alert_DesigeffdateshouldbeequaltoDOJ", resourceCulture);
            }
        }
        
        internal static string Alert_DesignationCannotbeDeleted {
            get {
                return ResourceManager.GetString("Alert_DesignationCannotbeDeleted", resourceCulture);
            }
        }
        
        internal static string Alert_DesignationDeletedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_DesignationDeletedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Designationmodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Designationmodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_DesignationPermanentDelete {
            get {
                return ResourceManager.GetString("Alert_DesignationPermanentDelete", resourceCulture);
            }
        }
        
        internal static string Alert_Designationrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Designationrestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Designationsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Designationsavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_DesingationNameAlreadyExits {
            get {
                return ResourceManager.GetString("Alert_DesingationNameAlreadyExits", resourceCulture);
            }
        }
        
        internal static string Alert_DifferencebetweenInDateTimeandOutDateTimeshouldnotExceed24Hoursfor {
            get {
                return ResourceManager.GetString("Alert_DifferencebetweenInDateTimeandOutDateTimeshouldnotExceed24Hoursfor", resourceCulture);
            }
        }
        
        internal static string Alert_Differentdays {
            get {
                return ResourceManager.GetString("Alert_Differentdays", resourceCulture);
            }
        }
        
        internal static string Alert_DiscrepancyEntrySavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_DiscrepancyEntrySavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_DiscrepancyType {
            get {
                return ResourceManager.GetString("Alert_DiscrepancyType", resourceCulture);
            }
        }
        
        internal static string Alert_DOJGreaterThanDOB {
            get {
                return ResourceManager.GetString("Alert_DOJGreaterThanDOB", resourceCulture);
            }
        }
        
        internal static string Alert_DOJshouldbegreaterthanDOB {
            get {
                return ResourceManager.GetString("Alert_DOJshouldbegreaterthanDOB", resourceCulture);
            }
        }
        
        internal static string Alert_DongledoesnotsupportthisSoftware {
            get {
                return ResourceManager.GetString("Alert_DongledoesnotsupportthisSoftware", resourceCulture);
            }
        }
        
        internal static string Alert_Dongleisnotconnected {
            get {
                return ResourceManager.GetString("Alert_Dongleisnotconnected", resourceCulture);
            }
        }
        
        internal static string Alert_DuplicateFieldNameExistsFor {
            get {
                return ResourceManager.GetString("Alert_DuplicateFieldNameExistsFor", resourceCulture);
            }
        }
        
        internal static string Alert_DuplicateTerminalDataType {
            get {
                return ResourceManager.GetString("Alert_DuplicateTerminalDataType", resourceCulture);
            }
        }
        
        internal static string Alert_Emailnotsent {
            get {
                return ResourceManager.GetString("Alert_Emailnotsent", resourceCulture);
            }
        }
        
        internal static string Alert_Emailschedulesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Emailschedulesavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmpCateffdateshouldbeequaltoDOJ {
            get {
                return ResourceManager.GetString("Alert_EmpCateffdateshouldbeequaltoDOJ", resourceCulture);
            }
        }
        
        internal static string Alert_Employee1ActualShiftShouldnotbeempty {
            get {
                return ResourceManager.GetString("Alert_Employee1ActualShiftShouldnotbeempty", resourceCulture);
            }
        }
        
        internal static string Alert_Employee2ActualShiftShouldnotbeempty {
            get {
                return ResourceManager.GetString("Alert_Employee2ActualShiftShouldnotbeempty", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeCategoryalreadyexists {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategoryalreadyexists", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeCategorydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategorydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeCategoryPermanentdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategoryPermanentdeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeCategoryrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategoryrestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeCategorysavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategorysavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Employeedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Employeedeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeIDalreadyexists {
            get {
                return ResourceManager.GetString("Alert_EmployeeIDalreadyexists", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeIdnotfound {
            get {
                return ResourceManager.GetString("Alert_EmployeeIdnotfound", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeIdshouldnotbesame {
            get {
                return ResourceManager.GetString("Alert_EmployeeIdshouldnotbesame", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeIdshouldnotexceed15digits {
            get {
                return ResourceManager.GetString("Alert_EmployeeIdshouldnotexceed15digits", resourceCulture);
            }
        }
        
        internal static string Alert_Employeeinformaitonsavedsucessfully {
            get {
                return ResourceManager.GetString("Alert_Employeeinformaitonsavedsucessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeModifiedSucessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeModifiedSucessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Employeerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Employeerestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Employeesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Employeesavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeTypealreadyexists {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypealreadyexists", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeTypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypedeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeTypemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypemodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeTypePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeTypeRestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypeRestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmployeeTypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypesavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EmpTypeeffdateshouldbeequaltoDOJ {
            get {
                return ResourceManager.GetString("Alert_EmpTypeeffdateshouldbeequaltoDOJ", resourceCulture);
            }
        }
        
        internal static string Alert_EncashmentApplicationUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_EncashmentApplicationUpdatedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EndTiime {
            get {
                return ResourceManager.GetString("Alert_EndTiime", resourceCulture);
            }
        }
        
        internal static string Alert_EndTime {
            get {
                return ResourceManager.GetString("Alert_EndTime", resourceCulture);
            }
        }
        
        internal static string Alert_EndTimeshouldbegreaterthanStartTime {
            get {
                return ResourceManager.GetString("Alert_EndTimeshouldbegreaterthanStartTime", resourceCulture);
            }
        }
        
        internal static string Alert_EnteNoOfConcurrentUsers {
            get {
                return ResourceManager.GetString("Alert_EnteNoOfConcurrentUsers", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_After_Shift_Max_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_After_Shift_Max_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_After_Shift_Maximum_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_After_Shift_Maximum_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_all_the_three_OT_Roundoff_values {
            get {
                return ResourceManager.GetString("Alert_Enter_all_the_three_OT_Roundoff_values", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Before_Shift_Max_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Before_Shift_Max_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Before_Shift_Maximum_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Before_Shift_Maximum_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Default_Monthclosure_Date {
            get {
                return ResourceManager.GetString("Alert_Enter_Default_Monthclosure_Date", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_FullDayComoff {
            get {
                return ResourceManager.GetString("Alert_Enter_FullDayComoff", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_HalfDayComoff {
            get {
                return ResourceManager.GetString("Alert_Enter_HalfDayComoff", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Lunch_Deduction_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Lunch_Deduction_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_No_of_Working_hours_Monthly {
            get {
                return ResourceManager.GetString("Alert_Enter_No_of_Working_hours_Monthly", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_No_of_Working_hours_Weekly {
            get {
                return ResourceManager.GetString("Alert_Enter_No_of_Working_hours_Weekly", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Shift_Break {
            get {
                return ResourceManager.GetString("Alert_Enter_Shift_Break", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Shift_Max_Break_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Shift_Max_Break_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Time_Interval {
            get {
                return ResourceManager.GetString("Alert_Enter_Time_Interval", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_valid_After_Shift_Maximum_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_valid_After_Shift_Maximum_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_valid_Before_Shift_Maximum_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_valid_Before_Shift_Maximum_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Valid_Lunch_Deduction_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Valid_Lunch_Deduction_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_valid_Time_Interval {
            get {
                return ResourceManager.GetString("Alert_Enter_valid_Time_Interval", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_valid_Weekly_Off_Shift_Start_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_valid_Weekly_Off_Shift_Start_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_ValidRange_Lunch_Deduction_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_ValidRange_Lunch_Deduction_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_ValidsDays {
            get {
                return ResourceManager.GetString("Alert_Enter_ValidsDays", resourceCulture);
            }
        }
        
        internal static string Alert_Enter_Weekly_Off_Shift_Start_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Weekly_Off_Shift_Start_Hours", resourceCulture);
            }
        }
        
        internal static string Alert_EnterAddress1 {
            get {
                return ResourceManager.GetString("Alert_EnterAddress1", resourceCulture);
            }
        }
        
        internal static string Alert_EnterAdminEmailId {
            get {
                return ResourceManager.GetString("Alert_EnterAdminEmailId", resourceCulture);
            }
        }
        
        internal static string Alert_EnterallthethreeOTRoundoffvalues {
            get {
                return ResourceManager.GetString("Alert_EnterallthethreeOTRoundoffvalues", resourceCulture);
            }
        }
        
        internal static string Alert_EnterallthethreeOTRoundoffvaluess {
            get {
                return ResourceManager.GetString("Alert_EnterallthethreeOTRoundoffvaluess", resourceCulture);
            }
        }
        
        internal static string Alert_EnterAttandanceCode {
            get {
                return ResourceManager.GetString("Alert_EnterAttandanceCode", resourceCulture);
            }
        }
        
        internal static string Alert_EnterCardNo {
            get {
                return ResourceManager.GetString("Alert_EnterCardNo", resourceCulture);
            }
        }
        
        internal static string Alert_Enterchildrendetails {
            get {
                return ResourceManager.GetString("Alert_Enterchildrendetails", resourceCulture);
            }
        }
        
        internal static string Alert_EnterCity {
            get {
                return ResourceManager.GetString("Alert_EnterCity", resourceCulture);
            }
        }
        
        internal static string Alert_EnterClosedDate {
            get {
                return ResourceManager.GetString("Alert_EnterClosedDate", resourceCulture);
            }
        }
        
        internal static string Alert_EnterConfirmPassword {
            get {
                return ResourceManager.GetString("Alert_EnterConfirmPassword", resourceCulture);
            }
        }
        
        internal static string Alert_EnterContactAddress {
            get {
                return ResourceManager.GetString("Alert_EnterContactAddress", resourceCulture);
            }
        }
        
        internal static string Alert_EnterDate {
            get {
                return ResourceManager.GetString("Alert_EnterDate", resourceCulture);
            }
        }
        
        internal static string Alert_EnterDatee {
            get {
                return ResourceManager.GetString("Alert_EnterDatee", resourceCulture);
            }
        }
        
        internal static string Alert_EnterDateFormat {
            get {
                return ResourceManager.GetString("Alert_EnterDateFormat", resourceCulture);
            }
        }
        
        internal static string Alert_EnterDateTimeFormat {
            get {
                return ResourceManager.GetString("Alert_EnterDateTimeFormat", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEmail {
            get {
                return ResourceManager.GetString("Alert_EnterEmail", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEMailId {
            get {
                return ResourceManager.GetString("Alert_EnterEMailId", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEmployeeBasicSalary {
            get {
                return ResourceManager.GetString("Alert_EnterEmployeeBasicSalary", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEmployeeFirstName {
            get {
                return ResourceManager.GetString("Alert_EnterEmployeeFirstName", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEmployeeID {
            get {
                return ResourceManager.GetString("Alert_EnterEmployeeID", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEmployeeLastName {
            get {
                return ResourceManager.GetString("Alert_EnterEmployeeLastName", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEndDate {
            get {
                return ResourceManager.GetString("Alert_EnterEndDate", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEndTimewhichshouldbegreaterthanStartTime {
            get {
                return ResourceManager.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTime", resourceCulture);
            }
        }
        
        internal static string Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof {
            get {
                return ResourceManager.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof", resourceCulture);
            }
        }
        
        internal static string Alert_EnterFlagFieldName {
            get {
                return ResourceManager.GetString("Alert_EnterFlagFieldName", resourceCulture);
            }
        }
        
        internal static string Alert_EnterFromDate {
            get {
                return ResourceManager.GetString("Alert_EnterFromDate", resourceCulture);
            }
        }
        
        internal static string Alert_EnterFromDate1 {
            get {
                return ResourceManager.GetString("Alert_EnterFromDate1", resourceCulture);
            }
        }
        
        internal static string Alert_EnterFromTime {
            get {
                return ResourceManager.GetString("Alert_EnterFromTime", resourceCulture);
            }
        }
        
        internal static string Alert_EnterInDate {
            get {
                return ResourceManager.GetString("Alert_EnterInDate", resourceCulture);
            }
        }
        
        internal static string Alert_Enterinhhmmformat {
            get {
                return ResourceManager.GetString("Alert_Enterinhhmmformat", resourceCulture);
            }
        }
        
        internal static string Alert_Enterinhhmmformat1 {
            get {
                return ResourceManager.GetString("Alert_Enterinhhmmformat1", resourceCulture);
            }
        }
        
        internal static string Alert_EnterIPAddressHostName {
            get {
                return ResourceManager.GetString("Alert_EnterIPAddressHostName", resourceCulture);
            }
        }
        
        internal static string Alert_EnterMaximunNoOfInstance {
            get {
                return ResourceManager.GetString("Alert_EnterMaximunNoOfInstance", resourceCulture);
            }
        }
        
        internal static string Alert_EnterMaximunPermissionHrs {
            get {
                return ResourceManager.GetString("Alert_EnterMaximunPermissionHrs", resourceCulture);
            }
        }
        
        internal static string Alert_EnterMaximunPermissionHrsPerInstance {
            get {
                return ResourceManager.GetString("Alert_EnterMaximunPermissionHrsPerInstance", resourceCulture);
            }
        }
        
        internal static string Alert_EnterMinimumOTHours {
            get {
                return ResourceManager.GetString("Alert_EnterMinimumOTHours", resourceCulture);
            }
        }
        
        internal static string Alert_EnterMobileNo {
            get {
                return ResourceManager.GetString("Alert_EnterMobileNo", resourceCulture);
            }
        }
        
        internal static string Alert_EnterName {
            get {
                return ResourceManager.GetString("Alert_EnterName", resourceCulture);
            }
        }
        
        internal static string Alert_EnterNoOfEmployees {
            get {
                return ResourceManager.GetString("Alert_EnterNoOfEmployees", resourceCulture);
            }
        }
        
        internal static string Alert_EnterNoOfTerminals {
            get {
                return ResourceManager.GetString("Alert_EnterNoOfTerminals", resourceCulture);
            }
        }
        
        internal static string Alert_EnterPassword {
            get {
                return ResourceManager.GetString("Alert_EnterPassword", resourceCulture);
            }
        }
        
        internal static string Alert_EnterPermissionHours {
            get {
                return ResourceManager.GetString("Alert_EnterPermissionHours", resourceCulture);
            }
        }
        
        internal static string Alert_EnterPhone1 {
            get {
                return ResourceManager.GetString("Alert_EnterPhone1", resourceCulture);
            }
        }
        
        internal static string Alert_EnterPhoneNumber {
            get {
                return ResourceManager.GetString("Alert_EnterPhoneNumber", resourceCulture);
            }
        }
        
        internal static string Alert_EnterPolicyName {
            get {
                return ResourceManager.GetString("Alert_EnterPolicyName", resourceCulture);
            }
        }
        
        internal static string Alert_EnterPortNumber {
            get {
                return ResourceManager.GetString("Alert_EnterPortNumber", resourceCulture);
            }
        }
        
        internal static string Alert_EnterRoundedAsTheRangeis {
            get {
                return ResourceManager.GetString("Alert_EnterRoundedAsTheRangeis", resourceCulture);
            }
        }
        
        internal static string Alert_EnterRoundedAsTheRangeiss {
            get {
                return ResourceManager.GetString("Alert_EnterRoundedAsTheRangeiss", resourceCulture);
            }
        }
        
        internal static string Alert_EnterShiftIntime {
            get {
                return ResourceManager.GetString("Alert_EnterShiftIntime", resourceCulture);
            }
        }
        
        internal static string Alert_EnterShiftName {
            get {
                return ResourceManager.GetString("Alert_EnterShiftName", resourceCulture);
            }
        }
        
        internal static string Alert_EnterShiftOuttime {
            get {
                return ResourceManager.GetString("Alert_EnterShiftOuttime", resourceCulture);
            }
        }
        
        internal static string Alert_EnterShiftShortName {
            get {
                return ResourceManager.GetString("Alert_EnterShiftShortName", resourceCulture);
            }
        }
        
        internal static string Alert_Enterspousedetails {
            get {
                return ResourceManager.GetString("Alert_Enterspousedetails", resourceCulture);
            }
        }
        
        internal static string Alert_EnterStartDate {
            get {
                return ResourceManager.GetString("Alert_EnterStartDate", resourceCulture);
            }
        }
        
        internal static string Alert_EnterStartTimeTheRangeis {
            get {
                return ResourceManager.GetString("Alert_EnterStartTimeTheRangeis", resourceCulture);
            }
        }
        
        internal static string Alert_EnterStartTimeTheRangeiss {
            get {
                return ResourceManager.GetString("Alert_EnterStartTimeTheRangeiss", resourceCulture);
            }
        }
        
        internal static string Alert_EnterState {
            get {
                return ResourceManager.GetString("Alert_EnterState", resourceCulture);
            }
        }
        
        internal static string Alert_EnterTelePhoneNo {
            get {
                return ResourceManager.GetString("Alert_EnterTelePhoneNo", resourceCulture);
            }
        }
        
        internal static string Alert_EntertheChildrenintherangeof1to10 {
            get {
                return ResourceManager.GetString("Alert_EntertheChildrenintherangeof1to10", resourceCulture);
            }
        }
        
        internal static string Alert_EntertheDescription {
            get {
                return ResourceManager.GetString("Alert_EntertheDescription", resourceCulture);
            }
        }
        
        internal static string Alert_Enterthemissingfields {
            get {
                return ResourceManager.GetString("Alert_Enterthemissingfields", resourceCulture);
            }
        }
        
        internal static string Alert_EntertheSpouseintherangeof1to10 {
            get {
                return ResourceManager.GetString("Alert_EntertheSpouseintherangeof1to10", resourceCulture);
            }
        }
        
        internal static string Alert_EntertheSpouseintherangeof1to4 {
            get {
                return ResourceManager.GetString("Alert_EntertheSpouseintherangeof1to4", resourceCulture);
            }
        }
        
        internal static string Alert_EntertheTitle {
            get {
                return ResourceManager.GetString("Alert_EntertheTitle", resourceCulture);
            }
        }
        
        internal static string Alert_Entertime {
            get {
                return ResourceManager.GetString("Alert_Entertime", resourceCulture);
            }
        }
        
        internal static string Alert_Entertime1 {
            get {
                return ResourceManager.GetString("Alert_Entertime1", resourceCulture);
            }
        }
        
        internal static string Alert_EnterTimeFormat {
            get {
                return ResourceManager.GetString("Alert_EnterTimeFormat", resourceCulture);
            }
        }
        
        internal static string Alert_EnterToDate {
            get {
                return ResourceManager.GetString("Alert_EnterToDate", resourceCulture);
            }
        }
        
        internal static string Alert_EnterToTime {
            get {
                return ResourceManager.GetString("Alert_EnterToTime", resourceCulture);
            }
        }
        
        internal static string Alert_EnterTransactionIdentifier {
            get {
                return ResourceManager.GetString("Alert_EnterTransactionIdentifier", resourceCulture);
            }
        }
        
        internal static string Alert_EnterTransactionIdentifierFrom {
            get {
                return ResourceManager.GetString("Alert_EnterTransactionIdentifierFrom", resourceCulture);
            }
        }
        
        internal static string Alert_EnterTransactionIdentifierTo {
            get {
                return ResourceManager.GetString("Alert_EnterTransactionIdentifierTo", resourceCulture);
            }
        }
        
        internal static string Alert_EnterTransactionIndentifierValue {
            get {
                return ResourceManager.GetString("Alert_EnterTransactionIndentifierValue", resourceCulture);
            }
        }
        
        internal static string Alert_EnterUserName {
            get {
                return ResourceManager.GetString("Alert_EnterUserName", resourceCulture);
            }
        }
        
        internal static string Alert_Entervalid {
            get {
                return ResourceManager.GetString("Alert_Entervalid", resourceCulture);
            }
        }
        
        internal static string Alert_EnterValidBonusLeaveQuota {
            get {
                return ResourceManager.GetString("Alert_EnterValidBonusLeaveQuota", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidDatabaseConnectioninformation {
            get {
                return ResourceManager.GetString("Alert_EntervalidDatabaseConnectioninformation", resourceCulture);
            }
        }
        
        internal static string Alert_EnterValidEmailId {
            get {
                return ResourceManager.GetString("Alert_EnterValidEmailId", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidEndTime {
            get {
                return ResourceManager.GetString("Alert_EntervalidEndTime", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidEndTimehhmm {
            get {
                return ResourceManager.GetString("Alert_EntervalidEndTimehhmm", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidFaxnumber {
            get {
                return ResourceManager.GetString("Alert_EntervalidFaxnumber", resourceCulture);
            }
        }
        
        internal static string Alert_EnterValidFromDate {
            get {
                return ResourceManager.GetString("Alert_EnterValidFromDate", resourceCulture);
            }
        }
        
        internal static string Alert_EnterValidFromTime {
            get {
                return ResourceManager.GetString("Alert_EnterValidFromTime", resourceCulture);
            }
        }
        
        internal static string Alert_EnterValidLeaveTaken {
            get {
                return ResourceManager.GetString("Alert_EnterValidLeaveTaken", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidMaximumHours {
            get {
                return ResourceManager.GetString("Alert_EntervalidMaximumHours", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidMobilenumber {
            get {
                return ResourceManager.GetString("Alert_EntervalidMobilenumber", resourceCulture);
            }
        }
        
        internal static string Alert_Entervalidphonenumber {
            get {
                return ResourceManager.GetString("Alert_Entervalidphonenumber", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidRoundedAs {
            get {
                return ResourceManager.GetString("Alert_EntervalidRoundedAs", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidStartTime {
            get {
                return ResourceManager.GetString("Alert_EntervalidStartTime", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidTime {
            get {
                return ResourceManager.GetString("Alert_EntervalidTime", resourceCulture);
            }
        }
        
        internal static string Alert_EntervalidTimecheckSuperAdminUserCredentials {
            get {
                return ResourceManager.GetString("Alert_EntervalidTimecheckSuperAdminUserCredentials", resourceCulture);
            }
        }
        
        internal static string Alert_EnterValidToDate {
            get {
                return ResourceManager.GetString("Alert_EnterValidToDate", resourceCulture);
            }
        }
        
        internal static string Alert_EnterValidToTime {
            get {
                return ResourceManager.GetString("Alert_EnterValidToTime", resourceCulture);
            }
        }
        
        internal static string Alert_EnterValidWebAddress {
            get {
                return ResourceManager.GetString("Alert_EnterValidWebAddress", resourceCulture);
            }
        }
        
        internal static string Alert_Entrancedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Entrancedeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Entrancemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Entrancemodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_EntrancePermannentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EntrancePermannentlydeletedsuccessfully", resourceCulture);
            }
        }
    }
}
