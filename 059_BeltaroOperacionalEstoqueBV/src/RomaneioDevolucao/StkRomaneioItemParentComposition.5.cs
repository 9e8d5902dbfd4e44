/*
 * Declares three decimal properties of a stock entity: a nullable net weight, a required quantity
 * and a nullable origin quantity. Each property keeps its value in a private backing field and is
 * marked for data-contract and XML serialization. Every setter follows the same sequence: it does
 * nothing when the new value equals the stored one, and otherwise calls ValidateProperty, raises
 * the changing notification, stores the value and raises the changed notification, all through
 * calls on this instance. The attribute metadata on each property carries display order, numeric
 * precision, format strings and lookup configuration for the surrounding framework to read. None
 * of the shown setters or getters reads that metadata.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    public partial class StkRomaneioItemParentComposition : Entity
    {
        /// <summary>
        /// Net weight is nullable, so null means no weight is held. EmitDefaultValue = true makes
        /// the data-contract serializer write the member even when it is null. The FunctionalPoint
        /// string declares precision 7:3 and format N3, so 2.5 is displayed with three decimals as
        /// 2.500, with separators following the culture. LookUpInfo and the LookUp entries name
        /// LookUpStkRomaneioItem with its executeLookUpStkRomaneioItem and
        /// finalizeLookUpStkRomaneioItem handlers. LookUpColumns marks only NumeroRomaneioOrigem,
        /// CodSku and DescSku as true.
        /// </summary>
        [DataMember(Name = "PesoLiquido", EmitDefaultValue = true), XmlAttribute(), Editable(true), Display(Name = "Peso Liquido", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#PesoLiquido#false##7:3##Peso Liquido#11#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PESO_LIQUIDO"), FunctionalPoint("Precision[7:3];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Peso Liquido)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PESO_LIQUIDO];IsMeasure[false]")]
        public System.Nullable<decimal> PesoLiquido
        {
            // Returns the backing field exactly as stored, with no defaulting, so callers must
            // handle null themselves.
            get
            {
                return this._PesoLiquido;
            }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and treats null and any
                // number as different, so clearing a weight that is already null does nothing.
                // Decimal equality also ignores scale. For example, with 1.500 stored, assigning
                // 1.5 compares equal, raises no notifications and keeps 1.500 with its three-digit
                // scale.
                if ((this._PesoLiquido != value))
                {
                    // Validation runs before any notification or assignment, so it sees the
                    // candidate while the field still holds the old weight. If it throws, the
                    // exception leaves the setter before the field or any listener is touched.
                    this.ValidateProperty("PesoLiquido", value);
                    // Raised before the write, so handlers of the changing notification can still
                    // read the previous weight through the getter.
                    this.RaiseDataMemberChanging("PesoLiquido");
                    this._PesoLiquido = value;
                    // Raised only after the field is updated, so handlers that read PesoLiquido
                    // get the new value. Moving this call above the assignment would hand them the
                    // old one.
                    this.RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }

        /// <summary>
        /// Quantity is a non-nullable decimal, so a new instance holds 0 rather than null.
        /// IsRequired = true makes data-contract deserialization fail when the QtdeRomaneioItem
        /// member is absent, and EmitDefaultValue = true keeps a zero quantity in the output.
        /// Precision 15:5 with format N5 shows 3 as 3.00000. Its LookUpInfo is empty and its
        /// FunctionalPoint has no LookUp entries, so, unlike the two nullable properties here, it
        /// names no lookup.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeRomaneioItem", EmitDefaultValue = true), XmlAttribute(), Editable(true), Display(Name = "Quantidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"), FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        public decimal QtdeRomaneioItem
        {
            get
            {
                // Returns the stored quantity, which is 0 until something assigns it.
                return this._QtdeRomaneioItem;
            }
            set
            {
                // This is plain decimal comparison, so 10.0 and 10.00000 count as equal. Switching
                // between them keeps the stored scale and raises nothing.
                if ((this._QtdeRomaneioItem != value))
                {
                    // Same ordering as the weight setter: validation sees the candidate quantity
                    // before any observable state changes.
                    this.ValidateProperty("QtdeRomaneioItem", value);
                    // The changing notification fires while the old quantity is still readable,
                    // and the changed notification fires only after the write. Listeners that
                    // compare before and after values depend on this pairing staying in this
                    // order.
                    this.RaiseDataMemberChanging("QtdeRomaneioItem");
                    this._QtdeRomaneioItem = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }

        /// <summary>
        /// The origin quantity is nullable, and its EdmKey passes through STK_ROMANEIO_ITEM1, while
        /// QtdeRomaneioItem's key sits directly on STK_ROMANEIO_ITEM. It carries the same
        /// LookUpStkRomaneioItem handlers and column lists as PesoLiquido. Like QtdeRomaneioItem it
        /// uses precision 15:5 and format N5, but its FunctionalPoint has IsNull[true] in line with
        /// the nullable type.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItemOrigem", EmitDefaultValue = true), XmlAttribute(), Editable(true), Display(Name = "Qtde Romaneio Item", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#QtdeRomaneioItemOrigem#false##15:5##Qtde Romaneio Item#13#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.QTDE_ROMANEIO_ITEM"), FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Qtde Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        public System.Nullable<decimal> QtdeRomaneioItemOrigem
        {
            get
            {
                // Returns null whenever no origin quantity has been assigned.
                return this._QtdeRomaneioItemOrigem;
            }
            set
            {
                // As with the weight, null compared with null is equal and null compared with a
                // number is not. Assigning null over 4 therefore runs the full sequence, while
                // assigning null over null is skipped.
                if ((this._QtdeRomaneioItemOrigem != value))
                {
                    // Validation receives the boxed nullable value, so a null candidate reaches
                    // ValidateProperty as null rather than as zero.
                    this.ValidateProperty("QtdeRomaneioItemOrigem", value);
                    // Fired before the field changes, so a handler reading QtdeRomaneioItemOrigem
                    // here still gets the earlier value.
                    this.RaiseDataMemberChanging("QtdeRomaneioItemOrigem");
                    this._QtdeRomaneioItemOrigem = value;
                    // Fired last, after the backing field holds the new origin quantity. Any
                    // handler that recalculates from this property sees the updated figure only
                    // from this point on.
                    this.RaiseDataMemberChanged("QtdeRomaneioItemOrigem");
                }
            }
        }
    }
}
