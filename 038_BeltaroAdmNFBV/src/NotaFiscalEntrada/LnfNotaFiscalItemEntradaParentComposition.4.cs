/*
 * Declares five lookup and key properties of an entity that extends Beltaro.Data.Entity. Each
 * property is a getter over a private field and a setter with the same four steps. The setter
 * first checks whether the value really changed, then calls ValidateProperty with the property
 * name, then RaiseDataMemberChanging, assigns the field, and finally calls RaiseDataMemberChanged.
 * The attributes on each property carry serialization, display and Beltaro tooling metadata; the
 * accessor code itself never reads them. Two of the properties are non-nullable longs marked as
 * required data members, and one of those is the entity key.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;


    public partial class LnfNotaFiscalItemEntradaParentComposition : Beltaro.Data.Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Nullable int, so the item can exist with no fiscal item chosen, which matches
        /// IsNull[true] in the metadata. The data member is not marked required, so a serialized
        /// payload may omit it. It is written as an XML attribute rather than an element. The
        /// metadata names the LookUpPrdItemFiscal lookup, and IdOrigemMercadoria below names the
        /// same lookup, so both share one set of lookup columns. Display Order 6 places it after
        /// the fields with Order 3 and 4, even though it is declared first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Item Fiscal", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdItemFiscal#true##12:0##Id Item Fiscal#0#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        public Nullable<int> IdItemFiscal
        {
            // Returns the field directly, with no default substitution, so an unset value reads as
            // null.
            get
            {
                return _IdItemFiscal;
            }
            set
            {
                // Uses lifted nullable comparison, so a repeated assignment does nothing. If both
                // values are null, != is false and the setter does nothing. If the field holds 7
                // and the new value is 7, it also does nothing. If the field holds null and the
                // new value is 7, or the field holds 7 and the new value is null, the setter
                // proceeds.
                if (_IdItemFiscal != value)
                {
                    // Validation runs before any notification or assignment. If ValidateProperty
                    // rejects the value by throwing, the field keeps its old value and no changing
                    // or changed event has been raised. The string must match the property name
                    // exactly, because it is the only link to the property being validated.
                    ValidateProperty("IdItemFiscal", value);
                    // Raised while the field still holds the old value, so a listener that reads
                    // IdItemFiscal here sees the value being replaced.
                    RaiseDataMemberChanging("IdItemFiscal");
                    _IdItemFiscal = value;
                    // Raised only after the assignment, so listeners read the new value. Swapping
                    // this call with the assignment would hand listeners the stale value.
                    RaiseDataMemberChanged("IdItemFiscal");
                }
            }
        }

        /// <summary>
        /// A non-nullable long, so an unset value reads as 0 rather than null, in line with
        /// IsNull[false]. The data member is marked IsRequired=true, so DataContractSerializer
        /// rejects a payload that lacks this member instead of silently leaving it at 0. Display
        /// Order is 8.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Nota Fiscal Entrada", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long IdNotaFiscalEntrada
        {
            // Returns the raw long, so 0 is indistinguishable from an id that was never assigned.
            get
            {
                return _IdNotaFiscalEntrada;
            }
            set
            {
                // Plain long comparison. On a new instance the field is 0, so assigning 0 raises
                // no events and skips validation entirely.
                if (_IdNotaFiscalEntrada != value)
                {
                    // Validation happens before the change is announced. A rejected id therefore
                    // leaves both the field and any listener state as they were.
                    ValidateProperty("IdNotaFiscalEntrada", value);
                    // Listeners see the previous parent id at this point.
                    RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    _IdNotaFiscalEntrada = value;
                    // Announced after the store, so listeners observe the new parent id.
                    RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Marked [Key], so this is the identity of the entity, and the data member is required
        /// during deserialization. Display Order is 9, the highest of the five properties, so a UI
        /// that honors DisplayAttribute.Order shows it last. Its metadata sets
        /// IsAutomaticSequency[true], unlike the other four properties, which set it to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Nota Fiscal Item Entrada", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
        {
            // Returns the key field unchanged. A value of 0 means the key has not been set on this
            // instance.
            get
            {
                return _IdNotaFiscalItemEntrada;
            }
            set
            {
                // A key change goes through the same equality check, validation and notification
                // as any other property. Assigning the same key is therefore a no-op, and
                // assigning a new key raises both events.
                if (_IdNotaFiscalItemEntrada != value)
                {
                    // Because validation runs first, a rejected key never reaches the field or the
                    // change events.
                    ValidateProperty("IdNotaFiscalItemEntrada", value);
                    // Listeners still read the old key during this call.
                    RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    _IdNotaFiscalItemEntrada = value;
                    // The key field already holds the new value when this event is raised.
                    RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>
        /// Nullable int for the operation purpose, with IsNull[true] and Precision[12:0]. Its
        /// lookup, LookUpLcfOperacaoFinalidadeItem, shows two columns, IdOperacaoFinalidade and
        /// DescOperacaoFinalidade, and both are flagged visible. Display Order 4 puts it just after
        /// IdOrigemMercadoria.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Finalidade da Operação", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Código da Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##ID#0#true##::LookUpLcfOperacaoFinalidadeItem##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdDocumentoTipo[IdDocumentoTipo]##true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public Nullable<int> IdOperacaoFinalidade
        {
            // Returns null until a purpose is assigned.
            get
            {
                return _IdOperacaoFinalidade;
            }
            set
            {
                // Lifted comparison on int?. Null to null and 3 to 3 skip everything, while null
                // to 3 or 3 to null continue to validation.
                if (_IdOperacaoFinalidade != value)
                {
                    // Validation precedes both events and the store, so a rejected value causes no
                    // observable change.
                    ValidateProperty("IdOperacaoFinalidade", value);
                    // Listeners still read the old purpose here.
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    // Completes the change after the field holds the new value.
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Nullable byte, so only 0 through 255 or null can be stored, which fits Precision[3:0]
        /// and IsNull[true]. It uses the same LookUpPrdItemFiscal lookup as IdItemFiscal, whose
        /// column list includes IdOrigemMercadoria. Display Order 3 is the lowest of the five, so
        /// this field comes first in an ordered display.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Origem Mercadoria", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Byte#IdOrigemMercadoria#true##30##Id Origem Mercadoria#17#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        public Nullable<byte> IdOrigemMercadoria
        {
            // Returns the nullable byte as stored.
            get
            {
                return _IdOrigemMercadoria;
            }
            set
            {
                // Lifted comparison on byte?. For example, a field holding 0 and a new value of
                // null compare as different, so clearing the value still validates and raises both
                // events.
                if (_IdOrigemMercadoria != value)
                {
                    // Runs before the store. Validation sees the candidate byte while the field
                    // still holds the previous one.
                    ValidateProperty("IdOrigemMercadoria", value);
                    // Listeners read the previous origin value during this call.
                    RaiseDataMemberChanging("IdOrigemMercadoria");
                    _IdOrigemMercadoria = value;
                    // Raised last, after the field holds the new value, which completes the same
                    // four-step order used by every setter in this class.
                    RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }

        #endregion
    }
}
