/*
 * Each test builds a LeaveRows with its own code, then calls the leave endpoints through its
 * helpers or service.Get and checks fragments of the JSON answers and the stored rows. LeaveRows
 * keeps the ids it inserted (employee, boss, leave types, year setting) and the start day. Its
 * helpers turn day offsets from that start into the MM/dd/yyyy dates the service reads. Balances
 * in the assertions are the seeded quotas minus what earlier calls in the same test applied, so
 * the order of calls inside a test matters. Direct SQL updates between calls change a policy
 * setting, a holiday or an id to reach cases the seeding alone does not.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>
    /// Rows for the leave tests: an employee (with a reporting-to boss) under a leave policy with CL (quota 10),
    /// SL (5) and LOP (30) in the current year setting, shifts on seven days from 1 March with a weekly off on
    /// the third day and a holiday of the employee's level on the fourth.
    /// </summary>
    class LeaveRows
    {
        /// <summary>
        /// Id is the employee's auto id and Boss is the id of the employee it reports to. Cl, Sl
        /// and Lop are this test's own leave type ids, and Year is the year setting all quotas and
        /// the holiday are tied to.
        /// </summary>
        public int Id, Boss, Cl, Sl, Lop, Year;
        public string Code;
        /// <summary>
        /// Day offsets in every helper count from this date, 1 March of the current calendar year.
        /// </summary>
        public DateTime Start;
        readonly ServiceFixture service;

        public LeaveRows(ServiceFixture service, string code)
        {
            this.service = service;
            Code = code;
            // The year setting is the one whose FromDate to ToDate range holds today's date.
            Year = Convert.ToInt32(service.Sql("SELECT YearSettings_Id FROM TA_Tbl_YearSettings WHERE CURDATE() BETWEEN FromDate AND ToDate"));
            Start = new DateTime(DateTime.Now.Year, 3, 1);
            // The level and group names carry the code, so each test's rows stay apart from the
            // others.
            int level = Insert("TA_Tbl_OrgLevels (name, Parent_Id) VALUES ('" + code + "Branch', 0)");
            int group = Insert("TA_Tbl_UserGroup (GroupName) VALUES ('" + code + "Group')");
            string employee = "TA_Tbl_Employee (Employee_Code_Id, Employee_FirstName, Employee_LastName, LevelId, GroupId, EmailId, DateOfJoining, Reporting_To, Leave_Sanc_Authority) VALUES ('";
            // The boss is inserted first with Reporting_To 0, so its id exists when the employee
            // below names it as both Reporting_To and Leave_Sanc_Authority. Its mail address is
            // the one the deletion test searches for.
            Boss = Insert(employee + code + "B', 'Boss', '" + code + "', " + level + ", " + group + ", '" + code + "boss@leave.test', '2020-01-01', 0, 0)");
            Id = Insert(employee + code + "', 'Lena', '" + code + "', " + level + ", " + group + ", '" + code + "@leave.test', '2020-01-01', " + Boss + ", " + Boss + ")");
            // Each LeaveRows adds fresh CL, SL and LOP types, so names repeat across tests while
            // ids differ. The tests always pass the ids. LOP has category LOP rather than Leave,
            // which puts it in the quota answer's LOPTable.
            Cl = Insert("TA_Tbl_LeaveType (LeaveType, LeaveDescription, Category) VALUES ('CL', 'Casual Leave', 'Leave')");
            Sl = Insert("TA_Tbl_LeaveType (LeaveType, LeaveDescription, Category) VALUES ('SL', 'Sick Leave', 'Leave')");
            Lop = Insert("TA_Tbl_LeaveType (LeaveType, LeaveDescription, Category) VALUES ('LOP', 'Loss of Pay', 'LOP')");
            int policy = Insert("TA_Tbl_LeavePolicy (PolicyName) VALUES ('" + code + "Policy')");
            service.Sql("INSERT INTO TA_Tbl_LeavePolicyDetails (LeavePolicy_Id, LeaveType_Id, Quota) VALUES (" + policy + ", " + Cl + ", 10), ("
                + policy + ", " + Sl + ", 5), (" + policy + ", " + Lop + ", 30)");
            // INSERT ... SELECT copies the year setting's FromDate and ToDate as the policy's
            // validity period. There is no column list, so it follows the table's column order.
            service.Sql("INSERT INTO TA_Tbl_EmployeeLeavePolicy SELECT " + Id + ", " + policy + ", FromDate, ToDate FROM TA_Tbl_YearSettings WHERE YearSettings_Id = " + Year);
            // The year closure rows hold the same quotas as the policy, and the balances asserted
            // in the tests start from these 10, 5 and 30.
            service.Sql("INSERT INTO TA_Tbl_YearClosure (Employee_Id, LeaveType_Id, YearSettings_Id, Quota) VALUES (" + Id + ", " + Cl + ", " + Year
                + ", 10), (" + Id + ", " + Sl + ", " + Year + ", 5), (" + Id + ", " + Lop + ", " + Year + ", 30)");
            // A 09:00 AM to 06:00 PM shift whose first half ends at 01:00 PM and second half
            // starts at 02:00 PM.
            int shift = Insert("TA_Tbl_Shift (Shift_Name, Shift_StartTime, Shift_EndTime, Shift_FirstHalf_StartTime, Shift_FirstHalf_EndTime, "
                + "Shift_SecondHalf_StartTime, Shift_SecondHalf_EndTime) VALUES ('" + code + "', '09:00 AM', '06:00 PM', '09:00 AM', '01:00 PM', '02:00 PM', '06:00 PM')");
            // Offsets 0 to 6 get a row each, and offset 2 gets Shift_Id -1, the weekly off. Offset
            // 7 has no row, which the "NA" case in the days test relies on.
            for (int day = 0; day < 7; day++)
                service.Sql("INSERT INTO TA_Tbl_ShiftAllocation VALUES ('" + code + "', '" + Start.AddDays(day).ToString("yyyy-MM-dd") + "', " + (day == 2 ? -1 : shift) + ")");
            // The holiday lies on offset 3 and belongs to the employee's level.
            Insert("TA_Tbl_Holiday (Holiday_Type, Holiday_FromDate, Holiday_ToDate, Holiday_Description, YearSettings_Id, LevelId) VALUES ('G', '"
                + Start.AddDays(3).ToString("yyyy-MM-dd") + "', '" + Start.AddDays(3).ToString("yyyy-MM-dd") + "', '" + code + "Holiday', " + Year + ", " + level + ")");
        }

        int Insert(string into)
        {
            // LAST_INSERT_ID is read in the same call, so it is the id of this insert.
            return Convert.ToInt32(service.Sql("INSERT INTO " + into + "; SELECT LAST_INSERT_ID()"));
        }

        /// <summary>Day n of the seven (0 = 1 March) as the client sends it</summary>
        public string Day(int n)
        {
            // With the invariant culture the separator is always '/', so 1 March gives
            // 03/01/<year>.
            return Start.AddDays(n).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only the body is returned, and the status is not checked. TotalDays and RemNoOfDays use
        /// the invariant culture so that 0.5 is sent with a dot.
        /// </summary>
        public string Add(int typeId, int from, int to, string sessionFrom, string sessionTo, double days, double remaining)
        {
            return service.Get("LeaveApplicationAdd/json?EmployeeID=" + Id + "&LeaveStartDate=" + Day(from) + "&LeaveEndDate=" + Day(to)
                + "&LeaveType=Leave&YearSettingID=" + Year + "&LeaveTypeId=" + typeId + "&SessionFrom=" + sessionFrom + "&SessionTo=" + sessionTo
                + "&TotalDays=" + days.ToString(CultureInfo.InvariantCulture) + "&Reason=Trip&RemNoOfDays=" + remaining.ToString(CultureInfo.InvariantCulture)).Item2;
        }

        public string Available(int typeId)
        {
            // The balance is always asked for over the seven seeded days, offsets 0 to 6.
            return service.Get("AvailableLeaves/json?EmployeeID=" + Id + "&Leavefrom=" + Day(0) + "&Leaveto=" + Day(6)
                + "&LeaveType=Leave&YearSettingID=" + Year + "&LeaveTypeId=" + typeId).Item2;
        }

        public string DaysApplied(int from, int to, string sessionFrom, string sessionTo)
        {
            // The count is always asked for the CL type, with a fixed joining date.
            return service.Get("NumberOfDaysApplied/json?gstrleavetypename=Leave&LeaveTypeId=" + Cl + "&FromDate=" + Day(from) + "&ToDate=" + Day(to)
                + "&EmployeeAutoID=" + Id + "&EmployeeCodeId=" + Code + "&Fromsession=" + sessionFrom + "&Tosession=" + sessionTo
                + "&dateOfJoining=01/01/2020&yearSettingID=" + Year).Item2;
        }

        public int Applications()
        {
            // Counts every stored application of the employee, whatever its status; refused
            // requests should leave it unchanged.
            return Convert.ToInt32(service.Sql("SELECT COUNT(*) FROM TA_Tbl_LeaveApplication WHERE Employee_Id = " + Id));
        }
    }

    [Collection("Service")]
    public class LeaveTests
    {
        readonly ServiceFixture service;

        public LeaveTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void LeaveQuotaDetailsGivesTheRemainingDaysPerLeaveTypeInJsonAndXml()
        {
            LeaveRows rows = new LeaveRows(service, "LvQuota");
            // CL and SL fall in leaveTable and LOP in LOPTable, as the types' categories decide.
            string json = service.Get("LeaveQuotaDetails/json?EmployeeID=" + rows.Id + "&YearSettingID=" + rows.Year).Item2;
            Assert.Contains("\"leaveTable\":[{\"LeaveType\":\"CL\",\"NumberOfDays\":\"10\"},{\"LeaveType\":\"SL\",\"NumberOfDays\":\"5\"}]", json);
            Assert.Contains("\"LOPTable\":[{\"LeaveType\":\"LOP\",\"NumberOfDays\":\"30\"}]", json);
            // Comp Off is listed with 0 days although no comp-off row is seeded.
            Assert.Contains("{\"LeaveType\":\"Comp Off\",\"NumberOfDays\":\"0\"}", json);
            string xml = service.Get("LeaveQuotaDetails/xml?EmployeeID=" + rows.Id + "&YearSettingID=" + rows.Year).Item2;
            // The XML form wraps each entry in its own LeaveQuotaProperty element.
            Assert.Contains("<LeaveQuotaProperty><LeaveType>SL</LeaveType><NumberOfDays>5</NumberOfDays></LeaveQuotaProperty>", xml);
            // No year setting has id 0, so all three lists come back empty, but they are still
            // present.
            Assert.Equal("{\"LOPTable\":[],\"OtherTable\":[],\"leaveTable\":[]}", service.Get("LeaveQuotaDetails/json?EmployeeID=" + rows.Id + "&YearSettingID=0").Item2);
        }

        [Fact]
        public void LeaveTypeListsTheTypesOfTheEmployeesPolicyAndAvailableLeavesTheBalanceOfOne()
        {
            LeaveRows rows = new LeaveRows(service, "LvType");
            // LeaveType=Leave lists only the Leave-category types of the employee's policy.
            string types = service.Get("LeaveType/json?EmployeeID=" + rows.Id + "&Leavefrom=" + rows.Day(0) + "&Leaveto=" + rows.Day(6)
                + "&LeaveType=Leave&YearSettingID=" + rows.Year).Item2;
            Assert.Contains("\"LeaveTypeId\":\"" + rows.Cl + "\",\"LeaveTypeName\":\"Casual Leave\",\"LeaveTypes\":\"Leave\"", types);
            Assert.Contains("\"LeaveTypeId\":\"" + rows.Sl + "\",\"LeaveTypeName\":\"Sick Leave\"", types);
            // LOP is excluded because its category is LOP.
            Assert.DoesNotContain("Loss of Pay", types);
            Assert.Contains("\"isValid\":\"Success\",\"payrollConfig\":0", types);
            // SL has its full quota of 5 since nothing has been applied yet.
            Assert.Contains("\"NoofDaysLeave\":\"5\"", rows.Available(rows.Sl));
        }

        [Fact]
        public void RestrictedHolidaysCompOffAndLopHaveTheirOwnBalances()
        {
            LeaveRows rows = new LeaveRows(service, "LvOther");
            // May 1 is Start plus two months. It is formatted yyyy-MM-dd for SQL and MM/dd/yyyy
            // for the service.
            string may = rows.Start.AddMonths(2).ToString("yyyy-MM-dd"), day = rows.Start.AddMonths(2).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            // A Y holiday at the employee's own level. The id it returns is used as the
            // LeaveTypeId when this holiday is applied for.
            object holiday = service.Sql("INSERT INTO TA_Tbl_Holiday (Holiday_Type, Holiday_FromDate, Holiday_ToDate, Holiday_Description, YearSettings_Id, LevelId) "
                + "SELECT 'Y', '" + may + "', '" + may + "', 'LvOtherRH', " + rows.Year + ", LevelId FROM TA_Tbl_Employee WHERE Employee_Id = " + rows.Id + "; SELECT LAST_INSERT_ID()");
            // 1.5 comp-off days worked on Start, which become the Comp Off balance.
            service.Sql("INSERT INTO TA_Tbl_CompOffDays (Employee_Id, WorkedDate, NoOfDays) VALUES (" + rows.Id + ", '" + rows.Start.ToString("yyyy-MM-dd") + "', 1.5)");
            // The year setting allows two restricted holidays.
            service.Sql("UPDATE TA_Tbl_YearSettings SET RetrictedHolidays = 2 WHERE YearSettings_Id = " + rows.Year);
            string types = "LeaveType/json?EmployeeID=" + rows.Id + "&Leavefrom=" + day + "&Leaveto=" + day + "&YearSettingID=" + rows.Year + "&LeaveType=";
            // Restricted holidays are listed under the holiday's id and description instead of a
            // leave type.
            Assert.Contains("\"LeaveTypeId\":\"" + holiday + "\",\"LeaveTypeName\":\"LvOtherRH\",\"LeaveTypes\":\"Restricted Holiday\"", service.Get(types + "Restricted Holiday").Item2);
            Assert.Contains("\"LeaveTypeId\":\"" + rows.Lop + "\",\"LeaveTypeName\":\"LOP\"", service.Get(types + "LOP").Item2);
            Assert.Contains("\"NoofDaysLeave\":\"1.5\"", service.Get(types + "Comp Off").Item2);
            string add = "LeaveApplicationAdd/json?EmployeeID=" + rows.Id + "&LeaveStartDate=" + day + "&LeaveEndDate=" + day + "&YearSettingID=" + rows.Year
                + "&SessionFrom=Full day&SessionTo=Full day&TotalDays=1&Reason=Off&RemNoOfDays=1&LeaveType=";
            // The first application for the holiday succeeds.
            Assert.Contains("\"ResponseCode\":\"1\"", service.Get(add + "Restricted Holiday&LeaveTypeId=" + holiday).Item2);
            // The same holiday applied for a second time is refused with this alert.
            Assert.Contains("\"AlertMessage\":\"Msg_RestirctHolidays\"", service.Get(add + "Restricted Holiday&LeaveTypeId=" + holiday).Item2);
            // the holiday taken (LeaveFacade.BalancesAndDeletion.cs read the allowance from a DataSet nothing filled)
            Assert.Contains("\"LeaveTypes\":\"Restricted Holiday\",\"NoofDaysLeave\":\"1\",\"StartDate\":\"" + day.Replace("/", "\\/"), service.Get("AvailableLeaves/json?EmployeeID="
                + rows.Id + "&Leavefrom=" + day + "&Leaveto=" + day + "&LeaveType=Restricted Holiday&YearSettingID=" + rows.Year + "&LeaveTypeId=" + holiday).Item2);
            // Comp Off keeps 1.5 because nothing was taken from it, and it has no start date.
            Assert.Contains("\"LeaveTypes\":\"Comp Off\",\"NoofDaysLeave\":\"1.5\",\"StartDate\":\"\",\"isValid\":\"Success\"", service.Get("AvailableLeaves/json?EmployeeID="
                + rows.Id + "&Leavefrom=" + day + "&Leaveto=" + day + "&LeaveType=Comp Off&YearSettingID=" + rows.Year + "&LeaveTypeId=0").Item2);
            // Replace swaps both the start and the end date to offset 0, a working day, for a
            // one-day LOP.
            Assert.Contains("\"ResponseCode\":\"1\"", service.Get(add.Replace(day, rows.Day(0)) + "LOP&LeaveTypeId=" + rows.Lop).Item2);
            string quota = service.Get("LeaveQuotaDetails/json?EmployeeID=" + rows.Id + "&YearSettingID=" + rows.Year).Item2;
            // 30 - 1 = 29 after the LOP day.
            Assert.Contains("\"LOPTable\":[{\"LeaveType\":\"LOP\",\"NumberOfDays\":\"29\"}]", quota);
            // The allowance is read back (2), so the expected value is 2 - 1 = 1 after one holiday
            // is taken.
            int allowed = Convert.ToInt32(service.Sql("SELECT RetrictedHolidays FROM TA_Tbl_YearSettings WHERE YearSettings_Id = " + rows.Year));
            Assert.Contains("\"OtherTable\":[{\"LeaveType\":\"Restricted Holiday\",\"NumberOfDays\":\"" + (allowed - 1) + "\"},{\"LeaveType\":\"Comp Off\",\"NumberOfDays\":\"1.5\"}]", quota);
        }

        [Fact]
        public void NumberOfDaysAppliedLeavesOutWeeklyOffsAndHolidaysAndCountsHalfDays()
        {
            // The service must skip the weekly off on offset 2 and the holiday on offset 3.
            LeaveRows rows = new LeaveRows(service, "LvDays");
            // seven days, the third a weekly off and the fourth a holiday
            string answer = rows.DaysApplied(0, 6, "Full day", "Full day");
            // Offsets 0 to 6 are seven days, and two of them are an off or a holiday.
            Assert.Contains("\"Off_HolidayCount\":2", answer);
            // 7 - 2 = 5 days counted.
            Assert.Contains("\"difference\":5}", answer);
            // Starting on the second half drops half of offset 0 and ending on the first half
            // drops half of offset 6: 5 - 0.5 - 0.5 = 4.
            Assert.Contains("\"difference\":4}", rows.DaysApplied(0, 6, "Second half", "First half"));
            // Offset 1 counts as a full day, and offsets 2 and 3 are the off and the holiday, so
            // 1.
            Assert.Contains("\"difference\":1}", rows.DaysApplied(1, 3, "First half", "Second half"));
            // A single second half on offset 4 counts as 0.5.
            Assert.Contains("\"difference\":0.5}", rows.DaysApplied(4, 4, "Second half", "Second half"));
            // only the weekly off and the holiday
            Assert.Contains("\"Off_Holiday\":\"HolidayWeeklyOff\"", rows.DaysApplied(2, 3, "First half", "Second half"));
            // a day without a shift
            Assert.Contains("\"Respon_ShiftAlloc\":\"NA\"", rows.DaysApplied(6, 7, "Full day", "Full day"));
            // counted before a holiday: the day after the leave's end, not after its start
            service.Sql("UPDATE TA_Tbl_LeavePolicyDetails SET Count_BeforeWeeklyOff = 1 WHERE LeaveType_Id = " + rows.Cl);
            // Moving the holiday to offset 5 turns offsets 3 and 4 into working days, and offset 5
            // now falls right after the leave's end.
            service.Sql("UPDATE TA_Tbl_Holiday SET Holiday_FromDate = '" + rows.Start.AddDays(5).ToString("yyyy-MM-dd") + "', Holiday_ToDate = Holiday_FromDate WHERE Holiday_Description = 'LvDaysHoliday'");
            // Two working days plus the holiday on offset 5 give 3.
            Assert.Contains("\"difference\":3}", rows.DaysApplied(3, 4, "Full day", "Full day"));
        }

        [Fact]
        public void LeaveApplicationAddStoresTheLeaveApprovedAndTakesItFromTheBalance()
        {
            LeaveRows rows = new LeaveRows(service, "LvAdd");
            // The leave is saved and reported as stored; the other fields of the answer are empty
            // strings or null.
            Assert.Equal("{\"AlertMessage\":\"Alert_LeaveApplicationSavedEmailnotsent\",\"EmployeeAutoID\":\"\",\"EmployeeCodeID\":\"\",\"ErrorMessage\":null,"
                + "\"LeaveAppID\":\"\",\"LevelName\":\"\",\"ResponseCode\":\"1\"}", rows.Add(rows.Cl, 0, 1, "Full day", "Full day", 2, 10));
            // The application is stored directly as Approved, with two days under CL.
            Assert.Equal("Approved", service.Sql("SELECT Status FROM TA_Tbl_LeaveApplication WHERE Employee_Id = " + rows.Id + " AND Leave_FromDate = '"
                + rows.Start.ToString("yyyy-MM-dd") + "' AND NumberOfDays = 2 AND Type = 'Leave' AND LeaveType_Id = " + rows.Cl));
            // 10 - 2 = 8 for CL, while SL keeps its 5.
            Assert.Contains("\"NoofDaysLeave\":\"8\"", rows.Available(rows.Cl));
            Assert.Contains("\"NoofDaysLeave\":\"5\"", rows.Available(rows.Sl));
        }

        [Fact]
        public void ApplyingPastTheBalanceOrOnTheSameHalfDayIsRefused()
        {
            LeaveRows rows = new LeaveRows(service, "LvRefuse");
            // Six SL days against a balance of 5 are refused.
            Assert.Contains("\"AlertMessage\":\"Msg_NoOfdayslessToRemining\"", rows.Add(rows.Sl, 0, 5, "Full day", "Full day", 6, 5));
            // the stored balance counts, not the one the caller sends
            Assert.Contains("\"AlertMessage\":\"Msg_NoOfdayslessToRemining\"", rows.Add(rows.Sl, 0, 5, "Full day", "Full day", 6, 10));
            // Half a day of SL on the first half of offset 4.
            Assert.Contains("\"ResponseCode\":\"1\"", rows.Add(rows.Sl, 4, 4, "First half", "First half", 0.5, 5));
            // A CL from offset 4 first half is refused because that half already holds the SL
            // application, even though the type differs.
            Assert.Contains("\"AlertMessage\":\"Msg_AlreadyApplied\"", rows.Add(rows.Cl, 4, 5, "First half", "Full day", 2, 10));
            // the other half of that day is free
            Assert.Contains("\"ResponseCode\":\"1\"", rows.Add(rows.Cl, 4, 4, "Second half", "Second half", 0.5, 10));
            // Only the two accepted applications were stored.
            Assert.Equal(2, rows.Applications());
            // 5 - 0.5 = 4.5 for SL.
            Assert.Contains("\"NoofDaysLeave\":\"4.5\"", rows.Available(rows.Sl));
            // 10 - 0.5 = 9.5 for CL.
            Assert.Contains("\"NoofDaysLeave\":\"9.5\"", rows.Available(rows.Cl));
        }

        [Fact]
        public void LeaveDetailsListsTheApplicationsOfTheEmployeeAndForSuperAdminOfEveryone()
        {
            LeaveRows rows = new LeaveRows(service, "LvList");
            // Two applications, CL on offsets 0 and 1 and SL on half of offset 4, both stored as
            // Approved.
            rows.Add(rows.Cl, 0, 1, "Full day", "Full day", 2, 10);
            rows.Add(rows.Sl, 4, 4, "First half", "First half", 0.5, 5);
            // The query takes MM/dd/yyyy dates and the employee's own group. EmpCodeId and the
            // other placeholder values do not affect which rows are listed here.
            string query = "LeaveDetails/json?LevelRights=0&EmpCodeId=EmpCodeId&EmpFirstName=EmpFirstName&Leavefrom=" + rows.Day(0) + "&Leaveto=" + rows.Day(6)
                + "&strSwipeCard=strSwipeCard&Usergroup=" + rows.Code + "Group&Parentid=0&Empautoid=" + rows.Id + "&Grade=0";
            string own = service.Get(query).Item2;
            string first = rows.Start.ToString("dd/MM/yyyy").Replace("/", "\\/"), second = rows.Start.AddDays(1).ToString("dd/MM/yyyy").Replace("/", "\\/");
            // The duration comes back as dd/MM/yyyy, with slashes escaped as the JSON serializer
            // writes them.
            Assert.Contains("\"Duration\":\"" + first + " - " + second + "\",", own);
            Assert.Contains("\"LeaveType\":\"CL\"", own);
            Assert.Contains("\"LeaveType\":\"SL\"", own);
            // Splitting on the status text and subtracting one counts its occurrences: two
            // approved applications.
            Assert.Equal(2, own.Split(new[] { "\"Status\":\"Approved\"" }, StringSplitOptions.None).Length - 1);
            // With the boss's auto id the list is empty: outside SuperAdmin it shows the given
            // employee's own applications, and the boss has none.
            Assert.Equal("[]", service.Get(query.Replace("Empautoid=" + rows.Id, "Empautoid=" + rows.Boss)).Item2);
            // SuperAdmin dates come in the service's date format (dd/MM/yyyy)
            string all = service.Get("LeaveDetails/json?LevelRights=0&EmpCodeId=" + rows.Code + "&EmpFirstName=EmpFirstName&Leavefrom="
                + rows.Start.ToString("dd/MM/yyyy") + "&Leaveto=" + rows.Start.AddDays(6).ToString("dd/MM/yyyy")
                + "&strSwipeCard=strSwipeCard&Usergroup=SuperAdmin&Parentid=0&Empautoid=" + rows.Boss + "&Grade=0").Item2;
            // Under SuperAdmin the list holds other employees' applications, selected by
            // EmpCodeId.
            Assert.Contains("\"EmployeeAutoID\":\"" + rows.Id + "\",\"EmployeeCodeID\":\"" + rows.Code + "\",\"Employeename\":\"Lena\"", all);
            // Both applications carry the employee's level name.
            Assert.Equal(2, all.Split(new[] { "\"LevelName\":\"" + rows.Code + "Branch\"" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void LeaveApplicationDetailsGivesOneApplication()
        {
            LeaveRows rows = new LeaveRows(service, "LvOne");
            rows.Add(rows.Cl, 0, 1, "Full day", "Full day", 2, 10);
            // MAX picks the application just added, the only one this employee has.
            object id = service.Sql("SELECT MAX(LeaveApplication_Id) FROM TA_Tbl_LeaveApplication WHERE Employee_Id = " + rows.Id);
            string answer = service.Get("LeaveApplicationDetails/json?LeaveApplicationID=" + id).Item2;
            // The name joins first and last name.
            Assert.Contains("\"EmployeeAutoID\":\"" + rows.Id + "\",\"EmployeeCodeID\":\"" + rows.Code + "\",\"Employeename\":\"Lena " + rows.Code + "\"", answer);
            Assert.Contains("\"LeaveFromDate\":\"" + rows.Start.ToString("dd/MM/yyyy").Replace("/", "\\/") + "\",\"LeaveHoliday\":\"Leave\"", answer);
            Assert.Contains("\"LeaveType\":\"CL\"", answer);
            // The number of days is formatted with two decimals.
            Assert.Contains("\"NumberofDays\":\"2.00\"", answer);
            // The reporting-to id is written as a JSON number, without quotes.
            Assert.Contains("\"ReportTo_EmpAutoID\":" + rows.Boss, answer);
            Assert.Contains("\"Message\":\"Success\"", answer);
            // No application has id 0.
            Assert.Contains("\"Message\":\"No Leave Application Found!\"", service.Get("LeaveApplicationDetails/json?LeaveApplicationID=0").Item2);
            // an application id past 32767
            service.Sql("UPDATE TA_Tbl_LeaveApplication SET LeaveApplication_Id = LeaveApplication_Id + 40000 WHERE LeaveApplication_Id = " + id);
            // The moved id, above 32767, is still found.
            Assert.Contains("\"Message\":\"Success\"", service.Get("LeaveApplicationDetails/json?LeaveApplicationID=" + (Convert.ToInt32(id) + 40000)).Item2);
        }

        [Fact]
        public void LeaveApplicationDeletionDeletesAPendingApplicationGivesBackItsDaysAndMailsTheReportingTo()
        {
            LeaveRows rows = new LeaveRows(service, "LvDelete");
            // The application is inserted straight into the table as Pending for offsets 4 to 6,
            // three days.
            object id = service.Sql("INSERT INTO TA_Tbl_LeaveApplication (Employee_Id, LeaveType_Id, Type, Leave_ApplicationDate, Leave_FromDate, Leave_ToDate, "
                + "NumberOfDays, Status, YearSettings_Id) VALUES (" + rows.Id + ", " + rows.Cl + ", 'Leave', CURDATE(), '" + rows.Start.AddDays(4).ToString("yyyy-MM-dd")
                + "', '" + rows.Start.AddDays(6).ToString("yyyy-MM-dd") + "', 3, 'Pending', " + rows.Year + "); SELECT LAST_INSERT_ID()");
            // A pending application already reduces the balance: 10 - 3 = 7.
            Assert.Contains("\"NoofDaysLeave\":\"7\"", rows.Available(rows.Cl));
            // The deletion succeeds and a mail status is reported.
            Assert.Equal("{\"DeletionStatus\":\"1\",\"mailStatus\":\"1000\"}", service.Get("LeaveApplicationDeletion/json?empAutoID=" + rows.Id + "&leaveAppID=" + id).Item2);
            Assert.Equal(0, rows.Applications());
            // Deleting it gives the three days back.
            Assert.Contains("\"NoofDaysLeave\":\"10\"", rows.Available(rows.Cl));
            // Single requires exactly one captured mail to the boss's address, which contains this
            // test's code.
            string mail = service.Mails().Single(m => m.Contains("To: " + rows.Code + "boss@leave.test"));
            Assert.Contains("Leave application: Deleted", mail);
            Assert.Contains("3 day(s)", mail);
            // an approved leave is not deleted (the code deletes only pending and rejected ones)
            rows.Add(rows.Sl, 0, 0, "Full day", "Full day", 1, 5);
            // MAX now picks the approved SL application just added.
            id = service.Sql("SELECT MAX(LeaveApplication_Id) FROM TA_Tbl_LeaveApplication WHERE Employee_Id = " + rows.Id);
            // Nothing is deleted, and both status fields come back null.
            Assert.Equal("{\"DeletionStatus\":null,\"mailStatus\":null}", service.Get("LeaveApplicationDeletion/json?empAutoID=" + rows.Id + "&leaveAppID=" + id).Item2);
            // The approved application is still stored.
            Assert.Equal(1, rows.Applications());
        }

        [Fact]
        public void GetAvailedLeaveDetailsGivesTheLeaveDaysAvailedThisYear()
        {
            LeaveRows rows = new LeaveRows(service, "LvAvailed");
            rows.Add(rows.Cl, 0, 1, "Full day", "Full day", 2, 10);
            rows.Add(rows.Sl, 4, 4, "First half", "First half", 0.5, 5);
            // responseCode 1 comes back for an employee with availed leave.
            Assert.Contains("\"responseCode\":1,", service.Get("GetAvailedLeaveDetails/json?empAutoID=" + rows.Id + "&empCodeID=" + rows.Code).Item2);
            // 2 CL days + 0.5 SL = 2.50, written with two decimals.
            Assert.Contains("\"totLeaveAvailed_CurrentYear\":2.50", service.Get("GetAvailedLeaveDetails/json?empAutoID=" + rows.Id + "&empCodeID=" + rows.Code).Item2);
        }
    }
}
