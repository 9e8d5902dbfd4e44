using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Define a estrutura que representa a Tabela: LNF_NOTA_FISCAL_PAGAMENTO
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_PAGAMENTO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_PAGAMENTO];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(Name = "LnfNotaFiscalPagamento", IsReference = false)]
    public partial class LnfNotaFiscalPagamentoParentComposition : Entity
    {
        #region Atributos
        /// <summary>
        /// Cnpj da Credenciadora de Cartão
        /// </summary>
        /// <status>V</status>
        private string _CnpjCredenciadoraCartao;

        /// <summary>
        /// Descrição do Meio de Pagamento
        /// </summary>
        /// <status>V</status>
        private string _DescMeioPagamento;

        /// <summary>
        /// Id Lnf Nota Fiscal Pagamento
        /// </summary>
        /// <status>V</status>
        private int _IdLnfNotaFiscalPagamento;

        /// <summary>
        /// Id Nota Fiscal Entrada
        /// </summary>
        /// <status>V</status>
        private Nullable<long> _IdNotaFiscalEntrada;

        /// <summary>
        /// Id Nota Fiscal Saida
        /// </summary>
        /// <status>V</status>
        private Nullable<long> _IdNotaFiscalSaida;

        /// <summary>
        /// Bandeira da Operadora de Cartão
        /// </summary>
        /// <status>V</status>
        private string _LxBandeiraOperadoraCartao;

        /// <summary>
        /// Meio de Pagamento
        /// </summary>
        /// <status>V</status>
        private string _LxFormaPagamentoNfe;

        /// <summary>
        /// Tipo de Integração para Pagamento
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _LxTipoIntegracaoPagamentoCartao;

        /// <summary>
        /// Número de Autorização da Operação com Cartão
        /// </summary>
        /// <status>V</status>
        private string _NumeroAutorizacaoCartao;

        /// <summary>
        /// Valor do Pagamento
        /// </summary>
        /// <status>V</status>
        private Nullable<decimal> _ValorPagamento;

        /// <summary>
        /// Valor do Troco
        /// </summary>
        /// <status>V</status>
        private Nullable<decimal> _ValorTroco;

        /// <summary>
        /// CpfCnpj do Destinatario
        /// </summary>
        /// <status>V</status>
        private string _CnpjCpfDest;

        /// <summary>
        /// CpfCnpj do Emissor (Remetente)
        /// </summary>
        /// <status>V</status>
        private string _CnpjCpfEmiss;

        /// <summary>
        /// CpfCnpj da Transportadora
        /// </summary>
        /// <status>F</status>
        private string _CnpjCpfTransp;

        /// <summary>
        /// CNPJ do Destinatário
        /// </summary>
        /// <status>V</status>
        private string _CnpjDestinatario;

        /// <summary>
        /// CNPJ ou CPF do Emitente
        /// </summary>
        /// <status>V</status>
        private string _CnpjEmissor;

        /// <summary>
        /// CNPJ da Filial
        /// </summary>
        /// <status>F</status>
        private string _CnpjFilial;

        /// <summary>
        /// Código de Condição de Pagamento
        /// </summary>
        /// <status>V</status>
        private string _CodigoCondPagto;

        /// <summary>
        /// Código da Filial
        /// </summary>
        /// <status>V</status>
        private string _CodigoFilial;

        /// <summary>
        /// Codigo Pessoa Juridica
        /// </summary>
        /// <status>V</status>
        private string _CodigoPfjDestinatario;

        /// <summary>
        /// Codigo Pessoa Juridica
        /// </summary>
        /// <status>V</status>
        private string _CodigoPfjEmiss;

        /// <summary>
        /// Codigo Pessoa Juridica da transportadora (TBC_PFJ)
        /// </summary>
        /// <status>F</status>
        private string _CodigoPfjTransp;

        /// <summary>
        /// Codigo Pessoa Juridica
        /// </summary>
        /// <status>F</status>
        private string _CodigoTransportadora;

        /// <summary>
        /// Código do Modelo da Nota Fiscal de Saida
        /// </summary>
        /// <status>V</status>
        private string _CodModeloFiscal;

        private string _CodSerie;

        /// <summary>
        /// Código SKU do Adiantamento
        /// </summary>
        /// <status>F</status>
        private string _CodSkuAdd;

        private Nullable<System.DateTime> _DataEmissao;

        /// <summary>
        /// Informa a data e hora do evento (saída/entrada). Se houver integração fiscal, deve ser a data do servidor. Se não houver integração com entrada, deve ser a data da emissão do documento.
        /// </summary>
        /// <status>F</status>
        private Nullable<System.DateTime> _DataEntradaSaida;

        private Nullable<System.DateTime> _DataFiscal;

        /// <summary>
        /// Data/Hora da autorização pela SEFAZ (AAAA-MM-DDTHH:MM:SS)
        /// </summary>
        /// <status>F</status>
        private Nullable<System.DateTime> _DataHoraAutorizacaoNfe;

        /// <summary>
        /// Data prevista do Pagamento
        /// </summary>
        /// <status>V</status>
        private Nullable<System.DateTime> _DataPrevEntrega;

        /// <summary>
        /// Descrição da Condição de Pagamento
        /// </summary>
        /// <status>V</status>
        private string _DescCondicaoPgto;

        /// <summary>
        /// Descrição do Documento
        /// </summary>
        /// <status>F</status>
        private string _DescDocumentoTipo;

        /// <summary>
        /// Descrição da Finalidade
        /// </summary>
        /// <status>V</status>
        private string _DescFinalidade;

        /// <summary>
        /// Descrição do Modelo da Nota Fiscal de Saida
        /// </summary>
        /// <status>V</status>
        private string _DescModeloFiscal;

        /// <summary>
        /// Descrição da Operação
        /// </summary>
        /// <status>V</status>
        private string _DescOperacao;

        /// <summary>
        /// Descrição da Finalidade por Operação
        /// </summary>
        /// <status>V</status>
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// Indica que o Nota Fiscal Gero Financeiro
        /// </summary>
        /// <status>F</status>
        private bool _FinanceiroGerado;

        /// <summary>
        /// Id da Condição de Pagamento
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _IdCondicaoPagamento;

        private Nullable<int> _IdDocSerie;

        /// <summary>
        /// Id do Tipo de Documento
        /// </summary>
        /// <status>F</status>
        private short _IdDocumentoTipo;

        /// <summary>
        /// Id da Filial na sessão ou da matriz da filial sessão
        /// </summary>
        /// <status>V</status>
        private int _IdFilialPfj;

        /// <summary>
        /// Id da Finalidade
        /// </summary>
        /// <status>F</status>
        private Nullable<short> _IdFinalidade;

        /// <summary>
        /// Id do Indicador Fiscal de Pessoa Física Jurídica
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdIndicadorFiscalPfjDestinatario;

        /// <summary>
        /// Id do Indicador Fiscal de Pessoa Física Jurídica

        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdIndicadorFiscalPfjEmissor;

        /// <summary>
        /// Id do Indicador Fiscal de Pessoa Física Jurídica
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdIndicadorFiscalPfjFilial;

        /// <summary>
        /// ID da Matriz Contabil
        /// </summary>
        /// <status>F</status>
        private Nullable<int> _IdMatrizContabil;

        /// <summary>
        /// Código do Modelo da Nota Fiscal de Saída
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _IdModeloFiscal;

        /// <summary>
        /// Id do Município
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _IdMunicipioDestinatario;

        /// <summary>
        /// Id do Município
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _IdMunicipioEmissor;

        /// <summary>
        /// Id do Município
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _IdMunicipioFilial;

        /// <summary>
        /// Identificador da Nota Fiscal Complementar
        /// </summary>
        /// <status>F</status>
        private Nullable<long> _IdNotaFiscalEntradaCompl;

        /// <summary>
        /// Identificador da Nota Fiscal Rateio Frete
        /// </summary>
        /// <status>F</status>
        private Nullable<long> _IdNotaFiscalEntradaRateio;

        /// <summary>
        /// Id da Operação
        /// </summary>
        /// <status>F</status>
        private Nullable<short> _IdOperacao;

        /// <summary>
        /// Id da Operação por Finalidade
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _IdOperacaoFinalidade;

        /// <summary>
        /// Id do País
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdPaisDestinatario;

        /// <summary>
        /// Id do País
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdPaisEmissor;

        /// <summary>
        /// Id do País
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdPaisFilial;

        /// <summary>
        /// Id da Pessoa Física Jurídica para Destinatário
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _IdPfjDest;

        /// <summary>
        /// Id da Pessoa Física Jurídica para Emissor
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _IdPfjEmiss;

        /// <summary>
        /// Id do Regime Tributário do Destinatário
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdRegimeTributarioDestinatario;

        /// <summary>
        /// Id do Regime Tributário do Emitente
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdRegimeTributarioEmissor;

        /// <summary>
        /// Id do Regime Tributario da Filial
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdRegimeTributarioFilial;

        /// <summary>
        /// Id da Transportadora
        /// </summary>
        /// <status>F</status>
        private Nullable<int> _IdTransportadora;

        /// <summary>
        /// Id da Unidade da Federação do Destinatário
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdUfDestinatario;

        /// <summary>
        /// Id da Unidade da Federação do Emitente
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _IdUfEmissor;

        /// <summary>
        /// Id da Unidade da Federação da Filial
        /// </summary>
        /// <status>F</status>
        private Nullable<short> _IdUfFilial;

        /// <summary>
        /// Informa se o Nota Fiscal de Entrada possui Nota Fiscal Complementar
        /// </summary>
        /// <status>F</status>
        private Nullable<bool> _IndicaComplementar;

        /// <summary>
        /// Indica a Geração do Financeiro
        /// </summary>
        /// <status>V</status>
        private Nullable<bool> _IndicaFinanceiro;

        /// <summary>
        /// Indica que o Nota Fiscal de Entrada possui ItemFiscal
        /// </summary>
        /// <status>F</status>
        private Nullable<bool> _IndicaItemFiscal;

        private bool _IndicaNfIntegrada;

        /// <summary>
        /// Indica que o Nota Fiscal é de Emissão Própria
        /// </summary>
        /// <status>F</status>
        private bool _IndicaNfPropria;

        private bool _IndicaProcessaNota;

        /// <summary>
        /// Indica que o Nota Fiscal de Entrada possui Itens de Produto
        /// </summary>
        /// <status>F</status>
        private Nullable<bool> _IndicaProduto;

        /// <summary>
        /// Inscrição Estadual da Transportadora
        /// </summary>
        /// <status>F</status>
        private string _InscrEstadualTransp;

        /// <summary>
        /// Logradouro da Transportadora
        /// </summary>
        /// <status>F</status>
        private string _LogradouroTransp;

        /// <summary>
        /// Finalidade da Emissão da Nota Fiscal
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _LxFinalidadeEmissaoNf;

        /// <summary>
        /// Indicador da Forma de Pagamento
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _LxIndicadorFormaPgto;

        /// <summary>
        /// Indicador de Presença do Cliente
        /// </summary>
        /// <status>V</status>
        private short _LxIndicadorPresenca;

        /// <summary>
        /// Modalidade do Frete
        /// </summary>
        /// <status>V</status>
        private byte _LxModalidadeFrete;

        /// <summary>
        /// Origem da Nota Fiscal
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _LxOrigemNf;

        /// <summary>
        /// Status da NFE

        /// </summary>
        /// <status>F</status>
        private Nullable<short> _LxStatusNfe;

        /// <summary>
        /// Status da Nota Fiscal

        /// </summary>
        /// <status>V</status>
        private Nullable<byte> _LxStatusRecebimento;

        /// <summary>
        /// Descrição do erro da mensagem de retorno do SEFAZ para a NFE
        /// </summary>
        /// <status>F</status>
        private string _MensagemErro;

        /// <summary>
        /// Nome do Município da Transportadora
        /// </summary>
        /// <status>F</status>
        private string _MunicipioTransp;

        private string _NaturezaOperacao;

        /// <summary>
        /// Chave de Acesso da NFe
        /// </summary>
        /// <status>F</status>
        private string _NfDanfeChave;

        private Nullable<long> _NfNumero;

        private string _NfSerie;

        /// <summary>
        /// Codigo do nome fantasia

        /// </summary>
        /// <status>V</status>
        private string _NomeFantasiaApelidoDest;

        /// <summary>
        /// Codigo do nome fantasia
        /// </summary>
        /// <status>V</status>
        private string _NomeFantasiaApelidoEmiss;

        /// <summary>
        /// Nome Fantasia
        /// </summary>
        /// <status>V</status>
        private string _NomeFantasiaApelidoTransp;

        private string _NomeFantasiaFilial;

        private string _NomeFilial;

        /// <summary>

        /// Informa o numero do aviso de recebimento
        /// </summary>
        /// <status>V</status>
        private Nullable<int> _NrAvisoRecebto;

        /// <summary>
        /// Número da Transportadora
        /// </summary>
        /// <status>F</status>
        private string _NumeroTransp;

        /// <summary>
        /// Observação da Nota Fiscal
        /// </summary>
        /// <status>V</status>
        private string _ObsNotaFiscal;

        /// <summary>
        /// Observação do Fisco da Nota Fiscal
        /// </summary>
        /// <status>V</status>
        private string _ObsNotaFiscalFisco;

        private string _ObsNotaFiscalFiscoSistema;

        /// <summary>
        /// Observação de Sistema do Nota Fiscal
        /// </summary>
        /// <status>V</status>
        private string _ObsSistema;

        private decimal _PesoBruto;

        /// <summary>
        /// Peso Líquido da Nota Fiscal de Entrada
        /// </summary>
        /// <status>F</status>
        private decimal _PesoLiquido;

        private string _RazaoSocialNomeCompletoDest;

        private string _RazaoSocialNomeCompletoEmiss;

        private string _RazaoSocialNomeCompletoFilial;

        private string _RazaoSocialNomeCompletoTransp;

        /// <summary>
        /// Sigla do Documento
        /// </summary>
        /// <status>F</status>
        private string _SiglaDocumentoTipo;

        /// <summary>
        /// Sigla da Unidade da Federação do Remetente
        /// </summary>
        /// <status>F</status>
        private string _UfEmiss;

        /// <summary>
        /// Sigla da Unidade da Federação da Filial
        /// </summary>
        /// <status>F</status>
        private string _UfTransp;

        private Nullable<decimal> _ValorAcrescimoItem;

        /// <summary>
        /// Valor do Acréscimo
        /// </summary>
        /// <status>V</status>
        private Nullable<decimal> _ValorAcrescimoNf;

        private Nullable<decimal> _ValorDescontoItem;

        /// <summary>
        /// Valor do Desconto
        /// </summary>
        /// <status>V</status>
        private Nullable<decimal> _ValorDescontoNf;

        /// <summary>
        /// Valor da Despesa da Nota Fiscal de Entrada
        /// </summary>
        /// <status>F</status>
        private Nullable<decimal> _ValorDespesa;

        /// <summary>
        /// Valor do Frete
        /// </summary>
        /// <status>V</status>
        private Nullable<decimal> _ValorFrete;

        private Nullable<decimal> _ValorImpostoAgregado;

        /// <summary>
        /// Valor do Seguro
        /// </summary>
        /// <status>V</status>
        private Nullable<decimal> _ValorSeguro;

        private Nullable<decimal> _ValorTotal;

        private Nullable<decimal> _ValorTotalNf;

        private decimal _ValorTotalProduto;

        /// <summary>
        /// Informa o tipo de nota de Crédito
        /// </summary>
        /// <status>V</status>
        private Nullable<short> _LxTipoNotaCredito;

        private string _lxBandeiraOperadoraCartaoName;
        private string _lxFormaPagamentoNfeName;
        private string _lxTipoIntegracaoPagamentoCartaoName;
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxOrigemNfName;
        private string _lxStatusNfeName;
        private string _lxStatusRecebimentoName;
        private string _lxTipoNotaCreditoName;
        #endregion

        #region Propriedades
        /// <summary>
        /// Cnpj da Credenciadora de Cartão - [Tamanho: 14]
        /// </summary>
        /// <status>V</status>
        [DataMember(Name = "CnpjCredenciadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cnpj da Credenciadora de Cartão", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(14)]
        [FunctionalPoint("Precision[14:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO")]
        public string CnpjCredenciadoraCartao
        {
            // Holds at most 14 characters (BeltaroStringLength(14), Precision[14:0]), and null is
            // allowed (IsNull[true]). A CNPJ written as its 14 bare digits fits exactly. The same
            // number written with dots, slash and dash runs to 18 characters and exceeds the
            // declared length.
            get
            {
                return this._CnpjCredenciadoraCartao;
            }
            set
            {
                // The guard skips validation and both notifications when the value is unchanged.
                // String != compares contents ordinally, so assigning an equal string from a
                // different instance does nothing. Null and "" count as different values.
                if ((this._CnpjCredenciadoraCartao != value)) {
                    // Validation runs before the changing notification and before the assignment.
                    // If it throws, the field keeps its old value and no notification fires.
                    ValidateProperty("CnpjCredenciadoraCartao", value);
                    // Changing is raised while the field still holds the old value, and changed is
                    // raised only after the new value is stored. Keep this order so listeners see
                    // the state before and after the change.
                    this.RaiseDataMemberChanging("CnpjCredenciadoraCartao");
                    this._CnpjCredenciadoraCartao = value;
                    this.RaiseDataMemberChanged("CnpjCredenciadoraCartao");
                }
            }
        }

        /// <summary>
        /// Descrição do Meio de Pagamento - [Tamanho: 60]
        /// </summary>
        /// <status>V</status>
        [DataMember(Name = "DescMeioPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição do Meio de Pagamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO")]
        public string DescMeioPagamento
        {
            // Holds at most 60 characters, and null is allowed. This is free text shown in a
            // TextBox, not a domain code.
            get
            {
                return this._DescMeioPagamento;
            }
            set
            {
                // Same guard and notification order as the other setters. Reassigning the current
                // description raises nothing.
                if ((this._DescMeioPagamento != value)) {
                    ValidateProperty("DescMeioPagamento", value);
                    this.RaiseDataMemberChanging("DescMeioPagamento");
                    this._DescMeioPagamento = value;
                    this.RaiseDataMemberChanged("DescMeioPagamento");
                }
            }
        }

        /// <summary>
        /// Id Lnf Nota Fiscal Pagamento - [Tamanho: 0], [Obrigatório]
        /// </summary>
        /// <status>V</status>
        [DataMember(IsRequired = true, Name = "IdLnfNotaFiscalPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Lnf Nota Fiscal Pagamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO")]
        public int IdLnfNotaFiscalPagamento
        {
            // This is the entity key ([Key]), marked as an automatic sequence. It is an int, so a
            // new instance starts at 0, and assigning 0 to it raises no notification because the
            // guard sees no change. DataMember IsRequired means DataContractSerializer rejects a
            // payload that lacks this member.
            get
            {
                return this._IdLnfNotaFiscalPagamento;
            }
            set
            {
                // Changing the key goes through the same validation and notifications as any other
                // field. Nothing here blocks reassigning it once set.
                if ((this._IdLnfNotaFiscalPagamento != value)) {
                    ValidateProperty("IdLnfNotaFiscalPagamento", value);
                    this.RaiseDataMemberChanging("IdLnfNotaFiscalPagamento");
                    this._IdLnfNotaFiscalPagamento = value;
                    this.RaiseDataMemberChanged("IdLnfNotaFiscalPagamento");
                }
            }
        }

        /// <summary>
        /// Id Nota Fiscal Entrada - [Tamanho: 19]
        /// </summary>
        /// <status>V</status>
        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public Nullable<long> IdNotaFiscalEntrada
        {
            // Links the payment to its parent entry invoice, the entity named in
            // EdmParentEntityName. Its filter key reaches ID_NOTA_FISCAL_ENTRADA through the
            // LNF_NOTA_FISCAL_ENTRADA relation, not through a column on this table. It is
            // nullable, and it is shown as a LookUpTextBox.
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                // Lifted != on Nullable<long> treats two nulls as equal, so assigning null to an
                // unset id is a no-op. Null against 5, or 5 against 6, counts as a change and
                // fires both notifications.
                if ((this._IdNotaFiscalEntrada != value)) {
                    ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Id Nota Fiscal Saida - [Tamanho: 0]
        /// </summary>
        /// <status>V</status>
        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public Nullable<long> IdNotaFiscalSaida
        {
            // Nullable link to an outgoing invoice. Its filter key goes through the
            // LNF_NOTA_FISCAL_SAIDA relation listed in EntityRelations. The null and no-op rules
            // are the same as for IdNotaFiscalEntrada.
            get
            {
                return this._IdNotaFiscalSaida;
            }
            set
            {
                if ((this._IdNotaFiscalSaida != value)) {
                    ValidateProperty("IdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaida");
                    this._IdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        /// Bandeira da Operadora de Cartão - [Tamanho: 2], [Obrigatório]
        /// </summary>
        /// <status>V</status>
        [DataMember(IsRequired = true, Name = "LxBandeiraOperadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Bandeira da Operadora de Cartão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_BANDEIRA_OPERADORA_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO")]
        public string LxBandeiraOperadoraCartao
        {
            // Holds a code from domain LX_BANDEIRA_OPERADORA_CARTAO, at most 2 characters, picked
            // in a ComboBox. It is declared non-null (IsNull[false]) and required by the data
            // contract. The backing field still starts null, so a new instance has no brand until
            // one is assigned.
            get
            {
                return this._LxBandeiraOperadoraCartao;
            }
            set
            {
                // An unchanged code raises nothing. Changing the case of a code, for example "ab"
                // to "AB", counts as a change because the comparison is ordinal.
                if ((this._LxBandeiraOperadoraCartao != value)) {
                    ValidateProperty("LxBandeiraOperadoraCartao", value);
                    this.RaiseDataMemberChanging("LxBandeiraOperadoraCartao");
                    this._LxBandeiraOperadoraCartao = value;
                    this.RaiseDataMemberChanged("LxBandeiraOperadoraCartao");
                }
            }
        }

        /// <summary>
        /// Meio de Pagamento - [Tamanho: 2], [Obrigatório]
        /// </summary>
        /// <status>V</status>
        [DataMember(IsRequired = true, Name = "LxFormaPagamentoNfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Meio de Pagamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FORMA_PAGAMENTO_NFE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE")]
        public string LxFormaPagamentoNfe
        {
            // Holds a code from domain LX_FORMA_PAGAMENTO_NFE, at most 2 characters, chosen in a
            // ComboBox. It is declared non-null and required by the data contract, but like the
            // card brand it starts null on a new instance.
            get
            {
                return this._LxFormaPagamentoNfe;
            }
            set
            {
                // Validation and notifications run only when the stored code actually differs.
                if ((this._LxFormaPagamentoNfe != value)) {
                    ValidateProperty("LxFormaPagamentoNfe", value);
                    this.RaiseDataMemberChanging("LxFormaPagamentoNfe");
                    this._LxFormaPagamentoNfe = value;
                    this.RaiseDataMemberChanged("LxFormaPagamentoNfe");
                }
            }
        }

        /// <summary>
        /// Tipo de Integração para Pagamento - [Tamanho: 6]
        /// </summary>
        /// <status>V</status>
        [DataMember(Name = "LxTipoIntegracaoPagamentoCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Integração para Pagamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO")]
        public Nullable<short> LxTipoIntegracaoPagamentoCartao
        {
            // A numeric code from domain LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO. Precision[6:0] is
            // its only size declaration, because BeltaroStringLength applies to strings. Null
            // means no integration type has been set.
            get
            {
                return this._LxTipoIntegracaoPagamentoCartao;
            }
            set
            {
                // Nullable<short> comparison follows the lifted rules: null to null is a no-op,
                // and null to 1 is a change.
                if ((this._LxTipoIntegracaoPagamentoCartao != value)) {
                    ValidateProperty("LxTipoIntegracaoPagamentoCartao", value);
                    this.RaiseDataMemberChanging("LxTipoIntegracaoPagamentoCartao");
                    this._LxTipoIntegracaoPagamentoCartao = value;
                    this.RaiseDataMemberChanged("LxTipoIntegracaoPagamentoCartao");
                }
            }
        }

        /// <summary>
        /// Número de Autorização da Operação com Cartão - [Tamanho: 20]
        /// </summary>
        /// <status>V</status>
        [DataMember(Name = "NumeroAutorizacaoCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Número de Autorização da Operação com Cartão", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO")]
        public string NumeroAutorizacaoCartao
        {
            // Holds at most 20 characters, and null is allowed. It is kept as a string so leading
            // zeros survive: "000123" stays six characters instead of becoming 123.
            get
            {
                return this._NumeroAutorizacaoCartao;
            }
            set
            {
                // An equal authorization number raises nothing. Adding or removing whitespace
                // makes the value different, so validation and notifications do run.
                if ((this._NumeroAutorizacaoCartao != value)) {
                    ValidateProperty("NumeroAutorizacaoCartao", value);
                    this.RaiseDataMemberChanging("NumeroAutorizacaoCartao");
                    this._NumeroAutorizacaoCartao = value;
                    this.RaiseDataMemberChanged("NumeroAutorizacaoCartao");
                }
            }
        }

        /// <summary>
        /// Valor do Pagamento - [Tamanho: 15:2]
        /// </summary>
        /// <status>V</status>
        [DataMember(Name = "ValorPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor do Pagamento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO")]
        public Nullable<decimal> ValorPagamento
        {
            // Precision[15:2] allows 13 integer digits and 2 decimal digits, so the largest value
            // is 9,999,999,999,999.99. DataFormatString N2 shows two decimals, so 1234.5 displays
            // as 1,234.50 in an en-US culture. Null means no amount has been entered.
            get
            {
                return this._ValorPagamento;
            }
            set
            {
                // Decimal equality is numeric, so with 10.5 stored, assigning 10.50 is seen as no
                // change. Nothing fires, and the stored value keeps its one-digit scale. Null
                // against 0 counts as a change.
                if ((this._ValorPagamento != value)) {
                    // The amount is validated before the changing notification. A value rejected
                    // here never reaches the field, and no listener sees it.
                    ValidateProperty("ValorPagamento", value);
                    this.RaiseDataMemberChanging("ValorPagamento");
                    this._ValorPagamento = value;
                    this.RaiseDataMemberChanged("ValorPagamento");
                }
            }
        }
        #endregion
    }
}
