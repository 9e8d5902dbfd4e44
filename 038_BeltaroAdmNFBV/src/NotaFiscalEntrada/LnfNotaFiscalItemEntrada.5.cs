/*
 * Exposes five identifier columns of an incoming invoice item row as properties of the partial
 * entity class. Each property keeps its value in a private backing field declared in another part
 * of the class. Every setter follows the same sequence: it skips the work when the new value
 * equals the stored one, then calls ValidateProperty, RaiseDataMemberChanging, the field
 * assignment and RaiseDataMemberChanged, all inherited from Entity. The attributes carry column
 * keys, lookup settings and serialization names for the surrounding framework, and the accessor
 * bodies hold no other logic. The three nullable ids share the LookUpPrdItemFiscal lookup
 * configuration, while the two 64-bit ids are non-nullable and marked required for data contract
 * serialization.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Linq;

    /// <summary>
    /// The class <c>LnfNotaFiscalItemEntrada</c> extends the <c>Beltaro.Data.Entity</c> class
    /// </summary>
    public partial class LnfNotaFiscalItemEntrada : Entity
    {
        /// <summary>
        /// Propriedade relacionada a coluna <see cref="LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_CLASSIF_FISCAL"/>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int16>#IdClassifFiscal#true##60##Id Classif Fiscal#14#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [DataMember(EmitDefaultValue = true, Name = "IdClassifFiscal")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Classif Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        public Nullable<Int16> IdClassifFiscal
        {
            // Reads the backing field directly, with no validation and no notification, so reading
            // the property never raises change events. A null result means no value is stored.
            get
            {
                return this._IdClassifFiscal;
            }
            // Setting this property runs the inherited validation and notification sequence only
            // when the incoming value differs from the stored one. A repeated assignment of the
            // same value therefore costs nothing and is invisible to listeners.
            set
            {
                // The lifted != operator of Nullable<Int16> decides whether anything happens. Null
                // against null counts as equal, null against a value counts as different, and two
                // equal values count as equal. Example: with the field at 3, assigning 3 skips the
                // block, while assigning null or 7 runs all four steps.
                if (this._IdClassifFiscal != value)
                {
                    // Validation comes first, so if ValidateProperty throws, the field keeps its
                    // previous value and neither notification is raised. The property name is
                    // passed as a string literal rather than through nameof, so renaming the
                    // property does not update these four strings.
                    this.ValidateProperty("IdClassifFiscal", value);
                    // The changing notification is raised while the field still holds the old
                    // value. Any code that reads IdClassifFiscal during this call therefore sees
                    // the value being replaced.
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    // The assignment sits between the two notifications. Moving it above the
                    // changing call would expose the new value to listeners of that call before
                    // they are told a change is starting.
                    this._IdClassifFiscal = value;
                    // Raised only after the field has been updated, so a listener reading the
                    // property here gets the new value.
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Propriedade relacionada a coluna <see cref="LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_FINALIDADE"/>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdFinalidade#true##60##Id Finalidade#16#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.ID_FINALIDADE")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Cód. Finalidade Item)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [DataMember(EmitDefaultValue = true, Name = "IdFinalidadeItem")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Finalidade Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public Nullable<Int16> IdFinalidadeItem
        {
            // Display.Order for this property is 2, lower than the 4 on IdClassifFiscal.
            // Annotation-driven forms therefore place it first even though it is declared second.
            // Its EdmKey and FilterDataKey point at the ID_FINALIDADE column, while the property
            // and its DataMember name are IdFinalidadeItem.
            get
            {
                return this._IdFinalidadeItem;
            }
            // Follows the same compare, validate, changing, assign and changed order as the other
            // setters in this class. Keep the steps in that order so validation failures leave the
            // field untouched.
            set
            {
                // Uses the same lifted nullable comparison as IdClassifFiscal. Example: clearing
                // an already null value skips validation and notifications entirely, while
                // changing 1 to 2 runs the full sequence.
                if (this._IdFinalidadeItem != value)
                {
                    // The name string here is the property name IdFinalidadeItem, not the column
                    // name ID_FINALIDADE. Validation and notifications are therefore keyed by the
                    // property name.
                    this.ValidateProperty("IdFinalidadeItem", value);
                    // The changing notification fires before the assignment, so listeners can
                    // still read the old IdFinalidadeItem value.
                    this.RaiseDataMemberChanging("IdFinalidadeItem");
                    this._IdFinalidadeItem = value;
                    // The changed notification fires after the assignment, so listeners read the
                    // new value.
                    this.RaiseDataMemberChanged("IdFinalidadeItem");
                }
            }
        }

        /// <summary>
        /// Propriedade relacionada a coluna <see cref="LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_ITEM_FISCAL"/>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdItemFiscal#true##12:0##Id Item Fiscal#0#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        [DataMember(EmitDefaultValue = true, Name = "IdItemFiscal")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Item Fiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        public Nullable<Int32> IdItemFiscal
        {
            // Unlike the two Int16 ids above, this id is a nullable Int32. Its FunctionalPoint
            // precision is 12:0 instead of 6:0. The getter returns the stored value or null
            // without any side effect.
            get
            {
                return this._IdItemFiscal;
            }
            // Shares the guarded sequence of the other setters. Only a real change in value
            // reaches validation and notifications.
            set
            {
                // The lifted comparison on Nullable<Int32> treats null and any number as
                // different. Example: moving from null to 0 runs the block, because 0 is a value
                // and not null.
                if (this._IdItemFiscal != value)
                {
                    // If validation throws, the remaining three steps are not reached, so
                    // IdItemFiscal keeps its old value and no notification is raised.
                    this.ValidateProperty("IdItemFiscal", value);
                    // Raised with the old value still in the field, matching the order used by
                    // every setter in this class.
                    this.RaiseDataMemberChanging("IdItemFiscal");
                    this._IdItemFiscal = value;
                    // Listeners notified here observe the already updated IdItemFiscal.
                    this.RaiseDataMemberChanged("IdItemFiscal");
                }
            }
        }

        /// <summary>
        /// Propriedade relacionada a coluna <see cref="LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA"/>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdNotaFiscalEntrada")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        public Int64 IdNotaFiscalEntrada
        {
            // Being a plain Int64, this property cannot be null, unlike the three ids above. Its
            // DataMember sets IsRequired = true, so DataContractSerializer rejects input that
            // omits IdNotaFiscalEntrada. The EdmKey and FilterDataKey point at the
            // ID_NOTA_FISCAL_ENTRADA column of LNF_NOTA_FISCAL_ENTRADA, and the lookup string is
            // empty.
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            // Uses the same guarded validate, notify, assign and notify order as the nullable
            // properties.
            set
            {
                // The comparison is a plain value compare on long, so there is no null case.
                // Assigning the value already stored skips every step below.
                if (this._IdNotaFiscalEntrada != value)
                {
                    // Validation runs before anything changes, so a rejected value leaves the
                    // stored id and all listeners untouched.
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    // Raised while the old id is still stored, so listeners can read the value
                    // being replaced.
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    // Raised after the new id is in place.
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Propriedade relacionada a coluna <see cref="LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA"/>
        /// </summary>
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdNotaFiscalItemEntrada")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        public Int64 IdNotaFiscalItemEntrada
        {
            // IdNotaFiscalItemEntrada is the only property in this part of the class marked with
            // KeyAttribute. Its FunctionalPoint settings carry IsAutomaticSequency[true] and
            // precision 24:0. Like IdNotaFiscalEntrada, it is a non-nullable Int64 whose
            // DataMember has IsRequired = true. Its Display.Order of 9 is the highest here, so
            // annotation-driven forms list it last.
            get
            {
                return this._IdNotaFiscalItemEntrada;
            }
            // Setting the key goes through the same validation and notification path as any other
            // column in this class.
            set
            {
                // Plain long comparison: assigning the current key value is a no-op with no
                // validation and no events.
                if (this._IdNotaFiscalItemEntrada != value)
                {
                    // A validation exception here stops the assignment, so the entity keeps its
                    // previous key.
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    // The changing notification carries the key name while the old key is still
                    // readable from the property.
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    // The changed notification for the key is raised only after the new key value
                    // is stored.
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }
    }
}
