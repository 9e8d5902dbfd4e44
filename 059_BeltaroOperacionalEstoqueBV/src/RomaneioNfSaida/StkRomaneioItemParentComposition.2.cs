/*
 * Holds a second part of a partial entity class for an item of a stock romaneio tied to an
 * outgoing fiscal note. It adds six editable properties: a product SKU code, a lot code, three
 * nullable cost figures and a fiscal-classification description. Every setter runs the same fixed
 * sequence: it compares the new value with the backing field, validates, raises a changing notice,
 * stores the value, then raises a changed notice. The attributes on each property drive
 * data-contract and XML serialization, display labels and order, string length metadata and the
 * lookup configuration used to fill the value. The class keeps no other state of its own.
 */
#region Using Diretives

using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Documento.BM;

#endregion

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    #region (C) StkRomaneioItemParentComposition
    public partial class StkRomaneioItemParentComposition : Entity
    {

        #region Properties
        #region CodSku

        /// <summary>
        /// CodSku
        /// </summary>
        /// <value>
        /// CodSku
        /// </value>
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [Display(Name = "Cód. Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Cód. Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        [EditableAttribute(true)]
        public string CodSku
        {
            // Returns the backing field as it is; reading does no trimming, defaulting or lookup,
            // so the getter never raises any notification.
            get { return _CodSku; }
            // CodSku is the only property here whose DataMember sets IsRequired = true, so
            // DataContractSerializer rejects an incoming message that leaves this member out.
            set
            {
            // String inequality compares content ordinally, so assigning "ABC" over a stored "ABC"
            // does nothing at all, while "abc" or a change from null to an empty string counts as
            // a change and runs the full sequence.
            if(_CodSku != value) 
            {
                // Validation runs before any notification or store, so if ValidateProperty throws,
                // the field keeps its old value and neither change event is raised.
                ValidateProperty("CodSku", value);
                // The changing notice is raised while the old SKU is still in the field, so a
                // handler of that notice can still read the previous value.
                RaiseDataMemberChanging("CodSku");
                // The store must stay between the two notices; moving it above the changing call
                // would hide the old value from its listeners.
                _CodSku = value;
                // The changed notice comes only after the store, so handlers read the new SKU; it
                // fires only when the comparison above found a real difference.
                RaiseDataMemberChanged("CodSku");
            }
            }
        }
        #endregion

        #region CodStkLote

        /// <summary>
        /// CodStkLote
        /// </summary>
        /// <value>
        /// CodStkLote
        /// </value>
        [DataMember(Name = "CodStkLote", EmitDefaultValue = true)]
        [Display(Name = "Cód. Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Cód. Lote)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Código do Lote\", \"DescLocalizacao\" : \"Localização\", \"DescStkLote\" : \"Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : false, \"DescLocalizacao\" : false, \"DescStkLote\" : false, \"IdStkLocalizacao\" : false, \"IdStkLote\" : false, \"IdStkRomaneioItem\" : false, \"IdStkRomaneioItemDetalhe\" : false, \"NumeroSerie\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodStkLote#false##10:0##Código do Lote#0#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE")]
        [EditableAttribute(true)]
        public string CodStkLote
        {
            // Returns the stored lot code unchanged; it may be null, since the member is not
            // marked required and an omitted value is not forced to anything else.
            get { return _CodStkLote; }
            // The lot code carries BeltaroStringLength(10), and its DataMember has no IsRequired
            // flag, so a message may omit it without failing deserialization.
            set
            {
            // Ordinal string comparison; setting the same code twice in a row raises only one pair
            // of notices.
            if(_CodStkLote != value) 
            {
                // The proposed code goes to validation before it is stored; an exception here
                // leaves the previous lot code in place.
                ValidateProperty("CodStkLote", value);
                // Raised with the old lot code still readable, matching the order used by every
                // other setter in this class.
                RaiseDataMemberChanging("CodStkLote");
                // The new code is stored only after validation and the changing notice have both
                // completed without an exception.
                _CodStkLote = value;
                // Listeners of the changed notice see the new lot code; nothing fires when the
                // value was equal.
                RaiseDataMemberChanged("CodStkLote");
            }
            }
        }
        #endregion
        #region CustoGerencial

        /// <summary>
        /// CustoGerencial
        /// </summary>
        /// <value>
        /// CustoGerencial
        /// </value>
        [DataMember(Name = "CustoGerencial", EmitDefaultValue = true)]
        [Display(Name = "Custo Gerencial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Gerencial)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#CustoGerencial#false##15:2##Custo Gerencial#0#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")]
        [EditableAttribute(true)]
        public Nullable<decimal> CustoGerencial
        {
            // Returns the nullable decimal as stored; null means no value was set, which is
            // distinct from zero.
            get { return _CustoGerencial; }
            // The three cost properties share one lookup configuration and are ordered 1, 2 and 3
            // in their Display attributes, each formatted with N2.
            set
            {
            // Lifted decimal comparison: null to null is equal and skipped, null to 0 is a change,
            // and 10.5m over a stored 10.50m compares equal, so nothing runs and the stored 10.50m
            // keeps its scale.
            if(_CustoGerencial != value) 
            {
                // A null Nullable<decimal> is boxed to a null reference when passed to validation,
                // so validation sees null rather than a zero.
                ValidateProperty("CustoGerencial", value);
                // Notifies before the store so subscribers can still read the earlier managerial
                // cost.
                RaiseDataMemberChanging("CustoGerencial");
                // Stores the value without rounding; any two-place precision comes only from the
                // display format, not from this setter.
                _CustoGerencial = value;
                // The changed notice follows the store, and it fires only for a real change under
                // decimal equality.
                RaiseDataMemberChanged("CustoGerencial");
            }
            }
        }
        #endregion
        #region CustoMedio

        /// <summary>
        /// CustoMedio
        /// </summary>
        /// <value>
        /// CustoMedio
        /// </value>
        [DataMember(Name = "CustoMedio", EmitDefaultValue = true)]
        [Display(Name = "Custo Médio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Médio)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#CustoMedio#false##15:2##Custo Medio#1#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
        [EditableAttribute(true)]
        public Nullable<decimal> CustoMedio
        {
            // Returns the stored average cost; it may be null, and it is never recalculated when
            // it is read.
            get { return _CustoMedio; }
            set
            {
            // Same lifted comparison as the other costs: a value that differs only in trailing
            // zeros, such as 7.0m against 7.00m, is treated as unchanged.
            if(_CustoMedio != value) 
            {
                // Validation comes first; if it throws, the average cost and both notices stay
                // untouched.
                ValidateProperty("CustoMedio", value);
                RaiseDataMemberChanging("CustoMedio");
                // The assignment sits between the changing and changed notices, following the
                // order every setter in this class uses.
                _CustoMedio = value;
                // Raised after the assignment so handlers read the new average cost.
                RaiseDataMemberChanged("CustoMedio");
            }
            }
        }
        #endregion

        #region CustoUltimaEntrada

        /// <summary>
        /// CustoUltimaEntrada
        /// </summary>
        /// <value>
        /// CustoUltimaEntrada
        /// </value>
        [DataMember(Name = "CustoUltimaEntrada", EmitDefaultValue = true)]
        [Display(Name = "Custo Última Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Última Entrada)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#CustoUltimaEntrada#false##15:2##Custo Última Entrada#2#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA")]
        [EditableAttribute(true)]
        public Nullable<decimal> CustoUltimaEntrada
        {
            // Returns the stored last-entry cost, null when unset; its Display order of 3 places
            // it after the managerial and average costs.
            get { return _CustoUltimaEntrada; }
            set
            {
            // Null-aware decimal comparison; switching from a number back to null counts as a
            // change and raises both notices.
            if(_CustoUltimaEntrada != value) 
            {
                // The proposed last-entry cost goes to validation before any event or store.
                ValidateProperty("CustoUltimaEntrada", value);
                // The changing notice still exposes the old last-entry cost.
                RaiseDataMemberChanging("CustoUltimaEntrada");
                // Plain assignment of the already validated value.
                _CustoUltimaEntrada = value;
                // The changed notice fires last, after the field holds the new value.
                RaiseDataMemberChanged("CustoUltimaEntrada");
            }
            }
        }
        #endregion
        #region DescClassifFiscal

        /// <summary>
        /// DescClassifFiscal
        /// </summary>
        /// <value>
        /// DescClassifFiscal
        /// </value>
        [DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
        [Display(Name = "Desc Classif Fiscal", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Desc Classif Fiscal)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##600##Classificação Fiscal#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL")]
        [EditableAttribute(true)]
        public string DescClassifFiscal
        {
            get { return _DescClassifFiscal; }
            set
            {
            // Ordinal string comparison, so only an actual text difference triggers validation and
            // notices.
            if(_DescClassifFiscal != value) 
            {
                // The description is validated before storing, so a rejected value leaves the
                // earlier text in place.
                ValidateProperty("DescClassifFiscal", value);
                // Raised before the change so listeners still see the earlier description.
                RaiseDataMemberChanging("DescClassifFiscal");
                // The field takes the new text only after the changing notice has been raised.
                _DescClassifFiscal = value;
                // The final notice confirms the new description; it is never raised for an
                // assignment of the same text.
                RaiseDataMemberChanged("DescClassifFiscal");
            }
            }
        }
        #endregion

        #endregion

    }
    #endregion
}//end of root namespace
