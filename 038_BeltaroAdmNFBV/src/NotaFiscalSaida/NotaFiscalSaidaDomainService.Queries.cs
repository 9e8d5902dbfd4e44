/*
 * Serves the outbound invoice tables as typed views through `QueryView`. `QueryView` passes the
 * table, the caller's serialized search and a column projection to
 * `RateioNotaFiscalViewQuery.QueryView`, together with the service's `IsSecure` flag and whether
 * the current operation is the query's own. Every query reaches `QueryView`, either directly or
 * through its `NoAssociations` variant. Most views come as a family: a `Get` query published to
 * clients, two by-search variants, a paged query, and a `ParentComposition` query. Some of the
 * `ParentComposition` queries also copy columns of the owning invoice. `IsSecure` is the one piece
 * of state they share, and `QueryView` writes it back after each call.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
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
    /// The queries of the outbound invoice screen that its pieces, feed and report call and that none of them holds:
    /// each view over its table, authorized and filtered as the module's shared view query (RateioNotaFiscalViewQuery)
    /// does. They project the table's own columns that the view names; the columns the views take from related tables
    /// (descriptions, party names) are not filled here.
    /// </summary>
    public partial class NotaFiscalSaidaDomainService
    {
        /// <summary>
        /// `operation` must be the exact public method name, because `runsAsItself` compares it
        /// with the service's current operation. `authorize` is only handed on, so the shared query
        /// decides whether and when it runs. `projection` is an expression tree, so the provider
        /// translates the column mapping into SQL instead of running it in memory. The unfiltered
        /// `Get` queries pass a null `serializedEntitySearch` with an empty `jEntitySearch`.
        /// </summary>
        private IQueryable<TView> QueryView<TView, TRow>(string operation, Func<AuthorizationResult> authorize, IQueryable<TRow> rows, string serializedEntitySearch, string jEntitySearch, Expression<Func<TRow, TView>> projection)
        {
            // `IsSecure` is a property and cannot be passed by `ref`, so it goes through this
            // local. The shared query may change it through the `ref`, and the value is copied
            // back after the call.
            var isSecure = this.IsSecure;
            // True only when both contexts exist, an operation is set, and its name equals
            // `operation`. When `GetPagedLnfNotaFiscalSaida` reaches here through
            // `GetLnfNotaFiscalSaidaByEntitySearchNoAssociations`, the current operation is not
            // named `GetLnfNotaFiscalSaidaByEntitySearchNoAssociations`, so this is false.
            var runsAsItself = this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operation;
            List<EntitySearch> es;
            // `GetEDM()` supplies the entity model and `GetExcludedFilters` the filters to leave
            // out. The table, both search strings and the projection go through unchanged, so
            // filtering and authorization happen inside the shared query.
            var result = RateioNotaFiscalViewQuery.QueryView(ref isSecure, runsAsItself, authorize, this.GetEDM(), this.GetExcludedFilters, rows, serializedEntitySearch, jEntitySearch, out es, projection);
            // Written back before returning, so later queries on this service instance see
            // whatever value the shared query left. That includes the inner query started by a
            // paged or `NoAssociations` call.
            this.IsSecure = isSecure;
            return result;
        }

        /// <summary>
        /// The published invoice header query. `HasSideEffects = false` marks it as a read for RIA
        /// Services clients. It passes no search, so the shared query receives no caller filter.
        /// Its operation name matches the method, so a direct client call has `runsAsItself` true.
        /// </summary>
        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida()
        {
            // Maps header columns one to one. `PESO_BRUTO` is the only coalesced column: null
            // becomes `0m` and `12.5` stays `12.5`. The two by-search queries below repeat this
            // exact mapping, so a column added here must be added to all three or the views will
            // disagree.
            return this.QueryView("GetLnfNotaFiscalSaida", () => new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_SAIDA, null, "", e => new LnfNotaFiscalSaida { IdUfEmbarque = e.ID_UF_EMBARQUE, IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL, EspecieVolumes = e.ESPECIE_VOLUMES, IdCondicaoPagamento = e.ID_CONDICAO_PAGAMENTO, IdDocSerie = e.ID_DOC_SERIE, NumeroVolumes = e.NUMERO_VOLUMES, ObsNotaFiscal = e.OBS_NOTA_FISCAL, ObsNotaFiscalFisco = e.OBS_NOTA_FISCAL_FISCO, ObsNotaFiscalFiscoSistema = e.OBS_NOTA_FISCAL_FISCO_SISTEMA, ObsSistema = e.OBS_SISTEMA, PesoBruto = e.PESO_BRUTO ?? default(decimal), PlacaVeiculo = e.PLACA_VEICULO, QtdeVolumes = e.QTDE_VOLUMES, UfPlacaVeiculo = e.UF_PLACA_VEICULO, ValorAcrescimoItem = e.VALOR_ACRESCIMO_ITEM, ValorAcrescimoNf = e.VALOR_ACRESCIMO_NF, ValorDescontoItem = e.VALOR_DESCONTO_ITEM, ValorDescontoNf = e.VALOR_DESCONTO_NF, ValorDespesa = e.VALOR_DESPESA, ValorFrete = e.VALOR_FRETE, ValorImpostoAgregado = e.VALOR_IMPOSTO_AGREGADO, ValorSeguro = e.VALOR_SEGURO, ValorTotalNf = e.VALOR_TOTAL_NF, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, IdOperacaoFinalidade = e.ID_OPERACAO_FINALIDADE, LxFinalidadeEmissaoNf = e.LX_FINALIDADE_EMISSAO_NF, LocalEmbarque = e.LOCAL_EMBARQUE, LocalDespacho = e.LOCAL_DESPACHO, LxIndicadorPresenca = e.LX_INDICADOR_PRESENCA, IndicaNfIntegrada = e.INDICA_NF_INTEGRADA, LxIndicadorFormaPgto = e.LX_INDICADOR_FORMA_PGTO, LxIndicadorIntermediador = e.LX_INDICADOR_INTERMEDIADOR, IdDocumentoTipo = e.ID_DOCUMENTO_TIPO, IdFilialPfj = e.ID_FILIAL_PFJ, DataEmissao = e.DATA_EMISSAO, DataEntradaSaida = e.DATA_ENTRADA_SAIDA, DataFiscal = e.DATA_FISCAL, LxModalidadeFrete = e.LX_MODALIDADE_FRETE, LxOrigemNf = e.LX_ORIGEM_NF, LxStatusNfe = e.LX_STATUS_NFE, LxTipoNotaDebito = e.LX_TIPO_NOTA_DEBITO, NfSerie = e.NF_SERIE, NfNumero = e.NF_NUMERO, MarcaVolumes = e.MARCA_VOLUMES, NfDanfeChave = e.NF_DANFE_CHAVE, NaturezaOperacao = e.NATUREZA_OPERACAO, IdIntermediadorTransacao = e.ID_INTERMEDIADOR_TRANSACAO });
        }

        /// <summary>
        /// The same table and projection as `GetLnfNotaFiscalSaida`, narrowed by the caller's
        /// serialized search and the optional `jEntitySearch`. `[Ignore]` keeps it out of the
        /// client-facing operations, so only server code reaches it.
        /// </summary>
        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Its own operation name means `runsAsItself` is true only when this method is itself
            // the running operation. Reached from inside another operation, it leaves
            // authorization to `IsSecure` and the shared query.
            return this.QueryView("GetLnfNotaFiscalSaidaByEntitySearch", () => new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_SAIDA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalSaida { IdUfEmbarque = e.ID_UF_EMBARQUE, IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL, EspecieVolumes = e.ESPECIE_VOLUMES, IdCondicaoPagamento = e.ID_CONDICAO_PAGAMENTO, IdDocSerie = e.ID_DOC_SERIE, NumeroVolumes = e.NUMERO_VOLUMES, ObsNotaFiscal = e.OBS_NOTA_FISCAL, ObsNotaFiscalFisco = e.OBS_NOTA_FISCAL_FISCO, ObsNotaFiscalFiscoSistema = e.OBS_NOTA_FISCAL_FISCO_SISTEMA, ObsSistema = e.OBS_SISTEMA, PesoBruto = e.PESO_BRUTO ?? default(decimal), PlacaVeiculo = e.PLACA_VEICULO, QtdeVolumes = e.QTDE_VOLUMES, UfPlacaVeiculo = e.UF_PLACA_VEICULO, ValorAcrescimoItem = e.VALOR_ACRESCIMO_ITEM, ValorAcrescimoNf = e.VALOR_ACRESCIMO_NF, ValorDescontoItem = e.VALOR_DESCONTO_ITEM, ValorDescontoNf = e.VALOR_DESCONTO_NF, ValorDespesa = e.VALOR_DESPESA, ValorFrete = e.VALOR_FRETE, ValorImpostoAgregado = e.VALOR_IMPOSTO_AGREGADO, ValorSeguro = e.VALOR_SEGURO, ValorTotalNf = e.VALOR_TOTAL_NF, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, IdOperacaoFinalidade = e.ID_OPERACAO_FINALIDADE, LxFinalidadeEmissaoNf = e.LX_FINALIDADE_EMISSAO_NF, LocalEmbarque = e.LOCAL_EMBARQUE, LocalDespacho = e.LOCAL_DESPACHO, LxIndicadorPresenca = e.LX_INDICADOR_PRESENCA, IndicaNfIntegrada = e.INDICA_NF_INTEGRADA, LxIndicadorFormaPgto = e.LX_INDICADOR_FORMA_PGTO, LxIndicadorIntermediador = e.LX_INDICADOR_INTERMEDIADOR, IdDocumentoTipo = e.ID_DOCUMENTO_TIPO, IdFilialPfj = e.ID_FILIAL_PFJ, DataEmissao = e.DATA_EMISSAO, DataEntradaSaida = e.DATA_ENTRADA_SAIDA, DataFiscal = e.DATA_FISCAL, LxModalidadeFrete = e.LX_MODALIDADE_FRETE, LxOrigemNf = e.LX_ORIGEM_NF, LxStatusNfe = e.LX_STATUS_NFE, LxTipoNotaDebito = e.LX_TIPO_NOTA_DEBITO, NfSerie = e.NF_SERIE, NfNumero = e.NF_NUMERO, MarcaVolumes = e.MARCA_VOLUMES, NfDanfeChave = e.NF_DANFE_CHAVE, NaturezaOperacao = e.NATUREZA_OPERACAO, IdIntermediadorTransacao = e.ID_INTERMEDIADOR_TRANSACAO });
        }

        /// <summary>
        /// The header query used by `GetPagedLnfNotaFiscalSaida` and by the
        /// `GetLnfNotaFiscalSaidaNoAssociations` wrapper, which calls it with `(null, "")`. Its
        /// body matches the by-search query above except for the operation name.
        /// </summary>
        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The projection is the same three-way copy, including the `PesoBruto` coalesce.
            // Paging relies on `IdNotaFiscalSaida` being mapped here.
            return this.QueryView("GetLnfNotaFiscalSaidaByEntitySearchNoAssociations", () => new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_SAIDA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalSaida { IdUfEmbarque = e.ID_UF_EMBARQUE, IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL, EspecieVolumes = e.ESPECIE_VOLUMES, IdCondicaoPagamento = e.ID_CONDICAO_PAGAMENTO, IdDocSerie = e.ID_DOC_SERIE, NumeroVolumes = e.NUMERO_VOLUMES, ObsNotaFiscal = e.OBS_NOTA_FISCAL, ObsNotaFiscalFisco = e.OBS_NOTA_FISCAL_FISCO, ObsNotaFiscalFiscoSistema = e.OBS_NOTA_FISCAL_FISCO_SISTEMA, ObsSistema = e.OBS_SISTEMA, PesoBruto = e.PESO_BRUTO ?? default(decimal), PlacaVeiculo = e.PLACA_VEICULO, QtdeVolumes = e.QTDE_VOLUMES, UfPlacaVeiculo = e.UF_PLACA_VEICULO, ValorAcrescimoItem = e.VALOR_ACRESCIMO_ITEM, ValorAcrescimoNf = e.VALOR_ACRESCIMO_NF, ValorDescontoItem = e.VALOR_DESCONTO_ITEM, ValorDescontoNf = e.VALOR_DESCONTO_NF, ValorDespesa = e.VALOR_DESPESA, ValorFrete = e.VALOR_FRETE, ValorImpostoAgregado = e.VALOR_IMPOSTO_AGREGADO, ValorSeguro = e.VALOR_SEGURO, ValorTotalNf = e.VALOR_TOTAL_NF, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, IdOperacaoFinalidade = e.ID_OPERACAO_FINALIDADE, LxFinalidadeEmissaoNf = e.LX_FINALIDADE_EMISSAO_NF, LocalEmbarque = e.LOCAL_EMBARQUE, LocalDespacho = e.LOCAL_DESPACHO, LxIndicadorPresenca = e.LX_INDICADOR_PRESENCA, IndicaNfIntegrada = e.INDICA_NF_INTEGRADA, LxIndicadorFormaPgto = e.LX_INDICADOR_FORMA_PGTO, LxIndicadorIntermediador = e.LX_INDICADOR_INTERMEDIADOR, IdDocumentoTipo = e.ID_DOCUMENTO_TIPO, IdFilialPfj = e.ID_FILIAL_PFJ, DataEmissao = e.DATA_EMISSAO, DataEntradaSaida = e.DATA_ENTRADA_SAIDA, DataFiscal = e.DATA_FISCAL, LxModalidadeFrete = e.LX_MODALIDADE_FRETE, LxOrigemNf = e.LX_ORIGEM_NF, LxStatusNfe = e.LX_STATUS_NFE, LxTipoNotaDebito = e.LX_TIPO_NOTA_DEBITO, NfSerie = e.NF_SERIE, NfNumero = e.NF_NUMERO, MarcaVolumes = e.MARCA_VOLUMES, NfDanfeChave = e.NF_DANFE_CHAVE, NaturezaOperacao = e.NATUREZA_OPERACAO, IdIntermediadorTransacao = e.ID_INTERMEDIADOR_TRANSACAO });
        }

        /// <summary>
        /// Pages the filtered headers: order by id, then `Skip`, then `Take`. LINQ to Entities
        /// accepts `Skip` only on ordered input. With `skip = 40` and `take = 20` the caller gets
        /// rows 41 to 60 in id order. `take = 0` gives an empty page.
        /// </summary>
        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetPagedLnfNotaFiscalSaida(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The sort is on the projected `IdNotaFiscalSaida`, which the provider maps back to
            // `ID_NOTA_FISCAL_SAIDA`. Ordering and paging therefore run in the database after the
            // search filter.
            return this.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalSaida).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published item query, unfiltered like the header one. It maps only columns of
        /// `LNF_NOTA_FISCAL_ITEM_SAIDA`, so `DescItemFiscal` is the text stored on the item row,
        /// not one read from the fiscal item table.
        /// </summary>
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida()
        {
            // Each item carries `IdNotaFiscalSaida` to reach its invoice and `IdItemFiscal` to
            // reach its fiscal item. `ItemSequencia` is copied as stored. The three item
            // projections must stay identical.
            return this.QueryView("GetLnfNotaFiscalItemSaida", () => new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA, null, "", e => new LnfNotaFiscalItemSaida { NumeroSerie = e.NUMERO_SERIE, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, IndicaTotalNf = e.INDICA_TOTAL_NF, DescItemFiscal = e.DESC_ITEM_FISCAL, Gtin = e.GTIN, CodigoBeneficioFiscalUf = e.CODIGO_BENEFICIO_FISCAL_UF, UnidadeMedidaTrib = e.UNIDADE_MEDIDA_TRIB, GtinTrib = e.GTIN_TRIB, ChaveAcessoNfReferenciado = e.CHAVE_ACESSO_NF_REFERENCIADO, ValorItem = e.VALOR_ITEM, ValorSeguro = e.VALOR_SEGURO, IdClassifFiscal = e.ID_CLASSIF_FISCAL, IdCfop = e.ID_CFOP, ValorItemOriginal = e.VALOR_ITEM_ORIGINAL, IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL, ItemSequencia = e.ITEM_SEQUENCIA, IdClassifFiscalServicoMun = e.ID_CLASSIF_FISCAL_SERVICO_MUN, IdItemFiscal = e.ID_ITEM_FISCAL, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// Filters items with the caller's serialized search. Filtering by `IdNotaFiscalSaida` in
        /// that search is how a caller gets the items of a single invoice.
        /// </summary>
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaByEntitySearch", () => new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaida { NumeroSerie = e.NUMERO_SERIE, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, IndicaTotalNf = e.INDICA_TOTAL_NF, DescItemFiscal = e.DESC_ITEM_FISCAL, Gtin = e.GTIN, CodigoBeneficioFiscalUf = e.CODIGO_BENEFICIO_FISCAL_UF, UnidadeMedidaTrib = e.UNIDADE_MEDIDA_TRIB, GtinTrib = e.GTIN_TRIB, ChaveAcessoNfReferenciado = e.CHAVE_ACESSO_NF_REFERENCIADO, ValorItem = e.VALOR_ITEM, ValorSeguro = e.VALOR_SEGURO, IdClassifFiscal = e.ID_CLASSIF_FISCAL, IdCfop = e.ID_CFOP, ValorItemOriginal = e.VALOR_ITEM_ORIGINAL, IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL, ItemSequencia = e.ITEM_SEQUENCIA, IdClassifFiscalServicoMun = e.ID_CLASSIF_FISCAL_SERVICO_MUN, IdItemFiscal = e.ID_ITEM_FISCAL, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// The item variant behind `GetPagedLnfNotaFiscalItemSaida` and the
        /// `GetLnfNotaFiscalItemSaidaNoAssociations` wrapper, which passes `(null, "")` and so gets
        /// every item.
        /// </summary>
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaida { NumeroSerie = e.NUMERO_SERIE, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, IndicaTotalNf = e.INDICA_TOTAL_NF, DescItemFiscal = e.DESC_ITEM_FISCAL, Gtin = e.GTIN, CodigoBeneficioFiscalUf = e.CODIGO_BENEFICIO_FISCAL_UF, UnidadeMedidaTrib = e.UNIDADE_MEDIDA_TRIB, GtinTrib = e.GTIN_TRIB, ChaveAcessoNfReferenciado = e.CHAVE_ACESSO_NF_REFERENCIADO, ValorItem = e.VALOR_ITEM, ValorSeguro = e.VALOR_SEGURO, IdClassifFiscal = e.ID_CLASSIF_FISCAL, IdCfop = e.ID_CFOP, ValorItemOriginal = e.VALOR_ITEM_ORIGINAL, IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL, ItemSequencia = e.ITEM_SEQUENCIA, IdClassifFiscalServicoMun = e.ID_CLASSIF_FISCAL_SERVICO_MUN, IdItemFiscal = e.ID_ITEM_FISCAL, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// Orders items by `IdNotaFiscalItemSaida` before paging, not by `ItemSequencia`. A page
        /// therefore follows id order even when the item sequence differs. For example, `skip = 0`
        /// and `take = 100` returns at most the 100 lowest ids that match.
        /// </summary>
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetPagedLnfNotaFiscalItemSaida(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemSaida).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published tax-per-item query over `LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO`. It maps the
        /// tax base, rate and value with `IndicaImpostoAgregado`, but not the owning item id.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImposto()
        {
            // The id goes through an explicit `(long)` cast, repeated in every projection of this
            // table. Base, rate and tax value are copied as stored, with no recomputation here.
            return this.QueryView("GetLnfNotaFiscalItemSaidaImposto", () => new LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, null, "", e => new LnfNotaFiscalItemSaidaImposto { IdNotaFiscalItemSaidaImposto = (long)e.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, IndicaImpostoAgregado = e.INDICA_IMPOSTO_AGREGADO, ValorBaseImposto = e.VALOR_BASE_IMPOSTO, ValorImposto = e.VALOR_IMPOSTO, AliquotaImposto = e.ALIQUOTA_IMPOSTO });
        }

        /// <summary>
        /// The same projection filtered by the caller's search. Because no item id is mapped, a
        /// search field on the item id must be resolved by the shared query against the table, not
        /// against this view's members.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaImpostoByEntitySearch", () => new LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaImposto { IdNotaFiscalItemSaidaImposto = (long)e.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, IndicaImpostoAgregado = e.INDICA_IMPOSTO_AGREGADO, ValorBaseImposto = e.VALOR_BASE_IMPOSTO, ValorImposto = e.VALOR_IMPOSTO, AliquotaImposto = e.ALIQUOTA_IMPOSTO });
        }

        /// <summary>
        /// The variant that `GetLnfNotaFiscalItemSaidaImpostoNoAssociations` and the paged query
        /// below build on. Only the operation name differs from the by-search query above.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaImposto { IdNotaFiscalItemSaidaImposto = (long)e.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, IndicaImpostoAgregado = e.INDICA_IMPOSTO_AGREGADO, ValorBaseImposto = e.VALOR_BASE_IMPOSTO, ValorImposto = e.VALOR_IMPOSTO, AliquotaImposto = e.ALIQUOTA_IMPOSTO });
        }

        /// <summary>
        /// Pages taxes in `IdNotaFiscalItemSaidaImposto` order. With `skip = 10` and `take = 10`
        /// the second block of ten matching taxes is returned.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetPagedLnfNotaFiscalItemSaidaImposto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemSaidaImposto).Skip(skip).Take(take);
        }

        /// <summary>
        /// A second view over the same tax table. It maps `IdNotaFiscalItemSaida`, which the
        /// `GetLnfNotaFiscalItemSaidaImposto` projection lacks, and leaves out
        /// `IndicaImpostoAgregado`. The two views read the same rows and differ only in columns.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItem()
        {
            // Its columns are the tax id, base, rate, value and owning item id, so a caller can
            // list the taxes of one item by that id.
            return this.QueryView("GetLnfNotaFiscalItemSaidaImpostoPorItem", () => new LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, null, "", e => new LnfNotaFiscalItemSaidaImpostoPorItem { IdNotaFiscalItemSaidaImposto = (long)e.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, ValorBaseImposto = e.VALOR_BASE_IMPOSTO, ValorImposto = e.VALOR_IMPOSTO, AliquotaImposto = e.ALIQUOTA_IMPOSTO, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// Filtered by the caller's search. It has its own operation name and authorization
        /// attribute, separate from the tax view over the same table.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearch", () => new LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaImpostoPorItem { IdNotaFiscalItemSaidaImposto = (long)e.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, ValorBaseImposto = e.VALOR_BASE_IMPOSTO, ValorImposto = e.VALOR_IMPOSTO, AliquotaImposto = e.ALIQUOTA_IMPOSTO, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// The `PorItem` variant used by its paged query and by
        /// `GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations`.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaImpostoPorItem { IdNotaFiscalItemSaidaImposto = (long)e.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, ValorBaseImposto = e.VALOR_BASE_IMPOSTO, ValorImposto = e.VALOR_IMPOSTO, AliquotaImposto = e.ALIQUOTA_IMPOSTO, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// Orders by the tax id, not by item, so the taxes of one item can be split across pages
        /// when the search spans several items.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetPagedLnfNotaFiscalItemSaidaImpostoPorItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemSaidaImposto).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published vehicle-detail query over `LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO`. Each row
        /// is tied to its invoice item through `IdNotaFiscalItemSaida`.
        /// </summary>
        [LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculo()
        {
            // Copies the year, capacity, chassis, displacement, colour and make/model columns as
            // stored. The three vehicle projections must stay the same.
            return this.QueryView("GetLnfNotaFiscalItemSaidaVeiculo", () => new LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO, null, "", e => new LnfNotaFiscalItemSaidaVeiculo { AnoFabricacao = e.ANO_FABRICACAO, AnoModelo = e.ANO_MODELO, CapacidadeLotacao = e.CAPACIDADE_LOTACAO, CapacidadeTracao = e.CAPACIDADE_TRACAO, Chassi = e.CHASSI, Cilindradas = e.CILINDRADAS, CodCorDenatran = e.COD_COR_DENATRAN, CodMarcaModelo = e.COD_MARCA_MODELO, CondicaoChassi = e.CONDICAO_CHASSI, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// Vehicle rows filtered by the caller's search, with the same projection.
        /// </summary>
        [LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaVeiculoByEntitySearch", () => new LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaVeiculo { AnoFabricacao = e.ANO_FABRICACAO, AnoModelo = e.ANO_MODELO, CapacidadeLotacao = e.CAPACIDADE_LOTACAO, CapacidadeTracao = e.CAPACIDADE_TRACAO, Chassi = e.CHASSI, Cilindradas = e.CILINDRADAS, CodCorDenatran = e.COD_COR_DENATRAN, CodMarcaModelo = e.COD_MARCA_MODELO, CondicaoChassi = e.CONDICAO_CHASSI, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// The vehicle variant behind `GetPagedLnfNotaFiscalItemSaidaVeiculo` and the
        /// `NoAssociations` wrapper.
        /// </summary>
        [LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaVeiculo { AnoFabricacao = e.ANO_FABRICACAO, AnoModelo = e.ANO_MODELO, CapacidadeLotacao = e.CAPACIDADE_LOTACAO, CapacidadeTracao = e.CAPACIDADE_TRACAO, Chassi = e.CHASSI, Cilindradas = e.CILINDRADAS, CodCorDenatran = e.COD_COR_DENATRAN, CodMarcaModelo = e.COD_MARCA_MODELO, CondicaoChassi = e.CONDICAO_CHASSI, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }

        /// <summary>
        /// Orders by `IdNotaFiscalItemSaidaVeiculo` and pages with `Skip` and `Take`. For example,
        /// `skip = 0` and `take = 50` asks for a first page of at most 50 rows.
        /// </summary>
        [LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetPagedLnfNotaFiscalItemSaidaVeiculo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemSaidaVeiculo).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published related-item query. Its projection maps only the id, converted with a
        /// `(long)` cast, so callers that need other columns of this table must read them
        /// elsewhere.
        /// </summary>
        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionada()
        {
            return this.QueryView("GetLnfNotaFiscalItemRelacionada", () => new LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA, null, "", e => new LnfNotaFiscalItemRelacionada { IdNotaFiscalItemRelacionada = (long)e.ID_NOTA_FISCAL_ITEM_RELACIONADA });
        }

        /// <summary>
        /// Related items filtered by the caller's search. Only the id comes back.
        /// </summary>
        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemRelacionadaByEntitySearch", () => new LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRelacionada { IdNotaFiscalItemRelacionada = (long)e.ID_NOTA_FISCAL_ITEM_RELACIONADA });
        }

        /// <summary>
        /// The related-item variant used by its paged query and by
        /// `GetLnfNotaFiscalItemRelacionadaNoAssociations`.
        /// </summary>
        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations", () => new LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRelacionada { IdNotaFiscalItemRelacionada = (long)e.ID_NOTA_FISCAL_ITEM_RELACIONADA });
        }

        /// <summary>
        /// Pages related items in id order. `skip = 20` and `take = 20` returns rows 21 to 40.
        /// </summary>
        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetPagedLnfNotaFiscalItemRelacionada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemRelacionada).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published referenced-receipt query. It maps the receipt number, COO, issue date,
        /// fiscal model, relation type and owning invoice id, so each row ties a receipt to one
        /// outbound invoice.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciado()
        {
            // `ExIdAtendimento` and `IdModeloFiscal` are copied as stored. The three receipt
            // projections must be kept identical.
            return this.QueryView("GetLnfNotaFiscalCupomReferenciado", () => new LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO, null, "", e => new LnfNotaFiscalCupomReferenciado { DataEmissaoCupom = e.DATA_EMISSAO_CUPOM, ExIdAtendimento = e.EX_ID_ATENDIMENTO, IdModeloFiscal = e.ID_MODELO_FISCAL, IdNotaFiscalCupomReferenciado = e.ID_NOTA_FISCAL_CUPOM_REFERENCIADO, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, LxTipoNfRelacao = e.LX_TIPO_NF_RELACAO, NumeroCoo = e.NUMERO_COO, NumeroCupom = e.NUMERO_CUPOM });
        }

        /// <summary>
        /// Referenced receipts filtered by the caller's search, for example by `IdNotaFiscalSaida`
        /// to list those of one invoice.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalCupomReferenciadoByEntitySearch", () => new LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalCupomReferenciado { DataEmissaoCupom = e.DATA_EMISSAO_CUPOM, ExIdAtendimento = e.EX_ID_ATENDIMENTO, IdModeloFiscal = e.ID_MODELO_FISCAL, IdNotaFiscalCupomReferenciado = e.ID_NOTA_FISCAL_CUPOM_REFERENCIADO, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, LxTipoNfRelacao = e.LX_TIPO_NF_RELACAO, NumeroCoo = e.NUMERO_COO, NumeroCupom = e.NUMERO_CUPOM });
        }

        /// <summary>
        /// The receipt variant used by its paged query and by
        /// `GetLnfNotaFiscalCupomReferenciadoNoAssociations`.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations", () => new LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalCupomReferenciado { DataEmissaoCupom = e.DATA_EMISSAO_CUPOM, ExIdAtendimento = e.EX_ID_ATENDIMENTO, IdModeloFiscal = e.ID_MODELO_FISCAL, IdNotaFiscalCupomReferenciado = e.ID_NOTA_FISCAL_CUPOM_REFERENCIADO, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, LxTipoNfRelacao = e.LX_TIPO_NF_RELACAO, NumeroCoo = e.NUMERO_COO, NumeroCupom = e.NUMERO_CUPOM });
        }

        /// <summary>
        /// Pages receipts ordered by `IdNotaFiscalCupomReferenciado`. `take = 25` with `skip = 25`
        /// returns the second page of 25.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetPagedLnfNotaFiscalCupomReferenciado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalCupomReferenciado).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published item-level apportionment query. Each row gives a branch, financial
        /// account, result centre, competence date, percentage and value for one invoice item.
        /// </summary>
        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio()
        {
            // `PercentualRateioItem` and `ValorRateioItem` are copied as stored. This query does
            // not check that they add up per item.
            return this.QueryView("GetLnfNotaFiscalItemRateio", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, null, "", e => new LnfNotaFiscalItemRateio { DataCompetencia = e.DATA_COMPETENCIA, IdCentroResultado = e.ID_CENTRO_RESULTADO, IdContaFinanceira = e.ID_CONTA_FINANCEIRA, IdFilialPfj = e.ID_FILIAL_PFJ, IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA, PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM, ValorRateioItem = e.VALOR_RATEIO_ITEM });
        }

        /// <summary>
        /// Item apportionments filtered by the caller's search.
        /// </summary>
        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemRateioByEntitySearch", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRateio { DataCompetencia = e.DATA_COMPETENCIA, IdCentroResultado = e.ID_CENTRO_RESULTADO, IdContaFinanceira = e.ID_CONTA_FINANCEIRA, IdFilialPfj = e.ID_FILIAL_PFJ, IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA, PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM, ValorRateioItem = e.VALOR_RATEIO_ITEM });
        }

        /// <summary>
        /// The variant behind the paged item apportionment query and
        /// `GetLnfNotaFiscalItemRateioNoAssociations`.
        /// </summary>
        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRateio { DataCompetencia = e.DATA_COMPETENCIA, IdCentroResultado = e.ID_CENTRO_RESULTADO, IdContaFinanceira = e.ID_CONTA_FINANCEIRA, IdFilialPfj = e.ID_FILIAL_PFJ, IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA, PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM, ValorRateioItem = e.VALOR_RATEIO_ITEM });
        }

        /// <summary>
        /// Pages item apportionments in `IdNotaFiscalItemRateio` order, so the lines of one item
        /// may fall on different pages.
        /// </summary>
        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetPagedLnfNotaFiscalItemRateio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemRateio).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published payment query. A row carries both `IdNotaFiscalEntrada` and
        /// `IdNotaFiscalSaida`, so the same table serves inbound and outbound invoices, and callers
        /// filter by the outbound id.
        /// </summary>
        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamento()
        {
            // Copies the payment method, card brand, integration type, authorization number, paid
            // value and change as stored.
            return this.QueryView("GetLnfNotaFiscalPagamento", () => new LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_PAGAMENTO, null, "", e => new LnfNotaFiscalPagamento { CnpjCredenciadoraCartao = e.CNPJ_CREDENCIADORA_CARTAO, DescMeioPagamento = e.DESC_MEIO_PAGAMENTO, IdLnfNotaFiscalPagamento = e.ID_LNF_NOTA_FISCAL_PAGAMENTO, IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, LxBandeiraOperadoraCartao = e.LX_BANDEIRA_OPERADORA_CARTAO, LxFormaPagamentoNfe = e.LX_FORMA_PAGAMENTO_NFE, LxTipoIntegracaoPagamentoCartao = e.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO, NumeroAutorizacaoCartao = e.NUMERO_AUTORIZACAO_CARTAO, ValorPagamento = e.VALOR_PAGAMENTO, ValorTroco = e.VALOR_TROCO });
        }

        /// <summary>
        /// Payments filtered by the caller's search. It uses the payment authorization attribute,
        /// as every payment query here does.
        /// </summary>
        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalPagamentoByEntitySearch", () => new LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_PAGAMENTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalPagamento { CnpjCredenciadoraCartao = e.CNPJ_CREDENCIADORA_CARTAO, DescMeioPagamento = e.DESC_MEIO_PAGAMENTO, IdLnfNotaFiscalPagamento = e.ID_LNF_NOTA_FISCAL_PAGAMENTO, IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, LxBandeiraOperadoraCartao = e.LX_BANDEIRA_OPERADORA_CARTAO, LxFormaPagamentoNfe = e.LX_FORMA_PAGAMENTO_NFE, LxTipoIntegracaoPagamentoCartao = e.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO, NumeroAutorizacaoCartao = e.NUMERO_AUTORIZACAO_CARTAO, ValorPagamento = e.VALOR_PAGAMENTO, ValorTroco = e.VALOR_TROCO });
        }

        /// <summary>
        /// The payment variant behind the paged query and the
        /// `GetLnfNotaFiscalPagamentoNoAssociations` wrapper.
        /// </summary>
        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations", () => new LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_PAGAMENTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalPagamento { CnpjCredenciadoraCartao = e.CNPJ_CREDENCIADORA_CARTAO, DescMeioPagamento = e.DESC_MEIO_PAGAMENTO, IdLnfNotaFiscalPagamento = e.ID_LNF_NOTA_FISCAL_PAGAMENTO, IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, LxBandeiraOperadoraCartao = e.LX_BANDEIRA_OPERADORA_CARTAO, LxFormaPagamentoNfe = e.LX_FORMA_PAGAMENTO_NFE, LxTipoIntegracaoPagamentoCartao = e.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO, NumeroAutorizacaoCartao = e.NUMERO_AUTORIZACAO_CARTAO, ValorPagamento = e.VALOR_PAGAMENTO, ValorTroco = e.VALOR_TROCO });
        }

        /// <summary>
        /// Pages payments by `IdLnfNotaFiscalPagamento`. With `skip = 0` and `take = 10` the first
        /// ten matching payments are returned.
        /// </summary>
        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetPagedLnfNotaFiscalPagamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdLnfNotaFiscalPagamento).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published invoice-level apportionment query. Each row gives branch, account, result
        /// centre, competence date, percentage and value for one outbound invoice.
        /// </summary>
        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            // The percentage and value are taken as stored. Splitting and totalling are not done
            // here.
            return this.QueryView("GetLnfNotaFiscalRateio", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, null, "", e => new LnfNotaFiscalRateio { DataCompetencia = e.DATA_COMPETENCIA, IdCentroResultado = e.ID_CENTRO_RESULTADO, IdContaFinanceira = e.ID_CONTA_FINANCEIRA, IdFilialPfj = e.ID_FILIAL_PFJ, IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, PercentualRateio = e.PERCENTUAL_RATEIO, ValorRateio = e.VALOR_RATEIO });
        }

        /// <summary>
        /// Invoice apportionments filtered by the caller's search.
        /// </summary>
        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalRateioByEntitySearch", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalRateio { DataCompetencia = e.DATA_COMPETENCIA, IdCentroResultado = e.ID_CENTRO_RESULTADO, IdContaFinanceira = e.ID_CONTA_FINANCEIRA, IdFilialPfj = e.ID_FILIAL_PFJ, IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, PercentualRateio = e.PERCENTUAL_RATEIO, ValorRateio = e.VALOR_RATEIO });
        }

        /// <summary>
        /// The variant behind the paged query and `GetLnfNotaFiscalRateioNoAssociations`.
        /// </summary>
        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalRateioByEntitySearchNoAssociations", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalRateio { DataCompetencia = e.DATA_COMPETENCIA, IdCentroResultado = e.ID_CENTRO_RESULTADO, IdContaFinanceira = e.ID_CONTA_FINANCEIRA, IdFilialPfj = e.ID_FILIAL_PFJ, IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, PercentualRateio = e.PERCENTUAL_RATEIO, ValorRateio = e.VALOR_RATEIO });
        }

        /// <summary>
        /// Pages invoice apportionments by `IdNotaFiscalRateio`. `skip = 5` and `take = 5` returns
        /// the sixth to tenth lines.
        /// </summary>
        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetPagedLnfNotaFiscalRateio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalRateio).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published instalment query. Its projection maps only `IdParcela`.
        /// </summary>
        [LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcela()
        {
            // Only `ID_PARCELA` is read. Any other instalment member comes back without a value
            // from this query.
            return this.QueryView("GetLnfNotaFiscalSaidaParcela", () => new LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_SAIDA_PARCELA, null, "", e => new LnfNotaFiscalSaidaParcela { IdParcela = e.ID_PARCELA });
        }

        /// <summary>
        /// Instalments filtered by the caller's search. The projection again holds only
        /// `IdParcela`.
        /// </summary>
        [LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalSaidaParcelaByEntitySearch", () => new LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_SAIDA_PARCELA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalSaidaParcela { IdParcela = e.ID_PARCELA });
        }

        /// <summary>
        /// The instalment variant behind the paged query and
        /// `GetLnfNotaFiscalSaidaParcelaNoAssociations`.
        /// </summary>
        [LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations", () => new LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_SAIDA_PARCELA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalSaidaParcela { IdParcela = e.ID_PARCELA });
        }

        /// <summary>
        /// Orders by `IdNotaFiscalSaidaParcela` and then applies `Skip` and `Take`.
        /// </summary>
        [LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetPagedLnfNotaFiscalSaidaParcela(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalSaidaParcela).Skip(skip).Take(take);
        }

        /// <summary>
        /// The published advance-payment reference query. Each row names a referenced invoice by
        /// access key, issuer CNPJ, number, series, issue date and model, and links to an inbound
        /// or outbound invoice id.
        /// </summary>
        [LnfRefPagamentoAntecipadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipado()
        {
            // Copies the reference columns as stored, including `VersaoNfeImportacao` and
            // `ExIdAtendimento`.
            return this.QueryView("GetLnfRefPagamentoAntecipado", () => new LnfRefPagamentoAntecipadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_REF_PAGAMENTO_ANTECIPADO, null, "", e => new LnfRefPagamentoAntecipado { ChaveAcessoNf = e.CHAVE_ACESSO_NF, CnpjEmitenteNf = e.CNPJ_EMITENTE_NF, DataEmissaoNf = e.DATA_EMISSAO_NF, ExIdAtendimento = e.EX_ID_ATENDIMENTO, IdLnfRefPagamentoAntecipado = e.ID_LNF_REF_PAGAMENTO_ANTECIPADO, IdModeloFiscal = e.ID_MODELO_FISCAL, IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, NumeroNf = e.NUMERO_NF, SerieNf = e.SERIE_NF, VersaoNfeImportacao = e.VERSAO_NFE_IMPORTACAO });
        }

        /// <summary>
        /// Advance-payment references filtered by the caller's search.
        /// </summary>
        [LnfRefPagamentoAntecipadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfRefPagamentoAntecipadoByEntitySearch", () => new LnfRefPagamentoAntecipadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_REF_PAGAMENTO_ANTECIPADO, serializedEntitySearch, jEntitySearch, e => new LnfRefPagamentoAntecipado { ChaveAcessoNf = e.CHAVE_ACESSO_NF, CnpjEmitenteNf = e.CNPJ_EMITENTE_NF, DataEmissaoNf = e.DATA_EMISSAO_NF, ExIdAtendimento = e.EX_ID_ATENDIMENTO, IdLnfRefPagamentoAntecipado = e.ID_LNF_REF_PAGAMENTO_ANTECIPADO, IdModeloFiscal = e.ID_MODELO_FISCAL, IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, NumeroNf = e.NUMERO_NF, SerieNf = e.SERIE_NF, VersaoNfeImportacao = e.VERSAO_NFE_IMPORTACAO });
        }

        /// <summary>
        /// The variant behind the paged query and `GetLnfRefPagamentoAntecipadoNoAssociations`.
        /// </summary>
        [LnfRefPagamentoAntecipadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations", () => new LnfRefPagamentoAntecipadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_REF_PAGAMENTO_ANTECIPADO, serializedEntitySearch, jEntitySearch, e => new LnfRefPagamentoAntecipado { ChaveAcessoNf = e.CHAVE_ACESSO_NF, CnpjEmitenteNf = e.CNPJ_EMITENTE_NF, DataEmissaoNf = e.DATA_EMISSAO_NF, ExIdAtendimento = e.EX_ID_ATENDIMENTO, IdLnfRefPagamentoAntecipado = e.ID_LNF_REF_PAGAMENTO_ANTECIPADO, IdModeloFiscal = e.ID_MODELO_FISCAL, IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, NumeroNf = e.NUMERO_NF, SerieNf = e.SERIE_NF, VersaoNfeImportacao = e.VERSAO_NFE_IMPORTACAO });
        }

        /// <summary>
        /// Pages references by `IdLnfRefPagamentoAntecipado`. `take = 30` and `skip = 60` returns
        /// the third page of 30.
        /// </summary>
        [LnfRefPagamentoAntecipadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfRefPagamentoAntecipado> GetPagedLnfRefPagamentoAntecipado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdLnfRefPagamentoAntecipado).Skip(skip).Take(take);
        }

        /// <summary>
        /// Items with columns of their owning invoice, authorized with the item query's attribute.
        /// Parent columns are read through the `LNF_NOTA_FISCAL_SAIDA` navigation, which the
        /// provider turns into a join.
        /// </summary>
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Each parent value is cast to a nullable type. A null coming back through the
            // navigation therefore materializes as null instead of failing the conversion to a
            // value type. Item columns keep their own types. This view also maps weights,
            // quantity, CEST and observation columns that the plain item view does not.
            return this.QueryView("GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaParentComposition { LxFinalidadeEmissaoNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF, CodItemFiscal = e.COD_ITEM_FISCAL, IdTransportadora = (int?)e.LNF_NOTA_FISCAL_SAIDA.ID_TRANSPORTADORA, IdUfEmbarque = (short?)e.LNF_NOTA_FISCAL_SAIDA.ID_UF_EMBARQUE, IndicaFinanceiro = e.INDICA_FINANCEIRO, PesoBruto = e.PESO_BRUTO, PesoLiquido = e.PESO_LIQUIDO, QtdeItem = e.QTDE_ITEM, ValorAcrescimoItem = e.VALOR_ACRESCIMO_ITEM, ValorDescontoItem = e.VALOR_DESCONTO_ITEM, ValorDespesa = e.VALOR_DESPESA, ValorFrete = e.VALOR_FRETE, ValorImpostoAgregado = e.VALOR_IMPOSTO_AGREGADO, ValorImpostoApuracao = e.VALOR_IMPOSTO_APURACAO, ValorItem = e.VALOR_ITEM, ValorSeguro = e.VALOR_SEGURO, DescItemFiscal = e.DESC_ITEM_FISCAL, ObsNotaFiscalFisco = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO, ObsNotaFiscalFiscoSistema = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA, ObsSistema = e.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA, PlacaVeiculo = e.LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO, QtdeVolumes = (int?)e.LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES, IdOrigemMercadoria = e.ID_ORIGEM_MERCADORIA, IdUnidadeMedida = e.ID_UNIDADE_MEDIDA, IndicaTotalNf = e.INDICA_TOTAL_NF, ObsNotaFiscalItem = e.OBS_NOTA_FISCAL_ITEM, IdClassifFiscal = e.ID_CLASSIF_FISCAL, IdCfop = e.ID_CFOP, ValorItemOriginal = e.VALOR_ITEM_ORIGINAL, IndicaConsumoFinal = e.INDICA_CONSUMO_FINAL, ItemSequencia = e.ITEM_SEQUENCIA, Gtin = e.GTIN, IdClassifFiscalServicoMun = e.ID_CLASSIF_FISCAL_SERVICO_MUN, IdCest = e.ID_CEST, ExIdItemFiscal = e.EX_ID_ITEM_FISCAL, NumeroSerie = e.NUMERO_SERIE, ValorAcrescimoNf = e.VALOR_ACRESCIMO_NF, ValorDescontoNf = e.VALOR_DESCONTO_NF });
        }

        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRelacionadaParentComposition {  });
        }

        /// <summary>
        /// Item taxes authorized as the tax view. Unlike that view, this one maps
        /// `CodSituacaoTributaria`, and it reads no parent columns and no id.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoParentComposition> GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Maps the base, rate, tax value, aggregated-tax flag and tax situation code.
            return this.QueryView("GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaImpostoParentComposition { AliquotaImposto = e.ALIQUOTA_IMPOSTO, CodSituacaoTributaria = e.COD_SITUACAO_TRIBUTARIA, IndicaImpostoAgregado = e.INDICA_IMPOSTO_AGREGADO, ValorBaseImposto = e.VALOR_BASE_IMPOSTO, ValorImposto = e.VALOR_IMPOSTO });
        }

        /// <summary>
        /// The `PorItem` form with the tax situation code added. It maps no item id and no tax id,
        /// only the four tax values.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Copies base, value, rate and situation code, all from the tax row itself.
            return this.QueryView("GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaImpostoPorItemParentComposition { ValorBaseImposto = e.VALOR_BASE_IMPOSTO, ValorImposto = e.VALOR_IMPOSTO, AliquotaImposto = e.ALIQUOTA_IMPOSTO, CodSituacaoTributaria = e.COD_SITUACAO_TRIBUTARIA });
        }

        /// <summary>
        /// Referenced receipts with header columns of their invoice. The header columns include
        /// `DataHoraAutorizacaoNfe` and `DataPrevEntrega`, which the plain header projection does
        /// not map.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Every column read through `LNF_NOTA_FISCAL_SAIDA` is cast to its nullable type, for
            // the same reason as in the item composition. Receipt columns are mapped uncast.
            return this.QueryView("GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalCupomReferenciadoParentComposition { UfPlacaVeiculo = e.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO, ValorAcrescimoItem = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM, ValorAcrescimoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF, ValorDescontoItem = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM, ValorDescontoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF, ValorDespesa = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA, ValorFrete = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE, NumeroVolumes = e.LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES, ObsNotaFiscal = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL, ObsNotaFiscalFisco = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO, ObsNotaFiscalFiscoSistema = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA, ObsSistema = e.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA, QtdeVolumes = (int?)e.LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES, PlacaVeiculo = e.LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO, LxFinalidadeEmissaoNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF, LxIndicadorFormaPgto = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO, LxIndicadorIntermediador = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR, LxOrigemNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF, LxStatusNfe = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE, LxTipoNotaDebito = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_TIPO_NOTA_DEBITO, DataFiscal = (DateTime?)e.LNF_NOTA_FISCAL_SAIDA.DATA_FISCAL, DataHoraAutorizacaoNfe = (DateTime?)e.LNF_NOTA_FISCAL_SAIDA.DATA_HORA_AUTORIZACAO_NFE, DataPrevEntrega = (DateTime?)e.LNF_NOTA_FISCAL_SAIDA.DATA_PREV_ENTREGA, EspecieVolumes = e.LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES, IdCondicaoPagamento = (int?)e.LNF_NOTA_FISCAL_SAIDA.ID_CONDICAO_PAGAMENTO, DataEmissaoCupom = e.DATA_EMISSAO_CUPOM, ExIdAtendimento = e.EX_ID_ATENDIMENTO, IdModeloFiscal = e.ID_MODELO_FISCAL, IdNotaFiscalCupomReferenciado = e.ID_NOTA_FISCAL_CUPOM_REFERENCIADO, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, LxTipoNfRelacao = e.LX_TIPO_NF_RELACAO, NumeroCoo = e.NUMERO_COO, NumeroCupom = e.NUMERO_CUPOM });
        }

        [LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaidaParcelaParentComposition> GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_SAIDA_PARCELA, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalSaidaParcelaParentComposition {  });
        }

        /// <summary>
        /// Vehicle details under the vehicle attribute. It maps only the vehicle's own columns,
        /// without `IdNotaFiscalItemSaida` or any parent value.
        /// </summary>
        [LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculoParentComposition> GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemSaidaVeiculoParentComposition { AnoFabricacao = e.ANO_FABRICACAO, AnoModelo = e.ANO_MODELO, CapacidadeLotacao = e.CAPACIDADE_LOTACAO, CapacidadeTracao = e.CAPACIDADE_TRACAO, Chassi = e.CHASSI, Cilindradas = e.CILINDRADAS, CodCorDenatran = e.COD_COR_DENATRAN, CodMarcaModelo = e.COD_MARCA_MODELO, CondicaoChassi = e.CONDICAO_CHASSI });
        }

        /// <summary>
        /// Invoice apportionments together with the invoice's status, origin and indicator codes,
        /// value totals, plate and observations. Those come through the navigation and are cast to
        /// nullable types.
        /// </summary>
        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The apportionment's own columns keep their types. Only the parent columns are cast,
            // so a row still materializes when a parent value is null.
            return this.QueryView("GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalRateioParentComposition { DataCompetencia = e.DATA_COMPETENCIA, IdCentroResultado = e.ID_CENTRO_RESULTADO, IdContaFinanceira = e.ID_CONTA_FINANCEIRA, LxFinalidadeEmissaoNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF, LxIndicadorFormaPgto = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO, LxIndicadorIntermediador = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR, LxOrigemNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF, LxStatusNfe = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE, LxTipoNotaDebito = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_TIPO_NOTA_DEBITO, IdFilialPfj = e.ID_FILIAL_PFJ, IdNotaFiscalRateio = e.ID_NOTA_FISCAL_RATEIO, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, PercentualRateio = e.PERCENTUAL_RATEIO, ValorRateio = e.VALOR_RATEIO, UfPlacaVeiculo = e.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO, ValorAcrescimoItem = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM, ValorAcrescimoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF, ValorDescontoItem = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM, ValorDescontoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF, ValorDespesa = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA, ValorFrete = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE, ValorImpostoAgregado = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO, ValorSeguro = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO, ValorTotalNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF, ObsNotaFiscalFiscoSistema = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA, ObsSistema = e.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA, PlacaVeiculo = e.LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO, QtdeVolumes = (int?)e.LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES });
        }

        /// <summary>
        /// Item apportionments under their own attribute. The columns are the same as in the plain
        /// item apportionment view, with nothing read from the owning item.
        /// </summary>
        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemRateioParentComposition { DataCompetencia = e.DATA_COMPETENCIA, IdCentroResultado = e.ID_CENTRO_RESULTADO, IdContaFinanceira = e.ID_CONTA_FINANCEIRA, IdFilialPfj = e.ID_FILIAL_PFJ, IdNotaFiscalItemRateio = e.ID_NOTA_FISCAL_ITEM_RATEIO, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA, PercentualRateioItem = e.PERCENTUAL_RATEIO_ITEM, ValorRateioItem = e.VALOR_RATEIO_ITEM });
        }

        /// <summary>
        /// Payments with invoice-level codes, observations, volumes and totals read through the
        /// navigation as nullable values.
        /// </summary>
        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // `ValorTroco` is the payment's own column. The totals and codes after `ObsSistema`
            // come from the invoice, cast to nullable types.
            return this.QueryView("GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_PAGAMENTO, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalPagamentoParentComposition { CnpjCredenciadoraCartao = e.CNPJ_CREDENCIADORA_CARTAO, DescMeioPagamento = e.DESC_MEIO_PAGAMENTO, IdLnfNotaFiscalPagamento = e.ID_LNF_NOTA_FISCAL_PAGAMENTO, IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, LxBandeiraOperadoraCartao = e.LX_BANDEIRA_OPERADORA_CARTAO, LxFormaPagamentoNfe = e.LX_FORMA_PAGAMENTO_NFE, LxTipoIntegracaoPagamentoCartao = e.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO, NumeroAutorizacaoCartao = e.NUMERO_AUTORIZACAO_CARTAO, ValorPagamento = e.VALOR_PAGAMENTO, LxFinalidadeEmissaoNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF, LxIndicadorFormaPgto = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO, LxIndicadorIntermediador = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR, LxOrigemNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF, LxStatusNfe = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE, LxTipoNotaDebito = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_TIPO_NOTA_DEBITO, NumeroVolumes = e.LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES, ObsNotaFiscal = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL, ObsNotaFiscalFisco = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO, ObsNotaFiscalFiscoSistema = e.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA, ObsSistema = e.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA, ValorTroco = e.VALOR_TROCO, ValorDescontoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF, ValorDespesa = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA, ValorFrete = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE, ValorImpostoAgregado = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO, ValorSeguro = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO, ValorTotalNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF });
        }

        /// <summary>
        /// The item-level fiscal observations are queried only in this composition form in this
        /// file, with their own columns and no parent values.
        /// </summary>
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryView("GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemObsFiscoContParentComposition { IdNotaFiscalItemObsFiscoCont = e.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT, IdNotaFiscalItemSaida = e.ID_NOTA_FISCAL_ITEM_SAIDA, IndicaNotaFiscalItemSaida = e.INDICA_NOTA_FISCAL_ITEM_SAIDA, LxTipoObsFiscoCont = e.LX_TIPO_OBS_FISCO_CONT });
        }

        /// <summary>
        /// Invoice-level fiscal observations with header codes, volume species, payment condition
        /// and value columns read through the navigation as nullable values.
        /// </summary>
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Observation columns are mapped uncast. Each `e.LNF_NOTA_FISCAL_SAIDA` value is cast
            // so that a null parent value does not break materialization.
            return this.QueryView("GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalObsFiscoContParentComposition { LxFinalidadeEmissaoNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF, LxIndicadorFormaPgto = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO, LxIndicadorIntermediador = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR, LxOrigemNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF, LxStatusNfe = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE, LxTipoNotaDebito = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_TIPO_NOTA_DEBITO, EspecieVolumes = e.LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES, IdCondicaoPagamento = (int?)e.LNF_NOTA_FISCAL_SAIDA.ID_CONDICAO_PAGAMENTO, IdNotaFiscalObsFiscoCont = e.ID_NOTA_FISCAL_OBS_FISCO_CONT, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, IndicaNotaFiscalSaida = e.INDICA_NOTA_FISCAL_SAIDA, LxTipoObsFiscoCont = e.LX_TIPO_OBS_FISCO_CONT, UfPlacaVeiculo = e.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO, ValorAcrescimoItem = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM, ValorAcrescimoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF, ValorDescontoItem = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM, ValorDescontoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF, ValorDespesa = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA, ValorFrete = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE, ValorImpostoAgregado = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO });
        }

        /// <summary>
        /// Advance-payment references with header values of their invoice, including
        /// `IdTransportadora` and `IdUfEmbarque`, each cast to a nullable type.
        /// </summary>
        [LnfRefPagamentoAntecipadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfRefPagamentoAntecipadoParentComposition> GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The reference's own columns come first and keep their types. The mixed header
            // columns read through the navigation must keep their nullable casts if more are
            // added.
            return this.QueryView("GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations", () => new LnfRefPagamentoAntecipadoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_REF_PAGAMENTO_ANTECIPADO, serializedEntitySearch, jEntitySearch, e => new LnfRefPagamentoAntecipadoParentComposition { IdTransportadora = (int?)e.LNF_NOTA_FISCAL_SAIDA.ID_TRANSPORTADORA, IdUfEmbarque = (short?)e.LNF_NOTA_FISCAL_SAIDA.ID_UF_EMBARQUE, LxFinalidadeEmissaoNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF, LxIndicadorFormaPgto = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO, LxIndicadorIntermediador = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR, LxOrigemNf = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF, ValorSeguro = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO, ValorTotalNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF, ChaveAcessoNf = e.CHAVE_ACESSO_NF, CnpjEmitenteNf = e.CNPJ_EMITENTE_NF, DataEmissaoNf = e.DATA_EMISSAO_NF, ExIdAtendimento = e.EX_ID_ATENDIMENTO, IdLnfRefPagamentoAntecipado = e.ID_LNF_REF_PAGAMENTO_ANTECIPADO, IdModeloFiscal = e.ID_MODELO_FISCAL, IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA, NumeroNf = e.NUMERO_NF, SerieNf = e.SERIE_NF, VersaoNfeImportacao = e.VERSAO_NFE_IMPORTACAO, LxStatusNfe = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE, LxTipoNotaDebito = (short?)e.LNF_NOTA_FISCAL_SAIDA.LX_TIPO_NOTA_DEBITO, UfPlacaVeiculo = e.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO, ValorAcrescimoItem = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM, ValorAcrescimoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF, ValorDescontoItem = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM, ValorDescontoNf = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF, ValorDespesa = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA, ValorFrete = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE, ValorImpostoAgregado = (decimal?)e.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO });
        }
    }
}
