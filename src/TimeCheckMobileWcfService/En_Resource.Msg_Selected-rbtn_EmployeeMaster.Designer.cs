namespace TimeCheckMobileWcfService
{
    internal partial class En_Resource
    {
        internal static string Msg_SelectedSuccessiveYeariswrong
        {
            get { return ResourceManager.GetString("Msg_SelectedSuccessiveYeariswrong", resourceCulture); }
        }

        internal static string Msg_SelectHolidayToDate
        {
            get { return ResourceManager.GetString("Msg_SelectHolidayToDate", resourceCulture); }
        }

        internal static string Msg_SelectvaliddatecomparewithFromdate
        {
            get { return ResourceManager.GetString("Msg_SelectvaliddatecomparewithFromdate", resourceCulture); }
        }

        internal static string Msg_SelectValidHoliday
        {
            get { return ResourceManager.GetString("Msg_SelectValidHoliday", resourceCulture); }
        }

        internal static string Msg_SelfEmp
        {
            get { return ResourceManager.GetString("Msg_SelfEmp", resourceCulture); }
        }

        internal static string Msg_SelLeaveType
        {
            get { return ResourceManager.GetString("Msg_SelLeaveType", resourceCulture); }
        }

        internal static string Msg_SelOutPunch
        {
            get { return ResourceManager.GetString("Msg_SelOutPunch", resourceCulture); }
        }

        internal static string Msg_SelPunchType
        {
            get { return ResourceManager.GetString("Msg_SelPunchType", resourceCulture); }
        }

        internal static string Msg_ShiftDategreater
        {
            get { return ResourceManager.GetString("Msg_ShiftDategreater", resourceCulture); }
        }

        internal static string Msg_ShiftNotAllocated
        {
            get { return ResourceManager.GetString("Msg_ShiftNotAllocated", resourceCulture); }
        }

        internal static string Msg_ShiftOverLappedforEmployee1
        {
            get { return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee1", resourceCulture); }
        }

        internal static string Msg_ShiftOverLappedforEmployee11
        {
            get { return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee11", resourceCulture); }
        }

        internal static string Msg_ShiftOverLappedforEmployee2
        {
            get { return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee2", resourceCulture); }
        }

        internal static string Msg_ShiftOverLappedforEmployee21
        {
            get { return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee21", resourceCulture); }
        }

        internal static string Msg_Shiftpatterncannotbeappliedformorethanyears
        {
            get { return ResourceManager.GetString("Msg_Shiftpatterncannotbeappliedformorethanyears", resourceCulture); }
        }

        internal static string Msg_Shiftrostercannotbeappliedformorethanyears
        {
            get { return ResourceManager.GetString("Msg_Shiftrostercannotbeappliedformorethanyears", resourceCulture); }
        }

        internal static string Msg_StartDateshouldnotbegreaterthanCurrentDate
        {
            get { return ResourceManager.GetString("Msg_StartDateshouldnotbegreaterthanCurrentDate", resourceCulture); }
        }

        internal static string Msg_SuccessiveYearshouldbegreaterthanCurrentYear
        {
            get { return ResourceManager.GetString("Msg_SuccessiveYearshouldbegreaterthanCurrentYear", resourceCulture); }
        }

        internal static string Msg_TheRecordhasbeenalreadyprocessedCannotModifytheStatus
        {
            get { return ResourceManager.GetString("Msg_TheRecordhasbeenalreadyprocessedCannotModifytheStatus", resourceCulture); }
        }

        internal static string Msg_ValidHour
        {
            get { return ResourceManager.GetString("Msg_ValidHour", resourceCulture); }
        }

        internal static string MultiLanguageSelection_Language
        {
            get { return ResourceManager.GetString("MultiLanguageSelection_Language", resourceCulture); }
        }

        internal static string Mustor_roll
        {
            get { return ResourceManager.GetString("Mustor_roll", resourceCulture); }
        }

        internal static string MustoRollReport
        {
            get { return ResourceManager.GetString("MustoRollReport", resourceCulture); }
        }

        internal static string NewsEvents_Active
        {
            get { return ResourceManager.GetString("NewsEvents_Active", resourceCulture); }
        }

        internal static string NewsEvents_Banner
        {
            get { return ResourceManager.GetString("NewsEvents_Banner", resourceCulture); }
        }

        internal static string NewsEvents_Date
        {
            get { return ResourceManager.GetString("NewsEvents_Date", resourceCulture); }
        }

        internal static string NewsEvents_Description
        {
            get { return ResourceManager.GetString("NewsEvents_Description", resourceCulture); }
        }

        internal static string NewsEvents_Image
        {
            get { return ResourceManager.GetString("NewsEvents_Image", resourceCulture); }
        }

        internal static string NewsEvents_News
        {
            get { return ResourceManager.GetString("NewsEvents_News", resourceCulture); }
        }

        internal static string NewsEvents_NewsBanner
        {
            get { return ResourceManager.GetString("NewsEvents_NewsBanner", resourceCulture); }
        }

        internal static string NewsEvents_Position
        {
            get { return ResourceManager.GetString("NewsEvents_Position", resourceCulture); }
        }

        internal static string NewsEvents_Title
        {
            get { return ResourceManager.GetString("NewsEvents_Title", resourceCulture); }
        }

        internal static string No
        {
            get { return ResourceManager.GetString("No", resourceCulture); }
        }

        internal static string No_Of_Concurrent_Users
        {
            get { return ResourceManager.GetString("No_Of_Concurrent_Users", resourceCulture); }
        }

        internal static string No_Of_Employees
        {
            get { return ResourceManager.GetString("No_Of_Employees", resourceCulture); }
        }

        internal static string No_Of_Terminals
        {
            get { return ResourceManager.GetString("No_Of_Terminals", resourceCulture); }
        }

        internal static string Non_Flexible_Over_Time_Settings
        {
            get { return ResourceManager.GetString("Non_Flexible_Over_Time_Settings", resourceCulture); }
        }

        internal static string NonFlexible
        {
            get { return ResourceManager.GetString("NonFlexible", resourceCulture); }
        }

        internal static string NonProcessedData
        {
            get { return ResourceManager.GetString("NonProcessedData", resourceCulture); }
        }

        internal static string NoOfSuccessiveDays
        {
            get { return ResourceManager.GetString("NoOfSuccessiveDays", resourceCulture); }
        }

        internal static string NormalOT
        {
            get { return ResourceManager.GetString("NormalOT", resourceCulture); }
        }

        internal static string @not
        {
            get { return ResourceManager.GetString("not", resourceCulture); }
        }

        internal static string November
        {
            get { return ResourceManager.GetString("November", resourceCulture); }
        }

        internal static string October
        {
            get { return ResourceManager.GetString("October", resourceCulture); }
        }

        internal static string ODEntry_ODEntryDate
        {
            get { return ResourceManager.GetString("ODEntry_ODEntryDate", resourceCulture); }
        }

        internal static string ODEntrySanction_InEntry
        {
            get { return ResourceManager.GetString("ODEntrySanction_InEntry", resourceCulture); }
        }

        internal static string Off
        {
            get { return ResourceManager.GetString("Off", resourceCulture); }
        }

        internal static string OnDuty_InDate
        {
            get { return ResourceManager.GetString("OnDuty_InDate", resourceCulture); }
        }

        internal static string OnDuty_InTime
        {
            get { return ResourceManager.GetString("OnDuty_InTime", resourceCulture); }
        }

        internal static string OnDuty_InTime1
        {
            get { return ResourceManager.GetString("OnDuty_InTime1", resourceCulture); }
        }

        internal static string OnDuty_OutDate
        {
            get { return ResourceManager.GetString("OnDuty_OutDate", resourceCulture); }
        }

        internal static string OnDuty_OutTime
        {
            get { return ResourceManager.GetString("OnDuty_OutTime", resourceCulture); }
        }

        internal static string OnDuty_OutTime1
        {
            get { return ResourceManager.GetString("OnDuty_OutTime1", resourceCulture); }
        }

        internal static string OnDutyDate
        {
            get { return ResourceManager.GetString("OnDutyDate", resourceCulture); }
        }

        internal static string OnDutyEntrySanction_OutEntry
        {
            get { return ResourceManager.GetString("OnDutyEntrySanction_OutEntry", resourceCulture); }
        }

        internal static string OnDutyReport
        {
            get { return ResourceManager.GetString("OnDutyReport", resourceCulture); }
        }

        internal static string Option
        {
            get { return ResourceManager.GetString("Option", resourceCulture); }
        }

        internal static string Org_Additional_Weeklyoff
        {
            get { return ResourceManager.GetString("Org_Additional_Weeklyoff", resourceCulture); }
        }

        internal static string Org_Holiday_Setting
        {
            get { return ResourceManager.GetString("Org_Holiday_Setting", resourceCulture); }
        }

        internal static string Org_Level_Settings
        {
            get { return ResourceManager.GetString("Org_Level_Settings", resourceCulture); }
        }

        internal static string Org_Login_List
        {
            get { return ResourceManager.GetString("Org_Login_List", resourceCulture); }
        }

        internal static string Org_News
        {
            get { return ResourceManager.GetString("Org_News", resourceCulture); }
        }

        internal static string Org_Shift_Settings
        {
            get { return ResourceManager.GetString("Org_Shift_Settings", resourceCulture); }
        }

        internal static string Org_Temporary_Weekday
        {
            get { return ResourceManager.GetString("Org_Temporary_Weekday", resourceCulture); }
        }

        internal static string Org_Year_Setting
        {
            get { return ResourceManager.GetString("Org_Year_Setting", resourceCulture); }
        }

        internal static string OrganisationSettings_ApprovalSettings
        {
            get { return ResourceManager.GetString("OrganisationSettings_ApprovalSettings", resourceCulture); }
        }

        internal static string OrganisationSettings_ApprovalSettings_LeaveSanction
        {
            get { return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_LeaveSanction", resourceCulture); }
        }

        internal static string OrganisationSettings_ApprovalSettings_ManualEntry
        {
            get { return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_ManualEntry", resourceCulture); }
        }

        internal static string OrganisationSettings_ApprovalSettings_OnDutyEntry
        {
            get { return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_OnDutyEntry", resourceCulture); }
        }

        internal static string OrganisationSettings_ApprovalSettings_OTApproval
        {
            get { return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_OTApproval", resourceCulture); }
        }

        internal static string OrganisationSettings_ApprovalSettings_Pattern
        {
            get { return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Pattern", resourceCulture); }
        }

        internal static string OrganisationSettings_ApprovalSettings_PermissionSanction
        {
            get { return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_PermissionSanction", resourceCulture); }
        }

        internal static string OrganisationSettings_ApprovalSettings_Roster
        {
            get { return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Roster", resourceCulture); }
        }

        internal static string Organization_Report
        {
            get { return ResourceManager.GetString("Organization_Report", resourceCulture); }
        }

        internal static string OrganizationSettings_AdditionalWeeklyOff_AdditionalWeeklyOff
        {
            get { return ResourceManager.GetString("OrganizationSettings_AdditionalWeeklyOff_AdditionalWeeklyOff", resourceCulture); }
        }

        internal static string OrganizationSettings_HolidaySetting_HolidaySetting
        {
            get { return ResourceManager.GetString("OrganizationSettings_HolidaySetting_HolidaySetting", resourceCulture); }
        }

        internal static string OrganizationSettings_LevelSetting
        {
            get { return ResourceManager.GetString("OrganizationSettings_LevelSetting", resourceCulture); }
        }

        internal static string OrganizationSettings_LoginList_UserStatus
        {
            get { return ResourceManager.GetString("OrganizationSettings_LoginList_UserStatus", resourceCulture); }
        }

        internal static string OrganizationSettings_NewsEvents_NewsEvents
        {
            get { return ResourceManager.GetString("OrganizationSettings_NewsEvents_NewsEvents", resourceCulture); }
        }

        internal static string Organizationsettings_NewsEvents_rbtLeft
        {
            get { return ResourceManager.GetString("Organizationsettings_NewsEvents_rbtLeft", resourceCulture); }
        }

        internal static string Organizationsettings_NewsEvents_rbtRight
        {
            get { return ResourceManager.GetString("Organizationsettings_NewsEvents_rbtRight", resourceCulture); }
        }

        internal static string OrganizationSettings_ShiftSetting_ShiftSetting
        {
            get { return ResourceManager.GetString("OrganizationSettings_ShiftSetting_ShiftSetting", resourceCulture); }
        }

        internal static string OrganizationSettings_TemporaryWeekDay_TemporaryWeekDaySetting
        {
            get { return ResourceManager.GetString("OrganizationSettings_TemporaryWeekDay_TemporaryWeekDaySetting", resourceCulture); }
        }

        internal static string OrganizationSettings_YearSetting_YearSetting
        {
            get { return ResourceManager.GetString("OrganizationSettings_YearSetting_YearSetting", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_City
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_City", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Country
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Country", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Desc
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Desc", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Email
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Email", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Fax
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Fax", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Logo
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Logo", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Mobile
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Mobile", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Name
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Name", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Phone1
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Phone1", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Phone2
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Phone2", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_State
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_State", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_WebAddr
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_WebAddr", resourceCulture); }
        }

        internal static string OrgLevels_CompDetails_Zip
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Zip", resourceCulture); }
        }

        internal static string OrgLevels_Department_DeptDesc
        {
            get { return ResourceManager.GetString("OrgLevels_Department_DeptDesc", resourceCulture); }
        }

        internal static string OrgLevels_Department_DeptName
        {
            get { return ResourceManager.GetString("OrgLevels_Department_DeptName", resourceCulture); }
        }

        internal static string OrgLevels_Region_BranchDesc
        {
            get { return ResourceManager.GetString("OrgLevels_Region_BranchDesc", resourceCulture); }
        }

        internal static string OrgLevels_Region_BranchName
        {
            get { return ResourceManager.GetString("OrgLevels_Region_BranchName", resourceCulture); }
        }

        internal static string OrgLevels_Region_RegionDesc
        {
            get { return ResourceManager.GetString("OrgLevels_Region_RegionDesc", resourceCulture); }
        }

        internal static string OrgLevels_Region_RegionName
        {
            get { return ResourceManager.GetString("OrgLevels_Region_RegionName", resourceCulture); }
        }

        internal static string OT_Approved
        {
            get { return ResourceManager.GetString("OT_Approved", resourceCulture); }
        }

        internal static string OT_CompOff_Settings
        {
            get { return ResourceManager.GetString("OT_CompOff_Settings", resourceCulture); }
        }

        internal static string OT_Roundoff
        {
            get { return ResourceManager.GetString("OT_Roundoff", resourceCulture); }
        }

        internal static string OTCompensationReport
        {
            get { return ResourceManager.GetString("OTCompensationReport", resourceCulture); }
        }

        internal static string OTSanction_ExtraHoursWorked
        {
            get { return ResourceManager.GetString("OTSanction_ExtraHoursWorked", resourceCulture); }
        }

        internal static string OTSanction_HolidayOt
        {
            get { return ResourceManager.GetString("OTSanction_HolidayOt", resourceCulture); }
        }

        internal static string OTSanction_HoursOt
        {
            get { return ResourceManager.GetString("OTSanction_HoursOt", resourceCulture); }
        }

        internal static string OTSanction_WeeklyoffOt
        {
            get { return ResourceManager.GetString("OTSanction_WeeklyoffOt", resourceCulture); }
        }

        internal static string Over_TimeWithAmount
        {
            get { return ResourceManager.GetString("Over_TimeWithAmount", resourceCulture); }
        }

        internal static string OverTime_Type
        {
            get { return ResourceManager.GetString("OverTime_Type", resourceCulture); }
        }

        internal static string OverTime_withAmount_SummaryReport
        {
            get { return ResourceManager.GetString("OverTime_withAmount_SummaryReport", resourceCulture); }
        }

        internal static string OverTimeCategory
        {
            get { return ResourceManager.GetString("OverTimeCategory", resourceCulture); }
        }

        internal static string overTimeReport
        {
            get { return ResourceManager.GetString("overTimeReport", resourceCulture); }
        }

        internal static string OverTimeType
        {
            get { return ResourceManager.GetString("OverTimeType", resourceCulture); }
        }

        internal static string OverTimeType_WorkingDay
        {
            get { return ResourceManager.GetString("OverTimeType_WorkingDay", resourceCulture); }
        }

        internal static string OverTimewithAmount_DetailsReport
        {
            get { return ResourceManager.GetString("OverTimewithAmount_DetailsReport", resourceCulture); }
        }

        internal static string Parent_Id
        {
            get { return ResourceManager.GetString("Parent_Id", resourceCulture); }
        }

        internal static string Parent_Level
        {
            get { return ResourceManager.GetString("Parent_Level", resourceCulture); }
        }

        internal static string PatternName_Enter
        {
            get { return ResourceManager.GetString("PatternName_Enter", resourceCulture); }
        }

        internal static string PayRollNonProcess
        {
            get { return ResourceManager.GetString("PayRollNonProcess", resourceCulture); }
        }

        internal static string PayrollProcess_Branch
        {
            get { return ResourceManager.GetString("PayrollProcess_Branch", resourceCulture); }
        }

        internal static string PayrollProcess_ClosedDate
        {
            get { return ResourceManager.GetString("PayrollProcess_ClosedDate", resourceCulture); }
        }

        internal static string PayrollProcess_Company
        {
            get { return ResourceManager.GetString("PayrollProcess_Company", resourceCulture); }
        }

        internal static string PayrollProcess_Discrepancies
        {
            get { return ResourceManager.GetString("PayrollProcess_Discrepancies", resourceCulture); }
        }

        internal static string PayrollProcess_EndDate
        {
            get { return ResourceManager.GetString("PayrollProcess_EndDate", resourceCulture); }
        }

        internal static string PayrollProcess_Month
        {
            get { return ResourceManager.GetString("PayrollProcess_Month", resourceCulture); }
        }

        internal static string PayrollProcess_Region
        {
            get { return ResourceManager.GetString("PayrollProcess_Region", resourceCulture); }
        }

        internal static string PayrollProcess_StartDate
        {
            get { return ResourceManager.GetString("PayrollProcess_StartDate", resourceCulture); }
        }

        internal static string PayrollProcess_Status
        {
            get { return ResourceManager.GetString("PayrollProcess_Status", resourceCulture); }
        }

        internal static string PayrollProcess_Year
        {
            get { return ResourceManager.GetString("PayrollProcess_Year", resourceCulture); }
        }

        internal static string PayRollrpt
        {
            get { return ResourceManager.GetString("PayRollrpt", resourceCulture); }
        }

        internal static string Permission_After_Leave
        {
            get { return ResourceManager.GetString("Permission_After_Leave", resourceCulture); }
        }

        internal static string Permission_Before_Leave
        {
            get { return ResourceManager.GetString("Permission_Before_Leave", resourceCulture); }
        }

        internal static string Permission_EmployeeID
        {
            get { return ResourceManager.GetString("Permission_EmployeeID", resourceCulture); }
        }

        internal static string Permission_EmployeeName
        {
            get { return ResourceManager.GetString("Permission_EmployeeName", resourceCulture); }
        }

        internal static string Permission_From
        {
            get { return ResourceManager.GetString("Permission_From", resourceCulture); }
        }

        internal static string Permission_NumberOfHoursApplied
        {
            get { return ResourceManager.GetString("Permission_NumberOfHoursApplied", resourceCulture); }
        }

        internal static string Permission_PastDate
        {
            get { return ResourceManager.GetString("Permission_PastDate", resourceCulture); }
        }

        internal static string Permission_PermissionApplicationDate
        {
            get { return ResourceManager.GetString("Permission_PermissionApplicationDate", resourceCulture); }
        }

        internal static string Permission_PermissionDate
        {
            get { return ResourceManager.GetString("Permission_PermissionDate", resourceCulture); }
        }

        internal static string Permission_PermissionTime
        {
            get { return ResourceManager.GetString("Permission_PermissionTime", resourceCulture); }
        }

        internal static string Permission_PermissionType
        {
            get { return ResourceManager.GetString("Permission_PermissionType", resourceCulture); }
        }

        internal static string Permission_Reason
        {
            get { return ResourceManager.GetString("Permission_Reason", resourceCulture); }
        }

        internal static string Permission_RemaininigNumberOfHours
        {
            get { return ResourceManager.GetString("Permission_RemaininigNumberOfHours", resourceCulture); }
        }

        internal static string Permission_SelectValidPermissionDate
        {
            get { return ResourceManager.GetString("Permission_SelectValidPermissionDate", resourceCulture); }
        }

        internal static string Permission_To
        {
            get { return ResourceManager.GetString("Permission_To", resourceCulture); }
        }

        internal static string PermissionReport
        {
            get { return ResourceManager.GetString("PermissionReport", resourceCulture); }
        }

        internal static string PermissionSanction_EmployeeName
        {
            get { return ResourceManager.GetString("PermissionSanction_EmployeeName", resourceCulture); }
        }

        internal static string PermissionSanction_PermissionDate
        {
            get { return ResourceManager.GetString("PermissionSanction_PermissionDate", resourceCulture); }
        }

        internal static string PermissionSanction_PermissionFromTime
        {
            get { return ResourceManager.GetString("PermissionSanction_PermissionFromTime", resourceCulture); }
        }

        internal static string PermissionSanction_PermissionToTime
        {
            get { return ResourceManager.GetString("PermissionSanction_PermissionToTime", resourceCulture); }
        }

        internal static string PermissionSanction_Reason
        {
            get { return ResourceManager.GetString("PermissionSanction_Reason", resourceCulture); }
        }

        internal static string PermissionSanction_Remarks
        {
            get { return ResourceManager.GetString("PermissionSanction_Remarks", resourceCulture); }
        }

        internal static string PleaseSelectAnyOneLeaveApplication
        {
            get { return ResourceManager.GetString("PleaseSelectAnyOneLeaveApplication", resourceCulture); }
        }

        internal static string ProgressBarText
        {
            get { return ResourceManager.GetString("ProgressBarText", resourceCulture); }
        }

        internal static string PunchType_BreakIn
        {
            get { return ResourceManager.GetString("PunchType_BreakIn", resourceCulture); }
        }

        internal static string PunchType_BreakOut
        {
            get { return ResourceManager.GetString("PunchType_BreakOut", resourceCulture); }
        }

        internal static string PunchType_In
        {
            get { return ResourceManager.GetString("PunchType_In", resourceCulture); }
        }

        internal static string PunchType_InDuty
        {
            get { return ResourceManager.GetString("PunchType_InDuty", resourceCulture); }
        }

        internal static string PunchType_LunchIn
        {
            get { return ResourceManager.GetString("PunchType_LunchIn", resourceCulture); }
        }

        internal static string PunchType_LunchOut
        {
            get { return ResourceManager.GetString("PunchType_LunchOut", resourceCulture); }
        }

        internal static string PunchType_modified
        {
            get { return ResourceManager.GetString("PunchType_modified", resourceCulture); }
        }

        internal static string PunchType_modified1
        {
            get { return ResourceManager.GetString("PunchType_modified1", resourceCulture); }
        }

        internal static string PunchType_OfficialIn
        {
            get { return ResourceManager.GetString("PunchType_OfficialIn", resourceCulture); }
        }

        internal static string PunchType_OfficialOut
        {
            get { return ResourceManager.GetString("PunchType_OfficialOut", resourceCulture); }
        }

        internal static string PunchType_Out
        {
            get { return ResourceManager.GetString("PunchType_Out", resourceCulture); }
        }

        internal static string PunchType_OutDuty
        {
            get { return ResourceManager.GetString("PunchType_OutDuty", resourceCulture); }
        }

        internal static string PunchType_ShiftIn
        {
            get { return ResourceManager.GetString("PunchType_ShiftIn", resourceCulture); }
        }

        internal static string PunchType_ShiftOut
        {
            get { return ResourceManager.GetString("PunchType_ShiftOut", resourceCulture); }
        }

        internal static string PunchTypes_Duplicates
        {
            get { return ResourceManager.GetString("PunchTypes_Duplicates", resourceCulture); }
        }

        internal static string PunchTypes_PunchTypes
        {
            get { return ResourceManager.GetString("PunchTypes_PunchTypes", resourceCulture); }
        }

        internal static string PunchTypes_PunchTypesHeader
        {
            get { return ResourceManager.GetString("PunchTypes_PunchTypesHeader", resourceCulture); }
        }

        internal static string PunchTypes_TerminalId
        {
            get { return ResourceManager.GetString("PunchTypes_TerminalId", resourceCulture); }
        }

        internal static string PunchTypes_Value
        {
            get { return ResourceManager.GetString("PunchTypes_Value", resourceCulture); }
        }

        internal static string RblLeftNewsEvents
        {
            get { return ResourceManager.GetString("RblLeftNewsEvents", resourceCulture); }
        }

        internal static string RblRightNewsEvents
        {
            get { return ResourceManager.GetString("RblRightNewsEvents", resourceCulture); }
        }

        internal static string rbSingleDayNo
        {
            get { return ResourceManager.GetString("rbSingleDayNo", resourceCulture); }
        }

        internal static string rbSingleDayYes
        {
            get { return ResourceManager.GetString("rbSingleDayYes", resourceCulture); }
        }

        internal static string rbtn_Banner
        {
            get { return ResourceManager.GetString("rbtn_Banner", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_ddMMMyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_ddMMMyy", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_ddMMyyyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_ddMMyyyy", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_HHmmss
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_HHmmss", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_hhmmsstt
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_hhmmsstt", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_Hmmss
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_Hmmss", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_hmmsstt
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_hmmsstt", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_Mdyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_Mdyy", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_MMddyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_MMddyy", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_MMddyyyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_MMddyyyy", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_yyMMdd
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_yyMMdd", resourceCulture); }
        }

        internal static string rbtn_DateandTimeFormat_yyyyMMdd
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_yyyyMMdd", resourceCulture); }
        }

        internal static string rbtn_DayWise
        {
            get { return ResourceManager.GetString("rbtn_DayWise", resourceCulture); }
        }

        internal static string rbtn_EmployeeMaster_Active
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Active", resourceCulture); }
        }

        internal static string rbtn_EmployeeMaster_Female
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Female", resourceCulture); }
        }

        internal static string rbtn_EmployeeMaster_InActive
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_InActive", resourceCulture); }
        }

        internal static string rbtn_EmployeeMaster_Male
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Male", resourceCulture); }
        }

        internal static string rbtn_EmployeeMaster_Married
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Married", resourceCulture); }
        }

        internal static string rbtn_EmployeeMaster_One
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_One", resourceCulture); }
        }

        internal static string rbtn_EmployeeMaster_Single
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Single", resourceCulture); }
        }
    }
}
