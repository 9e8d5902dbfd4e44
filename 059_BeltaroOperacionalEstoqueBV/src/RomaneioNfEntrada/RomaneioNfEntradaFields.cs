/*
 * Declares private backing fields for the incoming invoice slip entity and three of its parent
 * compositions. It also adds movement-factor, status and invoice-indicator properties to the item,
 * item-relation and related-notes compositions. The fields have no accessors here. Because every
 * class is partial, each field is in scope for all declarations of the same class, and each class
 * keeps its own copy even where names repeat. Each property pairs a serialization contract
 * (DataMember, XmlAttribute) with editing and display metadata and two Beltaro keys. FilterDataKey
 * always equals EdmKey, and both name a dotted path from the composition's root table down to the
 * column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    // The backing fields of the incoming invoice slip views' properties, which their pieces use and no piece holds
    // (missing from the first commit).

    public partial class StkRomaneio
    {
        /// <summary>
        /// Fields start at their type's default until a setter or loader assigns them: null for
        /// strings, nullables and lists, 0 for numbers, false for bools, and DateTime.MinValue for
        /// the two non-nullable dates. Code reading them before assignment sees those defaults, not
        /// an absent value.
        /// </summary>
        private string _DescGrupoEconomico;
        private string _Cep;
        private string _CnpjCpf;
        private string _CnpjCpfEmissor;
        private String _CodDeposito;
        private String _CodigoCondPagto;
        private string _CodigoFilial;
        private string _CodigoPfj;
        private string _Complemento;
        /// <summary>
        /// Emission and expected delivery dates are nullable and can stay unset. The slip date and
        /// stock movement date below are plain DateTime, so an unset one reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.Nullable<DateTime> _DataEmissaoNF;
        private System.Nullable<DateTime> _DataPrevEntrega;
        private DateTime _DataRomaneio;
        private DateTime _DataStkMov;
        private string _DddFixo;
        private string _DescCondicaoPgto;
        private string _DescDeposito;
        private string _DescDocumentoTipo;
        private string _DescLoja;
        private string _DescUf;
        /// <summary>
        /// The typed quantity is a nullable long, so "nothing typed" (null) stays distinct from a
        /// typed zero; the typed SKU is a string and uses null or empty for the same purpose.
        /// </summary>
        private long? _DigitacaoQtde;
        private string _DigitacaoSKU;
        /// <summary>
        /// The Emissor-prefixed block holds the issuer's address and phone, kept apart from the
        /// unprefixed Cep, Complemento, Logradouro, Numero, DddFixo and FoneFixo fields of the
        /// slip's own party. Municipality, country and state ids are nullable, so an issuer with no
        /// address reads as null ids, not 0.
        /// </summary>
        private string _EmissorBairro;
        private string _EmissorCep;
        private string _EmissorComplemento;
        private string _EmissorDddFixo;
        private string _EmissorDescMunicipio;
        private string _EmissorDescPais;
        private string _EmissorDescUf;
        private string _EmissorFoneFixo;
        private Nullable<int> _EmissorIdMunicipio;
        private Nullable<short> _EmissorIdPais;
        private Nullable<short> _EmissorIdUf;
        private string _EmissorLogradouro;
        private string _EmissorNumero;
        private string _EspecieVolumes;
        /// <summary>
        /// The Ex-prefixed ids are nullable, so null marks a slip with no linked document series,
        /// entry invoice or exit invoice; 0 would be an ordinary id value.
        /// </summary>
        private Nullable<int> _ExIdMvdDocumentoSerieFilial;
        private Nullable<long> _ExIdNotaFiscalEntrada;
        private Nullable<long> _ExIdNotaFiscalSaida;
        private string _FoneFixo;
        private System.Nullable<int> _IdBandeiraRede;
        private System.Nullable<int> _IdCondicaoPagamento;
        /// <summary>
        /// Document type, branch and group ids are non-nullable and read 0 until assigned, so 0 is
        /// the only "unset" signal for them.
        /// </summary>
        private short _IdDocumentoTipo;
        private System.Int32 _IdFilialPfj;
        private int _IdGpecon;
        private int? _IdLjvCanalVenda;
        private Nullable<int> _IdLoja;
        private Nullable<int> _IdStkDeposito;
        /// <summary>
        /// The slip's own id is a non-nullable long that is 0 before it is loaded or assigned. The
        /// related slip ids that follow are nullable, so a slip with no invoice, origin or exit
        /// slip keeps null there.
        /// </summary>
        private long _IdStkRomaneio;
        private Nullable<long> _IdStkRomaneioNF;
        private Nullable<long> _IdStkRomaneioOrigem;
        private Nullable<long> _IdStkRomaneioSaida;
        private Nullable<int> _IdTabPreco;
        private Nullable<short> _IdUf;
        /// <summary>
        /// Two of these indicators are Nullable&lt;bool&gt; and can hold true, false or null;
        /// IndicaFinanceiro and IndicaRelacionaNotasAutomaticamente are plain bool and default to
        /// false.
        /// </summary>
        private Nullable<bool> _IndicaConsumoFinalNF;
        private bool _IndicaFinanceiro;
        private bool _IndicaRelacionaNotasAutomaticamente;
        private Nullable<bool> _IndicaRomaneioSimbolico;
        private string _Logradouro;
        /// <summary>
        /// Both movement factors are non-nullable shorts and read 0 until set, while the presence
        /// indicator and freight modality below are nullable.
        /// </summary>
        private short _LxFatorStkMovQtde;
        private short _LxFatorStkMovValor;
        private Nullable<short> _LxIndicadorPresenca;
        private Nullable<byte> _LxModalidadeFrete;
        private string _NomeFilial;
        private string _NrAvisoRecebto;
        private string _Numero;
        private int _NumeroRomaneio;
        private System.Nullable<int> _NumeroRomaneioOrigem;
        private string _NumeroVolumes;
        private string _ObsNotaFiscal;
        private string _PlacaVeiculo;
        private System.Nullable<int> _QtdeVolumes;
        private System.String _RazaoSocialNomeCompleto;
        private System.String _SiglaDocumentoTipo;
        /// <summary>
        /// The four child collections are typed as IEnumerable, so callers can enumerate them but
        /// cannot add through this type. Each stays null, not empty, until assigned, so code that
        /// enumerates them must check for null first.
        /// </summary>
        private IEnumerable<StkRomaneioItemCriticas> _StkRomaneioItemCriticasList;
        private IEnumerable<StkRomaneioItem> _StkRomaneioItemList;
        private IEnumerable<StkRomaneioNotasRelacionadas> _StkRomaneioNotasRelacionadasList;
        private global::System.Collections.Generic.IEnumerable<StkRomaneioNotasRetornoDevolucao> _StkRomaneioNotasRetornoDevolucaoList;
        private System.String _UfPlacaVeiculo;
        /// <summary>
        /// Invoice amounts are nullable decimals, so an amount not given (null) differs from an
        /// amount of zero. Code summing them has to decide how to treat null.
        /// </summary>
        private System.Decimal? _ValorAcrescimoNf;
        private System.Decimal? _ValorDescontoNf;
        private System.Decimal? _ValorDespesa;
        private System.Decimal? _ValorFrete;
        private System.Decimal? _ValorSeguro;
        /// <summary>
        /// These lower-camel "Name" strings sit beside the Lx-prefixed numeric codes and start as
        /// null; nothing shown fills them from the codes.
        /// </summary>
        private string _lxFatorStkMovQtdeName;
        private string _lxFatorStkMovValorName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxStatusDocumentoName;
        private string _lxStatusNfeName;
        private string _lxStatusRomaneioName;
        private string _lxTipoEmissaoName;
    }

    public partial class StkRomaneioNotasRelacionadasParentComposition
    {
        /// <summary>
        /// This composition repeats the issuer fields of StkRomaneio under the same names, as int?
        /// and short? instead of Nullable&lt;int&gt; and Nullable&lt;short&gt;, which are the same
        /// types. These fields are separate storage; assigning the slip's fields does not fill
        /// these.
        /// </summary>
        private string _EmissorBairro;
        private string _EmissorCep;
        private string _EmissorComplemento;
        private string _EmissorDddFixo;
        private string _EmissorDescMunicipio;
        private string _EmissorDescPais;
        private string _EmissorDescUf;
        private string _EmissorFoneFixo;
        private int? _EmissorIdMunicipio;
        private short? _EmissorIdPais;
        private short? _EmissorIdUf;
        private string _EmissorLogradouro;
        private string _EmissorNumero;
        private string _EspecieVolumes;
        /// <summary>
        /// The global::System.Nullable&lt;global::System.Int32&gt; spelling is the same type as
        /// int?; the global:: prefix only forces lookup from the root namespace.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ExIdMvdDocumentoSerieFilial;
        private global::System.Nullable<global::System.Int64> _ExIdNotaFiscalEntrada;
        private global::System.Nullable<global::System.Int64> _ExIdNotaFiscalSaida;
        private string _FoneFixo;
        private global::System.Nullable<global::System.Int32> _IdBandeiraRede;
        private global::System.Nullable<global::System.Int32> _IdCondicaoPagamento;
        private global::System.Int16 _IdDocumentoTipo;
        private global::System.Int32 _IdFilialPfj;
        private global::System.Int32 _IdGpecon;
        private global::System.Nullable<global::System.Int32> _IdLjvCanalVenda;
        private global::System.Nullable<global::System.Int32> _IdLoja;
        private global::System.Nullable<global::System.Int32> _IdMunicipio;
        /// <summary>
        /// The operation id and operation purpose id are non-nullable and read 0 until set. The
        /// related note's series and number string below is the one field here with no counterpart
        /// among the slip's fields.
        /// </summary>
        private global::System.Int16 _IdOperacao;
        private global::System.Int32 _IdOperacaoFinalidade;
        private string _NfSerieNotaRelacionar;
        private string _NomeFilial;
        private string _NrAvisoRecebto;
        private string _Numero;
        private System.Nullable<int> _NumeroRomaneioOrigem;
        private string _NumeroVolumes;
        private string _ObsNotaFiscal;
        private string _PlacaVeiculo;
        private System.Nullable<int> _QtdeVolumes;
        private string _RazaoSocialNomeCompleto;
        private string _SiglaDocumentoTipo;
        private string _UfPlacaVeiculo;
        /// <summary>
        /// Amounts are nullable decimals, so null (not given) stays apart from zero, matching the
        /// slip's own amount fields.
        /// </summary>
        private System.Nullable<decimal> _ValorAcrescimoNf;
        private System.Nullable<decimal> _ValorDescontoNf;
        private Decimal? _ValorDespesa;
        private Decimal? _ValorFrete;
        private Decimal? _ValorSeguro;
        /// <summary>
        /// The same eight "Name" strings as on the slip are declared again for this composition,
        /// each null until assigned.
        /// </summary>
        private string _lxFatorStkMovQtdeName;
        private string _lxFatorStkMovValorName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxStatusDocumentoName;
        private string _lxStatusNfeName;
        private string _lxStatusRomaneioName;
        private string _lxTipoEmissaoName;
    }

    public partial class StkRomaneioNotasRetornoDevolucaoParentComposition
    {
        /// <summary>
        /// The return/devolution composition declares the issuer block and ids only up to the
        /// operation id; it has no amount, volume or "Name" fields of its own here.
        /// </summary>
        private string _EmissorBairro;
        private string _EmissorCep;
        private string _EmissorComplemento;
        private string _EmissorDddFixo;
        private string _EmissorDescMunicipio;
        private string _EmissorDescPais;
        private string _EmissorDescUf;
        private string _EmissorFoneFixo;
        private global::System.Nullable<int> _EmissorIdMunicipio;
        private global::System.Nullable<short> _EmissorIdPais;
        private global::System.Nullable<short> _EmissorIdUf;
        private string _EmissorLogradouro;
        private string _EmissorNumero;
        private string _EspecieVolumes;
        /// <summary>
        /// Ex-prefixed ids are nullable longs and ints, so null means no linked document;
        /// IdDocumentoTipo, IdFilialPfj, IdGpecon and IdOperacao are non-nullable and read 0 until
        /// set.
        /// </summary>
        private int? _ExIdMvdDocumentoSerieFilial;
        private long? _ExIdNotaFiscalEntrada;
        private long? _ExIdNotaFiscalSaida;
        private string _FoneFixo;
        private int? _IdBandeiraRede;
        private int? _IdCondicaoPagamento;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private int _IdGpecon;
        private int? _IdLjvCanalVenda;
        private int? _IdLoja;
        private int? _IdMunicipio;
        private short _IdOperacao;
    }

    public partial class StkRomaneioItemCriticasParentComposition
    {
        /// <summary>
        /// The criticism composition declares an even shorter run of the same fields, from the
        /// issuer's state description to the banner network id.
        /// </summary>
        private string _EmissorDescUf;
        private string _EmissorFoneFixo;
        private int? _EmissorIdMunicipio;
        private short? _EmissorIdPais;
        private short? _EmissorIdUf;
        private string _EmissorLogradouro;
        private string _EmissorNumero;
        private string _EspecieVolumes;
        private int? _ExIdMvdDocumentoSerieFilial;
        private long? _ExIdNotaFiscalEntrada;
        private long? _ExIdNotaFiscalSaida;
        private string _FoneFixo;
        private int? _IdBandeiraRede;
    }

    // The item composition's movement factors and its slip's status and invoice indicators, which its pieces read.
    public partial class StkRomaneioItemParentComposition
    {
        /// <summary>
        /// The quantity factor is serialized as "LxFatorStkMovQtde". Renaming the property keeps
        /// that wire name, but changing Name breaks clients bound to it. With EmitDefaultValue
        /// true, a 0 factor is still written. XmlAttribute makes XmlSerializer write it as an
        /// attribute, not a child element. The Display Name is the label shown for the field.
        /// FunctionalPoint packs Key[value] pairs separated by semicolons.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator de Quantidade", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public short LxFatorStkMovQtde { get; set; }

        /// <summary>
        /// The value factor follows the same pattern as the quantity factor. Its key path stays on
        /// the item table, because the factor is an item column, not one of the slip's.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator de Valor", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public short LxFatorStkMovValor { get; set; }

        /// <summary>
        /// The presence indicator's key walks from the item through its slip to the slip's invoice
        /// list, showing the value comes from that table, not from the item. It is a nullable
        /// short, so null is emitted when no invoice row supplies it.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indicador de Presença", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA")]
        public short? LxIndicadorPresenca { get; set; }

        /// <summary>
        /// Freight modality is a nullable byte read through the same item, slip and invoice-list
        /// path. Values outside 0 to 255 cannot be stored in this type.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modalidade do Frete", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
        public byte? LxModalidadeFrete { get; set; }

        /// <summary>
        /// The slip status is a non-nullable int taken from the slip table itself. Because
        /// EmitDefaultValue is true, an unset status goes out as 0 rather than being omitted.
        /// </summary>
        [DataMember(Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Romaneio", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio { get; set; }

        /// <summary>
        /// The document situation is also a non-nullable int from the slip table, so 0 serializes
        /// the same way whether it was loaded or never set.
        /// </summary>
        [DataMember(Name = "LxStatusDocumento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação do Documento", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO")]
        public int LxStatusDocumento { get; set; }

        /// <summary>
        /// The emission type is a nullable byte from the slip's invoice list, so null stays
        /// distinct from a 0 emission type on the wire.
        /// </summary>
        [DataMember(Name = "LxTipoEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Emissão", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO")]
        public byte? LxTipoEmissao { get; set; }

    }
    public partial class StkRomaneioItemParentComposition
    {
        /// <summary>
        /// This second block of the same partial class merges with the one above into one type.
        /// Declaring LxStatusNfe in both blocks would not compile. Its value is a nullable short
        /// from the slip's invoice list.
        /// </summary>
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status NF-e", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE")]
        public short? LxStatusNfe { get; set; }

    }

    public partial class StkRomaneioItemRelacaoParentComposition
    {
        /// <summary>
        /// In the item-relation composition, the emission type's key starts one level higher, at
        /// the item-relation table, then walks through item, slip and invoice list to the same
        /// column.
        /// </summary>
        [DataMember(Name = "LxTipoEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Emissão", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO")]
        public byte? LxTipoEmissao { get; set; }

    }

    public partial class StkRomaneioNotasRelacionadasParentComposition
    {
        /// <summary>
        /// The related-notes composition declares its factor properties with keys rooted at the
        /// item-relation table, then the item. These auto-properties are separate from the
        /// lower-camel "Name" fields declared for this class above, and setting one leaves the
        /// other unchanged.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator de Quantidade", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public short LxFatorStkMovQtde { get; set; }

        /// <summary>
        /// The value factor is non-nullable, so an unset factor serializes as 0 because
        /// EmitDefaultValue is true.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator de Valor", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public short LxFatorStkMovValor { get; set; }

        /// <summary>
        /// The presence indicator is read through item relation, item, slip and invoice list, four
        /// hops from the root, and stays null when no invoice row supplies it.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indicador de Presença", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA")]
        public short? LxIndicadorPresenca { get; set; }

        /// <summary>
        /// Freight modality here is a nullable byte with the same path depth as the presence
        /// indicator.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modalidade do Frete", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
        public byte? LxModalidadeFrete { get; set; }

        /// <summary>
        /// The slip status comes from the slip reached through item relation and item. As a
        /// non-nullable int, it goes out as 0 when unset.
        /// </summary>
        [DataMember(Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Romaneio", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio { get; set; }

        /// <summary>
        /// The document situation follows the same slip path and default-zero behaviour as the slip
        /// status.
        /// </summary>
        [DataMember(Name = "LxStatusDocumento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação do Documento", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO")]
        public int LxStatusDocumento { get; set; }

        /// <summary>
        /// The NF-e status is a nullable short from the invoice list, declared in this class's
        /// single block, unlike the item composition, where it sits in a separate block.
        /// </summary>
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status NF-e", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE")]
        public short? LxStatusNfe { get; set; }

        /// <summary>
        /// The emission type closes this composition with the same key as the item-relation
        /// composition's property. Both classes keep their own value, so setting one does not
        /// change the other.
        /// </summary>
        [DataMember(Name = "LxTipoEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Emissão", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO")]
        public byte? LxTipoEmissao { get; set; }

    }

}
