/*
 * Holds a store code, a catalog name and the customers listed for that catalog.
 */
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models
{
    public class Catalog
    {
        public string StoreCode { get; set; }
        public string Name { get; set; }

        public IEnumerable<CatalogCustomer> Customers { get; set; }
 
    }

}
