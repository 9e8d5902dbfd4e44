/*
 * Builds a queryable read-only view of promotions joined to their multimedia documents, as part of
 * the PromocaoDomainService class. The method first records the access groups and credential
 * check, then runs an association validation that can stop it before any query is built. The two
 * source queries come from a second service instance and are combined into one query, with numeric
 * codes turned into display labels.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao {
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    public partial class PromocaoDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain operation of the
        /// service.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewNoAssociations() {
            // The same three group names are kept in the field and passed to SetCredentialsCheck,
            // so editing one list without the other makes them disagree.
            this._gruposAcesso = ((IEnumerable<string>)(new string[] {
                        "A_CARGA_PROMO_INS",
                        "A_CARGA_PROMO_PROC",
                        "A_CARGA_PROMO_UPD"}));
            this.SetCredentialsCheck(new string[] {
                        "A_CARGA_PROMO_INS",
                        "A_CARGA_PROMO_PROC",
                        "A_CARGA_PROMO_UPD"});
            // On failed validation the method returns null, not an empty query, so callers must
            // check for null before enumerating.
            if (!AssertAssociationUtil.Validar(Helper.Agente, AssertAssociationDescriptor(), VerificacaoValidacao.ConsultaPrincipal)) {
                return null;
            }
            // The new instance reuses this service's data model and headers and copies the
            // IsSecure flag.
            var servico = new PromocaoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // Neither source query runs here; both stay deferred until the combined result is
            // enumerated.
            var PrmPromocao_Rep1LF = servico.GetPrmPromocaoNoAssociations();
            var DocMultimidiaPromocao_Rep1LF = servico.GetDocMultimidiaPromocaoNoAssociations();
            // The group join with DefaultIfEmpty makes a left outer join on IdPromocao equal to
            // IdChave: a promotion with no document still gives one row, while a promotion with
            // two documents gives two rows, one per Url.
            var result1 = from PrmPromocao_Rep1 in PrmPromocao_Rep1LF
                          join DocMultimidiaPromocao_Rep1Join in DocMultimidiaPromocao_Rep1LF on PrmPromocao_Rep1.IdPromocao equals DocMultimidiaPromocao_Rep1Join.IdChave into DocMultimidiaPromocao_Rep1Tmp
                          from DocMultimidiaPromocao_Rep1 in DocMultimidiaPromocao_Rep1Tmp.DefaultIfEmpty()
                          select new PrmPromocaoView {
                              // Each Name field maps its numeric code to a label, and any unlisted
                              // code gives an empty string; for example LxPrioridadePromocao 4
                              // gives "Alta", and LxFiltroTipoLoja 3 gives "Todas as lojas".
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
                              LxFiltroTipoLojaName = ((((int)(PrmPromocao_Rep1.LxFiltroTipoLoja)) == 2) ? "Lojas não participantes" : ((((int)(PrmPromocao_Rep1.LxFiltroTipoLoja)) == 1) ? "Lojas participantes" : ((((int)(PrmPromocao_Rep1.LxFiltroTipoLoja)) == 3) ? "Todas as lojas" : ""))),
                              LxFiltroTipoOperacao = PrmPromocao_Rep1.LxFiltroTipoOperacao,
                              LxFiltroTipoOperacaoName = ((((int)(PrmPromocao_Rep1.LxFiltroTipoOperacao)) == 2) ? "Operações não participantes" : ((((int)(PrmPromocao_Rep1.LxFiltroTipoOperacao)) == 1) ? "Operações participantes" : ((((int)(PrmPromocao_Rep1.LxFiltroTipoOperacao)) == 3) ? "Todas as operações" : ""))),
                              LxFiltroTipoPgto = PrmPromocao_Rep1.LxFiltroTipoPgto,
                              LxFiltroTipoPgtoName = ((((int)(PrmPromocao_Rep1.LxFiltroTipoPgto)) == 2) ? "Tipos não participantes" : ((((int)(PrmPromocao_Rep1.LxFiltroTipoPgto)) == 1) ? "Tipos participantes" : ((((int)(PrmPromocao_Rep1.LxFiltroTipoPgto)) == 3) ? "Todos os tipos" : ""))),
                              LxPrioridadePromocao = PrmPromocao_Rep1.LxPrioridadePromocao,
                              LxPrioridadePromocaoName = ((((int)(PrmPromocao_Rep1.LxPrioridadePromocao)) == 4) ? "Alta" : ((((int)(PrmPromocao_Rep1.LxPrioridadePromocao)) == 2) ? "Baixa" : ((((int)(PrmPromocao_Rep1.LxPrioridadePromocao)) == 3) ? "Média" : ((((int)(PrmPromocao_Rep1.LxPrioridadePromocao)) == 5) ? "Muito Alta" : ((((int)(PrmPromocao_Rep1.LxPrioridadePromocao)) == 1) ? "Muito Baixa" : ""))))),
                              LxStatus = PrmPromocao_Rep1.LxStatus,
                              QtdeLimiteAtendimento = PrmPromocao_Rep1.QtdeLimiteAtendimento,
                              Url = DocMultimidiaPromocao_Rep1.Url,
                              IndicaOcultarPdv = PrmPromocao_Rep1.IndicaOcultarPdv,
                              IndicaMenorValor = PrmPromocao_Rep1.IndicaMenorValor,
                          };
            // The query is returned unexecuted, so later filters or paging are added to it before
            // it runs.
            return result1;
        }
    }
}
