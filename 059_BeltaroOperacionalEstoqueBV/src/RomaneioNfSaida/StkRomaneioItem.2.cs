/*
 * Declares five string description properties of a stock item entity: origin and destination
 * warehouse, location, product and lot. Each property keeps its value in a backing field, and its
 * setter follows one pattern. An unchanged value is ignored. Otherwise the value is validated, a
 * changing notification is raised, the field is assigned, and a changed notification follows. The
 * attributes carry data-contract, XML, display-order, length and lookup metadata, and each lookup
 * names the sibling fields it fills when a row is picked. Because every setter repeats the same
 * four calls in the same order, a change to that order should be made in all five.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneioItem : Entity
    {
        #region Primitive Properties
        
        /// <summary>
        /// Origin warehouse description. It is required both in the data contract (IsRequired) and
        /// in the functional metadata (IsNull[false]). The 60 in BeltaroStringLength matches
        /// Precision[60:0], so change both together. Its lookup is keyed by IdLoja and also fills
        /// CodDeposito and IdStkDeposito.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Depósito de Origem", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoOrigem];LookUpTitle[Seleção de (Depósito de Origem)];LookUpQuery[executeLookUpStkDepositoOrigem];LookUpFinalize[finalizeLookUpStkDepositoOrigem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito de Origem\", \"DescDeposito\" : \"Depósito de Origem\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdLoja\" : false, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Depósito de Origem#1#true##::LookUpStkDepositoOrigem##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLoja[IdLoja]#CodDeposito[IdLoja=IdLoja];DescDeposito[IdLoja=IdLoja];IdStkDeposito[IdLoja=IdLoja]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            // Returns the backing field as stored, with no trimming or defaulting, so an unset
            // value reads back as null.
            get
            {
                return this._DescDeposito;
            }
            // An assignment goes through validation and change notification only when it actually
            // alters the stored text.
            set
            {
                // String inequality here is ordinal and case-sensitive. Assigning "Central" twice
                // does nothing the second time, but "Central" to "CENTRAL" counts as a change, and
                // so does null to "".
                if (this._DescDeposito != value)
                {
                    // Validation sees the proposed value before any event or assignment. If it
                    // throws, the field keeps its old value and no listener is told anything.
                    this.ValidateProperty("DescDeposito", value);
                    // Raised while the field still holds the previous text, so handlers of this
                    // notification can still read the old value.
                    this.RaiseDataMemberChanging("DescDeposito");
                    // Assignment sits between the two notifications; moving it above the changing
                    // call would let those handlers see the new value early.
                    this._DescDeposito = value;
                    // Raised only after assignment, so handlers reading DescDeposito here get the
                    // value just stored.
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// Destination warehouse description. Unlike DescDeposito, the data contract does not mark
        /// it required and the functional metadata has IsNull[true]. Its lookup is keyed by
        /// IdLojaDestino and fills CodDepositoDestino and IdStkDepositoDestino. Both warehouse
        /// fields use display Order 8, so their relative placement is not fixed by that number.
        /// </summary>
        [DataMemberAttribute(Name = "DescDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Depósito de Destino", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoDestino];LookUpTitle[Seleção de (Depósito de Destino)];LookUpQuery[executeLookUpStkDepositoDestino];LookUpFinalize[finalizeLookUpStkDepositoDestino];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código do Depósito de Destino\", \"DescDepositoDestino\" : \"Depósito de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdLojaDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDepositoDestino#false##60:0##Depósito de Destino#1#true##::LookUpStkDepositoDestino##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLojaDestino[IdLojaDestino]#CodDepositoDestino[IdLojaDestino=IdLojaDestino];DescDepositoDestino[IdLojaDestino=IdLojaDestino];IdStkDepositoDestino[IdLojaDestino=IdLojaDestino]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO")]
        public string DescDepositoDestino
        {
            // Plain read of the backing field; null is returned when no destination has been set,
            // which the metadata allows.
            get
            {
                return this._DescDepositoDestino;
            }
            set
            {
                // Skips repeated assignments of the same text, so binding the same lookup result
                // twice raises no second pair of notifications.
                if (this._DescDepositoDestino != value)
                {
                    // The property name passed as a string must match the declared name exactly,
                    // or validation and notifications are attributed to a different member.
                    this.ValidateProperty("DescDepositoDestino", value);
                    // Changing is announced before the destination field is overwritten.
                    this.RaiseDataMemberChanging("DescDepositoDestino");
                    // The lookup that sets this description may also set the destination code and
                    // id, but this setter updates only this field.
                    this._DescDepositoDestino = value;
                    // Changed is announced with the same literal name used for validation and
                    // changing.
                    this.RaiseDataMemberChanged("DescDepositoDestino");
                }
            }
        }
        
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// Location description taken from the detail-list lookup that DescStkLote also uses,
        /// filtered by the location key in FilterDataKey. EditableAttribute says true while the
        /// functional metadata says IsEditable[false], so check which one a given screen reads
        /// before relying on either. LookUpColumns marks every column false. Length is 60 and
        /// display Order is 5.
        /// </summary>
        [DataMemberAttribute(Name = "DescLocalizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Descr. Localização", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Descr. Localização)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Código do Lote\", \"DescLocalizacao\" : \"Localização\", \"DescStkLote\" : \"Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : false, \"DescLocalizacao\" : false, \"DescStkLote\" : false, \"IdStkLocalizacao\" : false, \"IdStkLote\" : false, \"IdStkRomaneioItem\" : false, \"IdStkRomaneioItemDetalhe\" : false, \"NumeroSerie\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLocalizacao#false##60:0##Localização#1#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO")]
        public string DescLocalizacao
        {
            // Getter returns whatever the last successful set stored.
            get
            {
                return this._DescLocalizacao;
            }
            set
            {
                // Ordinal comparison against the stored location text; only a real difference
                // continues to validation.
                if (this._DescLocalizacao != value)
                {
                    // Validated with the same 60-character metadata as the warehouse descriptions.
                    this.ValidateProperty("DescLocalizacao", value);
                    this.RaiseDataMemberChanging("DescLocalizacao");
                    this._DescLocalizacao = value;
                    // Notifies after the location text is stored.
                    this.RaiseDataMemberChanged("DescLocalizacao");
                }
            }
        }
        
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// Product description, required in the data contract and IsNull[false], with the widest
        /// limit here (120 in both BeltaroStringLength and Precision). Picking a product through
        /// LookUpPrdSkuProduto fills fiscal classification, finality, goods origin, unit of measure
        /// and weight fields alongside CodSku and DescSku. LookUpColumns shows only CodSku, DescSku
        /// and NomeUnidade. Display Order 2 places it ahead of the lot, location and warehouse
        /// fields.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                // Returns the stored product text; a required flag on the contract does not stop
                // this from being null before a value is assigned.
                return this._DescSku;
            }
            set
            {
                // A product text equal to the current one is ignored, so no validation or
                // notifications run.
                if (this._DescSku != value)
                {
                    // The 120 limit applies here; if the length attribute and Precision ever
                    // diverge, validation follows whatever ValidateProperty reads.
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    // Changed is raised for the product description alone; the other fields filled
                    // by the lookup are separate properties.
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// Lot description, optional, limited to 40 characters and shown at Order 4. It shares
        /// LookUpStkRomaneioDetalheLista with DescLocalizacao, so one pick there can set both. Like
        /// DescLocalizacao, it is editable by annotation but IsEditable[false] in the functional
        /// metadata.
        /// </summary>
        [DataMemberAttribute(Name = "DescStkLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Descr. Lote", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Descr. Lote)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Código do Lote\", \"DescLocalizacao\" : \"Localização\", \"DescStkLote\" : \"Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : false, \"DescLocalizacao\" : false, \"DescStkLote\" : false, \"IdStkLocalizacao\" : false, \"IdStkLote\" : false, \"IdStkRomaneioItem\" : false, \"IdStkRomaneioItemDetalhe\" : false, \"NumeroSerie\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescStkLote#false##40:0##Lote#2#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE")]
        public string DescStkLote
        {
            get
            {
                // Plain read of the stored lot text.
                return this._DescStkLote;
            }
            set
            {
                // Same ordinal change test as the other descriptions; "L1" reassigned as "L1" is a
                // no-op.
                if (this._DescStkLote != value)
                {
                    // Validation runs against the 40-character lot metadata before anything is
                    // stored.
                    this.ValidateProperty("DescStkLote", value);
                    this.RaiseDataMemberChanging("DescStkLote");
                    this._DescStkLote = value;
                    // Last step of the setter; by now the lot field already holds the new value.
                    this.RaiseDataMemberChanged("DescStkLote");
                }
            }
        }
        
        #endregion
    }
    
}
