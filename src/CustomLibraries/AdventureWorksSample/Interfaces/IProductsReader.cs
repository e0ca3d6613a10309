/*
 * Loads the concrete Product models for a category name; ProductsFacade handles them through
 * IProduct.
 */
using System.Collections.Generic;
using OBLELOR.TF.Custom.AdventureWorksSample.Models;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Interfaces
{
    public interface IProductsReader
    {
        IList<Product> LoadProducts(string categoryName);
    }
}
