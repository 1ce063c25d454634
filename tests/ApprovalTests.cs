/*
 * Integration tests for the service's leave and comp-off approval endpoints. Each test first
 * builds its own team in the shared database with raw SQL through ApprovalTeam, which tags every
 * row with a per-test prefix. It then calls a JSON endpoint with ServiceFixture.Get, whose Item1
 * is the HTTP status and Item2 the body. Finally it checks the answer text and reads rows and sent
 * mails back through ServiceFixture.Sql and Mails. The ids the team's helpers return are reused by
 * the assertions to pick each row out of list answers.
 */
using System;
using System.Linq;
using System.Net;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>
    /// A team made by SQL as the web application would: a reporting-to person (R) and a sanction authority (S)
    /// over two employees, and an outsider under another manager; waiting leave applications and comp-off requisitions.
    /// </summary>
    class ApprovalTeam
    {
        /// <summary>
        /// The one fixture through which every statement of the team runs, shared with the test
        /// that built it.
        /// </summary>
        readonly ServiceFixture service;
        /// <summary>
        /// Prepended to the level name and to each employee's code, name and mail address, and sent
        /// as EmployeeCodeId by Query, so list answers can be narrowed to this team's rows.
        /// </summary>
        public readonly string Prefix;
        /// <summary>
        /// Year comes from the clock, so the dates built by Leave and CompOff fall inside the year
        /// settings row that YearId finds; all ids are fixed once by the constructor.
        /// </summary>
        public readonly int Year = DateTime.Now.Year, YearId, Level, Group, R, S, E1, E2, Outsider;

        public ApprovalTeam(ServiceFixture service, string prefix)
        {
            this.service = service;
            Prefix = prefix;
            // Needs a year settings row whose range covers today; the leave rows and year closures
            // written later point at it.
            YearId = Id("SELECT YearSettings_Id FROM TA_Tbl_YearSettings WHERE CURDATE() BETWEEN FromDate AND ToDate");
            Level = Id("INSERT INTO TA_Tbl_OrgLevels (name) VALUES ('" + prefix + "Level'); SELECT LAST_INSERT_ID()");
            // A new group row is made each time, but Query sends the group by its name 'Manager'.
            Group = Id("INSERT INTO TA_Tbl_UserGroup (GroupName) VALUES ('Manager'); SELECT LAST_INSERT_ID()");
            // R and S report to no one (0); they must be inserted before E1 and E2 so their ids
            // can be stored as those employees' reporting-to and sanction authority.
            R = Employee("R", Group, 0, 0);
            S = Employee("S", Group, 0, 0);
            E1 = Employee("E1", Group, R, S);
            E2 = Employee("E2", Group, R, S);
            // The inner call makes manager X first, so the outsider reports to X with no sanction
            // authority and sits under neither R nor S.
            Outsider = Employee("O", Group, Employee("X", Group, 0, 0), 0);
        }

        /// <summary>
        /// Runs the SQL and turns its scalar into an int; for the inserts, the trailing SELECT
        /// LAST_INSERT_ID() makes that scalar the new row's id.
        /// </summary>
        int Id(string sql)
        {
            return Convert.ToInt32(service.Sql(sql));
        }

        /// <summary>
        /// Code, first name and mail all come from Prefix plus code: prefix "ApvList" with code
        /// "E1" gives "ApvListE1" and "ApvListE1@localhost", which the tests look for in answers
        /// and mails. New employees always get the team's Level.
        /// </summary>
        public int Employee(string code, int group, int reportingTo, int sanction)
        {
            return Id("INSERT INTO TA_Tbl_Employee (Employee_Code_Id, Employee_FirstName, LevelId, GroupId, Reporting_To, "
                + "Leave_Sanc_Authority, EmailId, DateOfJoining) VALUES ('" + Prefix + code + "', '" + Prefix + code + "', " + Level
                + ", " + group + ", " + reportingTo + ", " + sanction + ", '" + Prefix + code + "@localhost', '2020-01-01'); SELECT LAST_INSERT_ID()");
        }

        /// <summary>A leave application from month-day to month-day of this year</summary>
        public int Leave(int employee, string from, string to, int days, string status = "Pending", int leaveTypeId = 0)
        {
            // from "03-02" is stored as "<Year>-03-02"; the application date is always January 2
            // of Year, the type 'Leave' and the reason 'Family', which the list test expects
            // verbatim.
            return Id("INSERT INTO TA_Tbl_LeaveApplication (Employee_Id, LeaveType_Id, Type, Leave_ApplicationDate, Leave_FromDate, "
                + "Leave_ToDate, NumberOfDays, Reason, Status, YearSettings_Id) VALUES (" + employee + ", " + leaveTypeId + ", 'Leave', '"
                + Year + "-01-02', '" + Year + "-" + from + "', '" + Year + "-" + to + "', " + days + ", 'Family', '" + status + "', "
                + YearId + "); SELECT LAST_INSERT_ID()");
        }

        /// <summary>
        /// The worked day and the application date are the same day, with a fixed 09:00 AM to 05:00
        /// PM and HrsWork '08:00'.
        /// </summary>
        public int CompOff(int employee, string day, string status = "Pending")
        {
            return Id("INSERT INTO TA_Tbl_ExtraTime (Employee_Id, OTDate, ApplicationDate, InTime, OutTime, HrsWork, DayWorked, Reason, "
                + "OverTimeStatus) VALUES (" + employee + ", '" + Year + "-" + day + "', '" + Year + "-" + day + "', '09:00 AM', '05:00 PM', "
                + "'08:00', 'Sunday', 'Release', '" + status + "'); SELECT LAST_INSERT_ID()");
        }

        /// <summary>A leave type with a quota of this year for the employees</summary>
        public int LeaveType(decimal quota, params int[] employees)
        {
            // Each call inserts another 'CL' type, so every test gets its own type id to key the
            // balances on.
            int type = Id("INSERT INTO TA_Tbl_LeaveType (LeaveType, LeaveDescription) VALUES ('CL', 'Casual'); SELECT LAST_INSERT_ID()");
            // One year closure row per listed employee for this YearId; Balance reads these rows
            // back.
            foreach (int employee in employees)
                service.Sql("INSERT INTO TA_Tbl_YearClosure (Employee_Id, LeaveType_Id, YearSettings_Id, Quota) VALUES (" + employee + ", "
                    + type + ", " + YearId + ", " + quota + ")");
            return type;
        }

        /// <summary>Availed and borrowed days of the year closure</summary>
        public string Balance(int employee, int type)
        {
            // Returns "Availed/Borrowed", e.g. "2.00/0.00" after a two-day leave is approved
            // against a quota of 10.
            return Convert.ToString(service.Sql("SELECT CONCAT(Availed, '/', Borrowed) FROM TA_Tbl_YearClosure WHERE Employee_Id = "
                + employee + " AND LeaveType_Id = " + type + " AND YearSettings_Id = " + YearId));
        }

        /// <summary>
        /// Reads the stored status, so tests check what the service wrote and not only what it
        /// answered.
        /// </summary>
        public string Status(int leaveApplicationId)
        {
            return Convert.ToString(service.Sql("SELECT Status FROM TA_Tbl_LeaveApplication WHERE LeaveApplication_Id = " + leaveApplicationId));
        }

        public string OTStatus(int extraTimeId)
        {
            return Convert.ToString(service.Sql("SELECT OverTimeStatus FROM TA_Tbl_ExtraTime WHERE ExtraTime_Id = " + extraTimeId));
        }

        /// <summary>The query of GetApprovalDatas / GetCompoffRequisitionDetails / UpdateEmployeeOTStatus for an approver</summary>
        public string Query(int approver, string status, string group = "Manager")
        {
            // Dates are month/day/year over the whole of Year. Tests rewrite this text with
            // Replace on "&LevelId=0", "parentLevelId=0" and "12/31", so those exact pieces must
            // stay. EmployeeCodeId=Prefix is what lets a test count exactly its own LeaveIds.
            return "EmpAutoID=" + approver + "&LevelId=0&Status=" + status + "&FromDate=01/01/" + Year + "&ToDate=12/31/" + Year
                + "&EmployeeName=&EmployeeCodeId=" + Prefix + "&UserGroupName=" + group + "&parentLevelId=0&EmpCategory=0";
        }
    }

    /// <summary>
    /// xUnit gives every class in the "Service" collection the same ServiceFixture and does not run
    /// them in parallel with each other.
    /// </summary>
    [Collection("Service")]
    public class ApprovalTests
    {
        readonly ServiceFixture service;

        /// <summary>
        /// xUnit injects the collection's shared fixture.
        /// </summary>
        public ApprovalTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>Text as the JSON answer writes it ('/' escaped)</summary>
        static string J(string text)
        {
            // J turns "02/01/" into "02\/01\/"; apply it only to the parts of the expected text
            // that hold slashes.
            return text.Replace("/", "\\/");
        }

        static string Id(int leaveId)
        {
            // The trailing comma keeps "LeaveId":12, from matching inside "LeaveId":123,.
            return "\"LeaveId\":" + leaveId + ",";
        }

        [Fact]
        public void GetApprovalDatasListsTheApplicationsWaitingForTheApprover()
        {
            // Both leave and list dates are day/month/year in the answer: "03-02" to "03-03" shows
            // as "02/03/<Year> - 03/03/<Year>", and the application date as "02/01/<Year>".
            var team = new ApprovalTeam(service, "ApvList");
            int a1 = team.Leave(team.E1, "03-02", "03-03", 2), a2 = team.Leave(team.E2, "04-06", "04-06", 1);
            int approved = team.Leave(team.E1, "02-02", "02-02", 1, "Approved"), other = team.Leave(team.Outsider, "03-02", "03-02", 1);

            var answer = service.Get("GetApprovalDatas/json?" + team.Query(team.R, "Pending") + "&appType=Leave");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Contains(J("{\"Applic_Date\":\"02/01/" + team.Year + "\",\"Chkbox\":true,\"Duration\":\"02/03/" + team.Year + " - 03/03/"
                + team.Year) + "\",\"EmpFirstName\":\"ApvListE1\",\"Employeeid\":\"ApvListE1\",\"Isvisible\":false,\"LeaveId\":" + a1
                + ",\"LeaveStatus\":\"Pending\",\"LeaveType\":\"Leave\",\"Levelname\":\"ApvListLevel\",\"NumberOfDays\":\"2.00\","
                + "\"Reason\":\"Family\",\"ResponseCode\":1}", answer.Item2);
            Assert.Contains(Id(a2), answer.Item2);
            // The approved leave is left out by the Pending filter.
            Assert.DoesNotContain(Id(approved), answer.Item2);
            // The outsider's leave is left out because the outsider is under neither R nor S.
            Assert.DoesNotContain(Id(other), answer.Item2);
            // the sanction authority sees the same, the approved one under Approved; an employee with no one under them sees none
            Assert.Contains(Id(a2), service.Get("GetApprovalDatas/json?" + team.Query(team.S, "Pending") + "&appType=Leave").Item2);
            Assert.Contains(Id(approved), service.Get("GetApprovalDatas/json?" + team.Query(team.S, "Approved") + "&appType=Leave").Item2);
            Assert.DoesNotContain(Id(a1), service.Get("GetApprovalDatas/json?" + team.Query(team.Outsider, "Pending") + "&appType=Leave").Item2);
            // Only 'Leave' rows exist for this team, so asking for OD gives an empty array.
            Assert.Equal("[]", service.Get("GetApprovalDatas/json?" + team.Query(team.R, "Pending") + "&appType=OD").Item2);
            // by level: a branch under the team's level is found under either
            int branch = Convert.ToInt32(service.Sql("INSERT INTO TA_Tbl_OrgLevels (name, Parent_Id) VALUES ('ApvListBranch', " + team.Level
                + "); SELECT LAST_INSERT_ID()"));
            int e5 = team.Employee("E5", team.Group, team.R, team.S);
            // Employee always uses the team's Level, so E5 is moved to the branch afterwards.
            service.Sql("UPDATE TA_Tbl_Employee SET LevelId = " + branch + " WHERE Employee_Id = " + e5);
            int a5 = team.Leave(e5, "03-02", "03-02", 1);
            // Filtering by LevelId=branch finds E5's leave and drops E1's, which sits on the
            // parent level.
            string underBranch = service.Get("GetApprovalDatas/json?" + team.Query(team.R, "Pending").Replace("&LevelId=0", "&LevelId=" + branch)
                + "&appType=Leave").Item2;
            Assert.Contains(Id(a5), underBranch);
            Assert.DoesNotContain(Id(a1), underBranch);
            // Filtering by the parent level instead still reaches the branch employee's leave.
            Assert.Contains(Id(a5), service.Get("GetApprovalDatas/json?" + team.Query(team.R, "Pending").Replace("parentLevelId=0",
                "parentLevelId=" + team.Level) + "&appType=Leave").Item2);
        }

        [Fact]
        public void TheSuperAdminSeesEveryonesApplications()
        {
            var team = new ApprovalTeam(service, "ApvSuper");
            int mine = team.Leave(team.E1, "03-02", "03-02", 1), other = team.Leave(team.Outsider, "03-09", "03-09", 1);
            team.Leave(team.E2, "05-04", "05-04", 1);

            // As SuperAdmin, R also sees the outsider's leave. Moving ToDate from 12/31 to 04/30
            // drops E2's leave of "05-04", leaving exactly two.
            string body = service.Get("GetApprovalDatas/json?" + team.Query(team.R, "Pending", "SuperAdmin").Replace("12/31", "04/30")
                + "&appType=Leave").Item2;
            Assert.Contains(Id(mine), body);
            Assert.Contains(Id(other), body);
            // Splitting on "LeaveId" gives one more piece than there are occurrences; for example,
            // two entries split into three pieces.
            Assert.Equal(2, body.Split(new[] { "\"LeaveId\"" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void GetLeaveApprovalDetailsApprovesWithRemarksAndRejectGivesTheDaysBack()
        {
            var team = new ApprovalTeam(service, "ApvOne");
            int type = team.LeaveType(10, team.E1);
            int a = team.Leave(team.E1, "03-02", "03-03", 2, "Pending", type);

            // S is the sanction authority, so a single call takes the leave straight to Approved.
            var answer = service.Get("GetLeaveApprovalDetails/json?empApprovalAutoID=" + team.S + "&LeaveApplication_Id=" + a
                + "&Remarks=Enjoy&status=Approved");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Equal("{\"Approved\":0,\"borrowMessage\":\"Alert_LeaveSanctionApplicationSaved\",\"forward\":0,\"pending\":0}", answer.Item2);
            Assert.Equal("Approved", team.Status(a));
            Assert.Equal("Enjoy", service.Sql("SELECT Remarks FROM TA_Tbl_LeaveApplication WHERE LeaveApplication_Id = " + a));
            // Approving the two-day leave puts 2.00 on Availed of the quota of 10.
            Assert.Equal("2.00/0.00", team.Balance(team.E1, type));
            // The conversation row records S as the approver.
            Assert.Equal(team.S, Convert.ToInt32(service.Sql("SELECT Emp_Id FROM TA_Tbl_LeaveApplicationConversation WHERE LeaveApplication_Id = " + a)));
            // The mail goes to E1's address and carries both the new status and the remark.
            Assert.Contains(service.Mails(), m => m.Contains("ApvOneE1@localhost") && m.Contains("is Approved") && m.Contains("Enjoy"));

            // Rejecting the approved leave sets Availed back from 2.00 to 0.00.
            service.Get("GetLeaveApprovalDetails/json?empApprovalAutoID=" + team.S + "&LeaveApplication_Id=" + a + "&Remarks=Cancelled&status=Rejected");
            Assert.Equal("Rejected", team.Status(a));
            Assert.Equal("0.00/0.00", team.Balance(team.E1, type));
        }

        [Fact]
        public void ABorrowedLeaveIsApprovedOnlyOnceTheYearsQuotaIsUsedAndThenCannotBeUndoneUnderIt()
        {
            var team = new ApprovalTeam(service, "ApvBorrow");
            int type = team.LeaveType(2, team.E1);
            int borrowed = team.Leave(team.E1, "12-01", "12-02", 2, "Pending", type);
            service.Sql("UPDATE TA_Tbl_LeaveApplication SET IsBorrow = 1 WHERE LeaveApplication_Id = " + borrowed);
            string approve = "GetLeaveApprovalDetails/json?empApprovalAutoID=" + team.S + "&LeaveApplication_Id=" + borrowed + "&Remarks=&status=Approved";

            // While the quota of 2 is still unused, approving the borrowed leave is refused.
            Assert.Contains("Msg_Currentyearquotaavailableforthisleavetype", service.Get(approve).Item2);
            int current = team.Leave(team.E1, "03-02", "03-03", 2, "Pending", type);
            // Once a current-year leave is pending, the refusal names that application instead.
            Assert.Contains("Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject", service.Get(approve).Item2);
            // Approving the two current days uses the whole quota, after which the borrowed leave
            // can be approved: Availed 2.00 and Borrowed 2.00.
            service.Get("GetLeaveApprovalDetails/json?empApprovalAutoID=" + team.S + "&LeaveApplication_Id=" + current + "&Remarks=&status=Approved");
            Assert.Equal("Pending", team.Status(borrowed));
            Assert.Contains("Alert_LeaveSanctionApplicationSaved", service.Get(approve).Item2);
            Assert.Equal("Approved", team.Status(borrowed));
            Assert.Equal("2.00/2.00", team.Balance(team.E1, type));
            // the year's own leave cannot be rejected while the borrowed one stands
            Assert.Contains("Msg_BorrowLeavesareavailabletoapprovereject", service.Get("GetLeaveApprovalDetails/json?empApprovalAutoID="
                + team.S + "&LeaveApplication_Id=" + current + "&Remarks=&status=Rejected").Item2);
            // The refused reject leaves the current leave Approved.
            Assert.Equal("Approved", team.Status(current));
        }

        [Fact]
        public void GetbulkLeaveApprovalDetailsForwardsThenApprovesSeveralApplications()
        {
            var team = new ApprovalTeam(service, "ApvBulk");
            int type = team.LeaveType(10, team.E1, team.E2);
            int a1 = team.Leave(team.E1, "03-02", "03-03", 2, "Pending", type), a2 = team.Leave(team.E2, "03-04", "03-04", 1, "Pending", type);
            int untouched = team.Leave(team.E1, "05-04", "05-04", 1, "Pending", type);
            // The bulk call takes the ids as one comma-separated list.
            string ids = a1 + "," + a2;

            // R is only the reporting-to person, so Save forwards both applications and the
            // balance stays 0.00/0.00 until one is approved.
            var answer = service.Get("GetbulkLeaveApprovalDetails/json?empApprovalAutoID=" + team.R + "&LeaveApplication_Id=" + ids
                + "&Remarks=Ok&usergroup=Manager&calledBy=Save");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Equal("{\"Approved\":0,\"borrowMessage\":\"Alert_LeaveSanctionApplicationSaved\",\"forward\":0,\"pending\":0}", answer.Item2);
            Assert.Equal("Forwarded", team.Status(a1));
            Assert.Equal("Forwarded", team.Status(a2));
            Assert.Equal("0.00/0.00", team.Balance(team.E1, type));

            // The sanction authority's Save then approves the forwarded ones: E1 avails 2 days and
            // E2 avails 1; the unlisted application stays Pending.
            service.Get("GetbulkLeaveApprovalDetails/json?empApprovalAutoID=" + team.S + "&LeaveApplication_Id=" + ids + "&Remarks=Ok&usergroup=Manager&calledBy=Save");
            Assert.Equal("Approved", team.Status(a1));
            Assert.Equal("Approved", team.Status(a2));
            Assert.Equal("Pending", team.Status(untouched));
            Assert.Equal("2.00/0.00", team.Balance(team.E1, type));
            Assert.Equal("1.00/0.00", team.Balance(team.E2, type));
            Assert.Contains(service.Mails(), m => m.Contains("ApvBulkE2@localhost") && m.Contains("is Approved"));
            // an application that is not there is not answered as saved
            Assert.Equal(HttpStatusCode.InternalServerError, service.Get("GetbulkLeaveApprovalDetails/json?empApprovalAutoID=" + team.S
                + "&LeaveApplication_Id=" + (untouched + 1000) + "&Remarks=Ok&usergroup=Manager&calledBy=Save").Item1);
        }

        [Fact]
        public void InBulkTheOneWhoIsBothApprovesOthersChangeNothingAGroupNotByReportsForwardsAndRejectRejects()
        {
            var team = new ApprovalTeam(service, "ApvWho");
            // A group with ReportsBasedOn 0; the boss B is put in it.
            int plainGroup = Convert.ToInt32(service.Sql("INSERT INTO TA_Tbl_UserGroup (GroupName, ReportsBasedOn) VALUES ('Admin', 0); SELECT LAST_INSERT_ID()"));
            int boss = team.Employee("B", plainGroup, 0, 0), both = team.Employee("Both", team.Group, 0, 0);
            // "Both" is E3's reporting-to and sanction authority, so one Save approves.
            int byBoth = team.Leave(team.Employee("E3", team.Group, both, both), "03-02", "03-02", 1);
            // The boss is only E4's sanction authority and is in the plain group; his Save
            // forwards.
            int byBoss = team.Leave(team.Employee("E4", team.Group, 0, boss), "03-02", "03-02", 1);
            int byOutsider = team.Leave(team.E1, "03-03", "03-03", 1), rejected = team.Leave(team.E2, "03-04", "03-04", 1);
            // Runs a bulk call with an empty remark and returns the body.
            Func<int, int, string, string> bulk = (approver, id, calledBy) => service.Get("GetbulkLeaveApprovalDetails/json?empApprovalAutoID="
                + approver + "&LeaveApplication_Id=" + id + "&Remarks=&usergroup=Manager&calledBy=" + calledBy).Item2;

            bulk(both, byBoth, "Save");
            Assert.Equal("Approved", team.Status(byBoth));
            bulk(boss, byBoss, "Save");
            Assert.Equal("Forwarded", team.Status(byBoss));
            // The outsider is neither of E1's approvers, so E1's leave stays Pending.
            bulk(team.Outsider, byOutsider, "Save");
            Assert.Equal("Pending", team.Status(byOutsider));
            // calledBy=Reject rejects even when sent by the reporting-to person.
            bulk(team.R, rejected, "Reject");
            Assert.Equal("Rejected", team.Status(rejected));
        }

        [Fact]
        public void GetLeaveSanctionCountCountsTheApproversApplicationsByStatus()
        {
            var team = new ApprovalTeam(service, "ApvCount");
            team.Leave(team.E1, "03-02", "03-02", 1);
            team.Leave(team.E2, "03-03", "03-03", 1);
            team.Leave(team.E2, "03-04", "03-04", 1, "Forwarded");
            team.Leave(team.E1, "02-02", "02-02", 1, "Approved");
            team.Leave(team.Outsider, "03-02", "03-02", 1);

            // For S: pending 2 (E1 and E2), forward 1, approved 1; the outsider's leave is not
            // counted.
            var answer = service.Get("GetLeaveSanctionCount/json?EmpAutoID=" + team.S + "&UserGroupName=Manager");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Equal("{\"Approved\":1,\"borrowMessage\":\"100\",\"forward\":1,\"pending\":2}", answer.Item2);
            // E1 has no one under them, so every count is 0.
            Assert.Equal("{\"Approved\":0,\"borrowMessage\":\"100\",\"forward\":0,\"pending\":0}",
                service.Get("GetLeaveSanctionCount/json?EmpAutoID=" + team.E1 + "&UserGroupName=Manager").Item2);
        }

        [Fact]
        public void GetCompOffRequisitionCountDetailsCountsTheApproversRequisitions()
        {
            var team = new ApprovalTeam(service, "ApvOTCount");
            team.CompOff(team.E1, "03-01");
            team.CompOff(team.E2, "03-08");
            team.CompOff(team.E2, "03-15", "Approved");
            team.CompOff(team.Outsider, "03-01");

            // For R: the two pending requisitions and the one approved one; the outsider's is not
            // counted.
            var answer = service.Get("GetCompOffRequisitionCountDetails/json?EmpAutoID=" + team.R + "&UserGroupName=Manager");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Equal("{\"Approved\":1,\"borrowMessage\":\"100\",\"forward\":0,\"pending\":2}", answer.Item2);
        }

        [Fact]
        public void GetCompoffRequisitionDetailsListsTheApproversRequisitions()
        {
            var team = new ApprovalTeam(service, "ApvOTList");
            int c1 = team.CompOff(team.E1, "03-01"), c2 = team.CompOff(team.E2, "03-08");
            int approved = team.CompOff(team.E2, "03-15", "Approved"), other = team.CompOff(team.Outsider, "03-01");

            var answer = service.Get("GetCompoffRequisitionDetails/json?" + team.Query(team.S, "Pending") + "&gradeLevel=");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // For comp-off, Duration is the worked day ("03-01" shows as "01/03/<Year>") and
            // LeaveType carries HrsWork. Applic_Date, NumberOfDays and Reason are null, and
            // Isvisible is true, unlike the leave list.
            Assert.Contains("{\"Applic_Date\":null,\"Chkbox\":true,\"Duration\":\"" + J("01/03/") + team.Year + "\",\"EmpFirstName\":\"ApvOTListE1\","
                + "\"Employeeid\":\"ApvOTListE1\",\"Isvisible\":true,\"LeaveId\":" + c1 + ",\"LeaveStatus\":\"Pending\",\"LeaveType\":\"08:00\","
                + "\"Levelname\":\"ApvOTListLevel\",\"NumberOfDays\":null,\"Reason\":null,\"ResponseCode\":1}", answer.Item2);
            Assert.Contains(Id(c2), answer.Item2);
            Assert.DoesNotContain(Id(approved), answer.Item2);
            Assert.DoesNotContain(Id(other), answer.Item2);
        }

        [Fact]
        public void UpdateEmployeeOTStatusForwardsThenApprovesAndMails()
        {
            var team = new ApprovalTeam(service, "ApvOTSet");
            int c1 = team.CompOff(team.E1, "03-01"), c2 = team.CompOff(team.E2, "03-08"), c3 = team.CompOff(team.E2, "03-15");

            // the reporting-to person forwards two of them, the sanction authority then approves one
            var answer = service.Get("UpdateEmployeeOTStatus/json?" + team.Query(team.R, "Pending") + "&gradeLevel=&appsID=" + c1 + "," + c2
                + "&isCalledBy=Save");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Equal("{\"Approved\":0,\"borrowMessage\":\"Alert_SavedSuccessfully\",\"forward\":0,\"pending\":0}", answer.Item2);
            Assert.Equal("Forwarded", team.OTStatus(c1));
            Assert.Equal("Forwarded", team.OTStatus(c2));
            Assert.Equal("Pending", team.OTStatus(c3));
            // S, querying Forwarded, approves only c2, which it names; c1 stays Forwarded.
            service.Get("UpdateEmployeeOTStatus/json?" + team.Query(team.S, "Forwarded") + "&gradeLevel=&appsID=" + c2 + "&isCalledBy=Save");
            Assert.Equal("Forwarded", team.OTStatus(c1));
            Assert.Equal("Approved", team.OTStatus(c2));
            // The approval mail names E2 by code.
            Assert.Contains(service.Mails(), m => m.Contains("ApvOTSetE2") && m.Contains("is Approved"));
        }

        [Fact]
        public void TheSanctionAuthorityApprovesAPendingRequisitionAtOnceAndRejectIsRejected()
        {
            var team = new ApprovalTeam(service, "ApvOTRule");
            int c1 = team.CompOff(team.E1, "03-01"), c2 = team.CompOff(team.E2, "03-08");

            // The sanction authority approves a Pending requisition without a forward step.
            service.Get("UpdateEmployeeOTStatus/json?" + team.Query(team.S, "Pending") + "&gradeLevel=&appsID=" + c1 + "&isCalledBy=Save");
            Assert.Equal("Approved", team.OTStatus(c1));
            service.Get("UpdateEmployeeOTStatus/json?" + team.Query(team.R, "Pending") + "&gradeLevel=&appsID=" + c2 + "&isCalledBy=Reject");
            Assert.Equal("Rejected", team.OTStatus(c2));
            // c2 is no longer Pending, so the Pending query matches no record and the answer
            // carries Alert_NoRecordFound.
            Assert.Equal("{\"Approved\":0,\"borrowMessage\":\"Alert_NoRecordFound\",\"forward\":0,\"pending\":0}", service.Get(
                "UpdateEmployeeOTStatus/json?" + team.Query(team.R, "Pending") + "&gradeLevel=&appsID=" + c2 + "&isCalledBy=Save").Item2);
        }
    }
}
