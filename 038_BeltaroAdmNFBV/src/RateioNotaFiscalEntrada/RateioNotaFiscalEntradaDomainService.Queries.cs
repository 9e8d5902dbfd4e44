/*
 * Reads the inbound split screen's four tables as view rows, both for WCF RIA Services clients and
 * for server code. Each table has one private helper, and that helper hands QueryView an operation
 * name, a lambda that builds the table's query authorization attribute, the DbContext set and a
 * projection. The four public methods per table only pick the operation name, the searches and,
 * for the paged one, the order and the page. QueryView wraps RateioNotaFiscalViewQuery.QueryView
 * and carries the service's IsSecure flag across that call. Only the item query adds a business
 * filter afterwards, and three more methods flatten a detail row with its invoice's header fields.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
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
    /// The queries of the inbound invoice split screen that its generated pieces, feed and report call: the invoice, its
    /// items, the items' shares and the invoice's shares, over LNF_NOTA_FISCAL_ENTRADA, _ITEM_ENTRADA, _ITEM_RATEIO and _RATEIO.
    /// </summary>
    public partial class RateioNotaFiscalEntradaDomainService
    {
        /// <summary>The rows of a view, authorized and filtered as RateioNotaFiscalViewQuery.QueryView tells.</summary>
        private IQueryable<TView> QueryView<TView, TRow>(string operation, Func<AuthorizationResult> authorize, IQueryable<TRow> rows, string serializedEntitySearch, string jEntitySearch, out List<EntitySearch> es, Expression<Func<TRow, TView>> projection)
        {
            // IsSecure is a property, and C# cannot pass a property by ref, so it is copied to a
            // local, handed to the helper by ref and written back right after the call; without
            // the write-back any change the helper makes to it would be lost.
            var isSecure = this.IsSecure;
            // True only when both contexts exist and the running RIA operation has the same name
            // as operation. A public query called from server code during another operation, such
            // as a detail load or an export, sees that other operation's name here and gets false;
            // a null AuthorizationContext or ServiceContext also gives false.
            var runsAsItself = this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operation;
            // authorize is passed as a lambda, so the attribute is built and its Authorize runs
            // only if and when the helper calls it; the projection is an expression tree over an
            // IQueryable, so it can become part of the query rather than run in memory.
            var result = RateioNotaFiscalViewQuery.QueryView(ref isSecure, runsAsItself, authorize, this.GetEDM(), this.GetExcludedFilters, rows, serializedEntitySearch, jEntitySearch, out es, projection);
            this.IsSecure = isSecure;
            return result;
        }

        /// <summary>
        /// The unfiltered query that RIA clients call: Query(HasSideEffects = false) lets it go
        /// over HTTP GET, and it passes a null entity search with an empty jEntitySearch. Its
        /// operation string equals the method's name, which is what runsAsItself compares against,
        /// so the two must change together.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntrada", null, "");
        }

        /// <summary>
        /// [Ignore] keeps this method and the other search variants off the RIA client surface;
        /// server code calls them directly, as LnfNotaFiscalItemSaida.LoadParent does on its own
        /// service. The ByEntitySearch and NoAssociations variants run the same helper and differ
        /// only in the operation name.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntradaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntradaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Orders by the key after the helper's filtering and before Skip/Take, because LINQ to
        /// Entities refuses Skip on an unordered query and pages need a stable order. For example,
        /// skip 20 and take 10 return the 21st to 30th rows by IdNotaFiscalEntrada, and take 0
        /// returns none.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetPagedLnfNotaFiscalEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalEntrada("GetPagedLnfNotaFiscalEntrada", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalEntrada).Skip(skip).Take(take);
        }

        /// <summary>
        /// Shared by the four invoice queries; the lambda builds the same attribute type that
        /// decorates them, and the projection copies the invoice columns one to one.
        /// </summary>
        private IQueryable<LnfNotaFiscalEntrada> QueryLnfNotaFiscalEntrada(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> es;
            IQueryable<LnfNotaFiscalEntrada> result = QueryView(operation, () => new LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ENTRADA, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalEntrada
            {
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                NfNumero = e.NF_NUMERO,
                NfSerie = e.NF_SERIE,
                DataEmissao = e.DATA_EMISSAO,
                DataEntradaSaida = e.DATA_ENTRADA_SAIDA,
                NfDanfeChave = e.NF_DANFE_CHAVE,
                ValorTotalNf = e.VALOR_TOTAL_NF
            });
            return result;
        }

        /// <summary>
        /// Item queries follow the invoice pattern with the item's own authorization attribute.
        /// </summary>
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
        {
            return QueryLnfNotaFiscalItemEntrada("GetLnfNotaFiscalItemEntrada", null, "");
        }

        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntrada("GetLnfNotaFiscalItemEntradaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntrada("GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetPagedLnfNotaFiscalItemEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The order and the page apply after the business filter, because the helper runs that
            // filter before it returns.
            return QueryLnfNotaFiscalItemEntrada("GetPagedLnfNotaFiscalItemEntrada", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemEntrada).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemEntrada> QueryLnfNotaFiscalItemEntrada(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> es;
            // ValorTotal is computed inside the query with each null amount taken as 0, so it is
            // never null: item 100, freight 10, insurance null, item discount 5 and every other
            // amount null give 100 + 10 + 0 - 5 = 105.
            IQueryable<LnfNotaFiscalItemEntrada> result = QueryView(operation, () => new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalItemEntrada
            {
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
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
            // Only the item query goes on to this business filter, which receives the entity
            // searches QueryView parsed into es and may replace result, since it gets result by
            // ref. The filter is skipped when QueryView returned null, and the caller then gets
            // null too.
            if (result != null)
                this.SetLnfNotaFiscalItemEntradaBusinessFilter(ref result, es);
            return result;
        }

        /// <summary>
        /// Item share queries repeat the four-variant pattern; the paged one orders by
        /// IdNotaFiscalItemRateio.
        /// </summary>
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
            // Reads the code and name of the branch, account and result centre through TBC_FILIAL,
            // FIN_CONTA and CTB_CENTRO_RESULTADO; inside the expression tree these navigations
            // become joins of the same query instead of separate loads.
            IQueryable<LnfNotaFiscalItemRateio> result = QueryView(operation, () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalItemRateio
            {
                IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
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

        /// <summary>
        /// Invoice share queries repeat the same pattern; the paged one orders by
        /// IdNotaFiscalRateio.
        /// </summary>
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
            return QueryLnfNotaFiscalRateio("GetPagedLnfNotaFiscalRateio", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalRateio).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalRateio> QueryLnfNotaFiscalRateio(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> es;
            // The invoice share row carries only the names or descriptions of branch, account and
            // result centre, not their ids or codes.
            IQueryable<LnfNotaFiscalRateio> result = QueryView(operation, () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalRateio
            {
                IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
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
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> es;
            // The item row joined through LNF_NOTA_FISCAL_ENTRADA to its invoice's number, series,
            // issue date and total. Unlike QueryLnfNotaFiscalItemEntrada, it applies no business
            // filter and carries no ValorTotal.
            return QueryView("GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalItemEntradaParentComposition
            {
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                CodItemFiscal = e.COD_ITEM_FISCAL,
                DescItemFiscal = e.DESC_ITEM_FISCAL,
                ValorItem = e.VALOR_ITEM,
                NfNumero = e.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,
                NfSerie = e.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
                DataEmissao = e.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO,
                ValorTotalNf = e.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF
            });
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> es;
            // The invoice share with its invoice's header fields, under the invoice share's
            // attribute and its own operation name, again with no filter after QueryView.
            return QueryView("GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalRateioParentComposition
            {
                IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                DescContaFinanceira = e.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                DescCentroResultado = e.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                DataCompetencia = e.DATA_COMPETENCIA,
                PercentualRateio = e.PERCENTUAL_RATEIO,
                ValorRateio = e.VALOR_RATEIO,
                NfNumero = e.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,
                NfSerie = e.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
                DataEmissao = e.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO,
                ValorTotalNf = e.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF
            });
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> es;
            // Reaches the invoice two hops away, from share to item to invoice, and takes
            // CodItemFiscal from the middle hop, the share's item.
            return QueryView("GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, out es, e => new LnfNotaFiscalItemRateioParentComposition
            {
                IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
                CodItemFiscal = e.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL,
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                ContaFinanceira = e.FIN_CONTA.CONTA_FINANCEIRA,
                DescContaFinanceira = e.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                CodCentroResultado = e.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO,
                DescCentroResultado = e.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                DataCompetencia = e.DATA_COMPETENCIA,
                PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM,
                ValorRateioItem = e.VALOR_RATEIO_ITEM,
                NfNumero = e.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,
                NfSerie = e.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
                DataEmissao = e.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO,
                ValorTotalNf = e.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF
            });
        }
    }
}
