/*
 * Exposes four nullable decimal measures of a per-seller attendance row, PecasPorAtendimento,
 * PrecoMedio, QtdeCupomDevolucao and QtdeCupomVenda, as properties over backing fields declared
 * elsewhere in the partial class. Each setter follows the same sequence: compare, validate, raise
 * a changing notice, store, then raise a changed notice. Observers therefore see both events only
 * for a real change of value. The FunctionalPoint attributes mark all four as non-editable
 * measures excluded as filters, and the Display orders 60 to 63 fix their column order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    /// <summary>
    /// The computed columns of the per-seller attendance rows whose backing fields the main piece declares and whose
    /// properties no piece holds (the query in piece .2 fills them): measures, so excluded as filters.
    /// </summary>
    public partial class ConsultaAtendimentoLojaVendedor
    {
        /// <summary>
        /// The two ratio measures declare the N2 format, while the two counts at Order 62 and 63
        /// use N0. All four keep Precision 0, OrderBySequence -1, ExcludedAsFilter true and
        /// IsMeasure true.
        /// </summary>
        [FunctionalPoint(Precision = @"0", IsEditable = false, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = true, FilterDataKey = @"", IsMeasure = true)]
        [DataMember(EmitDefaultValue=true, Name="PecasPorAtendimento")]
        [XmlAttribute()]
        [Display(Name="Peças por Atendimento", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> PecasPorAtendimento
        {
            get { return this._PecasPorAtendimento; }
            // The lifted != on Nullable<decimal> treats null as equal only to null. Assigning null
            // over null raises nothing, while going from null to 2.5 or from 2.5 to null runs the
            // whole sequence. ValidateProperty runs before the changing notice and before the
            // assignment.
            set { if (this._PecasPorAtendimento != value) { this.ValidateProperty("PecasPorAtendimento", value); this.RaiseDataMemberChanging("PecasPorAtendimento"); this._PecasPorAtendimento = value; this.RaiseDataMemberChanged("PecasPorAtendimento"); } }
        }

        [FunctionalPoint(Precision = @"0", IsEditable = false, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N2", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = true, FilterDataKey = @"", IsMeasure = true)]
        [DataMember(EmitDefaultValue=true, Name="PrecoMedio")]
        [XmlAttribute()]
        [Display(Name="Preço Médio", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> PrecoMedio
        {
            get { return this._PrecoMedio; }
            // Same guarded sequence as PecasPorAtendimento. The name string passed to each call
            // must match the property name, or the notices name another member.
            set { if (this._PrecoMedio != value) { this.ValidateProperty("PrecoMedio", value); this.RaiseDataMemberChanging("PrecoMedio"); this._PrecoMedio = value; this.RaiseDataMemberChanged("PrecoMedio"); } }
        }

        /// <summary>
        /// The receipt counts are still Nullable&lt;decimal&gt; rather than integers, and they are
        /// formatted with N0 instead of N2.
        /// </summary>
        [FunctionalPoint(Precision = @"0", IsEditable = false, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N0", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = true, FilterDataKey = @"", IsMeasure = true)]
        [DataMember(EmitDefaultValue=true, Name="QtdeCupomDevolucao")]
        [XmlAttribute()]
        [Display(Name="Qtde Cupons Devolução", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> QtdeCupomDevolucao
        {
            get { return this._QtdeCupomDevolucao; }
            set { if (this._QtdeCupomDevolucao != value) { this.ValidateProperty("QtdeCupomDevolucao", value); this.RaiseDataMemberChanging("QtdeCupomDevolucao"); this._QtdeCupomDevolucao = value; this.RaiseDataMemberChanged("QtdeCupomDevolucao"); } }
        }

        [FunctionalPoint(Precision = @"0", IsEditable = false, CustomMediaTable = @"", IsAutomaticSequency = false, IsNull = true, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N0", OrderByOrientation = OrderByOrientations.Ascending, OrderBySequence = -1, AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = true, FilterDataKey = @"", IsMeasure = true)]
        [DataMember(EmitDefaultValue=true, Name="QtdeCupomVenda")]
        [XmlAttribute()]
        [Display(Name="Qtde Cupons Venda", Description="", Order=63, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Nullable<decimal> QtdeCupomVenda
        {
            get { return this._QtdeCupomVenda; }
            // As in the other setters, the changed notice is raised only after the field holds the
            // new value, so a handler that reads QtdeCupomVenda sees it.
            set { if (this._QtdeCupomVenda != value) { this.ValidateProperty("QtdeCupomVenda", value); this.RaiseDataMemberChanging("QtdeCupomVenda"); this._QtdeCupomVenda = value; this.RaiseDataMemberChanged("QtdeCupomVenda"); } }
        }
    }
}
