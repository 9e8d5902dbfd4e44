/*
 * Holds part of the partial entity class StkRomaneioItemParentComposition: six public properties,
 * two nullable decimals and four strings, each backed by a private field. Every getter returns its
 * field unchanged. Every setter follows one sequence. It first compares the incoming value with
 * the stored one. Only on a difference does it call ValidateProperty, then
 * RaiseDataMemberChanging, then store the value, then call RaiseDataMemberChanged, so assigning an
 * equal value raises nothing. The attributes supply serialization names, display labels, display
 * order and EdmKey paths, several of which lead through STK_ROMANEIO.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Managed entity that implements all its properties and parent navigation properties to be used in an insert/update method.
    /// </summary>
    /// <remarks>
    /// The properties have these attributes because this class inherits the entity and its properties, then it is necessary a new definition to attributes will be XmlSerialized and can consume a web service.
    /// </remarks>
    public partial class StkRomaneioItemParentComposition : Entity
    {
        
        /// <summary>
        /// Gets or sets the <see cref="QtdeRomaneioItemRetornado" /> property value.
        /// </summary>
        [DataMember(Name="QtdeRomaneioItemRetornado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Romaneio Item Retornado", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Qtde Romaneio Item Retornado)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#QtdeRomaneioItemRetornado#false##15:5##Qtde Romaneio Item Retornado#14#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false"
        , EdmKey="STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO"
        )]
        public Nullable<Decimal> QtdeRomaneioItemRetornado
        {
            // Read path only: the stored nullable decimal comes back as is, so a value never set
            // or cleared reads as null, not zero; no validation or notification happens on read.
            get
            {
                return this._QtdeRomaneioItemRetornado;
            }
            // The setter is the only route in this class that writes the backing field, and it
            // does so only after the equality test below, the validation call and the changing
            // notification have run in that order.
            set
            {
                // Two clauses are needed because GetValueOrDefault turns null into 0. Going from
                // null to 0 gives 0 != 0 false, but HasValue false != true is true, so the change
                // is kept. Going from 2.5 to 2.50 gives decimal equality true and both HasValue
                // true, so nothing happens and the stored 2.5 keeps its own scale.
                if ((_QtdeRomaneioItemRetornado.GetValueOrDefault() != value.GetValueOrDefault()
                            || (_QtdeRomaneioItemRetornado.HasValue != value.HasValue)))
                {
                    // Validation runs before any event or write. If ValidateProperty throws,
                    // control leaves here, so the field keeps its old value and neither
                    // notification is raised.
                    this.ValidateProperty("QtdeRomaneioItemRetornado", ((Object)(value)));
                    // Raised while the field still holds the old value, so anything that reads
                    // QtdeRomaneioItemRetornado during this call sees the value being replaced.
                    this.RaiseDataMemberChanging("QtdeRomaneioItemRetornado");
                    // No rounding or clamping happens here; the value is stored with whatever
                    // digits it carries, whatever precision the attributes list.
                    this._QtdeRomaneioItemRetornado = value;
                    // Raised only after the write, so a reader of the property at this point
                    // already gets the new value; swapping this line with the assignment would
                    // expose the old value instead.
                    this.RaiseDataMemberChanged("QtdeRomaneioItemRetornado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="ValorRomaneioItem" /> property value.
        /// </summary>
        [DataMember(Name="ValorRomaneioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Romaneio Item", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Valor Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#ValorRomaneioItem#false##15:2##Valor Romaneio Item#16#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false"
        , EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.VALOR_ROMANEIO_ITEM"
        )]
        public Nullable<Decimal> ValorRomaneioItem
        {
            // Returns the stored item value unchanged. The N2 format and 15:2 precision in the
            // attributes are not applied here, so 10.005 set earlier still reads back as 10.005.
            get
            {
                return this._ValorRomaneioItem;
            }
            // Same guarded sequence as QtdeRomaneioItemRetornado: compare, validate, notify
            // changing, assign, notify changed, with nothing done when the value is equal.
            set
            {
                // Clearing a stored 0 to null passes only through the HasValue clause, since both
                // sides give 0 from GetValueOrDefault; without that clause the null would be
                // dropped and the 0 would remain.
                if ((_ValorRomaneioItem.GetValueOrDefault() != value.GetValueOrDefault()
                            || (_ValorRomaneioItem.HasValue != value.HasValue)))
                {
                    // The nullable is boxed to Object, so a null value reaches ValidateProperty as
                    // a null reference and a set value as a boxed decimal.
                    this.ValidateProperty("ValorRomaneioItem", ((Object)(value)));
                    // The property name passed to both notifications must match the property
                    // exactly; a mismatch would report the change under a different name.
                    this.RaiseDataMemberChanging("ValorRomaneioItem");
                    // Only reached when the value differs, so repeated assignments of the same
                    // amount cause no writes or events.
                    this._ValorRomaneioItem = value;
                    // Completes the pair begun by RaiseDataMemberChanging; each accepted change
                    // produces exactly one changing call and one changed call.
                    this.RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="Bairro" /> property value.
        /// </summary>
        [DataMember(Name="Bairro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Bairro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.LJV_LOJA.BAIRRO"
        )]
        public String Bairro
        {
            // Returns the stored neighbourhood string as is; a value never assigned reads as null.
            get
            {
                return this._Bairro;
            }
            // String setters follow the same guarded sequence as the decimal ones, but compare
            // with the string inequality operator instead of nullable checks.
            set
            {
                // String != compares content ordinally and case-sensitively, so "Centro" to
                // "centro" counts as a change, and null to "" also counts as one because only one
                // side is null.
                if ((_Bairro != value))
                {
                    // Strings are reference types, so the cast to Object passes the same reference
                    // and a null value reaches ValidateProperty as null.
                    this.ValidateProperty("Bairro", ((Object)(value)));
                    this.RaiseDataMemberChanging("Bairro");
                    // The setter does no length check of its own, so any limit attached to the
                    // property is not enforced by this line.
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="Cep" /> property value.
        /// </summary>
        [DataMember(Name="Cep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="CEP", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(9)]
        [FunctionalPoint("Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.LJV_LOJA.CEP"
        )]
        public String Cep
        {
            // Returns the stored postal code text exactly as last assigned, including any
            // punctuation.
            get
            {
                return this._Cep;
            }
            set
            {
                // Equality is on exact characters: "01310-100" replacing "01310100" is a change
                // and raises both events, even if the two would be read as the same code.
                if ((_Cep != value))
                {
                    // Validation happens before the write, so a rejected postal code that throws
                    // never replaces the stored one.
                    this.ValidateProperty("Cep", ((Object)(value)));
                    this.RaiseDataMemberChanging("Cep");
                    // Stored without trimming or formatting; the BeltaroStringLength(9) attribute
                    // on the property is not checked in this setter.
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="Cidade" /> property value.
        /// </summary>
        [DataMember(Name="Cidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.CIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.LJV_LOJA.CIDADE"
        )]
        public String Cidade
        {
            // Returns the stored city name unchanged; nothing in the getter normalises case or
            // spacing.
            get
            {
                return this._Cidade;
            }
            set
            {
                // Trailing spaces make a difference: "Recife " replacing "Recife" passes this test
                // and triggers validation and both notifications.
                if ((_Cidade != value))
                {
                    // Runs before RaiseDataMemberChanging so that a value rejected here never
                    // produces a changing notification without a matching changed one.
                    this.ValidateProperty("Cidade", ((Object)(value)));
                    this.RaiseDataMemberChanging("Cidade");
                    // Plain reference assignment of the string; later reads return this reference.
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="CodigoFilial" /> property value.
        /// </summary>
        [DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código da Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL"
        )]
        public String CodigoFilial
        {
            // Returns the stored branch code. It is declared last in this file, yet its Display
            // attribute gives it Order 1, so display order follows the attribute, not the position
            // in code.
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // Codes such as "001" and "1" are different strings, so changing one to the other
                // counts as a change even if both name the same branch.
                if ((_CodigoFilial != value))
                {
                    // Same validate-before-notify rule as the other setters; an exception here
                    // leaves CodigoFilial unchanged and raises no events.
                    this.ValidateProperty("CodigoFilial", ((Object)(value)));
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    // Changed is raised after the field holds the new code, matching the order
                    // used by every setter in this file.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
    }
}
