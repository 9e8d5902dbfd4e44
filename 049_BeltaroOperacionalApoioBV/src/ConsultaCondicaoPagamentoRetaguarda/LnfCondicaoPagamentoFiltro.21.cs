/*
 * Describes one row of a payment-condition filter query as a data-contract entity, exported
 * through MEF under the object contract with metadata giving its full implementation name. Most
 * columns are plain auto-properties that store and return whatever is assigned, with no validation
 * or notification. ParcelasSugestao is the one property backed by an explicit field. Its setter
 * skips equal values; otherwise it validates, raises a changing notification, stores the value,
 * then raises a changed notification through members inherited from Entity. Class and property
 * attributes carry string-encoded configuration for the surrounding tooling, such as the primary
 * key, the entity list, the lookup definition and the display order.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	// Serializable and the DataContract let the type go through both runtime and data-contract
	// serialization. With IsReference=false, an instance referenced twice in a graph is written
	// twice rather than as one shared reference. The publication view names
	// LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO as the primary key and sets
	// IsUpdatable=false. Export(typeof(object)) registers the class under the object contract, so
	// importers can only tell it apart by the ImplementationName metadata. That string is split
	// across two literals that join into the namespace-qualified class name, so a rename must
	// update both pieces.
	[Serializable()]
	[DataContract(IsReference=false, Name="LnfCondicaoPagamentoFiltro")]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[Beltaro.Tools.FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamentoFiltro];" +
		"IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];" +
		"TemporaryKeyName[IdCondicaoPagamentoFiltro];ReadOnly[false];" +
		"Entities[LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];" +
		"SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO_FILTRO];" +
		"EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)" +
		"#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)" +
		"#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)" +
		"#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)" +
		"#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)" +
		"#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)" +
		"#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)" +
		"#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)" +
		"#TBC_FORNECEDOR(TBC_FORNECEDOR)#TBC_PFJ1(TBC_PFJ)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)" +
		"#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)" +
		"#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)" +
		"#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)" +
		"#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)" +
		"#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)" +
		"#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)" +
		"#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)" +
		"#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#TBC_CLIENTE_ATACADO(TBC_CLIENTE_ATACADO)" +
		"#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[];IsIQueryable[true]")]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfC" +
		"ondicaoPagamentoFiltro")]
	[Export(typeof(object))]
	public class LnfCondicaoPagamentoFiltro : Entity {
		
		// Code and description of the payment condition. As reference-type strings, they default
		// to null when not filled, unlike the non-nullable value columns further down.
		public string CodigoCondPagto {get; set;}
		
		// Activation, creation and deactivation dates are nullable, so a row without them carries
		// null rather than DateTime.MinValue.
		public Nullable<System.DateTime> DataAtivarCondicaoPagamento {get; set;}
		
		public Nullable<System.DateTime> DataCriacao {get; set;}
		
		public Nullable<System.DateTime> DataDesativarCondicaoPagamento {get; set;}
		
		public string DescCondicaoPgto {get; set;}
		
		// These descriptions pair with IdDocumentoTipo and IdDocumentoTipo1. The lookup display
		// columns label the suffixed pair as the document and the unsuffixed pair as the financial
		// document, so the two pairs must not be swapped.
		public string DescDocumentoTipo {get; set;}
		
		public string DescDocumentoTipo1 {get; set;}
		
		// DiaFixo1, DiaFixo2, DiaFixoSemana1 and DiaFixoSemana2 are nullable ints that this class
		// accepts unchecked, including zero and negatives.
		public Nullable<int> DiaFixo1 {get; set;}
		
		public Nullable<int> DiaFixo2 {get; set;}
		
		public Nullable<int> DiaFixoSemana1 {get; set;}
		
		public Nullable<int> DiaFixoSemana2 {get; set;}
		
		// Day counts are nullable ints: null means not set, which differs from an explicit 0.
		public Nullable<int> DiasDescontoVencto {get; set;}
		
		public Nullable<int> DiasEntreParcelas {get; set;}
		
		public Nullable<int> DiasMedio {get; set;}
		
		public Nullable<int> DiasVencimento {get; set;}

		// IdCondicaoPagamento is a non-nullable int, so an instance that was never filled reports
		// 0 rather than null. In the lookup's column-visibility map it is the only column marked
		// false; every other column is true.
		public int IdCondicaoPagamento {get; set;}

		// IdDocumentoTipo and IdDocumentoTipo1 are non-nullable shorts defaulting to 0. They are
		// two of the six fields that the ParcelasSugestao lookup copies back by identical name.
		public short IdDocumentoTipo {get; set;}

		public short IdDocumentoTipo1 {get; set;}

		// Currency id is a nullable short, paired with NomeMoeda. Both belong to the set of six
		// fields carried back from the lookup.
		public Nullable<short> IdMoedaIndicador {get; set;}

		// Plain bool, so an unfilled instance reads false here, never null.
		public bool IndicaVencimentoVariavel {get; set;}

		// LxCondPagtoStatus is an int, but LxTipoCondPagto is a byte limited to 0–255. Assigning
		// an int such as 300 needs an explicit cast, which in an unchecked context wraps it to 44.
		public int LxCondPagtoStatus {get; set;}

		public byte LxTipoCondPagto {get; set;}
		
		public string NomeMoeda {get; set;}
		
		// Installment limits are nullable shorts, while the reparcel thresholds below are nullable
		// ints. Nothing here requires ParcelasMinimo to be at most ParcelasMaximo; each accepts
		// any value or null on its own.
		public Nullable<short> ParcelasMaximo {get; set;}
		
		public Nullable<short> ParcelasMinimo {get; set;}
		
		public Nullable<int> ParcelasReparcelarAbaixo {get; set;}
		
		public Nullable<int> ParcelasReparcelarAcima {get; set;}
		
		// Backing field for ParcelasSugestao. Writing it directly skips the validation and the
		// changing/changed notifications that the property setter performs.
		private Nullable<short> _ParcelasSugestao;

		// DataMember with EmitDefaultValue=true writes ParcelasSugestao even when it is null, and
		// XmlAttribute makes XmlSerializer emit it as an attribute rather than an element.
		// LookUpInfo ties the field to the LookUpLnfCondicaoPagamento lookup over
		// LNF_CONDICAO_PAGAMENTO. For every listed lookup column, it maps the same six fields
		// (IdDocumentoTipo1, DescDocumentoTipo1, IdDocumentoTipo, DescDocumentoTipo,
		// IdMoedaIndicador, NomeMoeda) by identical name, so renaming any of them means editing
		// every entry. The EdmKey is split across two literals that concatenate to the same path
		// given as FilterDataKey.
		[EditableAttribute(true)]
		[DataMember(Name="ParcelasSugestao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Int16>#ParcelasSugestao#false##6:0##Parcelas Sugestão#18#true##::LookUpLnfCondicaoPagamento" +
			"##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable" +
			"#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#" +
			"IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];" +
			"DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
			"#true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PARCELAS_SUGESTA" +
			"O")]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];" +
			"DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
			"ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Sugestão)];" +
			"LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];" +
			"LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", " +
			"\"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", " +
			"\"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", " +
			"\"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", " +
			"\"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", " +
			"\"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", " +
			"\"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", " +
			"\"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", " +
			"\"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", " +
			"\"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", " +
			"\"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", " +
			"\"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", " +
			"\"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];" +
			"LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, " +
			"\"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, " +
			"\"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, " +
			"\"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, " +
			"\"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, " +
			"\"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, " +
			"\"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, " +
			"\"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, " +
			"\"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];" +
			"FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO];IsMeasure[false]")]
		[DisplayAttribute(Name="Sugestão", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<short> ParcelasSugestao {
			// Returns the field as stored, so an instance whose setter never ran reads null.
			get {
				return this._ParcelasSugestao;
			}
			// Change detection uses the lifted != on Nullable<short>. Null vs null and 3 vs 3
			// compare equal, so the whole block is skipped and no validation or event fires. 3 vs
			// null, null vs 3 and 3 vs 4 compare unequal, so the block runs.
			set {
				if ((this._ParcelasSugestao != value)) {
					// Validation runs before anything changes. If it throws, the exception leaves
					// the field at its old value and neither notification is raised.
					this.ValidateProperty("ParcelasSugestao", value);
					// Changing is raised before the store and Changed after it. A listener reading
					// the getter during the first sees the old value, and during the second sees
					// the new one; reordering these lines would break that.
					this.RaiseDataMemberChanging("ParcelasSugestao");
					this._ParcelasSugestao = value;
					this.RaiseDataMemberChanged("ParcelasSugestao");
				}
			}
		}
		
		// Discount, charge and tolerance percentages are nullable decimals, so an unset value is
		// null rather than 0. Like the other auto-properties, they neither validate nor notify
		// when assigned.
		public Nullable<decimal> PorcDescontoTotal {get; set;}
		
		public Nullable<decimal> PorcDescontoVencto {get; set;}
		
		public Nullable<decimal> PorcEncargoTotal {get; set;}
		
		public Nullable<decimal> ToleranciaPorcentagem {get; set;}
		
		// Due-date tolerance is a nullable int count, separate from the decimal
		// ToleranciaPorcentagem above; the two are not linked in this class.
		public Nullable<int> ToleranciaVencimento {get; set;}

		// UtilizaEmCompras and UtilizaEmVendas are plain bools defaulting to false, so a fresh
		// instance reads false for both flags until they are set.
		public bool UtilizaEmCompras {get; set;}

		public bool UtilizaEmVendas {get; set;}
		
		// Value limits are nullable decimals. Nothing here requires ValorMinimo to be at most
		// ValorMaximo; each accepts any decimal or null independently.
		public Nullable<decimal> ValorMaximo {get; set;}
		
		public Nullable<decimal> ValorMinimo {get; set;}
		
		// Reparcel value thresholds, also nullable decimals, are stored without any check against
		// the installment thresholds ParcelasReparcelarAbaixo and ParcelasReparcelarAcima.
		public Nullable<decimal> ValorReparcelarAbaixo {get; set;}
		
		public Nullable<decimal> ValorReparcelarAcima {get; set;}
	}
}
