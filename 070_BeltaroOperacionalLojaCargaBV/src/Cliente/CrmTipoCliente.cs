/*
 * Maps one row of CRM_TIPO_CLIENTE to a bindable entity carrying a description, a required
 * ID_BELTARO value, its own key and a foreign key into TBC_BANDEIRA_REDE. Each mapped setter
 * ignores unchanged values; otherwise it validates, raises a changing notification, stores the
 * value and raises a changed notification. A temporary key property takes the value of
 * IdCrmTipoCliente when read while empty. CreateMetaDataMaps records which property feeds which
 * column of the Beltaro.Operacional.BM.CRM_TIPO_CLIENTE type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using EdmEntityMetaData = Beltaro.Data.EdmEntityMetaData;
namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    /// <summary>
    /// Same attribute layout as CrmFaixaRenda. ID_CRM_TIPO_CLIENTE is the published primary key,
    /// the view is not updatable, and IdCrmTipoCliente is the temporary key name. The MEF export
    /// uses object as its contract and is tagged with the full type name as ImplementationName.
    /// </summary>
    [global::System.Serializable]
    [BeltaroPublicationView(PrimaryKeys = @"CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CrmTipoCliente];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCrmTipoCliente];ReadOnly[false];Entities[CRM_TIPO_CLIENTE:IdCrmTipoCliente|TBC_BANDEIRA_REDE:IdBandeiraRede];SubQueryInfo[];EdmEntityName[CRM_TIPO_CLIENTE];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = @"CrmTipoCliente")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente")]
    public class CrmTipoCliente : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields, each written only by its own property setter. _IdCrmTipoCliente is also
        /// read by the TemporaryIdCrmTipoCliente getter.
        /// </summary>
        private string _DescTipoCliente;
        private int _IdBandeiraRede;
        private int _IdCrmTipoCliente;
        private int _IdBeltaro;
        /// <summary>
        /// Gets a flatten list of entities containing the current entity and the related single dependent entities
        /// </summary>
        /// <returns></returns>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // Returns a one-element list holding this instance, since the entity has no single
            // dependent entities to add.
            List<object> flatEntitiesList = new List<object>
            {
                this
                
            };
            return flatEntitiesList;
        }
        /// <summary>
        /// Resets the composition entities nested in the current entity.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        /// <summary>
        /// Optional when serialized, with no IsRequired, and IsNull[true] for the column.
        /// BeltaroStringLength and Precision[60:0] both set 60 characters as the length limit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DescTipoCliente", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Tipo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), Beltaro.Tools.BeltaroStringLength(60), Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE")]
    public string DescTipoCliente
    {
        get
        {
            return _DescTipoCliente;
        }
        set
        {
            // An equal value, compared by string contents, leaves the property untouched with no
            // validation or notification. Setting null on a new instance also does nothing,
            // because the field starts as null.
            if (_DescTipoCliente != value)
            {
                // The validator sees the new value while the field still holds the old one, and
                // the changing notification comes after it. Keep the three calls and the
                // assignment in this order.
                this.ValidateProperty("DescTipoCliente", value);
                this.RaiseDataMemberChanging("DescTipoCliente");
                _DescTipoCliente = value;
                this.RaiseDataMemberChanged("DescTipoCliente");
            }
        }
    }
    
    /// <summary>
    /// Required foreign key into TBC_BANDEIRA_REDE, edited through a lookup box and addressed by
    /// the path CRM_TIPO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE. An unset value is 0 and is
    /// still serialized, because EmitDefaultValue is true.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_TIPO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_TIPO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
    public int IdBandeiraRede
    {
        get
        {
            return _IdBandeiraRede;
        }
        set
        {
            if (_IdBandeiraRede != value)
            {
                this.ValidateProperty("IdBandeiraRede", value);
                this.RaiseDataMemberChanging("IdBandeiraRede");
                _IdBandeiraRede = value;
                this.RaiseDataMemberChanged("IdBandeiraRede");
            }
        }
    }
    
    /// <summary>
    /// Primary key, with KeyAttribute and IsAutomaticSequency[true]. The temporary key copies it
    /// lazily, so once the temporary field no longer counts as empty, later changes here are not
    /// mirrored.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdCrmTipoCliente", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Crm Tipo Cliente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), System.ComponentModel.DataAnnotations.KeyAttribute(), Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE")]
    public int IdCrmTipoCliente
    {
        get
        {
            return _IdCrmTipoCliente;
        }
        set
        {
            if (_IdCrmTipoCliente != value)
            {
                this.ValidateProperty("IdCrmTipoCliente", value);
                this.RaiseDataMemberChanging("IdCrmTipoCliente");
                _IdCrmTipoCliente = value;
                this.RaiseDataMemberChanged("IdCrmTipoCliente");
            }
        }
    }
    
    /// <summary>
    /// Required column ID_BELTARO, mapped in CreateMetaDataMaps as neither a key nor a foreign key.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdBeltaro", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Beltaro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_TIPO_CLIENTE.ID_BELTARO];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_TIPO_CLIENTE.ID_BELTARO")]
    public int IdBeltaro
    {
        get
        {
            return _IdBeltaro;
        }
        set
        {
            if (_IdBeltaro != value)
            {
                this.ValidateProperty("IdBeltaro", value);
                this.RaiseDataMemberChanging("IdBeltaro");
                _IdBeltaro = value;
                this.RaiseDataMemberChanged("IdBeltaro");
            }
        }
    }

        /// <summary>
        /// Separate store for the temporary key. It has no column map and no IsRequired, and
        /// AutoGenerateField=false keeps it out of generated fields.
        /// </summary>
        private int _TemporaryIdCrmTipoCliente;
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TemporaryIdCrmTipoCliente", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Crm Tipo Cliente (Tmp)",
            Description = "Temporary Key",
            Order = 2,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
        public int TemporaryIdCrmTipoCliente
        {
            get
            {
                // Whenever the IsNullOrEmpty extension reports this int empty, the getter copies
                // in the current IdCrmTipoCliente, so a read can change the stored value.
                if (_TemporaryIdCrmTipoCliente.IsNullOrEmpty())
                    _TemporaryIdCrmTipoCliente = _IdCrmTipoCliente;

                return _TemporaryIdCrmTipoCliente;
            }
            set
            {
                // Stores the value without validation or notifications, unlike the mapped
                // properties.
                if (_TemporaryIdCrmTipoCliente != value)
                {
                    _TemporaryIdCrmTipoCliente = value;
                }
            }
        }

        /// <summary>
        /// Reuses the base metadata entry for BeltaroOperacional.CRM_TIPO_CLIENTE, or creates one,
        /// then appends four property maps to it without checking whether PropertiesMap already
        /// holds them.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMapsList = base.CreateMetaDataMaps();

            // Exact-name match. It yields null when the base list lacks the entry, and the first
            // match when there are several.
            EdmEntityMetaData crmTipoCliente = metaDataMapsList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.CRM_TIPO_CLIENTE").FirstOrDefault();
            if (crmTipoCliente == null)
            {
                // A created entry points at the Beltaro.Operacional.BM.CRM_TIPO_CLIENTE type with
                // CheckExistence set to false. It is added to the list, so the maps below are
                // returned either way.
                crmTipoCliente = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE),
                    QualifiedEntitySetName = "BeltaroOperacional.CRM_TIPO_CLIENTE"
                };

                metaDataMapsList.Add(crmTipoCliente);
            }

                    // Plain column maps pair a property name (Source) with its column (Target)
                    // under the same EdmKey that the property's BeltaroPublicationField uses. Both
                    // are updatable and neither is a key.
                    crmTipoCliente.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "CRM_TIPO_CLIENTE.ID_BELTARO",
                        Source = "IdBeltaro",
                        Target = "ID_BELTARO",
                        NoUpdatable = false,
                        IsKey = false, 
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.CRM_TIPO_CLIENTE",
                        RelationPropertyName = "CRM_TIPO_CLIENTE"
                    });

                    crmTipoCliente.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE",
                        Source = "DescTipoCliente",
                        Target = "DESC_TIPO_CLIENTE",
                        NoUpdatable = false,
                        IsKey = false, 
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.CRM_TIPO_CLIENTE",
                        RelationPropertyName = "CRM_TIPO_CLIENTE"
                    });

                    // Key map, the only one with IsKey true. It also sets TargetKeyName to an
                    // empty string.
                    crmTipoCliente.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE",
                        Source = "IdCrmTipoCliente",
                        Target = "ID_CRM_TIPO_CLIENTE",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = true, 
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.CRM_TIPO_CLIENTE",
                        RelationPropertyName = "CRM_TIPO_CLIENTE"
                    });

                                // Foreign key map stored on the CRM_TIPO_CLIENTE entry but naming
                                // TBC_BANDEIRA_REDE as its entity set and relation property. Its
                                // three-part EdmKey matches the EntityRelations entry in the class
                                // FunctionalPoint.
                                crmTipoCliente.PropertiesMap.Add(new EdmEntityPropertydMap()
                                {
                                    EdmKey = "CRM_TIPO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
                                    Source = "IdBandeiraRede",
                                    Target = "ID_BANDEIRA_REDE",
                                    TargetKeyName = "",
                                    NoUpdatable = false,
                                    IsKey = false, 
                                    IsFK = true,
                                    QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",
                                    RelationPropertyName = "TBC_BANDEIRA_REDE"
                                });

            // Returns the list from the base call, now holding the CRM_TIPO_CLIENTE entry with the
            // four maps appended.
            return metaDataMapsList;
        }
    }
}
