/*
 * Looks up an employee's details and department by user name, returning dynamic results.
 */
namespace OBLELOR.TF.Custom.AdventureWorksSample.Interfaces
{
    public interface IEmployeeReader
    {
        dynamic LoadInfo(string userName);
        dynamic LoadDepartment(string userName);
    }
}
