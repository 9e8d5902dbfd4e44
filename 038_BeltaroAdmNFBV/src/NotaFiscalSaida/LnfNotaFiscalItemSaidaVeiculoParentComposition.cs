/*
 * Holds one row of the LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO entity that the class attribute names,
 * with LNF_NOTA_FISCAL_ITEM_SAIDA as its parent entity, as a serializable object derived from
 * Beltaro.Data.Entity. Private backing fields store the values, and public properties expose them.
 * Every setter follows the same sequence: compare with the stored value, call ValidateProperty,
 * call RaiseDataMemberChanging, write the field, then call RaiseDataMemberChanged. Each setter
 * touches only its own backing field directly, so the properties can be assigned in any order.
 * Attributes on the class and on each property supply serialization names, display names and
 * order, length limits and column keys.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
#region Usings
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Data;
#endregion Usings

	// The class is marked both Serializable and DataContract. Because DataContract is present, the
	// data contract serializer only picks up members marked DataMember. The contract name is
	// LnfNotaFiscalItemSaidaVeiculo rather than the class name, so serialized data and any
	// matching client types must use that name. IsReference=false means object identity is not
	// preserved: an instance reached twice in one graph is written twice as separate copies. The
	// FunctionalPoint string is a semicolon-separated list of Key[value] entries, and entries such
	// as EdmEntityName and EdmParentEntityName tie the class to its tables.
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Dados Veículo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO];EntityRelations[LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LnfNotaFiscalItemSaidaVeiculo")]
	public partial class LnfNotaFiscalItemSaidaVeiculoParentComposition
		: global::Beltaro.Data.Entity
	{
		#region Local Fields
		// Reference-typed string fields start as null, so an unset text value reads back as null
		// rather than an empty string.
		private String _AnoFabricacao;
		private String _AnoModelo;
		// Nullable<int> lets a missing capacity stay null instead of being indistinguishable from
		// a real zero.
		private Nullable<int> _CapacidadeLotacao;
		// This is kept as text even though its property carries Precision[9:0], so leading zeros
		// or non-digit characters survive unchanged.
		private String _CapacidadeTracao;
		private String _Chassi;
		private String _Cilindradas;
		private String _CodCorDenatran;
		private String _CodMarcaModelo;
		private String _CondicaoChassi;
		private String _CondicaoVeiculo;
		private String _Cor;
		private String _DescCor;
		private String _DistanciaEixos;
		private String _EspecieVeiculo;
		// This non-nullable Int64 defaults to 0 until it is assigned, so 0 is what an unset id
		// looks like.
		private Int64 _IdNotaFiscalItemSaida;
		private String _NumeroMotor;
		private String _NumeroSerieChassi;
		// Nullable<decimal> weights stay null when no weight is known, rather than reading as 0.
		private Nullable<decimal> _PesoBrutoTon;
		private Nullable<decimal> _PesoLiquidoTon;
		private String _Potencia;
		private String _TipoCombustivel;
		private String _TipoOperacao;
		private String _TipoPintura;
		private String _TipoRestricao;
		private String _TipoVeiculo;
		private String _CodClassifFiscal;
		private String _CodClassifFiscalServ;
		private String _CodItemFiscal;
		private String _CodOrigemMercadoria;
		private String _DescClassifFiscal;
		private String _DescClassifFiscalServ;
		private String _DescFinalidade;
		private String _DescItemFiscal;
		private String _DescOperacaoFinalidade;
		private String _DescOrigemMercadoria;
		private String _Gtin;
		private Nullable<short> _IdClassifFiscalServicoMun;
		// Int16 here cannot be null, so an unset value reads as 0 and cannot be told apart from an
		// explicit 0.
		private Int16 _IdFinalidade;
		private Nullable<int> _IdItemFiscal;
		private Int64 _IdNotaFiscalSaida;
		private Int32 _IdOperacaoFinalidade;
		// Byte holds only 0 to 255, so any value assigned to this field must fit that range.
		private Byte _IdOrigemMercadoria;
		private Int16 _IdUnidadeMedida;
		// Boolean fields default to false, so false also stands for a flag that was never set.
		private Boolean _IndicaTotalNf;
		private String _NomeUnidade;
		private String _ObsNotaFiscalItem;
		private Nullable<decimal> _PesoBruto;
		private Nullable<decimal> _PesoLiquido;
		// Non-nullable Decimal defaults to 0m, unlike the Nullable<decimal> value fields around
		// it, which default to null.
		private Decimal _QtdeItem;
		private Nullable<decimal> _ValorAcrescimoItem;
		private Nullable<decimal> _ValorDescontoItem;
		private Nullable<decimal> _ValorDespesa;
		private Nullable<decimal> _ValorFrete;
		private Nullable<decimal> _ValorImpostoAgregado;
		private Nullable<decimal> _ValorImpostoApuracao;
		private Nullable<decimal> _ValorItem;
		private Nullable<decimal> _ValorSeguro;
		// Unit value is a plain Decimal, so it always has a number and 0m doubles as the unset
		// state.
		private Decimal _ValorUnitarioItem;
		private Nullable<short> _IdClassifFiscal;
		private String _CodCfop;
		private Nullable<short> _IdCfop;
		private Decimal _ValorItemOriginal;
		private Boolean _IndicaConsumoFinal;
		private Nullable<int> _ItemSequencia;
		private String _CodCest;
		private String _DescCest;
		private Nullable<int> _IdCest;
		private Nullable<int> _ExIdItemFiscal;
		private String _NumeroSerie;
		private Boolean _IndicaProdutivo;
		private Nullable<decimal> _ValorTotal;
		private Nullable<decimal> _ValorAcrescimoNf;
		private Nullable<decimal> _ValorDescontoNf;
		private Boolean _IndicaUnicoSKUProdutivo;
		private String _CodigoBeneficioFiscalUf;
		private Nullable<decimal> _ValorItemTrib;
		private String _UnidadeMedidaTrib;
		private Nullable<decimal> _QtdeItemTrib;
		private String _GtinTrib;
		private String _SimboloUnidade;
		private String _ChaveAcessoNfReferenciado;
		private Nullable<int> _ItemSequenciaReferenciado;
		private String _CnpjCpfDest;
		private String _CnpjCpfEmiss;
		private String _CnpjCpfFilial;
		private String _CnpjCpfRedesp;
		private String _CnpjCpfTransp;
		private String _CnpjIntermediador;
		private String _CodigoCondPagto;
		private String _CodigoFilial;
		private String _CodigoPfjDestinatario;
		private String _CodigoPfjEmissor;
		private String _CodigoPfjRedespacho;
		private String _CodigoPfjTransportadora;
		private String _CodModeloFiscal;
		private String _CodSerie;
		// Nullable<DateTime> fields default to null, whereas a plain DateTime would default to
		// DateTime.MinValue.
		private Nullable<DateTime> _DataEmissao;
		private Nullable<DateTime> _DataEntradaSaida;
		private Nullable<DateTime> _DataFiscal;
		private Nullable<DateTime> _DataHoraAutorizacaoNfe;
		private Nullable<DateTime> _DataPrevEntrega;
		private String _DescCondicaoPgto;
		private String _DescDocumentoTipo;
		private String _DescOperacao;
		private String _EspecieVolumes;
		private String _IdCadIntermediador;
		private Nullable<int> _IdCondicaoPagamento;
		private Int32 _IdDocSerie;
		private Int16 _IdDocumentoTipo;
		private Int32 _IdFilialPfj;
		private Nullable<int> _IdFornecedor;
		private Nullable<short> _IdIndicadorFiscalPfjDestinatario;
		private Nullable<short> _IdIndicadorFiscalPfjEmissor;
		private Nullable<int> _IdIntermediadorTransacao;
		private Nullable<int> _IdMatrizContabil;
		private Nullable<int> _IdMunicipioDestinatario;
		private Nullable<int> _IdMunicipioEmissor;
		private Nullable<long> _IdNotaFiscalSaidaCompl;
		private Nullable<long> _IdNotaFiscalSaidaRateio;
		private Int16 _IdOperacao;
		private Nullable<short> _IdPaisDestinatario;
		private Nullable<short> _IdPaisEmissor;
		private Int32 _IdPfjDest;
		private Int32 _IdPfjEmiss;
		private Nullable<int> _IdPfjEndereco;
		private Nullable<int> _IdPfjEndereco1;
		private Nullable<short> _IdRegimeTributarioDestinatario;
		private Nullable<short> _IdRegimeTributarioEmissor;
		private Nullable<int> _IdTransportadora;
		private Nullable<int> _IdTransportadoraRedesp;
		private Nullable<short> _IdUfDestinatario;
		private Nullable<short> _IdUfEmbarque;
		private Nullable<short> _IdUfEmissor;
		private Boolean _IndicaComplementar;
		private Boolean _IndicaFinanceiro;
		private Boolean _IndicaItemFiscal;
		private Boolean _IndicaNfIntegrada;
		private Boolean _IndicaNotaEspelho;
		private Boolean _IndicaProcessaNota;
		private Boolean _IndicaProduto;
		private String _LocalDespacho;
		private String _LocalEmbarque;
		private Nullable<short> _LxFinalidadeEmissaoNf;
		private Nullable<short> _LxIndicadorFormaPgto;
		private Nullable<short> _LxIndicadorIntermediador;
		private Int16 _LxIndicadorPresenca;
		// This field is a Byte, while its neighbouring Lx fields are Int16 or Nullable<short>, so
		// values for it are limited to 0 to 255.
		private Byte _LxModalidadeFrete;
		private Nullable<short> _LxOrigemNf;
		private Nullable<short> _LxStatusNfe;
		private Nullable<short> _LxTipoNotaDebito;
		private String _MarcaVolumes;
		private String _MensagemErro;
		private String _NaturezaOperacao;
		private String _NfDanfeChave;
		private Nullable<long> _NfNumero;
		private String _NfSerie;
		private String _NomeEndereco;
		private String _NomeEndereco1;
		private String _NomeFantasiaApelidoDest;
		private String _NomeFantasiaApelidoEmiss;
		private String _NomeFantasiaApelidoFilial;
		private String _NomeFantasiaApelidoRedesp;
		private String _NomeFantasiaApelidoTransp;
		private String _NomeFilial;
		private String _NomeIntermediador;
		private String _NumeroVolumes;
		private String _ObsNotaFiscal;
		private String _ObsNotaFiscalFisco;
		private String _ObsNotaFiscalFiscoSistema;
		private String _ObsSistema;
		private Nullable<decimal> _PesoBrutoNota;
		private String _PlacaVeiculo;
		private Nullable<int> _QtdeVolumes;
		private String _RazaoSocialNomeCompletoDest;
		private String _RazaoSocialNomeCompletoEmiss;
		private String _RazaoSocialNomeCompletoFilial;
		private String _RazaoSocialNomeCompletoRedesp;
		private String _RazaoSocialNomeCompletoTransp;
		private String _SiglaDocumentoTipo;
		private String _SiglaUfEmbarque;
		private String _UfEmiss;
		private String _UfPlacaVeiculo;
		private Nullable<decimal> _ValorTotalNf;
		private Decimal _ValorTotalProd;
		// These Name strings sit beside the numeric Lx fields of matching name, but no code here
		// keeps the two in step, so each one must be assigned on its own.
		private String _lxFinalidadeEmissaoNfName;
		private String _lxIndicadorFormaPgtoName;
		private String _lxIndicadorIntermediadorName;
		private String _lxIndicadorPresencaName;
		private String _lxModalidadeFreteName;
		private String _lxOrigemNfName;
		private String _lxStatusNfeName;
		private String _lxTipoNotaDebitoName;
		#endregion Local Fields

#region Properties
        /// <summary>
        /// Gets or sets the value of the AnoFabricacao property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="AnoFabricacao", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Ano de Fabricação"
			, Description=@""
			, Order=1
			, AutoGenerateField=true 
			, GroupName=""
		)]
		[BeltaroStringLength(4)]
        [FunctionalPoint( "Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_FABRICACAO];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_FABRICACAO")]
        public String AnoFabricacao
        {
            // The getter returns the backing field directly, with no validation, default
            // substitution or lazy loading.
            get { return this._AnoFabricacao; }
            // The setter runs validation and both notifications only when the value really
            // changes, and it always runs them in the same order.
            set
            {
                // String != compares contents ordinally. Assigning a different string instance
                // with the same characters raises nothing. Null to null is also a no-op. Null
                // versus "" counts as a change, and so does "abc" versus "ABC".
                if( this._AnoFabricacao != value )
                {
                    // Validation receives the new value before anything is changed. If it throws,
                    // neither notification runs and the field keeps its old value.
                    this.ValidateProperty( "AnoFabricacao", value );
                    // The changing notification fires while the field still holds the old value,
                    // so any code reading AnoFabricacao at this point sees the previous year.
                    this.RaiseDataMemberChanging( "AnoFabricacao" );
                    // Only this assignment changes the stored value. For example, going from null
                    // to "2020" passes the != check, is validated, raises changing, is stored,
                    // then raises changed.
                    this._AnoFabricacao = value;
                    // The changed notification comes after the write, so readers now see the new
                    // value. Setting "2020" a second time stops at the != check and raises
                    // nothing.
                    this.RaiseDataMemberChanged( "AnoFabricacao" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the AnoModelo property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="AnoModelo", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Ano do Modelo"
			, Description=@""
			, Order=2
			, AutoGenerateField=true 
			, GroupName=""
		)]
		[BeltaroStringLength(4)]
        [FunctionalPoint( "Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_MODELO];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_MODELO")]
        public String AnoModelo
        {
            // Returns the stored four-character model year text as is; null means it was never
            // set.
            get { return this._AnoModelo; }
            set
            {
                // Same ordinal text comparison as the other string setters, so only a change in
                // content triggers validation and notifications.
                if( this._AnoModelo != value )
                {
                    // BeltaroStringLength(4) and Precision[4:0] on this property describe the
                    // expected length. Any check against them can only happen here or later, never
                    // in the getter.
                    this.ValidateProperty( "AnoModelo", value );
                    // Raised before the write, so listeners can still read the old model year.
                    this.RaiseDataMemberChanging( "AnoModelo" );
                    this._AnoModelo = value;
                    // Raised after the write, so listeners see the updated model year.
                    this.RaiseDataMemberChanged( "AnoModelo" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CapacidadeLotacao property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="CapacidadeLotacao", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Capacidade Máx. de Lotação"
			, Description=@""
			, Order=3
			, AutoGenerateField=true 
			, GroupName=""
		)]
        [FunctionalPoint( "Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_LOTACAO];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_LOTACAO")]
        public Nullable<int> CapacidadeLotacao
        {
            // Returns null when no capacity is stored. Callers must handle null before using the
            // value as an int.
            get { return this._CapacidadeLotacao; }
            set
            {
                // Lifted != on Nullable<int>: null versus 5 is unequal, 5 versus 5 is equal, and
                // null versus null is equal. So clearing an already null value raises no events,
                // while 0 versus null does count as a change.
                if( this._CapacidadeLotacao != value )
                {
                    // The property has no BeltaroStringLength because it is numeric. Its
                    // FunctionalPoint marks it as Precision[12:0] with a NumericTextBox object
                    // class.
                    this.ValidateProperty( "CapacidadeLotacao", value );
                    // The old capacity, possibly null, is still in the field when this
                    // notification fires.
                    this.RaiseDataMemberChanging( "CapacidadeLotacao" );
                    this._CapacidadeLotacao = value;
                    // After this call the new capacity, possibly null, is visible through the
                    // getter.
                    this.RaiseDataMemberChanged( "CapacidadeLotacao" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CapacidadeTracao property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="CapacidadeTracao", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Capacidade Máx. de Tração"
			, Description=@""
			, Order=4
			, AutoGenerateField=true 
			, GroupName=""
		)]
		[BeltaroStringLength(9)]
        [FunctionalPoint( "Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_TRACAO];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_TRACAO")]
        public String CapacidadeTracao
        {
            // The value is stored as text, so "010" and "10" are different values, and the setter
            // treats them as a change.
            get { return this._CapacidadeTracao; }
            set
            {
                // Comparison is on text, not on numeric value, so reformatting the same number
                // still passes this check and raises both notifications.
                if( this._CapacidadeTracao != value )
                {
                    // The value passed to validation is the raw string, including any leading
                    // zeros.
                    this.ValidateProperty( "CapacidadeTracao", value );
                    this.RaiseDataMemberChanging( "CapacidadeTracao" );
                    this._CapacidadeTracao = value;
                    // Listeners are notified only after the nine-character-limited text has been
                    // stored.
                    this.RaiseDataMemberChanged( "CapacidadeTracao" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Chassi property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="Chassi", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Chassi"
			, Description=@""
			, Order=5
			, AutoGenerateField=true 
			, GroupName=""
		)]
		[BeltaroStringLength(17)]
        [FunctionalPoint( "Precision[17:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CHASSI];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CHASSI")]
        public String Chassi
        {
            // Returns the chassis text exactly as it was set, with no trimming or case change.
            get { return this._Chassi; }
            set
            {
                // Because the comparison is ordinal, changing only the letter case of the chassis
                // still counts as a change and raises both notifications.
                if( this._Chassi != value )
                {
                    // The property declares BeltaroStringLength(17). Validation runs on the new
                    // text before any listener hears of the change.
                    this.ValidateProperty( "Chassi", value );
                    this.RaiseDataMemberChanging( "Chassi" );
                    // Single point of mutation for the chassis value, placed between the two
                    // notifications.
                    this._Chassi = value;
                    this.RaiseDataMemberChanged( "Chassi" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Cilindradas property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="Cilindradas", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Cilindradas"
			, Description=@""
			, Order=6
			, AutoGenerateField=true 
			, GroupName=""
		)]
		[BeltaroStringLength(4)]
        [FunctionalPoint( "Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CILINDRADAS];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CILINDRADAS")]
        public String Cilindradas
        {
            // Returns the cylinder capacity as text, so formatting choices made by the caller are
            // kept unchanged.
            get { return this._Cilindradas; }
            set
            {
                // Only a real change in content passes. Null compared with any non-null string is
                // always treated as a change.
                if( this._Cilindradas != value )
                {
                    // If validation rejects the value, for example one longer than the declared
                    // four characters, the old value stays and no notification is raised.
                    this.ValidateProperty( "Cilindradas", value );
                    this.RaiseDataMemberChanging( "Cilindradas" );
                    // Stored only after the changing notification, keeping the before-and-after
                    // order that listeners rely on.
                    this._Cilindradas = value;
                    this.RaiseDataMemberChanged( "Cilindradas" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CodCorDenatran property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="CodCorDenatran", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Cód. Cor DENATRAN"
			, Description=@""
			, Order=7
			, AutoGenerateField=true 
			, GroupName=""
		)]
		[BeltaroStringLength(2)]
        [FunctionalPoint( "Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_COR_DENATRAN];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_COR_DENATRAN")]
        public String CodCorDenatran
        {
            // This two-character code is kept as a string, so a code like "01" keeps its leading
            // zero.
            get { return this._CodCorDenatran; }
            set
            {
                // "1" and "01" are different strings, so switching between them counts as a change
                // and raises both notifications.
                if( this._CodCorDenatran != value )
                {
                    // Validation sees the code exactly as given, before it is stored.
                    this.ValidateProperty( "CodCorDenatran", value );
                    this.RaiseDataMemberChanging( "CodCorDenatran" );
                    this._CodCorDenatran = value;
                    // After this call the getter returns the new code.
                    this.RaiseDataMemberChanged( "CodCorDenatran" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CodMarcaModelo property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="CodMarcaModelo", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Cód. Marca Modelo"
			, Description=@""
			, Order=8
			, AutoGenerateField=true 
			, GroupName=""
		)]
		[BeltaroStringLength(6)]
        [FunctionalPoint( "Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_MARCA_MODELO];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_MARCA_MODELO")]
        public String CodMarcaModelo
        {
            // Returns the six-character code text as stored; null when never assigned.
            get { return this._CodMarcaModelo; }
            set
            {
                // Content comparison again, so reassigning an equal code from another source does
                // nothing.
                if( this._CodMarcaModelo != value )
                {
                    // Runs before the changing notification, so a rejected value never reaches
                    // listeners.
                    this.ValidateProperty( "CodMarcaModelo", value );
                    this.RaiseDataMemberChanging( "CodMarcaModelo" );
                    this._CodMarcaModelo = value;
                    // Fired once per effective change, never for a repeated identical assignment.
                    this.RaiseDataMemberChanged( "CodMarcaModelo" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CondicaoChassi property. <br/>
        /// This property references to the  field.
        /// </summary>0		/// IsSuggestion[false]
        [DataMember( Name="CondicaoChassi", EmitDefaultValue=true )]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(
			Name="Condição do Chassi"
			, Description=@""
			, Order=9
			, AutoGenerateField=true 
			, GroupName=""
		)]
		[BeltaroStringLength(1)]
        [FunctionalPoint( "Precision[1:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_CHASSI];IsMeasure[false]" )]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_CHASSI")]
        public String CondicaoChassi
        {
            // Returns the single-character condition text, or null when unset.
            get { return this._CondicaoChassi; }
            set
            {
                // A change from null to a one-character value, or between two different
                // characters, passes the check. An identical character does not.
                if( this._CondicaoChassi != value )
                {
                    // The declared BeltaroStringLength(1) means any value longer than one
                    // character exceeds the limit stated for this property.
                    this.ValidateProperty( "CondicaoChassi", value );
                    this.RaiseDataMemberChanging( "CondicaoChassi" );
                    this._CondicaoChassi = value;
                    // Ends the same compare, validate, notify, store, notify sequence used by
                    // every setter in this class.
                    this.RaiseDataMemberChanged( "CondicaoChassi" );
                }
            }
        }
#endregion Properties

	}

}
