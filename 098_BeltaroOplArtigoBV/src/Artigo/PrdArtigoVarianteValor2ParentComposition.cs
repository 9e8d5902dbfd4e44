/*
 * Holds one record's values in private fields and exposes four of them (CodAtributo, DescAtributo,
 * DescAtributoDefinicaoVariante, DescAtributoResumido and IdArtigo are shown; the first four are
 * strings, IdArtigo an int) as properties whose setters share one sequence: return early when the
 * value is unchanged, validate, raise a changing notification, store, raise a changed
 * notification. The validation and notification calls come from the Entity base class. The class
 * and property attributes carry display, serialization, length and lookup settings as attribute
 * arguments and delimited strings; the property bodies do no lookups themselves.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    // With [DataContract] present, the DataContractSerializer writes only [DataMember] members and
    // uses the contract name PrdArtigoVarianteValor2 instead of the class name, so renaming the
    // class leaves the serialized form unchanged while editing Name breaks existing payloads.
    // IsReference = false makes an instance reached twice in one graph serialize twice rather than
    // as a shared reference. The FunctionalPoint string uses Key[value] pairs split by semicolons;
    // its TemporaryKeyName names IdPrdVarianteValor, which matches the _IdPrdVarianteValor field
    // below.
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdArtigoVarianteValor2")]
    public partial class PrdArtigoVarianteValor2ParentComposition : Entity
    {

        #region Campos

        // Backing fields for the properties. Setters compare against these before doing anything
        // else, so code in this class that writes a field directly skips ValidateProperty and both
        // change notifications.
        private string _CodAtributo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoVariante;
        private string _DescAtributoResumido;
        // Non-nullable int, so a new instance starts at 0 and cannot express "no article"; the
        // IdArtigo setter treats 0 as an ordinary value.
        private int _IdArtigo;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        private int _IdPrdVarianteValor;
        // Nullable<bool> gives three states, null, true and false, so code testing it must handle
        // null separately from false.
        private Nullable<bool> _IndicaIncluido;
        private string _Label;
        private string _CodAgrupadorRegra;
        private string _CodArtigo;
        private string _CodCest;
        private string _CodClassifFiscal;
        private string _CodOrigemMercadoria;
        private string _CodSku;
        private string _CodTabelaPreco;
        private bool _CtrlEstoque;
        // _DataAtualizacao is non-nullable and starts at default(DateTime), while _DataCadastro
        // next to it is nullable and starts as null, so the two need different "not set" checks.
        private System.DateTime _DataAtualizacao;
        private Nullable<System.DateTime> _DataCadastro;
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
        // The nullable ids in this block start as null, whereas plain ids such as _IdClasse
        // (short) and _IdClasseVariante (int) start at 0 and have no null state.
        private Nullable<int> _IdAgrupadorRegra;
        private Nullable<int> _IdAtributoDefinicaoGrade;
        private Nullable<int> _IdAtributoDefinicaoValor1;
        private Nullable<int> _IdAtributoDefinicaoValor2;
        private Nullable<int> _IdAtributoDefinicaoValor3;
        private Nullable<int> _IdAtributoDefinicaoValor4;
        private Nullable<int> _IdCest;
        private short _IdClasse;
        private int _IdClasseVariante;
        private Nullable<short> _IdClassifFiscal;
        private Nullable<short> _IdFinalidadeSKU;
        private Nullable<int> _IdGpecon;
        private Nullable<int> _IdGrade;
        private Nullable<int> _IdMarcaFabricanteAtributo;
        // A nullable byte: it can hold null or 0 to 255, so a larger origin code cannot be stored
        // here without a cast that would wrap or throw.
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
        // These two are plain bytes, so they start at 0; _LxIndicadorMercadoria below is a string
        // and starts as null.
        private byte _LxCodigoItemFiscal;
        private byte _LxEmbalagem;
        private string _LxIndicadorMercadoria;
        private int _Merc1IdPrdGrupoMercadologico;
        private int _Merc1IdPrdMercadologico;
        // Quantities and weights are nullable decimals, so an unset value is null rather than 0,
        // and arithmetic on them yields null when either operand is null.
        private Nullable<decimal> _MultiploUnidade;
        private Nullable<int> _Nivel1Atributo;
        private Nullable<int> _Nivel2Atributo;
        private Nullable<int> _Nivel3Atributo;
        private Nullable<int> _Nivel4Atributo;
        private string _NomeUnidade;
        private Nullable<byte> _NumeroDecimais;
        // _NumeroDecimaisMax is a plain byte while _NumeroDecimais above is nullable, so only the
        // latter can be left unset.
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
        private Nullable<decimal> _Altura;
        private Nullable<decimal> _Espessura;
        private Nullable<decimal> _Comprimento;
        private Nullable<decimal> _Largura;
        // C# names are case-sensitive, so _lxCodigoItemFiscalName and the other lowercase-prefixed
        // fields are separate from _LxCodigoItemFiscal and its neighbours, each with its own
        // storage.
        private string _lxCodigoItemFiscalName;
        private string _lxEmbalagemName;
        private string _lxIndicadorMercadoriaName;

        #endregion

        #region Propriedades


        // IsRequired = true makes DataContractSerializer reject a payload that lacks CodAtributo,
        // and EmitDefaultValue = true writes it even when null. [XmlAttribute] makes XmlSerializer
        // write it as an XML attribute rather than an element. The length of 10 appears both in
        // BeltaroStringLength and as Precision[10:0]; the setter does not check length itself, so
        // any limit is enforced only through ValidateProperty or code reading the attributes.
        // Display Order 1 puts it first among the shown properties.
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [Display(Name = "Código do Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "CodAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAtributo#false##10:0##Código#4#true##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo
        {
            // Returns the stored value with no default substitution, so a new instance reports
            // null.
            get
            {
                return _CodAtributo;
            }
            set
            {
                // String != compares by value and ordinally: "ABC" over "abc" counts as a change
                // and proceeds, and so does "" over null, while assigning an equal string returns
                // with no validation or notification.
                if (_CodAtributo != value)
                {
                    // Validation runs before any notification and before storage; if it throws,
                    // the field keeps its old value and no changing or changed notification has
                    // been raised.
                    ValidateProperty("CodAtributo", value);
                    // Raised while the old value is still in the field; the changed call after the
                    // assignment runs with the new value stored, so listeners on either side see
                    // the matching state.
                    RaiseDataMemberChanging("CodAtributo");
                    _CodAtributo = value;
                    // Raised last, after storage, so a handler reading CodAtributo here gets the
                    // new value.
                    RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

        // Same serialization and notification setup as CodAtributo, with a 60-character limit.
        // Display Order 4 places it after DescAtributoDefinicaoVariante (3), so on-screen order
        // follows Order, not the order of declaration in source.
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [Display(Name = "Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "DescAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAtributo#false##60:0##Atributo#5#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        public string DescAtributo
        {
            get
            {
                return _DescAtributo;
            }
            set
            {
                // For example, assigning "Cor" when the field already holds "Cor" returns here
                // without validating or notifying; assigning null over "Cor" proceeds.
                if (_DescAtributo != value)
                {
                    // The property name is passed as a literal string, so renaming the property
                    // without changing this and the two notification strings would validate and
                    // notify under the old name.
                    ValidateProperty("DescAtributo", value);
                    RaiseDataMemberChanging("DescAtributo");
                    // The only write to the field in this setter; it sits between the two
                    // notifications for the same reason as in CodAtributo.
                    _DescAtributo = value;
                    RaiseDataMemberChanged("DescAtributo");
                }
            }
        }

        // The FunctionalPoint string and [EditableAttribute] each carry their own editability
        // setting; the setter consults neither, so any caller can assign it, subject only to
        // ValidateProperty. Its FilterDataKey and EdmKey reach the description through two
        // relation hops, TCS_ATRIBUTO then TCS_ATRIBUTO_DEFINICAO, unlike the single hop used by
        // the two properties above.
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Display(Name = "Atributo Definição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "DescAtributoDefinicaoVariante", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#7#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicaoVariante
        {
            get
            {
                return _DescAtributoDefinicaoVariante;
            }
            set
            {
                // Unchanged values stop here; in particular a second identical assignment raises
                // neither notification.
                if (_DescAtributoDefinicaoVariante != value)
                {
                    // Runs before storage, so a value rejected by validation never reaches
                    // _DescAtributoDefinicaoVariante.
                    ValidateProperty("DescAtributoDefinicaoVariante", value);
                    RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
                    _DescAtributoDefinicaoVariante = value;
                    RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
                }
            }
        }

        // Unlike the three string properties above, its FunctionalPoint ObjectClass is TextBox
        // rather than LookUpTextBox, while it keeps the same LookUpName and LookUpInfo lookup
        // settings. Display Order 5 places it after DescAtributo.
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [Display(Name = "Desc Atributo Resumido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "DescAtributoResumido", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAtributoResumido#false##60:0##Atributo Resumido#8#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido
        {
            get
            {
                return _DescAtributoResumido;
            }
            set
            {
                // Reference-typed comparison through string's overloaded operator, so two distinct
                // string instances with the same characters compare equal and no notification
                // fires.
                if (_DescAtributoResumido != value)
                {
                    // Validation sees the incoming value while the field still holds the old one.
                    ValidateProperty("DescAtributoResumido", value);
                    RaiseDataMemberChanging("DescAtributoResumido");
                    // Stored only after the changing notification, so a handler on that
                    // notification still reads the previous description.
                    _DescAtributoResumido = value;
                    RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }

        // The only non-string property shown: it has no BeltaroStringLength, its LookUpInfo is
        // empty, and its FunctionalPoint ObjectClass is MultimediaControl with Precision[12:0].
        // Being a required int data member, it is always serialized, including 0.
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return _IdArtigo;
            }
            set
            {
                // Integer comparison: on a new instance holding 0, setting IdArtigo = 0 does
                // nothing, while setting 42 validates 42, raises changing with 0 still stored,
                // stores 42, then raises changed.
                if (_IdArtigo != value)
                {
                    // The int is passed to ValidateProperty as given; any range rule for article
                    // ids lives there or in the attribute metadata, not in this setter.
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    // Fires after the new id is in _IdArtigo, so handlers reading IdArtigo get the
                    // updated value.
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        #endregion
    }
}
