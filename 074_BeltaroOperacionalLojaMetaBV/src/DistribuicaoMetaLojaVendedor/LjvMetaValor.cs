/*
 * Defines two server-side entity views, one over LJV_META_VALOR rows and one over
 * LJV_META_VENDEDOR rows, whose properties route every real value change through the Entity base's
 * validation and changing/changed notifications. LjvMetaValor owns a composed list of
 * LjvMetaVendedor details. FillDetails loads that list through
 * DistribuicaoMetaLojaVendedorDomainService by appending a key-match filter to the caller's
 * search, GetFlatEntities flattens it parent-first, and ResetDetails drops it. CreateMetaDataMaps
 * on each class registers which properties map to which table columns. AdjustHierarchyForSaving
 * turns a detail-only edit into no operation on the parent row. ChangeState is a plain string
 * carried beside the data and set to "N" by ResetChangeState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor
{
    /// <summary>
    /// Meta diária da loja (LJV_META_VALOR) with the sellers shares.
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaValor", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_VALOR.ID_META_VALOR", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvMetaValor];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LJV_META_VALOR];EntityRelations[LJV_META_CENARIO(LJV_META_CENARIO)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_VALOR(LJV_META_VALOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvMetaValor : Entity
    {
        /// <summary>
        /// Leaves every field at its default (0, null, DateTime.MinValue, 0m), so a new instance
        /// already has ChangeState null rather than "N" and LjvMetaVendedorList null, which
        /// FillDetails treats as not yet loaded.
        /// </summary>
        public LjvMetaValor() { }

        /// <summary>
        /// Primary key of the view; IsAutomaticSequency[true] in its FunctionalPoint marks it as
        /// sequence-generated. Its value is also what FillDetails filters details by and what the
        /// Association below matches against LjvMetaVendedor.IdMetaValor.
        /// </summary>
        [Key()]
        [DataMember(Name = @"IdMetaValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaValor",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.ID_META_VALOR")]
        public int IdMetaValor
        {
            // The getter returns the backing field directly; every property in both classes
            // follows this shape.
            get { return this._IdMetaValor; }
            set
            {
                // The inequality guard means assigning the current value does nothing: no
                // validation, no events, no write. This guard, and the order validate, then
                // Changing, then write, then Changed, is repeated by every data property in both
                // classes, so the value is checked before anything is notified or stored.
                if (this._IdMetaValor != value)
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one, so the stored value is not replaced before the check has run.
                    this.ValidateProperty("IdMetaValor", value);
                    this.RaiseDataMemberChanging("IdMetaValor");
                    this._IdMetaValor = value;
                    this.RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
        /// <summary>
        /// Backing store for the key; 0 until it is assigned or read from the store, and a 0 key
        /// would make FillDetails search for details with IdMetaValor == 0.
        /// </summary>
        private int _IdMetaValor;

        /// <summary>
        /// Foreign key to LJV_META_PERIODO; CreateMetaDataMaps registers it with IsFK against that
        /// entity set.
        /// </summary>
        [DataMember(Name = @"IdMetaPeriodo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaPeriodo",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO")]
        public int IdMetaPeriodo
        {
            get { return this._IdMetaPeriodo; }
            set
            {
                if (this._IdMetaPeriodo != value)
                {
                    this.ValidateProperty("IdMetaPeriodo", value);
                    this.RaiseDataMemberChanging("IdMetaPeriodo");
                    this._IdMetaPeriodo = value;
                    this.RaiseDataMemberChanged("IdMetaPeriodo");
                }
            }
        }
        private int _IdMetaPeriodo;

        /// <summary>
        /// Scenario id reached through the period (its EdmKey runs through LJV_META_PERIODO). It is
        /// marked non-editable, and CreateMetaDataMaps adds no map entry for it, so it travels in
        /// the view without being mapped to a column of this table.
        /// </summary>
        [DataMember(Name = @"IdMetaCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaCenario",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_META_PERIODO.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_CENARIO")]
        public int IdMetaCenario
        {
            get { return this._IdMetaCenario; }
            set
            {
                if (this._IdMetaCenario != value)
                {
                    this.ValidateProperty("IdMetaCenario", value);
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }
        private int _IdMetaCenario;

        /// <summary>
        /// Foreign key to LJV_LOJA, mapped in CreateMetaDataMaps with IsFK; CodLoja and DescLoja
        /// below are columns read from that same store row.
        /// </summary>
        [DataMember(Name = @"IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdLoja",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        private int _IdLoja;

        /// <summary>
        /// Nullable, non-editable store code taken from LJV_LOJA; with no map entry in
        /// CreateMetaDataMaps it is display data only for this entity.
        /// </summary>
        [DataMember(Name = @"CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="CodLoja",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set
            {
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        private string _CodLoja;

        /// <summary>
        /// Nullable, non-editable store description from LJV_LOJA; like CodLoja, it gets no entry
        /// in the metadata map.
        /// </summary>
        [DataMember(Name = @"DescLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescLoja",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        private string _DescLoja;

        /// <summary>
        /// Date of the target; it is required (IsNull[false]) and mapped to DATA_META.
        /// </summary>
        [DataMember(Name = @"DataMeta")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataMeta",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.DATA_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.DATA_META")]
        public DateTime DataMeta
        {
            get { return this._DataMeta; }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs only in Kind
                // from the stored one counts as unchanged and is ignored.
                if (this._DataMeta != value)
                {
                    this.ValidateProperty("DataMeta", value);
                    this.RaiseDataMemberChanging("DataMeta");
                    this._DataMeta = value;
                    this.RaiseDataMemberChanged("DataMeta");
                }
            }
        }
        private DateTime _DataMeta;

        /// <summary>
        /// Total target value mapped to VALOR_TOTAL; like the other decimal columns below, it is
        /// required and editable.
        /// </summary>
        [DataMember(Name = @"ValorTotal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorTotal",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VALOR_TOTAL")]
        public decimal ValorTotal
        {
            get { return this._ValorTotal; }
            set
            {
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares
                // equal, so the field keeps 1.0m and no validation or event happens. The same
                // holds for every decimal property here.
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        private decimal _ValorTotal;

        /// <summary>
        /// Mapped to VOLUME.
        /// </summary>
        [DataMember(Name = @"Volume")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Volume",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VOLUME")]
        public decimal Volume
        {
            get { return this._Volume; }
            set
            {
                if (this._Volume != value)
                {
                    this.ValidateProperty("Volume", value);
                    this.RaiseDataMemberChanging("Volume");
                    this._Volume = value;
                    this.RaiseDataMemberChanged("Volume");
                }
            }
        }
        private decimal _Volume;

        /// <summary>
        /// Declared decimal even though the name suggests a count; mapped to QTDE_TICKET.
        /// </summary>
        [DataMember(Name = @"QtdeTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeTicket",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.QTDE_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.QTDE_TICKET")]
        public decimal QtdeTicket
        {
            get { return this._QtdeTicket; }
            set
            {
                if (this._QtdeTicket != value)
                {
                    this.ValidateProperty("QtdeTicket", value);
                    this.RaiseDataMemberChanging("QtdeTicket");
                    this._QtdeTicket = value;
                    this.RaiseDataMemberChanged("QtdeTicket");
                }
            }
        }
        private decimal _QtdeTicket;

        /// <summary>
        /// Mapped to QTDE_ITEM_TICKET.
        /// </summary>
        [DataMember(Name = @"QtdeItemTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeItemTicket",Description="",Order=11,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.QTDE_ITEM_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.QTDE_ITEM_TICKET")]
        public decimal QtdeItemTicket
        {
            get { return this._QtdeItemTicket; }
            set
            {
                if (this._QtdeItemTicket != value)
                {
                    this.ValidateProperty("QtdeItemTicket", value);
                    this.RaiseDataMemberChanging("QtdeItemTicket");
                    this._QtdeItemTicket = value;
                    this.RaiseDataMemberChanged("QtdeItemTicket");
                }
            }
        }
        private decimal _QtdeItemTicket;

        /// <summary>
        /// Stored as its own column VALOR_MEDIO_TICKET; nothing in this class derives it from
        /// ValorTotal or QtdeTicket, so callers must keep it consistent themselves.
        /// </summary>
        [DataMember(Name = @"ValorMedioTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorMedioTicket",Description="",Order=12,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VALOR_MEDIO_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VALOR_MEDIO_TICKET")]
        public decimal ValorMedioTicket
        {
            get { return this._ValorMedioTicket; }
            set
            {
                if (this._ValorMedioTicket != value)
                {
                    this.ValidateProperty("ValorMedioTicket", value);
                    this.RaiseDataMemberChanging("ValorMedioTicket");
                    this._ValorMedioTicket = value;
                    this.RaiseDataMemberChanged("ValorMedioTicket");
                }
            }
        }
        private decimal _ValorMedioTicket;

        /// <summary>
        /// Mapped to PORC_RECEITA_FIDELIDADE.
        /// </summary>
        [DataMember(Name = @"PorcReceitaFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcReceitaFidelidade",Description="",Order=13,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_RECEITA_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_RECEITA_FIDELIDADE")]
        public decimal PorcReceitaFidelidade
        {
            get { return this._PorcReceitaFidelidade; }
            set
            {
                if (this._PorcReceitaFidelidade != value)
                {
                    this.ValidateProperty("PorcReceitaFidelidade", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidade");
                    this._PorcReceitaFidelidade = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidade");
                }
            }
        }
        private decimal _PorcReceitaFidelidade;

        /// <summary>
        /// Mapped to PORC_RESGATE_FIDELIDADE.
        /// </summary>
        [DataMember(Name = @"PorcResgateFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcResgateFidelidade",Description="",Order=14,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_RESGATE_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_RESGATE_FIDELIDADE")]
        public decimal PorcResgateFidelidade
        {
            get { return this._PorcResgateFidelidade; }
            set
            {
                if (this._PorcResgateFidelidade != value)
                {
                    this.ValidateProperty("PorcResgateFidelidade", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidade");
                    this._PorcResgateFidelidade = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidade");
                }
            }
        }
        private decimal _PorcResgateFidelidade;

        /// <summary>
        /// Mapped to PORC_VALOR_DATA.
        /// </summary>
        [DataMember(Name = @"PorcValorData")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcValorData",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_VALOR_DATA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_VALOR_DATA")]
        public decimal PorcValorData
        {
            get { return this._PorcValorData; }
            set
            {
                if (this._PorcValorData != value)
                {
                    this.ValidateProperty("PorcValorData", value);
                    this.RaiseDataMemberChanging("PorcValorData");
                    this._PorcValorData = value;
                    this.RaiseDataMemberChanged("PorcValorData");
                }
            }
        }
        private decimal _PorcValorData;

        /// <summary>
        /// Has no EdmKey, is excluded as a filter (ExcludedAsFilter[true]) and gets no map entry,
        /// so it lives only on the object and the wire and cannot be used in an EntitySearch
        /// filter.
        /// </summary>
        [DataMember(Name = @"ValorDistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorDistribuir",Description="",Order=16,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorDistribuir
        {
            get { return this._ValorDistribuir; }
            set
            {
                if (this._ValorDistribuir != value)
                {
                    this.ValidateProperty("ValorDistribuir", value);
                    this.RaiseDataMemberChanging("ValorDistribuir");
                    this._ValorDistribuir = value;
                    this.RaiseDataMemberChanged("ValorDistribuir");
                }
            }
        }
        private decimal _ValorDistribuir;

        /// <summary>
        /// Same standing as ValorDistribuir: no EdmKey, excluded as a filter and absent from the
        /// metadata map.
        /// </summary>
        [DataMember(Name = @"ValorDistribuirVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorDistribuirVendedor",Description="",Order=17,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorDistribuirVendedor
        {
            get { return this._ValorDistribuirVendedor; }
            set
            {
                if (this._ValorDistribuirVendedor != value)
                {
                    this.ValidateProperty("ValorDistribuirVendedor", value);
                    this.RaiseDataMemberChanging("ValorDistribuirVendedor");
                    this._ValorDistribuirVendedor = value;
                    this.RaiseDataMemberChanged("ValorDistribuirVendedor");
                }
            }
        }
        private decimal _ValorDistribuirVendedor;

        /// <summary>
        /// Include and Composition tell the domain service that these rows travel with the parent
        /// and are saved as part of it, and the Association pairs the parent's IdMetaValor with
        /// each detail's IdMetaValor. XmlIgnore and SoapIgnore keep the list out of XML and SOAP
        /// output, while DataMember still carries it in data-contract serialization.
        /// </summary>
        [DataMember(Name = @"LjvMetaVendedorList")]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvMetaValor_LjvMetaVendedor", "IdMetaValor", "IdMetaValor")]
        public List<LjvMetaVendedor> LjvMetaVendedorList
        {
            // Null means not loaded; FillDetails relies on that and ResetDetails restores it.
            get { return this._LjvMetaVendedorList; }
            // The check compares references, so reassigning the same list after editing its
            // contents raises nothing. Unlike the data properties, this setter uses
            // RaisePropertyChanged and skips validation.
            set { if (this._LjvMetaVendedorList != value) { this._LjvMetaVendedorList = value; this.RaisePropertyChanged("LjvMetaVendedorList"); } }
        }
        private List<LjvMetaVendedor> _LjvMetaVendedorList;

        /// <summary>This instance followed by the flattened entities of its detail lists.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The parent is always placed first, so callers get it at index 0 ahead of any detail.
            var list = new List<object> { this };
            // Each detail adds whatever its own GetFlatEntities returns. For example, three
            // LjvMetaVendedor rows that each return only themselves give a list of four: this
            // entity, then the three rows in list order. A null list adds nothing, and the method
            // never loads details itself.
            if (this.LjvMetaVendedorList != null) foreach (var detail in this.LjvMetaVendedorList) list.AddRange(detail.GetFlatEntities());
            return list;
        }

        /// <summary>Drops the loaded detail lists.</summary>
        public virtual void ResetDetails()
        {
            // Assigns through the property rather than the field, so a change notification fires
            // when a list was loaded. The next FillDetails then queries again.
            this.LjvMetaVendedorList = null;
        }

        /// <summary>
        /// Loads the detail lists named in viewNames (all when null) with the rows of this entity, filtered further by the
        /// serialized search and the JSON expression; take limits each list when positive. Lists already loaded are kept.
        /// </summary>
        public virtual void FillDetails(DistribuicaoMetaLojaVendedorDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The list is loaded only when viewNames is null or names "LjvMetaVendedor", and only
            // when it is null or empty. A list that already has rows is never replaced, so
            // ResetDetails must run first to reload it with different filters. An empty loaded
            // list is treated like an unloaded one and queried again.
            if ((viewNames == null || viewNames.Contains("LjvMetaVendedor")) && (this.LjvMetaVendedorList == null || this.LjvMetaVendedorList.Count == 0))
            {
                // The caller's filters are rebuilt as objects so the association condition can be
                // appended. An input that IsNullOrEmpty reports as empty starts from an empty
                // filter list instead of being deserialized.
                var entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Builds the condition IdMetaValor == this.IdMetaValor from three expressions in
                // the order field, operator, value. For IdMetaValor 42 this reads as IdMetaValor
                // == 42 and is added after the caller's own filters.
                var associationSearch = new EntitySearch("LjvMetaVendedor");
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaValor"));
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdMetaValor));
                // Appended last, so every caller filter still applies and the key match narrows
                // the result further.
                entityFilter.Add(associationSearch);
                // The combined filter is serialized back to a string because the domain-service
                // query takes serialized searches. A null jEntitySearch is passed as an empty
                // string.
                var query = context.GetLjvMetaVendedorByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entityFilter), jEntitySearch ?? "");
                // A positive take limits the rows. With take 5 and 12 matching rows, the list gets
                // the first 5 in query order; 0 or a negative take loads all 12. ToList runs the
                // query at this point.
                this.LjvMetaVendedorList = (take > 0 ? query.Take(take) : query).ToList();
            }
        }

        /// <summary>Client change state of the entity: "I" insert, "U" update, "D" delete, "N" unchanged.</summary>
        [DataMember]
        public string ChangeState
        {
            // Plain field access with no change notification or validation, so setting ChangeState
            // never marks the entity as modified through the base class.
            get { return _changeState; }
            set { _changeState = value; }
        }
        private string _changeState;

        /// <summary>Marks the entity and its loaded details unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // Only this entity's field is set here; the details in LjvMetaVendedorList are not
            // visited.
            this.ChangeState = "N";
        }

        /// <summary>
        /// Extends the base metadata with the column map for LJV_META_VALOR. Each entry pairs a
        /// property (Source) with a column (Target) and its EdmKey, and flags the primary key
        /// (IsKey) and the foreign keys (IsFK).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever the base class builds, so the entries added here sit beside any
            // the base already produced.
            var metaDatas = base.CreateMetaDataMaps();
            // Reuses an existing entry for this entity set when the base returned one, so the
            // property maps below are appended to it rather than to a duplicate set.
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VALOR").FirstOrDefault();
            if (metaData == null)
            {
                // When no entry exists, one is created for the LJV_META_VALOR store type with
                // CheckExistence false and added to the result.
                metaData = new EdmEntityMetaData() { CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_VALOR) };
                metaDatas.Add(metaData);
            }
            // The key maps to ID_META_VALOR and is the only entry flagged IsKey.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaValor", Target = "ID_META_VALOR", EdmKey = "LJV_META_VALOR.ID_META_VALOR", IsKey = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // Foreign-key entries name the referenced entity set (here LJV_META_PERIODO) in
            // QualifiedEntitySetName and RelationPropertyName instead of this table.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaPeriodo", Target = "ID_META_PERIODO", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            // Second foreign key, to LJV_LOJA. IdMetaCenario, CodLoja, DescLoja, ValorDistribuir
            // and ValorDistribuirVendedor get no entry at all.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdLoja", Target = "ID_LOJA", EdmKey = "LJV_META_VALOR.LJV_LOJA.ID_LOJA", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // The remaining entries are plain columns of LJV_META_VALOR, one per editable value
            // property, with no key flags.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataMeta", Target = "DATA_META", EdmKey = "LJV_META_VALOR.DATA_META", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", EdmKey = "LJV_META_VALOR.VALOR_TOTAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Volume", Target = "VOLUME", EdmKey = "LJV_META_VALOR.VOLUME", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTicket", Target = "QTDE_TICKET", EdmKey = "LJV_META_VALOR.QTDE_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeItemTicket", Target = "QTDE_ITEM_TICKET", EdmKey = "LJV_META_VALOR.QTDE_ITEM_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMedioTicket", Target = "VALOR_MEDIO_TICKET", EdmKey = "LJV_META_VALOR.VALOR_MEDIO_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcReceitaFidelidade", Target = "PORC_RECEITA_FIDELIDADE", EdmKey = "LJV_META_VALOR.PORC_RECEITA_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcResgateFidelidade", Target = "PORC_RESGATE_FIDELIDADE", EdmKey = "LJV_META_VALOR.PORC_RESGATE_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcValorData", Target = "PORC_VALOR_DATA", EdmKey = "LJV_META_VALOR.PORC_VALOR_DATA", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // The map set is returned with the added entries.
            return metaDatas;
        }

        /// <summary>
        /// An update of this entity that carries no member change is only the echo of a change in its details (the
        /// association key): it is dropped (operation None) so the entity is not written again. True when dropped.
        /// </summary>
        public bool AdjustHierarchyForSaving(ChangeSetEntry changeSetEntry, ChangeSet changeSet)
        {
            // Only an Update with no member changes is affected. For example, a change set where
            // only a detail's PorcParticipacao changed brings this parent as an Update with no
            // member changes, so it is set to None and true is returned. A parent whose ValorTotal
            // changed, or any Insert or Delete, is left as it is and false is returned.
            if (changeSetEntry.Operation != DomainOperation.Update || changeSetEntry.HasMemberChanges) return false;
            // Changing the Operation on the entry itself is what affects the rest of the save,
            // since the same ChangeSetEntry object is what the save processes. The changeSet
            // argument is not used.
            changeSetEntry.Operation = DomainOperation.None;
            return true;
        }

        /// <summary>Look-up hook of the scenario field: the look-up query is kept as built.</summary>
        public static void OnLookingUpLookUpLjvMetaCenario(ref IQueryable<LookUpLjvMetaCenario> query, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    /// <summary>
    /// LjvMetaVendedor read without its parent daily target.
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaVendedorParentComposition", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_VENDEDOR.ID_META_VENDEDOR", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvMetaVendedorParentComposition];CompositionHierarchy[LjvMetaVendedorParentComposition];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LJV_META_VENDEDOR];EntityRelations[LJV_META_CENARIO(LJV_META_CENARIO)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_VALOR(LJV_META_VALOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvMetaVendedorParentComposition : Entity
    {
        /// <summary>
        /// Creates an empty detail row with every field at its default; IdMetaVendedor is 0 until
        /// it is assigned.
        /// </summary>
        public LjvMetaVendedorParentComposition() { }

        /// <summary>
        /// The key is a long, while the parent key IdMetaValor is an int. Code that copies between
        /// the two must keep values within int range on the parent side.
        /// </summary>
        [Key()]
        [DataMember(Name = @"IdMetaVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaVendedor",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.ID_META_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.ID_META_VENDEDOR")]
        public long IdMetaVendedor
        {
            get { return this._IdMetaVendedor; }
            set
            {
                if (this._IdMetaVendedor != value)
                {
                    this.ValidateProperty("IdMetaVendedor", value);
                    this.RaiseDataMemberChanging("IdMetaVendedor");
                    this._IdMetaVendedor = value;
                    this.RaiseDataMemberChanged("IdMetaVendedor");
                }
            }
        }
        private long _IdMetaVendedor;

        /// <summary>
        /// Foreign key to LJV_META_VALOR. It matches LjvMetaValor.IdMetaValor, which is the value
        /// FillDetails filters detail rows on.
        /// </summary>
        [DataMember(Name = @"IdMetaValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaValor",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR")]
        public int IdMetaValor
        {
            get { return this._IdMetaValor; }
            set
            {
                if (this._IdMetaValor != value)
                {
                    this.ValidateProperty("IdMetaValor", value);
                    this.RaiseDataMemberChanging("IdMetaValor");
                    this._IdMetaValor = value;
                    this.RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
        private int _IdMetaValor;

        /// <summary>
        /// Foreign key to LJV_VENDEDOR; CodVendedor and NomeVendedor below are nullable,
        /// non-editable columns of that same row.
        /// </summary>
        [DataMember(Name = @"IdVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdVendedor",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR")]
        public int IdVendedor
        {
            get { return this._IdVendedor; }
            set
            {
                if (this._IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
        private int _IdVendedor;

        /// <summary>
        /// Nullable, non-editable code read from LJV_VENDEDOR; it gets no entry in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = @"CodVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="CodVendedor",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR")]
        public string CodVendedor
        {
            get { return this._CodVendedor; }
            set
            {
                if (this._CodVendedor != value)
                {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }
        private string _CodVendedor;

        /// <summary>
        /// Nullable, non-editable name read from LJV_VENDEDOR; like CodVendedor, it is not mapped.
        /// </summary>
        [DataMember(Name = @"NomeVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="NomeVendedor",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get { return this._NomeVendedor; }
            set
            {
                if (this._NomeVendedor != value)
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }
        private string _NomeVendedor;

        /// <summary>
        /// The only editable value column of this view; it is mapped to PORC_PARTICIPACAO.
        /// </summary>
        [DataMember(Name = @"PorcParticipacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcParticipacao",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO")]
        public decimal PorcParticipacao
        {
            get { return this._PorcParticipacao; }
            set
            {
                if (this._PorcParticipacao != value)
                {
                    this.ValidateProperty("PorcParticipacao", value);
                    this.RaiseDataMemberChanging("PorcParticipacao");
                    this._PorcParticipacao = value;
                    this.RaiseDataMemberChanged("PorcParticipacao");
                }
            }
        }
        private decimal _PorcParticipacao;

        /// <summary>
        /// Non-editable and reached through LJV_VENDEDOR, not through the target row, and it gets
        /// no map entry.
        /// </summary>
        [DataMember(Name = @"IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdLoja",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_LOJA")]
        public int IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        private int _IdLoja;

        /// <summary>
        /// Non-editable, with no EdmKey, excluded as a filter and not mapped, so whatever fills it
        /// does so outside the column map.
        /// </summary>
        [DataMember(Name = @"ValorFinanceiro")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorFinanceiro",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorFinanceiro
        {
            get { return this._ValorFinanceiro; }
            set
            {
                if (this._ValorFinanceiro != value)
                {
                    this.ValidateProperty("ValorFinanceiro", value);
                    this.RaiseDataMemberChanging("ValorFinanceiro");
                    this._ValorFinanceiro = value;
                    this.RaiseDataMemberChanged("ValorFinanceiro");
                }
            }
        }
        private decimal _ValorFinanceiro;

        /// <summary>This instance followed by the flattened entities of its detail lists.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // This view owns no detail lists, so the result always holds exactly one element, this
            // instance.
            var list = new List<object> { this };
            return list;
        }

        /// <summary>Drops the loaded detail lists.</summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>Client change state of the entity: "I" insert, "U" update, "D" delete, "N" unchanged.</summary>
        [DataMember]
        public string ChangeState
        {
            // Plain field access with no change notification, as in LjvMetaValor.
            get { return _changeState; }
            set { _changeState = value; }
        }
        private string _changeState;

        /// <summary>Marks the entity and its loaded details unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // Only this entity's field is set; there are no details to visit.
            this.ChangeState = "N";
        }

        /// <summary>
        /// Registers the LJV_META_VENDEDOR column map in the same way as LjvMetaValor. Only four
        /// properties get entries, so the seller and store fields and ValorFinanceiro stay
        /// unmapped.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            // Appends to an existing entry for this entity set when the base returned one, rather
            // than creating a second.
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VENDEDOR").FirstOrDefault();
            if (metaData == null)
            {
                // When no entry exists, one is created for the LJV_META_VENDEDOR store type with
                // CheckExistence false and added to the result.
                metaData = new EdmEntityMetaData() { CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_VENDEDOR) };
                metaDatas.Add(metaData);
            }
            // The key maps to ID_META_VENDEDOR with IsKey set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaVendedor", Target = "ID_META_VENDEDOR", EdmKey = "LJV_META_VENDEDOR.ID_META_VENDEDOR", IsKey = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR" });
            // Foreign key back to LJV_META_VALOR, the column that ties each row to its parent
            // target.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaValor", Target = "ID_META_VALOR", EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // Foreign key to LJV_VENDEDOR, recorded against that entity set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdVendedor", Target = "ID_VENDEDOR", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcParticipacao", Target = "PORC_PARTICIPACAO", EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR" });
            // Returns the base map set with this entity's entries added.
            return metaDatas;
        }
    }

}
