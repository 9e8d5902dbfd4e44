/*
 * Exposes a read-only view of promotions for a domain service. The query joins each promotion to
 * its multimedia documents and projects the result into a flat view row. Coded filter and priority
 * fields become Portuguese display names. The query is returned without running, so callers can
 * add filters, sorting or paging to it.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.SqlClient;
    using System.Security;
    using MSLog = System.Diagnostics;
    using Beltaro.Tools;
    using Beltaro.Data;


    public partial class PromocaoDomainService
    {

        /// <summary>
        /// Marks the query as having no side effects, so the domain service treats it as a plain
        /// read.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView> GetPrmPromocaoView()
        {
            // A second service instance is built on the same entity model from GetEDM() and the
            // same Headers, and it takes this instance's IsSecure value, so the nested queries run
            // under the current security setting.
            var servico = new PromocaoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // Promotions and documents both come from the nested service, so the join below
            // combines two sources from the same data context.
            var PrmPromocaoRep1 = servico.GetPrmPromocaoNoAssociations();
            var DocMultimidiaPromocaoRep1 = servico.GetDocMultimidiaPromocaoNoAssociations();
            // This is a left outer join from the group join and DefaultIfEmpty on IdPromocao =
            // IdChave. A promotion with no matching document still gives one row, with Url taken
            // from a missing document. A promotion with three matching documents gives three rows
            // that differ only in Url.
            return from PrmPromocao_Rep1 in PrmPromocaoRep1
                    join DocMultimidiaPromocao_Rep1LF in DocMultimidiaPromocaoRep1 on
                        PrmPromocao_Rep1.IdPromocao equals DocMultimidiaPromocao_Rep1LF.IdChave into DocMultimidiaPromocao_Rep1Tmp
                    from DocMultimidiaPromocao_Rep1 in DocMultimidiaPromocao_Rep1Tmp.DefaultIfEmpty()
                    select new PrmPromocaoView
                    {
                        // Most fields are copied straight from the promotion. Each Lx...Name field
                        // is a chain of conditionals over enum values cast to int. For example,
                        // LxPrioridadePromocao equal to (int)PrioridadePromocao.Media yields
                        // "Média", and a code that matches none of the listed members yields an
                        // empty string.
                        DataAtivar = PrmPromocao_Rep1.DataAtivar,
                        DataCadastramento = PrmPromocao_Rep1.DataCadastramento,
                        DataDesativar = PrmPromocao_Rep1.DataDesativar,
                        DescPromocao = PrmPromocao_Rep1.DescPromocao,
                        IdBandeiraRede = PrmPromocao_Rep1.IdBandeiraRede,
                        IdPromocao = PrmPromocao_Rep1.IdPromocao,
                        IdPromocaoGrupo = PrmPromocao_Rep1.IdPromocaoGrupo,
                        IndicaCompulsoria = PrmPromocao_Rep1.IndicaCompulsoria,
                        IndicaExclusiva = PrmPromocao_Rep1.IndicaExclusiva,
                        IndicaInativo = PrmPromocao_Rep1.IndicaInativo,
                        IndicaPromocaoPorCliente = PrmPromocao_Rep1.IndicaPromocaoPorCliente,
                        LxFiltroTipoLoja = PrmPromocao_Rep1.LxFiltroTipoLoja,
                        LxFiltroTipoLojaName = PrmPromocao_Rep1.LxFiltroTipoLoja == (int)TipoFiltroLoja.LojasNaoParticipantes ? "Lojas não participantes" : PrmPromocao_Rep1.LxFiltroTipoLoja == (int)TipoFiltroLoja.LojasParticipantes ? "Lojas participantes" : PrmPromocao_Rep1.LxFiltroTipoLoja == (int)TipoFiltroLoja.TodasLojas ? "Todas as lojas" : "",
                        LxFiltroTipoOperacao = PrmPromocao_Rep1.LxFiltroTipoOperacao,
                        LxFiltroTipoOperacaoName = PrmPromocao_Rep1.LxFiltroTipoOperacao == (int)TipoFiltroOperacao.OperacoesNaoParticipantes ? "Operações não participantes" : PrmPromocao_Rep1.LxFiltroTipoOperacao == (int)TipoFiltroOperacao.OperacoesParticipantes ? "Operações participantes" : PrmPromocao_Rep1.LxFiltroTipoOperacao == (int)TipoFiltroOperacao.TodasOperacoes ? "Todas as operações" : "",
                        LxFiltroTipoPgto = PrmPromocao_Rep1.LxFiltroTipoPgto,
                        LxFiltroTipoPgtoName = PrmPromocao_Rep1.LxFiltroTipoPgto == (int)TipoFiltroPgto.TiposNaoParticipantes ? "Tipos não participantes" : PrmPromocao_Rep1.LxFiltroTipoPgto == (int)TipoFiltroPgto.TiposParticipantes ? "Tipos participantes" : PrmPromocao_Rep1.LxFiltroTipoPgto == (int)TipoFiltroPgto.TodosTipos ? "Todos os tipos" : "",
                        LxPrioridadePromocao = PrmPromocao_Rep1.LxPrioridadePromocao,
                        LxPrioridadePromocaoName = PrmPromocao_Rep1.LxPrioridadePromocao == (int)PrioridadePromocao.Alta ? "Alta" : PrmPromocao_Rep1.LxPrioridadePromocao == (int)PrioridadePromocao.Baixa ? "Baixa" : PrmPromocao_Rep1.LxPrioridadePromocao == (int)PrioridadePromocao.Media ? "Média" : PrmPromocao_Rep1.LxPrioridadePromocao == (int)PrioridadePromocao.MuitoAlta ? "Muito Alta" : PrmPromocao_Rep1.LxPrioridadePromocao == (int)PrioridadePromocao.MuitoBaixa ? "Muito Baixa" : "",
                        LxStatus = PrmPromocao_Rep1.LxStatus,
                        QtdeLimiteAtendimento = PrmPromocao_Rep1.QtdeLimiteAtendimento,
                        Url = DocMultimidiaPromocao_Rep1.Url,
                        IndicaOcultarPdv = PrmPromocao_Rep1.IndicaOcultarPdv,
                        IndicaMenorValor = PrmPromocao_Rep1.IndicaMenorValor,
                    };
        }
    }
}
