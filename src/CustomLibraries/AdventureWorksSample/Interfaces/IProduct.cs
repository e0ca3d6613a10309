/*
 * Product fields, including list price and the subcategory name that ProductsFacade groups
 * products by.
 */
namespace OBLELOR.TF.Custom.AdventureWorksSample.Interfaces
{
    public interface IProduct
    {
        int ProductID { get; set; }
        string ProductName { get; set; }
        string ProductNumber { get; set; }
        decimal ListPrice { get; set; }
        string SubCategory { get; set; }
    }
}
