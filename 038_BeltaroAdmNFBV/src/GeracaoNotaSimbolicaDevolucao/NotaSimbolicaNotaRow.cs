/*
 * Holds eight invoice fields shared by the rows that derive from it, on top of
 * NotaFiscalDetalheRow. Each value sits in a private field and is written only through the
 * inherited SetMember, which also receives the property's own name. The attributes expose every
 * member to data-contract and XML serialization and to the screen's grid. Every member carries the
 * same FunctionalPoint settings: not editable, nullable, a text box, and excluded as a filter.
 * Derived classes add their own members around these with display orders outside this range.
 */
namespace Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The members that the return invoice (NotaFiscalDevolucaoPedido) and its linked outbound invoices (NotasFiscais) of
    /// the symbolic-return screen share: the branch, the key, number, series and date and the operation purpose, in
    /// display order 1 to 8 (the views' own members come before or after them).
    /// </summary>
    [DataContract]
    [Serializable]
    public abstract class NotaSimbolicaNotaRow : NotaFiscalDetalheRow
    {
        /// <summary>
        /// Branch name as shown on the screen. It is kept apart from CodigoFilial, and nothing here
        /// keeps the two in step; each is set on its own.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// EmitDefaultValue = true makes a null branch still appear in the data contract instead of
        /// being left out. The same holds for every member below.
        /// </summary>
        [DataMember(Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Filial { get { return _Filial; } set { SetMember(ref _Filial, value, "Filial"); } }

        /// <summary>
        /// Branch code, a string held beside the branch name. No format or length is checked on
        /// assignment.
        /// </summary>
        private string _CodigoFilial;
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodigoFilial { get { return _CodigoFilial; } set { SetMember(ref _CodigoFilial, value, "CodigoFilial"); } }

        /// <summary>
        /// Access key of the invoice, stored as given. No length or digit check happens on
        /// assignment.
        /// </summary>
        private string _ChaveAcesso;
        [DataMember(Name = "ChaveAcesso", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave de Acesso", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string ChaveAcesso { get { return _ChaveAcesso; } set { SetMember(ref _ChaveAcesso, value, "ChaveAcesso"); } }

        /// <summary>
        /// A non-nullable int, so a row that never received a number reads 0. Because
        /// EmitDefaultValue is true, that 0 is serialized.
        /// </summary>
        private int _NumeroNF;
        [DataMember(Name = "NumeroNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "N° Nota Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int NumeroNF { get { return _NumeroNF; } set { SetMember(ref _NumeroNF, value, "NumeroNF"); } }

        /// <summary>
        /// Invoice series, kept as a string, so leading zeros typed in it are preserved.
        /// </summary>
        private string _Serie;
        [DataMember(Name = "Serie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Serie { get { return _Serie; } set { SetMember(ref _Serie, value, "Serie"); } }

        /// <summary>
        /// A non-nullable DateTime: an unset date reads DateTime.MinValue, and that value is
        /// serialized rather than omitted.
        /// </summary>
        private DateTime _DataEmissao;
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime DataEmissao { get { return _DataEmissao; } set { SetMember(ref _DataEmissao, value, "DataEmissao"); } }

        /// <summary>
        /// Nullable, so "no operation purpose" is null rather than 0. This is unlike NumeroNF
        /// above.
        /// </summary>
        private int? _IdOperacaoFinalidade;
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operação Finalidade", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? IdOperacaoFinalidade { get { return _IdOperacaoFinalidade; } set { SetMember(ref _IdOperacaoFinalidade, value, "IdOperacaoFinalidade"); } }

        /// <summary>
        /// Text of the operation purpose, paired with IdOperacaoFinalidade. The two are set
        /// separately, so a description can be present while the id is null.
        /// </summary>
        private string _DescOperacaoFinalidade;
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescOperacaoFinalidade { get { return _DescOperacaoFinalidade; } set { SetMember(ref _DescOperacaoFinalidade, value, "DescOperacaoFinalidade"); } }
    }
}
