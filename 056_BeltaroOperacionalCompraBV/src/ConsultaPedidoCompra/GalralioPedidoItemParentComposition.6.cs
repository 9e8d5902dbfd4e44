/*
 * Holds order-level quantities and amounts for this entity: cancelled, to-deliver and ordered
 * quantities, the document type abbreviation, and the surcharge, discount, expense, freight,
 * insurance, delivery and original totals. Every property follows the same pattern. The getter
 * returns its backing field. The setter acts only when the incoming value differs from the stored
 * one, and then validates, raises the changing notification, stores and raises the changed
 * notification, in that order. The first three quantities, the two value totals and the
 * abbreviation are non-nullable and marked IsRequired for data contract serialization; the five
 * optional amounts are nullable decimals with no IsRequired flag.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Operacional.ArtigoPreco.BV;
	using Beltaro.Documento.BM;
	using Beltaro.Administrativo.BM;
	using Beltaro.Operacional.Compra.BV;

	public partial class GalralioPedidoItemParentComposition : Entity
	{
		/// <summary>
		/// Quantidade Total Cancelada
		/// </summary>
		[DataMember(IsRequired = true, Name = @"QtdeTotalCancelada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Quantidade Total Cancelada", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA")]
		public decimal QtdeTotalCancelada
		{
			// Reads have no side effects: no validation runs and no notification is raised, so a
			// getter can be called freely from change handlers.
			get
			{
				return this._QtdeTotalCancelada;
			}
			set
			{
				// Decimal equality compares numeric value, not scale. With 5 stored, assigning
				// 5.000 counts as equal, so nothing is validated, no events fire, and the stored
				// value keeps its original scale.
				if ((_QtdeTotalCancelada != value))
				{
					// Validation comes before any notification or store. If ValidateProperty
					// throws, the field still holds the old value and listeners never saw a
					// changing notification for a value that was rejected.
					this.ValidateProperty("QtdeTotalCancelada", value);
					// The changing notification is raised while the field still holds the previous
					// value, so anything that snapshots state on this event captures the old
					// quantity.
					this.RaiseDataMemberChanging("QtdeTotalCancelada");
					this._QtdeTotalCancelada = value;
					// The changed notification is raised only after the assignment, so a handler
					// that reads QtdeTotalCancelada here already gets the new value. Swapping this
					// line with the store would give handlers the stale value.
					this.RaiseDataMemberChanged("QtdeTotalCancelada");
				}
			}
		}
		
		/// <summary>
		/// Quantidade Total Entregar
		/// </summary>
		[DataMember(IsRequired = true, Name = @"QtdeTotalEntregar", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Quantidade Total Entregar", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR")]
		public decimal QtdeTotalEntregar
		{
			get
			{
				// Returns the stored quantity as is; nothing here derives it from the ordered or
				// cancelled quantities.
				return this._QtdeTotalEntregar;
			}
			set
			{
				// Same value-based decimal test as the other quantities. For example, moving from
				// 12 to 12.0 is a no-op, while 12 to 11 runs the full validate-notify-store
				// sequence.
				if ((_QtdeTotalEntregar != value))
				{
					// The property name literal is used for validation and for both notifications.
					// A rename of the property needs all three literals changed together, or they
					// will carry a name that no longer matches.
					this.ValidateProperty("QtdeTotalEntregar", value);
					this.RaiseDataMemberChanging("QtdeTotalEntregar");
					this._QtdeTotalEntregar = value;
					this.RaiseDataMemberChanged("QtdeTotalEntregar");
				}
			}
		}
		
		/// <summary>
		/// Quantidade Total Pedido
		/// </summary>
		[DataMember(IsRequired = true, Name = @"QtdeTotalPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Quantidade Total Pedido", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO")]
		public decimal QtdeTotalPedido
		{
			get
			{
				// Plain read of the stored ordered quantity; no rounding to the N0 display format
				// happens here.
				return this._QtdeTotalPedido;
			}
			set
			{
				// A repeated assignment of the same ordered quantity is filtered out here. This
				// keeps bulk reloads that write identical values from raising change
				// notifications.
				if ((_QtdeTotalPedido != value))
				{
					// Any decimal, including fractional or negative, reaches ValidateProperty
					// unchanged; the setter itself enforces no range.
					this.ValidateProperty("QtdeTotalPedido", value);
					this.RaiseDataMemberChanging("QtdeTotalPedido");
					this._QtdeTotalPedido = value;
					this.RaiseDataMemberChanged("QtdeTotalPedido");
				}
			}
		}
		
		/// <summary>
		/// Sigla do Tipo de Documento
		/// </summary>
		[DataMember(IsRequired = true, Name = @"SiglaDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(10)]
		[Display(Name = "Sigla do Tipo de Documento", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""PCO""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			get
			{
				// Returns the stored abbreviation as is. It can be null if null was assigned,
				// since the setter does not replace null with a default.
				return this._SiglaDocumentoTipo;
			}
			set
			{
				// String != compares ordinally and is case-sensitive. With "PCO" stored, assigning
				// "pco" is treated as a change and runs the whole sequence. null and the empty
				// string are also treated as different from each other.
				if ((_SiglaDocumentoTipo != value))
				{
					// A null or over-long abbreviation is passed straight to ValidateProperty; the
					// setter neither trims nor truncates it.
					this.ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// Acréscimo do Pedido
		/// </summary>
		[DataMember(Name = @"ValorAcrescimoPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Acréscimo do Pedido", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO")]
		public decimal? ValorAcrescimoPedido
		{
			get
			{
				// Returns null when no surcharge is set, so callers must handle a missing value as
				// well as zero.
				return this._ValorAcrescimoPedido;
			}
			set
			{
				// The lifted != on decimal? works in three ways. null to null is equal, so nothing
				// happens. null to 0 differs, so the setter runs even though the amount is zero.
				// 2.5 to 2.50 is equal by value, so nothing happens.
				if ((_ValorAcrescimoPedido != value))
				{
					// A null surcharge reaches ValidateProperty as null; clearing the amount is a
					// real change that is validated and notified like any other.
					this.ValidateProperty("ValorAcrescimoPedido", value);
					this.RaiseDataMemberChanging("ValorAcrescimoPedido");
					this._ValorAcrescimoPedido = value;
					this.RaiseDataMemberChanged("ValorAcrescimoPedido");
				}
			}
		}
		
		/// <summary>
		/// Desconto do Pedido
		/// </summary>
		[DataMember(Name = @"ValorDescontoPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desconto do Pedido", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO")]
		public decimal? ValorDescontoPedido
		{
			get
			{
				// Plain read; null and 0 stay distinct values for the discount.
				return this._ValorDescontoPedido;
			}
			set
			{
				// Clearing a discount of 10.00 to null is unequal under the lifted comparison, so
				// validation and both notifications run for the clearing.
				if ((_ValorDescontoPedido != value))
				{
					this.ValidateProperty("ValorDescontoPedido", value);
					this.RaiseDataMemberChanging("ValorDescontoPedido");
					this._ValorDescontoPedido = value;
					this.RaiseDataMemberChanged("ValorDescontoPedido");
				}
			}
		}
		
		/// <summary>
		/// Valor da Despesa
		/// </summary>
		[DataMember(Name = @"ValorDespesa", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor da Despesa", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.VALOR_DESPESA")]
		public decimal? ValorDespesa
		{
			get
			{
				// Returns the stored expense amount, which may be null.
				return this._ValorDespesa;
			}
			set
			{
				// Same nullable comparison as the other optional amounts. Assigning null over null
				// is skipped, so resetting an already empty expense raises nothing.
				if ((_ValorDespesa != value))
				{
					this.ValidateProperty("ValorDespesa", value);
					this.RaiseDataMemberChanging("ValorDespesa");
					this._ValorDespesa = value;
					this.RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}
		
		/// <summary>
		/// Valor Total à Entregar
		/// </summary>
		[DataMember(IsRequired = true, Name = @"ValorEntregarTotal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Total à Entregar", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL")]
		public decimal ValorEntregarTotal
		{
			get
			{
				// Returns the stored delivery total; the getter does not derive it from the
				// individual amounts in this class.
				return this._ValorEntregarTotal;
			}
			set
			{
				// Non-nullable, so a delivery total can never be cleared to null, only set to
				// another number such as 0.
				if ((_ValorEntregarTotal != value))
				{
					this.ValidateProperty("ValorEntregarTotal", value);
					this.RaiseDataMemberChanging("ValorEntregarTotal");
					this._ValorEntregarTotal = value;
					// Handlers listening for ValorEntregarTotal see the new total here, after the
					// store has completed.
					this.RaiseDataMemberChanged("ValorEntregarTotal");
				}
			}
		}
		
		/// <summary>
		/// Valor do Frete
		/// </summary>
		[DataMember(Name = @"ValorFrete", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor do Frete", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_FRETE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.VALOR_FRETE")]
		public decimal? ValorFrete
		{
			get
			{
				// Returns the stored freight, possibly null.
				return this._ValorFrete;
			}
			set
			{
				// Freight changes from null to 0 count as a change, so a form that writes 0 into
				// an empty field fires notifications.
				if ((_ValorFrete != value))
				{
					this.ValidateProperty("ValorFrete", value);
					this.RaiseDataMemberChanging("ValorFrete");
					this._ValorFrete = value;
					this.RaiseDataMemberChanged("ValorFrete");
				}
			}
		}
		
		/// <summary>
		/// Valor Original Total
		/// </summary>
		[DataMember(IsRequired = true, Name = @"ValorOriginalTotal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Original Total", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL")]
		public decimal ValorOriginalTotal
		{
			get
			{
				// Plain read of the stored original total, independent of the other amounts.
				return this._ValorOriginalTotal;
			}
			set
			{
				// Value-based decimal equality applies: 100 and 100.00 compare equal, so
				// re-posting the same total does not notify.
				if ((_ValorOriginalTotal != value))
				{
					this.ValidateProperty("ValorOriginalTotal", value);
					this.RaiseDataMemberChanging("ValorOriginalTotal");
					this._ValorOriginalTotal = value;
					// Raised only after the new original total is stored, matching the order used
					// by every other property in this class.
					this.RaiseDataMemberChanged("ValorOriginalTotal");
				}
			}
		}
		
		/// <summary>
		/// Valor do Seguro
		/// </summary>
		[DataMember(Name = @"ValorSeguro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor do Seguro", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_SEGURO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO.VALOR_SEGURO")]
		public decimal? ValorSeguro
		{
			get
			{
				// Returns the stored insurance amount, which may be null.
				return this._ValorSeguro;
			}
			set
			{
				// The lifted comparison treats null and 0 as different, and two nulls as equal,
				// exactly as for the other optional amounts.
				if ((_ValorSeguro != value))
				{
					this.ValidateProperty("ValorSeguro", value);
					this.RaiseDataMemberChanging("ValorSeguro");
					this._ValorSeguro = value;
					// Last step of the sequence. Once this returns, the field, validation and both
					// notifications all reflect the new insurance value.
					this.RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}
	}
}
#pragma warning restore 1591
