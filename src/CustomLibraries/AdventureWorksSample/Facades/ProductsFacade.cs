/*
 * Groups the products the reader returns for one category into lists keyed by subcategory, keeping
 * the reader's order within each list.
 */
using System.Collections.Generic;
using OBLELOR.TF.Custom.AdventureWorksSample.Interfaces;

namespace OBLELOR.TF.Custom.AdventureWorksSample.Facades
{
    public class ProductsFacade : IProductsFacade
    {
        private readonly IProductsReader _productsReader;

        public ProductsFacade(IProductsReader productsReader)
        {
            _productsReader = productsReader;
        }

        public IDictionary<string, IList<IProduct>> GetCategoryProducts(string categoryName)
        {
            var products = new Dictionary<string, IList<IProduct>>();

            foreach (var product in _productsReader.LoadProducts(categoryName))
            {
                // The first product of a subcategory creates its list and later ones append, so
                // subcategories A, B, A give A with the first and third products and B with the
                // second; no products gives an empty dictionary.
                if (products.ContainsKey(product.SubCategory))
                {
                    products[product.SubCategory].Add(product);
                }
                else
                {
                    products.Add(product.SubCategory, new List<IProduct> {product});
                }
            }

            return products;
        }
    }
}
