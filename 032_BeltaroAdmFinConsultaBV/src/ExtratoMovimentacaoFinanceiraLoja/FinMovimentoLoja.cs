/*
 * Holds one read-only row of a store financial statement as an Entity subclass, with each public
 * property backed by a private field of matching type. Every setter follows the same sequence: it
 * compares the new value with the stored one and, only when they differ, calls ValidateProperty,
 * raises the changing notification, stores the value, then raises the changed notification. The
 * attributes on each property carry the data-contract name, the display label and order, a
 * functional-point string and a publication key. The entity key is the one exception: its getter
 * creates a Guid the first time it is read.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The store statement's rows: the view FIN_MOVIMENTO_LOJA of the financial view model (read-only), with the fields of the store
	/// movement row (Beltaro.Adm.Fin.Consulta.BV.Rules.MovimentacaoFinanceiraLoja). DataInicial, DataFinal and SomenteDiferenca have no
	/// column: they are the search's period and its "differences only" option, which ExtratoMovimentacaoFinanceiraLojaDomainService applies
	/// (excluded filters). A row is told apart by a generated EntityUniqueKey, the key the screen's feed reads.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "FinMovimentoLoja.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Financeiro.View.BM.BeltaroFinanceiro")]
	[FunctionalPoint("ClassDescription[];DisplayName[Extrato de Movimentação Financeira da Loja];CompositionHierarchy[FinMovimentoLoja];ReadOnly[true];SubQueryInfo[];EdmEntityName[FIN_MOVIMENTO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = @"FinMovimentoLoja")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", @"Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja")]
	public partial class FinMovimentoLoja : Entity
	{
		/// <summary>
		/// Nullability of these fields lines up with the attributes below: each value-type field
		/// that is not nullable has a property marked IsNull[false] and IsRequired = true, and each
		/// nullable or string field has a property marked IsNull[true]. A new column should keep
		/// that pairing.
		/// </summary>
		private int? _IdDocMov;
		private int? _IdDocMovResumo;
		private int? _IdDocumento;
		/// <summary>
		/// Stays at DateTime.MinValue until the setter runs, because DateTime cannot be null.
		/// </summary>
		private System.DateTime _Emissao;
		private int _IdFilialPfj;
		private string _CodigoFilial;
		private string _NomeFilial;
		private int? _IdOperacaoFinalidade;
		private string _DescOperacaoFinalidade;
		private int? _IdContaFinanceira;
		private string _ContaFinanceira;
		private string _DescContaFinanceira;
		private int? _IdContaReceitaDespesa;
		private string _ContaReceitaDespesa;
		private string _DescContaReceitaDespesa;
		/// <summary>
		/// A plain int, so a row that never had this value assigned reads 0, not null.
		/// </summary>
		private int _LxTipoPgtoLoja;
		private decimal? _ValorVenda;
		private decimal? _ValorFinanceiro;
		private decimal? _Credito;
		private decimal? _Debito;
		private string _Historico;
		private string _NumeroAtendimento;
		/// <summary>
		/// DataInicial and DataFinal are independent nullable dates; nothing in this class checks
		/// that one comes before the other, so a start after the end is accepted as is.
		/// </summary>
		private System.DateTime? _DataInicial;
		private System.DateTime? _DataFinal;
		/// <summary>
		/// Defaults to false, so an object built without setting it has the option off.
		/// </summary>
		private bool _SomenteDiferenca;
		/// <summary>
		/// Holds Guid.Empty until the key getter or setter assigns it.
		/// </summary>
		private Guid _entityUniqueKey;

		/// <summary>
		/// The same FIN_MOVIMENTO_LOJA column name appears in FilterDataKey and in EdmKey. Renaming
		/// or adding a column means editing both strings, and the DataMember Name has to match the
		/// property name for the serialized form to keep its shape.
		/// </summary>
		[DataMember(Name = "IdDocMov", EmitDefaultValue = true)]
		[Display(Name = "Id Doc Mov", Description = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.ID_DOC_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.ID_DOC_MOV")]
		public int? IdDocMov
		{
			// Getters return the stored field directly, with no conversion or lazy work; only
			// EntityUniqueKey differs.
			get { return this._IdDocMov; }
			// The inequality check keeps repeated assignments silent: setting IdDocMov to 5 when
			// it is already 5 skips validation and raises neither notification. Validation and the
			// changing event both run before the field changes, so handlers of the changing event
			// still read the old value, and handlers of the changed event read the new one.
			set { if (this._IdDocMov != value) { this.ValidateProperty("IdDocMov", value); this.RaiseDataMemberChanging("IdDocMov"); this._IdDocMov = value; this.RaiseDataMemberChanged("IdDocMov"); } }
		}

		[DataMember(Name = "IdDocMovResumo", EmitDefaultValue = true)]
		[Display(Name = "Id Doc Mov Resumo", Description = "", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.ID_DOC_MOV_RESUMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.ID_DOC_MOV_RESUMO")]
		public int? IdDocMovResumo
		{
			get { return this._IdDocMovResumo; }
			// Lifted comparison on int? treats null and 0 as different, so going from null to 0
			// counts as a change and raises both notifications, while null to null does not.
			set { if (this._IdDocMovResumo != value) { this.ValidateProperty("IdDocMovResumo", value); this.RaiseDataMemberChanging("IdDocMovResumo"); this._IdDocMovResumo = value; this.RaiseDataMemberChanged("IdDocMovResumo"); } }
		}

		[DataMember(Name = "IdDocumento", EmitDefaultValue = true)]
		[Display(Name = "Id Documento", Description = "", Order = 2, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.ID_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.ID_DOCUMENTO")]
		public int? IdDocumento
		{
			get { return this._IdDocumento; }
			set { if (this._IdDocumento != value) { this.ValidateProperty("IdDocumento", value); this.RaiseDataMemberChanging("IdDocumento"); this._IdDocumento = value; this.RaiseDataMemberChanged("IdDocumento"); } }
		}

		/// <summary>
		/// IsRequired = true makes DataContractSerializer reject a payload that lacks Emissao.
		/// EmitDefaultValue = true means DateTime.MinValue is still written out on serialization.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
		[Display(Name = "Emissao", Description = "", Order = 3, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.EMISSAO")]
		public System.DateTime Emissao
		{
			get { return this._Emissao; }
			// DateTime inequality compares ticks only and ignores Kind. Assigning the same instant
			// with a different Kind counts as equal, so the stored value and its Kind stay
			// unchanged and no event fires.
			set { if (this._Emissao != value) { this.ValidateProperty("Emissao", value); this.RaiseDataMemberChanging("Emissao"); this._Emissao = value; this.RaiseDataMemberChanged("Emissao"); } }
		}

		/// <summary>
		/// Required in the data contract, like Emissao. A deserialized row without IdFilialPfj
		/// fails instead of silently reading 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 4, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get { return this._IdFilialPfj; }
			set { if (this._IdFilialPfj != value) { this.ValidateProperty("IdFilialPfj", value); this.RaiseDataMemberChanging("IdFilialPfj"); this._IdFilialPfj = value; this.RaiseDataMemberChanged("IdFilialPfj"); } }
		}

		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get { return this._CodigoFilial; }
			// String != compares ordinally and case-sensitively. Changing "abc" to "ABC" raises
			// both notifications, and null to "" counts as a change too.
			set { if (this._CodigoFilial != value) { this.ValidateProperty("CodigoFilial", value); this.RaiseDataMemberChanging("CodigoFilial"); this._CodigoFilial = value; this.RaiseDataMemberChanged("CodigoFilial"); } }
		}

		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[Display(Name = "Nome Filial", Description = "", Order = 6, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.NOME_FILIAL")]
		public string NomeFilial
		{
			get { return this._NomeFilial; }
			set { if (this._NomeFilial != value) { this.ValidateProperty("NomeFilial", value); this.RaiseDataMemberChanging("NomeFilial"); this._NomeFilial = value; this.RaiseDataMemberChanged("NomeFilial"); } }
		}

		/// <summary>
		/// IdOperacaoFinalidade and DescOperacaoFinalidade are separate columns; nothing here keeps
		/// the description in step with the id.
		/// </summary>
		[DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 7, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.ID_OPERACAO_FINALIDADE")]
		public int? IdOperacaoFinalidade
		{
			get { return this._IdOperacaoFinalidade; }
			set { if (this._IdOperacaoFinalidade != value) { this.ValidateProperty("IdOperacaoFinalidade", value); this.RaiseDataMemberChanging("IdOperacaoFinalidade"); this._IdOperacaoFinalidade = value; this.RaiseDataMemberChanged("IdOperacaoFinalidade"); } }
		}

		[DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[Display(Name = "Desc Operacao Finalidade", Description = "", Order = 8, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get { return this._DescOperacaoFinalidade; }
			set { if (this._DescOperacaoFinalidade != value) { this.ValidateProperty("DescOperacaoFinalidade", value); this.RaiseDataMemberChanging("DescOperacaoFinalidade"); this._DescOperacaoFinalidade = value; this.RaiseDataMemberChanged("DescOperacaoFinalidade"); } }
		}

		/// <summary>
		/// The same id, code and description trio repeats for the financial account and, below, for
		/// the revenue/expense account. Each of the three values is set independently.
		/// </summary>
		[DataMember(Name = "IdContaFinanceira", EmitDefaultValue = true)]
		[Display(Name = "Id Conta Financeira", Description = "", Order = 9, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.ID_CONTA_FINANCEIRA")]
		public int? IdContaFinanceira
		{
			get { return this._IdContaFinanceira; }
			set { if (this._IdContaFinanceira != value) { this.ValidateProperty("IdContaFinanceira", value); this.RaiseDataMemberChanging("IdContaFinanceira"); this._IdContaFinanceira = value; this.RaiseDataMemberChanged("IdContaFinanceira"); } }
		}

		[DataMember(Name = "ContaFinanceira", EmitDefaultValue = true)]
		[Display(Name = "Conta Financeira", Description = "", Order = 10, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.CONTA_FINANCEIRA")]
		public string ContaFinanceira
		{
			get { return this._ContaFinanceira; }
			set { if (this._ContaFinanceira != value) { this.ValidateProperty("ContaFinanceira", value); this.RaiseDataMemberChanging("ContaFinanceira"); this._ContaFinanceira = value; this.RaiseDataMemberChanged("ContaFinanceira"); } }
		}

		[DataMember(Name = "DescContaFinanceira", EmitDefaultValue = true)]
		[Display(Name = "Desc Conta Financeira", Description = "", Order = 11, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.DESC_CONTA_FINANCEIRA")]
		public string DescContaFinanceira
		{
			get { return this._DescContaFinanceira; }
			set { if (this._DescContaFinanceira != value) { this.ValidateProperty("DescContaFinanceira", value); this.RaiseDataMemberChanging("DescContaFinanceira"); this._DescContaFinanceira = value; this.RaiseDataMemberChanged("DescContaFinanceira"); } }
		}

		[DataMember(Name = "IdContaReceitaDespesa", EmitDefaultValue = true)]
		[Display(Name = "Id Conta Receita Despesa", Description = "", Order = 12, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.ID_CONTA_RECEITA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.ID_CONTA_RECEITA_DESPESA")]
		public int? IdContaReceitaDespesa
		{
			get { return this._IdContaReceitaDespesa; }
			set { if (this._IdContaReceitaDespesa != value) { this.ValidateProperty("IdContaReceitaDespesa", value); this.RaiseDataMemberChanging("IdContaReceitaDespesa"); this._IdContaReceitaDespesa = value; this.RaiseDataMemberChanged("IdContaReceitaDespesa"); } }
		}

		[DataMember(Name = "ContaReceitaDespesa", EmitDefaultValue = true)]
		[Display(Name = "Conta Receita Despesa", Description = "", Order = 13, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.CONTA_RECEITA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.CONTA_RECEITA_DESPESA")]
		public string ContaReceitaDespesa
		{
			get { return this._ContaReceitaDespesa; }
			set { if (this._ContaReceitaDespesa != value) { this.ValidateProperty("ContaReceitaDespesa", value); this.RaiseDataMemberChanging("ContaReceitaDespesa"); this._ContaReceitaDespesa = value; this.RaiseDataMemberChanged("ContaReceitaDespesa"); } }
		}

		[DataMember(Name = "DescContaReceitaDespesa", EmitDefaultValue = true)]
		[Display(Name = "Desc Conta Receita Despesa", Description = "", Order = 14, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.DESC_CONTA_RECEITA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.DESC_CONTA_RECEITA_DESPESA")]
		public string DescContaReceitaDespesa
		{
			get { return this._DescContaReceitaDespesa; }
			set { if (this._DescContaReceitaDespesa != value) { this.ValidateProperty("DescContaReceitaDespesa", value); this.RaiseDataMemberChanging("DescContaReceitaDespesa"); this._DescContaReceitaDespesa = value; this.RaiseDataMemberChanged("DescContaReceitaDespesa"); } }
		}

		/// <summary>
		/// Marked IsNull[false] and required even though it is an int code with no enum behind it
		/// here; the shown code keeps the raw number.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoPgtoLoja", EmitDefaultValue = true)]
		[Display(Name = "Lx Tipo Pgto Loja", Description = "", Order = 15, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.LX_TIPO_PGTO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.LX_TIPO_PGTO_LOJA")]
		public int LxTipoPgtoLoja
		{
			get { return this._LxTipoPgtoLoja; }
			set { if (this._LxTipoPgtoLoja != value) { this.ValidateProperty("LxTipoPgtoLoja", value); this.RaiseDataMemberChanging("LxTipoPgtoLoja"); this._LxTipoPgtoLoja = value; this.RaiseDataMemberChanged("LxTipoPgtoLoja"); } }
		}

		/// <summary>
		/// DataFormatString[N2] stores the standard .NET numeric format with two decimals. It only
		/// sits in the attribute string; the stored decimal keeps whatever scale it arrived with.
		/// </summary>
		[DataMember(Name = "ValorVenda", EmitDefaultValue = true)]
		[Display(Name = "Valor Venda", Description = "", Order = 16, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.VALOR_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.VALOR_VENDA")]
		public decimal? ValorVenda
		{
			get { return this._ValorVenda; }
			// Decimal equality ignores scale. If ValorVenda holds 10.5 and 10.50 is assigned, the
			// values compare equal, so the setter does nothing and the field keeps 10.5.
			set { if (this._ValorVenda != value) { this.ValidateProperty("ValorVenda", value); this.RaiseDataMemberChanging("ValorVenda"); this._ValorVenda = value; this.RaiseDataMemberChanged("ValorVenda"); } }
		}

		[DataMember(Name = "ValorFinanceiro", EmitDefaultValue = true)]
		[Display(Name = "Valor Financeiro", Description = "", Order = 17, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.VALOR_FINANCEIRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.VALOR_FINANCEIRO")]
		public decimal? ValorFinanceiro
		{
			get { return this._ValorFinanceiro; }
			set { if (this._ValorFinanceiro != value) { this.ValidateProperty("ValorFinanceiro", value); this.RaiseDataMemberChanging("ValorFinanceiro"); this._ValorFinanceiro = value; this.RaiseDataMemberChanged("ValorFinanceiro"); } }
		}

		/// <summary>
		/// Credito and Debito are separate nullable columns. This class neither derives one from
		/// the other nor checks that only one is filled; a row can carry both, either or neither.
		/// </summary>
		[DataMember(Name = "Credito", EmitDefaultValue = true)]
		[Display(Name = "Credito", Description = "", Order = 18, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.CREDITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.CREDITO")]
		public decimal? Credito
		{
			get { return this._Credito; }
			set { if (this._Credito != value) { this.ValidateProperty("Credito", value); this.RaiseDataMemberChanging("Credito"); this._Credito = value; this.RaiseDataMemberChanged("Credito"); } }
		}

		/// <summary>
		/// Same N2 format and IsMeasure[false] as Credito, so neither amount is flagged as a
		/// measure in the functional-point string.
		/// </summary>
		[DataMember(Name = "Debito", EmitDefaultValue = true)]
		[Display(Name = "Debito", Description = "", Order = 19, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[N2];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.DEBITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.DEBITO")]
		public decimal? Debito
		{
			get { return this._Debito; }
			set { if (this._Debito != value) { this.ValidateProperty("Debito", value); this.RaiseDataMemberChanging("Debito"); this._Debito = value; this.RaiseDataMemberChanged("Debito"); } }
		}

		[DataMember(Name = "Historico", EmitDefaultValue = true)]
		[Display(Name = "Historico", Description = "", Order = 20, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.HISTORICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.HISTORICO")]
		public string Historico
		{
			get { return this._Historico; }
			set { if (this._Historico != value) { this.ValidateProperty("Historico", value); this.RaiseDataMemberChanging("Historico"); this._Historico = value; this.RaiseDataMemberChanged("Historico"); } }
		}

		/// <summary>
		/// NumeroAtendimento is a string, so leading zeros or non-digit characters survive as
		/// received.
		/// </summary>
		[DataMember(Name = "NumeroAtendimento", EmitDefaultValue = true)]
		[Display(Name = "Numero Atendimento", Description = "", Order = 21, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_MOVIMENTO_LOJA.NUMERO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_MOVIMENTO_LOJA.NUMERO_ATENDIMENTO")]
		public string NumeroAtendimento
		{
			get { return this._NumeroAtendimento; }
			set { if (this._NumeroAtendimento != value) { this.ValidateProperty("NumeroAtendimento", value); this.RaiseDataMemberChanging("NumeroAtendimento"); this._NumeroAtendimento = value; this.RaiseDataMemberChanged("NumeroAtendimento"); } }
		}

		/// <summary>
		/// These three search properties carry ExcludedAsFilter[true] and use "0" in place of a
		/// column name in both FilterDataKey and EdmKey. Any new search-only property should follow
		/// the same pattern.
		/// </summary>
		[DataMember(Name = "DataInicial", EmitDefaultValue = true)]
		[Display(Name = "Data Inicial", Description = "", Order = 22, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.DateTime? DataInicial
		{
			get { return this._DataInicial; }
			// Assigning null after a date raises both notifications, since a nullable DateTime
			// with a value and an empty one compare as different.
			set { if (this._DataInicial != value) { this.ValidateProperty("DataInicial", value); this.RaiseDataMemberChanging("DataInicial"); this._DataInicial = value; this.RaiseDataMemberChanged("DataInicial"); } }
		}

		[DataMember(Name = "DataFinal", EmitDefaultValue = true)]
		[Display(Name = "Data Final", Description = "", Order = 23, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.DateTime? DataFinal
		{
			get { return this._DataFinal; }
			set { if (this._DataFinal != value) { this.ValidateProperty("DataFinal", value); this.RaiseDataMemberChanging("DataFinal"); this._DataFinal = value; this.RaiseDataMemberChanged("DataFinal"); } }
		}

		/// <summary>
		/// Shown as a CheckBox and required in the data contract, so serialized payloads must
		/// include it even when it is false.
		/// </summary>
		[DataMember(IsRequired = true, Name = "SomenteDiferenca", EmitDefaultValue = true)]
		[Display(Name = "Somente Diferenca", Description = "", Order = 24, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public bool SomenteDiferenca
		{
			get { return this._SomenteDiferenca; }
			set { if (this._SomenteDiferenca != value) { this.ValidateProperty("SomenteDiferenca", value); this.RaiseDataMemberChanging("SomenteDiferenca"); this._SomenteDiferenca = value; this.RaiseDataMemberChanged("SomenteDiferenca"); } }
		}

		/// <summary>
		/// The only property marked with DataAnnotations [Key], and the only one without Display or
		/// FunctionalPoint attributes, so it takes no slot in the 0 to 24 display order.
		/// </summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[Key]
		public Guid EntityUniqueKey
		{
			// Reading the key has a side effect: if the field still holds Guid.Empty, a new Guid
			// is created and stored without raising any notification. Two separately built objects
			// for the same database row therefore get different keys. A copy that is serialized
			// and read back keeps its key, because the getter has already filled it before the
			// value is written.
			get { if (this._entityUniqueKey == Guid.Empty) this._entityUniqueKey = Guid.NewGuid(); return this._entityUniqueKey; }
			// Setting Guid.Empty over an existing key raises both notifications and clears the
			// field. The next read then generates a different Guid, so a key K followed by an
			// assignment of Guid.Empty yields a new key, not K.
			set { if (this._entityUniqueKey != value) { this.ValidateProperty("EntityUniqueKey", value); this.RaiseDataMemberChanging("EntityUniqueKey"); this._entityUniqueKey = value; this.RaiseDataMemberChanged("EntityUniqueKey"); } }
		}
	}
}
