/*
 * Builds on-duty fixtures (levels, one day shift, employees with that shift allocated day by day,
 * and on-duty entries), then calls the service's on-duty operations over HTTP. It checks the
 * bodies, the TA_Tbl_OnDuty and TA_Tbl_ManualTimeEntry rows, and the captured mails. Entries are
 * seeded either through the stored procedure with a chosen status, which bypasses the HTTP
 * operation, or through InsertODEntry. Each employee names a reporting-to employee and a sanction
 * authority by auto id, and these two roles decide who sees, counts and approves an entry. Every
 * test uses its own code prefix because all tests share one database.
 */
using System;
using System.Linq;
using System.Net;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>
    /// Rows of the on-duty tests: levels, a 09:00 AM - 06:00 PM shift, employees with that shift on every day
    /// of March 2031 (joined 2030), and on-duty entries
    /// </summary>
    static class OnDutyRows
    {
        /// <summary>
        /// Same batch trick as LoginRows.Id: the trailing SELECT LAST_INSERT_ID() makes the scalar
        /// result the new row's id.
        /// </summary>
        public static int Id(ServiceFixture service, string insert)
        {
            return Convert.ToInt32(service.Sql(insert + "; SELECT LAST_INSERT_ID()"));
        }

        public static int Level(ServiceFixture service, string name)
        {
            // Only the name is set; these levels are never given a parent.
            return Id(service, "INSERT INTO TA_Tbl_OrgLevels (name) VALUES ('" + name + "')");
        }

        public static int Shift(ServiceFixture service)
        {
            // The shift runs 09:00 AM to 06:00 PM, with a first half ending at 01:00 PM and a
            // second half starting at 02:00 PM. The time-bound, leave-session and weekly-off tests
            // depend on these values.
            return Id(service, "INSERT INTO TA_Tbl_Shift (Shift_Name, Shift_StartTime, Shift_EndTime, Shift_FirstHalf_StartTime, Shift_FirstHalf_EndTime, "
                + "Shift_SecondHalf_StartTime, Shift_SecondHalf_EndTime) VALUES ('OD General', '09:00 AM', '06:00 PM', '09:00 AM', '01:00 PM', '02:00 PM', '06:00 PM')");
        }

        public static int Employee(ServiceFixture service, string code, int levelId, int shiftId, int reportingTo = 0, int sanction = 0, string mail = "")
        {
            // GroupId is always 0, and Reporting_To and Leave_Sanc_Authority default to 0 for no
            // one. The first name is 'N' plus the code, which is why names such as NODL-A appear
            // in expected bodies and mails.
            int id = Id(service, "INSERT INTO TA_Tbl_Employee (Employee_Code_Id, Employee_FirstName, LevelId, GroupId, DateOfJoining, EmailId, Reporting_To, "
                + "Leave_Sanc_Authority) VALUES ('" + code + "', 'N" + code + "', " + levelId + ", 0, '2030-01-01', '" + mail + "', " + reportingTo + ", " + sanction + ")");
            // seq_0_to_30 yields 0 through 30, so the shift is allocated on 31 consecutive days,
            // one row each. The insert lists no columns, so it depends on the allocation table
            // having exactly code, date and shift id in that order.
            service.Sql("INSERT INTO TA_Tbl_ShiftAllocation SELECT '" + code + "', '2031-03-01' + INTERVAL seq DAY, " + shiftId + " FROM seq_0_to_30");
            return id;
        }

        /// <summary>An entry of 10:00 AM - 12:00 PM on a day ('yyyy/MM/dd') with a status, stored as InsertODEntry stores it; its id</summary>
        public static int Entry(ServiceFixture service, string code, int employeeId, string day, string status)
        {
            // The procedure's scalar result is taken as the new entry's id. The status is passed
            // in directly, so a test can start from Pending, Forwarded, Approved or Rejected
            // without any approval calls.
            return Convert.ToInt32(service.Sql("CALL Proc_TA_InsertOnDutyEntryForTable('I', 0, '" + code + "', NOW(), 1, 0, '" + day + "', '10:00 AM', '"
                + day + "', '12:00 PM', 'Visit " + code + "', '" + status + "', " + employeeId + ", '', '')"));
        }

        /// <summary>InsertODEntry over HTTP; the answer's body</summary>
        public static string Insert(ServiceFixture service, string code, int employeeId, string from, string to, string inTime, string outTime)
        {
            // In and out times contain a space and are escaped. Dates are sent as given (every
            // caller uses yyyy/MM/dd), and YearSettings_Id is always 1.
            var answer = service.Get("InsertODEntry/json?empid=" + code + "&EmpAutoId=" + employeeId + "&inTime=" + Uri.EscapeDataString(inTime)
                + "&outTime=" + Uri.EscapeDataString(outTime) + "&reason=Visit%20" + code + "&YearSettings_Id=1&FrmDate=" + from + "&ToDate=" + to);
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            return answer.Item2;
        }

        public static string Status(ServiceFixture service, int entryId)
        {
            // Reads the stored status straight from the table rather than through the service.
            return Convert.ToString(service.Sql("SELECT Onduty_Status FROM TA_Tbl_OnDuty WHERE Onduty_ID = " + entryId));
        }
    }

    [Collection("Service")]
    public class OnDutyTests
    {
        readonly ServiceFixture service;

        public OnDutyTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Doubled braces are literal in string.Format, so formatting with X gives {"status":"X"},
        /// the whole body InsertODEntry returns.
        /// </summary>
        const string Answer = "{{\"status\":\"{0}\"}}";

        [Fact]
        public void InsertODEntryStoresTheEntryWithItsDaysAndMailsTheReportingToPerson()
        {
            int level = OnDutyRows.Level(service, "OD Insert"), shift = OnDutyRows.Shift(service);
            int rita = OnDutyRows.Employee(service, "ODI-R", level, shift, mail: "odi-r@localhost");
            int sam = OnDutyRows.Employee(service, "ODI-S", level, shift, mail: "odi-s@localhost");
            // The applicant reports to one employee who has a mail address and has another as
            // sanction authority; the employee created next has neither role holder and no mail
            // address.
            int anna = OnDutyRows.Employee(service, "ODI-A", level, shift, rita, sam, "odi-a@localhost");
            int ben = OnDutyRows.Employee(service, "ODI-B", level, shift);

            Assert.Equal("{\"status\":\"Success\"}", OnDutyRows.Insert(service, "ODI-A", anna, "2031/03/03", "2031/03/04", "10:00 AM", "12:00 PM"));
            // unlicensed (page 98 = 0), the entry is Approved at once; one time entry per day
            Assert.Equal("Approved|2031-03-03|2031-03-04|Visit ODI-A", service.Sql("SELECT CONCAT_WS('|', Onduty_Status, Onduty_FromDate, Onduty_ToDate, "
                + "Onduty_Reason) FROM TA_Tbl_OnDuty WHERE Emp_Id = " + anna));
            // A two-day entry yields one approved on-duty time entry per day, each with the
            // entry's in and out times. InDate is held as yyyy/MM/dd text.
            Assert.Equal("2031/03/03 10:00 AM-12:00 PM,2031/03/04 10:00 AM-12:00 PM", service.Sql("SELECT GROUP_CONCAT(CONCAT(InDate, ' ', InTime, '-', OutTime) "
                + "ORDER BY InDate) FROM TA_Tbl_ManualTimeEntry WHERE EmployeeId = 'ODI-A' AND IsOnDuty = 1 AND Status = 'Approved'"));
            // Single fails unless exactly one captured mail names the applicant by code and first
            // name, and that mail must go to the reporting-to employee.
            string mail = service.Mails().Single(m => m.Contains("ODI-A - NODI-A"));
            Assert.Contains("To: odi-r@localhost", mail);
            Assert.Contains("Onduty Application Form", mail);

            // nobody to mail
            Assert.Equal("{\"status\":\"SuccessEmailNotSend\"}", OnDutyRows.Insert(service, "ODI-B", ben, "2031/03/03", "2031/03/03", "10:00 AM", "12:00 PM"));
        }

        [Fact]
        public void GetIndividualEmployeeOnDutyDetailsListsTheEntriesOfTheRangeThatTheCallerSees()
        {
            int level = OnDutyRows.Level(service, "OD List"), seen = OnDutyRows.Level(service, "OD List Seen"), shift = OnDutyRows.Shift(service);
            // The level row is inserted in the same batch as the group, so LAST_INSERT_ID() is the
            // group's id. That row lists no columns, so the order is group id, then level id.
            service.Sql("INSERT INTO TA_Tbl_UserGroup (GroupName) VALUES ('OD List Group'); INSERT INTO TA_Tbl_UserGroupLevels VALUES (LAST_INSERT_ID(), " + seen + ")");
            int anna = OnDutyRows.Employee(service, "ODL-A", level, shift), ben = OnDutyRows.Employee(service, "ODL-B", level, shift);
            int carl = OnDutyRows.Employee(service, "ODL-C", seen, shift);
            // Two applicants share the unseen level and one sits at the seen level. The first
            // applicant's later entry lies outside both requested ranges.
            int annaEarly = OnDutyRows.Entry(service, "ODL-A", anna, "2031/03/05", "Approved"), annaLate = OnDutyRows.Entry(service, "ODL-A", anna, "2031/03/20", "Pending");
            int benEntry = OnDutyRows.Entry(service, "ODL-B", ben, "2031/03/06", "Approved"), carlEntry = OnDutyRows.Entry(service, "ODL-C", carl, "2031/03/07", "Pending");
            // EmpCodeId, EmpFirstName and strSwipeCard are sent with their own names as values.
            // Entries of different employees still come back below, so these values don't narrow
            // the list.
            string query = "GetIndividualEmployeeOnDutyDetails/json?LevelRights={0}&EmpCodeId=EmpCodeId&EmpFirstName=EmpFirstName&Leavefrom={1}&Leaveto={2}"
                + "&strSwipeCard=strSwipeCard&Usergroup={3}&Parentid=0&Empautoid=" + anna + "&Grade=0";

            // the group's own and seen levels, dates MM/dd/yyyy
            var answer = service.Get(string.Format(query, seen, "03/01/2031", "03/10/2031", "OD%20List%20Group"));
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // The first applicant, who is also the caller, has an entry listed even though that
            // level isn't in LevelRights. The other applicant at the same level is left out, and
            // the employee at the seen level is listed.
            Assert.Contains("{\"EmployeeID\":\"" + anna + "\",", answer.Item2);
            // The expected substring fixes the field order, which is ordinal by name. Dates are
            // MM/dd/yyyy with escaped slashes, and times are separate fields.
            Assert.Contains("\"OndutyEmpID\":\"ODL-A\",\"OndutyFromDate\":\"03\\/05\\/2031\",\"OndutyFromTime\":\"10:00 AM\",\"OndutyID\":\"" + annaEarly
                + "\",\"OndutyReason\":\"Visit ODL-A\",\"OndutyStatus\":\"Approved\",\"OndutyToDate\":\"03\\/05\\/2031\",\"OndutyToTime\":\"12:00 PM\",\"Onduty_EmpName\":\"NODL-A\"", answer.Item2);
            Assert.Contains("\"OndutyID\":\"" + carlEntry + "\"", answer.Item2);
            Assert.DoesNotContain("\"OndutyID\":\"" + benEntry + "\"", answer.Item2);
            Assert.DoesNotContain("\"OndutyID\":\"" + annaLate + "\"", answer.Item2);

            // SuperAdmin: everybody's, dates in the service's date format (dd/MM/yyyy)
            answer = service.Get(string.Format(query, "", "01/03/2031", "10/03/2031", "SuperAdmin"));
            // With SuperAdmin and empty LevelRights, every employee's entry in the range is
            // listed.
            foreach (int id in new[] { annaEarly, benEntry, carlEntry })
                Assert.Contains("\"OndutyID\":\"" + id + "\"", answer.Item2);
            // The later entry stays out even for SuperAdmin, so the date range always applies.
            Assert.DoesNotContain("\"OndutyID\":\"" + annaLate + "\"", answer.Item2);
        }

        [Fact]
        public void GettingParticularODEntryDetailsAnswersTheEntryAndItsConversation()
        {
            int level = OnDutyRows.Level(service, "OD One"), shift = OnDutyRows.Shift(service);
            int rita = OnDutyRows.Employee(service, "ODO-R", level, shift), sam = OnDutyRows.Employee(service, "ODO-S", level, shift);
            int anna = OnDutyRows.Employee(service, "ODO-A", level, shift, rita, sam);
            int entry = OnDutyRows.Entry(service, "ODO-A", anna, "2031/03/05", "Pending");

            var answer = service.Get("GettingParticularODEntryDetails/json?ondutyID=" + entry);
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // Before any conversation row, Leave_Sanc_AuthorityName is null while
            // Leave_Sanc_Authority already holds the sanction authority's id. Reporting_ToName
            // comes back as the applicant's own first name.
            Assert.Contains("\"EmployeeID\":\"" + anna + "\",\"Leave_Sanc_Authority\":" + sam + ",\"Leave_Sanc_AuthorityName\":null,", answer.Item2);
            // Unlike the list operation, this one's from and to dates carry the time as well.
            Assert.Contains("\"OndutyEmpID\":\"ODO-A\",\"OndutyFromDate\":\"03\\/05\\/2031 10:00 AM\",\"OndutyFromTime\":\"10:00 AM\",\"OndutyID\":\"" + entry
                + "\",\"OndutyReason\":\"Visit ODO-A\",\"OndutyStatus\":\"Pending\",\"OndutyToDate\":\"03\\/05\\/2031 12:00 PM\"", answer.Item2);
            // The entry's reason comes back as the reporting-to comments.
            Assert.Contains("\"ReportTo_Comments\":\"Visit ODO-A\",", answer.Item2);
            Assert.Contains("\"Reporting_To\":" + rita + ",\"Reporting_ToName\":\"NODO-A\"", answer.Item2);

            // once answered: the approver's remarks first, the applicant's after
            service.Sql("CALL Proc_TA_UpdateOnDutyApplicationConversation(" + entry + ", 'Forwarded', 'Seen by Rita', " + rita + ")");
            answer = service.Get("GettingParticularODEntryDetails/json?ondutyID=" + entry);
            // After the reporting-to employee's remark, Leave_Sanc_AuthorityName carries that
            // employee's name and Sanctioning_Comments carries the remark.
            Assert.Contains("\"Leave_Sanc_AuthorityName\":\"NODO-R\"", answer.Item2);
            Assert.Contains("\"Sanctioning_Comments\":\"Seen by Rita\"", answer.Item2);
            Assert.Contains("\"ReportTo_Comments\":\"Visit ODO-A\"", answer.Item2);

            // An id that matches no entry gives an empty OndutyID rather than an error.
            Assert.Contains("\"OndutyID\":\"\"", service.Get("GettingParticularODEntryDetails/json?ondutyID=999999").Item2);
        }

        [Fact]
        public void DeleteOnDutyDetailsRemovesTheEntryWithItsTimeEntriesAndMails()
        {
            int level = OnDutyRows.Level(service, "OD Delete"), shift = OnDutyRows.Shift(service);
            int rita = OnDutyRows.Employee(service, "ODD-R", level, shift, mail: "odd-r@localhost");
            int anna = OnDutyRows.Employee(service, "ODD-A", level, shift, rita, rita, "odd-a@localhost");
            // Seeded through InsertODEntry so that both days' time entries exist. The one employee
            // in both roles has a mail address.
            OnDutyRows.Insert(service, "ODD-A", anna, "2031/03/05", "2031/03/06", "10:00 AM", "12:00 PM");
            // The applicant has only this entry, so the scalar is its id.
            int entry = Convert.ToInt32(service.Sql("SELECT Onduty_ID FROM TA_Tbl_OnDuty WHERE Emp_Id = " + anna));

            // The parameter named ManualTimeEntryId takes the on-duty id.
            var answer = service.Get("DeleteOnDutyDetails/json?ManualTimeEntryId=" + entry + "&EmpAutoID=" + anna);
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Contains("\"OndutyStatus\":\"1\"", answer.Item2);
            Assert.Contains("\"mailStatus\":\"1000\"", answer.Item2);
            // COUNT(*) comes back as a 64-bit integer, hence 0L. The sum is zero only if the entry
            // and both its time entries are gone.
            Assert.Equal(0L, service.Sql("SELECT (SELECT COUNT(*) FROM TA_Tbl_OnDuty WHERE Emp_Id = " + anna + ") + (SELECT COUNT(*) FROM TA_Tbl_ManualTimeEntry "
                + "WHERE EmployeeId = 'ODD-A')"));
            // The deletion mail, marked '- Deleted', goes to the reporting-to employee.
            Assert.Contains("To: odd-r@localhost", service.Mails().Single(m => m.Contains("ODD-A - NODD-A") && m.Contains("- Deleted")));

            // A second delete of the same id answers OndutyStatus 0 because nothing is left to
            // remove.
            Assert.Contains("\"OndutyStatus\":\"0\"", service.Get("DeleteOnDutyDetails/json?ManualTimeEntryId=" + entry + "&EmpAutoID=" + anna).Item2);
        }

        [Fact]
        public void GetODApprovalDetailsListsTheEntriesWaitingForTheApprover()
        {
            int level = OnDutyRows.Level(service, "OD Approval"), shift = OnDutyRows.Shift(service);
            int rita = OnDutyRows.Employee(service, "ODA-R", level, shift), xena = OnDutyRows.Employee(service, "ODA-X", level, shift);
            // The caller is reporting-to for the first applicant and sanction authority for the
            // second. The third applicant has another employee in both roles.
            int anna = OnDutyRows.Employee(service, "ODA-A", level, shift, rita, xena), ben = OnDutyRows.Employee(service, "ODA-B", level, shift, xena, rita);
            int carl = OnDutyRows.Employee(service, "ODA-C", level, shift, xena, xena);
            int annaPending = OnDutyRows.Entry(service, "ODA-A", anna, "2031/03/05", "Pending"), annaDone = OnDutyRows.Entry(service, "ODA-A", anna, "2031/03/06", "Approved");
            int benPending = OnDutyRows.Entry(service, "ODA-B", ben, "2031/03/07", "Pending"), carlPending = OnDutyRows.Entry(service, "ODA-C", carl, "2031/03/07", "Pending");
            string query = "GetODApprovalDetails/json?UserGroupName={0}&HasSpecialRights=False&EmpAutoId=" + rita + "&LevelId=0&Status=Pending&EmpCodeId=&EmpName="
                + "&empCategory=0&fromDate=03/01/2031&toDate=03/31/2031&parentLevelId=0";

            var answer = service.Get(string.Format(query, "Employee"));
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // StartsWith fixes the first applicant's pending entry as the first array element,
            // with chkbox true. sancAuthorityID is that entry's sanction authority, not the
            // caller.
            Assert.StartsWith("[{\"chkbox\":true,\"empCodeID\":\"ODA-A\",\"empFirstname\":\"NODA-A\",\"levelname\":\"OD Approval\",", answer.Item2);
            Assert.Contains("\"odReason\":\"Visit ODA-A\",\"odStatus\":\"Pending\",\"odfromDate\":\"03\\/05\\/2031\",\"odfromTime\":\"10:00 AM\",\"odtoDate\":\"03\\/05\\/2031\","
                + "\"odtoTime\":\"12:00 PM\",\"ondutyID\":" + annaPending + ",\"responseCode\":1,\"responseMessage\":\"Success\",\"sancAuthorityID\":" + xena + "}", answer.Item2);
            // As Employee, the caller sees entries where it holds either role, and only those with
            // the requested status.
            Assert.Contains("\"ondutyID\":" + benPending + ",", answer.Item2);
            Assert.DoesNotContain("\"ondutyID\":" + carlPending + ",", answer.Item2);
            Assert.DoesNotContain("\"ondutyID\":" + annaDone + ",", answer.Item2);

            answer = service.Get(string.Format(query, "SuperAdmin"));
            // SuperAdmin lifts the role filter, but the Pending status filter still holds.
            Assert.Contains("\"ondutyID\":" + carlPending + ",", answer.Item2);
            Assert.DoesNotContain("\"ondutyID\":" + annaDone + ",", answer.Item2);
        }

        [Fact]
        public void GetODSanctionCountCountsTheApproversEntriesByStatus()
        {
            int level = OnDutyRows.Level(service, "OD Count"), shift = OnDutyRows.Shift(service);
            int rita = OnDutyRows.Employee(service, "ODC-R", level, shift), sam = OnDutyRows.Employee(service, "ODC-S", level, shift);
            // The caller is reporting-to for the first applicant and sanction authority for the
            // second. Each status is seeded at least once.
            int anna = OnDutyRows.Employee(service, "ODC-A", level, shift, rita, sam), ben = OnDutyRows.Employee(service, "ODC-B", level, shift, sam, rita);
            OnDutyRows.Entry(service, "ODC-A", anna, "2031/03/05", "Pending");
            OnDutyRows.Entry(service, "ODC-A", anna, "2031/03/06", "Pending");
            OnDutyRows.Entry(service, "ODC-B", ben, "2031/03/05", "Forwarded");
            OnDutyRows.Entry(service, "ODC-B", ben, "2031/03/06", "Approved");
            OnDutyRows.Entry(service, "ODC-B", ben, "2031/03/07", "Rejected");

            var answer = service.Get("GetODSanctionCount/json?empAutoID=" + rita + "&usergroup=Employee");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // Two pending entries come from the first applicant; the forwarded and approved
            // entries count one each; the rejected one is counted nowhere. The whole body is
            // compared, so key names and order are fixed.
            Assert.Equal("{\"Approved\":1,\"forward\":1,\"pending\":2}", answer.Item2);
            // An employee with nobody reporting to them still gets all three keys, each at zero.
            Assert.Equal("{\"Approved\":0,\"forward\":0,\"pending\":0}", service.Get("GetODSanctionCount/json?empAutoID=" + anna + "&usergroup=Employee").Item2);
        }

        [Fact]
        public void SaveODApprovalDetailsApprovesOrRejectsOneEntryAndAnApprovedOneOnlyBySuperAdmin()
        {
            int level = OnDutyRows.Level(service, "OD Save"), shift = OnDutyRows.Shift(service);
            int rita = OnDutyRows.Employee(service, "ODS-R", level, shift, mail: "ods-r@localhost");
            int sam = OnDutyRows.Employee(service, "ODS-S", level, shift, mail: "ods-s@localhost");
            int anna = OnDutyRows.Employee(service, "ODS-A", level, shift, rita, sam, "ods-a@localhost");
            int approved = OnDutyRows.Entry(service, "ODS-A", anna, "2031/03/05", "Pending"), rejected = OnDutyRows.Entry(service, "ODS-A", anna, "2031/03/06", "Pending");
            // The caller is the applicant's reporting-to employee. The user group decides whether
            // an approved entry may still change.
            string query = "SaveODApprovalDetails/json?odId={0}&status={1}&Remarks={2}&empAutoid=" + rita + "&usergroup={3}";

            // Through this operation the reporting-to employee's approval sets Approved at once,
            // and a mail marked '- Approved' goes to the applicant.
            var answer = service.Get(string.Format(query, approved, "Approved", "Fine", "Employee"));
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Contains("\"responseMessage\":\"Alert_OndutyApplicationsavedSanction\"", answer.Item2);
            Assert.Equal("Approved", OnDutyRows.Status(service, approved));
            Assert.Contains("To: ods-a@localhost", service.Mails().Single(m => m.Contains("ODS-A - NODS-A") && m.Contains("- Approved")));

            Assert.Contains("\"responseMessage\":\"Alert_OndutyApplicationsavedSanction\"", service.Get(string.Format(query, rejected, "Rejected", "No", "Employee")).Item2);
            // The remarks are stored on the entry row together with the new status.
            Assert.Equal("Rejected|No", service.Sql("SELECT CONCAT(Onduty_Status, '|', Remarks) FROM TA_Tbl_OnDuty WHERE Onduty_ID = " + rejected));

            // As Employee, an approved entry is refused with its own message and keeps its status.
            // The same call as SuperAdmin goes through and rejects it.
            Assert.Contains("\"responseMessage\":\"Alert_ApprovedOnDutyEntryCannotbeModified\"", service.Get(string.Format(query, approved, "Rejected", "Late", "Employee")).Item2);
            Assert.Equal("Approved", OnDutyRows.Status(service, approved));
            Assert.Contains("\"responseMessage\":\"Alert_OndutyApplicationsavedSanction\"", service.Get(string.Format(query, approved, "Rejected", "Late", "SuperAdmin")).Item2);
            Assert.Equal("Rejected", OnDutyRows.Status(service, approved));
        }

        [Fact]
        public void SavebulkOndutyApprovalForwardsWhatTheReportingToPersonApprovesAndMailsTheSanctionAuthority()
        {
            int level = OnDutyRows.Level(service, "OD Bulk"), shift = OnDutyRows.Shift(service);
            int rita = OnDutyRows.Employee(service, "ODB-R", level, shift, mail: "odb-r@localhost");
            int sam = OnDutyRows.Employee(service, "ODB-S", level, shift, mail: "odb-s@localhost");
            int anna = OnDutyRows.Employee(service, "ODB-A", level, shift, rita, sam, "odb-a@localhost");
            int first = OnDutyRows.Entry(service, "ODB-A", anna, "2031/03/05", "Pending"), second = OnDutyRows.Entry(service, "ODB-A", anna, "2031/03/06", "Pending");

            // odID takes a comma-separated list, and each listed entry is moved on its own.
            var answer = service.Get("savebulkOndutyApproval/json?odID=" + first + "," + second + "&usergroup=Employee&empAutoID=" + rita + "&strRemarks=Ok&calledBy=Save");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Contains("\"responseMessage\":\"Alert_OndutyApplicationsavedSanction\"", answer.Item2);
            // The reporting-to employee's save only forwards here, because a different employee is
            // the sanction authority.
            Assert.Equal("Forwarded", OnDutyRows.Status(service, first));
            Assert.Equal("Forwarded", OnDutyRows.Status(service, second));
            // One mail per entry goes to the sanction authority, so two mails are expected.
            Assert.Equal(2, service.Mails().Count(m => m.Contains("ODB-A - NODB-A") && m.Contains("- Forwarded") && m.Contains("To: odb-s@localhost")));
        }

        [Fact]
        public void TheApproversLevelDecidesTheNewStatusAndARejectionRejects()
        {
            int level = OnDutyRows.Level(service, "OD Levels"), shift = OnDutyRows.Shift(service);
            int rita = OnDutyRows.Employee(service, "ODV-R", level, shift), sam = OnDutyRows.Employee(service, "ODV-S", level, shift);
            int anna = OnDutyRows.Employee(service, "ODV-A", level, shift, rita, sam), ben = OnDutyRows.Employee(service, "ODV-B", level, shift, rita, rita);
            int forwarded = OnDutyRows.Entry(service, "ODV-A", anna, "2031/03/05", "Forwarded"), pending = OnDutyRows.Entry(service, "ODV-A", anna, "2031/03/06", "Pending");
            int both = OnDutyRows.Entry(service, "ODV-B", ben, "2031/03/05", "Pending"), byAdmin = OnDutyRows.Entry(service, "ODV-B", ben, "2031/03/06", "Pending");
            int rejected = OnDutyRows.Entry(service, "ODV-B", ben, "2031/03/07", "Pending");
            // Calls savebulkOndutyApproval for one id and returns the body without checking the
            // status code.
            Func<int, string, int, string, string> bulk = (id, group, approver, calledBy) => service.Get("savebulkOndutyApproval/json?odID=" + id + "&usergroup=" + group
                + "&empAutoID=" + approver + "&strRemarks=Checked&calledBy=" + calledBy).Item2;

            bulk(forwarded, "Employee", sam, "Save");   // the sanction authority approves
            bulk(pending, "Employee", sam, "Save");     // even before the reporting-to person
            bulk(both, "Employee", rita, "Save");       // reporting-to and sanction authority at once
            bulk(byAdmin, "SuperAdmin", 1, "Save");     // SuperAdmin moves a pending entry one level
            Assert.Contains("\"responseMessage\":\"Alert_OndutyApplicationsavedSanction\"", bulk(rejected, "Employee", rita, "Reject"));
            // The expected statuses pair with the ids by position.
            Assert.Equal(new[] { "Approved", "Approved", "Approved", "Forwarded", "Rejected" }, new[] { forwarded, pending, both, byAdmin, rejected }.Select(id => OnDutyRows.Status(service, id)));
            // The rejecting employee's remarks are still recorded as a conversation row for the
            // entry.
            Assert.Equal("Checked", service.Sql("SELECT Comments FROM TA_Tbl_OnDutyConversation WHERE Onduty_ID = " + rejected + " AND Emp_Id = " + rita));
        }

        [Fact]
        public void AnEntryThatOverlapsAnotherOfTheEmployeeIsRefused()
        {
            int level = OnDutyRows.Level(service, "OD Overlap"), shift = OnDutyRows.Shift(service);
            int anna = OnDutyRows.Employee(service, "ODP-A", level, shift), ben = OnDutyRows.Employee(service, "ODP-B", level, shift);
            // No employee here has anyone to mail, so an accepted entry answers
            // SuccessEmailNotSend.
            string ok = string.Format(Answer, "SuccessEmailNotSend");

            Assert.Equal(ok, OnDutyRows.Insert(service, "ODP-A", anna, "2031/03/11", "2031/03/12", "10:00 AM", "12:00 PM"));
            // This overlaps the first entry's second day by an hour and is refused.
            Assert.Equal(string.Format(Answer, "Manual_AlreadyExists"), OnDutyRows.Insert(service, "ODP-A", anna, "2031/03/12", "2031/03/12", "11:00 AM", "01:00 PM"));
            // Starting exactly when the first entry ends is not an overlap, so it is accepted.
            Assert.Equal(ok, OnDutyRows.Insert(service, "ODP-A", anna, "2031/03/12", "2031/03/12", "12:00 PM", "01:00 PM"));
            // Overlap is checked only against the same employee's entries.
            Assert.Equal(ok, OnDutyRows.Insert(service, "ODP-B", ben, "2031/03/12", "2031/03/12", "11:00 AM", "01:00 PM"));
            // Three rows means the refused insert stored nothing. Onduty_EmployeeID holds the
            // code, not the auto id.
            Assert.Equal(3L, service.Sql("SELECT COUNT(*) FROM TA_Tbl_OnDuty WHERE Onduty_EmployeeID IN ('ODP-A', 'ODP-B')"));
        }

        [Fact]
        public void HolidaysFullDayLeavesAndPermissionsAreRefused()
        {
            int level = OnDutyRows.Level(service, "OD Days Off"), shift = OnDutyRows.Shift(service);
            int anna = OnDutyRows.Employee(service, "ODH-A", level, shift);
            // A holiday for the employee's level, an approved leave from one day's second half to
            // a later day's first half, and a one-hour permission.
            service.Sql("INSERT INTO TA_Tbl_Holiday (Holiday_Type, Holiday_FromDate, Holiday_ToDate, Holiday_Description, YearSettings_Id, LevelId) VALUES "
                + "('G', '2031-03-04', '2031-03-04', 'OD Fest', 1, " + level + ");"
                + "INSERT INTO TA_Tbl_LeaveApplication (Employee_Id, Type, Leave_ApplicationDate, Leave_FromDate, Leave_ToDate, Leave_SessionFrom, Leave_SessionTo, "
                + "NumberOfDays, Status) VALUES (" + anna + ", 'Leave', '2031-03-01', '2031-03-10', '2031-03-12', 'Second Half', 'First Half', 2, 'Approved');"
                + "INSERT INTO TA_Tbl_Permission (Employee_Id, Permission_Date, Permission_FromTime, Permission_ToTime) VALUES (" + anna + ", '2031-03-18', '11:00 AM', '12:00 PM')");
            // A one-day entry from the given in time to 03:00 PM, inside the shift.
            Func<string, string, string> insert = (day, inTime) => OnDutyRows.Insert(service, "ODH-A", anna, day, day, inTime, "03:00 PM");

            Assert.Equal(string.Format(Answer, "Holidayentryalreadyavailed"), insert("2031/03/04", "10:00 AM"));
            // A day strictly inside the leave is refused.
            Assert.Equal(string.Format(Answer, "Leaveentryalreadyavailed"), insert("2031/03/11", "10:00 AM"));
            // the leave's last day is only its first half
            Assert.Equal(string.Format(Answer, "SuccessEmailNotSend"), insert("2031/03/12", "02:00 PM"));
            // The permission's hour falls inside an entry starting at 10:00 AM. An entry starting
            // at 12:00 PM begins where the permission ends and is accepted.
            Assert.Equal(string.Format(Answer, "Permissionentryalreadyavailed"), insert("2031/03/18", "10:00 AM"));
            Assert.Equal(string.Format(Answer, "SuccessEmailNotSend"), insert("2031/03/18", "12:00 PM"));
        }

        [Fact]
        public void InAndOutTimesOutsideTheShiftAreRefused()
        {
            int anna = OnDutyRows.Employee(service, "ODT-A", OnDutyRows.Level(service, "OD Times"), OnDutyRows.Shift(service));
            // An in time before the shift start and an out time after its end both get this
            // message. Times equal to the shift's bounds are accepted.
            string refused = string.Format(Answer, "AlertSelectedintimeandouttime");

            Assert.Equal(refused, OnDutyRows.Insert(service, "ODT-A", anna, "2031/03/05", "2031/03/05", "08:00 AM", "12:00 PM"));
            Assert.Equal(refused, OnDutyRows.Insert(service, "ODT-A", anna, "2031/03/05", "2031/03/05", "10:00 AM", "07:00 PM"));
            Assert.Equal(string.Format(Answer, "SuccessEmailNotSend"), OnDutyRows.Insert(service, "ODT-A", anna, "2031/03/05", "2031/03/05", "09:00 AM", "06:00 PM"));
        }

        [Fact]
        public void AWeeklyOffIsTakenWithTheShiftBeforeItButADayWithoutShiftOrBeforeJoiningIsRefused()
        {
            int shift = OnDutyRows.Shift(service);
            int anna = OnDutyRows.Employee(service, "ODW-A", OnDutyRows.Level(service, "OD Week Off"), shift);
            // Two consecutive days get shift id -1, and one later day loses its allocation row
            // altogether.
            service.Sql("UPDATE TA_Tbl_ShiftAllocation SET Shift_Id = -1 WHERE Employee_Code_Id = 'ODW-A' AND ShiftDate IN ('2031-03-08', '2031-03-09');"
                + "DELETE FROM TA_Tbl_ShiftAllocation WHERE Employee_Code_Id = 'ODW-A' AND ShiftDate = '2031-03-20'");

            // The entry falls on the second -1 day, yet its time entry records the real shift,
            // which was allocated before both -1 days. ShiftDate is compared as yyyy/MM/dd text.
            Assert.Equal(string.Format(Answer, "SuccessEmailNotSend"), OnDutyRows.Insert(service, "ODW-A", anna, "2031/03/09", "2031/03/09", "10:00 AM", "12:00 PM"));
            // The expected id is a string, so the column is expected to come back as text.
            Assert.Equal(shift.ToString(), service.Sql("SELECT ShiftID FROM TA_Tbl_ManualTimeEntry WHERE EmployeeId = 'ODW-A' AND ShiftDate = '2031/03/09'"));
            // A range that includes the day without an allocation row is refused as a whole.
            Assert.Equal(string.Format(Answer, "Msg_MannualODShiftNotAllocated"), OnDutyRows.Insert(service, "ODW-A", anna, "2031/03/19", "2031/03/20", "10:00 AM", "12:00 PM"));
            // The joining date is moved later only after the earlier inserts, so it doesn't affect
            // them. A day before the new joining date is then refused.
            service.Sql("UPDATE TA_Tbl_Employee SET DateOfJoining = '2031-03-15' WHERE Employee_Id = " + anna);
            Assert.Equal(string.Format(Answer, "Msg_MannualODDateOFJoining"), OnDutyRows.Insert(service, "ODW-A", anna, "2031/03/14", "2031/03/14", "10:00 AM", "12:00 PM"));
        }
    }
}
