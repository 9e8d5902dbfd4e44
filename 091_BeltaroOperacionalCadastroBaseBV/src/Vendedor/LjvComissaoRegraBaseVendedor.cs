/*
 * Defines a serializable entity for a commission-rule row linked to a seller, published through a
 * non-updatable view whose parent entity is LJV_VENDEDOR. Writes to the column-backed properties
 * go through the same sequence: compare, validate, raise changing, assign, raise changed, and
 * nothing runs when the value is unchanged. LoadParent fills the LjvVendedor navigation property
 * by serializing a single IdVendedor equality filter and querying the VendedorDomainService.
 * CreateMetaDataMaps tells the data layer which properties map to which columns and which are keys
 * or foreign keys. LxFuncaoVendedorName turns the byte code into display text from the
 * LX_FUNCAO_VENDEDOR domain, and OnSearching narrows any query it is given to rows with
 * LxFuncaoVendedor equal to 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
	// The publication view is keyed on LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR and
	// marked IsUpdatable=false. The FunctionalPoint string names LJV_VENDEDOR as the parent entity
	// and IdComissaoRegraVendedor as the temporary key name, which match LoadParent and
	// TemporaryIdComissaoRegraVendedor below.
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR",IsUpdatable=false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Regra de Comissão do Vendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdComissaoRegraVendedor];ReadOnly[false];Entities[LJV_COMISSAO_REGRA_BASE:IdComissaoRegraVendedor|LJV_COMISSAO_REGRA:IdComissaoRegra|LJV_LOJA:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#.LJV_COMISSAO_REGRA_BASE_LISTA as #Alias#];EdmEntityName[LJV_COMISSAO_REGRA_BASE];EntityRelations[LJV_COMISSAO_REGRA(LJV_COMISSAO_REGRA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LJV_LOJA(LJV_LOJA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)];EdmParentEntityName[LJV_VENDEDOR];IsIQueryable[true]")]
	
	[DataContract(IsReference = false, Name = "LjvComissaoRegraBaseVendedor")]
    public class LjvComissaoRegraBaseVendedor : Beltaro.Data.Entity
    {
#region Attributes
    // Backing fields for the public properties. Assign through the properties, not directly, so
    // validation and change notifications run. Writing a field directly skips both.
    string _CodLoja;
    DateTime? _DataAtivacao;
    DateTime? _DataDesativacao;
    string _DescLoja;
    int _IdComissaoRegra;
    int _IdComissaoRegraVendedor;
    int? _IdLoja;
    int? _IdVendedor;
    bool _IndicaGeraPremio;
    byte _LxFuncaoVendedor;
    string _NomeRegra;
    decimal? _PorcentagemComissao;
    // Holds a key separate from the real one. Its getter falls back to _IdComissaoRegraVendedor,
    // so before anything is assigned it mirrors the real key.
    int _TemporaryIdComissaoRegraVendedor;
    // Navigation target filled by LoadParent or by the association infrastructure. It is matched
    // to this row through IdVendedor.
    LjvVendedor _LjvVendedor;
#endregion

#region Navigation Loader
	// Loads the owning seller into LjvVendedor. It builds a filter list, serializes it to a
	// string, and passes it to GetLjvVendedorByEntitySearchNoAssociations with an empty second
	// argument, so the seller is fetched without its own associations. FirstOrDefault leaves
	// LjvVendedor null when no seller matches, and a later call replaces whatever was loaded
	// before.
	public void LoadParent(VendedorDomainService context)
	{			
		// The service takes a list of EntitySearch objects, so even a single condition is wrapped
		// in a list before serialization.
		var filterComposer = new List<EntitySearch>();
		
		/* Nivel do parent LjvVendedor */
		var searchEntityLjvVendedor = new EntitySearch("LjvVendedor");
		// The three expressions together form one condition: property name IdVendedor, operator
		// "==", and the current value of IdVendedor, read at call time. For a row with IdVendedor
		// 42, the filter asks for sellers whose IdVendedor == 42. Set IdVendedor before calling
		// this method.
		searchEntityLjvVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdVendedor"));
		searchEntityLjvVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		searchEntityLjvVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdVendedor));
		
		// The filter list is serialized to a string because the domain service query takes its
		// filters as text, not as objects.
		filterComposer.Add(searchEntityLjvVendedor);
		
		/* Serialização dos filtros */
		string filters = SerializationManager<List<EntitySearch>>.ObjectToString(filterComposer);

		/* Execução da query do parent */
		this.LjvVendedor = (from r in context.GetLjvVendedorByEntitySearchNoAssociations(filters, string.Empty) select r).FirstOrDefault();					
	}
	
	// Returns this entity as a one-element list. Because the method is virtual, a subtype can
	// append related entities so that callers receive the whole graph in flat form.
	public virtual List<object> GetFlatEntities()
	{
		// The list starts with this instance, so the result is never empty.
		var entities = new List<object>()
		{
			this
		};
		
		return entities;
	}

	// Virtual hook with an empty body here. This entity has no detail collections to clear.
	public virtual void ResetDetails()
	{
	}

#endregion
#region Entity properties
    
    // CodLoja, DescLoja and IdLoja all use the same lookup, LookUpLjvLojaVendedor, with the same
    // display columns. Each property's FilterDataKey points at a column of the related LJV_LOJA
    // entity, not at a column of LJV_COMISSAO_REGRA_BASE itself.
    [DataMember(Name = @"CodLoja", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Código Loja", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
	[BeltaroStringLength(20)]
	[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaVendedor];LookUpTitle[Seleção de (Código Loja)];LookUpQuery[executeLookUpLjvLojaVendedor];LookUpFinalize[finalizeLookUpLjvLojaVendedor];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLojaVendedor##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return _CodLoja;
			}
			// Every column-backed setter in this class follows this shape. The equality guard
			// makes repeated assignments of the same value silent.
			set
			{
				if (_CodLoja != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the field keeps its old value and neither notification is raised.
					ValidateProperty("CodLoja", value);
					// Changing is raised while the old value is still stored and Changed after the
					// new one is set, so listeners on each side can compare the old and new
					// values.
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}					
			}				
		}
    [DataMember(Name = @"DataAtivacao", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Vigência Inicial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "", EdmKey = "LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO")]
		public DateTime? DataAtivacao
		{
			get
			{
				return _DataAtivacao;
			}
			set
			{
				// The lifted != on DateTime? treats two nulls as equal and null versus a date as
				// different. Clearing an already empty date therefore raises nothing, while
				// clearing a set date does.
				if (_DataAtivacao != value)
				{
					ValidateProperty("DataAtivacao", value);
					RaiseDataMemberChanging("DataAtivacao");
					_DataAtivacao = value;
					RaiseDataMemberChanged("DataAtivacao");
				}					
			}				
		}
    [DataMember(Name = @"DataDesativacao", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Vigência Final", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "", EdmKey = "LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO")]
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
    [DataMember(Name = @"DescLoja", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Loja", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"")]
	[BeltaroStringLength(60)]
	[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaVendedor];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLojaVendedor];LookUpFinalize[finalizeLookUpLjvLojaVendedor];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLojaVendedor##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}					
			}				
		}
    // IdComissaoRegra is a required, non-nullable foreign key to LJV_COMISSAO_REGRA. It shares the
    // lookup LookUpComissaoRegraVendendor with NomeRegra, whose text comes from that related
    // entity.
    [DataMember(IsRequired = true, Name = @"IdComissaoRegra", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Id Comissao Regra", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpComissaoRegraVendendor];LookUpTitle[Seleção de (Id Comissao Regra)];LookUpQuery[executeLookUpComissaoRegraVendendor];LookUpFinalize[finalizeLookUpComissaoRegraVendendor];LookUpDisplayColumns[{""IdComissaoRegra"" : ""Código da regra de Comissão"", ""NomeRegra"" : ""Regra de Comissão""}];LookUpColumns[{""IdComissaoRegra"" : true, ""NomeRegra"" : true}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "Int32#IdComissaoRegra#true##12:0##Código da regra de Comissão#0#true##::LookUpComissaoRegraVendendor##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA")]
		public int IdComissaoRegra
		{
			get
			{
				return _IdComissaoRegra;
			}
			set
			{
				if (_IdComissaoRegra != value)
				{
					ValidateProperty("IdComissaoRegra", value);
					RaiseDataMemberChanging("IdComissaoRegra");
					_IdComissaoRegra = value;
					RaiseDataMemberChanged("IdComissaoRegra");
				}					
			}				
		}
    // Marked [Key] and flagged as automatic sequence in the FunctionalPoint string.
    // CreateMetaDataMaps maps it as the only IsKey column.
    [DataMember(IsRequired = true, Name = @"IdComissaoRegraVendedor", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Id Comissao Regra Vendedor", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
	[Key()]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "", EdmKey = "LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR")]
		public int IdComissaoRegraVendedor
		{
			get
			{
				return _IdComissaoRegraVendedor;
			}
			set
			{
				if (_IdComissaoRegraVendedor != value)
				{
					ValidateProperty("IdComissaoRegraVendedor", value);
					RaiseDataMemberChanging("IdComissaoRegraVendedor");
					_IdComissaoRegraVendedor = value;
					RaiseDataMemberChanged("IdComissaoRegraVendedor");
				}					
			}				
		}
    // Nullable foreign key to LJV_LOJA, so a rule row may have no store. A null here is mapped as
    // is, with no default applied.
    [DataMember(Name = @"IdLoja", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Id Loja", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaVendedor];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaVendedor];LookUpFinalize[finalizeLookUpLjvLojaVendedor];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLojaVendedor##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}					
			}				
		}
    // The value LoadParent filters on, and both ends of the LjvVendedor association. Changing it
    // does not reload LjvVendedor. Call LoadParent again to bring the navigation property back in
    // line.
    [DataMember(Name = @"IdVendedor", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Id Vendedor", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "", EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR")]
		public int? IdVendedor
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
    // Required flag, mapped to INDICA_GERA_PREMIO. It is a plain bool, so a new instance starts as
    // false.
    [DataMember(IsRequired = true, Name = @"IndicaGeraPremio", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Indica Gera Pêmio", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "", EdmKey = "LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO")]
		public bool IndicaGeraPremio
		{
			get
			{
				return _IndicaGeraPremio;
			}
			set
			{
				if (_IndicaGeraPremio != value)
				{
					ValidateProperty("IndicaGeraPremio", value);
					RaiseDataMemberChanging("IndicaGeraPremio");
					_IndicaGeraPremio = value;
					RaiseDataMemberChanged("IndicaGeraPremio");
				}					
			}				
		}
    // A byte code belonging to the LX_FUNCAO_VENDEDOR domain. LxFuncaoVendedorName turns it into
    // text, and OnSearching filters on it.
    [DataMember(IsRequired = true, Name = @"LxFuncaoVendedor", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Lx Funcao Vendedor", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FUNCAO_VENDEDOR];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "", EdmKey = "LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR")]
		public byte LxFuncaoVendedor
		{
			get
			{
				return _LxFuncaoVendedor;
			}
			set
			{
				if (_LxFuncaoVendedor != value)
				{
					ValidateProperty("LxFuncaoVendedor", value);
					RaiseDataMemberChanging("LxFuncaoVendedor");
					_LxFuncaoVendedor = value;
					RaiseDataMemberChanged("LxFuncaoVendedor");
				}					
			}				
		}
    [DataMember(Name = @"NomeRegra", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "Regra", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"")]
	[BeltaroStringLength(60)]
	[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpComissaoRegraVendendor];LookUpTitle[Seleção de (Regra)];LookUpQuery[executeLookUpComissaoRegraVendendor];LookUpFinalize[finalizeLookUpComissaoRegraVendendor];LookUpDisplayColumns[{""IdComissaoRegra"" : ""Código da regra de Comissão"", ""NomeRegra"" : ""Regra de Comissão""}];LookUpColumns[{""IdComissaoRegra"" : true, ""NomeRegra"" : true}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.NOME_REGRA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "System.String#NomeRegra#false##60:0##Regra de Comissão#1#true##::LookUpComissaoRegraVendendor##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.NOME_REGRA")]
		public string NomeRegra
		{
			get
			{
				return _NomeRegra;
			}
			set
			{
				if (_NomeRegra != value)
				{
					ValidateProperty("NomeRegra", value);
					RaiseDataMemberChanging("NomeRegra");
					_NomeRegra = value;
					RaiseDataMemberChanged("NomeRegra");
				}					
			}				
		}
    // Nullable decimal declared with precision 13:10 and display format N10, so ten decimal places
    // are shown. Null means no percentage is stored.
    [DataMember(Name = @"PorcentagemComissao", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Editable(true)]
    [Display(Name = "% de Comissão", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint(@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "", EdmKey = "LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO")]
		public decimal? PorcentagemComissao
		{
			get
			{
				return _PorcentagemComissao;
			}
			set
			{
				if (_PorcentagemComissao != value)
				{
					ValidateProperty("PorcentagemComissao", value);
					RaiseDataMemberChanging("PorcentagemComissao");
					_PorcentagemComissao = value;
					RaiseDataMemberChanged("PorcentagemComissao");
				}					
			}				
		}
		// The temporary key is left out of CreateMetaDataMaps, so it is not mapped to a column.
		[DataMember(Name = @"TemporaryIdComissaoRegraVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Comissao Regra Vendedor (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = @"")]
		public int TemporaryIdComissaoRegraVendedor
		{
			get
			{
				// The fallback is lazy. When the IsNullOrEmpty extension treats the field as
				// empty, the getter copies the real key into it on first read and keeps returning
				// that copy. The copy does not follow later changes to IdComissaoRegraVendedor
				// unless the field reads as empty again.
				if (_TemporaryIdComissaoRegraVendedor.IsNullOrEmpty()) _TemporaryIdComissaoRegraVendedor = _IdComissaoRegraVendedor;
				return _TemporaryIdComissaoRegraVendedor;
			}
			set 
			{
				// Unlike the column-backed setters, this one runs no validation and raises no
				// change notification.
				if (this._TemporaryIdComissaoRegraVendedor != value) _TemporaryIdComissaoRegraVendedor = value;
			}
		}				
	// The association joins IdVendedor on this entity to IdVendedor on LjvVendedor as a foreign
	// key. [Include] lets the related seller travel with this entity when it is loaded, and
	// [XmlIgnore] keeps it out of XML serialization.
	[DataMember(Name = @"LjvVendedor", EmitDefaultValue = true)]
	[XmlAttribute()]
	[Include]
	[Display(AutoGenerateField = false)]
	[XmlIgnore()]
	[SoapIgnore()]
	[Association("FK_LjvVendedor_LjvComissaoRegraBaseVendedor", "IdVendedor", "IdVendedor",IsForeignKey = true)]
	public LjvVendedor LjvVendedor
	{
		get 
		{
			return _LjvVendedor;
		}
		set
		{
			// Reference comparison: assigning a different instance with the same data still
			// notifies. This setter uses RaisePropertyChanged and skips ValidateProperty, unlike
			// the column-backed setters.
			if (_LjvVendedor != value)
			{
				_LjvVendedor = value;
				// The notification names this property.
				RaisePropertyChanged("LjvVendedor");
			}
		}
	}
#endregion
    
// Adds this entity's column mapping to whatever the base class returns. The result is the same
// list, extended in place.
public override List<EdmEntityMetaData> CreateMetaDataMaps()
{
var dataMap = base.CreateMetaDataMaps();
// Looks for an existing entry for the BeltaroOperacional.LJV_COMISSAO_REGRA_BASE entity set, so
// the property maps below join that entry instead of creating a second one.
var ret = dataMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE").FirstOrDefault();
if (ret == null) 
{
// When the base map has no entry for the set, a new one is created and added, typed as
// LJV_COMISSAO_REGRA_BASE and with CheckExistence set to false.
ret = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LJV_COMISSAO_REGRA_BASE), QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE" };
dataMap.Add(ret);
}
// Nine property maps follow, each linking a property (Source) to a column (Target) under an EdmKey
// matching the property's BeltaroPublicationField. CodLoja, DescLoja, NomeRegra,
// LxFuncaoVendedorName and the temporary key get no entry.
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO",
Source = "DataAtivacao",
Target = @"DATA_ATIVACAO",
NoUpdatable = false,
IsKey = false,
IsFK = false,
QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
RelationPropertyName = @"LJV_COMISSAO_REGRA_BASE",
});
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO",
Source = "DataDesativacao",
Target = @"DATA_DESATIVACAO",
NoUpdatable = false,
IsKey = false,
IsFK = false,
QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
RelationPropertyName = @"LJV_COMISSAO_REGRA_BASE",
});
// Foreign-key entries set IsFK to true and carry the related set's name, here
// BeltaroOperacional.LJV_LOJA, in QualifiedEntitySetName and RelationPropertyName. Columns of this
// row carry LJV_COMISSAO_REGRA_BASE there instead.
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA",
Source = "IdLoja",
Target = @"ID_LOJA",
TargetKeyName = "",
NoUpdatable = false,
IsKey = false,
IsFK = true,
QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
RelationPropertyName = @"LJV_LOJA",
});
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO",
Source = "IndicaGeraPremio",
Target = @"INDICA_GERA_PREMIO",
NoUpdatable = false,
IsKey = false,
IsFK = false,
QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
RelationPropertyName = @"LJV_COMISSAO_REGRA_BASE",
});
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR",
Source = "LxFuncaoVendedor",
Target = @"LX_FUNCAO_VENDEDOR",
NoUpdatable = false,
IsKey = false,
IsFK = false,
QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
RelationPropertyName = @"LJV_COMISSAO_REGRA_BASE",
});
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO",
Source = "PorcentagemComissao",
Target = @"PORCENTAGEM_COMISSAO",
NoUpdatable = false,
IsKey = false,
IsFK = false,
QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
RelationPropertyName = @"LJV_COMISSAO_REGRA_BASE",
});
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR",
Source = "IdVendedor",
Target = @"ID_VENDEDOR",
TargetKeyName = "",
NoUpdatable = false,
IsKey = false,
IsFK = true,
QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
RelationPropertyName = @"LJV_VENDEDOR",
});
// The one entry with IsKey true, matching the [Key] property and the view's PrimaryKeys.
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR",
Source = "IdComissaoRegraVendedor",
Target = @"ID_COMISSAO_REGRA_VENDEDOR",
TargetKeyName = "",
NoUpdatable = false,
IsKey = true,
IsFK = false,
QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
RelationPropertyName = @"LJV_COMISSAO_REGRA_BASE",
});
ret.PropertiesMap.Add(
new EdmEntityPropertydMap
{
EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA",
Source = "IdComissaoRegra",
Target = @"ID_COMISSAO_REGRA",
TargetKeyName = "",
NoUpdatable = false,
IsKey = false,
IsFK = true,
QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA",
RelationPropertyName = @"LJV_COMISSAO_REGRA",
});
// All entries were added to the list returned by the base call, and that same list is returned.
return dataMap;
}

// Reads the code-to-text dictionary of the LX_FUNCAO_VENDEDOR domain. LxFuncaoVendedorName calls
// this on each read.
public Dictionary<string, string> GetLxFuncaoVendedorValues()
{
    	return Domains.LX_FUNCAO_VENDEDOR.GetValues();    	
}


// Cache for the display name. The getter overwrites it on every read.
private string _lxFuncaoVendedorName;
// Declared non-editable and excluded as a filter. It is derived text shown next to the numeric
// LxFuncaoVendedor, not a stored column.
[DataMember(IsRequired = false, Name = @"LxFuncaoVendedorName", EmitDefaultValue = true)]
[XmlAttribute()]
[Editable(false)]
[Display(Name = "Lx Funcao Vendedor", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "", EdmKey = "")]
public string LxFuncaoVendedorName 
{
	get 
	{
    	// When the IsNull extension reports the byte as null, the name is set to an empty string
    	// instead of looked up.
    	if (LxFuncaoVendedor.IsNull())
    	{
    		_lxFuncaoVendedorName = string.Empty;
    	}
    	else
    	{
    	    // Dictionary keys are strings, so the byte goes through ToString. A value of 7 becomes
    	    // the key "7".
    	    string key = LxFuncaoVendedor.ToString();
    		Dictionary<string, string> values = GetLxFuncaoVendedorValues();
    		// A code absent from the domain dictionary yields an empty string rather than an
    		// exception. For example, if "7" is not a key, the name is "".
    		string newValue = values.ContainsKey(key) ? values[key] : string.Empty;
    
    		if (newValue != _lxFuncaoVendedorName) _lxFuncaoVendedorName = newValue;
		}
    		
		return _lxFuncaoVendedorName;
	}
	 // A value assigned here is replaced the next time the getter runs, because both of its
	 // branches overwrite the field.
	 set 
	 {
		_lxFuncaoVendedorName = value;
     }
}
// Static hook that changes the query through the ref parameter. Where returns a new query instead
// of changing the old one, so the reassignment is what makes the caller see the filter.
public static void OnSearching(ref IQueryable<LjvComissaoRegraBaseVendedor> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
{
    // The filter is composed onto the caller's query, so only rows whose LxFuncaoVendedor equals 1
    // are returned, on top of any conditions already present.
    searchDefinition = searchDefinition.Where(x => x.LxFuncaoVendedor == 1);
}
	}
}
