/*
 * Defines the LjvOperacaoVenda entity over LJV_OPERACAO_VENDA, keyed on IdOperacaoVenda, with
 * fourteen published fields here plus a temporary key. Each published property keeps a backing
 * field. On a real change it calls ValidateProperty, then RaiseDataMemberChanging, then assigns,
 * then calls RaiseDataMemberChanged. Three of the fields are foreign keys reached through the
 * TBC_BANDEIRA_REDE, GPECON_FILTRO and PRD_TABELA_PRECO relations named in the class attributes.
 * CreateMetaDataMaps ties each published property to its column or relation, in the same order the
 * Display attributes number them from 1 to 14.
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

// The sales-operation view of the OperacaoVenda screen (no part held it in this screen's namespace), written in the generated shape of the module's views over LJV_OPERACAO_VENDA; its fields are the ones the service's filters name, plus the keys its detail views (condition of payment, customer type) reach through it.
namespace Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda
{
	/// <summary>
	/// Sales operation of the store point of sale.
	/// </summary>
	[DataContract(IsReference = false, Name = "LjvOperacaoVenda")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvOperacaoVenda];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdOperacaoVenda];ReadOnly[false];Entities[LJV_OPERACAO_VENDA:IdOperacaoVenda|TBC_BANDEIRA_REDE:IdBandeiraRede|GPECON_FILTRO:IdGpecon|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[LJV_OPERACAO_VENDA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class LjvOperacaoVenda : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// This class holds no child collections, so flattening yields a one-item list with
			// just this instance. Derived types can override it.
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
		/// Required bool from CLIENTE_OBRIGATORIO, edited as a check box. Being a value type, it
		/// reads false until set.
		/// </summary>
		private bool _ClienteObrigatorio;

		/// <summary>
		/// Gets and sets the ClienteObrigatorio property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ClienteObrigatorio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ClienteObrigatorio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO")]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO];IsMeasure[false]")]
		public bool ClienteObrigatorio
		{
			get
			{
				return _ClienteObrigatorio;
			}
			set
			{
				// A same-value assignment stops here, skipping validation and both change events.
				// Every published property below repeats this compare, validate and notify order.
				if (_ClienteObrigatorio != value)
				{
					// ValidateProperty sees the new value while the old one is still stored.
					// RaiseDataMemberChanged fires only after the assignment, so its listeners
					// read the new value.
					ValidateProperty("ClienteObrigatorio", value);
					RaiseDataMemberChanging("ClienteObrigatorio");
					_ClienteObrigatorio = value;
					RaiseDataMemberChanged("ClienteObrigatorio");
				}
			}
		}

		/// <summary>
		/// Optional operation code from COD_OPERACAO. The setter compares with string equality, so
		/// null is a valid value and null to null is no change.
		/// </summary>
		private string _CodOperacao;

		/// <summary>
		/// Gets and sets the CodOperacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CodOperacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.COD_OPERACAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.COD_OPERACAO];IsMeasure[false]")]
		public string CodOperacao
		{
			get
			{
				return _CodOperacao;
			}
			set
			{
				if (_CodOperacao != value)
				{
					ValidateProperty("CodOperacao", value);
					RaiseDataMemberChanging("CodOperacao");
					_CodOperacao = value;
					RaiseDataMemberChanged("CodOperacao");
				}
			}
		}

		/// <summary>
		/// Nullable start date from DATA_ATIVAR. The lifted != on DateTime? counts null to a date,
		/// and a date to null, as changes.
		/// </summary>
		private DateTime? _DataAtivar;

		/// <summary>
		/// Gets and sets the DataAtivar property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataAtivar", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataAtivar", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.DATA_ATIVAR")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.DATA_ATIVAR];IsMeasure[false]")]
		public DateTime? DataAtivar
		{
			get
			{
				return _DataAtivar;
			}
			set
			{
				if (_DataAtivar != value)
				{
					ValidateProperty("DataAtivar", value);
					RaiseDataMemberChanging("DataAtivar");
					_DataAtivar = value;
					RaiseDataMemberChanged("DataAtivar");
				}
			}
		}

		/// <summary>
		/// Nullable end date from DATA_DESATIVAR. It is set independently of DataAtivar in this
		/// class.
		/// </summary>
		private DateTime? _DataDesativar;

		/// <summary>
		/// Gets and sets the DataDesativar property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataDesativar", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataDesativar", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.DATA_DESATIVAR")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.DATA_DESATIVAR];IsMeasure[false]")]
		public DateTime? DataDesativar
		{
			get
			{
				return _DataDesativar;
			}
			set
			{
				if (_DataDesativar != value)
				{
					ValidateProperty("DataDesativar", value);
					RaiseDataMemberChanging("DataDesativar");
					_DataDesativar = value;
					RaiseDataMemberChanged("DataDesativar");
				}
			}
		}

		/// <summary>
		/// Nullable description of the operation's nature from DESC_NATUREZA_OPERACAO, edited in a
		/// plain text box.
		/// </summary>
		private string _DescNaturezaOperacao;

		/// <summary>
		/// Gets and sets the DescNaturezaOperacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescNaturezaOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescNaturezaOperacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.DESC_NATUREZA_OPERACAO")]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.DESC_NATUREZA_OPERACAO];IsMeasure[false]")]
		public string DescNaturezaOperacao
		{
			get
			{
				return _DescNaturezaOperacao;
			}
			set
			{
				if (_DescNaturezaOperacao != value)
				{
					ValidateProperty("DescNaturezaOperacao", value);
					RaiseDataMemberChanging("DescNaturezaOperacao");
					_DescNaturezaOperacao = value;
					RaiseDataMemberChanged("DescNaturezaOperacao");
				}
			}
		}

		/// <summary>
		/// Nullable discount from DESCONTO_OPERACAO, edited as a numeric text box. Going from 5 to
		/// null counts as a change, but 5.0 to 5.00 does not, because decimal equality ignores
		/// scale.
		/// </summary>
		private decimal? _DescontoOperacao;

		/// <summary>
		/// Gets and sets the DescontoOperacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescontoOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescontoOperacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.DESCONTO_OPERACAO")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.DESCONTO_OPERACAO];IsMeasure[false]")]
		public decimal? DescontoOperacao
		{
			get
			{
				return _DescontoOperacao;
			}
			set
			{
				if (_DescontoOperacao != value)
				{
					ValidateProperty("DescontoOperacao", value);
					RaiseDataMemberChanging("DescontoOperacao");
					_DescontoOperacao = value;
					RaiseDataMemberChanged("DescontoOperacao");
				}
			}
		}

		/// <summary>
		/// Nullable description of the operation from DESC_OPERACAO, not to be confused with
		/// DescNaturezaOperacao above.
		/// </summary>
		private string _DescOperacao;

		/// <summary>
		/// Gets and sets the DescOperacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescOperacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.DESC_OPERACAO")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.DESC_OPERACAO];IsMeasure[false]")]
		public string DescOperacao
		{
			get
			{
				return _DescOperacao;
			}
			set
			{
				if (_DescOperacao != value)
				{
					ValidateProperty("DescOperacao", value);
					RaiseDataMemberChanging("DescOperacao");
					_DescOperacao = value;
					RaiseDataMemberChanged("DescOperacao");
				}
			}
		}

		/// <summary>
		/// Required foreign key whose EdmKey walks from LJV_OPERACAO_VENDA through the
		/// TBC_BANDEIRA_REDE relation. It is picked with a lookup text box and, being an int, reads
		/// 0 before it is set.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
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
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// Nullable foreign key reached through the GPECON_FILTRO relation. The class attribute
		/// binds that relation to the TBC_GRUPO_ECONOMICO set.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdGpecon", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON];IsMeasure[false]")]
		public int? IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				// The lifted != treats null and 0 as different, so setting 0 over null validates
				// and raises both events.
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Primary key: it is marked [Key], named in the view's PrimaryKeys and as
		/// TemporaryKeyName, and flagged IsAutomaticSequency in its FunctionalPoint.
		/// </summary>
		private int _IdOperacaoVenda;

		/// <summary>
		/// Gets and sets the IdOperacaoVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacaoVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdOperacaoVenda", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
		public int IdOperacaoVenda
		{
			get
			{
				return _IdOperacaoVenda;
			}
			set
			{
				if (_IdOperacaoVenda != value)
				{
					// Only TemporaryIdOperacaoVenda's getter copies from this field, so changing
					// the key here leaves an already stored temporary value as it was.
					ValidateProperty("IdOperacaoVenda", value);
					RaiseDataMemberChanging("IdOperacaoVenda");
					_IdOperacaoVenda = value;
					RaiseDataMemberChanged("IdOperacaoVenda");
				}
			}
		}

		/// <summary>
		/// Required foreign key to PRD_TABELA_PRECO. The price table's code and description
		/// published on this view are reached through this same relation.
		/// </summary>
		private int _IdTabPreco;

		/// <summary>
		/// Gets and sets the IdTabPreco property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTabPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdTabPreco", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.PRD_TABELA_PRECO.ID_TAB_PRECO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		public int IdTabPreco
		{
			get
			{
				return _IdTabPreco;
			}
			set
			{
				// A foreign-key assignment goes through the same validation and events as a plain
				// column. Nothing here loads the related price table.
				if (_IdTabPreco != value)
				{
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}

		/// <summary>
		/// Nullable discount limit from LIMITE_DESCONTO, edited as a numeric box like
		/// DescontoOperacao.
		/// </summary>
		private decimal? _LimiteDesconto;

		/// <summary>
		/// Gets and sets the LimiteDesconto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LimiteDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LimiteDesconto", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.LIMITE_DESCONTO")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.LIMITE_DESCONTO];IsMeasure[false]")]
		public decimal? LimiteDesconto
		{
			get
			{
				return _LimiteDesconto;
			}
			set
			{
				if (_LimiteDesconto != value)
				{
					ValidateProperty("LimiteDesconto", value);
					RaiseDataMemberChanging("LimiteDesconto");
					_LimiteDesconto = value;
					RaiseDataMemberChanged("LimiteDesconto");
				}
			}
		}

		/// <summary>
		/// Nullable manager's discount limit from LIMITE_DESCONTO_GERENTE. It is set independently
		/// of LimiteDesconto.
		/// </summary>
		private decimal? _LimiteDescontoGerente;

		/// <summary>
		/// Gets and sets the LimiteDescontoGerente property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LimiteDescontoGerente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LimiteDescontoGerente", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE];IsMeasure[false]")]
		public decimal? LimiteDescontoGerente
		{
			get
			{
				return _LimiteDescontoGerente;
			}
			set
			{
				if (_LimiteDescontoGerente != value)
				{
					ValidateProperty("LimiteDescontoGerente", value);
					RaiseDataMemberChanging("LimiteDescontoGerente");
					_LimiteDescontoGerente = value;
					RaiseDataMemberChanged("LimiteDescontoGerente");
				}
			}
		}

		/// <summary>
		/// Required bool from PGTO_PERSONALIZADO, shown as a check box like ClienteObrigatorio.
		/// </summary>
		private bool _PgtoPersonalizado;

		/// <summary>
		/// Gets and sets the PgtoPersonalizado property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "PgtoPersonalizado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "PgtoPersonalizado", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO")]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO];IsMeasure[false]")]
		public bool PgtoPersonalizado
		{
			get
			{
				return _PgtoPersonalizado;
			}
			set
			{
				if (_PgtoPersonalizado != value)
				{
					ValidateProperty("PgtoPersonalizado", value);
					RaiseDataMemberChanging("PgtoPersonalizado");
					_PgtoPersonalizado = value;
					RaiseDataMemberChanged("PgtoPersonalizado");
				}
			}
		}

		/// <summary>
		/// Temporary key named by the class's TemporaryKeyName. It has no publication field and no
		/// metadata entry, and it is hidden from generated forms.
		/// </summary>
		private int _TemporaryIdOperacaoVenda;

		/// <summary>
		/// Gets and sets the TemporaryIdOperacaoVenda property.
		/// </summary>
		[DataMember(Name = "TemporaryIdOperacaoVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdOperacaoVenda (Tmp)", Description = "Temporary Key", Order = 15, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdOperacaoVenda
		{
			get
			{
				// On read, when IsNullOrEmpty reports the field empty, it is filled from
				// IdOperacaoVenda's backing field and stored. It then keeps that copy once the
				// stored value counts as non-empty.
				if (_TemporaryIdOperacaoVenda.IsNullOrEmpty())
					_TemporaryIdOperacaoVenda = _IdOperacaoVenda;
				return _TemporaryIdOperacaoVenda;
			}
			set
			{
				// Plain assignment: unlike the published properties, it neither validates nor
				// raises change events.
				if (_TemporaryIdOperacaoVenda != value)
					_TemporaryIdOperacaoVenda = value;
			}
		}

		/// <summary>
		/// Creates the meta data maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps and appends to them, so entries the base supplies
			// are kept.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Finds the LJV_OPERACAO_VENDA entry by its qualified set name. If several match, the
			// first is used.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA")).FirstOrDefault();
			// When the base gives no entry, one is built for the EDM type LJV_OPERACAO_VENDA with
			// CheckExistence false. It is added to the list before any property maps are attached
			// to it.
			if (edmEntityMetaData == null)
			{
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				};
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}

			// Each entry ties a property (Source) to a column (Target) under the EdmKey its
			// BeltaroPublicationField uses. Plain columns keep this set and relation name, with
			// IsKey and IsFK false.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO",
				Source = "ClienteObrigatorio",
				Target = "CLIENTE_OBRIGATORIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			// Like every entry in this method, COD_OPERACAO keeps NoUpdatable false.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.COD_OPERACAO",
				Source = "CodOperacao",
				Target = "COD_OPERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.DATA_ATIVAR",
				Source = "DataAtivar",
				Target = "DATA_ATIVAR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.DATA_DESATIVAR",
				Source = "DataDesativar",
				Target = "DATA_DESATIVAR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.DESC_NATUREZA_OPERACAO",
				Source = "DescNaturezaOperacao",
				Target = "DESC_NATUREZA_OPERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.DESCONTO_OPERACAO",
				Source = "DescontoOperacao",
				Target = "DESCONTO_OPERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.DESC_OPERACAO",
				Source = "DescOperacao",
				Target = "DESC_OPERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			// Foreign-key entries differ from plain ones: IsFK is true, TargetKeyName is empty,
			// and both set and relation name point at the related table, here TBC_BANDEIRA_REDE.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
				Source = "IdBandeiraRede",
				Target = "ID_BANDEIRA_REDE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",
				RelationPropertyName = "TBC_BANDEIRA_REDE" // Relation name.
			});

			// The relation name GPECON_FILTRO differs from the set TBC_GRUPO_ECONOMICO, matching
			// the EntityRelations pair in the class attribute. The EdmKey uses the relation name.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON",
				Source = "IdGpecon",
				Target = "ID_GPECON",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
				RelationPropertyName = "GPECON_FILTRO" // Relation name.
			});

			// This is the only entry with IsKey true, matching the [Key] attribute and the view's
			// PrimaryKeys.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA",
				Source = "IdOperacaoVenda",
				Target = "ID_OPERACAO_VENDA",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			// Foreign key to PRD_TABELA_PRECO, whose relation name and set name are the same.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.PRD_TABELA_PRECO.ID_TAB_PRECO",
				Source = "IdTabPreco",
				Target = "ID_TAB_PRECO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO",
				RelationPropertyName = "PRD_TABELA_PRECO" // Relation name.
			});

			// The two discount limits map straight to their own columns, with no relation hop.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.LIMITE_DESCONTO",
				Source = "LimiteDesconto",
				Target = "LIMITE_DESCONTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE",
				Source = "LimiteDescontoGerente",
				Target = "LIMITE_DESCONTO_GERENTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			// This is the last entry. TemporaryIdOperacaoVenda gets none, so it stays outside the
			// column mapping.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO",
				Source = "PgtoPersonalizado",
				Target = "PGTO_PERSONALIZADO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			// Returns the base's list, whose LJV_OPERACAO_VENDA entry now has these fourteen
			// property maps appended.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
