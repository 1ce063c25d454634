/*
 * Seeds organisation levels, user groups and employees straight into the database through the
 * fixture's Sql calls, then drives the login-related HTTP operations and checks their JSON or XML
 * bodies, the rows they write and the mails they send. LoginRows reads back each new
 * auto-increment id, so later rows can point at earlier ones. All tests share one fixture and one
 * database, so each test gives its rows a code prefix of its own (LGA, LGB and so on) and never
 * relies on a table being empty.
 */
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>
    /// Rows of the login tests: organisation levels, user groups and employees who can log in
    /// </summary>
    static class LoginRows
    {
        /// <summary>
        /// Appends SELECT LAST_INSERT_ID() to the insert in the same batch, so the scalar the
        /// fixture returns is the id of the row just inserted.
        /// </summary>
        public static int Id(ServiceFixture service, string insert)
        {
            return Convert.ToInt32(service.Sql(insert + "; SELECT LAST_INSERT_ID()"));
        }

        /// <summary>
        /// The tests pass 0 for the top of a chain and an earlier call's id for each level below
        /// it.
        /// </summary>
        public static int Level(ServiceFixture service, string name, int parentId)
        {
            return Id(service, "INSERT INTO TA_Tbl_OrgLevels (name, Parent_Id) VALUES ('" + name + "', " + parentId + ")");
        }

        /// <summary>A user group; its level rights are the levels given</summary>
        public static int Group(ServiceFixture service, string name, int mobileApp, params int[] levelIds)
        {
            // hasSpecialRights is always 1; mobileApp decides whether the group may log in from
            // the mobile app, and 0 is refused in the refusal test.
            int groupId = Id(service, "INSERT INTO TA_Tbl_UserGroup (GroupName, hasSpecialRights, MobileApp) VALUES ('" + name + "', 1, " + mobileApp + ")");
            // One level-rights row per id, in the order given; with no ids the group has no level
            // rights.
            foreach (int levelId in levelIds)
                service.Sql("INSERT INTO TA_Tbl_UserGroupLevels (GroupId, LevelId) VALUES (" + groupId + ", " + levelId + ")");
            return groupId;
        }

        /// <summary>An employee whose user name is its code, with the password stored as the service hashes it</summary>
        public static int Employee(ServiceFixture service, string code, string firstName, int levelId, int groupId, string password)
        {
            // Last name is always 'Test', so EmployeeName comes back as the first name plus '
            // Test'. The stored password is Hash of the clear one, so a login with the clear
            // password matches it.
            return Id(service, "INSERT INTO TA_Tbl_Employee (Employee_Code_Id, Employee_FirstName, Employee_LastName, LevelId, GroupId, CategoryId, Grade_Level, "
                + "EmailId, DateOfJoining, UserName, Password) VALUES ('" + code + "', '" + firstName + "', 'Test', " + levelId + ", " + groupId + ", 2, 3, '"
                + code.ToLower() + "@localhost', '2019-04-01', '" + code + "', '" + Hash(password) + "')");
        }

        public static string Hash(string password)
        {
            // MD5 over the ASCII bytes, Base64-encoded: 16 digest bytes always give 24 characters
            // ending in '=='. Non-ASCII characters become '?' before hashing.
            return Convert.ToBase64String(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(password)));
        }
    }

    /// <summary>
    /// Tests in the "Service" collection don't run in parallel with one another, and xUnit passes
    /// each test class the shared ServiceFixture through its constructor.
    /// </summary>
    [Collection("Service")]
    public class LoginTests
    {
        readonly ServiceFixture service;

        public LoginTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Only the password is escaped, so a user name passed here must already be valid in a
        /// query string. Any answer other than 200 OK fails the test before the body is returned.
        /// </summary>
        string Login(string userName, string password, string format = "json")
        {
            var answer = service.Get("UserAuthneticate/" + format + "?username=" + userName + "&pass=" + Uri.EscapeDataString(password));
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            return answer.Item2;
        }

        [Fact]
        public void UserAuthneticateGivesWhatTheOtherOperationsNeed()
        {
            int company = LoginRows.Level(service, "LGA Company", 0);
            int region = LoginRows.Level(service, "LGA Region", company);
            int branch = LoginRows.Level(service, "LGA Branch", region);
            int group = LoginRows.Group(service, "LGA Managers", 1, region, branch);
            int first = LoginRows.Employee(service, "LGA1", "Asha", branch, group, "pw-a1");
            int second = LoginRows.Employee(service, "LGA2", "Ravi", company, group, "pw-a2");
            // The service must report the year settings row whose range covers today, so the
            // expected id is read the same way rather than fixed.
            object yearSettingsId = service.Sql("SELECT YearSettings_Id FROM TA_Tbl_YearSettings WHERE CURDATE() BETWEEN FromDate AND ToDate");

            string json = Login("LGA1", "pw-a1");
            // LevelRights is the group's level ids comma-joined in insertion order. ParentLevelId
            // is the top of the chain for both employees: the branch level's grandparent here, and
            // the top level itself in the XML check. The joining date comes back as MM/dd/yyyy
            // with each slash written as \/.
            foreach (string expected in new[] { "\"ResponseCode\":\"1\"", "\"EmployeeAutoID\":" + first, "\"EmployeeCodeID\":\"LGA1\"",
                "\"EmployeeName\":\"Asha Test\"", "\"UserGroupName\":\"LGA Managers\"", "\"LevelRights\":\"" + region + "," + branch + "\"",
                "\"LevelId\":" + branch, "\"ParentLevelId\":" + company, "\"GradeLevel\":3", "\"YearSettingsId\":" + yearSettingsId,
                "\"DateOfJoining\":\"04\\/01\\/2019\"", "\"EmpCategory\":2", "\"HasSpecialRights\":\"True\"" })
                Assert.Contains(expected, json);
            // A successful login writes one TA_Tbl_LastLogin row; the code is unique to this test,
            // so the count is exactly 1.
            Assert.Equal(1, Convert.ToInt32(service.Sql("SELECT COUNT(*) FROM TA_Tbl_LastLogin WHERE UserName = 'LGA1'")));

            string xml = Login("LGA2", "pw-a2", "xml");
            Assert.Contains("<EmployeeAutoID>" + second + "</EmployeeAutoID>", xml);
            Assert.Contains("<ParentLevelId>" + company + "</ParentLevelId>", xml);
            Assert.Contains("<ResponseCode>1</ResponseCode>", xml);
        }

        [Fact]
        public void WrongPasswordUnknownUserAndGroupWithoutMobileAccessAreRefused()
        {
            int company = LoginRows.Level(service, "LGB Company", 0);
            LoginRows.Employee(service, "LGB1", "Mira", company, LoginRows.Group(service, "LGB Mobile", 1, company), "pw-b1");
            LoginRows.Employee(service, "LGB2", "Omar", company, LoginRows.Group(service, "LGB Desk", 0, company), "pw-b2");

            // All three logins run before any assert: a wrong password, an unknown user, and a
            // correct password in a group whose MobileApp is 0.
            foreach (string answer in new[] { Login("LGB1", "wrong"), Login("LGB-nobody", "pw-b1"), Login("LGB2", "pw-b2") })
            {
                Assert.Contains("\"ResponseCode\":\"0\"", answer);
                Assert.Contains("\"EmployeeAutoID\":0", answer);
            }
            // Only the group refusal names its reason. The closing successful login shows the
            // refusals were not caused by broken rows.
            Assert.Contains("No access rights", Login("LGB2", "pw-b2"));
            Assert.Contains("\"ResponseCode\":\"1\"", Login("LGB1", "pw-b1"));
        }

        [Fact]
        public void EmpDetailsGivesTheEmployeesDetails()
        {
            int company = LoginRows.Level(service, "LGC Company", 0);
            int group = LoginRows.Group(service, "LGC Staff", 1, company);
            int first = LoginRows.Employee(service, "LGC1", "Lena", company, group, "pw");
            int second = LoginRows.Employee(service, "LGC2", "Tom", company, group, "pw");

            string body = service.Get("EmpDetails/json?EmpAutoID=" + first).Item2;
            foreach (string expected in new[] { "\"ResponseCode\":\"1\"", "\"EmployeeAutoID\":" + first, "\"EmployeeCodeID\":\"LGC1\"",
                "\"EmployeeName\":\"Lena Test\"", "\"LevelName\":\"LGC Company\"", "\"UserGroupName\":\"LGC Staff\"", "\"EmailId\":\"lgc1@localhost\"",
                "\"DateOfJoining\":\"04\\/01\\/2019\"" })
                Assert.Contains(expected, body);
            Assert.Contains("\"EmployeeCodeID\":\"LGC2\"", service.Get("EmpDetails/json?EmpAutoID=" + second).Item2);
            // Id 0 is expected to match no employee; the message comes back in the body.
            Assert.Contains("No Employee Found", service.Get("EmpDetails/json?EmpAutoID=0").Item2);
        }

        [Fact]
        public void UpdateUserProfileStoresTheProfileAndEmpDetailsShowsIt()
        {
            int company = LoginRows.Level(service, "LGD Company", 0);
            int group = LoginRows.Group(service, "LGD Staff", 1, company);
            int first = LoginRows.Employee(service, "LGD1", "Ines", company, group, "pw");
            int second = LoginRows.Employee(service, "LGD2", "Karl", company, group, "pw");
            string image = Convert.ToBase64String(new byte[] { 0xFB, 0xEF, 0xFF, 0x00, 0x3E, 0x10 });

            // Base64 can contain '+', '/' and '=', so the image is escaped for the query string,
            // like the other values that need it.
            var answer = service.Get("updateUserProfile/json?EmpAutoID=" + first + "&fatherName=Paul&motherName=Maria&officialmail=ines@work.test"
                + "&address=" + Uri.EscapeDataString("1 Main Street") + "&bloodgrp=" + Uri.EscapeDataString("O+") + "&image=" + Uri.EscapeDataString(image));
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // HEX shows the photo is stored as the decoded bytes, not as the Base64 text.
            Assert.Equal("FBEFFF003E10", service.Sql("SELECT HEX(Photo) FROM TA_Tbl_Employee WHERE Employee_Id = " + first));
            // Both the update's own answer and a later EmpDetails call must carry the profile. The
            // expected Image writes '/' as \/, as the JSON writer does.
            foreach (string body in new[] { answer.Item2, service.Get("EmpDetails/json?EmpAutoID=" + first).Item2 })
                foreach (string expected in new[] { "\"ResponseCode\":\"1\"", "\"FatherName\":\"Paul\"", "\"MotherName\":\"Maria\"",
                    "\"OfficialMail\":\"ines@work.test\"", "\"Address\":\"1 Main Street\"", "\"BloodGroup\":\"O+\"", "\"Image\":\"" + image.Replace("/", "\\/") + "\"" })
                    Assert.Contains(expected, body);
            // The other employee's FatherName is still an empty string, so the update touched only
            // the given EmpAutoID.
            Assert.Contains("\"FatherName\":\"\"", service.Get("EmpDetails/json?EmpAutoID=" + second).Item2);
        }

        [Fact]
        public void ProfilePhotoStoresTheImage()
        {
            int company = LoginRows.Level(service, "LGE Company", 0);
            int group = LoginRows.Group(service, "LGE Staff", 1, company);
            int first = LoginRows.Employee(service, "LGE1", "Nora", company, group, "pw");
            int second = LoginRows.Employee(service, "LGE2", "Ivan", company, group, "pw");
            string image = Convert.ToBase64String(new byte[] { 0x89, 0x50, 0x4E, 0xFF });  // "iVBO/w==": with "=" padding

            var answer = service.Get("ProfilePhoto/json?profileimage=" + Uri.EscapeDataString(image) + "&empAutoID=" + first);
            Assert.Equal("{\"result\":1}", answer.Item2);
            Assert.Equal("89504EFF", service.Sql("SELECT HEX(Photo) FROM TA_Tbl_Employee WHERE Employee_Id = " + first));
            Assert.Contains("\"Image\":\"" + image.Replace("/", "\\/") + "\"", service.Get("EmpDetails/json?EmpAutoID=" + first).Item2);
            // The untouched employee's Photo is SQL NULL, which is read back as DBNull.Value.
            Assert.Equal(DBNull.Value, service.Sql("SELECT Photo FROM TA_Tbl_Employee WHERE Employee_Id = " + second));
        }

        [Fact]
        public void SendEmployeePasswordMailsANewPasswordThatLogsIn()
        {
            int company = LoginRows.Level(service, "LGF Company", 0);
            int group = LoginRows.Group(service, "LGF Staff", 1, company);
            LoginRows.Employee(service, "LGF1", "Ada", company, group, "old-f1");
            LoginRows.Employee(service, "LGF2", "Ben", company, group, "old-f2");

            string body = service.Get("SendEmployeePassword/json?username=LGF1").Item2;
            Assert.Contains("\"ResponseCode\":\"1\"", body);
            Assert.Contains("\"EmailId\":\"lgf1@localhost\"", body);
            // Assert.Single fails unless exactly one captured mail is addressed to this employee.
            // The new password reaches the test only through that mail.
            string mail = Assert.Single(service.Mails(), m => m.Contains("To: lgf1@localhost"));
            // \S+ takes the run of non-space characters after the phrase. With no match,
            // Groups[1].Value is "", which the next assert rejects.
            string password = Regex.Match(mail, "password for LGF1 is (\\S+)").Groups[1].Value;
            Assert.NotEqual("", password);
            Assert.Contains("\"ResponseCode\":\"1\"", Login("LGF1", password));
            Assert.Contains("\"ResponseCode\":\"0\"", Login("LGF1", "old-f1"));
            Assert.Contains("\"ResponseCode\":\"1\"", Login("LGF2", "old-f2"));

            // Counting the mails before and after shows that an unknown user gets ResponseCode 0
            // and no mail.
            int mails = service.Mails().Length;
            Assert.Contains("\"ResponseCode\":\"0\"", service.Get("SendEmployeePassword/json?username=LGF-nobody").Item2);
            Assert.Equal(mails, service.Mails().Length);
        }

        [Fact]
        public void ValidateIPAddressAcceptsOnlyAListedCaller()
        {
            service.Sql("DELETE FROM TA_Tbl_WhiteList WHERE IPAddress = '127.0.0.1'");
            string refused = service.Get("ValidateIPAddress/json").Item2;
            Assert.Contains("\"ResponseCode\":\"0\"", refused);
            Assert.Contains("\"IPAddressName\":\"127.0.0.1\"", refused);
            service.Sql("INSERT INTO TA_Tbl_WhiteList (IPAddress) VALUES ('127.0.0.1')");
            // The finally block removes the row again even if the assert fails, so the white list
            // is left without a loopback entry.
            try
            {
                Assert.Contains("\"ResponseCode\":\"1\"", service.Get("ValidateIPAddress/json").Item2);
            }
            finally
            {
                service.Sql("DELETE FROM TA_Tbl_WhiteList WHERE IPAddress = '127.0.0.1'");
            }
        }
    }
}
