using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    // No-argument forms of the service's searches, which the module's feed controllers call to list every row.
    public partial class ColetaInventarioDomainService
    {
        [Ignore]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations()
        {
            return GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(null, "");
        }
        [Ignore]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> GetAdtLogOcorrenciaByEntitySearchNoAssociations()
        {
            return GetAdtLogOcorrenciaByEntitySearchNoAssociations(null, "");
        }
    }
}
