/*
 * Maps one row of the CRM_FAIXA_RENDA table to a bindable entity with a description, two required
 * decimal columns (VALOR_DE and VALOR_ATE), a required ID_BELTARO value, its own key and a foreign
 * key into TBC_BANDEIRA_REDE. Every mapped property setter follows the same path: skip when the
 * value is unchanged, validate, raise a changing notification, store, then raise a changed
 * notification. TemporaryIdCrmFaixaRenda keeps a separate copy of the key, filled lazily from
 * IdCrmFaixaRenda when read while empty. CreateMetaDataMaps builds the list that ties each
 * property name to its column of the Beltaro.Operacional.BM.CRM_FAIXA_RENDA type.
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
    /// The publication view names ID_CRM_FAIXA_RENDA as the primary key and sets IsUpdatable to
    /// false. The FunctionalPoint string lists the two tables involved with their key properties
    /// and gives IdCrmFaixaRenda as the temporary key name, which matches the
    /// TemporaryIdCrmFaixaRenda property below. Because the MEF Export uses object as its contract,
    /// the full type name in the ImplementationName metadata is what a composition container can
    /// use to pick this class out.
    /// </summary>
    [global::System.Serializable]
    [BeltaroPublicationView(PrimaryKeys = @"CRM_FAIXA_RENDA.ID_CRM_FAIXA_RENDA", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CrmFaixaRenda];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCrmFaixaRenda];ReadOnly[false];Entities[CRM_FAIXA_RENDA:IdCrmFaixaRenda|TBC_BANDEIRA_REDE:IdBandeiraRede];SubQueryInfo[];EdmEntityName[CRM_FAIXA_RENDA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = @"CrmFaixaRenda")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda")]
    public class CrmFaixaRenda : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the mapped columns. Each one is written only by its own property
        /// setter, after validation and between the changing and changed notifications.
        /// _IdCrmFaixaRenda is also read by the TemporaryIdCrmFaixaRenda getter.
        /// </summary>
        private string _DescFaixaRenda;
        private int _IdBandeiraRede;
        private int _IdCrmFaixaRenda;
        private int _IdBeltaro;
        private decimal _ValorAte;
        private decimal _ValorDe;
        /// <summary>
        /// Gets a flatten list of entities containing the current entity and the related single dependent entities
        /// </summary>
        /// <returns></returns>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // The list holds only this instance, since the entity declares no single dependent
            // entities, so callers that flatten it always get a one-element list.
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
        /// Optional on the wire, since IsRequired is not set, and nullable in the column. Its
        /// length is capped at 60 characters by both BeltaroStringLength and Precision[60:0].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DescFaixaRenda", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Faixa Renda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), Beltaro.Tools.BeltaroStringLength(60), Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_FAIXA_RENDA.DESC_FAIXA_RENDA];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_FAIXA_RENDA.DESC_FAIXA_RENDA")]
    public string DescFaixaRenda
    {
        get
        {
            return _DescFaixaRenda;
        }
        set
        {
            // Assigning the value already held does nothing, so no validation runs and no
            // notification fires. For strings, != compares contents, so a different string object
            // with the same text also counts as unchanged. Setting null on a new instance is
            // likewise ignored, because the field starts as null.
            if (_DescFaixaRenda != value)
            {
                // Validation is called with the incoming value while the field still holds the old
                // one, and before any listener hears of the change. Keep this order of validate,
                // changing, assign, changed when adding logic here.
                this.ValidateProperty("DescFaixaRenda", value);
                this.RaiseDataMemberChanging("DescFaixaRenda");
                _DescFaixaRenda = value;
                this.RaiseDataMemberChanged("DescFaixaRenda");
            }
        }
    }
    
    /// <summary>
    /// Required foreign key into TBC_BANDEIRA_REDE. FilterDataKey and EdmKey reach the column
    /// through the relation path CRM_FAIXA_RENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, and the editor
    /// class is a lookup box rather than a numeric box. As an int it holds 0 until set, and because
    /// EmitDefaultValue is true that 0 is still written when serialized.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_FAIXA_RENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_FAIXA_RENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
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
    /// Primary key, marked with KeyAttribute and flagged IsAutomaticSequency[true], the only
    /// property in this class with that flag set. TemporaryIdCrmFaixaRenda copies this value when
    /// read while its own field is empty. Once that field no longer counts as empty, later changes
    /// to this key are not mirrored there.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdCrmFaixaRenda", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Crm Faixa Renda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), System.ComponentModel.DataAnnotations.KeyAttribute(), Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_FAIXA_RENDA.ID_CRM_FAIXA_RENDA];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_FAIXA_RENDA.ID_CRM_FAIXA_RENDA")]
    public int IdCrmFaixaRenda
    {
        get
        {
            return _IdCrmFaixaRenda;
        }
        set
        {
            if (_IdCrmFaixaRenda != value)
            {
                this.ValidateProperty("IdCrmFaixaRenda", value);
                this.RaiseDataMemberChanging("IdCrmFaixaRenda");
                _IdCrmFaixaRenda = value;
                this.RaiseDataMemberChanged("IdCrmFaixaRenda");
            }
        }
    }
    
    /// <summary>
    /// Required plain column ID_BELTARO, mapped as neither a key nor a foreign key.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdBeltaro", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Beltaro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_FAIXA_RENDA.ID_BELTARO];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_FAIXA_RENDA.ID_BELTARO")]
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
    /// The FunctionalPoint gives Precision[14:2] and DataFormatString N2. With the standard .NET N2
    /// format, a value of 2500.5 renders as 2,500.50 under en-US.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValorAte", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Ate", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_FAIXA_RENDA.VALOR_ATE];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_FAIXA_RENDA.VALOR_ATE")]
    public decimal ValorAte
    {
        get
        {
            return _ValorAte;
        }
        set
        {
            if (_ValorAte != value)
            {
                this.ValidateProperty("ValorAte", value);
                this.RaiseDataMemberChanging("ValorAte");
                _ValorAte = value;
                this.RaiseDataMemberChanged("ValorAte");
            }
        }
    }
    
    /// <summary>
    /// Same precision and N2 format as ValorAte, and likewise required when serialized. As a
    /// decimal it starts at 0, which the setter's unchanged check matches, so assigning 0 to a new
    /// instance raises no notifications.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValorDe", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute(), System.ComponentModel.DataAnnotations.EditableAttribute(true), System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor De", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_FAIXA_RENDA.VALOR_DE];IsMeasure[false]"), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CRM_FAIXA_RENDA.VALOR_DE")]
    public decimal ValorDe
    {
        get
        {
            return _ValorDe;
        }
        set
        {
            if (_ValorDe != value)
            {
                this.ValidateProperty("ValorDe", value);
                this.RaiseDataMemberChanging("ValorDe");
                _ValorDe = value;
                this.RaiseDataMemberChanged("ValorDe");
            }
        }
    }

        /// <summary>
        /// Holds the temporary key apart from _IdCrmFaixaRenda. It has no column map in
        /// CreateMetaDataMaps and is serialized without IsRequired. AutoGenerateField=false keeps
        /// it out of automatically generated fields.
        /// </summary>
        private int _TemporaryIdCrmFaixaRenda;
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TemporaryIdCrmFaixaRenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Crm Faixa Renda (Tmp)",
            Description = "Temporary Key",
            Order = 2,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
        public int TemporaryIdCrmFaixaRenda
        {
            get
            {
                // IsNullOrEmpty is an extension method applied here to an int. Whenever it reports
                // the field empty, the getter copies in whatever IdCrmFaixaRenda holds at that
                // moment, so simply reading the property can change its stored value.
                if (_TemporaryIdCrmFaixaRenda.IsNullOrEmpty())
                    _TemporaryIdCrmFaixaRenda = _IdCrmFaixaRenda;

                return _TemporaryIdCrmFaixaRenda;
            }
            set
            {
                // Unlike the mapped properties, this setter neither validates nor raises changing
                // or changed notifications, so listeners are not told of temporary key updates.
                if (_TemporaryIdCrmFaixaRenda != value)
                {
                    _TemporaryIdCrmFaixaRenda = value;
                }
            }
        }

        /// <summary>
        /// Extends the base metadata with the mapping for CRM_FAIXA_RENDA. It reuses the base entry
        /// for that entity set, or creates one if none exists, then appends one property map per
        /// mapped property, six in all. The maps are appended without checking whether
        /// PropertiesMap already holds them.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMapsList = base.CreateMetaDataMaps();

            // Matches on the exact qualified name BeltaroOperacional.CRM_FAIXA_RENDA.
            // FirstOrDefault yields null when the base list has no such entry, and the first match
            // when it has several.
            EdmEntityMetaData crmFaixaRenda = metaDataMapsList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.CRM_FAIXA_RENDA").FirstOrDefault();
            if (crmFaixaRenda == null)
            {
                // A created entry points at the Beltaro.Operacional.BM.CRM_FAIXA_RENDA type and
                // sets CheckExistence to false. It is added to the returned list, so the maps
                // below reach the caller whether or not the entry already existed.
                crmFaixaRenda = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.Operacional.BM.CRM_FAIXA_RENDA),
                    QualifiedEntitySetName = "BeltaroOperacional.CRM_FAIXA_RENDA"
                };

                metaDataMapsList.Add(crmFaixaRenda);
            }

                    // Plain column maps. Source is the property name on this class, Target is the
                    // column name, and EdmKey repeats the TABLE.COLUMN key that the property's
                    // BeltaroPublicationField attribute uses. None of them is a key or foreign
                    // key, and all are updatable.
                    crmFaixaRenda.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "CRM_FAIXA_RENDA.ID_BELTARO",
                        Source = "IdBeltaro",
                        Target = "ID_BELTARO",
                        NoUpdatable = false,
                        IsKey = false, 
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.CRM_FAIXA_RENDA",
                        RelationPropertyName = "CRM_FAIXA_RENDA"
                    });

                    crmFaixaRenda.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "CRM_FAIXA_RENDA.VALOR_DE",
                        Source = "ValorDe",
                        Target = "VALOR_DE",
                        NoUpdatable = false,
                        IsKey = false, 
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.CRM_FAIXA_RENDA",
                        RelationPropertyName = "CRM_FAIXA_RENDA"
                    });

                    crmFaixaRenda.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "CRM_FAIXA_RENDA.VALOR_ATE",
                        Source = "ValorAte",
                        Target = "VALOR_ATE",
                        NoUpdatable = false,
                        IsKey = false, 
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.CRM_FAIXA_RENDA",
                        RelationPropertyName = "CRM_FAIXA_RENDA"
                    });

                    crmFaixaRenda.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "CRM_FAIXA_RENDA.DESC_FAIXA_RENDA",
                        Source = "DescFaixaRenda",
                        Target = "DESC_FAIXA_RENDA",
                        NoUpdatable = false,
                        IsKey = false, 
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.CRM_FAIXA_RENDA",
                        RelationPropertyName = "CRM_FAIXA_RENDA"
                    });

                    // The only map with IsKey true. It also sets TargetKeyName to an empty string,
                    // which the plain column maps leave unset.
                    crmFaixaRenda.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "CRM_FAIXA_RENDA.ID_CRM_FAIXA_RENDA",
                        Source = "IdCrmFaixaRenda",
                        Target = "ID_CRM_FAIXA_RENDA",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = true, 
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.CRM_FAIXA_RENDA",
                        RelationPropertyName = "CRM_FAIXA_RENDA"
                    });

                                // Foreign key map. It is added to the CRM_FAIXA_RENDA entry, yet
                                // its QualifiedEntitySetName and RelationPropertyName name
                                // TBC_BANDEIRA_REDE. Its EdmKey is the three-part path through
                                // that relation, matching the Entities and EntityRelations lists
                                // in the class FunctionalPoint. Source IdBandeiraRede feeds column
                                // ID_BANDEIRA_REDE.
                                crmFaixaRenda.PropertiesMap.Add(new EdmEntityPropertydMap()
                                {
                                    EdmKey = "CRM_FAIXA_RENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
                                    Source = "IdBandeiraRede",
                                    Target = "ID_BANDEIRA_REDE",
                                    TargetKeyName = "",
                                    NoUpdatable = false,
                                    IsKey = false, 
                                    IsFK = true,
                                    QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",
                                    RelationPropertyName = "TBC_BANDEIRA_REDE"
                                });

            // Returns the same list the base call produced, now holding the CRM_FAIXA_RENDA entry
            // with the six maps appended.
            return metaDataMapsList;
        }
    }
}
