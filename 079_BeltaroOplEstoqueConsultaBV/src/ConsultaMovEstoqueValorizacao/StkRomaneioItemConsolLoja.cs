/*
 * Holds one row of a read-only stock movement query result: item and SKU identifiers, store and
 * SKU codes and descriptions, quantity and value figures split into entry and exit, and average
 * costs. Every data setter follows one guarded sequence, and only when the value really changes:
 * ValidateProperty, RaiseDataMemberChanging, assign, RaiseDataMemberChanged. CreateMetaDataMaps
 * ties five of these properties to STK_ROMANEIO_ITEM columns. LoadParent fills the StkRomaneioItem
 * navigation through the domain service, and the two Name properties turn the factor codes into
 * text from the LX_FATOR_STK_MOV domain. EntityUniqueKey, the declared primary key, is created
 * lazily on its first read.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao {
    
    
    /// <summary>
    /// Entidade resultante "StkRomaneioItemConsolLoja"
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="StkRomaneioItemConsolLoja.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Visão Resumida Por Filial];SizeGridConfigurations[];Re" +
        "plicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];I" +
        "sAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapter" +
        "s[false];TemporaryKeyName[];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRoman" +
        "eioItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMAN" +
        "EIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_R" +
        "OMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_EC" +
        "ONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#G" +
        "EO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_F" +
        "EDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO" +
        "(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIEN" +
        "TE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_" +
        "LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDIC" +
        "ADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AG" +
        "RUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERAC" +
        "AO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(" +
        "LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA" +
        "_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TB" +
        "C_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODEL" +
        "O_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COME" +
        "RCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_D" +
        "EPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COME" +
        "RCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMAN" +
        "EIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_" +
        "NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGA" +
        "MENTO)#CRM_PFJ(CRM_PFJ)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_ITEM1(STK_ROM" +
        "ANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUS" +
        "TO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#" +
        "PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANT" +
        "E(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO" +
        "_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TB" +
        "C_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIAN" +
        "TE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE" +
        "_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_N" +
        "IVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUT" +
        "O)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_AR" +
        "TIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTI" +
        "GO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO" +
        "_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_P" +
        "RODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISC" +
        "AL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LC" +
        "F_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LIST" +
        "A(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUT" +
        "O_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO" +
        ")#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE" +
        "_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPEC" +
        "IFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECI" +
        "FICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIF" +
        "ICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFI" +
        "CACAO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FO" +
        "RNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_ST" +
        "ATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LO" +
        "JA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)" +
        "#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO" +
        "_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(" +
        "STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[false]")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="StkRomaneioItemConsolLoja")]
    public partial class StkRomaneioItemConsolLoja : Beltaro.Data.Entity {
        
        #region Propriedades
        
        // Store code. As a reference type it can be null, and the setter compares it with C#
        // string inequality, which compares contents, so a new string object with the same text
        // counts as no change.
        private string _CodLoja;
        
        // SKU code. It is marked IsRequired for serialization, but it still starts as null on a
        // new instance until a value is assigned.
        private string _CodSku;
        
        // Nullable average cost. Null and zero are distinct states here, and the setter's two-part
        // comparison keeps them apart.
        private System.Nullable<decimal> _CustoMedio;
        
        // Store description. Its attribute names CodLoja as its ConnectedField, but nothing in
        // this class keeps the two in step.
        private string _DescLoja;
        
        private string _DescSku;
        
        // Nullable store id. This differs from _IdSku, which is a plain int and so defaults to 0
        // rather than null.
        private System.Nullable<int> _IdLoja;
        
        // Item id, a long that is 0 until assigned. It is the only property that
        // CreateMetaDataMaps marks with IsKey true.
        private long _IdStkRomaneioItem;
        
        // Quantity factor code, a plain int starting at 0. LxFatorStkMovQtdeName uses its ToString
        // as the key into the domain dictionary.
        private int _LxFatorStkMovQtde;
        
        // Value factor code, handled like _LxFatorStkMovQtde but read by LxFatorStkMovValorName.
        private int _LxFatorStkMovValor;
        
        // Quantity whose attributes give the source as QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE.
        // For example, a stored quantity of 10 with a factor of -1 gives -10. Because its EdmKey
        // is an expression, CreateMetaDataMaps gives it no column entry.
        private decimal _QtdeRomaneioItem;
        
        // Unit value. It is the only monetary field that CreateMetaDataMaps maps to a column,
        // VALOR_ROMANEIO_ITEM.
        private System.Nullable<decimal> _ValorRomaneioItem;
        
        // Entry and exit value fields. Their attributes carry an empty EdmKey, so nothing in this
        // class ties them to a column, and they stay null until assigned.
        private System.Nullable<decimal> _ValorEntrada;
        
        private System.Nullable<decimal> _ValorSaida;
        
        private System.Nullable<decimal> _ValorUnitarioEntrada;
        
        private System.Nullable<decimal> _ValorUnitarioSaida;
        
        // Entry and exit quantities are non-nullable decimals, so a new instance starts with 0 in
        // each rather than null.
        private decimal _QtdeRomaneioItemEntrada;
        
        private decimal _QtdeRomaneioItemSaida;
        
        // Entry and exit average costs. Their attributes share the CUSTO_MEDIO EdmKey with
        // CustoMedio, but CreateMetaDataMaps gives them no entry.
        private System.Nullable<decimal> _CustoMedioEntrada;
        
        private System.Nullable<decimal> _CustoMedioSaida;
        
        // SKU id. CreateMetaDataMaps maps it as a foreign key into the PRD_SKU_PRODUTO entity set.
        private int _IdSku;
        // Backing store for EntityUniqueKey. It holds the default Guid until a value is set or the
        // getter generates one on first read.
        private System.Guid _entityUniqueKey;
        
        /// <summary>
        /// Código da Loja (STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]" +
            "")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
        public string CodLoja {
            get {
                return this._CodLoja;
            }
            set {
                // The setter body runs only when the new text differs, so assigning the same code
                // raises no events. The order matters: ValidateProperty runs before any
                // notification, so if it throws, the field keeps its old value and neither
                // Changing nor Changed fires.
                if ((this._CodLoja != value)) {
                    this.ValidateProperty("CodLoja", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // reading CodLoja at this point sees the previous code.
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    // Changed follows the assignment, so handlers see the new value. This pair of
                    // events is what distinguishes the data properties from the navigation
                    // property further down.
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        /// <summary>
        /// Código do SKU (STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do SKU", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku {
            get {
                return this._CodSku;
            }
            set {
                // Same guarded sequence as CodLoja. The setter accepts null itself, so any
                // rejection of a missing code is left to ValidateProperty.
                if ((this._CodSku != value)) {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        /// <summary>
        /// Custo Médio Unitário (STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CustoMedio", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio Unitário", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
        public System.Nullable<decimal> CustoMedio {
            get {
                return this._CustoMedio;
            }
            set {
                // Nullable change test that compares both the values, with null read as 0, and
                // HasValue. Example: old null and new 0m give 0 == 0, but HasValue is false
                // against true, so the value is applied and events fire. Old 2.5m and new 2.5m
                // fire nothing.
                if ((this._CustoMedio.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._CustoMedio.HasValue != value.HasValue)) {
                    // Validation again comes first, so a rejected cost leaves _CustoMedio and
                    // listeners untouched.
                    this.ValidateProperty("CustoMedio", value);
                    this.RaiseDataMemberChanging("CustoMedio");
                    this._CustoMedio = value;
                    this.RaiseDataMemberChanged("CustoMedio");
                }
            }
        }
        
        /// <summary>
        /// Loja (STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsM" +
            "easure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja {
            get {
                return this._DescLoja;
            }
            set {
                // DescLoja is linked to CodLoja only through the ConnectedField in its attribute.
                // This setter does not touch CodLoja, so each must be assigned separately.
                if ((this._DescLoja != value)) {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        /// <summary>
        /// SKU (STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="SKU", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku {
            get {
                return this._DescSku;
            }
            set {
                // Its BeltaroStringLength attribute allows up to 120 characters. The setter does
                // no trimming or length check itself; it only runs ValidateProperty before
                // storing.
                if ((this._DescSku != value)) {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        /// <summary>
        /// Loja (STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
        public System.Nullable<int> IdLoja {
            get {
                return this._IdLoja;
            }
            set {
                // IdLoja uses the same null-aware test. Going from 0 to null counts as a change
                // because HasValue differs, even though GetValueOrDefault gives 0 for both.
                if ((this._IdLoja.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._IdLoja.HasValue != value.HasValue)) {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// Id Stk Romaneio Item (STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdStkRomaneioItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Romaneio Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem {
            get {
                return this._IdStkRomaneioItem;
            }
            set {
                // The long id is compared by value, so assigning the same id twice raises no
                // events. This id is the IsKey entry in CreateMetaDataMaps, while the class
                // attribute's primary key is EntityUniqueKey.
                if ((this._IdStkRomaneioItem != value)) {
                    this.ValidateProperty("IdStkRomaneioItem", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioItem");
                    this._IdStkRomaneioItem = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }
        
        /// <summary>
        /// Lx Fator Stk Mov Qtde (STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxFatorStkMovQtde", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Fator Stk Mov Qtde", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultVa" +
            "lue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggre" +
            "gationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsM" +
            "easure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public int LxFatorStkMovQtde {
            get {
                return this._LxFatorStkMovQtde;
            }
            set {
                // Changing this factor changes what LxFatorStkMovQtdeName returns on its next
                // read. No change event is raised for the Name property here, so bound views of
                // the text are not told.
                if ((this._LxFatorStkMovQtde != value)) {
                    this.ValidateProperty("LxFatorStkMovQtde", value);
                    this.RaiseDataMemberChanging("LxFatorStkMovQtde");
                    this._LxFatorStkMovQtde = value;
                    this.RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }
        
        /// <summary>
        /// Lx Fator Stk Mov Valor (STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxFatorStkMovValor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Fator Stk Mov Valor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultVa" +
            "lue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggre" +
            "gationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsM" +
            "easure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public int LxFatorStkMovValor {
            get {
                return this._LxFatorStkMovValor;
            }
            set {
                // Same guarded sequence as the quantity factor. The text for this code comes from
                // LxFatorStkMovValorName, which reads it anew on every access.
                if ((this._LxFatorStkMovValor != value)) {
                    this.ValidateProperty("LxFatorStkMovValor", value);
                    this.RaiseDataMemberChanging("LxFatorStkMovValor");
                    this._LxFatorStkMovValor = value;
                    this.RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }
        
        /// <summary>
        /// Qtde (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdeRomaneioItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_IT" +
            "EM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public decimal QtdeRomaneioItem {
            get {
                return this._QtdeRomaneioItem;
            }
            set {
                // Decimal equality compares numeric value, not scale, so 1.0m and 1.00m are equal.
                // Assigning 1.00m after 1.0m is skipped and keeps the first scale.
                if ((this._QtdeRomaneioItem != value)) {
                    this.ValidateProperty("QtdeRomaneioItem", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItem");
                    this._QtdeRomaneioItem = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }
        
        /// <summary>
        /// Valor Unitário (STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorRomaneioItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Unitário", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public System.Nullable<decimal> ValorRomaneioItem {
            get {
                return this._ValorRomaneioItem;
            }
            set {
                if ((this._ValorRomaneioItem.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._ValorRomaneioItem.HasValue != value.HasValue)) {
                    this.ValidateProperty("ValorRomaneioItem", value);
                    this.RaiseDataMemberChanging("ValorRomaneioItem");
                    this._ValorRomaneioItem = value;
                    this.RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }
        
        /// <summary>
        /// Valor Entrada ()
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorEntrada", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Nullable<decimal> ValorEntrada {
            get {
                return this._ValorEntrada;
            }
            set {
                // Null-aware test. Example: old 5m and new null give 5 against 0 and HasValue true
                // against false, so the change is applied and both events fire.
                if ((this._ValorEntrada.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._ValorEntrada.HasValue != value.HasValue)) {
                    this.ValidateProperty("ValorEntrada", value);
                    this.RaiseDataMemberChanging("ValorEntrada");
                    this._ValorEntrada = value;
                    this.RaiseDataMemberChanged("ValorEntrada");
                }
            }
        }
        
        /// <summary>
        /// Valor Saída ()
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorSaida", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Saída", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Nullable<decimal> ValorSaida {
            get {
                return this._ValorSaida;
            }
            set {
                // The attributes declare Precision[0] here, unlike the 15:2 of ValorEntrada. The
                // setter itself applies no rounding and stores the decimal as given.
                if ((this._ValorSaida.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._ValorSaida.HasValue != value.HasValue)) {
                    this.ValidateProperty("ValorSaida", value);
                    this.RaiseDataMemberChanging("ValorSaida");
                    this._ValorSaida = value;
                    this.RaiseDataMemberChanged("ValorSaida");
                }
            }
        }
        
        /// <summary>
        /// Valor Unitário Entrada ()
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorUnitarioEntrada", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Unitário Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Nullable<decimal> ValorUnitarioEntrada {
            get {
                return this._ValorUnitarioEntrada;
            }
            set {
                // Stored exactly as given. Nothing in this class derives it from ValorEntrada and
                // QtdeRomaneioItemEntrada, so whoever fills the row must keep those figures
                // consistent.
                if ((this._ValorUnitarioEntrada.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._ValorUnitarioEntrada.HasValue != value.HasValue)) {
                    this.ValidateProperty("ValorUnitarioEntrada", value);
                    this.RaiseDataMemberChanging("ValorUnitarioEntrada");
                    this._ValorUnitarioEntrada = value;
                    this.RaiseDataMemberChanged("ValorUnitarioEntrada");
                }
            }
        }
        
        /// <summary>
        /// Valor Unitário Saída ()
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorUnitarioSaida", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Unitário Saída", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Nullable<decimal> ValorUnitarioSaida {
            get {
                return this._ValorUnitarioSaida;
            }
            set {
                // Like ValorUnitarioEntrada, this is independent of ValorSaida and
                // QtdeRomaneioItemSaida; setting one never recalculates the others.
                if ((this._ValorUnitarioSaida.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._ValorUnitarioSaida.HasValue != value.HasValue)) {
                    this.ValidateProperty("ValorUnitarioSaida", value);
                    this.RaiseDataMemberChanging("ValorUnitarioSaida");
                    this._ValorUnitarioSaida = value;
                    this.RaiseDataMemberChanged("ValorUnitarioSaida");
                }
            }
        }
        
        /// <summary>
        /// Qtde Entrada ()
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeRomaneioItemEntrada", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public decimal QtdeRomaneioItemEntrada {
            get {
                return this._QtdeRomaneioItemEntrada;
            }
            set {
                // Non-nullable, so there is no null state to track. A plain decimal inequality
                // decides whether validation and notification run.
                if ((this._QtdeRomaneioItemEntrada != value)) {
                    this.ValidateProperty("QtdeRomaneioItemEntrada", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItemEntrada");
                    this._QtdeRomaneioItemEntrada = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItemEntrada");
                }
            }
        }
        
        /// <summary>
        /// Qtde Saída ()
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeRomaneioItemSaida", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Saída", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public decimal QtdeRomaneioItemSaida {
            get {
                return this._QtdeRomaneioItemSaida;
            }
            set {
                // Entry and exit quantities are separate fields. Setting one does not update
                // QtdeRomaneioItem or the other, so totals must be supplied by the code that fills
                // the row.
                if ((this._QtdeRomaneioItemSaida != value)) {
                    this.ValidateProperty("QtdeRomaneioItemSaida", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItemSaida");
                    this._QtdeRomaneioItemSaida = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItemSaida");
                }
            }
        }
        
        /// <summary>
        /// Custo Médio Entrada ()
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CustoMedioEntrada", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
        public System.Nullable<decimal> CustoMedioEntrada {
            get {
                return this._CustoMedioEntrada;
            }
            set {
                // Null-aware test as in CustoMedio. This class never copies CustoMedio into this
                // field, even though the attributes of both name the same CUSTO_MEDIO source.
                if ((this._CustoMedioEntrada.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._CustoMedioEntrada.HasValue != value.HasValue)) {
                    this.ValidateProperty("CustoMedioEntrada", value);
                    this.RaiseDataMemberChanging("CustoMedioEntrada");
                    this._CustoMedioEntrada = value;
                    this.RaiseDataMemberChanged("CustoMedioEntrada");
                }
            }
        }
        
        /// <summary>
        /// Custo Médio Sáida ()
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CustoMedioSaida", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio Sáida", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
        public System.Nullable<decimal> CustoMedioSaida {
            get {
                return this._CustoMedioSaida;
            }
            set {
                // Same null-aware sequence as CustoMedioEntrada. The value starts as null and
                // changes only by assignment.
                if ((this._CustoMedioSaida.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._CustoMedioSaida.HasValue != value.HasValue)) {
                    this.ValidateProperty("CustoMedioSaida", value);
                    this.RaiseDataMemberChanging("CustoMedioSaida");
                    this._CustoMedioSaida = value;
                    this.RaiseDataMemberChanged("CustoMedioSaida");
                }
            }
        }
        
        /// <summary>
        /// Id Sku (STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku {
            get {
                return this._IdSku;
            }
            set {
                // A plain int compared by value. As the FK entry in CreateMetaDataMaps, it is the
                // value that ties this row to PRD_SKU_PRODUTO.
                if ((this._IdSku != value)) {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        // Runs the LoadRelations hook once for each instance built with new, before any property
        // is assigned. DataContractSerializer creates instances without calling constructors, so
        // rows built that way skip this hook.
        public StkRomaneioItemConsolLoja() {
            this.LoadRelations();
        }
        
        // Fills the StkRomaneioItem navigation by asking the given domain service for items. It
        // uses a serialized filter list and keeps the first returned item. The context must not be
        // null, because it is dereferenced directly.
        public void LoadParent(Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService context) {
            // No filters are added, so the serialized list carries no value taken from this row,
            // such as IdStkRomaneioItem.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entityFilters = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            // SerializationManager turns the list into the string form that the service method
            // takes as its first argument.
            string filters = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityFilters);
            // The second argument is passed as an empty string. Select(r => r) leaves items
            // unchanged. FirstOrDefault yields the default StkRomaneioItem when the service
            // returns nothing. The assignment goes through the navigation setter, so
            // PropertyChanged fires only when the reference actually changes.
            this.StkRomaneioItem = context.GetStkRomaneioItemByEntitySearchNoAssociations(filters, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Achata todas as entidades da hierarquia da entidade corrente em uma lista
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            // Builds a new list on each call, so callers may modify it freely. Only this row is
            // added here; an override can append related entities after calling the base.
            System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>();
            entities.Add(this);
            return entities;
        }
        
        /// <summary>
        /// zera os detalhes da raiz hierarquica para recalculo
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        #endregion
        #region Navegações
        // Backing field for the navigation. It stays null until LoadParent or a caller assigns it.
        private StkRomaneioItem _StkRomaneioItem;

        /// <summary>
        /// Propriedade de navegação para STK_ROMANEIO_ITEM (1)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="StkRomaneioItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        public StkRomaneioItem StkRomaneioItem {
            get {
                return this._StkRomaneioItem;
            }
            set {
                // Unlike the data properties, this setter skips ValidateProperty and the
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair and raises only
                // RaisePropertyChanged. The != test compares references unless StkRomaneioItem
                // overloads the operator.
                if ((this._StkRomaneioItem != value)) {
                    this._StkRomaneioItem = value;
                    this.RaisePropertyChanged("StkRomaneioItem");
                }
            }
        }
        #endregion
        #region Extensibilidade do Método

        /// <summary>
        /// Método parcial para carregar as relações configurados pelo metadado.
        /// </summary>
        private void LoadRelations()
        {
            // OnLoadRelations is a partial method. With no implementing declaration, C# removes
            // the call, so the constructor works either way and does nothing here.
            this.OnLoadRelations();
        }
        
        /// <summary>
        /// Método parcial para permitir a extensibilidade da geração da carga das relações
        /// </summary>
        partial void OnLoadRelations();
        #endregion

        #region Mapa do Objeto
        // Extends the base metadata list with column maps for STK_ROMANEIO_ITEM. It reuses the
        // base entry for that entity set when there is one, otherwise it creates one, then appends
        // five property maps. Callers get back the same list object the base returned, now
        // extended.
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            var mapOriginal = base.CreateMetaDataMaps();
            // Looks up the entry by qualified entity set name. FirstOrDefault gives null when the
            // base has no such entry, which triggers the creation below.
            var mapStkRomaneioItem = mapOriginal.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (mapStkRomaneioItem == null) {
                // The new entry gets CheckExistence false, entity type STK_ROMANEIO_ITEM, and the
                // same set name used in the lookup. It is added to the list so that it is returned
                // along with the base entries.
                mapStkRomaneioItem = new Beltaro.Data.EdmEntityMetaData();
                mapStkRomaneioItem.CheckExistence = false;
                mapStkRomaneioItem.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM);
                mapStkRomaneioItem.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM";
                mapOriginal.Add(mapStkRomaneioItem);
            }
            // Maps ValorRomaneioItem to VALOR_ROMANEIO_ITEM as a plain column: not a key, not a
            // foreign key, and with NoUpdatable false.
            mapStkRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = @"STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", 
                Source = @"ValorRomaneioItem", 
                Target = @"VALOR_ROMANEIO_ITEM", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", 
                RelationPropertyName = "STK_ROMANEIO_ITEM"
            });
            // IdStkRomaneioItem is the only map with IsKey true, so it is what identifies the
            // STK_ROMANEIO_ITEM row. TargetKeyName is set to an empty string only here and on
            // IdSku.
            mapStkRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = @"STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", 
                Source = @"IdStkRomaneioItem", 
                Target = @"ID_STK_ROMANEIO_ITEM", 
                TargetKeyName = @"", 
                NoUpdatable = false, 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", 
                RelationPropertyName = "STK_ROMANEIO_ITEM"
            });
            // Both factor codes map to their own columns as plain fields with NoUpdatable false.
            mapStkRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = @"STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", 
                Source = @"LxFatorStkMovQtde", 
                Target = @"LX_FATOR_STK_MOV_QTDE", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", 
                RelationPropertyName = "STK_ROMANEIO_ITEM"
            });
            mapStkRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = @"STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", 
                Source = @"LxFatorStkMovValor", 
                Target = @"LX_FATOR_STK_MOV_VALOR", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", 
                RelationPropertyName = "STK_ROMANEIO_ITEM"
            });
            // IdSku is flagged IsFK and names PRD_SKU_PRODUTO as both its entity set and its
            // relation. It is still added to the PropertiesMap of the STK_ROMANEIO_ITEM entry.
            mapStkRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = @"STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", 
                Source = @"IdSku", 
                Target = @"ID_SKU", 
                TargetKeyName = @"", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = true, 
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", 
                RelationPropertyName = "PRD_SKU_PRODUTO"
            });
            // Properties not listed above, such as CodLoja, QtdeRomaneioItem, the descriptions and
            // the entry/exit figures, get no column map from this method.
            return mapOriginal;
        }
        #endregion

        #region Domain GetLxFatorStkMovQtde
        // Returns the code-to-text pairs of the LX_FATOR_STK_MOV domain. The keys are strings and
        // are matched against the int factor's ToString in LxFatorStkMovQtdeName.
        public System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovQtdeValues() {
            return Beltaro.Opl.Estoque.Consulta.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }
        #endregion

        #region Domain GetLxFatorStkMovValor
        // Returns the same domain as GetLxFatorStkMovQtdeValues, because both factor fields
        // declare DomainName LX_FATOR_STK_MOV. LxFatorStkMovValorName calls this one.
        public System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovValorValues() {
            return Beltaro.Opl.Estoque.Consulta.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }
        #endregion
        #region CamposDescritivos
        
        // Holds the last text for the quantity factor. The getter recomputes it on every read, so
        // a value stored through the setter lasts only until the next get.
        private string _lxFatorStkMovQtdeName;
        
        /// <summary>
        /// Lx Fator Stk Mov Qtde (STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxFatorStkMovQtdeName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Fator Stk Mov Qtde", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxFatorStkMovQtdeName {
            get {
                // When the IsNull extension from Beltaro.Tools reports the factor as null, the
                // text is set to an empty string and the domain is not consulted.
                if (this.LxFatorStkMovQtde.IsNull()) {
                    this._lxFatorStkMovQtdeName = string.Empty;
                    return this._lxFatorStkMovQtdeName;
                }
                // The int is turned into its decimal string, so a factor of -1 gives the key "-1".
                // The domain keys must use the same form to match.
                string key = this.LxFatorStkMovQtde.ToString();
                System.Collections.Generic.Dictionary<string, string> txts = GetLxFatorStkMovQtdeValues();
                // ContainsKey guards the indexer, which would throw KeyNotFoundException for an
                // unknown code. Example: with key "1" and a dictionary holding "1", its text is
                // returned; with key "7" and no such entry, the result is empty.
                string oldValue = txts.ContainsKey(key) ? txts[key] : string.Empty;
                // The comparison only avoids a redundant write. Either way the field ends up equal
                // to the looked-up text, overwriting whatever the setter stored.
                if (oldValue != this._lxFatorStkMovQtdeName) this._lxFatorStkMovQtdeName = oldValue;
                return this._lxFatorStkMovQtdeName;
            }
            set {
                // Stores the text without touching LxFatorStkMovQtde and raises no event. The next
                // read replaces it with the domain lookup.
                this._lxFatorStkMovQtdeName = value;
            }
        }
        
        // Holds the last text for the value factor. Like _lxFatorStkMovQtdeName, it is recomputed
        // on every read.
        private string _lxFatorStkMovValorName;
        
        /// <summary>
        /// Lx Fator Stk Mov Valor (STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxFatorStkMovValorName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Fator Stk Mov Valor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tru" +
            "e];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxFatorStkMovValorName {
            get {
                // Same flow as LxFatorStkMovQtdeName, but it reads LxFatorStkMovValor and
                // GetLxFatorStkMovValorValues.
                if (this.LxFatorStkMovValor.IsNull()) {
                    this._lxFatorStkMovValorName = string.Empty;
                    return this._lxFatorStkMovValorName;
                }
                string key = this.LxFatorStkMovValor.ToString();
                System.Collections.Generic.Dictionary<string, string> txts = GetLxFatorStkMovValorValues();
                // An unknown code yields an empty string rather than an exception, because
                // ContainsKey is checked before the indexer.
                string oldValue = txts.ContainsKey(key) ? txts[key] : string.Empty;
                if (oldValue != this._lxFatorStkMovValorName) this._lxFatorStkMovValorName = oldValue;
                return this._lxFatorStkMovValorName;
            }
            set {
                // A value set here lasts only until the next read, which recomputes it from the
                // factor code.
                this._lxFatorStkMovValorName = value;
            }
        }
        #endregion
        // EntityUniqueKey is the primary key named in the class attribute and the member carrying
        // KeyAttribute. It is serialized like the data properties.
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Guid EntityUniqueKey {
            get {
                // Lazy key: when the IsNullOrEmpty extension reports the stored Guid as unset, a
                // new random Guid is created and kept, so later reads on the same instance return
                // the same value. Two rows with the same IdStkRomaneioItem still get different
                // keys.
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = System.Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set {
                // Assigning a different Guid, as a caller or a deserializer using this DataMember
                // setter would, replaces the generated key after validation and around
                // notifications. Assigning the current value does nothing.
                if ((this._entityUniqueKey != value)) {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
    }
}
