/*
 * Holds one supplier row that belongs to a parent SKU product, as a serializable entity whose
 * fields mirror columns from the supplier table and from many related tables. Each property wraps
 * one backing field. Every setter here follows the same order: compare the incoming value with the
 * stored one and stop if they match, then validate, raise the changing notification, write the
 * field and raise the changed notification. Attributes on the class and on the properties carry
 * serialization names, display metadata and metadata strings for the data framework. The code here
 * holds no logic beyond this setter sequence.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
  using System;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;
  using Beltaro.Data;
  using Beltaro.Tools;

  /// <summary>
  /// Classe que representa a propriedade de Bussiness Data _PrdSkuFornecedor_ do modelo. O nome original da tabela na base de dados é: PRD_SKU_FORNECEDOR
  /// </summary>
  [Serializable]
  [DataContract(IsReference = false, Name = "PrdSkuFornecedor")]
  [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_FORNECEDOR_LISTA as #Alias#];EdmEntityName[PRD_SKU_FORNECEDOR];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)];EdmParentEntityName[PRD_SKU_PRODUTO];IsIQueryable[true]")]
  public partial class PrdSkuFornecedorParentComposition : Beltaro.Data.Entity
  {
    #region Private Fields
    // Backing fields hold the raw values behind the properties. Reference-type fields start as
    // null, and value-type fields start at zero, false or their type's default until a setter or
    // the serializer assigns them.
    private string _CodigoFornecedor;
    private string _DescFornecedor;
    private string _DescGrupoEconomico;
    // Nullable, so a missing delivery time stays distinct from zero days. The setter keeps that
    // distinction by comparing both the value and HasValue.
    private System.Nullable<int> _DiasEntrega;
    // Plain decimal, so it reads 0 until it is assigned. The property is marked required for
    // data-contract serialization, so a payload that omits it fails to deserialize rather than
    // quietly leaving 0.
    private decimal _FatorConversaoFornecedor;
    private int _IdFornecedor;
    private System.Nullable<int> _IdGpecon;

    // Key of the parent SKU row. Its EdmKey path runs through the parent product table. Being a
    // non-nullable int, it always holds one key, and that key is 0 until it is set.
    private int _IdSku;

    private int _IdSkuFornecedor;

    // Stored as short, so unit ids fit in -32768 through 32767. An explicit cast from int can wrap
    // without error in an unchecked context.
    private short _IdUnidadeMedida;

    private bool _IndicaFabricante;

    private bool _IndicaFornecedorPrincipal;

    private string _NomeFornecedor;

    private string _NomeUnidade;

    private string _ObsFornecedor;

    private string _RefFornecedor;

    private string _SimboloUnidade;
    private System.Nullable<decimal> _Altura;
    private string _CodAgrupadorRegra;
    private string _CodCest;
    private string _CodClassifFiscal;
    private string _CodItemFiscal;
    private string _CodOrigemMercadoria;
    private string _CodSku;
    private System.Nullable<decimal> _Comprimento;
    // Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null, unlike
    // the nullable registration date on the next line.
    private System.DateTime _DataAtualizacao;
    private System.Nullable<System.DateTime> _DataCadastro;
    private string _DescAgrupadorRegra;
    private string _DescCest;
    private string _DescClassifFiscal;
    private string _DescFinalidade;
    private string _DescItemFiscal;
    private string _DescOrigemMercadoria;
    private string _DescSku;
    private bool _DesmembraItemEstoque;
    private bool _DesmembraItemFiscal;
    private bool _DesmembraItemVenda;
    private System.Nullable<decimal> _Espessura;
    private System.Nullable<int> _ExIdItemFiscal;
    private System.Nullable<int> _IdAgrupadorRegra;
    private int _IdArtigo;
    private System.Nullable<int> _IdCest;
    private System.Nullable<short> _IdClassifFiscal;
    private System.Nullable<short> _IdFinalidade;
    // A nullable byte, so the origin id is either absent or a value from 0 to 255.
    private System.Nullable<byte> _IdOrigemMercadoria;
    private System.Nullable<int> _IdPrdVarianteValor1;
    private System.Nullable<int> _IdPrdVarianteValor2;
    private System.Nullable<int> _IdPrdVarianteValor3;
    private System.Nullable<int> _IdPrdVarianteValor4;
    private System.Nullable<int> _IdPrdVarianteValorHorizontal;
    private bool _Inativo;
    private bool _IndicaNumeroSerie;
    private System.Nullable<bool> _IndicaProduto;
    private bool _IndicaSkuCompra;
    private bool _IndicaSkuVenda;
    private string _Labe3;
    private string _Label1;
    private string _Label2;
    private string _Label4;
    private string _LabelHorizontal;
    private System.Nullable<decimal> _Largura;
    private byte _LxCodigoItemFiscal;
    private byte _LxEmbalagem;
    private System.Nullable<decimal> _MultiploUnidade;
    private string _ObsSku;
    private System.Nullable<short> _OrdemVisualizacao;
    private bool _PermiteExcluir;
    private System.Nullable<decimal> _PesoBruto;
    private System.Nullable<decimal> _PesoLiquido;
    private System.Nullable<decimal> _QtdeLoteEconomicoCompra;
    private System.Nullable<decimal> _QtdeMinCompra;
    private System.Nullable<decimal> _QtdeMultiploCompra;
    private string _CodArtigo;
    private string _CodAtributo;
    private string _CodTabelaPreco;
    private bool _CtrlEstoque;
    private string _DescArtigo;
    private string _DescAtributo;
    private string _DescAtributoDefinicaoGrade;
    private string _DescAtributoDefinicaoValor1;
    private string _DescAtributoDefinicaoValor2;
    private string _DescAtributoDefinicaoValor3;
    private string _DescAtributoDefinicaoValor4;
    private string _DescClasseVariante;
    private string _DescGrade;
    private string _DescResumidaAtributoGrade;
    private string _DescResumidaAtributoValor1;
    private string _DescResumidaAtributoValor2;
    private string _DescResumidaAtributoValor3;
    private string _DescResumidaAtributoValor4;
    private string _DescStatus;
    private System.Nullable<int> _IdAtributo;
    private System.Nullable<int> _IdAtributoDefinicaoGrade;
    private System.Nullable<int> _IdAtributoDefinicaoValor1;
    private System.Nullable<int> _IdAtributoDefinicaoValor2;
    private System.Nullable<int> _IdAtributoDefinicaoValor3;
    private System.Nullable<int> _IdAtributoDefinicaoValor4;
    private short _IdClasse;
    private int _IdClasseVariante;
    private System.Nullable<short> _IdFinalidadeSKU;
    private System.Nullable<int> _IdGrade;
    private System.Nullable<int> _IdMarcaFabricanteAtributo;
    private System.Nullable<int> _IdPrdClasseVarianteNivel1;
    private System.Nullable<int> _IdPrdClasseVarianteNivel2;
    private System.Nullable<int> _IdPrdClasseVarianteNivel3;
    private System.Nullable<int> _IdPrdClasseVarianteNivel4;
    private int _IdPrdGrupoMercadologico1;
    private short _IdStatus;
    private bool _InativoSku;
    private System.Nullable<bool> _IndicaMarcaPropria;
    private string _LxIndicadorMercadoria;
    private int _Merc1IdPrdGrupoMercadologico;
    private int _Merc1IdPrdMercadologico;
    private System.Nullable<int> _Nivel1Atributo;
    private System.Nullable<int> _Nivel2Atributo;
    private System.Nullable<int> _Nivel3Atributo;
    private System.Nullable<int> _Nivel4Atributo;
    // The decimal count may be absent, while the maximum on the next line always holds a byte
    // value, which is 0 when unset.
    private System.Nullable<byte> _NumeroDecimais;
    private byte _NumeroDecimaisMax;
    private System.Nullable<decimal> _Peso;
    private bool _VariaPrecoSku;
    private bool _GeraCBSku;
    private string _CodArtigoCopia;
    private string _DescArtigoCopia;
    private int _IdArtigoCopia;
    private bool _PermiteEditar;
    private string _lxCodigoItemFiscalName;
    private string _lxEmbalagemName;
    private string _lxIndicadorMercadoriaName;
    #endregion

    #region Properties Perform NotifyPropertyChanged.
    /// <summary>
    /// Código do Fornecedor.
    /// </summary>
    [DataMember(Name = "CodigoFornecedor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [System.ComponentModel.DataAnnotations.Editable(true)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Código do Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
    [BeltaroStringLength(18)]
    [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Código do Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id. do Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.CODIGO_FORNECEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFornecedor#false##18:0##Código do Fornecedor#0#true##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#true", EdmKey = "PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
    public string CodigoFornecedor
    {
      // Returns the field directly, so reading never runs validation or raises notifications. The
      // metadata above pairs this code with the same supplier lookup used by IdFornecedor.
      get
      {
        return this._CodigoFornecedor;
      }

      // Writing the same text again does nothing. String inequality compares content, so a new
      // string instance with identical text raises no events. Null and the empty string count as
      // different, so switching between them does raise them.
      set
      {
        if (this._CodigoFornecedor != value)
        {
          // Validation receives the new value before any notification and before the field
          // changes. If it throws, the field keeps its old value and neither change event fires.
          this.ValidateProperty("CodigoFornecedor", value);
          // Raised while the field still holds the old value, so a listener on the changing
          // notification can still read the previous code.
          this.RaiseDataMemberChanging("CodigoFornecedor");
          this._CodigoFornecedor = value;
          // Raised only after the write, so listeners read the new value. Raising it above the
          // assignment would give them the stale one.
          this.RaiseDataMemberChanged("CodigoFornecedor");
        }
      }
    }
    /// <summary>
    /// Desc. Ref. Fornecedor.
    /// </summary>
    [DataMember(IsRequired = true, Name = "DescFornecedor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [System.ComponentModel.DataAnnotations.Editable(true)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Desc. Ref. Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
    [BeltaroStringLength(60)]
    [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.DESC_FORNECEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.DESC_FORNECEDOR")]
    public string DescFornecedor
    {
      // Marked required in the data contract and not null in the metadata, with a 60-character
      // length attribute. The setter below does no length or null check of its own, so any such
      // rule can only come from the validation call.
      get
      {
        return this._DescFornecedor;
      }

      set
      {
        if (this._DescFornecedor != value)
        {
          // Same validate, changing, write, changed sequence as the supplier code. The name string
          // is the only thing these calls receive to say which member changed, so it has to match
          // the property name exactly.
          this.ValidateProperty("DescFornecedor", value);
          this.RaiseDataMemberChanging("DescFornecedor");
          this._DescFornecedor = value;
          this.RaiseDataMemberChanged("DescFornecedor");
        }
      }
    }
    /// <summary>
    /// Descrição Grupo Econômico
    /// </summary>
    [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
    [XmlAttribute()]
    [System.ComponentModel.DataAnnotations.Editable(true)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Descrição Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
    [BeltaroStringLength(60)]
    [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoFornecedor];LookUpTitle[Seleção de (Descrição Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomicoFornecedor];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoFornecedor];LookUpDisplayColumns[{\"IdGpecon\" : \"IdGpecon\", \"DescGrupoEconomico\" : \"Grupo Economico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescGrupoEconomico#false##600##Grupo Economico#1#true##::LookUpTbcGrupoEconomicoFornecedor##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
    public string DescGrupoEconomico
    {
      // The metadata marks this description as not editable and ties it to the same economic-group
      // lookup as IdGpecon. The setter still accepts any write on its own, so the id and the
      // description agree only when both are written together.
      get
      {
        return this._DescGrupoEconomico;
      }

      set
      {
        if (this._DescGrupoEconomico != value)
        {
          // Validation again comes before the changing event, so a rejected description leaves the
          // field and the listeners untouched.
          this.ValidateProperty("DescGrupoEconomico", value);
          this.RaiseDataMemberChanging("DescGrupoEconomico");
          this._DescGrupoEconomico = value;
          this.RaiseDataMemberChanged("DescGrupoEconomico");
        }
      }
    }
    /// <summary>
    /// Dias Entrega.
    /// </summary>
    [DataMember(Name = "DiasEntrega", EmitDefaultValue = true)]
    [XmlAttribute()]
    [System.ComponentModel.DataAnnotations.Editable(true)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Dias Entrega", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.DIAS_ENTREGA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.DIAS_ENTREGA")]
    public System.Nullable<int> DiasEntrega
    {
      // Returns the nullable value as stored. A caller must check HasValue or use
      // GetValueOrDefault before doing arithmetic, or else handle null.
      get
      {
        return this._DiasEntrega;
      }

      set
      {
        // Both sides are copied into locals, so the test reads the field once and works on two
        // plain Nullable<int> values.
        System.Nullable<int> _localValue = this._DiasEntrega;
        System.Nullable<int> _receivedValue = value;
        // Counts as equal only when the underlying numbers match and both sides agree on having a
        // value. Example: stored null and incoming 0 both give 0 from GetValueOrDefault, but
        // HasValue is false against true, so the update runs. Stored 5 and incoming 5 match on
        // both, so nothing is raised.
        if ((((_localValue.GetValueOrDefault() == _receivedValue.GetValueOrDefault())
                     && (_localValue.HasValue == _receivedValue.HasValue)) == false))
        {
          this.ValidateProperty("DiasEntrega", value);
          this.RaiseDataMemberChanging("DiasEntrega");
          // The nullable value is stored as received, so assigning null clears the delivery days
          // instead of setting them to zero.
          this._DiasEntrega = value;
          this.RaiseDataMemberChanged("DiasEntrega");
        }
      }
    }
    /// <summary>
    /// Fator Conversão Fornecedor.
    /// </summary>
    [DataMember(IsRequired = true, Name = "FatorConversaoFornecedor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [System.ComponentModel.DataAnnotations.Editable(true)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Fator Conversão Fornecedor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
    [FunctionalPoint("Precision[10:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.FATOR_CONVERSAO_FORNECEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.FATOR_CONVERSAO_FORNECEDOR")]
    public decimal FatorConversaoFornecedor
    {
      // The metadata gives 10 digits with 5 decimals and the N5 display format. The value is
      // returned exactly as stored, with no rounding to that scale.
      get
      {
        return this._FatorConversaoFornecedor;
      }

      set
      {
        // Decimal equality ignores trailing zeros. Writing 1.00m over a stored 1.0m counts as no
        // change, so the field keeps its old scale and no events fire.
        if (this._FatorConversaoFornecedor != value)
        {
          this.ValidateProperty("FatorConversaoFornecedor", value);
          this.RaiseDataMemberChanging("FatorConversaoFornecedor");
          // The factor is written only after validation and the changing event, so a listener on
          // the changing notification still sees the previous factor.
          this._FatorConversaoFornecedor = value;
          this.RaiseDataMemberChanged("FatorConversaoFornecedor");
        }
      }
    }
    /// <summary>
    /// Id Fornecedor.
    /// </summary>
    [DataMember(IsRequired = true, Name = "IdFornecedor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [System.ComponentModel.DataAnnotations.Editable(true)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Id Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Id Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id. do Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFornecedor#true##12:0##Id. do Fornecedor#1#false##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#true", EdmKey = "PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR")]
    public int IdFornecedor
    {
      // Required and non-nullable, so a row without a supplier shows 0 rather than null. The code
      // and the id share a lookup in the metadata but are stored in separate fields, and setting
      // one does not set the other.
      get
      {
        return this._IdFornecedor;
      }

      set
      {
        // Plain integer comparison. Assigning 0 on a fresh instance, whose field is already 0,
        // raises no events, so an explicit reset to zero on a new row goes unseen by listeners.
        if ((this._IdFornecedor != value))
        {
          this.ValidateProperty("IdFornecedor", value);
          this.RaiseDataMemberChanging("IdFornecedor");
          this._IdFornecedor = value;
          this.RaiseDataMemberChanged("IdFornecedor");
        }
      }
    }
    #region IdGpecon support
    /// <summary>
    /// Grupo Econômico.
    /// </summary>
    [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
    [XmlAttribute()]
    [System.ComponentModel.DataAnnotations.Editable(true)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoFornecedor];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomicoFornecedor];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoFornecedor];LookUpDisplayColumns[{\"IdGpecon\" : \"IdGpecon\", \"DescGrupoEconomico\" : \"Grupo Economico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdGpecon#true##10:0##IdGpecon#0#true##::LookUpTbcGrupoEconomicoFornecedor##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON")]
    public System.Nullable<int> IdGpecon
    {
      // Returns the nullable economic-group id. Null means no group is set, which is distinct from
      // a group whose id is 0.
      get
      {
        return this._IdGpecon;
      }

      set
      {
        // Uses the same value-plus-HasValue test as DiasEntrega. Clearing a stored 12 to null
        // compares 12 with 0 and true with false, so the change is raised. Writing null over null
        // matches on both and is skipped.
        System.Nullable<int> _localValue = this._IdGpecon;
        System.Nullable<int> _receivedValue = value;
        if ((((_localValue.GetValueOrDefault() == _receivedValue.GetValueOrDefault())
                     && (_localValue.HasValue == _receivedValue.HasValue)) == false))
        {
          this.ValidateProperty("IdGpecon", value);
          this.RaiseDataMemberChanging("IdGpecon");
          this._IdGpecon = value;
          // Only this id changes here. The matching DescGrupoEconomico field is left as it was, so
          // listeners that need the description have to read or set it separately.
          this.RaiseDataMemberChanged("IdGpecon");
        }
      }
    }
    #endregion
    /// <summary>
    /// Id Sku.
    /// </summary>
    [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
    [XmlAttribute()]
    [System.ComponentModel.DataAnnotations.Editable(true)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Id Sku", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU")]
    public int IdSku
    {
      // The display metadata turns off automatic field generation for this key to the parent SKU,
      // so UI built from data annotations leaves it out, even though the contract marks it
      // editable and required.
      get
      {
        return this._IdSku;
      }

      set
      {
        // Assigning the current key again, for example 42 over 42, leaves the row untouched and
        // raises nothing. A different key is stored only after it passes validation.
        if ((this._IdSku != value))
        {
          this.ValidateProperty("IdSku", value);
          this.RaiseDataMemberChanging("IdSku");
          this._IdSku = value;
          // The changed notification fires after the write, so listeners that read IdSku get the
          // new parent key.
          this.RaiseDataMemberChanged("IdSku");
        }
      }
    }
    #endregion
  }
}
