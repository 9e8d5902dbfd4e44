/*
 * Holds one row of a per-operator sales summary as a bindable entity. Nine nullable decimal
 * amounts (item and subtotal discounts, returns, freight, net sale, net minus returns, two
 * showrooming values, omni voucher) carry attribute metadata for labels, display order, number
 * format, aggregation and a source key; eight of those keys point at V_RESUMO_VENDAS columns.
 * Every amount setter runs the same steps: compare with the stored value, validate, raise the
 * changing notice, store, raise the changed notice, so writing an equal value does nothing.
 * EntityUniqueKey is the entity key and is created on first read when empty. VResumoVendasFiltro
 * links the row to a filter entity through EntityParentUniqueKey.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    /// <summary>
    /// Entidade VResumoVendas_Operador
    /// </summary>
    public partial class VResumoVendas_Operador : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// There are no comments for ValorDescontoItem in the schema.
        /// </summary>
        [DataMember(IsRequired = false, Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desconto Itens", Order = 28)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorDescontoItem
        {
            // Returns the stored field unchanged, with no default applied, so a null read means
            // the amount was never set or was loaded as null.
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                // The Nullable<decimal> inequality treats two nulls as equal and null against any
                // number as different, and it compares decimals by value, so assigning 1.50m over
                // a stored 1.5m is skipped and raises no events.
                if (this._ValorDescontoItem != value)
                {
                    // Validation comes before any state change: if ValidateProperty throws, the
                    // lines after it never run, the field keeps its old value and neither notice
                    // is raised.
                    this.ValidateProperty("ValorDescontoItem", value);
                    // The changing notice goes out while the old value is still in the field, and
                    // the changed notice goes out only after the assignment, so listeners observe
                    // before and after in that order.
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorDescontoSubtotalRateio in the schema.
        /// </summary>
        [DataMember(IsRequired = false, Name = "ValorDescontoSubtotalRateio", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desconto Subtotal", Order = 29)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorDescontoSubtotalRateio
        {
            // The metadata declares two decimal places here but five on the item discount, and
            // neither setter rounds, so 0.12345m is stored and returned with all five digits.
            get
            {
                return this._ValorDescontoSubtotalRateio;
            }
            set
            {
                // Same guard as the item discount: a repeated value, or null over null, leaves the
                // field and its listeners untouched.
                if (this._ValorDescontoSubtotalRateio != value)
                {
                    // Runs on every real change, including a change to null, so any rule that
                    // forbids null for this amount must live in ValidateProperty.
                    this.ValidateProperty("ValorDescontoSubtotalRateio", value);
                    this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    this._ValorDescontoSubtotalRateio = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorDescShowrooming in the schema.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorDescShowrooming", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor Desc Showrooming", Order = 0)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorDescShowrooming
        {
            // Display Order 0 places this column ahead of the other amounts, which use orders 22
            // to 32. Its metadata also sets AggregationFunction to None and excludes it from
            // filters, unlike the summed amounts.
            get
            {
                return this._ValorDescShowrooming;
            }
            set
            {
                // The setter accepts null like the other amounts, even though the DataMember
                // attribute marks this member as required. The required flag only affects data
                // contract serialization, not this check.
                if (this._ValorDescShowrooming != value)
                {
                    // The property name is passed as a literal, so renaming the property means
                    // updating all four strings in this setter together.
                    this.ValidateProperty("ValorDescShowrooming", value);
                    this.RaiseDataMemberChanging("ValorDescShowrooming");
                    this._ValorDescShowrooming = value;
                    this.RaiseDataMemberChanged("ValorDescShowrooming");
                }
            }
        }
        /// <summary>
        /// There are no comments for ValorDevolucao in the schema.
        /// </summary>
        [DataMember(IsRequired = false, Name = "ValorDevolucao", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor Devolução", Order = 30)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"V_RESUMO_VENDAS.VALOR_DEVOLUCAO", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorDevolucao
        {
            // The getter does not derive anything; the return amount stays independent of the net
            // sale fields unless a caller sets it.
            get
            {
                return this._ValorDevolucao;
            }
            set
            {
                // Clearing an amount that is already null counts as no change, so it skips
                // validation and both notices.
                if (this._ValorDevolucao != value)
                {
                    this.ValidateProperty("ValorDevolucao", value);
                    this.RaiseDataMemberChanging("ValorDevolucao");
                    this._ValorDevolucao = value;
                    this.RaiseDataMemberChanged("ValorDevolucao");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorFrete in the schema.
        /// </summary>
        [DataMember(IsRequired = false, Name = "ValorFrete", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor Frete", Order = 22)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"0", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorFrete
        {
            // Unlike the other amounts, its publication key and filter key are the literal 0
            // rather than a view column. Its metadata also allows 14 total digits with 2 decimals,
            // against 38 for the rest.
            get
            {
                return this._ValorFrete;
            }
            set
            {
                if (this._ValorFrete != value)
                {
                    // The value is validated before the changing notice, so a rejected freight
                    // amount never tells listeners that a change is underway.
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorLiquidoVenda in the schema.
        /// </summary>
        [DataMember(IsRequired = false, Name = "ValorLiquidoVenda", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor Líquido", Order = 31)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorLiquidoVenda
        {
            // Returns only what was stored; nothing in this class computes the net sale from
            // discounts or freight.
            get
            {
                return this._ValorLiquidoVenda;
            }
            set
            {
                // The check compares values, not references, so assigning a new Nullable that
                // holds an equal decimal is a no-op.
                if (this._ValorLiquidoVenda != value)
                {
                    this.ValidateProperty("ValorLiquidoVenda", value);
                    this.RaiseDataMemberChanging("ValorLiquidoVenda");
                    this._ValorLiquidoVenda = value;
                    this.RaiseDataMemberChanged("ValorLiquidoVenda");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorLiquidoVendaMenosDevolucao in the schema.
        /// </summary>
        [DataMember(IsRequired = false, Name = "ValorLiquidoVendaMenosDevolucao", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor Líq. - Dev.", Order = 32)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorLiquidoVendaMenosDevolucao
        {
            // This getter does not subtract ValorDevolucao from ValorLiquidoVenda, and nothing in
            // this class recomputes it when either of those changes. The three values agree only
            // if whoever sets them keeps them in step.
            get
            {
                return this._ValorLiquidoVendaMenosDevolucao;
            }
            set
            {
                // Setting 100m here while ValorLiquidoVenda is 120m and ValorDevolucao is 30m is
                // accepted as is; no cross-field check runs in this setter.
                if (this._ValorLiquidoVendaMenosDevolucao != value)
                {
                    this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
                    this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
                    this._ValorLiquidoVendaMenosDevolucao = value;
                    this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorShowrooming in the schema.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorShowrooming", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor Líq. Showrooming", Order = 0)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_SHOWROOMING];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"V_RESUMO_VENDAS.VALOR_SHOWROOMING", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorShowrooming
        {
            // Like ValorDescShowrooming, its metadata sets Display Order 0, no aggregation and no
            // filtering, so it sorts before the summed amounts in generated layouts.
            get
            {
                return this._ValorShowrooming;
            }
            set
            {
                // A null and a zero are different here: going from null to 0m counts as a change
                // and raises both notices.
                if (this._ValorShowrooming != value)
                {
                    this.ValidateProperty("ValorShowrooming", value);
                    this.RaiseDataMemberChanging("ValorShowrooming");
                    this._ValorShowrooming = value;
                    this.RaiseDataMemberChanged("ValorShowrooming");
                }
            }
        }
        /// <summary>
        /// There are no comments for ValorValeOmni in the schema.
        /// </summary>
        [DataMember(IsRequired = false, Name = "ValorValeOmni", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor Vale Omni", Order = 27)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_VALE_OMNI];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"V_RESUMO_VENDAS.VALOR_VALE_OMNI", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Decimal> ValorValeOmni
        {
            // Display Order 27 places it just before the item discount (28), subtotal discount
            // (29), returns (30), net sale (31) and net minus returns (32).
            get
            {
                return this._ValorValeOmni;
            }
            set
            {
                // The same compare-validate-notify-store-notify sequence as the other amounts;
                // keep the steps in this order if a new amount is added.
                if (this._ValorValeOmni != value)
                {
                    this.ValidateProperty("ValorValeOmni", value);
                    this.RaiseDataMemberChanging("ValorValeOmni");
                    this._ValorValeOmni = value;
                    this.RaiseDataMemberChanged("ValorValeOmni");
                }
            }
        }
        /// <summary>
        /// For the EntityParentUniqueKey of the entity.
        /// </summary>
        [DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        public System.Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// For the EntityUniqueKey of the entity.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [Key]
        [XmlAttributeAttribute()]
        [Editable(true)]
        public System.Guid EntityUniqueKey
        {
            // Lazily assigns the key. The first read of an empty key creates a new Guid and stores
            // it, so every later read of the same instance returns that same Guid.
            get
            {
                // The generated key is written straight to the field without validation or change
                // notices, so a read can silently change the stored key from empty to a new value.
                if (ObjectExtension.IsNullOrEmpty(this._entityUniqueKey))
                    _entityUniqueKey = System.Guid.NewGuid();

                // Because this property carries [Key], two instances that never had a key assigned
                // still get distinct keys once each is read.
                return _entityUniqueKey;
            }
            set
            {

                // An explicit assignment replaces any generated key, but only when it differs, and
                // unlike the getter path it validates and raises both notices.
                if (this._entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    // The changing notice is sent before the key changes, which lets listeners
                    // that track entities by key see the old identity first.
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// There are no comments for VResumoVendasFiltro in the schema.
        /// </summary>
        [DataMember(IsRequired = false, Name = "VResumoVendasFiltro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttributeAttribute()]
        [Include()]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_Operador", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        [XmlIgnore()]
        public Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro VResumoVendasFiltro
        {
            // The navigation is excluded from XML serialization and SOAP, but is sent through the
            // data contract and included with the entity by [Include]. The association matches
            // this row's EntityParentUniqueKey against the filter's EntityUniqueKey.
            get
            {
                return this._VResumoVendasFiltro;
            }
            set
            {
                // Compares by reference, not by value. Assigning a different filter instance
                // always counts as a change, even one with equal keys, while assigning the same
                // instance again does nothing.
                if(!object.ReferenceEquals(this._VResumoVendasFiltro, value))
                {
                    // Setting the navigation does not copy the filter's EntityUniqueKey into
                    // EntityParentUniqueKey; that value is set separately.
                    this._VResumoVendasFiltro = value;
                    // Unlike the amount setters, this raises only a property-changed notice, with
                    // no validation and no data-member changing or changed notices.
                    this.RaisePropertyChanged("VResumoVendasFiltro");
                }
            }
        }
        #endregion
    }
}
