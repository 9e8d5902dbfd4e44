/*
 * Exposes one stock collection item row (STK_COLETA_ITEM) as a flat entity, combining values that
 * the EdmKey paths take from the item itself, from its parent STK_COLETA row, from that row's
 * STK_INVENTARIO_SETOR and STK_ROMANEIO, and from the referenced PRD_SKU_PRODUTO. Fourteen
 * column-backed properties share one setter path: skip when the value is unchanged, call
 * ValidateProperty, raise the changing notification, store the value, then raise the changed
 * notification. LoadParent fills the StkColetaSetor navigation by querying the domain service with
 * this row's IdColeta, so IdColeta must hold the parent key before it is called.
 * CreateMetaDataMaps tells the persistence layer which properties map to which columns of
 * STK_COLETA_ITEM and STK_COLETA. LxStatusColetaItemName turns the numeric item status into
 * display text through the LX_STATUS_COLETA_ITEM domain values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
	/// <summary>
	/// A publication entity type representing STK_COLETA_ITEM
	/// </summary>
	[DataContract(Name = "StkColetaDetalhe", IsReference = false)]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "STK_COLETA_ITEM.ID_COLETA_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Coleta por Setor / Sku];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdColetaItem];ReadOnly[false];Entities[STK_COLETA_ITEM:IdColetaItem|PRD_SKU_PRODUTO:IdSku|STK_COLETA:IdColeta];SubQueryInfo[Select 1 From #ParentAlias#.STK_COLETA.STK_COLETA_ITEM_LISTA as #Alias#];EdmEntityName[STK_COLETA_ITEM];EntityRelations[STK_COLETA(STK_COLETA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_DEPOSITO(STK_DEPOSITO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_COLETA_ITEM_DETALHE_LISTA(STK_COLETA_ITEM_DETALHE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOTE(STK_LOTE)];EdmParentEntityName[STK_COLETA_ITEM];IsIQueryable[true]")]
	public class StkColetaDetalhe : Entity
	{
        // Loads the StkColetaSetor navigation for this row by searching the domain service on the
        // current IdColeta. It builds a one-element list holding one EntitySearch on
        // StkColetaSetor, serializes the list with SerializationManager, and passes that string
        // with an empty second argument to GetStkColetaSetorByEntitySearchNoAssociations. Only the
        // first result is kept. When the query returns nothing, FirstOrDefault yields null and the
        // navigation becomes null. If IdColeta has not been set yet, the search runs with whatever
        // value the field currently holds.
        public void LoadParent(InventarioSelecaoColetasDomainService context)
        {
            var parentSearches = new List<EntitySearch>();
            var StkColetaSetorES = new EntitySearch("StkColetaSetor");
            // Alias, operator and value are appended in that order to form the single comparison
            // of IdColeta against this row's IdColeta.
            StkColetaSetorES.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Alias, "IdColeta"));
            StkColetaSetorES.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            StkColetaSetorES.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdColeta));
            parentSearches.Add(StkColetaSetorES);
            // The domain service method takes the search criteria as a serialized string rather
            // than as objects, so the list is converted first.
            var parentSearchList = SerializationManager<List<EntitySearch>>.ObjectToString(parentSearches);
            // Select(r => r) passes each element through unchanged. Assigning through the property
            // raises a StkColetaSetor notification only when the returned reference differs from
            // the current one.
            this.StkColetaSetor = context.GetStkColetaSetorByEntitySearchNoAssociations(parentSearchList, "").Select(r => r).FirstOrDefault();
        }

        // Returns a new list holding only this instance, because the entity keeps no child
        // collections of its own to flatten. The method is virtual, so a derived type can append
        // more entries. Each call builds a fresh list, so a caller can modify it without touching
        // the entity.
        public virtual List<object> GetFlatEntities()
        {
            var lista = new List<object>();
            lista.Add(this);
            return lista;
        }

        // Does nothing, since this class holds no detail collections to clear. Being virtual, it
        // can be overridden by a derived type that does.
        public virtual void ResetDetails()
        {
        }

		#region Primitive Properties
		
		// Backing field for the SKU code. The data contract marks it required, and
		// BeltaroStringLength limits it to 25 characters. Its EdmKey reaches through
		// PRD_SKU_PRODUTO, and CreateMetaDataMaps adds no column map for it.
		private string _CodSku;
        /// <summary>
        /// Código do SKU
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodSku")]
        [Editable(true)]
        [Display(Name = "Código do SKU", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
        [XmlAttribute]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto1];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto1];LookUpFinalize[finalizeLookUpPrdSkuProduto1];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto1#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public string CodSku
		{
			get
			{
                return _CodSku;
			}
			set
			{
                // An equal value returns at once, without validation or notifications. Otherwise
                // ValidateProperty runs before any notification or assignment. If it throws, the
                // field keeps its old value and no event has been raised. The Changing and Changed
                // notifications then bracket the store.
                if (_CodSku != value)
                {
					ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
			}
		}
        	
		// Collection description taken from the parent STK_COLETA row per its EdmKey. It is
		// optional and limited to 60 characters, and CreateMetaDataMaps maps it to DESC_COLETA on
		// the STK_COLETA entry.
		private string _DescColeta;
        /// <summary>
        /// Descrição da Coleta
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "DescColeta")]
        [Editable(true)]
        [Display(Name = "Descrição da Coleta", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.DESC_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.DESC_COLETA")]
		public string DescColeta
		{
			get
			{
                return _DescColeta;
			}
			set
			{
                if (_DescColeta != value)
                {
					ValidateProperty("DescColeta", value);
                    RaiseDataMemberChanging("DescColeta");
                    _DescColeta = value;
                    RaiseDataMemberChanged("DescColeta");
                }
			}
		}
        	
		// Sector description, reached through STK_COLETA to STK_INVENTARIO_SETOR. It is optional
		// and limited to 60 characters, and CreateMetaDataMaps adds no column map for it.
		private string _DescSetor;
        /// <summary>
        /// Descrição do Setor
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "DescSetor")]
        [Editable(true)]
        [Display(Name = "Descrição do Setor", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR")]
		public string DescSetor
		{
			get
			{
                return _DescSetor;
			}
			set
			{
                if (_DescSetor != value)
                {
					ValidateProperty("DescSetor", value);
                    RaiseDataMemberChanging("DescSetor");
                    _DescSetor = value;
                    RaiseDataMemberChanged("DescSetor");
                }
			}
		}
        	
		// SKU name, required and limited to 120 characters. Its FunctionalPoint names CodSku as
		// the connected field, and both properties use the same SKU lookup.
		private string _DescSku;
        /// <summary>
        /// SKU
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescSku")]
        [Editable(true)]
        [Display(Name = "SKU", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
        [XmlAttribute]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto1];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto1];LookUpFinalize[finalizeLookUpPrdSkuProduto1];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Nome do Produto (SKU)#1#true##::LookUpPrdSkuProduto1#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public string DescSku
		{
			get
			{
                return _DescSku;
			}
			set
			{
                if (_DescSku != value)
                {
					ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
			}
		}
        	
		// Primary key of the item row, marked [Key] and listed as PrimaryKeys in the view
		// attribute. CreateMetaDataMaps maps it to ID_COLETA_ITEM with IsKey set, and
		// TemporaryIdColetaItem copies it while its own value is reported empty.
		private int _IdColetaItem;
        /// <summary>
        /// Id Coleta Item
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdColetaItem")]
        [Editable(true)]
        [Display(Name = "Id Coleta Item", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
        [XmlAttribute]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.ID_COLETA_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.ID_COLETA_ITEM")]
		public int IdColetaItem
		{
			get
			{
                return _IdColetaItem;
			}
			set
			{
                if (_IdColetaItem != value)
                {
					ValidateProperty("IdColetaItem", value);
                    RaiseDataMemberChanging("IdColetaItem");
                    _IdColetaItem = value;
                    RaiseDataMemberChanged("IdColetaItem");
                }
			}
		}
        	
		// Reference to the SKU row. CreateMetaDataMaps maps it to ID_SKU on the STK_COLETA_ITEM
		// entry, with IsFK set and PRD_SKU_PRODUTO as its set and relation.
		private int _IdSku;
        /// <summary>
        /// Id Sku
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdSku")]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", AutoGenerateField = true, Order = 6, GroupName = "")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto1];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto1];LookUpFinalize[finalizeLookUpPrdSkuProduto1];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto1#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
		public int IdSku
		{
			get
			{
                return _IdSku;
			}
			set
			{
                if (_IdSku != value)
                {
					ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
			}
		}
        	
		// Held as long, wider than the int keys in this class. It is mapped on the STK_COLETA
		// entry as ID_STK_ROMANEIO, with IsFK set and STK_ROMANEIO as its relation.
		private long _IdStkRomaneio;
        /// <summary>
        /// Id Stk Romaneio
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdStkRomaneio")]
        [Editable(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", AutoGenerateField = true, Order = 3, GroupName = "")]
        [XmlAttribute]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public long IdStkRomaneio
		{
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
        	
		// Despite the similar name, this value maps to LX_STATUS_COLETA on the parent STK_COLETA
		// row, not to the item's own status column. It is hidden from generated fields and
		// excluded as a filter.
		private short _LxStatusColetaDetalhe;
        /// <summary>
        /// Lx Status Coleta
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxStatusColetaDetalhe")]
        [Editable(true)]
        [Display(Name = "Lx Status Coleta", Description = "", AutoGenerateField = false, Order = 4, GroupName = "")]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA")]
		public short LxStatusColetaDetalhe
		{
			get
			{
                return _LxStatusColetaDetalhe;
			}
			set
			{
                if (_LxStatusColetaDetalhe != value)
                {
					ValidateProperty("LxStatusColetaDetalhe", value);
                    RaiseDataMemberChanging("LxStatusColetaDetalhe");
                    _LxStatusColetaDetalhe = value;
                    RaiseDataMemberChanged("LxStatusColetaDetalhe");
                }
			}
		}
        	
		// Status of the item row itself, mapped to STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM and bound
		// to the LX_STATUS_COLETA_ITEM domain. LxStatusColetaItemName uses that domain's values to
		// produce its display text.
		private short _LxStatusColetaItem;
        /// <summary>
        /// Lx Status Coleta Item
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxStatusColetaItem")]
        [Editable(true)]
        [Display(Name = "Lx Status Coleta Item", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_COLETA_ITEM];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM")]
		public short LxStatusColetaItem
		{
            get { return _LxStatusColetaItem; }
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

        // Cache for the display text of LxStatusColetaItem. The getter rewrites it on every read,
        // so a value stored through the setter lasts only until the next get.
        private string _lxStatusColetaItemName;
        // Marked not editable, excluded as a filter and given an empty EdmKey. It is a derived
        // display value, and CreateMetaDataMaps gives it no column.
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "LxStatusColetaItemName")]
        [Editable(false)]
        [Display(Name = "Lx Status Coleta Item", Description = "", AutoGenerateField = true, Order = 0, GroupName = "")]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusColetaItemName
        {
            get
            {
                // When the IsNull extension reports the status as null, the name becomes an empty
                // string and the domain values are not consulted.
                if (this.LxStatusColetaItem.IsNull())
                {
                    _lxStatusColetaItemName = string.Empty;
                }
                else
                {
                    // The status is looked up by its decimal text. For LxStatusColetaItem = 2 the
                    // key is "2": if the domain dictionary contains "2", its value becomes the
                    // name, otherwise the name is an empty string. GetLxStatusColetaItemValues is
                    // called on every read.
                    var lxStatusColetaItemKey = this.LxStatusColetaItem.ToString();
                    var lxStatusColetaItemValues = this.GetLxStatusColetaItemValues();
                    // ContainsKey guards the indexer, so an unknown status gives empty text
                    // instead of a KeyNotFoundException.
                    var lxStatusColetaItemValue = lxStatusColetaItemValues.ContainsKey(lxStatusColetaItemKey) ? lxStatusColetaItemValues[lxStatusColetaItemKey] : string.Empty;
                    // Writing only when the values differ gives the same result as an
                    // unconditional assignment. Either way, the cached field ends up equal to the
                    // looked-up text.
                    if (lxStatusColetaItemValue != _lxStatusColetaItemName)
                        _lxStatusColetaItemName = lxStatusColetaItemValue;
                }
                return _lxStatusColetaItemName;
            }
            // Stores the given text without any change notification. The next get recomputes the
            // text from LxStatusColetaItem and replaces it.
            set
            {
                _lxStatusColetaItemName = value;
            }
        }

		// Optional collection number from STK_COLETA.NUMERO_COLETA. Because it is a nullable
		// short, the setter's != uses lifted comparison. Null to null counts as unchanged, while
		// null to 5, or 5 to null, triggers validation and notifications.
		private short? _NumeroColeta;
        /// <summary>
        /// Nº da Coleta
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "NumeroColeta")]
        [Editable(true)]
        [Display(Name = "Nº da Coleta", Description = "", AutoGenerateField = true, Order = 6, GroupName = "")]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.NUMERO_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.NUMERO_COLETA")]
		public short? NumeroColeta
		{
			get
			{
                return _NumeroColeta;
			}
			set
			{
                if (_NumeroColeta != value)
                {
					ValidateProperty("NumeroColeta", value);
                    RaiseDataMemberChanging("NumeroColeta");
                    _NumeroColeta = value;
                    RaiseDataMemberChanged("NumeroColeta");
                }
			}
		}
        	
        // Nullable value read from STK_INVENTARIO_SETOR.NUMERO_CONTAGENS through the parent
        // collection. It is presented as a combo box and gets no column map in CreateMetaDataMaps.
        private short? _NumeroContagens;
		/// <summary>
		/// Tipo de Contagem
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "NumeroContagens")]
		[Editable(true)]
		[Display(Name = "Tipo de Contagem", Description = "", AutoGenerateField = true, Order = 4, GroupName = "")]
		[XmlAttribute]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS")]
        public short? NumeroContagens
		{
			get
			{
                return _NumeroContagens;
			}
			set
			{
                if (_NumeroContagens != value)
                {
					ValidateProperty("NumeroContagens", value);
                    RaiseDataMemberChanging("NumeroContagens");
                    _NumeroContagens = value;
                    RaiseDataMemberChanged("NumeroContagens");
                }
			}
		}
        	
        // Nullable sector number from STK_INVENTARIO_SETOR, marked not editable in its
        // FunctionalPoint and given no column map in CreateMetaDataMaps.
        private short? _NumeroSetor;
		/// <summary>
		/// Nº do Setor
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "NumeroSetor")]
		[Editable(true)]
		[Display(Name = "Nº do Setor", Description = "", AutoGenerateField = true, Order = 5, GroupName = "")]
		[XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR")]
        public short? NumeroSetor
		{
			get
			{
                return _NumeroSetor;
			}
			set
			{
                if (_NumeroSetor != value)
                {
					ValidateProperty("NumeroSetor", value);
                    RaiseDataMemberChanging("NumeroSetor");
                    _NumeroSetor = value;
                    RaiseDataMemberChanged("NumeroSetor");
                }
			}
		}
        	
		// Collected quantity, stored as a required decimal. Its N0 format string displays it with
		// no decimal places. CreateMetaDataMaps maps it to QTDE_COLETADA on the item entry.
		private decimal _QtdeColetada;
        /// <summary>
        /// Quantidade
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeColetada")]
        [Editable(true)]
        [Display(Name = "Quantidade", Description = "", AutoGenerateField = true, Order = 3, GroupName = "")]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.QTDE_COLETADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA")]
		public decimal QtdeColetada
		{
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
		
		// Key of the parent STK_COLETA row, used in three places. LoadParent searches on it, the
		// StkColetaSetor association pairs it with the parent's IdColeta, and CreateMetaDataMaps
		// maps it twice: as a foreign key on the item entry and as the key on the collection
		// entry.
		private int _IdColeta;
        /// <summary>
        /// Id Coleta
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdColeta")]
        [Editable(true)]
        [Display(Name = "Id Coleta", Description = "", AutoGenerateField = true, Order = 3, GroupName = "")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.ID_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA")]
		public int IdColeta
		{
			get
			{
                return _IdColeta;
			}
			set
			{
                if (_IdColeta != value)
                {
					ValidateProperty("IdColeta", value);
                    RaiseDataMemberChanging("IdColeta");
                    _IdColeta = value;
                    RaiseDataMemberChanged("IdColeta");
                }
			}
		}

        // Temporary key, named by TemporaryKeyName in the class attribute. It is hidden from
        // generated fields and never passes through ValidateProperty.
        private int _TemporaryIdColetaItem;
        /// <summary>
        /// Id Coleta Item (Tmp)
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "TemporaryIdColetaItem")]
        [Editable(true)]
        [Display(Name = "Id Coleta Item (Tmp)", Description = "Temporary Key", AutoGenerateField = false, Order = 1, GroupName = "")]
        [XmlAttribute]
        public int TemporaryIdColetaItem
        {
            get
            {
                // Seeded on read. While the IsNullOrEmpty extension reports the field as empty,
                // each get copies the current _IdColetaItem into it. Once the field holds a
                // non-empty value, it no longer follows the real key.
                if (_TemporaryIdColetaItem.IsNullOrEmpty())
                    _TemporaryIdColetaItem = _IdColetaItem;

                return _TemporaryIdColetaItem;
            }
            // Unlike the column-backed properties, this setter neither validates nor raises
            // notifications. The inequality check only skips a redundant write.
            set
            {
                if (_TemporaryIdColetaItem != value)
                    _TemporaryIdColetaItem = value;
            }
        }

		#endregion
		
		#region Navigation Properties
		
		/// <summary>
		/// The baseline Io instance of STK_COLETA referenced by the navigator StkColetaDetalhe
		/// </summary>
		private StkColetaSetor _StkColetaSetor;
        // Navigation to the parent entity, joined from this IdColeta to its IdColeta as a
        // foreign-key association. [Include] exposes the associated entity along with query
        // results. XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization, while
        // DataMember keeps it in the data contract.
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "StkColetaSetor")]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [AssociationAttribute("FK_StkColetaSetor_StkColetaDetalhe", "IdColeta", "IdColeta", IsForeignKey = true)]
        [XmlIgnore]
        [SoapIgnore]
        public StkColetaSetor StkColetaSetor
        {
            get
            {
                return _StkColetaSetor;
            }
            set
            {
                // Compared by reference. A different instance is stored and announced through
                // RaisePropertyChanged, without ValidateProperty or the Changing and Changed pair
                // that the data properties use.
                if (_StkColetaSetor != value)
                {
                    _StkColetaSetor = value;
                    this.RaisePropertyChanged("StkColetaSetor");
                }
            }
        }
		
		#endregion
		
		// Extends the base metadata maps with this view's column mappings for two tables. For each
		// table it looks up an existing entry by qualified set name. When none exists, it creates
		// one with CheckExistence off and the table's EDM type, then appends property maps to it.
		// The list returned is the one obtained from the base call, now holding these additions.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
        	var mapList = base.CreateMetaDataMaps();
        	
			// Only the first entry with this set name is used; any later entry with the same name
			// receives no maps.
			var metaData = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA_ITEM").FirstOrDefault();
			if (metaData == null) 
			{
			    metaData = new EdmEntityMetaData();
				metaData.CheckExistence = false;
			    metaData.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA_ITEM);
			    metaData.QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM";
				
			    // A new entry is added to mapList before its property maps are filled, so the
			    // later additions land on the object already in the returned list.
			    mapList.Add(metaData);
			}
			
			// Item-table maps use Source for the property name and Target for the column name.
			// They cover the quantity, the key ID_COLETA_ITEM, IdColeta, the item status, and
			// IdSku as a foreign key to PRD_SKU_PRODUTO.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA", Source = "QtdeColetada", Target = "QTDE_COLETADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName = "STK_COLETA_ITEM"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.ID_COLETA_ITEM", Source = "IdColetaItem", Target = "ID_COLETA_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName = "STK_COLETA_ITEM"});
			// Although it sits on the item entry, this map names STK_COLETA as its set and
			// relation and sets IsFK. It records the item's reference to its parent collection.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA", Source = "IdColeta", Target = "ID_COLETA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM", Source = "LxStatusColetaItem", Target = "LX_STATUS_COLETA_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName = "STK_COLETA_ITEM"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
			// The same find-or-create step is repeated for STK_COLETA, reusing the metaData
			// variable. The item entry is already in mapList, so rebinding the variable loses
			// nothing.
			metaData = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA").FirstOrDefault();
			if (metaData == null) 
			{
			    metaData = new EdmEntityMetaData();
				metaData.CheckExistence = false;
			    metaData.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA);
			    metaData.QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA";
				
			    mapList.Add(metaData);
			}
			
			// On the collection entry, IdColeta is the key rather than a foreign key, so across
			// the two entries the same property appears once as FK and once as key.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA", Source = "IdColeta", Target = "ID_COLETA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.STK_COLETA.DESC_COLETA", Source = "DescColeta", Target = "DESC_COLETA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.STK_COLETA.NUMERO_COLETA", Source = "NumeroColeta", Target = "NUMERO_COLETA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA"});
			// LxStatusColetaDetalhe maps to the parent's LX_STATUS_COLETA column, whereas
			// LxStatusColetaItem was mapped to the item's own status column above.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA", Source = "LxStatusColetaDetalhe", Target = "LX_STATUS_COLETA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA"});
			// IdStkRomaneio is listed on the collection entry but flagged IsFK, with STK_ROMANEIO
			// as its set and relation.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});

			return mapList;
		}
		#region Custom Properties
		
		/// <summary>
        /// Retrieves the available values from the domain LX_STATUS_COLETA_ITEM
        /// </summary>
        /// <returns>A collection of entries (key/value) containing the available values from LX_STATUS_COLETA_ITEM</returns>
        public Dictionary<string, string> GetLxStatusColetaItemValues()
        {
            // Delegates to the LX_STATUS_COLETA_ITEM domain type. LxStatusColetaItemName calls
            // this on every read and uses the status number's text as the dictionary key.
            return LX_STATUS_COLETA_ITEM.GetValues();
        }

		#endregion
  	}
}
