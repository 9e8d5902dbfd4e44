/*
 * Builds the read-only views of a consignment screen: a search header whose single row holds the
 * user's filters, the consigned inbound items below it with their returned quantities and
 * balances, the return invoices issued and, under each of them, the inbound invoices they relate
 * to. Each view's OnSearchingReplacement takes an entity SQL where string and its parameters,
 * which the Consignacao helpers default to "true" and an empty list. It runs an Entity Framework
 * query over the BeltaroAdministrativo context and materializes rows, giving them fresh Guid keys
 * where the view needs one. FillDetails on a parent loads its detail list only once, either
 * through the domain service or through the child's own search filtered by the parent's key. The
 * item search also stores its rows in a static field that every later search replaces. Return
 * status follows LX_STATUS_NFE: an authorized return counts as returned, a cancelled, voided or
 * denied one is ignored, and any other counts as pending.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The operations the consignment screen works with (the ids the first commit's consignment use case names,
    /// SaidaConsignadoUseCase.ValidaRequestEmissao): the physical return and the symbolic return of goods received on
    /// commercial consignment. The consigned inbound invoices are those whose operation purpose is related
    /// (LCF_OPERACAO_RELACIONADA) to the physical return.
    /// </summary>
    internal static class Consignacao
    {
        /// <summary>
        /// Compared in two places: the related-operation lookup that decides which inbound invoices
        /// are consigned, and the sums that sort each return link into the physical or the symbolic
        /// quantities.
        /// </summary>
        public const int RetornoFisico = 2400520;
        /// <summary>
        /// Used only in the return sums and in the issued-invoice filter; it plays no part in
        /// deciding which inbound invoices count as consigned.
        /// </summary>
        public const int RetornoSimbolico = 2450520;

        /// <summary>Days a consigned item may stay out when the branch sets none (the use case's default for DIAS_LIMITE_CONSIGNACAO).</summary>
        public const int DiasLimitePadrao = 30;

        /// <summary>
        /// Read once from the LX_STATUS_NFE domain and converted to short, so it compares directly
        /// with the nullable short status that IsAutorizada and IsComErro receive.
        /// </summary>
        private static readonly short Autorizado = Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE.Autorizado.Value);
        /// <summary>
        /// A return in any of these three statuses drops out of every sum: it counts neither as
        /// returned nor as pending.
        /// </summary>
        private static readonly short[] Descartados =
        {
            Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE.Cancelado.Value),
            Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE.Inutilizado.Value),
            Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE.Denegado.Value),
        };

        /// <summary>
        /// Under lifted comparison a null status is unequal to Autorizado, so a return with no
        /// status is never treated as authorized; IsComErro then counts it as pending, because a
        /// null status also fails the HasValue check.
        /// </summary>
        public static bool IsAutorizada(short? status) { return status == Autorizado; }

        /// <summary>Not authorized and not cancelled, voided or denied: a return still pending (counted "com erro").</summary>
        public static bool IsComErro(short? status) { return status != Autorizado && !(status.HasValue && Descartados.Contains(status.Value)); }

        /// <summary>
        /// A null list becomes an empty one, so the ToArray calls in the searches always pass an
        /// array (possibly empty) to the entity SQL Where.
        /// </summary>
        public static List<ObjectParameter> Parameters(List<ObjectParameter> parameters) { return parameters ?? new List<ObjectParameter>(); }

        /// <summary>
        /// A where that IsNullOrEmpty rejects becomes "true", a predicate that keeps every row, so
        /// a search with no condition still passes a valid predicate and selects all candidate
        /// rows.
        /// </summary>
        public static string Where(string where) { return where.IsNullOrEmpty() ? "true" : where; }

        /// <summary>The search of a detail list: Field == value on the detail's entity.</summary>
        public static List<EntitySearch> DetailSearch(string entityName, string field, object value)
        {
            // Builds one EntitySearch from three expressions in the order field, operator, value.
            // ListaNotasOrigem.OnSearchingReplacement reads it back through GetConditions and
            // matches Field "IdNotaFiscal", Operator "==" and a non-null Value. If the field name
            // or the operator text used here changes, that search ignores the condition and
            // returns the pairs of every return invoice.
            EntitySearch entitySearch = new EntitySearch(entityName);
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return new List<EntitySearch> { entitySearch };
        }
    }

    /// <summary>
    /// The search header of the consignment screen ("Produtos"): the conditions the user fills (SKU, deadline, pending
    /// days, only items with balance, operation and issuing series, all screen filters) over the consigned items below it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaFiltro")]
    [BeltaroPublicationView(PrimaryKeys = "LnfNotaFiscalItemEntradaFiltro.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Produtos];CompositionHierarchy[LnfNotaFiscalItemEntradaFiltro,LnfNotaFiscalItemEntradaFiltro.LnfNotaFiscalItemEntrada];IsOlap[false];ReadOnly[false];TemporaryKeyName[];EdmEntityName[];EntityRelations[];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class LnfNotaFiscalItemEntradaFiltro : Beltaro.Data.Entity
    {
        /// <summary>
        /// The key of this in-memory header. FillDetails copies it into each item's
        /// EntityParentUniqueKey, which is the column the association on
        /// LnfNotaFiscalItemEntradaList joins on.
        /// </summary>
        [DataMember] [Key] [Display(AutoGenerateField = false)]
        public Guid EntityUniqueKey { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "SKU")]
        public string CodSku { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[null]")] [Display(Name = "Data Limite")]
        public DateTime? DataLimite { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Descrição SKU")]
        public string DescSku { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "Dias Pendentes")]
        public int? DiasPendentes { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[true]")] [Display(Name = "Somente com Saldo")]
        public bool IndicaComSaldo { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Operação Finalidade")]
        public string OperacaoFinalidade { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "Série de Emissão")]
        public int SerieDeEmissao { get; set; }

        /// <summary>
        /// Created lazily by the getter below; it stays null until the list is first read or
        /// assigned.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntrada> _LnfNotaFiscalItemEntradaList;

        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore] [Display(AutoGenerateField = false)]
        [Association("FK_LnfNotaFiscalItemEntradaFiltro_LnfNotaFiscalItemEntrada", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        public IEnumerable<LnfNotaFiscalItemEntrada> LnfNotaFiscalItemEntradaList
        {
            // The first read creates an empty list, so the Any() check in FillDetails never sees
            // null. A list assigned through the setter is kept as it is, and assigning null makes
            // the next read create a fresh empty list.
            get { return _LnfNotaFiscalItemEntradaList ?? (_LnfNotaFiscalItemEntradaList = new List<LnfNotaFiscalItemEntrada>()); }
            set { _LnfNotaFiscalItemEntradaList = value; }
        }

        /// <summary>The one header row of a search (the filters are the screen's own and select nothing here).</summary>
        public static IEnumerable<LnfNotaFiscalItemEntradaFiltro> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Every argument is ignored. Each call returns exactly one row with a new key, so two
            // searches never share a header key, and IndicaComSaldo starts true to match the item
            // default.
            return new List<LnfNotaFiscalItemEntradaFiltro> { new LnfNotaFiscalItemEntradaFiltro { EntityUniqueKey = Guid.NewGuid(), IndicaComSaldo = true } };
        }

        /// <summary>Loads the consigned items of the search when viewNames is null or names them and the list is still empty.</summary>
        public virtual void FillDetails(NotaFiscalConsignadoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Because of the Any() guard the item query runs at most once per header: a second
            // call, or a list assigned earlier, leaves the items untouched even when the search
            // arguments differ. A viewNames array that omits "LnfNotaFiscalItemEntrada" skips
            // loading altogether.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntrada")) && !LnfNotaFiscalItemEntradaList.Any())
            {
                // A null jEntitySearch is passed on as an empty string, while
                // serializedEntitySearch goes through unchanged. ToList materializes the rows so
                // the loop below sets the parent key on the very objects that are kept.
                var itens = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch ?? "").ToList();
                // Every item fetched gets the parent key before any truncation, so the rows that
                // take keeps are all linked to this header.
                foreach (var item in itens) item.EntityParentUniqueKey = EntityUniqueKey;
                // A positive take keeps the first take items in the order the service returned
                // them; zero or a negative value keeps all of them. For example, take 50 with 120
                // items fetched keeps 50.
                LnfNotaFiscalItemEntradaList = take > 0 ? itens.Take(take).ToList() : itens;
            }
        }

        /// <summary>The hook of the fiscal item look-up: the first commit adds no condition, so the query stays as it is.</summary>
        public static void OnLookingUpLookUpPrdItemFiscal(ref IQueryable<LookUpPrdItemFiscal> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>The hook of the series look-up: the first commit adds no condition, so the query stays as it is.</summary>
        public static void OnLookingUpLookUpMvdDocumentoSerie(ref IQueryable<LookUpMvdDocumentoSerie> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    /// <summary>
    /// An item received on commercial consignment (LNF_NOTA_FISCAL_ITEM_ENTRADA of an inbound invoice whose operation is
    /// related to the physical return), with what was returned of it: QtdeDevolvida and QtdeDevolvidaSimbolica sum the
    /// related quantities (LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA) of the authorized
    /// physical and symbolic return invoices, the "ComErro" balances those of return invoices still pending; the deadline
    /// is the emission date plus the default consignment term.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntrada")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Produtos];CompositionHierarchy[LnfNotaFiscalItemEntrada];IsOlap[false];ReadOnly[false];TemporaryKeyName[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];EntityRelations[LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LnfNotaFiscalItemEntrada : Beltaro.Data.Entity
    {
        /// <summary>The items of the last search, which the totals view groups (LnfNotaFiscalItemEntradaTotais.OnSearching).</summary>
        public static List<LnfNotaFiscalItemEntrada> _filteredResponse;

        /// <summary>
        /// Delegates with setDefaults true, so every row the search builds in its object
        /// initializer starts with a key and IndicaComSaldo true; the search then overwrites both.
        /// </summary>
        public LnfNotaFiscalItemEntrada() : this(true) { }

        /// <summary>
        /// With setDefaults false the key stays Guid.Empty and IndicaComSaldo stays false until the
        /// caller sets them.
        /// </summary>
        public LnfNotaFiscalItemEntrada(bool setDefaults)
        {
            if (setDefaults)
            {
                EntityUniqueKey = Guid.NewGuid();
                IndicaComSaldo = true;
            }
        }

        /// <summary>
        /// The return sums match this id against ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA of the
        /// related-item links.
        /// </summary>
        [DataMember] [Key] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA]")] [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada { get; set; }
        [DataMember] [Display(AutoGenerateField = false)]
        public Guid EntityUniqueKey { get; set; }
        /// <summary>
        /// Only the header's FillDetails sets this; a row obtained straight from
        /// OnSearchingReplacement keeps Guid.Empty here.
        /// </summary>
        [DataMember] [Display(AutoGenerateField = false)]
        public Guid EntityParentUniqueKey { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "Nota Fiscal")]
        public long IdNotaFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[false]")]
        public bool CheckDetalhe { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[true]")]
        public bool IndicaComSaldo { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")]
        public string OperacaoFinalidade { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        public int SerieDeEmissao { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO]")] [Display(Name = "Número NF")]
        public long? NfNumero { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE]")] [Display(Name = "Série NF")]
        public string NfSerie { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE]")] [Display(Name = "Chave de Acesso")]
        public string NfDanfeChave { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO]")] [Display(Name = "Data Emissão")]
        public DateTime? DataEmissao { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[null]")] [Display(Name = "Data Limite")]
        public DateTime? DataLimite { get; set; }
        /// <summary>
        /// Whole days from today to DataLimite; the value is negative once the deadline has passed.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[-1]")] [Display(Name = "Dias Pendentes")]
        public int? DiasPendentes { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Entrada/Saída")]
        public string EntradaSaida { get; set; }
        /// <summary>
        /// Set only when a pending physical or symbolic return exists; in every other case it stays
        /// null.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")]
        public string Erro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.CODIGO_FILIAL]")] [Display(Name = "Filial")]
        public string CodigoFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.NOME_FILIAL]")] [Display(Name = "Nome Filial")]
        public string NomeFilial { get; set; }
        /// <summary>
        /// Filled from the invoice's recipient CNPJ (CNPJ_DESTINATARIO), not from the branch record
        /// that CodigoFilial and NomeFilial come from.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")]
        public string CnpjFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_PFJ_EMISSOR]")]
        public int IdPfjEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ]")] [Display(Name = "Emissor")]
        public string CodigoPfjEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NOME_FANTASIA_APELIDO]")] [Display(Name = "Nome Emissor")]
        public string NomeFantasiaApelidoEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR]")]
        public string CnpjCpfEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_REGIME_TRIBUTARIO]")]
        public short? IdRegimeTributarioEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_INDICADOR_FISCAL_PFJ]")]
        public short? IdIndicadorFiscalPfjEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.ID_REGIME_TRIBUTARIO]")]
        public short? IdRegimeTributarioDestinatario { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public short? IdIndicadorFiscalPfjDestinatario { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_OPERACAO_FINALIDADE]")]
        public int? IdOperacaoFinalidade { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_FINALIDADE_ITEM]")]
        public short? IdFinalidade { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_ORIGEM_MERCADORIA]")]
        public byte? IdOrigemMercadoria { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_UNIDADE_MEDIDA]")]
        public short? IdUnidadeMedida { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VERSAO_NFE_IMPORTACAO];ExcludedAsFilter[true]")]
        public string VersaoNFeImportacaoNfRelacionada { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        public int? ExIdSku { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "SKU")]
        public string CodSku { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Descrição SKU")]
        public string DescSku { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL]")] [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL")]
        public int? ExIdItemFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL]")] [Display(Name = "Item Fiscal")]
        public string CodItemFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL]")] [Display(Name = "Descrição Item Fiscal")]
        public string DescItemFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN]")] [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN")]
        public string Gtin { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM]")] [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")] [Display(Name = "Qtde Item")]
        public decimal QtdeItem { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM]")] [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM")]
        public decimal? ValorItem { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL]")] [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL")]
        public decimal ValorItemOriginal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "(-) Qtde Vendida")]
        public decimal QtdeVendida { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "(-) Qtde Devolvida")]
        public decimal QtdeDevolvida { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "(-) Qtde Devolvida Simbólica")]
        public decimal QtdeDevolvidaSimbolica { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "Qtde Retornar")]
        public int? QtdeRetornarDetalhe { get; set; }
        /// <summary>
        /// The quantity still to return physically; the search computes it from the item quantity
        /// and the returned, sold and pending amounts.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "Saldo a Retornar Físico")]
        public decimal SaldoARetornarFisico { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        public decimal SaldoARetornarFisicoComErro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")] [Display(Name = "Saldo Devolução Simbólica")]
        public decimal SaldoDevolucaoSimbolica { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        public decimal SaldoDevolucaoSimbolicaComErro { get; set; }

        private LnfNotaFiscalItemEntradaFiltro _LnfNotaFiscalItemEntradaFiltro;

        /// <summary>The search header of this item, set by its hierarchy when saving.</summary>
        [DataMember] [Include] [XmlIgnore] [SoapIgnore] [Display(AutoGenerateField = false)]
        [Association("FK_LnfNotaFiscalItemEntradaFiltro_LnfNotaFiscalItemEntrada", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public LnfNotaFiscalItemEntradaFiltro LnfNotaFiscalItemEntradaFiltro
        {
            // No loading happens here: the getter returns whatever header was last assigned, or
            // null.
            get { return _LnfNotaFiscalItemEntradaFiltro; }
            // PropertyChanged is raised only when the reference changes, so assigning the same
            // header again raises nothing.
            set { if (!ReferenceEquals(_LnfNotaFiscalItemEntradaFiltro, value)) { _LnfNotaFiscalItemEntradaFiltro = value; RaisePropertyChanged("LnfNotaFiscalItemEntradaFiltro"); } }
        }

        /// <summary>This item alone (it has no detail lists).</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The list holds exactly one element, this row, because the item has no children to
            // flatten.
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// The consigned items that where (entity SQL over LNF_NOTA_FISCAL_ITEM_ENTRADA) selects, with their returned
        /// quantities and balances; kept in _filteredResponse for the totals view.
        /// </summary>
        public static IQueryable<LnfNotaFiscalItemEntrada> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A query that has not yet run: the operation purposes related to the physical return.
            // It is composed into the item query below, so Contains becomes a subquery on the
            // server rather than a list loaded into memory.
            var consignados = context.LCF_OPERACAO_RELACIONADA.Where(r => r.ID_OPERACAO_FINALIDADE == Consignacao.RetornoFisico).Select(r => r.ID_OPERACAO_FINALIDADE_RELACIONADA);
            // The where string and its parameters apply to LNF_NOTA_FISCAL_ITEM_ENTRADA rows, so
            // conditions have to name that entity's members through ObjectQuery's default alias
            // it.
            var selecionados = context.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(Consignacao.Where(where), Consignacao.Parameters(parameters).ToArray());
            // Only items whose invoice has an operation purpose inside consignados are kept; a
            // null ID_OPERACAO_FINALIDADE becomes 0 and matches only if 0 is one of the related
            // purposes. ToList runs the whole query once and brings the rows into memory, because
            // the loop below fills the remaining fields in code.
            var itens = (from i in selecionados
                         let n = i.LNF_NOTA_FISCAL_ENTRADA
                         where consignados.Contains(n.ID_OPERACAO_FINALIDADE ?? 0)
                         select new LnfNotaFiscalItemEntrada
                         {
                             // OperacaoFinalidade is the description of the invoice's purpose,
                             // while IdOperacaoFinalidade is the item's own purpose id, so the two
                             // can differ. A null ID_PFJ_EMISSOR becomes 0 because IdPfjEmissor is
                             // not nullable.
                             IdNotaFiscalItemEntrada = i.ID_NOTA_FISCAL_ITEM_ENTRADA,
                             IdNotaFiscal = i.ID_NOTA_FISCAL_ENTRADA,
                             NfNumero = n.NF_NUMERO,
                             NfSerie = n.NF_SERIE,
                             NfDanfeChave = n.NF_DANFE_CHAVE,
                             DataEmissao = n.DATA_EMISSAO,
                             IdFilialPfj = n.ID_FILIAL_PFJ,
                             CodigoFilial = n.TBC_FILIAL.CODIGO_FILIAL,
                             NomeFilial = n.TBC_FILIAL.NOME_FILIAL,
                             CnpjFilial = n.CNPJ_DESTINATARIO,
                             IdPfjEmissor = n.ID_PFJ_EMISSOR ?? 0,
                             CodigoPfjEmissor = n.EMISSOR.CODIGO_PFJ,
                             NomeFantasiaApelidoEmissor = n.EMISSOR.NOME_FANTASIA_APELIDO,
                             CnpjCpfEmissor = n.CNPJ_EMISSOR,
                             IdRegimeTributarioEmissor = n.EMISSOR.ID_REGIME_TRIBUTARIO,
                             IdIndicadorFiscalPfjEmissor = n.EMISSOR.ID_INDICADOR_FISCAL_PFJ,
                             VersaoNFeImportacaoNfRelacionada = n.VERSAO_NFE_IMPORTACAO,
                             IdOperacaoFinalidade = i.ID_OPERACAO_FINALIDADE,
                             OperacaoFinalidade = n.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                             IdFinalidade = i.ID_FINALIDADE_ITEM,
                             IdOrigemMercadoria = i.ID_ORIGEM_MERCADORIA,
                             IdUnidadeMedida = i.ID_UNIDADE_MEDIDA,
                             ExIdItemFiscal = i.EX_ID_ITEM_FISCAL,
                             CodItemFiscal = i.COD_ITEM_FISCAL,
                             DescItemFiscal = i.DESC_ITEM_FISCAL,
                             // Inferred: the item carries no SKU of its own (the use case finds it in the operational
                             // model's products), so the fiscal item stands for it.
                             CodSku = i.COD_ITEM_FISCAL,
                             DescSku = i.DESC_ITEM_FISCAL,
                             Gtin = i.GTIN,
                             QtdeItem = i.QTDE_ITEM,
                             ValorItem = i.VALOR_ITEM,
                             ValorItemOriginal = i.VALOR_ITEM_ORIGINAL,
                         }).ToList();

            // Materialized item keys; Contains over this in-memory list becomes an IN list with
            // one value per item. If no item matched, the list is empty, no links are loaded, and
            // every balance equals QtdeItem.
            var ids = itens.Select(i => i.IdNotaFiscalItemEntrada).ToList();
            // One row per link from a return invoice item to one of these items, kept only when
            // that return invoice's purpose is the physical or the symbolic return; links from
            // other outbound invoices are ignored. The status is carried through unchanged so the
            // loop can sort each link into returned, pending or discarded.
            var devolucoes = (from r in context.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                              where r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA != null && ids.Contains(r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA.Value) && r.ID_NOTA_FISCAL_ITEM_SAIDA != null
                              let s = r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA
                              where s.ID_OPERACAO_FINALIDADE == Consignacao.RetornoFisico || s.ID_OPERACAO_FINALIDADE == Consignacao.RetornoSimbolico
                              select new { Item = r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA.Value, Qtde = r.QTDE_ITEM_RELACIONADA, Operacao = s.ID_OPERACAO_FINALIDADE, Status = s.LX_STATUS_NFE }).ToList();

            // Read once, so every row in one search measures its deadline against the same day.
            DateTime hoje = DateTime.Today;
            foreach (var item in itens)
            {
                // Scans all loaded links once per item, so the cost grows with items times links.
                var doItem = devolucoes.Where(d => d.Item == item.IdNotaFiscalItemEntrada).ToList();
                // A new key on every search, so the same item gets a different EntityUniqueKey
                // each time it is loaded.
                item.EntityUniqueKey = Guid.NewGuid();
                item.EntradaSaida = "Entrada";
                // Sum over no links gives 0. Worked example: QtdeItem 10, with physical returns of
                // 3 authorized, 2 pending and 1 cancelled. That gives QtdeDevolvida 3 and
                // SaldoARetornarFisicoComErro 2, the cancelled 1 is ignored, and
                // SaldoARetornarFisico comes to 10 - 3 - 0 - 2 = 5.
                item.QtdeDevolvida = doItem.Where(d => d.Operacao == Consignacao.RetornoFisico && Consignacao.IsAutorizada(d.Status)).Sum(d => d.Qtde);
                item.QtdeDevolvidaSimbolica = doItem.Where(d => d.Operacao == Consignacao.RetornoSimbolico && Consignacao.IsAutorizada(d.Status)).Sum(d => d.Qtde);
                item.SaldoARetornarFisicoComErro = doItem.Where(d => d.Operacao == Consignacao.RetornoFisico && Consignacao.IsComErro(d.Status)).Sum(d => d.Qtde);
                item.SaldoDevolucaoSimbolicaComErro = doItem.Where(d => d.Operacao == Consignacao.RetornoSimbolico && Consignacao.IsComErro(d.Status)).Sum(d => d.Qtde);
                // QtdeVendida stays 0: the quantity sold is read from the operational model's stock slips, which this
                // context does not hold (inferred).
                item.SaldoARetornarFisico = item.QtdeItem - item.QtdeDevolvida - item.QtdeVendida - item.SaldoARetornarFisicoComErro;
                // With QtdeVendida at 0, this balance is 0 when there are no symbolic returns; one
                // authorized symbolic return of 1 gives 0 - 1 - 0 = -1.
                item.SaldoDevolucaoSimbolica = item.QtdeVendida - item.QtdeDevolvidaSimbolica - item.SaldoDevolucaoSimbolicaComErro;
                // True only for a strictly positive physical balance. Pending returns already
                // reduce that balance, so QtdeItem 10 with 8 authorized and 2 pending gives 0 and
                // the flag is false.
                item.IndicaComSaldo = item.SaldoARetornarFisico > 0;
                // The message comes only from the pending sums; authorized or discarded returns
                // never set it.
                if (item.SaldoARetornarFisicoComErro > 0 || item.SaldoDevolucaoSimbolicaComErro > 0)
                    item.Erro = "Há nota de retorno pendente de autorização.";
                // A missing emission date falls back to today, giving a deadline of today plus
                // DiasLimitePadrao; .Date drops any time of day.
                item.DataLimite = (item.DataEmissao ?? hoje).Date.AddDays(Consignacao.DiasLimitePadrao);
                // Both dates are at midnight, so the cast loses nothing. An item emitted 10 days
                // ago has a deadline 20 days ahead and DiasPendentes 20; one emitted 40 days ago
                // gets -10.
                item.DiasPendentes = (int)(item.DataLimite.Value - hoje).TotalDays;
            }
            // A static field shared by every caller; each search replaces it with the rows of that
            // call.
            _filteredResponse = itens;
            // AsQueryable wraps the in-memory list, so any further operators run as LINQ to
            // Objects and no longer reach the database.
            return itens.AsQueryable();
        }
    }

    /// <summary>
    /// A consignment return invoice issued (LNF_NOTA_FISCAL_SAIDA with the physical or symbolic return operation, reached
    /// through its related items, LNF_NOTA_FISCAL_ITEM_RELACIONADA), with its branch, recipient and NF-e status; its
    /// source inbound invoices are the ListaNotasOrigem below it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ListaNotasEmitidas")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[ListaNotasEmitidas];CompositionHierarchy[ListaNotasEmitidas,ListaNotasEmitidas.ListaNotasOrigem];IsOlap[false];ReadOnly[false];TemporaryKeyName[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RELACIONADA];EntityRelations[];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class ListaNotasEmitidas : Beltaro.Data.Entity
    {
        /// <summary>
        /// The id of the return invoice (LNF_NOTA_FISCAL_SAIDA); it is also the key that origin
        /// rows carry in their own IdNotaFiscal.
        /// </summary>
        [DataMember] [Key] [Display(Name = "Nota Fiscal")]
        public long IdNotaFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Filial")]
        public string CodigoFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Nome Filial")]
        public string NomeFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Destinatário")]
        public string CodigoPfjDestinatario { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Nome Destinatário")]
        public string NomeFantasiaApelidoDestinatario { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[null]")] [Display(Name = "Data Emissão")]
        public DateTime? DataEmissao { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[null]")] [Display(Name = "Data Limite")]
        public DateTime? DataLimite { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Log")]
        public string Log { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0];DomainName[LX_STATUS_NFE]")] [Display(Name = "Status NF-e")]
        public short? LxStatusNfe { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Chave de Acesso")]
        public string NfDanfeChave { get; set; }
        [DataMember] [Display(Name = "Número NF")]
        public long? NfNumero { get; set; }
        [DataMember] [Display(Name = "Série NF")]
        public string NfSerie { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Operação Finalidade")]
        public string OperacaoFinalidade { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")]
        public string OperacaoFinalidadeSelecao { get; set; }

        /// <summary>
        /// Created lazily by the getter below, with the same rules as the header's item list.
        /// </summary>
        private IEnumerable<ListaNotasOrigem> _ListaNotasOrigemList;

        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore] [Display(AutoGenerateField = false)]
        [Association("FK_ListaNotasEmitidas_ListaNotasOrigem", "IdNotaFiscal", "IdNotaFiscal", IsForeignKey = false)]
        public IEnumerable<ListaNotasOrigem> ListaNotasOrigemList
        {
            // The first read creates an empty list, so the Any() check in FillDetails never sees
            // null.
            get { return _ListaNotasOrigemList ?? (_ListaNotasOrigemList = new List<ListaNotasOrigem>()); }
            set { _ListaNotasOrigemList = value; }
        }

        /// <summary>Loads the source invoices of this invoice when viewNames is null or names them and the list is still empty (the search is the invoice's own: its sources are not a column of the inbound invoices the search runs on).</summary>
        public virtual void FillDetails(NotaFiscalConsignadoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Runs at most once per invoice: a list that is already filled, or a viewNames array
            // without "ListaNotasOrigem", skips loading.
            if ((viewNames == null || viewNames.Contains("ListaNotasOrigem")) && !ListaNotasOrigemList.Any())
            {
                // Calls the child's search directly on context.GetEDM() with no where. The inbound
                // invoices are therefore restricted only by the pair condition that DetailSearch
                // builds from this invoice's IdNotaFiscal.
                var origens = ListaNotasOrigem.OnSearchingReplacement(context.GetEDM(), null, null, Consignacao.DetailSearch("ListaNotasOrigem", "IdNotaFiscal", IdNotaFiscal));
                // A positive take keeps the first take sources; take runs in memory on the already
                // materialized query.
                ListaNotasOrigemList = (take > 0 ? origens.Take(take) : origens).ToList();
            }
        }

        /// <summary>The return invoices (physical or symbolic) of the related items that where (entity SQL over LNF_NOTA_FISCAL_ITEM_RELACIONADA) selects, newest first.</summary>
        public static IEnumerable<ListaNotasEmitidas> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The where string applies to LNF_NOTA_FISCAL_ITEM_RELACIONADA. Only links that have
            // both an outbound item and an inbound item count, and saidas stays a query so it is
            // composed as a subquery below.
            var saidas = context.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Where(Consignacao.Where(where), Consignacao.Parameters(parameters).ToArray())
                .Where(r => r.ID_NOTA_FISCAL_ITEM_SAIDA != null && r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA != null)
                .Select(r => r.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA);
            // Because the filter is Contains over saidas, each return invoice appears once however
            // many of its items are linked. Only physical or symbolic return invoices are kept,
            // newest emission first, and ToList runs the query.
            var notas = (from s in context.LNF_NOTA_FISCAL_SAIDA
                         where saidas.Contains(s.ID_NOTA_FISCAL_SAIDA) && (s.ID_OPERACAO_FINALIDADE == Consignacao.RetornoFisico || s.ID_OPERACAO_FINALIDADE == Consignacao.RetornoSimbolico)
                         orderby s.DATA_EMISSAO descending
                         select new ListaNotasEmitidas
                         {
                             IdNotaFiscal = s.ID_NOTA_FISCAL_SAIDA,
                             CodigoFilial = s.TBC_FILIAL.CODIGO_FILIAL,
                             NomeFilial = s.TBC_FILIAL.NOME_FILIAL,
                             CodigoPfjDestinatario = s.DESTINATARIO.CODIGO_PFJ,
                             NomeFantasiaApelidoDestinatario = s.DESTINATARIO.NOME_FANTASIA_APELIDO,
                             DataEmissao = s.DATA_EMISSAO,
                             LxStatusNfe = s.LX_STATUS_NFE,
                             NfDanfeChave = s.NF_DANFE_CHAVE,
                             NfNumero = s.NF_NUMERO,
                             NfSerie = s.NF_SERIE,
                             OperacaoFinalidade = s.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                         }).ToList();
            // Computed in memory after ToList. Unlike the items view, which falls back to today, a
            // null emission date gives a null deadline here; an invoice emitted on day D gets D
            // plus DiasLimitePadrao.
            foreach (var nota in notas)
                nota.DataLimite = nota.DataEmissao.HasValue ? nota.DataEmissao.Value.Date.AddDays(Consignacao.DiasLimitePadrao) : (DateTime?)null;
            return notas;
        }
    }

    /// <summary>
    /// A source inbound invoice (LNF_NOTA_FISCAL_ENTRADA) of a consignment return invoice: one row per pair of the inbound
    /// invoice and the return invoice (IdNotaFiscal) whose items relate to its items.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ListaNotasOrigem")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[ListaNotasOrigem];CompositionHierarchy[ListaNotasOrigem];IsOlap[false];ReadOnly[false];TemporaryKeyName[];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];EntityRelations[EMISSOR(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class ListaNotasOrigem : Beltaro.Data.Entity
    {
        /// <summary>
        /// A new key per row, because one inbound invoice can pair with several return invoices, so
        /// IdNotaFiscalEntrada alone is not unique in the result.
        /// </summary>
        [DataMember] [Key] [Display(AutoGenerateField = false)]
        public Guid EntityUniqueKey { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada { get; set; }
        /// <summary>The return invoice (LNF_NOTA_FISCAL_SAIDA) this source invoice belongs to.</summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[]")]
        public long IdNotaFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Emissor")]
        public string CodigoPfjEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Nome Emissor")]
        public string NomeFantasiaApelidoEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[null]")] [Display(Name = "Data Emissão")]
        public DateTime? DataEmissao { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Chave de Acesso")]
        public string NfDanfeChave { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey['']")] [Display(Name = "Série NF")]
        public string NfSerie { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO]")] [Display(Name = "Número NF")]
        public long? NfNumero { get; set; }

        private ListaNotasEmitidas _ListaNotasEmitidas;

        /// <summary>The return invoice of this row, set by its hierarchy when saving.</summary>
        [DataMember] [Include] [XmlIgnore] [SoapIgnore] [Display(AutoGenerateField = false)]
        [Association("FK_ListaNotasEmitidas_ListaNotasOrigem", "IdNotaFiscal", "IdNotaFiscal", IsForeignKey = true)]
        public ListaNotasEmitidas ListaNotasEmitidas
        {
            // Returns whatever return invoice was last assigned, or null; nothing loads it here.
            get { return _ListaNotasEmitidas; }
            // PropertyChanged is raised only when the reference changes.
            set { if (!ReferenceEquals(_ListaNotasEmitidas, value)) { _ListaNotasEmitidas = value; RaisePropertyChanged("ListaNotasEmitidas"); } }
        }

        /// <summary>
        /// The inbound invoices that where (entity SQL over LNF_NOTA_FISCAL_ENTRADA) selects that a return invoice relates
        /// to, paired with each such return invoice; a condition on IdNotaFiscal (the return invoice) keeps its pairs only.
        /// </summary>
        public static IQueryable<ListaNotasOrigem> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The inbound invoices the where selects; they stay a query and are joined below.
            var entradas = context.LNF_NOTA_FISCAL_ENTRADA.Where(Consignacao.Where(where), Consignacao.Parameters(parameters).ToArray());
            // Distinct leaves one pair per return invoice and inbound invoice, so several item
            // links between the same two invoices give a single row. Links missing either side are
            // skipped.
            var pares = (from r in context.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                         where r.ID_NOTA_FISCAL_ITEM_SAIDA != null && r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA != null
                         select new { Saida = r.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA, Entrada = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.ID_NOTA_FISCAL_ENTRADA }).Distinct();
            // Takes the first condition on "ListaNotasOrigem" with Field "IdNotaFiscal", Operator
            // "==" and a non-null Value, converted with Convert.ToInt64; any other operator is
            // ignored and a null entitySearchList counts as empty. For example,
            // DetailSearch("ListaNotasOrigem", "IdNotaFiscal", 42) yields 42.
            long? idNotaFiscal = (entitySearchList ?? new List<EntitySearch>()).Where(s => s.EntityName == "ListaNotasOrigem").SelectMany(s => s.GetConditions())
                .Where(c => c.Field == "IdNotaFiscal" && c.Operator == "==" && c.Value != null).Select(c => (long?)Convert.ToInt64(c.Value)).FirstOrDefault();
            // Without such a condition every pair is kept, so the result lists the sources of all
            // return invoices.
            if (idNotaFiscal.HasValue)
                pares = pares.Where(p => p.Saida == idNotaFiscal.Value);
            // Joining on the inbound invoice id drops the pairs whose inbound invoice the where
            // excludes. The first ToList runs the query. The second ToList fixes the keys assigned
            // in Select; without it, every enumeration of the lazy sequence would assign new
            // Guids.
            return (from p in pares
                    join n in entradas on p.Entrada equals n.ID_NOTA_FISCAL_ENTRADA
                    select new ListaNotasOrigem
                    {
                        // IdNotaFiscal takes the return invoice from the pair, so the association
                        // to ListaNotasEmitidas links each row to the return invoice it was paired
                        // with.
                        IdNotaFiscalEntrada = n.ID_NOTA_FISCAL_ENTRADA,
                        IdNotaFiscal = p.Saida,
                        CodigoPfjEmissor = n.EMISSOR.CODIGO_PFJ,
                        NomeFantasiaApelidoEmissor = n.EMISSOR.NOME_FANTASIA_APELIDO,
                        DataEmissao = n.DATA_EMISSAO,
                        NfDanfeChave = n.NF_DANFE_CHAVE,
                        NfSerie = n.NF_SERIE,
                        NfNumero = n.NF_NUMERO,
                    }).ToList().Select(o => { o.EntityUniqueKey = Guid.NewGuid(); return o; }).ToList().AsQueryable();
        }
    }
}
