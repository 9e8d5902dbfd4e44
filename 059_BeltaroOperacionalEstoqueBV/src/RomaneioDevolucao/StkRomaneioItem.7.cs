/*
 * Holds part of the StkRomaneioItem entity: a returned quantity, an item value, a temporary key
 * and the reference to the parent StkRomaneio. Both nullable decimal properties use the same
 * setter sequence: compare with the stored field, validate the incoming value, raise a changing
 * notification, write, then raise a changed notification, all through members of Entity. The
 * temporary key skips validation and notifications and falls back to the stored item id when it
 * reads as empty. The parent reference raises only a plain property-changed event. The attributes
 * carry serialization, display and lookup metadata that none of these accessors read.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Server;

    public partial class StkRomaneioItem : Entity
    {
        #region Properties

        /// <summary>
        /// Nullable quantity with metadata Precision[15:5] and format N5, shown at display Order 5.
        /// The lookup metadata lists seventeen columns and flags three of them true:
        /// NumeroRomaneioOrigem, CodSku and DescSku. It maps each lookup column to the fields it
        /// fills, so changing a column name here means changing it in every mapping string.
        /// EmitDefaultValue=true keeps a null value in the serialized data instead of dropping it.
        /// </summary>
        [DataMember(Name="QtdeRomaneioItemRetornado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(ResourceType=null, Name="Qtde Romaneio Item Retornado", GroupName="", Description="", Order=5, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Qtde Romaneio Item Retornado)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#QtdeRomaneioItemRetornado#false##15:5##Qtde Romaneio Item Retornado#14#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")]
        public System.Nullable<decimal> QtdeRomaneioItemRetornado
        {
            // Returns the backing field unchanged, so null stays null and is not turned into zero
            // for callers.
            get
            {
                return this._QtdeRomaneioItemRetornado;
            }
            // Assignments equal to the stored value are ignored, so no validation runs and no
            // notifications fire for them.
            set
            {
                // The lifted nullable comparison treats null against null as equal and null
                // against any number as different. Decimal equality ignores scale, so storing 1.00
                // over 1.0 is skipped and the stored scale stays 1.0.
                if ((_QtdeRomaneioItemRetornado != value))
                {
                    // Validation runs on the incoming value before anything changes. If it throws,
                    // the field keeps its old value and neither notification is raised.
                    this.ValidateProperty("QtdeRomaneioItemRetornado", value);
                    // The changing notification must come before the write so that listeners can
                    // still observe the old value.
                    this.RaiseDataMemberChanging("QtdeRomaneioItemRetornado");
                    this._QtdeRomaneioItemRetornado = value;
                    // Raised only after the field holds the new value, so handlers that read the
                    // property see the update.
                    this.RaiseDataMemberChanged("QtdeRomaneioItemRetornado");
                }
            }
        }

        /// <summary>
        /// Nullable value with metadata Precision[15:2] and format N2, shown at display Order 6.
        /// Its FilterDataKey goes through STK_ROMANEIO_ITEM1, while the quantity's key is addressed
        /// directly on STK_ROMANEIO_ITEM. Apart from precision, order, title and keys, the lookup
        /// metadata matches QtdeRomaneioItemRetornado.
        /// </summary>
        [DataMember(Name="ValorRomaneioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(ResourceType=null, Name="Valor Romaneio Item", GroupName="", Description="", Order=6, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Valor Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#ValorRomaneioItem#false##15:2##Valor Romaneio Item#16#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.VALOR_ROMANEIO_ITEM")]
        public System.Nullable<decimal> ValorRomaneioItem
        {
            // Returns the stored nullable value with no conversion or default.
            get
            {
                return this._ValorRomaneioItem;
            }
            // Follows the same compare, validate, notify and write order as
            // QtdeRomaneioItemRetornado. Keep both setters in step when changing either one.
            set
            {
                // Null against null counts as equal here, and 10.5 against 10.50 also counts as
                // equal, so neither assignment triggers validation or events.
                if ((_ValorRomaneioItem != value))
                {
                    // If validation throws, the old amount is left in place and no change is
                    // announced.
                    this.ValidateProperty("ValorRomaneioItem", value);
                    // Raised while the field still holds the old amount, before the write on the
                    // next line.
                    this.RaiseDataMemberChanging("ValorRomaneioItem");
                    this._ValorRomaneioItem = value;
                    // Listeners are told only after the new amount is stored.
                    this.RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }

        /// <summary>
        /// A non-nullable long key with AutoGenerateField=false, so generated UI does not show it.
        /// Unlike the other properties, it is read lazily and changed without validation or
        /// notification.
        /// </summary>
        [DataMember(Name="TemporaryIdStkRomaneioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(ResourceType=null, Name="Id Stk Romaneio Item (Tmp)", GroupName="", Description="Temporary Key", Order=1, AutoGenerateField=false)]
        public long TemporaryIdStkRomaneioItem
        {
            // The getter can write state. A read may copy the item id into this field, so the
            // first read of an empty key changes the object.
            get
            {
                // When the extension reports the field as empty, it is filled from
                // _IdStkRomaneioItem. Once a non-empty id has been copied, later changes to
                // _IdStkRomaneioItem no longer show through here. If the item id is itself empty,
                // the copy is tried again on every read.
                if (_TemporaryIdStkRomaneioItem.IsNullOrEmpty()) _TemporaryIdStkRomaneioItem = _IdStkRomaneioItem;
                // Returns the field, which by now holds either the value set earlier or the copied
                // item id.
                return this._TemporaryIdStkRomaneioItem;
            }
            // Setting a value stops the fallback for as long as the extension treats that value as
            // non-empty.
            set
            {
                // Plain equality on long, so assigning the stored number does nothing. A different
                // number is written without any change event, and bound listeners are not told.
                if ((_TemporaryIdStkRomaneioItem != value))
                    _TemporaryIdStkRomaneioItem = value;
            }
        }

        /// <summary>
        /// Navigation to the parent StkRomaneio. The Association pairs IdStkRomaneio on this item
        /// with IdStkRomaneio on the parent, and IsForeignKey=true marks this side as the one
        /// holding the key. Include lets the parent travel with the item when a query includes it.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
        /// </summary>
        [DataMember(Name="StkRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio
        {
            // Returns whatever reference was last assigned, which can be null.
            get
            {
                // No lazy loading happens here; the value comes only from the setter or from
                // deserialization.
                return this._StkRomaneio;
            }
            // The setter stores only the reference. It does not copy the parent's IdStkRomaneio
            // into this item, so the key and the navigation can differ until something else aligns
            // them.
            set
            {
                // Compared with !=, so assigning the instance already held does nothing and raises
                // no event.
                if ((_StkRomaneio != value))
                {
                    // There is no validation and no changing notification here, unlike the decimal
                    // properties.
                    _StkRomaneio = value;
                    // Uses RaisePropertyChanged rather than the data-member pair, so only the
                    // after-change event fires for the navigation property.
                    this.RaisePropertyChanged("StkRomaneio");
                }
            }
        }
        #endregion
    }
}
