/*
 * Exposes the mobile time-and-attendance operations declared by ITCWcfServices: sign-in, leave,
 * on-duty, compensatory-off, overtime, attendance reports, profile updates and clock-in punches.
 * Each method passes its arguments unchanged to a static method on a facade class such as
 * UserFacade, LeaveFacade, Onduty, Reports, Dashboard, MobileClockInAndOut or RealTimePunch, and
 * returns that method's result as it is. Two operations instead create a fresh SendingMails or
 * NumberofDaysCount object for that call. The class itself checks no input and keeps no state, so
 * the facades do all validation, date parsing and data access.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using TimeCheckMobileWcfService.Contracts;
using TimeCheckMobileWcfService.Model;


namespace TimeCheckMobileWcfService
{
    /// <summary>
    /// Has no fields, so one request's call leaves nothing behind for the next. Any check on null,
    /// empty or badly formed arguments happens in the facade that receives them.
    /// </summary>
    public class TCWcfServices : ITCWcfServices
    {
      
        /// <summary>
        /// Credentials are forwarded as plain strings, and the facade decides whether a match is
        /// found. The result is a list rather than a single value, so an empty list is what the
        /// facade returns when nothing matches.
        /// </summary>
        public List<Contracts.UserValidation> UserAuthneticate_XML(string userName, string password)
        {
           return TimeCheckMobileWcfService.Contracts.UserFacade.ValidateUsers(userName, password);
          
        }
        /// <summary>
        /// Calls the same ValidateUsers method as UserAuthneticate_XML with the same arguments, so
        /// both operations return the same data. Any difference between the two lies outside this
        /// class.
        /// </summary>
        public List<Contracts.UserValidation> UserAuthneticate_JSON(string userName, string password)
        {
            return TimeCheckMobileWcfService.Contracts.UserFacade.ValidateUsers(userName, password);
           
        }

        public List<Contracts.ParentLevelDetails> GetParentLevelDetails(string usergroup)
        {
          return TimeCheckMobileWcfService.Contracts.LeaveFacade.GettingParentLevelDetails(usergroup);
        } 
        public List<Contracts.EmployeeCategory> GetEmployeeCategoryDetails()
        {
           return TimeCheckMobileWcfService.Contracts.LeaveFacade.BindingEmployeeCategoryandType();
        }
        /// <summary>
        /// Dates, status and level arrive as strings and are passed on unparsed, so their expected
        /// format is set by bindLeaveSanctionDetails. The arguments keep their order from this
        /// signature through to the facade.
        /// </summary>
        public List<Contracts.ApprovalData> GetApprovalData(int EmpAutoID,string LevelId, string Status,string FromDate, string ToDate,  string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId,int EmpCategory,string appType)
        {
           return TimeCheckMobileWcfService.Contracts.LeaveFacade.bindLeaveSanctionDetails(EmpAutoID,LevelId,Status,FromDate,ToDate, EmployeeName, EmployeeCodeId, UserGroupName,parentLevelId, EmpCategory, appType);
        }
        /// <summary>
        /// Returns a single leaveApprovalItem rather than a list. Lookup is by the employee's
        /// numeric id together with the user group name.
        /// </summary>
        public leaveApprovalItem GetLeaveSanctionCount(int EmpAutoID,string UserGroupName)
        {
           return TimeCheckMobileWcfService.Contracts.LeaveFacade.getLeaveSanctionCount(EmpAutoID, UserGroupName);
        }
        
        public List<Contracts.CurrentYearAvailedLeaves> GetAvailedLeaveDetails(string empAutoID, string empCodeID)
        {
          return TimeCheckMobileWcfService.Contracts.LeaveFacade.getCurrentYearAvailedLeaveDetails(empAutoID, empCodeID);
        }

        public List<Contracts.LeaveItems> LeaveDetails_JSON(string LevelRights, string EmpCodeId, string EmpFirstName, string LeaveStartDate, string LeaveEndDate, string strSwipeCard, string UserGroupName, int parentLevelId, int Employee_Id, string GradeLevel)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.GetLeavesDetails(LevelRights, EmpCodeId, EmpFirstName, LeaveStartDate, LeaveEndDate, strSwipeCard, UserGroupName, parentLevelId, Employee_Id, GradeLevel);
        }
        public List<Contracts.LeaveItems> LeaveApplicationDetails_JSON(int LeaveApplicationID)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.GetLeaveDetails(LeaveApplicationID);
        }
        /// <summary>
        /// Called with the same two ids as LeaveQuotaDetails_XML, which reaches the same
        /// GetLeaveQuota call, so the two return identical data.
        /// </summary>
        public allThreeLeaveTypes LeaveQuotaDetails_JSON(int  Employee_ID, int YearSettingsID)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.GetLeaveQuota(Employee_ID, YearSettingsID);
        }
        public allThreeLeaveTypes LeaveQuotaDetails_XML(int Employee_ID, int YearSettingsID)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.GetLeaveQuota(Employee_ID, YearSettingsID);
        }
        public List<Contracts.LeaveType> LeaveType_JSON(int Employee_ID, string LeaveStartDate, string LeaveEndDate, string LeaveType, int YearSettingsID)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.GetLeaveType(Employee_ID, LeaveStartDate, LeaveEndDate, LeaveType, YearSettingsID);
        }
        /// <summary>
        /// Differs from LeaveType_JSON only by the extra LeaveTypeId, and calls GetAvailableLeaves
        /// instead of GetLeaveType.
        /// </summary>
        public List<Contracts.LeaveType> AvailableLeaves_JSON(int Employee_ID, string LeaveStartDate, string LeaveEndDate, string LeaveType, int YearSettingsID, int LeaveTypeId)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.GetAvailableLeaves(Employee_ID, LeaveStartDate, LeaveEndDate, LeaveType, YearSettingsID, LeaveTypeId);
        }
        /// <summary>
        /// NoOfDays is a double, so values such as 0.5 can be sent, while RemainingNoOfDays is a
        /// string passed through unchecked. Nothing is saved here: SaveLeaveApplication does the
        /// storing and builds the returned LeaveApplicationAdd.
        /// </summary>
        public LeaveApplicationAdd LeaveApplicationAdd_JSON(int Employee_ID, string LeaveStartDate, string LeaveEndDate, string LeaveType, int YearSettingsID, int LeaveTypeId, string LeaveSessionFrom, string LeaveSessionTo, double NoOfDays, string Reason, string RemainingNoOfDays)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.SaveLeaveApplication(Employee_ID, LeaveStartDate, LeaveEndDate, LeaveType, YearSettingsID, LeaveTypeId, LeaveSessionFrom, LeaveSessionTo, NoOfDays, Reason, RemainingNoOfDays);
        }
        /// <summary>
        /// Both the application id and the employee id go to DeleteLeaveDetails.
        /// </summary>
        public LeaveStatus DeleteLeaveApplication(int leaveAppID, int empAutoID)
        {
         return TimeCheckMobileWcfService.Contracts.LeaveFacade.DeleteLeaveDetails(leaveAppID, empAutoID);
        }

        /// <summary>
        /// Creates a new SendingMails object on each call rather than calling a static method, so
        /// no mail object is kept between requests.
        /// </summary>
        public List<Contracts.SendEmailEmployee> SendEmployeePassword(string userName)
        {
           TimeCheckMobileWcfService.Contracts.SendingMails sendingMails = new TimeCheckMobileWcfService.Contracts.SendingMails();
           return sendingMails.SendEmployeePassword(userName); 
          
        }
        /// <summary>
        /// Takes no arguments, so whatever the facade returns is the same for every caller.
        /// </summary>
        public List<Contracts.IPAddress> ValidateIPAddress()
        {
            return TimeCheckMobileWcfService.Contracts.UserFacade.ValidateIPAddress();
        }

        /// <summary>
        /// The only operation here that takes a DateTime directly rather than a date string, so the
        /// framework converts the value before this method runs.
        /// </summary>
        public List<Contracts.AttendanceDetails> AttendanceDetails(string empCode, DateTime da)
        {
            return TimeCheckMobileWcfService.Contracts.UserFacade.AttendanceDetails(empCode, da);
        }
        public List<Contracts.UserValidation> EmployeePersonalDetails(int EmpAutoID)
        {
            return TimeCheckMobileWcfService.Contracts.UserFacade.GetEmployeePersonalDetailsUsingEmpAutoID(EmpAutoID);
        }
        /// <summary>
        /// Uses a fresh NumberofDaysCount object for each call, like SendEmployeePassword. Every
        /// value except yearSettingID arrives as a string, including the ids and the joining date,
        /// and the calculation parses them itself.
        /// </summary>
        public List<Contracts.NumberOfDaysItems> NumberOfDaysApplied_JSON(string gstrleavetypename, string LeaveTypeId, string FromDate, string ToDate, string EmployeeAutoID, string EmployeeCodeId, string Fromsession, string Tosession, string dateOfJoining, int yearSettingID)
        {
            TimeCheckMobileWcfService.Contracts.NumberofDaysCount NumberOfDaysCount = new TimeCheckMobileWcfService.Contracts.NumberofDaysCount();
            return NumberOfDaysCount.CalculateNumberOfDaysApplied(gstrleavetypename, LeaveTypeId, FromDate, ToDate, EmployeeAutoID, EmployeeCodeId, Fromsession, Tosession, dateOfJoining, yearSettingID);
        }
        /// <summary>
        /// The image bytes are handed to the facade unchanged. The method returns a single
        /// UserValidation, not the list returned by the authenticate operations.
        /// </summary>
        public UserValidation updateUserProfile(int EmpAutoID,string fatherName,string motherName,string officialmail,string address,string bloodgrp ,byte[] image)
        {
            return TimeCheckMobileWcfService.Contracts.UserFacade.updateUserProfile(EmpAutoID, fatherName, motherName, officialmail, address, bloodgrp, image);
        }
        public List<Model.OnDutyItems> GetIndividualEmployeeOnDutyDetails(string LevelRights, string EmpCodeId, string EmpFirstName, string LeaveStartDate, string LeaveEndDate, string strSwipeCard, string UserGroupName, int parentLevelId, string Employee_Id, string GradeLevel)
        {
            return TimeCheckMobileWcfService.Contracts.Onduty.GetIndividualEmployeeOnDutyDetails(LevelRights, EmpCodeId, EmpFirstName, LeaveStartDate, LeaveEndDate, strSwipeCard, UserGroupName, parentLevelId, Employee_Id, GradeLevel);
        }
          /// <summary>
          /// The id is a long here, while DeleteOnDutyDetails takes an int ManualTimeEntryId.
          /// </summary>
          public OnDutyItems GettingParticularODEntryDetails(long ondutyID)
        {
            return TimeCheckMobileWcfService.Contracts.Onduty.GettingParticularODEntryDetails(ondutyID);
        }
          public OnDutyItems DeleteOnDutyDetails(int ManualTimeEntryId, int EmpAutoID)
        {
            return TimeCheckMobileWcfService.Contracts.Onduty.DeleteOnDutyDetails(ManualTimeEntryId, EmpAutoID);
        }
        /// <summary>
        /// In and out dates and times stay separate strings and are passed on unparsed for
        /// InsertODEntry to combine.
        /// </summary>
        public OndutyInsertItems InsertODEntry(string EmployeeId, int EmployeeAutoId, string inTime, string outTime, string reason, int YearSettings_Id, string strInDate, string strOutDate)
        {
            return TimeCheckMobileWcfService.Contracts.Onduty.InsertODEntry(EmployeeId, EmployeeAutoId, inTime, outTime, reason, YearSettings_Id, strInDate, strOutDate);
        }
        public List<Contracts.ReportItems> GetIndividualEmployeeAttendanceDetails(string LevelRights, string EmpCodeId, string LeaveStartDate, string LeaveEndDate, string UserGroupName, int parentLevelId, long Employee_Id, string GradeLevel)
        {
            // parentLevelId is converted to a string and back with Convert.ToInt32, which returns
            // the same value, so for example 5 reaches the facade as 5.
            return TimeCheckMobileWcfService.Contracts.Reports.GetIndividualEmployeeAttendanceDetails(LevelRights, EmpCodeId, LeaveStartDate, LeaveEndDate, UserGroupName, Convert.ToInt32(parentLevelId.ToString()), Employee_Id, GradeLevel);
        }
        //Dash board calendar
        public List<Contracts.PresentDays> GetTotalPresentAndLeaveDays_selectedMonth(string empCodeID, string selectedDate,string selectedtodate)
        {
            // Both ends of the date range are passed as strings in the order received:
            // selectedDate first, then selectedtodate.
            return TimeCheckMobileWcfService.Contracts.Dashboard.getTotalPresentAndLeaveDaysMyCalendar(empCodeID, selectedDate, selectedtodate);
        }

        /// <summary>
        /// Despite its get prefix, this method calls TosaveApprovalData_Individual, so one approval
        /// decision with its remarks and status is passed on for saving.
        /// </summary>
        public leaveApprovalItem getLeaveApprovalDetails(int empApprovalAutoID, int LeaveApplication_Id, string Remarks, string status)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.TosaveApprovalData_Individual(empApprovalAutoID, LeaveApplication_Id, Remarks, status);
        }
        /// <summary>
        /// Unlike getLeaveApprovalDetails, the application ids arrive as one string, so several can
        /// be sent in a single call. TosaveApprovalData_Bulk decides how that string is split, and
        /// calledBy is passed to it as well.
        /// </summary>
        public leaveApprovalItem getbulkLeaveApprovalDetails(int empApprovalAutoID, string LeaveApplication_Id, string Remarks, string usergroup, string calledBy)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.TosaveApprovalData_Bulk(empApprovalAutoID, LeaveApplication_Id, Remarks, usergroup, calledBy);
            
        }
        /// <summary>
        /// parentLevelId and empCategory are strings in this signature, unlike the int parameters
        /// of the leave approval listing. All eleven arguments reach BindOndutySanctionDetails in
        /// the order received.
        /// </summary>
        public List<OndutyApprovalItems> getODApprovalDetails(string UserGroupName, string HasSpecialRights, int EmpAutoId, string LevelId, string Status,
            string EmpCodeId, string EmpName, string empCategory, string fromDate, string toDate, string parentLevelId)
        {
          return TimeCheckMobileWcfService.Contracts.Onduty.BindOndutySanctionDetails(UserGroupName, HasSpecialRights, EmpAutoId, LevelId, Status, EmpCodeId, EmpName, empCategory, fromDate, toDate, parentLevelId);
        }
        public OndutyApprovalItems saveODApprovalDetails(int odId, string status, string strRemarks, int empAutoid, string usergroup)
        {
            return TimeCheckMobileWcfService.Contracts.Onduty.saveODApprovalData(odId, status, strRemarks, empAutoid, usergroup);
        }
        /// <summary>
        /// As with bulk leave approval, the on-duty ids travel as a single string for the facade to
        /// split.
        /// </summary>
        public OndutyApprovalItems savebulkOndutyApproval(string odID, string usergroup, int empAutoID, string strRemarks, string calledBy)
        {
             return TimeCheckMobileWcfService.Contracts.Onduty.SavebulkOnduty(odID, usergroup, empAutoID, strRemarks, calledBy);
           
        }
          /// <summary>
          /// The facade takes empAutoID before usergroup, the reverse of this method's parameter
          /// order, so the arguments are swapped in the call below.
          /// </summary>
          public OndutyApprovalItemsCount getODSanctionCount(string usergroup, int empAutoID)
        {
            return TimeCheckMobileWcfService.Contracts.Onduty.getODSanctionCount(empAutoID, usergroup);
        }

          /// <summary>
          /// Sits on the service next to profile updates, but it calls the Onduty facade and
          /// returns a Model.profile.
          /// </summary>
          public Model.profile insertImage(string empAutoID, byte[] image)
          {
              return TimeCheckMobileWcfService.Contracts.Onduty.insertImage(empAutoID, image);
          }


        /// <summary>
        /// The punch date, time and type are strings, and YearSettings_Id is a string here even
        /// though other operations take it as an int.
        /// </summary>
        public ClockInAndOutModel InsertMobileClockInAndOut(string EmployeeId, string punchDate, string punchTime, string punchType, int UserId, string YearSettings_Id)
        {
            return TimeCheckMobileWcfService.Contracts.MobileClockInAndOut.InsertMobileClockInAndOut(EmployeeId, punchDate, punchTime, punchType, UserId, YearSettings_Id);
        }

        /// <summary>
        /// Goes to the MobileClockInAndOut facade and returns the same ClockInAndOutModel type as
        /// the punch operations.
        /// </summary>
        public ClockInAndOutModel InsertHolidayAPI(string HolidayType, string HolidayFromdate, string HolidayTodate, string HolidayDescription, string YearSettings_Id, string CompanyNameLevel)
        {
            return TimeCheckMobileWcfService.Contracts.MobileClockInAndOut.InsertHolidayAPI(HolidayType, HolidayFromdate, HolidayTodate, HolidayDescription, YearSettings_Id, CompanyNameLevel);
        }

        public RealTimeRequest InsertRealTimeLogPunche(string stgid, RealTimeRequest request)
        {
            // The value sent on to InsertRealTimeAPI is read from the request's query string under
            // the key stgid, not taken from the stgid parameter. WebOperationContext.Current is
            // null outside a web HTTP request, so this line needs one. If the key is absent, the
            // NameValueCollection lookup returns null and that null is passed on.
            string ss = WebOperationContext.Current.IncomingRequest.UriTemplateMatch.QueryParameters["stgid"];
            return TimeCheckMobileWcfService.Contracts.RealTimePunch.InsertRealTimeAPI(ss, request);
        }

        /// <summary>
        /// The employee id comes first and the user group second, in the same order as the facade
        /// call.
        /// </summary>
        public Contracts.leaveApprovalItem GetCompOffRequisitionCountDetails(int EmployeeId, string usergroup)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.getcompoffSanctionCount(EmployeeId, usergroup);
        }

        /// <summary>
        /// Has the same leading parameters as GetApprovalData, but the last one is gradeLevel
        /// instead of appType.
        /// </summary>
        public List<ApprovalData> GetCompoffRequisitionDetails(int EmpAutoID, string LevelId, string Status, string FromDate, string ToDate, string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId, int EmpCategory,string gradeLevel)
        {
           return TimeCheckMobileWcfService.Contracts.LeaveFacade.SelectCompOffRequisitionDetails(EmpAutoID, LevelId, Status, FromDate, ToDate, EmployeeName, EmployeeCodeId, UserGroupName, parentLevelId, EmpCategory, gradeLevel);
        }

        /// <summary>
        /// Takes the same filter arguments as GetCompoffRequisitionDetails, plus appsID and
        /// isCalledBy. The facade uses all of them together to apply the overtime status update.
        /// </summary>
        public Contracts.leaveApprovalItem UpdateEmployeeOTStatus(int EmpAutoID, string LevelId, string Status, string FromDate, string ToDate, string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId, int EmpCategory, string gradeLevel, string appsID, string isCalledBy)
        {
            return TimeCheckMobileWcfService.Contracts.LeaveFacade.UpdateEmployeeOTStatus(EmpAutoID, LevelId, Status, FromDate, ToDate, EmployeeName, EmployeeCodeId, UserGroupName, parentLevelId, EmpCategory, gradeLevel, appsID, isCalledBy);
        }

        /// <summary>
        /// Takes the same punch arguments as InsertMobileClockInAndOut, plus latitude, longitude
        /// and address as strings, and calls InsertClockInAndOutWithLocation instead.
        /// </summary>
        public ClockInAndOutModel MobileClockInAndOutWithLoc(string EmployeeId, string punchDate, string punchTime, string punchType, int UserId, string YearSettings_Id, string latitude, string longitude, string address)
        {
            return TimeCheckMobileWcfService.Contracts.MobileClockInAndOut.InsertClockInAndOutWithLocation(EmployeeId, punchDate, punchTime, punchType, UserId, YearSettings_Id, latitude, longitude, address);
        }
         
    }

}
