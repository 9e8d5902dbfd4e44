using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class ConsultaIntegracaoCaixaLojaDomainService
    {
        // Defining declaration of the business filter hook that ConsultaIntegracaoCaixaLojaDomainService.Partial.cs implements.
        partial void SetConferenciaVendaAtendimentoLojaBusinessFilter(ref IQueryable<ConferenciaVendaAtendimentoLoja> query, List<EntitySearch> entitySearchList);

        /// <summary>All Filtro rows (no search), as the screen's feed controller reads them.</summary>
        [FiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearchNoAssociations()
        {
            return this.GetFiltroByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>All ConferenciaTotais rows (no search), as the screen's feed controller reads them.</summary>
        [ConferenciaTotaisQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByEntitySearchNoAssociations()
        {
            return this.GetConferenciaTotaisByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>All ConferenciaCaixasLoja rows (no search), as the screen's feed controller reads them.</summary>
        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearchNoAssociations()
        {
            return this.GetConferenciaCaixasLojaByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>All ConferenciaCaixaLancamentoLoja rows (no search), as the screen's feed controller reads them.</summary>
        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations()
        {
            return this.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>All ConferenciaVendasLoja rows (no search), as the screen's feed controller reads them.</summary>
        [ConferenciaVendasLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearchNoAssociations()
        {
            return this.GetConferenciaVendasLojaByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>All ConferenciaVendaAtendimentoLoja rows (no search), as the screen's feed controller reads them.</summary>
        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations()
        {
            return this.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(string.Empty, string.Empty);
        }
    }
}
