/*
 * Defines an entity bound to the CRM_PROFISSAO set, with a description, a key, IdBeltaro and a
 * temporary copy of the key. Each data property setter runs the same sequence through base Entity
 * members: it skips an unchanged value, validates, raises a changing notification, stores, then
 * raises a changed notification. The temporary key is filled from IdCrmProfissao when it is read
 * while empty, so it keeps whatever the key held at that moment. CreateMetaDataMaps extends the
 * base mapping list with this set's entry and links each property to its column, with
 * ID_CRM_PROFISSAO as the only key.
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
	/// Classe que representa a view 'Profissão'.
	/// </summary>
	[Serializable]
	[Beltaro.Tools.BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "CRM_PROFISSAO.ID_CRM_PROFISSAO")]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CrmProfissao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCrmProfissao];ReadOnly[false];Entities[CRM_PROFISSAO:IdCrmProfissao];SubQueryInfo[];EdmEntityName[CRM_PROFISSAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = "CrmProfissao", IsReference = false)]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao")]
	public class CrmProfissao : Entity
	{
		#region Variáveis locais

		/// <summary>
		/// These are the backing fields for the three data properties; writing them directly skips
		/// the validation and both notifications that the public setters perform.
		/// </summary>
		private string _DescProfissao;
		private int _IdCrmProfissao;
		private int _IdBeltaro;
		/// <summary>
		/// Holds the temporary key separately from _IdCrmProfissao, so once filled the two values
		/// can differ.
		/// </summary>
		private int _TemporaryIdCrmProfissao;

		#endregion

		#region Métodos

		/// <summary>
		/// Retorna a lista plana da entidade com seus detalhes.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// There are no child details, so the list holds only this instance; a new list is
			// built on each call, so callers can add to it without affecting later calls.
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
		/// Obtém ou define DescProfissao.
		/// </summary>
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "DescProfissao")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = true, Description = @"", Name = "Desc Profissao", Order = 1, ResourceType = null, GroupName = @"")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_PROFISSAO.DESC_PROFISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "CRM_PROFISSAO.DESC_PROFISSAO", IsSuggestion = false, LookUpInfo = "")]
		public string DescProfissao
		{
			get
			{
				return this._DescProfissao;
			}

			set
			{
				// An equal value ends the setter early, so re-assigning the same description
				// triggers no validation and no notifications; string != compares contents here.
				if (this._DescProfissao != value)
				{
					// Validation runs before any notification or store, so if it throws, no event
					// fires and the old value stays.
					this.ValidateProperty("DescProfissao", value);

					this.RaiseDataMemberChanging("DescProfissao");

					// The store sits between the two notifications, so changing handlers still
					// read the old value and changed handlers read the new one.
					this._DescProfissao = value;

					this.RaiseDataMemberChanged("DescProfissao");
				}
			}
		}

		/// <summary>
		/// Obtém ou define IdCrmProfissao.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCrmProfissao")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = true, Description = @"", Name = "Id Crm Profissao", Order = 2, ResourceType = null, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_PROFISSAO.ID_CRM_PROFISSAO];IsMeasure[false]")]
		[Key()]
		[BeltaroPublicationField(EdmKey = "CRM_PROFISSAO.ID_CRM_PROFISSAO", IsSuggestion = false, LookUpInfo = "")]
		public int IdCrmProfissao
		{
			get
			{
				return this._IdCrmProfissao;
			}

			set
			{
				// This uses the same guard, validate, notify, store, notify order; changing the
				// key after TemporaryIdCrmProfissao was filled does not update that temporary
				// value.
				if (this._IdCrmProfissao != value)
				{
					this.ValidateProperty("IdCrmProfissao", value);

					this.RaiseDataMemberChanging("IdCrmProfissao");

					this._IdCrmProfissao = value;

					this.RaiseDataMemberChanged("IdCrmProfissao");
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
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CRM_PROFISSAO.ID_BELTARO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "CRM_PROFISSAO.ID_BELTARO", IsSuggestion = false, LookUpInfo = "")]
		public int IdBeltaro
		{
			get
			{
				return this._IdBeltaro;
			}

			set
			{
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
		/// Obtém ou define IdCrmProfissao Temporária.
		/// </summary>
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "TemporaryIdCrmProfissao")]
		[Editable(true, AllowInitialValue = true)]
		[Display(AutoGenerateField = false, Description = @"Temporary Key", Name = "Id Crm Profissao (Tmp)", Order = 2, ResourceType = null, GroupName = @"")]
		public int TemporaryIdCrmProfissao
		{
			get
			{
				// When the stored value counts as empty for IsNullOrEmpty, the current key is
				// copied in and kept. For example, if the key is 7 at the first read and is later
				// set to 9, this getter keeps returning 7, provided 7 is not treated as empty.
				if (this._TemporaryIdCrmProfissao.IsNullOrEmpty())

					this._TemporaryIdCrmProfissao = this._IdCrmProfissao;

				return this._TemporaryIdCrmProfissao;
			}

			set
			{
				// Unlike the data properties, this setter neither validates nor raises changing or
				// changed notifications.
				if (this._TemporaryIdCrmProfissao != value)

					this._TemporaryIdCrmProfissao = value;
			}
		}

		/// <summary>
		/// Cria lista dos mapeamentos entre propriedades da entidade e EDM.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData metaDataMap1 = null;
			// Starts from the base class list so entries supplied by Entity stay in place; this
			// method only adds to it.
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

			// Reuses any entry already present for this qualified set name, so the properties are
			// added to it rather than to a second CRM_PROFISSAO entry.
			metaDataMap1 = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.CRM_PROFISSAO").FirstOrDefault();

			if (metaDataMap1 == null)
			{
				metaDataMap1 = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.CRM_PROFISSAO),
					QualifiedEntitySetName = "BeltaroOperacional.CRM_PROFISSAO"
				};

				metaDataMaps.Add(metaDataMap1);
			}

			// Each map pairs a property name (Source) with its column (Target) under the same
			// EdmKey as that property's BeltaroPublicationField; Source is a plain string, so
			// renaming a property does not change it.
			metaDataMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_PROFISSAO.ID_BELTARO", Source = "IdBeltaro", Target = "ID_BELTARO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_PROFISSAO", RelationPropertyName = "CRM_PROFISSAO" });
			metaDataMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_PROFISSAO.DESC_PROFISSAO", Source = "DescProfissao", Target = "DESC_PROFISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_PROFISSAO", RelationPropertyName = "CRM_PROFISSAO" });
			// This is the only entry with IsKey true; it agrees with the [Key] attribute on
			// IdCrmProfissao and the class-level PrimaryKeys.
			metaDataMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CRM_PROFISSAO.ID_CRM_PROFISSAO", Source = "IdCrmProfissao", Target = "ID_CRM_PROFISSAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.CRM_PROFISSAO", RelationPropertyName = "CRM_PROFISSAO" });

			// Returns the list obtained from the base call, now holding this set's entry and its
			// three property maps.
			return metaDataMaps;
		}

		#endregion
	}
}
