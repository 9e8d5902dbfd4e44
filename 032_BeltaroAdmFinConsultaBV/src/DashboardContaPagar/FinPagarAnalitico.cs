/*
 * The row type of the payables dashboard: a read-only copy of one FIN_PAGAR_ANALITICO row as
 * QueryFinPagarAnalitico projects it. Each property pairs a private field with a setter. The
 * setter does nothing for an equal value and otherwise brackets the assignment with
 * RaiseDataMemberChanging and RaiseDataMemberChanged from Entity, passing the property name as a
 * string. The attributes tie each property to its column through FilterDataKey and EdmKey, which
 * is how search fields become conditions. They also give the display orders 0 to 66 used for
 * generated columns. A row is identified by the pair IdDocumento and LxTipo.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
	using System;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The payables dashboard's rows: the view FIN_PAGAR_ANALITICO of the financial view model, one column a field
	/// (read-only). IdTituloPagar, IdChequePagar and IdAvisoCredito have no column: they are the document picked in
	/// the title, cheque or credit-notice look-up, matched by SetFinPagarAnaliticoBusinessFilter against the row's
	/// document (inferred).
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "FIN_PAGAR_ANALITICO.ID_DOCUMENTO,FIN_PAGAR_ANALITICO.LX_TIPO", IsUpdatable = false, EdmName = "Beltaro.Financeiro.View.BM.BeltaroFinanceiro")]
	[FunctionalPoint("ClassDescription[];DisplayName[];CompositionHierarchy[FinPagarAnalitico];ReadOnly[true];Entities[FIN_PAGAR_ANALITICO:IdDocumento];SubQueryInfo[];EdmEntityName[FIN_PAGAR_ANALITICO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = @"FinPagarAnalitico")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", @"Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico")]
	public class FinPagarAnalitico : Entity
	{
		/// <summary>
		/// Backing fields, one per property. A field typed as non-nullable keeps its default until
		/// the projection assigns it: 0 for numbers, false for flags, DateTime.MinValue for dates.
		/// </summary>
		private string _Cmc7;
		private string _CodigoCliente;
		private string _CodigoContaCaixaCorrente;
		private string _CodigoContaDespesa;
		private string _CodigoFilial;
		private string _CodigoMatrizContabil;
		/// <summary>
		/// _CvCartao and the other Nullable&lt;int&gt; fields hold null when the projected value is
		/// missing, which is not the same as 0 under the setters' comparisons.
		/// </summary>
		private System.Nullable<int> _CvCartao;
		private System.Nullable<System.DateTime> _DataPagamento;
		private System.Nullable<System.DateTime> _DataReferencia;
		private System.Nullable<System.DateTime> _DataRetroativa;
		private string _DescAlineaCheque;
		private string _DescOperacaoFinalidade;
		private string _DescricaoContaCaixaCorrente;
		private string _DescricaoContaDespesa;
		/// <summary>
		/// A plain int, so there is no null state; it reads 0 when nothing was assigned.
		/// </summary>
		private int _DiasProrrogados;
		private System.DateTime _Emissao;
		private System.Nullable<System.DateTime> _EmissaoAte;
		private System.Nullable<System.DateTime> _EmissaoDe;
		private string _Fatura;
		private string _FavorecidoAgencia;
		private string _FavorecidoBanco;
		private string _FavorecidoCnpjCpf;
		private string _FavorecidoContaCorrente;
		/// <summary>
		/// _IdAvisoCredito, _IdChequePagar and _IdTituloPagar have no column of their own; the
		/// projection fills all three from ID_DOCUMENTO.
		/// </summary>
		private int _IdAvisoCredito;
		private int _IdChequePagar;
		private int _IdCliente;
		private System.Nullable<int> _IdContaCaixaCorrente;
		private System.Nullable<int> _IdContaDespesa;
		private int _IdDocumento;
		private System.Nullable<int> _IdDocumentoParcela;
		private int _IdFilialPfj;
		private System.Nullable<int> _IdFinAlineaCheque;
		private System.Nullable<int> _IdMatrizContabil;
		private int _IdOperacaoFinalidade;
		private int _IdTituloPagar;
		private bool _IndicaBaixado;
		private bool _IndicaCancelado;
		private bool _IndicaDevolvido;
		private bool _IndicaEmAberto;
		private bool _IndicaEmAtraso;
		private bool _IndicaEmDia;
		/// <summary>
		/// Nullable&lt;byte&gt;, so the value lies between 0 and 255 or is null.
		/// </summary>
		private System.Nullable<byte> _LxStatusDoc;
		private int _LxTipo;
		private string _MatrizContabil;
		private string _NomeCliente;
		private string _NomeFilial;
		private System.Nullable<int> _NrAprovacaoCartao;
		private int _NrDevolucoes;
		private string _NrDocumento;
		private System.Nullable<System.DateTime> _PagamentoAte;
		private System.Nullable<System.DateTime> _PagamentoDe;
		private string _Parcela;
		private int _QtdeTotalParcela;
		/// <summary>
		/// The four saldo fields are nullable decimals, while _TotalValorMov and _ValorOriginal
		/// below cannot be null and start at 0.
		/// </summary>
		private System.Nullable<decimal> _SaldoAcrescimo;
		private System.Nullable<decimal> _SaldoDesconto;
		private System.Nullable<decimal> _SaldoJuros;
		private System.Nullable<decimal> _SaldoMulta;
		private string _Serie;
		/// <summary>
		/// Both taxa fields are ints, so they can hold whole numbers only.
		/// </summary>
		private int _TaxaAdministracaoCartao;
		private int _TaxaAdministracaoPercentual;
		private decimal _TotalValorMov;
		private System.Nullable<decimal> _ValorEmAberto;
		private decimal _ValorOriginal;
		private System.DateTime _Vencimento;
		private System.Nullable<System.DateTime> _VencimentoAte;
		private System.Nullable<System.DateTime> _VencimentoDe;
		private System.DateTime _VencimentoReal;

		/// <summary>
		/// DataMember puts the property on the wire, Display Order 0 makes it the first generated
		/// column, and IsEditable[false] matches the view being published as not updatable.
		/// </summary>
		[DataMember]
		[Display(Name = @"Cmc7", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.CMC7];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.CMC7")]
		public string Cmc7
		{
			get { return _Cmc7; }
			// String != compares content, so assigning an equal string leaves the field alone and
			// raises nothing; null and the empty string count as different and raise both events.
			set { if (_Cmc7 != value) { RaiseDataMemberChanging("Cmc7"); _Cmc7 = value; RaiseDataMemberChanged("Cmc7"); } }
		}

		/// <summary>
		/// The search binding works through FilterDataKey: a search on CodigoCliente is resolved to
		/// FIN_PAGAR_ANALITICO.CODIGO_CLIENTE, the same column the projection copies here.
		/// </summary>
		[DataMember]
		[Display(Name = @"CodigoCliente", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CLIENTE")]
		public string CodigoCliente
		{
			get { return _CodigoCliente; }
			// Changing is raised before the field moves and Changed after it, so a Changing
			// handler still reads the old value through the getter.
			set { if (_CodigoCliente != value) { RaiseDataMemberChanging("CodigoCliente"); _CodigoCliente = value; RaiseDataMemberChanged("CodigoCliente"); } }
		}

		/// <summary>
		/// This code and its description at Order 12 both come from the view; nothing here checks
		/// them against IdContaCaixaCorrente.
		/// </summary>
		[DataMember]
		[Display(Name = @"CodigoContaCaixaCorrente", Order = 2, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE")]
		public string CodigoContaCaixaCorrente
		{
			get { return _CodigoContaCaixaCorrente; }
			set { if (_CodigoContaCaixaCorrente != value) { RaiseDataMemberChanging("CodigoContaCaixaCorrente"); _CodigoContaCaixaCorrente = value; RaiseDataMemberChanged("CodigoContaCaixaCorrente"); } }
		}

		/// <summary>
		/// Like the cash account fields, the expense account arrives as id, code and description in
		/// three separate columns.
		/// </summary>
		[DataMember]
		[Display(Name = @"CodigoContaDespesa", Order = 3, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA")]
		public string CodigoContaDespesa
		{
			get { return _CodigoContaDespesa; }
			set { if (_CodigoContaDespesa != value) { RaiseDataMemberChanging("CodigoContaDespesa"); _CodigoContaDespesa = value; RaiseDataMemberChanged("CodigoContaDespesa"); } }
		}

		/// <summary>
		/// FilterDataKey and EdmKey name the same column that QueryFinPagarAnalitico copies into
		/// this property, CODIGO_FILIAL, so a search on it filters on the value shown.
		/// </summary>
		[DataMember]
		[Display(Name = @"CodigoFilial", Order = 4, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set { if (_CodigoFilial != value) { RaiseDataMemberChanging("CodigoFilial"); _CodigoFilial = value; RaiseDataMemberChanged("CodigoFilial"); } }
		}

		/// <summary>
		/// The head-office data comes as three separate columns, CodigoMatrizContabil,
		/// MatrizContabil and IdMatrizContabil, each with its own binding.
		/// </summary>
		[DataMember]
		[Display(Name = @"CodigoMatrizContabil", Order = 5, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL")]
		public string CodigoMatrizContabil
		{
			get { return _CodigoMatrizContabil; }
			set { if (_CodigoMatrizContabil != value) { RaiseDataMemberChanging("CodigoMatrizContabil"); _CodigoMatrizContabil = value; RaiseDataMemberChanged("CodigoMatrizContabil"); } }
		}

		/// <summary>
		/// Nullable&lt;int&gt; keeps a missing value as null rather than 0, and NumericTextBox is
		/// the control kind used for every numeric property here.
		/// </summary>
		[DataMember]
		[Display(Name = @"CvCartao", Order = 6, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.CV_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.CV_CARTAO")]
		public System.Nullable<int> CvCartao
		{
			get { return _CvCartao; }
			// The lifted != on Nullable<int> treats null and null as equal but null and 0 as
			// different, so going from null to 0 raises both events.
			set { if (_CvCartao != value) { RaiseDataMemberChanging("CvCartao"); _CvCartao = value; RaiseDataMemberChanged("CvCartao"); } }
		}

		/// <summary>
		/// DateTimeTextBox is the control kind for every date property of this type, nullable or
		/// not.
		/// </summary>
		[DataMember]
		[Display(Name = @"DataPagamento", Order = 7, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.DATA_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.DATA_PAGAMENTO")]
		public System.Nullable<System.DateTime> DataPagamento
		{
			get { return _DataPagamento; }
			// DateTime equality compares ticks and ignores Kind, so assigning the same instant
			// with another Kind raises nothing and the field keeps the old Kind; null to a date
			// raises both events.
			set { if (_DataPagamento != value) { RaiseDataMemberChanging("DataPagamento"); _DataPagamento = value; RaiseDataMemberChanged("DataPagamento"); } }
		}

		/// <summary>
		/// Nullable like DataPagamento, so rows without a value read null instead of
		/// DateTime.MinValue.
		/// </summary>
		[DataMember]
		[Display(Name = @"DataReferencia", Order = 8, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.DATA_REFERENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.DATA_REFERENCIA")]
		public System.Nullable<System.DateTime> DataReferencia
		{
			get { return _DataReferencia; }
			set { if (_DataReferencia != value) { RaiseDataMemberChanging("DataReferencia"); _DataReferencia = value; RaiseDataMemberChanged("DataReferencia"); } }
		}

		/// <summary>
		/// Another nullable date, read straight from DATA_RETROATIVA with no conversion in the
		/// projection.
		/// </summary>
		[DataMember]
		[Display(Name = @"DataRetroativa", Order = 9, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.DATA_RETROATIVA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.DATA_RETROATIVA")]
		public System.Nullable<System.DateTime> DataRetroativa
		{
			get { return _DataRetroativa; }
			set { if (_DataRetroativa != value) { RaiseDataMemberChanging("DataRetroativa"); _DataRetroativa = value; RaiseDataMemberChanged("DataRetroativa"); } }
		}

		/// <summary>
		/// Text read from the view next to IdFinAlineaCheque; the two are copied separately and are
		/// not resolved against each other here.
		/// </summary>
		[DataMember]
		[Display(Name = @"DescAlineaCheque", Order = 10, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.DESC_ALINEA_CHEQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.DESC_ALINEA_CHEQUE")]
		public string DescAlineaCheque
		{
			get { return _DescAlineaCheque; }
			set { if (_DescAlineaCheque != value) { RaiseDataMemberChanging("DescAlineaCheque"); _DescAlineaCheque = value; RaiseDataMemberChanged("DescAlineaCheque"); } }
		}

		/// <summary>
		/// The description sits beside IdOperacaoFinalidade; only the id is non-nullable.
		/// </summary>
		[DataMember]
		[Display(Name = @"DescOperacaoFinalidade", Order = 11, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get { return _DescOperacaoFinalidade; }
			set { if (_DescOperacaoFinalidade != value) { RaiseDataMemberChanging("DescOperacaoFinalidade"); _DescOperacaoFinalidade = value; RaiseDataMemberChanged("DescOperacaoFinalidade"); } }
		}

		/// <summary>
		/// The description is copied as given; an empty or null column is passed on unchanged.
		/// </summary>
		[DataMember]
		[Display(Name = @"DescricaoContaCaixaCorrente", Order = 12, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE")]
		public string DescricaoContaCaixaCorrente
		{
			get { return _DescricaoContaCaixaCorrente; }
			set { if (_DescricaoContaCaixaCorrente != value) { RaiseDataMemberChanging("DescricaoContaCaixaCorrente"); _DescricaoContaCaixaCorrente = value; RaiseDataMemberChanged("DescricaoContaCaixaCorrente"); } }
		}

		/// <summary>
		/// Order 13 keeps the expense description right after the cash account description in
		/// generated columns.
		/// </summary>
		[DataMember]
		[Display(Name = @"DescricaoContaDespesa", Order = 13, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA")]
		public string DescricaoContaDespesa
		{
			get { return _DescricaoContaDespesa; }
			set { if (_DescricaoContaDespesa != value) { RaiseDataMemberChanging("DescricaoContaDespesa"); _DescricaoContaDespesa = value; RaiseDataMemberChanged("DescricaoContaDespesa"); } }
		}

		/// <summary>
		/// A non-nullable int, so a row never carries null here and an unassigned value reads 0.
		/// </summary>
		[DataMember]
		[Display(Name = @"DiasProrrogados", Order = 14, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.DIAS_PRORROGADOS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.DIAS_PRORROGADOS")]
		public int DiasProrrogados
		{
			get { return _DiasProrrogados; }
			set { if (_DiasProrrogados != value) { RaiseDataMemberChanging("DiasProrrogados"); _DiasProrrogados = value; RaiseDataMemberChanged("DiasProrrogados"); } }
		}

		/// <summary>
		/// One of three non-nullable dates, with Vencimento and VencimentoReal; before assignment
		/// it holds DateTime.MinValue.
		/// </summary>
		[DataMember]
		[Display(Name = @"Emissao", Order = 15, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO")]
		public System.DateTime Emissao
		{
			get { return _Emissao; }
			set { if (_Emissao != value) { RaiseDataMemberChanging("Emissao"); _Emissao = value; RaiseDataMemberChanged("Emissao"); } }
		}

		/// <summary>
		/// EmissaoAte, EmissaoDe and the Pagamento and Vencimento pairs are ordinary columns of the
		/// view, copied one to one, each with its own FilterDataKey.
		/// </summary>
		[DataMember]
		[Display(Name = @"EmissaoAte", Order = 16, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.EMISSAO_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO_ATE")]
		public System.Nullable<System.DateTime> EmissaoAte
		{
			get { return _EmissaoAte; }
			set { if (_EmissaoAte != value) { RaiseDataMemberChanging("EmissaoAte"); _EmissaoAte = value; RaiseDataMemberChanged("EmissaoAte"); } }
		}

		/// <summary>
		/// This is nullable, unlike Emissao, so it can be null on a row whose Emissao is set.
		/// </summary>
		[DataMember]
		[Display(Name = @"EmissaoDe", Order = 17, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.EMISSAO_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO_DE")]
		public System.Nullable<System.DateTime> EmissaoDe
		{
			get { return _EmissaoDe; }
			set { if (_EmissaoDe != value) { RaiseDataMemberChanging("EmissaoDe"); _EmissaoDe = value; RaiseDataMemberChanged("EmissaoDe"); } }
		}

		/// <summary>
		/// Kept as text and not combined with NrDocumento or Serie.
		/// </summary>
		[DataMember]
		[Display(Name = @"Fatura", Order = 18, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.FATURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.FATURA")]
		public string Fatura
		{
			get { return _Fatura; }
			set { if (_Fatura != value) { RaiseDataMemberChanging("Fatura"); _Fatura = value; RaiseDataMemberChanged("Fatura"); } }
		}

		/// <summary>
		/// The four favorecido fields are separate strings, copied one to one from their columns.
		/// </summary>
		[DataMember]
		[Display(Name = @"FavorecidoAgencia", Order = 19, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.FAVORECIDO_AGENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_AGENCIA")]
		public string FavorecidoAgencia
		{
			get { return _FavorecidoAgencia; }
			set { if (_FavorecidoAgencia != value) { RaiseDataMemberChanging("FavorecidoAgencia"); _FavorecidoAgencia = value; RaiseDataMemberChanged("FavorecidoAgencia"); } }
		}

		[DataMember]
		[Display(Name = @"FavorecidoBanco", Order = 20, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.FAVORECIDO_BANCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_BANCO")]
		public string FavorecidoBanco
		{
			get { return _FavorecidoBanco; }
			set { if (_FavorecidoBanco != value) { RaiseDataMemberChanging("FavorecidoBanco"); _FavorecidoBanco = value; RaiseDataMemberChanged("FavorecidoBanco"); } }
		}

		/// <summary>
		/// Kept as a string, so whatever characters the view returns, leading zeros included, are
		/// preserved.
		/// </summary>
		[DataMember]
		[Display(Name = @"FavorecidoCnpjCpf", Order = 21, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.FAVORECIDO_CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_CNPJ_CPF")]
		public string FavorecidoCnpjCpf
		{
			get { return _FavorecidoCnpjCpf; }
			set { if (_FavorecidoCnpjCpf != value) { RaiseDataMemberChanging("FavorecidoCnpjCpf"); _FavorecidoCnpjCpf = value; RaiseDataMemberChanged("FavorecidoCnpjCpf"); } }
		}

		[DataMember]
		[Display(Name = @"FavorecidoContaCorrente", Order = 22, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.FAVORECIDO_CONTA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_CONTA_CORRENTE")]
		public string FavorecidoContaCorrente
		{
			get { return _FavorecidoContaCorrente; }
			set { if (_FavorecidoContaCorrente != value) { RaiseDataMemberChanging("FavorecidoContaCorrente"); _FavorecidoContaCorrente = value; RaiseDataMemberChanged("FavorecidoContaCorrente"); } }
		}

		/// <summary>
		/// ExcludedAsFilter[true], FilterDataKey[0] and EdmKey 0 give this property no column, so
		/// only the projection fills it, from ID_DOCUMENTO. A row with IdDocumento 512 therefore
		/// reads 512 here, in IdChequePagar and in IdTituloPagar.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdAvisoCredito", Order = 23, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		public int IdAvisoCredito
		{
			get { return _IdAvisoCredito; }
			// Setting it does not touch IdDocumento or the other two document ids; they agree only
			// because the projection copies the same column into each.
			set { if (_IdAvisoCredito != value) { RaiseDataMemberChanging("IdAvisoCredito"); _IdAvisoCredito = value; RaiseDataMemberChanged("IdAvisoCredito"); } }
		}

		/// <summary>
		/// Has the same no-column binding as IdAvisoCredito; Order 24 places it between
		/// IdAvisoCredito and IdCliente.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdChequePagar", Order = 24, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		public int IdChequePagar
		{
			get { return _IdChequePagar; }
			set { if (_IdChequePagar != value) { RaiseDataMemberChanging("IdChequePagar"); _IdChequePagar = value; RaiseDataMemberChanged("IdChequePagar"); } }
		}

		/// <summary>
		/// A non-nullable int, so a row always carries some client id, 0 if unassigned.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdCliente", Order = 25, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_CLIENTE")]
		public int IdCliente
		{
			get { return _IdCliente; }
			set { if (_IdCliente != value) { RaiseDataMemberChanging("IdCliente"); _IdCliente = value; RaiseDataMemberChanged("IdCliente"); } }
		}

		/// <summary>
		/// Nullable, so a row can carry no cash account id while its code and description strings
		/// are null too.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdContaCaixaCorrente", Order = 26, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE")]
		public System.Nullable<int> IdContaCaixaCorrente
		{
			get { return _IdContaCaixaCorrente; }
			set { if (_IdContaCaixaCorrente != value) { RaiseDataMemberChanging("IdContaCaixaCorrente"); _IdContaCaixaCorrente = value; RaiseDataMemberChanged("IdContaCaixaCorrente"); } }
		}

		/// <summary>
		/// The same nullable pattern as IdContaCaixaCorrente, for the expense account.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdContaDespesa", Order = 27, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_CONTA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_CONTA_DESPESA")]
		public System.Nullable<int> IdContaDespesa
		{
			get { return _IdContaDespesa; }
			set { if (_IdContaDespesa != value) { RaiseDataMemberChanging("IdContaDespesa"); _IdContaDespesa = value; RaiseDataMemberChanged("IdContaDespesa"); } }
		}

		/// <summary>
		/// The first half of the composite key. IsRequired makes DataContractSerializer reject a
		/// serialized row that lacks it, and paging orders by it before LxTipo.
		/// </summary>
		[Key]
		[DataMember(IsRequired = true)]
		[Display(Name = @"IdDocumento", Order = 28, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_DOCUMENTO")]
		public int IdDocumento
		{
			get { return _IdDocumento; }
			// Changing the key raises the same two events as any other property; nothing here
			// keeps the three document ids copied from it in step.
			set { if (_IdDocumento != value) { RaiseDataMemberChanging("IdDocumento"); _IdDocumento = value; RaiseDataMemberChanged("IdDocumento"); } }
		}

		/// <summary>
		/// Nullable and not part of the key, which remains IdDocumento with LxTipo.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdDocumentoParcela", Order = 29, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA")]
		public System.Nullable<int> IdDocumentoParcela
		{
			get { return _IdDocumentoParcela; }
			set { if (_IdDocumentoParcela != value) { RaiseDataMemberChanging("IdDocumentoParcela"); _IdDocumentoParcela = value; RaiseDataMemberChanged("IdDocumentoParcela"); } }
		}

		/// <summary>
		/// A non-nullable int, searched through FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ like any other
		/// column.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdFilialPfj", Order = 30, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set { if (_IdFilialPfj != value) { RaiseDataMemberChanging("IdFilialPfj"); _IdFilialPfj = value; RaiseDataMemberChanged("IdFilialPfj"); } }
		}

		/// <summary>
		/// Nullable, so it can be null on rows where DescAlineaCheque still has text.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdFinAlineaCheque", Order = 31, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_FIN_ALINEA_CHEQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_FIN_ALINEA_CHEQUE")]
		public System.Nullable<int> IdFinAlineaCheque
		{
			get { return _IdFinAlineaCheque; }
			set { if (_IdFinAlineaCheque != value) { RaiseDataMemberChanging("IdFinAlineaCheque"); _IdFinAlineaCheque = value; RaiseDataMemberChanged("IdFinAlineaCheque"); } }
		}

		/// <summary>
		/// Nullable, while CodigoMatrizContabil and MatrizContabil are strings that can be null
		/// independently.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdMatrizContabil", Order = 32, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL")]
		public System.Nullable<int> IdMatrizContabil
		{
			get { return _IdMatrizContabil; }
			set { if (_IdMatrizContabil != value) { RaiseDataMemberChanging("IdMatrizContabil"); _IdMatrizContabil = value; RaiseDataMemberChanged("IdMatrizContabil"); } }
		}

		/// <summary>
		/// A non-nullable int, unlike the account ids above.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdOperacaoFinalidade", Order = 33, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set { if (_IdOperacaoFinalidade != value) { RaiseDataMemberChanging("IdOperacaoFinalidade"); _IdOperacaoFinalidade = value; RaiseDataMemberChanged("IdOperacaoFinalidade"); } }
		}

		/// <summary>
		/// The third no-column property; like the other two it is marked ExcludedAsFilter and holds
		/// a copy of ID_DOCUMENTO.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdTituloPagar", Order = 34, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		public int IdTituloPagar
		{
			get { return _IdTituloPagar; }
			set { if (_IdTituloPagar != value) { RaiseDataMemberChanging("IdTituloPagar"); _IdTituloPagar = value; RaiseDataMemberChanged("IdTituloPagar"); } }
		}

		/// <summary>
		/// The six Indica flags are plain bools shown as check boxes. Each comes from its own
		/// column, and nothing here ties them to each other or to LxStatusDoc.
		/// </summary>
		[DataMember]
		[Display(Name = @"IndicaBaixado", Order = 35, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_BAIXADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_BAIXADO")]
		public bool IndicaBaixado
		{
			get { return _IndicaBaixado; }
			// bool != is a value test, so setting true over true raises nothing.
			set { if (_IndicaBaixado != value) { RaiseDataMemberChanging("IndicaBaixado"); _IndicaBaixado = value; RaiseDataMemberChanged("IndicaBaixado"); } }
		}

		[DataMember]
		[Display(Name = @"IndicaCancelado", Order = 36, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_CANCELADO")]
		public bool IndicaCancelado
		{
			get { return _IndicaCancelado; }
			set { if (_IndicaCancelado != value) { RaiseDataMemberChanging("IndicaCancelado"); _IndicaCancelado = value; RaiseDataMemberChanged("IndicaCancelado"); } }
		}

		/// <summary>
		/// Kept separate from NrDevolucoes; the flag and the count come from different columns.
		/// </summary>
		[DataMember]
		[Display(Name = @"IndicaDevolvido", Order = 37, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_DEVOLVIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_DEVOLVIDO")]
		public bool IndicaDevolvido
		{
			get { return _IndicaDevolvido; }
			set { if (_IndicaDevolvido != value) { RaiseDataMemberChanging("IndicaDevolvido"); _IndicaDevolvido = value; RaiseDataMemberChanged("IndicaDevolvido"); } }
		}

		[DataMember]
		[Display(Name = @"IndicaEmAberto", Order = 38, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_EM_ABERTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_ABERTO")]
		public bool IndicaEmAberto
		{
			get { return _IndicaEmAberto; }
			set { if (_IndicaEmAberto != value) { RaiseDataMemberChanging("IndicaEmAberto"); _IndicaEmAberto = value; RaiseDataMemberChanged("IndicaEmAberto"); } }
		}

		/// <summary>
		/// A non-nullable flag, so it reads false when the column would supply nothing.
		/// </summary>
		[DataMember]
		[Display(Name = @"IndicaEmAtraso", Order = 39, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_EM_ATRASO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_ATRASO")]
		public bool IndicaEmAtraso
		{
			get { return _IndicaEmAtraso; }
			set { if (_IndicaEmAtraso != value) { RaiseDataMemberChanging("IndicaEmAtraso"); _IndicaEmAtraso = value; RaiseDataMemberChanged("IndicaEmAtraso"); } }
		}

		[DataMember]
		[Display(Name = @"IndicaEmDia", Order = 40, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_PAGAR_ANALITICO.INDICA_EM_DIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_DIA")]
		public bool IndicaEmDia
		{
			get { return _IndicaEmDia; }
			set { if (_IndicaEmDia != value) { RaiseDataMemberChanging("IndicaEmDia"); _IndicaEmDia = value; RaiseDataMemberChanged("IndicaEmDia"); } }
		}

		/// <summary>
		/// Nullable&lt;byte&gt;, so a null column stays null and any other value fits in 0 to 255.
		/// </summary>
		[DataMember]
		[Display(Name = @"LxStatusDoc", Order = 41, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.LX_STATUS_DOC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.LX_STATUS_DOC")]
		public System.Nullable<byte> LxStatusDoc
		{
			get { return _LxStatusDoc; }
			set { if (_LxStatusDoc != value) { RaiseDataMemberChanging("LxStatusDoc"); _LxStatusDoc = value; RaiseDataMemberChanged("LxStatusDoc"); } }
		}

		/// <summary>
		/// The second half of the composite key. The pair IdDocumento and LxTipo identifies a row,
		/// so two rows may share an IdDocumento when their LxTipo differs; paging uses this field
		/// as the tie-breaker.
		/// </summary>
		[Key]
		[DataMember(IsRequired = true)]
		[Display(Name = @"LxTipo", Order = 42, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.LX_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.LX_TIPO")]
		public int LxTipo
		{
			get { return _LxTipo; }
			set { if (_LxTipo != value) { RaiseDataMemberChanging("LxTipo"); _LxTipo = value; RaiseDataMemberChanged("LxTipo"); } }
		}

		/// <summary>
		/// MatrizContabil is text, while the matching numeric id is IdMatrizContabil at Order 32.
		/// </summary>
		[DataMember]
		[Display(Name = @"MatrizContabil", Order = 43, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.MATRIZ_CONTABIL")]
		public string MatrizContabil
		{
			get { return _MatrizContabil; }
			set { if (_MatrizContabil != value) { RaiseDataMemberChanging("MatrizContabil"); _MatrizContabil = value; RaiseDataMemberChanged("MatrizContabil"); } }
		}

		/// <summary>
		/// Copied as given and not matched against IdCliente or CodigoCliente.
		/// </summary>
		[DataMember]
		[Display(Name = @"NomeCliente", Order = 44, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.NOME_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.NOME_CLIENTE")]
		public string NomeCliente
		{
			get { return _NomeCliente; }
			set { if (_NomeCliente != value) { RaiseDataMemberChanging("NomeCliente"); _NomeCliente = value; RaiseDataMemberChanged("NomeCliente"); } }
		}

		/// <summary>
		/// Like CodigoFilial, this is a separate column next to IdFilialPfj.
		/// </summary>
		[DataMember]
		[Display(Name = @"NomeFilial", Order = 45, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.NOME_FILIAL")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			set { if (_NomeFilial != value) { RaiseDataMemberChanging("NomeFilial"); _NomeFilial = value; RaiseDataMemberChanged("NomeFilial"); } }
		}

		/// <summary>
		/// Nullable&lt;int&gt;, so a row with no value reads null.
		/// </summary>
		[DataMember]
		[Display(Name = @"NrAprovacaoCartao", Order = 46, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.NR_APROVACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.NR_APROVACAO_CARTAO")]
		public System.Nullable<int> NrAprovacaoCartao
		{
			get { return _NrAprovacaoCartao; }
			set { if (_NrAprovacaoCartao != value) { RaiseDataMemberChanging("NrAprovacaoCartao"); _NrAprovacaoCartao = value; RaiseDataMemberChanged("NrAprovacaoCartao"); } }
		}

		/// <summary>
		/// A non-nullable int count, 0 when the column gives 0 or nothing was assigned.
		/// </summary>
		[DataMember]
		[Display(Name = @"NrDevolucoes", Order = 47, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.NR_DEVOLUCOES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.NR_DEVOLUCOES")]
		public int NrDevolucoes
		{
			get { return _NrDevolucoes; }
			set { if (_NrDevolucoes != value) { RaiseDataMemberChanging("NrDevolucoes"); _NrDevolucoes = value; RaiseDataMemberChanged("NrDevolucoes"); } }
		}

		/// <summary>
		/// A string, unlike IdDocumento, so it keeps the document number as text and plays no part
		/// in the key.
		/// </summary>
		[DataMember]
		[Display(Name = @"NrDocumento", Order = 48, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.NR_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.NR_DOCUMENTO")]
		public string NrDocumento
		{
			get { return _NrDocumento; }
			set { if (_NrDocumento != value) { RaiseDataMemberChanging("NrDocumento"); _NrDocumento = value; RaiseDataMemberChanged("NrDocumento"); } }
		}

		/// <summary>
		/// Nullable like PagamentoDe, so either can be null on its own.
		/// </summary>
		[DataMember]
		[Display(Name = @"PagamentoAte", Order = 49, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.PAGAMENTO_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.PAGAMENTO_ATE")]
		public System.Nullable<System.DateTime> PagamentoAte
		{
			get { return _PagamentoAte; }
			set { if (_PagamentoAte != value) { RaiseDataMemberChanging("PagamentoAte"); _PagamentoAte = value; RaiseDataMemberChanged("PagamentoAte"); } }
		}

		[DataMember]
		[Display(Name = @"PagamentoDe", Order = 50, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.PAGAMENTO_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.PAGAMENTO_DE")]
		public System.Nullable<System.DateTime> PagamentoDe
		{
			get { return _PagamentoDe; }
			set { if (_PagamentoDe != value) { RaiseDataMemberChanging("PagamentoDe"); _PagamentoDe = value; RaiseDataMemberChanged("PagamentoDe"); } }
		}

		/// <summary>
		/// Parcela is text while QtdeTotalParcela is an int, so the two are not compared or
		/// combined here.
		/// </summary>
		[DataMember]
		[Display(Name = @"Parcela", Order = 51, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.PARCELA")]
		public string Parcela
		{
			get { return _Parcela; }
			set { if (_Parcela != value) { RaiseDataMemberChanging("Parcela"); _Parcela = value; RaiseDataMemberChanged("Parcela"); } }
		}

		[DataMember]
		[Display(Name = @"QtdeTotalParcela", Order = 52, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA")]
		public int QtdeTotalParcela
		{
			get { return _QtdeTotalParcela; }
			set { if (_QtdeTotalParcela != value) { RaiseDataMemberChanging("QtdeTotalParcela"); _QtdeTotalParcela = value; RaiseDataMemberChanged("QtdeTotalParcela"); } }
		}

		/// <summary>
		/// Nullable decimal, so null and 0 remain distinct values.
		/// </summary>
		[DataMember]
		[Display(Name = @"SaldoAcrescimo", Order = 53, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.SALDO_ACRESCIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.SALDO_ACRESCIMO")]
		public System.Nullable<decimal> SaldoAcrescimo
		{
			get { return _SaldoAcrescimo; }
			// Decimal != compares value, so 1.0 and 1.00 are equal: assigning one over the other
			// raises nothing and keeps the old scale.
			set { if (_SaldoAcrescimo != value) { RaiseDataMemberChanging("SaldoAcrescimo"); _SaldoAcrescimo = value; RaiseDataMemberChanged("SaldoAcrescimo"); } }
		}

		[DataMember]
		[Display(Name = @"SaldoDesconto", Order = 54, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.SALDO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.SALDO_DESCONTO")]
		public System.Nullable<decimal> SaldoDesconto
		{
			get { return _SaldoDesconto; }
			set { if (_SaldoDesconto != value) { RaiseDataMemberChanging("SaldoDesconto"); _SaldoDesconto = value; RaiseDataMemberChanged("SaldoDesconto"); } }
		}

		[DataMember]
		[Display(Name = @"SaldoJuros", Order = 55, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.SALDO_JUROS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.SALDO_JUROS")]
		public System.Nullable<decimal> SaldoJuros
		{
			get { return _SaldoJuros; }
			set { if (_SaldoJuros != value) { RaiseDataMemberChanging("SaldoJuros"); _SaldoJuros = value; RaiseDataMemberChanged("SaldoJuros"); } }
		}

		[DataMember]
		[Display(Name = @"SaldoMulta", Order = 56, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.SALDO_MULTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.SALDO_MULTA")]
		public System.Nullable<decimal> SaldoMulta
		{
			get { return _SaldoMulta; }
			set { if (_SaldoMulta != value) { RaiseDataMemberChanging("SaldoMulta"); _SaldoMulta = value; RaiseDataMemberChanged("SaldoMulta"); } }
		}

		/// <summary>
		/// Kept as text beside NrDocumento, with its own binding.
		/// </summary>
		[DataMember]
		[Display(Name = @"Serie", Order = 57, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_ANALITICO.SERIE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.SERIE")]
		public string Serie
		{
			get { return _Serie; }
			set { if (_Serie != value) { RaiseDataMemberChanging("Serie"); _Serie = value; RaiseDataMemberChanged("Serie"); } }
		}

		/// <summary>
		/// Holds whole numbers only, since the projection copies the column into an int.
		/// </summary>
		[DataMember]
		[Display(Name = @"TaxaAdministracaoCartao", Order = 58, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_CARTAO")]
		public int TaxaAdministracaoCartao
		{
			get { return _TaxaAdministracaoCartao; }
			set { if (_TaxaAdministracaoCartao != value) { RaiseDataMemberChanging("TaxaAdministracaoCartao"); _TaxaAdministracaoCartao = value; RaiseDataMemberChanged("TaxaAdministracaoCartao"); } }
		}

		[DataMember]
		[Display(Name = @"TaxaAdministracaoPercentual", Order = 59, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL")]
		public int TaxaAdministracaoPercentual
		{
			get { return _TaxaAdministracaoPercentual; }
			set { if (_TaxaAdministracaoPercentual != value) { RaiseDataMemberChanging("TaxaAdministracaoPercentual"); _TaxaAdministracaoPercentual = value; RaiseDataMemberChanged("TaxaAdministracaoPercentual"); } }
		}

		/// <summary>
		/// TotalValorMov and ValorOriginal are non-nullable decimals starting at 0, while
		/// ValorEmAberto can be null.
		/// </summary>
		[DataMember]
		[Display(Name = @"TotalValorMov", Order = 60, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV")]
		public decimal TotalValorMov
		{
			get { return _TotalValorMov; }
			set { if (_TotalValorMov != value) { RaiseDataMemberChanging("TotalValorMov"); _TotalValorMov = value; RaiseDataMemberChanged("TotalValorMov"); } }
		}

		/// <summary>
		/// Nullable, so a row with no open value reads null rather than 0.
		/// </summary>
		[DataMember]
		[Display(Name = @"ValorEmAberto", Order = 61, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.VALOR_EM_ABERTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.VALOR_EM_ABERTO")]
		public System.Nullable<decimal> ValorEmAberto
		{
			get { return _ValorEmAberto; }
			set { if (_ValorEmAberto != value) { RaiseDataMemberChanging("ValorEmAberto"); _ValorEmAberto = value; RaiseDataMemberChanged("ValorEmAberto"); } }
		}

		[DataMember]
		[Display(Name = @"ValorOriginal", Order = 62, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.VALOR_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.VALOR_ORIGINAL")]
		public decimal ValorOriginal
		{
			get { return _ValorOriginal; }
			set { if (_ValorOriginal != value) { RaiseDataMemberChanging("ValorOriginal"); _ValorOriginal = value; RaiseDataMemberChanged("ValorOriginal"); } }
		}

		/// <summary>
		/// A non-nullable date, like Emissao and VencimentoReal.
		/// </summary>
		[DataMember]
		[Display(Name = @"Vencimento", Order = 63, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO")]
		public System.DateTime Vencimento
		{
			get { return _Vencimento; }
			set { if (_Vencimento != value) { RaiseDataMemberChanging("Vencimento"); _Vencimento = value; RaiseDataMemberChanged("Vencimento"); } }
		}

		/// <summary>
		/// Nullable, so it can be null independently of VencimentoDe.
		/// </summary>
		[DataMember]
		[Display(Name = @"VencimentoAte", Order = 64, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.VENCIMENTO_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_ATE")]
		public System.Nullable<System.DateTime> VencimentoAte
		{
			get { return _VencimentoAte; }
			set { if (_VencimentoAte != value) { RaiseDataMemberChanging("VencimentoAte"); _VencimentoAte = value; RaiseDataMemberChanged("VencimentoAte"); } }
		}

		[DataMember]
		[Display(Name = @"VencimentoDe", Order = 65, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.VENCIMENTO_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_DE")]
		public System.Nullable<System.DateTime> VencimentoDe
		{
			get { return _VencimentoDe; }
			set { if (_VencimentoDe != value) { RaiseDataMemberChanging("VencimentoDe"); _VencimentoDe = value; RaiseDataMemberChanged("VencimentoDe"); } }
		}

		/// <summary>
		/// Order 66 makes this the last generated column; every property of this type has
		/// AutoGenerateField true.
		/// </summary>
		[DataMember]
		[Display(Name = @"VencimentoReal", Order = 66, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_PAGAR_ANALITICO.VENCIMENTO_REAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_REAL")]
		public System.DateTime VencimentoReal
		{
			get { return _VencimentoReal; }
			// Like every other setter here, it raises nothing when the same value is assigned
			// again.
			set { if (_VencimentoReal != value) { RaiseDataMemberChanging("VencimentoReal"); _VencimentoReal = value; RaiseDataMemberChanged("VencimentoReal"); } }
		}
	}
}
