/*
 * Runs parameterized Dapper queries over one shared open connection to read and update employee
 * rows and to read the product rows of a category. The same instance serves as employee reader,
 * employee writer and product reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using OBLELOR.TF.Custom.AdventureWorksSample.Interfaces;
using OBLELOR.TF.Custom.AdventureWorksSample.Models;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Data
{
    public class AdventureWorksRepository : IEmployeeReader, IEmployeeWriter, IProductsReader
    {
        private readonly IDbConnection _connection;

        public AdventureWorksRepository(IDbConnection connection)
        {
            _connection = connection;
        }

        public dynamic LoadInfo(string userName)
        {
            // QuerySingle throws unless exactly one row matches the login, so an unknown or
            // duplicated login fails here.
            return _connection.QuerySingle<Employee>("SELECT LoginID, HireDate, VacationHours, SickLeaveHours FROM Employee WHERE LoginID = @userName", new { userName });
        }

        public dynamic LoadDepartment(string userName)
        {
            return _connection.QuerySingle("SELECT GroupName, DeptName FROM Employee WHERE LoginID = @userName", new { userName });
        }

        public IList<Product> LoadProducts(string categoryName)
        {
            // ToList runs the query at once and returns an empty list when the category has no
            // products.
            return _connection.Query<Product>("SELECT ProductID, ProductName, ProductNumber, ListPrice, SubCategory FROM Product WHERE Category = @categoryName", new { categoryName }).ToList();
        }

        public void UpdateSickHours(string userName, int newHours)
        {
            // A login with no matching row updates nothing and raises no error.
            _connection.Execute("UPDATE Employee SET SickLeaveHours = @newHours WHERE LoginID = @userName", new { userName, newHours });
        }

        public void UpdateVacationHours(string userName, int newHours)
        {
            _connection.Execute("UPDATE Employee SET VacationHours = @newHours WHERE LoginID = @userName", new { userName, newHours });
        }
    }
}
