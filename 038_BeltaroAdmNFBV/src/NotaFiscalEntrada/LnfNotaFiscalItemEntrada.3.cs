// Visão LinqEntityCSharp da entidade 
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Fallow Entity: Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada
    /// </summary>
    public partial class LnfNotaFiscalItemEntrada : Entity
    {
		#region String properties

		/// <summary>
        /// Código do Item Fiscal
        /// </summary>
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Código do Item Fiscal", Description = "", Order = 2, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodItemFiscal#false##600##Código do Item Fiscal#1#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Código do Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        public string CodItemFiscal
        {
            // Returns the stored code exactly as it was last assigned, with no trimming or default
            // applied. Because the setter does not reject null on its own, callers should be ready
            // for null here.
            get { return _CodItemFiscal; }
            // Every write goes through this accessor. That includes data binding, and also
            // DataContractSerializer and XmlSerializer, which assign DataMember and XmlAttribute
            // properties through their setters. So a deserialized value passes the same validation
            // and change events as a value typed by a user.
            set
            {
                // String inequality compares content ordinally and is case-sensitive. Reassigning
                // "A1" over "A1" does nothing: no validation and no events. Assigning "a1" over
                // "A1", or "" over null, counts as a change and runs the whole sequence below.
                if (_CodItemFiscal != value)
                {
                    // Validation runs before anything is raised or stored. If it fails (RIA
                    // Services raises a ValidationException), the backing field keeps its old
                    // value and no change events fire. This includes a code longer than the 60
                    // characters allowed by BeltaroStringLength.
                    this.ValidateProperty("CodItemFiscal", value);
                    // The changing notification fires while the backing field still holds the old
                    // code. A listener that reads CodItemFiscal at this point sees the previous
                    // value. If a listener throws here, the assignment and the changed
                    // notification below never run.
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    // The store sits between the two notifications, and that order matters. Moving
                    // it above the changing call would let changing listeners see the new value
                    // too early. Moving it below the changed call would make changed listeners
                    // read a stale value.
                    _CodItemFiscal = value;
                    // The changed notification is reached only when validation and the changing
                    // notification both returned normally. Listeners that react to the new item
                    // code can therefore rely on the field already holding it.
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

		/// <summary>
        /// Código da Origem Mercadoria
        /// </summary>
        [DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Cód. Origem Mercadoria", Description = "", Order = 1, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodOrigemMercadoria#false##50##Código da Origem Mercadoria#5#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Cód. Origem Mercadoria)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        public string CodOrigemMercadoria
        {
            // Returns the stored origin code unchanged. The lookup metadata above pairs the lookup
            // column CodOrigemMercadoria with this property, so its value normally arrives as a
            // side effect of choosing an item fiscal rather than being typed directly.
            get { return _CodOrigemMercadoria; }
            // The FunctionalPoint metadata marks this field IsEditable[false] while the Editable
            // attribute says true. The accessor itself checks neither flag, so any code path,
            // including the lookup's finalize step, can still assign it.
            set
            {
                // Equality short-circuits repeated writes. When a lookup refills the same origin
                // code, for example "0" over "0", nothing below runs and no change is reported for
                // this property.
                if (_CodOrigemMercadoria != value)
                {
                    // ValidateProperty receives the candidate value and the property name before
                    // anything is stored. Attribute-driven checks therefore judge the new value,
                    // here with a declared BeltaroStringLength of 5. A six-character code such as
                    // "ABCDEF" is longer than that limit.
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    // Raised before the store, so listeners observing the origin code still read
                    // the old value while this notification is delivered.
                    this.RaiseDataMemberChanging("CodOrigemMercadoria");
                    // The field is written only after validation and the changing notification
                    // have both completed without an exception. A failure in either leaves the
                    // previous origin code in place.
                    _CodOrigemMercadoria = value;
                    // Raised last, with the new origin code already readable through the getter.
                    // Listeners relying on the field reflecting the change must hook this
                    // notification, not the changing one.
                    this.RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }

		/// <summary>
        /// Classificação Fiscal
        /// </summary>
        [DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "NCM", Description = "", Order = 3, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##600##Classificação Fiscal#4#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (NCM)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        public string DescClassifFiscal
        {
            // Returns the stored classification description, which the Display attribute labels
            // "NCM". Its value is kept as a plain string of up to 60 characters by the declared
            // length, and is read without conversion.
            get { return _DescClassifFiscal; }
            // Like the origin code, this field is flagged IsEditable[false] in FunctionalPoint,
            // yet the setter performs no such check. The lookup mapping
            // DescClassifFiscal=DescClassifFiscal shows it is one of the columns copied from the
            // chosen item fiscal.
            set
            {
                // An unchanged description, compared by exact ordinal content, skips validation
                // and both notifications. A lookup that copies the same text again leaves this
                // property silent.
                if (_DescClassifFiscal != value)
                {
                    // Validation sees the new description against the attributes on this property,
                    // including the 60-character BeltaroStringLength. It runs before any state
                    // changes, so an exception leaves the property exactly as it was.
                    this.ValidateProperty("DescClassifFiscal", value);
                    // The changing notification goes out while the old description is still
                    // stored. This lets listeners compare old and new only if they capture the old
                    // value at this point.
                    this.RaiseDataMemberChanging("DescClassifFiscal");
                    // The write is placed after the changing call and before the changed call,
                    // keeping the same three-step order as the other properties in this class.
                    _DescClassifFiscal = value;
                    // Fires after the store, so a listener reading DescClassifFiscal here gets the
                    // text just assigned.
                    this.RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }

		/// <summary>
        /// Finalidade do Item
        /// </summary>
        [DataMember(Name = "DescFinalidadeItem", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Finalidade Item", Description = "", Order = 1, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescFinalidade#false##400##Finalidade#7#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.DESC_FINALIDADE")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Finalidade Item)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        public string DescFinalidadeItem
        {
            // Returns the stored purpose description. In the lookup metadata the source column is
            // named DescFinalidade, while this property is DescFinalidadeItem. The mapping
            // DescFinalidade=DescFinalidadeItem is what connects the two differing names.
            get { return _DescFinalidadeItem; }
            // Unlike the two preceding properties, the FunctionalPoint metadata here says
            // IsEditable[true], matching the Editable attribute. Both the lookup and direct input
            // are expected to write through this accessor.
            set
            {
                // The ordinal comparison means a trailing space or a case difference, such as
                // "Revenda" versus "revenda", is treated as a new value and triggers validation
                // and notifications.
                if (_DescFinalidadeItem != value)
                {
                    // The candidate text is validated with the property name so the checks tied to
                    // this member apply. The declared BeltaroStringLength is 40 here, shorter than
                    // the 60 used by the description above it, so text copied from elsewhere can
                    // exceed it.
                    this.ValidateProperty("DescFinalidadeItem", value);
                    // Sent before the store, while DescFinalidadeItem still returns the previous
                    // purpose text.
                    this.RaiseDataMemberChanging("DescFinalidadeItem");
                    // Reached only if both the validation and the changing notification returned
                    // normally. Otherwise the previous purpose text remains stored.
                    _DescFinalidadeItem = value;
                    // Sent after the store, so listeners observe the new purpose text. This is the
                    // final step of the same validate, notify, store, notify sequence used by
                    // every setter in this class.
                    this.RaiseDataMemberChanged("DescFinalidadeItem");
                }
            }
        }

		#endregion
	}
}
