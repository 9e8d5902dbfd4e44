// The screen's OData feed (BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorFeedController) asks each view's rows
// without a search; missing from the first commit: the same queries with an empty search.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
    public partial class ConferenciaCaixaOperadorDomainService
    {
        /// <summary>
        /// [Ignore] is the RIA Services attribute that keeps this overload from being exposed as a
        /// domain operation. The method passes string.Empty for both arguments to the two-argument
        /// overload of the same name and returns that overload's result unchanged. The same holds
        /// for each parameterless overload below. What rows an empty search yields depends only on
        /// that overload.
        /// </summary>
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearchNoAssociations() { return GetFiltroByEntitySearchNoAssociations(string.Empty, string.Empty); }
        [Ignore]
        public IEnumerable<Pesquisa> GetPesquisaByEntitySearchNoAssociations() { return GetPesquisaByEntitySearchNoAssociations(string.Empty, string.Empty); }
        [Ignore]
        public IEnumerable<ExtratoCheques> GetExtratoChequesByEntitySearchNoAssociations() { return GetExtratoChequesByEntitySearchNoAssociations(string.Empty, string.Empty); }
        [Ignore]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixasByEntitySearchNoAssociations() { return GetExtratoCaixasByEntitySearchNoAssociations(string.Empty, string.Empty); }
        [Ignore]
        public IEnumerable<Conferencias> GetConferenciasByEntitySearchNoAssociations() { return GetConferenciasByEntitySearchNoAssociations(string.Empty, string.Empty); }
        /// <summary>
        /// Unlike its neighbours, this one is typed IQueryable rather than IEnumerable, so the
        /// two-argument overload it forwards to must give a query that callers can still compose
        /// before it runs.
        /// </summary>
        [Ignore]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByEntitySearchNoAssociations() { return GetPagamentos_DetalhesByEntitySearchNoAssociations(string.Empty, string.Empty); }
        [Ignore]
        public IEnumerable<Detalhes> GetDetalhesByEntitySearchNoAssociations() { return GetDetalhesByEntitySearchNoAssociations(string.Empty, string.Empty); }
    }
}
