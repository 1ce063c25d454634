/*
 * Holds the transport classes for leave quotas, on-duty requests and profile results.
 * allThreeLeaveTypes groups three separately typed quota lists; it has no [DataContract], so a
 * serializer would include every public property. The on-duty classes carry request details,
 * approval rows and per-status counts as [DataMember] members, serialized under their exact names.
 * Like the Contracts classes, they carry IDs and dates mostly as strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TimeCheckMobileWcfService.Model
{
    /// <summary>
    /// Each list uses its own element type, though all three element types have the same two string
    /// properties.
    /// </summary>
    public class allThreeLeaveTypes
    {
        public List<LeaveQuotaProperty> leaveTable { get; set; }
        public List<LOPLeaveQuota> LOPTable { get; set; }
        public List<OthersLeaveQuota> OtherTable { get; set; }
    }
    /// <summary>
    /// Reporting_To and Leave_Sanc_Authority are int IDs, and their display names travel separately
    /// as strings.
    /// </summary>
    [DataContract]
    public class OnDutyItems
    {
        [DataMember]
        public string EmployeeID { get; set; }
        [DataMember] 
        public string OndutyID { get; set; }
        [DataMember]
        public string OndutyDate { get; set; }
        [DataMember]
        public string OndutyFromDate { get; set; }
        [DataMember]
        public string OndutyToDate { get; set; }
        [DataMember]
        public string OndutyFromTime { get; set; }
        [DataMember]
        public string OndutyToTime { get; set; }
        [DataMember]
        public string OndutyReason { get; set; }
        [DataMember]
        public string OndutyStatus { get; set; }
        [DataMember]
        public string Onduty_EmpName { get; set; }
        [DataMember]
        public string OndutyEmpID { get; set; }
        [DataMember]
        public string mailStatus { get; set; }
        [DataMember]
        public int Reporting_To { get; set; }
        [DataMember]
        public int Leave_Sanc_Authority { get; set; }
        [DataMember]
        public string Reporting_ToName { get; set; }
        [DataMember]
        public string Leave_Sanc_AuthorityName { get; set; }
        [DataMember]
        public string Sanctioning_Comments { get; set; }
        [DataMember]
        public string Sanctioning_ApprovedDate { get; set; }
        [DataMember]
        public string ReportTo_Comments { get; set; }
        [DataMember]
        public string ReportTo_SubmitDate { get; set; }
    }

    /// <summary>
    /// Only a status string comes back from an insert.
    /// </summary>
    [DataContract]
    public class OndutyInsertItems
    {[DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// ondutyID and sancAuthorityID are ints, while empCodeID and the dates and times are strings.
    /// </summary>
    [DataContract]
    public class OndutyApprovalItems
    {
        [DataMember]
        public int ondutyID { get; set; }
        [DataMember]
        public string levelname { get; set; }
        [DataMember]
        public string empCodeID { get; set; }
        [DataMember]
        public string empFirstname { get; set; }
        [DataMember]
        public string odEntryDate { get; set; }
        [DataMember]
        public string odfromDate { get; set; }
        [DataMember]
        public string odfromTime { get; set; }
        [DataMember]
        public string odtoDate { get; set; }
        [DataMember]
        public string odtoTime { get; set; }
        [DataMember]
        public string odStatus { get; set; }
        [DataMember]
        public string odReason { get; set; }
        [DataMember]
        public int sancAuthorityID { get; set; }
        [DataMember]
        public int responseCode { get; set; }
        [DataMember]
        public string responseMessage { get; set; }
        /// <summary>
        /// The only bool member; the other members serialize as numbers or strings.
        /// </summary>
        [DataMember]
        public bool chkbox { get; set; }

    }
    /// <summary>
    /// Uses the same three count names and casing as leaveApprovalItem in the Contracts namespace,
    /// but has no message member.
    /// </summary>
    [DataContract]
    public class OndutyApprovalItemsCount
    {
        [DataMember]
        public int pending { get; set; }
        [DataMember]
        public int forward { get; set; }
        [DataMember]
        public int Approved { get; set; }
    }
    
    /// <summary>
    /// result is a public field rather than a property; [DataMember] serializes it the same way.
    /// </summary>
    [DataContract]
    public class profile
    {
        [DataMember]
        public int result;
    }
}
