/*
 * Holds the numeric sales figures of one row of a store-attendance-by-seller query, plus the key
 * and navigation property that tie the row to its filter entity. Each decimal property stores its
 * value in a backing field. Its setter does nothing when the new value equals the old one.
 * Otherwise it calls ValidateProperty, raises the changing notification, stores the value and
 * raises the changed notification, in that order. The attributes map each value to a
 * V_RESUMO_VENDAS column key, name it for data-contract and XML serialization, and give its label,
 * display order and format string. The filter navigation property uses a shorter setter with a
 * single notification and no validation.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// View nao editavel para consulta
    /// </summary>
    public partial class ConsultaAtendimentoLojaVendedor : Entity
    {
        /// <summary>
        /// Representa Volume de item de venda
        /// </summary>
        [FunctionalPoint(Precision = @"38:3", IsEditable = true, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N0", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="QtdeItemVendaVolume")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
        [XmlAttribute()]
        [Display(Name="Volume", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> QtdeItemVendaVolume
        {
            // Returns the backing field directly. Nothing is computed on read, so the value is
            // whatever the setter last stored, including values set during data-contract
            // deserialization, which goes through the setter.
            get
            {
                return this._QtdeItemVendaVolume;
            }
            set
            {
                // The lifted != on decimal? treats null against null as equal, so that set is
                // skipped. Null against 3, or 3 against null, counts as a change. Decimal equality
                // ignores scale, so setting 12.50 over a stored 12.5 is skipped and the field
                // keeps the old scale.
                if ((this._QtdeItemVendaVolume != value))
                {
                    // Validation runs before anything else. If it throws, neither notification
                    // fires and the field keeps its previous value.
                    this.ValidateProperty("QtdeItemVendaVolume", value);
                    // Raised while the field still holds the old number, so a listener that reads
                    // the property at this point sees the previous value.
                    this.RaiseDataMemberChanging("QtdeItemVendaVolume");
                    this._QtdeItemVendaVolume = value;
                    // Raised only after the store, so handlers that read the property here get the
                    // new value.
                    this.RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }
        
        /// <summary>
        /// Representa Quantidade de volumes menos devolucao
        /// </summary>
        [FunctionalPoint(Precision = @"38:3", IsEditable = true, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N0", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="QtdeItemVendaVolumeMenosDevolucaoVolume")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
        [XmlAttribute()]
        [Display(Name="Volume - Devolução", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            // The FunctionalPoint attribute gives precision 38:3 but format N0. Under that .NET
            // format a stored 12.345 would be shown as 12, while the decimal itself keeps all
            // three places.
            get
            {
                return this._QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                // This value is not derived from QtdeItemVendaVolume or any other member here.
                // Each is set on its own, so changing the volume leaves this one untouched.
                if ((this._QtdeItemVendaVolumeMenosDevolucaoVolume != value))
                {
                    this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }
        
        /// <summary>
        /// Representa Quantidade de atendimentos de showrooming
        /// </summary>
        [FunctionalPoint(Precision = @"0", IsEditable = false, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N3", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.QTDE_SHOWROOMING", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="QtdeShowrooming")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_SHOWROOMING")]
        [XmlAttribute()]
        [Display(Name="Qtde Showrooming", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> QtdeShowrooming
        {
            // FunctionalPoint gives precision "0" with format N3 for this count. Under N3 a value
            // of 7 would render as 7.000.
            get
            {
                return this._QtdeShowrooming;
            }
            set
            {
                // Follows the same equality guard and the same validate, changing, store, changed
                // order as the other decimal values. FunctionalPoint marks this one IsEditable =
                // false, and EditableAttribute(true) is also applied to it.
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
        /// Representa Ticket Médio
        /// </summary>
        [FunctionalPoint(Precision = @"38:5", IsEditable = true, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = false, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = true, FilterDataKey = @"0", IsMeasure = false)]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="TicketMedio")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [XmlAttribute()]
        [Display(Name="Ticket Médio", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> TicketMedio
        {
            // The only value in this file whose DataMember sets IsRequired = true. It also carries
            // display Order 0, and the other values here use 47 to 58.
            get
            {
                return this._TicketMedio;
            }
            set
            {
                // The setter does not reject null itself. A null that differs from the stored
                // value reaches ValidateProperty, and only that call could refuse it.
                if ((this._TicketMedio != value))
                {
                    this.ValidateProperty("TicketMedio", value);
                    this.RaiseDataMemberChanging("TicketMedio");
                    this._TicketMedio = value;
                    this.RaiseDataMemberChanged("TicketMedio");
                }
            }
        }
        
        /// <summary>
        /// Representa Valor bruto venda
        /// </summary>
        [FunctionalPoint(Precision = @"38:5", IsEditable = true, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="ValorBrutoVenda")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
        [XmlAttribute()]
        [Display(Name="Valor Bruto", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> ValorBrutoVenda
        {
            get
            {
                return this._ValorBrutoVenda;
            }
            set
            {
                // Uses format C2, so a value such as 1234.5 would be shown as currency with two
                // decimals in the current culture's symbol and separators. FunctionalPoint names
                // Sum as its aggregation.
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
        /// Representa Valor de cartao presente
        /// </summary>
        [FunctionalPoint(Precision = @"38:5", IsEditable = true, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="ValorCartaoPresente")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")]
        [XmlAttribute()]
        [Display(Name="Valor Cartão Presente", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> ValorCartaoPresente
        {
            get
            {
                return this._ValorCartaoPresente;
            }
            set
            {
                // Set on its own like every value here. Nothing in this setter adjusts the gross,
                // net or return amounts.
                if ((this._ValorCartaoPresente != value))
                {
                    this.ValidateProperty("ValorCartaoPresente", value);
                    this.RaiseDataMemberChanging("ValorCartaoPresente");
                    this._ValorCartaoPresente = value;
                    this.RaiseDataMemberChanged("ValorCartaoPresente");
                }
            }
        }
        
        /// <summary>
        /// Representa Valor da Devolucao
        /// </summary>
        [FunctionalPoint(Precision = @"38:5", IsEditable = true, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.VALOR_DEVOLUCAO", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="ValorDevolucao")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
        [XmlAttribute()]
        [Display(Name="Valor Devolução", Description="", Order=55, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> ValorDevolucao
        {
            get
            {
                return this._ValorDevolucao;
            }
            set
            {
                // Setting the return amount does not recompute ValorLiquidoVendaMenosDevolucao.
                // That value comes from its own column key and changes only through its own
                // setter.
                if ((this._ValorDevolucao != value))
                {
                    this.ValidateProperty("ValorDevolucao", value);
                    this.RaiseDataMemberChanging("ValorDevolucao");
                    this._ValorDevolucao = value;
                    this.RaiseDataMemberChanged("ValorDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Representa Valor Líquido
        /// </summary>
        [FunctionalPoint(Precision = @"38:2", IsEditable = true, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="ValorLiquidoVenda")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
        [XmlAttribute()]
        [Display(Name="Valor Líquido", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> ValorLiquidoVenda
        {
            // FunctionalPoint gives precision 38:2 here, where the other money values use 38:5.
            // The C# decimal stores whatever scale it is given, and nothing in this code rounds
            // it.
            get
            {
                return this._ValorLiquidoVenda;
            }
            set
            {
                // A change to the net amount raises notifications for this property name only.
                // Listeners bound to the net-minus-returns value get no notification from this
                // setter.
                if ((this._ValorLiquidoVenda != value))
                {
                    this.ValidateProperty("ValorLiquidoVenda", value);
                    this.RaiseDataMemberChanging("ValorLiquidoVenda");
                    this._ValorLiquidoVenda = value;
                    this.RaiseDataMemberChanged("ValorLiquidoVenda");
                }
            }
        }
        
        /// <summary>
        /// Representa valor liquido maneos devolucao
        /// </summary>
        [FunctionalPoint(Precision = @"38:5", IsEditable = true, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="ValorLiquidoVendaMenosDevolucao")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
        [XmlAttribute()]
        [Display(Name="Valor Líquido - Devoluções", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> ValorLiquidoVendaMenosDevolucao
        {
            // The summary text and the display label both describe net minus returns. Within this
            // code the value is simply stored as received and is not computed from
            // ValorLiquidoVenda and ValorDevolucao.
            get
            {
                return this._ValorLiquidoVendaMenosDevolucao;
            }
            set
            {
                // With the same guard, setting an equal amount is skipped, for example 100.00 over
                // 100. In that case ValidateProperty is not called and neither notification fires.
                if ((this._ValorLiquidoVendaMenosDevolucao != value))
                {
                    this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
                    this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
                    this._ValorLiquidoVendaMenosDevolucao = value;
                    this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Representa Valor liquido de venda em showroooming
        /// </summary>
        [FunctionalPoint(Precision = @"0", IsEditable = false, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = false, FilterDataKey = @"V_RESUMO_VENDAS.VALOR_SHOWROOMING", IsMeasure = false)]
        [DataMember(EmitDefaultValue=true, Name="ValorShowrooming")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_SHOWROOMING")]
        [XmlAttribute()]
        [Display(Name="Valor Líq. Showrooming", Description="", Order=58, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> ValorShowrooming
        {
            // Like QtdeShowrooming, FunctionalPoint gives precision "0" and marks it IsEditable =
            // false. The format is C2 with Sum aggregation.
            get
            {
                return this._ValorShowrooming;
            }
            set
            {
                // This is the last value with the full validate-and-notify sequence. The two
                // members below it have no ValidateProperty call.
                if ((this._ValorShowrooming != value))
                {
                    this.ValidateProperty("ValorShowrooming", value);
                    this.RaiseDataMemberChanging("ValorShowrooming");
                    this._ValorShowrooming = value;
                    this.RaiseDataMemberChanged("ValorShowrooming");
                }
            }
        }
        
        /// <summary>
        /// Plain auto-property. Setting it runs no validation and raises no notification, unlike
        /// the decimal values. It is the foreign-key side of the association declared on the
        /// navigation property below, matched against the filter's EntityUniqueKey.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="EntityParentUniqueKey")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        public Guid EntityParentUniqueKey
        {
            get;
            set;
        }
        
        /// <summary>
        /// Navigation to the filter row. The AssociationAttribute pairs this row's
        /// EntityParentUniqueKey with the filter's EntityUniqueKey and marks this side as the
        /// foreign key. Include marks the associated entity to travel with this one through the
        /// domain service. XmlIgnore and SoapIgnore exclude it from XML and SOAP serialization, and
        /// AutoGenerateField = false keeps it out of generated displays.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ConsultaAtendimentoLojaVendedorFiltro")]
        [XmlAttribute()]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_ConsultaAtendimentoLojaVendedorFiltro_ConsultaAtendimentoLojaVendedor", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        public ConsultaAtendimentoLojaVendedorFiltro ConsultaAtendimentoLojaVendedorFiltro
        {
            get
            {
                // Returns the stored reference without looking anything up by
                // EntityParentUniqueKey. If only the key was set, this can still return whatever
                // object was assigned before.
                return this._ConsultaAtendimentoLojaVendedorFiltro;
            }
            set
            {
                // Assigning a filter object here does not copy its key into EntityParentUniqueKey,
                // so the key and the navigation value must each be set. Assigning the same value
                // again is skipped by this check.
                if ((this._ConsultaAtendimentoLojaVendedorFiltro != value))
                {
                    this._ConsultaAtendimentoLojaVendedorFiltro = value;
                    // Only RaisePropertyChanged fires here. There is no ValidateProperty call and
                    // no data-member changing/changed pair, so handlers that listen only for those
                    // data-member notifications will not see this change.
                    this.RaisePropertyChanged("ConsultaAtendimentoLojaVendedorFiltro");
                }
            }
        }
    }
}
