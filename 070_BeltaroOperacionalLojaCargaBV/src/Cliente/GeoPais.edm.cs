/*
 * Defines a serializable, MEF-exported entity for the GEO_PAIS table, with a country description
 * and a short key. Property setters act only on an actual change: they validate, raise changing
 * and changed notices, and store the value in between. CreateMetaDataMaps extends the base
 * entity's map list with the two column mappings of the GEO_PAIS set. No temporary key property is
 * defined.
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
    /// The publication view names GEO_PAIS.ID_PAIS as primary key with IsUpdatable=false.
    /// TemporaryKeyName is empty here, and the class has no temporary id property.
    /// </summary>
    [DataContract(Name="GeoPais", IsReference = false)]
    [BeltaroPublicationView(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="GEO_PAIS.ID_PAIS", IsUpdatable=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GeoPais];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[GEO_PAIS];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais")]
    public class GeoPais : Beltaro.Data.Entity {
        
        /// <summary>
        /// There are no comments for GetFlatEntities.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            // Returns just this instance, since EntityRelations is empty; ResetDetails below has
            // nothing to clear either.
            System.Collections.Generic.List<object> returnList = new System.Collections.Generic.List<object>() { this };
            return returnList;
        }
        
        /// <summary>
        /// There are no comments for ResetDetails.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        /// <summary>
        /// Required by the data contract and not nullable per FunctionalPoint, with a length limit
        /// of 60 set by BeltaroStringLength.
        /// </summary>
        private string _DescPais;
        
        /// <summary>
        /// Descrição do país.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="DescPais")]
        [Display(AutoGenerateField=true, Description="", Name="Desc Pais", Order=4, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="GEO_PAIS.DESC_PAIS", IsSuggestion=false, LookUpInfo="")]
        [BeltaroStringLength(60)]
        [Editable(true)]
        public string DescPais {
            get {
                return _DescPais;
            }
            set {
                // An equal value, compared by string content, skips validation and both notices.
                if ((_DescPais != value)) {
                    ValidateProperty("DescPais", value);
                    RaiseDataMemberChanging("DescPais");
                    _DescPais = value;
                    RaiseDataMemberChanged("DescPais");
                }
            }
        }
        
        /// <summary>
        /// A short, so the key can only hold -32768 to 32767. FunctionalPoint gives it precision 6
        /// and marks it automatically sequenced.
        /// </summary>
        private short _IdPais;
        
        /// <summary>
        /// Id do país.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdPais")]
        [Display(AutoGenerateField=true, Description="", Name="Id Pais", Order=7, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="GEO_PAIS.ID_PAIS", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Key()]
        [Editable(true)]
        public short IdPais {
            get {
                return _IdPais;
            }
            set {
                if ((_IdPais != value)) {
                    // Validation runs before the changing notice and the assignment, so handlers
                    // of the changing notice still see the old key.
                    ValidateProperty("IdPais", value);
                    RaiseDataMemberChanging("IdPais");
                    _IdPais = value;
                    RaiseDataMemberChanged("IdPais");
                }
            }
        }
        
        /// <summary>
        /// Cria os mapeamentos de metadados EDM
        /// </summary>
        /// <returns>Lista de mapeamentos EDM</returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData edmMetaDataMap;
            System.Collections.Generic.List<EdmEntityMetaData> returnList = base.CreateMetaDataMaps();
            // Reuses an entry for BeltaroOperacional.GEO_PAIS left by the base list, if there is
            // one, and creates one bound to the BM GEO_PAIS type otherwise.
            edmMetaDataMap = returnList.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.GEO_PAIS")).FirstOrDefault();
            if ((edmMetaDataMap == null)) {
                edmMetaDataMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.GEO_PAIS), QualifiedEntitySetName = "BeltaroOperacional.GEO_PAIS" };
                returnList.Add(edmMetaDataMap);
            }
            // The key map is the only one with IsKey true and a TargetKeyName, in line with the
            // Key attribute on IdPais.
            edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GEO_PAIS.ID_PAIS", IsFK = false, IsKey = true, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.GEO_PAIS", RelationPropertyName = "GEO_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "" });
            edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GEO_PAIS.DESC_PAIS", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.GEO_PAIS", RelationPropertyName = "GEO_PAIS", Source = "DescPais", Target = "DESC_PAIS" });
            // Each call adds both property maps again to the entry found or created above.
            return returnList;
        }
    }
}
