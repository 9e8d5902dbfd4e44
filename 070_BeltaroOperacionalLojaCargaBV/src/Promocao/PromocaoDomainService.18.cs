/*
 * Builds a read-only promotion view by splitting one serialized search between promotions and
 * their multimedia records, left-joining the two on the promotion id and projecting flat rows with
 * readable labels for the coded filter and priority fields. A second instance of the service
 * produces both sub-queries, and the combined query is handed back unexecuted.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Security.Principal;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPromocaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The same serialized search string feeds both entity queries: each call to
        /// FilterExpressionFields receives the view name, a target entity name, an index (0 for
        /// promotions, 1 for multimedia) and the view-field#entity-field pairs that belong to that
        /// entity.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty((object)serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Every pair here maps a view field to the identically named promotion field, so any
            // view criterion on these names is passed to the promotion query; Url is the only
            // field routed to the multimedia query.
            string promocaoSearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "PrmPromocaoView", "PrmPromocao", 0, new string[]
            {
                "DataAtivar#DataAtivar",
                "DataCadastramento#DataCadastramento",
                "DataDesativar#DataDesativar",
                "DescPromocao#DescPromocao",
                "IdBandeiraRede#IdBandeiraRede",
                "IdPromocao#IdPromocao",
                "IdPromocaoGrupo#IdPromocaoGrupo",
                "IndicaCompulsoria#IndicaCompulsoria",
                "IndicaExclusiva#IndicaExclusiva",
                "IndicaInativo#IndicaInativo",
                "IndicaPromocaoPorCliente#IndicaPromocaoPorCliente",
                "LxFiltroTipoLoja#LxFiltroTipoLoja",
                "LxFiltroTipoOperacao#LxFiltroTipoOperacao",
                "LxFiltroTipoPgto#LxFiltroTipoPgto",
                "LxPrioridadePromocao#LxPrioridadePromocao",
                "LxStatus#LxStatus",
                "QtdeLimiteAtendimento#QtdeLimiteAtendimento",
                "IndicaOcultarPdv#IndicaOcultarPdv",
                "IndicaMenorValor#IndicaMenorValor"
            });

            // The helper instance is built from the current EDM and headers and copies IsSecure,
            // so the sub-queries run under the same security setting as the caller.
            PromocaoDomainService service = new PromocaoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

            // Both sub-queries come from the same helper instance, which lets them be composed in
            // the single join below.
            IQueryable<PrmPromocao> promocoes = service.GetPrmPromocaoByEntitySearchNoAssociations(promocaoSearch, "");
            // Multimedia rows are matched to promotions through IdChave, not through a
            // promotion-specific key column.
            IQueryable<DocMultimidiaPromocao> multimidias = service.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(
                EntitySearch.FilterExpressionFields(serializedEntitySearch, "PrmPromocaoView", "DocMultimidiaPromocao", 1, new string[] { "Url#Url" }), "");

            // The join into a group followed by DefaultIfEmpty is a left outer join: a promotion
            // with no multimedia row still yields one view row, while a promotion matched by two
            // multimedia rows yields two rows that differ only in Url.
            IQueryable<PrmPromocaoView> query =
                from PrmPromocao_Rep1 in promocoes
                join DocMultimidiaPromocao_Rep1LF in multimidias
                    on PrmPromocao_Rep1.IdPromocao equals DocMultimidiaPromocao_Rep1LF.IdChave into DocMultimidiaPromocao_Rep1Tmp
                from DocMultimidiaPromocao_Rep1 in DocMultimidiaPromocao_Rep1Tmp.DefaultIfEmpty()
                select new PrmPromocaoView
                {
                    // The label fields translate codes by value: for LxFiltroTipoLoja, 1 gives
                    // "Lojas participantes", 2 gives "Lojas não participantes", 3 gives "Todas as
                    // lojas", and any other value gives an empty string. Priority runs from 1
                    // "Muito Baixa" up to 5 "Muito Alta", and LxStatus is copied without a label.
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
                    LxFiltroTipoLojaName =
                        PrmPromocao_Rep1.LxFiltroTipoLoja == 2 ? "Lojas não participantes" :
                        PrmPromocao_Rep1.LxFiltroTipoLoja == 1 ? "Lojas participantes" :
                        PrmPromocao_Rep1.LxFiltroTipoLoja == 3 ? "Todas as lojas" : "",
                    LxFiltroTipoOperacao = PrmPromocao_Rep1.LxFiltroTipoOperacao,
                    LxFiltroTipoOperacaoName =
                        PrmPromocao_Rep1.LxFiltroTipoOperacao == 2 ? "Operações não participantes" :
                        PrmPromocao_Rep1.LxFiltroTipoOperacao == 1 ? "Operações participantes" :
                        PrmPromocao_Rep1.LxFiltroTipoOperacao == 3 ? "Todas as operações" : "",
                    LxFiltroTipoPgto = PrmPromocao_Rep1.LxFiltroTipoPgto,
                    LxFiltroTipoPgtoName =
                        PrmPromocao_Rep1.LxFiltroTipoPgto == 2 ? "Tipos não participantes" :
                        PrmPromocao_Rep1.LxFiltroTipoPgto == 1 ? "Tipos participantes" :
                        PrmPromocao_Rep1.LxFiltroTipoPgto == 3 ? "Todos os tipos" : "",
                    LxPrioridadePromocao = PrmPromocao_Rep1.LxPrioridadePromocao,
                    LxPrioridadePromocaoName =
                        PrmPromocao_Rep1.LxPrioridadePromocao == 4 ? "Alta" :
                        PrmPromocao_Rep1.LxPrioridadePromocao == 2 ? "Baixa" :
                        PrmPromocao_Rep1.LxPrioridadePromocao == 3 ? "Média" :
                        PrmPromocao_Rep1.LxPrioridadePromocao == 5 ? "Muito Alta" :
                        PrmPromocao_Rep1.LxPrioridadePromocao == 1 ? "Muito Baixa" : "",
                    LxStatus = PrmPromocao_Rep1.LxStatus,
                    QtdeLimiteAtendimento = PrmPromocao_Rep1.QtdeLimiteAtendimento,
                    Url = DocMultimidiaPromocao_Rep1.Url,
                    IndicaOcultarPdv = PrmPromocao_Rep1.IndicaOcultarPdv,
                    IndicaMenorValor = PrmPromocao_Rep1.IndicaMenorValor
                };

            // Nothing has run yet, because the IQueryable is deferred; callers can add filters,
            // sorting or paging, and these become part of the same query before it executes.
            return query;
        }
    }
}
