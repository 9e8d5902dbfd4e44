/*
 * Represents one row of a tenant authentication view as an entity with four properties. Each
 * setter goes through the base class's validate, changing and changed calls, and only when the new
 * value differs from the stored one. CreateMetaDataMaps pairs each property with its view column,
 * and marks IdTenantAutenticacao as the key. GetFlatEntities and ResetDetails are the entity's
 * hooks for flattening and resetting, and since the class holds no child entities they do almost
 * nothing. System.Linq supplies the Where and FirstOrDefault used in CreateMetaDataMaps.
 */
using System.Linq;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    /// <summary>
    /// Maps one row of the LJV_ZENRATIX_TENANT_AUTENTICACAO view, keyed by ID_TENANT_AUTENTICACAO.
    /// The MEF export is registered under typeof(object), so lookups go by the ImplementationName
    /// metadata and not by the contract type.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LjvZenratixTenantAutenticacao", IsReference=false)]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvZenratixTenantAutenticacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ZENRATIX_TENANT_AUTENTICACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(object))]
    [global::System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAutenticacao")]
    public class LjvZenratixTenantAutenticacao : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields start at the type defaults (0, false, null) until a setter or
        /// deserializer assigns them, so both strings read as null on a new instance.
        /// </summary>
        private int _IdTenantAutenticacao;
        private bool _Inativo;
        private string _SenhaTenant;
        private string _UsuarioTenant;
        
        /// <summary>
        /// The list holds only this instance, because the class has no child entities to add; a new
        /// list is built on each call, so a caller can change it without affecting later calls.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object> ();
            entities.Add (this);
            return entities;
        }
        
        /// <summary>
        /// Left empty because the class holds no detail collections or child entities that would
        /// need clearing.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #region Properties
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdTenantAutenticacao", IsRequired = true, EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Usuário do Zenratix", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO")]
        public int IdTenantAutenticacao
        {
            get
            {
                return _IdTenantAutenticacao;
            }
            set
            {
                // Assigning the value already stored, for example 5 when the field holds 5, skips
                // validation and both notifications entirely.
                if ((this._IdTenantAutenticacao != value))
                {
                    // Validation runs before the field changes, so if it throws, the old value
                    // stays in place and neither notification is raised.
                    base.ValidateProperty("IdTenantAutenticacao", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the new value is stored; keep this order when editing any setter
                    // here.
                    base.RaiseDataMemberChanging("IdTenantAutenticacao");
                    this._IdTenantAutenticacao = value;
                    base.RaiseDataMemberChanged("IdTenantAutenticacao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Inativo", IsRequired = true, EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Only a real flip such as false to true gets past this check and runs validation
                // and both notifications.
                if ((this._Inativo != value))
                {
                    base.ValidateProperty("Inativo", value);
                    base.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    base.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// The 200 in BeltaroStringLength matches Precision[200:0] in the FunctionalPoint text, so
        /// both need to change together if the column width changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "SenhaTenant", IsRequired = true, EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Senha", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroStringLength(200)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_AUTENTICACAO.SENHA_TENANT];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT_AUTENTICACAO.SENHA_TENANT")]
        public string SenhaTenant
        {
            get
            {
                return _SenhaTenant;
            }
            set
            {
                // For strings, != compares content, so assigning a different string instance with
                // the same text raises nothing, while null to an empty string counts as a change.
                if ((this._SenhaTenant != value))
                {
                    base.ValidateProperty("SenhaTenant", value);
                    base.RaiseDataMemberChanging("SenhaTenant");
                    this._SenhaTenant = value;
                    base.RaiseDataMemberChanged("SenhaTenant");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "UsuarioTenant", IsRequired = true, EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Usuario do Zenratix", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroStringLength(200)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT")]
        public string UsuarioTenant
        {
            get
            {
                return _UsuarioTenant;
            }
            set
            {
                // Same content comparison as SenhaTenant, with the same null versus empty-string
                // behaviour.
                if ((this._UsuarioTenant != value))
                {
                    base.ValidateProperty("UsuarioTenant", value);
                    base.RaiseDataMemberChanging("UsuarioTenant");
                    this._UsuarioTenant = value;
                    base.RaiseDataMemberChanged("UsuarioTenant");
                }
            }
        }
        #endregion
        /// <summary>
        /// Builds the mapping between this class's properties and the
        /// LJV_ZENRATIX_TENANT_AUTENTICACAO columns on top of whatever maps the base class returns.
        /// Calling it again on the same base list would add the four property maps a second time,
        /// because nothing here checks for entries already present.
        /// </summary>
        public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base class's list keeps whatever maps it provides; this method
            // only appends to it.
            System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> entityMaps = base.CreateMetaDataMaps();
            // Looks up this view's map by its qualified entity-set name; FirstOrDefault gives null
            // when no entry matches and the first one when several do.
            global::Beltaro.Data.EdmEntityMetaData entityMap = entityMaps.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_AUTENTICACAO").FirstOrDefault();

            if(entityMap == null)
            {
                // Reached only when the base list has no entry for this view, so the map is
                // created once here and then filled below.
                entityMap = new global::Beltaro.Data.EdmEntityMetaData();
                entityMap.CheckExistence = false;
                // EdmEntityType names the model type for the view, and QualifiedEntitySetName must
                // match the string searched for above, or a second call on a shared list would not
                // find this entry.
                entityMap.EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_AUTENTICACAO);
                entityMap.QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_AUTENTICACAO";
                // Added to the same list the base returned, so the result holds the base entries
                // plus this one.
                entityMaps.Add(entityMap);
            }
            // Each entry pairs a property name (Source) with a view column (Target); its EdmKey
            // repeats the EdmKey in that property's BeltaroPublicationFieldAttribute, so renaming
            // a column means changing both places.
            entityMap.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_AUTENTICACAO", RelationPropertyName = "LJV_ZENRATIX_TENANT_AUTENTICACAO" });
            // SenhaTenant maps to SENHA_TENANT with the same shape as the other non-key columns:
            // updatable, not a key, not a foreign key.
            entityMap.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "LJV_ZENRATIX_TENANT_AUTENTICACAO.SENHA_TENANT", Source = "SenhaTenant", Target = "SENHA_TENANT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_AUTENTICACAO", RelationPropertyName = "LJV_ZENRATIX_TENANT_AUTENTICACAO" });
            // UsuarioTenant maps to USUARIO_TENANT; like SenhaTenant, its 200-character length
            // lives only on the property attributes, not in this map.
            entityMap.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT", Source = "UsuarioTenant", Target = "USUARIO_TENANT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_AUTENTICACAO", RelationPropertyName = "LJV_ZENRATIX_TENANT_AUTENTICACAO" });
            // This is the only entry with IsKey set and the only one that sets TargetKeyName, here
            // to an empty string; it agrees with the KeyAttribute on IdTenantAutenticacao and the
            // PrimaryKeys value on the class.
            entityMap.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO", Source = "IdTenantAutenticacao", Target = "ID_TENANT_AUTENTICACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_AUTENTICACAO", RelationPropertyName = "LJV_ZENRATIX_TENANT_AUTENTICACAO" });
            // The returned list holds this view's map, filled with four property entries,
            // alongside every map the base class contributed.
            return entityMaps;
        }
    }
}
