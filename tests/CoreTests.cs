using System;
using System.Net;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>Rows for the core tests: levels, groups, employees</summary>
    static class CoreRows
    {
        public static int Level(ServiceFixture service, string name, int parentId)
        {
            return Convert.ToInt32(service.Sql("INSERT INTO TA_Tbl_OrgLevels (name, Parent_Id) VALUES ('" + name + "', "
                + parentId + "); SELECT LAST_INSERT_ID()"));
        }

        public static int Group(ServiceFixture service, string name, params int[] levelIds)
        {
            int id = Convert.ToInt32(service.Sql("INSERT INTO TA_Tbl_UserGroup (GroupName) VALUES ('" + name + "'); SELECT LAST_INSERT_ID()"));
            foreach (int levelId in levelIds)
                service.Sql("INSERT INTO TA_Tbl_UserGroupLevels (GroupId, LevelId) VALUES (" + id + ", " + levelId + ")");
            return id;
        }
    }

    [Collection("Service")]
    public class CoreTests
    {
        readonly ServiceFixture service;

        public CoreTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void GetParentLevelDetailAnswersTheCompaniesOfTheLevelsTheGroupSees()
        {
            int company1 = CoreRows.Level(service, "CoreCompanyOne", 0);
            int region1 = CoreRows.Level(service, "CoreRegionOne", company1);
            int branch1 = CoreRows.Level(service, "CoreBranchOne", region1);
            int company2 = CoreRows.Level(service, "CoreCompanyTwo", 0);
            int company3 = CoreRows.Level(service, "CoreCompanyThree", 0);
            int branch3 = CoreRows.Level(service, "CoreBranchThree", company3);
            CoreRows.Group(service, "CoreGroupA", branch1, region1, company2);
            CoreRows.Group(service, "CoreGroupB", branch3);

            var answer = service.Get("GetParentLevelDetail/json?usergroup=CoreGroupA");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            Assert.Equal("[{\"id\":" + company1 + ",\"name\":\"CoreCompanyOne\"},{\"id\":" + company2 + ",\"name\":\"CoreCompanyTwo\"}]", answer.Item2);
            Assert.Equal("[{\"id\":" + company3 + ",\"name\":\"CoreCompanyThree\"}]", service.Get("GetParentLevelDetail/json?usergroup=CoreGroupB").Item2);
            Assert.Equal("[]", service.Get("GetParentLevelDetail/json?usergroup=CoreNoSuchGroup").Item2);
        }

        [Fact]
        public void TheCompanyOfALevelIsFoundOnAnotherConnection()
        {
            int company = CoreRows.Level(service, "CoreCompanyChain", 0);
            int branch = CoreRows.Level(service, "CoreBranchChain", CoreRows.Level(service, "CoreRegionChain", company));
            service.Sql("CALL Proc_TA_OrgEdit(" + branch + ")");
            Assert.Equal(company, Convert.ToInt32(service.Sql("CALL Proc_TA_ParentIDs()")));
            service.Sql("CALL Proc_TA_OrgEdit(" + company + ")");
            Assert.Equal(company, Convert.ToInt32(service.Sql("CALL Proc_TA_ParentIDs()")));
        }

        [Fact]
        public void ShiftsWeeklyOffsAndHolidaysOfADay()
        {
            int company = CoreRows.Level(service, "CoreCompanyDays", 0);
            int branch = CoreRows.Level(service, "CoreBranchDays", company);
            int other = CoreRows.Level(service, "CoreOtherDays", 0);
            service.Sql("INSERT INTO TA_Tbl_Employee (Employee_Code_Id, Employee_FirstName, LevelId, GroupId, DateOfJoining) VALUES ('CORE-D1', 'Day', "
                + branch + ", 0, '2030-01-01'); INSERT INTO TA_Tbl_ShiftAllocation VALUES ('CORE-D1', '2033-02-07', 3), ('CORE-D1', '2033-02-06', -1);"
                + "INSERT INTO TA_Tbl_TempShiftAllocation VALUES ('CORE-D1', '2033-02-08', 4);"
                + "INSERT INTO TA_Tbl_Holiday (Holiday_Type, Holiday_FromDate, Holiday_ToDate, Holiday_Description, YearSettings_Id, LevelId) VALUES "
                + "('G', '2033-02-09', '2033-02-10', 'Company', 0, " + company + "), ('G', '2033-02-11', '2033-02-11', 'Other', 0, " + other + "),"
                + "('Y', '2033-02-14', '2033-02-14', 'Restricted', 0, 0), ('G', '2033-02-15', '2033-02-15', 'Everyone', 0, 0)");

            Func<string, int> shift = call => Convert.ToInt32(service.Sql("CALL " + call));
            Assert.Equal(3, shift("Proc_TA_SelectShiftId('CORE-D1', '2033', '2', '7')"));
            Assert.Equal(-1, shift("Proc_TA_SelectShiftId('CORE-D1', 2033, 2, 6)"));
            Assert.Equal(0, shift("Proc_TA_SelectShiftId('CORE-D1', '2033', '2', '8')"));
            Assert.Equal(4, shift("Proc_TA_SelectTemporaryShiftId('CORE-D1', '2033', '2', '8')"));
            Assert.Equal(0, shift("Proc_TA_SelectTemporaryShiftId('CORE-D1', '2033', '2', '7')"));
            int id = Convert.ToInt32(service.Sql("SELECT Employee_Id FROM TA_Tbl_Employee WHERE Employee_Code_Id = 'CORE-D1'"));
            Assert.Equal(-1, shift("Proc_TA_GetShiftIdBeforeAfterWeekOff(" + id + ", '2033-02-07 00:00:00', '2033-02-08 00:00:00', 'A')"));
            Assert.Equal(4, shift("Proc_TA_GetShiftIdBeforeAfterWeekOff(" + id + ", '2033-02-05 00:00:00', '2033-02-07 00:00:00', 'B')"));

            Func<string, object> holiday = date => service.Sql("CALL Proc_TA_CheckDateForHoliday('" + date + "', 'CORE-D1')");
            Assert.NotNull(holiday("02/10/2033"));
            Assert.NotNull(holiday("02/15/2033"));
            Assert.Null(holiday("02/11/2033"));
            Assert.Null(holiday("02/14/2033"));
        }
    }
}
