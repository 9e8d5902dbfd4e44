/*
 * Declares sixteen more properties of the WLjvMetaComparaLojaVendedor entity. Eleven are nullable
 * decimal counts, averages, totals and volumes whose EdmKey and FilterDataKey name columns of
 * W_LJV_META_COMPARA_LOJA_VENDEDOR. Two nullable decimal trend figures, two dates and one flag
 * carry no column key and are marked as required data members. Every property keeps its value in a
 * backing field and shares one setter sequence: return early on an equal value, call
 * ValidateProperty, raise the changing notification, assign, then raise the changed notification.
 * The attributes supply serialization names, display labels and order, and the precision, format
 * and filter metadata read by the Tools attributes.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
	/// <summary>
	/// No Metadata documentation available.
	/// </summary>
	public partial class WLjvMetaComparaLojaVendedor : Beltaro.Data.Entity
	{
		/// <summary>
		///  Qtde. Tickets Pendente
		/// </summary>
		[DataMember(Name = "QtdeTicketPendente", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde. Tickets Pendente", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> QtdeTicketPendente
		{
			// Returns the stored value unchanged; the Precision[19:6] and N6 metadata in the
			// attributes is not applied here, so a value such as 3.1234567 is returned with all
			// its digits.
			get { return _QtdeTicketPendente; }
			// Validation and both notifications run only on a real change, so a caller can assign
			// the same value repeatedly without extra events.
			set
			{
				// The lifted != on decimal? treats null and null as equal, so assigning null over
				// null does nothing, while null versus 0 differ, so clearing a 0 to null raises
				// both notifications.
				if (_QtdeTicketPendente != value)
				{
					// Called before any notification or assignment, so if validation throws, the
					// field keeps its old value and no changing or changed event has been raised.
					ValidateProperty("QtdeTicketPendente", value);
					// Raised while the field still holds the old value, so a handler that reads
					// QtdeTicketPendente at this point sees the previous amount.
					RaiseDataMemberChanging("QtdeTicketPendente");
					// The only place the backing field is written, which keeps every change behind
					// the validation and notification sequence.
					_QtdeTicketPendente = value;
					// Raised after the assignment, so handlers reading the property now see the
					// new value.
					RaiseDataMemberChanged("QtdeTicketPendente");
				}
			}
		}

		/// <summary>
		///  Qtde Ticket Realizado
		/// </summary>
		[DataMember(Name = "QtdeTicketRealizado", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Ticket Realizado", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> QtdeTicketRealizado
		{
			// Plain read of the backing field; nothing is derived from the pending or planned
			// ticket counts.
			get { return _QtdeTicketRealizado; }
			set
			{
				// Decimal equality ignores scale, so assigning 5.00 over 5.0 counts as equal: no
				// notification is raised and the stored value keeps its old scale of one decimal
				// place.
				if (_QtdeTicketRealizado != value)
				{
					// The property name passed here must match the property exactly, because the
					// same string identifies it to ValidateProperty and to both notifications.
					ValidateProperty("QtdeTicketRealizado", value);
					// Changing comes first so that change tracking can record the old value before
					// it is overwritten.
					RaiseDataMemberChanging("QtdeTicketRealizado");
					_QtdeTicketRealizado = value;
					// Runs only after the field holds the new value; moving it above the
					// assignment would report a change that has not happened yet.
					RaiseDataMemberChanged("QtdeTicketRealizado");
				}
			}
		}

		/// <summary>
		///  Valor Médio Ticket Planejado
		/// </summary>
		[DataMember(Name = "ValorMedioTicketMeta", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Médio Ticket Planejado", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> ValorMedioTicketMeta
		{
			// Precision[15:2] and N2 are metadata only; a stored 12.345 is returned as 12.345, not
			// rounded to 12.35.
			get { return _ValorMedioTicketMeta; }
			set
			{
				// Same early exit as the other setters: an equal value, or null over null, skips
				// validation and events.
				if (_ValorMedioTicketMeta != value)
				{
					// Receives the candidate value before it is stored, so validation judges the
					// new amount, not the old one.
					ValidateProperty("ValorMedioTicketMeta", value);
					RaiseDataMemberChanging("ValorMedioTicketMeta");
					_ValorMedioTicketMeta = value;
					// Listeners bound to ValorMedioTicketMeta are notified only after the
					// assignment above has completed.
					RaiseDataMemberChanged("ValorMedioTicketMeta");
				}
			}
		}

		/// <summary>
		///  Valor Médio Ticket Pendente
		/// </summary>
		[DataMember(Name = "ValorMedioTicketPendente", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Médio Ticket Pendente", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> ValorMedioTicketPendente
		{
			// Returns the stored average with no calculation from the planned and realized
			// averages.
			get { return _ValorMedioTicketPendente; }
			set
			{
				// A change from 0 to null or from null to 0 counts as a change here and runs the
				// full sequence.
				if (_ValorMedioTicketPendente != value)
				{
					// Must stay before the changing notification; otherwise listeners would be
					// told of a change that validation might still reject.
					ValidateProperty("ValorMedioTicketPendente", value);
					RaiseDataMemberChanging("ValorMedioTicketPendente");
					_ValorMedioTicketPendente = value;
					// Closing notification of the sequence for ValorMedioTicketPendente.
					RaiseDataMemberChanged("ValorMedioTicketPendente");
				}
			}
		}

		/// <summary>
		///  Valor Medio Ticket Realizado
		/// </summary>
		[DataMember(Name = "ValorMedioTicketRealizado", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Medio Ticket Realizado", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> ValorMedioTicketRealizado
		{
			// The attributes give this average Precision[19:6] and N6, while the planned and
			// pending averages use 15:2 and N2; the getter returns whichever digits were stored.
			get { return _ValorMedioTicketRealizado; }
			set
			{
				// Equality here is by value, so 7 and 7.000000 are the same and produce no events.
				if (_ValorMedioTicketRealizado != value)
				{
					// Each setter validates only its own property; nothing here checks this value
					// against the other ticket fields.
					ValidateProperty("ValorMedioTicketRealizado", value);
					RaiseDataMemberChanging("ValorMedioTicketRealizado");
					_ValorMedioTicketRealizado = value;
					// Raised once per effective change, after the field is updated.
					RaiseDataMemberChanged("ValorMedioTicketRealizado");
				}
			}
		}

		/// <summary>
		///  Valor da Meta
		/// </summary>
		[DataMember(Name = "ValorTotalMeta", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor da Meta", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> ValorTotalMeta
		{
			// Returns the stored total as is; the property holds no link to the realized or
			// pending totals.
			get { return _ValorTotalMeta; }
			set
			{
				// Same equal-value guard as every other property, so reassigning an unchanged
				// total is silent.
				if (_ValorTotalMeta != value)
				{
					// Validation precedes the notifications, keeping the field and its listeners
					// consistent if validation fails.
					ValidateProperty("ValorTotalMeta", value);
					RaiseDataMemberChanging("ValorTotalMeta");
					_ValorTotalMeta = value;
					// Handlers that recompute anything from ValorTotalMeta see the new value once
					// this runs.
					RaiseDataMemberChanged("ValorTotalMeta");
				}
			}
		}

		/// <summary>
		///  Sobra/Deficit
		/// </summary>
		[DataMember(Name = "ValorTotalPendente", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sobra/Deficit", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> ValorTotalPendente
		{
			// ValorTotalPendente is not recomputed when ValorTotalMeta or ValorTotalRealizado
			// change; each setter writes only its own field, so this value is whatever was last
			// assigned.
			get { return _ValorTotalPendente; }
			set
			{
				// A negative value passes through this guard like any other; the setter places no
				// range check on it.
				if (_ValorTotalPendente != value)
				{
					// Any rule on sign or range has to come from ValidateProperty, since the
					// setter itself stores any decimal or null.
					ValidateProperty("ValorTotalPendente", value);
					RaiseDataMemberChanging("ValorTotalPendente");
					_ValorTotalPendente = value;
					// Final notification for ValorTotalPendente after the assignment.
					RaiseDataMemberChanged("ValorTotalPendente");
				}
			}
		}

		/// <summary>
		///  Valor da&lt;br /&gt; Receita&lt;br /&gt; Realizado
		/// </summary>
		[DataMember(Name = "ValorTotalRealizado", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor da<br /> Receita<br /> Realizado", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> ValorTotalRealizado
		{
			// Its attributes pair Precision[19:6] with the N2 format, so the stored value may hold
			// more digits than the N2 format shows; the getter returns all of them.
			get { return _ValorTotalRealizado; }
			set
			{
				// Decimal comparison means 100.10 and 100.1 are equal here and cause no update.
				if (_ValorTotalRealizado != value)
				{
					// The value is checked as assigned, with no rounding applied first.
					ValidateProperty("ValorTotalRealizado", value);
					RaiseDataMemberChanging("ValorTotalRealizado");
					_ValorTotalRealizado = value;
					// Raised after the field holds the new realized total.
					RaiseDataMemberChanged("ValorTotalRealizado");
				}
			}
		}

		/// <summary>
		///  Volume Planejado
		/// </summary>
		[DataMember(Name = "VolumeMeta", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Volume Planejado", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> VolumeMeta
		{
			// Plain return of the planned volume with no conversion.
			get { return _VolumeMeta; }
			set
			{
				// Assigning null over a stored volume counts as a change and raises both events.
				if (_VolumeMeta != value)
				{
					// Same fixed order as the other setters: validate, announce, assign, announce.
					ValidateProperty("VolumeMeta", value);
					RaiseDataMemberChanging("VolumeMeta");
					_VolumeMeta = value;
					// Listeners see the new planned volume from this point on.
					RaiseDataMemberChanged("VolumeMeta");
				}
			}
		}

		/// <summary>
		///  Volume Pendente
		/// </summary>
		[DataMember(Name = "VolumeTotalPendente", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Volume Pendente", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> VolumeTotalPendente
		{
			// Returns the stored pending volume; it is not derived from the planned and realized
			// volumes.
			get { return _VolumeTotalPendente; }
			set
			{
				// Only an unequal value goes on to validation and notification.
				if (_VolumeTotalPendente != value)
				{
					// Validation happens before any observable change.
					ValidateProperty("VolumeTotalPendente", value);
					RaiseDataMemberChanging("VolumeTotalPendente");
					_VolumeTotalPendente = value;
					// Completes the change sequence for VolumeTotalPendente.
					RaiseDataMemberChanged("VolumeTotalPendente");
				}
			}
		}

		/// <summary>
		///  Volume Total Realizado
		/// </summary>
		[DataMember(Name = "VolumeTotalRealizado", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Volume Total Realizado", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> VolumeTotalRealizado
		{
			// Plain read of the realized volume.
			get { return _VolumeTotalRealizado; }
			set
			{
				// Equality check first, so a repeated refresh with the same volume raises no
				// events.
				if (_VolumeTotalRealizado != value)
				{
					// Validates the new volume before the changing notification.
					ValidateProperty("VolumeTotalRealizado", value);
					RaiseDataMemberChanging("VolumeTotalRealizado");
					_VolumeTotalRealizado = value;
					// Announced after the field is updated.
					RaiseDataMemberChanged("VolumeTotalRealizado");
				}
			}
		}

		/// <summary>
		/// % Tendência de&lt;br /&gt; Receita no&lt;br /&gt; Final do Período
		/// </summary>
		[DataMember(IsRequired = true, Name = "PorcTendencia", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[5:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "% Tendência de<br /> Receita no<br /> Final do Período", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> PorcTendencia
		{
			// Marked IsRequired in its DataMember, so a data-contract payload without
			// PorcTendencia fails to deserialize; because EmitDefaultValue is true, a null is
			// still written out and satisfies that requirement.
			get { return _PorcTendencia; }
			set
			{
				// The nullable guard still applies, so PorcTendencia can be set to null even
				// though the member is required in serialization.
				if (_PorcTendencia != value)
				{
					// Validation runs on the new percentage before anything is announced.
					ValidateProperty("PorcTendencia", value);
					RaiseDataMemberChanging("PorcTendencia");
					_PorcTendencia = value;
					// Raised after the percentage is stored.
					RaiseDataMemberChanged("PorcTendencia");
				}
			}
		}

		/// <summary>
		/// Tendência de&lt;br /&gt; Receita no &lt;br /&gt;Final do Período
		/// </summary>
		[DataMember(IsRequired = true, Name = "ReceitaPrevistaFinalPeriodo", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tendência de<br /> Receita no <br />Final do Período", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> ReceitaPrevistaFinalPeriodo
		{
			// Returns the stored forecast; the setter and getter do no forecasting from the
			// realized or planned values themselves.
			get { return _ReceitaPrevistaFinalPeriodo; }
			set
			{
				// Same guard as the other properties: equal decimals, regardless of scale, are
				// skipped.
				if (_ReceitaPrevistaFinalPeriodo != value)
				{
					// Checks the candidate forecast before the changing notification.
					ValidateProperty("ReceitaPrevistaFinalPeriodo", value);
					RaiseDataMemberChanging("ReceitaPrevistaFinalPeriodo");
					_ReceitaPrevistaFinalPeriodo = value;
					// Listeners see the new forecast once this runs.
					RaiseDataMemberChanged("ReceitaPrevistaFinalPeriodo");
				}
			}
		}

		/// <summary>
		/// Data Inicial
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataInicial", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Inicial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.DateTime DataInicial
		{
			// A non-nullable DateTime, so this getter never returns null; before any assignment it
			// holds the field's initial value.
			get { return _DataInicial; }
			set
			{
				// DateTime != compares ticks only, so a Utc and a Local value with the same ticks
				// count as equal and no change is raised.
				if (_DataInicial != value)
				{
					// The date is validated as given; the setter does not check it against
					// DataFinal.
					ValidateProperty("DataInicial", value);
					RaiseDataMemberChanging("DataInicial");
					_DataInicial = value;
					// Raised after the start date is stored.
					RaiseDataMemberChanged("DataInicial");
				}
			}
		}

		/// <summary>
		/// Data Final
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataFinal", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Final", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.DateTime DataFinal
		{
			// Returns the stored end date with no adjustment to the end of the day.
			get { return _DataFinal; }
			set
			{
				// Same tick comparison as DataInicial; differences only in DateTimeKind are not
				// treated as changes.
				if (_DataFinal != value)
				{
					// No ordering rule between DataInicial and DataFinal appears in the setter, so
					// any such check would have to come from ValidateProperty.
					ValidateProperty("DataFinal", value);
					RaiseDataMemberChanging("DataFinal");
					_DataFinal = value;
					// Raised after the end date is stored.
					RaiseDataMemberChanged("DataFinal");
				}
			}
		}

		/// <summary>
		///  Tendência por Cálculo Restante do Periodo Planejado
		/// </summary>
		[DataMember(IsRequired = true, Name = "PeriodoPlanejado", EmitDefaultValue = true)]
		[Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tendência por Cálculo Restante do Periodo Planejado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public bool PeriodoPlanejado
		{
			// Non-nullable flag, so it reads only true or false.
			get { return _PeriodoPlanejado; }
			set
			{
				// Setting the flag to the value it already holds raises nothing; only a flip from
				// true to false or back runs the sequence.
				if (_PeriodoPlanejado != value)
				{
					// The flag goes through validation like the numeric properties, before any
					// notification.
					ValidateProperty("PeriodoPlanejado", value);
					RaiseDataMemberChanging("PeriodoPlanejado");
					_PeriodoPlanejado = value;
					// Last step for PeriodoPlanejado, raised after the flag has been flipped.
					RaiseDataMemberChanged("PeriodoPlanejado");
				}
			}
		}
	}
}
