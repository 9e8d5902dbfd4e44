/*
 * Defines a data entity that holds many attribute, article, SKU, fiscal, unit and dimension values
 * in private fields, with five of them exposed here as properties that all follow one setter
 * pattern. Each setter acts only when the new value differs from the stored one. It then validates
 * the value, raises a changing notification, stores it and raises a changed notification, using
 * members inherited from Entity. Attributes on each property declare the data-contract and XML
 * serialization shape, display label and order, string length and lookup metadata.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Principal;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdArtigoVarianteValor1ParentComposition : Entity
    {
        /// <summary>
        /// Backing field for CodAtributo. It starts null. The property setter is the path that
        /// validates and raises notifications, so assigning this field directly would change the
        /// value without either.
        /// </summary>
        private string _CodAtributo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoVariante;
        private string _DescAtributoResumido;
        /// <summary>
        /// A plain int, so a new instance holds 0 until assigned. Because the setter ignores equal
        /// values, assigning 0 to a fresh entity raises no notification.
        /// </summary>
        private int _IdArtigo;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        private int _IdPrdVarianteValor;
        /// <summary>
        /// Nullable&lt;Boolean&gt; keeps three states, so null (not set) stays distinct from false.
        /// </summary>
        private Nullable<Boolean> _IndicaIncluido;
        private string _Label;
        private string _CodAgrupadorRegra;
        private string _CodArtigo;
        private string _CodCest;
        private string _CodClassifFiscal;
        private string _CodOrigemMercadoria;
        private string _CodSku;
        private string _CodTabelaPreco;
        private bool _CtrlEstoque;
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until assigned, while _DataCadastro on the
        /// next line starts null.
        /// </summary>
        private DateTime _DataAtualizacao;
        private Nullable<DateTime> _DataCadastro;
        private string _DescAgrupadorRegra;
        private string _DescArtigo;
        private string _DescAtributoDefinicaoGrade;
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
        /// The Nullable&lt;int&gt; identifiers from here down can hold null, which stays distinct
        /// from 0; the non-nullable ids such as _IdClasseVariante default to 0 instead.
        /// </summary>
        private Nullable<int> _IdAgrupadorRegra;
        private Nullable<int> _IdAtributoDefinicaoGrade;
        private Nullable<int> _IdAtributoDefinicaoValor1;
        private Nullable<int> _IdAtributoDefinicaoValor2;
        private Nullable<int> _IdAtributoDefinicaoValor3;
        private Nullable<int> _IdAtributoDefinicaoValor4;
        private Nullable<int> _IdCest;
        /// <summary>
        /// A short field, so it holds values from -32768 to 32767 and defaults to 0.
        /// </summary>
        private short _IdClasse;
        private int _IdClasseVariante;
        private Nullable<short> _IdClassifFiscal;
        private Nullable<short> _IdFinalidadeSKU;
        private Nullable<int> _IdGpecon;
        private Nullable<int> _IdGrade;
        private Nullable<int> _IdMarcaFabricanteAtributo;
        /// <summary>
        /// Nullable&lt;byte&gt; limits values to 0 through 255, with null as a separate state.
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
        /// These byte fields are not nullable, so they default to 0 and cannot represent an absent
        /// value.
        /// </summary>
        private byte _LxCodigoItemFiscal;
        private byte _LxEmbalagem;
        private string _LxIndicadorMercadoria;
        private int _Merc1IdPrdGrupoMercadologico;
        private int _Merc1IdPrdMercadologico;
        /// <summary>
        /// The nullable decimal fields here and below start null, so an unset quantity or weight
        /// stays distinct from 0.
        /// </summary>
        private Nullable<decimal> _MultiploUnidade;
        private Nullable<int> _Nivel1Atributo;
        private Nullable<int> _Nivel2Atributo;
        private Nullable<int> _Nivel3Atributo;
        private Nullable<int> _Nivel4Atributo;
        private string _NomeUnidade;
        private Nullable<byte> _NumeroDecimais;
        /// <summary>
        /// Unlike _NumeroDecimais, which is Nullable&lt;byte&gt;, this field is a plain byte and
        /// starts at 0.
        /// </summary>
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
        private string _CodArtigoCopia;
        private string _DescArtigoCopia;
        private int _IdArtigoCopia;
        private bool _PermiteEditar;
        /// <summary>
        /// The four dimension fields are nullable decimals and start null, so an unset measure is
        /// not reported as zero.
        /// </summary>
        private Nullable<decimal> _Altura;
        private Nullable<decimal> _Espessura;
        private Nullable<decimal> _Comprimento;
        private Nullable<decimal> _Largura;
        /// <summary>
        /// C# names are case sensitive, and these fields start with lowercase _lx while the fields
        /// above start with _Lx. _lxIndicadorMercadoriaName and _LxIndicadorMercadoria are both
        /// strings, so swapping one for the other would still compile.
        /// </summary>
        private string _lxCodigoItemFiscalName;
        private string _lxEmbalagemName;
        private string _lxIndicadorMercadoriaName;
        /// <summary>
        /// DataMember with IsRequired true makes DataContractSerializer reject input that lacks
        /// this member, and EmitDefaultValue true writes it even when it is null. XmlAttribute
        /// makes XmlSerializer write it as an attribute rather than an element.
        /// BeltaroStringLength(10) agrees with Precision[10:0] in FunctionalPoint, and EdmKey
        /// repeats the FilterDataKey path. The LookUpInfo and FunctionalPoint strings are shared
        /// nearly word for word with the next three properties, so a change to one usually needs
        /// the same change in all four.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#CodAtributo#false##10:0##Código#3#true##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        [DataMember(IsRequired = true, Name = "CodAtributo", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Código do Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [EditableAttribute(true)]
        public string CodAtributo
        {
            // The getter returns the stored field with no side effects, so reading it never
            // triggers validation or notifications.
            get                 { return this._CodAtributo; }
            set                 
            { 
                // String != compares ordinally and is case sensitive, so "a" to "A" counts as a
                // change. Null replacing an empty string also counts, but reassigning an identical
                // string does nothing.
                if (this._CodAtributo != value)             
                { 
                    // Validation runs before any state changes. If it throws, the exception leaves
                    // the field unchanged and neither notification is raised.
                    ValidateProperty("CodAtributo", value); 
                    // The changing notification fires while the old value is still stored, so a
                    // handler here still sees the previous CodAtributo.
                    RaiseDataMemberChanging("CodAtributo"); 
                    // The field is stored between the two notifications, which is what makes the
                    // old value visible before it and the new value visible after it.
                    this._CodAtributo = value; 
                    // Raised only after the assignment, so handlers reading CodAtributo get the
                    // new value.
                    RaiseDataMemberChanged("CodAtributo"); 
                } 
            } 
        } 
        /// <summary>
        /// DisplayAttribute Order 4 places this property after CodAtributo (1) and
        /// DescAtributoDefinicaoVariante (3) in generated layouts. BeltaroStringLength(60) matches
        /// Precision[60:0], so the limit is six times that of CodAtributo.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#DescAtributo#false##60:0##Atributo#4#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        [DataMember(IsRequired = true, Name = "DescAtributo", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        public string DescAtributo
        {
            // The getter returns the stored string unchanged, including null when nothing has been
            // assigned.
            get                 { return this._DescAtributo; }
            set                 
            { 
                // Because the comparison is by value, setting the same description twice in a row
                // validates and raises notifications only the first time.
                if (this._DescAtributo != value)             
                { 
                    // The 60-character limit declared above applies at this point, before anything
                    // changes. If validation throws, the old description stays and no events fire.
                    ValidateProperty("DescAtributo", value); 
                    // The changing notification comes before the write, so listeners can capture
                    // the previous description.
                    RaiseDataMemberChanging("DescAtributo"); 
                    this._DescAtributo = value; 
                    // The changed notification comes after the write, so listeners observe the
                    // stored new description.
                    RaiseDataMemberChanged("DescAtributo"); 
                } 
            } 
        } 
        /// <summary>
        /// Its EdmKey goes one level deeper than the others, through TCS_ATRIBUTO_DEFINICAO to
        /// DESC_ATRIBUTO_DEFINICAO, while the property name keeps the Variante suffix. Display
        /// Order 3 places it between CodAtributo and DescAtributo.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#6#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        [DataMember(IsRequired = true, Name = "DescAtributoDefinicaoVariante", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Atributo Definição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        public string DescAtributoDefinicaoVariante
        {
            // The getter returns the field directly. A null result means the property has not been
            // assigned on this instance.
            get                 { return this._DescAtributoDefinicaoVariante; }
            set                 
            { 
                // This guard keeps validation and notifications from running when the same
                // definition text is assigned again.
                if (this._DescAtributoDefinicaoVariante != value)             
                { 
                    // Validation uses the property name as a string, so renaming the property
                    // without updating this literal and the two below would make validation and
                    // notifications refer to a name that no longer exists.
                    ValidateProperty("DescAtributoDefinicaoVariante", value); 
                    // The changing notification is raised before the field moves to the new value.
                    RaiseDataMemberChanging("DescAtributoDefinicaoVariante"); 
                    this._DescAtributoDefinicaoVariante = value; 
                    // The changed notification is raised after the write, completing the same
                    // four-step order used by every setter in this class.
                    RaiseDataMemberChanged("DescAtributoDefinicaoVariante"); 
                } 
            } 
        } 
        /// <summary>
        /// FunctionalPoint declares ObjectClass TextBox here, unlike the LookUpTextBox of the three
        /// properties above, but it keeps the same LookUpName and lookup query. DisplayAttribute
        /// Order 5 puts it after DescAtributo.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#DescAtributoResumido#false##60:0##Atributo Resumido#7#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        [DataMember(IsRequired = true, Name = "DescAtributoResumido", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Desc Atributo Resumido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        public string DescAtributoResumido
        {
            // The getter returns the stored summary text without any transformation.
            get                 { return this._DescAtributoResumido; }
            set                 
            { 
                // Reference or value equality of strings both satisfy this test, so only a
                // different character sequence, or a switch between null and non-null, gets past
                // it.
                if (this._DescAtributoResumido != value)             
                { 
                    // Checked against the 60-character limit declared above before any change.
                    // Failure leaves the current value and raises nothing.
                    ValidateProperty("DescAtributoResumido", value); 
                    // Listeners get the changing notification while DescAtributoResumido still
                    // holds its old text.
                    RaiseDataMemberChanging("DescAtributoResumido"); 
                    this._DescAtributoResumido = value; 
                    // The changed notification follows the assignment, so reading the property
                    // from a handler returns the new text.
                    RaiseDataMemberChanged("DescAtributoResumido"); 
                } 
            } 
        } 
        /// <summary>
        /// LookUpInfo is empty here, unlike the four string properties, so this integer carries no
        /// lookup definition. No string-length attribute applies to an int. Display Order 6 places
        /// it last among the properties here, and ObjectClass is MultimediaControl.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        [DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        public int IdArtigo
        {
            // A new instance returns 0 here until the setter stores another value.
            get                 { return this._IdArtigo; }
            set                 
            { 
                // Integer equality gates the setter. For example, setting 15 when 15 is stored
                // does nothing, while setting 16 runs validation and both notifications.
                if (this._IdArtigo != value)             
                { 
                    // The int is boxed into the object parameter for validation, which runs before
                    // the field changes so a rejected id leaves the previous one in place.
                    ValidateProperty("IdArtigo", value); 
                    // Raised with the old id still stored, so handlers can compare it with the
                    // incoming value.
                    RaiseDataMemberChanging("IdArtigo"); 
                    this._IdArtigo = value; 
                    // Raised after the assignment, so handlers see the new IdArtigo.
                    RaiseDataMemberChanged("IdArtigo"); 
                } 
            } 
        } 
    }
}
