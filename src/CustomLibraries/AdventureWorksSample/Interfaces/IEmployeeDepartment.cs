/*
 * Names the employee's department and its group, both as text.
 */
namespace OBLELOR.TF.Custom.AdventureWorksSample.Interfaces
{
    public interface IEmployeeDepartment
    {
        string GroupName { get; set; }
        string Name { get; set; }
    }
}
