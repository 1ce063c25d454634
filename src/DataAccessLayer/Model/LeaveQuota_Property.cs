/*
 * Element type for allThreeLeaveTypes.leaveTable; both values are strings.
 */
namespace TimeCheckMobileWcfService.Model
{
    public class LeaveQuotaProperty
    {
        public string LeaveType { get; set; }
        public string NumberOfDays { get; set; }
    }
}
