/*
 * Represents one row linking a cancellation reason (a short id) to a network flag record (an int
 * id) under its own int key, with each field exposed as a change-notifying property. The three id
 * setters share one pattern: they do nothing when the value is unchanged, and otherwise validate,
 * raise a changing notification, store the value and raise a changed notification. A separate
 * temporary key copies the real key the first time it is read while still empty.
 * CreateMetaDataMaps takes the list built by the base entity and adds one entity-set map holding
 * three property maps, tying each property to its column and marking the key and both foreign
 * keys.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    /// <summary>
    /// The primary key named in the publication attribute is the same column as the property marked
    /// with KeyAttribute and the property map flagged IsKey, so renaming the key means changing all
    /// three together.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];C" +
        "ompositionHierarchy[LjvMotivoCancelamentoBandeira];IsOlap[false];OlapCatalogName" +
        "[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalRe" +
        "sultEntityAdapters[false];TemporaryKeyName[IdMotivoCancelamentoBandeira];ReadOn" +
        "ly[false];Entities[LJV_MOTIVO_CANCELAMENTO_BANDEIRA:IdMotivoCancelamentoBandeir" +
        "a|TBC_BANDEIRA_REDE:IdBandeiraRede];SubQueryInfo[];EdmEntityName[LJV_MOTIVO_CAN" +
        "CELAMENTO_BANDEIRA];EntityRelations[LJV_MOTIVO_CANCELAMENTO(LJV_MOTIVO_CANCELAM" +
        "ENTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[" +
        "true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamentoBandeira")]
    [DataContract(IsReference=false, Name="LjvMotivoCancelamentoBandeira")]
    public class LjvMotivoCancelamentoBandeira : Entity {
        
        /// <summary>
        /// Backs IdBandeiraRede and holds 0 until the setter stores another value.
        /// </summary>
        private int _IdBandeiraRede;
        
        /// <summary>
        /// Declared short, unlike the other ids, so it can only hold values from -32768 to 32767.
        /// </summary>
        private short _IdMotivoCancelamento;
        
        private int _IdMotivoCancelamentoBandeira;
        
        /// <summary>
        /// Holds its own value apart from the real key, so it can differ from
        /// _IdMotivoCancelamentoBandeira once the getter or setter has filled it.
        /// </summary>
        private int _TemporaryIdMotivoCancelamentoBandeira;

        /// <summary>
        /// Builds a new list on each call holding only this instance, because the class has no
        /// detail members to add after it; changing the returned list does not change the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> listFlatEntities = new List<object>
            {
                this
            };
            return listFlatEntities;
        }

        /// <summary>
        /// Left empty because this entity has no detail members to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        [DataMemberAttribute(IsRequired=true, Name="IdBandeiraRede", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_" +
            "REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int IdBandeiraRede {
            get {
                return this._IdBandeiraRede;
            }
            set {
                // Assigning the value already stored skips validation and both notifications, so
                // listeners are not told about a change that did not happen.
                if ((this._IdBandeiraRede != value)) {
                    // Validation runs before any notification or write, so if it throws, the field
                    // keeps its old value and no event is raised.
                    this.ValidateProperty("IdBandeiraRede", value);
                    // The changing notification fires while the old value is still stored, and the
                    // changed notification fires after the write, so listeners can see the value
                    // before and after.
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="IdMotivoCancelamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Motivo Cancelamento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_MOTIVO_CANCELAMENTO_BANDEIRA.LJV_MOTIVO_CANCELAME" +
            "NTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_CANCELAMENTO_BANDEIRA.LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO")]
        public short IdMotivoCancelamento {
            get {
                return this._IdMotivoCancelamento;
            }
            set {
                // Same guard, validation and notification order as IdBandeiraRede, applied to the
                // short field.
                if ((this._IdMotivoCancelamento != value)) {
                    this.ValidateProperty("IdMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }
        
        /// <summary>
        /// The real key of the row; CreateMetaDataMaps maps it with IsKey true to
        /// ID_MOTIVO_CANCELAMENTO_BANDEIRA.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdMotivoCancelamentoBandeira", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Motivo Cancelamento Bandeira", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCE" +
            "LAMENTO_BANDEIRA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA")]
        public int IdMotivoCancelamentoBandeira {
            get {
                return this._IdMotivoCancelamentoBandeira;
            }
            set {
                if ((this._IdMotivoCancelamentoBandeira != value)) {
                    this.ValidateProperty("IdMotivoCancelamentoBandeira", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamentoBandeira");
                    this._IdMotivoCancelamentoBandeira = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamentoBandeira");
                }
            }
        }
        
        /// <summary>
        /// Not marked IsRequired and has AutoGenerateField=false, so unlike the three ids it is
        /// optional in the data contract and hidden from generated display fields.
        /// </summary>
        [DataMemberAttribute(Name="TemporaryIdMotivoCancelamentoBandeira", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Motivo Cancelamento Bandeira (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdMotivoCancelamentoBandeira {
            get {
                // If the helper reports the stored value as empty, the getter copies the current
                // real key into it and keeps it. For example, with the key at 42 and no temporary
                // value, the first read stores and returns 42; if the key later becomes 50, this
                // still returns 42.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdMotivoCancelamentoBandeira)) this._TemporaryIdMotivoCancelamentoBandeira = this._IdMotivoCancelamentoBandeira;
                return this._TemporaryIdMotivoCancelamentoBandeira;
            }
            set {
                // Unlike the id setters, this stores the value without validation or change
                // notifications.
                if ((this._TemporaryIdMotivoCancelamentoBandeira != value)) this._TemporaryIdMotivoCancelamentoBandeira = value;
            }
        }
        
        /// <summary>
        /// Adds this entity's mapping to the list from the base: it reuses a map for the entity set
        /// if the base already made one, otherwise it creates one, and then appends three property
        /// maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();
            EdmEntityMetaData map;
            // Finds the map by its qualified entity-set name, so the string here must match the
            // one set on a new map below, or a second map for the same set would be created.
            map = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO_BANDEIRA").FirstOrDefault();
            if (map == null) {
                map = new EdmEntityMetaData();
                // A newly created map gets CheckExistence false and the BM entity type, and is
                // added to the list before its property maps are filled.
                map.CheckExistence = false;
                map.EdmEntityType = typeof(Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA);
                map.QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO_BANDEIRA";
                metaData.Add(map);
            }
            // Key mapping: its source must match the property name exactly, and its owning set is
            // this entity's own set.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA",
                    Source = "IdMotivoCancelamentoBandeira",
                    Target = "ID_MOTIVO_CANCELAMENTO_BANDEIRA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO_BANDEIRA",
                    RelationPropertyName = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA"
            });
            // Foreign-key mapping for IdBandeiraRede; QualifiedEntitySetName and
            // RelationPropertyName name the related set TBC_BANDEIRA_REDE, not the owning set.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
                    Source = "IdBandeiraRede",
                    Target = "ID_BANDEIRA_REDE",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",
                    RelationPropertyName = "TBC_BANDEIRA_REDE"
            });
            // Foreign-key mapping for the short IdMotivoCancelamento, pointing in the same way at
            // the related set LJV_MOTIVO_CANCELAMENTO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                    EdmKey = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO",
                    Source = "IdMotivoCancelamento",
                    Target = "ID_MOTIVO_CANCELAMENTO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO",
                    RelationPropertyName = "LJV_MOTIVO_CANCELAMENTO"
            });
            // Returns the base list itself, now holding this entity's map, rather than a copy.
            return metaData;
        }

    }
}
