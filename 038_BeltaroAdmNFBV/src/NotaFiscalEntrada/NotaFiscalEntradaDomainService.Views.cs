/*
 * Serves the incoming-invoice screen's read queries by filling each view type from one DbContext
 * table through a member-by-member projection. For each view, public Get methods pass their own
 * name as the operation, and a private QueryX helper fixes the table, the authorization check and
 * the projection. Every call then goes through QueryView to RateioNotaFiscalViewQuery.QueryView,
 * and paged variants sort the returned rows by the view key before Skip and Take. The
 * parent-composition queries near the end call QueryView directly. IsSecure is read before each
 * call and written back after it, so that state carries over to the next query on the same
 * instance.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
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
    /// The queries of the incoming invoice screen that its generated pieces, feed, controller and report call and no
    /// piece holds: each view over its table, authorized and filtered as the invoice split screens' view query does
    /// (RateioNotaFiscalViewQuery), projecting the view's members that map one to one on the table's columns.
    /// </summary>
    public partial class NotaFiscalEntradaDomainService
    {
        /// <summary>
        /// Every query in this file passes through this method. TRow is the table's row type, TView
        /// is the projected type, and projection maps one to the other. The operation string must
        /// equal the public method's own name, because it is compared with the running service
        /// operation. authorize is passed unevaluated, so RateioNotaFiscalViewQuery.QueryView
        /// decides whether and when the check runs. The unfiltered callers pass null for
        /// serializedEntitySearch and an empty jEntitySearch.
        /// </summary>
        private IQueryable<TView> QueryView<TView, TRow>(string operation, Func<AuthorizationResult> authorize, IQueryable<TRow> rows, string serializedEntitySearch, string jEntitySearch, Expression<Func<TRow, TView>> projection)
        {
            // C# requires a declared variable for an out argument, so es is declared here to
            // receive the entity search list that RateioNotaFiscalViewQuery.QueryView hands back.
            List<EntitySearch> es;
            // IsSecure is copied into a local so the local can be passed by ref. Whatever value
            // the callee leaves in it is stored back on the service after the call.
            var isSecure = this.IsSecure;
            // This is true only when both contexts exist, an operation is running, and that
            // operation's name equals operation under C# string ==, which is ordinal and
            // case-sensitive. For example, a client call to GetLnfNotaFiscalRateio gives true
            // inside QueryLnfNotaFiscalRateio, while any other running operation gives false. The
            // && chain stops at the first null, so with no ServiceContext the value is false and
            // no later member is read.
            var runsAsItself = this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operation;
            // GetEDM() is evaluated here, once per query, before the shared static query is
            // entered. The table, both search strings and the projection go on unchanged.
            var result = RateioNotaFiscalViewQuery.QueryView(ref isSecure, runsAsItself, authorize, this.GetEDM(), this.GetExcludedFilters, rows, serializedEntitySearch, jEntitySearch, out es, projection);
            // If QueryView throws, this line is never reached and IsSecure keeps its earlier
            // value. Otherwise the value left by this query is what the next query on the same
            // instance starts from.
            this.IsSecure = isSecure;
            return result;
        }

        /// <summary>
        /// This is the client-visible query for the invoice header view. HasSideEffects = false
        /// marks it to RIA Services as a read-only query. The same authorization attribute type
        /// also appears inside QueryLnfNotaFiscalEntrada, where its Authorize(this) is handed to
        /// QueryView as a delegate.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            // This is the unfiltered form: the search is null and jEntitySearch is empty. The
            // literal must stay identical to the method name, or runsAsItself turns false when a
            // client calls this query.
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntrada", null, "");
        }

        /// <summary>
        /// [Ignore] keeps RIA Services from offering this method to clients as a domain operation,
        /// so server code calls it directly.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaNoAssociations()
        {
            // It passes the same arguments as GetLnfNotaFiscalEntrada except the operation name,
            // so any difference in the returned rows comes from how QueryView treats that name.
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntradaNoAssociations", null, "");
        }

        /// <summary>
        /// jEntitySearch defaults to an empty string, so callers that have only the serialized
        /// search can omit it.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // No parsing happens here; both search strings travel unchanged to QueryView together
            // with this method's name.
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntradaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// This is the search-driven counterpart of GetLnfNotaFiscalEntradaNoAssociations, reaching
        /// the same helper under its own operation name.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntradaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetPagedLnfNotaFiscalEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Sorting by IdNotaFiscalEntrada before Skip and Take gives the pages a fixed row
            // order, so consecutive calls do not repeat or skip invoices. With skip = 40 and take
            // = 20 the third page of twenty comes back, which is the 41st to 60th invoice by id.
            // The ordering and paging apply to the projected view returned by QueryView.
            return QueryLnfNotaFiscalEntrada("GetPagedLnfNotaFiscalEntrada", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalEntrada).Skip(skip).Take(take);
        }

        /// <summary>
        /// All five header methods above call this helper, so a change to the table, the check or
        /// the projection here reaches every one of them at once.
        /// </summary>
        private IQueryable<LnfNotaFiscalEntrada> QueryLnfNotaFiscalEntrada(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The Authorize call sits in a lambda, so a new attribute instance is created only if
            // the delegate is invoked. The projection is an Expression rather than a compiled
            // delegate, which leaves it readable by the query provider. A member added here must
            // therefore be something that provider can translate.
            return QueryView(operation, () => new LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ENTRADA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalEntrada
            {
                CnpjDestinatario = e.CNPJ_DESTINATARIO,
                CnpjEmissor = e.CNPJ_EMISSOR,
                DataEmissao = e.DATA_EMISSAO,
                DataEntradaSaida = e.DATA_ENTRADA_SAIDA,
                DataFiscal = e.DATA_FISCAL,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                IndicaNfIntegrada = e.INDICA_NF_INTEGRADA,
                IndicaNfPropria = e.INDICA_NF_PROPRIA,
                LxFinalidadeEmissaoNf = e.LX_FINALIDADE_EMISSAO_NF,
                LxIndicadorFormaPgto = e.LX_INDICADOR_FORMA_PGTO,
                LxIndicadorPresenca = e.LX_INDICADOR_PRESENCA,
                LxModalidadeFrete = e.LX_MODALIDADE_FRETE,
                LxOrigemNf = e.LX_ORIGEM_NF,
                LxStatusNfe = e.LX_STATUS_NFE,
                LxStatusRecebimento = e.LX_STATUS_RECEBIMENTO,
                NfDanfeChave = e.NF_DANFE_CHAVE,
                NfNumero = e.NF_NUMERO,
                NfSerie = e.NF_SERIE,
                NrAvisoRecebto = e.NR_AVISO_RECEBTO,
                ObsNotaFiscal = e.OBS_NOTA_FISCAL,
                ObsNotaFiscalFisco = e.OBS_NOTA_FISCAL_FISCO,
                ObsNotaFiscalFiscoSistema = e.OBS_NOTA_FISCAL_FISCO_SISTEMA,
                ObsSistema = e.OBS_SISTEMA,
                ValorAcrescimoItem = e.VALOR_ACRESCIMO_ITEM,
                ValorAcrescimoNf = e.VALOR_ACRESCIMO_NF,
                IdCondicaoPagamento = e.ID_CONDICAO_PAGAMENTO,
                IdDocSerie = e.ID_DOC_SERIE,
                IdDocumentoTipo = e.ID_DOCUMENTO_TIPO,
                IdModeloFiscal = e.ID_MODELO_FISCAL,
                IdTransportadora = e.ID_TRANSPORTADORA,
            });
        }

        /// <summary>
        /// This is the client-visible query for the invoice item view. It is guarded by the item
        /// view's own authorization attribute type rather than the header's.
        /// </summary>
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
        {
            // The item rows come unfiltered: the search is null, jEntitySearch is empty, and the
            // literal must keep matching the method name.
            return QueryLnfNotaFiscalItemEntrada("GetLnfNotaFiscalItemEntrada", null, "");
        }

        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaNoAssociations()
        {
            // It passes the same arguments as GetLnfNotaFiscalItemEntrada except the operation
            // name.
            return QueryLnfNotaFiscalItemEntrada("GetLnfNotaFiscalItemEntradaNoAssociations", null, "");
        }

        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Both search strings go to the item helper unchanged, and the method name is passed
            // as the operation.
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
            // Pages are ordered by IdNotaFiscalItemEntrada. For example, skip = 0 and take = 50
            // returns the first fifty items by id from whatever rows QueryView lets through, with
            // no grouping by invoice.
            return QueryLnfNotaFiscalItemEntrada("GetPagedLnfNotaFiscalItemEntrada", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemEntrada).Skip(skip).Take(take);
        }

        /// <summary>
        /// The five item methods above share this helper, which binds the item view to
        /// LNF_NOTA_FISCAL_ITEM_ENTRADA.
        /// </summary>
        private IQueryable<LnfNotaFiscalItemEntrada> QueryLnfNotaFiscalItemEntrada(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // Compared with the item parent-composition query further down, this projection adds
            // PesoBruto, PesoLiquido, QtdeItem, CodigoBeneficioFiscalUf and ValorDescontoNf. It
            // leaves out RefFornecedor, IdOperacaoFinalidade, IdOrigemMercadoria and
            // IndicaFinanceiro, so the two shapes of the same table are not interchangeable.
            return QueryView(operation, () => new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntrada
            {
                CfopSaidaRecebimento = e.CFOP_SAIDA_RECEBIMENTO,
                CodItemFiscal = e.COD_ITEM_FISCAL,
                DescItemFiscal = e.DESC_ITEM_FISCAL,
                ExIdItemFiscal = e.EX_ID_ITEM_FISCAL,
                Gtin = e.GTIN,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL,
                ItemSequencia = e.ITEM_SEQUENCIA,
                PesoBruto = e.PESO_BRUTO,
                PesoLiquido = e.PESO_LIQUIDO,
                QtdeItem = e.QTDE_ITEM,
                ValorAcrescimoItem = e.VALOR_ACRESCIMO_ITEM,
                ValorDescontoItem = e.VALOR_DESCONTO_ITEM,
                ValorDespesa = e.VALOR_DESPESA,
                ValorFrete = e.VALOR_FRETE,
                ValorImpostoAgregado = e.VALOR_IMPOSTO_AGREGADO,
                ValorImpostoApuracao = e.VALOR_IMPOSTO_APURACAO,
                ValorItem = e.VALOR_ITEM,
                ValorItemOriginal = e.VALOR_ITEM_ORIGINAL,
                ValorSeguro = e.VALOR_SEGURO,
                CodigoBeneficioFiscalUf = e.CODIGO_BENEFICIO_FISCAL_UF,
                IdCest = e.ID_CEST,
                IdClassifFiscal = e.ID_CLASSIF_FISCAL,
                IdFinalidadeItem = e.ID_FINALIDADE_ITEM,
                IdItemFiscal = e.ID_ITEM_FISCAL,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                ValorDescontoNf = e.VALOR_DESCONTO_NF,
            });
        }

        /// <summary>
        /// This is the client-visible query for the per-item tax view, under its own authorization
        /// attribute type. It reads the same table as the Imposto view further down.
        /// </summary>
        [LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItem()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalItemEntradaImpostoPorItem("GetLnfNotaFiscalItemEntradaImpostoPorItem", null, "");
        }

        [LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemNoAssociations()
        {
            // It passes the same arguments as GetLnfNotaFiscalItemEntradaImpostoPorItem except the
            // operation name.
            return QueryLnfNotaFiscalItemEntradaImpostoPorItem("GetLnfNotaFiscalItemEntradaImpostoPorItemNoAssociations", null, "");
        }

        [LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The serialized search and jEntitySearch go on to the per-item tax helper as
            // received.
            return QueryLnfNotaFiscalItemEntradaImpostoPorItem("GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaImpostoPorItem("GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetPagedLnfNotaFiscalItemEntradaImpostoPorItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages are ordered by IdNotaFiscalItemEntradaImposto, the tax row id, so one item's
            // tax rows may fall on different pages. For example, take = 10 with twelve tax rows
            // for an item puts at least two of them on a second page.
            return QueryLnfNotaFiscalItemEntradaImpostoPorItem("GetPagedLnfNotaFiscalItemEntradaImpostoPorItem", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemEntradaImposto).Skip(skip).Take(take);
        }

        /// <summary>
        /// This helper is shared by the five per-item tax methods above.
        /// </summary>
        private IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> QueryLnfNotaFiscalItemEntradaImpostoPorItem(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // CodSituacaoTributariaNF and CodSituacaoTributaria are both filled from
            // COD_SITUACAO_TRIBUTARIA, so in these rows they always hold the same value.
            // Re-pointing one mapping leaves the other reading the old column.
            return QueryView(operation, () => new LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaImpostoPorItem
            {
                AliquotaImposto = e.ALIQUOTA_IMPOSTO,
                CodSituacaoTributariaNF = e.COD_SITUACAO_TRIBUTARIA,
                IdNotaFiscalItemEntradaImposto = e.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO,
                IndicaImpostoAgregado = e.INDICA_IMPOSTO_AGREGADO,
                ValorBaseImposto = e.VALOR_BASE_IMPOSTO,
                ValorImposto = e.VALOR_IMPOSTO,
                CodSituacaoTributaria = e.COD_SITUACAO_TRIBUTARIA,
                IdImposto = e.ID_IMPOSTO,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });
        }

        /// <summary>
        /// This is the client-visible query for the item vehicle view, under the vehicle view's own
        /// authorization attribute type.
        /// </summary>
        [LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculo()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalItemEntradaVeiculo("GetLnfNotaFiscalItemEntradaVeiculo", null, "");
        }

        [LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoNoAssociations()
        {
            // It passes the same arguments as GetLnfNotaFiscalItemEntradaVeiculo except the
            // operation name.
            return QueryLnfNotaFiscalItemEntradaVeiculo("GetLnfNotaFiscalItemEntradaVeiculoNoAssociations", null, "");
        }

        [LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaVeiculo("GetLnfNotaFiscalItemEntradaVeiculoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaVeiculo("GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetPagedLnfNotaFiscalItemEntradaVeiculo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The sort key is IdNotaFiscalItemEntrada, the only member this view fills.
            return QueryLnfNotaFiscalItemEntradaVeiculo("GetPagedLnfNotaFiscalItemEntradaVeiculo", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemEntrada).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemEntradaVeiculo> QueryLnfNotaFiscalItemEntradaVeiculo(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // Only IdNotaFiscalItemEntrada is mapped, so these rows tell which items have a
            // vehicle row and nothing more. The vehicle columns themselves are projected by the
            // vehicle parent-composition query near the end.
            return QueryView(operation, () => new LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaVeiculo
            {
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });
        }

        /// <summary>
        /// This is the client-visible query for the item split view, which holds percentage and
        /// value rows per item. It is guarded by its own attribute type.
        /// </summary>
        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalItemRateio("GetLnfNotaFiscalItemRateio", null, "");
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioNoAssociations()
        {
            return QueryLnfNotaFiscalItemRateio("GetLnfNotaFiscalItemRateioNoAssociations", null, "");
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Both search strings pass through to the item split helper unchanged.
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
            // Pages follow IdNotaFiscalItemRateio, the split row id, not the item the split
            // belongs to.
            return QueryLnfNotaFiscalItemRateio("GetPagedLnfNotaFiscalItemRateio", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemRateio).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemRateio> QueryLnfNotaFiscalItemRateio(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The item split rows are linked to their item by IdNotaFiscalItemEntrada. The
            // invoice-level splits use a separate table and view, LnfNotaFiscalRateio, further
            // down.
            return QueryView(operation, () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRateio
            {
                DataCompetencia = e.DATA_COMPETENCIA,
                IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO,
                PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM,
                ValorRateioItem = e.VALOR_RATEIO_ITEM,
                IdCentroResultado = e.ID_CENTRO_RESULTADO,
                IdContaFinanceira = e.ID_CONTA_FINANCEIRA,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });
        }

        /// <summary>
        /// This is the client-visible query for the item relation view, under its own attribute
        /// type.
        /// </summary>
        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionada()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalItemRelacionada("GetLnfNotaFiscalItemRelacionada", null, "");
        }

        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaNoAssociations()
        {
            return QueryLnfNotaFiscalItemRelacionada("GetLnfNotaFiscalItemRelacionadaNoAssociations", null, "");
        }

        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemRelacionada("GetLnfNotaFiscalItemRelacionadaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemRelacionada("GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetPagedLnfNotaFiscalItemRelacionada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages are ordered by IdNotaFiscalItemRelacionada, the link row's own id.
            return QueryLnfNotaFiscalItemRelacionada("GetPagedLnfNotaFiscalItemRelacionada", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemRelacionada).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemRelacionada> QueryLnfNotaFiscalItemRelacionada(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // IdNotaFiscalEntrada comes through the LNF_NOTA_FISCAL_ITEM_ENTRADA navigation, while
            // the three Relacionada members come through LNF_NOTA_FISCAL_ITEM_ENTRADA1 and then
            // that item's invoice. The cast to long? lets the expression be null where the
            // provider finds no item, and ?? 0 turns that into 0. For example, an item on invoice
            // 57 gives 57, and a link whose item is missing gives 0, not an exception.
            return QueryView(operation, () => new LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRelacionada
            {
                IdNotaFiscalItemRelacionada = e.ID_NOTA_FISCAL_ITEM_RELACIONADA,
                IdNotaFiscalEntrada = (long?)e.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA ?? 0,
                // Inferred: the related invoice is the one of the link's related incoming item (LNF_NOTA_FISCAL_ITEM_ENTRADA1).
                DataEmissaoRelacionada = e.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO,
                NfDanfeChaveRelacionada = e.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE,
                NfSerieRelacionada = e.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
            });
        }

        /// <summary>
        /// This is the client-visible query for the item tax view. It reads the same table as the
        /// per-item tax view, under a different attribute type.
        /// </summary>
        [LnfNotaFiscalItemEntradaImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImposto()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalItemEntradaImposto("GetLnfNotaFiscalItemEntradaImposto", null, "");
        }

        [LnfNotaFiscalItemEntradaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Both search strings go to the tax helper, named after this method.
            return QueryLnfNotaFiscalItemEntradaImposto("GetLnfNotaFiscalItemEntradaImpostoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaImposto("GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetPagedLnfNotaFiscalItemEntradaImposto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages are ordered by IdNotaFiscalItemEntradaImposto, the same key the per-item tax
            // paging uses.
            return QueryLnfNotaFiscalItemEntradaImposto("GetPagedLnfNotaFiscalItemEntradaImposto", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemEntradaImposto).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemEntradaImposto> QueryLnfNotaFiscalItemEntradaImposto(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // This carries the same columns as the per-item tax projection except
            // CodSituacaoTributariaNF, so COD_SITUACAO_TRIBUTARIA appears here once, as
            // CodSituacaoTributaria.
            return QueryView(operation, () => new LnfNotaFiscalItemEntradaImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaImposto
            {
                AliquotaImposto = e.ALIQUOTA_IMPOSTO,
                IdNotaFiscalItemEntradaImposto = e.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO,
                IndicaImpostoAgregado = e.INDICA_IMPOSTO_AGREGADO,
                ValorBaseImposto = e.VALOR_BASE_IMPOSTO,
                ValorImposto = e.VALOR_IMPOSTO,
                CodSituacaoTributaria = e.COD_SITUACAO_TRIBUTARIA,
                IdImposto = e.ID_IMPOSTO,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });
        }

        /// <summary>
        /// This is the client-visible query for the original-tax view, read from
        /// LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.
        /// </summary>
        [LnfNotaFiscalItemEntradaImpostoOrigQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrig()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalItemEntradaImpostoOrig("GetLnfNotaFiscalItemEntradaImpostoOrig", null, "");
        }

        [LnfNotaFiscalItemEntradaImpostoOrigQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigNoAssociations()
        {
            return QueryLnfNotaFiscalItemEntradaImpostoOrig("GetLnfNotaFiscalItemEntradaImpostoOrigNoAssociations", null, "");
        }

        [LnfNotaFiscalItemEntradaImpostoOrigQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaImpostoOrig("GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaImpostoOrigQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaImpostoOrig("GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaImpostoOrigQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetPagedLnfNotaFiscalItemEntradaImpostoOrig(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages are ordered by IdNotaFiscalItemEntradaImposto, the only id this view projects.
            return QueryLnfNotaFiscalItemEntradaImpostoOrig("GetPagedLnfNotaFiscalItemEntradaImpostoOrig", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemEntradaImposto).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> QueryLnfNotaFiscalItemEntradaImpostoOrig(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The Orig-suffixed rate, base, tax and exempted-tax values come together with the
            // base modality code, the reduction and added-margin percentages, and
            // CodSituacaoTributaria. IdNotaFiscalItemEntradaImposto is the only id, and the
            // Imposto views use the same member name as their key.
            return QueryView(operation, () => new LnfNotaFiscalItemEntradaImpostoOrigQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaImpostoOrig
            {
                AliquotaImpostoOrig = e.ALIQUOTA_IMPOSTO_ORIG,
                CodModalidadeBase = e.COD_MODALIDADE_BASE,
                CodMotivoDesoneracaoOrig = e.COD_MOTIVO_DESONERACAO_ORIG,
                CodSituacaoTributaria = e.COD_SITUACAO_TRIBUTARIA,
                PorcMargemAgregadaOrig = e.PORC_MARGEM_AGREGADA_ORIG,
                PorcReducaoBaseOrig = e.PORC_REDUCAO_BASE_ORIG,
                ValorBaseImpostoOrig = e.VALOR_BASE_IMPOSTO_ORIG,
                ValorImpostoDesoneradoOrig = e.VALOR_IMPOSTO_DESONERADO_ORIG,
                ValorImpostoOrig = e.VALOR_IMPOSTO_ORIG,
                IdNotaFiscalItemEntradaImposto = e.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO,
            });
        }

        /// <summary>
        /// This is the client-visible query for the referenced receipt view, under its own
        /// attribute type.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciado()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalCupomReferenciado("GetLnfNotaFiscalCupomReferenciado", null, "");
        }

        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoNoAssociations()
        {
            return QueryLnfNotaFiscalCupomReferenciado("GetLnfNotaFiscalCupomReferenciadoNoAssociations", null, "");
        }

        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalCupomReferenciado("GetLnfNotaFiscalCupomReferenciadoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalCupomReferenciado("GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetPagedLnfNotaFiscalCupomReferenciado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages are ordered by IdNotaFiscalCupomReferenciado, the receipt row's id.
            return QueryLnfNotaFiscalCupomReferenciado("GetPagedLnfNotaFiscalCupomReferenciado", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalCupomReferenciado).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalCupomReferenciado> QueryLnfNotaFiscalCupomReferenciado(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // Each referenced receipt row is tied straight to its invoice by IdNotaFiscalEntrada,
            // with the receipt date, COO and receipt number, relation type and fiscal model id.
            return QueryView(operation, () => new LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalCupomReferenciado
            {
                DataEmissaoCupom = e.DATA_EMISSAO_CUPOM,
                IdNotaFiscalCupomReferenciado = e.ID_NOTA_FISCAL_CUPOM_REFERENCIADO,
                LxTipoNfRelacao = e.LX_TIPO_NF_RELACAO,
                NumeroCoo = e.NUMERO_COO,
                NumeroCupom = e.NUMERO_CUPOM,
                IdModeloFiscal = e.ID_MODELO_FISCAL,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
            });
        }

        /// <summary>
        /// The instalment view has only search-driven and paged methods here, all marked [Ignore],
        /// so none of them is exposed as a domain operation.
        /// </summary>
        [LnfNotaFiscalEntradaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcelaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Both search strings go to the instalment helper, named after this method.
            return QueryLnfNotaFiscalEntradaParcela("GetLnfNotaFiscalEntradaParcelaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalEntradaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalEntradaParcela("GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalEntradaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetPagedLnfNotaFiscalEntradaParcela(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages are ordered by IdNotaFiscalFatura, not by IdParcela.
            return QueryLnfNotaFiscalEntradaParcela("GetPagedLnfNotaFiscalEntradaParcela", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalFatura).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalEntradaParcela> QueryLnfNotaFiscalEntradaParcela(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The instalment code, due date, id and value come with IdNotaFiscalFatura, which is
            // the only link this view carries.
            return QueryView(operation, () => new LnfNotaFiscalEntradaParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ENTRADA_PARCELA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalEntradaParcela
            {
                CodParcela = e.COD_PARCELA,
                DataVencimento = e.DATA_VENCIMENTO,
                IdParcela = e.ID_PARCELA,
                ValorParcela = e.VALOR_PARCELA,
                IdNotaFiscalFatura = e.ID_NOTA_FISCAL_FATURA,
            });
        }

        /// <summary>
        /// This is the client-visible query for the invoice-level split view, under its own
        /// attribute type.
        /// </summary>
        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalRateio("GetLnfNotaFiscalRateio", null, "");
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioNoAssociations()
        {
            return QueryLnfNotaFiscalRateio("GetLnfNotaFiscalRateioNoAssociations", null, "");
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
            // Pages are ordered by IdNotaFiscalRateio, the split row id.
            return QueryLnfNotaFiscalRateio("GetPagedLnfNotaFiscalRateio", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalRateio).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalRateio> QueryLnfNotaFiscalRateio(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // These are linked to the invoice by IdNotaFiscalEntrada, and the per-item splits are
            // linked to the item instead. Both views carry DataCompetencia, the result centre, the
            // financial account and branch ids, and a percentage and a value.
            return QueryView(operation, () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalRateio
            {
                DataCompetencia = e.DATA_COMPETENCIA,
                IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO,
                PercentualRateio = e.PERCENTUAL_RATEIO,
                ValorRateio = e.VALOR_RATEIO,
                IdCentroResultado = e.ID_CENTRO_RESULTADO,
                IdContaFinanceira = e.ID_CONTA_FINANCEIRA,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
            });
        }

        /// <summary>
        /// This is the client-visible query for the payment view, under its own attribute type.
        /// </summary>
        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamento()
        {
            // The rows come unfiltered: the search is null and jEntitySearch is empty.
            return QueryLnfNotaFiscalPagamento("GetLnfNotaFiscalPagamento", null, "");
        }

        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoNoAssociations()
        {
            return QueryLnfNotaFiscalPagamento("GetLnfNotaFiscalPagamentoNoAssociations", null, "");
        }

        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalPagamento("GetLnfNotaFiscalPagamentoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalPagamento("GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetPagedLnfNotaFiscalPagamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages are ordered by IdLnfNotaFiscalPagamento, the payment row id.
            return QueryLnfNotaFiscalPagamento("GetPagedLnfNotaFiscalPagamento", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdLnfNotaFiscalPagamento).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalPagamento> QueryLnfNotaFiscalPagamento(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // Both IdNotaFiscalEntrada and IdNotaFiscalSaida are projected, so each row states
            // which incoming or outgoing invoice ids it carries. The change column VALOR_TROCO
            // becomes ValorTroco here, unlike in the payment parent composition.
            return QueryView(operation, () => new LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_PAGAMENTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalPagamento
            {
                CnpjCredenciadoraCartao = e.CNPJ_CREDENCIADORA_CARTAO,
                DescMeioPagamento = e.DESC_MEIO_PAGAMENTO,
                IdLnfNotaFiscalPagamento = e.ID_LNF_NOTA_FISCAL_PAGAMENTO,
                LxBandeiraOperadoraCartao = e.LX_BANDEIRA_OPERADORA_CARTAO,
                LxFormaPagamentoNfe = e.LX_FORMA_PAGAMENTO_NFE,
                LxTipoIntegracaoPagamentoCartao = e.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO,
                NumeroAutorizacaoCartao = e.NUMERO_AUTORIZACAO_CARTAO,
                ValorPagamento = e.VALOR_PAGAMENTO,
                ValorTroco = e.VALOR_TROCO,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
            });
        }

        // The report's parent-composition rows: each child table's rows in the shape of the screen's parent
        // composition view of it, authorized as the child view.

        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This runs under the item view's attribute type but with its own operation name, so
            // runsAsItself is true only when this method is the called operation. Beyond the
            // shared item columns it adds RefFornecedor, IdOperacaoFinalidade, IdOrigemMercadoria
            // and IndicaFinanceiro. IndicaFinanceiro is cast to bool? to match the member's
            // nullable type.
            return QueryView("GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaParentComposition
            {
                CfopSaidaRecebimento = e.CFOP_SAIDA_RECEBIMENTO,
                CodItemFiscal = e.COD_ITEM_FISCAL,
                DescItemFiscal = e.DESC_ITEM_FISCAL,
                ExIdItemFiscal = e.EX_ID_ITEM_FISCAL,
                Gtin = e.GTIN,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL,
                ItemSequencia = e.ITEM_SEQUENCIA,
                RefFornecedor = e.REF_FORNECEDOR,
                ValorAcrescimoItem = e.VALOR_ACRESCIMO_ITEM,
                ValorDescontoItem = e.VALOR_DESCONTO_ITEM,
                ValorDespesa = e.VALOR_DESPESA,
                ValorFrete = e.VALOR_FRETE,
                ValorImpostoAgregado = e.VALOR_IMPOSTO_AGREGADO,
                ValorImpostoApuracao = e.VALOR_IMPOSTO_APURACAO,
                ValorItem = e.VALOR_ITEM,
                ValorItemOriginal = e.VALOR_ITEM_ORIGINAL,
                ValorSeguro = e.VALOR_SEGURO,
                IdCest = e.ID_CEST,
                IdClassifFiscal = e.ID_CLASSIF_FISCAL,
                IdFinalidadeItem = e.ID_FINALIDADE_ITEM,
                IdItemFiscal = e.ID_ITEM_FISCAL,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                IdOperacaoFinalidade = e.ID_OPERACAO_FINALIDADE,
                IdOrigemMercadoria = e.ID_ORIGEM_MERCADORIA,
                IndicaFinanceiro = (bool?)e.INDICA_FINANCEIRO,
            });
        }

        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It projects just two members, with LX_DOCTO_RELACIONADO cast to short?. It sets no
            // id, so rows with equal values cannot be told apart.
            return QueryView("GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRelacionadaParentComposition
            {
                LxDoctoRelacionado = (short?)e.LX_DOCTO_RELACIONADO,
                LxTipoNfRelacao = e.LX_TIPO_NF_RELACAO,
            });
        }

        [LnfNotaFiscalItemEntradaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoParentComposition> GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It reads the tax table but keeps only the rate and three ids, dropping the base, tax
            // value and situation code.
            return QueryView("GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemEntradaImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaImpostoParentComposition
            {
                AliquotaImposto = e.ALIQUOTA_IMPOSTO,
                IdNotaFiscalItemEntradaImposto = e.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO,
                IdImposto = e.ID_IMPOSTO,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });
        }

        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It fills the same seven members, from the same columns, as the referenced receipt
            // view.
            return QueryView("GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalCupomReferenciadoParentComposition
            {
                DataEmissaoCupom = e.DATA_EMISSAO_CUPOM,
                IdNotaFiscalCupomReferenciado = e.ID_NOTA_FISCAL_CUPOM_REFERENCIADO,
                LxTipoNfRelacao = e.LX_TIPO_NF_RELACAO,
                NumeroCoo = e.NUMERO_COO,
                NumeroCupom = e.NUMERO_CUPOM,
                IdModeloFiscal = e.ID_MODELO_FISCAL,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
            });
        }

        [LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It reads the same table as the tax parent composition, but keeps
            // IndicaImpostoAgregado in place of AliquotaImposto.
            return QueryView("GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaImpostoPorItemParentComposition
            {
                IdNotaFiscalItemEntradaImposto = e.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO,
                IndicaImpostoAgregado = e.INDICA_IMPOSTO_AGREGADO,
                IdImposto = e.ID_IMPOSTO,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });
        }

        [LnfNotaFiscalEntradaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaParcelaParentComposition> GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The initializer sets no member, so every row holds whatever defaults
            // LnfNotaFiscalEntradaParcelaParentComposition gives its members.
            return QueryView("GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalEntradaParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ENTRADA_PARCELA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalEntradaParcelaParentComposition
            {

            });
        }

        [LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculoParentComposition> GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It maps the vehicle columns, such as years, capacities, chassis, engine size, colour
            // codes and model, without IdNotaFiscalItemEntrada. That is the reverse of the vehicle
            // view, which maps that id alone.
            return QueryView("GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaVeiculoParentComposition
            {
                AnoFabricacao = e.ANO_FABRICACAO,
                AnoModelo = e.ANO_MODELO,
                CapacidadeLotacao = e.CAPACIDADE_LOTACAO,
                CapacidadeTracao = e.CAPACIDADE_TRACAO,
                Chassi = e.CHASSI,
                Cilindradas = e.CILINDRADAS,
                CodCorDenatran = e.COD_COR_DENATRAN,
                CodMarcaModelo = e.COD_MARCA_MODELO,
                CondicaoChassi = e.CONDICAO_CHASSI,
                CondicaoVeiculo = e.CONDICAO_VEICULO,
                TipoVeiculo = e.TIPO_VEICULO,
                Cor = e.COR,
            });
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It keeps DataCompetencia, the result centre and the financial account only, leaving
            // out the percentage, value, branch and invoice link.
            return QueryView("GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalRateioParentComposition
            {
                DataCompetencia = e.DATA_COMPETENCIA,
                IdCentroResultado = e.ID_CENTRO_RESULTADO,
                IdContaFinanceira = e.ID_CONTA_FINANCEIRA,
            });
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It fills the same eight members, from the same columns, as the item split view.
            return QueryView("GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRateioParentComposition
            {
                DataCompetencia = e.DATA_COMPETENCIA,
                IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO,
                PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM,
                ValorRateioItem = e.VALOR_RATEIO_ITEM,
                IdCentroResultado = e.ID_CENTRO_RESULTADO,
                IdContaFinanceira = e.ID_CONTA_FINANCEIRA,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });
        }

        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It matches the payment view member for member except ValorTroco, which is not mapped
            // here.
            return QueryView("GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_PAGAMENTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalPagamentoParentComposition
            {
                CnpjCredenciadoraCartao = e.CNPJ_CREDENCIADORA_CARTAO,
                DescMeioPagamento = e.DESC_MEIO_PAGAMENTO,
                IdLnfNotaFiscalPagamento = e.ID_LNF_NOTA_FISCAL_PAGAMENTO,
                LxBandeiraOperadoraCartao = e.LX_BANDEIRA_OPERADORA_CARTAO,
                LxFormaPagamentoNfe = e.LX_FORMA_PAGAMENTO_NFE,
                LxTipoIntegracaoPagamentoCartao = e.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO,
                NumeroAutorizacaoCartao = e.NUMERO_AUTORIZACAO_CARTAO,
                ValorPagamento = e.VALOR_PAGAMENTO,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
            });
        }

        /// <summary>
        /// This is the only query in this file over LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT, guarded by
        /// that view's own attribute type. INDICA_NOTA_FISCAL_ITEM_SAIDA is projected alongside the
        /// item id.
        /// </summary>
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryView("GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemObsFiscoContParentComposition
            {
                IdNotaFiscalItemObsFiscoCont = e.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
                IndicaNotaFiscalItemSaida = e.INDICA_NOTA_FISCAL_ITEM_SAIDA,
                LxTipoObsFiscoCont = e.LX_TIPO_OBS_FISCO_CONT,
                XCampo = e.X_CAMPO,
                XTexto = e.X_TEXTO,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });
        }

        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // It projects a single member, LxTipoObsFiscoCont, so the rows carry the observation
            // type and no id or text.
            return QueryView("GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalObsFiscoContParentComposition
            {
                LxTipoObsFiscoCont = e.LX_TIPO_OBS_FISCO_CONT,
            });
        }

    }
}
