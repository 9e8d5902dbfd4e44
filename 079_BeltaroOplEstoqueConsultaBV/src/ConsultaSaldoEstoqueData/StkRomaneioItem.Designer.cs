#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;
    using Beltaro.Operacional.BM;
    
    
    /// <summary>
    /// There are no comments for StkRomaneioItem in the schema.
    /// </summary>
    [System.SerializableAttribute()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHier" +
        "archy[StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationV" +
        "iew[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];Tem" +
        "poraryKeyName[];ReadOnly[false];Entities[PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdSt" +
        "kDeposito];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_R" +
        "OMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_E" +
        "CONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#" +
        "GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE" +
        "_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTA" +
        "RIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CL" +
        "IENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECED" +
        "OR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_IN" +
        "DICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LC" +
        "F_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OP" +
        "ERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDAD" +
        "E(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TAB" +
        "ELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO" +
        ")#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_L" +
        "OJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIA" +
        "O_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENT" +
        "O_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_" +
        "LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LIS" +
        "TA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_R" +
        "OMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_C" +
        "USTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD" +
        "_ARTIGO(PRD_ARTIGO)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_V" +
        "ALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)" +
        "#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_" +
        "VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PR" +
        "ODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCA" +
        "L)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_" +
        "SKU_CONVERSAO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDO" +
        "R(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO" +
        "1(MVD_DOCUMENTO_TIPO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PE" +
        "DIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SOR" +
        "TIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_" +
        "AGRUPAMENTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#ST" +
        "K_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEnti" +
        "tyName[];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="StkRomaneioItem.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference=false, Name="StkRomaneioItem")]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    public partial class StkRomaneioItem : Beltaro.Data.Entity
    {
        
        private string _CodDeposito;
        
        private string _CodigoFilial;
        
        private string _CodLoja;
        
        private string _CodSku;
        
        private System.Nullable<decimal> _CustoMedio;
        
        private System.Nullable<System.DateTime> _DataEstoque;
        
        private string _DescDeposito;
        
        private string _DescGrupoEconomico;
        
        private string _DescLoja;
        
        private string _DescSku;
        
        private int _IdArtigo;
        
        private System.Nullable<int> _IdAtributo01;

        private System.Nullable<int> _IdAtributo02;

        private System.Nullable<int> _IdAtributo03;

        private System.Nullable<int> _IdAtributo04;

        private System.Nullable<int> _IdAtributo05;

        private System.Nullable<int> _IdAtributo06;

        private System.Nullable<int> _IdAtributo07;

        private System.Nullable<int> _IdAtributo08;

        private System.Nullable<int> _IdAtributo09;

        private System.Nullable<int> _IdAtributo10;
        
        private int _IdFilialPfj;
        
        private int _IdGpecon;
        
        private System.Nullable<int> _IdLoja;
        
        private int _IdSku;
        
        private int _IdStkDeposito;
        
        private long _IdStkRomaneio;
        
        private long _IdStkRomaneioItem;
        
        private System.Nullable<long> _IdStkRomaneioItemMax;
        
        private string _NomeFilial;
        
        private decimal _QtdeRomaneioItem;
        
        private System.Nullable<decimal> _QtdeSaldoCusto;
        
        private System.Nullable<decimal> _ValorSaldoCusto;
        
        private bool _ExibirPositivos;
        
        private bool _ExibirNegativos;
        
        private bool _ExibirZerados;

        private string _CodAtributo01;

        private string _CodAtributo02;

        private string _CodAtributo03;

        private string _CodAtributo04;

        private string _CodAtributo05;

        private string _CodAtributo06;

        private string _DescAtributo01;

        private string _DescAtributo02;

        private string _DescAtributo03;

        private string _DescAtributo04;

        private string _DescAtributo05;

        private string _DescAtributo06;

        private string _DescAtributoDefinicao01;

        private string _DescAtributoDefinicao02;

        private string _DescAtributoDefinicao03;

        private string _DescAtributoDefinicao04;

        private string _DescAtributoDefinicao05;

        private string _DescAtributoDefinicao06;

        private System.Nullable<int> _IdPrdGrupoMercadologico;

        private string _DescPrdGrupoMercadologico;
        
        private System.Guid _entityUniqueKey;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StkRomaneioItem"/> class.
        /// </summary>
        public StkRomaneioItem() : 
                this(true)
        {
        }
        
        private string _changeState = "N";
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StkRomaneioItem"/> class.
        /// </summary>
        public StkRomaneioItem(bool setDefaults)
        {
            if (setDefaults)
            {
                this.ExibirPositivos = true;
                this.ExibirNegativos = true;
                this.ExibirZerados = true;
            }
        }
        
        /// <summary>
        /// This method enables the retrieval of all objects associated with this item in a single list.
        /// </summary>
        /// <returns>List of entities.</returns>
        public virtual List<object> GetFlatEntities()
        {
            List<object> returnList = new List<object> { this };
            return returnList;
        }
        
        /// <summary>
        /// This method resets all detais of this object
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// This method resets the change state of this object
        /// </summary>
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Depósito", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Depós" +
            "ito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDepos" +
            "ito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito" +
            "\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepos" +
            "ito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_R" +
            "OMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodDeposito#false##60##Código do Depósito#0#true##::LookUpStkDep" +
            "osito##false#true##STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque" +
            "Data#IQueryable#IdLoja[IdLoja]##true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            get
            {
                return this._CodDeposito;
            }
            set
            {
                if ((this._CodDeposito != value))
                {
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];Lo" +
            "okUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpD" +
            "isplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IdFilialPfj\" : \"Id Filial P" +
            "fj\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj" +
            "\" : false, \"NomeFilial\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_F" +
            "ILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodigoFilial#false##180##Código da Filial#0#true##::LookUpTbcFili" +
            "al##false#true##TBC_FILIAL#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData" +
            "#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUp" +
            "Query[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayCo" +
            "lumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}]" +
            ";LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataK" +
            "ey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##false" +
            "#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#IQueryabl" +
            "e#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Produto (SKU)", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpPrdSkuProdutoData];LookUpTitle[Seleção de (Código do " +
            "Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProdutoData];LookUpFinalize[finali" +
            "zeLookUpPrdSkuProdutoData];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku" +
            "\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : " +
            "true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMea" +
            "sure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodSku#false##250##Cod Sku#0#true##::LookUpPrdSkuProdutoData##f" +
            "alse#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueDat" +
            "a#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                if ((this._CodSku != value))
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<decimal> CustoMedio
        {
            get
            {
                return this._CustoMedio;
            }
            set
            {
                if ((this._CustoMedio != value))
                {
                    this.ValidateProperty("CustoMedio", value);
                    this.RaiseDataMemberChanging("CustoMedio");
                    this._CustoMedio = value;
                    this.RaiseDataMemberChanged("CustoMedio");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data do Estoque", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" +
            "nFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];E" +
            "xcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
        public System.Nullable<System.DateTime> DataEstoque
        {
            get
            {
                return this._DataEstoque;
            }
            set
            {
                if ((this._DataEstoque != value))
                {
                    this.ValidateProperty("DataEstoque", value);
                    this.RaiseDataMemberChanging("DataEstoque");
                    this._DataEstoque = value;
                    this.RaiseDataMemberChanged("DataEstoque");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Depósito", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookU" +
            "pQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUp" +
            "DisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito" +
            "\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"Desc" +
            "Deposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSI" +
            "TO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescDeposito#false##600##Depósito#1#true##::LookUpStkDeposit" +
            "o##false#true##STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueDat" +
            "a#IQueryable#IdLoja[IdLoja]##true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            get
            {
                return this._DescDeposito;
            }
            set
            {
                if ((this._DescDeposito != value))
                {
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econ" +
            "ômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpT" +
            "bcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", " +
            "\"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGru" +
            "poEconomico\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO." +
            "DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false##600##Grupo Econômico#1#true##::Look" +
            "UpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Consulta" +
            ".BV.ConsultaSaldoEstoqueData#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if ((this._DescGrupoEconomico != value))
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[exec" +
            "uteLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoj" +
            "a\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"Co" +
            "dLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.S" +
            "TK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false#" +
            "#LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#IQueryable#IdFilia" +
            "lPfj[IdFilialPfj]##true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto (SKU)", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpPrdSkuProdutoData];LookUpTitle[Seleção de (Produto (S" +
            "KU))];LookUpQuery[executeLookUpPrdSkuProdutoData];LookUpFinalize[finalizeLookUpPrd" +
            "SkuProdutoData];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku" +
            "\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku" +
            "\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[fa" +
            "lse]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##1200##Desc Sku#1#true##::LookUpPrdSkuProdutoData#" +
            "#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueDa" +
            "ta#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if ((this._DescSku != value))
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Artigo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMe" +
            "asure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                if ((this._IdArtigo != value))
                {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_01.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo01
        {
            get
            {
                return this._IdAtributo01;
            }
            set
            {
                if ((this._IdAtributo01 != value))
                {
                    this.ValidateProperty("IdAtributo01", value);
                    this.RaiseDataMemberChanging("IdAtributo01");
                    this._IdAtributo01 = value;
                    this.RaiseDataMemberChanged("IdAtributo01");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_02.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_02.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo02
        {
            get
            {
                return this._IdAtributo02;
            }
            set
            {
                if ((this._IdAtributo02 != value))
                {
                    this.ValidateProperty("IdAtributo02", value);
                    this.RaiseDataMemberChanging("IdAtributo02");
                    this._IdAtributo02 = value;
                    this.RaiseDataMemberChanged("IdAtributo02");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_03.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_03.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo03
        {
            get
            {
                return this._IdAtributo03;
            }
            set
            {
                if ((this._IdAtributo03 != value))
                {
                    this.ValidateProperty("IdAtributo03", value);
                    this.RaiseDataMemberChanging("IdAtributo03");
                    this._IdAtributo03 = value;
                    this.RaiseDataMemberChanged("IdAtributo03");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_04.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_04.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo04
        {
            get
            {
                return this._IdAtributo04;
            }
            set
            {
                if ((this._IdAtributo04 != value))
                {
                    this.ValidateProperty("IdAtributo04", value);
                    this.RaiseDataMemberChanging("IdAtributo04");
                    this._IdAtributo04 = value;
                    this.RaiseDataMemberChanged("IdAtributo04");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_05.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_05.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo05
        {
            get
            {
                return this._IdAtributo05;
            }
            set
            {
                if ((this._IdAtributo05 != value))
                {
                    this.ValidateProperty("IdAtributo05", value);
                    this.RaiseDataMemberChanging("IdAtributo05");
                    this._IdAtributo05 = value;
                    this.RaiseDataMemberChanged("IdAtributo05");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_06.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_06.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo06
        {
            get
            {
                return this._IdAtributo06;
            }
            set
            {
                if ((this._IdAtributo06 != value))
                {
                    this.ValidateProperty("IdAtributo06", value);
                    this.RaiseDataMemberChanging("IdAtributo06");
                    this._IdAtributo06 = value;
                    this.RaiseDataMemberChanged("IdAtributo06");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_07.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_07.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo07
        {
            get
            {
                return this._IdAtributo07;
            }
            set
            {
                if ((this._IdAtributo07 != value))
                {
                    this.ValidateProperty("IdAtributo07", value);
                    this.RaiseDataMemberChanging("IdAtributo07");
                    this._IdAtributo07 = value;
                    this.RaiseDataMemberChanged("IdAtributo07");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_08.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_08.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo08
        {
            get
            {
                return this._IdAtributo08;
            }
            set
            {
                if ((this._IdAtributo08 != value))
                {
                    this.ValidateProperty("IdAtributo08", value);
                    this.RaiseDataMemberChanging("IdAtributo08");
                    this._IdAtributo08 = value;
                    this.RaiseDataMemberChanged("IdAtributo08");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_09.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_09.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo09
        {
            get
            {
                return this._IdAtributo09;
            }
            set
            {
                if ((this._IdAtributo09 != value))
                {
                    this.ValidateProperty("IdAtributo09", value);
                    this.RaiseDataMemberChanging("IdAtributo09");
                    this._IdAtributo09 = value;
                    this.RaiseDataMemberChanged("IdAtributo09");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATR" +
            "IBUTO_10.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_10.ID_A" +
            "TRIBUTO")]
        public System.Nullable<int> IdAtributo10
        {
            get
            {
                return this._IdAtributo10;
            }
            set
            {
                if ((this._IdAtributo10 != value))
                {
                    this.ValidateProperty("IdAtributo10", value);
                    this.RaiseDataMemberChanging("IdAtributo10");
                    this._IdAtributo10 = value;
                    this.RaiseDataMemberChanged("IdAtributo10");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];Loo" +
            "kUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDis" +
            "playColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IdFilialPfj\" : \"Id Filial Pfj" +
            "\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : " +
            "false, \"NomeFilial\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.ID_FI" +
            "LIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdFilialPfj#true##12:0##Id Filial Pfj#1#false##::LookUpTbcFilial##fal" +
            "se#true##TBC_FILIAL#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#IQuery" +
            "able###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do " +
            "Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finali" +
            "zeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Eco" +
            "nômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : tru" +
            "e, \"DescGrupoEconomico\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_" +
            "ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupo" +
            "Economico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Consulta.BV.Consulta" +
            "SaldoEstoqueData#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuer" +
            "y[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns" +
            "[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpCo" +
            "lumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEI" +
            "O_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false##LJV_" +
            "LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#IQueryable#IdFilialPfj[Id" +
            "FilialPfj]##true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
        public System.Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpPrdSkuProdutoData];LookUpTitle[Seleção de (Id Sku)];L" +
            "ookUpQuery[executeLookUpPrdSkuProdutoData];LookUpFinalize[finalizeLookUpPrdSkuProd" +
            "utoData];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"I" +
            "dSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}" +
            "];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdSkuProdutoData##false#false#" +
            "#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#IQueryable" +
            "###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                if ((this._IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito" +
            ")];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];" +
            "LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depós" +
            "ito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"Desc" +
            "Deposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO." +
            "ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdStkDeposito#true##12:0##Id Stk Deposito#2#false##::LookUpStkDeposit" +
            "o##false#true##STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueDat" +
            "a#IQueryable#IdLoja[IdLoja]##true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                if ((this._IdStkDeposito != value))
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Romaneio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[fa" +
            "lse]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
        public long IdStkRomaneio
        {
            get
            {
                return this._IdStkRomaneio;
            }
            set
            {
                if ((this._IdStkRomaneio != value))
                {
                    this.ValidateProperty("IdStkRomaneio", value);
                    this.RaiseDataMemberChanging("IdStkRomaneio");
                    this._IdStkRomaneio = value;
                    this.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Romaneio Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem
        {
            get
            {
                return this._IdStkRomaneioItem;
            }
            set
            {
                if ((this._IdStkRomaneioItem != value))
                {
                    this.ValidateProperty("IdStkRomaneioItem", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioItem");
                    this._IdStkRomaneioItem = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Romaneio Item", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public Nullable<long> IdStkRomaneioItemMax
        {
            get
            {
                return this._IdStkRomaneioItemMax;
            }
            set
            {
                if ((this._IdStkRomaneioItemMax != value))
                {
                    this.ValidateProperty("IdStkRomaneioItemMax", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioItemMax");
                    this._IdStkRomaneioItemMax = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioItemMax");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQu" +
            "ery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayCo" +
            "lumns[{\"CodigoFilial\" : \"Código da Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFi" +
            "lial\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : false, \"Nom" +
            "eFilial\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL];Is" +
            "Measure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#NomeFilial#false##600##Filial#2#true##::LookUpTbcFilial##false" +
            "#true##TBC_FILIAL#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#IQueryabl" +
            "e###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if ((this._NomeFilial != value))
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Saldo Qtde Item", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[fals" +
            "e]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem
        {
            get
            {
                return this._QtdeRomaneioItem;
            }
            set
            {
                if ((this._QtdeRomaneioItem != value))
                {
                    this.ValidateProperty("QtdeRomaneioItem", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItem");
                    this._QtdeRomaneioItem = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Saldo Qtde", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public Nullable<decimal> QtdeSaldoCusto
        {
            get
            {
                return this._QtdeSaldoCusto;
            }
            set
            {
                if ((this._QtdeSaldoCusto != value))
                {
                    this.ValidateProperty("QtdeSaldoCusto", value);
                    this.RaiseDataMemberChanging("QtdeSaldoCusto");
                    this._QtdeSaldoCusto = value;
                    this.RaiseDataMemberChanged("QtdeSaldoCusto");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public Nullable<decimal> ValorSaldoCusto
        {
            get
            {
                return this._ValorSaldoCusto;
            }
            set
            {
                if ((this._ValorSaldoCusto != value))
                {
                    this.ValidateProperty("ValorSaldoCusto", value);
                    this.RaiseDataMemberChanging("ValorSaldoCusto");
                    this._ValorSaldoCusto = value;
                    this.RaiseDataMemberChanged("ValorSaldoCusto");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Exibir positivos", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
            "FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="true")]
        public bool ExibirPositivos
        {
            get
            {
                return this._ExibirPositivos;
            }
            set
            {
                if ((this._ExibirPositivos != value))
                {
                    this.ValidateProperty("ExibirPositivos", value);
                    this.RaiseDataMemberChanging("ExibirPositivos");
                    this._ExibirPositivos = value;
                    this.RaiseDataMemberChanged("ExibirPositivos");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Exibir negativos", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
            "FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="true")]
        public bool ExibirNegativos
        {
            get
            {
                return this._ExibirNegativos;
            }
            set
            {
                if ((this._ExibirNegativos != value))
                {
                    this.ValidateProperty("ExibirNegativos", value);
                    this.RaiseDataMemberChanging("ExibirNegativos");
                    this._ExibirNegativos = value;
                    this.RaiseDataMemberChanged("ExibirNegativos");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Exibir zerados", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
            "FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="true")]
        public bool ExibirZerados
        {
            get
            {
                return this._ExibirZerados;
            }
            set
            {
                if ((this._ExibirZerados != value))
                {
                    this.ValidateProperty("ExibirZerados", value);
                    this.RaiseDataMemberChanging("ExibirZerados");
                    this._ExibirZerados = value;
                    this.RaiseDataMemberChanged("ExibirZerados");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Atributo 01", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodAtributo01
        {
            get
            {
                return this._CodAtributo01;
            }
            set
            {
                if ((this._CodAtributo01 != value))
                {
                    this.ValidateProperty("CodAtributo01", value);
                    this.RaiseDataMemberChanging("CodAtributo01");
                    this._CodAtributo01 = value;
                    this.RaiseDataMemberChanged("CodAtributo01");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Atributo 02", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
            "FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodAtributo02
        {
            get
            {
                return this._CodAtributo02;
            }
            set
            {
                if ((this._CodAtributo02 != value))
                {
                    this.ValidateProperty("CodAtributo02", value);
                    this.RaiseDataMemberChanging("CodAtributo02");
                    this._CodAtributo02 = value;
                    this.RaiseDataMemberChanged("CodAtributo02");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Atributo 03", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodAtributo03
        {
            get
            {
                return this._CodAtributo03;
            }
            set
            {
                if ((this._CodAtributo03 != value))
                {
                    this.ValidateProperty("CodAtributo03", value);
                    this.RaiseDataMemberChanging("CodAtributo03");
                    this._CodAtributo03 = value;
                    this.RaiseDataMemberChanged("CodAtributo03");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Atributo 04", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodAtributo04
        {
            get
            {
                return this._CodAtributo04;
            }
            set
            {
                if ((this._CodAtributo04 != value))
                {
                    this.ValidateProperty("CodAtributo04", value);
                    this.RaiseDataMemberChanging("CodAtributo04");
                    this._CodAtributo04 = value;
                    this.RaiseDataMemberChanged("CodAtributo04");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Atributo 05", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodAtributo05
        {
            get
            {
                return this._CodAtributo05;
            }
            set
            {
                if ((this._CodAtributo05 != value))
                {
                    this.ValidateProperty("CodAtributo05", value);
                    this.RaiseDataMemberChanging("CodAtributo05");
                    this._CodAtributo05 = value;
                    this.RaiseDataMemberChanged("CodAtributo05");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Atributo 06", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodAtributo06
        {
            get
            {
                return this._CodAtributo06;
            }
            set
            {
                if ((this._CodAtributo06 != value))
                {
                    this.ValidateProperty("CodAtributo06", value);
                    this.RaiseDataMemberChanging("CodAtributo06");
                    this._CodAtributo06 = value;
                    this.RaiseDataMemberChanged("CodAtributo06");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo 01", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributo01
        {
            get
            {
                return this._DescAtributo01;
            }
            set
            {
                if ((this._DescAtributo01 != value))
                {
                    this.ValidateProperty("DescAtributo01", value);
                    this.RaiseDataMemberChanging("DescAtributo01");
                    this._DescAtributo01 = value;
                    this.RaiseDataMemberChanged("DescAtributo01");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo 02", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributo02
        {
            get
            {
                return this._DescAtributo02;
            }
            set
            {
                if ((this._DescAtributo02 != value))
                {
                    this.ValidateProperty("DescAtributo02", value);
                    this.RaiseDataMemberChanging("DescAtributo02");
                    this._DescAtributo02 = value;
                    this.RaiseDataMemberChanged("DescAtributo02");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo 03", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributo03
        {
            get
            {
                return this._DescAtributo03;
            }
            set
            {
                if ((this._DescAtributo03 != value))
                {
                    this.ValidateProperty("DescAtributo03", value);
                    this.RaiseDataMemberChanging("DescAtributo03");
                    this._DescAtributo03 = value;
                    this.RaiseDataMemberChanged("DescAtributo03");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo 04", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributo04
        {
            get
            {
                return this._DescAtributo04;
            }
            set
            {
                if ((this._DescAtributo04 != value))
                {
                    this.ValidateProperty("DescAtributo04", value);
                    this.RaiseDataMemberChanging("DescAtributo04");
                    this._DescAtributo04 = value;
                    this.RaiseDataMemberChanged("DescAtributo04");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo 05", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributo05
        {
            get
            {
                return this._DescAtributo05;
            }
            set
            {
                if ((this._DescAtributo05 != value))
                {
                    this.ValidateProperty("DescAtributo05", value);
                    this.RaiseDataMemberChanging("DescAtributo05");
                    this._DescAtributo05 = value;
                    this.RaiseDataMemberChanged("DescAtributo05");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo 06", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributo06
        {
            get
            {
                return this._DescAtributo06;
            }
            set
            {
                if ((this._DescAtributo06 != value))
                {
                    this.ValidateProperty("DescAtributo06", value);
                    this.RaiseDataMemberChanging("DescAtributo06");
                    this._DescAtributo06 = value;
                    this.RaiseDataMemberChanged("DescAtributo06");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo Definição 01", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributoDefinicao01
        {
            get
            {
                return this._DescAtributoDefinicao01;
            }
            set
            {
                if ((this._DescAtributoDefinicao01 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao01", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao01");
                    this._DescAtributoDefinicao01 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao01");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo Definição 02", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributoDefinicao02
        {
            get
            {
                return this._DescAtributoDefinicao02;
            }
            set
            {
                if ((this._DescAtributoDefinicao02 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao02", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao02");
                    this._DescAtributoDefinicao02 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao02");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo Definição 03", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributoDefinicao03
        {
            get
            {
                return this._DescAtributoDefinicao03;
            }
            set
            {
                if ((this._DescAtributoDefinicao03 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao03", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao03");
                    this._DescAtributoDefinicao03 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao03");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo Definição 04", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributoDefinicao04
        {
            get
            {
                return this._DescAtributoDefinicao04;
            }
            set
            {
                if ((this._DescAtributoDefinicao04 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao04", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao04");
                    this._DescAtributoDefinicao04 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao04");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo Definição 05", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributoDefinicao05
        {
            get
            {
                return this._DescAtributoDefinicao05;
            }
            set
            {
                if ((this._DescAtributoDefinicao05 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao05", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao05");
                    this._DescAtributoDefinicao05 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao05");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo Definição 06", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescAtributoDefinicao06
        {
            get
            {
                return this._DescAtributoDefinicao06;
            }
            set
            {
                if ((this._DescAtributoDefinicao06 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao06", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao06");
                    this._DescAtributoDefinicao06 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao06");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Grupo Mercadológico", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PROD" +
            "UTO_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" +
            "AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];Mask" +
            "Type[];ExcludedAsFilter[true];LookUpName[LookUpPrdMercadologicoGrupo];LookUpTitle" +
            "[Seleção de (Código do Grupo Mercadológico)];LookUpQuery[executeLookUpPrdMercadol" +
            "ogicoGrupo];LookUpFinalize[finalizeLookUpPrdMercadologicoGrupo];LookUpDisplayColumn" +
            "s[{\"IdPrdGrupoMercadologico\" : \"Código do Grupo Mercadológico\", \"DescPrdGrupoMercad" +
            "ologico\" : \"Grupo Mercadológico\"}];LookUpColumns[{\"IdPrdGrupoMercadologico\" : true, \"D" +
            "escPrdGrupoMercadologico\" : true}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdPrdGrupoMercadologico#true##12:0##Código do Grupo Mercadológico#0#" +
            "true##::LookUpPrdMercadologicoGrupo##false#true##PRD_MERCADOLOGICO_GRUPO#Beltaro.Op" +
            "l.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#IQueryable###true#false", EdmKey="0")]
        public Nullable<int> IdPrdGrupoMercadologico
        {
            get
            {
                return this._IdPrdGrupoMercadologico;
            }
            set
            {
                if ((this._IdPrdGrupoMercadologico != value))
                {
                    this.ValidateProperty("IdPrdGrupoMercadologico", value);
                    this.RaiseDataMemberChanging("IdPrdGrupoMercadologico");
                    this._IdPrdGrupoMercadologico = value;
                    this.RaiseDataMemberChanged("IdPrdGrupoMercadologico");
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Mercadológico", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[true];LookUpName[LookUpPrdMercadologicoGrupo];LookUpTitle[Seleção de (Grupo " +
            "Mercadológico)];LookUpQuery[executeLookUpPrdMercadologicoGrupo];LookUpFinalize[fina" +
            "lizeLookUpPrdMercadologicoGrupo];LookUpDisplayColumns[{\"IdPrdGrupoMercadologico\" : \"" +
            "Código do Grupo Mercadológico\", \"DescPrdGrupoMercadologico\" : \"Grupo Mercadológico\"}];" +
            "LookUpColumns[{\"IdPrdGrupoMercadologico\" : true, \"DescPrdGrupoMercadologico\" : true}];" +
            "FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescPrdGrupoMercadologico#false##600##Grupo Mercadológico#1#t" +
            "rue##::LookUpPrdMercadologicoGrupo##false#true##PRD_MERCADOLOGICO_GRUPO#Beltaro.Op" +
            "l.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#IQueryable###true#false", EdmKey="\"\"")]
        public string DescPrdGrupoMercadologico
        {
            get
            {
                return this._DescPrdGrupoMercadologico;
            }
            set
            {
                if ((this._DescPrdGrupoMercadologico != value))
                {
                    this.ValidateProperty("DescPrdGrupoMercadologico", value);
                    this.RaiseDataMemberChanging("DescPrdGrupoMercadologico");
                    this._DescPrdGrupoMercadologico = value;
                    this.RaiseDataMemberChanged("DescPrdGrupoMercadologico");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Classe recria o método de maps criado pelo EDMX para que as proriedades das relações estejam no
        /// map manual do código da classe
        /// </summary>
        /// <returns>Lista de maps do EDMX</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Recupera a lista de meta maps criada atraves dos atributos dos campos
            List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            Beltaro.Data.EdmEntityMetaData mapRomaneioItem = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (mapRomaneioItem == null)
            {
                mapRomaneioItem = new Beltaro.Data.EdmEntityMetaData();
                mapRomaneioItem.CheckExistence = false;
                mapRomaneioItem.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM);
                mapRomaneioItem.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM";
                maps.Add(mapRomaneioItem);
            }

            mapRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            mapRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            mapRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            mapRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            mapRomaneioItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            return maps;
        }
        
        [DataMember]
        public string ChangeState
        {
            get
            {
                return this._changeState;
            }
            set
            {
                this._changeState = value;
            }
        }
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            int? idGrupo = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            int? idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro();
            if (idGrupo != idBeltaro)
            {
               searchDefinition = searchDefinition.Where(f=>f.IdGpecon == idGrupo);
            }
        }
    }
}

#pragma warning restore 1591
