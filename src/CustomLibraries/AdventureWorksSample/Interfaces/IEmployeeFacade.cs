/*
 * Reads an employee's details and sets one kind of available hours, both addressed by user name.
 */
using OBLELOR.TF.Custom.AdventureWorksSample.Models;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Interfaces
{
    public interface IEmployeeFacade
    {
        IEmployee GetEmployeeInfo(string userName);
        void UpdateAvailableHours(string userName, Hours hoursType, int newHours);
    }
}
