/*
 * Declares part of the partial entity LnfNotaFiscalSaida: three state codes held as strings and a
 * set of monetary amounts held as decimals, each kept in a private underscore field. Every setter
 * follows the same sequence. It skips unchanged values, runs ValidateProperty, raises the changing
 * notification, stores the value, then raises the changed notification, all through members
 * inherited from Entity. The stacked attributes carry metadata for several consumers:
 * serialization (DataMember, XmlAttribute), generated UI (Display, Editable) and the Beltaro
 * framework (FunctionalPoint, BeltaroPublicationField, BeltaroStringLength). No setter here
 * touches another property, so changing a discount or freight amount does not by itself update
 * ValorTotalNf or ValorTotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	public partial class LnfNotaFiscalSaida : Entity   {
		#region Properties

		/// <summary>
		/// FunctionalPoint is a semicolon-separated list of Key[value] pairs. Here Precision[10:0]
		/// agrees with BeltaroStringLength(10), and ObjectClass[LookUpTextBox] plus the LookUp
		/// entries name the lookup used to pick the value. LookUpDisplayColumns shows SiglaUf,
		/// DescUf and IdUf, while LookUpColumns flags IdUf as false.
		/// </summary>
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacaoComDesc];LookUpTitle[Seleção de (UF de Embarque)];LookUpQuery[executeLookUpGeoUnidadeFederacaoComDesc];LookUpFinalize[finalizeLookUpGeoUnidadeFederacaoComDesc];LookUpDisplayColumns[{\"SiglaUf\" : \"UF\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"SiglaUf\" : true, \"DescUf\" : true, \"IdUf\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF", LookUpInfo="System.String#SiglaUf#false##100##UF#0#true##::LookUpGeoUnidadeFederacaoComDesc##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false")]
		[DataMember(Name="SiglaUfEmbarque", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="UF de Embarque", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		public string SiglaUfEmbarque
		{
			get
			{
                return this._SiglaUfEmbarque;
			}
			set
			{
                // String != compares the text itself and is case-sensitive. So "sp" to "SP" counts
                // as a change, and so does null to the empty string, while assigning the same text
                // again raises no events.
                if (this._SiglaUfEmbarque != value)
                {
                    // Validation runs before the field is written, so if ValidateProperty throws,
                    // the old value stays and neither notification is raised.
                    this.ValidateProperty("SiglaUfEmbarque", value);
                    // Changing is raised before the store and Changed after it, so a listener
                    // reading the property sees the old value in the first and the new one in the
                    // second. Every setter in this file relies on the same order.
                    this.RaiseDataMemberChanging("SiglaUfEmbarque");
                    this._SiglaUfEmbarque = value;
                    this.RaiseDataMemberChanged("SiglaUfEmbarque");
                }
			}
		}

		/// <summary>
		/// UfEmiss has AutoGenerateField=false, so DataAnnotations-driven form generators leave it
		/// out. FunctionalPoint marks it IsEditable[false] and ObjectClass[TextBox], yet
		/// EditableAttribute(true) and the public setter still allow code to assign it.
		/// </summary>
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF", LookUpInfo="")]
		[DataMember(Name="UfEmiss", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Uf", Description="", Order=35, AutoGenerateField=false, GroupName="")]
		public string UfEmiss
		{
			get
			{
                return this._UfEmiss;
			}
			set
			{
                // The four-character limit from BeltaroStringLength is not checked by this setter
                // itself; the value reaches ValidateProperty below before it is stored.
                if (this._UfEmiss != value)
                {
                    this.ValidateProperty("UfEmiss", value);
                    this.RaiseDataMemberChanging("UfEmiss");
                    this._UfEmiss = value;
                    this.RaiseDataMemberChanged("UfEmiss");
                }
			}
		}

		/// <summary>
		/// BeltaroStringLength allows two characters here but ten on SiglaUfEmbarque, so a value
		/// copied from that field may not fit.
		/// </summary>
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO", LookUpInfo="")]
		[DataMember(Name="UfPlacaVeiculo", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="UF ", Description="", Order=21, AutoGenerateField=true, GroupName="")]
		public string UfPlacaVeiculo
		{
			get
			{
                return this._UfPlacaVeiculo;
			}
			set
			{
                if (this._UfPlacaVeiculo != value)
                {
                    // Whatever limit applies to UfPlacaVeiculo is left to ValidateProperty; a
                    // longer string reaching here is not trimmed by the setter.
                    this.ValidateProperty("UfPlacaVeiculo", value);
                    this.RaiseDataMemberChanging("UfPlacaVeiculo");
                    this._UfPlacaVeiculo = value;
                    this.RaiseDataMemberChanged("UfPlacaVeiculo");
                }
			}
		}

		/// <summary>
		/// Precision[15:2] and DataFormatString[N2] describe a two-decimal amount for display. The
		/// decimal type does not round on assignment, so a value such as 1.005 is stored and raised
		/// exactly as given.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM", LookUpInfo="")]
		[DataMember(Name="ValorAcrescimoItem", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Acréscimo do Item", Description="", Order=23, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorAcrescimoItem
		{
			get
			{
                return this._ValorAcrescimoItem;
			}
			set
			{
                // Comparing GetValueOrDefault alone would treat null and 0 as equal. Old null and
                // new 0 both give 0 there, but HasValue differs (false vs true), so the change is
                // applied. Old 5.00 and new 5.0 match on both tests, so nothing happens.
                if (this._ValorAcrescimoItem.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorAcrescimoItem.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    // The field is only written after validation and the changing notification
                    // have both completed without throwing.
                    this._ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
			}
		}

		/// <summary>
		/// The Display names prefix amounts with (+), (-) and (=): ValorTotalProd and
		/// ValorAcrescimoNf with (+), ValorDescontoNf with (-) and ValorTotalNf with (=). These are
		/// labels only, and no code here enforces that sum.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF", LookUpInfo="")]
		[DataMember(Name="ValorAcrescimoNf", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="(+) Acréscimo da Nota Fiscal", Description="", Order=24, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorAcrescimoNf
		{
			get
			{
                return this._ValorAcrescimoNf;
			}
			set
			{
                // Setting ValorAcrescimoNf from null to null does nothing. Setting it from 10.00
                // to null raises both events, because HasValue changes even though
                // GetValueOrDefault gives 10 vs 0.
                if (this._ValorAcrescimoNf.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorAcrescimoNf.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
			}
		}

		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM", LookUpInfo="")]
		[DataMember(Name="ValorDescontoItem", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Desconto do Item", Description="", Order=25, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorDescontoItem
		{
			get
			{
                return this._ValorDescontoItem;
			}
			set
			{
                // Same null-aware guard as the other nullable amounts; the item-level discount is
                // stored independently of ValorDescontoNf.
                if (this._ValorDescontoItem.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorDescontoItem.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
			}
		}

		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF", LookUpInfo="")]
		[DataMember(Name="ValorDescontoNf", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="(-) Desconto da Nota Fiscal", Description="", Order=26, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorDescontoNf
		{
			get
			{
                return this._ValorDescontoNf;
			}
			set
			{
                // A change to ValorDescontoNf is only announced through its own notifications; any
                // dependent total has to be recalculated by whoever listens for them.
                if (this._ValorDescontoNf.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorDescontoNf.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
			}
		}

		/// <summary>
		/// From ValorDespesa down to ValorTotalProd, FunctionalPoint marks every amount
		/// IsEditable[false], while EditableAttribute(true) stays set on each one.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA", LookUpInfo="")]
		[DataMember(Name="ValorDespesa", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Despesa", Description="", Order=27, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorDespesa
		{
			get
			{
                return this._ValorDespesa;
			}
			set
			{
                // Example: old 0 (HasValue true) and new null give GetValueOrDefault 0 on both
                // sides, but HasValue differs, so the value is cleared and both events fire.
                if (this._ValorDespesa.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorDespesa.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorDespesa", value);
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
			}
		}

		/// <summary>
		/// ValorFrete and ValorImpostoAgregado both use Display Order=28, so Order alone does not
		/// decide which of the two comes first.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE", LookUpInfo="")]
		[DataMember(Name="ValorFrete", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Frete", Description="", Order=28, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorFrete
		{
			get
			{
                return this._ValorFrete;
			}
			set
			{
                // Decimal equality ignores scale, so 12.5 replacing 12.50 is not a change and the
                // stored 12.50 keeps its scale.
                if (this._ValorFrete.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorFrete.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
			}
		}

		/// <summary>
		/// ValorImpostoAgregado shares Order=28 with ValorFrete. Its FilterDataKey names its own
		/// column, like the amounts above.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO", LookUpInfo="")]
		[DataMember(Name="ValorImpostoAgregado", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Imposto Agregado", Description="", Order=28, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorImpostoAgregado
		{
			get
			{
                return this._ValorImpostoAgregado;
			}
			set
			{
                // Same guard as ValorFrete; the two amounts do not read each other.
                if (this._ValorImpostoAgregado.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorImpostoAgregado.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
			}
		}

		/// <summary>
		/// ValorSeguro uses Display Order=30, after the pair at 28 and before ValorTotalNf at 31.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO", LookUpInfo="")]
		[DataMember(Name="ValorSeguro", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Seguro", Description="", Order=30, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorSeguro
		{
			get
			{
                return this._ValorSeguro;
			}
			set
			{
                // Only the comparison differs from the string setters; validation, notifications
                // and store follow the same order.
                if (this._ValorSeguro.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorSeguro.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
			}
		}

		/// <summary>
		/// ValorTotal and ValorTotalProd differ from the columns above. Both carry EdmKey "0",
		/// FilterDataKey[0], ExcludedAsFilter[true], DefaultValue[0] and Display Order=0, yet the
		/// setter handles them like any other amount.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[DataMember(Name="ValorTotal", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorTotal
		{
			get
			{
                return this._ValorTotal;
			}
			set
			{
                // DefaultValue[0] in FunctionalPoint is metadata; this setter accepts null and
                // stores it when the current value is 0.
                if (this._ValorTotal.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorTotal.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
			}
		}

		/// <summary>
		/// ValorTotalNf uses a custom digit-grouping pattern in DataFormatString instead of N2; it
		/// affects formatting only, not the stored value.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF", LookUpInfo="")]
		[DataMember(Name="ValorTotalNf", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="(=) Total da Nota Fiscal", Description="", Order=31, AutoGenerateField=true, GroupName="")]
		public Nullable<decimal> ValorTotalNf
		{
			get
			{
                return this._ValorTotalNf;
			}
			set
			{
                // Nothing here checks ValorTotalNf against its (+) and (-) parts; any value that
                // passes ValidateProperty is stored.
                if (this._ValorTotalNf.GetValueOrDefault() != value.GetValueOrDefault() ||
                    this._ValorTotalNf.HasValue != value.HasValue)
                {
                    this.ValidateProperty("ValorTotalNf", value);
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
			}
		}

		/// <summary>
		/// ValorTotalProd is the only non-nullable amount here, with IsNull[false] and DataMember
		/// IsRequired=true. DataContractSerializer therefore rejects incoming data that omits the
		/// ValorTotalProd member.
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[DataMember(IsRequired=true, Name="ValorTotalProd", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="(+) Valor Total dos Produtos", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		public decimal ValorTotalProd
		{
			get
			{
                return this._ValorTotalProd;
			}
			set
			{
                // Plain decimal equality: 2.0 and 2.00 compare equal, so a value differing only in
                // scale leaves the stored value untouched and raises no events.
                if (this._ValorTotalProd != value)
                {
                    // Unlike the nullable amounts, the value here can never be null, so validation
                    // always receives a number, even if it is 0.
                    this.ValidateProperty("ValorTotalProd", value);
                    this.RaiseDataMemberChanging("ValorTotalProd");
                    this._ValorTotalProd = value;
                    this.RaiseDataMemberChanged("ValorTotalProd");
                }
			}
		}

		#endregion
	}
}
