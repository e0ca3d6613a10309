/*
 * Holds the name and group name of an employee's department.
 */
using OBLELOR.TF.Custom.AdventureWorksSample.Interfaces;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Models
{
    public class EmployeeDepartment : IEmployeeDepartment
    {
        public string GroupName { get; set; }
        public string Name { get; set; }
    }
}
