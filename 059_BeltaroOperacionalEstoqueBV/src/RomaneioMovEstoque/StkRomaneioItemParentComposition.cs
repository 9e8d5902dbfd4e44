/*
 * Holds one romaneio item together with values read from its parent romaneio (dates, number,
 * status, branch, economic group and operation purpose) and from the SKU and the two deposits it
 * refers to, as a serializable entity of the Beltaro data layer. Each data property keeps its
 * value in a private field, and on a real change its setter validates the value and raises
 * changing and changed notifications around the write. CreateMetaDataMaps adds to the base
 * metadata the mapping of the item key and four foreign keys onto STK_ROMANEIO_ITEM columns. The
 * other fields reach their tables only through the EdmKey paths in their attributes.
 * LxStatusRomaneioName turns LxStatusRomaneio into text through the LX_STATUS_ROMANEIO domain
 * dictionary each time it is read.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data;
using System.Data.SqlClient;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque;
using Beltaro.Operacional.Estoque.BV.Domains;

namespace Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque
{
    // Data-contract serializers write this type under the contract name StkRomaneioItem rather
    // than the class name. IsReference=false makes them serialize instances by value, without
    // preserving shared object references. The FunctionalPoint text lists the entity aliases used
    // by the property EdmKey paths below, such as STK_DEPOSITO for the source deposit and
    // STK_DEPOSITO1 for the destination. It also names IdStkRomaneioItem as the temporary key and
    // STK_ROMANEIO as the parent entity.
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="StkRomaneioItem")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito|STK_DEPOSITO:IdStkDepositoDestino];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public class StkRomaneioItemParentComposition : Beltaro.Data.Entity
    {
        #region Propriedades
            
        // Source deposit code, limited to 6 characters by BeltaroStringLength. It shares the
        // LookUpStkDeposito lookup, whose LookUpColumns list CodDeposito, DescDeposito and
        // IdStkDeposito. Its EdmKey reaches the code through the STK_DEPOSITO alias.
        // CreateMetaDataMaps gives it no property map, so only IdStkDeposito links the item to the
        // deposit row. IsRequired=true means DataContractSerializer rejects a payload that lacks
        // this member.
        private string _CodDeposito;
		/// <summary>
		/// Codigo Deposito
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodDeposito", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Depósito", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
		public global::System.String CodDeposito
		{ 
		    get
		    {
				return this._CodDeposito;
			}
			set
			{
			    // The inequality test turns assigning the current value into a no-op, with no
			    // validation and no events. For strings it is an ordinal value comparison, so
			    // "a01" replacing "A01" counts as a change, and so does null replacing an empty
			    // string.
			    if (this._CodDeposito != value)
			    {
			        // Validation runs against the incoming value while the field still holds the
			        // old one. The changing notification is raised next, also before the write, so
			        // its handlers still read the previous CodDeposito. The changed notification
			        // fires only after the assignment. Every other data property in this class
			        // follows the same order.
			        this.ValidateProperty("CodDeposito", value);
					this.RaiseDataMemberChanging("CodDeposito");
					_CodDeposito = value;
					this.RaiseDataMemberChanged("CodDeposito");    
			    }
			}
		}

        // Destination deposit code, up to 6 characters. Unlike the source code it is optional: the
        // DataMember omits IsRequired and the FunctionalPoint text has IsNull[true]. It uses the
        // separate LookUpStkDeposito1 lookup and the STK_DEPOSITO1 alias, which keeps the
        // destination deposit apart from the source deposit even though both come from
        // STK_DEPOSITO.
        private string _CodDepositoDestino;
		/// <summary>
		/// Codigo Deposito Destino
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CodDepositoDestino", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Depósito Destino", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Código do Depósito Destino)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código do Depósito Destino\", \"DescDepositoDestino\" : \"Nome do Depósito Destino\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdStkDepositoDestino\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodDepositoDestino#false##6:0##Código do Depósito Destino#3#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO")]
		public global::System.String CodDepositoDestino
		{ 
		    get
		    {
				return this._CodDepositoDestino;
			}
			set
			{
			    // Both sides may be null here. Clearing a destination code that is already null
			    // raises nothing, while going from null to a code is a change that is validated
			    // and notified.
			    if (this._CodDepositoDestino != value)
			    {
			        this.ValidateProperty("CodDepositoDestino", value);
					this.RaiseDataMemberChanging("CodDepositoDestino");
					_CodDepositoDestino = value;
					this.RaiseDataMemberChanged("CodDepositoDestino");    
			    }
			}
		}

        // SKU code of the item, up to 25 characters, reached through the PRD_SKU_PRODUTO alias.
        // The FunctionalPoint text says IsEditable[false] while EditableAttribute says true. The
        // setter checks neither and accepts any value that passes ValidateProperty. Its lookup
        // also names the Sku_UI screen of the ArtigoApoio module.
        private string _CodSku;
		/// <summary>
		/// Codigo do Sku
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Produto (SKU)", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Produto\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodSku#false##25:0##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public global::System.String CodSku
		{ 
		    get
		    {
				return this._CodSku;
			}
			set
			{
			    if (this._CodSku != value)
			    {
			        this.ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					this.RaiseDataMemberChanged("CodSku");    
			    }
			}
		}

        // Source deposit name, up to 60 characters. ConnectedField[CodDeposito] ties it to the
        // code above, and it uses the same LookUpStkDeposito lookup. It is required in the data
        // contract, so a serialized item must carry the name as well as the code and id.
        private string _DescDeposito;
		/// <summary>
		/// Nome do Deposito
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDeposito", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Depósito", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescDeposito#false##60:0##Nome do Depósito#1#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
		public global::System.String DescDeposito
		{ 
		    get
		    {
				return this._DescDeposito;
			}
			set
			{
			    if (this._DescDeposito != value)
			    {
			        this.ValidateProperty("DescDeposito", value);
					this.RaiseDataMemberChanging("DescDeposito");
					_DescDeposito = value;
					this.RaiseDataMemberChanged("DescDeposito");    
			    }
			}
		}

        // Destination deposit name, up to 60 characters and optional like the other destination
        // fields. It is connected to CodDepositoDestino and reads DESC_DEPOSITO through the
        // STK_DEPOSITO1 alias, never through the source alias.
        private string _DescDepositoDestino;
		/// <summary>
		/// Nome do Deposito Destino
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="DescDepositoDestino", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Depósito Destino", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDepositoDestino];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Depósito Destino)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código do Depósito Destino\", \"DescDepositoDestino\" : \"Nome do Depósito Destino\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdStkDepositoDestino\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescDepositoDestino#false##60:0##Nome do Depósito Destino#4#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO")]
		public global::System.String DescDepositoDestino
		{ 
		    get
		    {
				return this._DescDepositoDestino;
			}
			set
			{
			    if (this._DescDepositoDestino != value)
			    {
			        this.ValidateProperty("DescDepositoDestino", value);
					this.RaiseDataMemberChanging("DescDepositoDestino");
					_DescDepositoDestino = value;
					this.RaiseDataMemberChanged("DescDepositoDestino");    
			    }
			}
		}

        // SKU description, the longest text field here at 120 characters. It is connected to
        // CodSku and marked IsEditable[false] in the FunctionalPoint text, like the code. It
        // shares the LookUpPrdSkuProduto lookup with CodSku and IdSku.
        private string _DescSku;
		/// <summary>
		/// Descricao Sku
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto (SKU)", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(120)]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Produto\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescSku#false##120:0##Nome do Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public global::System.String DescSku
		{ 
		    get
		    {
				return this._DescSku;
			}
			set
			{
			    if (this._DescSku != value)
			    {
			        this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					this.RaiseDataMemberChanged("DescSku");    
			    }
			}
		}

        // Numeric SKU id. This is the value CreateMetaDataMaps maps as the foreign key to
        // PRD_SKU_PRODUTO.ID_SKU, so persisting the link depends on it, not on CodSku or DescSku.
        // Being an int, it reads 0 until assigned. With EmitDefaultValue=true that 0 is still
        // written on serialization.
        private int _IdSku;
		/// <summary>
		/// Id Sku
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Produto\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdSku#true##12:0##Produto#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
		public global::System.Int32 IdSku
		{ 
		    get
		    {
				return this._IdSku;
			}
			set
			{
			    if (this._IdSku != value)
			    {
			        this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					this.RaiseDataMemberChanged("IdSku");    
			    }
			}
		}

        // Numeric id of the source deposit, mapped in CreateMetaDataMaps as the foreign key
        // through the STK_DEPOSITO relation. It is required and non-nullable, so an item always
        // carries some source deposit id, 0 when never set.
        private int _IdStkDeposito;
		/// <summary>
		/// Id Stk Deposito
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdStkDeposito", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdStkDeposito#true##12:0##Id Stk Deposito#2#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public global::System.Int32 IdStkDeposito
		{ 
		    get
		    {
				return this._IdStkDeposito;
			}
			set
			{
			    if (this._IdStkDeposito != value)
			    {
			        this.ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
					_IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");    
			    }
			}
		}

        // Destination deposit id. It is nullable, so an item without a destination holds null
        // instead of 0. CreateMetaDataMaps maps it to a column named ID_STK_DEPOSITO, the same
        // target name as the source id, but through the STK_DEPOSITO1 relation. The two maps are
        // told apart by their EdmKey and RelationPropertyName.
        private global::System.Nullable<int> _IdStkDepositoDestino;
		/// <summary>
		/// Id Stk Deposito Destino
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdStkDepositoDestino", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código do Depósito Destino\", \"DescDepositoDestino\" : \"Nome do Depósito Destino\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdStkDepositoDestino\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<Int32>#IdStkDepositoDestino#true##12:0##Id Stk Deposito#5#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO")]
		public global::System.Nullable<global::System.Int32> IdStkDepositoDestino
		{ 
		    get
		    {
				return this._IdStkDepositoDestino;
			}
			set
			{
			    // The lifted != of Nullable<int> treats null and null as equal and null and 7 as
			    // different. So 7 to null and null to 7 both count as changes, while null to null
			    // does nothing.
			    if (this._IdStkDepositoDestino != value)
			    {
			        this.ValidateProperty("IdStkDepositoDestino", value);
					this.RaiseDataMemberChanging("IdStkDepositoDestino");
					_IdStkDepositoDestino = value;
					this.RaiseDataMemberChanged("IdStkDepositoDestino");    
			    }
			}
		}

        // Id of the parent romaneio, a long with 24-digit precision. It is the foreign key that
        // CreateMetaDataMaps maps through the STK_ROMANEIO relation. The romaneio-level properties
        // further down describe that same parent row.
        private long _IdStkRomaneio;
		/// <summary>
		/// Id Stk Romaneio
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Romaneio", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public global::System.Int64 IdStkRomaneio
		{ 
		    get
		    {
				return this._IdStkRomaneio;
			}
			set
			{
			    if (this._IdStkRomaneio != value)
			    {
			        this.ValidateProperty("IdStkRomaneio", value);
					this.RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					this.RaiseDataMemberChanged("IdStkRomaneio");    
			    }
			}
		}

        // Primary key of the item. It has KeyAttribute, it is the TemporaryKeyName of the class
        // attribute, and its FunctionalPoint text has IsAutomaticSequency[true].
        // CreateMetaDataMaps maps it with IsKey=true as the only entry of the STK_ROMANEIO_ITEM
        // entity set itself; the other four maps point at related sets.
        private long _IdStkRomaneioItem;
		/// <summary>
		/// Id Stk Romaneio Item
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdStkRomaneioItem", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Romaneio Item", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
		public global::System.Int64 IdStkRomaneioItem
		{ 
		    get
		    {
				return this._IdStkRomaneioItem;
			}
			set
			{
			    if (this._IdStkRomaneioItem != value)
			    {
			        this.ValidateProperty("IdStkRomaneioItem", value);
					this.RaiseDataMemberChanging("IdStkRomaneioItem");
					_IdStkRomaneioItem = value;
					this.RaiseDataMemberChanged("IdStkRomaneioItem");    
			    }
			}
		}

        // First of the romaneio header fields. Its EdmKey starts at STK_ROMANEIO, not
        // STK_ROMANEIO_ITEM, and walks through TBC_FILIAL to TBC_PFJ. The field is optional, up to
        // 18 characters, and marked ExcludedAsFilter[true]. CreateMetaDataMaps does not map it, so
        // no STK_ROMANEIO_ITEM column is written from it.
        private string _CodigoPfj;
		/// <summary>
		/// Codigo do PFJ
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoPfj", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Filial", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(18)]
		[Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ")]
		public global::System.String CodigoPfj
		{ 
		    get
		    {
				return this._CodigoPfj;
			}
			set
			{
			    if (this._CodigoPfj != value)
			    {
			        this.ValidateProperty("CodigoPfj", value);
					this.RaiseDataMemberChanging("CodigoPfj");
					_CodigoPfj = value;
					this.RaiseDataMemberChanged("CodigoPfj");    
			    }
			}
		}

        // Date of the parent romaneio, shown with the dd/MM/yyyy format. Being a non-nullable
        // DateTime, it reads DateTime.MinValue until set. The time part is kept in the value even
        // though the format hides it.
        private DateTime _DataRomaneio;
		/// <summary>
		/// Data do Romaneio
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataRomaneio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Romaneio", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.DATA_ROMANEIO")]
		public global::System.DateTime DataRomaneio
		{ 
		    get
		    {
				return this._DataRomaneio;
			}
			set
			{
			    // DateTime equality compares ticks only and ignores Kind. Assigning the same
			    // instant with a different Kind counts as no change, so no validation or events
			    // run and the old Kind stays in the field.
			    if (this._DataRomaneio != value)
			    {
			        this.ValidateProperty("DataRomaneio", value);
					this.RaiseDataMemberChanging("DataRomaneio");
					_DataRomaneio = value;
					this.RaiseDataMemberChanged("DataRomaneio");    
			    }
			}
		}

        // Stock movement date of the parent romaneio, read from STK_ROMANEIO.DATA_STK_MOV. It is
        // kept apart from DataRomaneio and uses the same dd/MM/yyyy display format and the same
        // MinValue default when unset.
        private DateTime _DataStkMov;
		/// <summary>
		/// Data do Stk Mov
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataStkMov", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Movimento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.DATA_STK_MOV")]
		public global::System.DateTime DataStkMov
		{ 
		    get
		    {
				return this._DataStkMov;
			}
			set
			{
			    if (this._DataStkMov != value)
			    {
			        this.ValidateProperty("DataStkMov", value);
					this.RaiseDataMemberChanging("DataStkMov");
					_DataStkMov = value;
					this.RaiseDataMemberChanged("DataStkMov");    
			    }
			}
		}

        // Economic group name, up to 60 characters, read through STK_ROMANEIO.TBC_GRUPO_ECONOMICO.
        // ConnectedField[IdGpecon] pairs it with the numeric group id below, and the
        // FunctionalPoint text marks it IsEditable[false] and ExcludedAsFilter[true].
        private string _DescGrupoEconomico;
		/// <summary>
		/// Nome do Grupo Economico
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public global::System.String DescGrupoEconomico
		{ 
		    get
		    {
				return this._DescGrupoEconomico;
			}
			set
			{
			    if (this._DescGrupoEconomico != value)
			    {
			        this.ValidateProperty("DescGrupoEconomico", value);
					this.RaiseDataMemberChanging("DescGrupoEconomico");
					_DescGrupoEconomico = value;
					this.RaiseDataMemberChanged("DescGrupoEconomico");    
			    }
			}
		}

        // Name of the operation purpose of the parent romaneio, up to 60 characters. It is
        // connected to IdOperacaoFinalidade and read through LCF_OPERACAO_FINALIDADE. Like the
        // other header names it is required in the data contract but has no property map.
        private string _DescOperacaoFinalidade;
		/// <summary>
		/// Nome da Operacao Finalidade
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operação Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public global::System.String DescOperacaoFinalidade
		{ 
		    get
		    {
				return this._DescOperacaoFinalidade;
			}
			set
			{
			    if (this._DescOperacaoFinalidade != value)
			    {
			        this.ValidateProperty("DescOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					_DescOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");    
			    }
			}
		}

        // Branch id read from STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ. It is a required int, so a
        // missing branch shows up as 0, not null. The optional CodigoPfj and NomeFantasiaApelido
        // come from the same branch through TBC_PFJ.
        private int _IdFilialPfj;
		/// <summary>
		/// Id Filial Pfj
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public global::System.Int32 IdFilialPfj
		{ 
		    get
		    {
				return this._IdFilialPfj;
			}
			set
			{
			    if (this._IdFilialPfj != value)
			    {
			        this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");    
			    }
			}
		}

        // Economic group id, the value DescGrupoEconomico is connected to. Its display name is
        // Código do Grupo Econômico, yet it holds the numeric ID_GPECON, not a text code.
        private int _IdGpecon;
		/// <summary>
		/// Id Gpecon
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public global::System.Int32 IdGpecon
		{ 
		    get
		    {
				return this._IdGpecon;
			}
			set
			{
			    if (this._IdGpecon != value)
			    {
			        this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");    
			    }
			}
		}

        // Operation purpose id read from LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE and paired
        // with DescOperacaoFinalidade. Like the other header ids it has no property map in
        // CreateMetaDataMaps.
        private int _IdOperacaoFinalidade;
		/// <summary>
		/// Id Operacao Finalidade
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Códgo da Operação Finalidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public global::System.Int32 IdOperacaoFinalidade
		{ 
		    get
		    {
				return this._IdOperacaoFinalidade;
			}
			set
			{
			    if (this._IdOperacaoFinalidade != value)
			    {
			        this.ValidateProperty("IdOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("IdOperacaoFinalidade");    
			    }
			}
		}

        // Status of the parent romaneio as an int. The FunctionalPoint text has
        // DomainName[LX_STATUS_ROMANEIO] and a ComboBox control. Its text label is not stored
        // here: LxStatusRomaneioName derives it on each read from this value and the domain
        // dictionary.
        private int _LxStatusRomaneio;
		/// <summary>
		/// Status
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxStatusRomaneio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.LX_STATUS_ROMANEIO")]
		public global::System.Int32 LxStatusRomaneio
		{ 
		    get
		    {
				return this._LxStatusRomaneio;
			}
			set
			{
			    // A status change raises events only for LxStatusRomaneio. LxStatusRomaneioName
			    // gets no notification of its own, though its getter returns the label for the new
			    // status on the next read.
			    if (this._LxStatusRomaneio != value)
			    {
			        this.ValidateProperty("LxStatusRomaneio", value);
					this.RaiseDataMemberChanging("LxStatusRomaneio");
					_LxStatusRomaneio = value;
					this.RaiseDataMemberChanged("LxStatusRomaneio");    
			    }
			}
		}

        // Trade name of the branch, shown under the label Filial with display order 31. It is
        // optional, up to 60 characters and connected to CodigoPfj, and both are read from the
        // TBC_PFJ row reached through the romaneio branch.
        private string _NomeFantasiaApelido;
		/// <summary>
		/// Nome Fantasia PFJ
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
		public global::System.String NomeFantasiaApelido
		{ 
		    get
		    {
				return this._NomeFantasiaApelido;
			}
			set
			{
			    if (this._NomeFantasiaApelido != value)
			    {
			        this.ValidateProperty("NomeFantasiaApelido", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelido");
					_NomeFantasiaApelido = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelido");    
			    }
			}
		}

        // Number of the parent romaneio, edited as a NumericTextBox. It is a plain int kept apart
        // from IdStkRomaneio, so the visible number and the foreign key may differ.
        private int _NumeroRomaneio;
		/// <summary>
		/// Numero do Romaneio
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroRomaneio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nº do Romaneio", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.NUMERO_ROMANEIO")]
		public global::System.Int32 NumeroRomaneio
		{ 
		    get
		    {
				return this._NumeroRomaneio;
			}
			set
			{
			    if (this._NumeroRomaneio != value)
			    {
			        this.ValidateProperty("NumeroRomaneio", value);
					this.RaiseDataMemberChanging("NumeroRomaneio");
					_NumeroRomaneio = value;
					this.RaiseDataMemberChanged("NumeroRomaneio");    
			    }
			}
		}



        #endregion
        
        #region CreateMetaDataMaps

        // Starts from the list built by the base Entity and makes sure it holds an entry for the
        // STK_ROMANEIO_ITEM entity set. It then appends this class's five property maps to that
        // entry and returns the list, so callers get the base maps plus these.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataMaps = base.CreateMetaDataMaps();
            // Where followed by FirstOrDefault gives the first entry whose qualified set name
            // matches exactly, or null when the base list has none. The match is case-sensitive.
            var edmEntityStkRomaneioItem = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();

            // When the base list already holds the item entry, that instance is reused and the
            // maps below are added to whatever PropertiesMap it already carries.
            if (null == edmEntityStkRomaneioItem)
            {
            // A new entry binds the set name to the STK_ROMANEIO_ITEM model type from
            // Beltaro.Operacional.BM with CheckExistence false. It is added to the list before its
            // maps are filled, and since the same object is referenced, the additions below show
            // up in the list.
            edmEntityStkRomaneioItem = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), 
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM"};
            metaDataMaps.Add(edmEntityStkRomaneioItem);
            }
            // Key map: IdStkRomaneioItem goes to ID_STK_ROMANEIO_ITEM with IsKey true and IsFK
            // false. Its QualifiedEntitySetName is the item set itself, while the four foreign-key
            // maps name the related set.
            edmEntityStkRomaneioItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // Each foreign-key map has the Source property name, the Target column, IsFK true and
            // the relation name the EdmKey path uses. Here IdSku goes to ID_SKU through
            // PRD_SKU_PRODUTO.
            edmEntityStkRomaneioItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // Source deposit link. It has the same target column name as the destination map
            // below, and its RelationPropertyName STK_DEPOSITO matches the alias in the
            // IdStkDeposito EdmKey.
            edmEntityStkRomaneioItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            // Parent link: IdStkRomaneio goes to ID_STK_ROMANEIO through the STK_ROMANEIO
            // relation, the EdmParentEntityName given in the class attribute.
            edmEntityStkRomaneioItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // Destination link. The Target is again ID_STK_DEPOSITO, so the Source, the EdmKey
            // with STK_DEPOSITO1 and the RelationPropertyName are what separate it from the source
            // deposit map.
            edmEntityStkRomaneioItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO", Source = "IdStkDepositoDestino", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO1" });

            // No map is added for the code, description or romaneio header properties. They reach
            // their data only through their EdmKey attributes.
            return metaDataMaps;
        }

        #endregion

        #region Domain
        
        // Returns the status dictionary of the LX_STATUS_ROMANEIO domain, keyed by string. The
        // LxStatusRomaneioName getter calls it on every read and looks the status up by its text
        // form.
        public Dictionary<String,String> GetLxStatusRomaneioValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_ROMANEIO.GetValues();
        }

        #endregion

        #region FieldDescription

        // Status label, sent in the data contract as LxStatusRomaneioName but optional there
        // (IsRequired=false) and marked non-editable by EditableAttribute(false). Its EdmKey is
        // empty, so it is tied to no column; the backing field only caches the last computed
        // label.
        private string _lxStatusRomaneioName;
        /// <summary>
        /// Descrição do Campo LxStatusRomaneioName
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxStatusRomaneioName", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
		public global::System.String LxStatusRomaneioName
		{ 
			get
			{
			    // IsNull here is the library extension applied to the int status. When it reports
			    // the status as missing, the label becomes an empty string with no dictionary
			    // lookup.
			    if (LxStatusRomaneio.IsNull())
				{
			        this._lxStatusRomaneioName = String.Empty;
				}
				else
				{
				    // The int is turned into its string form to match the dictionary keys. For
				    // example, status 3 becomes the key "3".
				    var _keyValue = LxStatusRomaneio.ToString();
				    var _listResult = GetLxStatusRomaneioValues();
				    // ContainsKey guards the lookup, so a status absent from the domain, such as
				    // 99, gives an empty label instead of the KeyNotFoundException the indexer
				    // would throw.
				    var _result = _listResult.ContainsKey(_keyValue) ? _listResult[_keyValue] : String.Empty;
                    // The cache is written only when the label differs. Either way the getter
                    // returns the label just computed, not one kept from an earlier assignment.
                    if (_result != this._lxStatusRomaneioName)
					    this._lxStatusRomaneioName = _result;
				}
				return this._lxStatusRomaneioName;
			}
			set
			{
			    // The setter stores the value with no validation or events. Both branches of the
			    // getter overwrite the field, so an assigned label lasts only until the next read.
			    this._lxStatusRomaneioName = value;
			}
			
        }

        #endregion

    }
}
