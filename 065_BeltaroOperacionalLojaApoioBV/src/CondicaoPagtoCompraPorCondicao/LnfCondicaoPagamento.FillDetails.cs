using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
    public partial class LnfCondicaoPagamento
    {
        /// <summary>
        /// Loads the detail lists of this LnfCondicaoPagamento that are asked for (viewNames; null asks for all) and still empty: the rows
        /// with this IdCondicaoPagamento, within the caller's searches (serializedEntitySearch, jEntitySearch); the first take rows when take is positive.
        /// </summary>
        public virtual void FillDetails(CondicaoPagtoCompraPorCondicaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (DetailLoader.Wanted(viewNames, "LnfCondicaoPagamentoFiltro") && (LnfCondicaoPagamentoFiltroList == null || LnfCondicaoPagamentoFiltroList.Count == 0))
                LnfCondicaoPagamentoFiltroList = DetailLoader.Load("LnfCondicaoPagamentoFiltro", "IdCondicaoPagamento", IdCondicaoPagamento, serializedEntitySearch, jEntitySearch, take, context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations);
        }
    }
}
