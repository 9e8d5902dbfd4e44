using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    // No-argument forms of the service's searches, which the module's feed controllers call to list every row.
    public partial class InventarioSelecaoColetasDomainService
    {
        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchNoAssociations()
        {
            return GetStkInventarioSetorByEntitySearchNoAssociations(null, "");
        }
    }
}
