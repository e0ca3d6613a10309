/*
 * Selects which hour balance UpdateAvailableHours changes: vacation or sick.
 */
namespace OBLELOR.TF.Custom.AdventureWorksSample.Models
{
    public enum Hours
    {
        Vacation, Sick
    }
}
