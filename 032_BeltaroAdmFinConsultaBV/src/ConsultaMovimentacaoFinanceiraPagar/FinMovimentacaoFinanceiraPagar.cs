/*
 * Turns rows of the FIN_CONSULTA_PAGAR_ANALITICO view into serializable entities the payables
 * query screen binds to, and holds the query hooks that feed that screen. OnSearchingReplacement
 * starts from the whole view, narrows it with the string filter when one is given, and projects 53
 * of the 58 properties. The three TotalDisplay values, ValorBaixado and ValorContrapartida are
 * left unassigned. Every property setter validates and raises changing and changed notifications
 * only when the value actually differs. ChangeState starts as "N", and ResetChangeState writes it
 * back. The two look-up hooks narrow the branch queries whose row classes sit beside the
 * authorization attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar
{
	/// <summary>
	/// PontoFuncional: Financeiro.Consulta.MovimentacaoFinanceira.Pagar. The view the screen's service, controller and report
	/// data source use, written after its receivables sibling (FinMovimentacaoFinanceiraReceber) with the fields the service
	/// names (FilterDataKey FIN_CONSULTA_PAGAR_ANALITICO.COLUMN); display names are inferred from the field names.
	/// </summary>
	[Serializable, BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Financeiro.View.BM.BeltaroFinanceiro", PrimaryKeys = "FinMovimentacaoFinanceiraPagar.EntityUniqueKey"), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FinMovimentacaoFinanceiraPagar];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FIN_CONSULTA_PAGAR_ANALITICO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]"), DataContract(IsReference = false, Name = "FinMovimentacaoFinanceiraPagar"), Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar")]
	public partial class FinMovimentacaoFinanceiraPagar : Beltaro.Data.Entity
	{
		/// <summary>
		/// One backing field per property. The value types here (DateTime, int, decimal and bool
		/// without Nullable) pair with the properties marked IsNull[false]. Until assigned they
		/// hold DateTime.MinValue, zero or false rather than null.
		/// </summary>
		string _CodigoCliente;
		string _CodigoContaCaixaCorrente;
		string _CodigoContaDespesa;
		string _CodigoFilial;
		string _CodigoMatrizContabil;
		/// <summary>
		/// The De/Ate date pairs are plain nullable columns of the view, filled from the matching
		/// _DE and _ATE columns like any other field; nothing in this class compares a pair or
		/// orders it.
		/// </summary>
		System.Nullable<DateTime> _CompetenciaAte;
		System.Nullable<DateTime> _CompetenciaDe;
		System.Nullable<decimal> _Credito;
		System.Nullable<DateTime> _DataCompetencia;
		System.Nullable<DateTime> _DataPagamento;
		System.Nullable<DateTime> _DataReferencia;
		System.Nullable<DateTime> _DataRetroativa;
		System.Nullable<decimal> _Debito;
		string _DescOperacaoFinalidade;
		string _DescricaoContaCaixaCorrente;
		string _DescricaoContaDespesa;
		DateTime _Emissao;
		System.Nullable<DateTime> _EmissaoAte;
		System.Nullable<DateTime> _EmissaoDe;
		string _Fatura;
		int _IdCliente;
		System.Nullable<int> _IdContaCaixaCorrente;
		System.Nullable<int> _IdContaDespesa;
		int _IdDocumento;
		System.Nullable<int> _IdDocumentoParcela;
		int _IdFilialPfj;
		System.Nullable<int> _IdMatrizContabil;
		int _IdMovimento;
		System.Nullable<int> _IdMovimentoBaixa;
		int _IdOperacaoFinalidade;
		bool _IndicaPartida;
		System.Nullable<byte> _LxStatusDoc;
		int _LxTipo;
		System.Nullable<byte> _LxTipoDoc;
		System.Nullable<byte> _LxTipoOperacao;
		string _MatrizContabil;
		string _NomeCliente;
		string _NomeFilial;
		string _NrDocumento;
		string _NumeroAtendimento;
		System.Nullable<DateTime> _PagamentoAte;
		System.Nullable<DateTime> _PagamentoDe;
		string _Parcela;
		int _QtdeTotalParcela;
		string _Serie;
		/// <summary>
		/// These three TotalDisplay fields, and the ValorBaixado and ValorContrapartida fields
		/// below, have no view column. OnSearchingReplacement never assigns them.
		/// </summary>
		System.Nullable<decimal> _TotalDisplayValorBaixado;
		System.Nullable<decimal> _TotalDisplayValorContrapartida;
		System.Nullable<decimal> _TotalDisplayValorOriginal;
		System.Nullable<decimal> _ValorBaixado;
		System.Nullable<decimal> _ValorContrapartida;
		System.Nullable<decimal> _ValorEmAberto;
		System.Nullable<decimal> _ValorLiquido;
		decimal _ValorMov;
		decimal _ValorOriginal;
		DateTime _Vencimento;
		System.Nullable<DateTime> _VencimentoAte;
		System.Nullable<DateTime> _VencimentoDe;
		DateTime _VencimentoReal;
		/// <summary>
		/// Starts at "N", the same value ResetChangeState writes back; the ChangeState setter
		/// stores any string, null included, without checking it.
		/// </summary>
		private string _changeState = "N";

		/// <summary>
		/// The projection in OnSearchingReplacement is written against this parameterless
		/// constructor with a member initializer. Removing it or adding required arguments breaks
		/// that query.
		/// </summary>
		public FinMovimentacaoFinanceiraPagar() {}

		/// <summary>The view has no child collections: the flat list is the instance itself.</summary>
		public virtual List<object> GetFlatEntities()
		{
			// Builds a new one-element list on each call, so a caller can add to or clear the list
			// without affecting the entity or later calls.
			return new List<object>() {this};
		}

		/// <summary>
		/// Left empty because the class holds no detail collections to clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		public virtual void ResetChangeState()
		{
			// Writes through the property, so the marker ends as "N" whatever state was set
			// before.
			ChangeState = "N";
		}

		/// <summary>
		/// Serialized as a data member, so the change marker travels with the field values whenever
		/// the entity is sent or received.
		/// </summary>
		[DataMember()]
		public string ChangeState
		{
			get { return _changeState; }
			set { _changeState = value; }
		}

		#region Properties

		/// <summary>
		/// Labeled as the supplier code although it is read from CODIGO_CLIENTE. IdCliente and
		/// NomeCliente likewise carry supplier labels over CLIENTE columns.
		/// </summary>
		[DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CLIENTE];IsMeasure[false]")]
		public string CodigoCliente
		{
			get { return _CodigoCliente; }
			// Every property setter follows this pattern. When the new value equals the stored one
			// nothing happens, so assigning "A" twice validates and notifies only once. Otherwise
			// ValidateProperty runs before the changing notification, and the field is written
			// between the changing and changed notifications. If validation throws, the old value
			// stays and no notification is raised. String comparison here is by value, not by
			// reference.
			set { if (_CodigoCliente != value) { ValidateProperty("CodigoCliente", value); RaiseDataMemberChanging("CodigoCliente"); _CodigoCliente = value; RaiseDataMemberChanged("CodigoCliente"); } }
		}

		/// <summary>
		/// The cash/current account is spread over three view columns: this text code,
		/// DescricaoContaCaixaCorrente and the nullable IdContaCaixaCorrente. Each is copied on its
		/// own, with no lookup joining them here.
		/// </summary>
		[DataMember(Name = "CodigoContaCaixaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Conta Caixa/Corrente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		public string CodigoContaCaixaCorrente
		{
			get { return _CodigoContaCaixaCorrente; }
			set { if (_CodigoContaCaixaCorrente != value) { ValidateProperty("CodigoContaCaixaCorrente", value); RaiseDataMemberChanging("CodigoContaCaixaCorrente"); _CodigoContaCaixaCorrente = value; RaiseDataMemberChanged("CodigoContaCaixaCorrente"); } }
		}

		/// <summary>
		/// The expense account has the same three-column shape: this code, DescricaoContaDespesa
		/// and the nullable IdContaDespesa.
		/// </summary>
		[DataMember(Name = "CodigoContaDespesa", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Conta Despesa", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA];IsMeasure[false]")]
		public string CodigoContaDespesa
		{
			get { return _CodigoContaDespesa; }
			set { if (_CodigoContaDespesa != value) { ValidateProperty("CodigoContaDespesa", value); RaiseDataMemberChanging("CodigoContaDespesa"); _CodigoContaDespesa = value; RaiseDataMemberChanged("CodigoContaDespesa"); } }
		}

		/// <summary>
		/// The branch fields (IdFilialPfj, CodigoFilial, NomeFilial) are separate from the
		/// head-office fields, so one row carries both its branch and its accounting head office.
		/// </summary>
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_FILIAL];IsMeasure[false]")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set { if (_CodigoFilial != value) { ValidateProperty("CodigoFilial", value); RaiseDataMemberChanging("CodigoFilial"); _CodigoFilial = value; RaiseDataMemberChanged("CodigoFilial"); } }
		}

		/// <summary>
		/// Head-office code; its id IdMatrizContabil is nullable while the branch id IdFilialPfj is
		/// not.
		/// </summary>
		[DataMember(Name = "CodigoMatrizContabil", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Matriz Contábil", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL];IsMeasure[false]")]
		public string CodigoMatrizContabil
		{
			get { return _CodigoMatrizContabil; }
			set { if (_CodigoMatrizContabil != value) { ValidateProperty("CodigoMatrizContabil", value); RaiseDataMemberChanging("CodigoMatrizContabil"); _CodigoMatrizContabil = value; RaiseDataMemberChanged("CodigoMatrizContabil"); } }
		}

		/// <summary>
		/// Format d shows only the date part of the value. The value itself keeps whatever time of
		/// day the view column holds, so a filter on this property still compares full date-times.
		/// </summary>
		[DataMember(Name = "CompetenciaAte", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Competência Até", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.COMPETENCIA_ATE];IsMeasure[false]")]
		public System.Nullable<DateTime> CompetenciaAte
		{
			get { return _CompetenciaAte; }
			// For Nullable<DateTime> the != comparison is lifted. Null against null counts as
			// equal and skips validation and notifications, while null against any date counts as
			// a change.
			set { if (_CompetenciaAte != value) { ValidateProperty("CompetenciaAte", value); RaiseDataMemberChanging("CompetenciaAte"); _CompetenciaAte = value; RaiseDataMemberChanged("CompetenciaAte"); } }
		}

		[DataMember(Name = "CompetenciaDe", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Competência De", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.COMPETENCIA_DE];IsMeasure[false]")]
		public System.Nullable<DateTime> CompetenciaDe
		{
			get { return _CompetenciaDe; }
			set { if (_CompetenciaDe != value) { ValidateProperty("CompetenciaDe", value); RaiseDataMemberChanging("CompetenciaDe"); _CompetenciaDe = value; RaiseDataMemberChanged("CompetenciaDe"); } }
		}

		/// <summary>
		/// Format n2 shows two decimals with group separators; under an en-US culture 1234.5
		/// appears as 1,234.50. The stored decimal is not rounded.
		/// </summary>
		[DataMember(Name = "Credito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Crédito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.CREDITO];IsMeasure[false]")]
		public System.Nullable<decimal> Credito
		{
			get { return _Credito; }
			set { if (_Credito != value) { ValidateProperty("Credito", value); RaiseDataMemberChanging("Credito"); _Credito = value; RaiseDataMemberChanged("Credito"); } }
		}

		/// <summary>
		/// Nullable, unlike Emissao, Vencimento and VencimentoReal, which are plain DateTime
		/// values.
		/// </summary>
		[DataMember(Name = "DataCompetencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Competência", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.DATA_COMPETENCIA];IsMeasure[false]")]
		public System.Nullable<DateTime> DataCompetencia
		{
			get { return _DataCompetencia; }
			set { if (_DataCompetencia != value) { ValidateProperty("DataCompetencia", value); RaiseDataMemberChanging("DataCompetencia"); _DataCompetencia = value; RaiseDataMemberChanged("DataCompetencia"); } }
		}

		/// <summary>
		/// Nullable, so a row can lack a payment date; the filter and grid read the DATA_PAGAMENTO
		/// column as it is.
		/// </summary>
		[DataMember(Name = "DataPagamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Pagamento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.DATA_PAGAMENTO];IsMeasure[false]")]
		public System.Nullable<DateTime> DataPagamento
		{
			get { return _DataPagamento; }
			set { if (_DataPagamento != value) { ValidateProperty("DataPagamento", value); RaiseDataMemberChanging("DataPagamento"); _DataPagamento = value; RaiseDataMemberChanged("DataPagamento"); } }
		}

		/// <summary>
		/// Copied from DATA_REFERENCIA without any conversion; it is a separate column from
		/// DataCompetencia and DataRetroativa.
		/// </summary>
		[DataMember(Name = "DataReferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Referência", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.DATA_REFERENCIA];IsMeasure[false]")]
		public System.Nullable<DateTime> DataReferencia
		{
			get { return _DataReferencia; }
			set { if (_DataReferencia != value) { ValidateProperty("DataReferencia", value); RaiseDataMemberChanging("DataReferencia"); _DataReferencia = value; RaiseDataMemberChanged("DataReferencia"); } }
		}

		[DataMember(Name = "DataRetroativa", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Retroativa", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.DATA_RETROATIVA];IsMeasure[false]")]
		public System.Nullable<DateTime> DataRetroativa
		{
			get { return _DataRetroativa; }
			set { if (_DataRetroativa != value) { ValidateProperty("DataRetroativa", value); RaiseDataMemberChanging("DataRetroativa"); _DataRetroativa = value; RaiseDataMemberChanged("DataRetroativa"); } }
		}

		/// <summary>
		/// Debito and Credito are separate nullable amounts mapped straight from DEBITO and
		/// CREDITO. Nothing here derives one from the other or from ValorMov.
		/// </summary>
		[DataMember(Name = "Debito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Débito", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.DEBITO];IsMeasure[false]")]
		public System.Nullable<decimal> Debito
		{
			get { return _Debito; }
			set { if (_Debito != value) { ValidateProperty("Debito", value); RaiseDataMemberChanging("Debito"); _Debito = value; RaiseDataMemberChanged("Debito"); } }
		}

		/// <summary>
		/// Description of the operation purpose as nullable text, while its id IdOperacaoFinalidade
		/// is a non-nullable int.
		/// </summary>
		[DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Operação Finalidade", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		public string DescOperacaoFinalidade
		{
			get { return _DescOperacaoFinalidade; }
			set { if (_DescOperacaoFinalidade != value) { ValidateProperty("DescOperacaoFinalidade", value); RaiseDataMemberChanging("DescOperacaoFinalidade"); _DescOperacaoFinalidade = value; RaiseDataMemberChanged("DescOperacaoFinalidade"); } }
		}

		[DataMember(Name = "DescricaoContaCaixaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição Conta Caixa/Corrente", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		public string DescricaoContaCaixaCorrente
		{
			get { return _DescricaoContaCaixaCorrente; }
			set { if (_DescricaoContaCaixaCorrente != value) { ValidateProperty("DescricaoContaCaixaCorrente", value); RaiseDataMemberChanging("DescricaoContaCaixaCorrente"); _DescricaoContaCaixaCorrente = value; RaiseDataMemberChanged("DescricaoContaCaixaCorrente"); } }
		}

		[DataMember(Name = "DescricaoContaDespesa", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição Conta Despesa", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA];IsMeasure[false]")]
		public string DescricaoContaDespesa
		{
			get { return _DescricaoContaDespesa; }
			set { if (_DescricaoContaDespesa != value) { ValidateProperty("DescricaoContaDespesa", value); RaiseDataMemberChanging("DescricaoContaDespesa"); _DescricaoContaDespesa = value; RaiseDataMemberChanged("DescricaoContaDespesa"); } }
		}

		/// <summary>
		/// Non-nullable and marked IsNull[false]. The projection assigns EMISSAO directly, so if
		/// that model column became nullable the assignment would no longer compile.
		/// </summary>
		[DataMember(Name = "Emissao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Emissão", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO];IsMeasure[false]")]
		public DateTime Emissao
		{
			get { return _Emissao; }
			// DateTime != compares ticks and ignores Kind, so assigning the same instant with a
			// different Kind raises no notification and keeps the old Kind.
			set { if (_Emissao != value) { ValidateProperty("Emissao", value); RaiseDataMemberChanging("Emissao"); _Emissao = value; RaiseDataMemberChanged("Emissao"); } }
		}

		/// <summary>
		/// Upper bound of the emission pair, read from EMISSAO_ATE; like the other De/Ate fields it
		/// is a view column in its own right.
		/// </summary>
		[DataMember(Name = "EmissaoAte", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Emissão Até", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO_ATE];IsMeasure[false]")]
		public System.Nullable<DateTime> EmissaoAte
		{
			get { return _EmissaoAte; }
			set { if (_EmissaoAte != value) { ValidateProperty("EmissaoAte", value); RaiseDataMemberChanging("EmissaoAte"); _EmissaoAte = value; RaiseDataMemberChanged("EmissaoAte"); } }
		}

		[DataMember(Name = "EmissaoDe", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Emissão De", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO_DE];IsMeasure[false]")]
		public System.Nullable<DateTime> EmissaoDe
		{
			get { return _EmissaoDe; }
			set { if (_EmissaoDe != value) { ValidateProperty("EmissaoDe", value); RaiseDataMemberChanging("EmissaoDe"); _EmissaoDe = value; RaiseDataMemberChanged("EmissaoDe"); } }
		}

		/// <summary>
		/// Invoice text copied from FATURA; it is kept apart from NrDocumento and Serie, and no
		/// code here joins them.
		/// </summary>
		[DataMember(Name = "Fatura", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Fatura", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.FATURA];IsMeasure[false]")]
		public string Fatura
		{
			get { return _Fatura; }
			set { if (_Fatura != value) { ValidateProperty("Fatura", value); RaiseDataMemberChanging("Fatura"); _Fatura = value; RaiseDataMemberChanged("Fatura"); } }
		}

		/// <summary>
		/// Non-nullable int, so an entity built without the projection reports 0 here rather than
		/// null.
		/// </summary>
		[DataMember(Name = "IdCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Fornecedor", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_CLIENTE];IsMeasure[false]")]
		public int IdCliente
		{
			get { return _IdCliente; }
			set { if (_IdCliente != value) { ValidateProperty("IdCliente", value); RaiseDataMemberChanging("IdCliente"); _IdCliente = value; RaiseDataMemberChanged("IdCliente"); } }
		}

		[DataMember(Name = "IdContaCaixaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Conta Caixa/Corrente", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		public System.Nullable<int> IdContaCaixaCorrente
		{
			get { return _IdContaCaixaCorrente; }
			set { if (_IdContaCaixaCorrente != value) { ValidateProperty("IdContaCaixaCorrente", value); RaiseDataMemberChanging("IdContaCaixaCorrente"); _IdContaCaixaCorrente = value; RaiseDataMemberChanged("IdContaCaixaCorrente"); } }
		}

		[DataMember(Name = "IdContaDespesa", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Conta Despesa", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_CONTA_DESPESA];IsMeasure[false]")]
		public System.Nullable<int> IdContaDespesa
		{
			get { return _IdContaDespesa; }
			set { if (_IdContaDespesa != value) { ValidateProperty("IdContaDespesa", value); RaiseDataMemberChanging("IdContaDespesa"); _IdContaDespesa = value; RaiseDataMemberChanged("IdContaDespesa"); } }
		}

		/// <summary>
		/// IdDocumento is non-nullable while IdDocumentoParcela is nullable, so every row names a
		/// document but may have no parcel id.
		/// </summary>
		[DataMember(Name = "IdDocumento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Documento", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_DOCUMENTO];IsMeasure[false]")]
		public int IdDocumento
		{
			get { return _IdDocumento; }
			set { if (_IdDocumento != value) { ValidateProperty("IdDocumento", value); RaiseDataMemberChanging("IdDocumento"); _IdDocumento = value; RaiseDataMemberChanged("IdDocumento"); } }
		}

		[DataMember(Name = "IdDocumentoParcela", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Parcela", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA];IsMeasure[false]")]
		public System.Nullable<int> IdDocumentoParcela
		{
			get { return _IdDocumentoParcela; }
			set { if (_IdDocumentoParcela != value) { ValidateProperty("IdDocumentoParcela", value); RaiseDataMemberChanging("IdDocumentoParcela"); _IdDocumentoParcela = value; RaiseDataMemberChanged("IdDocumentoParcela"); } }
		}

		/// <summary>
		/// Non-nullable branch id; the branch look-up shares this ID_FILIAL_PFJ column name as its
		/// key.
		/// </summary>
		[DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Filial", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_FILIAL_PFJ];IsMeasure[false]")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set { if (_IdFilialPfj != value) { ValidateProperty("IdFilialPfj", value); RaiseDataMemberChanging("IdFilialPfj"); _IdFilialPfj = value; RaiseDataMemberChanged("IdFilialPfj"); } }
		}

		[DataMember(Name = "IdMatrizContabil", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Matriz Contábil", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL];IsMeasure[false]")]
		public System.Nullable<int> IdMatrizContabil
		{
			get { return _IdMatrizContabil; }
			set { if (_IdMatrizContabil != value) { ValidateProperty("IdMatrizContabil", value); RaiseDataMemberChanging("IdMatrizContabil"); _IdMatrizContabil = value; RaiseDataMemberChanged("IdMatrizContabil"); } }
		}

		/// <summary>
		/// Non-nullable movement id. The view is published with EntityUniqueKey as its primary key,
		/// not this id.
		/// </summary>
		[DataMember(Name = "IdMovimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Movimento", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_MOVIMENTO];IsMeasure[false]")]
		public int IdMovimento
		{
			get { return _IdMovimento; }
			set { if (_IdMovimento != value) { ValidateProperty("IdMovimento", value); RaiseDataMemberChanging("IdMovimento"); _IdMovimento = value; RaiseDataMemberChanged("IdMovimento"); } }
		}

		/// <summary>
		/// A separate nullable id copied from ID_MOVIMENTO_BAIXA, with no link to IdMovimento made
		/// in this class.
		/// </summary>
		[DataMember(Name = "IdMovimentoBaixa", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Movimento Baixa", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_MOVIMENTO_BAIXA];IsMeasure[false]")]
		public System.Nullable<int> IdMovimentoBaixa
		{
			get { return _IdMovimentoBaixa; }
			set { if (_IdMovimentoBaixa != value) { ValidateProperty("IdMovimentoBaixa", value); RaiseDataMemberChanging("IdMovimentoBaixa"); _IdMovimentoBaixa = value; RaiseDataMemberChanged("IdMovimentoBaixa"); } }
		}

		/// <summary>
		/// Non-nullable, so entities not built by the projection hold 0 here while
		/// DescOperacaoFinalidade stays null.
		/// </summary>
		[DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Operação Finalidade", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		public int IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set { if (_IdOperacaoFinalidade != value) { ValidateProperty("IdOperacaoFinalidade", value); RaiseDataMemberChanging("IdOperacaoFinalidade"); _IdOperacaoFinalidade = value; RaiseDataMemberChanged("IdOperacaoFinalidade"); } }
		}

		/// <summary>
		/// Rendered as a CheckBox per its ObjectClass; as a plain bool it has no unset state, and a
		/// new entity reads false.
		/// </summary>
		[DataMember(Name = "IndicaPartida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Partida", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.INDICA_PARTIDA];IsMeasure[false]")]
		public bool IndicaPartida
		{
			get { return _IndicaPartida; }
			set { if (_IndicaPartida != value) { ValidateProperty("IndicaPartida", value); RaiseDataMemberChanging("IndicaPartida"); _IndicaPartida = value; RaiseDataMemberChanged("IndicaPartida"); } }
		}

		/// <summary>
		/// Nullable&lt;byte&gt;, so values run from 0 to 255 or null. LxTipo, by contrast, is a
		/// non-nullable int, and LxTipoDoc and LxTipoOperacao share this byte shape.
		/// </summary>
		[DataMember(Name = "LxStatusDoc", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Situação Documento", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.LX_STATUS_DOC];IsMeasure[false]")]
		public System.Nullable<byte> LxStatusDoc
		{
			get { return _LxStatusDoc; }
			set { if (_LxStatusDoc != value) { ValidateProperty("LxStatusDoc", value); RaiseDataMemberChanging("LxStatusDoc"); _LxStatusDoc = value; RaiseDataMemberChanged("LxStatusDoc"); } }
		}

		/// <summary>
		/// A non-nullable int, so LX_TIPO must be non-nullable in the view model for the
		/// projection's direct assignment to compile.
		/// </summary>
		[DataMember(Name = "LxTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO];IsMeasure[false]")]
		public int LxTipo
		{
			get { return _LxTipo; }
			set { if (_LxTipo != value) { ValidateProperty("LxTipo", value); RaiseDataMemberChanging("LxTipo"); _LxTipo = value; RaiseDataMemberChanged("LxTipo"); } }
		}

		[DataMember(Name = "LxTipoDoc", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Documento", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO_DOC];IsMeasure[false]")]
		public System.Nullable<byte> LxTipoDoc
		{
			get { return _LxTipoDoc; }
			set { if (_LxTipoDoc != value) { ValidateProperty("LxTipoDoc", value); RaiseDataMemberChanging("LxTipoDoc"); _LxTipoDoc = value; RaiseDataMemberChanged("LxTipoDoc"); } }
		}

		[DataMember(Name = "LxTipoOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Operação", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO_OPERACAO];IsMeasure[false]")]
		public System.Nullable<byte> LxTipoOperacao
		{
			get { return _LxTipoOperacao; }
			set { if (_LxTipoOperacao != value) { ValidateProperty("LxTipoOperacao", value); RaiseDataMemberChanging("LxTipoOperacao"); _LxTipoOperacao = value; RaiseDataMemberChanged("LxTipoOperacao"); } }
		}

		/// <summary>
		/// Text name of the head office, the counterpart of MatrizContabil in
		/// LookUpTbcFilialMatrizContabil_CMFP.
		/// </summary>
		[DataMember(Name = "MatrizContabil", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Matriz Contábil", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.MATRIZ_CONTABIL];IsMeasure[false]")]
		public string MatrizContabil
		{
			get { return _MatrizContabil; }
			set { if (_MatrizContabil != value) { ValidateProperty("MatrizContabil", value); RaiseDataMemberChanging("MatrizContabil"); _MatrizContabil = value; RaiseDataMemberChanged("MatrizContabil"); } }
		}

		/// <summary>
		/// Labeled Fornecedor, the same display name LookUpTbcPfj carries.
		/// </summary>
		[DataMember(Name = "NomeCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Fornecedor", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.NOME_CLIENTE];IsMeasure[false]")]
		public string NomeCliente
		{
			get { return _NomeCliente; }
			set { if (_NomeCliente != value) { ValidateProperty("NomeCliente", value); RaiseDataMemberChanging("NomeCliente"); _NomeCliente = value; RaiseDataMemberChanged("NomeCliente"); } }
		}

		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.NOME_FILIAL];IsMeasure[false]")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			set { if (_NomeFilial != value) { ValidateProperty("NomeFilial", value); RaiseDataMemberChanging("NomeFilial"); _NomeFilial = value; RaiseDataMemberChanged("NomeFilial"); } }
		}

		/// <summary>
		/// Document number as text, so leading zeros and letters survive; filters on it compare
		/// strings.
		/// </summary>
		[DataMember(Name = "NrDocumento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Nº Documento", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.NR_DOCUMENTO];IsMeasure[false]")]
		public string NrDocumento
		{
			get { return _NrDocumento; }
			set { if (_NrDocumento != value) { ValidateProperty("NrDocumento", value); RaiseDataMemberChanging("NrDocumento"); _NrDocumento = value; RaiseDataMemberChanged("NrDocumento"); } }
		}

		[DataMember(Name = "NumeroAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Nº Atendimento", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
		public string NumeroAtendimento
		{
			get { return _NumeroAtendimento; }
			set { if (_NumeroAtendimento != value) { ValidateProperty("NumeroAtendimento", value); RaiseDataMemberChanging("NumeroAtendimento"); _NumeroAtendimento = value; RaiseDataMemberChanged("NumeroAtendimento"); } }
		}

		[DataMember(Name = "PagamentoAte", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Pagamento Até", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.PAGAMENTO_ATE];IsMeasure[false]")]
		public System.Nullable<DateTime> PagamentoAte
		{
			get { return _PagamentoAte; }
			set { if (_PagamentoAte != value) { ValidateProperty("PagamentoAte", value); RaiseDataMemberChanging("PagamentoAte"); _PagamentoAte = value; RaiseDataMemberChanged("PagamentoAte"); } }
		}

		[DataMember(Name = "PagamentoDe", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Pagamento De", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.PAGAMENTO_DE];IsMeasure[false]")]
		public System.Nullable<DateTime> PagamentoDe
		{
			get { return _PagamentoDe; }
			set { if (_PagamentoDe != value) { ValidateProperty("PagamentoDe", value); RaiseDataMemberChanging("PagamentoDe"); _PagamentoDe = value; RaiseDataMemberChanged("PagamentoDe"); } }
		}

		/// <summary>
		/// Parcela is text while QtdeTotalParcela is a non-nullable int count, and nothing here
		/// checks one against the other.
		/// </summary>
		[DataMember(Name = "Parcela", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Parcela", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.PARCELA];IsMeasure[false]")]
		public string Parcela
		{
			get { return _Parcela; }
			set { if (_Parcela != value) { ValidateProperty("Parcela", value); RaiseDataMemberChanging("Parcela"); _Parcela = value; RaiseDataMemberChanged("Parcela"); } }
		}

		/// <summary>
		/// Non-nullable, so a row always carries a count, 0 when the entity was built without the
		/// projection.
		/// </summary>
		[DataMember(Name = "QtdeTotalParcela", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Qtde. Parcelas", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA];IsMeasure[false]")]
		public int QtdeTotalParcela
		{
			get { return _QtdeTotalParcela; }
			set { if (_QtdeTotalParcela != value) { ValidateProperty("QtdeTotalParcela", value); RaiseDataMemberChanging("QtdeTotalParcela"); _QtdeTotalParcela = value; RaiseDataMemberChanged("QtdeTotalParcela"); } }
		}

		/// <summary>
		/// Display Order runs from 1 to 58 in the same alphabetical sequence as the properties, so
		/// keeping that sequence after adding a property means renumbering the ones after it.
		/// </summary>
		[DataMember(Name = "Serie", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Série", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.SERIE];IsMeasure[false]")]
		public string Serie
		{
			get { return _Serie; }
			set { if (_Serie != value) { ValidateProperty("Serie", value); RaiseDataMemberChanging("Serie"); _Serie = value; RaiseDataMemberChanged("Serie"); } }
		}

		/// <summary>
		/// Marked ExcludedAsFilter with FilterDataKey null, so it maps to no view column. Since
		/// OnSearchingReplacement never sets it, rows from that query hold null here until
		/// something else assigns it.
		/// </summary>
		[DataMember(Name = "TotalDisplayValorBaixado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Total Valor Baixado", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		public System.Nullable<decimal> TotalDisplayValorBaixado
		{
			get { return _TotalDisplayValorBaixado; }
			set { if (_TotalDisplayValorBaixado != value) { ValidateProperty("TotalDisplayValorBaixado", value); RaiseDataMemberChanging("TotalDisplayValorBaixado"); _TotalDisplayValorBaixado = value; RaiseDataMemberChanged("TotalDisplayValorBaixado"); } }
		}

		/// <summary>
		/// Same shape as TotalDisplayValorBaixado: no view column, not a filter, and null in every
		/// projected row.
		/// </summary>
		[DataMember(Name = "TotalDisplayValorContrapartida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Total Valor Contrapartida", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		public System.Nullable<decimal> TotalDisplayValorContrapartida
		{
			get { return _TotalDisplayValorContrapartida; }
			set { if (_TotalDisplayValorContrapartida != value) { ValidateProperty("TotalDisplayValorContrapartida", value); RaiseDataMemberChanging("TotalDisplayValorContrapartida"); _TotalDisplayValorContrapartida = value; RaiseDataMemberChanged("TotalDisplayValorContrapartida"); } }
		}

		/// <summary>
		/// Same shape as the other TotalDisplay values: no view column and null after the
		/// projection.
		/// </summary>
		[DataMember(Name = "TotalDisplayValorOriginal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Total Valor Original", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		public System.Nullable<decimal> TotalDisplayValorOriginal
		{
			get { return _TotalDisplayValorOriginal; }
			set { if (_TotalDisplayValorOriginal != value) { ValidateProperty("TotalDisplayValorOriginal", value); RaiseDataMemberChanging("TotalDisplayValorOriginal"); _TotalDisplayValorOriginal = value; RaiseDataMemberChanged("TotalDisplayValorOriginal"); } }
		}

		/// <summary>
		/// Excluded as a filter and absent from the projection, so it stays null in rows from
		/// OnSearchingReplacement.
		/// </summary>
		[DataMember(Name = "ValorBaixado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Baixado", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		public System.Nullable<decimal> ValorBaixado
		{
			get { return _ValorBaixado; }
			set { if (_ValorBaixado != value) { ValidateProperty("ValorBaixado", value); RaiseDataMemberChanging("ValorBaixado"); _ValorBaixado = value; RaiseDataMemberChanged("ValorBaixado"); } }
		}

		/// <summary>
		/// Excluded as a filter and absent from the projection, so it stays null in rows from
		/// OnSearchingReplacement.
		/// </summary>
		[DataMember(Name = "ValorContrapartida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Contrapartida", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		public System.Nullable<decimal> ValorContrapartida
		{
			get { return _ValorContrapartida; }
			set { if (_ValorContrapartida != value) { ValidateProperty("ValorContrapartida", value); RaiseDataMemberChanging("ValorContrapartida"); _ValorContrapartida = value; RaiseDataMemberChanged("ValorContrapartida"); } }
		}

		/// <summary>
		/// Unlike ValorBaixado, this amount is filterable and read from VALOR_EM_ABERTO; no code
		/// here computes it from ValorOriginal or ValorBaixado.
		/// </summary>
		[DataMember(Name = "ValorEmAberto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor em Aberto", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.VALOR_EM_ABERTO];IsMeasure[false]")]
		public System.Nullable<decimal> ValorEmAberto
		{
			get { return _ValorEmAberto; }
			set { if (_ValorEmAberto != value) { ValidateProperty("ValorEmAberto", value); RaiseDataMemberChanging("ValorEmAberto"); _ValorEmAberto = value; RaiseDataMemberChanged("ValorEmAberto"); } }
		}

		/// <summary>
		/// Filterable nullable amount read from VALOR_LIQUIDO, with no derivation in this class.
		/// </summary>
		[DataMember(Name = "ValorLiquido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Líquido", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.VALOR_LIQUIDO];IsMeasure[false]")]
		public System.Nullable<decimal> ValorLiquido
		{
			get { return _ValorLiquido; }
			set { if (_ValorLiquido != value) { ValidateProperty("ValorLiquido", value); RaiseDataMemberChanging("ValorLiquido"); _ValorLiquido = value; RaiseDataMemberChanged("ValorLiquido"); } }
		}

		/// <summary>
		/// Non-nullable decimal, as is ValorOriginal; every other amount in the class is nullable.
		/// </summary>
		[DataMember(Name = "ValorMov", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Movimento", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.VALOR_MOV];IsMeasure[false]")]
		public decimal ValorMov
		{
			get { return _ValorMov; }
			set { if (_ValorMov != value) { ValidateProperty("ValorMov", value); RaiseDataMemberChanging("ValorMov"); _ValorMov = value; RaiseDataMemberChanged("ValorMov"); } }
		}

		/// <summary>
		/// Non-nullable, so VALOR_ORIGINAL must be non-nullable in the view model for the
		/// projection's direct assignment to compile.
		/// </summary>
		[DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Original", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[n2];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.VALOR_ORIGINAL];IsMeasure[false]")]
		public decimal ValorOriginal
		{
			get { return _ValorOriginal; }
			set { if (_ValorOriginal != value) { ValidateProperty("ValorOriginal", value); RaiseDataMemberChanging("ValorOriginal"); _ValorOriginal = value; RaiseDataMemberChanged("ValorOriginal"); } }
		}

		/// <summary>
		/// Vencimento and VencimentoReal are distinct non-nullable columns, and both are copied
		/// unchanged.
		/// </summary>
		[DataMember(Name = "Vencimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vencimento", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO];IsMeasure[false]")]
		public DateTime Vencimento
		{
			get { return _Vencimento; }
			set { if (_Vencimento != value) { ValidateProperty("Vencimento", value); RaiseDataMemberChanging("Vencimento"); _Vencimento = value; RaiseDataMemberChanged("Vencimento"); } }
		}

		[DataMember(Name = "VencimentoAte", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vencimento Até", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_ATE];IsMeasure[false]")]
		public System.Nullable<DateTime> VencimentoAte
		{
			get { return _VencimentoAte; }
			set { if (_VencimentoAte != value) { ValidateProperty("VencimentoAte", value); RaiseDataMemberChanging("VencimentoAte"); _VencimentoAte = value; RaiseDataMemberChanged("VencimentoAte"); } }
		}

		[DataMember(Name = "VencimentoDe", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vencimento De", Description = "", Order = 57, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[true];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_DE];IsMeasure[false]")]
		public System.Nullable<DateTime> VencimentoDe
		{
			get { return _VencimentoDe; }
			set { if (_VencimentoDe != value) { ValidateProperty("VencimentoDe", value); RaiseDataMemberChanging("VencimentoDe"); _VencimentoDe = value; RaiseDataMemberChanged("VencimentoDe"); } }
		}

		/// <summary>
		/// Kept apart from Vencimento; the class derives neither from the other.
		/// </summary>
		[DataMember(Name = "VencimentoReal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vencimento Real", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[true];IsNull[false];DataFormatString[d];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_REAL];IsMeasure[false]")]
		public DateTime VencimentoReal
		{
			get { return _VencimentoReal; }
			set { if (_VencimentoReal != value) { ValidateProperty("VencimentoReal", value); RaiseDataMemberChanging("VencimentoReal"); _VencimentoReal = value; RaiseDataMemberChanged("VencimentoReal"); } }
		}

		#endregion

		/// <summary>The rows of the screen: FIN_CONSULTA_PAGAR_ANALITICO as a whole.</summary>
		public static IQueryable<FinMovimentacaoFinanceiraPagar> OnSearchingReplacement(Beltaro.Financeiro.View.BM.BeltaroFinanceiro context)
		{
			// Passes a null filter, parameters and search list, so the overload below skips its
			// Where and the query covers every row of the view.
			return OnSearchingReplacement(context, null, null, null);
		}

		/// <summary>
		/// The rows of FIN_CONSULTA_PAGAR_ANALITICO that satisfy dynQuery (the filter the service built from the search, with
		/// its parameters), as the view; the same rows that the service's counting query counts.
		/// </summary>
		public static IQueryable<FinMovimentacaoFinanceiraPagar> OnSearchingReplacement(Beltaro.Financeiro.View.BM.BeltaroFinanceiro context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// Nothing runs yet: rows stays a deferred query. The Where and Select below compose
			// into it, as do any paging or sorting the caller adds later, all sent to the database
			// in one query.
			IQueryable<Beltaro.Financeiro.View.BM.FIN_CONSULTA_PAGAR_ANALITICO> rows = context.FIN_CONSULTA_PAGAR_ANALITICO;
			// Both null and an empty string skip filtering. When parameters is null the Where
			// receives an empty array instead of null.
			if (!string.IsNullOrEmpty(dynQuery))
				rows = rows.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
			// Copies 53 columns property by property. The three TotalDisplay values, ValorBaixado
			// and ValorContrapartida get no assignment and keep their null default. A new view
			// column reaches the screen only through both a property and a line here.
			return rows.Select(e => new FinMovimentacaoFinanceiraPagar()
				{
					LxTipo = e.LX_TIPO,
					IdDocumento = e.ID_DOCUMENTO,
					IdMovimento = e.ID_MOVIMENTO,
					IdDocumentoParcela = e.ID_DOCUMENTO_PARCELA,
					IdOperacaoFinalidade = e.ID_OPERACAO_FINALIDADE,
					DescOperacaoFinalidade = e.DESC_OPERACAO_FINALIDADE,
					IdFilialPfj = e.ID_FILIAL_PFJ,
					CodigoFilial = e.CODIGO_FILIAL,
					NomeFilial = e.NOME_FILIAL,
					IdMatrizContabil = e.ID_MATRIZ_CONTABIL,
					CodigoMatrizContabil = e.CODIGO_MATRIZ_CONTABIL,
					MatrizContabil = e.MATRIZ_CONTABIL,
					IdCliente = e.ID_CLIENTE,
					CodigoCliente = e.CODIGO_CLIENTE,
					NomeCliente = e.NOME_CLIENTE,
					DataRetroativa = e.DATA_RETROATIVA,
					Emissao = e.EMISSAO,
					DataReferencia = e.DATA_REFERENCIA,
					Vencimento = e.VENCIMENTO,
					VencimentoReal = e.VENCIMENTO_REAL,
					DataPagamento = e.DATA_PAGAMENTO,
					DataCompetencia = e.DATA_COMPETENCIA,
					NrDocumento = e.NR_DOCUMENTO,
					Fatura = e.FATURA,
					Serie = e.SERIE,
					Parcela = e.PARCELA,
					QtdeTotalParcela = e.QTDE_TOTAL_PARCELA,
					NumeroAtendimento = e.NUMERO_ATENDIMENTO,
					ValorOriginal = e.VALOR_ORIGINAL,
					ValorEmAberto = e.VALOR_EM_ABERTO,
					ValorLiquido = e.VALOR_LIQUIDO,
					ValorMov = e.VALOR_MOV,
					Credito = e.CREDITO,
					Debito = e.DEBITO,
					IndicaPartida = e.INDICA_PARTIDA,
					IdContaCaixaCorrente = e.ID_CONTA_CAIXA_CORRENTE,
					CodigoContaCaixaCorrente = e.CODIGO_CONTA_CAIXA_CORRENTE,
					DescricaoContaCaixaCorrente = e.DESCRICAO_CONTA_CAIXA_CORRENTE,
					IdContaDespesa = e.ID_CONTA_DESPESA,
					CodigoContaDespesa = e.CODIGO_CONTA_DESPESA,
					DescricaoContaDespesa = e.DESCRICAO_CONTA_DESPESA,
					IdMovimentoBaixa = e.ID_MOVIMENTO_BAIXA,
					LxStatusDoc = e.LX_STATUS_DOC,
					LxTipoDoc = e.LX_TIPO_DOC,
					LxTipoOperacao = e.LX_TIPO_OPERACAO,
					EmissaoDe = e.EMISSAO_DE,
					EmissaoAte = e.EMISSAO_ATE,
					VencimentoDe = e.VENCIMENTO_DE,
					VencimentoAte = e.VENCIMENTO_ATE,
					PagamentoDe = e.PAGAMENTO_DE,
					PagamentoAte = e.PAGAMENTO_ATE,
					CompetenciaDe = e.COMPETENCIA_DE,
					CompetenciaAte = e.COMPETENCIA_ATE
				});
		}

		/// <summary>Branches offered by the branch look-up: the active ones (inferred: the look-up reads INATIVO for nothing else).</summary>
		public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			// Assigning through ref replaces the caller's query with the filtered one, so the
			// condition adds to whatever searchDefinition already held. Example: a branch with
			// Inativo true is dropped and one with false is kept.
			searchDefinition = searchDefinition.Where(w => w.Inativo == false);
		}

		/// <summary>Only active accounting head offices (the rule of the receivables sibling's look-up).</summary>
		public static void OnLookingUpLookUpTbcFilialMatrizContabil_CMFP(ref IQueryable<LookUpTbcFilialMatrizContabil_CMFP> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			// Both conditions must hold. A head office with Inativo true is dropped, and so is an
			// active branch whose IndicaMatrizContabil is false.
			searchDefinition = searchDefinition.Where(w => w.IndicaMatrizContabil == true && w.Inativo == false);
		}
	}
}
