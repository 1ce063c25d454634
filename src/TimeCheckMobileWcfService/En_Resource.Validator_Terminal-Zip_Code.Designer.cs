namespace TimeCheckMobileWcfService {
    internal partial class En_Resource {
        
        internal static string Validator_Terminal_TerminalName {
            get {
                return ResourceManager.GetString("Validator_Terminal_TerminalName", resourceCulture);
            }
        }
        
        internal static string Validator_Vehicle_VehicleNo {
            get {
                return ResourceManager.GetString("Validator_Vehicle_VehicleNo", resourceCulture);
            }
        }
        
        internal static string Vehicle_Master_Vehicle_Desc {
            get {
                return ResourceManager.GetString("Vehicle_Master_Vehicle_Desc", resourceCulture);
            }
        }
        
        internal static string Vehicle_Master_Vehicle_No {
            get {
                return ResourceManager.GetString("Vehicle_Master_Vehicle_No", resourceCulture);
            }
        }
        
        internal static string Vehicle_Master_Vehicle_No_Already_Exits {
            get {
                return ResourceManager.GetString("Vehicle_Master_Vehicle_No_Already_Exits", resourceCulture);
            }
        }
        
        internal static string Vehicle_savedsuccessfully {
            get {
                return ResourceManager.GetString("Vehicle_savedsuccessfully", resourceCulture);
            }
        }
        
        internal static string VehicleType_FourWheeler {
            get {
                return ResourceManager.GetString("VehicleType_FourWheeler", resourceCulture);
            }
        }
        
        internal static string VehicleType_TwoWheeler {
            get {
                return ResourceManager.GetString("VehicleType_TwoWheeler", resourceCulture);
            }
        }
        
        internal static string VersionName {
            get {
                return ResourceManager.GetString("VersionName", resourceCulture);
            }
        }
        
        internal static string View_License_Info {
            get {
                return ResourceManager.GetString("View_License_Info", resourceCulture);
            }
        }
        
        internal static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        internal static string Weekly_Off_Start_Hours {
            get {
                return ResourceManager.GetString("Weekly_Off_Start_Hours", resourceCulture);
            }
        }
        
        internal static string Weekly_Off_Start_Hours_Setting {
            get {
                return ResourceManager.GetString("Weekly_Off_Start_Hours_Setting", resourceCulture);
            }
        }
        
        internal static string WeeklyWorkHours {
            get {
                return ResourceManager.GetString("WeeklyWorkHours", resourceCulture);
            }
        }
        
        internal static string WeeklyWorkHoursSummary {
            get {
                return ResourceManager.GetString("WeeklyWorkHoursSummary", resourceCulture);
            }
        }
        
        internal static string WkDayNo {
            get {
                return ResourceManager.GetString("WkDayNo", resourceCulture);
            }
        }
        
        internal static string WkDayYes {
            get {
                return ResourceManager.GetString("WkDayYes", resourceCulture);
            }
        }
        
        internal static string WkOffNo {
            get {
                return ResourceManager.GetString("WkOffNo", resourceCulture);
            }
        }
        
        internal static string WkOffYes {
            get {
                return ResourceManager.GetString("WkOffYes", resourceCulture);
            }
        }
        
        internal static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        internal static string YearClosure_Already_Exists {
            get {
                return ResourceManager.GetString("YearClosure_Already_Exists", resourceCulture);
            }
        }
        
        internal static string YearClosure_BorrowNextYear {
            get {
                return ResourceManager.GetString("YearClosure_BorrowNextYear", resourceCulture);
            }
        }
        
        internal static string YearClosure_CarryPrevYear {
            get {
                return ResourceManager.GetString("YearClosure_CarryPrevYear", resourceCulture);
            }
        }
        
        internal static string YearClosure_CarryPrevYearCompOff {
            get {
                return ResourceManager.GetString("YearClosure_CarryPrevYearCompOff", resourceCulture);
            }
        }
        
        internal static string YearClosure_ClosedDate {
            get {
                return ResourceManager.GetString("YearClosure_ClosedDate", resourceCulture);
            }
        }
        
        internal static string YearClosure_CurrentQuota {
            get {
                return ResourceManager.GetString("YearClosure_CurrentQuota", resourceCulture);
            }
        }
        
        internal static string YearClosure_SuccessiveYear {
            get {
                return ResourceManager.GetString("YearClosure_SuccessiveYear", resourceCulture);
            }
        }
        
        internal static string YearClosure_Year {
            get {
                return ResourceManager.GetString("YearClosure_Year", resourceCulture);
            }
        }
        
        internal static string YearSetting_CurrentYear {
            get {
                return ResourceManager.GetString("YearSetting_CurrentYear", resourceCulture);
            }
        }
        
        internal static string YearSetting_EndMonthAndYear {
            get {
                return ResourceManager.GetString("YearSetting_EndMonthAndYear", resourceCulture);
            }
        }
        
        internal static string YearSetting_StartMonthAndYear {
            get {
                return ResourceManager.GetString("YearSetting_StartMonthAndYear", resourceCulture);
            }
        }
        
        internal static string YearSetting_StartMonthGreaterThanEndMonth {
            get {
                return ResourceManager.GetString("YearSetting_StartMonthGreaterThanEndMonth", resourceCulture);
            }
        }
        
        internal static string YearSetting_StartYearGreaterThanEndYear {
            get {
                return ResourceManager.GetString("YearSetting_StartYearGreaterThanEndYear", resourceCulture);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        internal static string Zip_Code {
            get {
                return ResourceManager.GetString("Zip_Code", resourceCulture);
            }
        }
    }
}
