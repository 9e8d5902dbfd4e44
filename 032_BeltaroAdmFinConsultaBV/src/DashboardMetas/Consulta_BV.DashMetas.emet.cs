/*
 * Holds one dashboard row of a goal record: store id, code and name, scenario id and name, period
 * name, goal date and the start and end generation dates, published as not updatable and exposed
 * for data-contract, XML-attribute and MEF export use. Every property uses the same setter: an
 * unchanged value is ignored; otherwise the base Entity's ValidateProperty runs, then
 * RaiseDataMemberChanging, then the field write, then RaiseDataMemberChanged. The parameterless
 * constructor passes setDefaults true, which fills the three dates with the current local time and
 * the scenario name with an empty string through those same setters. GetFlatEntities and
 * ResetDetails treat the row as a single entity with no details beneath it.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DashboardMetas {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Runtime.Serialization.Json;
    using System.ComponentModel.Composition;
    
    
    /// <summary>
    /// Representa a classe WFinMetas
    /// </summary>
    [BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="WFinMetas.EntityUniqueKey")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WFinMetas];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]", "", "")]
    [DataContractAttribute(IsReference=false, Name="WFinMetas")]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas")]
    [Export(typeof(object))]
    [Serializable()]
    public class WFinMetas : Entity {
        
        /// <summary>
        /// Backing field for IdLoja. No constructor path sets it, so a new row holds 0. On such a
        /// row, assigning 0 passes no equality check and raises nothing; only a non-zero value
        /// triggers validation and events.
        /// </summary>
        private int _IdLoja;
        
        /// <summary>
        /// Starts null, because setDefaults leaves it alone, unlike _DescCenario. Code reading a
        /// fresh row can therefore get a null store name.
        /// </summary>
        private string _DescLoja;
        
        private int _IdMetaCenario;
        
        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until the defaulting constructor or
        /// a later assignment overwrites it.
        /// </summary>
        private DateTime _DataGeracaoInicial;
        
        /// <summary>
        /// Backing field for the key property IdMeta. Like the other int fields, it starts at 0 and
        /// no constructor path sets it.
        /// </summary>
        private int _IdMeta;
        
        private string _DescCenario;
        
        private DateTime _DataGeracaoFinal;
        
        private DateTime _DataMeta;
        
        private string _DescMetaPeriodo;
        
        /// <summary>
        /// Starts null and is never defaulted, the same as _DescLoja and _DescMetaPeriodo.
        /// </summary>
        private string _CodLoja;
        
        /// <summary>
        /// Cria uma nova instância de WFinMetas.
        /// </summary>
        public WFinMetas() :
                this(true) {
        }
        
        /// <summary>
        /// Cria uma nova instância de WFinMetas.
        /// </summary>
        public WFinMetas(bool setDefaults) {
            // With setDefaults false, the object keeps the language defaults: ints 0, strings null
            // and dates DateTime.MinValue. In that case no setter runs and no change event is
            // raised during construction.
            if (setDefaults) {
                // Each date reads DateTime.Now separately, so DataGeracaoInicial, DataGeracaoFinal
                // and DataMeta can differ by a few ticks. Each new value differs from MinValue, so
                // every one of these assignments passes the equality guard and raises both events.
                this.DataGeracaoInicial = System.DateTime.Now;
                // Assigning "" counts as a change from the initial null, because string inequality
                // treats null and empty as different. Validation and both events therefore run
                // here as well.
                this.DescCenario = "";
                this.DataGeracaoFinal = System.DateTime.Now;
                this.DataMeta = System.DateTime.Now;
            }
        }
        
        /// <summary>
        /// Returns a new one-item list holding only this row. The class has no child entities to
        /// append, so flattening it yields just this object.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> _return = new System.Collections.Generic.List<object>();
            _return.Add(this);
            return _return;
        }
        
        /// <summary>
        /// Has nothing to clear, because the class keeps no detail collections. A reset therefore
        /// leaves every property value as it was.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        /// <summary>
        /// Marked as key part "0" in the publication attribute and tied to the LookUpLjvMetaPeriodo
        /// lookup. DescLoja, DataGeracaoInicial, DataGeracaoFinal, DescMetaPeriodo and CodLoja name
        /// that same lookup, making six properties configured against one period selection.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdLoja")]
        [BeltaroPublicationFieldAttribute(EdmKey="0", LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#IQueryable###true#false", IsSuggestion=false)]
        [DisplayAttribute(Order=0, GroupName="", Name="", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"IdMetaPeriodo\" : \"Id Meta Periodo\", \"IdLoja\" : \"Id Loja\", \"DescMetaPeriodo\" : \"Período\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Loja\", \"DataGeracaoInicial\" : \"Data Inicial\", \"DataGeracaoFinal\" : \"Data Final\"}];LookUpColumns[{\"IdMetaPeriodo\" : false, \"IdLoja\" : false, \"DescMetaPeriodo\" : true, \"CodLoja\" : false, \"DescLoja\" : true, \"DataGeracaoInicial\" : true, \"DataGeracaoFinal\" : true}];FilterDataKey[0];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public int IdLoja {
            get {
                return this._IdLoja;
            }
            set {
                // Equality guard: writing the current value, for example 7 over 7, skips
                // validation and both events, so listeners see no change.
                if ((this._IdLoja != value)) {
                    // Validation comes before the changing event and the write. If
                    // ValidateProperty throws, _IdLoja keeps its old value and no event has been
                    // raised.
                    this.ValidateProperty("IdLoja", value);
                    // Changing is raised while the old value is still stored, and Changed after
                    // the write. Handlers of each event therefore observe the value before and
                    // after the assignment.
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// Display name "Loja". Uses the LookUpTextBox control kind with the period lookup, whereas
        /// IdLoja on the same lookup is configured as a plain TextBox.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescLoja")]
        [BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="System.String#DescLoja#false##600##Loja#5#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#IQueryable###true#false", IsSuggestion=false)]
        [DisplayAttribute(Order=0, GroupName="", Name="Loja", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"IdMetaPeriodo\" : \"Id Meta Periodo\", \"IdLoja\" : \"Id Loja\", \"DescMetaPeriodo\" : \"Período\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Loja\", \"DataGeracaoInicial\" : \"Data Inicial\", \"DataGeracaoFinal\" : \"Data Final\"}];LookUpColumns[{\"IdMetaPeriodo\" : false, \"IdLoja\" : false, \"DescMetaPeriodo\" : true, \"CodLoja\" : false, \"DescLoja\" : true, \"DataGeracaoInicial\" : true, \"DataGeracaoFinal\" : true}];FilterDataKey[];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public string DescLoja {
            get {
                return this._DescLoja;
            }
            set {
                // String inequality compares contents, so a different string instance with the
                // same text is not a change, while null versus "" is a change.
                if ((this._DescLoja != value)) {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        /// <summary>
        /// IdMetaCenario and DescCenario share the LookUpLjvMetaCenario lookup. This property is
        /// also marked as key part "0", like IdLoja.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdMetaCenario")]
        [BeltaroPublicationFieldAttribute(EdmKey="0", LookUpInfo="Int32#IdMetaCenario#true##12:0##Código do Cenário#0#true##::LookUpLjvMetaCenario##false#false##LJV_META_CENARIO#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#IQueryable###true#false", IsSuggestion=false)]
        [DisplayAttribute(Order=0, GroupName="", Name="Código do Cenário", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvMetaCenario];LookUpTitle[Seleção de (Código do Cenário)];LookUpQuery[executeLookUpLjvMetaCenario];LookUpFinalize[finalizeLookUpLjvMetaCenario];LookUpDisplayColumns[{\"IdMetaCenario\" : \"Código do Cenário\", \"DescCenario\" : \"Cenário\"}];LookUpColumns[{\"IdMetaCenario\" : true, \"DescCenario\" : true}];FilterDataKey[0];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public int IdMetaCenario {
            get {
                return this._IdMetaCenario;
            }
            set {
                // An unchanged scenario id is ignored. Because no constructor sets the field, the
                // first non-zero id assigned to a new row is the first write that raises events.
                if ((this._IdMetaCenario != value)) {
                    this.ValidateProperty("IdMetaCenario", value);
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }
        
        /// <summary>
        /// The metadata default of DateTime.Now matches what the defaulting constructor assigns to
        /// this property.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DataGeracaoInicial")]
        [BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="System.DateTime#DataGeracaoInicial#false##10:0##Data Inicial#6#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#IQueryable###true#false", IsSuggestion=false)]
        [DisplayAttribute(Order=0, GroupName="", Name="", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"IdMetaPeriodo\" : \"Id Meta Periodo\", \"IdLoja\" : \"Id Loja\", \"DescMetaPeriodo\" : \"Período\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Loja\", \"DataGeracaoInicial\" : \"Data Inicial\", \"DataGeracaoFinal\" : \"Data Final\"}];LookUpColumns[{\"IdMetaPeriodo\" : false, \"IdLoja\" : false, \"DescMetaPeriodo\" : true, \"CodLoja\" : false, \"DescLoja\" : true, \"DataGeracaoInicial\" : true, \"DataGeracaoFinal\" : true}];FilterDataKey[];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public DateTime DataGeracaoInicial {
            get {
                return this._DataGeracaoInicial;
            }
            set {
                // DateTime inequality compares ticks only. A UTC value and a local value with the
                // same tick count are therefore treated as equal, and no event is raised.
                if ((this._DataGeracaoInicial != value)) {
                    this.ValidateProperty("DataGeracaoInicial", value);
                    this.RaiseDataMemberChanging("DataGeracaoInicial");
                    this._DataGeracaoInicial = value;
                    this.RaiseDataMemberChanged("DataGeracaoInicial");
                }
            }
        }
        
        /// <summary>
        /// The only property carrying KeyAttribute and the only one whose metadata sets automatic
        /// sequencing. It has no lookup.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdMeta")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [DisplayAttribute(Order=0, GroupName="", Name="", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public int IdMeta {
            get {
                return this._IdMeta;
            }
            set {
                // Writing the same id skips validation and events. A new row's id is 0 until
                // assigned.
                if ((this._IdMeta != value)) {
                    this.ValidateProperty("IdMeta", value);
                    this.RaiseDataMemberChanging("IdMeta");
                    this._IdMeta = value;
                    this.RaiseDataMemberChanged("IdMeta");
                }
            }
        }
        
        /// <summary>
        /// The metadata default is an empty string, matching the value the defaulting constructor
        /// writes.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescCenario")]
        [BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="System.String#DescCenario#false##600##Cenário#1#true##::LookUpLjvMetaCenario##false#false##LJV_META_CENARIO#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#IQueryable###true#false", IsSuggestion=false)]
        [DisplayAttribute(Order=0, GroupName="", Name="Cenário", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvMetaCenario];LookUpTitle[Seleção de (Cenário)];LookUpQuery[executeLookUpLjvMetaCenario];LookUpFinalize[finalizeLookUpLjvMetaCenario];LookUpDisplayColumns[{\"IdMetaCenario\" : \"Código do Cenário\", \"DescCenario\" : \"Cenário\"}];LookUpColumns[{\"IdMetaCenario\" : true, \"DescCenario\" : true}];FilterDataKey[];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public string DescCenario {
            get {
                return this._DescCenario;
            }
            set {
                // Because the constructor leaves DescCenario as "", a later assignment of null is
                // a real change and runs validation and both events.
                if ((this._DescCenario != value)) {
                    this.ValidateProperty("DescCenario", value);
                    this.RaiseDataMemberChanging("DescCenario");
                    this._DescCenario = value;
                    this.RaiseDataMemberChanged("DescCenario");
                }
            }
        }
        
        /// <summary>
        /// End date shown in the period lookup. Nothing in this class compares it with
        /// DataGeracaoInicial, so an end earlier than the start is accepted here.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DataGeracaoFinal")]
        [BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="System.DateTime#DataGeracaoFinal#false##10:0##Data Final#7#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#IQueryable###true#false", IsSuggestion=false)]
        [DisplayAttribute(Order=0, GroupName="", Name="", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"IdMetaPeriodo\" : \"Id Meta Periodo\", \"IdLoja\" : \"Id Loja\", \"DescMetaPeriodo\" : \"Período\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Loja\", \"DataGeracaoInicial\" : \"Data Inicial\", \"DataGeracaoFinal\" : \"Data Final\"}];LookUpColumns[{\"IdMetaPeriodo\" : false, \"IdLoja\" : false, \"DescMetaPeriodo\" : true, \"CodLoja\" : false, \"DescLoja\" : true, \"DataGeracaoInicial\" : true, \"DataGeracaoFinal\" : true}];FilterDataKey[];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public DateTime DataGeracaoFinal {
            get {
                return this._DataGeracaoFinal;
            }
            set {
                // Uses the same tick-only comparison as DataGeracaoInicial. Assigning a value
                // equal to the one stored at construction raises nothing.
                if ((this._DataGeracaoFinal != value)) {
                    this.ValidateProperty("DataGeracaoFinal", value);
                    this.RaiseDataMemberChanging("DataGeracaoFinal");
                    this._DataGeracaoFinal = value;
                    this.RaiseDataMemberChanged("DataGeracaoFinal");
                }
            }
        }
        
        /// <summary>
        /// Has no lookup and is shown as "Data" through the DateTimeTextBox control kind. The
        /// metadata default is DateTime.Now, which the constructor applies.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DataMeta")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [DisplayAttribute(Order=0, GroupName="", Name="Data", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public DateTime DataMeta {
            get {
                return this._DataMeta;
            }
            set {
                // As with the other dates, only a different tick count counts as a change.
                if ((this._DataMeta != value)) {
                    this.ValidateProperty("DataMeta", value);
                    this.RaiseDataMemberChanging("DataMeta");
                    this._DataMeta = value;
                    this.RaiseDataMemberChanged("DataMeta");
                }
            }
        }
        
        /// <summary>
        /// Display name "Período". Configured as a LookUpTextBox on the period lookup, where its
        /// column is marked visible.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescMetaPeriodo")]
        [BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="System.String#DescMetaPeriodo#false##600##Período#3#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#IQueryable###true#false", IsSuggestion=false)]
        [DisplayAttribute(Order=0, GroupName="", Name="Período", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Período)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"IdMetaPeriodo\" : \"Id Meta Periodo\", \"IdLoja\" : \"Id Loja\", \"DescMetaPeriodo\" : \"Período\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Loja\", \"DataGeracaoInicial\" : \"Data Inicial\", \"DataGeracaoFinal\" : \"Data Final\"}];LookUpColumns[{\"IdMetaPeriodo\" : false, \"IdLoja\" : false, \"DescMetaPeriodo\" : true, \"CodLoja\" : false, \"DescLoja\" : true, \"DataGeracaoInicial\" : true, \"DataGeracaoFinal\" : true}];FilterDataKey[];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public string DescMetaPeriodo {
            get {
                return this._DescMetaPeriodo;
            }
            set {
                // Starts null on every constructed row, so the first non-null period name always
                // raises events.
                if ((this._DescMetaPeriodo != value)) {
                    this.ValidateProperty("DescMetaPeriodo", value);
                    this.RaiseDataMemberChanging("DescMetaPeriodo");
                    this._DescMetaPeriodo = value;
                    this.RaiseDataMemberChanged("DescMetaPeriodo");
                }
            }
        }
        
        /// <summary>
        /// Display name "Código da Loja", while the lookup column header is "Cod Loja". Its lookup
        /// column flag is false, the same as IdLoja's.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="CodLoja")]
        [BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="System.String#CodLoja#false##200##Cod Loja#4#false##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#IQueryable###true#false", IsSuggestion=false)]
        [DisplayAttribute(Order=0, GroupName="", Name="Código da Loja", Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"IdMetaPeriodo\" : \"Id Meta Periodo\", \"IdLoja\" : \"Id Loja\", \"DescMetaPeriodo\" : \"Período\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Loja\", \"DataGeracaoInicial\" : \"Data Inicial\", \"DataGeracaoFinal\" : \"Data Final\"}];LookUpColumns[{\"IdMetaPeriodo\" : false, \"IdLoja\" : false, \"DescMetaPeriodo\" : true, \"CodLoja\" : false, \"DescLoja\" : true, \"DataGeracaoInicial\" : true, \"DataGeracaoFinal\" : true}];FilterDataKey[];IsMeasure[false]", "", "")]
        [XmlAttributeAttribute()]
        public string CodLoja {
            get {
                return this._CodLoja;
            }
            set {
                // The same equality guard applies: reassigning the same code text raises nothing.
                if ((this._CodLoja != value)) {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
    }
}
