/*
 * Defines an entity bound to CRM_SUBTIPO_CLIENTE, carrying a description, its own key, IdBeltaro,
 * two foreign keys (to TBC_BANDEIRA_REDE and CRM_TIPO_CLIENTE) and a lazily filled temporary key.
 * All five data property setters follow one sequence through base Entity members: skip if
 * unchanged, validate, raise changing, store, raise changed. CreateMetaDataMaps adds this set's
 * entry to the base list and appends five property maps to it. The two foreign-key maps name their
 * related sets, yet they are stored in the CRM_SUBTIPO_CLIENTE entry alongside the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
	/// <summary>
	/// Classe que representa a view 'Cliente Subtipo'.
	/// </summary>
	[Serializable]
	[Beltaro.Tools.BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "CRM_SUBTIPO_CLIENTE.ID_CRM_SUBTIPO_CLIENTE")]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CrmSubtipoCliente];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCrmSubtipoCliente];ReadOnly[false];Entities[CRM_SUBTIPO_CLIENTE:IdCrmSubtipoCliente|TBC_BANDEIRA_REDE:IdBandeiraRede|CRM_TIPO_CLIENTE:IdCrmTipoCliente];SubQueryInfo[];EdmEntityName[CRM_SUBTIPO_CLIENTE];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = "CrmSubtipoCliente", IsReference = false)]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente")]
	public class CrmSubtipoCliente : Entity
	{
		#region Variáveis locais

		/// <summary>
		/// These are the backing fields for the five data properties; writing them directly
		/// bypasses the validation and both notifications that the setters raise.
		/// </summary>
		private string _DescSubtipoCliente;
		/// <summary>
		/// _IdBandeiraRede and _IdCrmTipoCliente hold foreign-key values, which CreateMetaDataMaps
		/// maps with IsFK set.
		/// </summary>
		private int _IdBandeiraRede;
		private int _IdCrmSubtipoCliente;
		private int _IdCrmTipoCliente;
		private int _IdBeltaro;
		/// <summary>
		/// Temporary key storage, filled from _IdCrmSubtipoCliente by the getter while empty;
		/// nothing here resyncs it once it holds a value.
		/// </summary>
		private int _TemporaryIdCrmSubtipoCliente;

		#endregion

		#region Métodos

		/// <summary>
		/// Retorna a lista plana da entidade com seus detalhes.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// No details exist, so every call returns a new one-element list holding this
			// instance.
			List<object> flatEntities = new List<object>() { this };

			return flatEntities;
		}

		/// <summary>
		/// Recupera estado inicial da entidade e seus detalhes.
		/// </summary>
		public virtual void ResetDetails()
		{
			// Não implementado. Entidade não possui detalhes.
		}

		#endregion

		#region Propriedades

		/// <summary>
		/// Obtém ou define DescSubtipoCliente.
		/// </summary>
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "DescSubtipoCliente")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = true, Description = @"", Name = "Desc Subtipo Cliente", Order = 1, ResourceType = null, GroupName = @"")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_SUBTIPO_CLIENTE.DESC_SUBTIPO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "CRM_SUBTIPO_CLIENTE.DESC_SUBTIPO_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
		public string DescSubtipoCliente
		{
			get
			{
				return this._DescSubtipoCliente;
			}

			set
			{
				// Strings that are equal by content end the setter with no validation and no
				// notifications.
				if (this._DescSubtipoCliente != value)
				{
					this.ValidateProperty("DescSubtipoCliente", value);

					// Order matters: changing fires while the field still holds the old value, and
					// changed fires after the store.
					this.RaiseDataMemberChanging("DescSubtipoCliente");

					this._DescSubtipoCliente = value;

					this.RaiseDataMemberChanged("DescSubtipoCliente");
				}
			}
		}

		/// <summary>
		/// Obtém ou define IdBandeiraRede.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdBandeiraRede")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = true, Description = @"", Name = "Id Bandeira Rede", Order = 5, ResourceType = null, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_SUBTIPO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "CRM_SUBTIPO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsSuggestion = false, LookUpInfo = "")]
		public int IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}

			set
			{
				// This is the foreign key into TBC_BANDEIRA_REDE, as its EdmKey path shows; a
				// value equal to the current one does nothing.
				if (this._IdBandeiraRede != value)
				{
					// If validation throws, the setter stops before any notification and the old
					// foreign key stays in place.
					this.ValidateProperty("IdBandeiraRede", value);

					this.RaiseDataMemberChanging("IdBandeiraRede");

					this._IdBandeiraRede = value;

					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// Obtém ou define IdCrmSubtipoCliente.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCrmSubtipoCliente")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = true, Description = @"", Name = "Id Crm Subtipo Cliente", Order = 2, ResourceType = null, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_SUBTIPO_CLIENTE.ID_CRM_SUBTIPO_CLIENTE];IsMeasure[false]")]
		[Key()]
		[BeltaroPublicationField(EdmKey = "CRM_SUBTIPO_CLIENTE.ID_CRM_SUBTIPO_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
		public int IdCrmSubtipoCliente
		{
			get
			{
				return this._IdCrmSubtipoCliente;
			}

			set
			{
				// This is the entity's own key; changing it after TemporaryIdCrmSubtipoCliente has
				// been filled leaves the temporary key at its earlier value.
				if (this._IdCrmSubtipoCliente != value)
				{
					this.ValidateProperty("IdCrmSubtipoCliente", value);

					this.RaiseDataMemberChanging("IdCrmSubtipoCliente");

					this._IdCrmSubtipoCliente = value;

					this.RaiseDataMemberChanged("IdCrmSubtipoCliente");
				}
			}
		}

		/// <summary>
		/// Obtém ou define IdCrmTipoCliente.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCrmTipoCliente")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = true, Description = @"", Name = "Id Crm Tipo Cliente", Order = 2, ResourceType = null, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_SUBTIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "CRM_SUBTIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
		public int IdCrmTipoCliente
		{
			get
			{
				return this._IdCrmTipoCliente;
			}

			set
			{
				// Foreign key into CRM_TIPO_CLIENTE; its EdmKey runs through the CRM_TIPO_CLIENTE
				// relation listed in the class attribute's EntityRelations.
				if (this._IdCrmTipoCliente != value)
				{
					this.ValidateProperty("IdCrmTipoCliente", value);

					this.RaiseDataMemberChanging("IdCrmTipoCliente");

					this._IdCrmTipoCliente = value;

					this.RaiseDataMemberChanged("IdCrmTipoCliente");
				}
			}
		}

		/// <summary>
		/// Obtém ou define IdBeltaro.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdBeltaro")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = true, Description = @"", Name = "Id Beltaro", Order = 3, ResourceType = null, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_SUBTIPO_CLIENTE.ID_BELTARO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "CRM_SUBTIPO_CLIENTE.ID_BELTARO", IsSuggestion = false, LookUpInfo = "")]
		public int IdBeltaro
		{
			get
			{
				return this._IdBeltaro;
			}

			set
			{
				// Plain column, mapped in CreateMetaDataMaps with both IsKey and IsFK false.
				if (this._IdBeltaro != value)
				{
					this.ValidateProperty("IdBeltaro", value);

					this.RaiseDataMemberChanging("IdBeltaro");

					this._IdBeltaro = value;

					this.RaiseDataMemberChanged("IdBeltaro");
				}
			}
		}

		/// <summary>
		/// Obtém ou define IdCrmSubtipoCliente Temporária.
		/// </summary>
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "TemporaryIdCrmSubtipoCliente")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = false, Description = @"Temporary Key", Name = "Id Crm Subtipo Cliente (Tmp)", Order = 2, ResourceType = null, GroupName = @"")]
		public int TemporaryIdCrmSubtipoCliente
		{
			get
			{
				// When the stored value counts as empty for IsNullOrEmpty, the current key is
				// copied in and kept. For example, if the key is 15 at the first read and is later
				// set to 20, this getter keeps returning 15, provided 15 is not treated as empty.
				if (this._TemporaryIdCrmSubtipoCliente.IsNullOrEmpty())

					this._TemporaryIdCrmSubtipoCliente = this._IdCrmSubtipoCliente;

				return this._TemporaryIdCrmSubtipoCliente;
			}

			set
			{
				// Unlike the data properties, this setter does no validation and raises no
				// changing or changed notification.
				if (this._TemporaryIdCrmSubtipoCliente != value)

					this._TemporaryIdCrmSubtipoCliente = value;
			}
		}

		/// <summary>
		/// Cria lista dos mapeamentos entre propriedades da entidade e EDM.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData metaDataMap1 = null;
			// Starts from the base class list so entries supplied by Entity are kept; this method
			// only appends.
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

			// Reuses an entry that already exists for this set name, so the five property maps go
			// into one CRM_SUBTIPO_CLIENTE entry instead of a duplicate.
			metaDataMap1 = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.CRM_SUBTIPO_CLIENTE").FirstOrDefault();

			if (metaDataMap1 == null)
			{
				// Creates the entry only when the base list lacks it, with CheckExistence false
				// and the CRM_SUBTIPO_CLIENTE type from Beltaro.Operacional.BM.
				metaDataMap1 = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE),
					QualifiedEntitySetName = "BeltaroOperacional.CRM_SUBTIPO_CLIENTE"
				};

				metaDataMaps.Add(metaDataMap1);
			}

			// Source is the property name and Target the column; the EdmKey repeats the one on the
			// property's BeltaroPublicationField attribute.
			metaDataMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_SUBTIPO_CLIENTE.ID_BELTARO", Source = "IdBeltaro", Target = "ID_BELTARO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_SUBTIPO_CLIENTE", RelationPropertyName = "CRM_SUBTIPO_CLIENTE" });
			metaDataMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_SUBTIPO_CLIENTE.DESC_SUBTIPO_CLIENTE", Source = "DescSubtipoCliente", Target = "DESC_SUBTIPO_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_SUBTIPO_CLIENTE", RelationPropertyName = "CRM_SUBTIPO_CLIENTE" });
			// This is the only key entry. It must stay consistent with [Key] and with the
			// PrimaryKeys of BeltaroPublicationView.
			metaDataMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_SUBTIPO_CLIENTE.ID_CRM_SUBTIPO_CLIENTE", Source = "IdCrmSubtipoCliente", Target = "ID_CRM_SUBTIPO_CLIENTE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_SUBTIPO_CLIENTE", RelationPropertyName = "CRM_SUBTIPO_CLIENTE" });
			// Foreign-key maps differ from the rest: IsFK is true, and QualifiedEntitySetName and
			// RelationPropertyName name the related set (TBC_BANDEIRA_REDE here), even though the
			// map is stored in the CRM_SUBTIPO_CLIENTE entry.
			metaDataMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_SUBTIPO_CLIENTE.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
			// Same pattern for CRM_TIPO_CLIENTE; Source is a plain string, so renaming
			// IdCrmTipoCliente does not change it.
			metaDataMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_SUBTIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE", Source = "IdCrmTipoCliente", Target = "ID_CRM_TIPO_CLIENTE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.CRM_TIPO_CLIENTE", RelationPropertyName = "CRM_TIPO_CLIENTE" });

			// Returns the list obtained from the base call, now holding this set's entry with five
			// property maps.
			return metaDataMaps;
		}

		#endregion
	}
}
