/*
 * Serves the read-only views of the balance and movement screen from two tables and keeps their
 * parent-child links consistent. Each OnSearchingReplacement applies the client's Entity SQL
 * clause to its source. StkSaldoSku reads STK_SALDO_SKU and joins merchandise attributes in memory
 * through MercadologicoAtributos, while the item views read STK_ROMANEIO_ITEM and split each
 * factor-signed quantity and value into an entry and an exit. The day-based views narrow their
 * computed Dia, Mes and Ano through CamposSemColuna. FillDetails descends the hierarchy with
 * searches built from the parent's keys, LoadParent climbs it, and AdjustHierarchyForSaving links
 * unattached change-set children to their parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    // The views of the balances and movements screen that the first commit lacks (its service, feed and report use them),
    // written like the module's other views over BeltaroOperacional. The hierarchy is the one the screen's StkRomaneioItemData
    // view shows: StkSaldoSku (one SKU in one warehouse) holds the pending slip items (StkRomaneioItemPendente, slips with
    // LX_STATUS_ROMANEIO 2) and the finished movements per day (StkRomaneioItemData, status 3); a day holds its movements per
    // operation (StkRomaneioItemTipo), and these their slip items (StkRomaneioItemTipoDetalhe). Quantities and values are
    // signed by the item's stock factors, as in StkRomaneioItemData.

    /// <summary>
    /// Saldo do SKU no depósito, com os atributos mercadológicos do artigo.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "STK_SALDO_SKU.ID_STK_SALDO_SKU", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Saldos];CompositionHierarchy[StkSaldoSku,StkSaldoSku.StkRomaneioItemPendente,StkSaldoSku.StkRomaneioItemData];EdmEntityName[STK_SALDO_SKU];EdmParentEntityName[];IsIQueryable[false]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkSaldoSku")]
    public class StkSaldoSku : Entity
    {
        /// <summary>
        /// Every view here starts at "N", and ResetChangeState puts it back. The balance also
        /// resets its pending items and its days, and each of those resets what lies under it.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Backing fields of the two child collections. Null means nothing is loaded, and the
        /// getters turn null into a fresh empty list, so callers never see null.
        /// </summary>
        private IEnumerable<StkRomaneioItemPendente> _StkRomaneioItemPendenteList;
        private IEnumerable<StkRomaneioItemData> _StkRomaneioItemDataList;

        public StkSaldoSku() : this(true) { }

        public StkSaldoSku(bool setDefaults) { }

        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>
        /// Composition makes the pending items part of the balance when it travels in a change set.
        /// The association pairs them by IdStkDeposito and IdSku on both sides, and the child side
        /// in StkRomaneioItemPendente carries IsForeignKey = true.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemPendenteList", EmitDefaultValue = true)]
        [Composition()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkSaldoSku_StkRomaneioItemPendente", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey = false)]
        public IEnumerable<StkRomaneioItemPendente> StkRomaneioItemPendenteList
        {
            // Lazy empty list: FillDetails and AdjustHierarchyForSaving can call Count() on it,
            // and ResetDetails can set it to null without a later read failing.
            get { return _StkRomaneioItemPendenteList ?? (_StkRomaneioItemPendenteList = new List<StkRomaneioItemPendente>()); }
            set { _StkRomaneioItemPendenteList = value; }
        }

        /// <summary>
        /// Same pairing for the days. Each day in turn links its operations by warehouse, SKU and
        /// the three day parts, as the association on StkRomaneioItemTipo shows.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemDataList", EmitDefaultValue = true)]
        [Composition()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkSaldoSku_StkRomaneioItemData", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey = false)]
        public IEnumerable<StkRomaneioItemData> StkRomaneioItemDataList
        {
            // Same lazy empty list as the pending items.
            get { return _StkRomaneioItemDataList ?? (_StkRomaneioItemDataList = new List<StkRomaneioItemData>()); }
            set { _StkRomaneioItemDataList = value; }
        }

        /// <summary>
        /// The view's key is the balance row's own id. FilterDataKey and EdmKey name the
        /// STK_SALDO_SKU path that a search on the field is written against.
        /// </summary>
        [Key()]
        [DataMember(Name = "IdStkSaldoSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkSaldoSku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_STK_SALDO_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU")]
        public int IdStkSaldoSku { get; set; }

        /// <summary>
        /// IdSku and IdStkDeposito form the pair by which every child of the balance is matched: in
        /// the associations, in ChildSearch and in AdjustHierarchyForSaving.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku { get; set; }

        /// <summary>
        /// Warehouse half of the pair. The warehouse also decides the balance's branch, store and
        /// economic group below.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkDeposito", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// SKU code and description are read through PRD_SKU_PRODUTO in the single balance query.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodSku", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku { get; set; }

        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescSku", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku { get; set; }

        /// <summary>
        /// Article fields reach PRD_ARTIGO through the SKU, and their filter paths go the same way.
        /// </summary>
        [DataMember(Name = "CodArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodArtigo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO")]
        public string CodArtigo { get; set; }

        [DataMember(Name = "DescArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescArtigo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO")]
        public string DescArtigo { get; set; }

        /// <summary>
        /// Warehouse code and description come with the balance row in the same query.
        /// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodDeposito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito { get; set; }

        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescDeposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito { get; set; }

        /// <summary>
        /// Branch and economic group belong to the warehouse, not to any slip. Both the filter
        /// paths and the query go through STK_DEPOSITO and its TBC_FILIAL.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// The group is the branch's ID_GPECON. A field of the same name is what
        /// OnLookingUpLookUpTbcGrupoEconomico narrows the group lookup by.
        /// </summary>
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdGpecon", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon { get; set; }

        /// <summary>
        /// Nullable to hold the warehouse's ID_LOJA as the query copies it, including a warehouse
        /// with no store.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdLoja", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
        public int? IdLoja { get; set; }

        /// <summary>
        /// Filled from MercadologicoAtributos rather than from the balance query. It is null when
        /// the article's merchandise class is not among the classes Carregar read.
        /// </summary>
        [DataMember(Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdPrdGrupoMercadologico", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
        public int? IdPrdGrupoMercadologico { get; set; }

        /// <summary>
        /// Description read by group id in Carregar. It is null when the group row is missing, even
        /// if the id is known.
        /// </summary>
        [DataMember(Name = "DescPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescPrdGrupoMercadologico", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO")]
        public string DescPrdGrupoMercadologico { get; set; }

        /// <summary>
        /// Only the first attribute has its id exposed. The six attributes otherwise appear as
        /// code, description and definition description, filled from slots 0 to 5 of
        /// MercadologicoAtributos' arrays.
        /// </summary>
        [DataMember(Name = "IdAtributo01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdAtributo01", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ID_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ID_ATRIBUTO")]
        public int? IdAtributo01 { get; set; }

        /// <summary>
        /// CodAtributo01 to CodAtributo06 take CodAtributo[0] to [5]. A slot stays null when the
        /// class has no attribute there or its attribute row was not found.
        /// </summary>
        [DataMember(Name = "CodAtributo01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo01", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.COD_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.COD_ATRIBUTO")]
        public string CodAtributo01 { get; set; }

        /// <summary>
        /// Codes 02 to 06 have no id field of their own, only their FilterDataKey paths through
        /// ATRIBUTO_02 to ATRIBUTO_06.
        /// </summary>
        [DataMember(Name = "CodAtributo02", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo02", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_02.COD_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_02.COD_ATRIBUTO")]
        public string CodAtributo02 { get; set; }

        [DataMember(Name = "CodAtributo03", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo03", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_03.COD_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_03.COD_ATRIBUTO")]
        public string CodAtributo03 { get; set; }

        [DataMember(Name = "CodAtributo04", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo04", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_04.COD_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_04.COD_ATRIBUTO")]
        public string CodAtributo04 { get; set; }

        [DataMember(Name = "CodAtributo05", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo05", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_05.COD_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_05.COD_ATRIBUTO")]
        public string CodAtributo05 { get; set; }

        [DataMember(Name = "CodAtributo06", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodAtributo06", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_06.COD_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_06.COD_ATRIBUTO")]
        public string CodAtributo06 { get; set; }

        /// <summary>
        /// DescAtributo01 to 06 follow the same slot order as the codes.
        /// </summary>
        [DataMember(Name = "DescAtributo01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo01", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.DESC_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.DESC_ATRIBUTO")]
        public string DescAtributo01 { get; set; }

        [DataMember(Name = "DescAtributo02", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo02", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_02.DESC_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_02.DESC_ATRIBUTO")]
        public string DescAtributo02 { get; set; }

        [DataMember(Name = "DescAtributo03", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo03", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_03.DESC_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_03.DESC_ATRIBUTO")]
        public string DescAtributo03 { get; set; }

        [DataMember(Name = "DescAtributo04", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo04", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_04.DESC_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_04.DESC_ATRIBUTO")]
        public string DescAtributo04 { get; set; }

        [DataMember(Name = "DescAtributo05", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo05", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_05.DESC_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_05.DESC_ATRIBUTO")]
        public string DescAtributo05 { get; set; }

        [DataMember(Name = "DescAtributo06", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo06", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_06.DESC_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_06.DESC_ATRIBUTO")]
        public string DescAtributo06 { get; set; }

        /// <summary>
        /// Descriptions of each attribute's TCS_ATRIBUTO_DEFINICAO, in the same slots again.
        /// </summary>
        [DataMember(Name = "DescAtributoDefinicao01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao01", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicao01 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao02", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao02", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_02.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_02.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicao02 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao03", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao03", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_03.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_03.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicao03 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao04", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao04", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_04.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_04.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicao04 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao05", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao05", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_05.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_05.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicao05 { get; set; }

        [DataMember(Name = "DescAtributoDefinicao06", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributoDefinicao06", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_06.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_06.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicao06 { get; set; }

        /// <summary>
        /// QtdeSku is QTDE_ESTOQUE as stored. The pending quantities below only enter TotalQtde.
        /// </summary>
        [DataMember(Name = "QtdeSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSku", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ESTOQUE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE")]
        public decimal? QtdeSku { get; set; }

        /// <summary>
        /// Pending entries and exits are read as stored on the balance row. This view does not
        /// derive them from the pending items, whose own totals StkRomaneioItemPendente computes
        /// separately.
        /// </summary>
        [DataMember(Name = "QtdeEntradaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntradaPendente", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE")]
        public decimal QtdeEntradaPendente { get; set; }

        /// <summary>
        /// Subtracted in TotalQtde, so a stored exit of 2 lowers the total by 2.
        /// </summary>
        [DataMember(Name = "QtdeSaidaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaidaPendente", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_SAIDA_PENDENTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_SAIDA_PENDENTE")]
        public decimal QtdeSaidaPendente { get; set; }

        /// <summary>
        /// TotalQtde and the three Exibir flags have no column (ExcludedAsFilter, empty
        /// FilterDataKey). OnSearchingReplacement computes them in memory, so they can't take part
        /// in the Entity SQL clause.
        /// </summary>
        [DataMember(Name = "TotalQtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TotalQtde", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? TotalQtde { get; set; }

        /// <summary>
        /// At most one of the three flags is true. They follow the sign of QTDE_ESTOQUE alone, not
        /// of TotalQtde.
        /// </summary>
        [DataMember(Name = "ExibirPositivos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ExibirPositivos", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool ExibirPositivos { get; set; }

        [DataMember(Name = "ExibirNegativos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ExibirNegativos", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool ExibirNegativos { get; set; }

        [DataMember(Name = "ExibirZerados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ExibirZerados", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool ExibirZerados { get; set; }

        /// <summary>
        /// Flattens the tree depth-first: the balance itself, then each pending item, then each day
        /// followed by whatever that day's own GetFlatEntities returns.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flatEntities = new List<object> { this };
            foreach (var item in StkRomaneioItemPendenteList) flatEntities.AddRange(item.GetFlatEntities());
            foreach (var item in StkRomaneioItemDataList) flatEntities.AddRange(item.GetFlatEntities());
            return flatEntities;
        }

        /// <summary>
        /// Children are reset while the lists still hold them; only then are the lists dropped. The
        /// getters hand back empty lists afterwards, so a later FillDetails reloads them.
        /// </summary>
        public virtual void ResetDetails()
        {
            foreach (var item in StkRomaneioItemPendenteList) item.ResetDetails();
            foreach (var item in StkRomaneioItemDataList) item.ResetDetails();
            StkRomaneioItemPendenteList = null;
            StkRomaneioItemDataList = null;
        }

        /// <summary>
        /// Marks the balance unchanged, then resets each child through a ToArray copy of each list.
        /// </summary>
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
            foreach (var item in StkRomaneioItemPendenteList.ToArray()) item.ResetChangeState();
            foreach (var item in StkRomaneioItemDataList.ToArray()) item.ResetChangeState();
        }

        /// <summary>
        /// Loads the pending items and the movements per day of this balance's warehouse and SKU (those viewNames names; all
        /// when null), and their own details, as StkRomaneioItemData.FillDetails does for its level.
        /// </summary>
        public virtual void FillDetails(ConsultaSaldoMovimentacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every level; otherwise only the named views. The pending
            // items are read only when the list is still empty, so items already loaded or
            // attached from a change set are kept. Their search adds this balance's warehouse and
            // SKU to the caller's searches. take > 0 reads the first take rows through the paged
            // query, otherwise all rows, and each item then points back at this balance.
            if (viewNames == null || viewNames.Contains("StkRomaneioItemPendente"))
            {
                var entitySearch = ChildSearch(serializedEntitySearch, "StkRomaneioItemPendente", this.IdStkDeposito, this.IdSku);
                if (StkRomaneioItemPendenteList.Count() <= 0)
                    StkRomaneioItemPendenteList = take > 0 ? context.GetPagedStkRomaneioItemPendente(entitySearch, 0, take, jEntitySearch).ToArray() : context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(entitySearch, jEntitySearch).ToArray();
                foreach (var item in StkRomaneioItemPendenteList) item.StkSaldoSku = this;
            }
            // The days load the same way. Each day is then asked to fill its own children with the
            // same search, jEntitySearch, viewNames and take, which carries the walk one level
            // further down.
            if (viewNames == null || viewNames.Contains("StkRomaneioItemData"))
            {
                var entitySearch = ChildSearch(serializedEntitySearch, "StkRomaneioItemData", this.IdStkDeposito, this.IdSku);
                if (StkRomaneioItemDataList.Count() <= 0)
                    StkRomaneioItemDataList = take > 0 ? context.GetPagedStkRomaneioItemData(entitySearch, 0, take, jEntitySearch).ToArray() : context.GetStkRomaneioItemDataByEntitySearchNoAssociations(entitySearch, jEntitySearch).ToArray();
                foreach (var item in StkRomaneioItemDataList)
                {
                    item.StkSaldoSku = this;
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }

        /// <summary>
        /// Attaches the unlinked pending items and movements per day of this warehouse and SKU that reached the change set
        /// (as StkRomaneioItemData.AdjustHierarchyForSaving does for its level); true when any was attached.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Runs on the save path for a balance entry. rebuildEntity records whether any
            // association was added, and indexParent is this balance's position in the change set,
            // the index each attached child's association points at.
            bool rebuildEntity = false;
            int indexParent = changeSet.ChangeSetEntries.IndexOf(entity);
            // Candidates are pending items that are still unlinked (no parent reference, no
            // current and no original associations) and share this balance's warehouse and SKU.
            // Example: with entries 0 = balance (warehouse 5, SKU 9), 1 = item (5, 9) and 2 = item
            // (5, 8), only entry 1 qualifies.
            var pendentes = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemPendente && ((StkRomaneioItemPendente)e.Entity).StkSaldoSku == null && e.Associations == null && e.OriginalAssociations == null
                && ((StkRomaneioItemPendente)e.Entity).IdStkDeposito == IdStkDeposito && ((StkRomaneioItemPendente)e.Entity).IdSku == IdSku).ToList();
            // Attaches only when the balance has no pending items yet, so a list filled by
            // FillDetails or by an earlier pass is left as it is.
            if (pendentes.Count > 0 && StkRomaneioItemPendenteList.Count() == 0)
            {
                StkRomaneioItemPendenteList = pendentes.Select(e => (StkRomaneioItemPendente)e.Entity).ToList();
                foreach (var child in pendentes)
                {
                    ((StkRomaneioItemPendente)child.Entity).StkSaldoSku = this;
                    // Each child's association names its parent by change-set index; in the
                    // example, entry 1 gets StkSaldoSku → [0].
                    child.Associations = new Dictionary<string, int[]> { { "StkSaldoSku", new[] { indexParent } } };
                }
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // The parent lists its children's indexes under the list's name; in the example,
                // StkRomaneioItemPendenteList → [1].
                entity.Associations.Add("StkRomaneioItemPendenteList", pendentes.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
                rebuildEntity = true;
            }
            // Same selection rule for the unlinked days of this warehouse and SKU.
            var datas = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemData && ((StkRomaneioItemData)e.Entity).StkSaldoSku == null && e.Associations == null && e.OriginalAssociations == null
                && ((StkRomaneioItemData)e.Entity).IdStkDeposito == IdStkDeposito && ((StkRomaneioItemData)e.Entity).IdSku == IdSku).ToList();
            if (datas.Count > 0 && StkRomaneioItemDataList.Count() == 0)
            {
                StkRomaneioItemDataList = datas.Select(e => (StkRomaneioItemData)e.Entity).ToList();
                foreach (var child in datas)
                {
                    ((StkRomaneioItemData)child.Entity).StkSaldoSku = this;
                    child.Associations = new Dictionary<string, int[]> { { "StkSaldoSku", new[] { indexParent } } };
                    ((StkRomaneioItemData)child.Entity).AdjustHierarchyForSaving(child, changeSet);
                }
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("StkRomaneioItemDataList", datas.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
                rebuildEntity = true;
            }
            // True tells the caller that at least one of the two lists was rebuilt from the change
            // set.
            return rebuildEntity;
        }

        /// <summary>The caller's searches plus "IdStkDeposito == deposito &amp;&amp; IdSku == sku" on the child view (serialized).</summary>
        internal static string ChildSearch(string serializedEntitySearch, string childName, int idStkDeposito, int idSku)
        {
            // The caller's string is read as a List<EntitySearch>, not as the single EntitySearch
            // the lookups use, and its searches stay in the list. A null or empty string starts
            // from an empty list, which is what LoadParent passes.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filtro = new EntitySearch(childName);
            filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkDeposito"));
            filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkDeposito));
            filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
            filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdSku"));
            filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSku));
            // The new search for childName is appended after the caller's searches, and the whole
            // list is serialized again for the service's search methods.
            entitySearchList.Add(filtro);
            return SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        }

        /// <summary>
        /// The balances of STK_SALDO_SKU that match dynQuery, with the article's merchandise group and the first six attributes
        /// of its merchandise class. TotalQtde is the stock plus the pending entries less the pending exits (inferred from the
        /// names); the Exibir flags tell whether the stock is positive, negative or zero (inferred: the screen's show filters).
        /// </summary>
        public static IQueryable<StkSaldoSku> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // dynQuery is applied to STK_SALDO_SKU itself, so its paths start at the balance
            // entity, as the FilterDataKey values above do.
            IQueryable<STK_SALDO_SKU> source = context.STK_SALDO_SKU;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The balances are read first; the merchandise class, its group and its attributes (optional for a balance) are
            // then read by their keys and joined in memory (the SQLite stand-in translates no APPLY joins).
            var linhas = source.Select(e => new
            {
                e.ID_STK_SALDO_SKU,
                e.ID_SKU,
                e.ID_STK_DEPOSITO,
                e.PRD_SKU_PRODUTO.COD_SKU,
                e.PRD_SKU_PRODUTO.DESC_SKU,
                e.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO,
                e.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO,
                e.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_PRD_MERCADOLOGICO,
                e.STK_DEPOSITO.COD_DEPOSITO,
                e.STK_DEPOSITO.DESC_DEPOSITO,
                e.STK_DEPOSITO.ID_FILIAL_PFJ,
                e.STK_DEPOSITO.TBC_FILIAL.ID_GPECON,
                e.STK_DEPOSITO.ID_LOJA,
                e.QTDE_ESTOQUE,
                e.QTDE_ENTRADA_PENDENTE,
                e.QTDE_SAIDA_PENDENTE
            }).ToList();
            // The balances were already read into memory by the ToList above. Carregar gets the
            // class id of every row, duplicates included, and reads each class, group and
            // attribute once. An empty result gives an empty dictionary.
            var mercadologicos = MercadologicoAtributos.Carregar(context, linhas.Select(l => l.ID_PRD_MERCADOLOGICO));

            // The result is built over the in-memory list, so any further filter, sort or paging
            // the caller adds runs in memory over every balance read, not in the database.
            return linhas.Select(l =>
            {
                // A class missing from the dictionary gives a blank MercadologicoAtributos whose
                // arrays hold six nulls, so indexes [0] to [5] below stay valid.
                var m = MercadologicoAtributos.De(mercadologicos, l.ID_PRD_MERCADOLOGICO);
                // Worked example: QTDE_ESTOQUE 10, QTDE_ENTRADA_PENDENTE 3 and QTDE_SAIDA_PENDENTE
                // 2 give TotalQtde 11 with only ExibirPositivos true. A stock of 0 with the same
                // pending quantities gives TotalQtde 1 with only ExibirZerados true, since the
                // flags ignore the pending quantities.
                return new StkSaldoSku
                {
                    IdStkSaldoSku = l.ID_STK_SALDO_SKU,
                    IdSku = l.ID_SKU,
                    IdStkDeposito = l.ID_STK_DEPOSITO,
                    CodSku = l.COD_SKU,
                    DescSku = l.DESC_SKU,
                    CodArtigo = l.COD_ARTIGO,
                    DescArtigo = l.DESC_ARTIGO,
                    CodDeposito = l.COD_DEPOSITO,
                    DescDeposito = l.DESC_DEPOSITO,
                    IdFilialPfj = l.ID_FILIAL_PFJ,
                    IdGpecon = l.ID_GPECON,
                    IdLoja = l.ID_LOJA,
                    IdPrdGrupoMercadologico = m.IdPrdGrupoMercadologico,
                    DescPrdGrupoMercadologico = m.DescPrdGrupoMercadologico,
                    IdAtributo01 = m.IdAtributo01,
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
                    QtdeSku = l.QTDE_ESTOQUE,
                    QtdeEntradaPendente = l.QTDE_ENTRADA_PENDENTE,
                    QtdeSaidaPendente = l.QTDE_SAIDA_PENDENTE,
                    TotalQtde = l.QTDE_ESTOQUE + l.QTDE_ENTRADA_PENDENTE - l.QTDE_SAIDA_PENDENTE,
                    ExibirPositivos = l.QTDE_ESTOQUE > 0,
                    ExibirNegativos = l.QTDE_ESTOQUE < 0,
                    ExibirZerados = l.QTDE_ESTOQUE == 0
                };
            }).ToList().AsQueryable();
        }

        /// <summary>Offers only the current user's economic group when the user is bound to one (the balance views' group rule).</summary>
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, String propertyName, EntitySearch entitySearch)
        {
            // Reads the current user's group id and a second id through UserServiceHelper. The
            // rule below compares the two.
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            var idLoja = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

            // searchDefinition is passed by ref, so narrowing replaces the caller's query. When
            // the two ids are equal, the query is left untouched and every group is offered.
            if (idGpecon != idLoja)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }
    }

    /// <summary>
    /// Item de romaneio pendente do saldo, com os totais pendentes do SKU no depósito.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Pendentes];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[STK_SALDO_SKU];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemPendente")]
    public class StkRomaneioItemPendente : Entity
    {
        /// <summary>
        /// Same change-state convention as the balance. This view is a leaf, so its resets touch
        /// only itself.
        /// </summary>
        private string _changeState = "N";

        public StkRomaneioItemPendente() : this(true) { }

        public StkRomaneioItemPendente(bool setDefaults) { }

        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>
        /// Parent reference, set by the balance's FillDetails or AdjustHierarchyForSaving, or by
        /// LoadParent. IsForeignKey marks this side's IdStkDeposito and IdSku as pointing at the
        /// balance.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkSaldoSku", EmitDefaultValue = true)]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkSaldoSku_StkRomaneioItemPendente", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey = true)]
        public StkSaldoSku StkSaldoSku { get; set; }

        /// <summary>
        /// The slip item's id is the key, so the view has one row per item.
        /// </summary>
        [Key()]
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkRomaneioItem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// IdSku and IdStkDeposito come straight from the item and are the pair that links it to
        /// its balance.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku { get; set; }

        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkDeposito", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// The movement date here is the slip's (STK_ROMANEIO.DATA_STK_MOV), both in the projection
        /// and in the filter path.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataStkMov", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime DataStkMov { get; set; }

        /// <summary>
        /// NumeroRomaneio and the operation description come from the slip, so every item of one
        /// slip shows the same ones.
        /// </summary>
        [DataMember(Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NumeroRomaneio", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio { get; set; }

        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescOperacaoFinalidade", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// Entry and exit fields are computed per item from the stock factors and have no column to
        /// filter on.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntrada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeEntrada { get; set; }

        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaida", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeSaida { get; set; }

        /// <summary>
        /// Values use the value factor, not the quantity factor. The quantity and the value of one
        /// item are therefore split by separate signs.
        /// </summary>
        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorEntrada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorEntrada { get; set; }

        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorSaida", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorSaida { get; set; }

        /// <summary>
        /// The Total fields repeat, on every item, the sums over all pending items of the same
        /// warehouse and SKU. All rows of one pair carry the same totals.
        /// </summary>
        [DataMember(Name = "TotalQtdeEntradaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TotalQtdeEntradaPendente", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? TotalQtdeEntradaPendente { get; set; }

        [DataMember(Name = "TotalQtdeSaidaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TotalQtdeSaidaPendente", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? TotalQtdeSaidaPendente { get; set; }

        [DataMember(Name = "TotalValorEntradaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TotalValorEntradaPendente", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? TotalValorEntradaPendente { get; set; }

        [DataMember(Name = "TotalValorSaidaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TotalValorSaidaPendente", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? TotalValorSaidaPendente { get; set; }

        /// <summary>Sets StkSaldoSku to the balance of this item's warehouse and SKU (null when there is none).</summary>
        public void LoadParent(ConsultaSaldoMovimentacaoDomainService context)
        {
            // Rebuilds the search with ChildSearch, naming the StkSaldoSku view in place of a
            // child view. With no caller searches, only IdStkDeposito and IdSku are matched on the
            // balances, and the first match is taken.
            StkSaldoSku = context.GetStkSaldoSkuByEntitySearchNoAssociations(StkSaldoSku.ChildSearch(null, "StkSaldoSku", IdStkDeposito, IdSku), "").FirstOrDefault();
        }

        public virtual List<object> GetFlatEntities()
        {
            // A leaf: the flat list holds only this item.
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        public virtual void ResetChangeState()
        {
            ChangeState = "N";
        }

        /// <summary>The items of pending slips (status 2) that match dynQuery; the totals sum all pending items of the same SKU and warehouse.</summary>
        public static IQueryable<StkRomaneioItemPendente> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Pending means a slip status of exactly 2, checked on the slip (STK_ROMANEIO), not on
            // the item.
            const int statusPendente = 2;
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // The client's clause narrows source only; an empty clause or "true" keeps every item.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // pendentes is built from the whole table, not from source. The totals therefore cover
            // every pending item of the pair, even when the client's clause keeps only some of
            // them.
            var pendentes = context.STK_ROMANEIO_ITEM.Where(o => o.STK_ROMANEIO.LX_STATUS_ROMANEIO == statusPendente);
            // Example for warehouse 5, SKU 9 with pending items A (quantity 4, factor 1), B (6, 1)
            // and C (2, -1). Row A gets QtdeEntrada 4 and QtdeSaida 0, and every row of the pair
            // gets TotalQtdeEntradaPendente 10 and TotalQtdeSaidaPendente -2. Exits stay negative
            // because the factor is multiplied in, a factor of 0 counts as neither, and a null
            // value counts as 0. A sum over no items is null through the decimal? cast and becomes
            // 0.
            return source.Where(e => e.STK_ROMANEIO.LX_STATUS_ROMANEIO == statusPendente)
                .Select(e => new StkRomaneioItemPendente
                {
                    IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                    IdSku = e.ID_SKU,
                    IdStkDeposito = e.ID_STK_DEPOSITO,
                    DataStkMov = e.STK_ROMANEIO.DATA_STK_MOV,
                    NumeroRomaneio = e.STK_ROMANEIO.NUMERO_ROMANEIO,
                    DescOperacaoFinalidade = e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    QtdeEntrada = e.LX_FATOR_STK_MOV_QTDE > 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                    QtdeSaida = e.LX_FATOR_STK_MOV_QTDE < 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                    ValorEntrada = e.LX_FATOR_STK_MOV_VALOR > 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m,
                    ValorSaida = e.LX_FATOR_STK_MOV_VALOR < 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m,
                    TotalQtdeEntradaPendente = pendentes.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && o.LX_FATOR_STK_MOV_QTDE > 0).Sum(o => (decimal?)(o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE)) ?? 0m,
                    TotalQtdeSaidaPendente = pendentes.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && o.LX_FATOR_STK_MOV_QTDE < 0).Sum(o => (decimal?)(o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE)) ?? 0m,
                    TotalValorEntradaPendente = pendentes.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && o.LX_FATOR_STK_MOV_VALOR > 0).Sum(o => (decimal?)((o.VALOR_ROMANEIO_ITEM ?? 0m) * o.LX_FATOR_STK_MOV_VALOR)) ?? 0m,
                    TotalValorSaidaPendente = pendentes.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && o.LX_FATOR_STK_MOV_VALOR < 0).Sum(o => (decimal?)((o.VALOR_ROMANEIO_ITEM ?? 0m) * o.LX_FATOR_STK_MOV_VALOR)) ?? 0m
                });
        }
    }

    /// <summary>
    /// Movimentações efetivadas do SKU num dia, por operação.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Movimentações por tipo];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemTipo")]
    public class StkRomaneioItemTipo : Entity
    {
        /// <summary>
        /// Change state and a lazily created detail list, as in the balance view.
        /// </summary>
        private string _changeState = "N";
        private IEnumerable<StkRomaneioItemTipoDetalhe> _StkRomaneioItemTipoDetalheList;

        public StkRomaneioItemTipo() : this(true) { }

        public StkRomaneioItemTipo(bool setDefaults) { }

        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>
        /// Parent day of this row, matched by warehouse, SKU and the three day parts.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemData", EmitDefaultValue = true)]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneioItemData_StkRomaneioItemTipo", "IdStkDeposito,IdSku,Dia,Mes,Ano", "IdStkDeposito,IdSku,Dia,Mes,Ano", IsForeignKey = true)]
        public StkRomaneioItemData StkRomaneioItemData { get; set; }

        /// <summary>
        /// Details pair with this row by the same five parts plus the operation id, so each
        /// operation of a day owns its own items.
        /// </summary>
        [Include()]
        [DataMember(Name = "StkRomaneioItemTipoDetalheList", EmitDefaultValue = true)]
        [Composition()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneioItemTipo_StkRomaneioItemTipoDetalhe", "IdStkDeposito,IdSku,IdOperacaoFinalidade,Dia,Mes,Ano", "IdStkDeposito,IdSku,IdOperacaoFinalidade,Dia,Mes,Ano", IsForeignKey = false)]
        public IEnumerable<StkRomaneioItemTipoDetalhe> StkRomaneioItemTipoDetalheList
        {
            // Lazy empty list, so FillDetails and AdjustHierarchyForSaving can count it without a
            // null check.
            get { return _StkRomaneioItemTipoDetalheList ?? (_StkRomaneioItemTipoDetalheList = new List<StkRomaneioItemTipoDetalhe>()); }
            set { _StkRomaneioItemTipoDetalheList = value; }
        }

        /// <summary>
        /// The key is the group's smallest item id, computed with Min in the query. Its
        /// FilterDataKey points at the item id column, and a search on it narrows the items before
        /// they are grouped.
        /// </summary>
        [Key()]
        [DataMember(Name = "IdStkRomaneioItemTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkRomaneioItemTipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItemTipo { get; set; }

        /// <summary>
        /// Grouping keys, copied from the group's key rather than from any single item.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku { get; set; }

        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkDeposito", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// The operation comes from the slip (STK_ROMANEIO.ID_OPERACAO_FINALIDADE) and is part of
        /// the grouping key.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdOperacaoFinalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescOperacaoFinalidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// Dia, Mes and Ano have no column. They are parts of the item's own movement date,
        /// computed by the query, left out of the Entity SQL clause, and filtered afterwards by
        /// CamposSemColuna on == and != only.
        /// </summary>
        [DataMember(Name = "Dia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Dia { get; set; }

        [DataMember(Name = "Mes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Mes", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Mes { get; set; }

        [DataMember(Name = "Ano", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ano", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Ano { get; set; }

        /// <summary>
        /// Sums over the group's items, each item split by the sign of its quantity factor, as in
        /// the pending view.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntrada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeEntrada { get; set; }

        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaida", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeSaida { get; set; }

        /// <summary>
        /// Value sums use the value factor and count a null item value as 0.
        /// </summary>
        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorEntrada", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorEntrada { get; set; }

        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorSaida", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorSaida { get; set; }

        /// <summary>Sets StkRomaneioItemData to the day of this row's warehouse and SKU (null when there is none).</summary>
        public void LoadParent(ConsultaSaldoMovimentacaoDomainService context)
        {
            // ChildSearch carries only the two ids, so every day of this warehouse and SKU is read
            // into memory. The day with equal Dia, Mes and Ano is then picked there, and the
            // result is null when none matches.
            StkRomaneioItemData = context.GetStkRomaneioItemDataByEntitySearchNoAssociations(StkSaldoSku.ChildSearch(null, "StkRomaneioItemData", IdStkDeposito, IdSku), "")
                .ToList().FirstOrDefault(d => d.Dia == Dia && d.Mes == Mes && d.Ano == Ano);
        }

        /// <summary>
        /// This row first, then each detail's own flat list.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flatEntities = new List<object> { this };
            foreach (var item in StkRomaneioItemTipoDetalheList) flatEntities.AddRange(item.GetFlatEntities());
            return flatEntities;
        }

        /// <summary>
        /// Only drops the details, which hold no children of their own to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
            StkRomaneioItemTipoDetalheList = null;
        }

        /// <summary>
        /// Marks this row unchanged and resets each detail through a copy of the list.
        /// </summary>
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
            foreach (var item in StkRomaneioItemTipoDetalheList.ToArray()) item.ResetChangeState();
        }

        /// <summary>Loads the slip items of this operation on this day (when viewNames is null or names StkRomaneioItemTipoDetalhe).</summary>
        public virtual void FillDetails(ConsultaSaldoMovimentacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Returns at once when viewNames is given without this view, so the details stay as
            // they are.
            if (viewNames != null && !viewNames.Contains("StkRomaneioItemTipoDetalhe")) return;
            // The caller's searches are kept, and one more search for the detail view is appended.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filtro = new EntitySearch("StkRomaneioItemTipoDetalhe");
            // chave alternates field name and value. The loop steps by two and puts && before
            // every pair but the first. For warehouse 5, SKU 9 and operation 4, it builds
            // IdStkDeposito == 5 && IdSku == 9 && IdOperacaoFinalidade == 4 && Dia == d && Mes ==
            // m && Ano == a.
            var chave = new object[] { "IdStkDeposito", IdStkDeposito, "IdSku", IdSku, "IdOperacaoFinalidade", IdOperacaoFinalidade, "Dia", Dia, "Mes", Mes, "Ano", Ano };
            for (int i = 0; i < chave.Length; i += 2)
            {
                if (i > 0) filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
                filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, chave[i]));
                filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                // Dia, Mes and Ano are among the fields that the detail view's
                // OnSearchingReplacement narrows through CamposSemColuna, under this same search
                // name.
                filtro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, chave[i + 1]));
            }
            entitySearchList.Add(filtro);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Loaded only while empty. take > 0 reads the first take rows through the paged query,
            // otherwise all matching rows.
            if (StkRomaneioItemTipoDetalheList.Count() <= 0)
                StkRomaneioItemTipoDetalheList = take > 0 ? context.GetPagedStkRomaneioItemTipoDetalhe(entitySearch, 0, take, jEntitySearch).ToArray() : context.GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations(entitySearch, jEntitySearch).ToArray();
            // Each detail points back at this row, as the association expects.
            foreach (var item in StkRomaneioItemTipoDetalheList) item.StkRomaneioItemTipo = this;
        }

        /// <summary>Attaches the unlinked details of this operation and day that reached the change set (see StkRomaneioItemData.AdjustHierarchyForSaving).</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Unlinked details are matched on all six parts of the association key. Dia, Mes and
            // Ano compare as int?, so two missing day parts count as equal.
            var entries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemTipoDetalhe && ((StkRomaneioItemTipoDetalhe)e.Entity).StkRomaneioItemTipo == null && e.Associations == null && e.OriginalAssociations == null
                && ((StkRomaneioItemTipoDetalhe)e.Entity).IdStkDeposito == IdStkDeposito && ((StkRomaneioItemTipoDetalhe)e.Entity).IdSku == IdSku && ((StkRomaneioItemTipoDetalhe)e.Entity).IdOperacaoFinalidade == IdOperacaoFinalidade
                && ((StkRomaneioItemTipoDetalhe)e.Entity).Dia == Dia && ((StkRomaneioItemTipoDetalhe)e.Entity).Mes == Mes && ((StkRomaneioItemTipoDetalhe)e.Entity).Ano == Ano).ToList();
            // Nothing is done when no detail matches or this row already has details. False tells
            // the caller nothing was rebuilt.
            if (entries.Count == 0 || StkRomaneioItemTipoDetalheList.Count() > 0) return false;
            StkRomaneioItemTipoDetalheList = entries.Select(e => (StkRomaneioItemTipoDetalhe)e.Entity).ToList();
            // Each detail's association points at this row's change-set index, and this row lists
            // the details' indexes, as in the balance view's example.
            int indexParent = changeSet.ChangeSetEntries.IndexOf(entity);
            foreach (var child in entries)
            {
                ((StkRomaneioItemTipoDetalhe)child.Entity).StkRomaneioItemTipo = this;
                child.Associations = new Dictionary<string, int[]> { { "StkRomaneioItemTipo", new[] { indexParent } } };
            }
            if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
            entity.Associations.Add("StkRomaneioItemTipoDetalheList", entries.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
            return true;
        }

        /// <summary>
        /// The items of finished slips (status 3) that match dynQuery, summed per SKU, warehouse, movement day and operation;
        /// the searches' equality conditions on Dia, Mes and Ano (which have no column) narrow the days.
        /// </summary>
        public static IQueryable<StkRomaneioItemTipo> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Finished means slip status 3. Items without their own DATA_STK_MOV are left out,
            // since the day parts are cut from that date, the item's and not the slip's.
            const int statusEfetivado = 3;
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Example: items 101 (quantity 3, factor 1) and 105 (quantity 2, factor -1) of one
            // warehouse, SKU, operation and day give one row with IdStkRomaneioItemTipo 101,
            // QtdeEntrada 3 and QtdeSaida -2. DescOperacaoFinalidade takes the group's Min, so
            // each row shows a single description.
            var query = source.Where(e => e.STK_ROMANEIO.LX_STATUS_ROMANEIO == statusEfetivado && e.DATA_STK_MOV != null)
                .GroupBy(e => new { e.ID_SKU, e.ID_STK_DEPOSITO, e.STK_ROMANEIO.ID_OPERACAO_FINALIDADE, e.DATA_STK_MOV.Value.Year, e.DATA_STK_MOV.Value.Month, e.DATA_STK_MOV.Value.Day })
                .Select(g => new StkRomaneioItemTipo
                {
                    IdStkRomaneioItemTipo = g.Min(e => e.ID_STK_ROMANEIO_ITEM),
                    IdSku = g.Key.ID_SKU,
                    IdStkDeposito = g.Key.ID_STK_DEPOSITO,
                    IdOperacaoFinalidade = g.Key.ID_OPERACAO_FINALIDADE,
                    DescOperacaoFinalidade = g.Min(e => e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE),
                    Dia = g.Key.Day,
                    Mes = g.Key.Month,
                    Ano = g.Key.Year,
                    QtdeEntrada = g.Sum(e => e.LX_FATOR_STK_MOV_QTDE > 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m),
                    QtdeSaida = g.Sum(e => e.LX_FATOR_STK_MOV_QTDE < 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m),
                    ValorEntrada = g.Sum(e => e.LX_FATOR_STK_MOV_VALOR > 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m),
                    ValorSaida = g.Sum(e => e.LX_FATOR_STK_MOV_VALOR < 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m)
                });
            // The day conditions are applied after grouping, on the projected rows, since Dia, Mes
            // and Ano exist only there. Only searches named StkRomaneioItemTipo are read.
            return CamposSemColuna.Filtrar(query, entitySearchList, "StkRomaneioItemTipo", "Dia", "Mes", "Ano");
        }
    }

    /// <summary>
    /// Item de romaneio efetivado de uma operação num dia.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Detalhe];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemTipoDetalhe")]
    public class StkRomaneioItemTipoDetalhe : Entity
    {
        private string _changeState = "N";
        /// <summary>
        /// Backing field of the row's generated key; Guid.Empty means no key has been assigned yet.
        /// </summary>
        private Guid _entityUniqueKey;

        public StkRomaneioItemTipoDetalhe() : this(true) { }

        public StkRomaneioItemTipoDetalhe(bool setDefaults) { }

        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        [Include()]
        [DataMember(Name = "StkRomaneioItemTipo", EmitDefaultValue = true)]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneioItemTipo_StkRomaneioItemTipoDetalhe", "IdStkDeposito,IdSku,IdOperacaoFinalidade,Dia,Mes,Ano", "IdStkDeposito,IdSku,IdOperacaoFinalidade,Dia,Mes,Ano", IsForeignKey = true)]
        public StkRomaneioItemTipo StkRomaneioItemTipo { get; set; }

        /// <summary>The row's key (the view has none of the model's; the feed addresses its rows by a Guid).</summary>
        [Key()]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        public Guid EntityUniqueKey
        {
            // The first read assigns a new Guid that later reads return, so a row object keeps one
            // key. Loading the same item again gives a new object with a different key.
            get
            {
                if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            // A key set from outside, for instance by deserialization, replaces the generated one.
            // Setting Guid.Empty makes the next read generate a fresh key.
            set { _entityUniqueKey = value; }
        }

        /// <summary>
        /// The item id is a plain field here rather than the key, but its FilterDataKey still lets
        /// a search pick single items.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItemDetalhe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkRomaneioItemDetalhe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItemDetalhe { get; set; }

        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku { get; set; }

        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkDeposito", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// Operation of the item's slip. Together with the day parts, it ties the detail to its
        /// StkRomaneioItemTipo row.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdOperacaoFinalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember(Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NumeroRomaneio", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio { get; set; }

        /// <summary>
        /// Unlike the pending view, the movement date is the item's own DATA_STK_MOV, the same date
        /// the day parts are cut from.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataStkMov", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.DATA_STK_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV")]
        public DateTime? DataStkMov { get; set; }

        [DataMember(Name = "Coo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Coo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Coo { get; set; }

        /// <summary>
        /// Day parts as in StkRomaneioItemTipo. They carry the association to it and are filtered
        /// only through CamposSemColuna.
        /// </summary>
        [DataMember(Name = "Dia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dia", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Dia { get; set; }

        [DataMember(Name = "Mes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Mes", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Mes { get; set; }

        [DataMember(Name = "Ano", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ano", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? Ano { get; set; }

        /// <summary>
        /// Entry and exit are split per item by the same rule that the grouped view sums.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntrada", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeEntrada { get; set; }

        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaida", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeSaida { get; set; }

        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorEntrada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorEntrada { get; set; }

        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorSaida", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorSaida { get; set; }

        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        public virtual void ResetChangeState()
        {
            ChangeState = "N";
        }

        /// <summary>
        /// A leaf: there are no children to attach, so nothing is ever rebuilt.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            return false;
        }

        /// <summary>
        /// The items of finished slips (status 3) that match dynQuery, one row each; Coo is left empty (nothing in the model
        /// fills it); the searches' equality conditions on Dia, Mes and Ano narrow the days.
        /// </summary>
        public static IQueryable<StkRomaneioItemTipoDetalhe> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Same status and date rule as StkRomaneioItemTipo, but without grouping: one row per
            // finished item.
            const int statusEfetivado = 3;
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Example: an item with quantity 2, quantity factor -1, value 30 and value factor -1
            // gives QtdeEntrada 0, QtdeSaida -2, ValorEntrada 0 and ValorSaida -30. A null value
            // gives 0 for both value fields.
            var query = source.Where(e => e.STK_ROMANEIO.LX_STATUS_ROMANEIO == statusEfetivado && e.DATA_STK_MOV != null)
                .Select(e => new StkRomaneioItemTipoDetalhe
                {
                    IdStkRomaneioItemDetalhe = e.ID_STK_ROMANEIO_ITEM,
                    IdSku = e.ID_SKU,
                    IdStkDeposito = e.ID_STK_DEPOSITO,
                    IdOperacaoFinalidade = e.STK_ROMANEIO.ID_OPERACAO_FINALIDADE,
                    NumeroRomaneio = e.STK_ROMANEIO.NUMERO_ROMANEIO,
                    DataStkMov = e.DATA_STK_MOV,
                    Coo = null,
                    Dia = e.DATA_STK_MOV.Value.Day,
                    Mes = e.DATA_STK_MOV.Value.Month,
                    Ano = e.DATA_STK_MOV.Value.Year,
                    QtdeEntrada = e.LX_FATOR_STK_MOV_QTDE > 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                    QtdeSaida = e.LX_FATOR_STK_MOV_QTDE < 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                    ValorEntrada = e.LX_FATOR_STK_MOV_VALOR > 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m,
                    ValorSaida = e.LX_FATOR_STK_MOV_VALOR < 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m
                });
            // The day conditions that StkRomaneioItemTipo.FillDetails appends name this view and
            // these fields. They are applied here to the projected rows.
            return CamposSemColuna.Filtrar(query, entitySearchList, "StkRomaneioItemTipoDetalhe", "Dia", "Mes", "Ano");
        }
    }

    /// <summary>The rule of the stock views for their fields that have no column (day parts, filter fields).</summary>
    internal static class CamposSemColuna
    {
        /// <summary>
        /// Narrows the view's rows by the "==" and "!=" conditions that the searches of entityName hold on the named fields
        /// (fields without a column, which the query over the items can't take).
        /// </summary>
        public static IQueryable<T> Filtrar<T>(IQueryable<T> query, List<EntitySearch> entitySearchList, string entityName, params string[] campos)
        {
            // Collects the conditions on the listed fields from the searches whose EntityName is
            // entityName, keeping those with a non-null value and an == or != operator. Any other
            // operator on those fields, such as Like or >, is ignored here, and a null search list
            // gives no conditions.
            var condicoes = (entitySearchList ?? new List<EntitySearch>()).Where(s => s.EntityName == entityName).SelectMany(s => s.GetConditions())
                .Where(c => campos.Contains(c.Field) && c.Value != null && (c.Operator == "==" || c.Operator == "!=")).ToList();
            // Each condition adds its own Where, so the conditions combine with AND. For example,
            // Mes == 3 and Dia != 1 keep only rows of month 3 that are not day 1.
            foreach (var c in condicoes)
            {
                // Builds r => r.Field for the property named by c.Field; a name that is not a
                // property of T makes Expression.Property throw.
                var r = Expression.Parameter(typeof(T), "r");
                var campo = Expression.Property(r, c.Field);
                // The value is converted to the property's underlying type, and the constant is
                // typed as the property itself, so an int? field compares with an int? constant:
                // 3L or "3" both become 3. A value that can't be converted makes
                // Convert.ChangeType throw.
                var valor = Expression.Constant(Convert.ChangeType(c.Value, Nullable.GetUnderlyingType(campo.Type) ?? campo.Type), campo.Type);
                var condicao = c.Operator == "==" ? Expression.Equal(campo, valor) : Expression.NotEqual(campo, valor);
                query = query.Where(Expression.Lambda<Func<T, bool>>(condicao, r));
            }
            // With no matching condition, the query comes back unchanged.
            return query;
        }
    }

    /// <summary>
    /// The merchandise group and the first six attributes (code, description, description of the attribute's definition) of
    /// merchandise classes, read by their keys (optional data of the stock views, joined in memory: the SQLite stand-in
    /// translates no APPLY joins).
    /// </summary>
    internal class MercadologicoAtributos
    {
        /// <summary>
        /// The group id and the first attribute's id are copied from the class row. IdAtributo01 is
        /// kept even when that attribute's own row is not found.
        /// </summary>
        public int? IdPrdGrupoMercadologico;
        public string DescPrdGrupoMercadologico;
        public int? IdAtributo01;
        /// <summary>
        /// Six slots each, index 0 for attribute 01 up to 5 for attribute 06. They start as nulls,
        /// and Carregar fills only the slots it finds.
        /// </summary>
        public string[] CodAtributo = new string[6];
        public string[] DescAtributo = new string[6];
        public string[] DescAtributoDefinicao = new string[6];

        /// <summary>
        /// A lookup that never fails: a missing id gives a new, empty instance rather than null, so
        /// callers can index its arrays without checks.
        /// </summary>
        public static MercadologicoAtributos De(Dictionary<int, MercadologicoAtributos> carregados, int idPrdMercadologico)
        {
            MercadologicoAtributos result;
            return carregados.TryGetValue(idPrdMercadologico, out result) ? result : new MercadologicoAtributos();
        }

        public static Dictionary<int, MercadologicoAtributos> Carregar(BeltaroOperacional context, IEnumerable<int> idsPrdMercadologico)
        {
            // Reads in three queries, whatever the number of balances: the distinct classes, then
            // their groups, then their attributes with the definition's description. Each Contains
            // over an in-memory id list becomes a set test in the generated query.
            var ids = idsPrdMercadologico.Distinct().ToList();
            var mercadologicos = context.PRD_MERCADOLOGICO.Where(m => ids.Contains(m.ID_PRD_MERCADOLOGICO))
                .Select(m => new { m.ID_PRD_MERCADOLOGICO, m.ID_PRD_GRUPO_MERCADOLOGICO, m.ID_ATRIBUTO_01, m.ID_ATRIBUTO_02, m.ID_ATRIBUTO_03, m.ID_ATRIBUTO_04, m.ID_ATRIBUTO_05, m.ID_ATRIBUTO_06 }).ToList();
            // Group ids come from the classes actually found, and Distinct reads a shared group
            // only once.
            var idsGrupo = mercadologicos.Select(m => m.ID_PRD_GRUPO_MERCADOLOGICO).Distinct().ToList();
            var grupos = context.PRD_MERCADOLOGICO_GRUPO.Where(g => idsGrupo.Contains(g.ID_PRD_GRUPO_MERCADOLOGICO))
                .Select(g => new { g.ID_PRD_GRUPO_MERCADOLOGICO, g.DESC_PRD_GRUPO_MERCADOLOGICO }).ToList()
                .ToDictionary(g => g.ID_PRD_GRUPO_MERCADOLOGICO, g => g.DESC_PRD_GRUPO_MERCADOLOGICO);
            // Flattens the six optional attribute ids of every class, drops the empty ones and
            // removes duplicates before reading TCS_ATRIBUTO.
            var idsAtributo = mercadologicos.SelectMany(m => new int?[] { m.ID_ATRIBUTO_01, m.ID_ATRIBUTO_02, m.ID_ATRIBUTO_03, m.ID_ATRIBUTO_04, m.ID_ATRIBUTO_05, m.ID_ATRIBUTO_06 }).Where(i => i.HasValue).Select(i => i.Value).Distinct().ToList();
            // Keyed by ID_ATRIBUTO for the slot loop below.
            var atributos = context.TCS_ATRIBUTO.Where(t => idsAtributo.Contains(t.ID_ATRIBUTO))
                .Select(t => new { t.ID_ATRIBUTO, t.COD_ATRIBUTO, t.DESC_ATRIBUTO, t.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO }).ToList()
                .ToDictionary(t => t.ID_ATRIBUTO);
            var result = new Dictionary<int, MercadologicoAtributos>();
            foreach (var m in mercadologicos)
            {
                string grupo;
                var item = new MercadologicoAtributos { IdPrdGrupoMercadologico = m.ID_PRD_GRUPO_MERCADOLOGICO, IdAtributo01 = m.ID_ATRIBUTO_01 };
                // A group id with no row read leaves the description null.
                item.DescPrdGrupoMercadologico = grupos.TryGetValue(m.ID_PRD_GRUPO_MERCADOLOGICO, out grupo) ? grupo : null;
                var idsDoMercadologico = new int?[] { m.ID_ATRIBUTO_01, m.ID_ATRIBUTO_02, m.ID_ATRIBUTO_03, m.ID_ATRIBUTO_04, m.ID_ATRIBUTO_05, m.ID_ATRIBUTO_06 };
                for (int i = 0; i < 6; i++)
                {
                    // A slot stays null when the class has no attribute there or its row wasn't
                    // read. Example: ids 7, null and 9 in slots 0 to 2, with only 7 found, fill
                    // slot 0 and leave slots 1 and 2 null.
                    if (!idsDoMercadologico[i].HasValue || !atributos.ContainsKey(idsDoMercadologico[i].Value)) continue;
                    var atributo = atributos[idsDoMercadologico[i].Value];
                    item.CodAtributo[i] = atributo.COD_ATRIBUTO;
                    item.DescAtributo[i] = atributo.DESC_ATRIBUTO;
                    item.DescAtributoDefinicao[i] = atributo.DESC_ATRIBUTO_DEFINICAO;
                }
                // Class ids are distinct after the first query's Distinct input, so each class is
                // written once.
                result[m.ID_PRD_MERCADOLOGICO] = item;
            }
            // Classes that were not found are absent from the result; De covers them with an empty
            // instance.
            return result;
        }
    }

    /// <summary>Look-up of the stores (the service's embedded query projects the flag and group keys too).</summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLjvLoja")]
    public class LookUpLjvLoja : Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.LookUpLjvLoja
    {
        /// <summary>
        /// Adds two filterable keys to the inherited store lookup. The flag key's data path runs
        /// through the store's TBC_BANDEIRA_REDE relation.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdBandeiraRede", AutoGenerateField = true, Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }

        /// <summary>
        /// The group key's data path runs through the store's own TBC_GRUPO_ECONOMICO relation, not
        /// through its branch.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdGpecon", AutoGenerateField = true, Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int? IdGpecon { get; set; }
    }

    /// <summary>
    /// Takes ExtratoMovimentacao's branch lookup unchanged, under this namespace and data contract
    /// name. It is not the branch lookup of ConsultaSaldoEstoqueData.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcFilial")]
    public class LookUpTbcFilial : Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.LookUpTbcFilial
    {
    }

    /// <summary>
    /// Takes ConsultaSaldoEstoqueData's merchandise group lookup unchanged, under this namespace
    /// and data contract name.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdMercadologicoGrupo")]
    public class LookUpPrdMercadologicoGrupo : Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.LookUpPrdMercadologicoGrupo
    {
    }
}
