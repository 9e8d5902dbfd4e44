#region Versão da aplicação
// Versão: 5.0.9539.28820
#endregion

using System;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using LxFuncaoVendedodrDomain=Beltaro.Operacional.CadastroBase.BV.Domains.LX_FUNCAO_VENDEDOR;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor {
	/// <summary>
	/// Dados de configurações para Regras de comissões por Operador de Caixa.
	/// </summary>
	[DataContract(IsReference=false, Name="LjvComissaoRegraBaseOperadorCaixa")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Regras de Comissões por Operador de Caixa];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdComissaoRegraVendedor];ReadOnly[false];Entities[LJV_COMISSAO_REGRA_BASE:IdComissaoRegraVendedor|LJV_COMISSAO_REGRA:IdComissaoRegra|LJV_LOJA:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#.LJV_COMISSAO_REGRA_BASE_LISTA as #Alias#];EdmEntityName[LJV_COMISSAO_REGRA_BASE];EntityRelations[LJV_COMISSAO_REGRA(LJV_COMISSAO_REGRA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LJV_LOJA(LJV_LOJA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)];EdmParentEntityName[LJV_VENDEDOR];IsIQueryable[true]")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	public class LjvComissaoRegraBaseOperadorCaixa : Entity {
		private string _CodLoja;
		private DateTime? _DataAtivacao;
		private DateTime? _DataDesativacao;
		private string _DescLoja;
		private int _IdComissaoRegra;
		private int _IdComissaoRegraVendedor;
		private int? _IdLoja;
		private int? _IdVendedor;
		private bool _IndicaGeraPremio;
		private byte _LxFuncaoVendedor;
		private string _NomeRegra;
		private decimal? _PorcentagemComissao;
		private int _TemporaryIdComissaoRegraVendedor;
		private LjvVendedor _LjvVendedor;
		private string _lxFuncaoVendedorName;
		// Loads the parent salesperson into LjvVendedor. It builds one EntitySearch on the
		// "LjvVendedor" entity with the condition IdVendedor == this.IdVendedor, serializes the
		// filter list to a string, and passes it to the domain service's no-associations query.
		// IdVendedor must already be set before this is called, because its current value is
		// copied into the filter.
		public void LoadParent(VendedorDomainService context){
				// The service takes a list of searches, so even a single condition is wrapped in a
				// list.
				var searchList = new List<EntitySearch>();
				// The name given here is the entity being searched, the salesperson, not this
				// commission rule.
				var entitySearchParams = new EntitySearch("LjvVendedor");
				
				// Expressions are read as a triple in the order Value, Operator, Target. Value is
				// the property name on the salesperson and Target is the value it is compared to.
				entitySearchParams.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "IdVendedor"));
				
				entitySearchParams.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				
				// The nullable IdVendedor is boxed as it stands, so a rule without a salesperson
				// puts a null target into the filter.
				entitySearchParams.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Target, IdVendedor));
				
				searchList.Add(entitySearchParams);
				
				// The domain service method accepts the filter only as a serialized string, so the
				// list is turned into text here and not passed as objects.
				var jsonFilter = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

				// FirstOrDefault yields null when no salesperson matches, and that null replaces
				// any salesperson loaded earlier. The LjvVendedor setter raises "LjvVendedor" only
				// when the reference actually changes.
				this.LjvVendedor = context.GetLjvVendedorByEntitySearchNoAssociations(jsonFilter, string.Empty).Select(r => r).FirstOrDefault();
	}
			// Returns a new list holding only this entity, because no child collections are
			// defined here. It is virtual, so a derived class can add its own members to the
			// flattened result.
			public virtual List<object> GetFlatEntities(){
				var list = new List<object>();
			list.Add(this);

			
			return list;
}		public virtual void ResetDetails(){
			
			
			
			
		}
					
			// Store code shown in the store lookup; it is limited to 20 characters.
			// CreateMetaDataMaps has no map for it, so it is not written back through that path.
			[Display(Name="Código Loja", Description="", Order=5, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(EmitDefaultValue = true, Name="CodLoja")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroStringLength(20)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLojaOperadorCaixa##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = @"LJV_COMISSAO_REGRA_BASE.LJV_LOJA.COD_LOJA")]
			[FunctionalPoint(Metadata = @"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOperadorCaixa];LookUpTitle[Seleção de (Código Loja)];LookUpQuery[executeLookUpLjvLojaOperadorCaixa];LookUpFinalize[finalizeLookUpLjvLojaOperadorCaixa];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
					public string CodLoja
					{
						// Every data property below follows the same setter sequence. The steps
						// are compare, validate, raise changing, assign, raise changed. Assigning
						// the value already held skips validation and both notifications.
						get { return _CodLoja;}
						set
						{
							// For strings this compares contents ordinally, so assigning an equal
							// string in a new instance raises no events.
							if (_CodLoja != value)
							{
				// Validation runs before the changing notification and before the field is
				// written. If validation stops the set, listeners have seen nothing and the old
				// value is kept.
				ValidateProperty("CodLoja", value);
								RaiseDataMemberChanging("CodLoja");
								_CodLoja = value;
							
								RaiseDataMemberChanged("CodLoja");
							}
						}
					}
					
			// Start of the rule's validity; null is allowed. It is mapped to DATA_ATIVACAO in
			// CreateMetaDataMaps.
			[Display(Name="Vigência Inicial", Description="", Order=1, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(EmitDefaultValue = true, Name="DataAtivacao")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO")]
			[FunctionalPoint(Metadata = @"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO];IsMeasure[false]")]
					public DateTime? DataAtivacao
					{
						get { return _DataAtivacao;}
						set
						{
							// Nullable comparison is lifted. null against null counts as equal and
							// no events are raised, while null against a date counts as a change.
							if (_DataAtivacao != value)
							{
				ValidateProperty("DataAtivacao", value);
								RaiseDataMemberChanging("DataAtivacao");
								_DataAtivacao = value;
							
								RaiseDataMemberChanged("DataAtivacao");
							}
						}
					}
					
			// End of validity; null is allowed. Nothing in this class compares it with
			// DataAtivacao, so any ordering between the two dates is left to validation or to
			// callers.
			[Display(Name="Vigência Final", Description="", Order=2, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(EmitDefaultValue = true, Name="DataDesativacao")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO")]
			[FunctionalPoint(Metadata = @"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO];IsMeasure[false]")]
					public DateTime? DataDesativacao
					{
						get { return _DataDesativacao;}
						set
						{
							// The same lifted comparison as DataAtivacao, so clearing the date
							// with null raises events only if a date was set.
							if (_DataDesativacao != value)
							{
				ValidateProperty("DataDesativacao", value);
								RaiseDataMemberChanging("DataDesativacao");
								_DataDesativacao = value;
							
								RaiseDataMemberChanged("DataDesativacao");
							}
						}
					}
					
			// Store name shown next to CodLoja in the same lookup, limited to 60 characters.
			// CreateMetaDataMaps does not map it.
			[Display(Name="Loja", Description="", Order=14, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(EmitDefaultValue = true, Name="DescLoja")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroStringLength(60)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLojaOperadorCaixa##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = @"LJV_COMISSAO_REGRA_BASE.LJV_LOJA.DESC_LOJA")]
			[FunctionalPoint(Metadata = @"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOperadorCaixa];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLojaOperadorCaixa];LookUpFinalize[finalizeLookUpLjvLojaOperadorCaixa];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
					public string DescLoja
					{
						get { return _DescLoja;}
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
					
			// Foreign key to the commission rule. It is a non-nullable int that is required for
			// serialization, so a new instance starts at 0 until a value is assigned.
			// CreateMetaDataMaps maps it as an FK to ID_COMISSAO_REGRA.
			[Display(Name="Id Comissao Regra", Description="", Order=5, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(IsRequired = true, EmitDefaultValue = true, Name="IdComissaoRegra")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdComissaoRegra#true##12:0##Código da Regra de Comissão#0#true##::LookUpLjvComissaoRegraOperadorCaixa##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = @"LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA")]
			[FunctionalPoint(Metadata = @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvComissaoRegraOperadorCaixa];LookUpTitle[Seleção de (Id Comissao Regra)];LookUpQuery[executeLookUpLjvComissaoRegraOperadorCaixa];LookUpFinalize[finalizeLookUpLjvComissaoRegraOperadorCaixa];LookUpDisplayColumns[{""IdComissaoRegra"" : ""Código da Regra de Comissão"", ""NomeRegra"" : ""Regra de Comissão""}];LookUpColumns[{""IdComissaoRegra"" : true, ""NomeRegra"" : true}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA];IsMeasure[false]")]
					public int IdComissaoRegra
					{
						get { return _IdComissaoRegra;}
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
					
			// Primary key of the entity. It is the only property whose map in CreateMetaDataMaps
			// has IsKey set to true. Its value also seeds TemporaryIdComissaoRegraVendedor when
			// that temporary key is empty.
			[Display(Name="Id Comissao Regra Vendedor", Description="", Order=3, AutoGenerateField=true,GroupName="", ResourceType=null )]
			[Key]
					[DataMember(IsRequired = true, EmitDefaultValue = true, Name="IdComissaoRegraVendedor")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR")]
			[FunctionalPoint(Metadata = @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR];IsMeasure[false]")]
					public int IdComissaoRegraVendedor
					{
						get { return _IdComissaoRegraVendedor;}
						set
						{
							if (_IdComissaoRegraVendedor != value)
							{
				// Because validation runs on the key as well, assigning a new key can be refused
				// before the change is announced.
				ValidateProperty("IdComissaoRegraVendedor", value);
								RaiseDataMemberChanging("IdComissaoRegraVendedor");
								_IdComissaoRegraVendedor = value;
							
								RaiseDataMemberChanged("IdComissaoRegraVendedor");
							}
						}
					}
					
			// Optional store reference. It is mapped as an FK to LJV_LOJA.ID_LOJA with LJV_LOJA as
			// the relation, not this entity's own set. It is the hidden column in the store
			// lookup, whose visible columns are CodLoja and DescLoja.
			[Display(Name="Id Loja", Description="", Order=24, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(EmitDefaultValue = true, Name="IdLoja")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLojaOperadorCaixa##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = @"LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA")]
			[FunctionalPoint(Metadata = @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOperadorCaixa];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaOperadorCaixa];LookUpFinalize[finalizeLookUpLjvLojaOperadorCaixa];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
					public int? IdLoja
					{
						get { return _IdLoja;}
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
					
			// Join key to the parent salesperson. LoadParent and the LjvVendedor association both
			// read it. Changing it does not reload or clear LjvVendedor, so LoadParent must be
			// called again to bring the navigation up to date.
			[Display(Name="Id Vendedor", Description="", Order=9, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(EmitDefaultValue = true, Name="IdVendedor")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR")]
			[FunctionalPoint(Metadata = @"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
					public int? IdVendedor
					{
						get { return _IdVendedor;}
						set
						{
							if (_IdVendedor != value)
							{
				// Same setter sequence. A change here only announces "IdVendedor" and does not
				// raise "LjvVendedor".
				ValidateProperty("IdVendedor", value);
								RaiseDataMemberChanging("IdVendedor");
								_IdVendedor = value;
							
								RaiseDataMemberChanged("IdVendedor");
							}
						}
					}
					
			// Required flag that maps to INDICA_GERA_PREMIO. A new instance starts as false.
			[Display(Name="Indica Gera Pêmio", Description="", Order=4, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(IsRequired = true, EmitDefaultValue = true, Name="IndicaGeraPremio")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO")]
			[FunctionalPoint(Metadata = @"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO];IsMeasure[false]")]
					public bool IndicaGeraPremio
					{
						get { return _IndicaGeraPremio;}
						set
						{
							// Bool comparison, so setting the flag to the value it already has
							// raises nothing.
							if (_IndicaGeraPremio != value)
							{
				ValidateProperty("IndicaGeraPremio", value);
								RaiseDataMemberChanging("IndicaGeraPremio");
								_IndicaGeraPremio = value;
							
								RaiseDataMemberChanged("IndicaGeraPremio");
							}
						}
					}
					
			// Function code stored as a byte, so only 0 to 255 fit. It is tied to the
			// LX_FUNCAO_VENDEDOR domain, and LxFuncaoVendedorName turns it into text. OnSearching
			// keeps only rows where this equals 3.
			[Display(Name="Função", Description="", Order=5, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(IsRequired = true, EmitDefaultValue = true, Name="LxFuncaoVendedor")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR")]
			[FunctionalPoint(Metadata = @"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FUNCAO_VENDEDOR];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR];IsMeasure[false]")]
					public byte LxFuncaoVendedor
					{
						get { return _LxFuncaoVendedor;}
						set
						{
							if (_LxFuncaoVendedor != value)
							{
				// A change announces "LxFuncaoVendedor" only. LxFuncaoVendedorName gets no
				// notification of its own, but its getter recomputes the text from this value on
				// every read.
				ValidateProperty("LxFuncaoVendedor", value);
								RaiseDataMemberChanging("LxFuncaoVendedor");
								_LxFuncaoVendedor = value;
							
								RaiseDataMemberChanged("LxFuncaoVendedor");
							}
						}
					}
					
			// Rule name taken from the commission rule lookup, limited to 60 characters.
			// CreateMetaDataMaps does not map it.
			[Display(Name="Regra", Description="", Order=13, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(EmitDefaultValue = true, Name="NomeRegra")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroStringLength(60)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeRegra#false##60:0##Regra de Comissão#1#true##::LookUpLjvComissaoRegraOperadorCaixa##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey = @"LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.NOME_REGRA")]
			[FunctionalPoint(Metadata = @"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvComissaoRegraOperadorCaixa];LookUpTitle[Seleção de (Regra)];LookUpQuery[executeLookUpLjvComissaoRegraOperadorCaixa];LookUpFinalize[finalizeLookUpLjvComissaoRegraOperadorCaixa];LookUpDisplayColumns[{""IdComissaoRegra"" : ""Código da Regra de Comissão"", ""NomeRegra"" : ""Regra de Comissão""}];LookUpColumns[{""IdComissaoRegra"" : true, ""NomeRegra"" : true}];FilterDataKey[LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.NOME_REGRA];IsMeasure[false]")]
					public string NomeRegra
					{
						get { return _NomeRegra;}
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
					
			// Commission percentage; null is allowed. The metadata gives a precision of 13 with 10
			// decimals and the N10 display format. It maps to PORCENTAGEM_COMISSAO.
			[Display(Name="% de Comissão", Description="", Order=6, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(EmitDefaultValue = true, Name="PorcentagemComissao")]
					[XmlAttribute()]
					[Editable(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO")]
			[FunctionalPoint(Metadata = @"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO];IsMeasure[false]")]
					public decimal? PorcentagemComissao
					{
						get { return _PorcentagemComissao;}
						set
						{
							// Decimal equality ignores trailing zeros, so replacing 5.0 with 5.00
							// counts as no change and raises no events.
							if (_PorcentagemComissao != value)
							{
				ValidateProperty("PorcentagemComissao", value);
								RaiseDataMemberChanging("PorcentagemComissao");
								_PorcentagemComissao = value;
							
								RaiseDataMemberChanged("PorcentagemComissao");
							}
						}
					}
					
			// Temporary key. It is not listed in CreateMetaDataMaps and is hidden from generated
			// fields.
			[Display(Name="Id Comissao Regra Vendedor (Tmp)", Description="Temporary Key", Order = 3, AutoGenerateField=false,GroupName="", ResourceType=null )]
			[DataMember(EmitDefaultValue = true, Name="TemporaryIdComissaoRegraVendedor")]
			[XmlAttribute()]
			[Editable(true)]
			public int TemporaryIdComissaoRegraVendedor
			{
				// The getter fills itself lazily. When ObjectExtension.IsNullOrEmpty reports the
				// stored value as empty, it copies the current IdComissaoRegraVendedor and keeps
				// it. Once filled, later changes to the real key are not reflected here unless
				// this property is set.
				get { if (ObjectExtension.IsNullOrEmpty(_TemporaryIdComissaoRegraVendedor)) _TemporaryIdComissaoRegraVendedor = _IdComissaoRegraVendedor; return _TemporaryIdComissaoRegraVendedor; }
				// Unlike the data properties, this setter only guards against equal values. It
				// skips validation and raises no change notifications.
				set { if (_TemporaryIdComissaoRegraVendedor != value)	_TemporaryIdComissaoRegraVendedor = value; }
			}
					
	// Navigation to the parent salesperson, joined on IdVendedor. It is excluded from XML and SOAP
	// serialization. Setting it raises "LjvVendedor".
	[Display(AutoGenerateField=false)]			[DataMember(EmitDefaultValue = true, Name="LjvVendedor")]			[XmlAttribute()]			[Association("FK_LjvVendedor_LjvComissaoRegraBaseOperadorCaixa", "IdVendedor", "IdVendedor", IsForeignKey = true)][Include]			[XmlIgnore()]					[SoapIgnore()]					public LjvVendedor LjvVendedor			{				get { return _LjvVendedor; }				set				{					if (_LjvVendedor != value)					{						_LjvVendedor = value;						RaisePropertyChanged("LjvVendedor");	}				}			}
		// Builds the map from object properties to columns used for persistence. It takes the base
		// class's maps, finds or creates the entry for LJV_COMISSAO_REGRA_BASE, and appends one
		// property map per persisted column. CodLoja, DescLoja, NomeRegra and both temporary or
		// derived properties get no map.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		// Maps supplied by the base class come first; this method only adds to them.
		var dataMaps = base.CreateMetaDataMaps();
		// The entry is found by its qualified set name, and only the first match is used.
		var metaData = dataMaps.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE").FirstOrDefault();

		// When the base class supplied no entry for this set, one is created with CheckExistence
		// off. It is added to the list before any property map is attached.
		if(metaData == null){
			metaData = new EdmEntityMetaData{
				CheckExistence = false,
				EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_COMISSAO_REGRA_BASE),
				QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE"
				};
				dataMaps.Add(metaData);
		}
		// The property maps are appended and not replaced, so anything already in this entry's
		// PropertiesMap stays. Plain columns use this entity's own set and relation name with IsFK
		// false.
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO",
				Source="DataAtivacao",
				Target="DATA_ATIVACAO",
				NoUpdatable=false,
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
				RelationPropertyName="LJV_COMISSAO_REGRA_BASE",
			});
		
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO",
				Source="DataDesativacao",
				Target="DATA_DESATIVACAO",
				NoUpdatable=false,
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
				RelationPropertyName="LJV_COMISSAO_REGRA_BASE",
			});
		
		// FK maps differ from plain columns. They name the related set, LJV_LOJA here, as both
		// QualifiedEntitySetName and RelationPropertyName, with IsFK true and an empty
		// TargetKeyName.
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA",
				Source="IdLoja",
				Target="ID_LOJA",
				TargetKeyName="",
				NoUpdatable=false,
				IsKey=false,
				IsFK=true,
				QualifiedEntitySetName="BeltaroOperacional.LJV_LOJA",
				RelationPropertyName="LJV_LOJA",
			});
		
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO",
				Source="IndicaGeraPremio",
				Target="INDICA_GERA_PREMIO",
				NoUpdatable=false,
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
				RelationPropertyName="LJV_COMISSAO_REGRA_BASE",
			});
		
		// The byte code is persisted as is; the text from LxFuncaoVendedorName is not stored.
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR",
				Source="LxFuncaoVendedor",
				Target="LX_FUNCAO_VENDEDOR",
				NoUpdatable=false,
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
				RelationPropertyName="LJV_COMISSAO_REGRA_BASE",
			});
		
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO",
				Source="PorcentagemComissao",
				Target="PORCENTAGEM_COMISSAO",
				NoUpdatable=false,
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
				RelationPropertyName="LJV_COMISSAO_REGRA_BASE",
			});
		
		// IdVendedor is mapped as an FK into LJV_VENDEDOR. It is the same column that LoadParent
		// filters on.
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR",
				Source="IdVendedor",
				Target="ID_VENDEDOR",
				TargetKeyName="",
				NoUpdatable=false,
				IsKey=false,
				IsFK=true,
				QualifiedEntitySetName="BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName="LJV_VENDEDOR",
			});
		
		// This is the only map with IsKey true. It ties the [Key] property IdComissaoRegraVendedor
		// to ID_COMISSAO_REGRA_VENDEDOR.
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR",
				Source="IdComissaoRegraVendedor",
				Target="ID_COMISSAO_REGRA_VENDEDOR",
				TargetKeyName="",
				NoUpdatable=false,
				IsKey=true,
				IsFK=false,
				QualifiedEntitySetName="BeltaroOperacional.LJV_COMISSAO_REGRA_BASE",
				RelationPropertyName="LJV_COMISSAO_REGRA_BASE",
			});
		
		// Last of the nine maps. The commission rule link is an FK into LJV_COMISSAO_REGRA.
		metaData.PropertiesMap.Add(
			new EdmEntityPropertydMap{
				EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA",
				Source="IdComissaoRegra",
				Target="ID_COMISSAO_REGRA",
				TargetKeyName="",
				NoUpdatable=false,
				IsKey=false,
				IsFK=true,
				QualifiedEntitySetName="BeltaroOperacional.LJV_COMISSAO_REGRA",
				RelationPropertyName="LJV_COMISSAO_REGRA",
			});
		// Returns the whole list, base maps included. The method that follows returns the
		// LX_FUNCAO_VENDEDOR domain's code-to-text dictionary, which is keyed by the code's
		// decimal string.
		return dataMaps;}		public Dictionary<string,string> GetLxFuncaoVendedorValues()
		{
			// The dictionary comes from the aliased domain type, so the valid codes and their
			// texts are defined there, not in this class.
			return LxFuncaoVendedodrDomain.GetValues();
		}		
		/// <summary>
		/// Obtém o Valor de LxFuncaoVendedorName.
		/// </summary>
			[Display(Name="Função", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null )]
					[DataMember(IsRequired = false, EmitDefaultValue = true, Name="LxFuncaoVendedorName")]
					[XmlAttribute()]
					[Editable(false)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
			[FunctionalPoint(Metadata = @"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxFuncaoVendedorName
		{
			// Derived, read-only text for LxFuncaoVendedor. It is excluded from filters and has no
			// column map.
			get
			{
												if(ObjectExtension.IsNull(LxFuncaoVendedor))
					{
						_lxFuncaoVendedorName = string.Empty;
					}
					else
					{
					// A byte converts to plain decimal digits, so code 3 becomes the key "3" for
					// the dictionary lookup.
					var valueAsKey = LxFuncaoVendedor.ToString();
					// The domain dictionary is fetched again on every read; this class does not
					// cache it.
					var values = GetLxFuncaoVendedorValues();

					// A code missing from the dictionary yields an empty string and not an
					// exception. For example, a code of 200 with no entry shows as "".
					var val = values.ContainsKey(valueAsKey) ? values[valueAsKey] : string.Empty;
					// The field is overwritten from the lookup on every read. A value stored
					// through the setter is therefore replaced the next time the property is read.
					if (val != _lxFuncaoVendedorName) _lxFuncaoVendedorName = val;
					}
												return _lxFuncaoVendedorName;
			}
			set
			{
				// Stores the text directly, without validation or notification. The value lasts
				// only until the next read.
				_lxFuncaoVendedorName = value;
			}
		}
		
		// Search hook that narrows the query before it runs. Because searchDefinition is passed by
		// ref, the caller's variable is replaced with the filtered query. The new condition is
		// added on top of any Where clauses already in it.
		public static void OnSearching(ref IQueryable<LjvComissaoRegraBaseOperadorCaixa> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Only rows whose function code is 3 are kept, so rows with codes 1, 3 and 5 leave
			// just the row with 3. On an IQueryable the condition becomes part of the query sent
			// to the provider, not a filter applied afterwards in memory.
			searchDefinition = searchDefinition.Where(x=>x.LxFuncaoVendedor == 3);
		}

	}
}
