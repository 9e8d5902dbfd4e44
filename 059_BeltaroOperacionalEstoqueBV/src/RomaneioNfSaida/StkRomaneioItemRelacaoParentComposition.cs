/*
 * Defines a serializable data-contract entity for one STK_ROMANEIO_ITEM_RELACAO row under parent
 * STK_ROMANEIO_ITEM. Most of its behaviour is attribute metadata rather than code. Private backing
 * fields hold the state. Each public property here returns its field directly and guards writes
 * with one sequence: skip equal values, call ValidateProperty, raise RaiseDataMemberChanging,
 * assign, raise RaiseDataMemberChanged. Property attributes give an EdmKey path naming where a
 * value is read from, a lookup that can supply it, and display settings. ChaveAcessoNf and
 * DataEmissaoNf choose between two source paths by testing a related item id for null.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	using System;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	
	#region Referencia automática das classes


	#endregion

	// Entities[STK_ROMANEIO_ITEM_RELACAO:IdRomaneioItemRelacao] and TemporaryKeyName tie the
	// entity to its key field, and EdmParentEntityName names STK_ROMANEIO_ITEM as parent.
	// SubQueryInfo is a Select 1 template with #ParentAlias# and #Alias# placeholders.
	// EntityRelations lists alias(entity) pairs separated by '#'; aliases like
	// STK_ROMANEIO1(STK_ROMANEIO) or CUSTO_ANTERIOR(STK_CUSTO) name a second join to a table
	// already listed. DataContract publishes the type as StkRomaneioItemRelacao, not its CLR name,
	// and IsReference = false serializes it without object-reference tracking.
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Notas Relacionadas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRomaneioItemRelacao];ReadOnly[false];Entities[STK_ROMANEIO_ITEM_RELACAO:IdRomaneioItemRelacao];SubQueryInfo[Select 1 From #ParentAlias#.NTT_ROMANEIO_ITEM_RELACIONADO as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM_RELACAO];EntityRelations[STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO(STK_DEPOSITO)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#NTS_ROMANEIO_ITEM_RELACIONADO(STK_ROMANEIO_ITEM)#STK_ROMANEIO_NF_RELACIONADA(STK_ROMANEIO_NF_RELACIONADA)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
	[DataContract(Name = "StkRomaneioItemRelacao", IsReference = false)]
	public partial class StkRomaneioItemRelacaoParentComposition : Entity
	{

		#region Atributos

		// Backing fields, one per data member. _ChaveAcessoNf, _CodModeloFiscal, _DataEmissaoNf
		// and _DescModeloFiscal are read and written by the properties below through the guarded
		// change sequence, so any code in this class that assigns a field directly skips
		// validation and both change events.
		private string _ChaveAcessoNf;
		private string _CodModeloFiscal
;
		// Used by the DataEmissaoNf property; _DataEmissaoNF further down differs only in the case
		// of its last letter and is a separate field, so the two can hold different dates.
		private DateTime? _DataEmissaoNf;
		private string _DescModeloFiscal;
		private int? _IdModeloFiscal;
		// Key named by Entities and TemporaryKeyName in the class attribute; as a non-nullable
		// long it reads 0 until assigned, unlike the nullable ids around it, which read null.
		private long _IdRomaneioItemRelacao;
		private long? _IdRomaneioNfRelacionada;
		private long _IdStkRomaneioItem;
		// This name appears inside the LookUpInfo strings of ChaveAcessoNf and DataEmissaoNf with
		// its own field mappings, so renaming it means editing those strings as well.
		private long? _IdStkRomaneioItem_RomaneioRelacionado;
		// QtdeRomaneioItem, and NumeroNf, SerieNf and PrecoUnitario nearby, are also named inside
		// the lookup strings (for example NfNumero=NumeroNf, NfSerie=SerieNf), which are plain
		// text and are not updated by a rename.
		private decimal? _QtdeRomaneioItem;
		private string _SerieNf;
		private short? _TipoRelacaoNf;
		private long? _NumeroNf;
		private decimal? _PrecoUnitario;
		private string _CodClassifFiscal;
		private string _CodDeposito;
		private string _CodDepositoDestino;
		private string _CodSku;
		private string _CodStkLote;
		private decimal? _CustoGerencial;
		private decimal? _CustoMedio;
		private decimal? _CustoUltimaEntrada;
		private string _DescClassifFiscal;
		private string _DescDeposito;
		private string _DescDepositoDestino;
		private string _DescLocalizacao;
		private string _DescSku;
		private string _DescStkLote;
		private short? _IdClassifFiscal;
		private short? _IdFinalidade;
		private int? _IdLoja;
		private int? _IdLojaDestino;
		private byte? _IdOrigemMercadoria;
		// _IdSku and _IdStkDeposito are plain ints, so they read 0 rather than null when no value
		// has been set.
		private int _IdSku;
		private long? _IdStkCusto;
		private int _IdStkDeposito;
		private int? _IdStkDepositoDestino;
		private int? _IdStkLocalizacao;
		private int? _IdStkLote;
		private long _IdStkRomaneio;
		private long? _IdStkRomaneioItemDetalhe;
		private short? _IdUnidadeMedida;
		private bool _IndicaConsumoFinal;
		private bool _IndicaNumeroSerie;
		// Plain int defaulting to 0; its display string _lxFatorStkMovQtdeName is a separate field
		// below and is not derived from this value.
		private int _LxFatorStkMovQtde;
		private int _LxFatorStkMovValor;
		private string _NomeUnidade;
		private string _NumeroSerie;
		private decimal? _PesoBruto;
		private decimal? _PesoLiquido;
		private bool _ProblemaImportarArquivo;
		private decimal? _QtdeRomaneioItemRetornado;
		private decimal? _ValorAcrescimoItem;
		private decimal? _ValorDescontoItem;
		private decimal? _ValorRomaneioItem;
		private string _Bairro;
		private bool? _BuscarClienteLoja;
		private string _Cep;
		private string _Cidade;
		private string _CnpjIntermediador;
		private string _CodigoCondPagto;
		private string _CodigoCrmPfj;
		private string _CodigoFilial;
		private string _CodigoPfj;
		private string _CodigoTransportadora;
		private string _CodLoja;
		private string _CodLojaDestino;
		private string _CodSkuAdd;
		private string _CodTabelaPreco;
		private string _Complemento;
		// Distinct from _DataEmissaoNf above; C# identifiers are case-sensitive, so which field a
		// member touches depends on exact spelling.
		private DateTime? _DataEmissaoNF;
		private DateTime? _DataPrevEntrega;
		// _DataRomaneio and _DataStkMov are non-nullable DateTime, so before assignment they hold
		// DateTime.MinValue, not null.
		private DateTime _DataRomaneio;
		private DateTime _DataStkMov;
		private string _Ddd;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescGrupoEconomico;
		private string _DescLoja;
		private string _DescLojaDestino;
		private string _DescOperacaoFinalidade;
		private string _DescPais;
		private string _DescTabelaPreco;
		private string _DescUf;
		private string _DescUfNF;
		private string _Destinatario_Bairro;
		private string _Destinatario_Cep;
		private string _Destinatario_CNPJ;
		private string _Destinatario_Complemento;
		private string _Destinatario_DddFixo;
		private string _Destinatario_Email;
		private string _Destinatario_FoneFixo;
		private int? _Destinatario_IdCep;
		private short? _Destinatario_IdIndicadorFiscalPfj;
		private int? _Destinatario_IdMunicipio;
		private short? _Destinatario_IdPais;
		private short? _Destinatario_IdRegimeTributario;
		private short? _Destinatario_IdUf;
		private string _Destinatario_InscrEstadual;
		private string _Destinatario_InscrMunicipal;
		private string _Destinatario_Logradouro;
		private string _Destinatario_Municipio;
		private string _Destinatario_NomeFantasiaApelido;
		private string _Destinatario_Numero;
		private string _Destinatario_RazaoSocialNomeCompleto;
		private string _Destinatario_UF;
		private long? _DigitacaoQtde;
		private long? _DigitacaoQtdeCB;
		private string _DigitacaoSKU;
		private string _DigitacaoSKUCB;
		private string _Emissor_CNPJ;
		private string _EspecieVolumes;
		private int? _ExIdMvdDocumentoSerieFilial;
		private long? _ExIdNotaFiscalEntrada;
		private long? _ExIdNotaFiscalSaida;
		private int? _IdBandeiraRede;
		private string _IdCadIntermediador;
		private int? _IdCondicaoPagamento;
		private long? _IdCrmPfj;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private int? _IdFornecedor;
		private int _IdGpecon;
		private int? _IdIntermediadorTransacao;
		private int? _IdLjvCanalVenda;
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private int? _IdPfj;
		private long? _IdStkRomaneioEntrada;
		private long? _IdStkRomaneioNF;
		private long? _IdStkRomaneioOrigem;
		private int? _IdTabPreco;
		private int? _IdTransportadora;
		private short? _IdUfNF;
		// Nullable bools such as _Inativo start as null, a third state distinct from false, while
		// plain bools like _IndicaFinanceiro below start as false.
		private bool? _Inativo;
		private bool? _IndicaConsumoFinalNF;
		private bool? _IndicaEmissaoAgrupada;
		private bool? _IndicaFilial;
		private bool _IndicaFinanceiro;
		private bool _IndicaNotaEspelho;
		private bool _IndicaRelacionaNotasAutomaticamente;
		private bool? _IndicaRomaneioSimbolico;
		private string _LocalDespacho;
		private string _LocalEmbarque;
		private string _Logradouro;
		private short? _LxIndicadorIntermediador;
		private short? _LxIndicadorPresenca;
		private byte? _LxModalidadeFrete;
		private int _LxStatusDocumento;
		private short? _LxStatusNfe;
		private int _LxStatusRomaneio;
		private int? _LxTabelaValorizacaoPadrao;
		private byte? _LxTipoEmissao;
		private string _MarcaVolumes;
		private string _MensagemErro;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private long? _NfNumero;
		private long? _NfNumeroNotaRelacionar;
		private string _NfSerie;
		private string _NfSerieNotaRelacionar;
		private string _NomeCliente;
		private string _NomeFilial;
		private string _NomeIntermediador;
		private string _NomeTransportadora;
		private string _NrAvisoRecebto;
		private string _Numero;
		private int _NumeroRomaneio;
		private string _NumeroVolumes;
		private string _ObsNotaFiscal;
		private string _Pais;
		private string _PlacaVeiculo;
		private int? _QtdeVolumes;
		private string _RazaoSocialNomeCompletoCliente;
		private string _SiglaDocumentoTipo;
		private string _SiglaUfNF;
		private string _Telefone;
		private string _Transportadora_Bairro;
		private string _Transportadora_CEP;
		private string _Transportadora_CNPJ;
		private string _Transportadora_Complemento;
		private string _Transportadora_DddFixo;
		private string _Transportadora_Email;
		private string _Transportadora_FoneFixo;
		private int? _Transportadora_IdCep;
		private short? _Transportadora_IdIndicadorFiscalPfj;
		private int? _Transportadora_IdMunicipio;
		private short? _Transportadora_IdPais;
		private short? _Transportadora_IdRegimeTributario;
		private short? _Transportadora_IdUf;
		private string _Transportadora_InscrEstadual;
		private string _Transportadora_InscrMunicipal;
		private string _Transportadora_Logradouro;
		private string _Transportadora_Municipio;
		private string _Transportadora_NomeFantasia;
		private string _Transportadora_Numero;
		private string _Transportadora_RazaoSocial;
		private string _Transportadora_Rntc;
		private string _Transportadora_UF;
		private string _UfPlacaVeiculo;
		private decimal? _ValorAcrescimoNf;
		private decimal? _ValorDescontoNf;
		private decimal? _ValorDespesa;
		private decimal? _ValorFrete;
		private decimal? _ValorSeguro;
		// Display-name strings paired by name with numeric fields above, such as
		// _lxStatusRomaneioName with _LxStatusRomaneio and _tipoRelacaoNfName with _TipoRelacaoNf;
		// nothing in this class keeps a pair in step, so each must be set on its own.
		private string _tipoRelacaoNfName;
		private string _lxFatorStkMovQtdeName;
		private string _lxFatorStkMovValorName;
		private string _lxIndicadorIntermediadorName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxStatusDocumentoName;
		private string _lxStatusNfeName;
		private string _lxStatusRomaneioName;
		private string _lxTabelaValorizacaoPadraoName;
		private string _lxTipoEmissaoName;
		#endregion

		#region Propriedades

		/// <summary>
		/// Chave de Acesso da NF-e
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ChaveAcessoNf")]
		[BeltaroStringLength(50)]
		[XmlAttribute]		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NfDanfeChave#false##500##Nf Danfe Chave#7#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF")]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Chave Acesso NF-e)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{\"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataStkMov\" : \"Data Stk Mov\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"QtdeRomaneioItemRetornar\" : \"Qtde Romaneio Item\", \"PrecoUnitario\" : \"PrecoUnitario\", \"NfDanfeChave\" : \"Nf Danfe Chave\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataStkMov\" : true, \"IdStkRomaneioItem\" : true, \"QtdeRomaneioItemRetornar\" : true, \"PrecoUnitario\" : true, \"NfDanfeChave\" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF];IsMeasure[false]")]
		[Editable(true), Display(Name = "Chave Acesso NF-e", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		public string ChaveAcessoNf
		{
			// EdmKey picks the source: when
			// STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO is not null, it is
			// NF_DANFE_CHAVE reached through the related item's STK_ROMANEIO and
			// STK_ROMANEIO_NF_LISTA; otherwise it is CHAVE_ACESSO_NF of
			// STK_ROMANEIO_NF_RELACIONADA. FilterDataKey repeats the same choice written with <>.
			// BeltaroStringLength(50) and Precision[50:0] both declare a length of 50.
			// ExcludedAsFilter[true] is set.
			get { return _ChaveAcessoNf; }
			// Order matters: equality test, ValidateProperty on the incoming value,
			// RaiseDataMemberChanging, assignment, RaiseDataMemberChanged. If ValidateProperty
			// throws, nothing after it runs, so the field keeps its old value and neither event
			// fires.
			set
			{
				// String != compares contents, so assigning "ABC" over "ABC" leaves at once with
				// no validation and no events; null over null also counts as equal, while null
				// over "" counts as a change.
				if (_ChaveAcessoNf != value)
				{
					// Validation receives the proposed value while the old one is still stored, so
					// a rejected value never reaches the field.
					this.ValidateProperty("ChaveAcessoNf", value); 
					// Changing is raised while the field still holds the old value and Changed
					// only after assignment, so a handler of each sees the matching state.
					this.RaiseDataMemberChanging("ChaveAcessoNf"); 
					_ChaveAcessoNf = value; 
					this.RaiseDataMemberChanged("ChaveAcessoNf");
				}
			}
		}

		/// <summary>
		/// Código do Modelo Fiscal
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodModeloFiscal")]
		[XmlAttribute]		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodModeloFiscal#false##20##Código do Modelo Fiscal#0#true##::LookUpLcfModeloFiscal##false#false##LCF_MODELO_FISCAL#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Código do Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
		[Editable(true), Display(Name = "Código do Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		public string CodModeloFiscal

		{
			// A single EdmKey path with no null test:
			// STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL. Its
			// LookUpLcfModeloFiscal lookup lists CodModeloFiscal, DescModeloFiscal and
			// IdModeloFiscal, with IdModeloFiscal marked false in LookUpColumns; DescModeloFiscal
			// below names the same lookup.
			get { return _CodModeloFiscal
; }
			set
			{
				// Same guarded sequence as ChaveAcessoNf; the literal "CodModeloFiscal" passed to
				// ValidateProperty and both events is not checked against the property name, so a
				// rename has to update all three.
				if (_CodModeloFiscal
 != value)
				{
					this.ValidateProperty("CodModeloFiscal", value); 
					this.RaiseDataMemberChanging("CodModeloFiscal"); 
					_CodModeloFiscal
 = value; 
					this.RaiseDataMemberChanged("CodModeloFiscal");
				}
			}
		}

		/// <summary>
		/// Data de emissão da nota fiscal relacionada
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DataEmissaoNf")]
		[XmlAttribute]		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataStkMov#false##10:0##Data Stk Mov#3#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Data de Emissão)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{\"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataStkMov\" : \"Data Stk Mov\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"QtdeRomaneioItemRetornar\" : \"Qtde Romaneio Item\", \"PrecoUnitario\" : \"PrecoUnitario\", \"NfDanfeChave\" : \"Nf Danfe Chave\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataStkMov\" : true, \"IdStkRomaneioItem\" : true, \"QtdeRomaneioItemRetornar\" : true, \"PrecoUnitario\" : true, \"NfDanfeChave\" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF];IsMeasure[false]")]
		[Editable(true), Display(Name = "Data de Emissão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		public DateTime? DataEmissaoNf
		{
			// EdmKey takes DATA_STK_MOV of the related item's STK_ROMANEIO when
			// ID_STK_ROMANEIO_ITEM_RELACIONADO is not null, and DATA_EMISSAO_NF of
			// STK_ROMANEIO_NF_RELACIONADA otherwise, the same null test as ChaveAcessoNf.
			// DataFormatString[d] with the DateTimeTextBox object class sets how it is shown, and
			// the lookup strings map DataStkMov=DataEmissaoNf for several other fields.
			get { return _DataEmissaoNf; }
			set
			{
				// Lifted != on DateTime?: null against null is equal and skips the body; null
				// against a date, or two dates differing by even one tick, counts as a change and
				// runs the full sequence.
				if (_DataEmissaoNf != value)
				{
					this.ValidateProperty("DataEmissaoNf", value); 
					this.RaiseDataMemberChanging("DataEmissaoNf"); 
					_DataEmissaoNf = value; 
					this.RaiseDataMemberChanged("DataEmissaoNf");
				}
			}
		}

		/// <summary>
		/// Descrição do Modelo Fiscal
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescModeloFiscal")]
		[XmlAttribute]		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescModeloFiscal#false##400##Modelo Fiscal#1#true##::LookUpLcfModeloFiscal##false#false##LCF_MODELO_FISCAL#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
		[Editable(true), Display(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		public string DescModeloFiscal
		{
			// EdmKey reads DESC_MODELO_FISCAL through the same
			// STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL path as CodModeloFiscal, and it shares
			// the LookUpLcfModeloFiscal lookup; Precision[40:0] declares its length and
			// ExcludedAsFilter[false] is set.
			get { return _DescModeloFiscal; }
			set
			{
				// Same no-op rule for equal strings; only a differing value reaches validation,
				// the assignment and the two events.
				if (_DescModeloFiscal != value)
				{
					this.ValidateProperty("DescModeloFiscal", value); 
					this.RaiseDataMemberChanging("DescModeloFiscal"); 
					_DescModeloFiscal = value; 
					this.RaiseDataMemberChanged("DescModeloFiscal");
				}
			}
		}

		#endregion

	}

}
