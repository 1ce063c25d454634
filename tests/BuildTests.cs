/*
 * Runs two checks against the live service through the shared ServiceFixture. One test inserts a
 * category row with raw SQL and reads the category list back as JSON. The other sends a query
 * value that cannot convert and then checks that a later request still succeeds.
 */
using System.Net;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>
    /// Every class in the "Service" collection gets the same ServiceFixture instance, and xUnit
    /// runs tests of one collection one after another.
    /// </summary>
    [Collection("Service")]
    public class BuildTests
    {
        readonly ServiceFixture service;

        public BuildTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void EmployeeCategoriesComeFromTheDatabase()
        {
            service.Sql("INSERT INTO TA_Tbl_EmployeeCategory (CategoryName) VALUES ('Trainee')");
            // Get returns a pair: Item1 is the HTTP status and Item2 the response body as text.
            var answer = service.Get("GetEmployeeCategoryDetail/json");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // Staff is never inserted here, so this assertion depends on the fixture database
            // already holding that category.
            Assert.Contains("\"CategoryName\":\"Staff\"", answer.Item2);
            Assert.Contains("\"CategoryName\":\"Trainee\"", answer.Item2);
        }

        [Fact]
        public void AValueThatDoesNotConvertGetsAnErrorAndTheServiceKeepsAnswering()
        {
            var answer = service.Get("LeaveApplicationDetails/json?LeaveApplicationID=abc");
            Assert.Equal(HttpStatusCode.BadRequest, answer.Item1);
            Assert.Equal(HttpStatusCode.OK, service.Get("GetEmployeeCategoryDetail/json").Item1);
        }
    }
}
