/*
 * Defines a serializable data-contract entity, one row per stock item, holding store and SKU codes
 * and descriptions, ids, a movement date, two factor codes, quantities, average costs and values.
 * Every scalar setter follows one pattern: skip equal values, then validate, raise the changing
 * notification, store, and raise the changed notification. CreateMetaDataMaps ties six of those
 * properties to STK_ROMANEIO_ITEM columns. LoadParent asks
 * ConsultaMovEstoqueValorizacaoDomainService for a StkRomaneioItem and stores it in the navigation
 * property. The two Name properties turn the factor codes into text through the LX_FATOR_STK_MOV
 * domain dictionary, recomputed on each read.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    
    // The publication key is StkRomaneioItemConsolProd.EntityUniqueKey, a per-instance Guid, not
    // the stock item id, and IsUpdatable is false. The FunctionalPoint string names
    // STK_ROMANEIO_ITEM by IdStkRomaneioItem and PRD_SKU_PRODUTO by IdSku as the underlying
    // entities. DataContract IsReference=false makes the serializer write objects by value, so one
    // instance reachable twice in a graph is written twice rather than as a shared reference.
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="StkRomaneioItemConsolProd")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "StkRomaneioItemConsolProd.EntityUniqueKey", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Visão Resumida e Por Movimento];SizeGridConfigurations" +
        "[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeN" +
        "ame[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntit" +
        "yAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:I" +
        "dStkRomaneioItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#" +
        ".STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRela" +
        "tions[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(" +
        "TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CE" +
        "P(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(" +
        "GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGI" +
        "ME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_P" +
        "FJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TB" +
        "C_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TC" +
        "S_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_" +
        "FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FIL" +
        "IAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDAD" +
        "E)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_G" +
        "RUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_T" +
        "ABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_" +
        "TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL" +
        "(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CA" +
        "NAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#" +
        "AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE" +
        "_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LIST" +
        "A(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LN" +
        "F_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEI" +
        "O_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_A" +
        "NTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STAT" +
        "US(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_" +
        "MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PR" +
        "D_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNI" +
        "DADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD" +
        "_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CL" +
        "ASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLAS" +
        "SE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUT" +
        "O(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_ARTIGO_VARIANTE_" +
        "VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VAL" +
        "OR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR" +
        "4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPA" +
        "DOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIF" +
        "ICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFI" +
        "CADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_S" +
        "KU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBU" +
        "TO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_N" +
        "VE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_" +
        "8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF" +
        "_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_" +
        "NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_N" +
        "VE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NV" +
        "E_ESPECIFICACAO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNEC" +
        "EDOR(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#GALRALIO_PEDIDO_STATUS(LG" +
        "E_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_I" +
        "TEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_" +
        "SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#STK_ROMANEIO_DETALHE_LISTA(S" +
        "TK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACA" +
        "O_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[f" +
        "alse]")]
    public partial class StkRomaneioItemConsolProd : global::Beltaro.Data.Entity
    {
        
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA" +
            "];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA", IsSuggestion = false, LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        public string CodLoja
        {
            // CodLoja's EdmKey follows STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA. The
            // metadata allows null and declares 20 characters, matching BeltaroStringLength(20).
            // The getter returns the backing field unchanged, so an unset row reads null, not an
            // empty string.
            get
            {
                return _CodLoja;
            }
            set
            {
                // The guard uses string value equality, so assigning an equal string held in
                // another instance does nothing: no validation and no notifications. Null over
                // null is skipped too, while going from null to an empty string counts as a change
                // and runs the whole sequence.
                if (_CodLoja != value)
                {
                    // Validation comes first. If ValidateProperty throws, the exception leaves the
                    // setter before the assignment, so _CodLoja keeps its old value and neither
                    // notification is raised.
                    ValidateProperty("CodLoja", value);
                    // The changing notification goes out while _CodLoja still holds the old value,
                    // and the changed notification goes out after the new value is stored. The
                    // assignment has to stay between these two calls, or listeners at each stage
                    // read the wrong value.
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        // Backing field read by the getter and written only by the setter above. Writing it
        // directly from elsewhere in the class would skip validation and both notifications.
        private string _CodLoja;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];Is" +
            "Measure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do SKU", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU", IsSuggestion = false, LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        public string CodSku
        {
            // CodSku carries the PRD_SKU_PRODUTO.COD_SKU code, up to 25 characters, and its
            // metadata says IsNull[false]. Its DataMember is IsRequired=true, so the data contract
            // serializer refuses input that lacks a CodSku element. CodLoja is not required.
            get
            {
                return _CodSku;
            }
            set
            {
                // Same equality guard and sequence as CodLoja. Nothing in this setter itself
                // rejects null, so any rule against a null code has to come from ValidateProperty.
                if (_CodSku != value)
                {
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }
        private string _CodSku;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoMedioEntrada", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMe" +
            "asure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<decimal> CustoMedioEntrada
        {
            // Entry-side average cost: a nullable decimal with Precision[15:6] and format N2. A
            // stored 1.234567 formatted with N2 reads 1.23, while the full six places stay in the
            // field. Its EdmKey is STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO, the same path
            // CustoMedioSaida declares.
            get
            {
                return _CustoMedioEntrada;
            }
            set
            {
                // The lifted != on decimal? treats null and null as equal and null against 0 as
                // different, so clearing the value, or moving it from null to 0, goes through
                // validation and notifications. Decimal equality ignores scale: with 2.50 stored,
                // assigning 2.5 compares equal, and the field keeps 2.50 with its two decimals.
                if (_CustoMedioEntrada != value)
                {
                    ValidateProperty("CustoMedioEntrada", value);
                    RaiseDataMemberChanging("CustoMedioEntrada");
                    _CustoMedioEntrada = value;
                    RaiseDataMemberChanged("CustoMedioEntrada");
                }
            }
        }
        private global::System.Nullable<decimal> _CustoMedioEntrada;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoMedioSaida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMe" +
            "asure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio Sáida", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<decimal> CustoMedioSaida
        {
            // Exit-side average cost. Its attributes match CustoMedioEntrada, including the
            // CUSTO_MEDIO EdmKey, and differ only in the display and DataMember names.
            get
            {
                return _CustoMedioSaida;
            }
            set
            {
                // Same nullable-decimal guard as CustoMedioEntrada. The two fields are separate,
                // so setting one average cost never changes the other here.
                if (_CustoMedioSaida != value)
                {
                    ValidateProperty("CustoMedioSaida", value);
                    RaiseDataMemberChanging("CustoMedioSaida");
                    _CustoMedioSaida = value;
                    RaiseDataMemberChanged("CustoMedioSaida");
                }
            }
        }
        private global::System.Nullable<decimal> _CustoMedioSaida;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataStkMov", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.DATA_STK_MOV];IsMeasure[fa" +
            "lse]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Período da Movimentação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<global::System.DateTime> DataStkMov
        {
            // Movement date: nullable, formatted with d, and marked IsEditable[true] in its
            // metadata. It is one of the six properties CreateMetaDataMaps maps to a column,
            // DATA_STK_MOV.
            get
            {
                return _DataStkMov;
            }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different DateTimeKind counts as unchanged, so the stored Kind stays as it was.
                // Null against any date is a change.
                if (_DataStkMov != value)
                {
                    ValidateProperty("DataStkMov", value);
                    RaiseDataMemberChanging("DataStkMov");
                    _DataStkMov = value;
                    RaiseDataMemberChanged("DataStkMov");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataStkMov;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType" +
            "[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA" +
            ".DESC_LOJA];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA", IsSuggestion = false, LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        public string DescLoja
        {
            // Description up to 60 characters. Its metadata names CodLoja as ConnectedField, but
            // nothing in this class keeps the two in step, so setting CodLoja leaves DescLoja as
            // it was.
            get
            {
                return _DescLoja;
            }
            set
            {
                // Same string guard as the other text properties. An equal description is ignored
                // and raises nothing.
                if (_DescLoja != value)
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        private string _DescLoja;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" +
            "nFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];I" +
            "sMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="SKU", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU", IsSuggestion = false, LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroStringLength(120)]
        public string DescSku
        {
            // Description up to 120 characters, declared non-null in the metadata and IsRequired
            // in the data contract like CodSku. Deserializing a payload without DescSku fails for
            // that reason.
            get
            {
                return _DescSku;
            }
            set
            {
                // Null still passes this guard whenever the old value was not null; only
                // ValidateProperty could refuse it.
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
        private string _DescSku;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA]" +
            ";IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<int> IdLoja
        {
            // Nullable id from LJV_LOJA.ID_LOJA. It shares the display name Loja with DescLoja and
            // is told apart by Order 24 against 14.
            get
            {
                return _IdLoja;
            }
            set
            {
                // For int? values, 0 and null are not equal, so moving from null to 0 raises both
                // notifications, and so does the reverse.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        private global::System.Nullable<int> _IdLoja;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];Aggregation" +
            "Function[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsM" +
            "easure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", IsSuggestion = false, LookUpInfo="")]
        public int IdSku
        {
            // Non-nullable id and the IdSku named in the class Entities list. OrderBySequence[1]
            // makes it the only property here with a sort position other than -1. A new instance
            // reads 0 until something sets it.
            get
            {
                return _IdSku;
            }
            set
            {
                // Because the field starts at 0, assigning 0 to a new instance is skipped and
                // raises nothing. Assigning 42 runs validation and both notifications.
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        private int _IdSku;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdStkRomaneioItem", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeas" +
            "ure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Romaneio Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsSuggestion = false, LookUpInfo="")]
        public long IdStkRomaneioItem
        {
            // Stored as long, the STK_ROMANEIO_ITEM id the class Entities list points at. Its map
            // in CreateMetaDataMaps is the only one with IsKey = true.
            get
            {
                return _IdStkRomaneioItem;
            }
            set
            {
                // Same zero-default rule as IdSku: 0L on a new instance changes nothing. Being a
                // long, it also holds ids beyond int.MaxValue, such as 3000000000.
                if (_IdStkRomaneioItem != value)
                {
                    ValidateProperty("IdStkRomaneioItem", value);
                    RaiseDataMemberChanging("IdStkRomaneioItem");
                    _IdStkRomaneioItem = value;
                    RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }
        private long _IdStkRomaneioItem;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxFatorStkMovQtde", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];" +
            "DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence" +
            "[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];Mask" +
            "Type[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_" +
            "QTDE];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Fator Stk Mov Qtde", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", IsSuggestion = false, LookUpInfo="")]
        public int LxFatorStkMovQtde
        {
            // Integer code in the LX_FATOR_STK_MOV domain, shown as a ComboBox.
            // LxFatorStkMovQtdeName turns it into text through that domain's dictionary.
            get
            {
                return _LxFatorStkMovQtde;
            }
            set
            {
                // Nothing here raises a notification for LxFatorStkMovQtdeName when this code
                // changes. The name text is rebuilt only on its next read.
                if (_LxFatorStkMovQtde != value)
                {
                    ValidateProperty("LxFatorStkMovQtde", value);
                    RaiseDataMemberChanging("LxFatorStkMovQtde");
                    _LxFatorStkMovQtde = value;
                    RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }
        private int _LxFatorStkMovQtde;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxFatorStkMovValor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];" +
            "DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence" +
            "[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];Mask" +
            "Type[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_" +
            "VALOR];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Fator Stk Mov Valor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", IsSuggestion = false, LookUpInfo="")]
        public int LxFatorStkMovValor
        {
            // Second code from the same LX_FATOR_STK_MOV domain as LxFatorStkMovQtde. Both Name
            // getters therefore read the same dictionary.
            get
            {
                return _LxFatorStkMovValor;
            }
            set
            {
                // Non-nullable int with a 0 default, so on a new instance only a non-zero code
                // raises notifications.
                if (_LxFatorStkMovValor != value)
                {
                    ValidateProperty("LxFatorStkMovValor", value);
                    RaiseDataMemberChanging("LxFatorStkMovValor");
                    _LxFatorStkMovValor = value;
                    RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }
        private int _LxFatorStkMovValor;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdeRomaneioItem", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK" +
            "_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", IsSuggestion = false, LookUpInfo="")]
        public decimal QtdeRomaneioItem
        {
            // Its EdmKey and FilterDataKey are an expression, QTDE_ROMANEIO_ITEM times
            // LX_FATOR_STK_MOV_QTDE, not a single column. An item quantity of 10 with a factor of
            // 2 gives 20 under that expression. Precision is 15:5 and the format is N0, so 12.5
            // formats as 13 or 12 depending on rounding while the field keeps 12.5.
            get
            {
                return _QtdeRomaneioItem;
            }
            set
            {
                // Decimal comparison ignores scale, so assigning 10.00000 over a stored 10 is
                // dropped and raises nothing.
                if (_QtdeRomaneioItem != value)
                {
                    ValidateProperty("QtdeRomaneioItem", value);
                    RaiseDataMemberChanging("QtdeRomaneioItem");
                    _QtdeRomaneioItem = value;
                    RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }
        private decimal _QtdeRomaneioItem;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeRomaneioItemEntrada", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo="")]
        public decimal QtdeRomaneioItemEntrada
        {
            // Entry quantity with an empty EdmKey and FilterDataKey and ExcludedAsFilter[true], so
            // its attributes tie it to no column and keep it out of filtering. CreateMetaDataMaps
            // adds no map for it either. As a plain decimal it reads 0 until set.
            get
            {
                return _QtdeRomaneioItemEntrada;
            }
            set
            {
                // With the field starting at 0, only a non-zero assignment to a new instance
                // raises notifications.
                if (_QtdeRomaneioItemEntrada != value)
                {
                    ValidateProperty("QtdeRomaneioItemEntrada", value);
                    RaiseDataMemberChanging("QtdeRomaneioItemEntrada");
                    _QtdeRomaneioItemEntrada = value;
                    RaiseDataMemberChanged("QtdeRomaneioItemEntrada");
                }
            }
        }
        private decimal _QtdeRomaneioItemEntrada;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeRomaneioItemSaida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Saída", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo="")]
        public decimal QtdeRomaneioItemSaida
        {
            // Exit quantity, set up like QtdeRomaneioItemEntrada with no column mapping. Nothing
            // in the class derives either one from QtdeRomaneioItem, so the three quantities are
            // set independently.
            get
            {
                return _QtdeRomaneioItemSaida;
            }
            set
            {
                // Same decimal guard, so 0 over 0 and 5 over 5.0 are both skipped.
                if (_QtdeRomaneioItemSaida != value)
                {
                    ValidateProperty("QtdeRomaneioItemSaida", value);
                    RaiseDataMemberChanging("QtdeRomaneioItemSaida");
                    _QtdeRomaneioItemSaida = value;
                    RaiseDataMemberChanged("QtdeRomaneioItemSaida");
                }
            }
        }
        private decimal _QtdeRomaneioItemSaida;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorEntrada", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<decimal> ValorEntrada
        {
            // Nullable entry value with Precision[15:2] and no EdmKey. Null here means nothing was
            // assigned, which is distinct from a stored 0.
            get
            {
                return _ValorEntrada;
            }
            set
            {
                // null against 0 counts as a change, so explicitly setting 0 on a new instance
                // raises both notifications.
                if (_ValorEntrada != value)
                {
                    ValidateProperty("ValorEntrada", value);
                    RaiseDataMemberChanging("ValorEntrada");
                    _ValorEntrada = value;
                    RaiseDataMemberChanged("ValorEntrada");
                }
            }
        }
        private global::System.Nullable<decimal> _ValorEntrada;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorRomaneioItem", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];Is" +
            "Measure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Unitário", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<decimal> ValorRomaneioItem
        {
            // Value from STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM. It is the only data column here
            // whose Display attribute sets AutoGenerateField=false. CreateMetaDataMaps maps it
            // even though its FunctionalPoint says IsEditable[false].
            get
            {
                return _ValorRomaneioItem;
            }
            set
            {
                if (_ValorRomaneioItem != value)
                {
                    ValidateProperty("ValorRomaneioItem", value);
                    RaiseDataMemberChanging("ValorRomaneioItem");
                    _ValorRomaneioItem = value;
                    RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }
        private global::System.Nullable<decimal> _ValorRomaneioItem;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorSaida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Saída", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<decimal> ValorSaida
        {
            // Its metadata declares Precision[0], where ValorEntrada declares 15:2. The C# type is
            // still a nullable decimal, so the field holds whatever value is assigned.
            get
            {
                return _ValorSaida;
            }
            set
            {
                if (_ValorSaida != value)
                {
                    ValidateProperty("ValorSaida", value);
                    RaiseDataMemberChanging("ValorSaida");
                    _ValorSaida = value;
                    RaiseDataMemberChanged("ValorSaida");
                }
            }
        }
        private global::System.Nullable<decimal> _ValorSaida;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorUnitarioEntrada", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Unitário Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<decimal> ValorUnitarioEntrada
        {
            // Per-unit entry value with no EdmKey. Nothing in this class computes it from
            // ValorEntrada and QtdeRomaneioItemEntrada; it holds exactly what is assigned.
            get
            {
                return _ValorUnitarioEntrada;
            }
            set
            {
                if (_ValorUnitarioEntrada != value)
                {
                    ValidateProperty("ValorUnitarioEntrada", value);
                    RaiseDataMemberChanging("ValorUnitarioEntrada");
                    _ValorUnitarioEntrada = value;
                    RaiseDataMemberChanged("ValorUnitarioEntrada");
                }
            }
        }
        private global::System.Nullable<decimal> _ValorUnitarioEntrada;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorUnitarioSaida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Unitário Saída", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo="")]
        public global::System.Nullable<decimal> ValorUnitarioSaida
        {
            // Per-unit exit value, set up like ValorUnitarioEntrada and likewise never derived
            // from ValorSaida or QtdeRomaneioItemSaida here.
            get
            {
                return _ValorUnitarioSaida;
            }
            set
            {
                if (_ValorUnitarioSaida != value)
                {
                    ValidateProperty("ValorUnitarioSaida", value);
                    RaiseDataMemberChanging("ValorUnitarioSaida");
                    _ValorUnitarioSaida = value;
                    RaiseDataMemberChanged("ValorUnitarioSaida");
                }
            }
        }
        private global::System.Nullable<decimal> _ValorUnitarioSaida;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Guid EntityUniqueKey
        {
            // The Key attribute marks this Guid, not IdStkRomaneioItem, as the entity key. That
            // matches the class-level PrimaryKeys setting.
            get
            {
                // On the first read where the IsNullOrEmpty extension reports the field empty, a
                // new Guid is stored, and later reads return that same Guid. This write goes
                // straight to the field, skipping ValidateProperty and both notifications. The
                // first read, not construction, fixes the value, and each instance makes its own,
                // so two rows with the same IdStkRomaneioItem still carry different keys.
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = global::System.Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // The setter compares against the raw field, not the getter, so assigning never
                // triggers generation. Assigning a Guid equal to the current field is a no-op.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        // Starts as the default Guid in a new instance and stays that way until the getter or
        // setter writes it.
        private global::System.Guid _entityUniqueKey;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="StkRomaneioItem", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public StkRomaneioItem StkRomaneioItem
        {
            // The stock item filled by LoadParent. IncludeAttribute marks it to travel with this
            // entity through the domain service. XmlIgnore and SoapIgnore keep it out of XML and
            // SOAP serialization, while it remains a DataMember.
            get
            {
                return _StkRomaneioItem;
            }
            set
            {
                // Reference comparison, not value equality: a different object with identical
                // contents still counts as a change, while reassigning the same instance does
                // nothing. Unlike the scalar properties, this setter calls neither
                // ValidateProperty nor the changing/changed pair.
                if (!object.ReferenceEquals(_StkRomaneioItem, value))
                {
                    _StkRomaneioItem = value;
                    // The notification names this property.
                    RaisePropertyChanged("StkRomaneioItem");
                }
            }
        }
        private StkRomaneioItem _StkRomaneioItem;

        #endregion
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list the base class builds, so any entries it provides are kept and
            // extended rather than replaced.
            global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> result = base.CreateMetaDataMaps();
            global::Beltaro.Data.EdmEntityMetaData e;
            // Finds the STK_ROMANEIO_ITEM entry by exact, case-sensitive string comparison on
            // QualifiedEntitySetName. FirstOrDefault gives the first match, or null when the base
            // list has none.
            e = result.Where( x=> x.QualifiedEntitySetName ==  "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if(e == null)
            {
                // Created only when the base list lacks the set, with CheckExistence false and the
                // STK_ROMANEIO_ITEM model type. Adding it to result lets the maps below land in
                // the returned list on either path.
                e = new global::Beltaro.Data.EdmEntityMetaData(){EdmEntityType=typeof(global::Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM"};
                result.Add(e);
            }
            // Six maps follow, one each for DataStkMov, ValorRomaneioItem, IdStkRomaneioItem,
            // LxFatorStkMovQtde, IdSku and LxFatorStkMovValor. Source names the property on this
            // class and Target the column. Properties without a map here, such as CodLoja, DescSku
            // and the entry and exit values, get no column from this method. Add runs
            // unconditionally, so each call appends another six maps to the entry e refers to.
            e.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap(){EdmKey="STK_ROMANEIO_ITEM.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM"});
            e.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap(){EdmKey="STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", Source = "ValorRomaneioItem", Target = "VALOR_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM"});
            // The only map with IsKey = true, making ID_STK_ROMANEIO_ITEM the row key. This map
            // and IdSku's are the only ones that set TargetKeyName, both to an empty string.
            e.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap(){EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM"});
            e.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap(){EdmKey="STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", Source = "LxFatorStkMovQtde", Target = "LX_FATOR_STK_MOV_QTDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM"});
            // IdSku is mapped as a foreign key: IsFK is true, and its QualifiedEntitySetName and
            // RelationPropertyName name PRD_SKU_PRODUTO. It still goes into the STK_ROMANEIO_ITEM
            // entry's PropertiesMap like the others.
            e.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap(){EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName="PRD_SKU_PRODUTO"});
            e.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap(){EdmKey="STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor", Target = "LX_FATOR_STK_MOV_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM"});
            // Returns the same list the base produced, now holding the STK_ROMANEIO_ITEM entry
            // with the added maps.
            return result;
        }
        #region Metodos
        // Fills StkRomaneioItem from the domain service and keeps the first item returned. context
        // is dereferenced without a check, so passing null throws NullReferenceException before
        // anything is assigned.
        public void LoadParent(ConsultaMovEstoqueValorizacaoDomainService context)
        {
            // The search list is created empty and nothing is added to it, so none of this row's
            // values, IdStkRomaneioItem included, become criteria. The item obtained depends only
            // on what the service's query yields first.
            global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> searchParamsList = new global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>();
            // The criteria reach the service as text: SerializationManager turns the list into a
            // string, and that string, not the list, is what the service method receives.
            string jsonSearchParamsList = global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(searchParamsList);
        	// The second argument is an empty string. The IQueryable returned here is consumed by
        	// the next line.
        	global::System.Linq.IQueryable<StkRomaneioItem> queryStkRomaneioItem = context.GetStkRomaneioItemByEntitySearchNoAssociations(jsonSearchParamsList, "");
            // Select(r => r) passes each item through unchanged, so this takes the first element
            // or null. On an empty result the property becomes null, and its setter raises
            // PropertyChanged only if it previously held an object.
            this.StkRomaneioItem = queryStkRomaneioItem.Select(r => r).FirstOrDefault();
        }
        #endregion
        #region Flat Entity
        // Builds a new list holding only this instance, so this implementation always returns one
        // element. The method is virtual, so an override can return more.
        public virtual List<object> GetFlatEntities()
        {
            var all = new List<object>();
            all.Add(this);
            return all;
        }
        // Virtual with an empty body: this entity keeps no detail collections here, so calling it
        // changes nothing.
        public virtual void ResetDetails()
        {

        }
        #endregion

        #region Lists Values Logic

        // Display text for LxFatorStkMovQtde. The Editable(false) attribute, IsRequired=false in
        // the contract and ExcludedAsFilter[true] keep it out of editing, required-member checks
        // and filtering.
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxFatorStkMovQtdeName", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[1]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Fator Stk Mov Qtde", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo="")]
        public string LxFatorStkMovQtdeName
        {
            get
            {
                // The name is cleared only when the IsNull extension reports the factor code as
                // null. Otherwise it is looked up below.
                if (this.LxFatorStkMovQtde.IsNull())
                {
                    _lxFatorStkMovQtdeName = string.Empty;
                }
                else
                {
                    // The key is the code's text from int.ToString(), so 2 becomes "2", and it
                    // must match a dictionary key exactly.
                    string key = this.LxFatorStkMovQtde.ToString();
                    // The dictionary is fetched from the domain on every read. Nothing in this
                    // class holds on to it between reads.
                    var values = GetLxFatorStkMovQtdeValues();
                    // A code missing from the dictionary yields an empty string rather than an
                    // exception. With a code of 7 and no "7" key, the name is empty.
                    string name = values.ContainsKey(key) ? values[key] : string.Empty;
                    // The field is replaced whenever the looked-up name differs, so every read
                    // ends with the field equal to the lookup result. The comparison only skips
                    // writing an identical string.
                    if (name != _lxFatorStkMovQtdeName) _lxFatorStkMovQtdeName = name;
                }
                return _lxFatorStkMovQtdeName;
            }
            set
            {
                // A value set here survives only until the next read, when the getter replaces it
                // with the lookup result or an empty string. No notifications are raised.
                _lxFatorStkMovQtdeName = value;
            }
        }
        private string _lxFatorStkMovQtdeName;

        // Returns the LX_FATOR_STK_MOV code-to-name dictionary that the Name getter reads, keyed
        // by the code's text.
        public global::System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovQtdeValues()
        {
            return Beltaro.Opl.Estoque.Consulta.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxFatorStkMovValorName", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[1]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Fator Stk Mov Valor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo="")]
        public string LxFatorStkMovValorName
        {
            get
            {
                // Same flow as LxFatorStkMovQtdeName, for the value factor: the name is cleared
                // only when IsNull reports the code as null.
                if (this.LxFatorStkMovValor.IsNull())
                {
                    _lxFatorStkMovValorName = string.Empty;
                }
                else
                {
                    // Built like the quantity factor's key. The same code text looks up the same
                    // dictionary entry, so equal codes in both factors give equal names.
                    string key = this.LxFatorStkMovValor.ToString();
                    var values = GetLxFatorStkMovValorValues();
                    // An unknown code yields an empty string, not an exception, as in the quantity
                    // factor's getter.
                    string name = values.ContainsKey(key) ? values[key] : string.Empty;
                    // As with the quantity name, the field always ends equal to the lookup result,
                    // and any earlier assigned text is discarded.
                    if (name != _lxFatorStkMovValorName) _lxFatorStkMovValorName = name;
                }
                return _lxFatorStkMovValorName;
            }
            set
            {
                // Assigned text lasts only until the next read replaces it.
                _lxFatorStkMovValorName = value;
            }
        }
        private string _lxFatorStkMovValorName;

        // Reads the same LX_FATOR_STK_MOV domain as GetLxFatorStkMovQtdeValues, so both factor
        // codes share one set of names.
        public global::System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovValorValues()
        {
            return Beltaro.Opl.Estoque.Consulta.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }

        #endregion

    }
}
