using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using TimeCheckMobileWcfService.Contracts;
using TimeCheckMobileWcfService.Model;

namespace TimeCheckMobileWcfService
{
    [ServiceContract]
    public interface ITCWcfServices
    {
        /// <summary>
        /// Employee login authentication
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Xml,    //xml response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "UserAuthneticate/xml?username={userName}&pass={password}")]
        [FaultContract(typeof(CustomException))]
        List<UserValidation> UserAuthneticate_XML(string userName, string password);

        /// <summary>
        /// JSON form of the login check above. It takes the same two inputs, returns the same
        /// List&lt;UserValidation&gt; and binds them the same way. The only differences are the
        /// literal "json" path segment and ResponseFormat, which changes how the response is
        /// serialized but not how the request is read. Because the two operations share no code
        /// path here, any parameter added to one must be added to the other, with a matching brace
        /// variable in both templates, or XML and JSON clients will diverge. The literal "xml" or
        /// "json" segment is what keeps the two templates from matching the same request. If those
        /// segments were removed or made equal, the host would fail to start because of the
        /// conflicting templates. Both versions read the username and password from the query keys
        /// "username" and "pass", not from the parameter names, so a client must use those exact
        /// keys.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "UserAuthneticate/json?username={userName}&pass={password}")]
        [FaultContract(typeof(CustomException))]
        List<UserValidation> UserAuthneticate_JSON(string userName, string password);


        /// <summary>
        /// directly inserting holiday
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "InsertHolidayAPI/json?HolidayType={HolidayType}&HolidayFromdate={HolidayFromdate}&HolidayTodate={HolidayTodate}&HolidayDescription={HolidayDescription}&YearSettings_Id={YearSettings_Id}&CompanyNameLevel={CompanyNameLevel}")]
        [FaultContract(typeof(CustomException))]
        ClockInAndOutModel InsertHolidayAPI(string HolidayType, string HolidayFromdate, string HolidayTodate, string HolidayDescription, string YearSettings_Id, string CompanyNameLevel);

        /// <summary>
        /// This is the only POST operation in the contract. stgid is named in the template and is
        /// read from the query string. The request parameter is not named there, so WCF fills it by
        /// deserializing the HTTP request body into a RealTimeRequest. With BodyStyle Bare, the
        /// body must be the RealTimeRequest object itself and not wrapped in an element or property
        /// named after the parameter. A Bare operation can have only one such body parameter.
        /// Adding a second parameter that is not bound in the template makes the host throw when it
        /// opens, unless that parameter is also added to the UriTemplate. For the same reason,
        /// moving stgid into the body would need Wrapped style, and that would change the body
        /// shape that every client sends. ResponseFormat is set to Json only for the reply.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "InsertRealTimeLogPunche/json?stgid={stgid}")]
        [FaultContract(typeof(CustomException))]
        RealTimeRequest InsertRealTimeLogPunche(string stgid, RealTimeRequest request);

        /// <summary>
        /// HRMS Application Leave Status API
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "LeaveDetails/json?LevelRights={LevelRights}&EmpCodeId={EmpCodeId}&EmpFirstName={EmpFirstName}&Leavefrom={LeaveStartDate}&Leaveto={LeaveEndDate}&strSwipeCard={strSwipeCard}&Usergroup={UserGroupName}&Parentid={parentLevelId}&Empautoid={Employee_Id}&Grade={GradeLevel}")]
        [FaultContract(typeof(CustomException))]
        List<LeaveItems> LeaveDetails_JSON(string LevelRights, string EmpCodeId, string EmpFirstName, string LeaveStartDate, string LeaveEndDate, string strSwipeCard, string UserGroupName, int parentLevelId, int Employee_Id, string GradeLevel);

        /// <summary>
        /// HRMS Application Leavedables
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "LeaveApplicationDetails/json?LeaveApplicationID={LeaveApplicationID}")]
        [FaultContract(typeof(CustomException))]
        List<LeaveItems> LeaveApplicationDetails_JSON(int LeaveApplicationID);


        /// <summary>
        /// HRMS Application Leave Status API
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "LeaveQuotaDetails/json?EmployeeID={Employee_ID}&YearSettingID={YearSettingsID}")]
        [FaultContract(typeof(CustomException))]
        allThreeLeaveTypes LeaveQuotaDetails_JSON(int Employee_ID, int YearSettingsID);


        /// <summary>
        /// HRMS Application Leave Status API
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Xml,    //xml response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "LeaveQuotaDetails/xml?EmployeeID={Employee_ID}&YearSettingID={YearSettingsID}")]
        [FaultContract(typeof(CustomException))]
        allThreeLeaveTypes LeaveQuotaDetails_XML(int Employee_ID, int YearSettingsID);

        /// <summary>
        /// LeaveType Details
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "LeaveType/json?EmployeeID={Employee_ID}&Leavefrom={LeaveStartDate}&Leaveto={LeaveEndDate}&LeaveType={LeaveType}&YearSettingID={YearSettingsID}")]
        [FaultContract(typeof(CustomException))]
        List<LeaveType> LeaveType_JSON(int Employee_ID, string LeaveStartDate, string LeaveEndDate, string LeaveType, int YearSettingsID);

        /// <summary>
        /// AvalaibleLeave Details
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "AvailableLeaves/json?EmployeeID={Employee_ID}&Leavefrom={LeaveStartDate}&Leaveto={LeaveEndDate}&LeaveType={LeaveType}&YearSettingID={YearSettingsID}&LeaveTypeId={LeaveTypeId}")]
        [FaultContract(typeof(CustomException))]
        List<LeaveType> AvailableLeaves_JSON(int Employee_ID, string LeaveStartDate, string LeaveEndDate, string LeaveType, int YearSettingsID, int LeaveTypeId);


        /// <summary>
        /// HRMS Leave Applicatio Details
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "NumberOfDaysApplied/json?gstrleavetypename={gstrleavetypename}&LeaveTypeId={LeaveTypeId}&FromDate={FromDate}&ToDate={ToDate}&EmployeeAutoID={EmployeeAutoID}&EmployeeCodeId={EmployeeCodeId}&Fromsession={Fromsession}&Tosession={Tosession}&dateOfJoining={dateOfJoining}&yearSettingID={yearSettingID}")]
        [FaultContract(typeof(CustomException))]
        List<NumberOfDaysItems> NumberOfDaysApplied_JSON(string gstrleavetypename, string LeaveTypeId, string FromDate, string ToDate, string EmployeeAutoID, string EmployeeCodeId, string Fromsession, string Tosession, string dateOfJoining, int yearSettingID);



        /// <summary>
        /// HRMS Leave Applicatio Details
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "LeaveApplicationAdd/json?EmployeeID={Employee_ID}&LeaveStartDate={LeaveStartDate}&LeaveEndDate={LeaveEndDate}&LeaveType={LeaveType}&YearSettingID={YearSettingsID}&LeaveTypeId={LeaveTypeId}&SessionFrom={LeaveSessionFrom}&SessionTo={LeaveSessionTo}&TotalDays={NoOfDays}&Reason={Reason}&RemNoOfDays={RemainingNoOfDays}")]
        [FaultContract(typeof(CustomException))]
        LeaveApplicationAdd LeaveApplicationAdd_JSON(int Employee_ID, string LeaveStartDate, string LeaveEndDate,
            string LeaveType, int YearSettingsID, int LeaveTypeId, string LeaveSessionFrom, string LeaveSessionTo, double
            NoOfDays, string Reason, string RemainingNoOfDays);



        /// <summary>
        /// HRMS Leave Applicationdeletion Details
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "LeaveApplicationDeletion/json?empAutoID={empAutoID}&leaveAppID={leaveAppID}")]

        [FaultContract(typeof(CustomException))]
        LeaveStatus DeleteLeaveApplication(int leaveAppID, int empAutoID);


        /// <summary>
        /// HRMS Application Avail leave details as a  API
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
            BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
            UriTemplate = "GetAvailedLeaveDetails/json?empAutoID={empAutoID}&empCodeID={empCodeID}")]
        [FaultContract(typeof(CustomException))]
        List<CurrentYearAvailedLeaves> GetAvailedLeaveDetails(string empAutoID, string empCodeID);


        /// <summary>
        /// HRMS Leave Application Sanction Details
        /// </summary>
        /// <remarks>
        /// Returns a string value based on User inputs from me passes it to this
        ///usergroupname,Is encounterd search : 'Y|N'
        ///levelid,status,Fromdate,Todate,emp name,empcode </remarks>
        /// <returns>string based on inputs </returns>


        [OperationContract]
        [WebInvoke(Method = "GET",
                       ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                       BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                       UriTemplate = "GetApprovalDatas/json?EmpAutoID={EmpAutoID}&LevelId={LevelId}&Status={Status}&FromDate={FromDate}&ToDate={ToDate}&EmployeeName={EmployeeName}&EmployeeCodeId={EmployeeCodeId}&UserGroupName={UserGroupName}&parentLevelId={parentLevelId}&EmpCategory={EmpCategory}&appType={appType}")]
        [FaultContract(typeof(CustomException))]
        List<ApprovalData> GetApprovalData(int EmpAutoID, string LevelId, string Status, string FromDate, string ToDate, string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId, int EmpCategory, string appType);

        /// <summary>
        /// HRMS Leave sanction count as API
        /// </summary>
        /// <returns></returns>
        /// 
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetLeaveSanctionCount/json?EmpAutoID={EmpAutoID}&UserGroupName={UserGroupName}")]
        [FaultContract(typeof(CustomException))]
        leaveApprovalItem GetLeaveSanctionCount(int EmpAutoID, string UserGroupName);


        /// <summary>
        /// OK for Login page drop down Selected Item Change
        /// </summary>
        /// 
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetEmployeeCategoryDetail/json")]
        [FaultContract(typeof(CustomException))]
        List<EmployeeCategory> GetEmployeeCategoryDetails();


        /// <summary>
        ///  OK for Apporval page drop down Selected Item Change
        /// </summary>
        /// 
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetParentLevelDetail/json?usergroup={usergroup}")]
        [FaultContract(typeof(CustomException))]
        List<ParentLevelDetails> GetParentLevelDetails(string usergroup);


        // <summary>
        //  HRMS  Approval page for ok -after drop down Selected
        /// </summary>
        /// 
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "SendEmployeePassword/json?username={userName}")]
        [FaultContract(typeof(CustomException))]
        List<SendEmailEmployee> SendEmployeePassword(string userName);



        // <summary>
        //  HRMS  API for ok -after drop down Selected
        /// </summary>
        /// 
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "ValidateIPAddress/json")]
        [FaultContract(typeof(CustomException))]
        List<IPAddress> ValidateIPAddress();


        /// <summary>
        /// HRMS Punch Details on Leave Calendar
        /// </summary>
        /// <param name="empCodeID"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "MyCalendar/json?empCodeID={empCodeID}&date={date}")]
        [FaultContract(typeof(CustomException))]
        List<AttendanceDetails> AttendanceDetails(string empCodeID, DateTime date);

        /// <summary>
        /// HRMS Employeee Personal Details
        /// </summary>
        /// <param name="EmpAutoID"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "EmpDetails/json?EmpAutoID={EmpAutoID}")]
        [FaultContract(typeof(CustomException))]
        List<UserValidation> EmployeePersonalDetails(int EmpAutoID);


        /// <summary>
        /// HRMS Employee Profile Updation
        /// </summary>
        /// <param name="EmpAutoID"></param>
        /// <param name="fatherName"></param>
        /// <param name="motherName"></param>
        /// <param name="officialmail"></param>
        /// <param name="address"></param>
        /// <param name="bloodgrp"></param>
        /// <param name="image"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                     ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                     BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                     UriTemplate = "updateUserProfile/json?EmpAutoID={EmpAutoID}&fatherName={fatherName}&motherName={motherName}&officialmail={officialmail}&address={address}&bloodgrp={bloodgrp}&image={image}")]
        [FaultContract(typeof(CustomException))]
        UserValidation updateUserProfile(int EmpAutoID, string fatherName, string motherName, string officialmail, string
                                          address, string bloodgrp, byte[] image);



        //-------------------------------------------ONDUTY API-----------------------------------------------

        /// <summary>
        /// OD Request Details of N Employees
        /// </summary>
        /// <returns>
        /// List of request passed...
        ///*************************************************************************************************
        ///Also can pass a list of details for search option
        ///* Returns a string value based on User inputs from me passes it to this
        ///usergroupname,Is encounterd search : 'Y|N'
        ///levelid,status,Fromdate,Todate,emp name,empcode </returns>
       
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetIndividualEmployeeOnDutyDetails/json?LevelRights={LevelRights}&EmpCodeId={EmpCodeId}&EmpFirstName={EmpFirstName}&Leavefrom={LeaveStartDate}&Leaveto={LeaveEndDate}&strSwipeCard={strSwipeCard}&Usergroup={UserGroupName}&Parentid={parentLevelId}&Empautoid={Employee_Id}&Grade={GradeLevel}")]
        [FaultContract(typeof(CustomException))]
        List<TimeCheckMobileWcfService.Model.OnDutyItems> GetIndividualEmployeeOnDutyDetails(string LevelRights, string EmpCodeId, string EmpFirstName, string LeaveStartDate, string LeaveEndDate, string strSwipeCard, string UserGroupName, int parentLevelId, string Employee_Id, string GradeLevel);



        /// <summary>
        /// For retrieving particular employee request for OD status
        /// </summary>
        /// <param name="ondutyID"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
           ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
           BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
           UriTemplate = "GettingParticularODEntryDetails/json?ondutyID={ondutyID}")]
        [FaultContract(typeof(CustomException))]
        TimeCheckMobileWcfService.Model.OnDutyItems GettingParticularODEntryDetails(long ondutyID);


        //*******************API for Deleting OD details******************




        /// <summary>
        /// HRMS for OD request details deletion as a  API
        /// </summary>
        /// <param name="ManualTimeEntryId"></param>
        /// <param name="EmpAutoID"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                  ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                  BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                  UriTemplate = "DeleteOnDutyDetails/json?ManualTimeEntryId={ManualTimeEntryId}&EmpAutoID={EmpAutoID}")]
        [FaultContract(typeof(CustomException))]
        TimeCheckMobileWcfService.Model.OnDutyItems DeleteOnDutyDetails(int ManualTimeEntryId, int EmpAutoID);


        //*******************API for OD Entry Insertion******************



        /// <summary>
        /// HRMS Application OD Entry Insertion as a  API
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                        ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                        BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                        UriTemplate = "InsertODEntry/json?empid={EmployeeId}&EmpAutoId={EmployeeAutoId}&inTime={inTime}&outTime={outTime}&reason={reason}&YearSettings_Id={YearSettings_Id}&FrmDate={strInDate}&ToDate={strOutDate}")]
        [FaultContract(typeof(CustomException))]
        TimeCheckMobileWcfService.Model.OndutyInsertItems InsertODEntry(string EmployeeId, Int32 EmployeeAutoId, string inTime, string outTime, string reason, Int32 YearSettings_Id, string strInDate, string strOutDate);





        /// <summary>
        /// HRMS  API for OD monthWise employee's details
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetIndividualEmployeeAttendanceDetails/json?LevelRights={LevelRights}&EmpCodeId={EmpCodeId}&Leavefrom={LeaveStartDate}&Leaveto={LeaveEndDate}&Usergroup={UserGroupName}&Parentid={parentLevelId}&Empautoid={Employee_Id}&Grade={GradeLevel}")]
        [FaultContract(typeof(CustomException))]
        List<ReportItems> GetIndividualEmployeeAttendanceDetails(string LevelRights, string EmpCodeId, string LeaveStartDate, string LeaveEndDate, string UserGroupName, int parentLevelId, long Employee_Id, string GradeLevel);



        /// <summary>
        ///  HRMS to get the total leave days taken by the particular employee based on empcode
        /// </summary>
        /// <returns>
        /// List of request passed...
        ///*************************************************************************************************
        ///Also can pass a list of details for search option
        ///* Returns a string value based on User inputs from me passes it to this
        ///usergroupname,Is encounterd search : 'Y|N'
        ///levelid,status,Fromdate,Todate,emp name,empcode </returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetTotalPresentAndLeaveDays_selectedMonth/json?empCodeID={empCodeID}&selectedDate={selectedDate}&selectedtodate={selectedtodate}")]
        [FaultContract(typeof(CustomException))]
        List<PresentDays> GetTotalPresentAndLeaveDays_selectedMonth(string empCodeID, string selectedDate, string selectedtodate);

        /// <summary>
        /// HRMS   API for save Leave Approval
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetLeaveApprovalDetails/json?empApprovalAutoID={empApprovalAutoID}&LeaveApplication_Id={LeaveApplication_Id}&Remarks={Remarks}&status={status}")]
        [FaultContract(typeof(CustomException))]
        leaveApprovalItem getLeaveApprovalDetails(int empApprovalAutoID, int LeaveApplication_Id, string Remarks, string status);



        /// <summary>
        /// HRMS    API for Bulk Approval 
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetbulkLeaveApprovalDetails/json?empApprovalAutoID={empApprovalAutoID}&LeaveApplication_Id={LeaveApplication_Id}&Remarks={Remarks}&usergroup={usergroup}&calledBy={calledBy}")]
        [FaultContract(typeof(CustomException))]
        leaveApprovalItem getbulkLeaveApprovalDetails(int empApprovalAutoID, string LeaveApplication_Id, string Remarks, string usergroup, string calledBy);



        /// <summary>
        /// HRMS  API for OD Approval
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                       UriTemplate = "GetODApprovalDetails/json?UserGroupName={UserGroupName}&HasSpecialRights={HasSpecialRights}&EmpAutoId={EmpAutoId}&LevelId={LevelId}&Status={Status}&EmpCodeId={EmpCodeId}&EmpName={EmpName}&empCategory={empCategory}&fromDate={fromDate}&toDate={toDate}&parentLevelId={parentLevelId}")]
        [FaultContract(typeof(CustomException))]
        List<TimeCheckMobileWcfService.Model.OndutyApprovalItems> getODApprovalDetails(string UserGroupName, string HasSpecialRights, int EmpAutoId, string LevelId, string Status, string EmpCodeId, string EmpName, string empCategory, string fromDate, string toDate, string parentLevelId);


        /// <summary>
        /// HRMS   API for save OD Approval
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "SaveODApprovalDetails/json?odId={odId}&status={status}&Remarks={strRemarks}&empAutoid={empAutoid}&usergroup={usergroup}")]
        [FaultContract(typeof(CustomException))]
        TimeCheckMobileWcfService.Model.OndutyApprovalItems saveODApprovalDetails(int odId, string status, string strRemarks, int empAutoid, string usergroup);



        /// <summary>
        /// HRMS  API for Bulk OD Approval/Rejection
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "savebulkOndutyApproval/json?odID={odID}&usergroup={usergroup}&empAutoID={empAutoID}&strRemarks={strRemarks}&calledBy={calledBy}")]
        [FaultContract(typeof(CustomException))]
        TimeCheckMobileWcfService.Model.OndutyApprovalItems savebulkOndutyApproval(string odID, string usergroup, int empAutoID, string strRemarks, string calledBy);



        /// <summary>
        /// HRMS Approval Count Okay
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetODSanctionCount/json?empAutoID={empAutoID}&usergroup={usergroup}")]
        [FaultContract(typeof(CustomException))]
        TimeCheckMobileWcfService.Model.OndutyApprovalItemsCount getODSanctionCount(string usergroup, int empAutoID);

        //------------------------------------------------------------------------------------------------------------------------------------


        //-------------------------------------API-----------------------------------------------

        /// <summary>
        /// HRMS PROFILE PHOTO UPDATION
        /// </summary>
        /// <returns>
        /// List of request passed...
        ///*************************************************************************************************
        /// </returns>
        /// 

        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "ProfilePhoto/json?profileimage={image}&empAutoID={empAutoID}")]
        [FaultContract(typeof(CustomException))]
        TimeCheckMobileWcfService.Model.profile insertImage(string empAutoID, byte[] image);


        /// <summary>
        /// HRMS MOBILE CLOCKIN/CLOCKOUT
        /// </summary>
        /// <returns>
        /// List of request passed...
        ///*************************************************************************************************
        /// </returns>
        /// 

        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "InsertMobileClockInAndOut/json?EmployeeId={EmployeeId}&punchDate={punchDate}&punchTime={punchTime}&punchType={punchType}&UserId={UserId}&YearSettings_Id={YearSettings_Id}")]
        [FaultContract(typeof(CustomException))]
        ClockInAndOutModel InsertMobileClockInAndOut(string EmployeeId, string punchDate, string punchTime, string punchType,
          int UserId, string YearSettings_Id);




        //-------------------------------------API-----------------------------------------------


        /// <summary>
        /// HRMS  API for OD Compoff count
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetCompOffRequisitionCountDetails/json?EmpAutoID={EmpAutoID}&UserGroupName={UserGroupName}")]
        [FaultContract(typeof(CustomException))]
        leaveApprovalItem GetCompOffRequisitionCountDetails(int EmpAutoID, string UserGroupName);



        /// <summary>
        /// HRMS  API for OD Compoff details
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "GetCompoffRequisitionDetails/json?EmpAutoID={EmpAutoID}&LevelId={LevelId}&Status={Status}&FromDate={FromDate}&ToDate={ToDate}&EmployeeName={EmployeeName}&EmployeeCodeId={EmployeeCodeId}&UserGroupName={UserGroupName}&parentLevelId={parentLevelId}&EmpCategory={EmpCategory}&gradeLevel={gradelevel}")]
        [FaultContract(typeof(CustomException))]
        List<TimeCheckMobileWcfService.Contracts.ApprovalData> GetCompoffRequisitionDetails(int EmpAutoID, string LevelId, string Status, string FromDate, string ToDate, string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId, int EmpCategory, string gradeLevel);



        /// <summary>
        /// HRMS  API for approval/denial
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "UpdateEmployeeOTStatus/json?EmpAutoID={EmpAutoID}&LevelId={LevelId}&Status={Status}&FromDate={FromDate}&ToDate={ToDate}&EmployeeName={EmployeeName}&EmployeeCodeId={EmployeeCodeId}&UserGroupName={UserGroupName}&parentLevelId={parentLevelId}&EmpCategory={EmpCategory}&gradeLevel={gradelevel}&appsID={appsID}&isCalledBy={isCalledBy}")]
        [FaultContract(typeof(CustomException))]
        leaveApprovalItem UpdateEmployeeOTStatus(int EmpAutoID, string LevelId, string Status, string FromDate, string ToDate, string EmployeeName, string EmployeeCodeId, string UserGroupName, int parentLevelId, int EmpCategory, string gradeLevel, string appsID, string isCalledBy);






        //------------------------------------MOBILE CLOCK IN/CLOCK OUT WITH LOCATION----------------------------------------
        /// <summary>
        /// HRMS MOBILE CLOCKIN/CLOCKOUT WIth Location
        /// </summary>
        /// <returns>
        /// List of request passed...
        ///*************************************************************************************************
        /// </returns>
        /// 

        [OperationContract]
        [WebInvoke(Method = "GET",
                      ResponseFormat = WebMessageFormat.Json,    //Json response format data synatax
                      BodyStyle = WebMessageBodyStyle.Bare,     //to invoke the web services as "methodname(...)" Usually WebMessageBodyStyle.Wrapped is used for invoking is "servicename/methodname(...)".
                      UriTemplate = "MobileClockInAndOutWithLoc/json?EmployeeId={EmployeeId}&punchDate={punchDate}&punchTime={punchTime}&punchType={punchType}&UserId={UserId}&YearSettings_Id={YearSettings_Id}&latitude={latitude}&longitude={longitude}&address={address}")]
        [FaultContract(typeof(CustomException))]
        ClockInAndOutModel MobileClockInAndOutWithLoc(string EmployeeId, string punchDate, string punchTime, string punchType,
          int UserId, string YearSettings_Id, string latitude, string longitude, string address);
    }
}
