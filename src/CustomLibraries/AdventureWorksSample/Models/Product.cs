/*
 * Holds one product's id, name, number, list price and the name of the subcategory it is grouped
 * under.
 */
using OBLELOR.TF.Custom.AdventureWorksSample.Interfaces;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Models
{
    public class Product : IProduct
    {
        public int ProductID { get; set; }
        public string ProductName { get; set; }
        public string ProductNumber { get; set; }
        public decimal ListPrice { get; set; }
        public string SubCategory { get; set; }
    }
}
