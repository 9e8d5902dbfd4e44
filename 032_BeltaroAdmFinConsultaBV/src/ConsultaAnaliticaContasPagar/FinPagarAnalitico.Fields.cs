/*
 * Stores one row of the payables analytic view as a set of change-notifying properties, each
 * wrapping its own private field. A setter acts only when the new value differs from the stored
 * one. It then calls ValidateProperty, then RaiseDataMemberChanging, then stores the value, then
 * calls RaiseDataMemberChanged, always in that order. Attributes on each property give its
 * data-contract name and whether it is required, its display label and position (Order 100 to
 * 175), a semicolon-separated control descriptor, and a column key. The properties share no state,
 * so callers may set them in any order. EntityUniqueKey is the only one that computes a value: it
 * creates a Guid on first read when none has been stored.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The view's fields that FinPagarAnalitico.cs does not declare: the fields OnSearchingReplacement fills from the payables
	/// procedure row (Rules.lxFinPagarAnalitico), each bound to its FIN_PAGAR_ANALITICO column (as the metadata map of
	/// FinPagarAnalitico.2.cs names it), the instalment label TotalQTParcelas, which no column holds, and the row key EntityUniqueKey
	/// (the publication's primary key), and the backing fields of the domain names FinPagarAnalitico.3.cs shows.
	/// </summary>
	public partial class FinPagarAnalitico
	{
		/// <summary>
		/// Backing fields, declared in the same order as the properties below. None is initialised,
		/// so until a setter runs each holds its type default: 0 for int, 0m for decimal, false for
		/// bool, DateTime.MinValue for DateTime, and null for the nullable and string fields.
		/// Because every setter skips work when the value is unchanged, setting a default onto a
		/// fresh object raises no notifications. For example, assigning 0 to a new LxTipo leaves no
		/// trace.
		/// </summary>
		private int _LxTipo;
		private int _IdDocumento;
		/// <summary>
		/// Nullable ints like this one keep null to mean that the row has no value. The
		/// non-nullable ints above can't express that and read 0 instead.
		/// </summary>
		private int? _IdDocumentoParcela;
		private int _IdOperacaoFinalidade;
		private string _DescOperacaoFinalidade;
		private int _IdFilialPfj;
		private string _NomeFilial;
		private int? _IdMatrizContabil;
		private string _MatrizContabil;
		private int _IdCliente;
		private string _NomeCliente;
		/// <summary>
		/// Nullable dates hold null when the row carries no date. The non-nullable dates that
		/// follow (_Emissao, _Vencimento, _VencimentoReal) read DateTime.MinValue until set, and
		/// that value is indistinguishable from a real stored MinValue.
		/// </summary>
		private System.DateTime? _DataRetroativa;
		private System.DateTime _Emissao;
		private System.DateTime? _DataReferencia;
		private System.DateTime? _DataPagamento;
		private System.DateTime _Vencimento;
		private System.DateTime _VencimentoReal;
		private string _NrDocumento;
		private string _Fatura;
		private string _Serie;
		private string _Parcela;
		private int _QtdeTotalParcela;
		/// <summary>
		/// _ValorOriginal, _TotalValorMov, _ValorMov and _ValorMovTotal are non-nullable decimals,
		/// so an unset amount reads 0m. The other amounts are decimal? and keep null apart from
		/// zero.
		/// </summary>
		private decimal _ValorOriginal;
		private decimal? _ValorEmAberto;
		private decimal? _ValorLiquido;
		private decimal _TotalValorMov;
		private decimal? _ValorCancelado;
		private decimal _ValorMov;
		/// <summary>
		/// The status flags through _IndicaNaoCancelado are plain bools that default to false.
		/// Nothing in this class derives one flag from another or keeps any two of them consistent.
		/// </summary>
		private bool _IndicaEmAberto;
		private bool _IndicaBaixado;
		private bool _IndicaEmAtraso;
		private bool _IndicaEmDia;
		private bool _IndicaDevolvido;
		private bool _IndicaCancelado;
		private bool _IndicaNaoCancelado;
		private decimal? _SaldoJuros;
		private decimal? _SaldoMulta;
		private decimal? _SaldoAcrescimo;
		private decimal? _SaldoDesconto;
		private int _DiasProrrogados;
		private int? _IdContaCaixaCorrente;
		private string _DescricaoContaCaixaCorrente;
		private int? _IdContaDespesa;
		private string _DescricaoContaDespesa;
		private int? _NrAprovacaoCartao;
		private int _TaxaAdministracaoCartao;
		private int _TaxaAdministracaoPercentual;
		private int? _IdFinAlineaCheque;
		private string _DescAlineaCheque;
		private int _NrDevolucoes;
		/// <summary>
		/// _LxStatusDoc and _LxTipoDoc are byte?, so they accept only null or 0 through 255.
		/// _LxTipo, by contrast, is a full int.
		/// </summary>
		private byte? _LxStatusDoc;
		private System.DateTime? _EmissaoDe;
		private System.DateTime? _EmissaoAte;
		private System.DateTime? _VencimentoDe;
		private System.DateTime? _VencimentoAte;
		private System.DateTime? _PagamentoDe;
		private System.DateTime? _PagamentoAte;
		private int _IdMovimento;
		private int? _IdMovimentoBaixa;
		private bool? _VisaoRateio;
		private decimal? _TotalDescontoGerado;
		private decimal? _TotalDescontoEfetivado;
		private decimal? _TotalJurosGerado;
		private decimal? _TotalJurosEfetivado;
		private decimal? _TotalMultaGerada;
		private decimal? _TotalMultaEfetivada;
		private decimal? _TotalAcrescimoGerado;
		private decimal? _TotalAcrescimoEfetivado;
		private byte? _LxTipoDoc;
		/// <summary>
		/// _TotalQTParcelas is the one string field whose property carries no column key; see its
		/// property below.
		/// </summary>
		private string _TotalQTParcelas;
		private string _Observacao;
		private string _FavorecidoAgencia;
		private string _FavorecidoBanco;
		private string _FavorecidoCnpjCpf;
		private string _FavorecidoContaCorrente;
		private decimal _ValorMovTotal;
		/// <summary>
		/// Guid.Empty acts as the "not yet assigned" marker for this field. The EntityUniqueKey
		/// getter replaces it with a fresh Guid the first time it is read.
		/// </summary>
		private Guid _entityUniqueKey;
		private string _lxStatusDocName;
		private string _lxTipoName;
		private string _lxTipoDocName;

		/// <summary>
		/// Required int. With IsRequired = true, DataContractSerializer rejects input that lacks
		/// the LxTipo element. EmitDefaultValue = true means a value of 0 is still written on
		/// output rather than left out. All non-nullable properties in this class use the same pair
		/// of settings.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipo", EmitDefaultValue = true)]
		[Display(Name = "Lx Tipo", Description = "", Order = 100, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.LX_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.LX_TIPO")]
		public int LxTipo
		{
			// Returns the stored field directly. No getter in this class except EntityUniqueKey's
			// computes or converts anything.
			get { return this._LxTipo; }
			// Shared setter pattern. The != guard means that writing the current value raises no
			// notifications and skips validation. ValidateProperty runs before anything changes,
			// so if it throws, the field keeps its old value and neither notification has fired.
			// For example, with the field at 0, setting 0 does nothing. Setting 3 runs validation,
			// the changing notification, the store and the changed notification, in that order.
			set { if (this._LxTipo != value) { this.ValidateProperty("LxTipo", value); this.RaiseDataMemberChanging("LxTipo"); this._LxTipo = value; this.RaiseDataMemberChanged("LxTipo"); } }
		}

		/// <summary>
		/// Required document id. Unlike IdDocumentoParcela next, it can't be null, so a row always
		/// serialises some value here, even if only 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdDocumento", EmitDefaultValue = true)]
		[Display(Name = "Id Documento", Description = "", Order = 101, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_DOCUMENTO")]
		public int IdDocumento
		{
			get { return this._IdDocumento; }
			// Same guarded sequence as LxTipo. With int, != is a plain numeric compare, so 7 to 7
			// is skipped and 7 to 8 goes through the full sequence.
			set { if (this._IdDocumento != value) { this.ValidateProperty("IdDocumento", value); this.RaiseDataMemberChanging("IdDocumento"); this._IdDocumento = value; this.RaiseDataMemberChanged("IdDocumento"); } }
		}

		/// <summary>
		/// Optional instalment id. IsNull[true] in the descriptor matches the int? type. Every
		/// property in this class whose descriptor says IsNull[true] is nullable, and every
		/// IsNull[false] one is a non-nullable value type.
		/// </summary>
		[DataMember(Name = "IdDocumentoParcela", EmitDefaultValue = true)]
		[Display(Name = "Id Documento Parcela", Description = "", Order = 102, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA")]
		public int? IdDocumentoParcela
		{
			get { return this._IdDocumentoParcela; }
			// For int?, != is lifted. Null compared with null counts as equal, so nothing happens.
			// Null to 5, or 5 to null, counts as a change and runs validation and both
			// notifications. Clearing an id back to null therefore notifies just like setting one.
			set { if (this._IdDocumentoParcela != value) { this.ValidateProperty("IdDocumentoParcela", value); this.RaiseDataMemberChanging("IdDocumentoParcela"); this._IdDocumentoParcela = value; this.RaiseDataMemberChanged("IdDocumentoParcela"); } }
		}

		/// <summary>
		/// Required id with a text companion, DescOperacaoFinalidade, next. The id and the text are
		/// set separately, and nothing here looks one up from the other.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 103, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get { return this._IdOperacaoFinalidade; }
			set { if (this._IdOperacaoFinalidade != value) { this.ValidateProperty("IdOperacaoFinalidade", value); this.RaiseDataMemberChanging("IdOperacaoFinalidade"); this._IdOperacaoFinalidade = value; this.RaiseDataMemberChanged("IdOperacaoFinalidade"); } }
		}

		/// <summary>
		/// Nullable string. EmitDefaultValue = true means a null description is still written out
		/// as an explicit null element.
		/// </summary>
		[DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[Display(Name = "Desc Operacao Finalidade", Description = "", Order = 104, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get { return this._DescOperacaoFinalidade; }
			// On strings, != compares contents ordinally. Replacing "abc" with another "abc"
			// instance raises nothing. "abc" to "ABC" is a change. Null and "" also count as
			// different, so switching between them notifies.
			set { if (this._DescOperacaoFinalidade != value) { this.ValidateProperty("DescOperacaoFinalidade", value); this.RaiseDataMemberChanging("DescOperacaoFinalidade"); this._DescOperacaoFinalidade = value; this.RaiseDataMemberChanged("DescOperacaoFinalidade"); } }
		}

		/// <summary>
		/// Required branch id. Its name counterpart, NomeFilial, is optional, so a row may carry an
		/// id with a null name.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 105, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get { return this._IdFilialPfj; }
			set { if (this._IdFilialPfj != value) { this.ValidateProperty("IdFilialPfj", value); this.RaiseDataMemberChanging("IdFilialPfj"); this._IdFilialPfj = value; this.RaiseDataMemberChanged("IdFilialPfj"); } }
		}

		/// <summary>
		/// Branch name as plain text. It has no format string and uses the TextBox control class,
		/// like the other descriptive strings here.
		/// </summary>
		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[Display(Name = "Nome Filial", Description = "", Order = 106, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.NOME_FILIAL")]
		public string NomeFilial
		{
			get { return this._NomeFilial; }
			set { if (this._NomeFilial != value) { this.ValidateProperty("NomeFilial", value); this.RaiseDataMemberChanging("NomeFilial"); this._NomeFilial = value; this.RaiseDataMemberChanged("NomeFilial"); } }
		}

		/// <summary>
		/// Optional id of the ledger matrix. Both it and MatrizContabil are nullable and set
		/// independently, so either can be null while the other holds a value.
		/// </summary>
		[DataMember(Name = "IdMatrizContabil", EmitDefaultValue = true)]
		[Display(Name = "Id Matriz Contabil", Description = "", Order = 107, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL")]
		public int? IdMatrizContabil
		{
			get { return this._IdMatrizContabil; }
			// Lifted comparison as for IdDocumentoParcela: only a null/value switch or a different
			// number counts as a change.
			set { if (this._IdMatrizContabil != value) { this.ValidateProperty("IdMatrizContabil", value); this.RaiseDataMemberChanging("IdMatrizContabil"); this._IdMatrizContabil = value; this.RaiseDataMemberChanged("IdMatrizContabil"); } }
		}

		/// <summary>
		/// Text half of the ledger matrix pair. This class doesn't keep it in step with
		/// IdMatrizContabil.
		/// </summary>
		[DataMember(Name = "MatrizContabil", EmitDefaultValue = true)]
		[Display(Name = "Matriz Contabil", Description = "", Order = 108, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.MATRIZ_CONTABIL")]
		public string MatrizContabil
		{
			get { return this._MatrizContabil; }
			set { if (this._MatrizContabil != value) { this.ValidateProperty("MatrizContabil", value); this.RaiseDataMemberChanging("MatrizContabil"); this._MatrizContabil = value; this.RaiseDataMemberChanged("MatrizContabil"); } }
		}

		/// <summary>
		/// Required client id. IsNull[false] and IsRequired = true agree with the non-nullable int.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCliente", EmitDefaultValue = true)]
		[Display(Name = "Id Cliente", Description = "", Order = 109, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_CLIENTE")]
		public int IdCliente
		{
			get { return this._IdCliente; }
			set { if (this._IdCliente != value) { this.ValidateProperty("IdCliente", value); this.RaiseDataMemberChanging("IdCliente"); this._IdCliente = value; this.RaiseDataMemberChanged("IdCliente"); } }
		}

		/// <summary>
		/// Optional client name, paired with the required IdCliente above.
		/// </summary>
		[DataMember(Name = "NomeCliente", EmitDefaultValue = true)]
		[Display(Name = "Nome Cliente", Description = "", Order = 110, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.NOME_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.NOME_CLIENTE")]
		public string NomeCliente
		{
			get { return this._NomeCliente; }
			set { if (this._NomeCliente != value) { this.ValidateProperty("NomeCliente", value); this.RaiseDataMemberChanging("NomeCliente"); this._NomeCliente = value; this.RaiseDataMemberChanged("NomeCliente"); } }
		}

		/// <summary>
		/// Every date property carries DataFormatString[d] and ObjectClass[DateTimeTextBox]. In
		/// .NET, "d" is the culture's short date pattern. For example, 15 June 2009 renders as
		/// 6/15/2009 under en-US and as 15/06/2009 under pt-BR. The time part is dropped in that
		/// format but is still kept in the field.
		/// </summary>
		[DataMember(Name = "DataRetroativa", EmitDefaultValue = true)]
		[Display(Name = "Data Retroativa", Description = "", Order = 111, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DATA_RETROATIVA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DATA_RETROATIVA")]
		public System.DateTime? DataRetroativa
		{
			get { return this._DataRetroativa; }
			// For DateTime?, != compares Ticks only and ignores Kind. A value with the same ticks
			// but a different Kind (Utc versus Local) counts as unchanged, so the stored Kind is
			// kept. Null versus any date always counts as a change.
			set { if (this._DataRetroativa != value) { this.ValidateProperty("DataRetroativa", value); this.RaiseDataMemberChanging("DataRetroativa"); this._DataRetroativa = value; this.RaiseDataMemberChanged("DataRetroativa"); } }
		}

		/// <summary>
		/// Required issue date. Because it is non-nullable and EmitDefaultValue is true, an unset
		/// instance serialises DateTime.MinValue here rather than omitting the member.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
		[Display(Name = "Emissao", Description = "", Order = 112, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO")]
		public System.DateTime Emissao
		{
			get { return this._Emissao; }
			// Same ticks-only comparison as DataRetroativa, without the null case.
			// DateTime.MinValue is also the starting value, so setting MinValue on a fresh
			// instance does nothing.
			set { if (this._Emissao != value) { this.ValidateProperty("Emissao", value); this.RaiseDataMemberChanging("Emissao"); this._Emissao = value; this.RaiseDataMemberChanged("Emissao"); } }
		}

		/// <summary>
		/// Optional reference date. It shares the date format and control class of the other dates.
		/// </summary>
		[DataMember(Name = "DataReferencia", EmitDefaultValue = true)]
		[Display(Name = "Data Referencia", Description = "", Order = 113, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DATA_REFERENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DATA_REFERENCIA")]
		public System.DateTime? DataReferencia
		{
			get { return this._DataReferencia; }
			set { if (this._DataReferencia != value) { this.ValidateProperty("DataReferencia", value); this.RaiseDataMemberChanging("DataReferencia"); this._DataReferencia = value; this.RaiseDataMemberChanged("DataReferencia"); } }
		}

		/// <summary>
		/// Optional payment date, null when the row carries none. No property here derives it from
		/// the indicator flags.
		/// </summary>
		[DataMember(Name = "DataPagamento", EmitDefaultValue = true)]
		[Display(Name = "Data Pagamento", Description = "", Order = 114, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DATA_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DATA_PAGAMENTO")]
		public System.DateTime? DataPagamento
		{
			get { return this._DataPagamento; }
			set { if (this._DataPagamento != value) { this.ValidateProperty("DataPagamento", value); this.RaiseDataMemberChanging("DataPagamento"); this._DataPagamento = value; this.RaiseDataMemberChanged("DataPagamento"); } }
		}

		/// <summary>
		/// Required due date. It and VencimentoReal are both non-nullable and independent; neither
		/// setter reads or adjusts the other.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Vencimento", EmitDefaultValue = true)]
		[Display(Name = "Vencimento", Description = "", Order = 115, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO")]
		public System.DateTime Vencimento
		{
			get { return this._Vencimento; }
			set { if (this._Vencimento != value) { this.ValidateProperty("Vencimento", value); this.RaiseDataMemberChanging("Vencimento"); this._Vencimento = value; this.RaiseDataMemberChanged("Vencimento"); } }
		}

		/// <summary>
		/// Second required due date. Its value comes only from whatever assigns it, since this
		/// class computes no date from DiasProrrogados or Vencimento.
		/// </summary>
		[DataMember(IsRequired = true, Name = "VencimentoReal", EmitDefaultValue = true)]
		[Display(Name = "Vencimento Real", Description = "", Order = 116, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VENCIMENTO_REAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_REAL")]
		public System.DateTime VencimentoReal
		{
			get { return this._VencimentoReal; }
			set { if (this._VencimentoReal != value) { this.ValidateProperty("VencimentoReal", value); this.RaiseDataMemberChanging("VencimentoReal"); this._VencimentoReal = value; this.RaiseDataMemberChanged("VencimentoReal"); } }
		}

		/// <summary>
		/// NrDocumento, Fatura and Serie are free-text identifiers held as strings, so leading
		/// zeros or letters are kept as given.
		/// </summary>
		[DataMember(Name = "NrDocumento", EmitDefaultValue = true)]
		[Display(Name = "Nr Documento", Description = "", Order = 117, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.NR_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.NR_DOCUMENTO")]
		public string NrDocumento
		{
			get { return this._NrDocumento; }
			set { if (this._NrDocumento != value) { this.ValidateProperty("NrDocumento", value); this.RaiseDataMemberChanging("NrDocumento"); this._NrDocumento = value; this.RaiseDataMemberChanged("NrDocumento"); } }
		}

		/// <summary>
		/// Invoice text, nullable, with no format string.
		/// </summary>
		[DataMember(Name = "Fatura", EmitDefaultValue = true)]
		[Display(Name = "Fatura", Description = "", Order = 118, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.FATURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.FATURA")]
		public string Fatura
		{
			get { return this._Fatura; }
			set { if (this._Fatura != value) { this.ValidateProperty("Fatura", value); this.RaiseDataMemberChanging("Fatura"); this._Fatura = value; this.RaiseDataMemberChanged("Fatura"); } }
		}

		/// <summary>
		/// Series text, nullable. It has the same string comparison rules as NrDocumento, where a
		/// change in case counts as a change.
		/// </summary>
		[DataMember(Name = "Serie", EmitDefaultValue = true)]
		[Display(Name = "Serie", Description = "", Order = 119, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.SERIE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.SERIE")]
		public string Serie
		{
			get { return this._Serie; }
			set { if (this._Serie != value) { this.ValidateProperty("Serie", value); this.RaiseDataMemberChanging("Serie"); this._Serie = value; this.RaiseDataMemberChanged("Serie"); } }
		}

		/// <summary>
		/// Instalment label as text. The instalment count is the int QtdeTotalParcela next, and
		/// TotalQTParcelas further down is a separate string with no column.
		/// </summary>
		[DataMember(Name = "Parcela", EmitDefaultValue = true)]
		[Display(Name = "Parcela", Description = "", Order = 120, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.PARCELA")]
		public string Parcela
		{
			get { return this._Parcela; }
			set { if (this._Parcela != value) { this.ValidateProperty("Parcela", value); this.RaiseDataMemberChanging("Parcela"); this._Parcela = value; this.RaiseDataMemberChanged("Parcela"); } }
		}

		/// <summary>
		/// Required instalment count. It defaults to 0 when unset, and nothing here checks it
		/// against Parcela.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeTotalParcela", EmitDefaultValue = true)]
		[Display(Name = "Qtde Total Parcela", Description = "", Order = 121, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA")]
		public int QtdeTotalParcela
		{
			get { return this._QtdeTotalParcela; }
			set { if (this._QtdeTotalParcela != value) { this.ValidateProperty("QtdeTotalParcela", value); this.RaiseDataMemberChanging("QtdeTotalParcela"); this._QtdeTotalParcela = value; this.RaiseDataMemberChanged("QtdeTotalParcela"); } }
		}

		/// <summary>
		/// Required amount formatted N2: two decimals with group separators, so 1234.5 renders as
		/// 1,234.50 under en-US. Decimal != ignores scale. With 10.0m stored, setting 10.00m counts
		/// as unchanged and 10.0m stays.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorOriginal", EmitDefaultValue = true)]
		[Display(Name = "Valor Original", Description = "", Order = 122, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VALOR_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VALOR_ORIGINAL")]
		public decimal ValorOriginal
		{
			get { return this._ValorOriginal; }
			// Same guarded sequence. A non-nullable decimal starts at 0m, so assigning 0m to a
			// fresh row raises nothing.
			set { if (this._ValorOriginal != value) { this.ValidateProperty("ValorOriginal", value); this.RaiseDataMemberChanging("ValorOriginal"); this._ValorOriginal = value; this.RaiseDataMemberChanged("ValorOriginal"); } }
		}

		/// <summary>
		/// Open amount, nullable. Null and 0m differ here, so changing null to 0m runs validation
		/// and both notifications.
		/// </summary>
		[DataMember(Name = "ValorEmAberto", EmitDefaultValue = true)]
		[Display(Name = "Valor Em Aberto", Description = "", Order = 123, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VALOR_EM_ABERTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VALOR_EM_ABERTO")]
		public decimal? ValorEmAberto
		{
			get { return this._ValorEmAberto; }
			set { if (this._ValorEmAberto != value) { this.ValidateProperty("ValorEmAberto", value); this.RaiseDataMemberChanging("ValorEmAberto"); this._ValorEmAberto = value; this.RaiseDataMemberChanged("ValorEmAberto"); } }
		}

		/// <summary>
		/// Net amount, nullable, N2 with NumericTextBox, like the other decimal amounts.
		/// </summary>
		[DataMember(Name = "ValorLiquido", EmitDefaultValue = true)]
		[Display(Name = "Valor Liquido", Description = "", Order = 124, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VALOR_LIQUIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VALOR_LIQUIDO")]
		public decimal? ValorLiquido
		{
			get { return this._ValorLiquido; }
			set { if (this._ValorLiquido != value) { this.ValidateProperty("ValorLiquido", value); this.RaiseDataMemberChanging("ValorLiquido"); this._ValorLiquido = value; this.RaiseDataMemberChanged("ValorLiquido"); } }
		}

		/// <summary>
		/// Required total movement amount. ValorMovTotal at the end of the class names the same
		/// column key, FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV, in both its descriptor and its
		/// publication attribute. The two are still separate fields set separately.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TotalValorMov", EmitDefaultValue = true)]
		[Display(Name = "Total Valor Mov", Description = "", Order = 125, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV")]
		public decimal TotalValorMov
		{
			get { return this._TotalValorMov; }
			set { if (this._TotalValorMov != value) { this.ValidateProperty("TotalValorMov", value); this.RaiseDataMemberChanging("TotalValorMov"); this._TotalValorMov = value; this.RaiseDataMemberChanged("TotalValorMov"); } }
		}

		/// <summary>
		/// Cancelled amount, nullable. No link to IndicaCancelado exists in this class.
		/// </summary>
		[DataMember(Name = "ValorCancelado", EmitDefaultValue = true)]
		[Display(Name = "Valor Cancelado", Description = "", Order = 126, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VALOR_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VALOR_CANCELADO")]
		public decimal? ValorCancelado
		{
			get { return this._ValorCancelado; }
			set { if (this._ValorCancelado != value) { this.ValidateProperty("ValorCancelado", value); this.RaiseDataMemberChanging("ValorCancelado"); this._ValorCancelado = value; this.RaiseDataMemberChanged("ValorCancelado"); } }
		}

		/// <summary>
		/// Required movement amount, distinct from TotalValorMov. Both default to 0m.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorMov", EmitDefaultValue = true)]
		[Display(Name = "Valor Mov", Description = "", Order = 127, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VALOR_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VALOR_MOV")]
		public decimal ValorMov
		{
			get { return this._ValorMov; }
			set { if (this._ValorMov != value) { this.ValidateProperty("ValorMov", value); this.RaiseDataMemberChanging("ValorMov"); this._ValorMov = value; this.RaiseDataMemberChanged("ValorMov"); } }
		}

		/// <summary>
		/// Each Indica property is a required bool shown with ObjectClass[CheckBox]. As a required
		/// non-nullable member it is always serialised, with false written when it was never set.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaEmAberto", EmitDefaultValue = true)]
		[Display(Name = "Indica Em Aberto", Description = "", Order = 128, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_EM_ABERTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_ABERTO")]
		public bool IndicaEmAberto
		{
			get { return this._IndicaEmAberto; }
			// On bools, != is a plain compare, so only a real flip from false to true or back runs
			// the sequence.
			set { if (this._IndicaEmAberto != value) { this.ValidateProperty("IndicaEmAberto", value); this.RaiseDataMemberChanging("IndicaEmAberto"); this._IndicaEmAberto = value; this.RaiseDataMemberChanged("IndicaEmAberto"); } }
		}

		/// <summary>
		/// Settled flag, set independently of DataPagamento and IdMovimentoBaixa.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaBaixado", EmitDefaultValue = true)]
		[Display(Name = "Indica Baixado", Description = "", Order = 129, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_BAIXADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_BAIXADO")]
		public bool IndicaBaixado
		{
			get { return this._IndicaBaixado; }
			set { if (this._IndicaBaixado != value) { this.ValidateProperty("IndicaBaixado", value); this.RaiseDataMemberChanging("IndicaBaixado"); this._IndicaBaixado = value; this.RaiseDataMemberChanged("IndicaBaixado"); } }
		}

		/// <summary>
		/// Overdue flag. This class doesn't compute it from Vencimento or any date; it holds
		/// whatever was assigned.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaEmAtraso", EmitDefaultValue = true)]
		[Display(Name = "Indica Em Atraso", Description = "", Order = 130, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_EM_ATRASO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_ATRASO")]
		public bool IndicaEmAtraso
		{
			get { return this._IndicaEmAtraso; }
			set { if (this._IndicaEmAtraso != value) { this.ValidateProperty("IndicaEmAtraso", value); this.RaiseDataMemberChanging("IndicaEmAtraso"); this._IndicaEmAtraso = value; this.RaiseDataMemberChanged("IndicaEmAtraso"); } }
		}

		/// <summary>
		/// On-time flag, independent of IndicaEmAtraso. Both could be true or both false after
		/// assignment, since nothing here enforces exclusivity.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaEmDia", EmitDefaultValue = true)]
		[Display(Name = "Indica Em Dia", Description = "", Order = 131, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_EM_DIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_DIA")]
		public bool IndicaEmDia
		{
			get { return this._IndicaEmDia; }
			set { if (this._IndicaEmDia != value) { this.ValidateProperty("IndicaEmDia", value); this.RaiseDataMemberChanging("IndicaEmDia"); this._IndicaEmDia = value; this.RaiseDataMemberChanged("IndicaEmDia"); } }
		}

		/// <summary>
		/// Returned flag. NrDevolucoes is a separate int that this class doesn't tie to it.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaDevolvido", EmitDefaultValue = true)]
		[Display(Name = "Indica Devolvido", Description = "", Order = 132, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_DEVOLVIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_DEVOLVIDO")]
		public bool IndicaDevolvido
		{
			get { return this._IndicaDevolvido; }
			set { if (this._IndicaDevolvido != value) { this.ValidateProperty("IndicaDevolvido", value); this.RaiseDataMemberChanging("IndicaDevolvido"); this._IndicaDevolvido = value; this.RaiseDataMemberChanged("IndicaDevolvido"); } }
		}

		/// <summary>
		/// IndicaCancelado and IndicaNaoCancelado are two separate fields. Setting one doesn't
		/// touch the other, so a caller that wants them opposite must set both.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaCancelado", EmitDefaultValue = true)]
		[Display(Name = "Indica Cancelado", Description = "", Order = 133, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_CANCELADO")]
		public bool IndicaCancelado
		{
			get { return this._IndicaCancelado; }
			set { if (this._IndicaCancelado != value) { this.ValidateProperty("IndicaCancelado", value); this.RaiseDataMemberChanging("IndicaCancelado"); this._IndicaCancelado = value; this.RaiseDataMemberChanged("IndicaCancelado"); } }
		}

		/// <summary>
		/// Counterpart of IndicaCancelado, with the same required-bool serialisation.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaNaoCancelado", EmitDefaultValue = true)]
		[Display(Name = "Indica Nao Cancelado", Description = "", Order = 134, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_NAO_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_NAO_CANCELADO")]
		public bool IndicaNaoCancelado
		{
			get { return this._IndicaNaoCancelado; }
			set { if (this._IndicaNaoCancelado != value) { this.ValidateProperty("IndicaNaoCancelado", value); this.RaiseDataMemberChanging("IndicaNaoCancelado"); this._IndicaNaoCancelado = value; this.RaiseDataMemberChanged("IndicaNaoCancelado"); } }
		}

		/// <summary>
		/// SaldoJuros, SaldoMulta, SaldoAcrescimo and SaldoDesconto are nullable N2 balances. Null
		/// stays distinct from zero, both in the field and in the change check.
		/// </summary>
		[DataMember(Name = "SaldoJuros", EmitDefaultValue = true)]
		[Display(Name = "Saldo Juros", Description = "", Order = 135, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.SALDO_JUROS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.SALDO_JUROS")]
		public decimal? SaldoJuros
		{
			get { return this._SaldoJuros; }
			set { if (this._SaldoJuros != value) { this.ValidateProperty("SaldoJuros", value); this.RaiseDataMemberChanging("SaldoJuros"); this._SaldoJuros = value; this.RaiseDataMemberChanged("SaldoJuros"); } }
		}

		/// <summary>
		/// Penalty balance, nullable. Its comparison rules match SaldoJuros.
		/// </summary>
		[DataMember(Name = "SaldoMulta", EmitDefaultValue = true)]
		[Display(Name = "Saldo Multa", Description = "", Order = 136, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.SALDO_MULTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.SALDO_MULTA")]
		public decimal? SaldoMulta
		{
			get { return this._SaldoMulta; }
			set { if (this._SaldoMulta != value) { this.ValidateProperty("SaldoMulta", value); this.RaiseDataMemberChanging("SaldoMulta"); this._SaldoMulta = value; this.RaiseDataMemberChanged("SaldoMulta"); } }
		}

		/// <summary>
		/// Surcharge balance, nullable, with no cross-check against the Total*Gerado or
		/// Total*Efetivado figures below.
		/// </summary>
		[DataMember(Name = "SaldoAcrescimo", EmitDefaultValue = true)]
		[Display(Name = "Saldo Acrescimo", Description = "", Order = 137, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.SALDO_ACRESCIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.SALDO_ACRESCIMO")]
		public decimal? SaldoAcrescimo
		{
			get { return this._SaldoAcrescimo; }
			set { if (this._SaldoAcrescimo != value) { this.ValidateProperty("SaldoAcrescimo", value); this.RaiseDataMemberChanging("SaldoAcrescimo"); this._SaldoAcrescimo = value; this.RaiseDataMemberChanged("SaldoAcrescimo"); } }
		}

		/// <summary>
		/// Discount balance, nullable. A sign convention isn't enforced here, so any decimal is
		/// accepted.
		/// </summary>
		[DataMember(Name = "SaldoDesconto", EmitDefaultValue = true)]
		[Display(Name = "Saldo Desconto", Description = "", Order = 138, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.SALDO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.SALDO_DESCONTO")]
		public decimal? SaldoDesconto
		{
			get { return this._SaldoDesconto; }
			set { if (this._SaldoDesconto != value) { this.ValidateProperty("SaldoDesconto", value); this.RaiseDataMemberChanging("SaldoDesconto"); this._SaldoDesconto = value; this.RaiseDataMemberChanged("SaldoDesconto"); } }
		}

		/// <summary>
		/// Required int count of days. There is no range check in the setter, so negative values
		/// are stored as given.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DiasProrrogados", EmitDefaultValue = true)]
		[Display(Name = "Dias Prorrogados", Description = "", Order = 139, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DIAS_PRORROGADOS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DIAS_PRORROGADOS")]
		public int DiasProrrogados
		{
			get { return this._DiasProrrogados; }
			set { if (this._DiasProrrogados != value) { this.ValidateProperty("DiasProrrogados", value); this.RaiseDataMemberChanging("DiasProrrogados"); this._DiasProrrogados = value; this.RaiseDataMemberChanged("DiasProrrogados"); } }
		}

		/// <summary>
		/// Optional cash or current account id. Its text companion follows and may be null or set
		/// independently.
		/// </summary>
		[DataMember(Name = "IdContaCaixaCorrente", EmitDefaultValue = true)]
		[Display(Name = "Id Conta Caixa Corrente", Description = "", Order = 140, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE")]
		public int? IdContaCaixaCorrente
		{
			get { return this._IdContaCaixaCorrente; }
			set { if (this._IdContaCaixaCorrente != value) { this.ValidateProperty("IdContaCaixaCorrente", value); this.RaiseDataMemberChanging("IdContaCaixaCorrente"); this._IdContaCaixaCorrente = value; this.RaiseDataMemberChanged("IdContaCaixaCorrente"); } }
		}

		/// <summary>
		/// Account description text. The setter doesn't look it up from IdContaCaixaCorrente.
		/// </summary>
		[DataMember(Name = "DescricaoContaCaixaCorrente", EmitDefaultValue = true)]
		[Display(Name = "Descricao Conta Caixa Corrente", Description = "", Order = 141, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE")]
		public string DescricaoContaCaixaCorrente
		{
			get { return this._DescricaoContaCaixaCorrente; }
			set { if (this._DescricaoContaCaixaCorrente != value) { this.ValidateProperty("DescricaoContaCaixaCorrente", value); this.RaiseDataMemberChanging("DescricaoContaCaixaCorrente"); this._DescricaoContaCaixaCorrente = value; this.RaiseDataMemberChanged("DescricaoContaCaixaCorrente"); } }
		}

		/// <summary>
		/// Optional expense account id, paired with DescricaoContaDespesa next.
		/// </summary>
		[DataMember(Name = "IdContaDespesa", EmitDefaultValue = true)]
		[Display(Name = "Id Conta Despesa", Description = "", Order = 142, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_CONTA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_CONTA_DESPESA")]
		public int? IdContaDespesa
		{
			get { return this._IdContaDespesa; }
			set { if (this._IdContaDespesa != value) { this.ValidateProperty("IdContaDespesa", value); this.RaiseDataMemberChanging("IdContaDespesa"); this._IdContaDespesa = value; this.RaiseDataMemberChanged("IdContaDespesa"); } }
		}

		/// <summary>
		/// Expense account text, nullable.
		/// </summary>
		[DataMember(Name = "DescricaoContaDespesa", EmitDefaultValue = true)]
		[Display(Name = "Descricao Conta Despesa", Description = "", Order = 143, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA")]
		public string DescricaoContaDespesa
		{
			get { return this._DescricaoContaDespesa; }
			set { if (this._DescricaoContaDespesa != value) { this.ValidateProperty("DescricaoContaDespesa", value); this.RaiseDataMemberChanging("DescricaoContaDespesa"); this._DescricaoContaDespesa = value; this.RaiseDataMemberChanged("DescricaoContaDespesa"); } }
		}

		/// <summary>
		/// Card approval number as int?. Being numeric, a leading zero in a source value is not
		/// preserved, and a TextBox is the control class.
		/// </summary>
		[DataMember(Name = "NrAprovacaoCartao", EmitDefaultValue = true)]
		[Display(Name = "Nr Aprovacao Cartao", Description = "", Order = 144, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.NR_APROVACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.NR_APROVACAO_CARTAO")]
		public int? NrAprovacaoCartao
		{
			get { return this._NrAprovacaoCartao; }
			set { if (this._NrAprovacaoCartao != value) { this.ValidateProperty("NrAprovacaoCartao", value); this.RaiseDataMemberChanging("NrAprovacaoCartao"); this._NrAprovacaoCartao = value; this.RaiseDataMemberChanged("NrAprovacaoCartao"); } }
		}

		/// <summary>
		/// TaxaAdministracaoCartao and TaxaAdministracaoPercentual are required ints with an empty
		/// format string, unlike the decimal amounts' N2. They hold whole numbers only and default
		/// to 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TaxaAdministracaoCartao", EmitDefaultValue = true)]
		[Display(Name = "Taxa Administracao Cartao", Description = "", Order = 145, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_CARTAO")]
		public int TaxaAdministracaoCartao
		{
			get { return this._TaxaAdministracaoCartao; }
			set { if (this._TaxaAdministracaoCartao != value) { this.ValidateProperty("TaxaAdministracaoCartao", value); this.RaiseDataMemberChanging("TaxaAdministracaoCartao"); this._TaxaAdministracaoCartao = value; this.RaiseDataMemberChanged("TaxaAdministracaoCartao"); } }
		}

		/// <summary>
		/// Required int. The int type stores no fraction, so any fractional source value would have
		/// to be converted before assignment.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TaxaAdministracaoPercentual", EmitDefaultValue = true)]
		[Display(Name = "Taxa Administracao Percentual", Description = "", Order = 146, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL")]
		public int TaxaAdministracaoPercentual
		{
			get { return this._TaxaAdministracaoPercentual; }
			set { if (this._TaxaAdministracaoPercentual != value) { this.ValidateProperty("TaxaAdministracaoPercentual", value); this.RaiseDataMemberChanging("TaxaAdministracaoPercentual"); this._TaxaAdministracaoPercentual = value; this.RaiseDataMemberChanged("TaxaAdministracaoPercentual"); } }
		}

		/// <summary>
		/// Optional id for the returned-cheque reason. It is paired with DescAlineaCheque and set
		/// independently.
		/// </summary>
		[DataMember(Name = "IdFinAlineaCheque", EmitDefaultValue = true)]
		[Display(Name = "Id Fin Alinea Cheque", Description = "", Order = 147, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_FIN_ALINEA_CHEQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_FIN_ALINEA_CHEQUE")]
		public int? IdFinAlineaCheque
		{
			get { return this._IdFinAlineaCheque; }
			set { if (this._IdFinAlineaCheque != value) { this.ValidateProperty("IdFinAlineaCheque", value); this.RaiseDataMemberChanging("IdFinAlineaCheque"); this._IdFinAlineaCheque = value; this.RaiseDataMemberChanged("IdFinAlineaCheque"); } }
		}

		/// <summary>
		/// Returned-cheque reason text, nullable.
		/// </summary>
		[DataMember(Name = "DescAlineaCheque", EmitDefaultValue = true)]
		[Display(Name = "Desc Alinea Cheque", Description = "", Order = 148, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DESC_ALINEA_CHEQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DESC_ALINEA_CHEQUE")]
		public string DescAlineaCheque
		{
			get { return this._DescAlineaCheque; }
			set { if (this._DescAlineaCheque != value) { this.ValidateProperty("DescAlineaCheque", value); this.RaiseDataMemberChanging("DescAlineaCheque"); this._DescAlineaCheque = value; this.RaiseDataMemberChanged("DescAlineaCheque"); } }
		}

		/// <summary>
		/// Required count of returns, defaulting to 0, with no upper or lower bound checked.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NrDevolucoes", EmitDefaultValue = true)]
		[Display(Name = "Nr Devolucoes", Description = "", Order = 149, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.NR_DEVOLUCOES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.NR_DEVOLUCOES")]
		public int NrDevolucoes
		{
			get { return this._NrDevolucoes; }
			set { if (this._NrDevolucoes != value) { this.ValidateProperty("NrDevolucoes", value); this.RaiseDataMemberChanging("NrDevolucoes"); this._NrDevolucoes = value; this.RaiseDataMemberChanged("NrDevolucoes"); } }
		}

		/// <summary>
		/// Status code as byte?. Being a byte, it can't hold a value above 255 or below 0, and it
		/// uses a TextBox control rather than a lookup.
		/// </summary>
		[DataMember(Name = "LxStatusDoc", EmitDefaultValue = true)]
		[Display(Name = "Lx Status Doc", Description = "", Order = 150, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.LX_STATUS_DOC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.LX_STATUS_DOC")]
		public byte? LxStatusDoc
		{
			get { return this._LxStatusDoc; }
			set { if (this._LxStatusDoc != value) { this.ValidateProperty("LxStatusDoc", value); this.RaiseDataMemberChanging("LxStatusDoc"); this._LxStatusDoc = value; this.RaiseDataMemberChanged("LxStatusDoc"); } }
		}

		/// <summary>
		/// EmissaoDe and EmissaoAte are separate nullable dates. Nothing here requires EmissaoDe to
		/// be on or before EmissaoAte, or requires both to be set together.
		/// </summary>
		[DataMember(Name = "EmissaoDe", EmitDefaultValue = true)]
		[Display(Name = "Emissao De", Description = "", Order = 151, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.EMISSAO_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO_DE")]
		public System.DateTime? EmissaoDe
		{
			get { return this._EmissaoDe; }
			set { if (this._EmissaoDe != value) { this.ValidateProperty("EmissaoDe", value); this.RaiseDataMemberChanging("EmissaoDe"); this._EmissaoDe = value; this.RaiseDataMemberChanged("EmissaoDe"); } }
		}

		/// <summary>
		/// Upper issue-date bound. Its comparison is ticks-only like every DateTime? here.
		/// </summary>
		[DataMember(Name = "EmissaoAte", EmitDefaultValue = true)]
		[Display(Name = "Emissao Ate", Description = "", Order = 152, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.EMISSAO_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO_ATE")]
		public System.DateTime? EmissaoAte
		{
			get { return this._EmissaoAte; }
			set { if (this._EmissaoAte != value) { this.ValidateProperty("EmissaoAte", value); this.RaiseDataMemberChanging("EmissaoAte"); this._EmissaoAte = value; this.RaiseDataMemberChanged("EmissaoAte"); } }
		}

		/// <summary>
		/// VencimentoDe and VencimentoAte follow the same pattern as the issue bounds: independent,
		/// nullable, and not checked against each other.
		/// </summary>
		[DataMember(Name = "VencimentoDe", EmitDefaultValue = true)]
		[Display(Name = "Vencimento De", Description = "", Order = 153, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VENCIMENTO_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_DE")]
		public System.DateTime? VencimentoDe
		{
			get { return this._VencimentoDe; }
			set { if (this._VencimentoDe != value) { this.ValidateProperty("VencimentoDe", value); this.RaiseDataMemberChanging("VencimentoDe"); this._VencimentoDe = value; this.RaiseDataMemberChanged("VencimentoDe"); } }
		}

		/// <summary>
		/// Upper due-date bound, nullable.
		/// </summary>
		[DataMember(Name = "VencimentoAte", EmitDefaultValue = true)]
		[Display(Name = "Vencimento Ate", Description = "", Order = 154, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VENCIMENTO_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_ATE")]
		public System.DateTime? VencimentoAte
		{
			get { return this._VencimentoAte; }
			set { if (this._VencimentoAte != value) { this.ValidateProperty("VencimentoAte", value); this.RaiseDataMemberChanging("VencimentoAte"); this._VencimentoAte = value; this.RaiseDataMemberChanged("VencimentoAte"); } }
		}

		/// <summary>
		/// PagamentoDe and PagamentoAte are the payment-date bounds, again independent and
		/// unchecked as a pair.
		/// </summary>
		[DataMember(Name = "PagamentoDe", EmitDefaultValue = true)]
		[Display(Name = "Pagamento De", Description = "", Order = 155, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.PAGAMENTO_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.PAGAMENTO_DE")]
		public System.DateTime? PagamentoDe
		{
			get { return this._PagamentoDe; }
			set { if (this._PagamentoDe != value) { this.ValidateProperty("PagamentoDe", value); this.RaiseDataMemberChanging("PagamentoDe"); this._PagamentoDe = value; this.RaiseDataMemberChanged("PagamentoDe"); } }
		}

		/// <summary>
		/// Upper payment-date bound, nullable. When it is null, the rule for "no value" from
		/// DataRetroativa applies.
		/// </summary>
		[DataMember(Name = "PagamentoAte", EmitDefaultValue = true)]
		[Display(Name = "Pagamento Ate", Description = "", Order = 156, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.PAGAMENTO_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.PAGAMENTO_ATE")]
		public System.DateTime? PagamentoAte
		{
			get { return this._PagamentoAte; }
			set { if (this._PagamentoAte != value) { this.ValidateProperty("PagamentoAte", value); this.RaiseDataMemberChanging("PagamentoAte"); this._PagamentoAte = value; this.RaiseDataMemberChanged("PagamentoAte"); } }
		}

		/// <summary>
		/// Required movement id. IdMovimentoBaixa next is nullable, so a row can have a movement
		/// without a settling one.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdMovimento", EmitDefaultValue = true)]
		[Display(Name = "Id Movimento", Description = "", Order = 157, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_MOVIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_MOVIMENTO")]
		public int IdMovimento
		{
			get { return this._IdMovimento; }
			set { if (this._IdMovimento != value) { this.ValidateProperty("IdMovimento", value); this.RaiseDataMemberChanging("IdMovimento"); this._IdMovimento = value; this.RaiseDataMemberChanged("IdMovimento"); } }
		}

		/// <summary>
		/// Optional settling movement id. Null is distinct from 0 both here and in the change
		/// check.
		/// </summary>
		[DataMember(Name = "IdMovimentoBaixa", EmitDefaultValue = true)]
		[Display(Name = "Id Movimento Baixa", Description = "", Order = 158, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.ID_MOVIMENTO_BAIXA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.ID_MOVIMENTO_BAIXA")]
		public int? IdMovimentoBaixa
		{
			get { return this._IdMovimentoBaixa; }
			set { if (this._IdMovimentoBaixa != value) { this.ValidateProperty("IdMovimentoBaixa", value); this.RaiseDataMemberChanging("IdMovimentoBaixa"); this._IdMovimentoBaixa = value; this.RaiseDataMemberChanged("IdMovimentoBaixa"); } }
		}

		/// <summary>
		/// A bool? with a CheckBox control, so it has three states: null, false and true. Lifted !=
		/// makes null to false a change that runs validation and both notifications, not a no-op.
		/// </summary>
		[DataMember(Name = "VisaoRateio", EmitDefaultValue = true)]
		[Display(Name = "Visao Rateio", Description = "", Order = 159, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.VISAO_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.VISAO_RATEIO")]
		public bool? VisaoRateio
		{
			get { return this._VisaoRateio; }
			set { if (this._VisaoRateio != value) { this.ValidateProperty("VisaoRateio", value); this.RaiseDataMemberChanging("VisaoRateio"); this._VisaoRateio = value; this.RaiseDataMemberChanged("VisaoRateio"); } }
		}

		/// <summary>
		/// The Total*Gerado and Total*Efetivado properties come in pairs (discount, interest,
		/// penalty, surcharge). All are nullable N2 decimals, and this class doesn't compute one
		/// from another or from the Saldo balances.
		/// </summary>
		[DataMember(Name = "TotalDescontoGerado", EmitDefaultValue = true)]
		[Display(Name = "Total Desconto Gerado", Description = "", Order = 160, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_DESCONTO_GERADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_DESCONTO_GERADO")]
		public decimal? TotalDescontoGerado
		{
			get { return this._TotalDescontoGerado; }
			set { if (this._TotalDescontoGerado != value) { this.ValidateProperty("TotalDescontoGerado", value); this.RaiseDataMemberChanging("TotalDescontoGerado"); this._TotalDescontoGerado = value; this.RaiseDataMemberChanged("TotalDescontoGerado"); } }
		}

		/// <summary>
		/// Discount actually applied, nullable. Scale-insensitive decimal equality applies: 5.0m
		/// and 5.00m count as the same.
		/// </summary>
		[DataMember(Name = "TotalDescontoEfetivado", EmitDefaultValue = true)]
		[Display(Name = "Total Desconto Efetivado", Description = "", Order = 161, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_DESCONTO_EFETIVADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_DESCONTO_EFETIVADO")]
		public decimal? TotalDescontoEfetivado
		{
			get { return this._TotalDescontoEfetivado; }
			set { if (this._TotalDescontoEfetivado != value) { this.ValidateProperty("TotalDescontoEfetivado", value); this.RaiseDataMemberChanging("TotalDescontoEfetivado"); this._TotalDescontoEfetivado = value; this.RaiseDataMemberChanged("TotalDescontoEfetivado"); } }
		}

		/// <summary>
		/// Interest generated, nullable.
		/// </summary>
		[DataMember(Name = "TotalJurosGerado", EmitDefaultValue = true)]
		[Display(Name = "Total Juros Gerado", Description = "", Order = 162, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_JUROS_GERADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_JUROS_GERADO")]
		public decimal? TotalJurosGerado
		{
			get { return this._TotalJurosGerado; }
			set { if (this._TotalJurosGerado != value) { this.ValidateProperty("TotalJurosGerado", value); this.RaiseDataMemberChanging("TotalJurosGerado"); this._TotalJurosGerado = value; this.RaiseDataMemberChanged("TotalJurosGerado"); } }
		}

		/// <summary>
		/// Interest actually applied, nullable, paired with TotalJurosGerado.
		/// </summary>
		[DataMember(Name = "TotalJurosEfetivado", EmitDefaultValue = true)]
		[Display(Name = "Total Juros Efetivado", Description = "", Order = 163, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_JUROS_EFETIVADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_JUROS_EFETIVADO")]
		public decimal? TotalJurosEfetivado
		{
			get { return this._TotalJurosEfetivado; }
			set { if (this._TotalJurosEfetivado != value) { this.ValidateProperty("TotalJurosEfetivado", value); this.RaiseDataMemberChanging("TotalJurosEfetivado"); this._TotalJurosEfetivado = value; this.RaiseDataMemberChanged("TotalJurosEfetivado"); } }
		}

		/// <summary>
		/// Penalty generated, nullable.
		/// </summary>
		[DataMember(Name = "TotalMultaGerada", EmitDefaultValue = true)]
		[Display(Name = "Total Multa Gerada", Description = "", Order = 164, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_MULTA_GERADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_MULTA_GERADA")]
		public decimal? TotalMultaGerada
		{
			get { return this._TotalMultaGerada; }
			set { if (this._TotalMultaGerada != value) { this.ValidateProperty("TotalMultaGerada", value); this.RaiseDataMemberChanging("TotalMultaGerada"); this._TotalMultaGerada = value; this.RaiseDataMemberChanged("TotalMultaGerada"); } }
		}

		/// <summary>
		/// Penalty actually applied, nullable, paired with TotalMultaGerada.
		/// </summary>
		[DataMember(Name = "TotalMultaEfetivada", EmitDefaultValue = true)]
		[Display(Name = "Total Multa Efetivada", Description = "", Order = 165, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_MULTA_EFETIVADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_MULTA_EFETIVADA")]
		public decimal? TotalMultaEfetivada
		{
			get { return this._TotalMultaEfetivada; }
			set { if (this._TotalMultaEfetivada != value) { this.ValidateProperty("TotalMultaEfetivada", value); this.RaiseDataMemberChanging("TotalMultaEfetivada"); this._TotalMultaEfetivada = value; this.RaiseDataMemberChanged("TotalMultaEfetivada"); } }
		}

		/// <summary>
		/// Surcharge generated, nullable.
		/// </summary>
		[DataMember(Name = "TotalAcrescimoGerado", EmitDefaultValue = true)]
		[Display(Name = "Total Acrescimo Gerado", Description = "", Order = 166, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_ACRESCIMO_GERADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_ACRESCIMO_GERADO")]
		public decimal? TotalAcrescimoGerado
		{
			get { return this._TotalAcrescimoGerado; }
			set { if (this._TotalAcrescimoGerado != value) { this.ValidateProperty("TotalAcrescimoGerado", value); this.RaiseDataMemberChanging("TotalAcrescimoGerado"); this._TotalAcrescimoGerado = value; this.RaiseDataMemberChanged("TotalAcrescimoGerado"); } }
		}

		/// <summary>
		/// Surcharge actually applied, nullable. It is the last of the four generated/applied
		/// pairs.
		/// </summary>
		[DataMember(Name = "TotalAcrescimoEfetivado", EmitDefaultValue = true)]
		[Display(Name = "Total Acrescimo Efetivado", Description = "", Order = 167, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO")]
		public decimal? TotalAcrescimoEfetivado
		{
			get { return this._TotalAcrescimoEfetivado; }
			set { if (this._TotalAcrescimoEfetivado != value) { this.ValidateProperty("TotalAcrescimoEfetivado", value); this.RaiseDataMemberChanging("TotalAcrescimoEfetivado"); this._TotalAcrescimoEfetivado = value; this.RaiseDataMemberChanged("TotalAcrescimoEfetivado"); } }
		}

		/// <summary>
		/// Document type code as byte?, in the range 0 to 255 or null. It is unrelated in type to
		/// LxTipo, which is an int.
		/// </summary>
		[DataMember(Name = "LxTipoDoc", EmitDefaultValue = true)]
		[Display(Name = "Lx Tipo Doc", Description = "", Order = 168, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.LX_TIPO_DOC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.LX_TIPO_DOC")]
		public byte? LxTipoDoc
		{
			get { return this._LxTipoDoc; }
			set { if (this._LxTipoDoc != value) { this.ValidateProperty("LxTipoDoc", value); this.RaiseDataMemberChanging("LxTipoDoc"); this._LxTipoDoc = value; this.RaiseDataMemberChanged("LxTipoDoc"); } }
		}

		/// <summary>
		/// The only property whose descriptor sets ExcludedAsFilter[true] and whose FilterDataKey
		/// and EdmKey are "0" rather than a FIN_PAGAR_ANALITICO column. It is a display string that
		/// is never offered as a filter, and it is null until something assigns it.
		/// </summary>
		[DataMember(Name = "TotalQTParcelas", EmitDefaultValue = true)]
		[Display(Name = "Total QTParcelas", Description = "", Order = 169, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public string TotalQTParcelas
		{
			get { return this._TotalQTParcelas; }
			set { if (this._TotalQTParcelas != value) { this.ValidateProperty("TotalQTParcelas", value); this.RaiseDataMemberChanging("TotalQTParcelas"); this._TotalQTParcelas = value; this.RaiseDataMemberChanged("TotalQTParcelas"); } }
		}

		/// <summary>
		/// Free-text note, nullable, with the same ordinal string comparison as the other text
		/// properties.
		/// </summary>
		[DataMember(Name = "Observacao", EmitDefaultValue = true)]
		[Display(Name = "Observacao", Description = "", Order = 170, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.OBSERVACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.OBSERVACAO")]
		public string Observacao
		{
			get { return this._Observacao; }
			set { if (this._Observacao != value) { this.ValidateProperty("Observacao", value); this.RaiseDataMemberChanging("Observacao"); this._Observacao = value; this.RaiseDataMemberChanged("Observacao"); } }
		}

		/// <summary>
		/// The Favorecido properties hold the payee's bank details as strings, so values like
		/// agency or account numbers keep any leading zeros or separators exactly as supplied.
		/// </summary>
		[DataMember(Name = "FavorecidoAgencia", EmitDefaultValue = true)]
		[Display(Name = "Favorecido Agencia", Description = "", Order = 171, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.FAVORECIDO_AGENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_AGENCIA")]
		public string FavorecidoAgencia
		{
			get { return this._FavorecidoAgencia; }
			set { if (this._FavorecidoAgencia != value) { this.ValidateProperty("FavorecidoAgencia", value); this.RaiseDataMemberChanging("FavorecidoAgencia"); this._FavorecidoAgencia = value; this.RaiseDataMemberChanged("FavorecidoAgencia"); } }
		}

		/// <summary>
		/// Payee bank, nullable text.
		/// </summary>
		[DataMember(Name = "FavorecidoBanco", EmitDefaultValue = true)]
		[Display(Name = "Favorecido Banco", Description = "", Order = 172, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.FAVORECIDO_BANCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_BANCO")]
		public string FavorecidoBanco
		{
			get { return this._FavorecidoBanco; }
			set { if (this._FavorecidoBanco != value) { this.ValidateProperty("FavorecidoBanco", value); this.RaiseDataMemberChanging("FavorecidoBanco"); this._FavorecidoBanco = value; this.RaiseDataMemberChanged("FavorecidoBanco"); } }
		}

		/// <summary>
		/// Payee tax id as a string, nullable. No format or check-digit validation appears in this
		/// setter beyond the shared ValidateProperty call.
		/// </summary>
		[DataMember(Name = "FavorecidoCnpjCpf", EmitDefaultValue = true)]
		[Display(Name = "Favorecido Cnpj Cpf", Description = "", Order = 173, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.FAVORECIDO_CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_CNPJ_CPF")]
		public string FavorecidoCnpjCpf
		{
			get { return this._FavorecidoCnpjCpf; }
			set { if (this._FavorecidoCnpjCpf != value) { this.ValidateProperty("FavorecidoCnpjCpf", value); this.RaiseDataMemberChanging("FavorecidoCnpjCpf"); this._FavorecidoCnpjCpf = value; this.RaiseDataMemberChanged("FavorecidoCnpjCpf"); } }
		}

		/// <summary>
		/// Payee account number text, nullable.
		/// </summary>
		[DataMember(Name = "FavorecidoContaCorrente", EmitDefaultValue = true)]
		[Display(Name = "Favorecido Conta Corrente", Description = "", Order = 174, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.FAVORECIDO_CONTA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_CONTA_CORRENTE")]
		public string FavorecidoContaCorrente
		{
			get { return this._FavorecidoContaCorrente; }
			set { if (this._FavorecidoContaCorrente != value) { this.ValidateProperty("FavorecidoContaCorrente", value); this.RaiseDataMemberChanging("FavorecidoContaCorrente"); this._FavorecidoContaCorrente = value; this.RaiseDataMemberChanged("FavorecidoContaCorrente"); } }
		}

		/// <summary>
		/// Required decimal at Order 175, the last displayed position. It points at the same column
		/// key as TotalValorMov, but each property keeps its own field, so setting one leaves the
		/// other unchanged.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorMovTotal", EmitDefaultValue = true)]
		[Display(Name = "Valor Mov Total", Description = "", Order = 175, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV")]
		public decimal ValorMovTotal
		{
			get { return this._ValorMovTotal; }
			set { if (this._ValorMovTotal != value) { this.ValidateProperty("ValorMovTotal", value); this.RaiseDataMemberChanging("ValorMovTotal"); this._ValorMovTotal = value; this.RaiseDataMemberChanged("ValorMovTotal"); } }
		}

		/// <summary>
		/// Row key marked with the DataAnnotations Key attribute. It is the only property with no
		/// Display, FunctionalPoint or publication attribute, so it gets no label, control
		/// descriptor or column key. It isn't IsRequired, so input without it deserialises and the
		/// getter then supplies a key.
		/// </summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[Key]
		public Guid EntityUniqueKey
		{
			// The getter creates the key lazily. If the field still holds Guid.Empty, a new Guid
			// is stored and returned, and later reads return that same Guid. This assignment
			// bypasses ValidateProperty and both notifications. Two instances built from identical
			// data get different keys, and serialising a fresh instance reads the getter and so
			// fixes its key.
			get { if (this._entityUniqueKey == Guid.Empty) this._entityUniqueKey = Guid.NewGuid(); return this._entityUniqueKey; }
			// An explicit set goes through the normal guarded sequence. Assigning Guid.Empty
			// stores it with notifications, but the next read replaces it silently with a new
			// Guid. A stored key therefore survives only when it is non-empty.
			set { if (this._entityUniqueKey != value) { this.ValidateProperty("EntityUniqueKey", value); this.RaiseDataMemberChanging("EntityUniqueKey"); this._entityUniqueKey = value; this.RaiseDataMemberChanged("EntityUniqueKey"); } }
		}
	}
}
