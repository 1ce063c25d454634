/*
 * Builds a small tree of organisation levels and user groups with raw SQL and checks how
 * GetParentLevelDetail answers for a group. CoreRows inserts each row and reads LAST_INSERT_ID
 * back as an int, so later rows can point at earlier ones. The test then compares the exact JSON
 * arrays returned for two groups and for an unknown group name.
 */
using System;
using System.Net;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>Rows for the core tests: levels, groups, employees</summary>
    static class CoreRows
    {
        /// <summary>
        /// A parentId of 0 makes the level a root; the returned id becomes the parent of the next
        /// level in the chain.
        /// </summary>
        public static int Level(ServiceFixture service, string name, int parentId)
        {
            return Convert.ToInt32(service.Sql("INSERT INTO TA_Tbl_OrgLevels (name, Parent_Id) VALUES ('" + name + "', "
                + parentId + "); SELECT LAST_INSERT_ID()"));
        }

        /// <summary>
        /// Each id in levelIds adds one TA_Tbl_UserGroupLevels row, so the group is linked to
        /// exactly the levels passed and to none of their parents.
        /// </summary>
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
            // GroupA sees branch one, region one (both under company one) and company two itself.
            // GroupB sees only a branch of company three.
            CoreRows.Group(service, "CoreGroupA", branch1, region1, company2);
            CoreRows.Group(service, "CoreGroupB", branch3);

            var answer = service.Get("GetParentLevelDetail/json?usergroup=CoreGroupA");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // Company one is expected once although two of GroupA's levels lead to it, and the
            // companies are listed in the order they were inserted.
            Assert.Equal("[{\"id\":" + company1 + ",\"name\":\"CoreCompanyOne\"},{\"id\":" + company2 + ",\"name\":\"CoreCompanyTwo\"}]", answer.Item2);
            Assert.Equal("[{\"id\":" + company3 + ",\"name\":\"CoreCompanyThree\"}]", service.Get("GetParentLevelDetail/json?usergroup=CoreGroupB").Item2);
            // A group name with no rows gets an empty array, not an error.
            Assert.Equal("[]", service.Get("GetParentLevelDetail/json?usergroup=CoreNoSuchGroup").Item2);
        }
    }
}
