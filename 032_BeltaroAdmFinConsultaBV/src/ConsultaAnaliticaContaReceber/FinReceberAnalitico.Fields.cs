/*
 * Exposes one row of an analytic receivables listing as public properties over private fields.
 * Each property carries attributes for data-contract serialization, display name and order, and a
 * FunctionalPoint string holding the editor class, format, nullability and filter key. Every
 * setter runs the same sequence. It compares the new value with the stored one and stops there if
 * they are equal. Otherwise it calls ValidateProperty, then RaiseDataMemberChanging, assigns the
 * field, and finally calls RaiseDataMemberChanged, so the field still holds the old value during
 * the changing call and the new one during the changed call.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The view's fields that none of its pieces declares (their backing fields stand in FinReceberAnalitico.cs): each is a column of
	/// FIN_RECEBER_ANALITICO (the one the metadata map of FinReceberAnalitico.Partial.cs names); the ValorTotal... fields have no column,
	/// they are totals of the screen (FilterDataKey 0, like ValorTotalCancelado).
	/// </summary>
	public partial class FinReceberAnalitico
	{

		/// <summary>
		/// Emissao is the first property by Display Order, which runs in steps of one from 100 here
		/// to 163 on Vencimento. A maintainer inserting a property must renumber the ones after it
		/// to keep the on-screen order. Because the type is a non-nullable DateTime with IsRequired
		/// = true, a data-contract payload that lacks the "Emissao" element fails to deserialize
		/// instead of leaving DateTime.MinValue.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
		[Display(Name = "Emissao", Description = "", Order = 100, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.EMISSAO")]
		public System.DateTime Emissao
		{
			get { return this._Emissao; }
			// DateTime inequality compares only Ticks and ignores Kind. Assigning the same instant
			// with a different Kind is therefore treated as no change: no validation, no events,
			// and the stored value keeps its old Kind.
			set { if (this._Emissao != value) { this.ValidateProperty("Emissao", value); this.RaiseDataMemberChanging("Emissao"); this._Emissao = value; this.RaiseDataMemberChanged("Emissao"); } }
		}

		/// <summary>
		/// The "d" format string shows only the date part, in the current culture's short-date
		/// pattern, so any time of day stored in EmissaoAte is hidden on screen but still kept in
		/// the field.
		/// </summary>
		[DataMember(Name = "EmissaoAte", EmitDefaultValue = true)]
		[Display(Name = "Emissao Ate", Description = "", Order = 101, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.EMISSAO_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.EMISSAO_ATE")]
		public System.Nullable<System.DateTime> EmissaoAte
		{
			get { return this._EmissaoAte; }
			// On Nullable<DateTime> the != operator is lifted: null to a value and a value to null
			// both count as changes and run the full validate-and-notify sequence, while null to
			// null returns at once.
			set { if (this._EmissaoAte != value) { this.ValidateProperty("EmissaoAte", value); this.RaiseDataMemberChanging("EmissaoAte"); this._EmissaoAte = value; this.RaiseDataMemberChanged("EmissaoAte"); } }
		}

		/// <summary>
		/// No ordering between EmissaoDe and EmissaoAte is enforced by these setters. Each value is
		/// guarded, validated and announced on its own, so a "De" later than the "Ate" gets through
		/// this layer unless ValidateProperty rejects it.
		/// </summary>
		[DataMember(Name = "EmissaoDe", EmitDefaultValue = true)]
		[Display(Name = "Emissao De", Description = "", Order = 102, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.EMISSAO_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.EMISSAO_DE")]
		public System.Nullable<System.DateTime> EmissaoDe
		{
			get { return this._EmissaoDe; }
			// ValidateProperty receives the proposed value before anything is stored. If it
			// throws, the exception leaves _EmissaoDe untouched and neither notification is
			// raised. The validation call must stay ahead of the assignment for that to hold.
			set { if (this._EmissaoDe != value) { this.ValidateProperty("EmissaoDe", value); this.RaiseDataMemberChanging("EmissaoDe"); this._EmissaoDe = value; this.RaiseDataMemberChanged("EmissaoDe"); } }
		}

		/// <summary>
		/// Fatura is a string without IsRequired and marked IsNull[true]. With EmitDefaultValue =
		/// true, a null Fatura is still written by the data-contract serializer as a nil element
		/// rather than left out of the payload.
		/// </summary>
		[DataMember(Name = "Fatura", EmitDefaultValue = true)]
		[Display(Name = "Fatura", Description = "", Order = 103, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.FATURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.FATURA")]
		public string Fatura
		{
			get { return this._Fatura; }
			// String inequality compares characters ordinally and case-sensitively. Replacing
			// "abc" with "ABC" counts as a change, while assigning a different string instance
			// with the same characters does nothing.
			set { if (this._Fatura != value) { this.ValidateProperty("Fatura", value); this.RaiseDataMemberChanging("Fatura"); this._Fatura = value; this.RaiseDataMemberChanged("Fatura"); } }
		}

		/// <summary>
		/// IdAdmCartao is a nullable int but uses the TextBox object class rather than
		/// NumericTextBox, and it has no numeric format. Only the decimal properties below get
		/// NumericTextBox with N2.
		/// </summary>
		[DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
		[Display(Name = "Id Adm Cartao", Description = "", Order = 104, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_ADM_CARTAO")]
		public System.Nullable<int> IdAdmCartao
		{
			get { return this._IdAdmCartao; }
			// The setter neither trims nor range-checks the id. Any int, including zero or a
			// negative number, reaches ValidateProperty and is stored unless that call throws.
			set { if (this._IdAdmCartao != value) { this.ValidateProperty("IdAdmCartao", value); this.RaiseDataMemberChanging("IdAdmCartao"); this._IdAdmCartao = value; this.RaiseDataMemberChanged("IdAdmCartao"); } }
		}

		/// <summary>
		/// FilterDataKey and EdmKey hold the same text: the view name, a dot, and the column
		/// written in upper snake case, as in IdCentroResultado to ID_CENTRO_RESULTADO. These
		/// strings are literals, so renaming the property leaves them unchanged, and a renamed
		/// column needs both edited by hand.
		/// </summary>
		[DataMember(Name = "IdCentroResultado", EmitDefaultValue = true)]
		[Display(Name = "Id Centro Resultado", Description = "", Order = 105, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_CENTRO_RESULTADO")]
		public System.Nullable<int> IdCentroResultado
		{
			get { return this._IdCentroResultado; }
			// Lifted comparison on int?: going from 5 to null raises both notifications, and so
			// does null to 5. Setting 5 again when 5 is stored raises nothing.
			set { if (this._IdCentroResultado != value) { this.ValidateProperty("IdCentroResultado", value); this.RaiseDataMemberChanging("IdCentroResultado"); this._IdCentroResultado = value; this.RaiseDataMemberChanged("IdCentroResultado"); } }
		}

		/// <summary>
		/// IdCliente is a plain int with IsRequired and IsNull[false], like every non-nullable
		/// value-type property here. Properties typed as Nullable or string carry neither marker.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCliente", EmitDefaultValue = true)]
		[Display(Name = "Id Cliente", Description = "", Order = 106, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_CLIENTE")]
		public int IdCliente
		{
			get { return this._IdCliente; }
			// While the stored value is 0, assigning 0 is not a change, so no validation or
			// notification happens. A caller cannot use a repeat assignment to force a refresh.
			set { if (this._IdCliente != value) { this.ValidateProperty("IdCliente", value); this.RaiseDataMemberChanging("IdCliente"); this._IdCliente = value; this.RaiseDataMemberChanged("IdCliente"); } }
		}

		/// <summary>
		/// IdContaCaixaCorrente may be null, so readers should use HasValue or GetValueOrDefault
		/// rather than .Value, which throws InvalidOperationException on a null row.
		/// </summary>
		[DataMember(Name = "IdContaCaixaCorrente", EmitDefaultValue = true)]
		[Display(Name = "Id Conta Caixa Corrente", Description = "", Order = 107, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE")]
		public System.Nullable<int> IdContaCaixaCorrente
		{
			get { return this._IdContaCaixaCorrente; }
			// RaiseDataMemberChanging is called after validation but before the write. If a
			// handler in that call throws, the field keeps its previous value and
			// RaiseDataMemberChanged is never reached.
			set { if (this._IdContaCaixaCorrente != value) { this.ValidateProperty("IdContaCaixaCorrente", value); this.RaiseDataMemberChanging("IdContaCaixaCorrente"); this._IdContaCaixaCorrente = value; this.RaiseDataMemberChanged("IdContaCaixaCorrente"); } }
		}

		/// <summary>
		/// IdContaReceita follows the same nullable-int pattern as the other optional ids. It shows
		/// as a plain TextBox and is filterable through FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA.
		/// </summary>
		[DataMember(Name = "IdContaReceita", EmitDefaultValue = true)]
		[Display(Name = "Id Conta Receita", Description = "", Order = 108, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA")]
		public System.Nullable<int> IdContaReceita
		{
			get { return this._IdContaReceita; }
			set { if (this._IdContaReceita != value) { this.ValidateProperty("IdContaReceita", value); this.RaiseDataMemberChanging("IdContaReceita"); this._IdContaReceita = value; this.RaiseDataMemberChanged("IdContaReceita"); } }
		}

		/// <summary>
		/// IdDocumento is required and non-nullable, while IdDocumentoParcela below is optional.
		/// The contract therefore allows a row that has a document id but a null parcel id.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdDocumento", EmitDefaultValue = true)]
		[Display(Name = "Id Documento", Description = "", Order = 109, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_DOCUMENTO")]
		public int IdDocumento
		{
			get { return this._IdDocumento; }
			// The name string passed to ValidateProperty and to both notification calls is a
			// literal. It must match the property name exactly, or any consumer that looks the
			// property up by that name will not find it.
			set { if (this._IdDocumento != value) { this.ValidateProperty("IdDocumento", value); this.RaiseDataMemberChanging("IdDocumento"); this._IdDocumento = value; this.RaiseDataMemberChanged("IdDocumento"); } }
		}

		/// <summary>
		/// Nullable counterpart to IdDocumento. A null here serializes as a nil element because
		/// EmitDefaultValue is true, so consumers see the member rather than a missing one.
		/// </summary>
		[DataMember(Name = "IdDocumentoParcela", EmitDefaultValue = true)]
		[Display(Name = "Id Documento Parcela", Description = "", Order = 110, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA")]
		public System.Nullable<int> IdDocumentoParcela
		{
			get { return this._IdDocumentoParcela; }
			set { if (this._IdDocumentoParcela != value) { this.ValidateProperty("IdDocumentoParcela", value); this.RaiseDataMemberChanging("IdDocumentoParcela"); this._IdDocumentoParcela = value; this.RaiseDataMemberChanged("IdDocumentoParcela"); } }
		}

		/// <summary>
		/// IdFilialPfj is another required int. The DataMember Name, the Display Name with spaces
		/// added, and the snake-case column key all spell the same property in three different
		/// forms.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 111, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get { return this._IdFilialPfj; }
			// The guard keeps repeated assignments of the current branch id from re-running
			// validation. Bulk loads that set every property therefore raise events only for
			// fields whose value actually differs.
			set { if (this._IdFilialPfj != value) { this.ValidateProperty("IdFilialPfj", value); this.RaiseDataMemberChanging("IdFilialPfj"); this._IdFilialPfj = value; this.RaiseDataMemberChanged("IdFilialPfj"); } }
		}

		/// <summary>
		/// IdFinAlineaCheque is an optional int shown as TextBox. Like every property in this class
		/// it has IsEditable[false] and IsMeasure[false] in its FunctionalPoint string.
		/// </summary>
		[DataMember(Name = "IdFinAlineaCheque", EmitDefaultValue = true)]
		[Display(Name = "Id Fin Alinea Cheque", Description = "", Order = 112, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE")]
		public System.Nullable<int> IdFinAlineaCheque
		{
			get { return this._IdFinAlineaCheque; }
			set { if (this._IdFinAlineaCheque != value) { this.ValidateProperty("IdFinAlineaCheque", value); this.RaiseDataMemberChanging("IdFinAlineaCheque"); this._IdFinAlineaCheque = value; this.RaiseDataMemberChanged("IdFinAlineaCheque"); } }
		}

		/// <summary>
		/// IdMatrizContabil holds a nullable int, while MatrizContabil at Order 128 is a separate
		/// string property. The setters keep no link between the two, so one can change without the
		/// other.
		/// </summary>
		[DataMember(Name = "IdMatrizContabil", EmitDefaultValue = true)]
		[Display(Name = "Id Matriz Contabil", Description = "", Order = 113, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_MATRIZ_CONTABIL")]
		public System.Nullable<int> IdMatrizContabil
		{
			get { return this._IdMatrizContabil; }
			set { if (this._IdMatrizContabil != value) { this.ValidateProperty("IdMatrizContabil", value); this.RaiseDataMemberChanging("IdMatrizContabil"); this._IdMatrizContabil = value; this.RaiseDataMemberChanged("IdMatrizContabil"); } }
		}

		/// <summary>
		/// IdMovimento is required. IdMovimentoBaixa right after it is nullable, so a row may carry
		/// a movement id with no matching baixa id.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdMovimento", EmitDefaultValue = true)]
		[Display(Name = "Id Movimento", Description = "", Order = 114, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_MOVIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_MOVIMENTO")]
		public int IdMovimento
		{
			get { return this._IdMovimento; }
			// Same sequence as every other setter: equality guard, ValidateProperty, Changing,
			// write, Changed. Changing the order would let handlers observe a value that
			// validation had not yet seen.
			set { if (this._IdMovimento != value) { this.ValidateProperty("IdMovimento", value); this.RaiseDataMemberChanging("IdMovimento"); this._IdMovimento = value; this.RaiseDataMemberChanged("IdMovimento"); } }
		}

		/// <summary>
		/// IdMovimentoBaixa is nullable and marked IsNull[true]. Null is a normal state here and is
		/// emitted on serialization.
		/// </summary>
		[DataMember(Name = "IdMovimentoBaixa", EmitDefaultValue = true)]
		[Display(Name = "Id Movimento Baixa", Description = "", Order = 115, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_MOVIMENTO_BAIXA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_MOVIMENTO_BAIXA")]
		public System.Nullable<int> IdMovimentoBaixa
		{
			get { return this._IdMovimentoBaixa; }
			set { if (this._IdMovimentoBaixa != value) { this.ValidateProperty("IdMovimentoBaixa", value); this.RaiseDataMemberChanging("IdMovimentoBaixa"); this._IdMovimentoBaixa = value; this.RaiseDataMemberChanged("IdMovimentoBaixa"); } }
		}

		/// <summary>
		/// IdOperacaoFinalidade is a required int filtered by
		/// FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE. Its DataMember IsRequired flag only
		/// affects deserialization, not assignment through this setter.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 116, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get { return this._IdOperacaoFinalidade; }
			set { if (this._IdOperacaoFinalidade != value) { this.ValidateProperty("IdOperacaoFinalidade", value); this.RaiseDataMemberChanging("IdOperacaoFinalidade"); this._IdOperacaoFinalidade = value; this.RaiseDataMemberChanged("IdOperacaoFinalidade"); } }
		}

		/// <summary>
		/// IndicaBaixado is a bool? shown as a CheckBox, so it has three states: null, false and
		/// true. Moving from true to null is a change and raises both notifications just like true
		/// to false.
		/// </summary>
		[DataMember(Name = "IndicaBaixado", EmitDefaultValue = true)]
		[Display(Name = "Indica Baixado", Description = "", Order = 117, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_BAIXADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_BAIXADO")]
		public System.Nullable<bool> IndicaBaixado
		{
			get { return this._IndicaBaixado; }
			// The lifted comparison treats null and false as different. Clearing a false flag to
			// null therefore still validates and notifies.
			set { if (this._IndicaBaixado != value) { this.ValidateProperty("IndicaBaixado", value); this.RaiseDataMemberChanging("IndicaBaixado"); this._IndicaBaixado = value; this.RaiseDataMemberChanged("IndicaBaixado"); } }
		}

		/// <summary>
		/// IndicaCancelado is the only flag typed as a plain bool and marked required. It can only
		/// be true or false, and a payload without it fails to deserialize.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaCancelado", EmitDefaultValue = true)]
		[Display(Name = "Indica Cancelado", Description = "", Order = 118, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_CANCELADO")]
		public bool IndicaCancelado
		{
			get { return this._IndicaCancelado; }
			set { if (this._IndicaCancelado != value) { this.ValidateProperty("IndicaCancelado", value); this.RaiseDataMemberChanging("IndicaCancelado"); this._IndicaCancelado = value; this.RaiseDataMemberChanged("IndicaCancelado"); } }
		}

		/// <summary>
		/// IndicaDevolvido is nullable, while the related count NrDevolucoes at Order 132 is a
		/// required int. The setters do not derive one from the other.
		/// </summary>
		[DataMember(Name = "IndicaDevolvido", EmitDefaultValue = true)]
		[Display(Name = "Indica Devolvido", Description = "", Order = 119, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO")]
		public System.Nullable<bool> IndicaDevolvido
		{
			get { return this._IndicaDevolvido; }
			set { if (this._IndicaDevolvido != value) { this.ValidateProperty("IndicaDevolvido", value); this.RaiseDataMemberChanging("IndicaDevolvido"); this._IndicaDevolvido = value; this.RaiseDataMemberChanged("IndicaDevolvido"); } }
		}

		/// <summary>
		/// Nothing in these setters ties IndicaEmAberto, IndicaEmAtraso and IndicaEmDia together.
		/// Each one can hold any of its three states independently of the others.
		/// </summary>
		[DataMember(Name = "IndicaEmAberto", EmitDefaultValue = true)]
		[Display(Name = "Indica Em Aberto", Description = "", Order = 120, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO")]
		public System.Nullable<bool> IndicaEmAberto
		{
			get { return this._IndicaEmAberto; }
			set { if (this._IndicaEmAberto != value) { this.ValidateProperty("IndicaEmAberto", value); this.RaiseDataMemberChanging("IndicaEmAberto"); this._IndicaEmAberto = value; this.RaiseDataMemberChanged("IndicaEmAberto"); } }
		}

		/// <summary>
		/// IndicaEmAtraso is a filterable nullable flag under the key
		/// FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO. It changes only when assigned directly, not when
		/// Vencimento changes.
		/// </summary>
		[DataMember(Name = "IndicaEmAtraso", EmitDefaultValue = true)]
		[Display(Name = "Indica Em Atraso", Description = "", Order = 121, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO")]
		public System.Nullable<bool> IndicaEmAtraso
		{
			get { return this._IndicaEmAtraso; }
			set { if (this._IndicaEmAtraso != value) { this.ValidateProperty("IndicaEmAtraso", value); this.RaiseDataMemberChanging("IndicaEmAtraso"); this._IndicaEmAtraso = value; this.RaiseDataMemberChanged("IndicaEmAtraso"); } }
		}

		/// <summary>
		/// IndicaEmDia is the last of the Indica flags in display order, at 122. Like the others it
		/// is a CheckBox whose value is set from outside and never computed here.
		/// </summary>
		[DataMember(Name = "IndicaEmDia", EmitDefaultValue = true)]
		[Display(Name = "Indica Em Dia", Description = "", Order = 122, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_EM_DIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_DIA")]
		public System.Nullable<bool> IndicaEmDia
		{
			get { return this._IndicaEmDia; }
			set { if (this._IndicaEmDia != value) { this.ValidateProperty("IndicaEmDia", value); this.RaiseDataMemberChanging("IndicaEmDia"); this._IndicaEmDia = value; this.RaiseDataMemberChanged("IndicaEmDia"); } }
		}

		/// <summary>
		/// LxIdTipoPgto is a byte?, so only 0 to 255 or null fit. An int code must be cast: in an
		/// unchecked context (byte)300 wraps to 44, while a checked cast throws OverflowException
		/// before the setter runs.
		/// </summary>
		[DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 123, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.LX_ID_TIPO_PGTO")]
		public System.Nullable<byte> LxIdTipoPgto
		{
			get { return this._LxIdTipoPgto; }
			// Comparison is on the numeric byte value. Assigning (byte)3 when 3 is stored is a
			// no-op, whatever expression produced it.
			set { if (this._LxIdTipoPgto != value) { this.ValidateProperty("LxIdTipoPgto", value); this.RaiseDataMemberChanging("LxIdTipoPgto"); this._LxIdTipoPgto = value; this.RaiseDataMemberChanged("LxIdTipoPgto"); } }
		}

		/// <summary>
		/// LxStatusDoc shares the byte? type and TextBox class of the other Lx codes except LxTipo.
		/// The raw number is shown without a lookup, since LookUpInfo is empty in every property of
		/// this class.
		/// </summary>
		[DataMember(Name = "LxStatusDoc", EmitDefaultValue = true)]
		[Display(Name = "Lx Status Doc", Description = "", Order = 124, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.LX_STATUS_DOC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.LX_STATUS_DOC")]
		public System.Nullable<byte> LxStatusDoc
		{
			get { return this._LxStatusDoc; }
			set { if (this._LxStatusDoc != value) { this.ValidateProperty("LxStatusDoc", value); this.RaiseDataMemberChanging("LxStatusDoc"); this._LxStatusDoc = value; this.RaiseDataMemberChanged("LxStatusDoc"); } }
		}

		/// <summary>
		/// LxTipo is the one Lx property typed as a required int rather than byte?. Values above
		/// 255 fit here, and assigning one of the byte-typed Lx codes to it needs no cast.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipo", EmitDefaultValue = true)]
		[Display(Name = "Lx Tipo", Description = "", Order = 125, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.LX_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.LX_TIPO")]
		public int LxTipo
		{
			get { return this._LxTipo; }
			set { if (this._LxTipo != value) { this.ValidateProperty("LxTipo", value); this.RaiseDataMemberChanging("LxTipo"); this._LxTipo = value; this.RaiseDataMemberChanged("LxTipo"); } }
		}

		/// <summary>
		/// LxTipoCartao is a nullable byte. A null and a 0 are distinct states and are compared as
		/// different by the setter.
		/// </summary>
		[DataMember(Name = "LxTipoCartao", EmitDefaultValue = true)]
		[Display(Name = "Lx Tipo Cartao", Description = "", Order = 126, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.LX_TIPO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.LX_TIPO_CARTAO")]
		public System.Nullable<byte> LxTipoCartao
		{
			get { return this._LxTipoCartao; }
			set { if (this._LxTipoCartao != value) { this.ValidateProperty("LxTipoCartao", value); this.RaiseDataMemberChanging("LxTipoCartao"); this._LxTipoCartao = value; this.RaiseDataMemberChanged("LxTipoCartao"); } }
		}

		/// <summary>
		/// LxTipoDoc is the last byte? code before the string properties. Its column key is
		/// FIN_RECEBER_ANALITICO.LX_TIPO_DOC.
		/// </summary>
		[DataMember(Name = "LxTipoDoc", EmitDefaultValue = true)]
		[Display(Name = "Lx Tipo Doc", Description = "", Order = 127, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.LX_TIPO_DOC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.LX_TIPO_DOC")]
		public System.Nullable<byte> LxTipoDoc
		{
			get { return this._LxTipoDoc; }
			set { if (this._LxTipoDoc != value) { this.ValidateProperty("LxTipoDoc", value); this.RaiseDataMemberChanging("LxTipoDoc"); this._LxTipoDoc = value; this.RaiseDataMemberChanged("LxTipoDoc"); } }
		}

		/// <summary>
		/// MatrizContabil is the string counterpart of IdMatrizContabil. The setter compares it
		/// ordinally, so a case-only difference counts as a change.
		/// </summary>
		[DataMember(Name = "MatrizContabil", EmitDefaultValue = true)]
		[Display(Name = "Matriz Contabil", Description = "", Order = 128, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.MATRIZ_CONTABIL")]
		public string MatrizContabil
		{
			get { return this._MatrizContabil; }
			set { if (this._MatrizContabil != value) { this.ValidateProperty("MatrizContabil", value); this.RaiseDataMemberChanging("MatrizContabil"); this._MatrizContabil = value; this.RaiseDataMemberChanged("MatrizContabil"); } }
		}

		/// <summary>
		/// NomeCliente is optional text. Nothing here checks it against IdCliente, so the two can
		/// disagree if set separately.
		/// </summary>
		[DataMember(Name = "NomeCliente", EmitDefaultValue = true)]
		[Display(Name = "Nome Cliente", Description = "", Order = 129, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.NOME_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.NOME_CLIENTE")]
		public string NomeCliente
		{
			get { return this._NomeCliente; }
			set { if (this._NomeCliente != value) { this.ValidateProperty("NomeCliente", value); this.RaiseDataMemberChanging("NomeCliente"); this._NomeCliente = value; this.RaiseDataMemberChanged("NomeCliente"); } }
		}

		/// <summary>
		/// NomeFilial is a nullable string whose filter key is FIN_RECEBER_ANALITICO.NOME_FILIAL.
		/// Display Order 130 places it right after NomeCliente.
		/// </summary>
		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[Display(Name = "Nome Filial", Description = "", Order = 130, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.NOME_FILIAL")]
		public string NomeFilial
		{
			get { return this._NomeFilial; }
			set { if (this._NomeFilial != value) { this.ValidateProperty("NomeFilial", value); this.RaiseDataMemberChanging("NomeFilial"); this._NomeFilial = value; this.RaiseDataMemberChanged("NomeFilial"); } }
		}

		/// <summary>
		/// NrAprovacaoCartao is typed as string, not a number, so its digits are stored and
		/// compared exactly as given.
		/// </summary>
		[DataMember(Name = "NrAprovacaoCartao", EmitDefaultValue = true)]
		[Display(Name = "Nr Aprovacao Cartao", Description = "", Order = 131, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO")]
		public string NrAprovacaoCartao
		{
			get { return this._NrAprovacaoCartao; }
			set { if (this._NrAprovacaoCartao != value) { this.ValidateProperty("NrAprovacaoCartao", value); this.RaiseDataMemberChanging("NrAprovacaoCartao"); this._NrAprovacaoCartao = value; this.RaiseDataMemberChanged("NrAprovacaoCartao"); } }
		}

		/// <summary>
		/// NrDevolucoes is a required int. Zero is a valid stored value and is emitted on
		/// serialization because EmitDefaultValue is true.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NrDevolucoes", EmitDefaultValue = true)]
		[Display(Name = "Nr Devolucoes", Description = "", Order = 132, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.NR_DEVOLUCOES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.NR_DEVOLUCOES")]
		public int NrDevolucoes
		{
			get { return this._NrDevolucoes; }
			// Decrementing and re-incrementing the count raises two change pairs. Only an
			// assignment equal to the current value is skipped.
			set { if (this._NrDevolucoes != value) { this.ValidateProperty("NrDevolucoes", value); this.RaiseDataMemberChanging("NrDevolucoes"); this._NrDevolucoes = value; this.RaiseDataMemberChanged("NrDevolucoes"); } }
		}

		/// <summary>
		/// NrDocumento is a string, and Serie at Order 143 is a separate string. A document number
		/// and its series are therefore set and filtered independently.
		/// </summary>
		[DataMember(Name = "NrDocumento", EmitDefaultValue = true)]
		[Display(Name = "Nr Documento", Description = "", Order = 133, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.NR_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.NR_DOCUMENTO")]
		public string NrDocumento
		{
			get { return this._NrDocumento; }
			set { if (this._NrDocumento != value) { this.ValidateProperty("NrDocumento", value); this.RaiseDataMemberChanging("NrDocumento"); this._NrDocumento = value; this.RaiseDataMemberChanged("NrDocumento"); } }
		}

		/// <summary>
		/// NumeroAtendimento is optional text filtered by FIN_RECEBER_ANALITICO.NUMERO_ATENDIMENTO.
		/// A null here is written as nil on serialization.
		/// </summary>
		[DataMember(Name = "NumeroAtendimento", EmitDefaultValue = true)]
		[Display(Name = "Numero Atendimento", Description = "", Order = 134, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.NUMERO_ATENDIMENTO")]
		public string NumeroAtendimento
		{
			get { return this._NumeroAtendimento; }
			set { if (this._NumeroAtendimento != value) { this.ValidateProperty("NumeroAtendimento", value); this.RaiseDataMemberChanging("NumeroAtendimento"); this._NumeroAtendimento = value; this.RaiseDataMemberChanged("NumeroAtendimento"); } }
		}

		/// <summary>
		/// Parcela is held as a string, while QtdeTotalParcela right after it is a required int.
		/// The setters do not parse one or compare it with the other.
		/// </summary>
		[DataMember(Name = "Parcela", EmitDefaultValue = true)]
		[Display(Name = "Parcela", Description = "", Order = 135, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.PARCELA")]
		public string Parcela
		{
			get { return this._Parcela; }
			set { if (this._Parcela != value) { this.ValidateProperty("Parcela", value); this.RaiseDataMemberChanging("Parcela"); this._Parcela = value; this.RaiseDataMemberChanged("Parcela"); } }
		}

		/// <summary>
		/// QtdeTotalParcela cannot be null. A payload missing it fails data-contract
		/// deserialization because of IsRequired = true.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeTotalParcela", EmitDefaultValue = true)]
		[Display(Name = "Qtde Total Parcela", Description = "", Order = 136, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA")]
		public int QtdeTotalParcela
		{
			get { return this._QtdeTotalParcela; }
			set { if (this._QtdeTotalParcela != value) { this.ValidateProperty("QtdeTotalParcela", value); this.RaiseDataMemberChanging("QtdeTotalParcela"); this._QtdeTotalParcela = value; this.RaiseDataMemberChanged("QtdeTotalParcela"); } }
		}

		/// <summary>
		/// RecebimentoAte uses the DateTimeTextBox class with the "d" format, the same as the
		/// Emissao pair, so only the date is displayed.
		/// </summary>
		[DataMember(Name = "RecebimentoAte", EmitDefaultValue = true)]
		[Display(Name = "Recebimento Ate", Description = "", Order = 137, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.RECEBIMENTO_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.RECEBIMENTO_ATE")]
		public System.Nullable<System.DateTime> RecebimentoAte
		{
			get { return this._RecebimentoAte; }
			set { if (this._RecebimentoAte != value) { this.ValidateProperty("RecebimentoAte", value); this.RaiseDataMemberChanging("RecebimentoAte"); this._RecebimentoAte = value; this.RaiseDataMemberChanged("RecebimentoAte"); } }
		}

		/// <summary>
		/// RecebimentoDe is independent of RecebimentoAte in these setters. Its value is validated
		/// and announced on its own.
		/// </summary>
		[DataMember(Name = "RecebimentoDe", EmitDefaultValue = true)]
		[Display(Name = "Recebimento De", Description = "", Order = 138, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.RECEBIMENTO_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.RECEBIMENTO_DE")]
		public System.Nullable<System.DateTime> RecebimentoDe
		{
			get { return this._RecebimentoDe; }
			set { if (this._RecebimentoDe != value) { this.ValidateProperty("RecebimentoDe", value); this.RaiseDataMemberChanging("RecebimentoDe"); this._RecebimentoDe = value; this.RaiseDataMemberChanged("RecebimentoDe"); } }
		}

		/// <summary>
		/// SaldoAcrescimo is the first of the optional decimal balances. N2 formats with group
		/// separators and two decimals, so under en-US 1234.5 appears as 1,234.50.
		/// </summary>
		[DataMember(Name = "SaldoAcrescimo", EmitDefaultValue = true)]
		[Display(Name = "Saldo Acrescimo", Description = "", Order = 139, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO")]
		public System.Nullable<decimal> SaldoAcrescimo
		{
			get { return this._SaldoAcrescimo; }
			// Decimal equality ignores scale: 10.0 and 10.00 compare equal. Assigning 10.00 over a
			// stored 10.0 does nothing, and the stored scale stays one digit.
			set { if (this._SaldoAcrescimo != value) { this.ValidateProperty("SaldoAcrescimo", value); this.RaiseDataMemberChanging("SaldoAcrescimo"); this._SaldoAcrescimo = value; this.RaiseDataMemberChanged("SaldoAcrescimo"); } }
		}

		/// <summary>
		/// SaldoDesconto is nullable. Null and 0 are distinct states, and the lifted comparison
		/// treats a move between them as a change.
		/// </summary>
		[DataMember(Name = "SaldoDesconto", EmitDefaultValue = true)]
		[Display(Name = "Saldo Desconto", Description = "", Order = 140, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.SALDO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.SALDO_DESCONTO")]
		public System.Nullable<decimal> SaldoDesconto
		{
			get { return this._SaldoDesconto; }
			set { if (this._SaldoDesconto != value) { this.ValidateProperty("SaldoDesconto", value); this.RaiseDataMemberChanging("SaldoDesconto"); this._SaldoDesconto = value; this.RaiseDataMemberChanged("SaldoDesconto"); } }
		}

		/// <summary>
		/// SaldoJuros is formatted with N2 in a NumericTextBox. The setter stores full decimal
		/// precision, so only the display rounds to two places.
		/// </summary>
		[DataMember(Name = "SaldoJuros", EmitDefaultValue = true)]
		[Display(Name = "Saldo Juros", Description = "", Order = 141, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.SALDO_JUROS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.SALDO_JUROS")]
		public System.Nullable<decimal> SaldoJuros
		{
			get { return this._SaldoJuros; }
			set { if (this._SaldoJuros != value) { this.ValidateProperty("SaldoJuros", value); this.RaiseDataMemberChanging("SaldoJuros"); this._SaldoJuros = value; this.RaiseDataMemberChanged("SaldoJuros"); } }
		}

		/// <summary>
		/// SaldoMulta is the last Saldo balance in display order, at 142. Like the others it is set
		/// directly and never derived from the Total fields.
		/// </summary>
		[DataMember(Name = "SaldoMulta", EmitDefaultValue = true)]
		[Display(Name = "Saldo Multa", Description = "", Order = 142, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.SALDO_MULTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.SALDO_MULTA")]
		public System.Nullable<decimal> SaldoMulta
		{
			get { return this._SaldoMulta; }
			set { if (this._SaldoMulta != value) { this.ValidateProperty("SaldoMulta", value); this.RaiseDataMemberChanging("SaldoMulta"); this._SaldoMulta = value; this.RaiseDataMemberChanged("SaldoMulta"); } }
		}

		/// <summary>
		/// Serie is a nullable string shown as TextBox. Its ordinal comparison means any change in
		/// case raises the notifications.
		/// </summary>
		[DataMember(Name = "Serie", EmitDefaultValue = true)]
		[Display(Name = "Serie", Description = "", Order = 143, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.SERIE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.SERIE")]
		public string Serie
		{
			get { return this._Serie; }
			set { if (this._Serie != value) { this.ValidateProperty("Serie", value); this.RaiseDataMemberChanging("Serie"); this._Serie = value; this.RaiseDataMemberChanged("Serie"); } }
		}

		/// <summary>
		/// TaxaAdministracaoCartao is a required decimal. A payload without it fails to
		/// deserialize, and 0 is a valid, emitted value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TaxaAdministracaoCartao", EmitDefaultValue = true)]
		[Display(Name = "Taxa Administracao Cartao", Description = "", Order = 144, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO")]
		public decimal TaxaAdministracaoCartao
		{
			get { return this._TaxaAdministracaoCartao; }
			set { if (this._TaxaAdministracaoCartao != value) { this.ValidateProperty("TaxaAdministracaoCartao", value); this.RaiseDataMemberChanging("TaxaAdministracaoCartao"); this._TaxaAdministracaoCartao = value; this.RaiseDataMemberChanged("TaxaAdministracaoCartao"); } }
		}

		/// <summary>
		/// TaxaAdministracaoPercentual is formatted with N2, not a percent format, so 2.5 shows as
		/// 2.50 with no percent sign and no scaling by 100.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TaxaAdministracaoPercentual", EmitDefaultValue = true)]
		[Display(Name = "Taxa Administracao Percentual", Description = "", Order = 145, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL")]
		public decimal TaxaAdministracaoPercentual
		{
			get { return this._TaxaAdministracaoPercentual; }
			// Validation receives the raw decimal. The setter itself imposes no 0-to-100 or other
			// range on the percentage.
			set { if (this._TaxaAdministracaoPercentual != value) { this.ValidateProperty("TaxaAdministracaoPercentual", value); this.RaiseDataMemberChanging("TaxaAdministracaoPercentual"); this._TaxaAdministracaoPercentual = value; this.RaiseDataMemberChanged("TaxaAdministracaoPercentual"); } }
		}

		/// <summary>
		/// TotalAcrescimoEfetivado opens the Total pairs, where Efetivado and Gerado versions of
		/// each amount are separate nullable decimals set independently.
		/// </summary>
		[DataMember(Name = "TotalAcrescimoEfetivado", EmitDefaultValue = true)]
		[Display(Name = "Total Acrescimo Efetivado", Description = "", Order = 146, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO")]
		public System.Nullable<decimal> TotalAcrescimoEfetivado
		{
			get { return this._TotalAcrescimoEfetivado; }
			set { if (this._TotalAcrescimoEfetivado != value) { this.ValidateProperty("TotalAcrescimoEfetivado", value); this.RaiseDataMemberChanging("TotalAcrescimoEfetivado"); this._TotalAcrescimoEfetivado = value; this.RaiseDataMemberChanged("TotalAcrescimoEfetivado"); } }
		}

		/// <summary>
		/// TotalAcrescimoGerado has no link in these setters to TotalAcrescimoEfetivado. Either can
		/// be null while the other holds a value.
		/// </summary>
		[DataMember(Name = "TotalAcrescimoGerado", EmitDefaultValue = true)]
		[Display(Name = "Total Acrescimo Gerado", Description = "", Order = 147, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_GERADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_GERADO")]
		public System.Nullable<decimal> TotalAcrescimoGerado
		{
			get { return this._TotalAcrescimoGerado; }
			set { if (this._TotalAcrescimoGerado != value) { this.ValidateProperty("TotalAcrescimoGerado", value); this.RaiseDataMemberChanging("TotalAcrescimoGerado"); this._TotalAcrescimoGerado = value; this.RaiseDataMemberChanged("TotalAcrescimoGerado"); } }
		}

		/// <summary>
		/// TotalDescontoEfetivado is shown with N2. A null here is emitted as a nil element, not as
		/// zero.
		/// </summary>
		[DataMember(Name = "TotalDescontoEfetivado", EmitDefaultValue = true)]
		[Display(Name = "Total Desconto Efetivado", Description = "", Order = 148, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_EFETIVADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_EFETIVADO")]
		public System.Nullable<decimal> TotalDescontoEfetivado
		{
			get { return this._TotalDescontoEfetivado; }
			set { if (this._TotalDescontoEfetivado != value) { this.ValidateProperty("TotalDescontoEfetivado", value); this.RaiseDataMemberChanging("TotalDescontoEfetivado"); this._TotalDescontoEfetivado = value; this.RaiseDataMemberChanged("TotalDescontoEfetivado"); } }
		}

		/// <summary>
		/// TotalDescontoGerado is filterable through FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_GERADO,
		/// as every property before ValorTotalAberto is filterable by its column.
		/// </summary>
		[DataMember(Name = "TotalDescontoGerado", EmitDefaultValue = true)]
		[Display(Name = "Total Desconto Gerado", Description = "", Order = 149, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_GERADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_GERADO")]
		public System.Nullable<decimal> TotalDescontoGerado
		{
			get { return this._TotalDescontoGerado; }
			set { if (this._TotalDescontoGerado != value) { this.ValidateProperty("TotalDescontoGerado", value); this.RaiseDataMemberChanging("TotalDescontoGerado"); this._TotalDescontoGerado = value; this.RaiseDataMemberChanged("TotalDescontoGerado"); } }
		}

		/// <summary>
		/// TotalJurosEfetivado stores whatever decimal is assigned. There is no rounding to the two
		/// places N2 shows.
		/// </summary>
		[DataMember(Name = "TotalJurosEfetivado", EmitDefaultValue = true)]
		[Display(Name = "Total Juros Efetivado", Description = "", Order = 150, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_JUROS_EFETIVADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_JUROS_EFETIVADO")]
		public System.Nullable<decimal> TotalJurosEfetivado
		{
			get { return this._TotalJurosEfetivado; }
			set { if (this._TotalJurosEfetivado != value) { this.ValidateProperty("TotalJurosEfetivado", value); this.RaiseDataMemberChanging("TotalJurosEfetivado"); this._TotalJurosEfetivado = value; this.RaiseDataMemberChanged("TotalJurosEfetivado"); } }
		}

		/// <summary>
		/// TotalJurosGerado is the Gerado half of the juros pair, at Display Order 151.
		/// </summary>
		[DataMember(Name = "TotalJurosGerado", EmitDefaultValue = true)]
		[Display(Name = "Total Juros Gerado", Description = "", Order = 151, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_JUROS_GERADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_JUROS_GERADO")]
		public System.Nullable<decimal> TotalJurosGerado
		{
			get { return this._TotalJurosGerado; }
			set { if (this._TotalJurosGerado != value) { this.ValidateProperty("TotalJurosGerado", value); this.RaiseDataMemberChanging("TotalJurosGerado"); this._TotalJurosGerado = value; this.RaiseDataMemberChanged("TotalJurosGerado"); } }
		}

		/// <summary>
		/// TotalMultaEfetivada uses the feminine ending in both its DataMember name and its column
		/// key, and both must be kept identical if either is edited.
		/// </summary>
		[DataMember(Name = "TotalMultaEfetivada", EmitDefaultValue = true)]
		[Display(Name = "Total Multa Efetivada", Description = "", Order = 152, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_MULTA_EFETIVADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_MULTA_EFETIVADA")]
		public System.Nullable<decimal> TotalMultaEfetivada
		{
			get { return this._TotalMultaEfetivada; }
			set { if (this._TotalMultaEfetivada != value) { this.ValidateProperty("TotalMultaEfetivada", value); this.RaiseDataMemberChanging("TotalMultaEfetivada"); this._TotalMultaEfetivada = value; this.RaiseDataMemberChanged("TotalMultaEfetivada"); } }
		}

		/// <summary>
		/// TotalMultaGerada closes the Total pairs. Like them it is nullable and filterable.
		/// </summary>
		[DataMember(Name = "TotalMultaGerada", EmitDefaultValue = true)]
		[Display(Name = "Total Multa Gerada", Description = "", Order = 153, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_MULTA_GERADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_MULTA_GERADA")]
		public System.Nullable<decimal> TotalMultaGerada
		{
			get { return this._TotalMultaGerada; }
			set { if (this._TotalMultaGerada != value) { this.ValidateProperty("TotalMultaGerada", value); this.RaiseDataMemberChanging("TotalMultaGerada"); this._TotalMultaGerada = value; this.RaiseDataMemberChanged("TotalMultaGerada"); } }
		}

		/// <summary>
		/// TotalValorMov is the only required decimal among the Total amounts. It is never null,
		/// and it is emitted even when 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TotalValorMov", EmitDefaultValue = true)]
		[Display(Name = "Total Valor Mov", Description = "", Order = 154, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV")]
		public decimal TotalValorMov
		{
			get { return this._TotalValorMov; }
			set { if (this._TotalValorMov != value) { this.ValidateProperty("TotalValorMov", value); this.RaiseDataMemberChanging("TotalValorMov"); this._TotalValorMov = value; this.RaiseDataMemberChanged("TotalValorMov"); } }
		}

		/// <summary>
		/// ValorEmAberto is assigned directly. No setter in this class recomputes it from
		/// ValorOriginal or the balances when those change.
		/// </summary>
		[DataMember(Name = "ValorEmAberto", EmitDefaultValue = true)]
		[Display(Name = "Valor Em Aberto", Description = "", Order = 155, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO")]
		public System.Nullable<decimal> ValorEmAberto
		{
			get { return this._ValorEmAberto; }
			set { if (this._ValorEmAberto != value) { this.ValidateProperty("ValorEmAberto", value); this.RaiseDataMemberChanging("ValorEmAberto"); this._ValorEmAberto = value; this.RaiseDataMemberChanged("ValorEmAberto"); } }
		}

		/// <summary>
		/// ValorLiquido is likewise stored as given. Changing the taxes or totals leaves it
		/// untouched unless the caller also sets it.
		/// </summary>
		[DataMember(Name = "ValorLiquido", EmitDefaultValue = true)]
		[Display(Name = "Valor Liquido", Description = "", Order = 156, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.VALOR_LIQUIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.VALOR_LIQUIDO")]
		public System.Nullable<decimal> ValorLiquido
		{
			get { return this._ValorLiquido; }
			set { if (this._ValorLiquido != value) { this.ValidateProperty("ValorLiquido", value); this.RaiseDataMemberChanging("ValorLiquido"); this._ValorLiquido = value; this.RaiseDataMemberChanged("ValorLiquido"); } }
		}

		/// <summary>
		/// ValorOriginal is required and non-nullable. It is the last property bound to a column
		/// before the five ValorTotal properties.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorOriginal", EmitDefaultValue = true)]
		[Display(Name = "Valor Original", Description = "", Order = 157, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.VALOR_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.VALOR_ORIGINAL")]
		public decimal ValorOriginal
		{
			get { return this._ValorOriginal; }
			set { if (this._ValorOriginal != value) { this.ValidateProperty("ValorOriginal", value); this.RaiseDataMemberChanging("ValorOriginal"); this._ValorOriginal = value; this.RaiseDataMemberChanged("ValorOriginal"); } }
		}

		/// <summary>
		/// Unlike every property above it, this one and the next four carry ExcludedAsFilter[true]
		/// and the literal "0" in both FilterDataKey and EdmKey instead of a view-qualified column
		/// name.
		/// </summary>
		[DataMember(Name = "ValorTotalAberto", EmitDefaultValue = true)]
		[Display(Name = "Valor Total Aberto", Description = "", Order = 158, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> ValorTotalAberto
		{
			get { return this._ValorTotalAberto; }
			// The setter is identical to the column-bound ones, so a caller assigning a total
			// still goes through ValidateProperty and both notifications.
			set { if (this._ValorTotalAberto != value) { this.ValidateProperty("ValorTotalAberto", value); this.RaiseDataMemberChanging("ValorTotalAberto"); this._ValorTotalAberto = value; this.RaiseDataMemberChanged("ValorTotalAberto"); } }
		}

		/// <summary>
		/// ValorTotalBaixado is a nullable decimal with the same "0" keys and filter exclusion as
		/// ValorTotalAberto.
		/// </summary>
		[DataMember(Name = "ValorTotalBaixado", EmitDefaultValue = true)]
		[Display(Name = "Valor Total Baixado", Description = "", Order = 159, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> ValorTotalBaixado
		{
			get { return this._ValorTotalBaixado; }
			set { if (this._ValorTotalBaixado != value) { this.ValidateProperty("ValorTotalBaixado", value); this.RaiseDataMemberChanging("ValorTotalBaixado"); this._ValorTotalBaixado = value; this.RaiseDataMemberChanged("ValorTotalBaixado"); } }
		}

		/// <summary>
		/// ValorTotalDoc is shown with N2 and marked ExcludedAsFilter[true], so it is kept out of
		/// the filterable properties.
		/// </summary>
		[DataMember(Name = "ValorTotalDoc", EmitDefaultValue = true)]
		[Display(Name = "Valor Total Doc", Description = "", Order = 160, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> ValorTotalDoc
		{
			get { return this._ValorTotalDoc; }
			set { if (this._ValorTotalDoc != value) { this.ValidateProperty("ValorTotalDoc", value); this.RaiseDataMemberChanging("ValorTotalDoc"); this._ValorTotalDoc = value; this.RaiseDataMemberChanged("ValorTotalDoc"); } }
		}

		/// <summary>
		/// ValorTotalLiquido is not computed from ValorLiquido here. Each row's value is whatever
		/// was last assigned.
		/// </summary>
		[DataMember(Name = "ValorTotalLiquido", EmitDefaultValue = true)]
		[Display(Name = "Valor Total Liquido", Description = "", Order = 161, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> ValorTotalLiquido
		{
			get { return this._ValorTotalLiquido; }
			set { if (this._ValorTotalLiquido != value) { this.ValidateProperty("ValorTotalLiquido", value); this.RaiseDataMemberChanging("ValorTotalLiquido"); this._ValorTotalLiquido = value; this.RaiseDataMemberChanged("ValorTotalLiquido"); } }
		}

		/// <summary>
		/// ValorTotalTaxaAdmCartoes is the last of the five excluded totals. It uses the plural
		/// Cartoes in its name, unlike the per-row TaxaAdministracaoCartao.
		/// </summary>
		[DataMember(Name = "ValorTotalTaxaAdmCartoes", EmitDefaultValue = true)]
		[Display(Name = "Valor Total Taxa Adm Cartoes", Description = "", Order = 162, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> ValorTotalTaxaAdmCartoes
		{
			get { return this._ValorTotalTaxaAdmCartoes; }
			set { if (this._ValorTotalTaxaAdmCartoes != value) { this.ValidateProperty("ValorTotalTaxaAdmCartoes", value); this.RaiseDataMemberChanging("ValorTotalTaxaAdmCartoes"); this._ValorTotalTaxaAdmCartoes = value; this.RaiseDataMemberChanged("ValorTotalTaxaAdmCartoes"); } }
		}

		/// <summary>
		/// Vencimento closes the display order at 163 and is a required, non-nullable DateTime like
		/// Emissao. A payload without it fails data-contract deserialization.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Vencimento", EmitDefaultValue = true)]
		[Display(Name = "Vencimento", Description = "", Order = 163, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.VENCIMENTO")]
		public System.DateTime Vencimento
		{
			get { return this._Vencimento; }
			// As with Emissao, assigning the same tick count with another DateTimeKind is skipped
			// by the equality check, so the stored Kind is not updated.
			set { if (this._Vencimento != value) { this.ValidateProperty("Vencimento", value); this.RaiseDataMemberChanging("Vencimento"); this._Vencimento = value; this.RaiseDataMemberChanged("Vencimento"); } }
		}
	}
}
