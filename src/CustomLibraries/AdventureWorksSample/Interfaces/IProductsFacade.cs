/*
 * Returns a category's products as lists keyed by subcategory name.
 */
using System.Collections.Generic;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Interfaces
{
    public interface IProductsFacade
    {
        IDictionary<string, IList<IProduct>> GetCategoryProducts(string categoryName);
    }
}
