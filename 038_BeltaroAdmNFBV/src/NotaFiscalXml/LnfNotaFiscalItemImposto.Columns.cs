/*
 * Holds the seven column fields of an item's tax and the properties that expose them. Each setter
 * passes the write to SetMember together with the property's own name. The attributes control how
 * each value travels and is shown: DataMember for the data contract, XmlAttribute for XML, and
 * Display for the label and the grid order from 1 to 7. The FunctionalPoint string marks every
 * column as not editable and sets IsNull to match whether the property's type accepts null.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalXml
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The tax's values that the outgoing invoice process (Processos/SaidaDeNota) copies from the item's taxes
    /// (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO / LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO) when it reads an invoice with its items.
    /// </summary>
    public partial class LnfNotaFiscalItemImposto
    {
        /// <summary>
        /// The tax code is a non-null short, so it is 0 until a value is copied in, and
        /// EmitDefaultValue true still sends that 0.
        /// </summary>
        private short _IdImposto;
        /// <summary>
        /// Both rule keys are nullable, so a tax may carry a numeric rule key, a unique rule key,
        /// both, or neither.
        /// </summary>
        private long? _IdImpostoRegra;
        private Guid? _UIdImpostoRegra;
        /// <summary>
        /// Base, rate and amount are kept exactly as copied. Nothing here derives ValorImposto from
        /// the other two, so a caller that changes one must set the others itself.
        /// </summary>
        private decimal _ValorBaseImposto;
        private decimal _AliquotaImposto;
        private decimal _ValorImposto;
        private bool _IndicaImpostoAgregado;

        /// <summary>
        /// The string passed to SetMember repeats the property's name, so it has to be kept in step
        /// with the property when the property is renamed.
        /// </summary>
        [DataMember(Name = "IdImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Imposto", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public short IdImposto { get { return this._IdImposto; } set { this.SetMember(ref this._IdImposto, value, "IdImposto"); } }

        /// <summary>
        /// This property and the next have no [XmlAttribute], because XmlSerializer cannot write a
        /// nullable value type as an attribute.
        /// </summary>
        [DataMember(Name = "IdImpostoRegra", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Regra de Imposto", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public long? IdImpostoRegra { get { return this._IdImpostoRegra; } set { this.SetMember(ref this._IdImpostoRegra, value, "IdImpostoRegra"); } }

        /// <summary>
        /// AutoGenerateField false keeps the unique rule key out of generated grids, although Order
        /// 3 still gives it a place in the ordering.
        /// </summary>
        [DataMember(Name = "UIdImpostoRegra", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "UID da Regra de Imposto", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Guid? UIdImpostoRegra { get { return this._UIdImpostoRegra; } set { this.SetMember(ref this._UIdImpostoRegra, value, "UIdImpostoRegra"); } }

        [DataMember(Name = "ValorBaseImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base do Imposto", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorBaseImposto { get { return this._ValorBaseImposto; } set { this.SetMember(ref this._ValorBaseImposto, value, "ValorBaseImposto"); } }

        [DataMember(Name = "AliquotaImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Alíquota", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal AliquotaImposto { get { return this._AliquotaImposto; } set { this.SetMember(ref this._AliquotaImposto, value, "AliquotaImposto"); } }

        [DataMember(Name = "ValorImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor do Imposto", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorImposto { get { return this._ValorImposto; } set { this.SetMember(ref this._ValorImposto, value, "ValorImposto"); } }

        /// <summary>
        /// This is the only flag column, so FunctionalPoint gives it a CheckBox where every other
        /// column here uses a TextBox.
        /// </summary>
        [DataMember(Name = "IndicaImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Imposto Agregado", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool IndicaImpostoAgregado { get { return this._IndicaImpostoAgregado; } set { this.SetMember(ref this._IndicaImpostoAgregado, value, "IndicaImpostoAgregado"); } }
    }
}
