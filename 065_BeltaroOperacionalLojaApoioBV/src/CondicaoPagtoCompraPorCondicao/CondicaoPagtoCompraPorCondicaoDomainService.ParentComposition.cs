using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
    /// <summary>The LnfCondicaoPagamentoFiltro rows as the screens read them from the parent side (same columns and keys as LnfCondicaoPagamentoFiltro).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LnfCondicaoPagamentoFiltroParentComposition")]
    public class LnfCondicaoPagamentoFiltroParentComposition : LnfCondicaoPagamentoFiltro
    {
    }

    public partial class CondicaoPagtoCompraPorCondicaoDomainService
    {
        /// <summary>The LnfCondicaoPagamentoFiltro search (made on LnfCondicaoPagamentoFiltroParentComposition) read as LnfCondicaoPagamentoFiltroParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LnfCondicaoPagamentoFiltro"), ParentCompositionView.ToChild(jEntitySearch, "LnfCondicaoPagamentoFiltro")).ToList().Select(r => ParentCompositionView.Copy(r, new LnfCondicaoPagamentoFiltroParentComposition())).AsQueryable();
        }
    }
}
