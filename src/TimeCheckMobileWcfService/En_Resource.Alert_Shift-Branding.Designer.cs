#pragma warning disable 1591

namespace TimeCheckMobileWcfService {
    
    
    internal partial class En_Resource {
        
        internal static string Alert_Shift_Settings_saved_successfully {
            get {
                return ResourceManager.GetString("Alert_Shift_Settings_saved_successfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftAllocatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocatedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftAllocatedSuccessfullyExceptEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocatedSuccessfullyExceptEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftAllocationhasbeendeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocationhasbeendeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftAllocationhasbeendeletedsuccessfullyexceptforthoseshifthasnotallocated {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocationhasbeendeletedsuccessfullyexceptforthoseshifthasnotallocated", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftcannotbeallocatedformorethanyears {
            get {
                return ResourceManager.GetString("Alert_Shiftcannotbeallocatedformorethanyears", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftcannotbeexchangedforpastdays {
            get {
                return ResourceManager.GetString("Alert_Shiftcannotbeexchangedforpastdays", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftdeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftEndTime {
            get {
                return ResourceManager.GetString("Alert_ShiftEndTime", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftExchangedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftExchangedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftInDateTime {
            get {
                return ResourceManager.GetString("Alert_ShiftInDateTime", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftInTimeShouldbelessthanShiftOutTime {
            get {
                return ResourceManager.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftnamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftnamealreadyexists", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftnotallocated {
            get {
                return ResourceManager.GetString("Alert_Shiftnotallocated", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftnotallocatedforemployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftnotallocatedforemployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftnotFound {
            get {
                return ResourceManager.GetString("Alert_ShiftnotFound", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftPatterndeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatterndeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftPatternPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatternPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftPatternrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatternrestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftPatternsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatternsavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftpatternSelectCompany {
            get {
                return ResourceManager.GetString("Alert_ShiftpatternSelectCompany", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftReAllocatedSucessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftReAllocatedSucessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftRosterAllocatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterAllocatedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftRosterAllocatedSuccessfullyExceptEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterAllocatedSuccessfullyExceptEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftrosteralreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftrosteralreadyexists", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftrosterdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrosterdeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftRosterNotAllocatedEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterNotAllocatedEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftrosterPermanentdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterPermanentdeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftrosterRestoreFailed {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterRestoreFailed", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftrosterRestoresuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterRestoresuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftrostersavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrostersavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftsavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Shiftshortnamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftshortnamealreadyexists", resourceCulture);
            }
        }
        
        internal static string Alert_ShiftStartTime {
            get {
                return ResourceManager.GetString("Alert_ShiftStartTime", resourceCulture);
            }
        }
        
        internal static string Alert_Shifttobechangedshouldnotbesameastheselectedshift {
            get {
                return ResourceManager.GetString("Alert_Shifttobechangedshouldnotbesameastheselectedshift", resourceCulture);
            }
        }
        
        internal static string Alert_SpecifiedCardNoisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedCardNoisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_SpecifiedFlagisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedFlagisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_SpecifiedinputisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedinputisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_SpecifiedPunchTypeisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedPunchTypeisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_SpecifiedReaderNoisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedReaderNoisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_SpecifiedTableNameisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedTableNameisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_SpecifiedTransactionIdentifierisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedTransactionIdentifierisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        internal static string Alert_SpellPerYearShouldNotBeEmptyorZero {
            get {
                return ResourceManager.GetString("Alert_SpellPerYearShouldNotBeEmptyorZero", resourceCulture);
            }
        }
        
        internal static string Alert_SpellsPerYearLesserThanAppDays {
            get {
                return ResourceManager.GetString("Alert_SpellsPerYearLesserThanAppDays", resourceCulture);
            }
        }
        
        internal static string Alert_SpellYearNotEmpty {
            get {
                return ResourceManager.GetString("Alert_SpellYearNotEmpty", resourceCulture);
            }
        }
        
        internal static string Alert_Start_Month_should_not_be_greater_than_End_Month {
            get {
                return ResourceManager.GetString("Alert_Start_Month_should_not_be_greater_than_End_Month", resourceCulture);
            }
        }
        
        internal static string Alert_Start_Year_should_not_be_greater_than_End_Year {
            get {
                return ResourceManager.GetString("Alert_Start_Year_should_not_be_greater_than_End_Year", resourceCulture);
            }
        }
        
        internal static string Alert_StartTime {
            get {
                return ResourceManager.GetString("Alert_StartTime", resourceCulture);
            }
        }
        
        internal static string Alert_Statedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statedeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Statemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statemodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_StatePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_StatePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Staterestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Staterestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Statesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statesavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_sureresettheDatabase {
            get {
                return ResourceManager.GetString("Alert_sureresettheDatabase", resourceCulture);
            }
        }
        
        internal static string Alert_SureToCancel {
            get {
                return ResourceManager.GetString("Alert_SureToCancel", resourceCulture);
            }
        }
        
        internal static string Alert_SureToExit {
            get {
                return ResourceManager.GetString("Alert_SureToExit", resourceCulture);
            }
        }
        
        internal static string Alert_SureToExportData {
            get {
                return ResourceManager.GetString("Alert_SureToExportData", resourceCulture);
            }
        }
        
        internal static string Alert_SureToLogout {
            get {
                return ResourceManager.GetString("Alert_SureToLogout", resourceCulture);
            }
        }
        
        internal static string Alert_SwipeCardNumberAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_SwipeCardNumberAlreadyExists", resourceCulture);
            }
        }
        
        internal static string Alert_SwipesflagUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SwipesflagUpdatedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TemporaryWeekdayDeletedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdayDeletedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TemporaryWeekdayRestoredSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdayRestoredSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TemporaryWeekdaySavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdaySavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TerminalDataTypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypedeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TerminalDataTypemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypemodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TerminalDataTyperestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTyperestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TerminalDataTypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypesavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Terminaldeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminaldeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TerminalIDAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_TerminalIDAlreadyExists", resourceCulture);
            }
        }
        
        internal static string Alert_TerminalIDNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_TerminalIDNameAlreadyExists", resourceCulture);
            }
        }
        
        internal static string Alert_Terminalmodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalmodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_TerminalPermanentdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalPermanentdeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Terminalrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalrestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Terminalsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalsavedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Theleavedurationcrossestheleavepolicy {
            get {
                return ResourceManager.GetString("Alert_Theleavedurationcrossestheleavepolicy", resourceCulture);
            }
        }
        
        internal static string Alert_Thereisnorecord {
            get {
                return ResourceManager.GetString("Alert_Thereisnorecord", resourceCulture);
            }
        }
        
        internal static string Alert_ThereisnorecordintheImportfile {
            get {
                return ResourceManager.GetString("Alert_ThereisnorecordintheImportfile", resourceCulture);
            }
        }
        
        internal static string Alert_ThereIsNoRecordInThisCategory {
            get {
                return ResourceManager.GetString("Alert_ThereIsNoRecordInThisCategory", resourceCulture);
            }
        }
        
        internal static string Alert_Theselectedfileisnotlicensefile {
            get {
                return ResourceManager.GetString("Alert_Theselectedfileisnotlicensefile", resourceCulture);
            }
        }
        
        internal static string Alert_Theselectedleveldoesnothaveemployeedetails {
            get {
                return ResourceManager.GetString("Alert_Theselectedleveldoesnothaveemployeedetails", resourceCulture);
            }
        }
        
        internal static string Alert_Theselectedleveldoesnothaveleavedetails {
            get {
                return ResourceManager.GetString("Alert_Theselectedleveldoesnothaveleavedetails", resourceCulture);
            }
        }
        
        internal static string Alert_TheUploadedfileisnotCsvfile {
            get {
                return ResourceManager.GetString("Alert_TheUploadedfileisnotCsvfile", resourceCulture);
            }
        }
        
        internal static string Alert_TheUploadedfileisnotExcelfile {
            get {
                return ResourceManager.GetString("Alert_TheUploadedfileisnotExcelfile", resourceCulture);
            }
        }
        
        internal static string Alert_ThisisDemoVersionCannotcreateshiftallocationforthoseperiods {
            get {
                return ResourceManager.GetString("Alert_ThisisDemoVersionCannotcreateshiftallocationforthoseperiods", resourceCulture);
            }
        }
        
        internal static string Alert_ThisisDemoVersionCannotImportmoreemployees {
            get {
                return ResourceManager.GetString("Alert_ThisisDemoVersionCannotImportmoreemployees", resourceCulture);
            }
        }
        
        internal static string Alert_Thisuseraccounthasbeenlocked {
            get {
                return ResourceManager.GetString("Alert_Thisuseraccounthasbeenlocked", resourceCulture);
            }
        }
        
        internal static string Alert_TitleNameAlreadyExits {
            get {
                return ResourceManager.GetString("Alert_TitleNameAlreadyExits", resourceCulture);
            }
        }
        
        internal static string Alert_To_Date_Should_not_be_lesser_than_current_date {
            get {
                return ResourceManager.GetString("Alert_To_Date_Should_not_be_lesser_than_current_date", resourceCulture);
            }
        }
        
        internal static string Alert_ToDate {
            get {
                return ResourceManager.GetString("Alert_ToDate", resourceCulture);
            }
        }
        
        internal static string Alert_ToSession {
            get {
                return ResourceManager.GetString("Alert_ToSession", resourceCulture);
            }
        }
        
        internal static string Alert_Totaldays {
            get {
                return ResourceManager.GetString("Alert_Totaldays", resourceCulture);
            }
        }
        
        internal static string Alert_Totalhoursshouldnotbeinnegative {
            get {
                return ResourceManager.GetString("Alert_Totalhoursshouldnotbeinnegative", resourceCulture);
            }
        }
        
        internal static string Alert_Totalleavedaysshouldnotbegreaterthan365 {
            get {
                return ResourceManager.GetString("Alert_Totalleavedaysshouldnotbegreaterthan365", resourceCulture);
            }
        }
        
        internal static string Alert_Unabletodelete {
            get {
                return ResourceManager.GetString("Alert_Unabletodelete", resourceCulture);
            }
        }
        
        internal static string Alert_UpdateAttendance {
            get {
                return ResourceManager.GetString("Alert_UpdateAttendance", resourceCulture);
            }
        }
        
        internal static string Alert_Vaild_HalfDayComoff {
            get {
                return ResourceManager.GetString("Alert_Vaild_HalfDayComoff", resourceCulture);
            }
        }
        
        internal static string Alert_ValiddateDateDDMMYYHHMM {
            get {
                return ResourceManager.GetString("Alert_ValiddateDateDDMMYYHHMM", resourceCulture);
            }
        }
        
        internal static string Alert_ValiddateDateDDMMYYHHMMTT {
            get {
                return ResourceManager.GetString("Alert_ValiddateDateDDMMYYHHMMTT", resourceCulture);
            }
        }
        
        internal static string Alert_Validdatemonthfourdigit {
            get {
                return ResourceManager.GetString("Alert_Validdatemonthfourdigit", resourceCulture);
            }
        }
        
        internal static string Alert_ValiddatemonthMMDDYYHHM {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHM", resourceCulture);
            }
        }
        
        internal static string Alert_ValiddatemonthMMDDYYHHMM {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMM", resourceCulture);
            }
        }
        
        internal static string Alert_ValiddatemonthMMDDYYHHMMTT {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", resourceCulture);
            }
        }
        
        internal static string Alert_ValiddatemonthMMDDYYHHMMTTT {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMMTTT", resourceCulture);
            }
        }
        
        internal static string Alert_validdatetime {
            get {
                return ResourceManager.GetString("Alert_validdatetime", resourceCulture);
            }
        }
        
        internal static string Alert_Validmonthdatefourdigit {
            get {
                return ResourceManager.GetString("Alert_Validmonthdatefourdigit", resourceCulture);
            }
        }
        
        internal static string Alert_Vehicledeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehicledeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Vehiclemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehiclemodifiedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_Vehiclerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehiclerestoredsuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_VisaExpiryDategreaterthanDOB {
            get {
                return ResourceManager.GetString("Alert_VisaExpiryDategreaterthanDOB", resourceCulture);
            }
        }
        
        internal static string Alert_WeekOffOTHours {
            get {
                return ResourceManager.GetString("Alert_WeekOffOTHours", resourceCulture);
            }
        }
        
        internal static string Alert_WOOTHoursIncorrect {
            get {
                return ResourceManager.GetString("Alert_WOOTHoursIncorrect", resourceCulture);
            }
        }
        
        internal static string Alert_WOOTHoursMissed {
            get {
                return ResourceManager.GetString("Alert_WOOTHoursMissed", resourceCulture);
            }
        }
        
        internal static string Alert_Year_Already_Exists {
            get {
                return ResourceManager.GetString("Alert_Year_Already_Exists", resourceCulture);
            }
        }
        
        internal static string Alert_Year_Setting_cannot_be_deleted {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_cannot_be_deleted", resourceCulture);
            }
        }
        
        internal static string Alert_Year_Setting_Deleted_Successfully {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_Deleted_Successfully", resourceCulture);
            }
        }
        
        internal static string Alert_Year_setting_has_been_changed {
            get {
                return ResourceManager.GetString("Alert_Year_setting_has_been_changed", resourceCulture);
            }
        }
        
        internal static string Alert_Year_Setting_Saved_Successfully {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_Saved_Successfully", resourceCulture);
            }
        }
        
        internal static string Alert_YearclosedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_YearclosedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Alert_YouareselectingHoliday {
            get {
                return ResourceManager.GetString("Alert_YouareselectingHoliday", resourceCulture);
            }
        }
        
        internal static string Alert_YouareselectingWeeklyOff {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOff", resourceCulture);
            }
        }
        
        internal static string Alert_YouareselectingWeeklyOffinFromdate {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOffinFromdate", resourceCulture);
            }
        }
        
        internal static string Alert_YouareselectingWeeklyOffinTodate {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOffinTodate", resourceCulture);
            }
        }
        
        internal static string Alert_YoudonothavesufficientrightsContactAdministrator {
            get {
                return ResourceManager.GetString("Alert_YoudonothavesufficientrightsContactAdministrator", resourceCulture);
            }
        }
        
        internal static string Alert_YouhavechoosedafterweeklyOffOneDayAdded {
            get {
                return ResourceManager.GetString("Alert_YouhavechoosedafterweeklyOffOneDayAdded", resourceCulture);
            }
        }
        
        internal static string ALert_YouhavechoosedBeforeweeklyOffOneDayAdded {
            get {
                return ResourceManager.GetString("ALert_YouhavechoosedBeforeweeklyOffOneDayAdded", resourceCulture);
            }
        }
        
        internal static string Alert_Youhavenotspecifiedafile {
            get {
                return ResourceManager.GetString("Alert_Youhavenotspecifiedafile", resourceCulture);
            }
        }
        
        internal static string Alert_YouhaveselectedInterveningweeklyOffGlobalHoliday {
            get {
                return ResourceManager.GetString("Alert_YouhaveselectedInterveningweeklyOffGlobalHoliday", resourceCulture);
            }
        }
        
        internal static string AlertCheckalltheEmployeeswithinshifttiming {
            get {
                return ResourceManager.GetString("AlertCheckalltheEmployeeswithinshifttiming", resourceCulture);
            }
        }
        
        internal static string AlertCompOffDayWise {
            get {
                return ResourceManager.GetString("AlertCompOffDayWise", resourceCulture);
            }
        }
        
        internal static string AlertSelectedintimeandouttime {
            get {
                return ResourceManager.GetString("AlertSelectedintimeandouttime", resourceCulture);
            }
        }
        
        internal static string AlertShiftnotallocated {
            get {
                return ResourceManager.GetString("AlertShiftnotallocated", resourceCulture);
            }
        }
        
        internal static string Alery_PermissionDay {
            get {
                return ResourceManager.GetString("Alery_PermissionDay", resourceCulture);
            }
        }
        
        internal static string AllSwipes_FromTime {
            get {
                return ResourceManager.GetString("AllSwipes_FromTime", resourceCulture);
            }
        }
        
        internal static string AllSwipes_MatchedPunches {
            get {
                return ResourceManager.GetString("AllSwipes_MatchedPunches", resourceCulture);
            }
        }
        
        internal static string AllSwipes_ToTime {
            get {
                return ResourceManager.GetString("AllSwipes_ToTime", resourceCulture);
            }
        }
        
        internal static string Application_Date {
            get {
                return ResourceManager.GetString("Application_Date", resourceCulture);
            }
        }
        
        internal static string ApplicationVersionName {
            get {
                return ResourceManager.GetString("ApplicationVersionName", resourceCulture);
            }
        }
        
        internal static string Approved_HolidayOT {
            get {
                return ResourceManager.GetString("Approved_HolidayOT", resourceCulture);
            }
        }
        
        internal static string Approved_OTSanction {
            get {
                return ResourceManager.GetString("Approved_OTSanction", resourceCulture);
            }
        }
        
        internal static string Approved_WeeklyOffOT {
            get {
                return ResourceManager.GetString("Approved_WeeklyOffOT", resourceCulture);
            }
        }
        
        internal static string April {
            get {
                return ResourceManager.GetString("April", resourceCulture);
            }
        }
        
        internal static string ArchiveandPurge_FromDate {
            get {
                return ResourceManager.GetString("ArchiveandPurge_FromDate", resourceCulture);
            }
        }
        
        internal static string ArchiveandPurge_ToDate {
            get {
                return ResourceManager.GetString("ArchiveandPurge_ToDate", resourceCulture);
            }
        }
        
        internal static string Attandance {
            get {
                return ResourceManager.GetString("Attandance", resourceCulture);
            }
        }
        
        internal static string AttandanceCode {
            get {
                return ResourceManager.GetString("AttandanceCode", resourceCulture);
            }
        }
        
        internal static string AttendanceCode_Present {
            get {
                return ResourceManager.GetString("AttendanceCode_Present", resourceCulture);
            }
        }
        
        internal static string AuditTrail_AuditTrailConfiguration {
            get {
                return ResourceManager.GetString("AuditTrail_AuditTrailConfiguration", resourceCulture);
            }
        }
        
        internal static string August {
            get {
                return ResourceManager.GetString("August", resourceCulture);
            }
        }
        
        internal static string Authentication {
            get {
                return ResourceManager.GetString("Authentication", resourceCulture);
            }
        }
        
        internal static string Backup_FromDate {
            get {
                return ResourceManager.GetString("Backup_FromDate", resourceCulture);
            }
        }
        
        internal static string Backup_MaxLimit {
            get {
                return ResourceManager.GetString("Backup_MaxLimit", resourceCulture);
            }
        }
        
        internal static string Backup_TargetLocation {
            get {
                return ResourceManager.GetString("Backup_TargetLocation", resourceCulture);
            }
        }
        
        internal static string Backup_ToDate {
            get {
                return ResourceManager.GetString("Backup_ToDate", resourceCulture);
            }
        }
        
        internal static string BeforeNo {
            get {
                return ResourceManager.GetString("BeforeNo", resourceCulture);
            }
        }
        
        internal static string BeforeShiftTime {
            get {
                return ResourceManager.GetString("BeforeShiftTime", resourceCulture);
            }
        }
        
        internal static string BeforeYes {
            get {
                return ResourceManager.GetString("BeforeYes", resourceCulture);
            }
        }
        
        internal static string BonusLeaveAllocation_BonusLeavequota {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_BonusLeavequota", resourceCulture);
            }
        }
        
        internal static string BonusLeaveAllocation_LeaveAvailable {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_LeaveAvailable", resourceCulture);
            }
        }
        
        internal static string BonusLeaveAllocation_LeaveTaken {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_LeaveTaken", resourceCulture);
            }
        }
        
        internal static string Branding_BodyBgColor {
            get {
                return ResourceManager.GetString("Branding_BodyBgColor", resourceCulture);
            }
        }
        
        internal static string Branding_BodyFullBgColor {
            get {
                return ResourceManager.GetString("Branding_BodyFullBgColor", resourceCulture);
            }
        }
        
        internal static string Branding_BtnEndColor {
            get {
                return ResourceManager.GetString("Branding_BtnEndColor", resourceCulture);
            }
        }
        
        internal static string Branding_BtnFont {
            get {
                return ResourceManager.GetString("Branding_BtnFont", resourceCulture);
            }
        }
        
        internal static string Branding_BtnFontColor {
            get {
                return ResourceManager.GetString("Branding_BtnFontColor", resourceCulture);
            }
        }
        
        internal static string Branding_BtnStartColor {
            get {
                return ResourceManager.GetString("Branding_BtnStartColor", resourceCulture);
            }
        }
        
        internal static string Branding_FooterBgColor {
            get {
                return ResourceManager.GetString("Branding_FooterBgColor", resourceCulture);
            }
        }
        
        internal static string Branding_FooterFont {
            get {
                return ResourceManager.GetString("Branding_FooterFont", resourceCulture);
            }
        }
        
        internal static string Branding_FooterFontColor {
            get {
                return ResourceManager.GetString("Branding_FooterFontColor", resourceCulture);
            }
        }
        
        internal static string Branding_HeaderBgColor {
            get {
                return ResourceManager.GetString("Branding_HeaderBgColor", resourceCulture);
            }
        }
        
        internal static string Branding_LeftMenuBgColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuBgColor", resourceCulture);
            }
        }
        
        internal static string Branding_LeftMenuHeaderFont {
            get {
                return ResourceManager.GetString("Branding_LeftMenuHeaderFont", resourceCulture);
            }
        }
        
        internal static string Branding_LeftMenuHeaderFontColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuHeaderFontColor", resourceCulture);
            }
        }
        
        internal static string Branding_LeftMenuLinkColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkColor", resourceCulture);
            }
        }
        
        internal static string Branding_LeftMenuLinkFont {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkFont", resourceCulture);
            }
        }
    }
}
