/*
 * Represents one row of the TCS_MOEDA_INDICADOR table as a Beltaro.Data.Entity, with a short key
 * and five length-limited strings. All six setters use the same sequence: they skip equal values,
 * then call ValidateProperty, raise the changing notification, store the field and raise the
 * changed notification, all through base-class methods. CreateMetaDataMaps takes the base class's
 * metadata list, finds or creates the entry for the BeltaroOperacional.TCS_MOEDA_INDICADOR entity
 * set, and appends one property-to-column map per property. GetFlatEntities returns the entity
 * alone, and ResetDetails has nothing to clear.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;
    using System.Collections.ObjectModel;using FP = Beltaro.Tools.FunctionalPointAttribute;
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsMoedaIndicador];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TCS_MOEDA_INDICADOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
    [System.Serializable()]
    [FP("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsMoedaIndicador];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TCS_MOEDA_INDICADOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsMoedaIndicador")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador")]
    public class TcsMoedaIndicador : Beltaro.Data.Entity
    {
        /// <summary>
        /// Type[int16];Precision[6:0];DefaultValue[];CanBeUpdated[true];Mask[];MediaTablePath[];MediatableSelectedValueField[ ];MediatableSelectedTextField[ ]
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdMoedaIndicador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Moeda Indicador", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FP("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR")]
        public short IdMoedaIndicador
        {
            // Returns the stored key without any check; a new instance reads 0 here until the
            // setter runs.
            get
            {
                return _IdMoedaIndicador;
            }
            set
            {
                // Assigning the value already held does nothing at all: no validation call and no
                // notifications, so a repeated assignment of 7 over 7 raises no events.
                if ((_IdMoedaIndicador != value))
                {
                      // The steps run as validate, announce changing, store, announce changed, so
                      // a handler of the changing notification still reads the old key from the
                      // property and a handler of the changed notification reads the new one.
                      ValidateProperty("IdMoedaIndicador", value);
                      RaiseDataMemberChanging("IdMoedaIndicador");
                      _IdMoedaIndicador = value;
                      RaiseDataMemberChanged("IdMoedaIndicador");
                }
           }
        }
        /// <summary>
        /// Backing field for the key; as a short it holds values from -32768 to 32767, and it is
        /// the only member marked with the Key attribute.
        /// </summary>
        private short _IdMoedaIndicador;
        /// <summary>
        /// Type[string];Precision[25:0];DefaultValue[];CanBeUpdated[true];Mask[];MediaTablePath[];MediatableSelectedValueField[ ];MediatableSelectedTextField[ ]
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeFracaoMoeda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name = "Nome Fracao Moeda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FP("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA")]
        public string NomeFracaoMoeda
        {
            // Returns the stored string as is, which for a new instance is null.
            get
            {
                return _NomeFracaoMoeda;
            }
            set
            {
                // String inequality in C# compares contents, so assigning a separately built but
                // equal string skips everything below, while going from null to an empty string
                // counts as a change and is validated.
                if ((_NomeFracaoMoeda != value))
                {
                      // The value is checked against BeltaroStringLength(25) and the other
                      // validation attributes before it is stored.
                      ValidateProperty("NomeFracaoMoeda", value);
                      // Raised after validation and before the store, so the property still
                      // returns the previous name while listeners handle this notification.
                      RaiseDataMemberChanging("NomeFracaoMoeda");
                      _NomeFracaoMoeda = value;
                      RaiseDataMemberChanged("NomeFracaoMoeda");
                }
           }
        }
        /// <summary>
        /// Starts as null even though the DataMember and FP attributes mark the value as required;
        /// nothing in this class fills it in.
        /// </summary>
        private string _NomeFracaoMoeda;
        /// <summary>
        /// Type[string];Precision[25:0];DefaultValue[];CanBeUpdated[true];Mask[];MediaTablePath[];MediatableSelectedValueField[ ];MediatableSelectedTextField[ ]
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeFracaoMoedaPlural", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name = "Nome Fracao Moeda Plural", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FP("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL")]
        public string NomeFracaoMoedaPlural
        {
            // Plural form of the fraction name, read straight from the field with no fallback to
            // the singular value.
            get
            {
                return _NomeFracaoMoedaPlural;
            }
            set
            {
                // Same equality gate as the other setters: an unchanged value leaves validation
                // and notifications untouched.
                if ((_NomeFracaoMoedaPlural != value))
                {
                      // The literal names passed to these three calls are the only link between
                      // them and the property; renaming the property without editing the strings
                      // leaves the calls reporting the old name.
                      ValidateProperty("NomeFracaoMoedaPlural", value);
                      RaiseDataMemberChanging("NomeFracaoMoedaPlural");
                      _NomeFracaoMoedaPlural = value;
                      RaiseDataMemberChanged("NomeFracaoMoedaPlural");
                }
           }
        }
        /// <summary>
        /// Backing field limited by BeltaroStringLength(25) on its property; null until first
        /// assigned.
        /// </summary>
        private string _NomeFracaoMoedaPlural;
        /// <summary>
        /// Type[string];Precision[25:0];DefaultValue[];CanBeUpdated[true];Mask[];MediaTablePath[];MediatableSelectedValueField[ ];MediatableSelectedTextField[ ]
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeMoeda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name = "Nome Moeda", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FP("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_MOEDA_INDICADOR.NOME_MOEDA")]
        public string NomeMoeda
        {
            // Returns the stored currency name; no trimming or formatting happens on the way out.
            get
            {
                return _NomeMoeda;
            }
            set
            {
                // Reference and content comparison via the string operator decide whether any of
                // the validation and notification steps run.
                if ((_NomeMoeda != value))
                {
                      ValidateProperty("NomeMoeda", value);
                      // Sent before the field changes, so a subscriber can still see the old
                      // currency name at this point.
                      RaiseDataMemberChanging("NomeMoeda");
                      _NomeMoeda = value;
                      RaiseDataMemberChanged("NomeMoeda");
                }
           }
        }
        /// <summary>
        /// Backing field for the currency name, starting as null in a new instance.
        /// </summary>
        private string _NomeMoeda;
        /// <summary>
        /// Type[string];Precision[25:0];DefaultValue[];CanBeUpdated[true];Mask[];MediaTablePath[];MediatableSelectedValueField[ ];MediatableSelectedTextField[ ]
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeMoedaPlural", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name = "Nome Moeda Plural", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FP("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL")]
        public string NomeMoedaPlural
        {
            // Returns the plural currency name exactly as last stored.
            get
            {
                return _NomeMoedaPlural;
            }
            set
            {
                // An assignment equal to the current plural name is ignored, so no changed
                // notification fires for it.
                if ((_NomeMoedaPlural != value))
                {
                      ValidateProperty("NomeMoedaPlural", value);
                      RaiseDataMemberChanging("NomeMoedaPlural");
                      // The store happens only after ValidateProperty has returned and the
                      // changing notification has been raised.
                      _NomeMoedaPlural = value;
                      RaiseDataMemberChanged("NomeMoedaPlural");
                }
           }
        }
        /// <summary>
        /// Backing field for the plural currency name, null until set.
        /// </summary>
        private string _NomeMoedaPlural;
        /// <summary>
        /// Type[string];Precision[8:0];DefaultValue[];CanBeUpdated[true];Mask[];MediaTablePath[];MediatableSelectedValueField[ ];MediatableSelectedTextField[ ]
        /// </summary>
        [DataMember(IsRequired = true, Name = "SiglaMoedaIndicador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(8)]
        [Editable(true)]
        [Display(Name = "Sigla Moeda Indicador", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FP("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR")]
        public string SiglaMoedaIndicador
        {
            // Returns the stored abbreviation without checking its length.
            get
            {
                return _SiglaMoedaIndicador;
            }
            set
            {
                // Equal strings skip the rest; only a different value reaches the length check
                // below.
                if ((_SiglaMoedaIndicador != value))
                {
                      // This property's attribute sets a limit of 8 characters instead of the 25
                      // used by the four name properties, so a 9-character value reaches
                      // ValidateProperty with a length one over its limit while the field still
                      // holds the previous value.
                      ValidateProperty("SiglaMoedaIndicador", value);
                      RaiseDataMemberChanging("SiglaMoedaIndicador");
                      _SiglaMoedaIndicador = value;
                      RaiseDataMemberChanged("SiglaMoedaIndicador");
                }
           }
        }
        /// <summary>
        /// Backing field for the abbreviation, null until first assigned.
        /// </summary>
        private string _SiglaMoedaIndicador;
        /// <summary>
        /// Builds a new list on every call holding only this instance, so the count is always 1
        /// here; being virtual, a subclass can override it to return more entities.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A fresh list each time means a caller may add to or clear the result without
            // affecting later calls.
            var _result = new List<object>();
            _result.Add(this);
            return _result;
        }
        /// <summary>
        /// Empty because this class holds no detail collections to clear; virtual so a subclass
        /// with details can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        ///<Summary>
        /// EdmName[Beltaro.Operacional.BM.BeltaroOperacional];Alias[TCS_MOEDA_INDICADOR];Properties[NomeMoeda,NomeFracaoMoeda,NomeMoedaPlural,IdMoedaIndicador,NomeFracaoMoedaPlural,SiglaMoedaIndicador];Count[1];Path[];Bases[];Relations[]
        ///</Summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // This method adds to the base class's list and returns that same list rather than
            // building a separate one.
            var _linq_result = base.CreateMetaDataMaps();
            // The lookup compares the qualified entity set name exactly; if several entries share
            // it, FirstOrDefault picks the first, and if none do it yields null.
            var _edmMetaData = _linq_result.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.TCS_MOEDA_INDICADOR")).FirstOrDefault();
            // When the base list already has an entry for this entity set, no second entry is
            // created and the maps below are appended to the existing one.
            if ((_edmMetaData == null)) {
                // CheckExistence is false for the entry created here, and it is tied to the EDM
                // type TCS_MOEDA_INDICADOR of the BeltaroOperacional model named in the class
                // attributes.
                _edmMetaData = new Beltaro.Data.EdmEntityMetaData
                    {
                        CheckExistence = false, 
                        EdmEntityType = typeof(Beltaro.Operacional.BM.TCS_MOEDA_INDICADOR), 
                        QualifiedEntitySetName = "BeltaroOperacional.TCS_MOEDA_INDICADOR"
                    };
                // The entry is added to the list before its maps are filled; because the list
                // holds the same object, the maps added afterwards appear in the returned list.
                _linq_result.Add(_edmMetaData);
            }
            // Each map pairs a property of this class (Source) with its column (Target); Source
            // must match the property name exactly and EdmKey must match that property's
            // BeltaroPublicationField EdmKey. The maps follow the order of the Properties list in
            // this method's summary, not the order the properties are declared in.
            _edmMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "TCS_MOEDA_INDICADOR.NOME_MOEDA", 
                Source = "NomeMoeda", 
                Target = "NOME_MOEDA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.TCS_MOEDA_INDICADOR", 
                RelationPropertyName = "TCS_MOEDA_INDICADOR"
            });
            // Maps the singular fraction name, following the same pattern as the currency name map
            // above it.
            _edmMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA", 
                Source = "NomeFracaoMoeda", 
                Target = "NOME_FRACAO_MOEDA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.TCS_MOEDA_INDICADOR", 
                RelationPropertyName = "TCS_MOEDA_INDICADOR"
            });
            // Maps the plural currency name to its NOME_MOEDA_PLURAL column.
            _edmMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL", 
                Source = "NomeMoedaPlural", 
                Target = "NOME_MOEDA_PLURAL", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.TCS_MOEDA_INDICADOR", 
                RelationPropertyName = "TCS_MOEDA_INDICADOR"
            });
            // The only map with IsKey set to true and the only one that sets TargetKeyName; it
            // matches the Key attribute on IdMoedaIndicador and the PrimaryKeys value on the class
            // attribute.
            _edmMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR", 
                Source = "IdMoedaIndicador", 
                Target = "ID_MOEDA_INDICADOR", 
                TargetKeyName = "", 
                NoUpdatable = false, 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.TCS_MOEDA_INDICADOR", 
                RelationPropertyName = "TCS_MOEDA_INDICADOR"
            });
            // Maps the 8-character abbreviation column; like the other non-key maps it has IsKey
            // and IsFK false.
            _edmMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR", 
                Source = "SiglaMoedaIndicador", 
                Target = "SIGLA_MOEDA_INDICADOR", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.TCS_MOEDA_INDICADOR", 
                RelationPropertyName = "TCS_MOEDA_INDICADOR"
            });
            // Sixth and last map, so each of the six properties gets exactly one entry in
            // PropertiesMap per call.
            _edmMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL", 
                Source = "NomeFracaoMoedaPlural", 
                Target = "NOME_FRACAO_MOEDA_PLURAL", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.TCS_MOEDA_INDICADOR", 
                RelationPropertyName = "TCS_MOEDA_INDICADOR"
            });
            // Returns the base list with the entry for this entity set found or added, plus its
            // six new maps.
            return _linq_result;
        }
        #pragma warning disable 1591

        #pragma warning restore 1591
    }
}
