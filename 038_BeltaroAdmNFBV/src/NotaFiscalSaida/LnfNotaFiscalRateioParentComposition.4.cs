/*
 * Holds one allocation record's copy of values tied by their metadata keys to columns under
 * LNF_NOTA_FISCAL_SAIDA: two short strings and a run of monetary amounts, each a property over a
 * private backing field. Every setter follows the same sequence. It returns at once when the new
 * value equals the stored one; otherwise it validates, raises a changing notification, assigns the
 * field, then raises a changed notification. Because of that order, validation sees the proposed
 * value before anything is altered, and listeners see the changing signal while the old value is
 * still in place. The attributes carry each property's serialized name, display label and order,
 * plus metadata strings linking it to a column path.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{    
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// Classe Rateio.
    /// </summary>
    public partial class LnfNotaFiscalRateioParentComposition : Entity
    {
    	
    		/// <summary>
    		/// UfEmiss
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="UfEmiss")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="Uf", Description="", Order=35, AutoGenerateField=false, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(4)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
    		public string UfEmiss {
    			get
    			{
    				// Returns the backing field exactly as stored; the getter applies no
    				// formatting, trimming or default of its own.
    				return this._UfEmiss;
    			}
    			set
    			{
    				// String inequality compares contents, so assigning an equal string held in
    				// another instance skips validation and both events; null and an empty string
    				// count as different, so switching between them runs the whole sequence.
    				if ((this._UfEmiss != value))
    				{
    					// Validation runs first, with the proposed value under the property's
    					// name; if it throws, none of the following lines run, so _UfEmiss keeps
    					// its old value and no notifications are raised.
    					this. ValidateProperty("UfEmiss", value);
    					// Fired while _UfEmiss still holds the previous value, so a handler here
    					// can capture the before-state.
    					this.RaiseDataMemberChanging("UfEmiss");
    					this._UfEmiss = value;
    					// Fired only after the assignment, so a handler that reads UfEmiss gets
    					// the new value.
    					this.RaiseDataMemberChanged("UfEmiss");
    				}
    			}
    		}
    
    		/// <summary>
    		/// UfPlacaVeiculo
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="UfPlacaVeiculo")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="UF ", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(2)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
    		public string UfPlacaVeiculo {
    			get
    			{
    				// Reads the field directly; nothing here pads or checks the value against the
    				// length of 2 declared in the attributes.
    				return this._UfPlacaVeiculo;
    			}
    			set
    			{
    				// An unchanged value, e.g. assigning the same two characters again, returns
    				// here with no validation and no events.
    				if ((this._UfPlacaVeiculo != value))
    				{
    					// The setter itself does no length or content check; the declared length
    					// of 2 is only acted on if ValidateProperty uses it.
    					this. ValidateProperty("UfPlacaVeiculo", value);
    					this.RaiseDataMemberChanging("UfPlacaVeiculo");
    					this._UfPlacaVeiculo = value;
    					// The string passed to both notifications must match the property name;
    					// renaming UfPlacaVeiculo without updating these literals would announce
    					// changes under a name that no longer exists.
    					this.RaiseDataMemberChanged("UfPlacaVeiculo");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorAcrescimoItem
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorAcrescimoItem")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="Acréscimo do Item", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM")]
    		public System.Nullable<decimal> ValorAcrescimoItem {
    			get
    			{
    				// Null here means no value was assigned, which is distinct from zero; decimal?
    				// arithmetic turns any sum with a null operand into null, e.g. 10 + null is
    				// null.
    				return this._ValorAcrescimoItem;
    			}
    			set
    			{
    				// Lifted != on decimal?: null against null is equal, so clearing an
    				// already-null field does nothing; null against 0 differs, so setting 0 on a
    				// null field validates and raises both events; 2.5 against 2.50 compares
    				// equal, so the stored scale is kept.
    				if ((this._ValorAcrescimoItem != value))
    				{
    					// Validation receives the boxed decimal?, so a null value reaches
    					// ValidateProperty as null rather than as zero.
    					this. ValidateProperty("ValorAcrescimoItem", value);
    					this.RaiseDataMemberChanging("ValorAcrescimoItem");
    					this._ValorAcrescimoItem = value;
    					// Listeners are told of this amount only; no other amount on the record is
    					// touched by this setter.
    					this.RaiseDataMemberChanged("ValorAcrescimoItem");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorAcrescimoNf
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorAcrescimoNf")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="(+) Acréscimo da Nota Fiscal", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF")]
    		public System.Nullable<decimal> ValorAcrescimoNf {
    			get
    			{
    				// Returned as stored; no total on this record is derived from it in this code.
    				return this._ValorAcrescimoNf;
    			}
    			set
    			{
    				// The equality guard keeps a repeated assignment of the same amount from
    				// producing change notifications that would otherwise mark the record as
    				// modified.
    				if ((this._ValorAcrescimoNf != value))
    				{
    					this. ValidateProperty("ValorAcrescimoNf", value);
    					this.RaiseDataMemberChanging("ValorAcrescimoNf");
    					this._ValorAcrescimoNf = value;
    					// Nothing here recomputes ValorTotalNf, so after this event the total and
    					// this addition can disagree until something else updates it.
    					this.RaiseDataMemberChanged("ValorAcrescimoNf");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorDescontoItem
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorDescontoItem")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="Desconto do Item", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM")]
    		public System.Nullable<decimal> ValorDescontoItem {
    			get
    			{
    				// A null result has to be handled by callers before use in a non-nullable
    				// decimal expression, since reading .Value on null throws
    				// InvalidOperationException.
    				return this._ValorDescontoItem;
    			}
    			set
    			{
    				// Assigning the same discount twice, e.g. 5.00 then 5.00, passes here only the
    				// first time.
    				if ((this._ValorDescontoItem != value))
    				{
    					// If validation rejects the amount, the exception propagates to the caller
    					// and _ValorDescontoItem stays unchanged.
    					this. ValidateProperty("ValorDescontoItem", value);
    					this.RaiseDataMemberChanging("ValorDescontoItem");
    					this._ValorDescontoItem = value;
    					// Raised after the store, with the same name literal used for validation
    					// and the changing event.
    					this.RaiseDataMemberChanged("ValorDescontoItem");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorDescontoNf
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorDescontoNf")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="(-) Desconto da Nota Fiscal", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF")]
    		public System.Nullable<decimal> ValorDescontoNf {
    			get
    			{
    				// Returned unchanged; the sign shown in the display label does not flip the
    				// stored value, so a discount of 3 is held as positive 3.
    				return this._ValorDescontoNf;
    			}
    			set
    			{
    				// Null and zero are both legitimate, distinct states for this field, and
    				// moving between them counts as a change.
    				if ((this._ValorDescontoNf != value))
    				{
    					// Validation comes before any notification, so a rejected value never
    					// produces a changing event without a matching changed event.
    					this. ValidateProperty("ValorDescontoNf", value);
    					this.RaiseDataMemberChanging("ValorDescontoNf");
    					this._ValorDescontoNf = value;
    					// Only this property is announced; ValorTotalNf is not raised alongside
    					// it.
    					this.RaiseDataMemberChanged("ValorDescontoNf");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorDespesa
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorDespesa")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="Despesa", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA")]
    		public System.Nullable<decimal> ValorDespesa {
    			get
    			{
    				// Plain read of the field; no conversion happens between the stored and
    				// returned value.
    				return this._ValorDespesa;
    			}
    			set
    			{
    				// Equal values short-circuit, so repeated assignments during a bulk copy leave
    				// the change notifications untouched.
    				if ((this._ValorDespesa != value))
    				{
    					this. ValidateProperty("ValorDespesa", value);
    					// The name literal must stay in step with the property and its DataMember
    					// name so notifications and serialization refer to the same member.
    					this.RaiseDataMemberChanging("ValorDespesa");
    					this._ValorDespesa = value;
    					// Handlers run synchronously after the assignment, before the setter
    					// returns to the caller.
    					this.RaiseDataMemberChanged("ValorDespesa");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorFrete
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorFrete")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="Frete", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE")]
    		public System.Nullable<decimal> ValorFrete {
    			get
    			{
    				// Returns the last value assigned through the setter or loaded into the field.
    				return this._ValorFrete;
    			}
    			set
    			{
    				// Compares the nullable values, so 0 replacing null is treated as a real
    				// change.
    				if ((this._ValorFrete != value))
    				{
    					// Every path that assigns _ValorFrete through this setter goes through
    					// validation first.
    					this. ValidateProperty("ValorFrete", value);
    					this.RaiseDataMemberChanging("ValorFrete");
    					this._ValorFrete = value;
    					// The changed event completes the pair opened just before the assignment.
    					this.RaiseDataMemberChanged("ValorFrete");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorImpostoAgregado
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorImpostoAgregado")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="Imposto Agregado", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO")]
    		public System.Nullable<decimal> ValorImpostoAgregado {
    			get
    			{
    				// Returned as stored, with no rounding to the two decimal places in its
    				// metadata.
    				return this._ValorImpostoAgregado;
    			}
    			set
    			{
    				// Decimal equality ignores trailing zeros, so 1.0 against 1.00 is no change
    				// and the earlier scale survives.
    				if ((this._ValorImpostoAgregado != value))
    				{
    					// Validation receives the raw value before it becomes visible through the
    					// getter.
    					this. ValidateProperty("ValorImpostoAgregado", value);
    					this.RaiseDataMemberChanging("ValorImpostoAgregado");
    					this._ValorImpostoAgregado = value;
    					// Raised after storage, so any handler reading ValorImpostoAgregado sees
    					// the updated amount.
    					this.RaiseDataMemberChanged("ValorImpostoAgregado");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorSeguro
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorSeguro")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="Seguro", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO")]
    		public System.Nullable<decimal> ValorSeguro {
    			get
    			{
    				// Returns the stored amount; null stays null.
    				return this._ValorSeguro;
    			}
    			set
    			{
    				// The guard prevents redundant validation and events when the same amount is
    				// reassigned.
    				if ((this._ValorSeguro != value))
    				{
    					// A throw here aborts the assignment and leaves both notifications
    					// unraised.
    					this. ValidateProperty("ValorSeguro", value);
    					this.RaiseDataMemberChanging("ValorSeguro");
    					this._ValorSeguro = value;
    					// The change is reported for this property alone; no dependent totals are
    					// refreshed here.
    					this.RaiseDataMemberChanged("ValorSeguro");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorTotal
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorTotal")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
    		public System.Nullable<decimal> ValorTotal {
    			get
    			{
    				// Unlike most amounts here, its metadata keys are "0" rather than a column
    				// path, so its value is not linked by those attributes to a
    				// LNF_NOTA_FISCAL_SAIDA column.
    				return this._ValorTotal;
    			}
    			set
    			{
    				// Like the other nullable amounts, null against null is no change and null
    				// against 0 is a change.
    				if ((this._ValorTotal != value))
    				{
    					// Validation is the only check applied before storage; the setter does not
    					// compare this total with the other amounts.
    					this. ValidateProperty("ValorTotal", value);
    					this.RaiseDataMemberChanging("ValorTotal");
    					this._ValorTotal = value;
    					// Reported after assignment; nothing here recomputes or cross-checks this
    					// total against ValorTotalNf.
    					this.RaiseDataMemberChanged("ValorTotal");
    				}
    			}
    		}
    	
    		/// <summary>
    		/// ValorTotalNf
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ValorTotalNf")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="(=) Total da Nota Fiscal", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
    		public System.Nullable<decimal> ValorTotalNf {
    			get
    			{
    				// Returned as stored; the display format in its metadata affects presentation,
    				// not the stored decimal.
    				return this._ValorTotalNf;
    			}
    			set
    			{
    				// Setting the total to the value it already holds is a no-op, with no
    				// validation or events.
    				if ((this._ValorTotalNf != value))
    				{
    					// The total is validated on its own, with no check against the additions,
    					// discounts or other amounts.
    					this. ValidateProperty("ValorTotalNf", value);
    					this.RaiseDataMemberChanging("ValorTotalNf");
    					this._ValorTotalNf = value;
    					// This event is the only notification for the total; it fires only when
    					// the total itself is assigned.
    					this.RaiseDataMemberChanged("ValorTotalNf");
    				}
    			}
    		}
    
    		/// <summary>
    		/// ValorTotalProd
    		/// </summary>
    		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="ValorTotalProd")]
    		[XmlAttribute]
    		[Editable(true)]
    		[Display(Name="(+) Valor Total dos Produtos", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
    		public decimal ValorTotalProd {
    			get
    			{
    				// Non-nullable, so this reads 0 rather than null when nothing has been
    				// assigned.
    				return this._ValorTotalProd;
    			}
    			set
    			{
    				// Plain decimal comparison: 0 against 0.00 is equal, so the guard returns and
    				// no events fire.
    				if ((this._ValorTotalProd != value))
    				{
    					// The data contract marks this member IsRequired, so the
    					// DataContractSerializer throws when deserializing a payload that lacks
    					// it.
    					this. ValidateProperty("ValorTotalProd", value);
    					this.RaiseDataMemberChanging("ValorTotalProd");
    					this._ValorTotalProd = value;
    					// Raised last, after _ValorTotalProd holds the new amount.
    					this.RaiseDataMemberChanged("ValorTotalProd");
    				}
    			}
    		}
    }
}
