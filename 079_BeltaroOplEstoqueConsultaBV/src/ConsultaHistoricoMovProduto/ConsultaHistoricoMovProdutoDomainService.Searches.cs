using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
    // The searches of the screen's feed: it keeps the client's parsed search as one EntitySearch and hands it to the service,
    // whose searches take the serialized list; these overloads serialize it (a list of that one search, or none) and search.
    public partial class ConsultaHistoricoMovProdutoDomainService
    {
        private static string Serializar(EntitySearch entitySearch)
        {
            return entitySearch == null ? null : SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { entitySearch });
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch)
        {
            return GetStkRomaneioItemDetalheByEntitySearchNoAssociations(Serializar(entitySearch), jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch)
        {
            return GetStkRomaneioItemPendenteByEntitySearchNoAssociations(Serializar(entitySearch), jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch)
        {
            return GetStkRomaneioItemDataByEntitySearchNoAssociations(Serializar(entitySearch), jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch)
        {
            return GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(Serializar(entitySearch), jEntitySearch);
        }
    }
}
