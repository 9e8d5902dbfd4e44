using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    public partial class StkColetaItem
    {
        // Extension point of the SKU lookup of the collection items; the screen adds no filter of its own to it.
        public static void OnLookingUpLookUpPrdSkuProduto(ref IQueryable<LookUpPrdSkuProduto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }
}
