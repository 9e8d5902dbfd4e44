/*
 * Defines four read-only views over slip items, and the queries that build them all start from
 * Historico: Filtrados applies the caller's dynamic query to STK_ROMANEIO_ITEM, and Efetivados
 * keeps the finished slips. The history view fetches its rows from the database and then adds the
 * merchandise group and attributes in memory. The day view and the day-per-operation view group
 * rows in the database on SKU and calendar day, and the latter also on the slip's operation.
 * FillDetails fills the tree from the top down: the history row loads its pending and daily lists
 * from the caller's searches, then each day adds an equality filter on its SKU and date parts to
 * load its operations. GetFlatEntities, ResetDetails and ResetChangeState walk the same tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
    // The views of the product movement history screen that the first commit lacks (its service, feed and report use them),
    // written like the module's other views over BeltaroOperacional. The history (StkRomaneioItemDetalhe) lists the items of
    // finished slips (LX_STATUS_ROMANEIO 3) with the article's merchandise group and attributes; under it stand the items of
    // pending slips (StkRomaneioItemPendente, status 2) and the finished movements per SKU and day (StkRomaneioItemData), and
    // under a day its movements per operation (StkRomaneioItemOperacao). Quantities and values are signed by the item's stock
    // factors. The columns nothing in the program fills (the screen's filter fields PeriodoDe, PeriodoAte and TipoMovimento, the
    // unit values, Coo, and the Filtro fields other than the SKU and the operation) are left empty.

    /// <summary>
    /// Histórico de movimentação do produto: um item de romaneio efetivado.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Histórico];CompositionHierarchy[StkRomaneioItemDetalhe,StkRomaneioItemDetalhe.StkRomaneioItemPendente,StkRomaneioItemDetalhe.StkRomaneioItemData,StkRomaneioItemDetalhe.StkRomaneioItemData.StkRomaneioItemOperacao];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemDetalhe")]
    public class StkRomaneioItemDetalhe : Entity
    {
        /// <summary>
        /// Starts as "N", and ResetChangeState puts it back to "N". "N" is the only value the shown
        /// code ever writes to it.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Backing field of the pending list. It stays null until the first read, when the getter
        /// stores an empty list in it, and ResetDetails sets it back to null.
        /// </summary>
        private IEnumerable<StkRomaneioItemPendente> _StkRomaneioItemPendenteList;
        /// <summary>
        /// Backing field of the daily list, with the same lazy-empty rule as the pending list.
        /// FillDetails replaces it with an array once it has loaded the rows.
        /// </summary>
        private IEnumerable<StkRomaneioItemData> _StkRomaneioItemDataList;

        public StkRomaneioItemDetalhe() : this(true) { }

        public StkRomaneioItemDetalhe(bool setDefaults) { }

        /// <summary>
        /// Has no DataMember attribute, so under the class's DataContract it is not part of the
        /// serialized row. It exists only on the side that holds the object.
        /// </summary>
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>
        /// Include and Composition mark the pending rows as child data that travels with the
        /// history row. XmlIgnore keeps the list out of XML serialization, and AutoGenerateField
        /// false keeps it out of generated columns.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemPendenteList", EmitDefaultValue = true)]
        [Composition()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        public IEnumerable<StkRomaneioItemPendente> StkRomaneioItemPendenteList
        {
            // Never returns null. A missing list becomes an empty List on first read, so
            // FillDetails' Count() and the foreach loops in GetFlatEntities and ResetChangeState
            // work even right after ResetDetails.
            get { return _StkRomaneioItemPendenteList ?? (_StkRomaneioItemPendenteList = new List<StkRomaneioItemPendente>()); }
            // Accepts null. The next read then swaps in a fresh empty list, and this is how
            // ResetDetails forces the next FillDetails to query again.
            set { _StkRomaneioItemPendenteList = value; }
        }

        /// <summary>
        /// Same pattern as the pending list. Unlike StkRomaneioItemOperacaoList in
        /// StkRomaneioItemData, this list has no Association attribute, because nothing ties a day
        /// row to a field of the history row.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemDataList", EmitDefaultValue = true)]
        [Composition()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        public IEnumerable<StkRomaneioItemData> StkRomaneioItemDataList
        {
            // Lazily creates an empty list, so callers get an empty sequence instead of null when
            // nothing has been loaded.
            get { return _StkRomaneioItemDataList ?? (_StkRomaneioItemDataList = new List<StkRomaneioItemData>()); }
            set { _StkRomaneioItemDataList = value; }
        }

        /// <summary>
        /// The row's key is the slip item's own id. FilterDataKey maps it to
        /// STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM, so a search on this field becomes a condition on
        /// that column in the dynamic query.
        /// </summary>
        [Key()]
        [DataMember(Name = "IdStkRomaneioItemDetalhe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkRomaneioItemDetalhe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItemDetalhe { get; set; }

        /// <summary>
        /// Copied unchanged from the item, time part included. Dia, Mes and Ano are split from this
        /// value in OnSearchingReplacement.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataStkMov", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.DATA_STK_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV")]
        public DateTime? DataStkMov { get; set; }

        /// <summary>
        /// The item's quantity factor. Its sign decides whether the quantity goes to QtdeEntrada
        /// (factor above zero) or to QtdeSaida (factor below zero). A zero factor leaves both at 0.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxFatorStkMovQtde", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public int LxFatorStkMovQtde { get; set; }

        /// <summary>
        /// Has no column behind it: ExcludedAsFilter is true and the keys are empty. It is computed
        /// in memory from DataStkMov.Day, and searches on it are applied by
        /// CamposSemColuna.Filtrar, which is named with "Dia", "Mes" and "Ano". It is null when
        /// DataStkMov is null.
        /// </summary>
        [DataMember(Name = "Dia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Dia { get; set; }

        /// <summary>
        /// Month of DataStkMov (1 to 12), computed in memory like Dia, and null when there is no
        /// date.
        /// </summary>
        [DataMember(Name = "Mes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Mes", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Mes { get; set; }

        /// <summary>
        /// Year of DataStkMov, computed in memory like Dia and filtered the same way through
        /// CamposSemColuna.Filtrar.
        /// </summary>
        [DataMember(Name = "Ano", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ano", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Ano { get; set; }

        [DataMember(Name = "Coo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Coo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Coo { get; set; }

        [DataMember(Name = "PeriodoDe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PeriodoDe", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime? PeriodoDe { get; set; }

        [DataMember(Name = "PeriodoAte", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PeriodoAte", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime? PeriodoAte { get; set; }

        [DataMember(Name = "TipoMovimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TipoMovimento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public byte TipoMovimento { get; set; }

        /// <summary>
        /// Quantity times the quantity factor when the factor is positive, otherwise 0. For
        /// example, quantity 4 with factor 1 gives 4, and the same item with factor -1 gives 0
        /// here.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntrada", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeEntrada { get; set; }

        /// <summary>
        /// Keeps the factor's sign, so outgoing quantities are negative. For example, quantity 4
        /// with factor -1 gives -4, and a positive or zero factor gives 0.
        /// </summary>
        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaida", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeSaida { get; set; }

        /// <summary>
        /// Nullable, but OnSearchingReplacement always fills it: the item value times the value
        /// factor when that factor is positive, otherwise 0. A null item value counts as 0.
        /// </summary>
        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorEntrada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorEntrada { get; set; }

        /// <summary>
        /// Item value times a negative value factor, so the result is negative. For example, value
        /// 30 with factor -1 gives -30. The result is 0 for other factors or when the item value is
        /// null.
        /// </summary>
        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorSaida", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorSaida { get; set; }

        [DataMember(Name = "ValorUnitarioEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorUnitarioEntrada", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorUnitarioEntrada { get; set; }

        [DataMember(Name = "ValorUnitarioSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorUnitarioSaida", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorUnitarioSaida { get; set; }

        /// <summary>
        /// CodAtributo01 to CodAtributo06 are read by index 0 to 5 from the CodAtributo array that
        /// MercadologicoAtributos.De returns for the row's merchandise id.
        /// </summary>
        [DataMember(Name = "CodAtributo01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo01", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodAtributo01 { get; set; }

        [DataMember(Name = "CodAtributo02", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo02", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodAtributo02 { get; set; }

        [DataMember(Name = "CodAtributo03", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo03", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodAtributo03 { get; set; }

        [DataMember(Name = "CodAtributo04", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo04", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodAtributo04 { get; set; }

        [DataMember(Name = "CodAtributo05", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo05", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodAtributo05 { get; set; }

        [DataMember(Name = "CodAtributo06", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo06", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodAtributo06 { get; set; }

        /// <summary>
        /// DescAtributo01 to DescAtributo06 are read by index 0 to 5 from the DescAtributo array of
        /// the same lookup result.
        /// </summary>
        [DataMember(Name = "DescAtributo01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo01", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributo01 { get; set; }

        [DataMember(Name = "DescAtributo02", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo02", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributo02 { get; set; }

        [DataMember(Name = "DescAtributo03", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo03", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributo03 { get; set; }

        [DataMember(Name = "DescAtributo04", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo04", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributo04 { get; set; }

        [DataMember(Name = "DescAtributo05", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo05", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributo05 { get; set; }

        [DataMember(Name = "DescAtributo06", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo06", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributo06 { get; set; }

        /// <summary>
        /// DescAtributoDefinicao01 to DescAtributoDefinicao06 are read by index 0 to 5 from the
        /// DescAtributoDefinicao array of the same lookup result.
        /// </summary>
        [DataMember(Name = "DescAtributoDefinicao01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao01", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributoDefinicao01 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao02", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao02", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributoDefinicao02 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao03", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao03", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributoDefinicao03 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao04", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao04", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributoDefinicao04 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao05", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao05", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributoDefinicao05 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao06", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao06", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributoDefinicao06 { get; set; }

        /// <summary>
        /// Taken from the lookup result, not from the item, so it shows whatever
        /// MercadologicoAtributos.De gives for the article's ID_PRD_MERCADOLOGICO.
        /// </summary>
        [DataMember(Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdPrdGrupoMercadologico", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? IdPrdGrupoMercadologico { get; set; }

        [DataMember(Name = "DescPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescPrdGrupoMercadologico", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescPrdGrupoMercadologico { get; set; }

        /// <summary>
        /// Lists the row and everything under it in depth-first order. For example, one history row
        /// with two pending rows and one day holding three operations gives seven entries: the row,
        /// both pending rows, the day, then its three operations.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The history row itself always comes first, ahead of any of its children.
            var flatEntities = new List<object> { this };
            // Pending rows are leaves, so each one adds only itself.
            foreach (var item in StkRomaneioItemPendenteList) flatEntities.AddRange(item.GetFlatEntities());
            // Each day adds itself followed by its operations, because
            // StkRomaneioItemData.GetFlatEntities recurses into them.
            foreach (var item in StkRomaneioItemDataList) flatEntities.AddRange(item.GetFlatEntities());
            return flatEntities;
        }

        /// <summary>
        /// Drops the loaded children so that the next FillDetails finds empty lists and queries
        /// again. Scalar fields and ChangeState are left as they are.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Must run before the daily list is set to null. After that, the getter would hand out
            // a new empty list, and the old days' operation lists would never be reached.
            foreach (var item in StkRomaneioItemDataList) item.ResetDetails();
            StkRomaneioItemPendenteList = null;
            StkRomaneioItemDataList = null;
        }

        /// <summary>
        /// Sets this row and every loaded child back to "N". Days pass the reset on to their
        /// operations.
        /// </summary>
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
            // ToArray iterates over a copy taken now, so the loop does not run over the stored
            // sequence itself while the children are reset.
            foreach (var item in StkRomaneioItemPendenteList.ToArray()) item.ResetChangeState();
            foreach (var item in StkRomaneioItemDataList.ToArray()) item.ResetChangeState();
        }

        /// <summary>
        /// Loads the pending items and the movements per day (those viewNames names; all when null) under the caller's searches
        /// (the history's rows carry no key of their own that the lists share), and the days' operations; a positive take
        /// keeps the first take rows of each list.
        /// </summary>
        public virtual void FillDetails(ConsultaHistoricoMovProdutoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every list. Otherwise only the lists whose view names appear
            // in the array are loaded.
            if (viewNames == null || viewNames.Contains("StkRomaneioItemPendente"))
            {
                // Loads only when the list is empty. Rows already present, whether set by a caller
                // or by an earlier call, are kept, and no second query runs.
                if (StkRomaneioItemPendenteList.Count() <= 0)
                {
                    // The pending rows come from the caller's searches as given, not narrowed to
                    // this history row, so every history row that is filled with the same searches
                    // gets the same pending rows.
                    var pendentes = context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
                    // A positive take puts Take on the query before ToArray, so at most take rows
                    // are read. For example, take 50 returns no more than 50 rows. ToArray runs
                    // the query once here, so the list does not query again on each enumeration.
                    StkRomaneioItemPendenteList = (take > 0 ? pendentes.Take(take) : pendentes).ToArray();
                }
            }
            // The daily list and, through it, the operations list are handled under this name. If
            // only "StkRomaneioItemOperacao" is named, no days are loaded, so no operations are
            // reached either.
            if (viewNames == null || viewNames.Contains("StkRomaneioItemData"))
            {
                // Same empty-only rule as the pending list: days already present are not fetched
                // again.
                if (StkRomaneioItemDataList.Count() <= 0)
                {
                    // Like the pending rows, the days come from the caller's searches, not from a
                    // key of this row.
                    var datas = context.GetStkRomaneioItemDataByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
                    // Take and ToArray are applied as for the pending rows, so take limits the
                    // number of days and not the operations under each day.
                    StkRomaneioItemDataList = (take > 0 ? datas.Take(take) : datas).ToArray();
                }
                // Runs even when the days were already loaded, so preloaded days also get their
                // back-reference and their operations.
                foreach (var item in StkRomaneioItemDataList)
                {
                    // Sets the back-reference before the recursive call, so each day points to the
                    // history row that loaded it.
                    item.StkRomaneioItemDetalhe = this;
                    // Passes on the same searches, viewNames and take. The day's own FillDetails
                    // adds its SKU and date filter on top of these searches.
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }

        /// <summary>The lists hold no key of the history's row, so no unlinked entry of a save is attached to it.</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            return false;
        }

        /// <summary>Offers only the current user's economic group when the user is bound to one (the stock views' group rule).</summary>
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, String propertyName, EntitySearch entitySearch)
        {
            // The current user's economic group id, as UserServiceHelper reports it.
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            // A second id from UserServiceHelper, read through the "connBeltaroOperacional"
            // connection with the arguments 3 and null. It is used only in the comparison below.
            var idLoja = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

            // When the two ids differ, only groups whose IdGpecon equals the user's are offered.
            // When they compare equal, searchDefinition is left unchanged and every group stays
            // available.
            if (idGpecon != idLoja)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }

        /// <summary>
        /// Searches with no conditions. Filtrados treats "true" as taking every item, and the
        /// parameter and search lists passed on are empty.
        /// </summary>
        public static IQueryable<StkRomaneioItemDetalhe> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>The items of finished slips (status 3) that match dynQuery, with the article's merchandise group and attributes.</summary>
        public static IQueryable<StkRomaneioItemDetalhe> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Reads only the columns needed, one of them through the SKU to the article's
            // merchandise id. ToList runs the query once here, and all later steps run in memory
            // on these rows.
            var linhas = Historico.Efetivados(context, dynQuery, parameters).Select(e => new
            {
                e.ID_STK_ROMANEIO_ITEM,
                e.DATA_STK_MOV,
                e.LX_FATOR_STK_MOV_QTDE,
                e.LX_FATOR_STK_MOV_VALOR,
                e.QTDE_ROMANEIO_ITEM,
                e.VALOR_ROMANEIO_ITEM,
                e.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_PRD_MERCADOLOGICO
            }).ToList();
            // Called once, before the per-row step, with every row's ID_PRD_MERCADOLOGICO, repeats
            // included. De then reads each row's values from this result.
            var mercadologicos = MercadologicoAtributos.Carregar(context, linhas.Select(l => l.ID_PRD_MERCADOLOGICO));
            // Builds each row in memory. This is where a plain method call such as
            // MercadologicoAtributos.De can run, and where DataStkMov is split into day, month and
            // year. For example, factor 1, quantity 2 and value 10 give QtdeEntrada 2,
            // ValorEntrada 10, and both exits 0.
            var query = linhas.Select(l =>
            {
                // Looks up the group and attribute arrays for this row's merchandise id in the
                // result that Carregar already loaded.
                var m = MercadologicoAtributos.De(mercadologicos, l.ID_PRD_MERCADOLOGICO);
                return new StkRomaneioItemDetalhe
                {
                    IdStkRomaneioItemDetalhe = l.ID_STK_ROMANEIO_ITEM,
                    DataStkMov = l.DATA_STK_MOV,
                    LxFatorStkMovQtde = l.LX_FATOR_STK_MOV_QTDE,
                    Dia = l.DATA_STK_MOV.HasValue ? l.DATA_STK_MOV.Value.Day : (int?)null,
                    Mes = l.DATA_STK_MOV.HasValue ? l.DATA_STK_MOV.Value.Month : (int?)null,
                    Ano = l.DATA_STK_MOV.HasValue ? l.DATA_STK_MOV.Value.Year : (int?)null,
                    QtdeEntrada = l.LX_FATOR_STK_MOV_QTDE > 0 ? l.QTDE_ROMANEIO_ITEM * l.LX_FATOR_STK_MOV_QTDE : 0m,
                    QtdeSaida = l.LX_FATOR_STK_MOV_QTDE < 0 ? l.QTDE_ROMANEIO_ITEM * l.LX_FATOR_STK_MOV_QTDE : 0m,
                    ValorEntrada = l.LX_FATOR_STK_MOV_VALOR > 0 ? (l.VALOR_ROMANEIO_ITEM ?? 0m) * l.LX_FATOR_STK_MOV_VALOR : 0m,
                    ValorSaida = l.LX_FATOR_STK_MOV_VALOR < 0 ? (l.VALOR_ROMANEIO_ITEM ?? 0m) * l.LX_FATOR_STK_MOV_VALOR : 0m,
                    IdPrdGrupoMercadologico = m.IdPrdGrupoMercadologico,
                    DescPrdGrupoMercadologico = m.DescPrdGrupoMercadologico,
                    CodAtributo01 = m.CodAtributo[0],
                    CodAtributo02 = m.CodAtributo[1],
                    CodAtributo03 = m.CodAtributo[2],
                    CodAtributo04 = m.CodAtributo[3],
                    CodAtributo05 = m.CodAtributo[4],
                    CodAtributo06 = m.CodAtributo[5],
                    DescAtributo01 = m.DescAtributo[0],
                    DescAtributo02 = m.DescAtributo[1],
                    DescAtributo03 = m.DescAtributo[2],
                    DescAtributo04 = m.DescAtributo[3],
                    DescAtributo05 = m.DescAtributo[4],
                    DescAtributo06 = m.DescAtributo[5],
                    DescAtributoDefinicao01 = m.DescAtributoDefinicao[0],
                    DescAtributoDefinicao02 = m.DescAtributoDefinicao[1],
                    DescAtributoDefinicao03 = m.DescAtributoDefinicao[2],
                    DescAtributoDefinicao04 = m.DescAtributoDefinicao[3],
                    DescAtributoDefinicao05 = m.DescAtributoDefinicao[4],
                    DescAtributoDefinicao06 = m.DescAtributoDefinicao[5],
                };
            }).ToList().AsQueryable();
            // ToList().AsQueryable() above turns the result into an in-memory queryable. Filtrar
            // then applies the searches on the three computed fields that the database query could
            // not see.
            return CamposSemColuna.Filtrar(query, entitySearchList, "StkRomaneioItemDetalhe", "Dia", "Mes", "Ano");
        }
    }

    /// <summary>
    /// Item de romaneio pendente do histórico.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "StkRomaneioItemPendente.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Pendentes];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemPendente")]
    public class StkRomaneioItemPendente : Entity
    {
        /// <summary>
        /// Starts as "N" and is only ever reset to "N" by the shown code.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Guid.Empty until the key is first read.
        /// </summary>
        private Guid _entityUniqueKey;

        public StkRomaneioItemPendente() : this(true) { }

        public StkRomaneioItemPendente(bool setDefaults) { }

        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>
        /// The view's key is a generated Guid rather than the slip item id, which is only an
        /// ordinary column here.
        /// </summary>
        [Key()]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        public Guid EntityUniqueKey
        {
            get
            {
                // Creates the key lazily on the first read. Every new instance therefore gets its
                // own Guid, so the same slip item read in two queries carries two different keys.
                // Setting Guid.Empty makes the next read create a new key.
                if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            // A value set here, for example during deserialization, is kept as long as it is not
            // Guid.Empty.
            set { _entityUniqueKey = value; }
        }

        /// <summary>
        /// The slip item id, kept as a filterable field mapped to its column, but not the row's
        /// key.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkRomaneioItem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem { get; set; }

        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataStkMov", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.DATA_STK_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV")]
        public DateTime? DataStkMov { get; set; }

        /// <summary>
        /// Raw quantity factor, shown beside the signed QtdeEntrada and QtdeSaida that are derived
        /// from it.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxFatorStkMovQtde", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public int LxFatorStkMovQtde { get; set; }

        /// <summary>
        /// Raw value factor. Its sign picks ValorEntrada or ValorSaida, in the same way as for the
        /// history rows.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxFatorStkMovValor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public int LxFatorStkMovValor { get; set; }

        /// <summary>
        /// The item's quantity before any factor is applied.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeRomaneioItem", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem { get; set; }

        /// <summary>
        /// Copied straight from QTDE_ROMANEIO_ITEM_RETORNADO and used in none of the computed
        /// fields.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItemRetornado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeRomaneioItemRetornado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")]
        public decimal? QtdeRomaneioItemRetornado { get; set; }

        /// <summary>
        /// The item's value, which can be null. The signed values treat null as 0.
        /// </summary>
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorRomaneioItem", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>
        /// Computed in the database projection with the same rule as the history row: the quantity
        /// when the factor is positive, otherwise 0.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeEntrada { get; set; }

        /// <summary>
        /// Negative for outgoing items, because the factor's sign is kept. For example, quantity 3
        /// with factor -1 gives -3.
        /// </summary>
        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeSaida { get; set; }

        /// <summary>
        /// The item value when the value factor is positive, otherwise 0, with a null value counted
        /// as 0.
        /// </summary>
        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorEntrada", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorEntrada { get; set; }

        /// <summary>
        /// The item value times a negative value factor, so the result is at or below 0.
        /// </summary>
        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorSaida", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorSaida { get; set; }

        [DataMember(Name = "ValorUnitarioEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorUnitarioEntrada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorUnitarioEntrada { get; set; }

        [DataMember(Name = "ValorUnitarioSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorUnitarioSaida", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorUnitarioSaida { get; set; }

        [DataMember(Name = "TipoMovimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TipoMovimento", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public byte TipoMovimento { get; set; }

        [DataMember(Name = "PeriodoDe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PeriodoDe", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime? PeriodoDe { get; set; }

        [DataMember(Name = "PeriodoAte", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PeriodoAte", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime? PeriodoAte { get; set; }

        /// <summary>
        /// Pending rows have no children, so the flat list holds only this row.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Left empty because there are no child lists to drop.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Only this row's state is reset, as there are no children.
        /// </summary>
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
        }

        /// <summary>
        /// Takes every pending item by passing "true" and empty lists to the full overload.
        /// </summary>
        public static IQueryable<StkRomaneioItemPendente> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>The items of pending slips (status 2) that match dynQuery.</summary>
        public static IQueryable<StkRomaneioItemPendente> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The pending status, checked here against STK_ROMANEIO.LX_STATUS_ROMANEIO. Efetivados
            // uses 3 instead.
            const int statusPendente = 2;
            // Starts from Filtrados, not Efetivados, and adds the pending status itself. The query
            // stays deferred, so FillDetails' Take and ToArray run in the database. Unlike the
            // other views, it makes no call to CamposSemColuna.Filtrar.
            return Historico.Filtrados(context, dynQuery, parameters).Where(e => e.STK_ROMANEIO.LX_STATUS_ROMANEIO == statusPendente)
                .Select(e => new StkRomaneioItemPendente
                {
                    IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                    DataStkMov = e.DATA_STK_MOV,
                    LxFatorStkMovQtde = e.LX_FATOR_STK_MOV_QTDE,
                    LxFatorStkMovValor = e.LX_FATOR_STK_MOV_VALOR,
                    QtdeRomaneioItem = e.QTDE_ROMANEIO_ITEM,
                    QtdeRomaneioItemRetornado = e.QTDE_ROMANEIO_ITEM_RETORNADO,
                    ValorRomaneioItem = e.VALOR_ROMANEIO_ITEM,
                    QtdeEntrada = e.LX_FATOR_STK_MOV_QTDE > 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                    QtdeSaida = e.LX_FATOR_STK_MOV_QTDE < 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                    ValorEntrada = e.LX_FATOR_STK_MOV_VALOR > 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m,
                    ValorSaida = e.LX_FATOR_STK_MOV_VALOR < 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m
                });
        }
    }

    /// <summary>
    /// Movimentações efetivadas do SKU num dia.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Movimentações];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemData")]
    public class StkRomaneioItemData : Entity
    {
        /// <summary>
        /// Starts as "N" and is only ever reset to "N" by the shown code.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Backing field of the operations list. It is null until read, and ResetDetails sets it
        /// back to null.
        /// </summary>
        private IEnumerable<StkRomaneioItemOperacao> _StkRomaneioItemOperacaoList;

        public StkRomaneioItemData() : this(true) { }

        public StkRomaneioItemData(bool setDefaults) { }

        /// <summary>
        /// No DataMember attribute, so it is not part of the serialized row.
        /// </summary>
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>
        /// Back-reference to the history row. It is set by StkRomaneioItemDetalhe.FillDetails or by
        /// LoadParent. Unlike the lists, it has no Composition attribute.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemDetalhe", EmitDefaultValue = true)]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        public StkRomaneioItemDetalhe StkRomaneioItemDetalhe { get; set; }

        /// <summary>
        /// The Association links the operations to this day on FiltroIdSku, Dia, Mes and Ano. This
        /// side is not the foreign key; StkRomaneioItemOperacao.StkRomaneioItemData carries
        /// IsForeignKey true.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemOperacaoList", EmitDefaultValue = true)]
        [Composition()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneioItemData_StkRomaneioItemOperacao", "FiltroIdSku,Dia,Mes,Ano", "FiltroIdSku,Dia,Mes,Ano", IsForeignKey = false)]
        public IEnumerable<StkRomaneioItemOperacao> StkRomaneioItemOperacaoList
        {
            // Lazily returns an empty list, so FillDetails' Count() and GetFlatEntities never meet
            // null.
            get { return _StkRomaneioItemOperacaoList ?? (_StkRomaneioItemOperacaoList = new List<StkRomaneioItemOperacao>()); }
            set { _StkRomaneioItemOperacaoList = value; }
        }

        /// <summary>
        /// The smallest item id in the day's group, used as the row's key. For example, items 7 and
        /// 12 of the same SKU on the same day give IdItem 7. LoadParent looks up the history row
        /// with it.
        /// </summary>
        [Key()]
        [DataMember(Name = "IdItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdItem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdItem { get; set; }

        /// <summary>
        /// The earliest timestamp in the group. Several items on the same calendar day collapse
        /// into one row, whatever their times.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataStkMov", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.DATA_STK_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV")]
        public DateTime? DataStkMov { get; set; }

        /// <summary>
        /// Comes from the group key, so it is always set for rows of this query: items without a
        /// date are left out before grouping.
        /// </summary>
        [DataMember(Name = "Dia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Dia { get; set; }

        /// <summary>
        /// Month from the group key. Together with Dia, Ano and FiltroIdSku it forms the link to
        /// the operations.
        /// </summary>
        [DataMember(Name = "Mes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Mes", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Mes { get; set; }

        /// <summary>
        /// Year from the group key, the last of the four fields that link a day to its operations.
        /// </summary>
        [DataMember(Name = "Ano", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ano", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Ano { get; set; }

        /// <summary>
        /// Sum of the positive-factor quantities of the day's items. For example, items with
        /// quantities 2 and 3, both with factor 1, give 5.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntrada", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeEntrada { get; set; }

        /// <summary>
        /// Sum of the signed outgoing quantities. For example, one item of 4 with factor -1 and one
        /// item of 2 with factor 1 give -4 here and 2 in QtdeEntrada.
        /// </summary>
        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaida", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeSaida { get; set; }

        /// <summary>
        /// Sum of the incoming values, where each item with a null value adds 0.
        /// </summary>
        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorEntrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorEntrada { get; set; }

        /// <summary>
        /// Sum of the outgoing values, at or below 0.
        /// </summary>
        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorSaida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorSaida { get; set; }

        [DataMember(Name = "FiltroIdAtributo01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo01", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo01 { get; set; }

        [DataMember(Name = "FiltroIdAtributo02", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo02", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo02 { get; set; }

        [DataMember(Name = "FiltroIdAtributo03", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo03", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo03 { get; set; }

        [DataMember(Name = "FiltroIdAtributo04", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo04", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo04 { get; set; }

        [DataMember(Name = "FiltroIdAtributo05", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo05", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo05 { get; set; }

        [DataMember(Name = "FiltroIdAtributo06", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo06", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo06 { get; set; }

        [DataMember(Name = "FiltroIdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdGpecon", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdGpecon { get; set; }

        [DataMember(Name = "FiltroIdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdLoja", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdLoja { get; set; }

        /// <summary>
        /// The group's ID_SKU. It is one of the four association fields, and FillDetails puts it in
        /// the filter for the operations.
        /// </summary>
        [DataMember(Name = "FiltroIdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdSku", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdSku { get; set; }

        [DataMember(Name = "FiltroIdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdOperacaoFinalidade", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdOperacaoFinalidade { get; set; }

        [DataMember(Name = "FiltroNfNumero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroNfNumero", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public long? FiltroNfNumero { get; set; }

        [DataMember(Name = "FiltroNumeroDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroNumeroDocumento", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string FiltroNumeroDocumento { get; set; }

        [DataMember(Name = "FiltroTipoMovimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroTipoMovimento", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int FiltroTipoMovimento { get; set; }

        /// <summary>Sets StkRomaneioItemDetalhe to the history row of this day's first item (null when there is none).</summary>
        public void LoadParent(ConsultaHistoricoMovProdutoDomainService context)
        {
            // Replaces any parent that FillDetails set, using one lookup by key against the
            // history view.
            StkRomaneioItemDetalhe = context.GetStkRomaneioItemDetalheByKey(IdItem);
        }

        /// <summary>
        /// Returns this day followed by its operations, so a day with two operations gives three
        /// entries.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flatEntities = new List<object> { this };
            foreach (var item in StkRomaneioItemOperacaoList) flatEntities.AddRange(item.GetFlatEntities());
            return flatEntities;
        }

        /// <summary>
        /// Dropping the list makes the next read return an empty list, so FillDetails queries
        /// again.
        /// </summary>
        public virtual void ResetDetails()
        {
            StkRomaneioItemOperacaoList = null;
        }

        /// <summary>
        /// Resets this day and then each loaded operation.
        /// </summary>
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
            // ToArray iterates over a copy taken now of the operations list.
            foreach (var item in StkRomaneioItemOperacaoList.ToArray()) item.ResetChangeState();
        }

        /// <summary>Loads the movements per operation of this SKU on this day (when viewNames is null or names StkRomaneioItemOperacao).</summary>
        public virtual void FillDetails(ConsultaHistoricoMovProdutoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Returns at once when viewNames is given but does not name the operations view. In
            // that case no list is loaded and no back-references are set.
            if (viewNames != null && !viewNames.Contains("StkRomaneioItemOperacao")) return;
            // Builds a new list each call, by deserializing the caller's string or starting empty
            // when it is null or empty. Adding the filter below therefore changes neither the
            // caller's string nor any other day's list.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Named for the operations view, so the condition applies to StkRomaneioItemOperacao
            // and not to the days.
            var filtro = new EntitySearch("StkRomaneioItemOperacao");
            // Alternates field names and this day's values. The values are boxed as they stand,
            // null included.
            var chave = new object[] { "FiltroIdSku", FiltroIdSku, "Dia", Dia, "Mes", Mes, "Ano", Ano };
            // Steps two items at a time over the four name and value pairs. The result reads as
            // FiltroIdSku == sku && Dia == d && Mes == m && Ano == a.
            for (int i = 0; i < chave.Length; i += 2)
            {
                // The "&&" connector goes before every pair except the first, so the expression
                // does not start with a connector.
                if (i > 0) filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
                filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, chave[i]));
                filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                // The value comes from the odd slot that follows each field name.
                filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, chave[i + 1]));
            }
            // Added after the caller's searches, so those searches still apply and this filter
            // narrows them to this SKU and day.
            entitySearchList.Add(filtro);
            // Loads only when the list is empty, so operations that are already present are kept.
            if (StkRomaneioItemOperacaoList.Count() <= 0)
            {
                // Serializes the extended list again, because the service method takes the
                // searches as a string.
                var operacoes = context.GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), jEntitySearch);
                // A positive take limits the number of operations under this day. ToArray runs the
                // query now.
                StkRomaneioItemOperacaoList = (take > 0 ? operacoes.Take(take) : operacoes).ToArray();
            }
            // Sets the back-reference on every operation, whether it was just loaded or already
            // present.
            foreach (var item in StkRomaneioItemOperacaoList) item.StkRomaneioItemData = this;
        }

        /// <summary>
        /// Takes every finished item grouped by day, by passing "true" and empty lists to the full
        /// overload.
        /// </summary>
        public static IQueryable<StkRomaneioItemData> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>
        /// The items of finished slips (status 3) that match dynQuery, summed per SKU and movement day (the day's first item
        /// is the row's key); the searches' equality conditions on FiltroIdSku, Dia, Mes and Ano (no column) narrow the rows.
        /// </summary>
        public static IQueryable<StkRomaneioItemData> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Items without a date are left out first, because the group key reads
            // DATA_STK_MOV.Value. The grouping is by SKU and by the year, month and day of that
            // date, so an item at the start and one at the end of the same day for SKU 10 form one
            // row.
            var query = Historico.Efetivados(context, dynQuery, parameters).Where(e => e.DATA_STK_MOV != null)
                .GroupBy(e => new { e.ID_SKU, e.DATA_STK_MOV.Value.Year, e.DATA_STK_MOV.Value.Month, e.DATA_STK_MOV.Value.Day })
                .Select(g => new StkRomaneioItemData
                {
                    IdItem = g.Min(e => e.ID_STK_ROMANEIO_ITEM),
                    DataStkMov = g.Min(e => e.DATA_STK_MOV),
                    FiltroIdSku = g.Key.ID_SKU,
                    Dia = g.Key.Day,
                    Mes = g.Key.Month,
                    Ano = g.Key.Year,
                    QtdeEntrada = g.Sum(e => e.LX_FATOR_STK_MOV_QTDE > 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m),
                    QtdeSaida = g.Sum(e => e.LX_FATOR_STK_MOV_QTDE < 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m),
                    ValorEntrada = g.Sum(e => e.LX_FATOR_STK_MOV_VALOR > 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m),
                    ValorSaida = g.Sum(e => e.LX_FATOR_STK_MOV_VALOR < 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m)
                });
            // The four computed fields have no column, so searches on them can only be applied
            // after the projection.
            return CamposSemColuna.Filtrar(query, entitySearchList, "StkRomaneioItemData", "FiltroIdSku", "Dia", "Mes", "Ano");
        }
    }

    /// <summary>
    /// Movimentações efetivadas do SKU num dia, por operação.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "StkRomaneioItemOperacao.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Operações];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemOperacao")]
    public class StkRomaneioItemOperacao : Entity
    {
        /// <summary>
        /// Starts as "N" and is only ever reset to "N" by the shown code.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Guid.Empty until the key is first read.
        /// </summary>
        private Guid _entityUniqueKey;

        public StkRomaneioItemOperacao() : this(true) { }

        public StkRomaneioItemOperacao(bool setDefaults) { }

        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>
        /// The foreign-key side of the link to the day, matched on FiltroIdSku, Dia, Mes and Ano.
        /// FillDetails of the day sets it.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemData", EmitDefaultValue = true)]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneioItemData_StkRomaneioItemOperacao", "FiltroIdSku,Dia,Mes,Ano", "FiltroIdSku,Dia,Mes,Ano", IsForeignKey = true)]
        public StkRomaneioItemData StkRomaneioItemData { get; set; }

        /// <summary>
        /// A grouped row has no single slip item of its own, and the view's key is a generated
        /// Guid.
        /// </summary>
        [Key()]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        public Guid EntityUniqueKey
        {
            get
            {
                // Created on the first read, so each materialized row gets a new key. Setting
                // Guid.Empty makes the next read create another one.
                if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            // A value set here, for example by deserialization, is kept unless it is Guid.Empty.
            set { _entityUniqueKey = value; }
        }

        /// <summary>
        /// The smallest item id in the group of SKU, day and operation, kept as a filterable field
        /// but not as the key.
        /// </summary>
        [DataMember(Name = "IdItemOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdItemOperacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdItemOperacao { get; set; }

        /// <summary>
        /// The earliest timestamp among the group's items.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataStkMov", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.DATA_STK_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV")]
        public DateTime? DataStkMov { get; set; }

        /// <summary>
        /// Day from the group key, never null, because items without a date are left out before
        /// grouping.
        /// </summary>
        [DataMember(Name = "Dia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Dia { get; set; }

        [DataMember(Name = "Mes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Mes", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Mes { get; set; }

        [DataMember(Name = "Ano", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ano", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Ano { get; set; }

        /// <summary>
        /// Sum of the positive-factor quantities for this SKU, day and operation.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntrada", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeEntrada { get; set; }

        /// <summary>
        /// Sum of the signed outgoing quantities for this SKU, day and operation, at or below 0.
        /// </summary>
        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaida", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeSaida { get; set; }

        /// <summary>
        /// Sum of the incoming values for this SKU, day and operation, where each item with a null
        /// value adds 0.
        /// </summary>
        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorEntrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorEntrada { get; set; }

        /// <summary>
        /// Sum of the outgoing values for this SKU, day and operation, at or below 0.
        /// </summary>
        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorSaida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorSaida { get; set; }

        [DataMember(Name = "FiltroIdAtributo01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo01", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo01 { get; set; }

        [DataMember(Name = "FiltroIdAtributo02", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo02", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo02 { get; set; }

        [DataMember(Name = "FiltroIdAtributo03", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo03", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo03 { get; set; }

        [DataMember(Name = "FiltroIdAtributo04", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo04", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo04 { get; set; }

        [DataMember(Name = "FiltroIdAtributo05", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo05", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo05 { get; set; }

        [DataMember(Name = "FiltroIdAtributo06", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdAtributo06", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdAtributo06 { get; set; }

        [DataMember(Name = "FiltroIdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdGpecon", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdGpecon { get; set; }

        [DataMember(Name = "FiltroIdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdLoja", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdLoja { get; set; }

        /// <summary>
        /// The group's ID_SKU. It matches the day's FiltroIdSku through the association.
        /// </summary>
        [DataMember(Name = "FiltroIdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdSku", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdSku { get; set; }

        /// <summary>
        /// The slip's ID_OPERACAO_FINALIDADE from the group key. It is what splits a day into one
        /// row per operation.
        /// </summary>
        [DataMember(Name = "FiltroIdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroIdOperacaoFinalidade", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? FiltroIdOperacaoFinalidade { get; set; }

        [DataMember(Name = "FiltroNfNumero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroNfNumero", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public long? FiltroNfNumero { get; set; }

        [DataMember(Name = "FiltroNumeroDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroNumeroDocumento", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string FiltroNumeroDocumento { get; set; }

        [DataMember(Name = "FiltroTipoMovimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroTipoMovimento", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int FiltroTipoMovimento { get; set; }

        /// <summary>
        /// Operations are leaves, so the flat list holds only this row.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Left empty because there are no child lists to drop.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Only this row's state is reset, as there are no children.
        /// </summary>
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
        }

        /// <summary>
        /// Takes every finished item grouped by SKU, day and operation, by passing "true" and empty
        /// lists to the full overload.
        /// </summary>
        public static IQueryable<StkRomaneioItemOperacao> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>
        /// The items of finished slips (status 3) that match dynQuery, summed per SKU, movement day and operation; the searches'
        /// equality conditions on FiltroIdSku, FiltroIdOperacaoFinalidade, Dia, Mes and Ano (no column) narrow the rows.
        /// </summary>
        public static IQueryable<StkRomaneioItemOperacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Groups on five keys: the SKU, the slip header's operation, and the year, month and
            // day of the movement. For example, two items of SKU 10 on the same day under two
            // different operations give two rows, while the day view gives one.
            var query = Historico.Efetivados(context, dynQuery, parameters).Where(e => e.DATA_STK_MOV != null)
                .GroupBy(e => new { e.ID_SKU, e.STK_ROMANEIO.ID_OPERACAO_FINALIDADE, e.DATA_STK_MOV.Value.Year, e.DATA_STK_MOV.Value.Month, e.DATA_STK_MOV.Value.Day })
                .Select(g => new StkRomaneioItemOperacao
                {
                    IdItemOperacao = g.Min(e => e.ID_STK_ROMANEIO_ITEM),
                    DataStkMov = g.Min(e => e.DATA_STK_MOV),
                    FiltroIdSku = g.Key.ID_SKU,
                    FiltroIdOperacaoFinalidade = g.Key.ID_OPERACAO_FINALIDADE,
                    Dia = g.Key.Day,
                    Mes = g.Key.Month,
                    Ano = g.Key.Year,
                    QtdeEntrada = g.Sum(e => e.LX_FATOR_STK_MOV_QTDE > 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m),
                    QtdeSaida = g.Sum(e => e.LX_FATOR_STK_MOV_QTDE < 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m),
                    ValorEntrada = g.Sum(e => e.LX_FATOR_STK_MOV_VALOR > 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m),
                    ValorSaida = g.Sum(e => e.LX_FATOR_STK_MOV_VALOR < 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m)
                });
            // The searches on these five computed fields are applied after the projection, because
            // none of them maps to a column.
            return CamposSemColuna.Filtrar(query, entitySearchList, "StkRomaneioItemOperacao", "FiltroIdSku", "FiltroIdOperacaoFinalidade", "Dia", "Mes", "Ano");
        }
    }

    /// <summary>The shared steps of the history views' queries.</summary>
    internal static class Historico
    {
        /// <summary>The slip items that match dynQuery (a query over STK_ROMANEIO_ITEM; "true" or empty takes them all).</summary>
        public static IQueryable<STK_ROMANEIO_ITEM> Filtrados(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters)
        {
            // Starts from the whole item table. Conditions are added only when the query text has
            // some.
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // An empty query or the literal "true" adds no condition. Otherwise dynQuery goes to
            // the dynamic Where with the parameters as an array, and a null parameter list becomes
            // an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Returned still deferred, so the callers' status filters, groupings and projections
            // all run in one database query.
            return source;
        }

        /// <summary>The items of finished slips (LX_STATUS_ROMANEIO 3) that match dynQuery.</summary>
        public static IQueryable<STK_ROMANEIO_ITEM> Efetivados(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters)
        {
            // The finished status, compared with the slip header's LX_STATUS_ROMANEIO. The pending
            // view uses 2.
            const int statusEfetivado = 3;
            // Adds the status condition on top of the caller's filter. The history, day and
            // operation views all start from here.
            return Filtrados(context, dynQuery, parameters).Where(e => e.STK_ROMANEIO.LX_STATUS_ROMANEIO == statusEfetivado);
        }
    }
}
