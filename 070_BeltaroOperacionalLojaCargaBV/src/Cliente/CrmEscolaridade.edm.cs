/*
 * Defines a serializable, MEF-exported entity for the CRM_ESCOLARIDADE table, with a description,
 * a key and an IdBeltaro value. Each data property setter acts only when the value actually
 * differs. It then validates the value, raises a changing notice, stores the value and raises a
 * changed notice, in that order. CreateMetaDataMaps builds on the base entity's map list and
 * attaches this class's column mappings to the CRM_ESCOLARIDADE set, pairing each property with
 * its column. A temporary key property copies the real key when read while empty, and can also be
 * set on its own.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Cliente {
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;
    using Beltaro.Data;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ComponentModel.Composition;


    /// <summary>
    /// The publication view names ID_CRM_ESCOLARIDADE as primary key with IsUpdatable=false.
    /// FunctionalPoint sets TemporaryKeyName to IdCrmEscolaridade, which matches the
    /// TemporaryIdCrmEscolaridade property further down.
    /// </summary>
    [DataContract(Name="CrmEscolaridade", IsReference = false)]
    [BeltaroPublicationView(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="CRM_ESCOLARIDADE.ID_CRM_ESCOLARIDADE", IsUpdatable=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CrmEscolaridade];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCrmEscolaridade];ReadOnly[false];Entities[CRM_ESCOLARIDADE:IdCrmEscolaridade];SubQueryInfo[];EdmEntityName[CRM_ESCOLARIDADE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade")]
    public class CrmEscolaridade : Beltaro.Data.Entity {
        
        /// <summary>
        /// There are no comments for GetFlatEntities.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            // Returns a list holding only this instance, since EntityRelations is empty and there
            // is nothing else to flatten; ResetDetails below likewise has nothing to clear.
            System.Collections.Generic.List<object> returnList = new System.Collections.Generic.List<object>() { this };
            return returnList;
        }
        
        /// <summary>
        /// There are no comments for ResetDetails.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        private string _DescEscolaridade;
        
        /// <summary>
        /// Decrição do nível de escolaridade do Cliente
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=false, Name="DescEscolaridade")]
        [Display(AutoGenerateField=true, Description="", Name="Desc Escolaridade", Order=1, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_ESCOLARIDADE.DESC_ESCOLARIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="CRM_ESCOLARIDADE.DESC_ESCOLARIDADE", IsSuggestion=false, LookUpInfo="")]
        [BeltaroStringLength(60)]
        [Editable(true)]
        public string DescEscolaridade {
            get {
                return _DescEscolaridade;
            }
            set {
                // Assigning an equal value does nothing: no validation and no events. For strings
                // the comparison is by content, so an equal but distinct string instance is also a
                // no-op.
                if ((_DescEscolaridade != value)) {
                    // Validation comes first, then the changing notice, then the assignment, then
                    // the changed notice. Handlers of the changing notice therefore still see the
                    // old value in the field.
                    ValidateProperty("DescEscolaridade", value);
                    RaiseDataMemberChanging("DescEscolaridade");
                    _DescEscolaridade = value;
                    RaiseDataMemberChanged("DescEscolaridade");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the primary key. FunctionalPoint marks it automatically sequenced and
        /// not nullable, and CreateMetaDataMaps flags only this property with IsKey.
        /// </summary>
        private int _IdCrmEscolaridade;
        
        /// <summary>
        /// Id da tabela de escolaridade
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdCrmEscolaridade")]
        [Display(AutoGenerateField=true, Description="", Name="Id Crm Escolaridade", Order=2, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_ESCOLARIDADE.ID_CRM_ESCOLARIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="CRM_ESCOLARIDADE.ID_CRM_ESCOLARIDADE", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Key()]
        [Editable(true)]
        public int IdCrmEscolaridade {
            get {
                return _IdCrmEscolaridade;
            }
            set {
                if ((_IdCrmEscolaridade != value)) {
                    ValidateProperty("IdCrmEscolaridade", value);
                    RaiseDataMemberChanging("IdCrmEscolaridade");
                    _IdCrmEscolaridade = value;
                    RaiseDataMemberChanged("IdCrmEscolaridade");
                }
            }
        }
        
        /// <summary>
        /// Required and not nullable, but FunctionalPoint does not mark it as automatically
        /// sequenced, so it holds whatever value it is given.
        /// </summary>
        private int _IdBeltaro;
        
        /// <summary>
        /// Id de identificação do registro no banco de dados  - Beltaro Data Observability
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdBeltaro")]
        [Display(AutoGenerateField=true, Description="", Name="Id Beltaro", Order=3, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_ESCOLARIDADE.ID_BELTARO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="CRM_ESCOLARIDADE.ID_BELTARO", IsSuggestion=false, LookUpInfo="")]
        [Editable(true)]
        public int IdBeltaro {
            get {
                return _IdBeltaro;
            }
            set {
                if ((_IdBeltaro != value)) {
                    ValidateProperty("IdBeltaro", value);
                    RaiseDataMemberChanging("IdBeltaro");
                    _IdBeltaro = value;
                    RaiseDataMemberChanged("IdBeltaro");
                }
            }
        }
        
        private int _TemporaryIdCrmEscolaridade;
        
        /// <summary>
        /// Temporary id for IdCrmEscolaridade
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=false, Name="TemporaryIdCrmEscolaridade")]
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Id Crm Escolaridade (Tmp)", Order=2, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [Editable(true)]
        public int TemporaryIdCrmEscolaridade {
            get {
                // When the stored temporary id counts as empty by the IsNullOrEmpty extension, the
                // getter copies the current IdCrmEscolaridade into it, so a read can also write.
                // For example, with IdCrmEscolaridade = 42 and nothing stored yet, the first read
                // stores and returns 42. If IdCrmEscolaridade later becomes 50, reads keep
                // returning 42 as long as the stored value no longer counts as empty.
                if (_TemporaryIdCrmEscolaridade.IsNullOrEmpty()) _TemporaryIdCrmEscolaridade = _IdCrmEscolaridade;
                return _TemporaryIdCrmEscolaridade;
            }
            set {
                // Unlike the data properties, this setter skips ValidateProperty and raises no
                // change notifications.
                if ((_TemporaryIdCrmEscolaridade != value)) _TemporaryIdCrmEscolaridade = value;
            }
        }
        
        /// <summary>
        /// Cria os mapeamentos de metadados EDM
        /// </summary>
        /// <returns>Lista de mapeamentos EDM</returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData edmMetaDataMap;
            // Starting from the base list keeps any mappings contributed by Beltaro.Data.Entity.
            // An entry already present for BeltaroOperacional.CRM_ESCOLARIDADE is reused instead
            // of being added again.
            System.Collections.Generic.List<EdmEntityMetaData> returnList = base.CreateMetaDataMaps();
            edmMetaDataMap = returnList.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.CRM_ESCOLARIDADE")).FirstOrDefault();
            if ((edmMetaDataMap == null)) {
                // Created only when no entry for the set exists; it is bound to the BM
                // CRM_ESCOLARIDADE type with CheckExistence turned off.
                edmMetaDataMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.CRM_ESCOLARIDADE), QualifiedEntitySetName = "BeltaroOperacional.CRM_ESCOLARIDADE" };
                returnList.Add(edmMetaDataMap);
            }
            // Each map pairs a property (Source) with a column (Target).
            // TemporaryIdCrmEscolaridade gets no map here, so this method does not link it to any
            // column.
            edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_ESCOLARIDADE.ID_BELTARO", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_ESCOLARIDADE", RelationPropertyName = "CRM_ESCOLARIDADE", Source = "IdBeltaro", Target = "ID_BELTARO" });
            edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_ESCOLARIDADE.DESC_ESCOLARIDADE", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_ESCOLARIDADE", RelationPropertyName = "CRM_ESCOLARIDADE", Source = "DescEscolaridade", Target = "DESC_ESCOLARIDADE" });
            // Only this map has IsKey true and a TargetKeyName, matching the Key attribute and the
            // view's PrimaryKeys.
            edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_ESCOLARIDADE.ID_CRM_ESCOLARIDADE", IsFK = false, IsKey = true, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_ESCOLARIDADE", RelationPropertyName = "CRM_ESCOLARIDADE", Source = "IdCrmEscolaridade", Target = "ID_CRM_ESCOLARIDADE", TargetKeyName = "" });
            // Each call adds the three property maps again to the entry it found or created.
            return returnList;
        }
    }
}
