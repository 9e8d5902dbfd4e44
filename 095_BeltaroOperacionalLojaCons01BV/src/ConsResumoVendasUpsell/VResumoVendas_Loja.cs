/*
 * Holds one row of a store sales summary as a bindable entity. Each public property wraps a
 * backing field and carries attribute metadata: the column or expression it maps to, its caption,
 * display order, number format, aggregation and filter use. Every setter follows the same
 * sequence: skip if the value is equal, validate, raise a changing notification, store, then raise
 * a changed notification. Listeners therefore see the old value before the store and the new value
 * after it. The class is partial and derives from Entity, which supplies the validation and
 * notification calls the setters make.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class VResumoVendas_Loja : Entity
    {
        
        /// <summary>
        /// The FunctionalPointAttribute string packs key[value] pairs separated by semicolons. Here
        /// the filter key and the EdmKey both point at
        /// V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO, with Sum aggregation.
        /// DataFormatString[N0] shows no decimals, so 1234.567 displays as 1,235 under a culture
        /// that uses comma grouping. Precision[38:3] is only metadata: the setter below stores
        /// whatever decimal it receives without rounding.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Qtd. Itens - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsM" +
            "easure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
        public System.Nullable<decimal> QtdeItemVendaMenosDevolucao
        {
            // Returns the backing field directly, with no computation, lookup or default
            // substitution on read.
            get
            {
                return this._QtdeItemVendaMenosDevolucao;
            }
            set
            {
                // This uses the lifted != on Nullable<decimal>. Null over null counts as equal and
                // skips everything, while null over 0 differs and runs the full sequence. Decimal
                // equality ignores scale, so assigning 2.00 over a stored 2.0 counts as unchanged
                // and the stored value keeps its scale of 2.0.
                if ((this._QtdeItemVendaMenosDevolucao != value))
                {
                    // Validation runs before any notification or assignment. If it throws, the
                    // field keeps its old value and neither notification is raised.
                    this.ValidateProperty("QtdeItemVendaMenosDevolucao", value);
                    // Changing is raised while the field still holds the old value, and changed
                    // only after the assignment. Swapping these steps would give listeners the new
                    // value in both notifications.
                    this.RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
                    this._QtdeItemVendaMenosDevolucao = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Unlike the neighbouring quantity columns, this one has AggregationFunction[None] and
        /// ExcludedAsFilter[false]. The metadata therefore offers it as a filter but does not sum
        /// it. Its key is V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="QtdeItemVendaVolume", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Volume", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[" +
            "false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
        public System.Nullable<decimal> QtdeItemVendaVolume
        {
            get
            {
                return this._QtdeItemVendaVolume;
            }
            set
            {
                // As in every setter here, assigning an equal value raises no notifications and
                // does not re-run validation.
                if ((this._QtdeItemVendaVolume != value))
                {
                    this.ValidateProperty("QtdeItemVendaVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaVolume");
                    this._QtdeItemVendaVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }
        
        /// <summary>
        /// This shares Display Order=25 with QtdeItemVendaMenosDevolucao, so a layout that sorts by
        /// Order alone has nothing in these attributes to put one ahead of the other. Its key is
        /// split across two string literals that concatenate to
        /// V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Volume - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUC" +
            "AO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
        public System.Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            get
            {
                return this._QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                if ((this._QtdeItemVendaVolumeMenosDevolucaoVolume != value))
                {
                    // The property name passed to validation and both notifications must match the
                    // property exactly. A misspelled string would not be caught by the compiler.
                    this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }
        
        [XmlAttribute()]
        [DataMember(Name="QtdeItensTotal", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Qtd. Itens (Volumes)", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO = 1 T" +
            "HEN LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="@Iif[LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO == 1|LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVIC" +
            "O|0]")]
        public System.Nullable<decimal> QtdeItensTotal
        {
            get
            {
                return this._QtdeItensTotal;
            }
            set
            {
                // A null total and a zero total are different values here, so switching between
                // them raises both notifications.
                if ((this._QtdeItensTotal != value))
                {
                    this.ValidateProperty("QtdeItensTotal", value);
                    this.RaiseDataMemberChanging("QtdeItensTotal");
                    this._QtdeItensTotal = value;
                    this.RaiseDataMemberChanged("QtdeItensTotal");
                }
            }
        }
        
        /// <summary>
        /// The showrooming properties are the only ones marked IsRequired=true in their DataMember.
        /// Their metadata declares IsNull[false], IsEditable[false] and Precision[0], while the CLR
        /// type stays nullable and [Editable(true)] is set. As a result the setter itself accepts
        /// null; nothing in this code turns the metadata into a check.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="QtdeShowrooming", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Qtde Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_SHOWROOMING];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_SHOWROOMING")]
        public System.Nullable<decimal> QtdeShowrooming
        {
            get
            {
                return this._QtdeShowrooming;
            }
            set
            {
                // With Order=0 and AggregationFunction[None], this property sorts ahead of every
                // ordered column in a layout driven by Display Order, and the metadata does not
                // sum it.
                if ((this._QtdeShowrooming != value))
                {
                    this.ValidateProperty("QtdeShowrooming", value);
                    this.RaiseDataMemberChanging("QtdeShowrooming");
                    this._QtdeShowrooming = value;
                    this.RaiseDataMemberChanged("QtdeShowrooming");
                }
            }
        }
        
        /// <summary>
        /// The filter key and EdmKey are the literal 0 instead of a column, as with QtdeTickets,
        /// QtdeUpSell, TicketMedio and ValorBrutoTotal. Nothing in these attributes ties the value
        /// to a view column. The caption "Ticket Médio " has a trailing space, so as a string it
        /// differs from TicketMedio's "Ticket Médio". C2 formats as currency with two decimals, so
        /// 12.5 displays with .50.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="QtdeTicketMedioTotal", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Ticket Médio ", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<decimal> QtdeTicketMedioTotal
        {
            get
            {
                return this._QtdeTicketMedioTotal;
            }
            set
            {
                // This setter behaves like the others even though the metadata marks the field
                // IsEditable[false]; that flag does not stop assignment here.
                if ((this._QtdeTicketMedioTotal != value))
                {
                    this.ValidateProperty("QtdeTicketMedioTotal", value);
                    this.RaiseDataMemberChanging("QtdeTicketMedioTotal");
                    this._QtdeTicketMedioTotal = value;
                    this.RaiseDataMemberChanged("QtdeTicketMedioTotal");
                }
            }
        }
        
        /// <summary>
        /// Declared int, not nullable, so it can never hold null and callers cannot clear it, only
        /// set it to 0. Precision[14:2] in the metadata describes two decimals, but the CLR type
        /// stores whole numbers only. N0 displays them with grouping and no decimals.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="QtdeTickets", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Qtde. Tickets", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int QtdeTickets
        {
            get
            {
                return this._QtdeTickets;
            }
            set
            {
                // For int the != test is a plain integer comparison, so assigning 3 over 3 is a
                // no-op.
                if ((this._QtdeTickets != value))
                {
                    this.ValidateProperty("QtdeTickets", value);
                    this.RaiseDataMemberChanging("QtdeTickets");
                    this._QtdeTickets = value;
                    this.RaiseDataMemberChanged("QtdeTickets");
                }
            }
        }
        
        /// <summary>
        /// This has the same shape as QtdeTickets: an int type, literal key 0, Sum aggregation and
        /// a shared Display Order=23. Ordering between the two therefore is not fixed by these
        /// attributes.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="QtdeUpSell", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Qtde. Upsell", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int QtdeUpSell
        {
            get
            {
                return this._QtdeUpSell;
            }
            set
            {
                if ((this._QtdeUpSell != value))
                {
                    // Validation receives the boxed int, so any rule attached to this property
                    // sees an integer, never null.
                    this.ValidateProperty("QtdeUpSell", value);
                    this.RaiseDataMemberChanging("QtdeUpSell");
                    this._QtdeUpSell = value;
                    this.RaiseDataMemberChanged("QtdeUpSell");
                }
            }
        }
        
        /// <summary>
        /// Precision is 38:5 and the format is C2, so the stored value keeps every decimal assigned
        /// while display rounds to two places. For example, 10.12567 shows as 10.13. This shares
        /// Display Order=28 with ValorDescontoItem.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="TicketMedio", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Ticket Médio", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<decimal> TicketMedio
        {
            get
            {
                return this._TicketMedio;
            }
            set
            {
                if ((this._TicketMedio != value))
                {
                    // Nothing in this setter derives the value from ValorBrutoTotal or
                    // QtdeTickets; it stores exactly what is assigned.
                    this.ValidateProperty("TicketMedio", value);
                    this.RaiseDataMemberChanging("TicketMedio");
                    this._TicketMedio = value;
                    this.RaiseDataMemberChanged("TicketMedio");
                }
            }
        }
        
        /// <summary>
        /// This carries the same required flag and IsNull[false] metadata as QtdeShowrooming. It
        /// has Sum-free aggregation (None), unlike ValorBrutoVenda, and is keyed to
        /// V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="ValorBrutoShowrooming", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Bruto Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING];IsMeasure[fa" +
            "lse]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")]
        public System.Nullable<decimal> ValorBrutoShowrooming
        {
            get
            {
                return this._ValorBrutoShowrooming;
            }
            set
            {
                if ((this._ValorBrutoShowrooming != value))
                {
                    this.ValidateProperty("ValorBrutoShowrooming", value);
                    this.RaiseDataMemberChanging("ValorBrutoShowrooming");
                    this._ValorBrutoShowrooming = value;
                    this.RaiseDataMemberChanged("ValorBrutoShowrooming");
                }
            }
        }
        
        /// <summary>
        /// The caption "Valor Bruto" is also used by ValorBrutoVenda. The two differ in key
        /// (literal 0 here, V_RESUMO_VENDAS.VALOR_BRUTO_VENDA there), precision (14:2 versus 38:5)
        /// and Display Order (22 versus 26). Anything that identifies columns by caption sees two
        /// with the same text.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="ValorBrutoTotal", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Bruto", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<decimal> ValorBrutoTotal
        {
            get
            {
                return this._ValorBrutoTotal;
            }
            set
            {
                // Setting this to null over a stored amount counts as a change and raises both
                // notifications, the same as any other value change.
                if ((this._ValorBrutoTotal != value))
                {
                    this.ValidateProperty("ValorBrutoTotal", value);
                    this.RaiseDataMemberChanging("ValorBrutoTotal");
                    this._ValorBrutoTotal = value;
                    this.RaiseDataMemberChanged("ValorBrutoTotal");
                }
            }
        }
        
        /// <summary>
        /// This is keyed to the V_RESUMO_VENDAS.VALOR_BRUTO_VENDA column, with Sum aggregation and
        /// a C2 format. Values are stored unrounded even though only two decimals show.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="ValorBrutoVenda", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Bruto", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
        public System.Nullable<decimal> ValorBrutoVenda
        {
            get
            {
                return this._ValorBrutoVenda;
            }
            set
            {
                if ((this._ValorBrutoVenda != value))
                {
                    this.ValidateProperty("ValorBrutoVenda", value);
                    this.RaiseDataMemberChanging("ValorBrutoVenda");
                    this._ValorBrutoVenda = value;
                    this.RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }
        
        /// <summary>
        /// Gift card amounts map to V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE with Sum aggregation and
        /// C2 display. ExcludedAsFilter[true] keeps the column out of filter choices according to
        /// the metadata.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="ValorCartaoPresente", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Cartão Presente", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE];IsMeasure[fal" +
            "se]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")]
        public System.Nullable<decimal> ValorCartaoPresente
        {
            get
            {
                return this._ValorCartaoPresente;
            }
            set
            {
                if ((this._ValorCartaoPresente != value))
                {
                    // As elsewhere, validation precedes both notifications, so a rejected value
                    // leaves the previous amount visible to any reader.
                    this.ValidateProperty("ValorCartaoPresente", value);
                    this.RaiseDataMemberChanging("ValorCartaoPresente");
                    this._ValorCartaoPresente = value;
                    this.RaiseDataMemberChanged("ValorCartaoPresente");
                }
            }
        }
        
        /// <summary>
        /// Item discount maps to V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM. The sign of the value is not
        /// constrained here, so negative and positive discounts are stored alike.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="ValorDescontoItem", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Desconto Itens", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false" +
            "]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
        public System.Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                if ((this._ValorDescontoItem != value))
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Precision[38:2] declares two decimals, unlike the 38:5 of the other V_RESUMO_VENDAS
        /// money columns. The setter still does not round, so 3.456 is stored as given.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="ValorDescontoSubtotalRateio", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Desconto Subtotal", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMe" +
            "asure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        public System.Nullable<decimal> ValorDescontoSubtotalRateio
        {
            get
            {
                return this._ValorDescontoSubtotalRateio;
            }
            set
            {
                if ((this._ValorDescontoSubtotalRateio != value))
                {
                    this.ValidateProperty("ValorDescontoSubtotalRateio", value);
                    this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    this._ValorDescontoSubtotalRateio = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }
        
        /// <summary>
        /// The EdmKey and filter key name V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING, while the
        /// DataMember Name follows the property as ValorDescShowrooming. Serialized data therefore
        /// uses the shorter name, not the column name.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="ValorDescShowrooming", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Desc Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING];IsMeasur" +
            "e[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")]
        public System.Nullable<decimal> ValorDescShowrooming
        {
            get
            {
                return this._ValorDescShowrooming;
            }
            set
            {
                // The last setter follows the same equal-skip, validate, notify-store-notify
                // sequence. Any new property added to this class should keep that order so
                // listeners behave consistently.
                if ((this._ValorDescShowrooming != value))
                {
                    this.ValidateProperty("ValorDescShowrooming", value);
                    this.RaiseDataMemberChanging("ValorDescShowrooming");
                    this._ValorDescShowrooming = value;
                    this.RaiseDataMemberChanged("ValorDescShowrooming");
                }
            }
        }
    }
}
