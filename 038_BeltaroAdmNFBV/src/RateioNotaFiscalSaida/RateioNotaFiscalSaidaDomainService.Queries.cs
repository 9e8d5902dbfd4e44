/*
 * Builds the read queries of the outbound invoice split screen over four tables: invoices, their
 * items, each item's shares and each invoice's shares. Every public getter passes its own
 * operation name, an authorization callback, a table, optional search strings and a projection,
 * mostly through a private per-view helper, to QueryView, which hands them to the shared
 * RateioNotaFiscalViewQuery.QueryView and returns a filtered, projected IQueryable. The service's
 * IsSecure flag is shared state: QueryView reads it and writes back what the shared query leaves,
 * so after one authorized query, later queries on the same service instance skip authorization.
 * Paged getters order by key before skipping, and only the item view gets a further business
 * filter.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the outbound invoice split screen that its generated pieces, feed and report call: the invoice, its
    /// items, the items' shares and the invoice's shares, over LNF_NOTA_FISCAL_SAIDA, _ITEM_SAIDA, _ITEM_RATEIO and _RATEIO.
    /// </summary>
    public partial class RateioNotaFiscalSaidaDomainService
    {
        /// <summary>The rows of a view, authorized and filtered as RateioNotaFiscalViewQuery.QueryView tells.</summary>
        private IQueryable<TView> QueryView<TView, TRow>(string operation, Func<AuthorizationResult> authorize, IQueryable<TRow> rows, string serializedEntitySearch, string jEntitySearch, out List<EntitySearch> es, Expression<Func<TRow, TView>> projection)
        {
            // IsSecure is a property and cannot be passed by ref, so it is copied to a local,
            // passed by ref, and written back afterwards.
            var isSecure = this.IsSecure;
            // True only inside a pipeline call whose current operation name equals operation, that
            // is, when the getter runs as the operation itself and the pipeline has already
            // evaluated its attribute. Example: the pipeline invokes GetLnfNotaFiscalSaida, which
            // passes "GetLnfNotaFiscalSaida", the names match and authorize is skipped; if a
            // getter passes a string that is not its own method name, the check runs a second
            // time.
            var runsAsItself = this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operation;
            // GetEDM is evaluated here, while GetExcludedFilters goes in as a delegate that the
            // shared query calls. es comes back holding the parsed searches after the model's
            // disabled filters are adjusted, for callers that filter further.
            var result = RateioNotaFiscalViewQuery.QueryView(ref isSecure, runsAsItself, authorize, this.GetEDM(), this.GetExcludedFilters, rows, serializedEntitySearch, jEntitySearch, out es, projection);
            // Written back so that a later query on this instance sees the flag the shared query
            // set once authorization passed.
            this.IsSecure = isSecure;
            return result;
        }

        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida()
        {
            // With no search strings, the shared query's where clause becomes "true" and every row
            // of the table comes back, subject only to authorization.
            return QueryLnfNotaFiscalSaida("GetLnfNotaFiscalSaida", null, "");
        }

        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Marked Ignore, so it is not exposed as a domain operation; called from server code,
            // the current operation name differs from this string, and the authorize callback runs
            // unless IsSecure is already set.
            return QueryLnfNotaFiscalSaida("GetLnfNotaFiscalSaidaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalSaida("GetLnfNotaFiscalSaidaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetPagedLnfNotaFiscalSaida(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Entity Framework rejects Skip on an unordered query, and ordering by the key keeps
            // pages stable between calls. Example: skip 20, take 10 returns the 21st to 30th
            // filtered invoices by IdNotaFiscalSaida.
            return QueryLnfNotaFiscalSaida("GetPagedLnfNotaFiscalSaida", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalSaida).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalSaida> QueryLnfNotaFiscalSaida(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> es;
            // The callback builds a fresh attribute and passes this service, so the check uses
            // this service's headers and IsSecure flag; it runs only when QueryView decides
            // authorization is needed. The projection is translated into SQL along with the
            // filter, not run in memory.
            IQueryable<LnfNotaFiscalSaida> result = QueryView(operation, () => new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_SAIDA, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalSaida
            {
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                NfNumero = e.NF_NUMERO,
                NfSerie = e.NF_SERIE,
                DataEmissao = e.DATA_EMISSAO,
                DataEntradaSaida = e.DATA_ENTRADA_SAIDA,
                NfDanfeChave = e.NF_DANFE_CHAVE,
                ValorTotalNf = e.VALOR_TOTAL_NF
            });
            return result;
        }

        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida()
        {
            return QueryLnfNotaFiscalItemSaida("GetLnfNotaFiscalItemSaida", null, "");
        }

        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemSaida("GetLnfNotaFiscalItemSaidaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemSaida("GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetPagedLnfNotaFiscalItemSaida(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by the item key before paging, for the same reason as the invoice pages.
            return QueryLnfNotaFiscalItemSaida("GetPagedLnfNotaFiscalItemSaida", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemSaida).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemSaida> QueryLnfNotaFiscalItemSaida(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> es;
            // Same route as the invoice view, over the item table. ValorTotal counts each null
            // amount as zero: item 100, freight 10, item discount 5 and everything else null gives
            // 100 + 10 − 5 = 105.
            IQueryable<LnfNotaFiscalItemSaida> result = QueryView(operation, () => new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalItemSaida
            {
                IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                IdItemFiscal = e.ID_ITEM_FISCAL,
                ExIdItemFiscal = e.EX_ID_ITEM_FISCAL,
                CodItemFiscal = e.COD_ITEM_FISCAL,
                DescItemFiscal = e.DESC_ITEM_FISCAL,
                IdOperacaoFinalidade = e.ID_OPERACAO_FINALIDADE,
                IndicaTotalNf = e.INDICA_TOTAL_NF,
                ValorItem = e.VALOR_ITEM,
                ValorFrete = e.VALOR_FRETE,
                ValorSeguro = e.VALOR_SEGURO,
                ValorDespesa = e.VALOR_DESPESA,
                ValorDescontoItem = e.VALOR_DESCONTO_ITEM,
                ValorDescontoNf = e.VALOR_DESCONTO_NF,
                ValorAcrescimoItem = e.VALOR_ACRESCIMO_ITEM,
                ValorAcrescimoNf = e.VALOR_ACRESCIMO_NF,
                ValorImpostoAgregado = e.VALOR_IMPOSTO_AGREGADO,
                // Inferred: the item's total is its value plus freight, insurance, expenses, additions and added tax, less its discounts.
                ValorTotal = (e.VALOR_ITEM ?? 0) + (e.VALOR_FRETE ?? 0) + (e.VALOR_SEGURO ?? 0) + (e.VALOR_DESPESA ?? 0) + (e.VALOR_ACRESCIMO_ITEM ?? 0) + (e.VALOR_ACRESCIMO_NF ?? 0) + (e.VALOR_IMPOSTO_AGREGADO ?? 0) - (e.VALOR_DESCONTO_ITEM ?? 0) - (e.VALOR_DESCONTO_NF ?? 0)
            });
            // Only this view gets the extra business filter. It receives the query by ref, so it
            // may replace it, together with the searches es left after the excluded-filter
            // adjustment.
            if (result != null)
                this.SetLnfNotaFiscalItemSaidaBusinessFilter(ref result, es);
            return result;
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio()
        {
            return QueryLnfNotaFiscalItemRateio("GetLnfNotaFiscalItemRateio", null, "");
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemRateio("GetLnfNotaFiscalItemRateioByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemRateio("GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetPagedLnfNotaFiscalItemRateio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemRateio("GetPagedLnfNotaFiscalItemRateio", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemRateio).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemRateio> QueryLnfNotaFiscalItemRateio(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> es;
            // Each share row carries the branch, financial account and result-centre codes and
            // names, read through the row's navigation properties, which the query provider turns
            // into joins in the same SQL statement. PercentualRateioItem and ValorRateioItem are
            // copied as stored, with no sum or comparison against the item's total here.
            IQueryable<LnfNotaFiscalItemRateio> result = QueryView(operation, () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalItemRateio
            {
                IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO,
                IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                IdContaFinanceira = e.ID_CONTA_FINANCEIRA,
                ContaFinanceira = e.FIN_CONTA.CONTA_FINANCEIRA,
                DescContaFinanceira = e.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                IdCentroResultado = e.ID_CENTRO_RESULTADO,
                CodCentroResultado = e.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO,
                DescCentroResultado = e.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                DataCompetencia = e.DATA_COMPETENCIA,
                PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM,
                ValorRateioItem = e.VALOR_RATEIO_ITEM
            });
            return result;
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            return QueryLnfNotaFiscalRateio("GetLnfNotaFiscalRateio", null, "");
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalRateio("GetLnfNotaFiscalRateioByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalRateio("GetLnfNotaFiscalRateioByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetPagedLnfNotaFiscalRateio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by the invoice-share key before paging, as in the other paged getters.
            return QueryLnfNotaFiscalRateio("GetPagedLnfNotaFiscalRateio", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalRateio).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalRateio> QueryLnfNotaFiscalRateio(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> es;
            // Invoice-level shares expose only the names and descriptions of branch, account and
            // result centre, not their ids or codes as the item shares do. They are tied to the
            // invoice by IdNotaFiscalSaida.
            IQueryable<LnfNotaFiscalRateio> result = QueryView(operation, () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalRateio
            {
                IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                DescContaFinanceira = e.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                DescCentroResultado = e.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                DataCompetencia = e.DATA_COMPETENCIA,
                PercentualRateio = e.PERCENTUAL_RATEIO,
                ValorRateio = e.VALOR_RATEIO
            });
            return result;
        }

        // The flattened detail views of the grids' export and report, read under their detail view's authorization.
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> es;
            // Each item row is widened with its invoice's number, series, emission date and total
            // through the LNF_NOTA_FISCAL_SAIDA navigation, so one row per item comes back without
            // a separate invoice query. Unlike the item view, no business filter follows the
            // projection.
            return QueryView("GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalItemSaidaParentComposition
            {
                IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                CodItemFiscal = e.COD_ITEM_FISCAL,
                DescItemFiscal = e.DESC_ITEM_FISCAL,
                ValorItem = e.VALOR_ITEM,
                NfNumero = e.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO,
                NfSerie = e.LNF_NOTA_FISCAL_SAIDA.NF_SERIE,
                DataEmissao = e.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO,
                ValorTotalNf = e.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF
            });
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> es;
            // The same widening for invoice shares: the share's own fields plus the parent
            // invoice's header fields on every row.
            return QueryView("GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalRateioParentComposition
            {
                IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                DescContaFinanceira = e.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                DescCentroResultado = e.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                DataCompetencia = e.DATA_COMPETENCIA,
                PercentualRateio = e.PERCENTUAL_RATEIO,
                ValorRateio = e.VALOR_RATEIO,
                NfNumero = e.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO,
                NfSerie = e.LNF_NOTA_FISCAL_SAIDA.NF_SERIE,
                DataEmissao = e.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO,
                ValorTotalNf = e.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF
            });
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> es;
            // Climbs two levels, from share to item to invoice, to put the item code and the
            // invoice header on each share row; authorization goes through the item-share
            // attribute.
            return QueryView("GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalItemRateioParentComposition
            {
                IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO,
                IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA,
                CodItemFiscal = e.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL,
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                ContaFinanceira = e.FIN_CONTA.CONTA_FINANCEIRA,
                DescContaFinanceira = e.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                CodCentroResultado = e.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO,
                DescCentroResultado = e.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                DataCompetencia = e.DATA_COMPETENCIA,
                PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM,
                ValorRateioItem = e.VALOR_RATEIO_ITEM,
                NfNumero = e.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO,
                NfSerie = e.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_SERIE,
                DataEmissao = e.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO,
                ValorTotalNf = e.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF
            });
        }
    }
}
