/*
 * Holds one attribute-value row for an article as a change-tracked entity that derives from
 * Entity, with many backing fields and five public properties declared here. Each property setter
 * follows the same path: it ignores a value equal to the current one, then calls ValidateProperty,
 * raises a changing notification, stores the value and raises a changed notification, in that
 * order. Attributes on the properties carry the data-contract and XML serialization settings,
 * display order and labels, length limits, and the lookup and filter metadata strings. The fields
 * share no logic; their defaults (null, zero, false) stand until something assigns them.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo {
    using Beltaro.Tools;
    using Beltaro.Data;
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    public partial class PrdArtigoVarianteValorGradeParentComposition : Entity {
        
        #region Attributes
        
        /// <summary>
        /// Backing field for CodAtributo. Assigning it directly skips ValidateProperty and both
        /// notifications, so code that needs them must go through the property.
        /// </summary>
        private string _CodAtributo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoVariante;
        private string _DescAtributoResumido;
        /// <summary>
        /// An int defaults to 0, so a new instance reports IdArtigo as 0 until it is set, and 0
        /// cannot be told apart from never assigned.
        /// </summary>
        private int _IdArtigo;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        private int _IdPrdVarianteValor;
        /// <summary>
        /// A nullable bool has three states, so null is distinct from false and must be checked
        /// with HasValue or compared against true explicitly.
        /// </summary>
        private Nullable<bool> _IndicaIncluido;
        private string _Label;
        /// <summary>
        /// A byte holds 0 to 255. An unchecked cast from a wider integer keeps only the low eight
        /// bits, so (byte)256 stores 0.
        /// </summary>
        private byte _Posicao;
        /// <summary>
        /// String fields start as null, not empty, until assigned.
        /// </summary>
        private string _CodAgrupadorRegra;
        private string _CodArtigo;
        private string _CodCest;
        private string _CodClassifFiscal;
        private string _CodOrigemMercadoria;
        private string _CodSku;
        private string _CodTabelaPreco;
        /// <summary>
        /// Non-nullable bool flags such as this one start as false, so an unset flag reads the same
        /// as an explicit false.
        /// </summary>
        private bool _CtrlEstoque;
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue. In contrast,
        /// _DataCadastro on the next line is nullable and reads as null when unset.
        /// </summary>
        private System.DateTime _DataAtualizacao;
        private Nullable<System.DateTime> _DataCadastro;
        private string _DescAgrupadorRegra;
        private string _DescArtigo;
        private string _DescAtributoDefinicaoGrade;
        /// <summary>
        /// The four numbered description fields, like the matching Id and DescResumida fields
        /// below, come as parallel sets of four that are indexed by the suffix 1 to 4.
        /// </summary>
        private string _DescAtributoDefinicaoValor1;
        private string _DescAtributoDefinicaoValor2;
        private string _DescAtributoDefinicaoValor3;
        private string _DescAtributoDefinicaoValor4;
        private string _DescCest;
        private string _DescClasseVariante;
        private string _DescClassifFiscal;
        private string _DescFinalidade;
        private string _DescGrade;
        private string _DescGrupoEconomico;
        private string _DescOrigemMercadoria;
        private string _DescResumidaAtributoGrade;
        private string _DescResumidaAtributoValor1;
        private string _DescResumidaAtributoValor2;
        private string _DescResumidaAtributoValor3;
        private string _DescResumidaAtributoValor4;
        private string _DescSku;
        private string _DescStatus;
        private bool _DesmembraItemEstoque;
        private bool _DesmembraItemFiscal;
        private bool _DesmembraItemVenda;
        /// <summary>
        /// Nullable int identifiers use null for no value, which is distinct from 0.
        /// </summary>
        private Nullable<int> _IdAgrupadorRegra;
        private Nullable<int> _IdAtributoDefinicaoGrade;
        private Nullable<int> _IdAtributoDefinicaoValor1;
        private Nullable<int> _IdAtributoDefinicaoValor2;
        private Nullable<int> _IdAtributoDefinicaoValor3;
        private Nullable<int> _IdAtributoDefinicaoValor4;
        private Nullable<int> _IdCest;
        /// <summary>
        /// A short holds -32768 to 32767, a narrower range than the int identifiers around it.
        /// </summary>
        private short _IdClasse;
        private int _IdClasseVariante;
        private Nullable<short> _IdClassifFiscal;
        private Nullable<short> _IdFinalidadeSKU;
        private Nullable<int> _IdGpecon;
        private Nullable<int> _IdGrade;
        private Nullable<int> _IdMarcaFabricanteAtributo;
        /// <summary>
        /// A nullable byte, so null and 0 are separate states and any stored value lies within 0 to
        /// 255.
        /// </summary>
        private Nullable<byte> _IdOrigemMercadoria;
        private Nullable<int> _IdPrdClasseVarianteNivel1;
        private Nullable<int> _IdPrdClasseVarianteNivel2;
        private Nullable<int> _IdPrdClasseVarianteNivel3;
        private Nullable<int> _IdPrdClasseVarianteNivel4;
        private int _IdPrdGrupoMercadologico1;
        private Nullable<int> _IdSku;
        private short _IdStatus;
        private Nullable<short> _IdUnidadeMedida;
        private bool _Inativo;
        private bool _InativoSku;
        private Nullable<bool> _IndicaMarcaPropria;
        private bool _IndicaNumeroSerie;
        private bool _IndicaSkuCompra;
        private bool _IndicaSkuVenda;
        /// <summary>
        /// Non-nullable bytes, so each starts at 0. _LxIndicadorMercadoria below is a string and
        /// starts as null.
        /// </summary>
        private byte _LxCodigoItemFiscal;
        private byte _LxEmbalagem;
        private string _LxIndicadorMercadoria;
        private int _Merc1IdPrdGrupoMercadologico;
        private int _Merc1IdPrdMercadologico;
        /// <summary>
        /// Nullable decimals keep exact base-10 values, and null stays distinct from zero.
        /// </summary>
        private Nullable<decimal> _MultiploUnidade;
        /// <summary>
        /// Four parallel nullable level fields, numbered 1 to 4 like the other quartets.
        /// </summary>
        private Nullable<int> _Nivel1Atributo;
        private Nullable<int> _Nivel2Atributo;
        private Nullable<int> _Nivel3Atributo;
        private Nullable<int> _Nivel4Atributo;
        private string _NomeUnidade;
        /// <summary>
        /// _NumeroDecimais is nullable, while _NumeroDecimaisMax on the next line is a plain byte
        /// that reads 0 when unset.
        /// </summary>
        private Nullable<byte> _NumeroDecimais;
        private byte _NumeroDecimaisMax;
        private Nullable<decimal> _Peso;
        private Nullable<decimal> _PesoBruto;
        private Nullable<decimal> _PesoLiquido;
        private Nullable<decimal> _QtdeLoteEconomicoCompra;
        private Nullable<decimal> _QtdeMinCompra;
        private Nullable<decimal> _QtdeMultiploCompra;
        private string _SimboloUnidade;
        private bool _VariaPrecoSku;
        private string _ObsSku;
        private bool _GeraCBSku;
        /// <summary>
        /// The three fields suffixed Copia mirror the code, description and id of an article, with
        /// the id defaulting to 0.
        /// </summary>
        private string _CodArtigoCopia;
        private string _DescArtigoCopia;
        private int _IdArtigoCopia;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        private bool _PermiteEditar;
        /// <summary>
        /// The three dimension fields are nullable decimals, so a missing measure is null rather
        /// than 0.
        /// </summary>
        private Nullable<decimal> _Altura;
        private Nullable<decimal> _Espessura;
        private Nullable<decimal> _Comprimento;
        #endregion
        
        #region Primitive Properties
        /// <summary>
        /// IsRequired makes DataContractSerializer reject input that lacks CodAtributo, and
        /// EmitDefaultValue writes the member even when it is null. XmlAttribute makes
        /// XmlSerializer write it as an attribute. The length limit of 10 matches Precision[10:0],
        /// and display Order 1 puts it first. It shares the LookUpTcsAtributoGrade lookup with
        /// DescAtributo and DescAtributoDefinicaoVariante.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Atributo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodAtributo#false##10:0##Código do Atributo#4#true##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo {
            get {
                // The getter returns the stored field as is, with no validation or computation.
                return this._CodAtributo;
            }
            set {
                // String != compares contents case-sensitively, so null and "" count as different.
                // With a current value of "AB", setting "AB" returns at once without validation or
                // events, while setting "ab" runs the full path.
                if ((this._CodAtributo != value)) {
                    // Validation comes before the notifications and the assignment. If it throws,
                    // the lines after it do not run, so the field keeps its old value and no
                    // events are raised.
                    this.ValidateProperty("CodAtributo", value);
                    // The changing notification fires while the field still holds the old value,
                    // so handlers read the previous state.
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    // The changed notification fires only after the assignment, so handlers see
                    // the new value. Moving it above the assignment would expose stale data.
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }
        
        /// <summary>
        /// This property uses the same serialization settings and lookup as CodAtributo but allows
        /// 60 characters. Display Order is 4, and its filter key points at DESC_ATRIBUTO.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Atributo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributo#false##60:0##Atributo#5#true##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        public string DescAtributo {
            get {
                return this._DescAtributo;
            }
            set {
                // The equality guard, validation, notifications and assignment run in the same
                // order as in CodAtributo. A repeated assignment of the same string raises
                // nothing.
                if ((this._DescAtributo != value)) {
                    this.ValidateProperty("DescAtributo", value);
                    this.RaiseDataMemberChanging("DescAtributo");
                    this._DescAtributo = value;
                    this.RaiseDataMemberChanged("DescAtributo");
                }
            }
        }
        
        /// <summary>
        /// Display Order 3 places this property before DescAtributo (Order 4) even though it is
        /// declared later. Its FunctionalPoint string marks it IsEditable[false], and its filter
        /// and EDM key go one level deeper, through TCS_ATRIBUTO_DEFINICAO.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescAtributoDefinicaoVariante", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Atributo Definição", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#7#true##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicaoVariante {
            get {
                return this._DescAtributoDefinicaoVariante;
            }
            set {
                // Only a changed value is validated and announced. The field is written between
                // the changing and changed notifications, as in the other setters.
                if ((this._DescAtributoDefinicaoVariante != value)) {
                    this.ValidateProperty("DescAtributoDefinicaoVariante", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
                    this._DescAtributoDefinicaoVariante = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
                }
            }
        }
        
        /// <summary>
        /// This property's FunctionalPoint string declares a TextBox object class rather than
        /// LookUpTextBox and marks it IsEditable[false]. Its display name differs from the lookup
        /// column label given for the same field.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescAtributoResumido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Atributo Resumido", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoResumido#false##60:0##Atributo Resumido#6#true##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido {
            get {
                return this._DescAtributoResumido;
            }
            set {
                // This setter follows the same guard, validate, changing, assign, changed
                // sequence, so any exception from validation leaves the old value in place.
                if ((this._DescAtributoResumido != value)) {
                    this.ValidateProperty("DescAtributoResumido", value);
                    this.RaiseDataMemberChanging("DescAtributoResumido");
                    this._DescAtributoResumido = value;
                    this.RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }
        
        /// <summary>
        /// This int property has Precision[12:0], no string-length attribute, a MultimediaControl
        /// object class and an empty LookUpInfo, so no lookup is attached. Because IsRequired is
        /// set, input that lacks it fails deserialization instead of defaulting to 0.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo {
            get {
                return this._IdArtigo;
            }
            set {
                // Int comparison by value. On a new instance the field is 0, so assigning 0 does
                // nothing and raises no events, while assigning 5 runs validation, both
                // notifications and the store.
                if ((this._IdArtigo != value)) {
                    // Validation receives the boxed int value before anything changes.
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    // The field is written between the two notifications, so observers of the
                    // changing event never see the new id.
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        #endregion
        #region Navigation Properties
        #endregion
    }
}
