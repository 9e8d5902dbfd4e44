/*
 * Holds one row of STK_COLETA_ITEM as a serializable, exported entity: a collection id, an item
 * key, a SKU reference with its code and description, and a collected quantity. Every data
 * property setter follows the same guarded sequence inherited from Entity: return early when the
 * value is unchanged, then ValidateProperty, RaiseDataMemberChanging, store the value, and
 * RaiseDataMemberChanged. TemporaryIdColetaItem does not follow that sequence; its getter fills it
 * lazily from IdColetaItem. CreateMetaDataMaps extends the base class's list of EDM maps, tying
 * four of the properties to STK_COLETA_ITEM columns, two of them as foreign keys. The publication
 * attribute marks the view as not updatable, with ID_COLETA_ITEM as its primary key.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// Namespace da implementação do componente Inventário - Item
/// </summary>
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem
{
    /// <summary>
    /// Publicação da classe que representa o componente Inventário - Item
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "STK_COLETA_ITEM.ID_COLETA_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkColetaItens];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdColetaItem];ReadOnly[false];Entities[STK_COLETA_ITEM:IdColetaItem|STK_COLETA:IdColeta|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[STK_COLETA_ITEM];EntityRelations[STK_COLETA(STK_COLETA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_COLETA_ITEM_DETALHE_LISTA(STK_COLETA_ITEM_DETALHE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOTE(STK_LOTE)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkColetaItens"), Serializable]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens")]
    public class StkColetaItens : Entity
    {
        /// <summary>
        /// Atributo da propriedade CodSku
        /// </summary>
		private string _CodSku;

        /// <summary>
        /// Atributo da propriedade DescSku
        /// </summary>
		private string _DescSku;

        /// <summary>
        /// Atributo da propriedade IdColeta
        /// </summary>
		private int _IdColeta;

        /// <summary>
        /// Atributo da propriedade IdColetaItem
        /// </summary>
		private int _IdColetaItem;

        /// <summary>
        /// Atributo da propriedade IdSku
        /// </summary>
		private int _IdSku;

        /// <summary>
        /// Atributo da propriedade QtdeColetada
        /// </summary>
		private decimal _QtdeColetada;

        /// <summary>
        /// Atributo da propriedade TemporaryIdColetaItem
        /// </summary>
		private int _TemporaryIdColetaItem;

        /// <summary>
        /// Retorna a(s) entidade(s) que estão sendo manipuladas com a chave corporativa
        /// </summary>
        /// <returns>Uma lista com as entidades que estão sendo manipuladas</returns>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // A new list is built on every call and holds only this instance, so callers get no
            // related entities from it and can change the list without affecting later calls.
            List<object> _FlatEntities = new List<object> { this };
            return _FlatEntities;
        }
        /// <summary>
        /// Limpa os detalhes dos relacionamentos caso necessite realizar load completo no objeto
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Propriedade que coluna CodSku da tabela STK_COLETA_ITEM
        /// </summary>
		[DataMember(Name="CodSku", IsRequired=true, EmitDefaultValue=true), XmlAttribute, BeltaroStringLength(25)]
        [Editable(true), Display(Name="Código do SKU", Description="", AutoGenerateField=true, Order=1, GroupName="")]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do  Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(
            EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU", 
            LookUpInfo = "System.String#CodSku#false##25:0##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem#IQueryable###true#false", 
            IsSuggestion = false)]
        public string CodSku
        {
            // CodSku is not derived from IdSku anywhere in this class; the getter returns whatever
            // string was last assigned.
            get
            {
                return this._CodSku;
            }
            set
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // returns early with no validation and no change events.
                if (this._CodSku != value)
                {
                    // Validation sees the incoming value before anything changes; if it throws,
                    // the field keeps its old value and neither change event is raised.
                    this.ValidateProperty("CodSku", value);
                    // The changing event fires while the field still holds the old value, and the
                    // changed event fires only after the store, so listeners see the before and
                    // after states in that order.
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Propriedade que coluna DescSku da tabela STK_COLETA_ITEM
        /// </summary>
		[DataMember(Name="DescSku", IsRequired=true, EmitDefaultValue=true), XmlAttribute, BeltaroStringLength(120)]
        [Editable(true), Display(Name="SKU", Description="", AutoGenerateField=true, Order=2, GroupName="")]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do  Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(
            EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU", 
            LookUpInfo = "System.String#DescSku#false##120:0##Nome do  Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem#IQueryable###true#false", 
            IsSuggestion = false)]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if (this._DescSku != value)
                {
                    // The setter itself never checks the 120-character limit declared by
                    // BeltaroStringLength; it only passes the value to ValidateProperty.
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Propriedade que coluna IdColeta da tabela STK_COLETA_ITEM
        /// </summary>
		[DataMember(Name="IdColeta", IsRequired=true, EmitDefaultValue=true), XmlAttribute]
        [Editable(true), Display(Name="Id Coleta", Description="", AutoGenerateField=true, Order=3, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkColeta];LookUpTitle[Seleção de (Id Coleta)];LookUpQuery[executeLookUpStkColeta];LookUpFinalize[finalizeLookUpStkColeta];LookUpDisplayColumns[{\"IdColeta\" : \"Id Coleta\"}];LookUpColumns[{\"IdColeta\" : true}];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.ID_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(
            EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA", 
            LookUpInfo = "Int32#IdColeta#true##12:0##Id Coleta#0#true##::LookUpStkColeta##false#false#STK_COLETA#STK_COLETA#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem#IQueryable###true#false", 
            IsSuggestion = false)]
        public int IdColeta
        {
            get
            {
                return this._IdColeta;
            }
            set
            {
                // The backing int starts at 0, so assigning 0 to a fresh instance compares equal
                // and raises nothing; only a different number, such as 7, runs validation and both
                // events.
                if (this._IdColeta != value)
                {
                    this.ValidateProperty("IdColeta", value);
                    this.RaiseDataMemberChanging("IdColeta");
                    this._IdColeta = value;
                    this.RaiseDataMemberChanged("IdColeta");
                }
            }
        }

        /// <summary>
        /// Propriedade que coluna IdColetaItem da tabela STK_COLETA_ITEM
        /// </summary>
		[DataMember(Name="IdColetaItem", IsRequired=true, EmitDefaultValue=true), XmlAttribute, Key]
        [Editable(true), Display(Name="Id Coleta Item", Description="", AutoGenerateField=false, Order=1, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.ID_COLETA_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(
            EdmKey = "STK_COLETA_ITEM.ID_COLETA_ITEM", 
            LookUpInfo = "", 
            IsSuggestion = false)]
        public int IdColetaItem
        {
            get
            {
                return this._IdColetaItem;
            }
            set
            {
                // This is the key column. Once the TemporaryIdColetaItem getter has copied a
                // non-empty key, changing IdColetaItem afterwards does not update that copy.
                if (this._IdColetaItem != value)
                {
                    this.ValidateProperty("IdColetaItem", value);
                    this.RaiseDataMemberChanging("IdColetaItem");
                    this._IdColetaItem = value;
                    this.RaiseDataMemberChanged("IdColetaItem");
                }
            }
        }

        /// <summary>
        /// Propriedade que coluna IdSku da tabela STK_COLETA_ITEM
        /// </summary>
		[DataMember(Name="IdSku", IsRequired=true, EmitDefaultValue=true), XmlAttribute]
        [Editable(true), Display(Name="Id Sku", Description="", AutoGenerateField=true, Order=6, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do  Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(
            EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU", 
            LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem#IQueryable###true#false", 
            IsSuggestion = false)]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // Setting IdSku leaves CodSku and DescSku untouched; each of the three setters
                // acts alone, so keeping them consistent is up to whoever assigns them.
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Propriedade que coluna QtdeColetada da tabela STK_COLETA_ITEM
        /// </summary>
		[DataMember(Name="QtdeColetada", IsRequired=true, EmitDefaultValue=true), XmlAttribute]
        [Editable(true), Display(Name="Quantidade Coletada", Description="", AutoGenerateField=true, Order=3, GroupName="")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.QTDE_COLETADA];IsMeasure[false]")]
        [BeltaroPublicationField(
            EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA", 
            LookUpInfo = "", 
            IsSuggestion = false)]
        public decimal QtdeColetada
        {
            get
            {
                return this._QtdeColetada;
            }
            set
            {
                // Decimal != ignores scale: with 5m stored, assigning 5.00m compares equal, so the
                // setter returns early and the stored value keeps its original scale. The N0
                // format in the attributes displays no decimal places, even though the field keeps
                // any fraction.
                if (this._QtdeColetada != value)
                {
                    this.ValidateProperty("QtdeColetada", value);
                    this.RaiseDataMemberChanging("QtdeColetada");
                    this._QtdeColetada = value;
                    this.RaiseDataMemberChanged("QtdeColetada");
                }
            }
        }

        /// <summary>
        /// Propriedade que coluna TemporaryIdColetaItem da tabela STK_COLETA_ITEM
        /// </summary>
		[DataMember(Name="TemporaryIdColetaItem", EmitDefaultValue=true), XmlAttribute]
        [Editable(true), Display(Name="Id Coleta Item (Tmp)", Description="Temporary Key", AutoGenerateField=false, Order=1, GroupName="")]
        public int TemporaryIdColetaItem
        {
            // This is the only getter with a side effect: reading the property can write to its
            // backing field.
            get
            {
                // atribui a chave principal, caso não tenha sido definida ainda.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdColetaItem))
                {
                    // The key is copied as it is at the moment of the read. With IdColetaItem 42
                    // and an empty temporary key, the first read stores and returns 42. A later
                    // change of IdColetaItem to 50 is not picked up while the check still reports
                    // 42 as non-empty.
                    this._TemporaryIdColetaItem = this._IdColetaItem;
                }

                return this._TemporaryIdColetaItem;
            }
            set
            {
                // Unlike the other setters, this one stores the value without calling
                // ValidateProperty and without raising the changing or changed events, so bound
                // listeners get no notice of a new temporary key.
                if (this._TemporaryIdColetaItem != value)
                {
                    this._TemporaryIdColetaItem = value;
                }
            }
        }

        /// <summary>
        /// Sobrescreve a função que cria uma lista de mapas da entidade .Net e entidades EDM.
        /// </summary>
        /// <returns>Lista dos mapas das entidades</returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts as null so the lookup below decides whether to reuse a map from the base list
            // or create a new one.
            EdmEntityMetaData mapSTK_COLETA_ITEM = null;

            // The base class supplies the starting list; this override only adds to it and returns
            // that same list.
            System.Collections.Generic.List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // Matches on the exact qualified set name. If the base list held more than one such
            // map, only the first one receives the property entries below.
            mapSTK_COLETA_ITEM = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA_ITEM").FirstOrDefault();

            // When the base list has no map for this set, a new one is created for the
            // STK_COLETA_ITEM EDM type with CheckExistence false and appended, so the entries
            // below always have a map to go into.
            if (mapSTK_COLETA_ITEM == null)
            {
                mapSTK_COLETA_ITEM = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(STK_COLETA_ITEM),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM",
                };

                maps.Add(mapSTK_COLETA_ITEM);
            }
            // Plain column mapping from QtdeColetada to QTDE_COLETADA, marked as neither key nor
            // foreign key.
            mapSTK_COLETA_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeColetada", Target = "QTDE_COLETADA", IsKey = false, EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA", IsFK = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName = "STK_COLETA_ITEM" });
            // IdColetaItem is the only entry with IsKey true, matching the Key attribute on the
            // property and the PrimaryKeys value in the class attribute.
            mapSTK_COLETA_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdColetaItem", Target = "ID_COLETA_ITEM", TargetKeyName = "", IsKey = true, EdmKey = "STK_COLETA_ITEM.ID_COLETA_ITEM", IsFK = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName = "STK_COLETA_ITEM" });
            // Foreign key entries are stored in the STK_COLETA_ITEM map but name the related
            // entity set and navigation property, here STK_COLETA, while Target stays the local
            // ID_COLETA column.
            mapSTK_COLETA_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdColeta", Target = "ID_COLETA", TargetKeyName = "", IsKey = false, EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA", IsFK = true, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA" });
            // IdSku is mapped the same way through PRD_SKU_PRODUTO. CodSku and DescSku get no
            // entry, since their EdmKeys point at PRD_SKU_PRODUTO columns reached through this
            // relation rather than at STK_COLETA_ITEM columns.
            mapSTK_COLETA_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", IsKey = false, EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU", IsFK = true, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // Returns the base list with the additions. The four entries are appended on every
            // call to whichever map the lookup found or created.
            return maps;
        }

    }
}
