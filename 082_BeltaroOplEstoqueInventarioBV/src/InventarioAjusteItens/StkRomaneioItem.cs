/*
 * Represents one item line of a romaneio as a data-bound entity. It carries the SKU code and name,
 * the item, romaneio, SKU and depot ids, two LX_FATOR_STK_MOV factors, a quantity and a temporary
 * key, and its class attributes declare it not updatable and read-only. Every mapped property
 * setter follows the same path: return on an equal value, call ValidateProperty, raise the
 * changing notice, store the value, then raise the changed notice. CreateMetaDataMaps extends the
 * base map list so seven of these properties are tied to columns of the
 * BeltaroOperacional.STK_ROMANEIO_ITEM set, three of them as foreign keys into other sets. The two
 * Name properties turn each factor code into display text by looking it up in
 * LX_FATOR_STK_MOV.GetValues on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
        /// <summary>
        /// Itens do Romaneio
        /// </summary>
        [Serializable]
        [BeltaroPublicationView(PrimaryKeys="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
        [FunctionalPoint("ClassDescription[ ];DisplayName[Ajustes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[true];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[];IsIQueryable[true]")]
        [DataContract(IsReference=false, Name="StkRomaneioItem")]
        [Export(typeof(object)),ExportMetadata("ImplementationName","Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem")]
        public class StkRomaneioItem : Entity
        {
            // stored field for internal property
            string _CodSku;
            // These private backing fields are written only inside this class. Most change only
            // through their property's guarded setter. The temporary key and the two name fields
            // are also written by their getters.
            string _DescSku;
            int _IdSku;
            int _IdStkDeposito;
            long _IdStkRomaneio;
            long _IdStkRomaneioItem;
            int _LxFatorStkMovQtde;
            int _LxFatorStkMovValor;
            decimal _QtdeRomaneioItem;
            // Starts at 0. The TemporaryIdStkRomaneioItem getter fills it from _IdStkRomaneioItem
            // whenever IsNullOrEmpty reports it empty. Once it holds a non-empty value, later
            // changes to the real key do not reach it.
            long _TemporaryIdStkRomaneioItem;
            
            // Holds the last text the LxFatorStkMovQtdeName getter resolved. The getter overwrites
            // it on each read, so it works as scratch storage rather than a lasting cache.
            string _lxFatorStkMovQtdeName;
            
            // Plays the same role for LxFatorStkMovValorName. It is rewritten from the current
            // LxFatorStkMovValor on each read of that property.
            string _lxFatorStkMovValorName;
            
            // Builds a new list that holds only this instance. This type keeps no child entity
            // collections, so flattening yields a single element. The method is virtual so a
            // derived entity can add its own parts.
            public virtual List<object> GetFlatEntities()
            {
                List<object> flatEntities = new List<object> { this };
                return flatEntities;
            }
            
            // Has nothing to reset, because this type keeps no detail collections. It stays
            // virtual so a derived type can clear its own details.
            public virtual void ResetDetails() { }
            
            /// <summary>
            /// Código do SKU
            /// </summary>
            [DataMember(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Código do SKU", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [BeltaroStringLength(25)]
            [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
            public string CodSku
            {
                get
                {
                    return _CodSku;
                }
                set
                {
                    // String inequality compares content. Assigning equal text held in another
                    // string instance, or null over null, therefore returns early with no
                    // validation and no notifications. ValidateProperty runs before anything
                    // changes, so if it throws the old code stays and neither event fires.
                    // Changing is raised while the old value is still stored, and Changed after
                    // the new one is in place.
                    if (_CodSku != value) {
                        ValidateProperty("CodSku", value);
                        RaiseDataMemberChanging("CodSku");
                        _CodSku = value;
                        RaiseDataMemberChanged("CodSku");
                    }
                }
            }
            
            /// <summary>
            /// Nome do Produto (SKU)
            /// </summary>
            [DataMember(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="SKU", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [BeltaroStringLength(120)]
            [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##1200##Nome do Produto (SKU)#1#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
            public string DescSku
            {
                get
                {
                    return _DescSku;
                }
                set
                {
                    // Follows the same guarded sequence as CodSku. The lookup metadata connects
                    // this field to CodSku, but the setter does not touch CodSku or IdSku; each
                    // must be assigned on its own.
                    if (_DescSku != value) {
                        ValidateProperty("DescSku", value);
                        RaiseDataMemberChanging("DescSku");
                        _DescSku = value;
                        RaiseDataMemberChanged("DescSku");
                    }
                }
            }
            
            /// <summary>
            /// Id Sku
            /// </summary>
            [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
            public int IdSku
            {
                get
                {
                    return _IdSku;
                }
                set
                {
                    // Uses integer comparison, and a new instance starts at 0. Assigning 0
                    // therefore raises nothing. Assigning 42 runs validation and both
                    // notifications once, and a second assignment of 42 is ignored.
                    if(_IdSku != value)
                    {
                        ValidateProperty("IdSku", value);
                        RaiseDataMemberChanging("IdSku");
                        _IdSku = value;
                        RaiseDataMemberChanged("IdSku");
                    }
                }
            }
            
            /// <summary>
            /// Id Stk Deposito
            /// </summary>
            [DataMember(IsRequired=true, Name="IdStkDeposito", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"IdStkDeposito\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdStkDeposito#true##12:0##Id Stk Deposito#0#true##::LookUpStkDepositoItem##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
            public int IdStkDeposito
            {
                get
                {
                    return _IdStkDeposito;
                }
                set
                {
                    // Uses the same guarded pattern for the depot id. CreateMetaDataMaps marks
                    // this property as a foreign key into BeltaroOperacional.STK_DEPOSITO.
                    if(_IdStkDeposito != value)
                    {
                        ValidateProperty("IdStkDeposito", value);
                        RaiseDataMemberChanging("IdStkDeposito");
                        _IdStkDeposito = value;
                        RaiseDataMemberChanged("IdStkDeposito");
                    }
                }
            }
            
            /// <summary>
            /// Id Stk Romaneio
            /// </summary>
            [DataMember(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Id Stk Romaneio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
            public long IdStkRomaneio
            {
                get
                {
                    return _IdStkRomaneio;
                }
                set
                {
                    // Maps as the foreign key to the parent romaneio. It is a long like the item
                    // key, so it can hold ids beyond the int range that IdSku and IdStkDeposito
                    // are limited to.
                    if(_IdStkRomaneio != value)
                    {
                        ValidateProperty("IdStkRomaneio", value);
                        RaiseDataMemberChanging("IdStkRomaneio");
                        _IdStkRomaneio = value;
                        RaiseDataMemberChanged("IdStkRomaneio");
                    }
                }
            }
            
            /// <summary>
            /// Id Stk Romaneio Item
            /// </summary>
            [DataMember(IsRequired=true, Name="IdStkRomaneioItem", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Id Stk Romaneio Item", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
            public long IdStkRomaneioItem
            {
                get
                {
                    return _IdStkRomaneioItem;
                }
                set
                {
                    // This is the [Key] property and the only map entry with IsKey true. Changing
                    // it leaves TemporaryIdStkRomaneioItem alone once that value is non-empty. The
                    // two match again only if IsNullOrEmpty still reports the temporary value
                    // empty at the next read.
                    if(_IdStkRomaneioItem != value)
                    {
                        ValidateProperty("IdStkRomaneioItem", value);
                        RaiseDataMemberChanging("IdStkRomaneioItem");
                        _IdStkRomaneioItem = value;
                        RaiseDataMemberChanged("IdStkRomaneioItem");
                    }
                }
            }
            
            /// <summary>
            /// Lx Fator Stk Mov Qtde
            /// </summary>
            [DataMember(IsRequired=true, Name="LxFatorStkMovQtde", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Lx Fator Stk Mov Qtde", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
            public int LxFatorStkMovQtde
            {
                get
                {
                    return _LxFatorStkMovQtde;
                }
                set
                {
                    // Holds a code from the LX_FATOR_STK_MOV domain, and LxFatorStkMovQtdeName
                    // derives its text from this value on each read. This setter passes only the
                    // name LxFatorStkMovQtde to the change notices, not LxFatorStkMovQtdeName.
                    if(_LxFatorStkMovQtde != value)
                    {
                        ValidateProperty("LxFatorStkMovQtde", value);
                        RaiseDataMemberChanging("LxFatorStkMovQtde");
                        _LxFatorStkMovQtde = value;
                        RaiseDataMemberChanged("LxFatorStkMovQtde");
                    }
                }
            }
            
            /// <summary>
            /// Lx Fator Stk Mov Valor
            /// </summary>
            [DataMember(IsRequired=true, Name="LxFatorStkMovValor", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Lx Fator Stk Mov Valor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
            public int LxFatorStkMovValor
            {
                get
                {
                    return _LxFatorStkMovValor;
                }
                set
                {
                    // Works like the quantity factor: it stores an LX_FATOR_STK_MOV code. Only
                    // LxFatorStkMovValor is named in the notices, so bindings to
                    // LxFatorStkMovValorName pick up the new text only when they read it again.
                    if(_LxFatorStkMovValor != value)
                    {
                        ValidateProperty("LxFatorStkMovValor", value);
                        RaiseDataMemberChanging("LxFatorStkMovValor");
                        _LxFatorStkMovValor = value;
                        RaiseDataMemberChanged("LxFatorStkMovValor");
                    }
                }
            }
            
            /// <summary>
            /// Quantidade
            /// </summary>
            [DataMember(IsRequired=true, Name="QtdeRomaneioItem", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Quantidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
            public decimal QtdeRomaneioItem
            {
                get
                {
                    return _QtdeRomaneioItem;
                }
                set
                {
                    // Decimal equality is numeric, so 5m and 5.00m count as equal. A second
                    // assignment of 5.00m after 5m is skipped, and the field keeps the earlier
                    // scale. The metadata's N0 format shows no decimal places either way.
                    if (_QtdeRomaneioItem != value) {
                        ValidateProperty("QtdeRomaneioItem", value);
                        RaiseDataMemberChanging("QtdeRomaneioItem");
                        _QtdeRomaneioItem = value;
                        RaiseDataMemberChanged("QtdeRomaneioItem");
                    }
                }
            }
            
            /// <summary>
            /// Id Stk Romaneio Item (Tmp)
            /// </summary>
            /// <remarks>Temporary Key</remarks>
            [DataMember(Name="TemporaryIdStkRomaneioItem", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Id Stk Romaneio Item (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
            public long TemporaryIdStkRomaneioItem
            {
                get
                {
                    // Seeds the temporary key from the real key on demand. When IsNullOrEmpty
                    // reports the stored value empty, the current _IdStkRomaneioItem is copied in
                    // and returned; otherwise the stored value is returned unchanged. Reading this
                    // property can therefore change state, and the result depends on when the
                    // first non-empty read happens.
                    if ( _TemporaryIdStkRomaneioItem.IsNullOrEmpty() ) _TemporaryIdStkRomaneioItem = _IdStkRomaneioItem;
                    return _TemporaryIdStkRomaneioItem;
                }
                set
                {
                    // Unlike the other setters, this one calls neither ValidateProperty nor the
                    // change notices. It only skips equal values and stores the new one, so bound
                    // views are not told about the change.
                    if ( _TemporaryIdStkRomaneioItem == value ) return;
                    _TemporaryIdStkRomaneioItem = value;
                }
            }
            
            // Starts from the base list and makes sure it holds an entry for
            // BeltaroOperacional.STK_ROMANEIO_ITEM. It then appends one property map each for the
            // quantity, the item key, both factors and the three ids. CodSku, DescSku, the
            // temporary key and the two Name properties get no map here.
            public override List<EdmEntityMetaData> CreateMetaDataMaps()
            {
                
                var mapList = base.CreateMetaDataMaps();
                // Matches on the set-name string alone. If the base list held more than one entry
                // with that name, only the first would receive the property maps below.
                var summaryMapLstOperacional = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
                if (summaryMapLstOperacional == null)
                {
                    // The new entry is created with CheckExistence set to false. It is tied to the
                    // Beltaro.Operacional.BM.STK_ROMANEIO_ITEM type, so the set name given here
                    // must match the name searched for above.
                    summaryMapLstOperacional  = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                    // Adds the entry to the same list instance that is returned, so callers see it
                    // next to the base entries.
                    mapList.Add(summaryMapLstOperacional);
                }
		// Each map is appended to whatever PropertiesMap the entry already holds, and nothing here
		// checks for an earlier map with the same EdmKey. This first map is a plain column of
		// STK_ROMANEIO_ITEM: not a key, not a foreign key, and not flagged NoUpdatable.
		summaryMapLstOperacional.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem" , Target="QTDE_ROMANEIO_ITEM", NoUpdatable = false,  IsKey= false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
		// This is the only map with IsKey true. It matches the [Key] attribute on
		// IdStkRomaneioItem and the PrimaryKeys value in the class attribute.
		summaryMapLstOperacional.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem" , Target="ID_STK_ROMANEIO_ITEM", TargetKeyName="", NoUpdatable = false,  IsKey= true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
		// Maps the quantity factor as an ordinary column of the item set. The value factor below
		// is handled the same way.
		summaryMapLstOperacional.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", Source = "LxFatorStkMovQtde" , Target="LX_FATOR_STK_MOV_QTDE", NoUpdatable = false,  IsKey= false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
		// A foreign-key map carries the target set name and relation name instead of
		// STK_ROMANEIO_ITEM. Its EdmKey string matches the one in the property's
		// BeltaroPublicationField attribute, here STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU for
		// IdSku.
		summaryMapLstOperacional.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku" , Target="ID_SKU", TargetKeyName="", NoUpdatable = false,  IsKey= false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
		summaryMapLstOperacional.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor" , Target="LX_FATOR_STK_MOV_VALOR", NoUpdatable = false,  IsKey= false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
		// Maps the depot foreign key, which points at the STK_DEPOSITO set with relation name
		// STK_DEPOSITO.
		summaryMapLstOperacional.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito" , Target="ID_STK_DEPOSITO", TargetKeyName="", NoUpdatable = false,  IsKey= false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
		// Maps the romaneio foreign key, which points at the STK_ROMANEIO set. With the SKU and
		// depot maps, these are the three entries with IsFK true.
		summaryMapLstOperacional.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio" , Target="ID_STK_ROMANEIO", TargetKeyName="", NoUpdatable = false,  IsKey= false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });

                // Returns the list from the base call, now holding the item entry with its added
                // maps.
                return mapList;
            }
            
            /// <summary>
            /// Lx Fator Stk Mov Qtde
            /// </summary>
            public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
            {
                // Fetches the full code-to-text dictionary of the LX_FATOR_STK_MOV domain on every
                // call, and LxFatorStkMovQtdeName calls this on every read.
                var result = LX_FATOR_STK_MOV.GetValues();

                return result;
            }
            
            /// <summary>
            /// Lx Fator Stk Mov Qtde
            /// </summary>
            [DataMember(IsRequired=false, Name="LxFatorStkMovQtdeName", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(false)]
            [Display(Name="Lx Fator Stk Mov Qtde", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
            public string LxFatorStkMovQtdeName{
                get{
                    // The IsNull extension from Beltaro.Tools decides the empty branch. In that
                    // case the stored name is cleared and an empty string is returned.
                    if(LxFatorStkMovQtde.IsNull()){
                        _lxFatorStkMovQtdeName = String.Empty;
                    }else{
                        // The dictionary is keyed by text, so the int code is converted to its
                        // string form first. A factor of 1 is looked up as "1".
                        var keyValue = LxFatorStkMovQtde.ToString();

                        var values = GetLxFatorStkMovQtdeValues();
                        // A code with no dictionary entry gives an empty string instead of a
                        // KeyNotFoundException.
                        var val = values.ContainsKey(keyValue) ? values[keyValue] : String.Empty;

                        // Assigns only when the text differs, but either way the field ends equal
                        // to val. The getter's result therefore depends only on LxFatorStkMovQtde
                        // and the domain values.
                        if( val != _lxFatorStkMovQtdeName )
                            _lxFatorStkMovQtdeName = val;
                    }
                    return _lxFatorStkMovQtdeName;
                }
                set{
                    // A value stored here is replaced on the next read, so the getter never
                    // returns it.
                    _lxFatorStkMovQtdeName = value;
                }
            } 
            /// <summary>
            /// Lx Fator Stk Mov Valor
            /// </summary>
            public Dictionary<string, string> GetLxFatorStkMovValorValues()
            {
                // Uses the same LX_FATOR_STK_MOV domain as the quantity factor, so both factors
                // translate codes through the same dictionary.
                var result = LX_FATOR_STK_MOV.GetValues();

                return result;
            }
            
            /// <summary>
            /// Lx Fator Stk Mov Valor
            /// </summary>
            [DataMember(IsRequired=false, Name="LxFatorStkMovValorName", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(false)]
            [Display(Name="Lx Fator Stk Mov Valor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
            public string LxFatorStkMovValorName{
                get{
                    // Mirrors LxFatorStkMovQtdeName for the value factor. It returns empty when
                    // IsNull holds, and otherwise looks up the code's string form.
                    if(LxFatorStkMovValor.IsNull()){
                        _lxFatorStkMovValorName = String.Empty;
                    }else{
                        var keyValue = LxFatorStkMovValor.ToString();

                        var values = GetLxFatorStkMovValorValues();
                        // A code missing from the dictionary leaves the displayed name blank
                        // rather than failing.
                        var val = values.ContainsKey(keyValue) ? values[keyValue] : String.Empty;

                        if( val != _lxFatorStkMovValorName )
                            _lxFatorStkMovValorName = val;
                    }
                    return _lxFatorStkMovValorName;
                }
                set{
                    // As with the quantity name, anything assigned here is overwritten by the
                    // getter's lookup on the next read.
                    _lxFatorStkMovValorName = value;
                }
            } 	}
}
