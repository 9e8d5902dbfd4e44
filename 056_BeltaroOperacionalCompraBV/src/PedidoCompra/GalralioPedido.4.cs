/*
 * Holds part of the GalralioPedido entity: eight plain auto properties plus a set of data-member
 * properties, each backed by a private field. Every data-member setter follows the same sequence:
 * compare, validate, raise changing, assign, raise changed. The attributes map each data member to
 * a column or expression of GALRALIO_PEDIDO or a related table, such as TBC_FILIAL or
 * TBC_FORNECEDOR. They also carry screen metadata: display order, length, number format and lookup
 * setup. The plain auto properties have no DataMember attribute and raise no change events, so
 * DataContract serialization skips them and setting them notifies nobody. They appear as columns
 * in the NomeFilial lookup metadata.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedido,GalralioPedido.GalralioPedidoItem,GalralioPedidoItem.LogPedidoItem,GalralioPedidoItem.LogPedidoItemMovimentacao,GalralioPedido.DigitacaoRapidaSKU,GalralioPedido.CriticasSKU,GalralioPedido.LogPedido,GalralioPedido.LogPedidoMovimentacao,GalralioPedido.SimulacaoCondicaoPagamento,SimulacaoCondicaoPagamento.SimulacaoCondicaoPamentoParcelas,GalralioPedido.MapaPedidoCompra];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedido];ReadOnly[false];Entities[GALRALIO_PEDIDO:IdGalralioPedido|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_FILIAL:IdFilialPfj|TBC_FORNECEDOR:IdFornecedor|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO];EntityRelations[TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = "GalralioPedido", IsReference = false)]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido")]
	public partial class GalralioPedido : Entity
	{
		#region Extended Properties

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		public string CodDeposito {get; set;}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		public string CodigoFilial {get; set;}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		public string CodigoFornecedor {get; set;}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		public string CodLoja {get; set;}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		public string DescBandeiraRede {get; set;}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		public string DescDeposito {get; set;}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		public string DescGrupoEconomico {get; set;}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		public string DescLoja {get; set;}

		#endregion
		#region Complex Properties

		// Backing field for NomeFilial, null until assigned. The attributes cap the text at 60
		// characters, tie it to CodigoFilial as its connected field and fill it through
		// LookUpLjvLojaPedido. That lookup lists CodDeposito, CodLoja, DescLoja, CodigoFilial,
		// DescBandeiraRede, DescDeposito, DescGrupoEconomico and NomeFilial among its display
		// columns. Filtering on this property goes to GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL.
		private string _NomeFilial;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="Nome Filial", GroupName="", Description="", Order=6, AutoGenerateField=true)]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Nome Filial)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFilial#false##600##Filial#7#true##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false", EdmKey="GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			// Returns the stored field with no computation or lazy loading, so a value read here
			// is exactly what the last setter call or deserialization stored.
			get
			{ return _NomeFilial; }
			// The remaining data-member setters in this class repeat this sequence with their own
			// names and fields. Check for a real change, validate the candidate, announce the
			// change, store it, then announce completion.
			set {
				// String != compares by value, so assigning the same text again does nothing: no
				// validation and no events. Null and "" count as different, so moving from null to
				// "" runs the full sequence.
				if (_NomeFilial != value) {
					// Runs with the candidate value while the field still holds the old one. If
					// validation throws, the assignment and both events below are skipped and the
					// entity keeps its previous value.
					ValidateProperty("NomeFilial", value);
					// Raised before the field changes, so anything listening for the changing
					// notification still reads the old value through the getter.
					RaiseDataMemberChanging("NomeFilial");
					// The only place in this class where the field is written, and it happens only
					// after validation has returned.
					_NomeFilial = value;
					// Raised after the assignment, so handlers reading NomeFilial here see the new
					// value; reversing the last two steps would hand them stale data.
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		// Backing field for NomeFornecedor, up to 60 characters. It is filled through the
		// LookUpTbcFornecedor lookup, whose columns are CodigoFornecedor, IdFornecedor and
		// NomeFornecedor, with CodigoFornecedor as connected field. Filtering maps to
		// GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR.
		private string _NomeFornecedor;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="Fornecedor", GroupName="", Description="", Order=7, AutoGenerateField=true)]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFornecedor];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFornecedor#false##60:0##Fornecedor#3#true##::LookUpTbcFornecedor##false#true#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR")]
		public string NomeFornecedor
		{
			get
			{ return _NomeFornecedor; }
			set {
				// Same value comparison as NomeFilial: reassigning the current name, or null over
				// null, skips validation and both notifications.
				if (_NomeFornecedor != value) {
					ValidateProperty("NomeFornecedor", value);
					RaiseDataMemberChanging("NomeFornecedor");
					_NomeFornecedor = value;
					RaiseDataMemberChanged("NomeFornecedor");
				}
			}
		}

		// Integer order number in GALRALIO_PEDIDO.NUMERO_PEDIDO, 12 digits, shown in N0 format.
		// The FunctionalPoint metadata marks it not editable and not nullable even though the
		// Editable attribute says true. A new instance starts at 0.
		private int _NumeroPedido;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true)]
		[XmlAttribute()]
		[Display(Name="Nº Pedido do UX", GroupName="", Description="", Order=6, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.NUMERO_PEDIDO")]
		public int NumeroPedido
		{
			get
			{ return _NumeroPedido; }
			set {
				// Plain int comparison. On a new entity, assigning 0 raises nothing because the
				// field already holds 0. Assigning 15 runs validation, the changing event, the
				// store and the changed event in that order.
				if (_NumeroPedido != value) {
					ValidateProperty("NumeroPedido", value);
					RaiseDataMemberChanging("NumeroPedido");
					_NumeroPedido = value;
					RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}

		// Backing field for NumPedidoFornecedor, stored in the nullable column
		// NUM_PEDIDO_FORNECEDOR and capped at 30 characters by BeltaroStringLength. The
		// FunctionalPoint metadata marks it not editable on screen.
		private string _NumPedidoFornecedor;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="Nº Pedido do Fornecedor", GroupName="", Description="", Order=5, AutoGenerateField=true)]
		[Editable(true)]
		[BeltaroStringLength(30)]
		[FunctionalPoint("Precision[30:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR")]
		public string NumPedidoFornecedor
		{
			get
			{ return _NumPedidoFornecedor; }
			set {
				// Compares strings by value, so a supplier order number that differs only in
				// letter case counts as a change and goes through validation.
				if (_NumPedidoFornecedor != value) {
					ValidateProperty("NumPedidoFornecedor", value);
					RaiseDataMemberChanging("NumPedidoFornecedor");
					_NumPedidoFornecedor = value;
					RaiseDataMemberChanged("NumPedidoFornecedor");
				}
			}
		}

		// Backing field for Obs, mapped to GALRALIO_PEDIDO.OBS and shown in an EditBox. Unlike the
		// other string members it has no BeltaroStringLength attribute and its precision is 0:0.
		// The setter itself applies no length limit.
		private string _Obs;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="Observação", GroupName="", Description="", Order=7, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.OBS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.OBS")]
		public string Obs
		{
			get
			{ return _Obs; }
			set {
				// Null, empty and whitespace are distinct values here, so switching among them
				// triggers the full validate and notify sequence.
				if (_Obs != value) {
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}

		// Backing flag for PedidoPendente. Its filter key is not a column but the expression
		// GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0, so a filter on this flag tests that quantity in
		// the data source. In memory, the class does not derive the flag from QtdeTotalEntregar.
		// Setting QtdeTotalEntregar to 3 leaves PedidoPendente as it was.
		private bool _PedidoPendente;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true)]
		[XmlAttribute()]
		[Display(Name="Pedido Pendente", GroupName="", Description="", Order=10, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0")]
		public bool PedidoPendente
		{
			get
			{ return _PedidoPendente; }
			set {
				// Bool comparison: only a true/false flip runs validation and the events, and a
				// new instance starts at false.
				if (_PedidoPendente != value) {
					ValidateProperty("PedidoPendente", value);
					RaiseDataMemberChanging("PedidoPendente");
					_PedidoPendente = value;
					RaiseDataMemberChanged("PedidoPendente");
				}
			}
		}

		// Nullable percentage with precision 5:2 and N2 format, in column PORC_ACRESCIMO_PEDIDO.
		// The metadata default is 0, but the C# field starts as null until something assigns it.
		private decimal? _PorcAcrescimoPedido;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="Acréscimo do Pedido (%)", GroupName="", Description="", Order=8, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[None];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO")]
		public decimal? PorcAcrescimoPedido
		{
			get
			{ return _PorcAcrescimoPedido; }
			set {
				// Lifted decimal? comparison. Null to 0 counts as a change and raises events; null
				// to null does not. Because decimal equality ignores scale, 2.5 to 2.50 is equal,
				// so nothing is raised and the field keeps the old scale.
				if (_PorcAcrescimoPedido != value) {
					ValidateProperty("PorcAcrescimoPedido", value);
					RaiseDataMemberChanging("PorcAcrescimoPedido");
					_PorcAcrescimoPedido = value;
					RaiseDataMemberChanged("PorcAcrescimoPedido");
				}
			}
		}

		// Backing field for PorcDescontoPedido, in column PORC_DESCONTO_PEDIDO. It has the same
		// shape as PorcAcrescimoPedido: nullable, 5:2 precision, metadata default 0, field null on
		// a new instance.
		private decimal? _PorcDescontoPedido;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="Desconto do Pedido (%)", GroupName="", Description="", Order=9, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[None];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO")]
		public decimal? PorcDescontoPedido
		{
			get
			{ return _PorcDescontoPedido; }
			set {
				// Same lifted comparison as the surcharge percentage: 10 to 10.00 raises nothing,
				// while 0 to null runs validation and both events.
				if (_PorcDescontoPedido != value) {
					ValidateProperty("PorcDescontoPedido", value);
					RaiseDataMemberChanging("PorcDescontoPedido");
					_PorcDescontoPedido = value;
					RaiseDataMemberChanged("PorcDescontoPedido");
				}
			}
		}

		// QtdeLiquido has EdmKey "0" and is excluded as a filter, so it names no column of
		// GALRALIO_PEDIDO. It shares the display name "Qtde. Total" and Order 11 with
		// QtdeTotalPedido. DataMember IsRequired only demands that the member appear in serialized
		// data, so null can still be sent.
		private decimal? _QtdeLiquido;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true)]
		[XmlAttribute()]
		[Display(Name="Qtde. Total", GroupName="", Description="", Order=11, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal? QtdeLiquido
		{
			get
			{ return _QtdeLiquido; }
			set {
				// Nullable comparison again: a new instance holds null, so its first assignment of
				// 0 already counts as a change and raises both events.
				if (_QtdeLiquido != value) {
					ValidateProperty("QtdeLiquido", value);
					RaiseDataMemberChanging("QtdeLiquido");
					_QtdeLiquido = value;
					RaiseDataMemberChanged("QtdeLiquido");
				}
			}
		}

		// QtdeTotalCancelada is non-nullable with default 0 and is shown with no decimal places.
		// The screens treat it as read-only, because the value comes from
		// GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA.
		private decimal _QtdeTotalCancelada;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true)]
		[XmlAttribute()]
		[Display(Name="Qtde. Total Cancelado", GroupName="", Description="", Order=9, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA")]
		public decimal QtdeTotalCancelada
		{
			get
			{ return _QtdeTotalCancelada; }
			set {
				// Decimal equality ignores trailing zeros, so setting 4 when the field holds 4.0
				// skips validation and events and leaves 4.0 stored.
				if (_QtdeTotalCancelada != value) {
					ValidateProperty("QtdeTotalCancelada", value);
					RaiseDataMemberChanging("QtdeTotalCancelada");
					_QtdeTotalCancelada = value;
					RaiseDataMemberChanged("QtdeTotalCancelada");
				}
			}
		}

		// Backing field for QtdeTotalCancelar, non-nullable and starting at 0. Like QtdeLiquido it
		// has EdmKey "0" and is excluded as a filter, so filtering does not map it to a column.
		private decimal _QtdeTotalCancelar;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true)]
		[XmlAttribute()]
		[Display(Name="Qtde. Total a Cancelar", GroupName="", Description="", Order=10, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal QtdeTotalCancelar
		{
			get
			{ return _QtdeTotalCancelar; }
			set {
				// A new instance starts at 0, so the first real change is any nonzero value. For
				// example, 0 to 7 runs validation, changing, store and changed.
				if (_QtdeTotalCancelar != value) {
					ValidateProperty("QtdeTotalCancelar", value);
					RaiseDataMemberChanging("QtdeTotalCancelar");
					_QtdeTotalCancelar = value;
					RaiseDataMemberChanged("QtdeTotalCancelar");
				}
			}
		}

		// Backing field for QtdeTotalEntregar, mapped to GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR. That
		// is the same column whose comparison with zero serves as the filter expression for
		// PedidoPendente.
		private decimal _QtdeTotalEntregar;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true)]
		[XmlAttribute()]
		[Display(Name="Qtde. Total a Entregar", GroupName="", Description="", Order=10, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR")]
		public decimal QtdeTotalEntregar
		{
			get
			{ return _QtdeTotalEntregar; }
			set {
				// Plain decimal comparison with no link to PedidoPendente: dropping this value
				// from 5 to 0 raises events only for QtdeTotalEntregar.
				if (_QtdeTotalEntregar != value) {
					ValidateProperty("QtdeTotalEntregar", value);
					RaiseDataMemberChanging("QtdeTotalEntregar");
					_QtdeTotalEntregar = value;
					RaiseDataMemberChanged("QtdeTotalEntregar");
				}
			}
		}

		// Backing field for QtdeTotalPedido, mapped to GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO and
		// starting at 0. On screen it shares the "Qtde. Total" caption and Order 11 with
		// QtdeLiquido, which has no column behind it.
		private decimal _QtdeTotalPedido;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true)]
		[XmlAttribute()]
		[Display(Name="Qtde. Total", GroupName="", Description="", Order=11, AutoGenerateField=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO")]
		public decimal QtdeTotalPedido
		{
			get
			{ return _QtdeTotalPedido; }
			set {
				// Decimal comparison ignores scale, so 12 and 12.000 are treated as the same total
				// and produce no notification.
				if (_QtdeTotalPedido != value) {
					ValidateProperty("QtdeTotalPedido", value);
					RaiseDataMemberChanging("QtdeTotalPedido");
					_QtdeTotalPedido = value;
					// Raised last, after the field holds the new total, matching the order used by
					// every data-member setter in this class.
					RaiseDataMemberChanged("QtdeTotalPedido");
				}
			}
		}

		#endregion
	}
}
