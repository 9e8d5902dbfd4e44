/*
 * Defines a serializable data entity for one variant-value row of PRD_ARTIGO_VARIANTE_VALOR,
 * joined with attribute and attribute-definition data and placed under a parent PRD_ARTIGO record.
 * Private fields hold the row's values, and public properties expose them with attributes for
 * data-contract and XML serialization, string-length limits, display order and lookup
 * configuration. Every property setter here follows one sequence: compare with the current value,
 * validate the new value, raise a changing notification, store it, then raise a changed
 * notification. ValidateProperty, RaiseDataMemberChanging and RaiseDataMemberChanged are inherited
 * from Entity, so that base class owns the validation and notification behavior these properties
 * share.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
 
using Beltaro.Tools;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    // Class metadata packed into one semicolon-separated Key[value] string. It names
    // IdPrdVarianteValor as TemporaryKeyName, lists three entities with their keys
    // (PRD_ARTIGO_VARIANTE_VALOR by IdPrdVarianteValor, TCS_ATRIBUTO by IdAtributo,
    // TCS_ATRIBUTO_DEFINICAO by IdAtributoDefinicao), names PRD_ARTIGO as parent and marks the
    // class writable and IQueryable. The compiler cannot catch a misspelled key or unbalanced
    // bracket here. The DataContract below sets the wire name PrdArtigoVarianteValor4, so renaming
    // the class does not change the serialized name.
    [FunctionalPoint("ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference=false, Name="PrdArtigoVarianteValor4")]
    public partial class PrdArtigoVarianteValor4ParentComposition : Entity
    {
 
        #region Attributes

        // Backing fields for the entity's values. Each property reads and writes its field
        // directly, so code in this class that assigns a field skips validation and both change
        // notifications.
        private string _CodAtributo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoVariante;
        private string _DescAtributoResumido;
        private int _IdArtigo;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        private int _IdPrdVarianteValor;
        // _IndicaIncluido is bool?, so it has three states: true, false and no value. Checks must
        // handle null rather than treat it as false.
        private bool? _IndicaIncluido;
        private string _Label;
        private string _CodAgrupadorRegra;
        private string _CodArtigo;
        private string _CodCest;
        private string _CodClassifFiscal;
        private string _CodOrigemMercadoria;
        private string _CodSku;
        private string _CodTabelaPreco;
        private bool _CtrlEstoque;
        // _DataAtualizacao is a non-nullable DateTime, so it starts at DateTime.MinValue on a new
        // instance. _DataCadastro below is nullable and starts as null.
        private System.DateTime _DataAtualizacao;
        private System.DateTime? _DataCadastro;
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
        // The int?, short? and byte? identifiers from here on start as null. Non-nullable ids such
        // as _IdClasse and _IdClasseVariante start at 0, so null and 0 are distinct states a
        // caller may need to tell apart.
        private int? _IdAgrupadorRegra;
        private int? _IdAtributoDefinicaoGrade;
        private int? _IdAtributoDefinicaoValor1;
        private int? _IdAtributoDefinicaoValor2;
        private int? _IdAtributoDefinicaoValor3;
        private int? _IdAtributoDefinicaoValor4;
        private int? _IdCest;
        private short _IdClasse;
        private int _IdClasseVariante;
        private short? _IdClassifFiscal;
        private short? _IdFinalidadeSKU;
        private int? _IdGpecon;
        private int? _IdGrade;
        private int? _IdMarcaFabricanteAtributo;
        private byte? _IdOrigemMercadoria;
        private int? _IdPrdClasseVarianteNivel1;
        private int? _IdPrdClasseVarianteNivel2;
        private int? _IdPrdClasseVarianteNivel3;
        private int? _IdPrdClasseVarianteNivel4;
        private int _IdPrdGrupoMercadologico1;
        private int? _IdSku;
        private short _IdStatus;
        private short? _IdUnidadeMedida;
        private bool _Inativo;
        private bool _InativoSku;
        private bool? _IndicaMarcaPropria;
        private bool _IndicaNumeroSerie;
        private bool _IndicaSkuCompra;
        private bool _IndicaSkuVenda;
        // _LxCodigoItemFiscal and _LxEmbalagem are byte, which limits them to 0 through 255.
        // _LxIndicadorMercadoria is a string.
        private byte _LxCodigoItemFiscal;
        private byte _LxEmbalagem;
        private string _LxIndicadorMercadoria;
        private int _Merc1IdPrdGrupoMercadologico;
        private int _Merc1IdPrdMercadologico;
        // Quantities, weights and dimensions use decimal?, so they keep exact decimal digits and
        // can be absent. Arithmetic on them is lifted: _Peso holding null multiplied by 2 gives
        // null, not 0.
        private decimal? _MultiploUnidade;
        private int? _Nivel1Atributo;
        private int? _Nivel2Atributo;
        private int? _Nivel3Atributo;
        private int? _Nivel4Atributo;
        private string _NomeUnidade;
        private byte? _NumeroDecimais;
        private byte _NumeroDecimaisMax;
        private decimal? _Peso;
        private decimal? _PesoBruto;
        private decimal? _PesoLiquido;
        private decimal? _QtdeLoteEconomicoCompra;
        private decimal? _QtdeMinCompra;
        private decimal? _QtdeMultiploCompra;
        private string _SimboloUnidade;
        private bool _VariaPrecoSku;
        private string _ObsSku;
        private bool _GeraCBSku;
        private string _CodArtigoCopia;
        private string _DescArtigoCopia;
        private int _IdArtigoCopia;
        private bool _PermiteEditar;
        private decimal? _Altura;
        private decimal? _Espessura;
        private decimal? _Comprimento;
        private decimal? _Largura;
        // The three Name fields are independent strings next to the Lx values above. Assigning an
        // Lx field does not update its Name field, so the two must be set together.
        private string _lxCodigoItemFiscalName;
        private string _lxEmbalagemName;
        private string _lxIndicadorMercadoriaName;

        #endregion
 
        #region Properties

		#region CodAtributo
        // Serialized under the data-contract name CodAtributo and as an XML attribute.
        // IsRequired=true makes DataContractSerializer reject input that lacks the member, and
        // EmitDefaultValue=true writes it even when null. The 10-character limit matches
        // Precision[10:0] in the metadata. The LookUpTcsAtributo4 name, query, finalize and column
        // settings are repeated on DescAtributo, DescAtributoDefinicaoVariante and
        // DescAtributoResumido, so a change to the lookup's columns must be made in all four
        // places.
        [DataMemberAttribute(IsRequired = true, Name = "CodAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodAtributo#false##10:0##Código#4#true##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        [Display(Name="Código do Atributo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public string CodAtributo
        {
            // Returns the stored field with no computation or lookup, so it reflects only the last
            // value assigned.
            get
            {
                return this._CodAtributo;
            }
            // Assignment runs the shared setter sequence. All steps are skipped when the new value
            // equals the current one.
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning "A01" over
                // "A01" raises no events and skips validation, but "a01" over "A01" runs the full
                // sequence. null and "" differ, so replacing null with "" also runs it.
                if ((this._CodAtributo != value))
                {
                    // Validation sees the incoming value while the field still holds the old one,
                    // and it runs before any notification. If ValidateProperty throws, no event
                    // fires and the field keeps its old value.
                    this.ValidateProperty("CodAtributo", value);
                    // Changing is raised before the assignment, so a handler that reads
                    // CodAtributo at this point still gets the old value.
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    // Changed is raised only after the field is stored, so handlers read the new
                    // value. Moving this line above the assignment would hand them stale data.
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }
         #endregion
		#region DescAtributo
        // Same serialization rules as CodAtributo, but with a 60-character limit that matches
        // Precision[60:0]. The Display Order values, not declaration order, set the sequence:
        // CodAtributo 1, DescAtributoDefinicaoVariante 3, DescAtributo 4, DescAtributoResumido 5,
        // IdArtigo 6.
        [DataMemberAttribute(IsRequired = true, Name = "DescAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributo#false##60:0##Atributo#5#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        [Display(Name="Atributo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public string DescAtributo
        {
            get
            {
                return this._DescAtributo;
            }
            set
            {
                // A new instance holds null here. Assigning null therefore does nothing, while
                // assigning any string, even an empty one, triggers validation and both
                // notifications.
                if ((this._DescAtributo != value))
                {
                    // The property name is passed as a literal string in three calls. Renaming the
                    // property without updating all three literals leaves validation and
                    // notifications keyed to the old name.
                    this.ValidateProperty("DescAtributo", value);
                    this.RaiseDataMemberChanging("DescAtributo");
                    this._DescAtributo = value;
                    this.RaiseDataMemberChanged("DescAtributo");
                }
            }
        }
         #endregion
		#region DescAtributoDefinicaoVariante
        // Its EdmKey and FilterDataKey go two levels deep, through TCS_ATRIBUTO to
        // TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO. The value therefore comes from the
        // attribute's definition, not from the attribute row itself.
        [DataMemberAttribute(IsRequired = true, Name = "DescAtributoDefinicaoVariante", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#7#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        [Display(Name="Atributo Definição", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public string DescAtributoDefinicaoVariante
        {
            get
            {
                return this._DescAtributoDefinicaoVariante;
            }
            set
            {
                // Same ordinal equality guard as the other string setters. Assigning the text the
                // field already holds leaves the entity untouched and raises nothing.
                if ((this._DescAtributoDefinicaoVariante != value))
                {
                    this.ValidateProperty("DescAtributoDefinicaoVariante", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
                    this._DescAtributoDefinicaoVariante = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
                }
            }
        }
         #endregion
		#region DescAtributoResumido
        // Unlike the three lookup-bound strings above, its metadata ObjectClass is TextBox rather
        // than LookUpTextBox. It still names LookUpTcsAtributo4 and appears among that lookup's
        // display columns.
        [DataMemberAttribute(IsRequired = true, Name = "DescAtributoResumido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoResumido#false##60:0##Atributo Resumido#8#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        [Display(Name="Desc Atributo Resumido", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public string DescAtributoResumido
        {
            get
            {
                return this._DescAtributoResumido;
            }
            set
            {
                // Comparison, validation and notification run in the same order as in the other
                // setters. Keeping that order identical means handlers can rely on seeing the old
                // value, then the new one, for any member.
                if ((this._DescAtributoResumido != value))
                {
                    this.ValidateProperty("DescAtributoResumido", value);
                    this.RaiseDataMemberChanging("DescAtributoResumido");
                    this._DescAtributoResumido = value;
                    this.RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }
         #endregion
		#region IdArtigo
        // An int with no string-length attribute. Its EdmKey points to PRD_ARTIGO.ID_ARTIGO, the
        // parent entity named at class level, and its metadata ObjectClass is MultimediaControl
        // with the display name Media (PRD_ARTIGO).
        [DataMemberAttribute(IsRequired = true, Name = "IdArtigo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        [Display(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public int IdArtigo
        {
            // Returns 0 on a new instance because int cannot be null, so an unset IdArtigo cannot
            // be told apart from an explicit 0.
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // Integer comparison. On a fresh instance, assigning 0 matches the default and
                // raises nothing, while assigning 42 runs validation, raises changing, stores 42
                // and raises changed.
                if ((this._IdArtigo != value))
                {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    // Once this event fires, the field and the property agree. A handler that
                    // assigns IdArtigo again re-enters this setter, and the equality guard stops
                    // further events as soon as the assigned value equals the stored one.
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
         #endregion
		#endregion
    }
}
