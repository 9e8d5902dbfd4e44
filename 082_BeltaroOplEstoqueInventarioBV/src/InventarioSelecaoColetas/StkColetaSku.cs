/*
 * Holds one entity row of an aggregation view that pairs a SKU with a romaneio, keyed by IdSku and
 * IdStkRomaneio together, and carries the SKU code and name, an item status, a collection status
 * and the collected quantity. The scalar properties share one setter sequence: skip when
 * unchanged, validate, raise changing, store, raise changed. LoadParent fills the StkRomaneio
 * navigation property by sending a serialized search on IdStkRomaneio through the domain service,
 * so IdStkRomaneio must be set first. CreateMetaDataMaps tells the data layer which properties map
 * to which columns of STK_COLETA_ITEM and STK_COLETA. LxStatusColetaItemName turns the numeric
 * item status into text through the LX_STATUS_COLETA_ITEM domain.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Opl.Estoque.Inventario.BV.Domains;
    
    /// <summary>
    /// ClassDescription[ ];DisplayName[Resumo do Inventário];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[STK_COLETA_ITEM];EntityRelations[STK_COLETA(STK_COLETA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_DEPOSITO(STK_DEPOSITO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_COLETA_ITEM_DETALHE_LISTA(STK_COLETA_ITEM_DETALHE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOTE(STK_LOTE)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU,STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[Resumo do Inventário];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[STK_COLETA_ITEM];EntityRelations[STK_COLETA(STK_COLETA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_DEPOSITO(STK_DEPOSITO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_COLETA_ITEM_DETALHE_LISTA(STK_COLETA_ITEM_DETALHE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOTE(STK_LOTE)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="StkColetaSku")]
    public class StkColetaSku : Entity
    {
        
        #region Attributes
        
        // Backing fields for the published properties. None has an initializer, so the strings
        // start as null, which the CodSku and DescSku getters hide, and the numbers start at zero.
        // A fresh instance therefore has IdSku 0 and IdStkRomaneio 0 until they are set.
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private long _IdStkRomaneio;
        private short _LxStatusColetaItem;
        private short _LxStatusColetaSku;
        private decimal _QtdeColetada;
        
        // Holds the loaded parent romaneio. It stays null until LoadParent or the StkRomaneio
        // setter assigns it, and LoadParent can put null back when its search finds nothing.
        private StkRomaneio _StkRomaneio;
        #endregion
        
        #region Methods
        
        
        // Loads the parent StkRomaneio whose IdStkRomaneio equals this row's IdStkRomaneio. The
        // filter is built as a list of EntitySearch objects, turned into a string and handed to
        // the domain service, which runs the query without associations. IdStkRomaneio is read
        // when the search is built, so set it before calling; with the default of 0 the search
        // asks for romaneio 0.
        public void LoadParent(InventarioSelecaoColetasDomainService context)
        {
            List<EntitySearch> _EntitySearchList = new List<EntitySearch>();
						// A single search targets the StkRomaneio entity. Its expressions are
						// appended as property name, operator and value, giving the filter
						// IdStkRomaneio == current value; for a row whose key is 1520, that is
						// IdStkRomaneio == 1520.
						EntitySearch parentSearch = new EntitySearch("StkRomaneio");
						parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdStkRomaneio"));
						parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
						parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneio));
						_EntitySearchList.Add(parentSearch);
            // SerializationManager turns the whole list into one string, which is the form
            // GetStkRomaneioByEntitySearchNoAssociations takes as its first argument; the second
            // argument is passed as an empty string.
            string _search = SerializationManager<List<EntitySearch>>.ObjectToString(_EntitySearchList);
            
            
            // FirstOrDefault keeps only the first romaneio returned and yields null when none
            // matches. The assignment goes through the StkRomaneio setter, so PropertyChanged
            // fires only if the result differs from the value already held.
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(_search, "").Select(r => r).FirstOrDefault();
        }
        
        // Builds a new list on each call with this instance as its single element. Being virtual,
        // it lets a derived type return more objects.
        public virtual List<object> GetFlatEntities()
        {
            List<object> _Flats = new List<object>() {
						this};
						return _Flats;
        }
        
        // Has an empty body here, since the class holds no detail collections to clear; being
        // virtual, it lets a derived type add its own reset.
        public virtual void ResetDetails()
        {
        }
        
        
        #endregion
        
        #region Associations
        
        /// <summary>
        /// CodSku[25:0]IsEditable[false]IsNull[false]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey="STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [Display(Name = "Código do SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [BeltaroStringLength(25)]
        [FunctionalPointAttribute("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        public string CodSku
        {
            // Reads never return null. When ObjectExtension.IsNullOrEmpty reports the field as
            // null or empty, the getter writes string.Empty into it, so a plain read can change
            // the stored field from null to an empty string without raising any change event.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_CodSku)) { _CodSku = string.Empty; }
                return _CodSku;
            }
            set
            {
                // Assigning an equal value runs no validation and fires no events. Strings are
                // compared by value, so once a read has turned a null field into an empty string,
                // assigning null counts as a change: it is validated and stored, and the next read
                // turns it back into an empty string.
                if (_CodSku != value)
                {
                    // Validation sees the incoming value before any event fires and before the
                    // field is written, so if it throws, the old value stays and no change events
                    // are raised.
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }
         /// <summary>
        /// DescSku[120:0]IsEditable[false]IsNull[false]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Nome do Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey="STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [Display(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPointAttribute("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        public string DescSku
        {
            get
            {
                // Applies the same normalization as CodSku: a null or empty name reads as
                // string.Empty, and that empty string is written back into the field.
                if (ObjectExtension.IsNullOrEmpty(_DescSku)) { _DescSku = string.Empty; }
                return _DescSku;
            }
            set
            {
                // Changing DescSku does not touch CodSku or IdSku; the three are set
                // independently, even though they describe the same SKU.
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
         /// <summary>
        /// IdSku[12:0]IsEditable[true]IsNull[false]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey="STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [Key]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        public int IdSku
        {
            // IdSku is one of the two [Key] properties, matching the PrimaryKeys list in the class
            // attribute. Together with IdStkRomaneio it identifies a row, so two rows with the
            // same SKU but different romaneios are distinct.
            get
            {
                return _IdSku;
            }
            set
            {
                // The int comparison means that assigning the current id again does nothing; a new
                // id is validated before the change events bracket the write.
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
         /// <summary>
        /// IdStkRomaneio[24:0]IsEditable[true]IsNull[false]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO")]
        [DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [Key]
        [FunctionalPointAttribute("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        public long IdStkRomaneio
        {
            // IdStkRomaneio is the second key, the foreign key named by the StkRomaneio
            // association and the value LoadParent searches by. Changing it neither reloads nor
            // clears StkRomaneio, so the loaded parent can refer to a different romaneio until
            // LoadParent runs again.
            get
            {
                return _IdStkRomaneio;
            }
            set
            {
                if (_IdStkRomaneio != value)
                {
                    ValidateProperty("IdStkRomaneio", value);
                    RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }
         /// <summary>
        /// LxStatusColetaItem[6:0]IsEditable[true]IsNull[false]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM")]
        [DataMember(IsRequired = true, Name = "LxStatusColetaItem", EmitDefaultValue = true)]
        [Display(Name = "Lx Status Coleta Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_COLETA_ITEM];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        public short LxStatusColetaItem
        {
            // Holds the numeric status of the item. LxStatusColetaItemName converts it to text,
            // and CreateMetaDataMaps maps it to LX_STATUS_COLETA_ITEM of STK_COLETA_ITEM.
            get
            {
                return _LxStatusColetaItem;
            }
            set
            {
                if (_LxStatusColetaItem != value)
                {
                    ValidateProperty("LxStatusColetaItem", value);
                    RaiseDataMemberChanging("LxStatusColetaItem");
                    _LxStatusColetaItem = value;
                    RaiseDataMemberChanged("LxStatusColetaItem");
                }
            }
        }
         /// <summary>
        /// LxStatusColetaSku[6:0]IsEditable[true]IsNull[false]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA")]
        [DataMember(IsRequired = true, Name = "LxStatusColetaSku", EmitDefaultValue = true)]
        [Display(Name = "Lx Status Coleta", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType=null)]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        public short LxStatusColetaSku
        {
            // CreateMetaDataMaps maps this value to LX_STATUS_COLETA of STK_COLETA, the
            // collection, not to a column of the item. Its Display attribute sets
            // AutoGenerateField to false, and its descriptor excludes it as a filter.
            get
            {
                return _LxStatusColetaSku;
            }
            set
            {
                if (_LxStatusColetaSku != value)
                {
                    ValidateProperty("LxStatusColetaSku", value);
                    RaiseDataMemberChanging("LxStatusColetaSku");
                    _LxStatusColetaSku = value;
                    RaiseDataMemberChanged("LxStatusColetaSku");
                }
            }
        }
         /// <summary>
        /// QtdeColetada[15:0]IsEditable[false]IsNull[false]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_COLETA_ITEM.QTDE_COLETADA")]
        [DataMember(IsRequired = true, Name = "QtdeColetada", EmitDefaultValue = true)]
        [Display(Name = "Quantidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPointAttribute("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_COLETA_ITEM.QTDE_COLETADA];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        public decimal QtdeColetada
        {
            // Holds the collected quantity. Its descriptor declares AggregationFunction[Sum] and
            // format N0, and CreateMetaDataMaps maps it to QTDE_COLETADA. Decimals compare by
            // value, so 5 and 5.00 count as equal: assigning one over the other raises no events
            // and keeps the stored scale.
            get
            {
                return _QtdeColetada;
            }
            set
            {
                if (_QtdeColetada != value)
                {
                    ValidateProperty("QtdeColetada", value);
                    RaiseDataMemberChanging("QtdeColetada");
                    _QtdeColetada = value;
                    RaiseDataMemberChanged("QtdeColetada");
                }
            }
        }
        // Navigation to the parent romaneio. The Association attribute links this row's
        // IdStkRomaneio to the romaneio's IdStkRomaneio and marks this side as holding the foreign
        // key. Include lets the domain-service layer send the associated entity along, while
        // XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "StkRomaneio", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [XmlAttribute]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_StkRomaneio_StkColetaSku", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio
        {
            get
            {
                return _StkRomaneio;
            }
            set
            {
                // Assigning the value already held does nothing; otherwise the field is replaced
                // and a single PropertyChanged is raised.
                if((_StkRomaneio != value))
                {
                    
                    this._StkRomaneio = value;
                    // Unlike the scalar setters, this one runs no validation and no
                    // RaiseDataMemberChanging or RaiseDataMemberChanged.
                    this.RaisePropertyChanged("StkRomaneio");
                }
            }
        }
        // Extends the base metadata with the column mappings for this view. For each table it
        // reuses an entry already in the base list under that set name, or creates and appends
        // one, then appends property maps to it. Ent is reassigned halfway, so statement order
        // decides which entry receives each map: the first three go to STK_COLETA_ITEM and the
        // last two to STK_COLETA. CodSku, DescSku and LxStatusColetaItemName get no mapping here.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData Ent;
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The set name must match "BeltaroOperacional.STK_COLETA_ITEM" exactly. A different
            // spelling creates a second metadata entry for the same table instead of extending the
            // existing one.
            Ent = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA_ITEM").FirstOrDefault();
            
            // A new entry is created only when the base list has none for this set. It is built
            // with CheckExistence false and the STK_COLETA_ITEM type, then appended so that later
            // lookups find it.
            if (Ent == null)
            {
                Ent = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA_ITEM),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM"
                };
                maps.Add(Ent);
            }
            // QtdeColetada maps to column QTDE_COLETADA as a plain, updatable, non-key column of
            // the item table.
            Ent.PropertiesMap.Add(new EdmEntityPropertydMap
								{
									EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA",
									Source = "QtdeColetada",
									Target = "QTDE_COLETADA",
									NoUpdatable = false,
									IsKey = false,
									IsFK = false,
									QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM",
									RelationPropertyName = "STK_COLETA_ITEM"
								});
            // LxStatusColetaItem maps to LX_STATUS_COLETA_ITEM in the same way, in the same
            // STK_COLETA_ITEM entry.
            Ent.PropertiesMap.Add(new EdmEntityPropertydMap
								{
									EdmKey = "STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM",
									Source = "LxStatusColetaItem",
									Target = "LX_STATUS_COLETA_ITEM",
									NoUpdatable = false,
									IsKey = false,
									IsFK = false,
									QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM",
									RelationPropertyName = "STK_COLETA_ITEM"
								});
            // IdSku is mapped as a foreign key (IsFK true, IsKey false) whose set name and
            // relation point at PRD_SKU_PRODUTO, although the map is stored in the STK_COLETA_ITEM
            // entry; TargetKeyName is left empty.
            Ent.PropertiesMap.Add(new EdmEntityPropertydMap
								{
									EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU",
									Source = "IdSku",
									Target = "ID_SKU",
									TargetKeyName = "",
									NoUpdatable = false,
									IsKey = false,
									IsFK = true,
									QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
									RelationPropertyName = "PRD_SKU_PRODUTO"
								});
            // From here Ent refers to the STK_COLETA entry, found or created the same way, and
            // each Add below goes there.
            Ent = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA").FirstOrDefault();
            
            if (Ent == null)
            {
                Ent = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA"
                };
                maps.Add(Ent);
            }
            // LxStatusColetaSku is mapped to LX_STATUS_COLETA of the collection table as a
            // non-key, non-foreign-key column.
            Ent.PropertiesMap.Add(new EdmEntityPropertydMap
								{
									EdmKey = "STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA",
									Source = "LxStatusColetaSku",
									Target = "LX_STATUS_COLETA",
									NoUpdatable = false,
									IsKey = false,
									IsFK = false,
									QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA",
									RelationPropertyName = "STK_COLETA"
								});
            // IdStkRomaneio is mapped as a foreign key whose set name and relation point at
            // STK_ROMANEIO, reached through STK_COLETA as its EdmKey path shows. It is stored in
            // the STK_COLETA entry.
            Ent.PropertiesMap.Add(new EdmEntityPropertydMap
								{
									EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO",
									Source = "IdStkRomaneio",
									Target = "ID_STK_ROMANEIO",
									TargetKeyName = "",
									NoUpdatable = false,
									IsKey = false,
									IsFK = true,
									QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
									RelationPropertyName = "STK_ROMANEIO"
								});
            // Returns the list obtained from the base call, now holding the added or extended
            // entries.
            return maps;
        }
        
        #endregion
        
        #region Domains
        
        #region LxStatusColetaItemName
        
        /// <summary>
        /// LX_STATUS_COLETA_ITEM Values
        /// </summary>
        public Dictionary<string, string> GetLxStatusColetaItemValues()
        {
            // Delegates to the LX_STATUS_COLETA_ITEM domain. The name lookup below indexes the
            // returned dictionary by the status converted to a string.
            return LX_STATUS_COLETA_ITEM.GetValues();
        }
        
        // Caches the display name; only the getter and setter of LxStatusColetaItemName touch it.
        private string _lxStatusColetaItemName;
        /// <summary>
        /// LxStatusColetaItemName[0]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
        [DataMember(IsRequired = false, Name = "LxStatusColetaItemName", EmitDefaultValue = true)]
        [Display(Name = "Lx Status Coleta Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPointAttribute("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [XmlAttribute]
        [Editable(false)]
        public string LxStatusColetaItemName
        {
            get
            {
                if (ObjectExtension.IsNull(LxStatusColetaItem))
                {
                    _lxStatusColetaItemName = string.Empty;
                }
                else
                {
                    // The status is turned into its string form to index the domain values; for
                    // example, status 3 looks up key "3". A status with no entry yields
                    // string.Empty rather than an exception.
                    var keys = LxStatusColetaItem.ToString();
                    var values = GetLxStatusColetaItemValues();
                    var value = values.ContainsKey(keys) ? values[keys] : string.Empty;
                    { if(_lxStatusColetaItemName != value){ _lxStatusColetaItemName = value; } }
                }
                // The name is recomputed from LxStatusColetaItem on every read, so the field only
                // keeps the last result.
                return _lxStatusColetaItemName;
            }
            set
            {
                // A value assigned here is replaced on the next read, which recomputes the name
                // from the status. The property is also marked Editable(false), and
                // CreateMetaDataMaps gives it no mapping.
                _lxStatusColetaItemName = value;
            }
        }
        
        #endregion
        
        #endregion
    }
}
