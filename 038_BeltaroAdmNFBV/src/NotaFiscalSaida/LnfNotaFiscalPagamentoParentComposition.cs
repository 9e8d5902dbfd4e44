/*
 * Holds one payment row of an outgoing fiscal note as a serializable entity that DataContract
 * serialization, XmlSerializer and the Beltaro data layer can all read. The class-level
 * FunctionalPoint string ties it to the LNF_NOTA_FISCAL_PAGAMENTO table, with
 * LNF_NOTA_FISCAL_SAIDA as parent entity. Each property's attributes map it to a column key,
 * display order and editor kind. Every getter returns its private backing field. Every setter
 * follows one sequence: compare with the current value and, only on a change, call
 * ValidateProperty, RaiseDataMemberChanging, assign, then RaiseDataMemberChanged, all inherited
 * from Beltaro.Data.Entity.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	// Serializable covers runtime serialization of the private fields. DataContract with
	// IsReference false serializes by value under the contract name LnfNotaFiscalPagamento rather
	// than the class name, so payloads keep that name even if the class is renamed. The
	// FunctionalPoint string is a semicolon-separated list of key[value] entries. SubQueryInfo
	// uses #ParentAlias# and #Alias# placeholders, and EntityRelations lists alias(entity) pairs
	// joined by #.
	[Serializable]
	[DataContract(IsReference = false, Name = "LnfNotaFiscalPagamento")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_PAGAMENTO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_PAGAMENTO];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
	public partial class LnfNotaFiscalPagamentoParentComposition : Beltaro.Data.Entity
	{
		#region Private fields

		// Backing fields for the payment's own columns. String fields start as null and value-type
		// fields at their defaults, so an entity built without loading holds key 0 in
		// _IdLnfNotaFiscalPagamento until it is assigned.
		private string _CnpjCredenciadoraCartao;
		private string _DescMeioPagamento;
		private int _IdLnfNotaFiscalPagamento;
		private Nullable<long> _IdNotaFiscalEntrada;
		private Nullable<long> _IdNotaFiscalSaida;
		private string _LxBandeiraOperadoraCartao;
		private string _LxFormaPagamentoNfe;
		private Nullable<short> _LxTipoIntegracaoPagamentoCartao;
		private string _NumeroAutorizacaoCartao;
		private Nullable<decimal> _ValorPagamento;
		private Nullable<decimal> _ValorTroco;
		// Fields from here down are named after columns of the parent note and the related
		// entities listed in EntityRelations, such as issuer, recipient, carrier and branch data.
		// None of the properties declared below read or write any of them.
		private string _CnpjCpfDest;
		private string _CnpjCpfEmiss;
		private string _CnpjCpfFilial;
		private string _CnpjCpfRedesp;
		private string _CnpjCpfTransp;
		private string _CnpjIntermediador;
		private string _CodigoCondPagto;
		private string _CodigoFilial;
		private string _CodigoPfjDestinatario;
		private string _CodigoPfjEmissor;
		private string _CodigoPfjRedespacho;
		private string _CodigoPfjTransportadora;
		private string _CodModeloFiscal;
		private string _CodSerie;
		private Nullable<System.DateTime> _DataEmissao;
		private Nullable<System.DateTime> _DataEntradaSaida;
		private Nullable<System.DateTime> _DataFiscal;
		private Nullable<System.DateTime> _DataHoraAutorizacaoNfe;
		private Nullable<System.DateTime> _DataPrevEntrega;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescFinalidade;
		private string _DescOperacao;
		private string _DescOperacaoFinalidade;
		private string _EspecieVolumes;
		private string _IdCadIntermediador;
		private Nullable<int> _IdCondicaoPagamento;
		private int _IdDocSerie;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private short _IdFinalidade;
		private Nullable<int> _IdFornecedor;
		private Nullable<short> _IdIndicadorFiscalPfjDestinatario;
		private Nullable<short> _IdIndicadorFiscalPfjEmissor;
		private Nullable<int> _IdIntermediadorTransacao;
		private Nullable<int> _IdMatrizContabil;
		private Nullable<int> _IdMunicipioDestinatario;
		private Nullable<int> _IdMunicipioEmissor;
		private Nullable<long> _IdNotaFiscalSaidaCompl;
		private Nullable<long> _IdNotaFiscalSaidaRateio;
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private Nullable<short> _IdPaisDestinatario;
		private Nullable<short> _IdPaisEmissor;
		private int _IdPfjDest;
		private int _IdPfjEmiss;
		private Nullable<int> _IdPfjEndereco;
		private Nullable<int> _IdPfjEndereco1;
		private Nullable<short> _IdRegimeTributarioDestinatario;
		private Nullable<short> _IdRegimeTributarioEmissor;
		private Nullable<int> _IdTransportadora;
		private Nullable<int> _IdTransportadoraRedesp;
		private Nullable<short> _IdUfDestinatario;
		private Nullable<short> _IdUfEmbarque;
		private Nullable<short> _IdUfEmissor;
		// Flag fields are plain bool, so they cannot hold an unknown state and default to false.
		// This differs from the Nullable fields above, where null is distinct from 0.
		private bool _IndicaComplementar;
		private bool _IndicaConsumoFinal;
		private bool _IndicaFinanceiro;
		private bool _IndicaItemFiscal;
		private bool _IndicaNfIntegrada;
		private bool _IndicaNotaEspelho;
		private bool _IndicaProcessaNota;
		private bool _IndicaProduto;
		private string _LocalDespacho;
		private string _LocalEmbarque;
		private Nullable<short> _LxFinalidadeEmissaoNf;
		private Nullable<short> _LxIndicadorFormaPgto;
		private Nullable<short> _LxIndicadorIntermediador;
		private short _LxIndicadorPresenca;
		private byte _LxModalidadeFrete;
		private Nullable<short> _LxOrigemNf;
		private Nullable<short> _LxStatusNfe;
		private Nullable<short> _LxTipoNotaDebito;
		private string _MarcaVolumes;
		private string _MensagemErro;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private Nullable<long> _NfNumero;
		private string _NfSerie;
		private string _NomeEndereco;
		private string _NomeEndereco1;
		private string _NomeFantasiaApelidoDest;
		private string _NomeFantasiaApelidoEmiss;
		private string _NomeFantasiaApelidoFilial;
		private string _NomeFantasiaApelidoRedesp;
		private string _NomeFantasiaApelidoTransp;
		private string _NomeFilial;
		private string _NomeIntermediador;
		private string _NumeroVolumes;
		private string _ObsNotaFiscal;
		private string _ObsNotaFiscalFisco;
		private string _ObsNotaFiscalFiscoSistema;
		private string _ObsSistema;
		// _PesoBruto and _PesoLiquido are non-nullable decimals that default to 0m, while
		// _PesoBrutoNota beside them is nullable. Code reading these fields must therefore treat 0
		// and null as different cases.
		private decimal _PesoBruto;
		private Nullable<decimal> _PesoBrutoNota;
		private decimal _PesoLiquido;
		private string _PlacaVeiculo;
		private Nullable<int> _QtdeVolumes;
		private string _RazaoSocialNomeCompletoDest;
		private string _RazaoSocialNomeCompletoEmiss;
		private string _RazaoSocialNomeCompletoFilial;
		private string _RazaoSocialNomeCompletoRedesp;
		private string _RazaoSocialNomeCompletoTransp;
		private string _SiglaDocumentoTipo;
		private string _SiglaUfEmbarque;
		private string _UfEmiss;
		private string _UfPlacaVeiculo;
		private Nullable<decimal> _ValorAcrescimoItem;
		private Nullable<decimal> _ValorAcrescimoNf;
		private Nullable<decimal> _ValorDescontoItem;
		private Nullable<decimal> _ValorDescontoNf;
		private Nullable<decimal> _ValorDespesa;
		private Nullable<decimal> _ValorFrete;
		private Nullable<decimal> _ValorImpostoAgregado;
		private Nullable<decimal> _ValorSeguro;
		private Nullable<decimal> _ValorTotal;
		private Nullable<decimal> _ValorTotalNf;
		private decimal _ValorTotalProd;
		// Each field with a Name suffix pairs by name with an Lx-prefixed coded field above, for
		// example _lxFormaPagamentoNfeName with _LxFormaPagamentoNfe. Setting the coded property
		// does not update its Name field.
		private string _lxBandeiraOperadoraCartaoName;
		private string _lxFormaPagamentoNfeName;
		private string _lxTipoIntegracaoPagamentoCartaoName;
		private string _lxFinalidadeEmissaoNfName;
		private string _lxIndicadorFormaPgtoName;
		private string _lxIndicadorIntermediadorName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxOrigemNfName;
		private string _lxStatusNfeName;
		private string _lxTipoNotaDebitoName;

		#endregion Private fields

		#region Public properties

		// Limited to 14 characters by BeltaroStringLength and Precision[14:0], nullable per
		// IsNull[true], and serialized as an XML attribute. Because EmitDefaultValue is true, a
		// null value is still written to DataContract output rather than omitted.
		[DataMember(IsRequired = false, Name = "CnpjCredenciadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cnpj da Instituição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(14)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO")]
		public string CnpjCredenciadoraCartao
		{
			get
			{
				return this._CnpjCredenciadoraCartao;
				
			}

			// Every property setter in the class repeats this pattern, so any change to the
			// validation or notification order has to be made in all of them to keep behaviour
			// uniform.
			set
			{
				// String inequality compares contents, so assigning an equal string, even a
				// different instance, raises no events. Null and empty string differ, so moving
				// from null to "" still runs validation and both notifications.
				if ((this._CnpjCredenciadoraCartao != value))
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the exception leaves _CnpjCredenciadoraCartao unchanged and neither
					// event is raised.
					this.ValidateProperty("CnpjCredenciadoraCartao", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the assignment. Handlers of each event therefore see the before
					// and after states respectively.
					this.RaiseDataMemberChanging("CnpjCredenciadoraCartao");
					this._CnpjCredenciadoraCartao = value;
					this.RaiseDataMemberChanged("CnpjCredenciadoraCartao");
				}
			}
		}

		// Up to 60 characters. The TextBox object class and the empty DomainName mark it as free
		// text rather than a coded value.
		[DataMember(IsRequired = false, Name = "DescMeioPagamento", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição do Meio de Pagamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO")]
		public string DescMeioPagamento
		{
			get
			{
				return this._DescMeioPagamento;
				
			}

			set
			{
				if ((this._DescMeioPagamento != value))
				{
					this.ValidateProperty("DescMeioPagamento", value);
					this.RaiseDataMemberChanging("DescMeioPagamento");
					this._DescMeioPagamento = value;
					this.RaiseDataMemberChanged("DescMeioPagamento");
				}
			}
		}

		// Primary key of the payment row: it carries KeyAttribute and IsRequired true in the data
		// contract, and FunctionalPoint marks it IsAutomaticSequency[true] and IsNull[false].
		// Being an int, it can never be null, and an unsaved instance reads 0.
		[DataMember(IsRequired = true, Name = "IdLnfNotaFiscalPagamento", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Lnf Nota Fiscal Pagamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO")]
		public int IdLnfNotaFiscalPagamento
		{
			get
			{
				return this._IdLnfNotaFiscalPagamento;
				
			}

			set
			{
				// int comparison is by value. Setting 0 on a fresh instance does nothing, while
				// setting 5 runs validation and raises both events once.
				if ((this._IdLnfNotaFiscalPagamento != value))
				{
					this.ValidateProperty("IdLnfNotaFiscalPagamento", value);
					this.RaiseDataMemberChanging("IdLnfNotaFiscalPagamento");
					this._IdLnfNotaFiscalPagamento = value;
					this.RaiseDataMemberChanged("IdLnfNotaFiscalPagamento");
				}
			}
		}

		// Nullable long link to an incoming note. Its FilterDataKey goes through
		// LNF_NOTA_FISCAL_ENTRADA, and ObjectClass LookUpTextBox marks it as a lookup rather than
		// free entry.
		[DataMember(IsRequired = false, Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
		public Nullable<long> IdNotaFiscalEntrada
		{
			get
			{
				return this._IdNotaFiscalEntrada;
				
			}

			set
			{
				// Uses lifted nullable comparison. Null compared with null counts as equal and
				// skips everything, but null compared with 0 counts as different, so assigning 0
				// to an unset value raises both events and stores 0.
				if ((this._IdNotaFiscalEntrada != value))
				{
					this.ValidateProperty("IdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
					this._IdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}

		// Link to the parent outgoing note named in EdmParentEntityName. Its FilterDataKey reaches
		// the column through LNF_NOTA_FISCAL_SAIDA.
		[DataMember(IsRequired = false, Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
		public Nullable<long> IdNotaFiscalSaida
		{
			get
			{
				return this._IdNotaFiscalSaida;
				
			}

			set
			{
				// Uses the same lifted comparison as IdNotaFiscalEntrada. Going from 42 to null is
				// a change and is validated and announced like any other value.
				if ((this._IdNotaFiscalSaida != value))
				{
					this.ValidateProperty("IdNotaFiscalSaida", value);
					this.RaiseDataMemberChanging("IdNotaFiscalSaida");
					this._IdNotaFiscalSaida = value;
					this.RaiseDataMemberChanged("IdNotaFiscalSaida");
				}
			}
		}

		// Two-character code from domain LX_BANDEIRA_OPERADORA_CARTAO, shown in a ComboBox. It is
		// required in the data contract and marked IsNull[false], yet the string type still lets
		// null be assigned; the setter itself only compares the value and forwards it to
		// ValidateProperty.
		[DataMember(IsRequired = true, Name = "LxBandeiraOperadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Bandeira da Operadora de Cartão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_BANDEIRA_OPERADORA_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO")]
		public string LxBandeiraOperadoraCartao
		{
			get
			{
				return this._LxBandeiraOperadoraCartao;
				
			}

			set
			{
				// Codes are compared exactly, so a difference in case or padding counts as a
				// change and raises both events.
				if ((this._LxBandeiraOperadoraCartao != value))
				{
					this.ValidateProperty("LxBandeiraOperadoraCartao", value);
					this.RaiseDataMemberChanging("LxBandeiraOperadoraCartao");
					this._LxBandeiraOperadoraCartao = value;
					this.RaiseDataMemberChanged("LxBandeiraOperadoraCartao");
				}
			}
		}

		// Payment means code, two characters from domain LX_FORMA_PAGAMENTO_NFE. Like the card
		// brand, it is required in the contract, and its Name counterpart field is
		// _lxFormaPagamentoNfeName.
		[DataMember(IsRequired = true, Name = "LxFormaPagamentoNfe", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Meio de Pagamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FORMA_PAGAMENTO_NFE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE")]
		public string LxFormaPagamentoNfe
		{
			get
			{
				return this._LxFormaPagamentoNfe;
				
			}

			set
			{
				// A null current value compared with any non-null code counts as a change. So the
				// first assignment of a code after construction always runs validation and raises
				// both events.
				if ((this._LxFormaPagamentoNfe != value))
				{
					this.ValidateProperty("LxFormaPagamentoNfe", value);
					this.RaiseDataMemberChanging("LxFormaPagamentoNfe");
					this._LxFormaPagamentoNfe = value;
					this.RaiseDataMemberChanged("LxFormaPagamentoNfe");
				}
			}
		}

		// Unlike the two coded values above, this one is a nullable short rather than a string. It
		// uses domain LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO and is optional in the contract.
		[DataMember(IsRequired = false, Name = "LxTipoIntegracaoPagamentoCartao", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Integração para Pagamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO")]
		public Nullable<short> LxTipoIntegracaoPagamentoCartao
		{
			get
			{
				return this._LxTipoIntegracaoPagamentoCartao;
				
			}

			set
			{
				// Nullable short comparison: changing 1 to null, or null to 1, counts as a change,
				// while assigning 1 over 1 does not.
				if ((this._LxTipoIntegracaoPagamentoCartao != value))
				{
					this.ValidateProperty("LxTipoIntegracaoPagamentoCartao", value);
					this.RaiseDataMemberChanging("LxTipoIntegracaoPagamentoCartao");
					this._LxTipoIntegracaoPagamentoCartao = value;
					this.RaiseDataMemberChanged("LxTipoIntegracaoPagamentoCartao");
				}
			}
		}

		// Free text of at most 20 characters, optional in the contract and nullable.
		[DataMember(IsRequired = false, Name = "NumeroAutorizacaoCartao", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Número de Autorização da Operação com Cartão", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO")]
		public string NumeroAutorizacaoCartao
		{
			get
			{
				return this._NumeroAutorizacaoCartao;
				
			}

			set
			{
				// Assigning a string with the same content as the current one does nothing.
				if ((this._NumeroAutorizacaoCartao != value))
				{
					this.ValidateProperty("NumeroAutorizacaoCartao", value);
					this.RaiseDataMemberChanging("NumeroAutorizacaoCartao");
					this._NumeroAutorizacaoCartao = value;
					this.RaiseDataMemberChanged("NumeroAutorizacaoCartao");
				}
			}
		}

		// Money amount with Precision[15:2] and DataFormatString N2, the standard .NET numeric
		// format with two decimals and group separators. Under en-US culture, 1234.5 displays as
		// 1,234.50. The value is optional and nullable.
		[DataMember(IsRequired = false, Name = "ValorPagamento", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor do Pagamento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO")]
		public Nullable<decimal> ValorPagamento
		{
			get
			{
				return this._ValorPagamento;
				
			}

			set
			{
				// Decimal comparison ignores trailing zeros, so replacing 10.0m with 10.00m is not
				// a change and raises nothing, even though the stored scale would differ.
				if ((this._ValorPagamento != value))
				{
					// The incoming amount is validated before the old value is replaced, so a
					// throw here keeps the previous amount.
					this.ValidateProperty("ValorPagamento", value);
					this.RaiseDataMemberChanging("ValorPagamento");
					this._ValorPagamento = value;
					this.RaiseDataMemberChanged("ValorPagamento");
				}
			}
		}

		#endregion Public properties
	}
}
