/*
 * Stores a new sick or vacation hour count for the given user name.
 */
namespace OBLELOR.TF.Custom.AdventureWorksSample.Interfaces
{
    public interface IEmployeeWriter
    {
        void UpdateSickHours(string userName, int newHours);
        void UpdateVacationHours(string userName, int newHours);
    }
}
