/*
 * Exercises the attendance endpoints end to end. Most tests seed their own company level and
 * employees with direct SQL, then make mobile punches by GET or device punches by JSON POST
 * through AttendanceRows. Each test then checks both the response body and the rows the service
 * wrote. Punches and MobilePunches flatten an employee's stored rows into one '|' and ';' joined
 * string, so a whole table state is compared in a single assertion. The report tests punch first
 * and query afterwards, so their expected hours, locations and day counts are worked out from the
 * punch times given in the same test. Tests share one ServiceFixture and use distinct company
 * names and employee codes, and filter their queries by them.
 */
using System;
using System.Net;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>
    /// Rows of the attendance tests: a company level with employees, and punches made through the service
    /// </summary>
    static class AttendanceRows
    {
        /// <summary>A company level with one employee per code; the level's id</summary>
        public static int Company(ServiceFixture service, string name, params string[] codes)
        {
            // SELECT LAST_INSERT_ID() runs in the same call as the insert, so it returns this
            // level's id. Parent_Id 0 makes it a top-level company, and the id becomes the LevelId
            // of every employee added below. With no codes, only the level is created, as the
            // holiday tests need.
            int levelId = Convert.ToInt32(service.Sql("INSERT INTO TA_Tbl_OrgLevels (name, Parent_Id) VALUES ('" + name + "', 0); SELECT LAST_INSERT_ID()"));
            // Every code gets one employee in group 1 with a fixed joining date. Later lookups
            // find the employee by this code.
            foreach (string code in codes)
                service.Sql("INSERT INTO TA_Tbl_Employee (Employee_Code_Id, Employee_FirstName, LevelId, GroupId, DateOfJoining) VALUES ('"
                    + code + "', 'Att', " + levelId + ", 1, '2015-01-01')");
            return levelId;
        }

        /// <summary>
        /// Endpoints that take an auto id (Empautoid, Employee_Id) need this number rather than the
        /// employee code.
        /// </summary>
        public static int EmployeeId(ServiceFixture service, string code)
        {
            return Convert.ToInt32(service.Sql("SELECT Employee_Id FROM TA_Tbl_Employee WHERE Employee_Code_Id = '" + code + "'"));
        }

        /// <summary>A mobile punch ("Clock In" or another type) with a location; the answer's body</summary>
        public static string Clock(ServiceFixture service, string code, string date, string time, string type, string address = "")
        {
            // The code and date go into the query as they are. Time, type and address are escaped
            // because they hold spaces and colons, for example "09:10 AM" becomes 09%3A10%20AM.
            // Latitude 12.97 and longitude 77.59 are fixed, which is why every MobilePunches row
            // in these tests carries 12.97|77.59.
            var answer = service.Get("MobileClockInAndOutWithLoc/json?EmployeeId=" + code + "&punchDate=" + date + "&punchTime=" + Uri.EscapeDataString(time)
                + "&punchType=" + Uri.EscapeDataString(type) + "&UserId=1&YearSettings_Id=1&latitude=12.97&longitude=77.59&address=" + Uri.EscapeDataString(address));
            // The status is asserted here, so callers only need to look at the body.
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            return answer.Item2;
        }

        /// <summary>A device punch (LogTime in India's time zone) posted with device id DEV7; the answer's body</summary>
        public static string Device(ServiceFixture service, string code, string type, string logTime)
        {
            // The UserId in the body is the employee code, and " GMT +05:30" is appended to
            // LogTime. The stgid query value DEV7 is what the service stores as CLK_DEVICEID.
            var answer = service.Send("POST", "InsertRealTimeLogPunche/json?stgid=DEV7", "{\"RealTime\":{\"OperationID\":\"op1\",\"AuthToken\":\"t\","
                + "\"PunchLog\":{\"Type\":\"" + type + "\",\"UserId\":\"" + code + "\",\"LogTime\":\"" + logTime + " GMT +05:30\"}}}");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            return answer.Item2;
        }
    }

    /// <summary>
    /// xUnit gives every class in the "Service" collection the same ServiceFixture instance through
    /// the constructor, and it does not run those classes in parallel with each other.
    /// </summary>
    [Collection("Service")]
    public class AttendanceTests
    {
        readonly ServiceFixture service;

        public AttendanceTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Rows are filtered by the employee code, not by the auto id, and ordered by insertion.
        /// CONCAT_WS skips NULLs, so a run of bars like "||||" shows that those columns hold empty
        /// strings rather than NULL.
        /// </summary>
        string Punches(string code)
        {
            return Convert.ToString(service.Sql("SELECT GROUP_CONCAT(CONCAT_WS('|', InDate, InTime, InPunchType, OutDate, OutTime, OutPunchType, Status, IsImported, Address) "
                + "ORDER BY ManualTimeEntry_Id SEPARATOR ';') FROM TA_Tbl_ManualTimeEntry WHERE EmployeeId = '" + code + "'"));
        }

        /// <summary>
        /// Same flattening as Punches, applied to the mobile table, which also keeps the
        /// coordinates sent with the punch.
        /// </summary>
        string MobilePunches(string code)
        {
            return Convert.ToString(service.Sql("SELECT GROUP_CONCAT(CONCAT_WS('|', InDate, InTime, InPunchType, Latitude, Longitude, Address) "
                + "ORDER BY MobileClockInOut_Id SEPARATOR ';') FROM TA_Tbl_MobileClockInOut WHERE EmployeeId = '" + code + "'"));
        }

        [Fact]
        public void InsertMobileClockInAndOutStoresAClockIn()
        {
            // "Clock In" is stored as "Shift In" in both tables.
            AttendanceRows.Company(service, "ATT Mobile Co", "ATM1");
            // This endpoint takes no coordinates or address, unlike MobileClockInAndOutWithLoc.
            var answer = service.Get("InsertMobileClockInAndOut/json?EmployeeId=ATM1&punchDate=03/04/2019&punchTime=09%3A05%20AM&punchType=Clock%20In&UserId=1&YearSettings_Id=1");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Equal("{\"responseMessage\":\"1\"}", answer.Item2);
            // The in columns are filled and the three out columns are empty, followed by Status
            // Approved, IsImported 2 and an empty address, which is the trailing bar.
            Assert.Equal("03/04/2019|09:05 AM|Shift In||||Approved|2|", Punches("ATM1"));
            // Latitude, longitude and address are all empty here because none were sent.
            Assert.Equal("03/04/2019|09:05 AM|Shift In|||", MobilePunches("ATM1"));
        }

        [Fact]
        public void MobileClockInAndOutWithLocStoresThePunchWithItsLocation()
        {
            AttendanceRows.Company(service, "ATT Location Co", "ATL1");
            // The address is stored both in the entry table and in the mobile table, next to the
            // fixed coordinates.
            Assert.Equal("{\"responseMessage\":\"1\"}", AttendanceRows.Clock(service, "ATL1", "03/04/2019", "09:10 AM", "Clock In", "MG Road"));
            Assert.Equal("03/04/2019|09:10 AM|Shift In||||Approved|2|MG Road", Punches("ATL1"));
            Assert.Equal("03/04/2019|09:10 AM|Shift In|12.97|77.59|MG Road", MobilePunches("ATL1"));
        }

        [Fact]
        public void OnlyClockInIsAnInPunchEveryOtherTypeIsAnOutPunch()
        {
            // Only the exact string "Clock In" counts as an in punch. Lowercase "clock in" falls
            // through to Shift Out, so the comparison is case-sensitive.
            AttendanceRows.Company(service, "ATT Types Co", "ATY1");
            AttendanceRows.Clock(service, "ATY1", "03/05/2019", "06:00 PM", "Clock Out");
            AttendanceRows.Clock(service, "ATY1", "03/06/2019", "09:00 AM", "clock in");
            // Each punch makes its own row. An out punch fills only the out columns, so both rows
            // start with three empty in fields.
            Assert.Equal("|||03/05/2019|06:00 PM|Shift Out|Approved|2|;|||03/06/2019|09:00 AM|Shift Out|Approved|2|", Punches("ATY1"));
            // The mobile table keeps an out punch in its In columns, with the type Shift Out.
            Assert.Equal("03/05/2019|06:00 PM|Shift Out|12.97|77.59|;03/06/2019|09:00 AM|Shift Out|12.97|77.59|", MobilePunches("ATY1"));
        }

        [Fact]
        public void InsertHolidayAPIStoresAHolidayOfTheCompany()
        {
            int levelId = AttendanceRows.Company(service, "ATT Holiday Co");
            // The dates are sent as MM/dd/yyyy and the company is named by its level name.
            var answer = service.Get("InsertHolidayAPI/json?HolidayType=Global%20Holiday&HolidayFromdate=07/09/2018&HolidayTodate=07/10/2018"
                + "&HolidayDescription=ATT%20Foundation%20Day&YearSettings_Id=1&CompanyNameLevel=ATT%20Holiday%20Co");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Equal("{\"responseMessage\":\"Success\"}", answer.Item2);
            // "Global Holiday" is stored as type G, the dates are converted to yyyy-MM-dd, and the
            // name resolves to the level id Company returned.
            Assert.Equal("G|2018-07-09|2018-07-10|1|" + levelId, service.Sql("SELECT CONCAT_WS('|', Holiday_Type, Holiday_FromDate, Holiday_ToDate, YearSettings_Id, LevelId) "
                + "FROM TA_Tbl_Holiday WHERE Holiday_Description = 'ATT Foundation Day'"));
        }

        [Fact]
        public void AHolidayThatMeetsAnotherIsRefusedAndOtherTypesAreStoredAsRestricted()
        {
            int levelId = AttendanceRows.Company(service, "ATT Clash Co");
            // CompanyNameLevel gets the level id here instead of the name; both forms reach the
            // same LevelId.
            string query = "InsertHolidayAPI/json?HolidayType={0}&HolidayFromdate={1}&HolidayTodate={2}&HolidayDescription=ATT%20Clash&YearSettings_Id=1&CompanyNameLevel=" + levelId;
            // "Restricted Holiday" goes in first and covers 13 to 15 August.
            Assert.Contains("\"Success\"", service.Get(string.Format(query, "Restricted%20Holiday", "08/13/2018", "08/15/2018")).Item2);
            // 15 to 16 August shares the 15th with the stored holiday, so it is refused whatever
            // its type. The message repeats the requested dates with JSON-escaped slashes.
            Assert.Equal("{\"responseMessage\":\"Un Successfull Or Holiday Already Exicist on this Date 08\\/15\\/2018 to 08\\/16\\/2018\"}",
                service.Get(string.Format(query, "Global%20Holiday", "08/15/2018", "08/16/2018")).Item2);
            // 16 to 16 August touches the earlier holiday but shares no day with it, so it is
            // accepted. The ends count inclusively: 13 to 15 ends on the 15th.
            Assert.Contains("\"Success\"", service.Get(string.Format(query, "Global%20Holiday", "08/16/2018", "08/16/2018")).Item2);
            // Only two rows exist, so the refused request wrote nothing. "Restricted Holiday" is
            // stored as type Y.
            Assert.Equal("Y 2018-08-13,G 2018-08-16", service.Sql("SELECT GROUP_CONCAT(CONCAT(Holiday_Type, ' ', Holiday_FromDate) ORDER BY Holiday_Id) "
                + "FROM TA_Tbl_Holiday WHERE Holiday_Description = 'ATT Clash'"));
        }

        [Fact]
        public void InsertRealTimeLogPuncheStoresTheDevicePunchOfAKnownEmployee()
        {
            AttendanceRows.Company(service, "ATT Device Co", "ATD1");
            // Each punch is answered on its own, and each one adds a row to the raw data table.
            Assert.Contains("\"status\":\"Success\"", AttendanceRows.Device(service, "ATD1", "CheckIn", "2019-03-04 09:02:00"));
            Assert.Contains("\"status\":\"Success\"", AttendanceRows.Device(service, "ATD1", "CheckOut", "2019-03-04 18:15:00"));
            Assert.Contains("\"status\":\"Success\"", AttendanceRows.Device(service, "ATD1", "BreakIn", "2019-03-04 13:00:00"));
            // just after midnight in India: still that day
            Assert.Contains("\"status\":\"Success\"", AttendanceRows.Device(service, "ATD1", "CheckIn", "2019-03-05 01:00:00"));
            // CLK_DATE keeps only the day at midnight and CLK_TIME the 12-hour time. CheckIn,
            // CheckOut and BreakIn become types 0, 1 and 2. The 01:00 punch on 5 March stays on 5
            // March at 01:00 AM; it is not moved to 4 March, which its UTC time would give.
            Assert.Equal("DEV7|2019-03-04 00:00:00.000|09:02 AM|0;DEV7|2019-03-04 00:00:00.000|06:15 PM|1;DEV7|2019-03-04 00:00:00.000|01:00 PM|2;DEV7|2019-03-05 00:00:00.000|01:00 AM|0",
                service.Sql("SELECT GROUP_CONCAT(CONCAT_WS('|', CLK_DEVICEID, CLK_DATE, CLK_TIME, CLK_TYPE) ORDER BY RawData_Id SEPARATOR ';') FROM TA_Tbl_RawData WHERE CLK_CARDID = 'ATD1'"));
        }

        [Fact]
        public void ADevicePunchOfAnUnknownEmployeeIsLoggedAsAnError()
        {
            // No employee has code ATX404, so the answer is Unsuccessful.
            Assert.Contains("\"status\":\"Unsuccessful\"", AttendanceRows.Device(service, "ATX404", "CheckIn", "2019-03-04 09:02:00"));
            // The error row records the device id and the message, keyed by the card id the device
            // sent.
            Assert.Equal("DEV7|Add the Employee on Timecheck", service.Sql("SELECT CONCAT_WS('|', CLK_DEVICEID, ErrorMessage) FROM TA_Tbl_RawDataAPIPunches WHERE CLK_CARDID = 'ATX404'"));
            // the raw punch keeps its day, time and type for when the employee is added
            Assert.Equal("2019-03-04 00:00:00.000|09:02 AM|0", service.Sql("SELECT CONCAT_WS('|', CLK_DATE, CLK_TIME, CLK_TYPE) FROM TA_Tbl_RawData WHERE CLK_CARDID = 'ATX404'"));
        }

        /// <summary>Mobile and device punches of two employees over four days of March 2019, then the attendance</summary>
        [Fact]
        public void GetIndividualEmployeeAttendanceDetailsShowsThePunchesDayByDay()
        {
            // ATR2 belongs to the same company, so its punches are present in the tables but must
            // not show up in ATR1's report.
            AttendanceRows.Company(service, "ATT Report Co", "ATR1", "ATR2");
            AttendanceRows.Clock(service, "ATR1", "03/04/2019", "09:10 AM", "Clock In", "Gate 1");
            AttendanceRows.Clock(service, "ATR1", "03/04/2019", "11:00 AM", "Clock In", "Gate 2");
            AttendanceRows.Clock(service, "ATR1", "03/04/2019", "01:00 PM", "Clock Out", "Canteen");
            AttendanceRows.Clock(service, "ATR1", "03/04/2019", "06:40 PM", "Clock Out", "Gate 1");
            // 5 March has only device punches and no mobile ones.
            AttendanceRows.Device(service, "ATR1", "CheckIn", "2019-03-05 08:55:00");
            AttendanceRows.Device(service, "ATR1", "CheckOut", "2019-03-05 17:25:00");
            AttendanceRows.Clock(service, "ATR1", "03/07/2019", "10:00 AM", "Clock In");
            AttendanceRows.Clock(service, "ATR2", "03/06/2019", "09:00 AM", "Clock In");
            AttendanceRows.Device(service, "ATR2", "CheckOut", "2019-03-06 18:00:00");
            // Leavefrom and Leaveto bound the days reported, 4 to 7 March inclusive. Empautoid
            // takes the auto id, not the code.
            var answer = service.Get("GetIndividualEmployeeAttendanceDetails/json?LevelRights=1&EmpCodeId=ATR1&Leavefrom=03/04/2019&Leaveto=03/07/2019"
                + "&Usergroup=Admin&Parentid=0&Empautoid=" + AttendanceRows.EmployeeId(service, "ATR1") + "&Grade=0");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // Splitting on "},{" separates the day objects of the JSON array, so four pieces mean
            // one object per day from the 4th to the 7th.
            string[] days = answer.Item2.Split(new[] { "},{" }, StringSplitOptions.None);
            Assert.Equal(4, days.Length);
            Assert.Contains("\"Date\":\"03\\/04\\/2019\",\"Day\":\"Monday\"", days[0]);
            // The worked time runs from the first in punch to the last out punch: 09:10 AM to
            // 06:40 PM is 9 h 30. The 11:00 in and the 01:00 PM out in between do not change it.
            Assert.Contains("\"HoursWork\":\"09:30\",\"InTime\":\"09:10 AM\"", days[0]);
            Assert.Contains("\"OutTime\":\"06:40 PM\"", days[0]);
            // Both locations come from the first in punch and the last out punch, so Gate 2 and
            // Canteen are left out.
            Assert.Contains("\"ClockInLocName\":\"Gate 1\"", days[0]);
            Assert.Contains("\"ClockOutLocName\":\"Gate 1\"", days[0]);
            Assert.Contains("\"ResponseCode\":\"Success\"", days[0]);
            Assert.Contains("\"Status\":\"P\"", days[0]);
            // Device punches are reported like mobile ones: 08:55 to 17:25 is 8 h 30, shown in
            // 12-hour form.
            Assert.Contains("\"HoursWork\":\"08:30\",\"InTime\":\"08:55 AM\"", days[1]);
            Assert.Contains("\"OutTime\":\"05:25 PM\"", days[1]);
            // On 6 March only ATR2 punched, so ATR1 has no in time and is marked absent.
            Assert.Contains("\"InTime\":\"\"", days[2]);
            Assert.Contains("\"Status\":\"A\"", days[2]);
            // An in punch without an out punch gives 00:00 hours, yet the day still counts as
            // present.
            Assert.Contains("\"HoursWork\":\"00:00\",\"InTime\":\"10:00 AM\"", days[3]);
            Assert.Contains("\"OutTime\":\"\"", days[3]);
            Assert.Contains("\"Status\":\"P\"", days[3]);
        }

        [Fact]
        public void MyCalendarGivesTheAttendanceOfTheDate()
        {
            AttendanceRows.Company(service, "ATT Calendar Co", "ATC1");
            AttendanceRows.Clock(service, "ATC1", "03/04/2019", "09:10 AM", "Clock In", "Gate 1");
            AttendanceRows.Clock(service, "ATC1", "03/04/2019", "05:40 PM", "Clock Out", "Gate 2");
            AttendanceRows.Clock(service, "ATC1", "03/05/2019", "09:00 AM", "Clock In");
            // The date goes in as yyyy-MM-dd and comes back as MM/dd/yyyy.
            var answer = service.Get("MyCalendar/json?empCodeID=ATC1&date=2019-03-04");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // 09:10 AM to 05:40 PM is 8 h 30. The 5 March punch lies outside the requested date
            // and is left out, so the array holds one entry.
            Assert.Equal("[{\"Date\":\"03\\/04\\/2019\",\"HoursWorked\":\"08:30\",\"InLocation\":\"Gate 1\",\"InTime\":\"09:10 AM\","
                + "\"OutLocation\":\"Gate 2\",\"OutTime\":\"05:40 PM\",\"ResponseCode\":\"1\",\"Status\":\"P\"}]", answer.Item2);
        }

        [Fact]
        public void GetTotalPresentAndLeaveDaysSelectedMonthCountsTheDays()
        {
            AttendanceRows.Company(service, "ATT Dashboard Co", "ATS1");
            AttendanceRows.Clock(service, "ATS1", "02/04/2019", "09:00 AM", "Clock In", "Gate 1");
            AttendanceRows.Clock(service, "ATS1", "02/05/2019", "09:30 AM", "Clock In", "Gate 3");
            AttendanceRows.Clock(service, "ATS1", "02/05/2019", "06:00 PM", "Clock Out", "Gate 4");
            // The dates are given as MM/dd/yyyy here, while the next test sends yyyy-MM-dd for the
            // same parameters.
            var answer = service.Get("GetTotalPresentAndLeaveDays_selectedMonth/json?empCodeID=ATS1&selectedDate=02/01/2019&selectedtodate=02/28/2019");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // The clock fields match 5 February's punches (Gate 3 and Gate 4), not 4 February's
            // Gate 1. February 2019 has 28 days, with no offs, holidays or leave seeded: 2 days
            // present and 28 - 2 = 26 absent.
            Assert.Equal("[{\"ClockInLatValue\":\"12.97\",\"ClockInLocName\":\"Gate 3\",\"ClockInLongValue\":\"77.59\",\"ClockInTime\":\"09:30 AM\","
                + "\"ClockOutLatValue\":\"12.97\",\"ClockOutLocName\":\"Gate 4\",\"ClockOutLongValue\":\"77.59\",\"ClockOutTime\":\"06:00 PM\",\"responseCode\":1,"
                + "\"totAbsentDays\":26,\"totHolidayDays\":0,\"totLeaveDays\":0,\"totOffDays\":0,\"totPresentDays\":2,\"totworkingDays\":28}]", answer.Item2);
        }

        /// <summary>February 2019 of one employee: punches, weekly offs, a holiday of the company, an approved
        /// and a pending leave, a holiday of another company and a colleague's punches</summary>
        [Fact]
        public void TheMonthCountsPresentLeaveAbsentHolidayAndOffDays()
        {
            // ATT Other Co exists only to own a holiday that must not count for ATN1.
            int levelId = AttendanceRows.Company(service, "ATT Month Co", "ATN1", "ATN2");
            int otherLevelId = AttendanceRows.Company(service, "ATT Other Co");
            int employeeId = AttendanceRows.EmployeeId(service, "ATN1");
            foreach (string day in new[] { "01", "04", "05" })
                AttendanceRows.Clock(service, "ATN1", "02/" + day + "/2019", "09:00 AM", "Clock In");
            // A lone CheckOut device punch on 6 February is enough to make that day present.
            AttendanceRows.Device(service, "ATN1", "CheckOut", "2019-02-06 18:00:00");
            // A lone BreakIn on 7 February does not make the day present.
            AttendanceRows.Device(service, "ATN1", "BreakIn", "2019-02-07 13:00:00");
            // The colleague's punch on 8 February must not count for ATN1.
            AttendanceRows.Clock(service, "ATN2", "02/08/2019", "09:00 AM", "Clock In");
            // Shift_Id -1 marks a weekly off. The 5th gets one as well, but ATN1 punched that day.
            service.Sql("INSERT INTO TA_Tbl_ShiftAllocation (Employee_Code_Id, ShiftDate, Shift_Id) VALUES ('ATN1', '2019-02-03', -1), ('ATN1', '2019-02-10', -1), ('ATN1', '2019-02-05', -1)");
            // Only the G holiday of ATN1's own level counts. The other company's 13th and the
            // restricted Y holiday on the 14th do not.
            service.Sql("INSERT INTO TA_Tbl_Holiday (Holiday_Type, Holiday_FromDate, Holiday_ToDate, Holiday_Description, YearSettings_Id, LevelId) VALUES "
                + "('G', '2019-02-11', '2019-02-12', 'ATT Month', 1, " + levelId + "), ('G', '2019-02-13', '2019-02-13', 'ATT Other', 1, " + otherLevelId + "), "
                + "('Y', '2019-02-14', '2019-02-14', 'ATT Restricted', 1, " + levelId + ")");
            // The approved leave covers three days; the pending one on the 21st is not counted as
            // leave.
            service.Sql("INSERT INTO TA_Tbl_LeaveApplication (Employee_Id, Type, Leave_ApplicationDate, Leave_FromDate, Leave_ToDate, NumberOfDays, Status) VALUES "
                + "(" + employeeId + ", 'Leave', '2019-01-20', '2019-02-18', '2019-02-20', 3, 'Approved'), (" + employeeId + ", 'Leave', '2019-01-20', '2019-02-21', '2019-02-21', 1, 'Pending')");
            // Working days are 28 - 2 weekly offs - 2 holidays = 24, and absent days are 24 - 4
            // present - 3 leave = 17. The 7th, 8th, 13th, 14th and 21st are among those 17.
            var answer = service.Get("GetTotalPresentAndLeaveDays_selectedMonth/json?empCodeID=ATN1&selectedDate=2019-02-01&selectedtodate=2019-02-28");
            // P: 1, 4, 5 (punched on a weekly off), 6; WO: 3, 10; H: 11, 12; L: 18-20; the rest (17 days) A.
            Assert.Contains("\"responseCode\":1,\"totAbsentDays\":17,\"totHolidayDays\":2,\"totLeaveDays\":3,\"totOffDays\":2,\"totPresentDays\":4,\"totworkingDays\":24", answer.Item2);
        }
    }
}
