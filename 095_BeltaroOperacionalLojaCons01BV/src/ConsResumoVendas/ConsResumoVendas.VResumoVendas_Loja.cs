/*
 * Defines sixteen properties of a row entity whose keys point at V_RESUMO_VENDAS columns or at
 * computed expressions: fourteen nullable decimals and two ints. Each property keeps its value in
 * a backing field. Its setter acts only on a real change, and then it validates, raises the
 * changing notification, assigns, and raises the changed notification, in that order. Attributes
 * on each property set the serialized name, the publication key and filter key, the display label
 * and order, the stored precision and the display format. Missing-XML-comment warnings are
 * suppressed here and restored after the namespace.
 */
#pragma warning disable 1591
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    #region Usings
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using BM = Beltaro.Operacional.BM;

    #endregion
    public partial class VResumoVendas_Loja : Entity {

		/// <summary>
		/// Gets or Sets the QtdeItemVendaMenosDevolucao property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemVendaMenosDevolucao")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
            "Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClas" +
            "s[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Filt" +
            "erDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtd. Itens - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? QtdeItemVendaMenosDevolucao
		   {
           // The metadata stores this value with three decimals (38:3) but formats it with N0, so
           // a stored 12.400 is shown as "12". The metadata declares Sum aggregation, and the
           // property is excluded from filtering.
           get
           {
               return this._QtdeItemVendaMenosDevolucao;
           }
			set
			{
				// The lifted != on decimal? treats two nulls as equal and treats null and 0 as
				// different, so changing null to 0 still notifies. Decimal equality ignores scale:
				// 2.000m equals 2m, so writing 2m over a stored 2.000m skips every step and the
				// old scale is kept.
				if ((this._QtdeItemVendaMenosDevolucao != value))
				{
					// Validation runs before either notification and before the assignment. If the
					// base ValidateProperty rejects the value by throwing, the field keeps its
					// previous value and no listener hears about the attempt.
					this.ValidateProperty("QtdeItemVendaMenosDevolucao", value);
					// The changing notification is raised while the field still holds the old
					// value, so anything reading the getter during it sees the value being
					// replaced.
					RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
					this._QtdeItemVendaMenosDevolucao = value;
					// The changed notification comes only after the assignment, so handlers that
					// read the property here see the new value.
					RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the QtdeItemVendaVolume property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemVendaVolume")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
            "Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
            "lterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Volume", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? QtdeItemVendaVolume
		   {
           // Unlike the property above, the metadata here has no aggregation (None) and allows the
           // field as a filter (ExcludedAsFilter false), keyed on
           // V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME.
           get
           {
               return this._QtdeItemVendaVolume;
           }
			set
			{
				// Writing null over a stored null is not a change under the lifted comparison, so
				// nothing is validated or raised.
				if ((this._QtdeItemVendaVolume != value))
				{
					this.ValidateProperty("QtdeItemVendaVolume", value);
					RaiseDataMemberChanging("QtdeItemVendaVolume");
					this._QtdeItemVendaVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolume");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the QtdeItemVendaVolumeMenosDevolucaoVolume property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemVendaVolumeMenosDevolucaoVolume")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
            "Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClas" +
            "s[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Filt" +
            "erDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasur" +
            "e[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Volume - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? QtdeItemVendaVolumeMenosDevolucaoVolume
		   {
           get
           {
               return this._QtdeItemVendaVolumeMenosDevolucaoVolume;
           }
			set
			{
				if ((this._QtdeItemVendaVolumeMenosDevolucaoVolume != value))
				{
					// The same literal name appears in the validate call and in both
					// notifications, and it must match the property name exactly. Renaming the
					// property means updating all three strings together, or validation and
					// listeners will refer to a member that no longer exists.
					this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
					RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
					this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the QtdeItensTotal property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItensTotal")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="@Iif[LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO == 1|LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO" +
            "|0]")]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
            "Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClas" +
            "s[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fil" +
            "terDataKey[CASE WHEN LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO = 1 THEN LJV_" +
            "ATENDIMENTO.QTDE_MERCADORIA_SERVICO ELSE 0 END];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Qtd. Itens (Volumes)", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? QtdeItensTotal
		   {
           // The value is not a plain column. The publication key is an Iif over LJV_ATENDIMENTO:
           // when LX_TIPO_ATENDIMENTO is 1 it takes QTDE_MERCADORIA_SERVICO, otherwise 0. The
           // filter key is the same rule as a SQL CASE. With Sum aggregation, rows of type 1 with
           // quantities 3 and 2 plus a type-2 row with 7 total 5.
           get
           {
               return this._QtdeItensTotal;
           }
			set
			{
				// The setter follows the same sequence even though the value comes from an
				// expression, so a caller can still overwrite it locally and trigger
				// notifications.
				if ((this._QtdeItensTotal != value))
				{
					this.ValidateProperty("QtdeItensTotal", value);
					RaiseDataMemberChanging("QtdeItensTotal");
					this._QtdeItensTotal = value;
					RaiseDataMemberChanged("QtdeItensTotal");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the QtdeShowrooming property
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="QtdeShowrooming")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_SHOWROOMING")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
            "lterDataKey[V_RESUMO_VENDAS.QTDE_SHOWROOMING];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? QtdeShowrooming
		   {
           // The DataMember has IsRequired=true, so the data contract serializer rejects input
           // that lacks this member. EmitDefaultValue=true means a null is still written out
           // rather than omitted.
           get
           {
               return this._QtdeShowrooming;
           }
			set
			{
				if ((this._QtdeShowrooming != value))
				{
					// Validation receives the nullable value as is, so null reaches
					// ValidateProperty and any null rule there applies before the field changes.
					this.ValidateProperty("QtdeShowrooming", value);
					RaiseDataMemberChanging("QtdeShowrooming");
					this._QtdeShowrooming = value;
					RaiseDataMemberChanged("QtdeShowrooming");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the QtdeTicketMedioTotal property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeTicketMedioTotal")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
            "lterDataKey[0];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Ticket Médio ", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? QtdeTicketMedioTotal
		   {
           // Both the publication key and the filter key are the literal "0" rather than a view
           // column, and the metadata has no aggregation. The value is formatted with C2, so 15.5
           // appears as currency with two decimals.
           get
           {
               return this._QtdeTicketMedioTotal;
           }
			set
			{
				// The change check is the only thing stopping redundant notifications. A caller
				// that keeps assigning the same total triggers no validation and no events.
				if ((this._QtdeTicketMedioTotal != value))
				{
					this.ValidateProperty("QtdeTicketMedioTotal", value);
					RaiseDataMemberChanging("QtdeTicketMedioTotal");
					this._QtdeTicketMedioTotal = value;
					RaiseDataMemberChanged("QtdeTicketMedioTotal");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the QtdeTickets property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeTickets")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[0];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde. Tickets", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int QtdeTickets
		   {
           // This is a non-nullable int, so the property cannot express absence. The setter fires
           // only when the integer differs, for example going from 4 to 5, and never on a repeated
           // 5.
           get
           {
               return this._QtdeTickets;
           }
			set
			{
				if ((this._QtdeTickets != value))
				{
					// The int is boxed when it is passed to ValidateProperty, so validation sees
					// an Int32 value rather than a decimal.
					this.ValidateProperty("QtdeTickets", value);
					RaiseDataMemberChanging("QtdeTickets");
					this._QtdeTickets = value;
					RaiseDataMemberChanged("QtdeTickets");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the QtdeUpSell property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeUpSell")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[0];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde. Upsell", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int QtdeUpSell
		   {
           // The DataMember name and XmlAttribute both expose this value under the name
           // QtdeUpSell. Renaming the C# property leaves the wire name unchanged unless the
           // attribute arguments are changed too.
           get
           {
               return this._QtdeUpSell;
           }
			set
			{
				// Plain int comparison decides whether anything happens, and it has no null case.
				if ((this._QtdeUpSell != value))
				{
					this.ValidateProperty("QtdeUpSell", value);
					RaiseDataMemberChanging("QtdeUpSell");
					this._QtdeUpSell = value;
					RaiseDataMemberChanged("QtdeUpSell");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the TicketMedio property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="TicketMedio")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[0];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Ticket Médio", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? TicketMedio
		   {
           // The metadata declares a precision of 38:5 with C2 display, so a stored 123.45678
           // shows as 123.46 in currency form. Its keys are the literal "0", and it declares Sum
           // aggregation.
           get
           {
               return this._TicketMedio;
           }
			set
			{
				// As with the other decimals, a value equal up to scale, such as 10.00000 over 10,
				// counts as unchanged.
				if ((this._TicketMedio != value))
				{
					this.ValidateProperty("TicketMedio", value);
					RaiseDataMemberChanging("TicketMedio");
					this._TicketMedio = value;
					RaiseDataMemberChanged("TicketMedio");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the ValorBrutoShowrooming property
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="ValorBrutoShowrooming")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
            "lterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Bruto Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? ValorBrutoShowrooming
		   {
           // This member is required by the data contract serializer and is bound to
           // V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING. The metadata marks it not nullable, yet the
           // property type still accepts null.
           get
           {
               return this._ValorBrutoShowrooming;
           }
			set
			{
				if ((this._ValorBrutoShowrooming != value))
				{
					// Validation here is the same base call used by every property, so any rule on
					// this value must live behind ValidateProperty; the setter itself checks
					// nothing.
					this.ValidateProperty("ValorBrutoShowrooming", value);
					RaiseDataMemberChanging("ValorBrutoShowrooming");
					this._ValorBrutoShowrooming = value;
					RaiseDataMemberChanged("ValorBrutoShowrooming");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the ValorBrutoTotal property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorBrutoTotal")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[0];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Bruto", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? ValorBrutoTotal
		   {
           // The display label "Valor Bruto" is shared with ValorBrutoVenda. The two are told
           // apart by display order, 22 here and 26 there, and by key: this one maps to the
           // literal "0", the other to a view column.
           get
           {
               return this._ValorBrutoTotal;
           }
			set
			{
				// An assignment of the same total does nothing, so repeated refreshes with
				// unchanged data stay silent.
				if ((this._ValorBrutoTotal != value))
				{
					this.ValidateProperty("ValorBrutoTotal", value);
					RaiseDataMemberChanging("ValorBrutoTotal");
					this._ValorBrutoTotal = value;
					RaiseDataMemberChanged("ValorBrutoTotal");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the ValorBrutoVenda property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorBrutoVenda")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Bruto", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? ValorBrutoVenda
		   {
           // This value is bound to V_RESUMO_VENDAS.VALOR_BRUTO_VENDA, stored with five decimals
           // and shown as two-decimal currency under Sum aggregation.
           get
           {
               return this._ValorBrutoVenda;
           }
			set
			{
				if ((this._ValorBrutoVenda != value))
				{
					this.ValidateProperty("ValorBrutoVenda", value);
					// Changing is raised only after validation succeeds, so listeners never see a
					// changing notification for a value that was rejected.
					RaiseDataMemberChanging("ValorBrutoVenda");
					this._ValorBrutoVenda = value;
					RaiseDataMemberChanged("ValorBrutoVenda");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the ValorCartaoPresente property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorCartaoPresente")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Cartão Presente", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? ValorCartaoPresente
		   {
           // This value is bound to V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE with the same precision,
           // format and aggregation as the gross sale value above.
           get
           {
               return this._ValorCartaoPresente;
           }
			set
			{
				// A change from a value to null counts as a change and passes through validation
				// and both notifications.
				if ((this._ValorCartaoPresente != value))
				{
					this.ValidateProperty("ValorCartaoPresente", value);
					RaiseDataMemberChanging("ValorCartaoPresente");
					this._ValorCartaoPresente = value;
					RaiseDataMemberChanged("ValorCartaoPresente");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the ValorDescontoItem property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorDescontoItem")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Desconto Itens", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? ValorDescontoItem
		   {
           // This value is bound to V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM, with five stored decimals
           // and currency display.
           get
           {
               return this._ValorDescontoItem;
           }
			set
			{
				if ((this._ValorDescontoItem != value))
				{
					// Only this setter touches the backing field, so the notification pair
					// brackets every change made through the property.
					this.ValidateProperty("ValorDescontoItem", value);
					RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the ValorDescontoSubtotalRateio property
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorDescontoSubtotalRateio")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectCla" +
            "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Desconto Subtotal", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? ValorDescontoSubtotalRateio
		   {
           // Unlike the other view-bound amounts, the metadata stores this one with two decimals
           // (38:2), so a value like 7.125 does not fit the declared scale.
           get
           {
               return this._ValorDescontoSubtotalRateio;
           }
			set
			{
				if ((this._ValorDescontoSubtotalRateio != value))
				{
					// The order validate, changing, assign, changed matches the other setters.
					// Keeping it the same across properties lets listeners rely on a single
					// sequence.
					this.ValidateProperty("ValorDescontoSubtotalRateio", value);
					RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					this._ValorDescontoSubtotalRateio = value;
					RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
		}

		/// <summary>
		/// Gets or Sets the ValorDescShowrooming property
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="ValorDescShowrooming")]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
            "lterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING];IsMeasure[false]")]
		[EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Desc Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? ValorDescShowrooming
		   {
           // The C# and wire name is the shortened ValorDescShowrooming, while the publication and
           // filter keys use the full column V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING. Renaming
           // either side does not update the other.
           get
           {
               return this._ValorDescShowrooming;
           }
			set
			{
				// This is the last setter, and it follows the same compare-then-notify flow: no
				// event fires when the incoming amount equals the stored one.
				if ((this._ValorDescShowrooming != value))
				{
					this.ValidateProperty("ValorDescShowrooming", value);
					RaiseDataMemberChanging("ValorDescShowrooming");
					this._ValorDescShowrooming = value;
					RaiseDataMemberChanged("ValorDescShowrooming");
				}
			}
		}

    }
}
#pragma warning restore 1591
