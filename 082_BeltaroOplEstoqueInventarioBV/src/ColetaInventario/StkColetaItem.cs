/*
 * Represents one collected item of a stock collection: its SKU id, code and description, the
 * quantity collected, the parent collection id, a barcode and two auxiliary values. Each value is
 * stored through a setter that compares, validates and then raises changing and changed notices.
 * LoadParent uses IdColeta to fetch the parent collection from the domain service and store it in
 * StkColeta, so IdColeta must be set before it is called. CreateMetaDataMaps tells the data layer
 * which properties map to which STK_COLETA_ITEM columns, marking the key and the two foreign keys.
 * OnSearching materialises a built query and may replace it with the list returned by the
 * inventory rules.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.ComponentModel.DataAnnotations;
using global::System.Linq;
using global::System.Runtime.Serialization;
using global::System.ServiceModel.DomainServices.Server;
using global::System.Xml.Serialization;
using global::Beltaro.Data;
using global::Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    /// <summary>Defines the StkColetaItem class.</summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens da Coleta];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdColetaItem];ReadOnly[false];Entities[STK_COLETA_ITEM:IdColetaItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_COLETA_ITEM_LISTA as #Alias#];EdmEntityName[STK_COLETA_ITEM];EntityRelations[STK_COLETA(STK_COLETA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_COLETA_ITEM_DETALHE_LISTA(STK_COLETA_ITEM_DETALHE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOTE(STK_LOTE)];EdmParentEntityName[STK_COLETA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkColetaItem")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "STK_COLETA_ITEM.ID_COLETA_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable()]
    public partial class StkColetaItem : Beltaro.Data.Entity
    {
        // Backing field for CodSku; it stays null until set, because neither constructor assigns
        // anything.
        private string _CodSku;
        private string _DescSku;
        // Defaults to 0. LoadParent searches with whatever value this holds, so it has to be set
        // before that call.
        private int _IdColeta;
        // The entity key, as the KeyAttribute and the IsKey map show. TemporaryIdColetaItem is
        // seeded from this field.
        private int _IdColetaItem;
        private int _IdSku;
        // A decimal, so fractional quantities are kept even though the display format is N0.
        private decimal _QtdeColetada;
        // Nullable, so null, false and true are three distinct states. The setter treats a move
        // from null to false as a change.
        private bool? _ProblemaImportarQtde;
        // Nullable group id. It starts null because the constructors set nothing, even with
        // setDefaults true.
        private int? _IdPrdGrupoMercadologico;
        private string _CodigoBarra;
        // Starts at 0. The TemporaryIdColetaItem getter fills it from _IdColetaItem when
        // IsNullOrEmpty reports it empty.
        private int _TemporaryIdColetaItem;
        // Parent collection, set by LoadParent or directly. Neither this setter nor the IdColeta
        // setter updates the other, so the two can disagree.
        private StkColeta _StkColeta;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="StkColetaItem" />.
        /// </summary>
        public StkColetaItem() : this(true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StkColetaItem" /> class using the parameter to define whether the entity instance will have it's preferred default values.
        /// </summary>
        /// <param name="setDefaults">Boolean value used to determine if the entity will set it's default values. (True - Defines the default values. False - Otherwise)</param>
        public StkColetaItem(bool setDefaults)
        {
        }

        /// <summary>
        /// Loads a parent of the current entity.
        /// </summary>
        /// <param name="context">The <see cref="ColetaInventarioDomainService" /> instance.</param>
        public void LoadParent(ColetaInventarioDomainService context)
        {
            // Builds a one-element search list. Its single EntitySearch targets StkColeta with a
            // PropertyName, Operator and Value triple, added in that order, meaning IdColeta ==
            // this.IdColeta.
            List<EntitySearch> __searchList = new List<EntitySearch>();
            EntitySearch __entitySearch = new EntitySearch("StkColeta");
            __entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName,"IdColeta"));
            __entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
            // IdColeta is read at this moment, so an item whose IdColeta was never set searches
            // for a collection with id 0.
            __entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,IdColeta));
            __searchList.Add(__entitySearch);
            // The domain service takes the search as a serialized string, not as objects, so the
            // list is converted first.
            string __searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(__searchList);
            // FirstOrDefault means that when no collection matches, StkColeta becomes null and any
            // parent loaded earlier is dropped. Select(r => r) passes each row through unchanged.
            this.StkColeta = context.GetStkColetaByEntitySearchNoAssociations(__searchDefinition, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Gets all entities in a flat format.
        /// </summary>
        /// <returns>All entities in a flat format.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // A new list holding only this entity is built on every call, so callers can add to it
            // or clear it without affecting the entity. Because the method is virtual, an override
            // may return more.
            List<object> entities = new List<object>(){this};
            return entities;
        }
        
        /// <summary>
        /// Resets the non essential data in entity, used when the user needs to export small data sizes.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>Gets or sets the CodSku.</summary>
        [DataMemberAttribute(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(25)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdArtigo,InativoArtigo[IdStatus,LxStatus,IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]##true#false", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                // Strings are compared by value, so assigning an equal string raises no events and
                // skips validation. Null and the empty string count as different.
                if (this._CodSku != value)
                {
                    // Validation runs on the incoming value before the changing notice is raised
                    // and before the value is stored.
                    this.ValidateProperty("CodSku", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // after the store. Handlers therefore see the old value and then the new one.
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>Gets or sets the DescSku.</summary>
        [DataMemberAttribute(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(120)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdArtigo,InativoArtigo[IdStatus,LxStatus,IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]##true#false", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                // The same compare, validate and notify sequence as CodSku. Nothing here links
                // DescSku to CodSku or IdSku; each is stored on its own.
                if (this._DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>Gets or sets the IdColeta.</summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdColeta", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Coleta", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.ID_COLETA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA")]
        public int IdColeta
        {
            get
            {
                return this._IdColeta;
            }
            set
            {
                // Changing IdColeta does not reload or clear StkColeta. LoadParent must be called
                // again to fetch the matching parent.
                if (this._IdColeta != value)
                {
                    this.ValidateProperty("IdColeta", value);
                    this.RaiseDataMemberChanging("IdColeta");
                    this._IdColeta = value;
                    this.RaiseDataMemberChanged("IdColeta");
                }
            }
        }

        /// <summary>Gets or sets the IdColetaItem.</summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdColetaItem", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "ID", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.ID_COLETA_ITEM];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.ID_COLETA_ITEM")]
        public int IdColetaItem
        {
            get
            {
                return this._IdColetaItem;
            }
            set
            {
                // Changing the key after TemporaryIdColetaItem has been seeded with a non-empty
                // value does not update the temporary key.
                if (this._IdColetaItem != value)
                {
                    this.ValidateProperty("IdColetaItem", value);
                    this.RaiseDataMemberChanging("IdColetaItem");
                    this._IdColetaItem = value;
                    this.RaiseDataMemberChanged("IdColetaItem");
                }
            }
        }

        /// <summary>Gets or sets the IdSku.</summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdArtigo,InativoArtigo[IdStatus,LxStatus,IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]##true#false", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // Like IdColeta, this id is stored independently of CodSku and DescSku, so setting
                // it does not refresh them.
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>Gets or sets the QtdeColetada.</summary>
        [DataMemberAttribute(IsRequired = true, Name = "QtdeColetada", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Quantidade Coletada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.QTDE_COLETADA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA")]
        public decimal QtdeColetada
        {
            get
            {
                return this._QtdeColetada;
            }
            set
            {
                // Decimal != compares values, not scale. With 1.0 stored, assigning 1.00 counts as
                // no change, so the stored value keeps scale 1.0 and no events fire.
                if (this._QtdeColetada != value)
                {
                    this.ValidateProperty("QtdeColetada", value);
                    this.RaiseDataMemberChanging("QtdeColetada");
                    this._QtdeColetada = value;
                    this.RaiseDataMemberChanged("QtdeColetada");
                }
            }
        }

        /// <summary>Gets or sets the ProblemaImportarQtde.</summary>
        [DataMemberAttribute(Name = "ProblemaImportarQtde", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool? ProblemaImportarQtde
        {
            get
            {
                return this._ProblemaImportarQtde;
            }
            set
            {
                // Lifted bool? comparison. Going from null to false counts as a change and raises
                // events; going from false to false does not.
                if (this._ProblemaImportarQtde != value)
                {
                    this.ValidateProperty("ProblemaImportarQtde", value);
                    this.RaiseDataMemberChanging("ProblemaImportarQtde");
                    this._ProblemaImportarQtde = value;
                    this.RaiseDataMemberChanged("ProblemaImportarQtde");
                }
            }
        }

        /// <summary>Gets or sets the IdPrdGrupoMercadologico.</summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Prd Grupo Mercadologico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PRODUTO_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int? IdPrdGrupoMercadologico
        {
            get
            {
                return this._IdPrdGrupoMercadologico;
            }
            set
            {
                // Lifted int? comparison, so null and 0 differ. Assigning 0 to an item that holds
                // null raises both events.
                if (this._IdPrdGrupoMercadologico != value)
                {
                    this.ValidateProperty("IdPrdGrupoMercadologico", value);
                    this.RaiseDataMemberChanging("IdPrdGrupoMercadologico");
                    this._IdPrdGrupoMercadologico = value;
                    this.RaiseDataMemberChanged("IdPrdGrupoMercadologico");
                }
            }
        }

        /// <summary>Gets or sets the CodigoBarra.</summary>
        [DataMemberAttribute(Name = "CodigoBarra", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código de Barras", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public string CodigoBarra
        {
            get
            {
                return this._CodigoBarra;
            }
            set
            {
                // Same string guard as CodSku: null and the empty string differ, and an equal
                // value skips validation and events.
                if (this._CodigoBarra != value)
                {
                    this.ValidateProperty("CodigoBarra", value);
                    this.RaiseDataMemberChanging("CodigoBarra");
                    this._CodigoBarra = value;
                    this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

        /// <summary>Gets or sets the TemporaryIdColetaItem.</summary>
        [DataMemberAttribute(Name = "TemporaryIdColetaItem", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "ID (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdColetaItem
        {
            get
            {
                // The getter can write state. It replaces the stored field with _IdColetaItem
                // whenever IsNullOrEmpty reports the field empty. Once a non-empty value is
                // stored, later changes to IdColetaItem no longer reach it.
                if (this._TemporaryIdColetaItem.IsNullOrEmpty()) this._TemporaryIdColetaItem = this._IdColetaItem;
                return this._TemporaryIdColetaItem;
            }
            set
            {
                // This setter skips validation, both data-member notices and PropertyChanged, so
                // nothing bound to the entity hears of a new temporary key.
                if (this._TemporaryIdColetaItem != value) this._TemporaryIdColetaItem = value;
            }
        }

        /// <summary>Gets or sets the StkColeta.</summary>
        [DataMemberAttribute(Name = "StkColeta", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_StkColeta_StkColetaItem", "IdColeta", "IdColeta", IsForeignKey=true)]
        public StkColeta StkColeta
        {
            get
            {
                return this._StkColeta;
            }
            set
            {
                if (this._StkColeta != value)
                {
                    // Setting the parent does not copy its id into IdColeta. Only LoadParent's
                    // search ties the two together.
                    this._StkColeta = value;
                    // No validation or changing event is raised.
                    this.RaisePropertyChanged("StkColeta");
                }
            }
        }
        
        // Extends the base metadata with the column mapping for STK_COLETA_ITEM. The result is a
        // list of entity-set maps, each holding property maps from an entity property (Source) to
        // a column (Target).
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            // The base list is taken first so that a map it already holds for this entity set is
            // reused rather than duplicated.
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

            entityMap = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA_ITEM").FirstOrDefault();
            // Only when no map for the set exists is a new one created, with CheckExistence false
            // and the BM type as its EDM type, and appended to the list.
            if (entityMap == null)
            {
                entityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM" };
                metaDataList.Add(entityMap);
            }

            // QtdeColetada is the one plain column mapped here. Unlike the next three maps, it
            // leaves TargetKeyName unset.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA", Source = "QtdeColetada", Target = "QTDE_COLETADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM"  , RelationPropertyName = "STK_COLETA_ITEM" });
            // The key map has IsKey true, matching the KeyAttribute on IdColetaItem.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_COLETA_ITEM.ID_COLETA_ITEM", Source = "IdColetaItem", Target = "ID_COLETA_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM"  , RelationPropertyName = "STK_COLETA_ITEM" });
            // A foreign-key map has IsFK true and names the referenced set in
            // QualifiedEntitySetName: STK_COLETA here, PRD_SKU_PRODUTO on the next line.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA", Source = "IdColeta", Target = "ID_COLETA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA"  , RelationPropertyName = "STK_COLETA" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO"  , RelationPropertyName = "PRD_SKU_PRODUTO" });
            
            // CodSku, DescSku, CodigoBarra, ProblemaImportarQtde, IdPrdGrupoMercadologico and
            // TemporaryIdColetaItem get no property map from this override.
            return metaDataList;
        }


        /// <summary>
        /// Ocorre antes da execução da busca.
        /// </summary>
        /// <param name="searchDefinition">Objeto de busca.</param>
        /// <param name="noAssociations">Não carregar associações</param>
		/// <param name="searchList">Dicionário com o critério de busca utilizado.</param>
        public static void OnSearching(ref IQueryable<StkColetaItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // ToList runs the incoming query at once and loads every matching item into memory.
            // The noAssociations and searchList parameters are not read.
            List<StkColetaItem> _itensColeta = searchDefinition.ToList();

            // A new DefinicaoInventario is created on each call and handed the loaded list.
            List<StkColetaItem> _listaColeta = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario().BuscarCodigoBarras(_itensColeta);
            
            // searchDefinition is passed by ref, so a non-null result replaces the caller's query
            // with an in-memory one, and later operators run as LINQ to Objects. A null result
            // leaves the original query in place, which ToList has already run once.
            if (_listaColeta != null) searchDefinition = _listaColeta.AsQueryable();
        }
    }

}
