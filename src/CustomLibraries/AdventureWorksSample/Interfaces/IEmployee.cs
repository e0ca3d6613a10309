/*
 * Employee details as flat properties, with the hire date held as text and hours as whole numbers.
 */
namespace OBLELOR.TF.Custom.AdventureWorksSample.Interfaces
{
    public interface IEmployee
    {
        IEmployeeDepartment Department { get; set; }
        string LoginID { get; set; }
        string HireDate { get; set; }
        int VacationHours { get; set; }
        int SickLeaveHours { get; set; }
    }
}
