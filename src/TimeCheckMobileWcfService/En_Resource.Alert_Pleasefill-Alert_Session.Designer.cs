namespace TimeCheckMobileWcfService {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class En_Resource {
        
        internal static string Alert_PleasefillDateOfBirthforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillDateOfBirthforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillDateOfJoiningforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillDateOfJoiningforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillDesignationforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillDesignationforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillEmployeeCategoryforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeCategoryforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillEmployeeCodeforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeCodeforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillEmployeeFirstNameforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeFirstNameforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillEmployeeLastNameforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeLastNameforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillEmployeeTypeforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeTypeforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillGenderforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillGenderforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillGradeforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillGradeforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillGradeNoforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillGradeNoforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillReligionforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillReligionforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleasefillSwipeCardNoforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillSwipeCardNoforallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseSelectAnyOnePermission {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectAnyOnePermission", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseSelectFileforlogo {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectFileforlogo", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseselectFromDate {
            get {
                return ResourceManager.GetString("Alert_PleaseselectFromDate", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseSelectFromDate1 {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectFromDate1", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseselectGifJPEGJPGBMPFiles {
            get {
                return ResourceManager.GetString("Alert_PleaseselectGifJPEGJPGBMPFiles", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseSelectJPGorGIForBMPFileforPhoto {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectJPGorGIForBMPFileforPhoto", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseselectRawDataFormat {
            get {
                return ResourceManager.GetString("Alert_PleaseselectRawDataFormat", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseselectToDate {
            get {
                return ResourceManager.GetString("Alert_PleaseselectToDate", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseSelectToDate1 {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectToDate1", resourceCulture);
            }
        }
        
        internal static string Alert_Pleasetypethedesignationnametosearch {
            get {
                return ResourceManager.GetString("Alert_Pleasetypethedesignationnametosearch", resourceCulture);
            }
        }
        
        internal static string Alert_Pleasetypethegroupnametosearch {
            get {
                return ResourceManager.GetString("Alert_Pleasetypethegroupnametosearch", resourceCulture);
            }
        }
        
        internal static string Alert_PleaseUpdateLicense {
            get {
                return ResourceManager.GetString("Alert_PleaseUpdateLicense", resourceCulture);
            }
        }
        
        internal static string Alert_PolicyDatealreadyExists {
            get {
                return ResourceManager.GetString("Alert_PolicyDatealreadyExists", resourceCulture);
            }
        }
        
        internal static string Alert_PolicyDateContinutyMissing {
            get {
                return ResourceManager.GetString("Alert_PolicyDateContinutyMissing", resourceCulture);
            }
        }
        
        internal static string Alert_PolicyFromDatebemoreLessthanyearstart {
            get {
                return ResourceManager.GetString("Alert_PolicyFromDatebemoreLessthanyearstart", resourceCulture);
            }
        }
        
        internal static string Alert_PolicyFromDatecannotbeEmpty {
            get {
                return ResourceManager.GetString("Alert_PolicyFromDatecannotbeEmpty", resourceCulture);
            }
        }
        
        internal static string Alert_PolicyNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_PolicyNameAlreadyExists", resourceCulture);
            }
        }
        
        internal static string Alert_PolicyStartDateshouldbegreaterthantheDOJ {
            get {
                return ResourceManager.GetString("Alert_PolicyStartDateshouldbegreaterthantheDOJ", resourceCulture);
            }
        }
        
        internal static string Alert_PresentDays {
            get {
                return ResourceManager.GetString("Alert_PresentDays", resourceCulture);
            }
        }
        
        internal static string Alert_PunchTypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypedeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_PunchTyperestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTyperestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_PunchTypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypesavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_PunchTypesdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypesdeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_PunchTypesPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypesPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_PunchTypesrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypesrestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ReasonShouldNotbeEmpty {
            get {
                return ResourceManager.GetString("Alert_ReasonShouldNotbeEmpty", resourceCulture);
            }
        }
        
        internal static string Alert_Record_Added_successfully {
            get {
                return ResourceManager.GetString("Alert_Record_Added_successfully", resourceCulture);
            }
        }
        
        internal static string Alert_Record_Added_successfully1 {
            get {
                return ResourceManager.GetString("Alert_Record_Added_successfully1", resourceCulture);
            }
        }
        
        internal static string Alert_RecordAlreadyProcessed {
            get {
                return ResourceManager.GetString("Alert_RecordAlreadyProcessed", resourceCulture);
            }
        }
        
        internal static string Alert_RecordDeletedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_RecordDeletedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ReligionAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_ReligionAlreadyExists", resourceCulture);
            }
        }
        
        internal static string Alert_Religiondeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religiondeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Religionmodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionmodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Religionpermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionpermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Religionrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionrestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Religionsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionsavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_RemainingNoOfdaysShouldNotBeEmptyZero {
            get {
                return ResourceManager.GetString("Alert_RemainingNoOfdaysShouldNotBeEmptyZero", resourceCulture);
            }
        }
        
        internal static string Alert_RemainingZero {
            get {
                return ResourceManager.GetString("Alert_RemainingZero", resourceCulture);
            }
        }
        
        internal static string Alert_RemainingZero1 {
            get {
                return ResourceManager.GetString("Alert_RemainingZero1", resourceCulture);
            }
        }
        
        internal static string Alert_RestrictedHolidaynotdefined {
            get {
                return ResourceManager.GetString("Alert_RestrictedHolidaynotdefined", resourceCulture);
            }
        }
        
        internal static string Alert_Route {
            get {
                return ResourceManager.GetString("Alert_Route", resourceCulture);
            }
        }
        
        internal static string Alert_Routedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routedeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Routemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routemodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_RouteName {
            get {
                return ResourceManager.GetString("Alert_RouteName", resourceCulture);
            }
        }
        
        internal static string Alert_Routerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routerestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Save {
            get {
                return ResourceManager.GetString("Alert_Save", resourceCulture);
            }
        }
        
        internal static string Alert_SavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_SaveEmployeeInformation {
            get {
                return ResourceManager.GetString("Alert_SaveEmployeeInformation", resourceCulture);
            }
        }
        
        internal static string Alert_ScheduleFromcannotbeEmpty {
            get {
                return ResourceManager.GetString("Alert_ScheduleFromcannotbeEmpty", resourceCulture);
            }
        }
        
        internal static string Alert_SecondBreakTimeNotEqualToThirdBreakTime {
            get {
                return ResourceManager.GetString("Alert_SecondBreakTimeNotEqualToThirdBreakTime", resourceCulture);
            }
        }
        
        internal static string Alert_SecondHalfStartTimeandShiftOutTimeshouldnotbeequal {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeandShiftOutTimeshouldnotbeequal", resourceCulture);
            }
        }
        
        internal static string Alert_SecondHalfStartTimeGreaterthanOrEqualToFirstHalfEndTime {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeGreaterthanOrEqualToFirstHalfEndTime", resourceCulture);
            }
        }
        
        internal static string Alert_SecondHalfStartTimeShouldbelessthanSecondHalfEndTime {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeShouldbelessthanSecondHalfEndTime", resourceCulture);
            }
        }
        
        internal static string Alert_Select_a_Company_to_Save_Approval_Settings {
            get {
                return ResourceManager.GetString("Alert_Select_a_Company_to_Save_Approval_Settings", resourceCulture);
            }
        }
        
        internal static string Alert_Select_a_Company_to_view_Approval_Settings {
            get {
                return ResourceManager.GetString("Alert_Select_a_Company_to_view_Approval_Settings", resourceCulture);
            }
        }
        
        internal static string Alert_Select_a_Year_to_Delete {
            get {
                return ResourceManager.GetString("Alert_Select_a_Year_to_Delete", resourceCulture);
            }
        }
        
        internal static string Alert_Select_Company {
            get {
                return ResourceManager.GetString("Alert_Select_Company", resourceCulture);
            }
        }
        
        internal static string Alert_Select_End_Month {
            get {
                return ResourceManager.GetString("Alert_Select_End_Month", resourceCulture);
            }
        }
        
        internal static string Alert_Select_End_Year {
            get {
                return ResourceManager.GetString("Alert_Select_End_Year", resourceCulture);
            }
        }
        
        internal static string Alert_Select_Start_Month {
            get {
                return ResourceManager.GetString("Alert_Select_Start_Month", resourceCulture);
            }
        }
        
        internal static string Alert_Select_Start_Year {
            get {
                return ResourceManager.GetString("Alert_Select_Start_Year", resourceCulture);
            }
        }
        
        internal static string Alert_Selectallorganizationlevels {
            get {
                return ResourceManager.GetString("Alert_Selectallorganizationlevels", resourceCulture);
            }
        }
        
        internal static string Alert_Selectallthedropdowns {
            get {
                return ResourceManager.GetString("Alert_Selectallthedropdowns", resourceCulture);
            }
        }
        
        internal static string Alert_Selectallthevaluesforallthedates {
            get {
                return ResourceManager.GetString("Alert_Selectallthevaluesforallthedates", resourceCulture);
            }
        }
        
        internal static string Alert_SelectanEmployee {
            get {
                return ResourceManager.GetString("Alert_SelectanEmployee", resourceCulture);
            }
        }
        
        internal static string Alert_SelectanImageFile {
            get {
                return ResourceManager.GetString("Alert_SelectanImageFile", resourceCulture);
            }
        }
        
        internal static string Alert_SelectAnyOneApplication {
            get {
                return ResourceManager.GetString("Alert_SelectAnyOneApplication", resourceCulture);
            }
        }
        
        internal static string Alert_SelectanyoneOptiontomove {
            get {
                return ResourceManager.GetString("Alert_SelectanyoneOptiontomove", resourceCulture);
            }
        }
        
        internal static string Alert_SelectAnyOtherOption {
            get {
                return ResourceManager.GetString("Alert_SelectAnyOtherOption", resourceCulture);
            }
        }
        
        internal static string Alert_SelectAnyRecord {
            get {
                return ResourceManager.GetString("Alert_SelectAnyRecord", resourceCulture);
            }
        }
        
        internal static string Alert_Selectappropriatecompanyandpattern {
            get {
                return ResourceManager.GetString("Alert_Selectappropriatecompanyandpattern", resourceCulture);
            }
        }
        
        internal static string Alert_SelectAttandance {
            get {
                return ResourceManager.GetString("Alert_SelectAttandance", resourceCulture);
            }
        }
        
        internal static string Alert_SelectBasicSalaryEffectiveDate {
            get {
                return ResourceManager.GetString("Alert_SelectBasicSalaryEffectiveDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectBrandType {
            get {
                return ResourceManager.GetString("Alert_SelectBrandType", resourceCulture);
            }
        }
        
        internal static string Alert_SelectBreakEndTime1 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime1", resourceCulture);
            }
        }
        
        internal static string Alert_SelectBreakEndTime2 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime2", resourceCulture);
            }
        }
        
        internal static string Alert_SelectBreakEndTime3 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime3", resourceCulture);
            }
        }
        
        internal static string Alert_SelectBreakStartTime1 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime1", resourceCulture);
            }
        }
        
        internal static string Alert_SelectBreakStartTime2 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime2", resourceCulture);
            }
        }
        
        internal static string Alert_SelectBreakStartTime3 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime3", resourceCulture);
            }
        }
        
        internal static string ALert_SelectCardNumber {
            get {
                return ResourceManager.GetString("ALert_SelectCardNumber", resourceCulture);
            }
        }
        
        internal static string Alert_SelectClosedDate {
            get {
                return ResourceManager.GetString("Alert_SelectClosedDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectCompany {
            get {
                return ResourceManager.GetString("Alert_SelectCompany", resourceCulture);
            }
        }
        
        internal static string Alert_SelectCorrectMonthinEnddate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectMonthinEnddate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectCorrectMonthinStartdate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectMonthinStartdate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectCorrectYearinEnddate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectYearinEnddate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectCorrectYearinStartdate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectYearinStartdate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectCurrentShift {
            get {
                return ResourceManager.GetString("Alert_SelectCurrentShift", resourceCulture);
            }
        }
        
        internal static string Alert_SelectCustomerLogo {
            get {
                return ResourceManager.GetString("Alert_SelectCustomerLogo", resourceCulture);
            }
        }
        
        internal static string Alert_Selectdatatorestore {
            get {
                return ResourceManager.GetString("Alert_Selectdatatorestore", resourceCulture);
            }
        }
        
        internal static string ALert_SelectDate {
            get {
                return ResourceManager.GetString("ALert_SelectDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectDateTime {
            get {
                return ResourceManager.GetString("Alert_SelectDateTime", resourceCulture);
            }
        }
        
        internal static string Alert_SelectDesignation {
            get {
                return ResourceManager.GetString("Alert_SelectDesignation", resourceCulture);
            }
        }
        
        internal static string Alert_SelectDesignationEffectiveDate {
            get {
                return ResourceManager.GetString("Alert_SelectDesignationEffectiveDate", resourceCulture);
            }
        }
        
        internal static string ALert_SelectdifferentFieldNamesintheDropdownLists {
            get {
                return ResourceManager.GetString("ALert_SelectdifferentFieldNamesintheDropdownLists", resourceCulture);
            }
        }
        
        internal static string Alert_SelectDOB {
            get {
                return ResourceManager.GetString("Alert_SelectDOB", resourceCulture);
            }
        }
        
        internal static string Alert_SelectDOJ {
            get {
                return ResourceManager.GetString("Alert_SelectDOJ", resourceCulture);
            }
        }
        
        internal static string Alert_SelectDOJs {
            get {
                return ResourceManager.GetString("Alert_SelectDOJs", resourceCulture);
            }
        }
        
        internal static string Alert_SelectDuration {
            get {
                return ResourceManager.GetString("Alert_SelectDuration", resourceCulture);
            }
        }
        
        internal static string Alert_SelectDuration1 {
            get {
                return ResourceManager.GetString("Alert_SelectDuration1", resourceCulture);
            }
        }
        
        internal static string Alert_Selected_year_already_set_as_current_year {
            get {
                return ResourceManager.GetString("Alert_Selected_year_already_set_as_current_year", resourceCulture);
            }
        }
        
        internal static string Alert_Selecteddataisnotindeletedstatus {
            get {
                return ResourceManager.GetString("Alert_Selecteddataisnotindeletedstatus", resourceCulture);
            }
        }
        
        internal static string Alert_Selectedlanguagealreadycurrentlanguage {
            get {
                return ResourceManager.GetString("Alert_Selectedlanguagealreadycurrentlanguage", resourceCulture);
            }
        }
        
        internal static string Alert_SelectEffectiveDateforCategory {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforCategory", resourceCulture);
            }
        }
        
        internal static string Alert_SelectEffectiveDateforEmployeeType {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforEmployeeType", resourceCulture);
            }
        }
        
        internal static string Alert_SelectEffectiveDateforLevel {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforLevel", resourceCulture);
            }
        }
        
        internal static string Alert_SelectEmployee {
            get {
                return ResourceManager.GetString("Alert_SelectEmployee", resourceCulture);
            }
        }
        
        internal static string Alert_SelectEmployeeCategory {
            get {
                return ResourceManager.GetString("Alert_SelectEmployeeCategory", resourceCulture);
            }
        }
        
        internal static string Alert_SelectEmployeeType {
            get {
                return ResourceManager.GetString("Alert_SelectEmployeeType", resourceCulture);
            }
        }
        
        internal static string Alert_SelectEndDate {
            get {
                return ResourceManager.GetString("Alert_SelectEndDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectEntranceID {
            get {
                return ResourceManager.GetString("Alert_SelectEntranceID", resourceCulture);
            }
        }
        
        internal static string Alert_SelectFieldsfromthefieldlist {
            get {
                return ResourceManager.GetString("Alert_SelectFieldsfromthefieldlist", resourceCulture);
            }
        }
        
        internal static string Alert_SelectFileType {
            get {
                return ResourceManager.GetString("Alert_SelectFileType", resourceCulture);
            }
        }
        
        internal static string Alert_Selectfirsthalfendtime {
            get {
                return ResourceManager.GetString("Alert_Selectfirsthalfendtime", resourceCulture);
            }
        }
        
        internal static string Alert_Selectfirsthalfstarttime {
            get {
                return ResourceManager.GetString("Alert_Selectfirsthalfstarttime", resourceCulture);
            }
        }
        
        internal static string Alert_SelectFromDate {
            get {
                return ResourceManager.GetString("Alert_SelectFromDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectInDate {
            get {
                return ResourceManager.GetString("Alert_SelectInDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectInPunchTypes {
            get {
                return ResourceManager.GetString("Alert_SelectInPunchTypes", resourceCulture);
            }
        }
        
        internal static string Alert_SelectInTerminal {
            get {
                return ResourceManager.GetString("Alert_SelectInTerminal", resourceCulture);
            }
        }
        
        internal static string Alert_SelectItemsToDelete {
            get {
                return ResourceManager.GetString("Alert_SelectItemsToDelete", resourceCulture);
            }
        }
        
        internal static string Alert_SelectItemsToRestore {
            get {
                return ResourceManager.GetString("Alert_SelectItemsToRestore", resourceCulture);
            }
        }
        
        internal static string Alert_SelectLanguage {
            get {
                return ResourceManager.GetString("Alert_SelectLanguage", resourceCulture);
            }
        }
        
        internal static string Alert_SelectLeaveandLeaveTypeId {
            get {
                return ResourceManager.GetString("Alert_SelectLeaveandLeaveTypeId", resourceCulture);
            }
        }
        
        internal static string Alert_Selectleavefromdate {
            get {
                return ResourceManager.GetString("Alert_Selectleavefromdate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_SelectLeavePolicy", resourceCulture);
            }
        }
        
        internal static string Alert_Selectleavetodate {
            get {
                return ResourceManager.GetString("Alert_Selectleavetodate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectLevels_TempWeekday {
            get {
                return ResourceManager.GetString("Alert_SelectLevels_TempWeekday", resourceCulture);
            }
        }
        
        internal static string Alert_SelectMonth {
            get {
                return ResourceManager.GetString("Alert_SelectMonth", resourceCulture);
            }
        }
        
        internal static string Alert_SelectOrganizationlevel {
            get {
                return ResourceManager.GetString("Alert_SelectOrganizationlevel", resourceCulture);
            }
        }
        
        internal static string Alert_Selectorganizationlevels {
            get {
                return ResourceManager.GetString("Alert_Selectorganizationlevels", resourceCulture);
            }
        }
        
        internal static string Alert_SelectorganizationlevelsEmployeeMaster {
            get {
                return ResourceManager.GetString("Alert_SelectorganizationlevelsEmployeeMaster", resourceCulture);
            }
        }
        
        internal static string Alert_SelectOTCompOff {
            get {
                return ResourceManager.GetString("Alert_SelectOTCompOff", resourceCulture);
            }
        }
        
        internal static string Alert_SelectOutPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectOutPunchType", resourceCulture);
            }
        }
        
        internal static string Alert_SelectOutPunchTypes {
            get {
                return ResourceManager.GetString("Alert_SelectOutPunchTypes", resourceCulture);
            }
        }
        
        internal static string Alert_SelectOutTerminal {
            get {
                return ResourceManager.GetString("Alert_SelectOutTerminal", resourceCulture);
            }
        }
        
        internal static string Alert_SelectOverTimeCategory {
            get {
                return ResourceManager.GetString("Alert_SelectOverTimeCategory", resourceCulture);
            }
        }
        
        internal static string Alert_SelectOvertimetype {
            get {
                return ResourceManager.GetString("Alert_SelectOvertimetype", resourceCulture);
            }
        }
        
        internal static string Alert_SelectPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectPunchType", resourceCulture);
            }
        }
        
        internal static string ALert_SelectReaderNumber {
            get {
                return ResourceManager.GetString("ALert_SelectReaderNumber", resourceCulture);
            }
        }
        
        internal static string Alert_SelectReligions {
            get {
                return ResourceManager.GetString("Alert_SelectReligions", resourceCulture);
            }
        }
        
        internal static string Alert_Selectsecondhalfendtime {
            get {
                return ResourceManager.GetString("Alert_Selectsecondhalfendtime", resourceCulture);
            }
        }
        
        internal static string Alert_Selectsecondhalfstarttime {
            get {
                return ResourceManager.GetString("Alert_Selectsecondhalfstarttime", resourceCulture);
            }
        }
        
        internal static string Alert_SelectSheduleFrom {
            get {
                return ResourceManager.GetString("Alert_SelectSheduleFrom", resourceCulture);
            }
        }
        
        internal static string Alert_SelectSheduleTo {
            get {
                return ResourceManager.GetString("Alert_SelectSheduleTo", resourceCulture);
            }
        }
        
        internal static string Alert_SelectShift {
            get {
                return ResourceManager.GetString("Alert_SelectShift", resourceCulture);
            }
        }
        
        internal static string Alert_SelectShift_TempWeekDay {
            get {
                return ResourceManager.GetString("Alert_SelectShift_TempWeekDay", resourceCulture);
            }
        }
        
        internal static string Alert_Selectshiftdate {
            get {
                return ResourceManager.GetString("Alert_Selectshiftdate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectShiftPattern {
            get {
                return ResourceManager.GetString("Alert_SelectShiftPattern", resourceCulture);
            }
        }
        
        internal static string Alert_SelectShiftRoaster {
            get {
                return ResourceManager.GetString("Alert_SelectShiftRoaster", resourceCulture);
            }
        }
        
        internal static string Alert_SelectShiftToBeChanged {
            get {
                return ResourceManager.GetString("Alert_SelectShiftToBeChanged", resourceCulture);
            }
        }
        
        internal static string Alert_SelectStartDate {
            get {
                return ResourceManager.GetString("Alert_SelectStartDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectStartday {
            get {
                return ResourceManager.GetString("Alert_SelectStartday", resourceCulture);
            }
        }
        
        internal static string Alert_SelectStatus {
            get {
                return ResourceManager.GetString("Alert_SelectStatus", resourceCulture);
            }
        }
        
        internal static string Alert_SelectSuccessiveYear {
            get {
                return ResourceManager.GetString("Alert_SelectSuccessiveYear", resourceCulture);
            }
        }
        
        internal static string Alert_SelecttheRouteName {
            get {
                return ResourceManager.GetString("Alert_SelecttheRouteName", resourceCulture);
            }
        }
        
        internal static string Alert_SelectTime {
            get {
                return ResourceManager.GetString("Alert_SelectTime", resourceCulture);
            }
        }
        
        internal static string Alert_SelectToDate {
            get {
                return ResourceManager.GetString("Alert_SelectToDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectTransactionIdentifier {
            get {
                return ResourceManager.GetString("Alert_SelectTransactionIdentifier", resourceCulture);
            }
        }
        
        internal static string Alert_SelectUserIdsToLogout {
            get {
                return ResourceManager.GetString("Alert_SelectUserIdsToLogout", resourceCulture);
            }
        }
        
        internal static string Alert_SelectVaildLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_SelectVaildLeavePolicy", resourceCulture);
            }
        }
        
        internal static string Alert_SelectvaliddatecomparewithFromdate {
            get {
                return ResourceManager.GetString("Alert_SelectvaliddatecomparewithFromdate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectvalidFromDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidFromDate", resourceCulture);
            }
        }
        
        internal static string ALert_SelectValidFromDateandToDate {
            get {
                return ResourceManager.GetString("ALert_SelectValidFromDateandToDate", resourceCulture);
            }
        }
        
        internal static string Alert_Selectvalidfromsessionandtosession {
            get {
                return ResourceManager.GetString("Alert_Selectvalidfromsessionandtosession", resourceCulture);
            }
        }
        
        internal static string Alert_SelectvalidPermissionDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidPermissionDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectvalidPermissionFromDateandTime {
            get {
                return ResourceManager.GetString("Alert_SelectvalidPermissionFromDateandTime", resourceCulture);
            }
        }
        
        internal static string Alert_SelectValidPermissionHours {
            get {
                return ResourceManager.GetString("Alert_SelectValidPermissionHours", resourceCulture);
            }
        }
        
        internal static string ALert_SelectvalidPermissionToDateandTime {
            get {
                return ResourceManager.GetString("ALert_SelectvalidPermissionToDateandTime", resourceCulture);
            }
        }
        
        internal static string Alert_SelectvalidToDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidToDate", resourceCulture);
            }
        }
        
        internal static string Alert_SelectYear {
            get {
                return ResourceManager.GetString("Alert_SelectYear", resourceCulture);
            }
        }
        
        internal static string Alert_SelPunchType {
            get {
                return ResourceManager.GetString("Alert_SelPunchType", resourceCulture);
            }
        }
        
        internal static string Alert_SessionExpired {
            get {
                return ResourceManager.GetString("Alert_SessionExpired", resourceCulture);
            }
        }
    }
}
