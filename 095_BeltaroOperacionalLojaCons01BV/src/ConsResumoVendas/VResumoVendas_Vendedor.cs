/*
 * Holds one row of a sales summary as a partial entity that derives from
 * global::Beltaro.Data.Entity; every property shown is a nullable decimal stored in a private
 * backing field. Each getter just returns its field. Each setter runs the same guarded sequence
 * through inherited members: compare, ValidateProperty, RaiseDataMemberChanging, assign,
 * RaiseDataMemberChanged. None of these values is computed here, so averages, differences and
 * totals keep whatever was last assigned. The attributes give each property a serializer name, a
 * display label and order, and a FunctionalPoint settings string; most also name a V_RESUMO_VENDAS
 * column in FilterDataKey and EdmKey.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    #region Entities

    public partial class VResumoVendas_Vendedor: global::Beltaro.Data.Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// PecasPorAtendimento carries Precision[38:5] and format N2, the standard .NET numeric
        /// format with two decimals and group separators: 1234.5 shows as 1,234.50 under an en-US
        /// culture. Unlike the properties that map to a V_RESUMO_VENDAS column, its FilterDataKey
        /// and EdmKey are "0", and ExcludedAsFilter is true. PrecoMedio, TicketMedio and both
        /// coupon counts follow the same key pattern.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PecasPorAtendimento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="PA", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> PecasPorAtendimento
        {
            // The getter returns the field directly, with no lazy load or computation. The value
            // is whatever the setter last stored. Because DataMemberAttribute sits on the
            // property, a data-contract deserializer also writes through the setter below.
            get
            {
                return _PecasPorAtendimento;
            }
            set
            {
                // Nullable<decimal> uses the lifted != operator. null != null is false, and null
                // != 5 is true. Decimal equality ignores scale, so assigning 1.00m over a stored
                // 1.0m is treated as no change. The old scale is kept, and no validation or events
                // run.
                if (_PecasPorAtendimento != value)
                {
                    // Validation runs before anything changes. If ValidateProperty throws, the
                    // field keeps its old value and neither change event is raised.
                    ValidateProperty("PecasPorAtendimento", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a listener reading PecasPorAtendimento at this point sees the previous
                    // number.
                    RaiseDataMemberChanging("PecasPorAtendimento");
                    // Assignment sits between the two notifications. Moving it above
                    // RaiseDataMemberChanging would show listeners the new value too early.
                    _PecasPorAtendimento = value;
                    // The changed notification fires only after the store, so listeners read the
                    // new value. Every property in this class repeats this exact order.
                    RaiseDataMemberChanged("PecasPorAtendimento");
                }
            }
        }
    
        /// <summary>
        /// PrecoMedio uses format C2, the standard currency format with two decimals. The currency
        /// symbol and separators come from the current culture. It shares Order=28 with
        /// PecasPorAtendimento and TicketMedio.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrecoMedio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preço Médio", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> PrecoMedio
        {
            get
            {
                return _PrecoMedio;
            }
            set
            {
                // This is the same guard as in PecasPorAtendimento. Re-assigning an equal value,
                // including null over null, skips validation and both notifications.
                if (_PrecoMedio != value)
                {
                    ValidateProperty("PrecoMedio", value);
                    RaiseDataMemberChanging("PrecoMedio");
                    _PrecoMedio = value;
                    RaiseDataMemberChanged("PrecoMedio");
                }
            }
        }
    
        /// <summary>
        /// QtdeCupomDevolucao has Precision[38:0] and format N0, so it holds whole counts displayed
        /// without decimals. Its key is "0" rather than a column name. Display Order=23 is shared
        /// with QtdeCupomVenda and QtdeItemDevolucao, so the attribute alone does not order these
        /// three.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeCupomDevolucao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Cupons Devolução", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> QtdeCupomDevolucao
        {
            get
            {
                return _QtdeCupomDevolucao;
            }
            set
            {
                if (_QtdeCupomDevolucao != value)
                {
                    // As in every setter here, the property name passed to ValidateProperty and
                    // both Raise calls is a literal string. Renaming the property without updating
                    // these three strings would report changes under the old name.
                    ValidateProperty("QtdeCupomDevolucao", value);
                    RaiseDataMemberChanging("QtdeCupomDevolucao");
                    _QtdeCupomDevolucao = value;
                    RaiseDataMemberChanged("QtdeCupomDevolucao");
                }
            }
        }
    
        /// <summary>
        /// QtdeCupomVenda mirrors QtdeCupomDevolucao: Precision[38:0], format N0, key "0", Order=23
        /// and AggregationFunction[Sum].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeCupomVenda", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Cupons", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> QtdeCupomVenda
        {
            get
            {
                return _QtdeCupomVenda;
            }
            set
            {
                if (_QtdeCupomVenda != value)
                {
                    // Validation sees the incoming value, while the field still holds the old one.
                    // A validator comparing old and new can read the old value through the getter
                    // at this point.
                    ValidateProperty("QtdeCupomVenda", value);
                    RaiseDataMemberChanging("QtdeCupomVenda");
                    _QtdeCupomVenda = value;
                    RaiseDataMemberChanged("QtdeCupomVenda");
                }
            }
        }
    
        /// <summary>
        /// QtdeItemCartaoPresente stores three decimals (Precision[38:3]) but uses format N0. A
        /// stored 2.75 renders as 3 and 2.4 renders as 2, while the field keeps the exact figure.
        /// FilterDataKey and EdmKey both name V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE, and
        /// ExcludedAsFilter is false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemCartaoPresente", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Cartão Presente", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")]
        public global::System.Nullable<decimal> QtdeItemCartaoPresente
        {
            get
            {
                return _QtdeItemCartaoPresente;
            }
            set
            {
                if (_QtdeItemCartaoPresente != value)
                {
                    // The no-op guard above means this validation never runs for an unchanged
                    // value.
                    ValidateProperty("QtdeItemCartaoPresente", value);
                    RaiseDataMemberChanging("QtdeItemCartaoPresente");
                    _QtdeItemCartaoPresente = value;
                    RaiseDataMemberChanged("QtdeItemCartaoPresente");
                }
            }
        }
    
        /// <summary>
        /// QtdeItemDevolucao is a three-decimal quantity shown with N0 and mapped to
        /// V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO. It is independent of QtdeItemVenda and
        /// QtdeItemVendaMenosDevolucao: changing it recomputes nothing else.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemDevolucao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Itens Devolução", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
        public global::System.Nullable<decimal> QtdeItemDevolucao
        {
            get
            {
                return _QtdeItemDevolucao;
            }
            set
            {
                if (_QtdeItemDevolucao != value)
                {
                    ValidateProperty("QtdeItemDevolucao", value);
                    RaiseDataMemberChanging("QtdeItemDevolucao");
                    _QtdeItemDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemDevolucao");
                }
            }
        }
    
        /// <summary>
        /// QtdeItemDevolucaoVolume declares AggregationFunction[None] where most properties here
        /// declare Sum. Its Display Order is 43. Otherwise it has the same three-decimal precision
        /// and N0 format as the item quantities.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemDevolucaoVolume", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume Devolução", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
        public global::System.Nullable<decimal> QtdeItemDevolucaoVolume
        {
            get
            {
                return _QtdeItemDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemDevolucaoVolume != value)
                {
                    // Same validate, notify, store, notify sequence. Only the field and the
                    // literal name differ.
                    ValidateProperty("QtdeItemDevolucaoVolume", value);
                    RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
                    _QtdeItemDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
                }
            }
        }
    
        /// <summary>
        /// QtdeItemValeOmni shares Display Order=22 with QtdeItemCartaoPresente. It maps to
        /// V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI and is offered as a filter
        /// (ExcludedAsFilter[false]).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemValeOmni", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Vale Omni", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")]
        public global::System.Nullable<decimal> QtdeItemValeOmni
        {
            get
            {
                return _QtdeItemValeOmni;
            }
            set
            {
                if (_QtdeItemValeOmni != value)
                {
                    ValidateProperty("QtdeItemValeOmni", value);
                    RaiseDataMemberChanging("QtdeItemValeOmni");
                    _QtdeItemValeOmni = value;
                    RaiseDataMemberChanged("QtdeItemValeOmni");
                }
            }
        }
    
        /// <summary>
        /// QtdeItemVenda has Display Order=24 and maps to V_RESUMO_VENDAS.QTDE_ITEM_VENDA. Setting
        /// it does not touch QtdeItemVendaMenosDevolucao, which stays at its own stored value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVenda", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Itens", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
        public global::System.Nullable<decimal> QtdeItemVenda
        {
            get
            {
                return _QtdeItemVenda;
            }
            set
            {
                if (_QtdeItemVenda != value)
                {
                    // A null assignment is validated like any other value. The field is Nullable
                    // and the FunctionalPoint string says IsNull[true].
                    ValidateProperty("QtdeItemVenda", value);
                    RaiseDataMemberChanging("QtdeItemVenda");
                    _QtdeItemVenda = value;
                    RaiseDataMemberChanged("QtdeItemVenda");
                }
            }
        }
    
        /// <summary>
        /// QtdeItemVendaMenosDevolucao is stored, not derived. With QtdeItemVenda at 10 and
        /// QtdeItemDevolucao at 2, this property still holds whatever it was set to, such as null,
        /// until assigned 8 explicitly. Its column is
        /// V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Itens - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
        public global::System.Nullable<decimal> QtdeItemVendaMenosDevolucao
        {
            get
            {
                return _QtdeItemVendaMenosDevolucao;
            }
            set
            {
                if (_QtdeItemVendaMenosDevolucao != value)
                {
                    ValidateProperty("QtdeItemVendaMenosDevolucao", value);
                    RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
                    _QtdeItemVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
                }
            }
        }
    
        /// <summary>
        /// QtdeItemVendaVolume has Display Order=47, the highest here, and
        /// AggregationFunction[None]. It maps to V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVendaVolume", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
        public global::System.Nullable<decimal> QtdeItemVendaVolume
        {
            get
            {
                return _QtdeItemVendaVolume;
            }
            set
            {
                if (_QtdeItemVendaVolume != value)
                {
                    ValidateProperty("QtdeItemVendaVolume", value);
                    RaiseDataMemberChanging("QtdeItemVendaVolume");
                    _QtdeItemVendaVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }
    
        /// <summary>
        /// QtdeItemVendaVolumeMenosDevolucaoVolume is, like the item difference, a plain stored
        /// value. Updating QtdeItemVendaVolume or QtdeItemDevolucaoVolume leaves it unchanged. It
        /// shares Order=25 with QtdeItemVendaMenosDevolucao and declares Sum.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
        public global::System.Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            get
            {
                return _QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemVendaVolumeMenosDevolucaoVolume != value)
                {
                    ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
                    RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    _QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }
    
        /// <summary>
        /// QtdeShowrooming's settings string gives Precision[0], an empty DataFormatString and
        /// IsEditable[false]. Its Display Order is 0, so where ordering follows Order it comes
        /// before every other property here except ValorBrutoShowrooming, which is also 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeShowrooming", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_SHOWROOMING];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_SHOWROOMING")]
        public global::System.Nullable<decimal> QtdeShowrooming
        {
            get
            {
                return _QtdeShowrooming;
            }
            set
            {
                if (_QtdeShowrooming != value)
                {
                    // The name string must match the property exactly for listeners that look
                    // changes up by name.
                    ValidateProperty("QtdeShowrooming", value);
                    RaiseDataMemberChanging("QtdeShowrooming");
                    _QtdeShowrooming = value;
                    RaiseDataMemberChanged("QtdeShowrooming");
                }
            }
        }
    
        /// <summary>
        /// TicketMedio is stored as given with Precision[38:5] and format C2. The class does not
        /// divide ValorBrutoVenda by QtdeCupomVenda or any other count, so it can disagree with
        /// them. Its key is "0", like PrecoMedio and PecasPorAtendimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TicketMedio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ticket Médio", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> TicketMedio
        {
            get
            {
                return _TicketMedio;
            }
            set
            {
                if (_TicketMedio != value)
                {
                    ValidateProperty("TicketMedio", value);
                    RaiseDataMemberChanging("TicketMedio");
                    _TicketMedio = value;
                    RaiseDataMemberChanged("TicketMedio");
                }
            }
        }
    
        /// <summary>
        /// ValorBrutoShowrooming is the only property here with IsRequired=true on its
        /// DataMemberAttribute. A DataContractSerializer read fails when the element is absent, but
        /// an element present with a null value still deserializes, since the type is nullable. Its
        /// settings string also says IsNull[false] and format C2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorBrutoShowrooming", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Bruto Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")]
        public global::System.Nullable<decimal> ValorBrutoShowrooming
        {
            get
            {
                return _ValorBrutoShowrooming;
            }
            set
            {
                // The guard applies to a required member too. Assigning null over null does
                // nothing, and assigning null over a number runs validation and both
                // notifications.
                if (_ValorBrutoShowrooming != value)
                {
                    ValidateProperty("ValorBrutoShowrooming", value);
                    RaiseDataMemberChanging("ValorBrutoShowrooming");
                    _ValorBrutoShowrooming = value;
                    RaiseDataMemberChanged("ValorBrutoShowrooming");
                }
            }
        }
    
        /// <summary>
        /// ValorBrutoVenda has Precision[38:5], format C2, Display Order=26 and
        /// AggregationFunction[Sum]. It maps to V_RESUMO_VENDAS.VALOR_BRUTO_VENDA and is offered as
        /// a filter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorBrutoVenda", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Bruto", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
        public global::System.Nullable<decimal> ValorBrutoVenda
        {
            get
            {
                return _ValorBrutoVenda;
            }
            set
            {
                // A change here does not update TicketMedio or PrecoMedio. Both stay at their
                // stored values until set themselves.
                if (_ValorBrutoVenda != value)
                {
                    // Validation runs before the changing event, so a rejected value by exception
                    // produces no events at all.
                    ValidateProperty("ValorBrutoVenda", value);
                    RaiseDataMemberChanging("ValorBrutoVenda");
                    _ValorBrutoVenda = value;
                    // This is the last step of the sequence. By now the field holds the new value
                    // and any listener sees it.
                    RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }

        #endregion
    }

    #endregion

}
