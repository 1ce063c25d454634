/*
 * Declares the WCF data contracts for leave applications and approvals, leave quotas and types,
 * user login data, email and IP lookups and attendance rows. Each class except the empty attribute
 * at the top is marked [DataContract], so only members marked [DataMember] are serialized, each
 * under its exact property name. Renaming or recasing a property therefore changes the message the
 * client sees. Most IDs, dates and counts are carried as strings, so the code that fills or reads
 * them does the parsing. Status codes appear as ResponseCode or responseCode members, and their
 * type and casing differ from class to class.
 */
#region Namespaces

using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using TimeCheckMobileWcfService.BAL;

#endregion Namespaces

namespace TimeCheckMobileWcfService.Contracts
{
    /// <summary>
    /// An attribute type with no members and no AttributeUsage, so by C# defaults it may be placed
    /// on any target, once per target.
    /// </summary>
    class DataContractsAttribute : Attribute { }

    /// <summary>
    /// DataContract classes
    /// </summary>
    [DataContract]
    public class LeaveItems
    {
        
        /// <summary>
        /// Sanctioning_EmpAutoID and ReportTo_EmpAutoID are the only int members of LeaveItems;
        /// every other ID, date and count in it is a string.
        /// </summary>
        [DataMember]
        public int Sanctioning_EmpAutoID { get; set; }

        [DataMember]
        public string Sanctioning_name { get; set; }

        [DataMember]
        public string Sanctioning_Comments { get; set; }

        /// <summary>
        /// This contract fixes no date format, so the client receives whatever text the code that
        /// fills it writes.
        /// </summary>
        [DataMember]
        public string Sanctioning_ApprovedDate { get; set; }

        /// <summary>
        /// Goes on the wire as "btnColor" with a lowercase b, because the member name is copied
        /// verbatim from the property.
        /// </summary>
        [DataMember]
        public string btnColor
        {
            get;
            set;
        }
        [DataMember]
        public string StatusImage
        {
            get;
            set;
        }
        [DataMember]
        public string EmployeeAutoID
        {
            get;
            set;
        }
        [DataMember]
        public string Employeename
        {
            get;
            set;
        }
        [DataMember]
        public string LevelName
        {
            get;
            set;
        }
        [DataMember]
        public string LeaveAppID
        {
            get;
            set;
        }
        [DataMember]
        public string EmployeeCodeID
        {
            get;
            set;
        }
        [DataMember]
        public string Message
        {
            get;
            set;
        }
        /// <summary>
        /// A string here; ApprovalData below carries ResponseCode as an int, so clients cannot
        /// treat the two alike.
        /// </summary>
        [DataMember]
        public string ResponseCode
        {
            get;
            set;
        }
        [DataMember]
        public string LeaveAppDate
        {
            get;
            set;
        }
        [DataMember]
        public string Duration
        {
            get;
            set;
        }
        [DataMember]
        public string LeaveType
        {
            get;
            set;
        }
        [DataMember]
        public string RemainingNumberofDays
        {
            get;
            set;
        }
        [DataMember]
        public string Status
        {
            get;
            set;
        }
        [DataMember]
        public string Reason
        {
            get;
            set;
        }
        [DataMember]
        public string Remarks
        {
            get;
            set;
        }
        [DataMember]
        public int ReportTo_EmpAutoID
        {
            get;
            set;
        }
        [DataMember]
        public string ReportTo_Name
        {
            get;
            set;
        }
        [DataMember]
        public string ReportTo_Comments
        {
            get;
            set;
        }
        [DataMember]
        public string ReportTo_SubmitDate
        {
            get;
            set;
        }
        [DataMember]
        public string LeaveHoliday
        {
            get;
            set;
        }
        [DataMember]
        public string LeaveFromDate
        {
            get;
            set;
        }
        [DataMember]
        public string LeaveToDate
        {
            get;
            set;
        }
        [DataMember]
        public string LeaveSessionFrom
        {
            get;
            set;
        }
        [DataMember]
        public string LeaveSessionTo
        {
            get;
            set;
        }
        [DataMember]
        public string NumberofDays
        {
            get;
            set;
        }
        /// <summary>
        /// A string rather than a bool, so its allowed values depend on whatever code sets it.
        /// </summary>
        [DataMember]
        public string IsDeleted
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Both outcomes are strings, and mailStatus keeps its lowercase wire name.
    /// </summary>
    [DataContract]
    public class LeaveStatus
    {
        [DataMember]
        public string DeletionStatus { get; set; }
        [DataMember]
        public string mailStatus { get; set; }
    }
    [DataContract]
    public class LeaveQuota
    {
        [DataMember]
        public string LeaveTypeName { get; set; }
        [DataMember]
        public string LeaveType { get; set; }
        [DataMember]
        public string NoofDaysLeave { get; set; }
    }
    [DataContract]
    public class LeaveType
    {
        [DataMember]
        public string LeaveTypeName { get; set; }
        /// <summary>
        /// Named LeaveTypes because C# forbids a member from sharing its enclosing type's name.
        /// LeaveQuota uses LeaveType, so the same kind of value travels under two different names.
        /// </summary>
        [DataMember]
        public string LeaveTypes { get; set; }
        [DataMember]
        public string NoofDaysLeave { get; set; }
        [DataMember]
        public string LeaveTypeId { get; set; }
        [DataMember]
        public string StartDate { get; set; }
        [DataMember]
        public string EndDate { get; set; }

        [DataMember]
        public string isValid { get; set; }

        /// <summary>
        /// The only non-string member of this contract.
        /// </summary>
        [DataMember]
        public int payrollConfig { get; set; }

    }
    [DataContract]
    public class LeaveApplicationAdd
    {
        [DataMember]
        public string EmployeeAutoID { get; set; }
        [DataMember]
        public string LevelName { get; set; }
        [DataMember]
        public string EmployeeCodeID { get; set; }
        [DataMember]
        public string LeaveAppID { get; set; }
        /// <summary>
        /// AlertMessage and ErrorMessage are separate members from ResponseCode, so a reply can
        /// carry a code and text together.
        /// </summary>
        [DataMember]
        public string AlertMessage { get; set; }
        [DataMember]
        public string ResponseCode { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }

    [DataContract]
    public class CurrentYearAvailedLeaves
    {
        /// <summary>
        /// Decimal totals keep fractional values such as 2.5 exact on the wire.
        /// </summary>
        [DataMember]
        public decimal totLeaveAvailed_CurrentYear { get; set; }
        [DataMember]
        public decimal totLeaveAvailed_CurrentMonth { get; set; }

        [DataMember]
        public decimal totLeavePending_CurrentMonth { get; set; }

        /// <summary>
        /// A lowercase int, unlike UserValidation's string ResponseCode; the wire names differ in
        /// case too.
        /// </summary>
        [DataMember]
        public int responseCode { get; set; }
    }
    [DataContract]
    public class ApprovalData
    {
        [DataMember]
        public string Reason { get; set; }

        /// <summary>
        /// Isvisible and Chkbox are the only bool members in ApprovalData.
        /// </summary>
        [DataMember]
        public bool Isvisible { get; set; }

        [DataMember]
        public string Employeeid { get; set; }

        [DataMember]
        public string Levelname { get; set; }

        [DataMember]
        public string EmpFirstName { get; set; }

        /// <summary>
        /// An int here, while LeaveItems and LeaveApplicationAdd carry LeaveAppID as a string.
        /// </summary>
        [DataMember]
        public int LeaveId { get; set; }

        [DataMember]
        public string LeaveStatus { get; set; }

        [DataMember]
        public string LeaveType { get; set; }

        [DataMember]
        public string Applic_Date { get; set; }

        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public int ResponseCode { get; set; }

        [DataMember]
        public string NumberOfDays { get; set; }

        [DataMember]
        public bool Chkbox { get; set; }
    }
    [DataContract]
    public class EmployeeCategory
    {
        [DataMember]
        public string CategoryName { get; set; }
        [DataMember]
        public int CategoryId { get; set; }
    }
    [DataContract]
    public class ParentLevelDetails
    {
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public int id { get; set; }
    }
    /// <summary>
    /// All three counts are ints. Approved starts with a capital letter while pending and forward
    /// do not, and clients see exactly those names.
    /// </summary>
    [DataContract]
    public class leaveApprovalItem
    {
        [DataMember]
        public string borrowMessage { get; set; }
        [DataMember]
        public int pending { get; set; }
        [DataMember]
        public int forward { get; set; }
        [DataMember]
        public int Approved { get; set; }
    }
    /// <summary>
    /// Mixes int IDs (EmployeeAutoID, LevelId, ParentLevelId) with the string EmployeeCodeID.
    /// DateOfJoining and HasSpecialRights are strings.
    /// </summary>
    [DataContract]
    public class UserValidation
    {
        [DataMember]
        public string ResponseCode { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public int EmployeeAutoID { get; set; }
        [DataMember]
        public string EmployeeCodeID { get; set; }
        [DataMember]
        public string EmployeeName { get; set; }
        [DataMember]
        public string UserGroupName { get; set; }
        [DataMember]
        public string LevelRights { get; set; }
        [DataMember]
        public int LevelId { get; set; }
        [DataMember]
        public string LevelName { get; set; }
        [DataMember]
        public int ParentLevelId { get; set; }
        [DataMember]
        public int GradeLevel { get; set; }
        [DataMember]
        public int YearSettingsId { get; set; }
        [DataMember]
        public string DateOfJoining { get; set; }
        [DataMember]
        public int EmpCategory { get; set; }
        [DataMember]
        public string HasSpecialRights { get; set; }
        [DataMember]
        public string EmailId { get; set; }
        [DataMember]
        public string FatherName { get; set; }
        [DataMember]
        public string MotherName { get; set; }
        [DataMember]
        public string OfficialMail { get; set; }
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string BloodGroup { get; set; }
        [DataMember]
        public string Image { get; set; }
    }
    [DataContract]
    public class SendEmailEmployee
    {
        [DataMember]
        public string ResponseCode { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string EmployeeCodeID { get; set; }
        [DataMember]
        public string EmailId { get; set; }
    }
    /// <summary>
    /// Shares its simple name with System.Net.IPAddress, so any file that imports both namespaces
    /// must qualify it.
    /// </summary>
    [DataContract]
    public class IPAddress
    {
        [DataMember]
        public string ResponseCode { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string IPAddressName { get; set; }
    }
    /// <summary>
    /// Every member is a string, including HoursWorked and ResponseCode.
    /// </summary>
    [DataContract]
    public class AttendanceDetails
    {
        [DataMember]
        public string ResponseCode { get; set; }
        [DataMember]
        public string Date { get; set; }
        [DataMember]
        public string InTime { get; set; }
        [DataMember]
        public string OutTime { get; set; }
        [DataMember]
        public string HoursWorked { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string InLocation { get; set; }
        [DataMember]
        public string OutLocation { get; set; }
    }
}
