/*
 * Adds four optional money amounts to the StkRomaneio entity: a discount, an expense, freight and
 * insurance, each tied to a column of the STK_ROMANEIO_NF_LISTA data. Every property reads
 * straight from its backing field. Every setter follows the same path: it skips unchanged values,
 * validates the new one, raises a changing notice, stores the value, then raises a changed notice.
 * The Data.Entity base class supplies the validation and notification members that all four
 * setters share.
 */
namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    public partial class StkRomaneio : global::Beltaro.Data.Entity
    {		
        /// <summary>
        /// Discount amount. The metadata marks it as nullable and editable, with precision 15:2 and
        /// the .NET N2 display format, so 1234.5 shows as 1,234.50 under an English culture.
        /// XmlAttribute makes XmlSerializer write it as an attribute. EmitDefaultValue=true keeps a
        /// null in DataContract output instead of dropping it.
        /// </summary>
        [XmlAttribute]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DataMember(Name="ValorDescontoNf", EmitDefaultValue=true)]
        [Display(Name="Valor de Desconto", Description="", Order=20, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
        public Nullable<decimal> ValorDescontoNf
        {
            get
            {
                return this._ValorDescontoNf;
            }
            set
            {
				// The lifted != on Nullable<decimal> treats two nulls as equal and null as unequal
				// to 0. Setting null over null therefore does nothing: no validation runs and no
				// events fire. Setting 0 over null goes through the full path.
				if (this._ValorDescontoNf != value)
				{
					// Validation runs before either event and before the assignment, keyed by the
					// same property name the events use.
					this.ValidateProperty("ValorDescontoNf", value);
					// Handlers of the changing notice still see the old value in the field,
					// because the assignment comes after it.
					this.RaiseDataMemberChanging("ValorDescontoNf");
					this._ValorDescontoNf = value;
					// The changed notice fires only after the field holds the new value, so
					// handlers reading the property get the updated amount.
					this.RaiseDataMemberChanged("ValorDescontoNf");
				}
            }
        }
        
        /// <summary>
        /// Expense amount. It uses the same 15:2 precision, N2 format and nullable rules as the
        /// discount, with display order 18.
        /// </summary>
        [XmlAttribute]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DataMember(Name="ValorDespesa", EmitDefaultValue=true)]
        [Display(Name="Valor Despesa", Description="", Order=18, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
        public Nullable<decimal> ValorDespesa
        {
            get
            {
                return this._ValorDespesa;
            }
            set
            {
				// Same lifted comparison as the discount setter: repeated or null-over-null
				// assignments leave the entity untouched and silent.
				if (this._ValorDespesa != value)
				{
					this.ValidateProperty("ValorDespesa", value);
					this.RaiseDataMemberChanging("ValorDespesa");
					this._ValorDespesa = value;
					this.RaiseDataMemberChanged("ValorDespesa");
				}
            }
        }
        
        /// <summary>
        /// Freight amount, display order 19. Its setter keeps the same validate, changing, assign,
        /// changed order as the other three.
        /// </summary>
        [XmlAttribute]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DataMember(Name="ValorFrete", EmitDefaultValue=true)]
        [Display(Name="Valor Frete", Description="", Order=19, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
        public Nullable<decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
				if (this._ValorFrete != value)
				{
					this.ValidateProperty("ValorFrete", value);
					this.RaiseDataMemberChanging("ValorFrete");
					this._ValorFrete = value;
					this.RaiseDataMemberChanged("ValorFrete");
				}
            }
        }
        
        /// <summary>
        /// Insurance amount. It has the same 15:2, N2 and nullable metadata, and it shares display
        /// order 20 with the discount property.
        /// </summary>
        [XmlAttribute]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DataMember(Name="ValorSeguro", EmitDefaultValue=true)]
        [Display(Name="Valor Seguro", Description="", Order=20, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
        public Nullable<decimal> ValorSeguro
        {
            get
            {
                return this._ValorSeguro;
            }
            set
            {
				// Only a real change reaches validation and the notifications. Null to 0 counts as
				// a change, but 0 to 0 does not.
				if (this._ValorSeguro != value)
				{
					this.ValidateProperty("ValorSeguro", value);
					this.RaiseDataMemberChanging("ValorSeguro");
					this._ValorSeguro = value;
					// The name passed here matches the string given to ValidateProperty and
					// RaiseDataMemberChanging, so all three calls refer to ValorSeguro.
					this.RaiseDataMemberChanged("ValorSeguro");
				}
            }
        }
    }
}
