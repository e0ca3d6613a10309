/*
 * Assembles an employee view from two reader lookups on the same user name, one for personal
 * details and one for the department, and copies their fields into a new Employee; hour changes go
 * to the writer method chosen by the Hours value.
 */
using OBLELOR.TF.Custom.AdventureWorksSample.Interfaces;
using OBLELOR.TF.Custom.AdventureWorksSample.Models;
using static OBLELOR.TF.Custom.AdventureWorksSample.Models.Hours;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Facades
{
    public class EmployeeFacade : IEmployeeFacade
    {
        private readonly IEmployeeReader _employeeReader;
        private readonly IEmployeeWriter _employeeWriter;
        public EmployeeFacade(IEmployeeReader employeeReader, IEmployeeWriter employeeWriter)
        {
            _employeeReader = employeeReader;
            _employeeWriter = employeeWriter;
        }

        public IEmployee GetEmployeeInfo(string userName)
        {
            var employee = new Employee();

            // Both reader results are dynamic, so each member read below is bound at run time and
            // a missing one fails only then.
            var info = _employeeReader.LoadInfo(userName);

            employee.LoginID = info.LoginID;
            employee.HireDate = info.HireDate.ToString();
            employee.VacationHours = info.VacationHours;
            employee.SickLeaveHours = info.SickLeaveHours;

            var department = _employeeReader.LoadDepartment(userName);

            employee.Department.GroupName = department.GroupName;
            employee.Department.Name = department.DeptName;

            return employee;
        }

        public void UpdateAvailableHours(string userName, Hours hoursType, int newHours)
        {
            // The two tests are independent; a value other than Sick or Vacation writes nothing.
            if (hoursType == Sick)
                _employeeWriter.UpdateSickHours(userName, newHours);

            if (hoursType == Vacation)
                _employeeWriter.UpdateVacationHours(userName, newHours);
        }
    }
}
