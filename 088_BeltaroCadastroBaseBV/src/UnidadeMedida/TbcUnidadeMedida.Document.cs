/*
 * Defines a serializable entity for one unit-of-measure record, with seven scalar fields, each
 * bound by attributes to a column of TBC_UNIDADE_MEDIDA. Every property setter follows the same
 * path: equal values are ignored; otherwise it validates, raises a changing notification, stores
 * the value and raises a changed notification, all through members inherited from Entity.
 * CreateMetaDataMaps extends the base class's metadata list with a map for the TBC_UNIDADE_MEDIDA
 * entity set, pairing each property name with its column and marking IdUnidadeMedida as the only
 * key. The entity has no child entities, so its flattening and detail-reset hooks only cover the
 * object itself.
 */
namespace Beltaro.CadastroBase.BV.UnidadeMedida
{
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcUnidadeMedida];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_UNIDADE_MEDIDA];EntityRelations[TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcUnidadeMedida];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_UNIDADE_MEDIDA];EntityRelations[TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", IsUpdatable=false, EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [DataContract(IsReference=false, Name="TbcUnidadeMedida")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida")]
    public class TbcUnidadeMedida : Entity
    {
        /// <summary>
        /// Backing field for the key; as a short it holds -32768 to 32767, and the FunctionalPoint
        /// metadata marks the column as automatically sequenced with five digits of precision.
        /// </summary>
        private short _IdUnidadeMedida;
        /// <summary>
        /// The bool fields start as false, so a new instance reports both flags as unset until a
        /// setter assigns true.
        /// </summary>
        private bool _IndicaPadrao;
        /// <summary>
        /// Held as a byte, so only 0 to 255 fit, which covers the three-digit precision declared in
        /// the property's metadata.
        /// </summary>
        private byte _LxGrandezaUnidade;
        /// <summary>
        /// The string fields start as null rather than empty, so a fresh instance differs from one
        /// whose names were set to an empty string.
        /// </summary>
        private string _NomeUnidade;
        private string _NomeUnidadePlural;
        /// <summary>
        /// The BeltaroStringLength on its property declares six characters, against sixty for the
        /// two name fields.
        /// </summary>
        private string _SimboloUnidade;
        private bool _VendaAGranel;
        
        /// <summary>
        /// Returns a one-element list holding only this instance, because the class declares no
        /// child or detail entities to include.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> list = new List<object>(){this};
            return list;
        }
        
        /// <summary>
        /// Left empty because no detail collections exist to clear; it stays virtual so a derived
        /// class can add its own.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// Chave identificadora da Unidade de medida na Tabela de Unidades de Medidas(TBC_UNIDADE_MEDIDA).
        /// </summary>
        [DataMember(IsRequired=true, Name="IdUnidadeMedida", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Unidade Medida", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        public short IdUnidadeMedida
        {
            // The getter returns the stored field directly, with no notification or validation.
            get
            {
                return this._IdUnidadeMedida;
            }
            // Same setter sequence as every other property here: compare, validate, announce the
            // change, assign, announce completion.
            set
            {
                // Skips everything when the value is unchanged, so assigning the current value
                // fires no notifications and runs no validation.
                if ((this._IdUnidadeMedida != value))
                {
                    // Validation runs while the field still holds the old value, before any
                    // notification is raised.
                    this.ValidateProperty("IdUnidadeMedida", value);
                    // The changing notification is raised before assignment, so listeners can
                    // still read the previous value through the getter.
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    // The field changes only after validation and the changing notification have
                    // both run.
                    this._IdUnidadeMedida = value;
                    // The changed notification follows assignment, so listeners read the new
                    // value; the name passed must match the property name exactly.
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }
        
        /// <summary>
        /// Maps to the INDICA_PADRAO column and appears as a check box; as a non-nullable bool it
        /// is always either true or false.
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaPadrao", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.INDICA_PADRAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_UNIDADE_MEDIDA.INDICA_PADRAO")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Padrão", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool IndicaPadrao
        {
            get
            {
                return this._IndicaPadrao;
            }
            set
            {
                if ((this._IndicaPadrao != value))
                {
                    this.ValidateProperty("IndicaPadrao", value);
                    this.RaiseDataMemberChanging("IndicaPadrao");
                    this._IndicaPadrao = value;
                    this.RaiseDataMemberChanged("IndicaPadrao");
                }
            }
        }
        
        /// <summary>
        /// O código da grandeza da unidade de medida na Tabela Lx Grandeza de Unidades(TBC_LX_GRANDEZA_UNIDADE).
        /// </summary>
        [DataMember(IsRequired=true, Name="LxGrandezaUnidade", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Lx Grandeza Unidade", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte LxGrandezaUnidade
        {
            get
            {
                return this._LxGrandezaUnidade;
            }
            set
            {
                // A byte comparison, so setting 5 when the field already holds 5 exits without
                // validating or notifying.
                if ((this._LxGrandezaUnidade != value))
                {
                    this.ValidateProperty("LxGrandezaUnidade", value);
                    this.RaiseDataMemberChanging("LxGrandezaUnidade");
                    this._LxGrandezaUnidade = value;
                    this.RaiseDataMemberChanged("LxGrandezaUnidade");
                }
            }
        }
        
        /// <summary>
        /// Nome da Unidade de medida.
        /// </summary>
        [DataMember(IsRequired=true, Name="NomeUnidade", EmitDefaultValue=true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Unidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string NomeUnidade
        {
            get
            {
                return this._NomeUnidade;
            }
            set
            {
                // The != on strings compares contents, not references, so assigning an equal
                // string copy is ignored; null and an empty string count as different.
                if ((this._NomeUnidade != value))
                {
                    // ValidateProperty receives the raw string, which may be null, so whatever
                    // checks it applies must cope with null.
                    this.ValidateProperty("NomeUnidade", value);
                    this.RaiseDataMemberChanging("NomeUnidade");
                    this._NomeUnidade = value;
                    this.RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }
        
        /// <summary>
        /// Plural form of the unit name, capped at sixty characters like NomeUnidade and mapped to
        /// NOME_UNIDADE_PLURAL.
        /// </summary>
        [DataMember(IsRequired=true, Name="NomeUnidadePlural", EmitDefaultValue=true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Unidade Plural", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string NomeUnidadePlural
        {
            get
            {
                return this._NomeUnidadePlural;
            }
            set
            {
                if ((this._NomeUnidadePlural != value))
                {
                    this.ValidateProperty("NomeUnidadePlural", value);
                    this.RaiseDataMemberChanging("NomeUnidadePlural");
                    this._NomeUnidadePlural = value;
                    this.RaiseDataMemberChanged("NomeUnidadePlural");
                }
            }
        }
        
        /// <summary>
        /// Nome da Simbolo(sigla) da Unidade de medida.
        /// </summary>
        [DataMember(IsRequired=true, Name="SimboloUnidade", EmitDefaultValue=true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Sígla Unidade", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string SimboloUnidade
        {
            get
            {
                return this._SimboloUnidade;
            }
            set
            {
                // Same content comparison as the other string setters; changing only letter case
                // counts as a change and runs the full setter sequence.
                if ((this._SimboloUnidade != value))
                {
                    this.ValidateProperty("SimboloUnidade", value);
                    this.RaiseDataMemberChanging("SimboloUnidade");
                    this._SimboloUnidade = value;
                    this.RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }
        
        /// <summary>
        /// Maps to VENDA_A_GRANEL and appears as a check box; it follows the same bool rules as
        /// IndicaPadrao.
        /// </summary>
        [DataMember(IsRequired=true, Name="VendaAGranel", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.VENDA_A_GRANEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_UNIDADE_MEDIDA.VENDA_A_GRANEL")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Venda A Granel", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool VendaAGranel
        {
            get
            {
                return this._VendaAGranel;
            }
            set
            {
                if ((this._VendaAGranel != value))
                {
                    this.ValidateProperty("VendaAGranel", value);
                    this.RaiseDataMemberChanging("VendaAGranel");
                    this._VendaAGranel = value;
                    this.RaiseDataMemberChanged("VendaAGranel");
                }
            }
        }
        
        /// <summary>
        /// Builds the list that ties this class's properties to columns of the TBC_UNIDADE_MEDIDA
        /// entity set, starting from whatever the base class returns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData EdmMap;
            // The base list is extended in place and returned, so maps contributed by Entity stay
            // in front of anything added here.
            List<EdmEntityMetaData> dataMaps = base.CreateMetaDataMaps();
            // Matches on the qualified entity-set name; FirstOrDefault yields null when the base
            // list has no map for this set, which sends control into the creation branch.
            EdmMap = dataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA").FirstOrDefault();
            // Only when no existing map is found is a new one created; otherwise the properties
            // below are appended to the map the base class supplied.
            if ((EdmMap == null))
            {
                EdmMap = new EdmEntityMetaData();
                // A newly created map has CheckExistence set to false and is tied to the BM entity
                // type TBC_UNIDADE_MEDIDA.
                EdmMap.CheckExistence = false;
                EdmMap.EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_UNIDADE_MEDIDA);
                EdmMap.QualifiedEntitySetName = "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA";
                // The new map is added to the list before its PropertiesMap is filled, which works
                // because the list holds a reference to that same object.
                dataMaps.Add(EdmMap);
            }
            // Each entry links Source, the property name on this class, to Target, the column
            // name; Source is a plain string, so renaming a property means changing the matching
            // Source here as well.
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "TBC_UNIDADE_MEDIDA.NOME_UNIDADE", 
                    Source = "NomeUnidade", 
                    Target = "NOME_UNIDADE", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false, 
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA", 
                    RelationPropertyName = "TBC_UNIDADE_MEDIDA"});
            // The bool columns use the same shape as the other entries: updatable, not a key and
            // not a foreign key.
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "TBC_UNIDADE_MEDIDA.INDICA_PADRAO", 
                    Source = "IndicaPadrao", 
                    Target = "INDICA_PADRAO", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false, 
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA", 
                    RelationPropertyName = "TBC_UNIDADE_MEDIDA"});
            // Entries are added in a fixed order that differs from the property declaration order;
            // nothing in this method depends on that order.
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "TBC_UNIDADE_MEDIDA.VENDA_A_GRANEL", 
                    Source = "VendaAGranel", 
                    Target = "VENDA_A_GRANEL", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false, 
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA", 
                    RelationPropertyName = "TBC_UNIDADE_MEDIDA"});
            // The symbol column entry, pairing SimboloUnidade with SIMBOLO_UNIDADE in the same
            // entity set.
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE", 
                    Source = "SimboloUnidade", 
                    Target = "SIMBOLO_UNIDADE", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false, 
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA", 
                    RelationPropertyName = "TBC_UNIDADE_MEDIDA"});
            // The only entry with IsKey true and the only one that sets TargetKeyName, here to an
            // empty string; it matches the KeyAttribute on IdUnidadeMedida.
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", 
                    Source = "IdUnidadeMedida", 
                    Target = "ID_UNIDADE_MEDIDA", 
                    TargetKeyName = "", 
                    NoUpdatable = false, 
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA", 
                    RelationPropertyName = "TBC_UNIDADE_MEDIDA"});
            // Like the other columns, the unit-magnitude column is mapped as a plain value with
            // IsFK false, so this map declares no relation for it.
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE", 
                    Source = "LxGrandezaUnidade", 
                    Target = "LX_GRANDEZA_UNIDADE", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false, 
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA", 
                    RelationPropertyName = "TBC_UNIDADE_MEDIDA"});
            // Every entry shares the same QualifiedEntitySetName and RelationPropertyName, so all
            // seven columns resolve to the single TBC_UNIDADE_MEDIDA set.
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL", 
                    Source = "NomeUnidadePlural", 
                    Target = "NOME_UNIDADE_PLURAL", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false, 
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_UNIDADE_MEDIDA", 
                    RelationPropertyName = "TBC_UNIDADE_MEDIDA"});
            // Returns the same list object obtained from the base call, now holding this entity
            // set's map with its seven property entries added.
            return dataMaps;
        }
    }
}
