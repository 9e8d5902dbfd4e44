/*
 * Holds one customer-classification record for binding, serialization and persistence: a
 * description, a banner-network reference, its own key and an IdBeltaro value. Each mapped setter
 * skips unchanged values, then validates, raises a changing notification, stores and raises a
 * changed notification, in that order. A separate temporary key copies the real key on its first
 * read. CreateMetaDataMaps extends the base class's entity-set maps so each property is tied to a
 * CRM_CLASSIFICACAO_CLIENTE column, with IdBandeiraRede flagged as a foreign key into
 * TBC_BANDEIRA_REDE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    #region Entity Class

    [Serializable()]
    [DataContract(IsReference=false, Name="CrmClassificacaoCliente")]
	
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CrmClassificacaoCliente];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCrmClassificacaoCliente];ReadOnly[false];Entities[CRM_CLASSIFICACAO_CLIENTE:IdCrmClassificacaoCliente|TBC_BANDEIRA_REDE:IdBandeiraRede];SubQueryInfo[];EdmEntityName[CRM_CLASSIFICACAO_CLIENTE];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="CRM_CLASSIFICACAO_CLIENTE.ID_CRM_CLASSIFICACAO_CLIENTE", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export( typeof(object) ) ]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente")]

	public partial class CrmClassificacaoCliente : Beltaro.Data.Entity
	{
		/// <summary>
		/// Returns a new list holding only this instance, so a caller flattening the graph gets
		/// exactly one element and no related records.
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>();
            entities.Add(this);
            return entities;
        }
		
		/// <summary>
		/// Empty body: nothing is reset for this type; being virtual, a derived class can supply
		/// its own behaviour.
		/// </summary>
		public virtual void ResetDetails()
		{			
		}
		
		#region Properties

		/// <summary>
		/// Backing field for the description; the attributes cap it at 60 characters and mark the
		/// column as nullable.
		/// </summary>
		private string _DescClassificacaoCliente;
		[DataMember(Name = "DescClassificacaoCliente", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(Name = "Desc Classificacao Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_CLASSIFICACAO_CLIENTE.DESC_CLASSIFICACAO_CLIENTE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="CRM_CLASSIFICACAO_CLIENTE.DESC_CLASSIFICACAO_CLIENTE")]
		public string DescClassificacaoCliente
		{
			get { return _DescClassificacaoCliente; }
			set
			{
				// For strings, != compares contents, so assigning an equal string, or null over
				// null, triggers no validation and no notifications.
				if (_DescClassificacaoCliente != value)
				{
					// Validation runs before any notification or store, so if it throws, the old
					// value stays and listeners never see a change.
					ValidateProperty("DescClassificacaoCliente", value);
					
					RaiseDataMemberChanging("DescClassificacaoCliente");
					_DescClassificacaoCliente = value;
					RaiseDataMemberChanged("DescClassificacaoCliente");
				}
			}
		}

		/// <summary>
		/// Holds the key of the linked TBC_BANDEIRA_REDE row; its DataMember is required, and the
		/// metadata map below flags it as a foreign key.
		/// </summary>
		private int _IdBandeiraRede;
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue=true, IsRequired = true)]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_CLASSIFICACAO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="CRM_CLASSIFICACAO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int IdBandeiraRede
		{
			get { return _IdBandeiraRede; }
			set
			{
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					
					// The changing event fires while the field still holds the old value and the
					// changed event fires after the store, so handlers see both states in turn.
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// Primary-key backing field, tagged [Key] and marked as an automatic sequence in its
		/// functional metadata.
		/// </summary>
		private int _IdCrmClassificacaoCliente;
		[DataMember(Name = "IdCrmClassificacaoCliente", EmitDefaultValue=true, IsRequired = true)]
		[Key()]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(Name = "Id Crm Classificacao Cliente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_CLASSIFICACAO_CLIENTE.ID_CRM_CLASSIFICACAO_CLIENTE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="CRM_CLASSIFICACAO_CLIENTE.ID_CRM_CLASSIFICACAO_CLIENTE")]
		public int IdCrmClassificacaoCliente
		{
			get { return _IdCrmClassificacaoCliente; }
			set
			{
				if (_IdCrmClassificacaoCliente != value)
				{
					ValidateProperty("IdCrmClassificacaoCliente", value);
					
					RaiseDataMemberChanging("IdCrmClassificacaoCliente");
					_IdCrmClassificacaoCliente = value;
					RaiseDataMemberChanged("IdCrmClassificacaoCliente");
				}
			}
		}

		private int _IdBeltaro;
		[DataMember(Name = "IdBeltaro", EmitDefaultValue=true, IsRequired = true)]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(Name = "Id Beltaro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_CLASSIFICACAO_CLIENTE.ID_BELTARO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="CRM_CLASSIFICACAO_CLIENTE.ID_BELTARO")]
		public int IdBeltaro
		{
			get { return _IdBeltaro; }
			set
			{
				if (_IdBeltaro != value)
				{
					ValidateProperty("IdBeltaro", value);
					
					RaiseDataMemberChanging("IdBeltaro");
					_IdBeltaro = value;
					RaiseDataMemberChanged("IdBeltaro");
				}
			}
		}

		/// <summary>
		/// Backing field for the key that TemporaryKeyName names in the class attribute; it never
		/// goes through ValidateProperty or the change notifications.
		/// </summary>
		private int _TemporaryIdCrmClassificacaoCliente;
		[DataMember(Name = "TemporaryIdCrmClassificacaoCliente", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(Name = "Id Crm Classificacao Cliente (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "" , ResourceType=null)]
		public int TemporaryIdCrmClassificacaoCliente
		{
			get
			{
				// When the IsNullOrEmpty extension counts the stored value as empty, the getter
				// copies the current real key into it, so merely reading this property can change
				// the object. Once it holds a non-empty value, later changes to
				// IdCrmClassificacaoCliente are no longer copied.
				if (_TemporaryIdCrmClassificacaoCliente.IsNullOrEmpty())
					_TemporaryIdCrmClassificacaoCliente = this._IdCrmClassificacaoCliente;
				return _TemporaryIdCrmClassificacaoCliente; 
			}
			set
			{
				// Unlike the mapped properties, this setter only stores the value, with no
				// validation and no events.
				if (_TemporaryIdCrmClassificacaoCliente != value)
					_TemporaryIdCrmClassificacaoCliente = value;
			}
		}

		//End Properties
		#endregion
		
		
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaDataMap;
            // The base maps come first, so entries from Beltaro.Data.Entity are kept and this
            // override only adds or extends this entity set's entry.
            var baseMaps = base.CreateMetaDataMaps();

            // An existing entry with the same qualified set name is reused, so the property maps
            // below are appended to it rather than to a second entry.
            metaDataMap  = baseMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.CRM_CLASSIFICACAO_CLIENTE").FirstOrDefault();
            if (metaDataMap == null)
            {
                // Fallback entry bound to the generated CRM_CLASSIFICACAO_CLIENTE model type with
                // CheckExistence off; it is added to the list so the property maps have a home.
                metaDataMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.CRM_CLASSIFICACAO_CLIENTE), QualifiedEntitySetName = "BeltaroOperacional.CRM_CLASSIFICACAO_CLIENTE" };
                baseMaps.Add(metaDataMap);
            }
            // Each map pairs a property (Source) with its column (Target) under the same EdmKey as
            // the property's BeltaroPublicationField attribute, so renaming a property means
            // changing both places.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_CLASSIFICACAO_CLIENTE.ID_BELTARO", Source = "IdBeltaro", Target = "ID_BELTARO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_CLASSIFICACAO_CLIENTE", RelationPropertyName = "CRM_CLASSIFICACAO_CLIENTE" });                        
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_CLASSIFICACAO_CLIENTE.DESC_CLASSIFICACAO_CLIENTE", Source = "DescClassificacaoCliente", Target = "DESC_CLASSIFICACAO_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_CLASSIFICACAO_CLIENTE", RelationPropertyName = "CRM_CLASSIFICACAO_CLIENTE" });            
            // Only this map sets IsKey, which matches the [Key] attribute and the class's
            // PrimaryKeys value.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_CLASSIFICACAO_CLIENTE.ID_CRM_CLASSIFICACAO_CLIENTE", Source = "IdCrmClassificacaoCliente", Target = "ID_CRM_CLASSIFICACAO_CLIENTE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_CLASSIFICACAO_CLIENTE", RelationPropertyName = "CRM_CLASSIFICACAO_CLIENTE" });            
            // Although it is added to this entity's PropertiesMap, the foreign-key map carries the
            // TBC_BANDEIRA_REDE set name and relation.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_CLASSIFICACAO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            return baseMaps;
        }
	}
	
	#endregion
}
