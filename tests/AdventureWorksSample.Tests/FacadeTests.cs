/*
 * Checks the employee and product facades against a fresh in-memory SQLite database loaded from
 * the Data/AdventureWorks.sql script. The tests cover reading an employee with their department,
 * updating one kind of hours, and grouping a category's products by subcategory.
 */
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using OBLELOR.TF.Custom.AdventureWorksSample.Data;
using OBLELOR.TF.Custom.AdventureWorksSample.Facades;
using OBLELOR.TF.Custom.AdventureWorksSample.Models;
using Xunit;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Tests
{
    public class FacadeTests
    {
        private const string Ken = @"adventure-works\ken0";
        private readonly EmployeeFacade _employees;
        private readonly ProductsFacade _products;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own database and
        /// updates in one never reach another.
        /// </summary>
        public FacadeTests()
        {
            var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            var command = connection.CreateCommand();
            // The path is relative to the current working directory, so the script must sit in a
            // Data folder there.
            command.CommandText = File.ReadAllText("Data/AdventureWorks.sql");
            command.ExecuteNonQuery();
            var repository = new AdventureWorksRepository(connection);
            _employees = new EmployeeFacade(repository, repository);
            _products = new ProductsFacade(repository);
        }

        [Fact]
        public void GetEmployeeInfoReadsEmployeeAndDepartment()
        {
            var employee = _employees.GetEmployeeInfo(Ken);

            Assert.Equal((Ken, "2009-01-14", 99, 69, "Engineering", "Research and Development"), (employee.LoginID, employee.HireDate, employee.VacationHours, employee.SickLeaveHours, employee.Department.Name, employee.Department.GroupName));
        }

        [Fact]
        public void UpdateAvailableHoursSetsOnlyThatKindForThatLogin()
        {
            // Setting sick hours to 5 leaves vacation at its loaded 99. Setting vacation to 7 then
            // gives (5, 7), and another login keeps its 10 vacation hours.
            _employees.UpdateAvailableHours(Ken, Hours.Sick, 5);
            Assert.Equal(99, _employees.GetEmployeeInfo(Ken).VacationHours);

            _employees.UpdateAvailableHours(Ken, Hours.Vacation, 7);
            var employee = _employees.GetEmployeeInfo(Ken);
            Assert.Equal((5, 7), (employee.SickLeaveHours, employee.VacationHours));
            Assert.Equal(10, _employees.GetEmployeeInfo(@"adventure-works\brian3").VacationHours);
        }

        [Fact]
        public void GetCategoryProductsGroupsTheCategoryBySubCategory()
        {
            var products = _products.GetCategoryProducts("Bikes");

            // The tests do not rely on group order, so keys and ids are sorted before comparing.
            Assert.Equal(new[] { "Mountain Bikes", "Road Bikes" }, products.Keys.OrderBy(name => name));
            Assert.Equal(new[] { 1, 2 }, products["Road Bikes"].Select(product => product.ProductID).OrderBy(id => id));
            // Single also asserts that there is exactly one mountain bike.
            var mountain = products["Mountain Bikes"].Single();
            Assert.Equal(("Mountain-100", "BK-M82S", 3399.99m), (mountain.ProductName, mountain.ProductNumber, mountain.ListPrice));
        }
    }
}
