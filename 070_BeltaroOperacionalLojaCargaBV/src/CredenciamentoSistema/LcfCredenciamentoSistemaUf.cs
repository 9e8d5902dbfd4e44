/*
 * Keeps one row of LCF_CREDENCIAMENTO_SISTEMA_UF as a bindable object, plus the state abbreviation
 * read from GEO_UNIDADE_FEDERACAO. Each property's setter follows the same sequence. It does
 * nothing if the value is unchanged. Otherwise it passes the new value to ValidateProperty, raises
 * the changing notification, stores the value, then raises the changed notification. The
 * attributes on each property tie it to a column through EdmKey and FilterDataKey, which is how
 * searches and serialization find it. The entity has no child collections, so flattening returns
 * the object alone and resetting details has nothing to clear.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;

#endregion

// The state accreditation view of the CredenciamentoSistema screen (no part held it), written in the generated shape of the module's views over LCF_CREDENCIAMENTO_SISTEMA_UF joined to GEO_UNIDADE_FEDERACAO; its fields are the ones the service's projections and filters name.
namespace Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema
{
	/// <summary>
	/// System accreditation code per state (UF).
	/// </summary>
	[DataContract(IsReference = false, Name = "LcfCredenciamentoSistemaUf")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LCF_CREDENCIAMENTO_SISTEMA_UF.ID_LCF_CREDENCIAMENTO_SISTEMA_UF", IsUpdatable = true, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfCredenciamentoSistemaUf];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLcfCredenciamentoSistemaUf];ReadOnly[false];Entities[LCF_CREDENCIAMENTO_SISTEMA_UF:IdLcfCredenciamentoSistemaUf];SubQueryInfo[];EdmEntityName[LCF_CREDENCIAMENTO_SISTEMA_UF];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class LcfCredenciamentoSistemaUf : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The list always holds exactly one element, this object, because CompositionHierarchy
			// names only LcfCredenciamentoSistemaUf and no detail entities hang off it. Flattening
			// three rows therefore yields three objects, not more.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Backing field of the 25-character accreditation code. It is null until first assigned,
		/// so a new object reads null here.
		/// </summary>
		private string _CodigoCredenciamento;

		/// <summary>
		/// Gets and sets the CodigoCredenciamento property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodigoCredenciamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(25)]
		[Editable(true)]
		[Display(Name = "CodigoCredenciamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CREDENCIAMENTO_SISTEMA_UF.CODIGO_CREDENCIAMENTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_CREDENCIAMENTO_SISTEMA_UF.CODIGO_CREDENCIAMENTO];IsMeasure[false]")]
		public string CodigoCredenciamento
		{
			get
			{
				return _CodigoCredenciamento;
			}
			set
			{
				// String != compares by value. Assigning "ABC" twice raises validation and
				// notifications only on the first assignment; assigning null to a still-null field
				// does nothing.
				if (_CodigoCredenciamento != value)
				{
					// Validation runs before anything is stored. If it throws, the exception
					// leaves the setter before the notifications and the assignment, so the field
					// keeps its old value and listeners see no change.
					ValidateProperty("CodigoCredenciamento", value);
					// The changing notification is raised while the field still holds the old
					// value, so a handler reading the property at this point sees the previous
					// code.
					RaiseDataMemberChanging("CodigoCredenciamento");
					_CodigoCredenciamento = value;
					// Raised only after the new value is stored, so handlers reading the property
					// here see the new code.
					RaiseDataMemberChanged("CodigoCredenciamento");
				}
			}
		}

		/// <summary>
		/// Defaults to DateTime.MinValue until set. Because EmitDefaultValue is true, that default
		/// is still written out when the object is serialized.
		/// </summary>
		private DateTime _DataCadastro;

		/// <summary>
		/// Gets and sets the DataCadastro property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataCadastro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataCadastro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CREDENCIAMENTO_SISTEMA_UF.DATA_CADASTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_CREDENCIAMENTO_SISTEMA_UF.DATA_CADASTRO];IsMeasure[false]")]
		public DateTime DataCadastro
		{
			get
			{
				return _DataCadastro;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A value equal in ticks
				// but with a different Kind is therefore treated as unchanged and is not stored.
				if (_DataCadastro != value)
				{
					ValidateProperty("DataCadastro", value);
					RaiseDataMemberChanging("DataCadastro");
					_DataCadastro = value;
					RaiseDataMemberChanged("DataCadastro");
				}
			}
		}

		/// <summary>
		/// Primary key named in the class's BeltaroPublicationView. It is marked not editable and
		/// IsAutomaticSequency[true], and it is 0 on a new object until a value is assigned.
		/// IsRequired = true on the DataMember makes it mandatory in data-contract deserialization.
		/// </summary>
		private int _IdLcfCredenciamentoSistemaUf;

		/// <summary>
		/// Gets and sets the IdLcfCredenciamentoSistemaUf property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLcfCredenciamentoSistemaUf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLcfCredenciamentoSistemaUf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CREDENCIAMENTO_SISTEMA_UF.ID_LCF_CREDENCIAMENTO_SISTEMA_UF")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_CREDENCIAMENTO_SISTEMA_UF.ID_LCF_CREDENCIAMENTO_SISTEMA_UF];IsMeasure[false]")]
		public int IdLcfCredenciamentoSistemaUf
		{
			get
			{
				return _IdLcfCredenciamentoSistemaUf;
			}
			set
			{
				// Comparison of two ints; reassigning the same key raises no events.
				if (_IdLcfCredenciamentoSistemaUf != value)
				{
					ValidateProperty("IdLcfCredenciamentoSistemaUf", value);
					RaiseDataMemberChanging("IdLcfCredenciamentoSistemaUf");
					_IdLcfCredenciamentoSistemaUf = value;
					RaiseDataMemberChanged("IdLcfCredenciamentoSistemaUf");
				}
			}
		}

		/// <summary>
		/// Held as a short and mapped to this table's ID_UF column. SiglaUf below comes from the
		/// joined state table instead.
		/// </summary>
		private short _IdUf;

		/// <summary>
		/// Gets and sets the IdUf property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdUf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdUf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CREDENCIAMENTO_SISTEMA_UF.ID_UF")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_CREDENCIAMENTO_SISTEMA_UF.ID_UF];IsMeasure[false]")]
		public short IdUf
		{
			get
			{
				return _IdUf;
			}
			set
			{
				if (_IdUf != value)
				{
					ValidateProperty("IdUf", value);
					RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					RaiseDataMemberChanged("IdUf");
				}
			}
		}

		/// <summary>
		/// Defaults to false on a new object. The guard below means toggling to the same value
		/// raises nothing.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CREDENCIAMENTO_SISTEMA_UF.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_CREDENCIAMENTO_SISTEMA_UF.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Unlike the other fields, its EdmKey and FilterDataKey point at
		/// GEO_UNIDADE_FEDERACAO.SIGLA_UF rather than this entity's table. It is also marked
		/// Editable(false) and IsEditable[false]. Filtering on it therefore goes through the joined
		/// state table's column.
		/// </summary>
		private string _SiglaUf;

		/// <summary>
		/// Gets and sets the SiglaUf property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "SiglaUf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(10)]
		[Editable(false)]
		[Display(Name = "SiglaUf", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		public string SiglaUf
		{
			get
			{
				return _SiglaUf;
			}
			set
			{
				// The same guard as the other string properties: a value-equal abbreviation raises
				// no validation or notifications.
				if (_SiglaUf != value)
				{
					ValidateProperty("SiglaUf", value);
					RaiseDataMemberChanging("SiglaUf");
					_SiglaUf = value;
					RaiseDataMemberChanged("SiglaUf");
				}
			}
		}

		/// <summary>
		/// Backing field for the system name, limited to 50 characters by StringLength on the
		/// property.
		/// </summary>
		private string _Sistema;

		/// <summary>
		/// Gets and sets the Sistema property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Sistema", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(50)]
		[Editable(true)]
		[Display(Name = "Sistema", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CREDENCIAMENTO_SISTEMA_UF.SISTEMA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_CREDENCIAMENTO_SISTEMA_UF.SISTEMA];IsMeasure[false]")]
		public string Sistema
		{
			get
			{
				return _Sistema;
			}
			set
			{
				// Only a different string passes on to validation and the change notifications.
				if (_Sistema != value)
				{
					ValidateProperty("Sistema", value);
					RaiseDataMemberChanging("Sistema");
					_Sistema = value;
					RaiseDataMemberChanged("Sistema");
				}
			}
		}

		/// <summary>
		/// Backing field for the version text, limited to 10 characters by StringLength, the same
		/// limit as SiglaUf.
		/// </summary>
		private string _Versao;

		/// <summary>
		/// Gets and sets the Versao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Versao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(10)]
		[Editable(true)]
		[Display(Name = "Versao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CREDENCIAMENTO_SISTEMA_UF.VERSAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_CREDENCIAMENTO_SISTEMA_UF.VERSAO];IsMeasure[false]")]
		public string Versao
		{
			get
			{
				return _Versao;
			}
			set
			{
				// The final guarded setter in the class, following the same validate, changing,
				// store, changed order as all the others.
				if (_Versao != value)
				{
					ValidateProperty("Versao", value);
					RaiseDataMemberChanging("Versao");
					_Versao = value;
					RaiseDataMemberChanged("Versao");
				}
			}
		}
		#endregion
	}
}
