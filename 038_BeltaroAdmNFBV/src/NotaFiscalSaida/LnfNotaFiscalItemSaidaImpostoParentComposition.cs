/*
 * Holds one tax line of an outgoing invoice item as a serializable entity, together with many
 * fields copied from the item, the invoice header and the parties on it. Class-level attributes
 * publish it under a data contract name and describe it to the FunctionalPoint metadata:
 * LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO is its table, LNF_NOTA_FISCAL_SAIDA is its parent, and the
 * relations its keys walk through are listed. Each public property wraps one private field with
 * the same setter sequence: skip if the value is unchanged, validate, raise the changing
 * notification, store, then raise the changed notification. Attributes on each property give its
 * serialized name, display label, length limit and the table path used for filtering and lookups.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    #region Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition
    // DataContract publishes the type as LnfNotaFiscalItemSaidaImposto, not under the class name,
    // so serialized data and clients must use that name. IsReference = false means the
    // DataContractSerializer does not preserve object identity: an instance reached twice in one
    // graph is written twice. In the FunctionalPoint string, SubQueryInfo holds a template whose
    // #ParentAlias# and #Alias# placeholders are filled in elsewhere. EntityRelations pairs each
    // alias with its table, such as REDESPACHO(TBC_TRANSPORTADORA); the dotted FilterDataKey paths
    // on the properties walk through those aliases.
    [Serializable()]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemSaidaImposto")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Impostos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO];EntityRelations[LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_COD_ESPECIFICADOR_ST1(LCF_COD_ESPECIFICADOR_ST)#LCF_RT_CLASSIFICACAO_TRIBUTARIA(LCF_RT_CLASSIFICACAO_TRIBUTARIA)#LCF_RT_CREDITO_PRESUMIDO(LCF_RT_CREDITO_PRESUMIDO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
    public partial class LnfNotaFiscalItemSaidaImpostoParentComposition : Entity
    {
        #region Campos Privados

        // Backing fields. The six properties below read and write only the first six of them.
        // Nullability follows the IsNull entry in each property's FunctionalPoint:
        // _AliquotaImposto is a plain decimal and its property says IsNull[false], while
        // _CodCreditoPresumido is int? and says IsNull[true].
        private decimal _AliquotaImposto;
        private string _CodClassTrib;
        private int? _CodCreditoPresumido;
        private string _CodItemFiscal;
        private string _CodSituacaoTributaria;
        private string _CodSituacaoTributariaNF;
        private string _DescImposto;
        private string _DescItemFiscal;
        // _IdImposto is a non-nullable short, so a fresh instance holds 0 here until it is set,
        // not null.
        private short _IdImposto;
        private short? _IdImpostoCst;
        private long _IdNotaFiscalItemSaida;
        // The tax row's own id is an int, while the item and invoice ids it hangs under are longs.
        // Values copied between them must respect that narrower range.
        private int _IdNotaFiscalItemSaidaImposto;
        private long _IdNotaFiscalSaida;
        private long? _IdRegra;
        private bool _IndicaImpostoAgregado;
        private decimal? _PorcReducaoAliquota;
        private decimal _ValorBaseImposto;
        private decimal _ValorImposto;
        // From this field on, the names mirror invoice-header and party data, matching aliases in
        // EntityRelations such as TRANSPORTADORA, REDESPACHO and EMISSOR. None of these fields is
        // read or written by the properties in this class body.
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
        private short? _LxFinalidadeEmissaoNf;
        private short? _LxIndicadorFormaPgto;
        private short? _LxIndicadorIntermediador;
        // Unlike the other Lx fields, these two are not nullable, so an unset value reads as 0
        // rather than null. _LxModalidadeFrete is a byte, so it only holds 0 to 255.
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
        // Each of these string fields shares its stem with an Lx field above. For example,
        // _lxStatusNfeName sits beside _LxStatusNfe. The numeric field and its Name field are
        // stored separately, and nothing here keeps them in step.
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorIntermediadorName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxOrigemNfName;
        private string _lxStatusNfeName;
        private string _lxTipoNotaDebitoName;
        #endregion Campos Privados

        #region Construtores

        #endregion Construtores

        #region Propriedades

        // IsRequired = true makes the DataContractSerializer throw a SerializationException when
        // incoming data lacks an AliquotaImposto element. EmitDefaultValue = true writes 0 rather
        // than omitting it. DataFormatString[N5] shows five decimals, so 18.5 displays as 18.50000
        // with culture-specific separators, matching the scale in Precision[8:5].
        [DataMember(IsRequired = true, Name = "AliquotaImposto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Alíquota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto
        {
            get
            {
                return _AliquotaImposto;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 18.50m when 18.5m is
                // stored counts as no change. No validation or notification happens in that case.
                if (_AliquotaImposto != value)
                {
                    // Validation runs before anything is touched. If it throws, the exception
                    // leaves the setter, the field keeps its old value, and neither notification
                    // is raised.
                    ValidateProperty("AliquotaImposto", value);
                    // The changing notification fires while the field still holds the old value,
                    // so anything reading the getter during that call sees the value before the
                    // change.
                    RaiseDataMemberChanging("AliquotaImposto");
                    _AliquotaImposto = value;
                    // The changed notification fires only after the store, so readers see the new
                    // value. Swapping the order with the assignment above would report a change
                    // that has not happened yet.
                    RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }

        // The EdmKey reaches COD_CLASS_TRIB through LCF_IMPOSTO_REGRA and then
        // LCF_RT_CLASSIFICACAO_TRIBUTARIA. The value therefore comes from the tax rule's
        // classification, not from a column of the tax row. BeltaroStringLength(10) matches
        // Precision[10:0]. The FunctionalPoint marks it IsEditable[false] and IsNull[true].
        [DataMember(Name = "CodClassTrib", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Class. Tributária", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB")]
        public string CodClassTrib
        {
            get
            {
                return _CodClassTrib;
            }
            set
            {
                // String inequality here is an ordinal value comparison. A change from "abc" to
                // "ABC" counts as a change, and so does null to "". Only an identical string or
                // null to null is skipped.
                if (_CodClassTrib != value)
                {
                    ValidateProperty("CodClassTrib", value);
                    RaiseDataMemberChanging("CodClassTrib");
                    _CodClassTrib = value;
                    RaiseDataMemberChanged("CodClassTrib");
                }
            }
        }

        // Displayed third (Order = 3), after the two situation codes. Its value comes through
        // LCF_IMPOSTO_REGRA and LCF_RT_CREDITO_PRESUMIDO, like CodClassTrib. Precision[0:0] on an
        // int? carries no digit limit in the attribute itself.
        [DataMember(Name = "CodCreditoPresumido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Crédito Presumido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO")]
        public int? CodCreditoPresumido
        {
            get
            {
                return _CodCreditoPresumido;
            }
            set
            {
                // This is a lifted nullable comparison. null against 0 is a change, and 5 against
                // 5 is not. null against null is also not a change, so clearing an already empty
                // value raises nothing.
                if (_CodCreditoPresumido != value)
                {
                    ValidateProperty("CodCreditoPresumido", value);
                    RaiseDataMemberChanging("CodCreditoPresumido");
                    _CodCreditoPresumido = value;
                    RaiseDataMemberChanged("CodCreditoPresumido");
                }
            }
        }

        // Shown as a lookup box backed by LookUpLnfNotaFiscalItemSaida. LookUpColumns shows
        // CodItemFiscal and DescItemFiscal but hides both ids. In LookUpInfo, every returned
        // column carries the pairing IdNotaFiscalSaida=IdNotaFiscalSaida, which ties the choices
        // to the same outgoing invoice as this row. The 60-character limit matches
        // Precision[60:0].
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemSaida];LookUpTitle[Seleção de (Código do Item Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalItemSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemSaida];LookUpDisplayColumns[{""IdNotaFiscalItemSaida"" : ""Id Nota Fiscal Item Saida"", ""IdNotaFiscalSaida"" : ""Id Nota Fiscal Saida"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal""}];LookUpColumns[{""IdNotaFiscalItemSaida"" : false, ""IdNotaFiscalSaida"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodItemFiscal#false##60:0##Cod Item Fiscal#2#true##::LookUpLnfNotaFiscalItemSaida##false#false#LNF_NOTA_FISCAL_ITEM_SAIDA#LNF_NOTA_FISCAL_ITEM_SAIDA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdNotaFiscalSaida[IdNotaFiscalSaida]#IdNotaFiscalItemSaida[IdNotaFiscalSaida=IdNotaFiscalSaida];CodItemFiscal[IdNotaFiscalSaida=IdNotaFiscalSaida];DescItemFiscal[IdNotaFiscalSaida=IdNotaFiscalSaida]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get
            {
                return _CodItemFiscal;
            }
            set
            {
                // Same ordinal string check as the other text properties. Reassigning the code an
                // item already has raises no notifications, so lookup finalization that sets the
                // same code leaves listeners untouched.
                if (_CodItemFiscal != value)
                {
                    ValidateProperty("CodItemFiscal", value);
                    RaiseDataMemberChanging("CodItemFiscal");
                    _CodItemFiscal = value;
                    RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

        // Despite its plain name, this is the situation code of the applied tax rule. Its
        // FilterDataKey runs through LCF_IMPOSTO_REGRA to LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA.
        // It is picked with LookUpLcfImpostoRegra, which returns IdRegra, CodSituacaoTributaria
        // and IdImpostoCst. LookUpInfo keys that lookup by the pair CodSituacaoTributaria and
        // IdImpostoCst, so one code can match several rules.
        [DataMember(Name = "CodSituacaoTributaria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod. Sit. Tributária Regra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Cod. Sit. Tributária Regra)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{""IdRegra"" : ""ID Imposto Regra"", ""CodSituacaoTributaria"" : ""Cod Situacao Tributaria"", ""IdImpostoCst"" : ""Id Imposto Cst""}];LookUpColumns[{""IdRegra"" : true, ""CodSituacaoTributaria"" : true, ""IdImpostoCst"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodSituacaoTributaria#false##5:0##Cod Situacao Tributaria#1#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
        {
            get
            {
                return _CodSituacaoTributaria;
            }
            set
            {
                if (_CodSituacaoTributaria != value)
                {
                    // Validation sees the raw string as typed. Nothing here trims it or checks it
                    // against the rule lookup.
                    ValidateProperty("CodSituacaoTributaria", value);
                    RaiseDataMemberChanging("CodSituacaoTributaria");
                    _CodSituacaoTributaria = value;
                    RaiseDataMemberChanged("CodSituacaoTributaria");
                }
            }
        }

        // This is the situation code stored directly on the tax row, in the column
        // COD_SITUACAO_TRIBUTARIA of LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO. It uses a plain TextBox
        // with no lookup. Because it is held apart from CodSituacaoTributaria above, the two can
        // differ: for example, the rule may give "00" while this row records "40". Display Order 2
        // places it after the rule code.
        [DataMember(Name = "CodSituacaoTributariaNF", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod. Sit. Tributária", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributariaNF
        {
            get
            {
                return _CodSituacaoTributariaNF;
            }
            set
            {
                // Setting this property never touches _CodSituacaoTributaria, and the reverse is
                // also true. Any code that needs the two to agree must assign both.
                if (_CodSituacaoTributariaNF != value)
                {
                    ValidateProperty("CodSituacaoTributariaNF", value);
                    RaiseDataMemberChanging("CodSituacaoTributariaNF");
                    _CodSituacaoTributariaNF = value;
                    // Raised last, after the store, matching the other properties. Handlers that
                    // read both situation codes at this point see the new NF value next to
                    // whatever rule value is already stored.
                    RaiseDataMemberChanged("CodSituacaoTributariaNF");
                }
            }
        }

        #endregion Propriedades
    }
    #endregion Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition

}
