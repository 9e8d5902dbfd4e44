#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Data;
	using Beltaro.Tools;

	// Classe de visão de SELECT em CatAtributoDefinicao que possua um ou mais ViewField.
	/// <summary>
	/// CatAtributoDefinicao entity class.
	/// </summary>
	
	
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "CatAtributoDefinicao")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatAtributoDefinicao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[:IdAtributoDefinicao|:IdPrdGrupoMercadologico];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "CatAtributoDefinicao.EntityUniqueKey", EdmName = "")]
	[System.Serializable]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	public class CatAtributoDefinicao : Entity
	{
		
		#region Partial Methods
		/// <summary>
		/// Builds a new list on each call whose only element is this instance, so callers that walk
		/// a flattened hierarchy see exactly one entity; derived classes can override it to append
		/// child entities.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A fresh list is allocated per call, so a caller adding to or clearing the result
			// does not affect later calls.
			List<object> _local = new List<object>() { this };
			return _local;
		}

		/// <summary>
		/// Has no effect in this class because it holds no detail collections to clear; it is
		/// virtual so a derived class can supply reset behavior.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region Private Members

			/// <summary>
			/// Backing fields read and written only through the properties below (and, for
			/// _entityUniqueKey, by its getter), so every change through the public surface passes
			/// validation and notifications; the nullable ints and byte allow a missing value,
			/// while _IdAtributoDefinicao is a plain int that starts at 0.
			/// </summary>
			private string _DescAtributoDefinicao;
							private string _DescPrdGrupoMercadologico;
							private string _DescResumidaAtributo;
							private int _IdAtributoDefinicao;
							private int? _IdAtributoDefinicaoSuperior;
							private int? _IdPrdGrupoMercadologico;
							private byte? _NivelMercadologico;
							private Guid _entityUniqueKey;


		#endregion

		#region Public Properties
		/// <summary>
		/// The metadata attributes on each property give the serialized name, display label,
		/// maximum length and source column key; the setters themselves do not enforce the
		/// 60-character limit, which is left to ValidateProperty or the framework reading these
		/// attributes.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescAtributoDefinicao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Atributo Definicao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		public string DescAtributoDefinicao
		{
		get
		{
			return _DescAtributoDefinicao;
		}
		set
		{
			// Uses C# string equality, which compares by value, ordinally and case-sensitively, so
			// assigning "abc" over "abc" does nothing while "ABC" over "abc" runs the full
			// sequence below.
			if (_DescAtributoDefinicao != value)
			{
				// Validation runs before any notification and before the field is written, so a
				// rejected value never reaches the field or the changing event.
				this.ValidateProperty("DescAtributoDefinicao", value);
				// The changing notice is raised while the old value is still stored, letting
				// listeners read the previous state.
				this.RaiseDataMemberChanging("DescAtributoDefinicao");
				_DescAtributoDefinicao = value;
				// The changed notice follows the write, so listeners see the new value.
				this.RaiseDataMemberChanged("DescAtributoDefinicao");
			}
		}
		}		
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescPrdGrupoMercadologico", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Prd Grupo Mercadologico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO")]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
		public string DescPrdGrupoMercadologico
		{
		get
		{
			return _DescPrdGrupoMercadologico;
		}
		set
		{
			if (_DescPrdGrupoMercadologico != value)
			{
				this.ValidateProperty("DescPrdGrupoMercadologico", value);
				this.RaiseDataMemberChanging("DescPrdGrupoMercadologico");
				_DescPrdGrupoMercadologico = value;
				this.RaiseDataMemberChanged("DescPrdGrupoMercadologico");
			}
		}
		}		
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescResumidaAtributo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Resumida Atributo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
		public string DescResumidaAtributo
		{
		get
		{
			return _DescResumidaAtributo;
		}
		set
		{
			// Setting the same text again raises no events; setting null over a non-null string
			// counts as a change.
			if (_DescResumidaAtributo != value)
			{
				this.ValidateProperty("DescResumidaAtributo", value);
				this.RaiseDataMemberChanging("DescResumidaAtributo");
				_DescResumidaAtributo = value;
				this.RaiseDataMemberChanged("DescResumidaAtributo");
			}
		}
		}		
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Atributo Definicao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		public int IdAtributoDefinicao
		{
		get
		{
			return _IdAtributoDefinicao;
		}
		set
		{
			// A plain int comparison: assigning 0 to a new instance, whose field already defaults
			// to 0, triggers no validation and no events.
			if (_IdAtributoDefinicao != value)
			{
				this.ValidateProperty("IdAtributoDefinicao", value);
				this.RaiseDataMemberChanging("IdAtributoDefinicao");
				_IdAtributoDefinicao = value;
				this.RaiseDataMemberChanged("IdAtributoDefinicao");
			}
		}
		}		
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtributoDefinicaoSuperior", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Atributo Definicao Superior", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO_DEFINICAO.ATRIBUTO_DEFINICAO_SUPERIOR.ID_ATRIBUTO_DEFINICAO_SUPERIOR")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ATRIBUTO_DEFINICAO_SUPERIOR.ID_ATRIBUTO_DEFINICAO_SUPERIOR];IsMeasure[false]")]
		public int? IdAtributoDefinicaoSuperior
		{
		get
		{
			return _IdAtributoDefinicaoSuperior;
		}
		set
		{
			// Lifted nullable comparison: null over null is equal and skipped, null over 5 differs
			// and runs validation and both notices.
			if (_IdAtributoDefinicaoSuperior != value)
			{
				this.ValidateProperty("IdAtributoDefinicaoSuperior", value);
				this.RaiseDataMemberChanging("IdAtributoDefinicaoSuperior");
				_IdAtributoDefinicaoSuperior = value;
				this.RaiseDataMemberChanged("IdAtributoDefinicaoSuperior");
			}
		}
		}		
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prd Grupo Mercadologico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
		public int? IdPrdGrupoMercadologico
		{
		get
		{
			return _IdPrdGrupoMercadologico;
		}
		set
		{
			// Same nullable rule as above; this id links the row to its mercadological group, and
			// clearing it to null is treated as a normal change.
			if (_IdPrdGrupoMercadologico != value)
			{
				this.ValidateProperty("IdPrdGrupoMercadologico", value);
				this.RaiseDataMemberChanging("IdPrdGrupoMercadologico");
				_IdPrdGrupoMercadologico = value;
				this.RaiseDataMemberChanged("IdPrdGrupoMercadologico");
			}
		}
		}		
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "NivelMercadologico", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Nivel Mercadologico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO")]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO];IsMeasure[false]")]
		public byte? NivelMercadologico
		{
		get
		{
			return _NivelMercadologico;
		}
		set
		{
			// The byte? type limits values to 0 through 255 or null; out-of-range numbers fail at
			// conversion before reaching this setter.
			if (_NivelMercadologico != value)
			{
				this.ValidateProperty("NivelMercadologico", value);
				this.RaiseDataMemberChanging("NivelMercadologico");
				_NivelMercadologico = value;
				this.RaiseDataMemberChanged("NivelMercadologico");
			}
		}
		}		
		
		/// <summary>
		/// Unlike the data properties, this one carries KeyAttribute and no IsRequired flag; the
		/// class-level publication attribute names it as the primary key of the view.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		public Guid EntityUniqueKey
		{
		get
		{
			// When the backing field satisfies IsNullOrEmpty, a new Guid is generated and stored,
			// so the first read assigns the key and every later read returns that same value until
			// the setter replaces it.
			if (_entityUniqueKey.IsNullOrEmpty())
		      	_entityUniqueKey = Guid.NewGuid();
			return _entityUniqueKey;
		}
		set
		{
			// The comparison reads the raw field, not the lazy getter, so assigning a key to an
			// instance that was never read does not generate a Guid first.
			if (_entityUniqueKey != value)
			{
				this.ValidateProperty("EntityUniqueKey", value);
				this.RaiseDataMemberChanging("EntityUniqueKey");
				// Assigning a value for which IsNullOrEmpty holds is stored as given, and the next
				// read of the getter replaces it with a newly generated Guid.
				_entityUniqueKey = value;
				this.RaiseDataMemberChanged("EntityUniqueKey");
			}
		}
		}		
		#endregion

		#region Composition Hierarchy
		#endregion

	}
}

#pragma warning restore 1591
