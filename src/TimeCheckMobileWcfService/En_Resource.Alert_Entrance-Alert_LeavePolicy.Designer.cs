namespace TimeCheckMobileWcfService {
    internal partial class En_Resource {

        internal static string Alert_Entrancerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Entrancerestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Entrancesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Entrancesavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ErrorinImportingEmployee {
            get {
                return ResourceManager.GetString("Alert_ErrorinImportingEmployee", resourceCulture);
            }
        }
        
        internal static string Alert_Errorinretrivingdetails {
            get {
                return ResourceManager.GetString("Alert_Errorinretrivingdetails", resourceCulture);
            }
        }
        
        internal static string Alert_ErrorinretrivingdetailsfromLeavepolicy {
            get {
                return ResourceManager.GetString("Alert_ErrorinretrivingdetailsfromLeavepolicy", resourceCulture);
            }
        }
        
        internal static string Alert_ErrorinretrivingdetailsfromLeavepolicymodify {
            get {
                return ResourceManager.GetString("Alert_ErrorinretrivingdetailsfromLeavepolicymodify", resourceCulture);
            }
        }
        
        internal static string Alert_Errorinretrivingdetailsfromspouse {
            get {
                return ResourceManager.GetString("Alert_Errorinretrivingdetailsfromspouse", resourceCulture);
            }
        }
        
        internal static string Alert_Errorinretrivingdetailss {
            get {
                return ResourceManager.GetString("Alert_Errorinretrivingdetailss", resourceCulture);
            }
        }
        
        internal static string Alert_ErrorinShiftImporting {
            get {
                return ResourceManager.GetString("Alert_ErrorinShiftImporting", resourceCulture);
            }
        }
        
        internal static string Alert_ErrorinUploading {
            get {
                return ResourceManager.GetString("Alert_ErrorinUploading", resourceCulture);
            }
        }
        
        internal static string Alert_Errorretrievingdata {
            get {
                return ResourceManager.GetString("Alert_Errorretrievingdata", resourceCulture);
            }
        }
        
        internal static string Alert_ErrorretrievingdatafromAuthority {
            get {
                return ResourceManager.GetString("Alert_ErrorretrievingdatafromAuthority", resourceCulture);
            }
        }
        
        internal static string Alert_Errorretrievingdatafromlookup {
            get {
                return ResourceManager.GetString("Alert_Errorretrievingdatafromlookup", resourceCulture);
            }
        }
        
        internal static string Alert_Errorretrievingdatafromlookup1 {
            get {
                return ResourceManager.GetString("Alert_Errorretrievingdatafromlookup1", resourceCulture);
            }
        }
        
        internal static string Alert_FileUploadedandDataareimportedSucessfully {
            get {
                return ResourceManager.GetString("Alert_FileUploadedandDataareimportedSucessfully", resourceCulture);
            }
        }
        
        internal static string Alert_FillBackupPath {
            get {
                return ResourceManager.GetString("Alert_FillBackupPath", resourceCulture);
            }
        }
        
        internal static string Alert_FillBonusLeaveQuota {
            get {
                return ResourceManager.GetString("Alert_FillBonusLeaveQuota", resourceCulture);
            }
        }
        
        internal static string Alert_FillCardNumberFieldName {
            get {
                return ResourceManager.GetString("Alert_FillCardNumberFieldName", resourceCulture);
            }
        }
        
        internal static string Alert_FillCardNumberFrom {
            get {
                return ResourceManager.GetString("Alert_FillCardNumberFrom", resourceCulture);
            }
        }
        
        internal static string Alert_FillCardNumberTo {
            get {
                return ResourceManager.GetString("Alert_FillCardNumberTo", resourceCulture);
            }
        }
        
        internal static string Alert_FillClosingTime {
            get {
                return ResourceManager.GetString("Alert_FillClosingTime", resourceCulture);
            }
        }
        
        internal static string Alert_FillConnectionString {
            get {
                return ResourceManager.GetString("Alert_FillConnectionString", resourceCulture);
            }
        }
        
        internal static string Alert_FillDateFieldName {
            get {
                return ResourceManager.GetString("Alert_FillDateFieldName", resourceCulture);
            }
        }
        
        internal static string Alert_FillDateFrom {
            get {
                return ResourceManager.GetString("Alert_FillDateFrom", resourceCulture);
            }
        }
        
        internal static string Alert_FillDateTimeFieldName {
            get {
                return ResourceManager.GetString("Alert_FillDateTimeFieldName", resourceCulture);
            }
        }
        
        internal static string Alert_FillDateTimeFrom {
            get {
                return ResourceManager.GetString("Alert_FillDateTimeFrom", resourceCulture);
            }
        }
        
        internal static string Alert_FillDateTimeTo {
            get {
                return ResourceManager.GetString("Alert_FillDateTimeTo", resourceCulture);
            }
        }
        
        internal static string Alert_FillDateTo {
            get {
                return ResourceManager.GetString("Alert_FillDateTo", resourceCulture);
            }
        }
        
        internal static string Alert_FillDelimiter {
            get {
                return ResourceManager.GetString("Alert_FillDelimiter", resourceCulture);
            }
        }
        
        internal static string Alert_FillDelimiterBackupPath {
            get {
                return ResourceManager.GetString("Alert_FillDelimiterBackupPath", resourceCulture);
            }
        }
        
        internal static string Alert_FillDelimiterSourcePath {
            get {
                return ResourceManager.GetString("Alert_FillDelimiterSourcePath", resourceCulture);
            }
        }
        
        internal static string Alert_FillDetails {
            get {
                return ResourceManager.GetString("Alert_FillDetails", resourceCulture);
            }
        }
        
        internal static string Alert_FillDetails1 {
            get {
                return ResourceManager.GetString("Alert_FillDetails1", resourceCulture);
            }
        }
        
        internal static string Alert_FillEmployee1Code {
            get {
                return ResourceManager.GetString("Alert_FillEmployee1Code", resourceCulture);
            }
        }
        
        internal static string Alert_FillEmployee2Code {
            get {
                return ResourceManager.GetString("Alert_FillEmployee2Code", resourceCulture);
            }
        }
        
        internal static string Alert_FillFromToDate {
            get {
                return ResourceManager.GetString("Alert_FillFromToDate", resourceCulture);
            }
        }
        
        internal static string Alert_FillFromToDate1 {
            get {
                return ResourceManager.GetString("Alert_FillFromToDate1", resourceCulture);
            }
        }
        
        internal static string Alert_FillInDate {
            get {
                return ResourceManager.GetString("Alert_FillInDate", resourceCulture);
            }
        }
        
        internal static string Alert_FillInTime {
            get {
                return ResourceManager.GetString("Alert_FillInTime", resourceCulture);
            }
        }
        
        internal static string Alert_FillLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_FillLeavePolicy", resourceCulture);
            }
        }
        
        internal static string Alert_FillNumberOfFieldsPath {
            get {
                return ResourceManager.GetString("Alert_FillNumberOfFieldsPath", resourceCulture);
            }
        }
        
        internal static string Alert_FillPunchTypeFieldName {
            get {
                return ResourceManager.GetString("Alert_FillPunchTypeFieldName", resourceCulture);
            }
        }
        
        internal static string Alert_FillPunchTypeFrom {
            get {
                return ResourceManager.GetString("Alert_FillPunchTypeFrom", resourceCulture);
            }
        }
        
        internal static string Alert_FillPunchTypeTo {
            get {
                return ResourceManager.GetString("Alert_FillPunchTypeTo", resourceCulture);
            }
        }
        
        internal static string Alert_FillRawDataFormat {
            get {
                return ResourceManager.GetString("Alert_FillRawDataFormat", resourceCulture);
            }
        }
        
        internal static string Alert_FillReaderNumberFieldName {
            get {
                return ResourceManager.GetString("Alert_FillReaderNumberFieldName", resourceCulture);
            }
        }
        
        internal static string Alert_FillReaderNumberFrom {
            get {
                return ResourceManager.GetString("Alert_FillReaderNumberFrom", resourceCulture);
            }
        }
        
        internal static string Alert_FillReaderNumberTo {
            get {
                return ResourceManager.GetString("Alert_FillReaderNumberTo", resourceCulture);
            }
        }
        
        internal static string Alert_FillReason {
            get {
                return ResourceManager.GetString("Alert_FillReason", resourceCulture);
            }
        }
        
        internal static string Alert_FillReasons {
            get {
                return ResourceManager.GetString("Alert_FillReasons", resourceCulture);
            }
        }
        
        internal static string Alert_FillReasons1 {
            get {
                return ResourceManager.GetString("Alert_FillReasons1", resourceCulture);
            }
        }
        
        internal static string Alert_FillSourcePath {
            get {
                return ResourceManager.GetString("Alert_FillSourcePath", resourceCulture);
            }
        }
        
        internal static string Alert_FillStartDateandEndDate {
            get {
                return ResourceManager.GetString("Alert_FillStartDateandEndDate", resourceCulture);
            }
        }
        
        internal static string Alert_FillTableName {
            get {
                return ResourceManager.GetString("Alert_FillTableName", resourceCulture);
            }
        }
        
        internal static string Alert_FillTimeFieldName {
            get {
                return ResourceManager.GetString("Alert_FillTimeFieldName", resourceCulture);
            }
        }
        
        internal static string Alert_FillTimeFrom {
            get {
                return ResourceManager.GetString("Alert_FillTimeFrom", resourceCulture);
            }
        }
        
        internal static string Alert_FillTimeTo {
            get {
                return ResourceManager.GetString("Alert_FillTimeTo", resourceCulture);
            }
        }
        
        internal static string Alert_FillWeekdayFromDate {
            get {
                return ResourceManager.GetString("Alert_FillWeekdayFromDate", resourceCulture);
            }
        }
        
        internal static string Alert_FillWeekdayToDate {
            get {
                return ResourceManager.GetString("Alert_FillWeekdayToDate", resourceCulture);
            }
        }
        
        internal static string Alert_FirstBreakTimeNotEqualToSecondBreakTime {
            get {
                return ResourceManager.GetString("Alert_FirstBreakTimeNotEqualToSecondBreakTime", resourceCulture);
            }
        }
        
        internal static string Alert_FirstBreakTimeNotEqualToThirdBreakTime {
            get {
                return ResourceManager.GetString("Alert_FirstBreakTimeNotEqualToThirdBreakTime", resourceCulture);
            }
        }
        
        internal static string Alert_FirstHalfEndTimeandShiftInTimeshouldnotbeequal {
            get {
                return ResourceManager.GetString("Alert_FirstHalfEndTimeandShiftInTimeshouldnotbeequal", resourceCulture);
            }
        }
        
        internal static string Alert_FirstHalfStartTimeShouldbelessthanFirstHalfEndTime {
            get {
                return ResourceManager.GetString("Alert_FirstHalfStartTimeShouldbelessthanFirstHalfEndTime", resourceCulture);
            }
        }
        
        internal static string Alert_Flexible_flag_Updated_Successfully {
            get {
                return ResourceManager.GetString("Alert_Flexible_flag_Updated_Successfully", resourceCulture);
            }
        }
        
        internal static string Alert_Flexible_hours_not_set_to_the_Company {
            get {
                return ResourceManager.GetString("Alert_Flexible_hours_not_set_to_the_Company", resourceCulture);
            }
        }
        
        internal static string Alert_forallemployees {
            get {
                return ResourceManager.GetString("Alert_forallemployees", resourceCulture);
            }
        }
        
        internal static string Alert_From_Date_Should_be_lesser_than_To_date {
            get {
                return ResourceManager.GetString("Alert_From_Date_Should_be_lesser_than_To_date", resourceCulture);
            }
        }
        
        internal static string Alert_From_Date_Should_not_be_lesser_than_current_date {
            get {
                return ResourceManager.GetString("Alert_From_Date_Should_not_be_lesser_than_current_date", resourceCulture);
            }
        }
        
        internal static string Alert_FromAndEndTime {
            get {
                return ResourceManager.GetString("Alert_FromAndEndTime", resourceCulture);
            }
        }
        
        internal static string Alert_Fromdate {
            get {
                return ResourceManager.GetString("Alert_Fromdate", resourceCulture);
            }
        }
        
        internal static string Alert_FromDateLessThanToDate {
            get {
                return ResourceManager.GetString("Alert_FromDateLessThanToDate", resourceCulture);
            }
        }
        
        internal static string Alert_FromdateshouldbelessthantoTodate {
            get {
                return ResourceManager.GetString("Alert_FromdateshouldbelessthantoTodate", resourceCulture);
            }
        }
        
        internal static string Alert_FromDateShouldLesser {
            get {
                return ResourceManager.GetString("Alert_FromDateShouldLesser", resourceCulture);
            }
        }
        
        internal static string Alert_FromSession {
            get {
                return ResourceManager.GetString("Alert_FromSession", resourceCulture);
            }
        }
        
        internal static string Alert_FromTimeGreater {
            get {
                return ResourceManager.GetString("Alert_FromTimeGreater", resourceCulture);
            }
        }
        
        internal static string Alert_gg {
            get {
                return ResourceManager.GetString("Alert_gg", resourceCulture);
            }
        }
        
        internal static string Alert_GiveABreakTime {
            get {
                return ResourceManager.GetString("Alert_GiveABreakTime", resourceCulture);
            }
        }
        
        internal static string Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify {
            get {
                return ResourceManager.GetString("Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify {
            get {
                return ResourceManager.GetString("Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify {
            get {
                return ResourceManager.GetString("Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify {
            get {
                return ResourceManager.GetString("Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_Gradedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Gradedeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Grademodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Grademodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_GradePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_GradePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Graderestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Graderestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Gradesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Gradesavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Groupnamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_Groupnamealreadyexists", resourceCulture);
            }
        }
        
        internal static string Alert_Halfdayisnotallowed {
            get {
                return ResourceManager.GetString("Alert_Halfdayisnotallowed", resourceCulture);
            }
        }
        
        internal static string Alert_HDOTHoursIncorrect {
            get {
                return ResourceManager.GetString("Alert_HDOTHoursIncorrect", resourceCulture);
            }
        }
        
        internal static string Alert_HDOTHoursMissed {
            get {
                return ResourceManager.GetString("Alert_HDOTHoursMissed", resourceCulture);
            }
        }
        
        internal static string Alert_Holiday_EnterToDate {
            get {
                return ResourceManager.GetString("Alert_Holiday_EnterToDate", resourceCulture);
            }
        }
        
        internal static string Alert_Holiday_FillDescription {
            get {
                return ResourceManager.GetString("Alert_Holiday_FillDescription", resourceCulture);
            }
        }
        
        internal static string Alert_Holiday_FillFromDate {
            get {
                return ResourceManager.GetString("Alert_Holiday_FillFromDate", resourceCulture);
            }
        }
        
        internal static string Alert_Holiday_FillToDate {
            get {
                return ResourceManager.GetString("Alert_Holiday_FillToDate", resourceCulture);
            }
        }
        
        internal static string Alert_Holiday_SelectHolidayType {
            get {
                return ResourceManager.GetString("Alert_Holiday_SelectHolidayType", resourceCulture);
            }
        }
        
        internal static string Alert_Holiday_Setting_Saved_Successfully {
            get {
                return ResourceManager.GetString("Alert_Holiday_Setting_Saved_Successfully", resourceCulture);
            }
        }
        
        internal static string Alert_Holiday_Setting_Saved_Successfully1 {
            get {
                return ResourceManager.GetString("Alert_Holiday_Setting_Saved_Successfully1", resourceCulture);
            }
        }
        
        internal static string Alert_Holidaydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Holidaydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Holidaymodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Holidaymodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_HolidayOTHours {
            get {
                return ResourceManager.GetString("Alert_HolidayOTHours", resourceCulture);
            }
        }
        
        internal static string Alert_HolidayPermamantlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_HolidayPermamantlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Holidayrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Holidayrestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Holidaysavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Holidaysavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ImportNotSuccessed {
            get {
                return ResourceManager.GetString("Alert_ImportNotSuccessed", resourceCulture);
            }
        }
        
        internal static string Alert_ImportSuccessed {
            get {
                return ResourceManager.GetString("Alert_ImportSuccessed", resourceCulture);
            }
        }
        
        internal static string Alert_ImportSuccessedWithEmployees {
            get {
                return ResourceManager.GetString("Alert_ImportSuccessedWithEmployees", resourceCulture);
            }
        }
        
        internal static string Alert_IncorrectdateformatDDMONYYYY {
            get {
                return ResourceManager.GetString("Alert_IncorrectdateformatDDMONYYYY", resourceCulture);
            }
        }
        
        internal static string Alert_IncorrectdateformatDDMONYYYY1 {
            get {
                return ResourceManager.GetString("Alert_IncorrectdateformatDDMONYYYY1", resourceCulture);
            }
        }
        
        internal static string Alert_IncorrectdateformatDDMOYYYY {
            get {
                return ResourceManager.GetString("Alert_IncorrectdateformatDDMOYYYY", resourceCulture);
            }
        }
        
        internal static string Alert_IncorrectDDMMMYYYY {
            get {
                return ResourceManager.GetString("Alert_IncorrectDDMMMYYYY", resourceCulture);
            }
        }
        
        internal static string Alert_IncorrectDDMMMYYYY1 {
            get {
                return ResourceManager.GetString("Alert_IncorrectDDMMMYYYY1", resourceCulture);
            }
        }
        
        internal static string Alert_IncorrectPassword {
            get {
                return ResourceManager.GetString("Alert_IncorrectPassword", resourceCulture);
            }
        }
        
        internal static string Alert_InDateandTimeisgreaterthanOutDateandTimefor {
            get {
                return ResourceManager.GetString("Alert_InDateandTimeisgreaterthanOutDateandTimefor", resourceCulture);
            }
        }
        
        internal static string Alert_InDateCannotEmpty {
            get {
                return ResourceManager.GetString("Alert_InDateCannotEmpty", resourceCulture);
            }
        }
        
        internal static string Alert_Insert {
            get {
                return ResourceManager.GetString("Alert_Insert", resourceCulture);
            }
        }
        
        internal static string Alert_InTimeCannotEmpty {
            get {
                return ResourceManager.GetString("Alert_InTimeCannotEmpty", resourceCulture);
            }
        }
        
        internal static string Alert_InTimeCorrectFormat {
            get {
                return ResourceManager.GetString("Alert_InTimeCorrectFormat", resourceCulture);
            }
        }
        
        internal static string Alert_InTimeShouldbeActiveYear {
            get {
                return ResourceManager.GetString("Alert_InTimeShouldbeActiveYear", resourceCulture);
            }
        }
        
        internal static string Alert_Invalid_Year_Setting {
            get {
                return ResourceManager.GetString("Alert_Invalid_Year_Setting", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidAnniversaryDate {
            get {
                return ResourceManager.GetString("Alert_InvalidAnniversaryDate", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidAppAfterDays {
            get {
                return ResourceManager.GetString("Alert_InvalidAppAfterDays", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidAppDays {
            get {
                return ResourceManager.GetString("Alert_InvalidAppDays", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidBreakTimings {
            get {
                return ResourceManager.GetString("Alert_InvalidBreakTimings", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidBreaTime {
            get {
                return ResourceManager.GetString("Alert_InvalidBreaTime", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidBreaTime1 {
            get {
                return ResourceManager.GetString("Alert_InvalidBreaTime1", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidCalcFactor {
            get {
                return ResourceManager.GetString("Alert_InvalidCalcFactor", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidChildDOB {
            get {
                return ResourceManager.GetString("Alert_InvalidChildDOB", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidConnectionStringPleaseverify {
            get {
                return ResourceManager.GetString("Alert_InvalidConnectionStringPleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_InValidDate {
            get {
                return ResourceManager.GetString("Alert_InValidDate", resourceCulture);
            }
        }
        
        internal static string Alert_Invaliddateentry {
            get {
                return ResourceManager.GetString("Alert_Invaliddateentry", resourceCulture);
            }
        }
        
        internal static string Alert_Invaliddateentry1 {
            get {
                return ResourceManager.GetString("Alert_Invaliddateentry1", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidDOB {
            get {
                return ResourceManager.GetString("Alert_InvalidDOB", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidDOBRecord {
            get {
                return ResourceManager.GetString("Alert_InvalidDOBRecord", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidDOJ {
            get {
                return ResourceManager.GetString("Alert_InvalidDOJ", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidEmployeeCode {
            get {
                return ResourceManager.GetString("Alert_InvalidEmployeeCode", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidentry {
            get {
                return ResourceManager.GetString("Alert_Invalidentry", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidFileBackupPath {
            get {
                return ResourceManager.GetString("Alert_InvalidFileBackupPath", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidFileSourcePath {
            get {
                return ResourceManager.GetString("Alert_InvalidFileSourcePath", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidInDate {
            get {
                return ResourceManager.GetString("Alert_InvalidInDate", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidInDateandTimeforEmpID {
            get {
                return ResourceManager.GetString("Alert_InvalidInDateandTimeforEmpID", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidMaxAccDays {
            get {
                return ResourceManager.GetString("Alert_InvalidMaxAccDays", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidMaxDaysPerSpell {
            get {
                return ResourceManager.GetString("Alert_InvalidMaxDaysPerSpell", resourceCulture);
            }
        }
        
        internal static string ALert_InvalidMaxLOP {
            get {
                return ResourceManager.GetString("ALert_InvalidMaxLOP", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidMinDaysPerSpell {
            get {
                return ResourceManager.GetString("Alert_InvalidMinDaysPerSpell", resourceCulture);
            }
        }
        
        internal static string ALert_InvalidMinWorkDays {
            get {
                return ResourceManager.GetString("ALert_InvalidMinWorkDays", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidmonthentry {
            get {
                return ResourceManager.GetString("Alert_Invalidmonthentry", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidmonthentry1 {
            get {
                return ResourceManager.GetString("Alert_Invalidmonthentry1", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidPassportExpiryDate {
            get {
                return ResourceManager.GetString("Alert_InvalidPassportExpiryDate", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidScheduleFromDate {
            get {
                return ResourceManager.GetString("Alert_InvalidScheduleFromDate", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidScheduleToDate {
            get {
                return ResourceManager.GetString("Alert_InvalidScheduleToDate", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidShiftandShiftHalfTimes {
            get {
                return ResourceManager.GetString("Alert_InvalidShiftandShiftHalfTimes", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidSpouseDOB {
            get {
                return ResourceManager.GetString("Alert_InvalidSpouseDOB", resourceCulture);
            }
        }
        
        internal static string Alert_InValidTime {
            get {
                return ResourceManager.GetString("Alert_InValidTime", resourceCulture);
            }
        }
        
        internal static string Alert_InValidTimeFormat {
            get {
                return ResourceManager.GetString("Alert_InValidTimeFormat", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidtimeformat1 {
            get {
                return ResourceManager.GetString("Alert_Invalidtimeformat1", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidtimeformat11 {
            get {
                return ResourceManager.GetString("Alert_Invalidtimeformat11", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidTimeFormat2 {
            get {
                return ResourceManager.GetString("Alert_InvalidTimeFormat2", resourceCulture);
            }
        }
        
        internal static string Alert_InValidTimeFormats {
            get {
                return ResourceManager.GetString("Alert_InValidTimeFormats", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidTimeMoreThan24 {
            get {
                return ResourceManager.GetString("Alert_InvalidTimeMoreThan24", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidTimeMoreThan59 {
            get {
                return ResourceManager.GetString("Alert_InvalidTimeMoreThan59", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidUserNameOrPassword {
            get {
                return ResourceManager.GetString("Alert_InvalidUserNameOrPassword", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidvalueforhours {
            get {
                return ResourceManager.GetString("Alert_Invalidvalueforhours", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidvalueforhours1 {
            get {
                return ResourceManager.GetString("Alert_Invalidvalueforhours1", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidvalueforminites {
            get {
                return ResourceManager.GetString("Alert_Invalidvalueforminites", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidvalueforminutes {
            get {
                return ResourceManager.GetString("Alert_Invalidvalueforminutes", resourceCulture);
            }
        }
        
        internal static string Alert_InvalidVisaExpiryDate {
            get {
                return ResourceManager.GetString("Alert_InvalidVisaExpiryDate", resourceCulture);
            }
        }
        
        internal static string Alert_Invalidyearentry {
            get {
                return ResourceManager.GetString("Alert_Invalidyearentry", resourceCulture);
            }
        }
        
        internal static string Alert_KilltheSessionPressProceed {
            get {
                return ResourceManager.GetString("Alert_KilltheSessionPressProceed", resourceCulture);
            }
        }
        
        internal static string Alert_LeaveApplicationcannotberaisedduringWeeklyOffGlobalHoliday {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationcannotberaisedduringWeeklyOffGlobalHoliday", resourceCulture);
            }
        }
        
        internal static string Alert_LeaveApplicationDeleted {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationDeleted", resourceCulture);
            }
        }
        
        internal static string Alert_LeaveApplicationSanctionByReportingtoPerson {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSanctionByReportingtoPerson", resourceCulture);
            }
        }
        
        internal static string Alert_LeaveApplicationSaved {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSaved", resourceCulture);
            }
        }
        
        internal static string Alert_LeaveApplicationSavedEmailnotsent {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSavedEmailnotsent", resourceCulture);
            }
        }
        
        internal static string Alert_LeaveFromDateshouldnotbegreaterthanLeaveToDate {
            get {
                return ResourceManager.GetString("Alert_LeaveFromDateshouldnotbegreaterthanLeaveToDate", resourceCulture);
            }
        }
        
        internal static string Alert_LeavePolicyassignedsucessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyassignedsucessfully", resourceCulture);
            }
        }
        
        internal static string Alert_LeavePolicydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Leavepolicydurationshouldnotbeempty {
            get {
                return ResourceManager.GetString("Alert_Leavepolicydurationshouldnotbeempty", resourceCulture);
            }
        }
        
        internal static string Alert_LeavePolicyErrorinretrivingdetails {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyErrorinretrivingdetails", resourceCulture);
            }
        }
        
        internal static string Alert_LeavePolicymodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicymodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_LeavePolicyNoDetailsfoundinEmpLeave {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyNoDetailsfoundinEmpLeave", resourceCulture);
            }
        }
        
        internal static string Alert_LeavePolicynotdefined {
            get {
                return ResourceManager.GetString("Alert_LeavePolicynotdefined", resourceCulture);
            }
        }
        
        internal static string Alert_LeavePolicyPermanent {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyPermanent", resourceCulture);
            }
        }
        
        internal static string Alert_LeavePolicyrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyrestoredsuccessfully", resourceCulture);
            }
        }
    }
}
