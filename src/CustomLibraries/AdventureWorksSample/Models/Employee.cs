/*
 * Holds an employee's login, hire date, leave balances and department.
 */
using OBLELOR.TF.Custom.AdventureWorksSample.Interfaces;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Models
{
    public class Employee : IEmployee
    {
        /// <summary>
        /// Starts as an empty department, so it is not null before one is assigned.
        /// </summary>
        public IEmployeeDepartment Department { get; set; } = new EmployeeDepartment();
        public string LoginID { get; set; }
        public string HireDate { get; set; }
        public int VacationHours { get; set; }
        public int SickLeaveHours { get; set; }
    }
}
