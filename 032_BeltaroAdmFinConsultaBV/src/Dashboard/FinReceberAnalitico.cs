/*
 * Defines a read-only row type for the receivables analytic view. It has 57 properties, each
 * backed by one private field, and all but four are tied by attributes to one column of
 * FIN_RECEBER_ANALITICO. Values come in through the public setters or through serialization, and
 * go out through the getters. Each setter compares the incoming value with the stored one. Only
 * when they differ does it raise the base class's changing notification, store the value, then
 * raise the changed notification, in that order. The attributes carry all the metadata: the key
 * columns, display order, control kind, column mapping, serialization contract name, and a
 * composition export named after the full type. No property computes, derives or validates
 * anything.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Dashboard
{
	using System;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The dashboard's rows: the view FIN_RECEBER_ANALITICO of the financial view model, one column a field (read-only).
	/// IdTituloReceber, IdChequeReceber, IdAvisoDebito, IdReceberCartao have no column: they are the document picked in the dashboard's look-ups, matched by
	/// SetFinReceberAnaliticoBusinessFilter against the row's document (inferred).
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "FIN_RECEBER_ANALITICO.ID_DOCUMENTO,FIN_RECEBER_ANALITICO.LX_TIPO", IsUpdatable = false, EdmName = "Beltaro.Financeiro.View.BM.BeltaroFinanceiro")]
	[FunctionalPoint("ClassDescription[];DisplayName[];CompositionHierarchy[FinReceberAnalitico];ReadOnly[true];Entities[FIN_RECEBER_ANALITICO:IdDocumento];SubQueryInfo[];EdmEntityName[FIN_RECEBER_ANALITICO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = @"FinReceberAnalitico")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", @"Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico")]
	public class FinReceberAnalitico : Entity
	{
		/// <summary>
		/// Backing fields, one per public property, in the same alphabetical order as the
		/// properties. None is initialized, so until a setter runs, strings are null, Nullable
		/// fields hold no value, numeric fields are 0, bool fields are false, and DateTime fields
		/// hold DateTime.MinValue.
		/// </summary>
		private string _ChequeAgencia;
		private string _ChequeBanco;
		private string _ChequeContaCorrente;
		private string _Cmc7;
		private string _CodigoCliente;
		private string _CodigoContaCaixaCorrente;
		private string _CodigoContaReceita;
		private string _CodigoFilial;
		private string _CvCartao;
		/// <summary>
		/// These two dates are Nullable, unlike Emissao, Vencimento and VencimentoReal below. They
		/// are the only date fields that can tell a missing date apart from a stored one.
		/// </summary>
		private System.Nullable<System.DateTime> _DataReferencia;
		private System.Nullable<System.DateTime> _DataRetroativa;
		private string _DescAlineaCheque;
		private string _DescOperacaoFinalidade;
		private string _DescricaoContaCaixaCorrente;
		private string _DescricaoContaReceira;
		private int _DiasProrrogados;
		/// <summary>
		/// Emissao, Vencimento and VencimentoReal are plain DateTime. A row where they were never
		/// set reads back DateTime.MinValue rather than null, so code testing for "no date" must
		/// compare against that value.
		/// </summary>
		private System.DateTime _Emissao;
		private string _Fatura;
		/// <summary>
		/// IdAvisoDebito, IdChequeReceber, IdReceberCartao and IdTituloReceber are plain int fields
		/// whose properties map to EdmKey "0" instead of a column name. A row filled only through
		/// the column mapping therefore leaves them at 0.
		/// </summary>
		private int _IdAvisoDebito;
		private int _IdChequeReceber;
		private int _IdCliente;
		private System.Nullable<int> _IdContaCaixaCorrente;
		private System.Nullable<int> _IdContaReceita;
		/// <summary>
		/// Together with LxTipo, this forms the row key named in PrimaryKeys. Both fields are
		/// non-nullable int, so a key part is never null, though it can be 0 if never set.
		/// </summary>
		private int _IdDocumento;
		private System.Nullable<int> _IdDocumentoParcela;
		private int _IdFilialPfj;
		private System.Nullable<int> _IdFinAlineaCheque;
		private int _IdOperacaoFinalidade;
		private int _IdReceberCartao;
		private int _IdTituloReceber;
		private bool _IndicaBaixado;
		private bool _IndicaCancelado;
		private bool _IndicaDevolvido;
		private bool _IndicaEmAberto;
		private bool _IndicaEmAtraso;
		private bool _IndicaEmDia;
		/// <summary>
		/// A Nullable byte can hold 0 to 255 or no value. It is the only numeric field narrower
		/// than int, so a wider number cannot be assigned to it without an explicit conversion.
		/// </summary>
		private System.Nullable<byte> _LxStatusDoc;
		private int _LxTipo;
		private string _NomeCliente;
		private string _NomeFilial;
		private string _NrAprovacaoCartao;
		private int _NrDevolucoes;
		private string _NrDocumento;
		private string _Parcela;
		private int _QtdeTotalParcela;
		/// <summary>
		/// The four balance parts and ValorEmAberto are Nullable decimals. ValorOriginal,
		/// TotalValorMov and the two administration rates are plain decimals, which read 0 until
		/// set.
		/// </summary>
		private System.Nullable<decimal> _SaldoAcrescimo;
		private System.Nullable<decimal> _SaldoDesconto;
		private System.Nullable<decimal> _SaldoJuros;
		private System.Nullable<decimal> _SaldoMulta;
		private string _Serie;
		private decimal _TaxaAdministracaoCartao;
		private decimal _TaxaAdministracaoPercentual;
		private decimal _TotalValorMov;
		private System.Nullable<decimal> _ValorEmAberto;
		private decimal _ValorOriginal;
		private System.DateTime _Vencimento;
		private System.DateTime _VencimentoReal;

		/// <summary>
		/// Every property carries the same four attributes. DataMember puts it in the data
		/// contract, and Display gives its label and position, with Order running 0 through 56 in
		/// alphabetical order. FunctionalPoint gives the control kind and filter key, and
		/// BeltaroPublicationField maps it to a view column through EdmKey. For mapped properties,
		/// the FilterDataKey and EdmKey strings name the same column.
		/// </summary>
		[DataMember]
		[Display(Name = @"ChequeAgencia", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA")]
		public string ChequeAgencia
		{
			// Getters return the field as stored, with no fallback, trimming or formatting, so a
			// null string stays null for the caller.
			get { return _ChequeAgencia; }
			// The string != operator compares by ordinal value, not by reference. Assigning an
			// equal string such as "ab" over "ab" raises nothing, while "ab" to "AB" raises both
			// notifications because case counts.
			set { if (_ChequeAgencia != value) { RaiseDataMemberChanging("ChequeAgencia"); _ChequeAgencia = value; RaiseDataMemberChanged("ChequeAgencia"); } }
		}

		[DataMember]
		[Display(Name = @"ChequeBanco", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_BANCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_BANCO")]
		public string ChequeBanco
		{
			get { return _ChequeBanco; }
			// Changing fires before the assignment and Changed fires after it. A handler of the
			// changing notification that reads ChequeBanco still sees the old value, and a changed
			// handler sees the new one.
			set { if (_ChequeBanco != value) { RaiseDataMemberChanging("ChequeBanco"); _ChequeBanco = value; RaiseDataMemberChanged("ChequeBanco"); } }
		}

		[DataMember]
		[Display(Name = @"ChequeContaCorrente", Order = 2, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE")]
		public string ChequeContaCorrente
		{
			get { return _ChequeContaCorrente; }
			// The names passed to RaiseDataMemberChanging and RaiseDataMemberChanged are string
			// literals written to match the property. The compiler does not check them, so
			// renaming a property means updating both literals as well as the Display name.
			set { if (_ChequeContaCorrente != value) { RaiseDataMemberChanging("ChequeContaCorrente"); _ChequeContaCorrente = value; RaiseDataMemberChanged("ChequeContaCorrente"); } }
		}

		[DataMember]
		[Display(Name = @"Cmc7", Order = 3, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CMC7];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CMC7")]
		public string Cmc7
		{
			get { return _Cmc7; }
			// Like every string property here, the value is stored exactly as given, with no
			// length limit, trimming or format check in this class.
			set { if (_Cmc7 != value) { RaiseDataMemberChanging("Cmc7"); _Cmc7 = value; RaiseDataMemberChanged("Cmc7"); } }
		}

		[DataMember]
		[Display(Name = @"CodigoCliente", Order = 4, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CLIENTE")]
		public string CodigoCliente
		{
			get { return _CodigoCliente; }
			// CodigoCliente is text while IdCliente further down is an int. They map to separate
			// columns, and nothing in this class keeps them consistent with each other.
			set { if (_CodigoCliente != value) { RaiseDataMemberChanging("CodigoCliente"); _CodigoCliente = value; RaiseDataMemberChanged("CodigoCliente"); } }
		}

		[DataMember]
		[Display(Name = @"CodigoContaCaixaCorrente", Order = 5, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE")]
		public string CodigoContaCaixaCorrente
		{
			get { return _CodigoContaCaixaCorrente; }
			// Code and description of the cash account (CodigoContaCaixaCorrente and
			// DescricaoContaCaixaCorrente) are separate columns from IdContaCaixaCorrente. Each is
			// set on its own, so a change to one does not touch the others.
			set { if (_CodigoContaCaixaCorrente != value) { RaiseDataMemberChanging("CodigoContaCaixaCorrente"); _CodigoContaCaixaCorrente = value; RaiseDataMemberChanged("CodigoContaCaixaCorrente"); } }
		}

		[DataMember]
		[Display(Name = @"CodigoContaReceita", Order = 6, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA")]
		public string CodigoContaReceita
		{
			get { return _CodigoContaReceita; }
			// CodigoContaReceita is independent of IdContaReceita and DescricaoContaReceira.
			// Assigning it raises notifications only under its own name.
			set { if (_CodigoContaReceita != value) { RaiseDataMemberChanging("CodigoContaReceita"); _CodigoContaReceita = value; RaiseDataMemberChanged("CodigoContaReceita"); } }
		}

		[DataMember]
		[Display(Name = @"CodigoFilial", Order = 7, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			// CodigoFilial, NomeFilial and IdFilialPfj are three separate columns. Only the last
			// is numeric, and none is filled from another.
			set { if (_CodigoFilial != value) { RaiseDataMemberChanging("CodigoFilial"); _CodigoFilial = value; RaiseDataMemberChanged("CodigoFilial"); } }
		}

		[DataMember]
		[Display(Name = @"CvCartao", Order = 8, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.CV_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.CV_CARTAO")]
		public string CvCartao
		{
			get { return _CvCartao; }
			// The setter raises nothing when the same text is assigned again, so repeated loads of
			// an unchanged row produce no notifications for this field.
			set { if (_CvCartao != value) { RaiseDataMemberChanging("CvCartao"); _CvCartao = value; RaiseDataMemberChanged("CvCartao"); } }
		}

		[DataMember]
		[Display(Name = @"DataReferencia", Order = 9, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_REFERENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.DATA_REFERENCIA")]
		public System.Nullable<System.DateTime> DataReferencia
		{
			get { return _DataReferencia; }
			// On Nullable<DateTime> the != operator is lifted. Null to null is no change, null to
			// a date or a date to null is a change, and two dates compare by tick count.
			set { if (_DataReferencia != value) { RaiseDataMemberChanging("DataReferencia"); _DataReferencia = value; RaiseDataMemberChanged("DataReferencia"); } }
		}

		[DataMember]
		[Display(Name = @"DataRetroativa", Order = 10, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_RETROATIVA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.DATA_RETROATIVA")]
		public System.Nullable<System.DateTime> DataRetroativa
		{
			get { return _DataRetroativa; }
			// Behaves like DataReferencia: a null assigned over a stored date raises both
			// notifications and clears the value.
			set { if (_DataRetroativa != value) { RaiseDataMemberChanging("DataRetroativa"); _DataRetroativa = value; RaiseDataMemberChanged("DataRetroativa"); } }
		}

		[DataMember]
		[Display(Name = @"DescAlineaCheque", Order = 11, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE")]
		public string DescAlineaCheque
		{
			get { return _DescAlineaCheque; }
			// A text description stored next to IdFinAlineaCheque. Either can be set without the
			// other.
			set { if (_DescAlineaCheque != value) { RaiseDataMemberChanging("DescAlineaCheque"); _DescAlineaCheque = value; RaiseDataMemberChanged("DescAlineaCheque"); } }
		}

		[DataMember]
		[Display(Name = @"DescOperacaoFinalidade", Order = 12, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get { return _DescOperacaoFinalidade; }
			// Description column kept alongside IdOperacaoFinalidade. The two are not linked in
			// this class.
			set { if (_DescOperacaoFinalidade != value) { RaiseDataMemberChanging("DescOperacaoFinalidade"); _DescOperacaoFinalidade = value; RaiseDataMemberChanged("DescOperacaoFinalidade"); } }
		}

		[DataMember]
		[Display(Name = @"DescricaoContaCaixaCorrente", Order = 13, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE")]
		public string DescricaoContaCaixaCorrente
		{
			get { return _DescricaoContaCaixaCorrente; }
			// Assigning null over a stored description counts as a change and raises both
			// notifications.
			set { if (_DescricaoContaCaixaCorrente != value) { RaiseDataMemberChanging("DescricaoContaCaixaCorrente"); _DescricaoContaCaixaCorrente = value; RaiseDataMemberChanged("DescricaoContaCaixaCorrente"); } }
		}

		[DataMember]
		[Display(Name = @"DescricaoContaReceira", Order = 14, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA")]
		public string DescricaoContaReceira
		{
			get { return _DescricaoContaReceira; }
			// The property name, its Display name, both notification literals and the column key
			// all use the spelling DescricaoContaReceira. Any rename has to change every one of
			// them together, since none is derived from the others.
			set { if (_DescricaoContaReceira != value) { RaiseDataMemberChanging("DescricaoContaReceira"); _DescricaoContaReceira = value; RaiseDataMemberChanged("DescricaoContaReceira"); } }
		}

		[DataMember]
		[Display(Name = @"DiasProrrogados", Order = 15, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS")]
		public int DiasProrrogados
		{
			get { return _DiasProrrogados; }
			// Nothing bounds this count. A negative value is stored and raises notifications like
			// any other.
			set { if (_DiasProrrogados != value) { RaiseDataMemberChanging("DiasProrrogados"); _DiasProrrogados = value; RaiseDataMemberChanged("DiasProrrogados"); } }
		}

		[DataMember]
		[Display(Name = @"Emissao", Order = 16, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.EMISSAO")]
		public System.DateTime Emissao
		{
			get { return _Emissao; }
			// DateTime equality compares ticks only and ignores Kind. Assigning a value with the
			// same tick count but a different Kind raises nothing, and the old Kind is kept.
			set { if (_Emissao != value) { RaiseDataMemberChanging("Emissao"); _Emissao = value; RaiseDataMemberChanged("Emissao"); } }
		}

		[DataMember]
		[Display(Name = @"Fatura", Order = 17, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.FATURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.FATURA")]
		public string Fatura
		{
			get { return _Fatura; }
			// Fatura is text, so a number-like invoice value such as "007" keeps its leading
			// zeros.
			set { if (_Fatura != value) { RaiseDataMemberChanging("Fatura"); _Fatura = value; RaiseDataMemberChanged("Fatura"); } }
		}

		/// <summary>
		/// This id and the other three unmapped ids are marked ExcludedAsFilter with FilterDataKey
		/// and EdmKey "0". They neither act as view filters nor read from a view column.
		/// </summary>
		[DataMember]
		[Display(Name = @"IdAvisoDebito", Order = 18, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		public int IdAvisoDebito
		{
			get { return _IdAvisoDebito; }
			// With no column behind it, this property changes only when something assigns it
			// directly. Assigning 0 to a fresh row raises nothing, because the field already holds
			// 0.
			set { if (_IdAvisoDebito != value) { RaiseDataMemberChanging("IdAvisoDebito"); _IdAvisoDebito = value; RaiseDataMemberChanged("IdAvisoDebito"); } }
		}

		[DataMember]
		[Display(Name = @"IdChequeReceber", Order = 19, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		public int IdChequeReceber
		{
			get { return _IdChequeReceber; }
			// Same pattern as IdAvisoDebito: an unmapped int that defaults to 0, with
			// notifications only on a real change.
			set { if (_IdChequeReceber != value) { RaiseDataMemberChanging("IdChequeReceber"); _IdChequeReceber = value; RaiseDataMemberChanged("IdChequeReceber"); } }
		}

		[DataMember]
		[Display(Name = @"IdCliente", Order = 20, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.ID_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.ID_CLIENTE")]
		public int IdCliente
		{
			get { return _IdCliente; }
			// A plain int, so a client id of 0 cannot be told apart from an unset one.
			set { if (_IdCliente != value) { RaiseDataMemberChanging("IdCliente"); _IdCliente = value; RaiseDataMemberChanged("IdCliente"); } }
		}

		[DataMember]
		[Display(Name = @"IdContaCaixaCorrente", Order = 21, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE")]
		public System.Nullable<int> IdContaCaixaCorrente
		{
			get { return _IdContaCaixaCorrente; }
			// A lifted comparison on Nullable<int>: 5 to null raises both notifications, while
			// null to null raises none.
			set { if (_IdContaCaixaCorrente != value) { RaiseDataMemberChanging("IdContaCaixaCorrente"); _IdContaCaixaCorrente = value; RaiseDataMemberChanged("IdContaCaixaCorrente"); } }
		}

		[DataMember]
		[Display(Name = @"IdContaReceita", Order = 22, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA")]
		public System.Nullable<int> IdContaReceita
		{
			get { return _IdContaReceita; }
			// Nullable like IdContaCaixaCorrente, so an absent revenue account is held as no value
			// rather than 0.
			set { if (_IdContaReceita != value) { RaiseDataMemberChanging("IdContaReceita"); _IdContaReceita = value; RaiseDataMemberChanged("IdContaReceita"); } }
		}

		/// <summary>
		/// Key plus DataMember(IsRequired = true) means that during data-contract deserialization,
		/// a payload lacking IdDocumento fails instead of defaulting to 0. IdDocumento alone does
		/// not identify a row: rows (IdDocumento 10, LxTipo 1) and (10, 2) are distinct.
		/// </summary>
		[Key]
		[DataMember(IsRequired = true)]
		[Display(Name = @"IdDocumento", Order = 23, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.ID_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.ID_DOCUMENTO")]
		public int IdDocumento
		{
			get { return _IdDocumento; }
			// Assigning a new IdDocumento changes the row's composite key. The setter treats it
			// like any other field and only raises the two notifications.
			set { if (_IdDocumento != value) { RaiseDataMemberChanging("IdDocumento"); _IdDocumento = value; RaiseDataMemberChanged("IdDocumento"); } }
		}

		[DataMember]
		[Display(Name = @"IdDocumentoParcela", Order = 24, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA")]
		public System.Nullable<int> IdDocumentoParcela
		{
			get { return _IdDocumentoParcela; }
			// Nullable, so a document without an instalment id holds no value. It is independent
			// of Parcela and QtdeTotalParcela.
			set { if (_IdDocumentoParcela != value) { RaiseDataMemberChanging("IdDocumentoParcela"); _IdDocumentoParcela = value; RaiseDataMemberChanged("IdDocumentoParcela"); } }
		}

		[DataMember]
		[Display(Name = @"IdFilialPfj", Order = 25, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			// A non-nullable int that reads 0 when unset.
			set { if (_IdFilialPfj != value) { RaiseDataMemberChanging("IdFilialPfj"); _IdFilialPfj = value; RaiseDataMemberChanged("IdFilialPfj"); } }
		}

		[DataMember]
		[Display(Name = @"IdFinAlineaCheque", Order = 26, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE")]
		public System.Nullable<int> IdFinAlineaCheque
		{
			get { return _IdFinAlineaCheque; }
			// Nullable int, so a row with no return reason has no value here. DescAlineaCheque is
			// kept separately.
			set { if (_IdFinAlineaCheque != value) { RaiseDataMemberChanging("IdFinAlineaCheque"); _IdFinAlineaCheque = value; RaiseDataMemberChanged("IdFinAlineaCheque"); } }
		}

		[DataMember]
		[Display(Name = @"IdOperacaoFinalidade", Order = 27, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			// A non-nullable int, unlike the Nullable account ids above.
			set { if (_IdOperacaoFinalidade != value) { RaiseDataMemberChanging("IdOperacaoFinalidade"); _IdOperacaoFinalidade = value; RaiseDataMemberChanged("IdOperacaoFinalidade"); } }
		}

		/// <summary>
		/// Third of the four unmapped ids: excluded as a filter, with EdmKey "0".
		/// </summary>
		[DataMember]
		[Display(Name = @"IdReceberCartao", Order = 28, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		public int IdReceberCartao
		{
			get { return _IdReceberCartao; }
			// Unmapped, so it stays 0 unless assigned directly.
			set { if (_IdReceberCartao != value) { RaiseDataMemberChanging("IdReceberCartao"); _IdReceberCartao = value; RaiseDataMemberChanged("IdReceberCartao"); } }
		}

		[DataMember]
		[Display(Name = @"IdTituloReceber", Order = 29, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		public int IdTituloReceber
		{
			get { return _IdTituloReceber; }
			// Last unmapped id, with the same default and notification rules as the other three.
			set { if (_IdTituloReceber != value) { RaiseDataMemberChanging("IdTituloReceber"); _IdTituloReceber = value; RaiseDataMemberChanged("IdTituloReceber"); } }
		}

		/// <summary>
		/// The six Indica flags use a CheckBox control. As plain bool they have no unknown state,
		/// so an unset flag reads false.
		/// </summary>
		[DataMember]
		[Display(Name = @"IndicaBaixado", Order = 30, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_BAIXADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_BAIXADO")]
		public bool IndicaBaixado
		{
			get { return _IndicaBaixado; }
			// A bool comparison: assigning false to a fresh row raises nothing, while true raises
			// both notifications.
			set { if (_IndicaBaixado != value) { RaiseDataMemberChanging("IndicaBaixado"); _IndicaBaixado = value; RaiseDataMemberChanged("IndicaBaixado"); } }
		}

		[DataMember]
		[Display(Name = @"IndicaCancelado", Order = 31, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_CANCELADO")]
		public bool IndicaCancelado
		{
			get { return _IndicaCancelado; }
			set { if (_IndicaCancelado != value) { RaiseDataMemberChanging("IndicaCancelado"); _IndicaCancelado = value; RaiseDataMemberChanged("IndicaCancelado"); } }
		}

		[DataMember]
		[Display(Name = @"IndicaDevolvido", Order = 32, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO")]
		public bool IndicaDevolvido
		{
			get { return _IndicaDevolvido; }
			// IndicaDevolvido is stored separately from NrDevolucoes. A true flag with a count of
			// 0, or the reverse, is not prevented here.
			set { if (_IndicaDevolvido != value) { RaiseDataMemberChanging("IndicaDevolvido"); _IndicaDevolvido = value; RaiseDataMemberChanged("IndicaDevolvido"); } }
		}

		[DataMember]
		[Display(Name = @"IndicaEmAberto", Order = 33, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO")]
		public bool IndicaEmAberto
		{
			get { return _IndicaEmAberto; }
			// IndicaEmAberto, IndicaEmAtraso and IndicaEmDia are independent fields. Nothing in
			// this class stops more than one of them, or none, from being true at once.
			set { if (_IndicaEmAberto != value) { RaiseDataMemberChanging("IndicaEmAberto"); _IndicaEmAberto = value; RaiseDataMemberChanged("IndicaEmAberto"); } }
		}

		[DataMember]
		[Display(Name = @"IndicaEmAtraso", Order = 34, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO")]
		public bool IndicaEmAtraso
		{
			get { return _IndicaEmAtraso; }
			// The setter does not consult Vencimento or the current date, so this flag is exactly
			// what was assigned.
			set { if (_IndicaEmAtraso != value) { RaiseDataMemberChanging("IndicaEmAtraso"); _IndicaEmAtraso = value; RaiseDataMemberChanged("IndicaEmAtraso"); } }
		}

		[DataMember]
		[Display(Name = @"IndicaEmDia", Order = 35, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_RECEBER_ANALITICO.INDICA_EM_DIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_DIA")]
		public bool IndicaEmDia
		{
			get { return _IndicaEmDia; }
			// Like the other flags, it is not recomputed from other fields when they change.
			set { if (_IndicaEmDia != value) { RaiseDataMemberChanging("IndicaEmDia"); _IndicaEmDia = value; RaiseDataMemberChanged("IndicaEmDia"); } }
		}

		[DataMember]
		[Display(Name = @"LxStatusDoc", Order = 36, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.LX_STATUS_DOC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.LX_STATUS_DOC")]
		public System.Nullable<byte> LxStatusDoc
		{
			get { return _LxStatusDoc; }
			// A lifted comparison on Nullable<byte>: 3 to null, or null to 3, raises both
			// notifications.
			set { if (_LxStatusDoc != value) { RaiseDataMemberChanging("LxStatusDoc"); _LxStatusDoc = value; RaiseDataMemberChanged("LxStatusDoc"); } }
		}

		/// <summary>
		/// The second part of the composite key, also required on deserialization.
		/// </summary>
		[Key]
		[DataMember(IsRequired = true)]
		[Display(Name = @"LxTipo", Order = 37, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.LX_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.LX_TIPO")]
		public int LxTipo
		{
			get { return _LxTipo; }
			// Changing LxTipo changes the row's key just as IdDocumento does.
			set { if (_LxTipo != value) { RaiseDataMemberChanging("LxTipo"); _LxTipo = value; RaiseDataMemberChanged("LxTipo"); } }
		}

		[DataMember]
		[Display(Name = @"NomeCliente", Order = 38, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.NOME_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.NOME_CLIENTE")]
		public string NomeCliente
		{
			get { return _NomeCliente; }
			// Free text. Changing it raises notifications only under "NomeCliente", not under
			// CodigoCliente or IdCliente.
			set { if (_NomeCliente != value) { RaiseDataMemberChanging("NomeCliente"); _NomeCliente = value; RaiseDataMemberChanged("NomeCliente"); } }
		}

		[DataMember]
		[Display(Name = @"NomeFilial", Order = 39, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.NOME_FILIAL")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			// Display text for the branch, not linked to CodigoFilial or IdFilialPfj.
			set { if (_NomeFilial != value) { RaiseDataMemberChanging("NomeFilial"); _NomeFilial = value; RaiseDataMemberChanged("NomeFilial"); } }
		}

		[DataMember]
		[Display(Name = @"NrAprovacaoCartao", Order = 40, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO")]
		public string NrAprovacaoCartao
		{
			get { return _NrAprovacaoCartao; }
			// Stored as text, so leading zeros in an approval code are kept.
			set { if (_NrAprovacaoCartao != value) { RaiseDataMemberChanging("NrAprovacaoCartao"); _NrAprovacaoCartao = value; RaiseDataMemberChanged("NrAprovacaoCartao"); } }
		}

		[DataMember]
		[Display(Name = @"NrDevolucoes", Order = 41, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.NR_DEVOLUCOES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.NR_DEVOLUCOES")]
		public int NrDevolucoes
		{
			get { return _NrDevolucoes; }
			// An int count held separately from IndicaDevolvido. No lower bound is enforced.
			set { if (_NrDevolucoes != value) { RaiseDataMemberChanging("NrDevolucoes"); _NrDevolucoes = value; RaiseDataMemberChanged("NrDevolucoes"); } }
		}

		[DataMember]
		[Display(Name = @"NrDocumento", Order = 42, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.NR_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.NR_DOCUMENTO")]
		public string NrDocumento
		{
			get { return _NrDocumento; }
			// NrDocumento is text and distinct from the numeric key IdDocumento. It plays no part
			// in the row key.
			set { if (_NrDocumento != value) { RaiseDataMemberChanging("NrDocumento"); _NrDocumento = value; RaiseDataMemberChanged("NrDocumento"); } }
		}

		[DataMember]
		[Display(Name = @"Parcela", Order = 43, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.PARCELA")]
		public string Parcela
		{
			get { return _Parcela; }
			// Parcela is text while QtdeTotalParcela is an int. Nothing checks that the instalment
			// lies within the total, so "5" with a total of 3 is accepted.
			set { if (_Parcela != value) { RaiseDataMemberChanging("Parcela"); _Parcela = value; RaiseDataMemberChanged("Parcela"); } }
		}

		[DataMember]
		[Display(Name = @"QtdeTotalParcela", Order = 44, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA")]
		public int QtdeTotalParcela
		{
			get { return _QtdeTotalParcela; }
			// A plain int that reads 0 when unset.
			set { if (_QtdeTotalParcela != value) { RaiseDataMemberChanging("QtdeTotalParcela"); _QtdeTotalParcela = value; RaiseDataMemberChanged("QtdeTotalParcela"); } }
		}

		[DataMember]
		[Display(Name = @"SaldoAcrescimo", Order = 45, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO")]
		public System.Nullable<decimal> SaldoAcrescimo
		{
			get { return _SaldoAcrescimo; }
			// Decimal equality ignores trailing zeros. Assigning 1.50 over 1.5 raises nothing, and
			// the field keeps the scale of 1.5. The same holds for every decimal property below.
			set { if (_SaldoAcrescimo != value) { RaiseDataMemberChanging("SaldoAcrescimo"); _SaldoAcrescimo = value; RaiseDataMemberChanged("SaldoAcrescimo"); } }
		}

		[DataMember]
		[Display(Name = @"SaldoDesconto", Order = 46, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.SALDO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.SALDO_DESCONTO")]
		public System.Nullable<decimal> SaldoDesconto
		{
			get { return _SaldoDesconto; }
			// Lifted comparison: null to 0 is a change and raises both notifications, because a
			// stored 0 is not the same as no value.
			set { if (_SaldoDesconto != value) { RaiseDataMemberChanging("SaldoDesconto"); _SaldoDesconto = value; RaiseDataMemberChanged("SaldoDesconto"); } }
		}

		[DataMember]
		[Display(Name = @"SaldoJuros", Order = 47, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.SALDO_JUROS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.SALDO_JUROS")]
		public System.Nullable<decimal> SaldoJuros
		{
			get { return _SaldoJuros; }
			// A Nullable balance, not combined with the other balances anywhere in this class.
			set { if (_SaldoJuros != value) { RaiseDataMemberChanging("SaldoJuros"); _SaldoJuros = value; RaiseDataMemberChanged("SaldoJuros"); } }
		}

		[DataMember]
		[Display(Name = @"SaldoMulta", Order = 48, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.SALDO_MULTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.SALDO_MULTA")]
		public System.Nullable<decimal> SaldoMulta
		{
			get { return _SaldoMulta; }
			// Stored as given, so a negative balance is accepted.
			set { if (_SaldoMulta != value) { RaiseDataMemberChanging("SaldoMulta"); _SaldoMulta = value; RaiseDataMemberChanged("SaldoMulta"); } }
		}

		[DataMember]
		[Display(Name = @"Serie", Order = 49, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_ANALITICO.SERIE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.SERIE")]
		public string Serie
		{
			get { return _Serie; }
			set { if (_Serie != value) { RaiseDataMemberChanging("Serie"); _Serie = value; RaiseDataMemberChanged("Serie"); } }
		}

		/// <summary>
		/// Like every field in this class, the amounts are declared with IsMeasure[false] in their
		/// FunctionalPoint metadata.
		/// </summary>
		[DataMember]
		[Display(Name = @"TaxaAdministracaoCartao", Order = 50, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO")]
		public decimal TaxaAdministracaoCartao
		{
			get { return _TaxaAdministracaoCartao; }
			// TaxaAdministracaoCartao and TaxaAdministracaoPercentual are stored separately.
			// Neither is derived from the other or from ValorOriginal.
			set { if (_TaxaAdministracaoCartao != value) { RaiseDataMemberChanging("TaxaAdministracaoCartao"); _TaxaAdministracaoCartao = value; RaiseDataMemberChanged("TaxaAdministracaoCartao"); } }
		}

		[DataMember]
		[Display(Name = @"TaxaAdministracaoPercentual", Order = 51, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL")]
		public decimal TaxaAdministracaoPercentual
		{
			get { return _TaxaAdministracaoPercentual; }
			// No range check: a percentage above 100 or below 0 is stored as given.
			set { if (_TaxaAdministracaoPercentual != value) { RaiseDataMemberChanging("TaxaAdministracaoPercentual"); _TaxaAdministracaoPercentual = value; RaiseDataMemberChanged("TaxaAdministracaoPercentual"); } }
		}

		[DataMember]
		[Display(Name = @"TotalValorMov", Order = 52, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV")]
		public decimal TotalValorMov
		{
			get { return _TotalValorMov; }
			// A plain decimal that reads 0 when unset, so it cannot signal an absent total.
			set { if (_TotalValorMov != value) { RaiseDataMemberChanging("TotalValorMov"); _TotalValorMov = value; RaiseDataMemberChanged("TotalValorMov"); } }
		}

		[DataMember]
		[Display(Name = @"ValorEmAberto", Order = 53, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO")]
		public System.Nullable<decimal> ValorEmAberto
		{
			get { return _ValorEmAberto; }
			// ValorEmAberto is not computed from ValorOriginal, TotalValorMov or the balances.
			// With ValorOriginal 100 and TotalValorMov 40, it holds whatever was assigned, not 60.
			set { if (_ValorEmAberto != value) { RaiseDataMemberChanging("ValorEmAberto"); _ValorEmAberto = value; RaiseDataMemberChanged("ValorEmAberto"); } }
		}

		[DataMember]
		[Display(Name = @"ValorOriginal", Order = 54, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.VALOR_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.VALOR_ORIGINAL")]
		public decimal ValorOriginal
		{
			get { return _ValorOriginal; }
			// A plain decimal: the scale rules from SaldoAcrescimo apply, so 100.00 replacing 100
			// raises nothing.
			set { if (_ValorOriginal != value) { RaiseDataMemberChanging("ValorOriginal"); _ValorOriginal = value; RaiseDataMemberChanged("ValorOriginal"); } }
		}

		[DataMember]
		[Display(Name = @"Vencimento", Order = 55, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.VENCIMENTO")]
		public System.DateTime Vencimento
		{
			get { return _Vencimento; }
			// Vencimento and VencimentoReal are independent fields. No ordering between them, or
			// with Emissao, is enforced.
			set { if (_Vencimento != value) { RaiseDataMemberChanging("Vencimento"); _Vencimento = value; RaiseDataMemberChanged("Vencimento"); } }
		}

		[DataMember]
		[Display(Name = @"VencimentoReal", Order = 56, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];FilterDataKey[FIN_RECEBER_ANALITICO.VENCIMENTO_REAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "FIN_RECEBER_ANALITICO.VENCIMENTO_REAL")]
		public System.DateTime VencimentoReal
		{
			get { return _VencimentoReal; }
			// The same tick-based comparison as Emissao, so only a different tick count raises the
			// notifications.
			set { if (_VencimentoReal != value) { RaiseDataMemberChanging("VencimentoReal"); _VencimentoReal = value; RaiseDataMemberChanged("VencimentoReal"); } }
		}
	}
}
