/*
 * Element type for allThreeLeaveTypes.LOPTable; both values are strings.
 */
namespace TimeCheckMobileWcfService.Model
{
    public class LOPLeaveQuota
    {
        public string LeaveType { get; set; }
        public string NumberOfDays { get; set; }
    }
}
