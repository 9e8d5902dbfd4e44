/*
 * Defines a serializable entity for one LNF_REF_PAGAMENTO_ANTECIPADO row, keyed by
 * IdLnfRefPagamentoAntecipado, which the class-level metadata places under the parent entity
 * LNF_NOTA_FISCAL_SAIDA. Every property shown follows one pattern. The getter returns its private
 * backing field. The setter does nothing when the new value equals the stored one; otherwise it
 * validates the value, raises a changing notification, stores the value and raises a changed
 * notification, all through members inherited from Entity. Attributes on each property carry the
 * serialized name, display caption and order, length limits, and a metadata string with filter
 * paths and lookup settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	// The data contract name LnfRefPagamentoAntecipado, not the class name, is what appears in
	// serialized output, so renaming the class leaves payloads unchanged while renaming the
	// contract does not. IsReference = false makes the data contract serializer write objects by
	// value, so one instance reached twice is written twice. In the metadata string, SubQueryInfo
	// ties this entity to its parent through LNF_REF_PAGAMENTO_ANTECIPADO_LISTA,
	// EdmParentEntityName names the parent, and EntityRelations lists each related name followed
	// by its entity type in parentheses, separated by #.
	[Serializable]
	[DataContract(Name = "LnfRefPagamentoAntecipado", IsReference = false)]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Nota Antecipação Pagamentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_REF_PAGAMENTO_ANTECIPADO_LISTA as #Alias#];EdmEntityName[LNF_REF_PAGAMENTO_ANTECIPADO];EntityRelations[TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
	public partial class LnfRefPagamentoAntecipadoParentComposition : Entity
	{
		#region Propriedades Membros

		// Backing fields for the public properties; each setter shown writes only its own field.
		// For the properties shown, nullable types line up with IsNull[true] in their metadata,
		// and the non-nullable key with IsNull[false], so null means no value rather than zero.
		private string _ChaveAcessoNf;
		private string _CnpjCpf;
		private string _CnpjEmitenteNf;
		private string _CodModeloFiscal;
		private DateTime? _DataEmissaoNf;
		private string _DescModeloFiscal;
		private long? _ExIdAtendimento;
		// Non-nullable key field: on a new instance it starts at 0, and this field alone cannot
		// tell a stored 0 apart from an unset key.
		private long _IdLnfRefPagamentoAntecipado;
		private int? _IdModeloFiscal;
		private long? _IdNotaFiscalEntrada;
		private long? _IdNotaFiscalSaida;
		private int? _IdPfj;
		private string _NomeFantasiaApelido;
		private string _NumeroNf;
		private string _SerieNf;
		private string _VersaoNfeImportacao;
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
		private string _CodSerie;
		private DateTime? _DataEmissao;
		private DateTime? _DataEntradaSaida;
		private DateTime? _DataFiscal;
		private DateTime? _DataHoraAutorizacaoNfe;
		private DateTime? _DataPrevEntrega;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescFinalidade;
		private string _DescOperacao;
		private string _DescOperacaoFinalidade;
		private string _EspecieVolumes;
		private string _IdCadIntermediador;
		private int? _IdCondicaoPagamento;
		private int _IdDocSerie;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private short _IdFinalidade;
		private int? _IdFornecedor;
		private short? _IdIndicadorFiscalPfjDestinatario;
		private short? _IdIndicadorFiscalPfjEmissor;
		private int? _IdIntermediadorTransacao;
		private int? _IdMatrizContabil;
		private int? _IdMunicipioDestinatario;
		private int? _IdMunicipioEmissor;
		private long? _IdNotaFiscalSaidaCompl;
		private long? _IdNotaFiscalSaidaRateio;
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private short? _IdPaisDestinatario;
		private short? _IdPaisEmissor;
		private int _IdPfjDest;
		private int _IdPfjEmiss;
		private int? _IdPfjEndereco;
		private int? _IdPfjEndereco1;
		private short? _IdRegimeTributarioDestinatario;
		private short? _IdRegimeTributarioEmissor;
		private int? _IdTransportadora;
		private int? _IdTransportadoraRedesp;
		private short? _IdUfDestinatario;
		private short? _IdUfEmbarque;
		private short? _IdUfEmissor;
		// Flags are plain bool, so a flag that was never set reads false, the same as a stored
		// false.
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
		// The Lx fields hold short or byte codes; _LxIndicadorPresenca and _LxModalidadeFrete are
		// non-nullable and default to 0, while the other six default to null.
		private short? _LxFinalidadeEmissaoNf;
		private short? _LxIndicadorFormaPgto;
		private short? _LxIndicadorIntermediador;
		private short _LxIndicadorPresenca;
		private byte _LxModalidadeFrete;
		private short? _LxOrigemNf;
		private short? _LxStatusNfe;
		private short? _LxTipoNotaDebito;
		private string _MarcaVolumes;
		private string _MensagemErro;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private long? _NfNumero;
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
		private decimal _PesoBruto;
		private decimal? _PesoBrutoNota;
		private decimal _PesoLiquido;
		private string _PlacaVeiculo;
		private int? _QtdeVolumes;
		private string _RazaoSocialNomeCompletoDest;
		private string _RazaoSocialNomeCompletoEmiss;
		private string _RazaoSocialNomeCompletoFilial;
		private string _RazaoSocialNomeCompletoRedesp;
		private string _RazaoSocialNomeCompletoTransp;
		private string _SiglaDocumentoTipo;
		private string _SiglaUfEmbarque;
		private string _UfEmiss;
		private string _UfPlacaVeiculo;
		private decimal? _ValorAcrescimoItem;
		private decimal? _ValorAcrescimoNf;
		private decimal? _ValorDescontoItem;
		private decimal? _ValorDescontoNf;
		private decimal? _ValorDespesa;
		private decimal? _ValorFrete;
		private decimal? _ValorImpostoAgregado;
		private decimal? _ValorSeguro;
		private decimal? _ValorTotal;
		private decimal? _ValorTotalNf;
		private decimal _ValorTotalProd;
		// String companions to the eight Lx code fields above, in the same order, each named after
		// its code field with a Name suffix.
		private string _lxFinalidadeEmissaoNfName;
		private string _lxIndicadorFormaPgtoName;
		private string _lxIndicadorIntermediadorName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxOrigemNfName;
		private string _lxStatusNfeName;
		private string _lxTipoNotaDebitoName;
		#endregion

		#region ChaveAcessoNf

		// Access-key column stored directly on LNF_REF_PAGAMENTO_ANTECIPADO per its FilterDataKey,
		// unlike CnpjCpf, whose filter path passes through TBC_PFJ. The length attribute and
		// Precision[50:0] both give 50. EmitDefaultValue = true keeps the member in serialized
		// output even when it is null.
		[DataMember(Name = "ChaveAcessoNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(50)]
		[Display(
			Name = "Chave Acesso NF",
			Description = "",
			Order = 1,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.CHAVE_ACESSO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.CHAVE_ACESSO_NF")]
		
		public string ChaveAcessoNf
		{
			// Plain read of the backing field with no side effects, so reading never raises
			// notifications.
			get
			{
				return _ChaveAcessoNf;
			}
			set
			{
				// String != compares contents ordinally and case-sensitively. Assigning an equal
				// string is a no-op with no validation or events, while assigning "ABC" over "abc"
				// counts as a change and runs the full sequence.
				if (_ChaveAcessoNf != value)
				{
					// Validation runs before any notification and while the field still holds the
					// old value. The literal name passed here and to both notifications is the
					// only link between these calls and the property, so a rename has to update
					// all three.
					ValidateProperty("ChaveAcessoNf", value);
					// Raised before the assignment, so anything that reads ChaveAcessoNf during
					// this call still gets the previous value.
					RaiseDataMemberChanging("ChaveAcessoNf");
					// The store happens only after validation has returned; if ValidateProperty
					// throws, this line and the changed notification are skipped.
					_ChaveAcessoNf = value;
					// Raised after the store, so readers now see the new value; together with the
					// changing call it brackets exactly one field write.
					RaiseDataMemberChanged("ChaveAcessoNf");
				}
			}
		}

		#endregion
		#region CnpjCpf

		// Filled through a lookup rather than typed. ObjectClass is LookUpTextBox with
		// LookUpTbcPfjPagamentoAntecipado, whose columns are IdPfj (false in LookUpColumns),
		// CnpjCpf and NomeFantasiaApelido. The filter path
		// LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.CNPJ_CPF reaches the value through the related
		// TBC_PFJ entity. The length limit of 20 is wider than the 14 on CnpjEmitenteNf.
		[DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(20)]
		[Display(
			Name = "CNPJ",
			Description = "",
			Order = 3,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjPagamentoAntecipado];LookUpTitle[Seleção de (CNPJ)];LookUpQuery[executeLookUpTbcPfjPagamentoAntecipado];LookUpFinalize[finalizeLookUpTbcPfjPagamentoAntecipado];LookUpDisplayColumns[{""IdPfj"" : ""Id Pfj"", ""CnpjCpf"" : ""CNPJ CPF"", ""NomeFantasiaApelido"" : ""Nome Fantasia Apelido""}];LookUpColumns[{""IdPfj"" : false, ""CnpjCpf"" : true, ""NomeFantasiaApelido"" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CnpjCpf#false##200##CNPJ CPF#1#true##::LookUpTbcPfjPagamentoAntecipado##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.CNPJ_CPF")]
		
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// Same guard as on ChaveAcessoNf: an equal value skips validation and both
				// notifications.
				if (_CnpjCpf != value)
				{
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

		#endregion
		#region CnpjEmitenteNf

		// Direct column with the same limit, 14, in both the length attribute and Precision[14:0].
		// Display Order 2 places it between ChaveAcessoNf (1) and CnpjCpf (3).
		[DataMember(Name = "CnpjEmitenteNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(14)]
		[Display(
			Name = "CNPJ Emitente NF",
			Description = "",
			Order = 2,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.CNPJ_EMITENTE_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.CNPJ_EMITENTE_NF")]
		
		public string CnpjEmitenteNf
		{
			get
			{
				return _CnpjEmitenteNf;
			}
			set
			{
				if (_CnpjEmitenteNf != value)
				{
					ValidateProperty("CnpjEmitenteNf", value);
					RaiseDataMemberChanging("CnpjEmitenteNf");
					_CnpjEmitenteNf = value;
					RaiseDataMemberChanged("CnpjEmitenteNf");
				}
			}
		}

		#endregion
		#region CodModeloFiscal

		// One of three properties, with DescModeloFiscal and IdModeloFiscal, bound to the same
		// lookup LookUpLcfModeloFiscalPagamentoAntecipado, each reading a different
		// LCF_MODELO_FISCAL column per its filter path. Setting this property does not update the
		// other two, because each setter touches only its own field. The length limit is 2.
		[DataMember(Name = "CodModeloFiscal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(2)]
		[Display(
			Name = "Código Modelo Fiscal",
			Description = "",
			Order = 1,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalPagamentoAntecipado];LookUpTitle[Seleção de (Código Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpFinalize[finalizeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpDisplayColumns[{""IdModeloFiscal"" : ""Id Modelo Fiscal"", ""CodModeloFiscal"" : ""Código do Modelo Fiscal"", ""DescModeloFiscal"" : ""Modelo Fiscal""}];LookUpColumns[{""IdModeloFiscal"" : false, ""CodModeloFiscal"" : true, ""DescModeloFiscal"" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodModeloFiscal#false##20##Código do Modelo Fiscal#1#true##::LookUpLcfModeloFiscalPagamentoAntecipado##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
		
		public string CodModeloFiscal
		{
			get
			{
				return _CodModeloFiscal;
			}
			set
			{
				if (_CodModeloFiscal != value)
				{
					ValidateProperty("CodModeloFiscal", value);
					RaiseDataMemberChanging("CodModeloFiscal");
					_CodModeloFiscal = value;
					RaiseDataMemberChanged("CodModeloFiscal");
				}
			}
		}

		#endregion
		#region DataEmissaoNf

		// Nullable date with DataFormatString[d], the .NET standard short-date format, and a
		// DateTimeTextBox editor; no length attribute applies.
		[DataMember(Name = "DataEmissaoNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Emissão",
			Description = "",
			Order = 3,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.DATA_EMISSAO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.DATA_EMISSAO_NF")]
		
		public DateTime? DataEmissaoNf
		{
			get
			{
				return _DataEmissaoNf;
			}
			set
			{
				// Lifted != on DateTime? is false when both sides are null and true when exactly
				// one is null. Otherwise it compares ticks only, so two values with equal ticks
				// but different DateTimeKind count as equal and raise nothing.
				if (_DataEmissaoNf != value)
				{
					ValidateProperty("DataEmissaoNf", value);
					RaiseDataMemberChanging("DataEmissaoNf");
					_DataEmissaoNf = value;
					RaiseDataMemberChanged("DataEmissaoNf");
				}
			}
		}

		#endregion
		#region DescModeloFiscal

		// Description column of the shared modelo fiscal lookup, marked true in LookUpColumns
		// alongside the code. Its limit is 40 in both the length attribute and Precision[40:0].
		[DataMember(Name = "DescModeloFiscal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(40)]
		[Display(
			Name = "Modelo Fiscal",
			Description = "",
			Order = 2,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalPagamentoAntecipado];LookUpTitle[Seleção de (Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpFinalize[finalizeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpDisplayColumns[{""IdModeloFiscal"" : ""Id Modelo Fiscal"", ""CodModeloFiscal"" : ""Código do Modelo Fiscal"", ""DescModeloFiscal"" : ""Modelo Fiscal""}];LookUpColumns[{""IdModeloFiscal"" : false, ""CodModeloFiscal"" : true, ""DescModeloFiscal"" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescModeloFiscal#false##400##Modelo Fiscal#2#true##::LookUpLcfModeloFiscalPagamentoAntecipado##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
		
		public string DescModeloFiscal
		{
			get
			{
				return _DescModeloFiscal;
			}
			set
			{
				if (_DescModeloFiscal != value)
				{
					ValidateProperty("DescModeloFiscal", value);
					RaiseDataMemberChanging("DescModeloFiscal");
					_DescModeloFiscal = value;
					RaiseDataMemberChanged("DescModeloFiscal");
				}
			}
		}

		#endregion
		#region ExIdAtendimento

		// Nullable long with Precision[0:0] and a plain TextBox editor, so neither a length nor a
		// lookup constraint applies.
		[DataMember(Name = "ExIdAtendimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Ex Id Atendimento",
			Description = "",
			Order = 4,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.EX_ID_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.EX_ID_ATENDIMENTO")]
		
		public long? ExIdAtendimento
		{
			get
			{
				return _ExIdAtendimento;
			}
			set
			{
				// For long?, null to null is no change, while null to 0 is a change, so a cleared
				// value and a zero are distinct states.
				if (_ExIdAtendimento != value)
				{
					ValidateProperty("ExIdAtendimento", value);
					RaiseDataMemberChanging("ExIdAtendimento");
					_ExIdAtendimento = value;
					RaiseDataMemberChanged("ExIdAtendimento");
				}
			}
		}

		#endregion
		#region IdLnfRefPagamentoAntecipado

		// Primary key. [Key] marks it for data-annotation consumers. IsRequired = true makes data
		// contract deserialization fail when the member is missing. The metadata flags
		// IsAutomaticSequency[true] with IsNull[false]. Display Order 5 is the highest among the
		// properties shown.
		[DataMember(IsRequired = true, Name = "IdLnfRefPagamentoAntecipado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Lnf Ref Pagamento Antecipado",
			Description = "",
			Order = 5,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[Key]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO")]
		
		public long IdLnfRefPagamentoAntecipado
		{
			get
			{
				return _IdLnfRefPagamentoAntecipado;
			}
			set
			{
				// Assigning 0 to a fresh instance is a no-op because the field already holds 0, so
				// no events fire. Any other value, for example 42, goes through validation and
				// both notifications.
				if (_IdLnfRefPagamentoAntecipado != value)
				{
					ValidateProperty("IdLnfRefPagamentoAntecipado", value);
					RaiseDataMemberChanging("IdLnfRefPagamentoAntecipado");
					_IdLnfRefPagamentoAntecipado = value;
					RaiseDataMemberChanged("IdLnfRefPagamentoAntecipado");
				}
			}
		}

		#endregion
		#region IdModeloFiscal

		// Marked false in LookUpColumns of the shared lookup, where CodModeloFiscal and
		// DescModeloFiscal are true. Its LookUpInfo type, System.Nullable<int>, matches the int?
		// property.
		[DataMember(Name = "IdModeloFiscal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Modelo Fiscal",
			Description = "",
			Order = 3,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalPagamentoAntecipado];LookUpTitle[Seleção de (Id Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpFinalize[finalizeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpDisplayColumns[{""IdModeloFiscal"" : ""Id Modelo Fiscal"", ""CodModeloFiscal"" : ""Código do Modelo Fiscal"", ""DescModeloFiscal"" : ""Modelo Fiscal""}];LookUpColumns[{""IdModeloFiscal"" : false, ""CodModeloFiscal"" : true, ""DescModeloFiscal"" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdModeloFiscal#true##0:0##Id Modelo Fiscal#0#false##::LookUpLcfModeloFiscalPagamentoAntecipado##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false",  EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
		
		public int? IdModeloFiscal
		{
			get
			{
				return _IdModeloFiscal;
			}
			set
			{
				// Nullable int compare: replacing 3 with 3 skips everything, while replacing 3
				// with null runs validation and both notifications with null as the value.
				if (_IdModeloFiscal != value)
				{
					ValidateProperty("IdModeloFiscal", value);
					RaiseDataMemberChanging("IdModeloFiscal");
					_IdModeloFiscal = value;
					RaiseDataMemberChanged("IdModeloFiscal");
				}
			}
		}

		#endregion
	}
}
