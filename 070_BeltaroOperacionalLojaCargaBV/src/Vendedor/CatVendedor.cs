/*
 * Describes one salesperson row of the LJV_VENDEDOR table as a serializable, exportable view
 * entity. Each of its fifteen properties holds one column, including a required store reference
 * and an optional reference to another row of the same table acting as supervisor. Every setter
 * follows the same guarded sequence: compare, validate, announce the coming change, store, then
 * announce the completed change, so assigning an equal value does nothing at all. The attributes
 * carry publication, filter and display metadata, and CreateMetaDataMaps repeats the
 * property-to-column links in code on the LJV_VENDEDOR entry it takes from the base class or
 * creates. The EdmKey strings are written out twice and match for every property, so renaming a
 * column means editing both the attribute and the map.
 */
#region Directives
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;

#endregion

// The salesperson view of the Vendedor screen (no part held it), written in the generated shape of the module's views over LJV_VENDEDOR; its fields are the ones the service's projections and filters name.
namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
	/// <summary>
	/// Salesperson of a store.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatVendedor")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_VENDEDOR.ID_VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatVendedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdVendedor];ReadOnly[false];Entities[LJV_VENDEDOR:IdVendedor|LJV_LOJA:IdLoja|SUPERVISOR:IdSupervisor];SubQueryInfo[];EdmEntityName[LJV_VENDEDOR];EntityRelations[LJV_LOJA(LJV_LOJA)#SUPERVISOR(LJV_VENDEDOR)];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatVendedor : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a fresh one-element list holding only this instance, because the class
			// declares no child collections to flatten. A caller always gets exactly one element
			// back, and a detail collection added to the class later would not appear here unless
			// this list is extended with it.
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
		/// Backing field for the salesperson code. StringLength(20) on the property declares a
		/// 20-character maximum, and IsNull[true] in its FunctionalPoint string marks the column as
		/// nullable, so a new instance starts with null here.
		/// </summary>
		private string _CodVendedor;

		/// <summary>
		/// Gets and sets the CodVendedor property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(20)]
		[Editable(true)]
		[Display(Name = "CodVendedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.COD_VENDEDOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		public string CodVendedor
		{
			get
			{
				return _CodVendedor;
			}
			set
			{
				// Uses C# string equality, which compares values ordinally rather than references.
				// Assigning "A01" over an existing "A01" therefore skips validation and both
				// notifications, and null over null is skipped the same way.
				if (_CodVendedor != value)
				{
					// Validation runs against the incoming value before anything is stored. If it
					// throws, the field keeps its old value and the changing notification has not
					// yet been raised, so observers see no half-finished change.
					ValidateProperty("CodVendedor", value);
					// The changing notice comes before the assignment so that anything reacting to
					// it still reads the old value. The changed notice comes after, so handlers
					// there read the new one; swapping these lines would invert what each handler
					// sees.
					RaiseDataMemberChanging("CodVendedor");
					_CodVendedor = value;
					RaiseDataMemberChanged("CodVendedor");
				}
			}
		}

		/// <summary>
		/// Backing field for the Cpf column, declared with the same 20-character maximum as the
		/// code and also nullable.
		/// </summary>
		private string _Cpf;

		/// <summary>
		/// Gets and sets the Cpf property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Cpf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(20)]
		[Editable(true)]
		[Display(Name = "Cpf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.CPF")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.CPF];IsMeasure[false]")]
		public string Cpf
		{
			get
			{
				return _Cpf;
			}
			set
			{
				// Null and the empty string are different values under this comparison. Switching
				// between them therefore does run validation and raise both notifications, even
				// though a screen may show both as blank.
				if (_Cpf != value)
				{
					ValidateProperty("Cpf", value);
					RaiseDataMemberChanging("Cpf");
					_Cpf = value;
					RaiseDataMemberChanged("Cpf");
				}
			}
		}

		/// <summary>
		/// Nullable activation date; null is a legal stored value, and the field starts as null on
		/// a new instance.
		/// </summary>
		private DateTime? _DataAtivacao;

		/// <summary>
		/// Gets and sets the DataAtivacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataAtivacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataAtivacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.DATA_ATIVACAO")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.DATA_ATIVACAO];IsMeasure[false]")]
		public DateTime? DataAtivacao
		{
			get
			{
				return _DataAtivacao;
			}
			set
			{
				// The lifted != on DateTime? treats null against a date as a change and two nulls
				// as equal. DateTime equality compares ticks only and ignores Kind, so the same
				// instant assigned as Utc over Local raises nothing.
				if (_DataAtivacao != value)
				{
					ValidateProperty("DataAtivacao", value);
					RaiseDataMemberChanging("DataAtivacao");
					_DataAtivacao = value;
					RaiseDataMemberChanged("DataAtivacao");
				}
			}
		}

		/// <summary>
		/// Nullable deactivation date. No code in this class relates it to DataAtivacao or to
		/// Inativo, and each setter checks only its own value, so any ordering of the two dates is
		/// accepted here.
		/// </summary>
		private DateTime? _DataDesativacao;

		/// <summary>
		/// Gets and sets the DataDesativacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataDesativacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataDesativacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.DATA_DESATIVACAO")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.DATA_DESATIVACAO];IsMeasure[false]")]
		public DateTime? DataDesativacao
		{
			get
			{
				return _DataDesativacao;
			}
			set
			{
				if (_DataDesativacao != value)
				{
					ValidateProperty("DataDesativacao", value);
					RaiseDataMemberChanging("DataDesativacao");
					_DataDesativacao = value;
					RaiseDataMemberChanged("DataDesativacao");
				}
			}
		}

		/// <summary>
		/// Nullable birth date, handled by the same guarded setter pattern as the other two dates.
		/// </summary>
		private DateTime? _DataNascimento;

		/// <summary>
		/// Gets and sets the DataNascimento property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataNascimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataNascimento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.DATA_NASCIMENTO")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.DATA_NASCIMENTO];IsMeasure[false]")]
		public DateTime? DataNascimento
		{
			get
			{
				return _DataNascimento;
			}
			set
			{
				if (_DataNascimento != value)
				{
					ValidateProperty("DataNascimento", value);
					RaiseDataMemberChanging("DataNascimento");
					_DataNascimento = value;
					RaiseDataMemberChanged("DataNascimento");
				}
			}
		}

		/// <summary>
		/// Store identifier, a non-nullable int whose data member is IsRequired = true, so a
		/// serialized payload missing it fails data-contract deserialization. Its EdmKey goes
		/// through the LJV_LOJA relation rather than straight to a column of LJV_VENDEDOR.
		/// </summary>
		private int _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdLoja", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.LJV_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				// A new instance starts at 0, so assigning 0 to a fresh object raises no
				// notifications and skips validation of that value.
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Optional reference to another LJV_VENDEDOR row through the SUPERVISOR relation; being
		/// int?, it can hold null, which its IsNull[true] also allows.
		/// </summary>
		private int? _IdSupervisor;

		/// <summary>
		/// Gets and sets the IdSupervisor property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSupervisor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdSupervisor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.SUPERVISOR.ID_VENDEDOR")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.SUPERVISOR.ID_VENDEDOR];IsMeasure[false]")]
		public int? IdSupervisor
		{
			get
			{
				return _IdSupervisor;
			}
			set
			{
				// Lifted comparison on int?: going from null to 5 or from 5 to null counts as a
				// change, while 5 over 5 and null over null do not.
				if (_IdSupervisor != value)
				{
					ValidateProperty("IdSupervisor", value);
					RaiseDataMemberChanging("IdSupervisor");
					_IdSupervisor = value;
					RaiseDataMemberChanged("IdSupervisor");
				}
			}
		}

		/// <summary>
		/// Primary key of the view. It is declared as the key in three places that agree: [Key]
		/// here, PrimaryKeys on the class attribute, and IsKey = true in its map. It is also the
		/// only property whose FunctionalPoint string sets IsAutomaticSequency[true].
		/// </summary>
		private int _IdVendedor;

		/// <summary>
		/// Gets and sets the IdVendedor property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdVendedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.ID_VENDEDOR")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		public int IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}

		/// <summary>
		/// Backing field for the totem identifier, limited to 40 characters and nullable.
		/// </summary>
		private string _IdentificadorTotem;

		/// <summary>
		/// Gets and sets the IdentificadorTotem property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdentificadorTotem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(40)]
		[Editable(true)]
		[Display(Name = "IdentificadorTotem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.IDENTIFICADOR_TOTEM")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.IDENTIFICADOR_TOTEM];IsMeasure[false]")]
		public string IdentificadorTotem
		{
			get
			{
				return _IdentificadorTotem;
			}
			set
			{
				if (_IdentificadorTotem != value)
				{
					ValidateProperty("IdentificadorTotem", value);
					RaiseDataMemberChanging("IdentificadorTotem");
					_IdentificadorTotem = value;
					RaiseDataMemberChanged("IdentificadorTotem");
				}
			}
		}

		/// <summary>
		/// Inactive flag, a required non-nullable bool that starts as false on a new instance.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// For bool fields the guard lets only a real flip through, so setting false on a
				// fresh instance raises nothing.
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
		/// Manager flag. Nothing in this class ties it to IndicaOperadorCaixa, so both flags can be
		/// true at once.
		/// </summary>
		private bool _IndicaGerente;

		/// <summary>
		/// Gets and sets the IndicaGerente property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaGerente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IndicaGerente", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.INDICA_GERENTE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.INDICA_GERENTE];IsMeasure[false]")]
		public bool IndicaGerente
		{
			get
			{
				return _IndicaGerente;
			}
			set
			{
				if (_IndicaGerente != value)
				{
					ValidateProperty("IndicaGerente", value);
					RaiseDataMemberChanging("IndicaGerente");
					_IndicaGerente = value;
					RaiseDataMemberChanged("IndicaGerente");
				}
			}
		}

		/// <summary>
		/// Cashier-operator flag, required and non-nullable like the other two bool columns.
		/// </summary>
		private bool _IndicaOperadorCaixa;

		/// <summary>
		/// Gets and sets the IndicaOperadorCaixa property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaOperadorCaixa", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IndicaOperadorCaixa", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.INDICA_OPERADOR_CAIXA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.INDICA_OPERADOR_CAIXA];IsMeasure[false]")]
		public bool IndicaOperadorCaixa
		{
			get
			{
				return _IndicaOperadorCaixa;
			}
			set
			{
				if (_IndicaOperadorCaixa != value)
				{
					ValidateProperty("IndicaOperadorCaixa", value);
					RaiseDataMemberChanging("IndicaOperadorCaixa");
					_IndicaOperadorCaixa = value;
					RaiseDataMemberChanged("IndicaOperadorCaixa");
				}
			}
		}

		/// <summary>
		/// Name column, declared with a 120-character maximum, the longest text limit among these
		/// properties.
		/// </summary>
		private string _NomeVendedor;

		/// <summary>
		/// Gets and sets the NomeVendedor property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "NomeVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(120)]
		[Editable(true)]
		[Display(Name = "NomeVendedor", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.NOME_VENDEDOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
		public string NomeVendedor
		{
			get
			{
				return _NomeVendedor;
			}
			set
			{
				if (_NomeVendedor != value)
				{
					ValidateProperty("NomeVendedor", value);
					RaiseDataMemberChanging("NomeVendedor");
					_NomeVendedor = value;
					RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}

		/// <summary>
		/// Backing field for the SENHA column, limited to 100 characters. The setter stores the
		/// value exactly as given, and it is serialized as a data member and XML attribute like
		/// every other property.
		/// </summary>
		private string _Senha;

		/// <summary>
		/// Gets and sets the Senha property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Senha", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "Senha", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.SENHA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.SENHA];IsMeasure[false]")]
		public string Senha
		{
			get
			{
				return _Senha;
			}
			set
			{
				if (_Senha != value)
				{
					ValidateProperty("Senha", value);
					RaiseDataMemberChanging("Senha");
					_Senha = value;
					RaiseDataMemberChanged("Senha");
				}
			}
		}

		/// <summary>
		/// Nickname column, limited to 40 characters and nullable.
		/// </summary>
		private string _VendedorApelido;

		/// <summary>
		/// Gets and sets the VendedorApelido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "VendedorApelido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(40)]
		[Editable(true)]
		[Display(Name = "VendedorApelido", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR.VENDEDOR_APELIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR.VENDEDOR_APELIDO];IsMeasure[false]")]
		public string VendedorApelido
		{
			get
			{
				return _VendedorApelido;
			}
			set
			{
				if (_VendedorApelido != value)
				{
					ValidateProperty("VendedorApelido", value);
					RaiseDataMemberChanging("VendedorApelido");
					_VendedorApelido = value;
					RaiseDataMemberChanged("VendedorApelido");
				}
			}
		}

		#endregion

		#region Metadata

		/// <summary>
		/// Maps the view's properties to the columns of LJV_VENDEDOR.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base implementation supplies the starting list. It may already contain an entry
			// for this entity set, in which case that entry is reused below rather than a second
			// one being added.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Matches on the exact, case-sensitive qualified set name. FirstOrDefault yields the
			// first matching entry, or null when the base list has none.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_VENDEDOR")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// Builds the missing entry for LJV_VENDEDOR with CheckExistence off and the model
				// type set, so the property maps below always have an entry to attach to.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_VENDEDOR),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				};
				// Adding the new entry to the list is what makes it part of the returned result;
				// without this step the maps added below would be dropped.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// Each map ties a view property (Source) to a column (Target) under the same EdmKey
			// its attribute carries. Plain columns like this one set IsKey and IsFK to false and
			// leave TargetKeyName unset.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.COD_VENDEDOR",
				Source = "CodVendedor",
				Target = "COD_VENDEDOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// Same plain-column shape for Cpf, kept under the LJV_VENDEDOR set and relation.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.CPF",
				Source = "Cpf",
				Target = "CPF",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// Date columns need no extra settings; the nullable DateTime? property maps directly
			// to its column.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.DATA_ATIVACAO",
				Source = "DataAtivacao",
				Target = "DATA_ATIVACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.DATA_DESATIVACAO",
				Source = "DataDesativacao",
				Target = "DATA_DESATIVACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.DATA_NASCIMENTO",
				Source = "DataNascimento",
				Target = "DATA_NASCIMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// In this list IdentificadorTotem comes before IdLoja, while its Display Order is 9.
			// The map order therefore does not follow the Display Order values.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.IDENTIFICADOR_TOTEM",
				Source = "IdentificadorTotem",
				Target = "IDENTIFICADOR_TOTEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// Unlike the plain maps, this one names the LJV_LOJA set and relation and sets IsFK.
			// Its three-part EdmKey matches the property's attribute and FilterDataKey, so a
			// change has to be made in all three places.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// The Target here is ID_VENDEDOR, the same column as the key map below. The two maps
			// are told apart only by RelationPropertyName SUPERVISOR versus LJV_VENDEDOR, by IsFK
			// versus IsKey, and by their EdmKey.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.SUPERVISOR.ID_VENDEDOR",
				Source = "IdSupervisor",
				Target = "ID_VENDEDOR",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "SUPERVISOR" // Relation name.
			});


			// This is the only map with IsKey = true, matching the [Key] attribute on IdVendedor
			// and the PrimaryKeys value on the class.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.ID_VENDEDOR",
				Source = "IdVendedor",
				Target = "ID_VENDEDOR",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// Bool columns map directly; a non-nullable bool property always carries a value to
			// its column.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.INDICA_GERENTE",
				Source = "IndicaGerente",
				Target = "INDICA_GERENTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.INDICA_OPERADOR_CAIXA",
				Source = "IndicaOperadorCaixa",
				Target = "INDICA_OPERADOR_CAIXA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// Name column, mapped under the LJV_VENDEDOR relation like the other plain text
			// columns.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.NOME_VENDEDOR",
				Source = "NomeVendedor",
				Target = "NOME_VENDEDOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// Maps the Senha property to the SENHA column with the same settings as the other
			// plain text columns.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.SENHA",
				Source = "Senha",
				Target = "SENHA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// Last of the fifteen maps, one for each property the class declares.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR.VENDEDOR_APELIDO",
				Source = "VendedorApelido",
				Target = "VENDEDOR_APELIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// Returns the list obtained from the base. Apart from the LJV_VENDEDOR entry, which
			// was created or found above and has gained these fifteen maps, its contents and order
			// are unchanged.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
