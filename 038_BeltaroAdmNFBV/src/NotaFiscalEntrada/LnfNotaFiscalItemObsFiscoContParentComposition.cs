/*
 * Holds one record keyed by IdNotaFiscalItemObsFiscoCont, as an entity derived from
 * Beltaro.Data.Entity. It has seven public properties, each carrying serialization, display and
 * key attributes plus metadata strings in FunctionalPoint and BeltaroPublicationField. Every
 * property setter runs the same steps: it returns early when the new value equals the stored one,
 * then calls ValidateProperty, raises RaiseDataMemberChanging, writes the backing field and raises
 * RaiseDataMemberChanged, each time passing the property's own name as a string. After those
 * properties comes a long run of private fields that nothing in this declaration reads or writes.
 * No field has an initializer, so each starts at its type's default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    ///<summary>
    ///A generated business entity.
    ///</summary>
    ///<version>1.0.0</version>
    public partial class LnfNotaFiscalItemObsFiscoContParentComposition : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Nullable backing field, so it holds null until the setter assigns a value. The metadata
        /// below matches that with IsNull[true] and shows the value through a LookUpTextBox object
        /// class.
        /// </summary>
        private System.Nullable<long> _IdNotaFiscalItemEntrada;

        /// <summary>
        /// The FunctionalPoint argument is one semicolon-separated string of Name[value] pairs. Its
        /// FilterDataKey and the EdmKey on the next attribute hold the same dotted path, which runs
        /// through the LNF_NOTA_FISCAL_ITEM_ENTRADA segment.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", LookUpInfo="")]
        [DataMember(Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]        
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Nota Fiscal Item Entrada", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]     
        public System.Nullable<long> IdNotaFiscalItemEntrada
        {
            get { return _IdNotaFiscalItemEntrada; }
            set
            {
                // The lifted != on Nullable<long> treats null against null as equal, which skips
                // the block, and null against 5 as different. Setting 5 twice therefore validates
                // and raises events only on the first call.
                if (_IdNotaFiscalItemEntrada != value)
                {
                    // Validation runs before either notification and before the write, so the
                    // field still holds the old value while ValidateProperty receives the incoming
                    // one.
                    ValidateProperty("IdNotaFiscalItemEntrada", value);
                    // Changing is raised while the old value is still stored and Changed only
                    // after the write. Handlers of the first see the old value and handlers of the
                    // second see the new one; moving the assignment would change what each handler
                    // observes.
                    RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    _IdNotaFiscalItemEntrada = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }
        /// <summary>
        /// Non-nullable key field, so a new instance reads 0 until it is assigned. With [Key] and
        /// DataMember IsRequired = true, DataContractSerializer expects this member to be present
        /// when it reads a serialized record.
        /// </summary>
        private long _IdNotaFiscalItemObsFiscoCont;

        /// <summary>
        /// Unlike the other properties, its metadata says IsAutomaticSequency[true] and
        /// IsNull[false], and it is the only one here marked with [Key].
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", LookUpInfo="")]
        [Key]
        [DataMember(IsRequired = true, Name = "IdNotaFiscalItemObsFiscoCont", EmitDefaultValue = true)]        
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Nota Fiscal Item Obs Fisco Cont", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]     
        public long IdNotaFiscalItemObsFiscoCont
        {
            get { return _IdNotaFiscalItemObsFiscoCont; }
            set
            {
                // A plain long comparison. Assigning 0 to a fresh instance does nothing, because
                // the field already defaults to 0, so no validation runs and no events fire.
                if (_IdNotaFiscalItemObsFiscoCont != value)
                {
                    ValidateProperty("IdNotaFiscalItemObsFiscoCont", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemObsFiscoCont");
                    _IdNotaFiscalItemObsFiscoCont = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemObsFiscoCont");
                }
            }
        }
        /// <summary>
        /// A three-state flag whose values are null, true or false, with null as the starting
        /// value.
        /// </summary>
        private System.Nullable<bool> _IndicaNotaFiscalItemSaida;

        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA", LookUpInfo="")]
        [DataMember(Name = "IndicaNotaFiscalItemSaida", EmitDefaultValue = true)]        
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Indica Nota Fiscal Item Saida", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]     
        public System.Nullable<bool> IndicaNotaFiscalItemSaida
        {
            get { return _IndicaNotaFiscalItemSaida; }
            set
            {
                // The lifted comparison on bool? treats a change from null to false as a real
                // change and runs the full sequence, because null != false evaluates to true.
                if (_IndicaNotaFiscalItemSaida != value)
                {
                    ValidateProperty("IndicaNotaFiscalItemSaida", value);
                    RaiseDataMemberChanging("IndicaNotaFiscalItemSaida");
                    _IndicaNotaFiscalItemSaida = value;
                    RaiseDataMemberChanged("IndicaNotaFiscalItemSaida");
                }
            }
        }
        /// <summary>
        /// A byte? field, so it stores 0 to 255 or null. Its metadata gives Precision[3:0],
        /// DomainName[LX_TIPO_OBS_FISCO_CONT] and a ComboBox object class.
        /// </summary>
        private System.Nullable<byte> _LxTipoObsFiscoCont;

        /// <summary>
        /// The DisplayAttribute name for this property, Tipo Fisco Item, differs from the
        /// identifier. Labels built from DisplayAttribute show that text instead of the property
        /// name.
        /// </summary>
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OBS_FISCO_CONT];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT", LookUpInfo="")]
        [DataMember(Name = "LxTipoObsFiscoCont", EmitDefaultValue = true)]        
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tipo Fisco Item", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]     
        public System.Nullable<byte> LxTipoObsFiscoCont
        {
            get { return _LxTipoObsFiscoCont; }
            set
            {
                if (_LxTipoObsFiscoCont != value)
                {
                    ValidateProperty("LxTipoObsFiscoCont", value);
                    RaiseDataMemberChanging("LxTipoObsFiscoCont");
                    _LxTipoObsFiscoCont = value;
                    RaiseDataMemberChanged("LxTipoObsFiscoCont");
                }
            }
        }
        // Limited to 20 characters by BeltaroStringLength(20). The limit is enforced through
        // ValidateProperty, not by truncation.
        private string _XCampo;

        /// <summary>
        /// The Precision[20:0] in this metadata matches the BeltaroStringLength(20) two lines down,
        /// so the two limits agree at 20.
        /// </summary>
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO", LookUpInfo="")]
        [BeltaroStringLength(20)]
        [DataMember(Name = "XCampo", EmitDefaultValue = true)]        
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"X Campo", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]     
        public string XCampo
        {
            get { return _XCampo; }
            set
            {
                // String != compares by value, not by reference, so assigning an equal string
                // built elsewhere does nothing. A change from null to an empty string counts as a
                // change and runs validation and both events.
                if (_XCampo != value)
                {
                    ValidateProperty("XCampo", value);
                    RaiseDataMemberChanging("XCampo");
                    _XCampo = value;
                    RaiseDataMemberChanged("XCampo");
                }
            }
        }
        // Limited to 60 characters by BeltaroStringLength(60). Same validation path as XCampo.
        private string _XTexto;

        /// <summary>
        /// The Precision[60:0] here matches BeltaroStringLength(60) below, the same pairing XCampo
        /// uses at 20.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO", LookUpInfo="")]
        [BeltaroStringLength(60)]
        [DataMember(Name = "XTexto", EmitDefaultValue = true)]        
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"X Texto", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]     
        public string XTexto
        {
            get { return _XTexto; }
            set
            {
                // Same guarded sequence as XCampo. A string longer than 60 characters still
                // reaches ValidateProperty unchanged, because nothing before that call shortens
                // it.
                if (_XTexto != value)
                {
                    ValidateProperty("XTexto", value);
                    RaiseDataMemberChanging("XTexto");
                    _XTexto = value;
                    RaiseDataMemberChanged("XTexto");
                }
            }
        }
        /// <summary>
        /// Its EdmKey starts at LNF_NOTA_FISCAL_ITEM_ENTRADA rather than
        /// LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT. Its FilterDataKey keeps the
        /// LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT prefix and then continues through
        /// LNF_NOTA_FISCAL_ITEM_ENTRADA and LCF_CLASSIF_FISCAL.
        /// </summary>
        private string _CodClassifFiscal;

        /// <summary>
        /// This metadata sets ExcludedAsFilter[true] and LookUpTextBox, while the four properties
        /// above it use ExcludedAsFilter[false].
        /// </summary>
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL", LookUpInfo="")]
        [BeltaroStringLength(20)]
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]        
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código NCM", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]     
        public string CodClassifFiscal
        {
            get { return _CodClassifFiscal; }
            set
            {
                // ValidateProperty gets the candidate exactly as assigned, whatever its length,
                // and the field is written only after that call returns.
                if (_CodClassifFiscal != value)
                {
                    ValidateProperty("CodClassifFiscal", value);
                    RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Built like CodClassifFiscal: its EdmKey begins at LNF_NOTA_FISCAL_ITEM_ENTRADA, it has
        /// ExcludedAsFilter[true], and its length is 60 in both Precision[60:0] and
        /// BeltaroStringLength(60).
        /// </summary>
        private string _CodItemFiscal;

        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL", LookUpInfo="")]
        [BeltaroStringLength(60)]
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]        
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código do Item Fiscal", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]     
        public string CodItemFiscal
        {
            get { return _CodItemFiscal; }
            set
            {
                if (_CodItemFiscal != value)
                {
                    ValidateProperty("CodItemFiscal", value);
                    RaiseDataMemberChanging("CodItemFiscal");
                    _CodItemFiscal = value;
                    RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
        /// <summary>
        /// From here on the fields have no property in this declaration. Only code with access to
        /// private members of this class can set them, such as another partial declaration of it,
        /// so until then each reads as its default.
        /// </summary>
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
        /// <summary>
        /// A plain long, unlike the nullable ids around it. It cannot hold null, so it reads 0
        /// until assigned.
        /// </summary>
        private long _IdNotaFiscalEntrada;
        private System.Nullable<int> _IdOperacaoFinalidade;
        private System.Nullable<byte> _IdOrigemMercadoria;
        private System.Nullable<short> _IdUnidadeMedida;
        /// <summary>
        /// _IndicaTotalNf is bool rather than bool?, so it starts false and has no unset state.
        /// </summary>
        private bool _IndicaTotalNf;
        private string _NomeUnidade;
        private string _NumeroPedido;
        private string _NumeroPedidoItem;
        private string _ObsNotaFiscalItem;
        private System.Nullable<decimal> _PesoBruto;
        private System.Nullable<decimal> _PesoLiquido;
        /// <summary>
        /// _QtdeItem and _ValorUnitarioItem below are non-nullable decimals that start at 0m. Most
        /// value fields in this run are decimal? and start null instead.
        /// </summary>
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
        /// <summary>
        /// _ValorItemOriginal is a non-nullable decimal reading 0m until set, whereas _ValorItem
        /// above is decimal? and reads null until set.
        /// </summary>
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
        /// <summary>
        /// These three are decimal?, null by default. Lifted arithmetic on them returns null when
        /// either operand is null; for example, null + 5m gives null, not 5m.
        /// </summary>
        private System.Nullable<decimal> _ValorTotal;
        private System.Nullable<decimal> _ValorAcrescimoNf;
        private System.Nullable<decimal> _ValorDescontoNf;
        private string _CodigoBeneficioFiscalUf;
        /// <summary>
        /// None of the string fields in this run has an initializer, so each starts as null.
        /// </summary>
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
        /// <summary>
        /// The five DateTime? fields start null. Reading .Value before one is assigned throws
        /// InvalidOperationException, so readers need HasValue or GetValueOrDefault first.
        /// </summary>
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
        /// <summary>
        /// _IdDocumentoTipo (short) and _IdFilialPfj (int) are non-nullable and read 0 until
        /// assigned, unlike the nullable id fields that follow them.
        /// </summary>
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private System.Nullable<short> _IdFinalidade;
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
        /// <summary>
        /// _IndicaNfIntegrada, _IndicaNfPropria and _IndicaProcessaNota are plain bool and start
        /// false, while the Indica fields just above them are bool? and start null.
        /// </summary>
        private bool _IndicaNfIntegrada;
        private bool _IndicaNfPropria;
        private bool _IndicaProcessaNota;
        private System.Nullable<bool> _IndicaProduto;
        private string _InscrEstadualTransp;
        private string _LogradouroTransp;
        private System.Nullable<short> _LxFinalidadeEmissaoNf;
        private System.Nullable<short> _LxIndicadorFormaPgto;
        /// <summary>
        /// _LxIndicadorPresenca (short) and _LxModalidadeFrete (byte) are the only non-nullable Lx
        /// fields in this run, so they read 0 rather than null when unset.
        /// </summary>
        private short _LxIndicadorPresenca;
        private byte _LxModalidadeFrete;
        private System.Nullable<short> _LxOrigemNf;
        private System.Nullable<short> _LxStatusNfe;
        private System.Nullable<byte> _LxStatusRecebimento;
        private string _MensagemErro;
        private string _MunicipioTransp;
        private string _NaturezaOperacao;
        private string _NfDanfeChave;
        /// <summary>
        /// _NfNumero is a long? and starts null, while _NfSerie next to it is a string and also
        /// starts null.
        /// </summary>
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
        /// <summary>
        /// _ValorTotalNf is decimal? and starts null, while _ValorTotalProduto below is a plain
        /// decimal and starts at 0m.
        /// </summary>
        private System.Nullable<decimal> _ValorTotalNf;
        private decimal _ValorTotalProduto;
        private System.Nullable<short> _LxTipoNotaCredito;
        /// <summary>
        /// Each of these nine lowercase lx string fields shares its stem with one Lx member
        /// declared in this class, from LxTipoObsFiscoCont through _LxTipoNotaCredito. Nothing in
        /// this declaration writes them, so all start null.
        /// </summary>
        private string _lxTipoObsFiscoContName;
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxOrigemNfName;
        private string _lxStatusNfeName;
        private string _lxStatusRecebimentoName;
        private string _lxTipoNotaCreditoName;
    }
}
