/*
 * Element type for allThreeLeaveTypes.OtherTable; both values are strings.
 */
namespace TimeCheckMobileWcfService.Model
{
    public class OthersLeaveQuota
    {
        public string LeaveType { get; set; }
        public string NumberOfDays { get; set; }
    }
}
