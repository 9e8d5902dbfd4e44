/*
 * Holds one vehicle record for an item of an inbound fiscal note as a serializable entity, with a
 * wide, flat set of item, note, branch, issuer, recipient and carrier values stored beside it.
 * Each exposed property keeps its value in a private backing field and changes it only through one
 * setter sequence: compare with the current value, call ValidateProperty, raise
 * RaiseDataMemberChanging, assign, then raise RaiseDataMemberChanged. Property attributes supply
 * serialization names, display order, maximum lengths and EDM column keys. The class is partial,
 * so the same type can be extended in other declarations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    // Serializable lets field-based runtime serializers copy every private backing field below.
    // The FunctionalPoint string ties the class to the EDM entity
    // LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO, with LNF_NOTA_FISCAL_ITEM_ENTRADA as its parent, and
    // lists related entities as alias(entity) pairs; for example, EMISSOR(TBC_PFJ) and
    // DESTINATARIO(TBC_PFJ) point at the same entity under two aliases. Data contract clients see
    // the name LnfNotaFiscalItemEntradaVeiculo, not the class name. IsReference=false means an
    // instance reached twice in one graph is written out twice, not shared.
    [Serializable]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Dados Veículo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaVeiculo")]
    public partial class LnfNotaFiscalItemEntradaVeiculoParentComposition : Entity
    {
        #region Propriedades snaked case de PlusCodePropertyLinqToEdm

        // The vehicle fields start here. String fields default to null and the nullable numeric
        // fields have no value, so a new instance reports each vehicle attribute as absent rather
        // than as an empty string or zero.
        private string _AnoFabricacao;

        private string _AnoModelo;

        // Nullable int, so a missing seating capacity stays distinct from a capacity of 0.
        private System.Nullable<int> _CapacidadeLotacao;

        private string _CapacidadeTracao;

        private string _Chassi;

        private string _Cilindradas;

        private string _CodCorDenatran;

        private string _CodMarcaModelo;

        private string _CondicaoChassi;

        private string _CondicaoVeiculo;

        private string _Cor;

        private string _DescCor;

        private string _DistanciaEixos;

        private string _EspecieVeiculo;

        // Non-nullable long: until a value is assigned it reads 0, and that cannot be told apart
        // from an explicit key of 0.
        private long _IdNotaFiscalItemEntrada;

        private string _NumeroMotor;

        private string _NumeroSerieChassi;

        // Gross and net weights are nullable decimals, so an unknown weight stays null rather than
        // 0.0.
        private System.Nullable<decimal> _PesoBrutoTon;

        private System.Nullable<decimal> _PesoLiquidoTon;

        private string _Potencia;

        private string _TipoCombustivel;

        private string _TipoOperacao;

        private string _TipoPintura;

        private string _TipoRestricao;

        private string _TipoVeiculo;

        // From here the fields hold item-level values: fiscal classification, item fiscal, origin,
        // CFOP, CEST, quantities and monetary amounts. They match the related entities named in
        // the class attribute.
        private string _CodClassifFiscal;

        private string _CodItemFiscal;

        private string _CodOrigemMercadoria;

        private string _DescClassifFiscal;

        private string _DescFinalidadeItem;

        private string _DescItemFiscal;

        private string _DescOperacaoFinalidade;

        private string _DescOrigemMercadoria;

        private string _Gtin;

        private System.Nullable<short> _IdClassifFiscal;

        private System.Nullable<short> _IdFinalidadeItem;

        private System.Nullable<int> _IdItemFiscal;

        private long _IdNotaFiscalEntrada;

        private System.Nullable<int> _IdOperacaoFinalidade;

        private System.Nullable<byte> _IdOrigemMercadoria;

        private System.Nullable<short> _IdUnidadeMedida;

        // Plain bool fields like this one start as false, so an unset flag looks the same as an
        // explicit false.
        private bool _IndicaTotalNf;

        private string _NomeUnidade;

        private string _NumeroPedido;

        private string _NumeroPedidoItem;

        private string _ObsNotaFiscalItem;

        private System.Nullable<decimal> _PesoBruto;

        private System.Nullable<decimal> _PesoLiquido;

        // Quantity and unit value are non-nullable decimals that default to 0, while most other
        // amounts in this block are nullable. Code that reads these two cannot use null to detect
        // that no value was loaded.
        private decimal _QtdeItem;

        private System.Nullable<decimal> _ValorAcrescimoItem;

        private System.Nullable<decimal> _ValorDescontoItem;

        private System.Nullable<decimal> _ValorDespesa;

        private System.Nullable<decimal> _ValorFrete;

        private System.Nullable<decimal> _ValorImpostoAgregado;

        private System.Nullable<decimal> _ValorImpostoApuracao;

        private System.Nullable<decimal> _ValorItem;

        private System.Nullable<decimal> _ValorSeguro;

        private decimal _ValorUnitarioItem;

        private string _CfopSaidaRecebimento;

        private string _CodCfop;

        private System.Nullable<short> _IdCfop;

        private bool _Selecionado;

        private bool _IndicaConsumoFinal;

        // Non-nullable like _QtdeItem and _ValorUnitarioItem, so a new instance holds 0 here while
        // its neighbours _ValorTotal, _ValorAcrescimoNf and _ValorDescontoNf hold null.
        private decimal _ValorItemOriginal;

        private System.Nullable<int> _ItemSequencia;

        private System.Nullable<int> _ExIdItemFiscal;

        private System.Nullable<int> _IdCest;

        private string _DescCest;

        private string _CodCest;

        private string _RefFornecedor;

        private string _DescRefFornecedor;

        private string _NumeroSerie;

        private bool _IndicaProdutivo;

        private bool _IndicaUnicoSKUProdutivo;

        private System.Nullable<decimal> _ValorTotal;

        private System.Nullable<decimal> _ValorAcrescimoNf;

        private System.Nullable<decimal> _ValorDescontoNf;

        private string _CodigoBeneficioFiscalUf;

        // Note-level header data starts here. It covers tax IDs, codes and names of recipient,
        // issuer, carrier and branch, plus payment condition, series, model and dates, all stored
        // flat beside the vehicle values.
        private string _CnpjCpfDest;

        private string _CnpjCpfEmiss;

        private string _CnpjCpfTransp;

        private string _CnpjDestinatario;

        private string _CnpjEmissor;

        private string _CnpjFilial;

        private string _CodigoCondPagto;

        private string _CodigoFilial;

        private string _CodigoPfjDestinatario;

        private string _CodigoPfjEmiss;

        private string _CodigoPfjTransp;

        private string _CodigoTransportadora;

        private string _CodModeloFiscal;

        private string _CodSerie;

        private string _CodSkuAdd;

        // Dates are nullable DateTime, so a note with no value for one of them keeps null instead
        // of DateTime.MinValue.
        private System.Nullable<System.DateTime> _DataEmissao;

        private System.Nullable<System.DateTime> _DataEntradaSaida;

        private System.Nullable<System.DateTime> _DataFiscal;

        private System.Nullable<System.DateTime> _DataHoraAutorizacaoNfe;

        private System.Nullable<System.DateTime> _DataPrevEntrega;

        private string _DescCondicaoPgto;

        private string _DescDocumentoTipo;

        private string _DescFinalidade;

        private string _DescModeloFiscal;

        private string _DescOperacao;

        private bool _FinanceiroGerado;

        private System.Nullable<int> _IdCondicaoPagamento;

        private System.Nullable<int> _IdDocSerie;

        // Among the Id fields from _IdCondicaoPagamento to _IdUfFilial, only this one and
        // _IdFilialPfj are non-nullable, so both read 0 when unset.
        private short _IdDocumentoTipo;

        private int _IdFilialPfj;

        private System.Nullable<short> _IdFinalidade;

        // The suffixes Destinatario, Emissor and Filial repeat across indicator, municipality,
        // country, tax regime and state fields, so each of these attributes is stored once per
        // party.
        private System.Nullable<short> _IdIndicadorFiscalPfjDestinatario;

        private System.Nullable<short> _IdIndicadorFiscalPfjEmissor;

        private System.Nullable<short> _IdIndicadorFiscalPfjFilial;

        private System.Nullable<int> _IdMatrizContabil;

        private System.Nullable<int> _IdModeloFiscal;

        private System.Nullable<int> _IdMunicipioDestinatario;

        private System.Nullable<int> _IdMunicipioEmissor;

        private System.Nullable<int> _IdMunicipioFilial;

        private System.Nullable<long> _IdNotaFiscalEntradaCompl;

        private System.Nullable<long> _IdNotaFiscalEntradaRateio;

        private System.Nullable<short> _IdOperacao;

        private System.Nullable<short> _IdPaisDestinatario;

        private System.Nullable<short> _IdPaisEmissor;

        private System.Nullable<short> _IdPaisFilial;

        private System.Nullable<int> _IdPfjDest;

        private System.Nullable<int> _IdPfjEmiss;

        private System.Nullable<short> _IdRegimeTributarioDestinatario;

        private System.Nullable<short> _IdRegimeTributarioEmissor;

        private System.Nullable<short> _IdRegimeTributarioFilial;

        private System.Nullable<int> _IdTransportadora;

        private System.Nullable<short> _IdUfDestinatario;

        private System.Nullable<short> _IdUfEmissor;

        private System.Nullable<short> _IdUfFilial;

        private System.Nullable<bool> _IndicaComplementar;

        private System.Nullable<bool> _IndicaFinanceiro;

        private System.Nullable<bool> _IndicaItemFiscal;

        private bool _IndicaNfIntegrada;

        private bool _IndicaNfPropria;

        private bool _IndicaProcessaNota;

        private System.Nullable<bool> _IndicaProduto;

        private string _InscrEstadualTransp;

        private string _LogradouroTransp;

        // Lx fields are stored as small integer codes. _LxIndicadorPresenca and _LxModalidadeFrete
        // are non-nullable and default to 0; all the others are nullable.
        private System.Nullable<short> _LxFinalidadeEmissaoNf;

        private System.Nullable<short> _LxIndicadorFormaPgto;

        private short _LxIndicadorPresenca;

        private byte _LxModalidadeFrete;

        private System.Nullable<short> _LxOrigemNf;

        private System.Nullable<short> _LxStatusNfe;

        private System.Nullable<byte> _LxStatusRecebimento;

        private string _MensagemErro;

        private string _MunicipioTransp;

        private string _NaturezaOperacao;

        private string _NfDanfeChave;

        private System.Nullable<long> _NfNumero;

        private string _NfSerie;

        private string _NomeFantasiaApelidoDest;

        private string _NomeFantasiaApelidoEmiss;

        private string _NomeFantasiaApelidoTransp;

        private string _NomeFantasiaFilial;

        private string _NomeFilial;

        private System.Nullable<int> _NrAvisoRecebto;

        private string _NumeroTransp;

        private string _ObsNotaFiscal;

        private string _ObsNotaFiscalFisco;

        private string _ObsNotaFiscalFiscoSistema;

        private string _ObsSistema;

        private string _RazaoSocialNomeCompletoDest;

        private string _RazaoSocialNomeCompletoEmiss;

        private string _RazaoSocialNomeCompletoFilial;

        private string _RazaoSocialNomeCompletoTransp;

        private string _SiglaDocumentoTipo;

        private string _UfEmiss;

        private string _UfTransp;

        // _ValorTotalNf is nullable while _ValorTotalProduto is not, so a new instance has no note
        // total but a product total of 0.
        private System.Nullable<decimal> _ValorTotalNf;

        private decimal _ValorTotalProduto;

        private System.Nullable<short> _LxTipoNotaCredito;

        // Each of these name strings sits beside an Lx code field with the same stem, for example
        // _lxStatusNfeName beside _LxStatusNfe. They are separate fields, so assigning a code does
        // not by itself change its name.
        private string _lxFinalidadeEmissaoNfName;

        private string _lxIndicadorFormaPgtoName;

        private string _lxIndicadorPresencaName;

        private string _lxModalidadeFreteName;

        private string _lxOrigemNfName;

        private string _lxStatusNfeName;

        private string _lxStatusRecebimentoName;

        private string _lxTipoNotaCreditoName;

        #endregion //Propriedades snaked case de PlusCodePropertyLinqToEdm

        #region Properties

        /// <summary>
        /// Cor do veículo.
        /// </summary>
        [DataMember(Name = "Cor", EmitDefaultValue = true)]
        [XmlAttribute]
        public string Cor
        {
            // Cor carries only DataMember and XmlAttribute. It has none of the length, display
            // order or EDM key attributes the other vehicle properties declare, so no maximum
            // length is attached to it.
            get { return _Cor; }
            set
            {
                // String != compares by value and is case-sensitive. Assigning "Azul" over "azul"
                // counts as a change, while assigning the same text again, or null over null,
                // returns without validation or events.
                if (_Cor != value)
                {
                    // Validation runs on the incoming value while the field still holds the old
                    // one. Because it comes before any notification, listeners are only told of a
                    // change after ValidateProperty has returned.
                    ValidateProperty("Cor", value);
                    // Changing is raised before the assignment so handlers can still read the old
                    // Cor. Changed follows the assignment so handlers then read the new one.
                    RaiseDataMemberChanging("Cor");
                    _Cor = value;
                    RaiseDataMemberChanged("Cor");
                }
            }
        }

        /// <summary>
        /// Ano de fabricação do veículo.
        /// </summary>
        [DataMember(Name = "AnoFabricacao", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_FABRICACAO")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Ano de Fabricação", Description = @"", GroupName = "", Order = 1, AutoGenerateField = true), BeltaroStringLength(4)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_FABRICACAO];IsMeasure[false]")]
        public string AnoFabricacao
        {
            // Returns the stored text as is. The year is kept as a string, so "2023" and " 2023"
            // are different values.
            get { return _AnoFabricacao; }
            set
            {
                // With _AnoFabricacao at "2022", setting "2022" does nothing. Setting "2023" runs
                // validation, the changing event, the assignment and the changed event, in that
                // order.
                if (_AnoFabricacao != value)
                {
                    // BeltaroStringLength(4) and Precision[4:0] declare a four-character limit.
                    // The setter does no length check of its own and hands the value with its
                    // property name to ValidateProperty for any rule.
                    ValidateProperty("AnoFabricacao", value);
                    RaiseDataMemberChanging("AnoFabricacao");
                    _AnoFabricacao = value;
                    RaiseDataMemberChanged("AnoFabricacao");
                }
            }
        }

        /// <summary>
        /// Ano do modelo do veículo.
        /// </summary>
        [DataMember(Name = "AnoModelo", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_MODELO")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Ano do Modelo", Description = @"", GroupName = "", Order = 2, AutoGenerateField = true), BeltaroStringLength(4)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_MODELO];IsMeasure[false]")]
        public string AnoModelo
        {
            // EmitDefaultValue = true makes the data contract serializer write AnoModelo even when
            // it is null, so receivers get an explicit nil element instead of a missing one.
            get { return _AnoModelo; }
            set
            {
                if (_AnoModelo != value)
                {
                    // The property name is passed as a string literal, here and in both events.
                    // Renaming the property without updating these literals would validate and
                    // announce a name that no longer matches it.
                    ValidateProperty("AnoModelo", value);
                    RaiseDataMemberChanging("AnoModelo");
                    _AnoModelo = value;
                    RaiseDataMemberChanged("AnoModelo");
                }
            }
        }

        /// <summary>
        /// Capacidade máxima de lotação.
        /// </summary>
        [DataMember(Name = "CapacidadeLotacao", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_LOTACAO")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Capacidade Máx. de Lotação", Description = @"", GroupName = "", Order = 3, AutoGenerateField = true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_LOTACAO];IsMeasure[false]")]
        public System.Nullable<int> CapacidadeLotacao
        {
            get { return _CapacidadeLotacao; }
            set
            {
                // Lifted != on Nullable<int>: null against 5 is a change, 5 against 5 is not, and
                // null against null is not. Clearing an already empty capacity therefore raises
                // nothing.
                if (_CapacidadeLotacao != value)
                {
                    // The nullable int is boxed for the validation call. A capacity with no value
                    // arrives as a null reference, and 40 arrives as a boxed int.
                    ValidateProperty("CapacidadeLotacao", value);
                    RaiseDataMemberChanging("CapacidadeLotacao");
                    _CapacidadeLotacao = value;
                    RaiseDataMemberChanged("CapacidadeLotacao");
                }
            }
        }

        /// <summary>
        /// Capacidade máxima de tração.
        /// </summary>
        [DataMember(Name = "CapacidadeTracao", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_TRACAO")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Capacidade Máx. de Tração", Description = @"", GroupName = "", Order = 4, AutoGenerateField = true), BeltaroStringLength(9)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_TRACAO];IsMeasure[false]")]
        public string CapacidadeTracao
        {
            get { return _CapacidadeTracao; }
            set
            {
                // Traction capacity is text of up to nine characters per BeltaroStringLength(9).
                // The setter does not parse or normalise it, so it keeps whatever formatting the
                // caller supplied.
                if (_CapacidadeTracao != value)
                {
                    ValidateProperty("CapacidadeTracao", value);
                    RaiseDataMemberChanging("CapacidadeTracao");
                    _CapacidadeTracao = value;
                    RaiseDataMemberChanged("CapacidadeTracao");
                }
            }
        }

        /// <summary>
        /// Número do chassi do veículo.
        /// </summary>
        [DataMember(Name = "Chassi", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CHASSI")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Chassi", Description = @"", GroupName = "", Order = 5, AutoGenerateField = true), BeltaroStringLength(17)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[17:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CHASSI];IsMeasure[false]")]
        public string Chassi
        {
            get { return _Chassi; }
            set
            {
                // The comparison is exact, so a chassi differing only by a trailing space is a new
                // value and goes through the full validate-notify-assign cycle. The 17-character
                // limit from BeltaroStringLength and Precision[17:0] is not checked in this
                // setter.
                if (_Chassi != value)
                {
                    ValidateProperty("Chassi", value);
                    RaiseDataMemberChanging("Chassi");
                    _Chassi = value;
                    RaiseDataMemberChanged("Chassi");
                }
            }
        }


        /// <summary>
        /// Cilindradas do motor do veículo.
        /// </summary>
        [DataMember(Name = "Cilindradas", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CILINDRADAS")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Cilindradas", Description = @"", GroupName = "", Order = 6, AutoGenerateField = true), BeltaroStringLength(4)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CILINDRADAS];IsMeasure[false]")]
        public string Cilindradas
        {
            get { return _Cilindradas; }
            set
            {
                // Cilindradas is text limited to four characters by its attributes, not a number,
                // so "1000" and "01000" differ. The second string exceeds the declared length.
                if (_Cilindradas != value)
                {
                    ValidateProperty("Cilindradas", value);
                    RaiseDataMemberChanging("Cilindradas");
                    _Cilindradas = value;
                    RaiseDataMemberChanged("Cilindradas");
                }
            }
        }

        /// <summary>
        /// Código do DENATRAN referente à cor do veículo.
        /// </summary>
        [DataMember(Name = "CodCorDenatran", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_COR_DENATRAN")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Cód. Cor DENATRAN", Description = @"", GroupName = "", Order = 7, AutoGenerateField = true), BeltaroStringLength(2)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_COR_DENATRAN];IsMeasure[false]")]
        public string CodCorDenatran
        {
            get { return _CodCorDenatran; }
            set
            {
                // The DENATRAN colour code is a two-character string, so "07" and "7" are
                // different values and switching between them raises both events.
                if (_CodCorDenatran != value)
                {
                    ValidateProperty("CodCorDenatran", value);
                    RaiseDataMemberChanging("CodCorDenatran");
                    _CodCorDenatran = value;
                    RaiseDataMemberChanged("CodCorDenatran");
                }
            }
        }

        /// <summary>
        /// Código do DENATRAN referente à marca e ao modelo do veículo.
        /// </summary>
        [DataMember(Name = "CodMarcaModelo", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_MARCA_MODELO")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Cód. Marca Modelo", Description = @"", GroupName = "", Order = 8, AutoGenerateField = true), BeltaroStringLength(6)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_MARCA_MODELO];IsMeasure[false]")]
        public string CodMarcaModelo
        {
            get { return _CodMarcaModelo; }
            set
            {
                // CodMarcaModelo follows the same setter sequence with a declared six-character
                // limit. Any formatting or padding is the caller's responsibility, because the
                // value is stored exactly as given.
                if (_CodMarcaModelo != value)
                {
                    ValidateProperty("CodMarcaModelo", value);
                    RaiseDataMemberChanging("CodMarcaModelo");
                    _CodMarcaModelo = value;
                    RaiseDataMemberChanged("CodMarcaModelo");
                }
            }
        }

        /// <summary>
        /// Condição do chassi.
        /// </summary>
        [DataMember(Name = "CondicaoChassi", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_CHASSI")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Condição do Chassi", Description = @"", GroupName = "", Order = 9, AutoGenerateField = true), BeltaroStringLength(1)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[1:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_CHASSI];IsMeasure[false]")]
        public string CondicaoChassi
        {
            get { return _CondicaoChassi; }
            set
            {
                // CondicaoChassi holds a single character per BeltaroStringLength(1). Replacing it
                // with the same character is a no-op, and replacing it with an empty string is a
                // change.
                if (_CondicaoChassi != value)
                {
                    ValidateProperty("CondicaoChassi", value);
                    RaiseDataMemberChanging("CondicaoChassi");
                    _CondicaoChassi = value;
                    RaiseDataMemberChanged("CondicaoChassi");
                }
            }
        }

        /// <summary>
        /// Condição do veículo.
        /// </summary>
        [DataMember(Name = "CondicaoVeiculo", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_VEICULO")]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "Condição do Veículo", Description = @"", GroupName = "", Order = 10, AutoGenerateField = true), BeltaroStringLength(1)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[1:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_VEICULO];IsMeasure[false]")]
        public string CondicaoVeiculo
        {
            get { return _CondicaoVeiculo; }
            set
            {
                // CondicaoVeiculo has DisplayAttribute Order 10, the last of the orders 1 to 10
                // used by AnoFabricacao through CondicaoVeiculo. Cor declares no order.
                if (_CondicaoVeiculo != value)
                {
                    ValidateProperty("CondicaoVeiculo", value);
                    RaiseDataMemberChanging("CondicaoVeiculo");
                    _CondicaoVeiculo = value;
                    RaiseDataMemberChanged("CondicaoVeiculo");
                }
            }
        }

        #endregion //Properties
    }
}
