/*
 * Each method forwards to the overload of the same name with a null serialized search and an empty
 * JSON search, returning its result unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    // No-argument forms of the service's searches, which the module's feed controllers call to list every row.
    public partial class InventarioAjusteItensDomainService
    {
        /// <summary>
        /// Unlike the other three, this one returns IEnumerable, the same type as the overload it
        /// forwards to.
        /// </summary>
        [Ignore]
        public IEnumerable<TotaisAjuste> GetTotaisAjusteByEntitySearchNoAssociations()
        {
            return GetTotaisAjusteByEntitySearchNoAssociations(null, "");
        }
        [Ignore]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoByEntitySearchNoAssociations()
        {
            return GetStkRomaneioItemNovoByEntitySearchNoAssociations(null, "");
        }
        [Ignore]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchNoAssociations()
        {
            return GetStkColetaItemByEntitySearchNoAssociations(null, "");
        }
        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchNoAssociations()
        {
            return GetStkColetaByEntitySearchNoAssociations(null, "");
        }
    }
}
