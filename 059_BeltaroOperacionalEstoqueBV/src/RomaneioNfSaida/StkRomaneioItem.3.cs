/*
 * Declares five id properties of a stock romaneio item, one for each related row: the SKU, a stock
 * cost entry, the goods origin, the source deposit and an optional destination deposit. Each
 * property keeps its value in a private backing field. Each setter runs the same sequence: return
 * early when the value is unchanged, call ValidateProperty with the incoming value, raise the
 * changing notification, store the value, then raise the changed notification. The validation and
 * notification methods are inherited from the Beltaro.Data.Entity base. The property name string
 * passed to them matches the DataMember name in the attributes.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Representa a classe View StkRomaneioItem
    /// </summary>
    public partial class StkRomaneioItem : global::Beltaro.Data.Entity
    {
        #region Properties

        /// <summary>
        /// Id Sku
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#7#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
           // Returns the backing field as is; nothing is computed or loaded on read.
           get { return _IdSku; }
           // In this part of the class, this setter is the only code that writes the SKU backing
           // field, and it does so only after validation and the changing notification.
           set 
           {
                // Equal values return early. Assigning the current id, for example 42 over 42,
                // skips validation and raises no events.
                if (_IdSku != value)
                {
                    // Validation runs before any event. If ValidateProperty throws, the exception
                    // stops the setter, so the field keeps its old value and neither notification
                    // is raised.
                    ValidateProperty("IdSku", value);
                    // The backing field still holds the old id here, so a changing handler that
                    // reads IdSku sees the previous value. The literal must match the property
                    // name exactly, or the notification is raised under a different member name.
                    RaiseDataMemberChanging("IdSku");
                    // The store sits between the two notifications; moving it above or below them
                    // would change which value handlers observe.
                    _IdSku = value;
                    // Raised after the store, so a handler reading IdSku now gets the new id.
                    RaiseDataMemberChanged("IdSku");
                }
           }
        }

        /// <summary>
        /// Id Stk Custo
        /// </summary>
        [DataMember(Name = "IdStkCusto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Custo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Id Stk Custo)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int64>#IdStkCusto#true##24:0##Id Stk Custo#3#false##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO")]
        public Nullable<long> IdStkCusto
        {
           // May return null, so callers must check HasValue before reading Value.
           get { return _IdStkCusto; }
           // Accepts null as well as any long, so the cost link can be cleared by assigning null.
           set 
           {
                // Uses lifted nullable inequality: null over null counts as equal and returns
                // early, while null over 7 or 7 over null counts as a change and proceeds.
                if (_IdStkCusto != value)
                {
                    // Unlike the SKU and source deposit setters, the value handed to
                    // ValidateProperty may be null here.
                    ValidateProperty("IdStkCusto", value);
                    // Follows the same order as the other setters: the changing notification comes
                    // before the store, so handlers still see the old cost id.
                    RaiseDataMemberChanging("IdStkCusto");
                    // Storing null goes through the same notification path as any numeric id.
                    _IdStkCusto = value;
                    // Reached only when the comparison above found a real change, so each actual
                    // change produces exactly one changed notification.
                    RaiseDataMemberChanged("IdStkCusto");
                }
           }
        }

        /// <summary>
        /// Id Origem Mercadoria
        /// </summary>
        [DataMember(Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Origem Mercadoria", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Origem Mercadoria)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Byte>#IdOrigemMercadoria#true##30##Id Origem Mercadoria#6#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        public Nullable<byte> IdOrigemMercadoria
        {
           // Holds a byte, so a stored value is either null or a number from 0 to 255.
           get { return _IdOrigemMercadoria; }
           // Because the type is Nullable<byte>, an int variable does not convert implicitly and
           // callers must cast. A cast of 300 in an unchecked context wraps to 44 (300 minus 256)
           // before it ever reaches this setter, while a checked context throws instead.
           set 
           {
                // Lifted comparison again: 3 over 3 exits early, and null over 0 counts as a
                // change, because null and zero are distinct values.
                if (_IdOrigemMercadoria != value)
                {
                    // Validation sees the raw nullable byte, including null, before anything is
                    // stored or announced.
                    ValidateProperty("IdOrigemMercadoria", value);
                    // Handlers of the changing notification can still read the previous origin id
                    // through the getter.
                    RaiseDataMemberChanging("IdOrigemMercadoria");
                    // The store happens only after validation returned normally and the changing
                    // notification went out.
                    _IdOrigemMercadoria = value;
                    // Completes the pair opened by the changing notification. Code that listens
                    // for both gets them in changing-then-changed order.
                    RaiseDataMemberChanged("IdOrigemMercadoria");
                }
           }
        }

        /// <summary>
        /// Id Stk Deposito
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoOrigem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoOrigem];LookUpFinalize[finalizeLookUpStkDepositoOrigem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito de Origem\", \"DescDeposito\" : \"Depósito de Origem\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdLoja\" : false, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#3#false##::LookUpStkDepositoOrigem##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLoja[IdLoja]#CodDeposito[IdLoja=IdLoja];DescDeposito[IdLoja=IdLoja];IdStkDeposito[IdLoja=IdLoja]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
           // Non-nullable, unlike the destination deposit below, so the source deposit id always
           // reads as a number.
           get { return _IdStkDeposito; }
           // Same setter sequence as the other properties; only the member name and the int type
           // differ.
           set 
           {
                // Plain int comparison: assigning the same deposit id, say 12 over 12, raises
                // nothing and skips validation.
                if (_IdStkDeposito != value)
                {
                    // Checks the new source deposit id before any handler is told that a change is
                    // coming.
                    ValidateProperty("IdStkDeposito", value);
                    // At this point the getter still returns the old source deposit.
                    RaiseDataMemberChanging("IdStkDeposito");
                    // Written only after validation and the changing notification, so a throw in
                    // either leaves the old deposit in place.
                    _IdStkDeposito = value;
                    // Handlers now see the new source deposit. A change here does not touch the
                    // destination deposit field.
                    RaiseDataMemberChanged("IdStkDeposito");
                }
           }
        }

        /// <summary>
        /// Id Stk Deposito
        /// </summary>
        [DataMember(Name = "IdStkDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoDestino];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoDestino];LookUpFinalize[finalizeLookUpStkDepositoDestino];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código do Depósito de Destino\", \"DescDepositoDestino\" : \"Depósito de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdLojaDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDepositoDestino#true##12:0##Id Stk Deposito#3#false##::LookUpStkDepositoDestino##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLojaDestino[IdLojaDestino]#CodDepositoDestino[IdLojaDestino=IdLojaDestino];DescDepositoDestino[IdLojaDestino=IdLojaDestino];IdStkDepositoDestino[IdLojaDestino=IdLojaDestino]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO")]
        public Nullable<int> IdStkDepositoDestino
        {
           // The destination deposit is optional: null is a valid stored state, separate from the
           // required source deposit above.
           get { return _IdStkDepositoDestino; }
           // Accepts null, which lets the destination be cleared while the source deposit keeps
           // its value.
           set 
           {
                // Null over 12 or 12 over null counts as a change; null over null and 12 over 12
                // do not.
                if (_IdStkDepositoDestino != value)
                {
                    // The incoming destination id, possibly null, is validated before anything is
                    // stored or announced.
                    ValidateProperty("IdStkDepositoDestino", value);
                    // Uses its own member name, distinct from the source deposit, so listeners can
                    // tell the two deposit changes apart.
                    RaiseDataMemberChanging("IdStkDepositoDestino");
                    // Storing null here is allowed and follows the same path as a numeric id.
                    _IdStkDepositoDestino = value;
                    // Raised last, after the field holds the new destination, so handlers reading
                    // IdStkDepositoDestino get the updated value.
                    RaiseDataMemberChanged("IdStkDepositoDestino");
                }
           }
        }

        #endregion
        
    }
}
