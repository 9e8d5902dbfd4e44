/*
 * Holds one row of a view that pairs a SKU with a stock deposit and, through that deposit, an
 * optional store, described to serialization, data binding and a metadata-driven query layer by
 * attributes. Each property setter runs the same change-guarded sequence: skip on equal value,
 * validate, raise changing, assign, raise changed. CreateMetaDataMaps tells the data layer how the
 * two integer keys map onto STK_SALDO_SKU foreign-key columns. The static OnLookingUp handlers
 * narrow the IQueryable behind the store and deposit lookups by comparing two values from
 * UserServiceHelper. EntityUniqueKey supplies the primary key named in the view attribute and
 * creates its value on first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque
{
    // The view attribute names EntityUniqueKey as the only primary key and sets IsUpdatable to
    // false. The FunctionalPoint string lists PRD_SKU_PRODUTO keyed by IdSku and STK_DEPOSITO
    // keyed by IdStkDeposito, the same two pairs that CreateMetaDataMaps registers, so keep these
    // in step when renaming a key property. MEF exports the class as plain object, so a consumer
    // tells it apart by the ImplementationName metadata rather than by type.
    [DataContract(IsReference = false, Name = "StkSaldoSku")]
    [BeltaroPublicationView(PrimaryKeys = "StkSaldoSku.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkSaldoSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[];EdmEntityName[STK_SALDO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku")]
    [Serializable]
    public class StkSaldoSku : Entity
    {
        // Backing fields for the properties below. The store and banner ids are nullable to match
        // the IsNull[true] marking on their attributes, while IdSku and IdStkDeposito are plain
        // int and read 0 until assigned.
        private string _CodDeposito;
        private string _CodLoja;
        private string _CodSku;
        private string _DescDeposito;
        private string _DescLoja;
        private string _DescSku;
        private Nullable<int> _IdBandeiraRede;
        private Nullable<int> _IdLoja;
        private int _IdSku;
        private int _IdStkDeposito;
        // Backing value for EntityUniqueKey. No constructor sets it; the EntityUniqueKey getter
        // fills it on first read, not the setter.
        private Guid _entityUniqueKey;
        // Returns a new list holding only this instance, since the class declares no child
        // entities to flatten; each call builds a fresh list, so changing the result does not
        // touch the entity.
        public virtual List<object> GetFlatEntities()
        {
            List<object> entitiesResult = new List<object>() { this };
            return entitiesResult;
        }

        // Has nothing to clear because the class declares no detail collections; it stays virtual
        // so a subclass with details can override it.
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        ///Cod Deposito.
        /// </summary>
        [XmlAttribute()]
        [BeltaroStringLength(6)]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##60##Código do Depósito#0#true##::LookUpStkDeposito##false#true##STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#IdLoja[IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO")]
        [Editable(true)]
        [Display(Name = "Código do Deposito", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
        [DataMember(Name = "CodDeposito", IsRequired = true, EmitDefaultValue = true)]
        public string CodDeposito
        {
            get
            {
                // DataMember IsRequired makes the data-contract serializer reject input that lacks
                // CodDeposito, but the getter itself returns whatever the field holds, which is
                // null on a new instance.
                return _CodDeposito;
            }
            // The setter body runs only when the value changes. ValidateProperty sees the proposed
            // value before anything is raised, the changing notification fires while the field
            // still holds the old value, then the field is assigned and the changed notification
            // follows. Example: with "D01" stored, assigning "D01" again does nothing, while
            // assigning "D02" validates "D02", raises changing with "D01" still in place, stores
            // "D02" and raises changed. Every setter below keeps this order, so a changing handler
            // can still read the old value.
            set
            {
                // String inequality compares contents, so a different string instance with the
                // same characters counts as unchanged, and null replaced by null is also
                // unchanged.
                if ((_CodDeposito != value))
                {
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                } // if
            } // set
        } // CodDeposito

        /// <summary>
        ///Cod Loja.
        /// </summary>
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [FunctionalPointAttribute("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##false#true##LJV_LOJA#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja[CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA")]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", GroupName = "", AutoGenerateField = true, Order = 5)]
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            // CodLoja is optional (IsNull[true] and no IsRequired on DataMember). Its filter key
            // runs through STK_DEPOSITO.LJV_LOJA, so it describes the store reached through the
            // deposit rather than a column of the balance row itself, and its lookup is the one
            // narrowed by OnLookingUpLookUpLjvLoja.
            set
            {
                // Same change guard as CodDeposito: assigning null over null, or an equal code,
                // raises nothing.
                if ((_CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                } // if
            } // set
        } // CodLoja

        /// <summary>
        ///Cod Sku.
        /// </summary>
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPointAttribute("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto(SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        [Editable(true)]
        [Display(Name = "Código do Produto(SKU)", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
        [DataMember(Name = "CodSku", IsRequired = true, EmitDefaultValue = true)]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            // Required 25-character code whose lookup is LookUpPrdSkuProduto; the matching
            // OnLookingUp handler at the end of the class leaves that query unfiltered, unlike the
            // store and deposit lookups.
            set
            {
                if ((_CodSku != value))
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                } // if
            } // set
        } // CodSku

        /// <summary>
        ///Desc Deposito.
        /// </summary>
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##600##Depósito#1#true##::LookUpStkDeposito##false#true##STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#IdLoja[IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO")]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", GroupName = "", AutoGenerateField = true, Order = 8)]
        [DataMember(Name = "DescDeposito", IsRequired = true, EmitDefaultValue = true)]
        public string DescDeposito
        {
            get
            {
                return _DescDeposito;
            }
            // ConnectedField[CodDeposito] ties this 60-character description to the deposit code,
            // and both use the same LookUpStkDeposito lookup, display columns and narrowing
            // handler.
            set
            {
                if ((_DescDeposito != value))
                {
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                } // if
            } // set
        } // DescDeposito

        /// <summary>
        ///Desc Loja.
        /// </summary>
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#true##LJV_LOJA#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja[CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA")]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", GroupName = "", AutoGenerateField = true, Order = 14)]
        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            // Nullable store description connected to CodLoja through ConnectedField, sharing the
            // LookUpLjvLoja lookup and its handler.
            set
            {
                if ((_DescLoja != value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                } // if
            } // set
        } // DescLoja

        /// <summary>
        ///Desc Sku.
        /// </summary>
        [XmlAttribute()]
        [BeltaroStringLength(120)]
        [FunctionalPointAttribute("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto(SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
        [Editable(true)]
        [Display(Name = "Produto(SKU)", Description = "", GroupName = "", AutoGenerateField = true, Order = 2)]
        [DataMember(Name = "DescSku", IsRequired = true, EmitDefaultValue = true)]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            // 120-character SKU description connected to CodSku; it uses the same unfiltered
            // LookUpPrdSkuProduto lookup.
            set
            {
                if ((_DescSku != value))
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                } // if
            } // set
        } // DescSku

        /// <summary>
        ///Id Bandeira Rede.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", GroupName = "", AutoGenerateField = true, Order = 5)]
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            // This id carries no lookup name in its attributes, unlike the other ids; it is
            // reached only through the filter path STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.
            set
            {
                // The nullable comparison is lifted. Null against null counts as equal and skips
                // the body, while null to 5 or 5 to null counts as a change and raises both
                // notifications.
                if ((_IdBandeiraRede != value))
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                } // if
            } // set
        } // IdBandeiraRede

        /// <summary>
        ///Id Loja.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#true##LJV_LOJA#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja[CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", GroupName = "", AutoGenerateField = true, Order = 24)]
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        public Nullable<int> IdLoja
        {
            get
            {
                return _IdLoja;
            }
            // Same nullable guard as IdBandeiraRede. In its lookup the id column is hidden
            // (LookUpColumns marks IdLoja false) while the code and description show.
            set
            {
                if ((_IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                } // if
            } // set
        } // IdLoja

        /// <summary>
        ///Id Sku.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", GroupName = "", AutoGenerateField = true, Order = 6)]
        [DataMember(Name = "IdSku", IsRequired = true, EmitDefaultValue = true)]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            // One of the two properties whose FunctionalPoint marks IsEditable[true], and one of
            // the two that CreateMetaDataMaps maps to a column, the foreign key ID_SKU. Because it
            // is a plain int, a new instance holds 0, so assigning 0 is skipped and raises
            // nothing.
            set
            {
                if ((_IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                } // if
            } // set
        } // IdSku

        /// <summary>
        ///Id Stk Deposito.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#2#false##::LookUpStkDeposito##false#true##STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#IdLoja[IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO")]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", GroupName = "", AutoGenerateField = true, Order = 9)]
        [DataMember(Name = "IdStkDeposito", IsRequired = true, EmitDefaultValue = true)]
        public int IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }
            // The other editable key, mapped to the foreign key ID_STK_DEPOSITO. Like IdSku, a new
            // instance holds 0 and assigning 0 raises no notification.
            set
            {
                if ((_IdStkDeposito != value))
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                } // if
            } // set
        } // IdStkDeposito

        /// <summary>
        /// Key that represents an Entity consistennly (this is different from Key attribute)
        /// </summary>
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        public Guid EntityUniqueKey
        {
            get
            {
                // Reading has a side effect. When IsNullOrEmpty reports the field unset, a fresh
                // Guid is written straight to the field, bypassing the setter, so no validation or
                // change notification fires. The first read fixes the key for the life of the
                // instance: two reads return the same Guid, while two separate instances each get
                // their own.
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            // The setter compares against the field, not the getter, so an assignment made before
            // any read is compared with the unset field and no Guid is generated first.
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


        // Starts from the base class list and reuses its entry for
        // "BeltaroOperacional.STK_SALDO_SKU" when one exists. Only when none exists is a new entry
        // built with CheckExistence false and the EDM type STK_SALDO_SKU, then appended. Either
        // way the two property maps below go onto that single entry, and the whole list is
        // returned, base entries included.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            // FirstOrDefault takes the first matching entry if several match and yields null when
            // none does, which the check below handles.
            var metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_SALDO_SKU").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData();
                metaData.CheckExistence = false;
                metaData.EdmEntityType = typeof(STK_SALDO_SKU);
                metaData.QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU";
                metaDatas.Add(metaData);
            }

            // Each map pairs a property (Source) with a column (Target), marks it IsFK and names
            // the related entity set and navigation property. IdSku goes to ID_SKU through
            // PRD_SKU_PRODUTO, and IdStkDeposito goes to ID_STK_DEPOSITO through STK_DEPOSITO. No
            // other property of the class gets a map here.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            return metaDatas;
        }



        /// <summary>
        /// Occurs when looking up LookUpLjvLoja.
        /// </summary>
        /// <param name="propertyName">Name of field that triggered looking up.</param>
        /// <param name="searchDefinition">Search definition.</param>
        /// <param name="entitySearch">Current search definition.</param>
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // idGpecon is the current user's economic group, and it is compared with IdBeltaro
            // below to decide whether the user is the head company.
            System.Nullable<int> idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            // GetCurrentIdBeltaro receives the connection name, 3 and null exactly as written.
            // Both values are fetched again on every call; this handler does not cache them.
            System.Nullable<int> IdBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
            // The query is narrowed only when the two values differ, under lifted nullable
            // comparison. Example: idGpecon 4 and IdBeltaro 1 append Where(f => f.IdGpecon == 4);
            // both 1 leaves the query as it came in; idGpecon null with IdBeltaro 1 still differs,
            // so the filter compares IdGpecon with null. Where only composes the IQueryable, so
            // nothing runs against the data here, and the ref parameter hands the composed query
            // back to the caller.
            if (idGpecon != IdBeltaro)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);

        }



        /// <summary>
        /// Occurs when looking up LookUpStkDeposito.
        /// </summary>
        /// <param name="propertyName">Name of field that triggered looking up.</param>
        /// <param name="searchDefinition">Search definition.</param>
        /// <param name="entitySearch">Current search definition.</param>
        public static void OnLookingUpLookUpStkDeposito(ref IQueryable<LookUpStkDeposito> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Repeats the store handler's rule for the deposit lookup's IdGpecon column. The two
            // are separate copies, so changing one leaves the other behaving as before.
            System.Nullable<int> idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            System.Nullable<int> IdBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
            // Same narrowing as the store lookup: equal values pass the deposit query through
            // untouched, and differing values append a filter that is built here but not executed.
            if (idGpecon != IdBeltaro)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);

        }



        /// <summary>
        /// Occurs when looking up LookUpPrdSkuProduto.
        /// </summary>
        /// <param name="propertyName">Name of field that triggered looking up.</param>
        /// <param name="searchDefinition">Search definition.</param>
        /// <param name="entitySearch">Current search definition.</param>
        public static void OnLookingUpLookUpPrdSkuProduto(ref IQueryable<LookUpPrdSkuProduto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

    } // StkSaldoSku
} // Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque
