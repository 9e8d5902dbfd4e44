/*
 * Defines three read-only views of goods sent to third parties, each built by a static
 * OnSearchingReplacement that applies an optional Entity SQL condition and projects model rows.
 * StkRomaneioItem is the parent row. Its FillDetails fills two detail lists through the service's
 * search methods, adding a condition on the item's key to the caller's serialized search, and
 * points each child's StkRomaneioItem back at the parent. The children can also fetch their parent
 * with LoadParent, and GetFlatEntities returns the parent followed by its loaded children.
 * StkRomaneioReferenciado has no data key for the sent item, so its query applies that filter
 * itself from the search list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    // The views of the third-party stock per product screen (missing from the first commit; the service's pieces, its report
    // data source and controllers name them). The columns and their sources are those the service's excluded-filter list and
    // business filters give; the rest follow the look-ups of the screen (product, store, branch, third party).

    /// <summary>
    /// One row per item sent to a third party to come back (a finalized slip whose operation relates its invoice as "to return",
    /// LX_TIPO_NF_RELACAO 91), with the third party, its return term and the balance still out.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkRomaneioItem];SizeGridConfigurations[];CompositionHierarchy[StkRomaneioItem,StkRomaneioItem.StkRomaneioItemRelacao,StkRomaneioItem.StkRomaneioReferenciado];IsOlap[false];IsAggregationView[false];ReadOnly[true];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#LJV_LOJA(LJV_LOJA)#TBC_FILIAL(TBC_FILIAL)];EdmParentEntityName[];IsIQueryable[true]")]
    public class StkRomaneioItem : Beltaro.Data.Entity
    {
        /// <summary>The relation kind of the slips the screen lists: "À Retornar" (inferred from the screen's purpose).</summary>
        public const byte TipoNfRelacaoRetornar = 91;

        /// <summary>Finalized slip status (the status the first commit's related-slip query asks for).</summary>
        public const int StatusRomaneioFinalizado = 3;

        /// <summary>
        /// These stay null until read or set. The list getters replace null with an empty list, so
        /// ResetDetails sets them to null to mark the details as not loaded.
        /// </summary>
        private IEnumerable<StkRomaneioItemRelacao> _stkRomaneioItemRelacaoList;
        private IEnumerable<StkRomaneioReferenciado> _stkRomaneioReferenciadoList;

        public StkRomaneioItem() { }

        /// <summary>A blank row (the service's Clear); the flag names whether its lists are loaded, and a blank row has none.</summary>
        public StkRomaneioItem(bool loadDetails) { }

        /// <summary>
        /// Same as the full overload with no condition, parameters or search list, so it lists
        /// every qualifying item.
        /// </summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        /// <summary>The items of the finalized "to return" slips, filtered by the Entity SQL condition of the search, projected onto the rows.</summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // An empty condition or the literal "true" leaves the set unfiltered, and a null
            // parameter list is treated as empty.
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            if (!dynQuery.IsNullOrEmpty() && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Term rows are matched on operation and origin state. The left join keeps items with
            // no matching term, and an operation and state with several term rows give the item
            // one row per term.
            IQueryable<LCF_OPERACAO_PRAZO_RETORNO> prazos = context.Set<LCF_OPERACAO_PRAZO_RETORNO>();
            // The return term is joined (not read as a first row inside the projection, which SQLite's provider can't write).
            return from x in source.Where(s => s.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO == TipoNfRelacaoRetornar && s.STK_ROMANEIO.LX_STATUS_ROMANEIO == StatusRomaneioFinalizado)
                    .Select(s => new { Item = s, Operacao = s.STK_ROMANEIO.ID_OPERACAO_FINALIDADE, Uf = s.LX_FATOR_STK_MOV_QTDE < 0 ? s.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.ID_UF : s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_UF })
                join f in prazos on new { x.Operacao, x.Uf } equals new { Operacao = f.ID_OPERACAO_FINALIDADE, Uf = f.ID_UF_ORIGEM } into prazosDoItem
                from f in prazosDoItem.DefaultIfEmpty()
                let s = x.Item
                select new StkRomaneioItem
                {
                    // The party code, id and name come from the invoice's registered party and
                    // fall back to its CRM party when that value is null. The phone is the mobile
                    // one unless it is an empty string, in which case the fixed one is used.
                    // SaldoProduto subtracts the returned quantity, reading null as 0, so 10 sent
                    // with 4 returned gives 6, and 10 with none gives 10. PrazoExpiracao and
                    // CustoMedio are set to 0 here.
                    IdStkRomaneioItem = s.ID_STK_ROMANEIO_ITEM,
                    IdStkRomaneio = s.ID_STK_ROMANEIO,
                    NumeroRomaneio = s.STK_ROMANEIO.NUMERO_ROMANEIO,
                    DataStkMov = s.STK_ROMANEIO.DATA_STK_MOV,
                    IdFilialPfj = s.STK_ROMANEIO.ID_FILIAL_PFJ,
                    CodigoFilial = s.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL,
                    NomeFilial = s.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL,
                    IdLoja = s.STK_ROMANEIO.ID_LOJA,
                    CodLoja = s.STK_ROMANEIO.LJV_LOJA.COD_LOJA,
                    DescLoja = s.STK_ROMANEIO.LJV_LOJA.DESC_LOJA,
                    IdSku = s.ID_SKU,
                    CodSku = s.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = s.PRD_SKU_PRODUTO.DESC_SKU,
                    DescOperacaoFinalidade = s.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    NfNumero = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                    NfSerie = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                    DataEmissao = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO,
                    LxFatorStkMovQtde = s.LX_FATOR_STK_MOV_QTDE,
                    TipoNF = s.LX_FATOR_STK_MOV_QTDE < 0 ? 2 : 1,
                    CFOP = s.LX_FATOR_STK_MOV_QTDE < 0 ? 2 : 1,
                    CodigoPfj1 = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ == null ? s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ : s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ,
                    FoneTerceiro = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_CELULAR == "" ? s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO : s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_CELULAR,
                    IdPfj1 = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ == null ? s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_CRM_PFJ : (long?)s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ,
                    NomeFantasiaApelido1 = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO == null ? s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NOME_CLIENTE : s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO,
                    CNPJCPFTerceiro = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF,
                    PrazoExpiracao = 0,
                    // The return term of the slip's operation for the state the goods left: the branch's when the item went out, the
                    // third party's otherwise; 0 without a term.
                    PrazoRetorno = f.PRAZO_RETORNO ?? 0,
                    QtdeRomaneioItem = s.QTDE_ROMANEIO_ITEM,
                    SaldoProduto = s.QTDE_ROMANEIO_ITEM - (s.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0),
                    CustoMedio = 0,
                    ValorRomaneioItem = s.VALOR_ROMANEIO_ITEM
                };
        }

        /// <summary>
        /// Passes no search list; the full overload doesn't read it anyway.
        /// </summary>
        public static void OnSearching(ref IQueryable<StkRomaneioItem> searchDefinition, bool noAssociations)
        {
            OnSearching(ref searchDefinition, noAssociations, null);
        }

        /// <summary>The query hook of the service's searches: the rows come ordered by slip and item.</summary>
        public static void OnSearching(ref IQueryable<StkRomaneioItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // noAssociations and searchList are not read. Ordering by slip and then by the item
            // key gives every search the same deterministic row order.
            searchDefinition = searchDefinition.OrderBy(r => r.IdStkRomaneio).ThenBy(r => r.IdStkRomaneioItem);
        }

        /// <summary>The third-party look-up hook of the service: the screen narrows the parties no further.</summary>
        public static void OnLookingUpLookUpCustomizadoTerceiro(ref IQueryable<LookUpCustomizadoTerceiro> query, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Lists this row first, then each return row's flat list, then each referencing slip
        /// row's. Reading the lists turns null into empty, so an unfilled row yields only itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flat = new List<object>() { this };
            foreach (var relacao in StkRomaneioItemRelacaoList) flat.AddRange(relacao.GetFlatEntities());
            foreach (var referenciado in StkRomaneioReferenciadoList) flat.AddRange(referenciado.GetFlatEntities());
            return flat;
        }

        /// <summary>
        /// After this, the getters return fresh empty lists, which FillDetails treats as not loaded
        /// and queries again.
        /// </summary>
        public virtual void ResetDetails()
        {
            StkRomaneioItemRelacaoList = null;
            StkRomaneioReferenciadoList = null;
        }

        /// <summary>Loads the returns tied to this item and the slips they came in (the lists viewNames names; all when null).</summary>
        public virtual void FillDetails(ConsultaEstoquePoderTerceiroProdutoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A list is queried only while it is empty, so loaded details are kept; a list that
            // came back with no rows is queried again on the next call. A take above 0 caps each
            // list, and 0 or less takes all rows.
            if ((viewNames == null || viewNames.Contains("StkRomaneioItemRelacao")) && !StkRomaneioItemRelacaoList.Any())
            {
                // The added search tests IdStkRomaneioItemRelacionado == this item's key, so only
                // returns tied to this sent item come back; jEntitySearch is passed through
                // unchanged.
                string search = DetailSearch(serializedEntitySearch, "StkRomaneioItemRelacao", "IdStkRomaneioItemRelacionado");
                var rows = context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(search, jEntitySearch);
                StkRomaneioItemRelacaoList = (take > 0 ? rows.Take(take) : rows).ToList();
                // The back-reference lets each child reach its parent without a LoadParent query.
                foreach (var r in StkRomaneioItemRelacaoList) r.StkRomaneioItem = this;
            }
            if ((viewNames == null || viewNames.Contains("StkRomaneioReferenciado")) && !StkRomaneioReferenciadoList.Any())
            {
                // Here the field is IdStkRomaneioItem, which StkRomaneioReferenciado's
                // OnSearchingReplacement matches from the search list, since that property's
                // FilterDataKey is empty.
                string search = DetailSearch(serializedEntitySearch, "StkRomaneioReferenciado", "IdStkRomaneioItem");
                var rows = context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(search, jEntitySearch);
                StkRomaneioReferenciadoList = (take > 0 ? rows.Take(take) : rows).ToList();
                foreach (var r in StkRomaneioReferenciadoList) r.StkRomaneioItem = this;
            }
        }

        /// <summary>
        /// Keeps any searches the caller serialized and appends one for the detail entity with
        /// field == IdStkRomaneioItem. For item 42 and no prior search, the result is a one-entry
        /// list testing that field == 42, serialized back to a string.
        /// </summary>
        private string DetailSearch(string serializedEntitySearch, string entityName, string field)
        {
            var searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var detail = new EntitySearch(entityName);
            detail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            detail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            detail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneioItem));
            searches.Add(detail);
            return SerializationManager<List<EntitySearch>>.ObjectToString(searches);
        }

        /// <summary>
        /// The row's key. Like every column below that has a non-empty FilterDataKey, its key is
        /// the same model path the projection reads the value from.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Item", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        public long IdStkRomaneioItem { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Romaneio", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Número Romaneio", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Data", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV]")]
        public DateTime DataStkMov { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Filial", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];LookUpName[LookUpTbcFilial];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Código Filial", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Filial", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Loja", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];LookUpName[LookUpLjvLoja];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_LOJA]")]
        public Nullable<int> IdLoja { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Código Loja", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Loja", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// Filters on the item's own ID_SKU column rather than on a path through the product, and
        /// is tied to the product look-up.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Sku", Order = 9, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];LookUpName[LookUpPrdSkuProduto];FilterDataKey[STK_ROMANEIO_ITEM.ID_SKU]")]
        public int IdSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Produto (SKU)", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Descrição", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Operação", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// The invoice columns come through the slip's invoice navigation, so a slip without an
        /// invoice yields nulls, which these nullable types can hold.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Nota Fiscal", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO]")]
        public Nullable<long> NfNumero { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Série", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE]")]
        public string NfSerie { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Emissão", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO]")]
        public Nullable<DateTime> DataEmissao { get; set; }

        /// <summary>
        /// The sign of this factor decides TipoNF, CFOP and whose state the return term is looked
        /// up for: a negative factor picks the branch's state and the value 2.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Fator", Order = 15, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE]")]
        public int LxFatorStkMovQtde { get; set; }

        // TipoNF and CFOP: 2 for an item that went out, 1 otherwise (their source in the service's disabled-filter list).
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Tipo NF", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int TipoNF { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "CFOP", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int CFOP { get; set; }

        /// <summary>
        /// The columns from here to Valor are excluded as filters. Those with an empty
        /// FilterDataKey are chosen between two sources, computed, joined or constant in the
        /// projection, so they have no single column path; CNPJ/CPF, Quantidade and Valor keep
        /// their direct paths.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Código Terceiro", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string CodigoPfj1 { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Telefone", Order = 19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string FoneTerceiro { get; set; }

        /// <summary>
        /// Holds the registered party id, or the CRM party id when that is null, so both kinds of
        /// ids share one column.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Terceiro", Order = 20, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];LookUpName[LookUpCustomizadoTerceiro];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<long> IdPfj1 { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Terceiro", Order = 21)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string NomeFantasiaApelido1 { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "CNPJ/CPF", Order = 22)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF]")]
        public string CNPJCPFTerceiro { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Prazo Expiração", Order = 23)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int PrazoExpiracao { get; set; }

        /// <summary>
        /// Filled from the left-joined term row, and 0 when no term matched.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Prazo Retorno", Order = 24)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int PrazoRetorno { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Quantidade", Order = 25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        public decimal QtdeRomaneioItem { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Saldo", Order = 26)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<decimal> SaldoProduto { get; set; }

        /// <summary>
        /// Set to 0 by the projection, like PrazoExpiracao.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Custo Médio", Order = 27)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N2];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<decimal> CustoMedio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Valor", Order = 28)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N2];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        public Nullable<decimal> ValorRomaneioItem { get; set; }

        /// <summary>
        /// Neither a data member nor XML-serialized, so serializing a row leaves its details out;
        /// FillDetails fills it and GetFlatEntities reads it.
        /// </summary>
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<StkRomaneioItemRelacao> StkRomaneioItemRelacaoList
        {
            get { return _stkRomaneioItemRelacaoList ?? (_stkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>()); }
            set { _stkRomaneioItemRelacaoList = value; }
        }

        /// <summary>
        /// Follows the same rules as the return list.
        /// </summary>
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<StkRomaneioReferenciado> StkRomaneioReferenciadoList
        {
            get { return _stkRomaneioReferenciadoList ?? (_stkRomaneioReferenciadoList = new List<StkRomaneioReferenciado>()); }
            set { _stkRomaneioReferenciadoList = value; }
        }
    }

    /// <summary>
    /// One row per return tied to a sent item (STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO): the returning item's
    /// product and quantity against the sent quantity still out.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkRomaneioItemRelacao")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkRomaneioItemRelacao];SizeGridConfigurations[];CompositionHierarchy[StkRomaneioItem,StkRomaneioItem.StkRomaneioItemRelacao];IsOlap[false];IsAggregationView[false];ReadOnly[true];EdmEntityName[STK_ROMANEIO_ITEM_RELACAO];EntityRelations[STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#NTS_ROMANEIO_ITEM_RELACIONADO(STK_ROMANEIO_ITEM)];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
    public class StkRomaneioItemRelacao : Beltaro.Data.Entity
    {
        /// <summary>
        /// Lists every return relation, with no condition.
        /// </summary>
        public static IQueryable<StkRomaneioItemRelacao> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        public static IQueryable<StkRomaneioItemRelacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // NumeroRomaneio and DataStkMov are cast to nullable, so a relation with no item on
            // its own side gives null instead of failing materialization. VlrRetornar is the sent
            // value per unit times what is still out, and 0 when the sent quantity is 0: a value
            // of 200 for 10 units with 4 returned gives 200 / 10 * 6 = 120. QtdeDevolvida reads
            // the relation row's own quantity, with null as 0.
            IQueryable<STK_ROMANEIO_ITEM_RELACAO> source = context.STK_ROMANEIO_ITEM_RELACAO;
            if (!dynQuery.IsNullOrEmpty() && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Sent, returned and still-out quantities are the sent item's; the value to return is the sent item's value for the
            // quantity still out (inferred: the view's own sources are constants filled here).
            return source.Select(r => new StkRomaneioItemRelacao
            {
                IdRomaneioItemRelacao = r.ID_ROMANEIO_ITEM_RELACAO,
                IdStkRomaneioItem = r.ID_STK_ROMANEIO_ITEM,
                IdStkRomaneioItemRelacionado = r.ID_STK_ROMANEIO_ITEM_RELACIONADO,
                NumeroRomaneio = (int?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO,
                DataStkMov = (DateTime?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV,
                ProdutoSKU = r.STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU,
                DescProdutoSKU = r.STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU,
                CNPJCPFTerceiro = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF,
                QtdeEnviada = r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM,
                QtdeDevolvida = r.QTDE_ROMANEIO_ITEM ?? 0,
                QtdeEstoque = r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM - (r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0),
                VlrRetornar = r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM == 0 ? 0 : (r.NTS_ROMANEIO_ITEM_RELACIONADO.VALOR_ROMANEIO_ITEM ?? 0) / r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM * (r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM - (r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0))
            });
        }

        /// <summary>Loads the sent item this return is tied to.</summary>
        public void LoadParent(ConsultaEstoquePoderTerceiroProdutoDomainService context)
        {
            // A return with no sent item id gets a null parent without a query; otherwise the
            // service fetches the item by its key.
            StkRomaneioItem = IdStkRomaneioItemRelacionado == null ? null : context.GetStkRomaneioItemByKey(IdStkRomaneioItemRelacionado.Value);
        }

        /// <summary>
        /// Return rows have no details of their own, so the flat list holds only this row and
        /// ResetDetails has nothing to clear.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Set by the parent's FillDetails or by LoadParent, and not XML-serialized.
        /// </summary>
        [XmlIgnore]
        public StkRomaneioItem StkRomaneioItem { get; set; }

        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Id", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO]")]
        public long IdRomaneioItemRelacao { get; set; }

        /// <summary>
        /// This is the item on the relation's own slip, while IdStkRomaneioItemRelacionado below is
        /// the sent item that FillDetails filters on.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Item Retorno", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM]")]
        public Nullable<long> IdStkRomaneioItem { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Item Enviado", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO]")]
        public Nullable<long> IdStkRomaneioItemRelacionado { get; set; }

        /// <summary>
        /// Nullable like DataStkMov, because the projection casts both while reading them through
        /// the relation's own item.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Romaneio", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public Nullable<int> NumeroRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Data", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV]")]
        public Nullable<DateTime> DataStkMov { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Produto (SKU)", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string ProdutoSKU { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Descrição", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string DescProdutoSKU { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "CNPJ/CPF", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string CNPJCPFTerceiro { get; set; }

        /// <summary>
        /// QtdeEstoque is this sent quantity minus the returned total recorded on the sent item,
        /// independent of this relation's QtdeDevolvida.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Qtde Enviada", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public decimal QtdeEnviada { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Qtde em Estoque", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public decimal QtdeEstoque { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Qtde Devolvida", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public decimal QtdeDevolvida { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Valor a Retornar", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N2];ExcludedAsFilter[true];FilterDataKey[]")]
        public decimal VlrRetornar { get; set; }
    }

    /// <summary>
    /// The finalized slips that returned part of a sent item (the related-invoice rows of the first commit's
    /// NotaRelacionadaPoderTerceiro query): one row per slip item related to the sent item, with its invoice and quantity.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkRomaneioReferenciado")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkRomaneioReferenciado];SizeGridConfigurations[];CompositionHierarchy[StkRomaneioItem,StkRomaneioItem.StkRomaneioReferenciado];IsOlap[false];IsAggregationView[false];ReadOnly[true];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)];EdmParentEntityName[];IsIQueryable[true]")]
    public class StkRomaneioReferenciado : Beltaro.Data.Entity
    {
        /// <summary>
        /// Lists every finalized slip's related items, with no condition.
        /// </summary>
        public static IQueryable<StkRomaneioReferenciado> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        /// <summary>
        /// The finalized slips (filtered by the Entity SQL condition of the search) with their items related to a sent item; the
        /// sent item (IdStkRomaneioItem) has no data key, so a search on it is matched on the rows.
        /// </summary>
        public static IQueryable<StkRomaneioReferenciado> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Unlike the other views, the condition here applies to STK_ROMANEIO, so this view's
            // filter keys start at STK_ROMANEIO.
            IQueryable<STK_ROMANEIO> source = context.STK_ROMANEIO;
            if (!dynQuery.IsNullOrEmpty() && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Finalized slips are flattened to their items, and each item to its relations that
            // name a sent item. One slip therefore appears once per such relation, and a slip
            // without one does not appear.
            IQueryable<StkRomaneioReferenciado> query =
                from romaneio in source
                where romaneio.LX_STATUS_ROMANEIO == StkRomaneioItem.StatusRomaneioFinalizado
                from item in romaneio.STK_ROMANEIO_ITEM_LISTA
                from relacao in item.STK_ROMANEIO_ITEM_RELACAO_LISTA
                where relacao.ID_STK_ROMANEIO_ITEM_RELACIONADO != null
                select new StkRomaneioReferenciado
                {
                    // Value can be read because the where clause above drops relations without a
                    // related id. QtdeRomaneioItem below comes from the relation row, not from the
                    // slip item.
                    IdStkRomaneio = romaneio.ID_STK_ROMANEIO,
                    IdStkRomaneioItem = relacao.ID_STK_ROMANEIO_ITEM_RELACIONADO.Value,
                    NumeroRomaneio = romaneio.NUMERO_ROMANEIO,
                    NfNumero = romaneio.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                    NfSerie = romaneio.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                    DataEmissao = romaneio.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO,
                    IdOperacaoFinalidade = romaneio.ID_OPERACAO_FINALIDADE,
                    DescOperacaoFinalidade = romaneio.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    QtdeRomaneioItem = relacao.QTDE_ROMANEIO_ITEM
                };
            // Applies each IdStkRomaneioItem equality from searches on this view, since that
            // column has no data key for the Entity SQL condition. Two such conditions are ANDed,
            // so different ids give no rows, and operators other than == or = are ignored.
            // Convert.ToInt64 runs here, outside the query, so the filter compares with a plain
            // constant; a value that can't be converted throws.
            foreach (EntitySearch es in (entitySearchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "StkRomaneioReferenciado"))
                foreach (EntitySearchCondition c in es.GetConditions(true).Where(c => c.Field == "IdStkRomaneioItem" && (c.Operator == "==" || c.Operator == "=") && c.Value != null))
                {
                    long idStkRomaneioItem = Convert.ToInt64(c.Value);
                    query = query.Where(r => r.IdStkRomaneioItem == idStkRomaneioItem);
                }
            return query;
        }

        /// <summary>Loads the sent item the slip returned.</summary>
        public void LoadParent(ConsultaEstoquePoderTerceiroProdutoDomainService context)
        {
            // Always queries by IdStkRomaneioItem, which every row has because the query drops
            // relations without it.
            StkRomaneioItem = context.GetStkRomaneioItemByKey(IdStkRomaneioItem);
        }

        /// <summary>
        /// Only this row, as for the return rows.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Set by the parent's FillDetails or by LoadParent.
        /// </summary>
        [XmlIgnore]
        public StkRomaneioItem StkRomaneioItem { get; set; }

        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Romaneio", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Excluded as a filter with an empty key; OnSearchingReplacement applies equality
        /// conditions on it directly.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Item Enviado", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// Read straight from the slip, so every row of one slip repeats it.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Número Romaneio", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Nota Fiscal", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO]")]
        public Nullable<long> NfNumero { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Série", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE]")]
        public string NfSerie { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Emissão", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO]")]
        public Nullable<DateTime> DataEmissao { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Operação", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Operação", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// Comes from the relation row rather than from the slip item.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Quantidade", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<decimal> QtdeRomaneioItem { get; set; }
    }
}
