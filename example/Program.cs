/*
 * Builds an in-memory SQLite database from a bundled script, sets one employee's vacation hours,
 * then prints that employee and the products of one category grouped by subcategory. The arguments
 * are login, hour count and category name, in that order.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using OBLELOR.TF.Custom.AdventureWorksSample.Data;
using OBLELOR.TF.Custom.AdventureWorksSample.Facades;
using OBLELOR.TF.Custom.AdventureWorksSample.Models;

// The in-memory database exists only while this connection stays open, so every step below must
// use this same connection.
using var connection = new SqliteConnection("Data Source=:memory:");
connection.Open();
var command = connection.CreateCommand();
command.CommandText = File.ReadAllText(AppContext.BaseDirectory + "Data/AdventureWorks.sql");
command.ExecuteNonQuery();
var repository = new AdventureWorksRepository(connection);
var employees = new EmployeeFacade(repository, repository);

employees.UpdateAvailableHours(args[0], Hours.Vacation, int.Parse(args[1]));
var employee = employees.GetEmployeeInfo(args[0]);
Console.WriteLine($"{employee.LoginID}, {employee.Department.Name} ({employee.Department.GroupName}), hired {employee.HireDate}, vacation {employee.VacationHours}h, sick leave {employee.SickLeaveHours}h");

foreach (var (subCategory, products) in new ProductsFacade(repository).GetCategoryProducts(args[2]))
{
    foreach (var product in products)
    {
        Console.WriteLine($"{subCategory}: {product.ProductNumber} {product.ProductName} {product.ListPrice}");
    }
}
