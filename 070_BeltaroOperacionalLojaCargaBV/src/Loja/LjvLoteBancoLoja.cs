using Beltaro.Data;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    /// <summary>
    /// Read-only view of LJV_LOTE_BANCO_LOJA, keyed by IdLoteBancoLoja. The property names, EdmKey
    /// strings and FilterDataKey values all use the TABLE.COLUMN form and must stay consistent
    /// across the attributes and CreateMetaDataMaps.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];"
         + "IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];"
         + "TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];"
         + "Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];"
         + "EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
    [Export(typeof(System.Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Loja.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Entity
    {
        /// <summary>
        /// Creates a new <see cref="LjvLoteBancoLoja"/> instance.
        /// </summary>
        public LjvLoteBancoLoja()
            : base()
        {
        }
        #region M&#233;todos Privados

        /// <summary>
        /// Creates a new EdmEntityMetaData mapping to correct EdmTypes.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Start from the base class maps and only add to them, so that any maps the base
            // registers are still returned alongside this entity's map.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            EdmEntityMetaData metaDataMap;
            // Look up the entity set map that the base class may already have registered under the
            // same qualified name. Reusing it keeps a single EdmEntityMetaData per entity set
            // instead of adding a second one for LJV_LOTE_BANCO_LOJA.
            metaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
            // If no map was found, create one bound to the LJV_LOTE_BANCO_LOJA EDM type. Its
            // QualifiedEntitySetName must match the string used in the lookup above and in every
            // property entry below, or the entries attach to a set the lookup will not find.
            if (metaDataMap == null)
            {
                // CheckExistence is false on this map. The class is published with IsUpdatable =
                // false, so the map serves reads and filtering only.
                metaDataMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" };
                metaDataMaps.Add(metaDataMap);
            }
            // Each entry pairs a CLR property name (Source) with a column name (Target). Source
            // must match the property identifier exactly, because the same strings are passed to
            // ValidateProperty and the change notifications. Renaming a property without updating
            // its entry here breaks the column mapping for that field.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // This is the only entry with IsKey = true. It must agree with the [Key] attribute on
            // IdLoteBancoLoja and with the PrimaryKeys value in the BeltaroPublicationView
            // attribute. Keep all three in sync when the key changes.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // The returned list holds the base maps plus the LJV_LOTE_BANCO_LOJA map with eleven
            // property entries: ten data columns and the key.
            return metaDataMaps;
        }

        #endregion

        /// <summary>
        /// Returns all entities related to <see cref="LjvLoteBancoLoja"/>  in a flat list.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // The entity has no details (EntityRelations is empty), so the flat list always
            // contains just this instance. Overrides that add child entities should keep this
            // instance in the list.
            List<Object> flatEntities = new List<Object> { this };
            return flatEntities;
        }

        /// <summary>
        /// Resets the details of <see cref="LjvLoteBancoLoja"/>  .
        /// </summary>
        /// <remarks>This method is should be overwritten in case the object has details</remarks>
        public virtual void ResetDetails()
        {
        }

        #region Propriedades

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="DataHoraRegistro"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="DateTime" /> value.</param>
        [DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Data Hora Registro", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[DateTimeTextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public DateTime DataHoraRegistro
        {
            get
            {
                return _DataHoraRegistro;
            }
            set
            {
                // The equality guard means that assigning the same value skips validation and
                // raises no change events. Only a real change is validated and tracked.
                if (_DataHoraRegistro != value)
                {
                    // Validation runs before RaiseDataMemberChanging and before the field is
                    // written. If ValidateProperty throws, the backing field keeps its old value
                    // and no change events are raised.
                    ValidateProperty("DataHoraRegistro", value);
                    RaiseDataMemberChanging("DataHoraRegistro");
                    _DataHoraRegistro = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so handlers read the updated DataHoraRegistro.
                    RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        /// <summary>
        /// Non-nullable DateTime. Until it is assigned, it holds DateTime.MinValue, while the
        /// column is declared IsNull[false].
        /// </summary>
        private DateTime _DataHoraRegistro;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="FiltroChaveGuid1"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="Nullable{Guid}" /> value.</param>
        [DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Filtro Chave Guid1", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[TextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public Nullable<Guid> FiltroChaveGuid1
        {
            get
            {
                return _FiltroChaveGuid1;
            }
            set
            {
                // Nullable comparison: moving between null and a Guid counts as a change. Setting
                // null when the value is already null raises nothing.
                if (_FiltroChaveGuid1 != value)
                {
                    ValidateProperty("FiltroChaveGuid1", value);
                    RaiseDataMemberChanging("FiltroChaveGuid1");
                    _FiltroChaveGuid1 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        /// <summary>
        /// Null means no Guid filter key. The column is declared IsNull[true].
        /// </summary>
        private Nullable<Guid> _FiltroChaveGuid1;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="FiltroChaveGuid2"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="Nullable{Guid}" /> value.</param>
        [DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Filtro Chave Guid2", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[TextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public Nullable<Guid> FiltroChaveGuid2
        {
            get
            {
                return _FiltroChaveGuid2;
            }
            set
            {
                // Same rule as the other Guid keys: null-to-null is no change, and null-to-value
                // is a change.
                if (_FiltroChaveGuid2 != value)
                {
                    ValidateProperty("FiltroChaveGuid2", value);
                    RaiseDataMemberChanging("FiltroChaveGuid2");
                    _FiltroChaveGuid2 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        private Nullable<Guid> _FiltroChaveGuid2;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="FiltroChaveGuid3"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="Nullable{Guid}" /> value.</param>
        [DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Filtro Chave Guid3", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[TextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public Nullable<Guid> FiltroChaveGuid3
        {
            get
            {
                return _FiltroChaveGuid3;
            }
            set
            {
                // Same rule as the other Guid keys: null-to-null is no change, and null-to-value
                // is a change.
                if (_FiltroChaveGuid3 != value)
                {
                    ValidateProperty("FiltroChaveGuid3", value);
                    RaiseDataMemberChanging("FiltroChaveGuid3");
                    _FiltroChaveGuid3 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        private Nullable<Guid> _FiltroChaveGuid3;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="FiltroChaveInt1"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="Nullable{Int64}" /> value.</param>
        [DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Filtro Chave Int1", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPointAttribute("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[NumericTextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public Nullable<long> FiltroChaveInt1
        {
            get
            {
                return _FiltroChaveInt1;
            }
            set
            {
                // Lifted comparison on long?. Null and 0 are different values here, so setting 0
                // over null is a change and raises events.
                if (_FiltroChaveInt1 != value)
                {
                    ValidateProperty("FiltroChaveInt1", value);
                    RaiseDataMemberChanging("FiltroChaveInt1");
                    _FiltroChaveInt1 = value;
                    RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        /// <summary>
        /// Null means no numeric filter key. The column is declared IsNull[true] with precision 24.
        /// </summary>
        private Nullable<long> _FiltroChaveInt1;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="FiltroChaveInt2"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="Nullable{Int64}" /> value.</param>
        [DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Filtro Chave Int2", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPointAttribute("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[NumericTextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public Nullable<long> FiltroChaveInt2
        {
            get
            {
                return _FiltroChaveInt2;
            }
            set
            {
                // Lifted comparison on long?. Null and 0 count as different values, so switching
                // between them raises change events.
                if (_FiltroChaveInt2 != value)
                {
                    ValidateProperty("FiltroChaveInt2", value);
                    RaiseDataMemberChanging("FiltroChaveInt2");
                    _FiltroChaveInt2 = value;
                    RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        private Nullable<long> _FiltroChaveInt2;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="FiltroChaveInt3"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="Nullable{Int64}" /> value.</param>
        [DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Filtro Chave Int3", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPointAttribute("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[NumericTextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public Nullable<long> FiltroChaveInt3
        {
            get
            {
                return _FiltroChaveInt3;
            }
            set
            {
                // Lifted comparison on long?. Null and 0 count as different values, so switching
                // between them raises change events.
                if (_FiltroChaveInt3 != value)
                {
                    ValidateProperty("FiltroChaveInt3", value);
                    RaiseDataMemberChanging("FiltroChaveInt3");
                    _FiltroChaveInt3 = value;
                    RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        private Nullable<long> _FiltroChaveInt3;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="IdLoteBancoLoja"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="long" /> value.</param>
        [Key]
        [DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Id Lote Banco Loja", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPointAttribute("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[NumericTextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public long IdLoteBancoLoja
        {
            get
            {
                return _IdLoteBancoLoja;
            }
            set
            {
                // Changing the key goes through the same validation and notification sequence as
                // ordinary fields. Its FunctionalPoint marks it IsAutomaticSequency[true], meaning
                // the value is sequence-assigned.
                if (_IdLoteBancoLoja != value)
                {
                    ValidateProperty("IdLoteBancoLoja", value);
                    RaiseDataMemberChanging("IdLoteBancoLoja");
                    _IdLoteBancoLoja = value;
                    RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned. The TemporaryIdLoteBancoLoja getter reads this field
        /// directly when seeding the temporary key.
        /// </summary>
        private long _IdLoteBancoLoja;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="LxTipoOperacao"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="byte" /> value.</param>
        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Lx Tipo Operacao", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[NumericTextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                // The value is a byte, so the CLR range is 0 to 255. The FunctionalPoint precision
                // is 3:0, which matches that width.
                if (_LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        private byte _LxTipoOperacao;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="NumeroLote"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="int" /> value.</param>
        [DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Numero Lote", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[NumericTextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote
        {
            get
            {
                return _NumeroLote;
            }
            set
            {
                if (_NumeroLote != value)
                {
                    // The value is an int, while the declared precision is 12:0. The CLR type is
                    // the narrower bound.
                    ValidateProperty("NumeroLote", value);
                    RaiseDataMemberChanging("NumeroLote");
                    _NumeroLote = value;
                    RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        private int _NumeroLote;

        /// <summary>
        /// Validates if there's any change to the property value of <see cref="Tabela"/>  prior to changing its value through <see cref="RaiseDataMemberChanging"/>.
        /// NOTE: primitive entities do not necessarily define this procedure, although it must be defined for each entity.
        /// Raises the <see cref="DataMemberErrorNotification"/> event with the result collection.
        /// If the collection is empty, <see cref="RaiseDataMemberChanging"/> is invoked.
        /// After changing the property value, <see cref="RaiseDataMemberChanged"/> is invoked.
        /// Specify this property as a Key set using the <see cref="System.ComponentModel.DataAnnotations.KeyAttribute"/> attribute to enable updates.
        /// Use the <see cref="IsNull"/> setting from FunctionalPoint to define if the property is required or not.
        /// </summary>
        /// <param name="value">A valid <see cref="string" /> value.</param>
        [BeltaroStringLength(100)]
        [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Tabela", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPointAttribute("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];"
                                 + "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];"
                                 + "AggregationFunction[None];"
                                 + "ObjectClass[TextBox];"
                                 + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
        public string Tabela
        {
            get
            {
                return _Tabela;
            }
            set
            {
                // String comparison is ordinal and treats null as distinct from empty, so null to
                // "" counts as a change.
                if (_Tabela != value)
                {
                    // BeltaroStringLength(100) and Precision[100:0] both cap Tabela at 100
                    // characters. ValidateProperty runs before the value is stored.
                    ValidateProperty("Tabela", value);
                    RaiseDataMemberChanging("Tabela");
                    _Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                }
            }
        }
        /// <summary>
        /// Null until assigned, although the column is declared IsNull[false] and the DataMember is
        /// marked IsRequired.
        /// </summary>
        private string _Tabela;

        /// <summary>
        /// Temporary key of <see cref="IdLoteBancoLoja"/>; when empty, it takes the value of <see cref="IdLoteBancoLoja"/>.
        /// </summary>
        /// <param name="value">A valid <see cref="long" /> value.</param>
        [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "Temporary Key", Name = "Id Lote Banco Loja (Tmp)", Order = 3, AutoGenerateField = false, GroupName = "")]
        public long TemporaryIdLoteBancoLoja
        {
            get
            {
                // Reading the temporary key can change state. When the Beltaro.Tools IsNullOrEmpty
                // extension reports the temporary key as empty, the getter copies the current
                // IdLoteBancoLoja into it and returns that. After this first read the value stays
                // fixed, so later changes to IdLoteBancoLoja are not picked up here unless the
                // temporary key is set directly.
                if(_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
				_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
                return _TemporaryIdLoteBancoLoja;
            }
            // This property does not appear in CreateMetaDataMaps, so it has no database column.
            // It is named as TemporaryKeyName in the class FunctionalPointAttribute and is carried
            // only through DataContract and XML serialization.
            set
            {
                // Unlike the mapped properties, this setter calls neither ValidateProperty nor the
                // changing/changed notifications. Assigning the temporary key therefore triggers
                // no validation errors and no change tracking for it.
                if (_TemporaryIdLoteBancoLoja != value)
					_TemporaryIdLoteBancoLoja = value;
            }
        }

        /// <summary>
        /// Backing value for the temporary key. It is populated lazily by the getter above when it
        /// is empty.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;

        #endregion

    }
}
