/*
 * Holds one row of a read-only receivables query as a serializable entity. The class attributes
 * mark it as not updatable, name EntityUniqueKey as its primary key and map it to the
 * FIN_RECEBER_ANALITICO entity. Each property shown keeps its value in a private backing field. On
 * a real change, the setter runs ValidateProperty, raises the changing event, writes the field and
 * raises the changed event, in that order. The constructors and the virtual methods
 * GetFlatEntities, ResetDetails and ResetChangeState set the defaults, return the instance as its
 * own flat list, reset nothing for details and put the change marker back to "N".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV;
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
	/// <summary>
	/// PontoFuncional: Financeiro.Consulta.MovimentacaoFinanceira.Receber
	/// </summary>
	[Serializable, BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Financeiro.View.BM.BeltaroFinanceiro", PrimaryKeys = "FinMovimentacaoFinanceiraReceber.EntityUniqueKey"), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FinMovimentacaoFinanceiraReceber];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FIN_RECEBER_ANALITICO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]"), DataContract(IsReference = false, Name = "FinMovimentacaoFinanceiraReceber"), Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber")]
	public partial class FinMovimentacaoFinanceiraReceber : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the entity's values. For the properties shown below, a field is
		/// written only inside its setter, between the changing and changed events. Reading a field
		/// directly skips no logic, but writing it directly would bypass validation and both
		/// events.
		/// </summary>
		string _Adquirente;
		int _Agrupador;
		string _Bandeira;
		string _CentroResultado;
		string _ChequeAgencia;
		string _ChequeBanco;
		string _ChequeContaCorrente;
		string _Cmc7;
		string _CodigoCliente;
		string _CodigoContaCaixaCorrente;
		string _CodigoContaReceita;
		string _CodigoFilial;
		string _CodigoMatrizContabil;
		/// <summary>
		/// Date fields are declared nullable wherever the value may be absent, so a missing date is
		/// null rather than DateTime.MinValue; code reading them must handle HasValue being false.
		/// </summary>
		System.Nullable<System.DateTime> _CompetenciaAte;
		System.Nullable<System.DateTime> _CompetenciaDe;
		string _CvCartao;
		System.Nullable<System.DateTime> _DataCompetencia;
		System.Nullable<System.DateTime> _DataRecebimento;
		System.Nullable<System.DateTime> _DataReferencia;
		System.Nullable<System.DateTime> _DataRetroativa;
		string _DescAlineaCheque;
		string _DescOperacaoFinalidade;
		string _DescricaoContaCaixaCorrente;
		string _DescricaoContaReceira;
		string _DescTipoPgto;
		int _DiasProrrogados;
		/// <summary>
		/// Unlike most dates here, Emissao, Vencimento and VencimentoReal are plain DateTime, so an
		/// unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		DateTime _Emissao;
		System.Nullable<System.DateTime> _EmissaoAte;
		System.Nullable<System.DateTime> _EmissaoDe;
		string _Fatura;
		System.Nullable<int> _IdAdmCartao;
		System.Nullable<int> _IdCentroResultado;
		int _IdCliente;
		string _IdCodTefBandeira;
		System.Nullable<int> _IdContaCaixaCorrente;
		System.Nullable<int> _IdContaReceita;
		int _IdDocumento;
		System.Nullable<int> _IdDocumentoParcela;
		int _IdFilialPfj;
		System.Nullable<int> _IdFinAlineaCheque;
		System.Nullable<int> _IdMatrizContabil;
		int _IdMovimento;
		System.Nullable<int> _IdMovimentoBaixa;
		int _IdOperacaoFinalidade;
		/// <summary>
		/// The Indica flags mix bool? and bool: IndicaCancelado and IndicaNaoCancelado can only be
		/// true or false, while the others can also be null, which a caller must not treat as false
		/// by accident.
		/// </summary>
		System.Nullable<bool> _IndicaBaixado;
		bool _IndicaCancelado;
		System.Nullable<bool> _IndicaDevolvido;
		System.Nullable<bool> _IndicaEmAberto;
		System.Nullable<bool> _IndicaEmAtraso;
		System.Nullable<bool> _IndicaEmDia;
		bool _IndicaNaoCancelado;
		string _LxCodTefRede;
		System.Nullable<byte> _LxIdTipoPgto;
		System.Nullable<byte> _LxStatusDoc;
		int _LxTipo;
		System.Nullable<byte> _LxTipoCartao;
		string _MatrizContabil;
		string _NomeCliente;
		string _NomeFilial;
		string _NrAprovacaoCartao;
		int _NrDevolucoes;
		string _NrDocumento;
		string _NumeroAtendimento;
		string _Parcela;
		int _QtdeTotalParcela;
		System.Nullable<System.DateTime> _RecebimentoAte;
		System.Nullable<System.DateTime> _RecebimentoDe;
		System.Nullable<decimal> _SaldoAcrescimo;
		System.Nullable<decimal> _SaldoDesconto;
		System.Nullable<decimal> _SaldoJuros;
		System.Nullable<decimal> _SaldoMulta;
		string _Serie;
		decimal _TaxaAdministracaoCartao;
		decimal _TaxaAdministracaoPercentual;
		System.Nullable<decimal> _TotalAcrescimoEfetivado;
		System.Nullable<decimal> _TotalAcrescimoGerado;
		System.Nullable<decimal> _TotalDescontoEfetivado;
		System.Nullable<decimal> _TotalDescontoGerado;
		System.Nullable<decimal> _TotalJurosEfetivado;
		System.Nullable<decimal> _TotalJurosGerado;
		System.Nullable<decimal> _TotalMultaEfetivada;
		System.Nullable<decimal> _TotalMultaGerada;
		string _TotalQTParcelas;
		decimal _TotalValorMov;
		System.Nullable<decimal> _ValorEmAberto;
		System.Nullable<decimal> _ValorLiquido;
		decimal _ValorOriginal;
		System.Nullable<decimal> _ValorTotalAberto;
		System.Nullable<decimal> _ValorTotalBaixado;
		System.Nullable<decimal> _ValorTotalDoc;
		System.Nullable<decimal> _ValorTotalLiquido;
		DateTime _Vencimento;
		System.Nullable<System.DateTime> _VencimentoAte;
		System.Nullable<System.DateTime> _VencimentoDe;
		DateTime _VencimentoReal;
		System.Nullable<bool> _VisaoRateio;
		/// <summary>
		/// The class attribute names EntityUniqueKey as the view's primary key; this Guid field has
		/// the matching name and defaults to Guid.Empty until something assigns it.
		/// </summary>
		Guid _entityUniqueKey;
		/// <summary>
		/// These three strings hold display names alongside the numeric Lx fields above; nothing in
		/// this class keeps them in step with those numbers.
		/// </summary>
		string _lxStatusDocName;
		string _lxTipoName;
		string _lxTipoCartaoName;


		/// <summary>
		/// The change marker starts at "N", the same value ResetChangeState assigns, so a fresh
		/// instance and a reset one carry the same marker.
		/// </summary>
		private string _changeState = "N";
		/// <summary>
		/// Delegates to the other constructor with true, so creating the entity with no arguments
		/// always runs the default assignments.
		/// </summary>
		public FinMovimentacaoFinanceiraReceber() : this(true) {}
		/// <summary>
		/// Passing false leaves every field at its language default; passing true also runs the
		/// Agrupador assignment through its setter.
		/// </summary>
		public FinMovimentacaoFinanceiraReceber(bool setDefaults)
		{
			if (setDefaults)
			{
				// The field is already 0 by default, so this setter call finds no difference.
				// ValidateProperty is not called and no changing or changed event fires during
				// construction. The call would only take effect if the field started at another
				// value.
				Agrupador = 0;
			}
		}
		/// <summary>
		/// Virtual, so a subclass with nested entities can return more. Here the list holds only
		/// this instance.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A new list is built on each call, so a caller adding to or clearing the result does
			// not affect the entity or later calls.
			var flatEntities = new List<object>() {this};
			return flatEntities;
		}

		/// <summary>
		/// Empty: nothing in this class holds details to clear. A subclass can override it because
		/// it is virtual.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Goes through the ChangeState property rather than writing _changeState, so any logic in
		/// that property runs on reset too.
		/// </summary>
		public virtual void ResetChangeState()
		{
			// After this call the marker is "N" again, matching a freshly constructed instance,
			// whatever state earlier edits left.
			ChangeState = "N";
		}

		#region Properties

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Adquirente
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "Adquirente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Adquirente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinAdmCartao];LookUpTitle[Seleção de (Adquirente)];LookUpQuery[executeLookUpFinAdmCartao];LookUpFinalize[finalizeLookUpFinAdmCartao];LookUpDisplayColumns[{\"IdCodTefBandeira\" : \"Cód. Bandeira\", \"Bandeira\" : \"Bandeira\", \"LxCodTefRede\" : \"Cód. Adquirente\", \"Adquirente\" : \"Adquirente\", \"IdAdmCartao\" : \"Id Adm Cartao\"}];LookUpColumns[{\"IdCodTefBandeira\" : true, \"Bandeira\" : true, \"LxCodTefRede\" : true, \"Adquirente\" : true, \"IdAdmCartao\" : false}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo = "System.String#Adquirente#false##600##Adquirente#4#true##::LookUpFinAdmCartao##false#false##FIN_ADM_CARTAO#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable#[IdCodTefBandeira,Bandeira,LxCodTefRede,Adquirente];IdCodTefBandeira,Bandeira[IdCodTefBandeira,Bandeira]#IdAdmCartao[IdCodTefBandeira=IdCodTefBandeira,Bandeira=Bandeira,LxCodTefRede=LxCodTefRede,Adquirente=Adquirente]#true#false")]
		public string Adquirente
		{
			// Returns the stored value unchanged; null until a value is assigned.
			get { return _Adquirente; }
			set
			{
				// String != compares contents, not references, so assigning an equal string is a
				// no-op with no validation and no events. Null and the empty string differ, so
				// replacing null with "" still runs validation and raises both events.
				if (_Adquirente != value)
				{
					// Validation runs before the changing event and before the field is written.
					// If it throws, the old value stays and no event fires, so listeners never see
					// a rejected value. The 60-character limit from BeltaroStringLength applies
					// here.
					ValidateProperty("Adquirente", value);
					// Raised while _Adquirente still holds the old value, so a handler reading
					// Adquirente at this point gets the previous text.
					RaiseDataMemberChanging("Adquirente");
					_Adquirente = value;
					// Raised only after the field holds the new value, so a handler reading
					// Adquirente here sees the assigned text.
					RaiseDataMemberChanged("Adquirente");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: 
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(IsRequired = true, Name = "Agrupador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
		public int Agrupador
		{
			// Plain int, so it never reads as null; a new instance reports 0 whether or not the
			// constructor ran the defaults.
			get { return _Agrupador; }
			set
			{
				// Integer comparison. With Agrupador at 0, setting 0 returns at once. Setting 5
				// validates, raises both events and stores 5.
				if (_Agrupador != value)
				{
					// Unlike the string properties, the metadata marks this value as required in
					// the data contract and not nullable, with default 0, and gives it no display
					// name.
					ValidateProperty("Agrupador", value);
					RaiseDataMemberChanging("Agrupador");
					_Agrupador = value;
					RaiseDataMemberChanged("Agrupador");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Bandeira
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "Bandeira", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Bandeira", Description = "", Order = 2, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinAdmCartao];LookUpTitle[Seleção de (Bandeira)];LookUpQuery[executeLookUpFinAdmCartao];LookUpFinalize[finalizeLookUpFinAdmCartao];LookUpDisplayColumns[{\"IdCodTefBandeira\" : \"Cód. Bandeira\", \"Bandeira\" : \"Bandeira\", \"LxCodTefRede\" : \"Cód. Adquirente\", \"Adquirente\" : \"Adquirente\", \"IdAdmCartao\" : \"Id Adm Cartao\"}];LookUpColumns[{\"IdCodTefBandeira\" : true, \"Bandeira\" : true, \"LxCodTefRede\" : true, \"Adquirente\" : true, \"IdAdmCartao\" : false}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo = "System.String#Bandeira#false##600##Bandeira#2#true##::LookUpFinAdmCartao##false#false##FIN_ADM_CARTAO#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable#[IdCodTefBandeira,Bandeira,LxCodTefRede,Adquirente];IdCodTefBandeira,Bandeira[IdCodTefBandeira,Bandeira]#IdAdmCartao[IdCodTefBandeira=IdCodTefBandeira,Bandeira=Bandeira,LxCodTefRede=LxCodTefRede,Adquirente=Adquirente]#true#false")]
		public string Bandeira
		{
			// Returns the stored value; null until assigned, like Adquirente, which shares the
			// same card lookup metadata.
			get { return _Bandeira; }
			set
			{
				// Same equality rule as Adquirente: an equal string returns early, and null versus
				// "" counts as a change.
				if (_Bandeira != value)
				{
					// Length limit here is 60, matching BeltaroStringLength on the property.
					ValidateProperty("Bandeira", value);
					RaiseDataMemberChanging("Bandeira");
					// Written only after validation and the changing event, so a failed validation
					// leaves the previous Bandeira in place.
					_Bandeira = value;
					RaiseDataMemberChanged("Bandeira");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Centro de Resultado
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "CentroResultado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Centro de Resultado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{\"CentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Id Centro Resultado\"}];LookUpColumns[{\"CentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[FIN_RECEBER_ANALITICO.CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CENTRO_RESULTADO", IsSuggestion = false, LookUpInfo = "System.String#CentroResultado#false##250##Centro de Resultado#0#true##::LookUpCtbCentroResultado##false#false##CTB_CENTRO_RESULTADO#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable###true#false")]
		public string CentroResultado
		{
			// Metadata declares a 25-character length. Unlike Adquirente and Bandeira, it sets
			// ExcludedAsFilter to false and gives a FilterDataKey column for this value.
			get { return _CentroResultado; }
			set
			{
				// An equal string skips the whole sequence. So setting "A1" twice raises the
				// changing and changed events only once.
				if (_CentroResultado != value)
				{
					// Validation comes first, so a rejected value raises no changing event and
					// leaves _CentroResultado untouched.
					ValidateProperty("CentroResultado", value);
					RaiseDataMemberChanging("CentroResultado");
					_CentroResultado = value;
					RaiseDataMemberChanged("CentroResultado");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Cheque Agencia
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "ChequeAgencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cheque Agencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA", IsSuggestion = false, LookUpInfo = "")]
		public string ChequeAgencia
		{
			// Metadata declares a length of 6 for this value, so a 7-character agency string
			// exceeds the declared size.
			get { return _ChequeAgencia; }
			set
			{
				// Comparison is by string content; reassigning the same agency text raises no
				// events.
				if (_ChequeAgencia != value)
				{
					// Runs before any event, keeping the same order as the other setters, so
					// listeners only ever see values that passed validation.
					ValidateProperty("ChequeAgencia", value);
					RaiseDataMemberChanging("ChequeAgencia");
					_ChequeAgencia = value;
					RaiseDataMemberChanged("ChequeAgencia");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Cheque Banco
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "ChequeBanco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cheque Banco", Description = "", Order = 5, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_BANCO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_BANCO", IsSuggestion = false, LookUpInfo = "")]
		public string ChequeBanco
		{
			// Declared length is 4, the shortest of the string properties shown, so even a
			// 5-character bank code exceeds it.
			get { return _ChequeBanco; }
			set
			{
				if (_ChequeBanco != value)
				{
					// Validation precedes the event pair; reordering these lines would let
					// handlers observe a value that is later rejected.
					ValidateProperty("ChequeBanco", value);
					RaiseDataMemberChanging("ChequeBanco");
					_ChequeBanco = value;
					RaiseDataMemberChanged("ChequeBanco");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Cheque Conta Corrente
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "ChequeContaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cheque Conta Corrente", Description = "", Order = 6, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE", IsSuggestion = false, LookUpInfo = "")]
		public string ChequeContaCorrente
		{
			// Declared length is 20 and the value may be null per the metadata.
			get { return _ChequeContaCorrente; }
			set
			{
				if (_ChequeContaCorrente != value)
				{
					ValidateProperty("ChequeContaCorrente", value);
					RaiseDataMemberChanging("ChequeContaCorrente");
					// The field changes strictly between the changing and changed notifications,
					// as in the other setters.
					_ChequeContaCorrente = value;
					RaiseDataMemberChanged("ChequeContaCorrente");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Cmc7
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "Cmc7", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cmc7", Description = "", Order = 7, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(35)]
		[FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CMC7];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CMC7", IsSuggestion = false, LookUpInfo = "")]
		public string Cmc7
		{
			// Declared length is 35. The getter returns the stored text without any reformatting.
			get { return _Cmc7; }
			set
			{
				if (_Cmc7 != value)
				{
					// Only differing values reach this call, so repeated assignments of the same
					// text cost no validation.
					ValidateProperty("Cmc7", value);
					RaiseDataMemberChanging("Cmc7");
					_Cmc7 = value;
					RaiseDataMemberChanged("Cmc7");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Codigo Fornecedor
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Codigo Fornecedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Codigo Fornecedor)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código Fornecedor\", \"NomeFantasiaApelido\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CLIENTE", IsSuggestion = false, LookUpInfo = "string#CodigoPfj#false##180##Código Fornecedor#0#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable###true#false")]
		public string CodigoCliente
		{
			// The property is named CodigoCliente, while the display metadata and lookup titles
			// use a different label. The data member and filter key still use the CodigoCliente
			// and CODIGO_CLIENTE names.
			get { return _CodigoCliente; }
			set
			{
				if (_CodigoCliente != value)
				{
					// Declared length is 18. Validation runs before the changing event, so a
					// rejected code leaves the previous one and fires nothing.
					ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Codigo Conta Caixa Corrente
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "CodigoContaCaixaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Codigo Conta Caixa Corrente", Description = "", Order = 9, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaFinanceira];LookUpTitle[Seleção de (Codigo Conta Caixa Corrente)];LookUpQuery[executeLookUpFinContaFinanceira];LookUpFinalize[finalizeLookUpFinContaFinanceira];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Corrente\", \"IdContaFinanceira\" : \"Id Conta Financeira\", \"ContaFinanceira\" : \"Código da Conta\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false, \"ContaFinanceira\" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE", IsSuggestion = false, LookUpInfo = "System.String#ContaFinanceira#false##250##Código da Conta#3#true##::LookUpFinContaFinanceira##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable#LxContaTipo[LxContaTipo]##true#false")]
		public string CodigoContaCaixaCorrente
		{
			// Its lookup metadata maps the chosen ContaFinanceira column into this value and
			// passes LxContaTipo along. The stored value is just the code string.
			get { return _CodigoContaCaixaCorrente; }
			set
			{
				if (_CodigoContaCaixaCorrente != value)
				{
					// Same guarded sequence as the other setters: no change, no validation and no
					// events; a real change validates, then notifies around the write.
					ValidateProperty("CodigoContaCaixaCorrente", value);
					RaiseDataMemberChanging("CodigoContaCaixaCorrente");
					_CodigoContaCaixaCorrente = value;
					RaiseDataMemberChanged("CodigoContaCaixaCorrente");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Codigo Conta Receita
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "CodigoContaReceita", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Codigo Conta Receita", Description = "", Order = 10, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA", IsSuggestion = false, LookUpInfo = "")]
		public string CodigoContaReceita
		{
			// Declared length is 25. Unlike CodigoContaCaixaCorrente, its metadata names no
			// lookup, only a filter column.
			get { return _CodigoContaReceita; }
			set
			{
				if (_CodigoContaReceita != value)
				{
					// An equal string never reaches this call, so setting the same revenue account
					// code again has no side effects.
					ValidateProperty("CodigoContaReceita", value);
					RaiseDataMemberChanging("CodigoContaReceita");
					_CodigoContaReceita = value;
					RaiseDataMemberChanged("CodigoContaReceita");
				}
			}
		}

		/// <summary>
		/// CustomKey: 
		/// DisplayName: Codigo Filial
		/// PersistenceName: 
		/// AccessTag: 
		/// PublicationTag: 
		/// PublicationClass: 
		/// </summary>
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 11, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "string#CodigoFilial#false##180##Codigo Filial#0#true##::LookUpTbcFilial##true#false##TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable###true#false")]
		public string CodigoFilial
		{
			// Declared length is 18. Its lookup metadata lists CodigoFilial and NomeFilial as
			// display columns, while the property itself stores only the code.
			get { return _CodigoFilial; }
			set
			{
				if (_CodigoFilial != value)
				{
					// Validation first, then changing, write and changed; a handler on the changed
					// event reading CodigoFilial sees the new branch code.
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}


		#endregion
	}
}
