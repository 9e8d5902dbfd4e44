/*
 * Declares StkRomaneio, a serializable data-contract view of an STK_ROMANEIO row joined with its
 * invoice row. It is exported through MEF under its implementation name and published with
 * STK_ROMANEIO.ID_STK_ROMANEIO as primary key and IsUpdatable false. Each private field holds one
 * value, and every property shown stores into its field through the same setter sequence: skip an
 * equal value, otherwise validate, raise the changing notice, assign, and raise the changed
 * notice. Each property's FilterDataKey and EdmKey carry the same column path or expression, which
 * the domain service's search puts in place of the property name. Display orders run from 20 to
 * 73.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
    /// <summary>
    /// The read-only outgoing slip lookup view (STK_ROMANEIO with its invoice data): the class attributes, the backing fields
    /// of the pieces' properties, the slip and invoice columns that the pieces' metadata map names and the filter fields of
    /// its domain service. Written in the shape of the module's other generated views; the
    /// display names, orders and precisions of the added properties are inferred (the generator's model is not at hand).
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Romaneio];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio];IsOlap[False];OlapCatalogName[];CubeName[];IsAggregationView[False];ForceAggregationPaging[False];HasLocalResultEntityAdapters[False];TemporaryKeyName[];ReadOnly[False];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)];EdmParentEntityName[];IsIQueryable[True]")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference = false, Name = "StkRomaneio")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio")]
    public partial class StkRomaneio
    {
        #region Properties Variables

        // The fields from _IdStkRomaneio to _LxTabelaValorizacaoPadrao hold slip columns read
        // straight from the STK_ROMANEIO row. The value-typed ones start at their CLR defaults
        // until the constructor or the query projection sets them.
        private long _IdStkRomaneio;
        private int _NumeroRomaneio;
        // Non-nullable. The default constructor puts the current local time here, while
        // StkRomaneio(false) leaves it at DateTime.MinValue, the default of the type.
        private DateTime _DataRomaneio;
        private DateTime _DataStkMov;
        private Nullable<int> _IdLoja;
        private Nullable<int> _IdLojaDestino;
        private Nullable<long> _IdStkRomaneioOrigem;
        private Nullable<int> _IdTabPreco;
        private int _IdOperacaoFinalidade;
        private int _LxStatusRomaneio;
        private int _LxStatusDocumento;
        private Nullable<int> _LxTabelaValorizacaoPadrao;
        // The projection fills this field and the next one through the LCF_OPERACAO_FINALIDADE
        // row, casting each to short?, so a null from the join arrives here as null.
        private Nullable<short> _LxFatorStkMovQtde;
        private Nullable<short> _LxFatorStkMovValor;
        // _IdStkRomaneioNF and the fields up to _Pais hold invoice-row data. For a slip without an
        // STK_ROMANEIO_NF_LISTA row the projection gives them null, except _BuscarClienteLoja,
        // which comes out false.
        private Nullable<long> _IdStkRomaneioNF;
        private string _NfSerie;
        private Nullable<long> _NfNumero;
        private Nullable<DateTime> _DataEmissaoNF;
        private Nullable<int> _QtdeVolumes;
        private string _MarcaVolumes;
        private string _NumeroVolumes;
        private string _PlacaVeiculo;
        private string _UfPlacaVeiculo;
        private string _LocalDespacho;
        private string _LocalEmbarque;
        private string _NfDanfeChave;
        private string _ObsNotaFiscal;
        private string _NrAvisoRecebto;
        private string _NaturezaOperacao;
        private Nullable<decimal> _ValorAcrescimoNf;
        private Nullable<bool> _IndicaConsumoFinalNF;
        private Nullable<bool> _IndicaEmissaoAgrupada;
        private Nullable<short> _IdUfNF;
        private Nullable<int> _IdTransportadora;
        private Nullable<byte> _LxTipoEmissao;
        private Nullable<byte> _LxModalidadeFrete;
        private Nullable<short> _LxStatusNfe;
        private Nullable<short> _LxIndicadorPresenca;
        private Nullable<short> _LxIndicadorIntermediador;
        private Nullable<int> _IdPfj;
        // Declared nullable, but the projection computes it as a comparison, so queried rows
        // always carry true or false.
        private Nullable<bool> _BuscarClienteLoja;
        // _Destinatario_Bairro through _Pais take the TBC_PFJ value when it is not null, and the
        // CRM_PFJ value otherwise.
        private string _Destinatario_Bairro;
        private string _Destinatario_Cep;
        private string _Destinatario_CNPJ;
        private string _Destinatario_Complemento;
        private string _Destinatario_DddFixo;
        private string _Pais;
        // _CodSkuAdd through _NfSerieNotaRelacionar are not set by the projection. A queried row
        // keeps the constructor's defaults for them: null, or false for the two bool fields.
        private string _CodSkuAdd;
        private Nullable<long> _IdStkRomaneioEntrada;
        private bool _IndicaNotaEspelho;
        private bool _IndicaRelacionaNotasAutomaticamente;
        private string _MensagemErro;
        private Nullable<long> _NfNumeroNotaRelacionar;
        private string _NfSerieNotaRelacionar;
        // Paired by name with properties the projection fills. Email, FoneFixo, IdCep, IdPais,
        // Logradouro, Numero and UF fall back to CRM_PFJ. InscrEstadual, InscrMunicipal,
        // Municipio, NomeFantasiaApelido and RazaoSocialNomeCompleto read TBC_PFJ alone, so they
        // are null whenever the invoice row has no TBC_PFJ row.
        private string _Destinatario_Email;
        private string _Destinatario_FoneFixo;
        private Nullable<int> _Destinatario_IdCep;
        // This field, _Destinatario_IdMunicipio, _Destinatario_IdRegimeTributario and
        // _Destinatario_IdUf have no assignment in the query projection, so queried rows leave
        // them null.
        private Nullable<short> _Destinatario_IdIndicadorFiscalPfj;
        private Nullable<int> _Destinatario_IdMunicipio;
        private Nullable<short> _Destinatario_IdPais;
        private Nullable<short> _Destinatario_IdRegimeTributario;
        private Nullable<short> _Destinatario_IdUf;
        private string _Destinatario_InscrEstadual;
        private string _Destinatario_InscrMunicipal;
        private string _Destinatario_Logradouro;
        private string _Destinatario_Municipio;
        private string _Destinatario_NomeFantasiaApelido;
        private string _Destinatario_Numero;
        private string _Destinatario_RazaoSocialNomeCompleto;
        private string _Destinatario_UF;
        // The four Digitacao fields are not filled by the projection either and stay null on
        // queried rows.
        private System.Nullable<long> _DigitacaoQtde;
        private System.Nullable<long> _DigitacaoQtdeCB;
        private string _DigitacaoSKU;
        private string _DigitacaoSKUCB;
        // Read from the slip's TBC_FILIAL row through that row's TBC_PFJ, not from the invoice
        // row, so it is filled even for a slip without an invoice.
        private string _Emissor_CNPJ;
        private string _EspecieVolumes;
        // The three Ex ids are copied from the invoice row without any cast.
        private Nullable<System.Int32> _ExIdMvdDocumentoSerieFilial;
        private Nullable<System.Int64> _ExIdNotaFiscalEntrada;
        private Nullable<System.Int64> _ExIdNotaFiscalSaida;
        // Comes from the slip's LJV_LOJA row. _IdLjvCanalVenda reads the same row with an int?
        // cast, so a null from that join can be materialized.
        private Nullable<System.Int32> _IdBandeiraRede;
        // A string id read through the invoice row's TBC_INTERMEDIADOR_TRANSACAO, the same
        // navigation that supplies _IdFornecedor.
        private System.String _IdCadIntermediador;
        private Nullable<System.Int32> _IdCondicaoPagamento;
        private Nullable<System.Int64> _IdCrmPfj;
        // _IdDocumentoTipo, _IdFilialPfj and _IdGpecon are non-nullable and come directly from
        // columns of the STK_ROMANEIO row.
        private System.Int16 _IdDocumentoTipo;
        private System.Int32 _IdFilialPfj;
        private Nullable<System.Int32> _IdFornecedor;
        private System.Int32 _IdGpecon;
        // The invoice row's own ID_INTERMEDIADOR_TRANSACAO. _IdCadIntermediador and _IdFornecedor
        // instead come from the intermediary row it refers to.
        private Nullable<System.Int32> _IdIntermediadorTransacao;
        private Nullable<System.Int32> _IdLjvCanalVenda;
        // The discount, expense, freight and insurance amounts come from the invoice row and are
        // null when that row or the column is null.
        private Nullable<decimal> _ValorDescontoNf;
        private Nullable<decimal> _ValorDespesa;
        private Nullable<decimal> _ValorFrete;
        private Nullable<decimal> _ValorSeguro;
        // The ten Name fields below receive no value from the query projection.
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

        #endregion Properties Variables

        /// <summary>Creates a new StkRomaneio instance with its defaults.</summary>
        public StkRomaneio()
            : this(true)
        {
        }

        /// <summary>Creates a new StkRomaneio instance; with setDefaults the slip dates start at now (as in the module's other slip views).</summary>
        public StkRomaneio(bool setDefaults)
        {
            // The parameterless constructor passes true, so only an explicit StkRomaneio(false)
            // skips these defaults. DataContractSerializer creates instances without running any
            // constructor, so deserialized objects never get these values from here.
            if (setDefaults)
            {
                // Assigned through the property, so the setter's validation and change notices
                // already run during construction.
                this.DataRomaneio = DateTime.Now;
                // DateTime.Now is read a second time, so the two dates can differ by a few ticks.
                // For queried rows the projection replaces both with the stored dates.
                this.DataStkMov = DateTime.Now;
            }
        }

        // Key of the view and the class's PrimaryKeys entry. It is required, not nullable, and the
        // only property here with IsAutomaticSequency true. The projection copies ID_STK_ROMANEIO,
        // and a search on it filters that same column. IsRequired makes DataContractSerializer
        // reject a payload that lacks this member.
        [DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Romaneio", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [Key]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.ID_STK_ROMANEIO")]
        public long IdStkRomaneio
        {
            get
            {
                return this._IdStkRomaneio;
            }
            set
            {
                // Guard: assigning the current value does nothing, so no validation runs and no
                // notices are raised. For a long, assigning 42 over 42 is a no-op.
                if (this._IdStkRomaneio != value)
                {
                    // Validation comes before both notices and the assignment. If it throws, the
                    // field keeps its old value and no changing notice goes out.
                    this.ValidateProperty("IdStkRomaneio", value);
                    // The changing notice is raised while the field still holds the old value.
                    this.RaiseDataMemberChanging("IdStkRomaneio");
                    this._IdStkRomaneio = value;
                    // The changed notice follows the assignment, so anything reacting to it reads
                    // the new value.
                    this.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        // Required int copied from NUMERO_ROMANEIO and searched on the same column. A row's
        // identity in the view rests on IdStkRomaneio, not on this number.
        [DataMember(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Romaneio", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio
        {
            get
            {
                return this._NumeroRomaneio;
            }
            set
            {
                if (this._NumeroRomaneio != value)
                {
                    this.ValidateProperty("NumeroRomaneio", value);
                    this.RaiseDataMemberChanging("NumeroRomaneio");
                    this._NumeroRomaneio = value;
                    this.RaiseDataMemberChanged("NumeroRomaneio");
                }
            }
        }

        // Required DateTime from DATA_ROMANEIO. The projection's value replaces the current time
        // set by the default constructor on every queried row.
        [DataMember(IsRequired = true, Name = "DataRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Romaneio", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.DATA_ROMANEIO")]
        public DateTime DataRomaneio
        {
            get
            {
                return this._DataRomaneio;
            }
            set
            {
                // DateTime equality compares ticks only, so replacing a value with one of equal
                // ticks but a different DateTimeKind counts as no change and raises nothing.
                if (this._DataRomaneio != value)
                {
                    this.ValidateProperty("DataRomaneio", value);
                    this.RaiseDataMemberChanging("DataRomaneio");
                    this._DataRomaneio = value;
                    this.RaiseDataMemberChanged("DataRomaneio");
                }
            }
        }

        // Required DateTime from DATA_STK_MOV. The default constructor sets it the same way as
        // DataRomaneio, and searches test the slip's own column.
        [DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Mov. Estoque", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime DataStkMov
        {
            get
            {
                return this._DataStkMov;
            }
            set
            {
                if (this._DataStkMov != value)
                {
                    this.ValidateProperty("DataStkMov", value);
                    this.RaiseDataMemberChanging("DataStkMov");
                    this._DataStkMov = value;
                    this.RaiseDataMemberChanged("DataStkMov");
                }
            }
        }

        // The projection copies the slip's ID_LOJA column, but the search key goes through the
        // LJV_LOJA navigation to that row's ID_LOJA. A filter on this property therefore reaches
        // the store row instead of testing the slip column.
        [DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
        public Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // The comparison is lifted on int?: null against null is equal, so clearing an
                // already null value raises nothing, while null against 0 differs and does raise
                // the notices.
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        // Nullable ID_LOJA_DESTINO. Its search key uses the second store navigation, LJV_LOJA1, so
        // filters on the destination store follow a different path from IdLoja.
        [DataMember(IsRequired = false, Name = "IdLojaDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja Destino", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA1.ID_LOJA")]
        public Nullable<int> IdLojaDestino
        {
            get
            {
                return this._IdLojaDestino;
            }
            set
            {
                if (this._IdLojaDestino != value)
                {
                    this.ValidateProperty("IdLojaDestino", value);
                    this.RaiseDataMemberChanging("IdLojaDestino");
                    this._IdLojaDestino = value;
                    this.RaiseDataMemberChanged("IdLojaDestino");
                }
            }
        }

        // Nullable ID_STK_ROMANEIO_ORIGEM. Searches reach it through the self-navigation
        // STK_ROMANEIO1, comparing the key of the related STK_ROMANEIO row.
        [DataMember(IsRequired = false, Name = "IdStkRomaneioOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Romaneio Origem", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO")]
        public Nullable<long> IdStkRomaneioOrigem
        {
            get
            {
                return this._IdStkRomaneioOrigem;
            }
            set
            {
                if (this._IdStkRomaneioOrigem != value)
                {
                    this.ValidateProperty("IdStkRomaneioOrigem", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioOrigem");
                    this._IdStkRomaneioOrigem = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioOrigem");
                }
            }
        }

        // Nullable ID_TAB_PRECO copied from the slip. Searches go through the PRD_TABELA_PRECO
        // navigation's ID_TAB_PRECO.
        [DataMember(IsRequired = false, Name = "IdTabPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tabela de Preço", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public Nullable<int> IdTabPreco
        {
            get
            {
                return this._IdTabPreco;
            }
            set
            {
                if (this._IdTabPreco != value)
                {
                    this.ValidateProperty("IdTabPreco", value);
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }

        // Required int from ID_OPERACAO_FINALIDADE. The LCF_OPERACAO_FINALIDADE row this id points
        // to also supplies LxFatorStkMovQtde and LxFatorStkMovValor in the projection, and
        // searches use that navigation's key.
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                if (this._IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        // Required int read directly from LX_STATUS_ROMANEIO and searched on the same column. The
        // code stays numeric in this class. Its display text, if any, is not derived here.
        [DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Romaneio", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio
        {
            get
            {
                return this._LxStatusRomaneio;
            }
            set
            {
                if (this._LxStatusRomaneio != value)
                {
                    this.ValidateProperty("LxStatusRomaneio", value);
                    this.RaiseDataMemberChanging("LxStatusRomaneio");
                    this._LxStatusRomaneio = value;
                    this.RaiseDataMemberChanged("LxStatusRomaneio");
                }
            }
        }

        // Required int from LX_STATUS_DOCUMENTO, handled like LxStatusRomaneio: copied as is and
        // filtered on the slip's own column.
        [DataMember(IsRequired = true, Name = "LxStatusDocumento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Documento", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LX_STATUS_DOCUMENTO")]
        public int LxStatusDocumento
        {
            get
            {
                return this._LxStatusDocumento;
            }
            set
            {
                if (this._LxStatusDocumento != value)
                {
                    this.ValidateProperty("LxStatusDocumento", value);
                    this.RaiseDataMemberChanging("LxStatusDocumento");
                    this._LxStatusDocumento = value;
                    this.RaiseDataMemberChanged("LxStatusDocumento");
                }
            }
        }

        // Nullable int from LX_TABELA_VALORIZACAO_PADRAO on the slip row itself, so it is null
        // only when that column is null, never because of a missing join.
        [DataMember(IsRequired = false, Name = "LxTabelaValorizacaoPadrao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valorização Padrão", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO")]
        public Nullable<int> LxTabelaValorizacaoPadrao
        {
            get
            {
                return this._LxTabelaValorizacaoPadrao;
            }
            set
            {
                if (this._LxTabelaValorizacaoPadrao != value)
                {
                    this.ValidateProperty("LxTabelaValorizacaoPadrao", value);
                    this.RaiseDataMemberChanging("LxTabelaValorizacaoPadrao");
                    this._LxTabelaValorizacaoPadrao = value;
                    this.RaiseDataMemberChanged("LxTabelaValorizacaoPadrao");
                }
            }
        }

        // Read from the LCF_OPERACAO_FINALIDADE row with a cast to short?. The cast matches this
        // property's type and lets a null from the joined row through as null. Searches use the
        // same navigation path.
        [DataMember(IsRequired = false, Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator de Mov. de Qtde", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
        public Nullable<short> LxFatorStkMovQtde
        {
            get
            {
                return this._LxFatorStkMovQtde;
            }
            set
            {
                if (this._LxFatorStkMovQtde != value)
                {
                    this.ValidateProperty("LxFatorStkMovQtde", value);
                    this.RaiseDataMemberChanging("LxFatorStkMovQtde");
                    this._LxFatorStkMovQtde = value;
                    this.RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }

        // The value counterpart of LxFatorStkMovQtde, read from the same operation row with the
        // same short? cast.
        [DataMember(IsRequired = false, Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator de Mov. de Valor", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
        public Nullable<short> LxFatorStkMovValor
        {
            get
            {
                return this._LxFatorStkMovValor;
            }
            set
            {
                if (this._LxFatorStkMovValor != value)
                {
                    this.ValidateProperty("LxFatorStkMovValor", value);
                    this.RaiseDataMemberChanging("LxFatorStkMovValor");
                    this._LxFatorStkMovValor = value;
                    this.RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }

        // The invoice row's own ID_STK_ROMANEIO, cast to long? so a slip with no invoice row gives
        // null instead of a materialization error. A non-null value therefore marks rows whose
        // invoice columns below come from an actual STK_ROMANEIO_NF_LISTA row.
        [DataMember(IsRequired = false, Name = "IdStkRomaneioNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Romaneio NF", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO")]
        public Nullable<long> IdStkRomaneioNF
        {
            get
            {
                return this._IdStkRomaneioNF;
            }
            set
            {
                if (this._IdStkRomaneioNF != value)
                {
                    this.ValidateProperty("IdStkRomaneioNF", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioNF");
                    this._IdStkRomaneioNF = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioNF");
                }
            }
        }

        // NF_SERIE from the invoice row. It is null either when the column is null or when the
        // slip has no invoice row, and this view does not tell the two cases apart.
        [DataMember(IsRequired = false, Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série NF", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE")]
        public string NfSerie
        {
            get
            {
                return this._NfSerie;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string from
                // another source is a no-op, while null against any non-null string counts as a
                // change.
                if (this._NfSerie != value)
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        // Nullable long NF_NUMERO from the invoice row. A search on it filters through the
        // STK_ROMANEIO_NF_LISTA navigation, so a slip without an invoice row cannot match a given
        // number.
        [DataMember(IsRequired = false, Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número NF", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO")]
        public Nullable<long> NfNumero
        {
            get
            {
                return this._NfNumero;
            }
            set
            {
                if (this._NfNumero != value)
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        // Nullable DateTime from the invoice row's DATA_EMISSAO. Unlike the two slip dates, the
        // constructor leaves it null.
        [DataMember(IsRequired = false, Name = "DataEmissaoNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Emissão", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO")]
        public Nullable<DateTime> DataEmissaoNF
        {
            get
            {
                return this._DataEmissaoNF;
            }
            set
            {
                // The comparison on DateTime? is lifted: null against any date differs, and two
                // dates compare by ticks.
                if (this._DataEmissaoNF != value)
                {
                    this.ValidateProperty("DataEmissaoNF", value);
                    this.RaiseDataMemberChanging("DataEmissaoNF");
                    this._DataEmissaoNF = value;
                    this.RaiseDataMemberChanged("DataEmissaoNF");
                }
            }
        }

        // Nullable int from QTDE_VOLUMES. The other volume fields, MarcaVolumes, NumeroVolumes and
        // EspecieVolumes, are strings from the same invoice row.
        [DataMember(IsRequired = false, Name = "QtdeVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Volumes", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES")]
        public Nullable<int> QtdeVolumes
        {
            get
            {
                return this._QtdeVolumes;
            }
            set
            {
                if (this._QtdeVolumes != value)
                {
                    this.ValidateProperty("QtdeVolumes", value);
                    this.RaiseDataMemberChanging("QtdeVolumes");
                    this._QtdeVolumes = value;
                    this.RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }

        // String from MARCA_VOLUMES on the invoice row, searched on that same column through the
        // invoice navigation.
        [DataMember(IsRequired = false, Name = "MarcaVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Marca Volumes", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES")]
        public string MarcaVolumes
        {
            get
            {
                return this._MarcaVolumes;
            }
            set
            {
                if (this._MarcaVolumes != value)
                {
                    this.ValidateProperty("MarcaVolumes", value);
                    this.RaiseDataMemberChanging("MarcaVolumes");
                    this._MarcaVolumes = value;
                    this.RaiseDataMemberChanged("MarcaVolumes");
                }
            }
        }

        // A string copied from NUMERO_VOLUMES, kept as text in the view rather than converted to a
        // number.
        [DataMember(IsRequired = false, Name = "NumeroVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Volumes", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
        public string NumeroVolumes
        {
            get
            {
                return this._NumeroVolumes;
            }
            set
            {
                if (this._NumeroVolumes != value)
                {
                    this.ValidateProperty("NumeroVolumes", value);
                    this.RaiseDataMemberChanging("NumeroVolumes");
                    this._NumeroVolumes = value;
                    this.RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }

        // String from PLACA_VEICULO on the invoice row. UfPlacaVeiculo, next, is read from the
        // same row.
        [DataMember(IsRequired = false, Name = "PlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Placa Veículo", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO")]
        public string PlacaVeiculo
        {
            get
            {
                return this._PlacaVeiculo;
            }
            set
            {
                if (this._PlacaVeiculo != value)
                {
                    this.ValidateProperty("PlacaVeiculo", value);
                    this.RaiseDataMemberChanging("PlacaVeiculo");
                    this._PlacaVeiculo = value;
                    this.RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }

        // Free-text UF_PLACA_VEICULO from the invoice row, separate from IdUfNF, which holds a
        // numeric id taken from a different column.
        [DataMember(IsRequired = false, Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Placa", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
        public string UfPlacaVeiculo
        {
            get
            {
                return this._UfPlacaVeiculo;
            }
            set
            {
                if (this._UfPlacaVeiculo != value)
                {
                    this.ValidateProperty("UfPlacaVeiculo", value);
                    this.RaiseDataMemberChanging("UfPlacaVeiculo");
                    this._UfPlacaVeiculo = value;
                    this.RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        // String LOCAL_DESPACHO copied from the invoice row. It is null for a slip without an
        // invoice row.
        [DataMember(IsRequired = false, Name = "LocalDespacho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Local Despacho", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LOCAL_DESPACHO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LOCAL_DESPACHO")]
        public string LocalDespacho
        {
            get
            {
                return this._LocalDespacho;
            }
            set
            {
                if (this._LocalDespacho != value)
                {
                    this.ValidateProperty("LocalDespacho", value);
                    this.RaiseDataMemberChanging("LocalDespacho");
                    this._LocalDespacho = value;
                    this.RaiseDataMemberChanged("LocalDespacho");
                }
            }
        }

        // String LOCAL_EMBARQUE from the invoice row, filtered on that column through the invoice
        // navigation.
        [DataMember(IsRequired = false, Name = "LocalEmbarque", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Local Embarque", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LOCAL_EMBARQUE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LOCAL_EMBARQUE")]
        public string LocalEmbarque
        {
            get
            {
                return this._LocalEmbarque;
            }
            set
            {
                if (this._LocalEmbarque != value)
                {
                    this.ValidateProperty("LocalEmbarque", value);
                    this.RaiseDataMemberChanging("LocalEmbarque");
                    this._LocalEmbarque = value;
                    this.RaiseDataMemberChanged("LocalEmbarque");
                }
            }
        }

        // String NF_DANFE_CHAVE copied unchanged from the invoice row. This class neither formats
        // nor checks its contents.
        [DataMember(IsRequired = false, Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave DANFE", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE")]
        public string NfDanfeChave
        {
            get
            {
                return this._NfDanfeChave;
            }
            set
            {
                if (this._NfDanfeChave != value)
                {
                    this.ValidateProperty("NfDanfeChave", value);
                    this.RaiseDataMemberChanging("NfDanfeChave");
                    this._NfDanfeChave = value;
                    this.RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        // String OBS_NOTA_FISCAL from the invoice row, copied as is by the projection.
        [DataMember(IsRequired = false, Name = "ObsNotaFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Observação NF", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
        public string ObsNotaFiscal
        {
            get
            {
                return this._ObsNotaFiscal;
            }
            set
            {
                if (this._ObsNotaFiscal != value)
                {
                    this.ValidateProperty("ObsNotaFiscal", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscal");
                    this._ObsNotaFiscal = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }

        // String NR_AVISO_RECEBTO from the invoice row, searched on the same column path.
        [DataMember(IsRequired = false, Name = "NrAvisoRecebto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Aviso Recebimento", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO")]
        public string NrAvisoRecebto
        {
            get
            {
                return this._NrAvisoRecebto;
            }
            set
            {
                if (this._NrAvisoRecebto != value)
                {
                    this.ValidateProperty("NrAvisoRecebto", value);
                    this.RaiseDataMemberChanging("NrAvisoRecebto");
                    this._NrAvisoRecebto = value;
                    this.RaiseDataMemberChanged("NrAvisoRecebto");
                }
            }
        }

        // String NATUREZA_OPERACAO from the invoice row. It is stored here as text, independent of
        // IdOperacaoFinalidade on the slip row.
        [DataMember(IsRequired = false, Name = "NaturezaOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Natureza Operação", Description = "", Order = 48, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO")]
        public string NaturezaOperacao
        {
            get
            {
                return this._NaturezaOperacao;
            }
            set
            {
                if (this._NaturezaOperacao != value)
                {
                    this.ValidateProperty("NaturezaOperacao", value);
                    this.RaiseDataMemberChanging("NaturezaOperacao");
                    this._NaturezaOperacao = value;
                    this.RaiseDataMemberChanged("NaturezaOperacao");
                }
            }
        }

        // Nullable decimal VALOR_ACRESCIMO_NF from the invoice row. It is null when the slip has
        // no invoice row, not zero.
        [DataMember(IsRequired = false, Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Acréscimo", Description = "", Order = 49, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF")]
        public Nullable<decimal> ValorAcrescimoNf
        {
            get
            {
                return this._ValorAcrescimoNf;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 is treated as
                // unchanged and raises no notice.
                if (this._ValorAcrescimoNf != value)
                {
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }

        // INDICA_CONSUMO_FINAL cast to bool? in the projection, so a slip without an invoice row
        // yields null rather than a materialization error. Null, true and false are three distinct
        // values here.
        [DataMember(IsRequired = false, Name = "IndicaConsumoFinalNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Consumo Final", Description = "", Order = 50, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL")]
        public Nullable<bool> IndicaConsumoFinalNF
        {
            get
            {
                return this._IndicaConsumoFinalNF;
            }
            set
            {
                // Null and false are different bool? values, so going from null to false does run
                // validation and raise both notices.
                if (this._IndicaConsumoFinalNF != value)
                {
                    this.ValidateProperty("IndicaConsumoFinalNF", value);
                    this.RaiseDataMemberChanging("IndicaConsumoFinalNF");
                    this._IndicaConsumoFinalNF = value;
                    this.RaiseDataMemberChanged("IndicaConsumoFinalNF");
                }
            }
        }

        // Nullable bool from INDICA_EMISSAO_AGRUPADA on the invoice row, copied without a cast.
        [DataMember(IsRequired = false, Name = "IndicaEmissaoAgrupada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão Agrupada", Description = "", Order = 51, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_EMISSAO_AGRUPADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_EMISSAO_AGRUPADA")]
        public Nullable<bool> IndicaEmissaoAgrupada
        {
            get
            {
                return this._IndicaEmissaoAgrupada;
            }
            set
            {
                if (this._IndicaEmissaoAgrupada != value)
                {
                    this.ValidateProperty("IndicaEmissaoAgrupada", value);
                    this.RaiseDataMemberChanging("IndicaEmissaoAgrupada");
                    this._IndicaEmissaoAgrupada = value;
                    this.RaiseDataMemberChanged("IndicaEmissaoAgrupada");
                }
            }
        }

        // The projection reads ID_UF_EMBARQUE from the invoice row, while the search key goes
        // through the GEO_UNIDADE_FEDERACAO navigation's ID_UF. Reading and filtering follow
        // different paths.
        [DataMember(IsRequired = false, Name = "IdUfNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Embarque", Description = "", Order = 52, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> IdUfNF
        {
            get
            {
                return this._IdUfNF;
            }
            set
            {
                if (this._IdUfNF != value)
                {
                    this.ValidateProperty("IdUfNF", value);
                    this.RaiseDataMemberChanging("IdUfNF");
                    this._IdUfNF = value;
                    this.RaiseDataMemberChanged("IdUfNF");
                }
            }
        }

        // Copied from the invoice row's ID_TRANSPORTADORA. Searches go through the
        // TBC_TRANSPORTADORA navigation's key instead of the column.
        [DataMember(IsRequired = false, Name = "IdTransportadora", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Transportadora", Description = "", Order = 53, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA")]
        public Nullable<int> IdTransportadora
        {
            get
            {
                return this._IdTransportadora;
            }
            set
            {
                if (this._IdTransportadora != value)
                {
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    this._IdTransportadora = value;
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }

        // LX_TIPO_EMISSAO cast to byte? in the projection, matching this property's type and
        // letting a null from the invoice join through.
        [DataMember(IsRequired = false, Name = "LxTipoEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Emissão", Description = "", Order = 54, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO")]
        public Nullable<byte> LxTipoEmissao
        {
            get
            {
                return this._LxTipoEmissao;
            }
            set
            {
                if (this._LxTipoEmissao != value)
                {
                    this.ValidateProperty("LxTipoEmissao", value);
                    this.RaiseDataMemberChanging("LxTipoEmissao");
                    this._LxTipoEmissao = value;
                    this.RaiseDataMemberChanged("LxTipoEmissao");
                }
            }
        }

        // LX_MODALIDADE_FRETE with the same byte? cast as LxTipoEmissao, from the same invoice
        // row.
        [DataMember(IsRequired = false, Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modalidade Frete", Description = "", Order = 55, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
        public Nullable<byte> LxModalidadeFrete
        {
            get
            {
                return this._LxModalidadeFrete;
            }
            set
            {
                if (this._LxModalidadeFrete != value)
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        // Nullable short LX_STATUS_NFE, copied from the invoice row without a cast.
        [DataMember(IsRequired = false, Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status NF-e", Description = "", Order = 56, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE")]
        public Nullable<short> LxStatusNfe
        {
            get
            {
                return this._LxStatusNfe;
            }
            set
            {
                if (this._LxStatusNfe != value)
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        // LX_INDICADOR_PRESENCA cast to short? in the projection, so a slip without an invoice row
        // gives null.
        [DataMember(IsRequired = false, Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indicador Presença", Description = "", Order = 57, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA")]
        public Nullable<short> LxIndicadorPresenca
        {
            get
            {
                return this._LxIndicadorPresenca;
            }
            set
            {
                if (this._LxIndicadorPresenca != value)
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        // Nullable short LX_INDICADOR_INTERMEDIADOR, copied without a cast from the same invoice
        // row that supplies IdIntermediadorTransacao.
        [DataMember(IsRequired = false, Name = "LxIndicadorIntermediador", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indicador Intermediador", Description = "", Order = 58, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_INTERMEDIADOR")]
        public Nullable<short> LxIndicadorIntermediador
        {
            get
            {
                return this._LxIndicadorIntermediador;
            }
            set
            {
                if (this._LxIndicadorIntermediador != value)
                {
                    this.ValidateProperty("LxIndicadorIntermediador", value);
                    this.RaiseDataMemberChanging("LxIndicadorIntermediador");
                    this._LxIndicadorIntermediador = value;
                    this.RaiseDataMemberChanged("LxIndicadorIntermediador");
                }
            }
        }

        // The invoice row's ID_PFJ, searched through TBC_PFJ.ID_PFJ. When there is no TBC_PFJ row,
        // the Destinatario_ values that have a fallback come from CRM_PFJ instead.
        [DataMember(IsRequired = false, Name = "IdPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Destinatário", Description = "", Order = 59, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ")]
        public Nullable<int> IdPfj
        {
            get
            {
                return this._IdPfj;
            }
            set
            {
                if (this._IdPfj != value)
                {
                    this.ValidateProperty("IdPfj", value);
                    this.RaiseDataMemberChanging("IdPfj");
                    this._IdPfj = value;
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }

        // Computed rather than read: true when the invoice row has an ID_CRM_PFJ, and false
        // otherwise, including for a slip with no invoice row. It is the first property in display
        // order with ExcludedAsFilter true, and its key is an expression, not a column.
        [DataMember(IsRequired = false, Name = "BuscarClienteLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Buscar Cliente Loja", Description = "", Order = 60, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false")]
        public Nullable<bool> BuscarClienteLoja
        {
            get
            {
                return this._BuscarClienteLoja;
            }
            set
            {
                // The bool? guard treats null, true and false as three distinct states.
                if (this._BuscarClienteLoja != value)
                {
                    this.ValidateProperty("BuscarClienteLoja", value);
                    this.RaiseDataMemberChanging("BuscarClienteLoja");
                    this._BuscarClienteLoja = value;
                    this.RaiseDataMemberChanged("BuscarClienteLoja");
                }
            }
        }

        // TBC_PFJ.BAIRRO when it is not null, otherwise CRM_PFJ.BAIRRO. For example, a null
        // TBC_PFJ value with CRM_PFJ holding "Centro" gives "Centro". An empty, non-null TBC_PFJ
        // value wins over CRM_PFJ. ExcludedAsFilter is true, and the key spells the same choice as
        // a conditional.
        [DataMember(IsRequired = false, Name = "Destinatario_Bairro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Bairro", Description = "", Order = 61, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.BAIRRO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.BAIRRO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO")]
        public string Destinatario_Bairro
        {
            get
            {
                return this._Destinatario_Bairro;
            }
            set
            {
                if (this._Destinatario_Bairro != value)
                {
                    this.ValidateProperty("Destinatario_Bairro", value);
                    this.RaiseDataMemberChanging("Destinatario_Bairro");
                    this._Destinatario_Bairro = value;
                    this.RaiseDataMemberChanged("Destinatario_Bairro");
                }
            }
        }

        // Postal code string built the same way: TBC_PFJ.CEP, else CRM_PFJ.CEP. Both sources null,
        // or no invoice row, gives null.
        [DataMember(IsRequired = false, Name = "Destinatario_Cep", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CEP", Description = "", Order = 62, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP")]
        public string Destinatario_Cep
        {
            get
            {
                return this._Destinatario_Cep;
            }
            set
            {
                if (this._Destinatario_Cep != value)
                {
                    this.ValidateProperty("Destinatario_Cep", value);
                    this.RaiseDataMemberChanging("Destinatario_Cep");
                    this._Destinatario_Cep = value;
                    this.RaiseDataMemberChanged("Destinatario_Cep");
                }
            }
        }

        // CNPJ_CPF from TBC_PFJ, else from CRM_PFJ. The issuer's number, Emissor_CNPJ, is read
        // separately from the slip's branch.
        [DataMember(IsRequired = false, Name = "Destinatario_CNPJ", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ/CPF", Description = "", Order = 63, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF")]
        public string Destinatario_CNPJ
        {
            get
            {
                return this._Destinatario_CNPJ;
            }
            set
            {
                if (this._Destinatario_CNPJ != value)
                {
                    this.ValidateProperty("Destinatario_CNPJ", value);
                    this.RaiseDataMemberChanging("Destinatario_CNPJ");
                    this._Destinatario_CNPJ = value;
                    this.RaiseDataMemberChanged("Destinatario_CNPJ");
                }
            }
        }

        // COMPLEMENTO from TBC_PFJ, else from CRM_PFJ, following the same conditional key and
        // ExcludedAsFilter flag as the other address values.
        [DataMember(IsRequired = false, Name = "Destinatario_Complemento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Complemento", Description = "", Order = 64, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO")]
        public string Destinatario_Complemento
        {
            get
            {
                return this._Destinatario_Complemento;
            }
            set
            {
                if (this._Destinatario_Complemento != value)
                {
                    this.ValidateProperty("Destinatario_Complemento", value);
                    this.RaiseDataMemberChanging("Destinatario_Complemento");
                    this._Destinatario_Complemento = value;
                    this.RaiseDataMemberChanged("Destinatario_Complemento");
                }
            }
        }

        // The fallback column has a different name: TBC_PFJ.DDD_FIXO when it is not null,
        // otherwise CRM_PFJ.DDD.
        [DataMember(IsRequired = false, Name = "Destinatario_DddFixo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DDD", Description = "", Order = 65, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO")]
        public string Destinatario_DddFixo
        {
            get
            {
                return this._Destinatario_DddFixo;
            }
            set
            {
                if (this._Destinatario_DddFixo != value)
                {
                    this.ValidateProperty("Destinatario_DddFixo", value);
                    this.RaiseDataMemberChanging("Destinatario_DddFixo");
                    this._Destinatario_DddFixo = value;
                    this.RaiseDataMemberChanged("Destinatario_DddFixo");
                }
            }
        }

        // Lacks the Destinatario_ prefix but is built the same way: TBC_PFJ.PAIS when it is not
        // null, otherwise CRM_PFJ.DESC_PAIS, a description column.
        [DataMember(IsRequired = false, Name = "Pais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "País", Description = "", Order = 66, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS")]
        public string Pais
        {
            get
            {
                return this._Pais;
            }
            set
            {
                if (this._Pais != value)
                {
                    this.ValidateProperty("Pais", value);
                    this.RaiseDataMemberChanging("Pais");
                    this._Pais = value;
                    this.RaiseDataMemberChanged("Pais");
                }
            }
        }

        // Not assigned by the projection, and its keys are a literal rather than a column path, so
        // it carries only what a client or other code assigns.
        [DataMember(IsRequired = false, Name = "CodSkuAdd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "SKU", Description = "", Order = 67, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"''")]
        public string CodSkuAdd
        {
            get
            {
                return this._CodSkuAdd;
            }
            set
            {
                if (this._CodSkuAdd != value)
                {
                    this.ValidateProperty("CodSkuAdd", value);
                    this.RaiseDataMemberChanging("CodSkuAdd");
                    this._CodSkuAdd = value;
                    this.RaiseDataMemberChanged("CodSkuAdd");
                }
            }
        }

        // Not assigned by the projection, and its keys are a numeric literal, not a column.
        // Queried rows leave it null.
        [DataMember(IsRequired = false, Name = "IdStkRomaneioEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Romaneio Entrada", Description = "", Order = 68, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"0")]
        public Nullable<long> IdStkRomaneioEntrada
        {
            get
            {
                return this._IdStkRomaneioEntrada;
            }
            set
            {
                if (this._IdStkRomaneioEntrada != value)
                {
                    // The names passed to validation and to the notices are literal strings and
                    // must stay identical to the property name, because nothing ties them together
                    // at compile time.
                    this.ValidateProperty("IdStkRomaneioEntrada", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioEntrada");
                    this._IdStkRomaneioEntrada = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioEntrada");
                }
            }
        }

        // Required non-nullable bool that the projection never sets, so every queried row reports
        // false. Its keys are a boolean literal, and it is excluded as a filter.
        [DataMember(IsRequired = true, Name = "IndicaNotaEspelho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nota Espelho", Description = "", Order = 69, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"false")]
        public bool IndicaNotaEspelho
        {
            get
            {
                return this._IndicaNotaEspelho;
            }
            set
            {
                if (this._IndicaNotaEspelho != value)
                {
                    this.ValidateProperty("IndicaNotaEspelho", value);
                    this.RaiseDataMemberChanging("IndicaNotaEspelho");
                    this._IndicaNotaEspelho = value;
                    this.RaiseDataMemberChanged("IndicaNotaEspelho");
                }
            }
        }

        // Required bool like IndicaNotaEspelho. It is not projected, so it is false on queried
        // rows until something assigns it.
        [DataMember(IsRequired = true, Name = "IndicaRelacionaNotasAutomaticamente", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Relaciona Notas Automaticamente", Description = "", Order = 70, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"false")]
        public bool IndicaRelacionaNotasAutomaticamente
        {
            get
            {
                return this._IndicaRelacionaNotasAutomaticamente;
            }
            set
            {
                if (this._IndicaRelacionaNotasAutomaticamente != value)
                {
                    this.ValidateProperty("IndicaRelacionaNotasAutomaticamente", value);
                    this.RaiseDataMemberChanging("IndicaRelacionaNotasAutomaticamente");
                    this._IndicaRelacionaNotasAutomaticamente = value;
                    this.RaiseDataMemberChanged("IndicaRelacionaNotasAutomaticamente");
                }
            }
        }

        // String that the projection does not set, so it stays null on every queried row until
        // something assigns it. It is excluded as a filter.
        [DataMember(IsRequired = false, Name = "MensagemErro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Mensagem", Description = "", Order = 71, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"''")]
        public string MensagemErro
        {
            get
            {
                return this._MensagemErro;
            }
            set
            {
                if (this._MensagemErro != value)
                {
                    this.ValidateProperty("MensagemErro", value);
                    this.RaiseDataMemberChanging("MensagemErro");
                    this._MensagemErro = value;
                    this.RaiseDataMemberChanged("MensagemErro");
                }
            }
        }

        // Nullable long that the projection does not set, so it is null on queried rows. The
        // invoice number actually read from the database is NfNumero.
        [DataMember(IsRequired = false, Name = "NfNumeroNotaRelacionar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Nota a Relacionar", Description = "", Order = 72, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"null")]
        public Nullable<long> NfNumeroNotaRelacionar
        {
            get
            {
                return this._NfNumeroNotaRelacionar;
            }
            set
            {
                if (this._NfNumeroNotaRelacionar != value)
                {
                    this.ValidateProperty("NfNumeroNotaRelacionar", value);
                    this.RaiseDataMemberChanging("NfNumeroNotaRelacionar");
                    this._NfNumeroNotaRelacionar = value;
                    this.RaiseDataMemberChanged("NfNumeroNotaRelacionar");
                }
            }
        }

        // String counterpart of NfNumeroNotaRelacionar, likewise left unset by the query. NfSerie
        // holds the series read from the invoice row.
        [DataMember(IsRequired = false, Name = "NfSerieNotaRelacionar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série Nota a Relacionar", Description = "", Order = 73, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"''")]
        public string NfSerieNotaRelacionar
        {
            get
            {
                return this._NfSerieNotaRelacionar;
            }
            set
            {
                if (this._NfSerieNotaRelacionar != value)
                {
                    this.ValidateProperty("NfSerieNotaRelacionar", value);
                    this.RaiseDataMemberChanging("NfSerieNotaRelacionar");
                    this._NfSerieNotaRelacionar = value;
                    this.RaiseDataMemberChanged("NfSerieNotaRelacionar");
                }
            }
        }

    }
}
