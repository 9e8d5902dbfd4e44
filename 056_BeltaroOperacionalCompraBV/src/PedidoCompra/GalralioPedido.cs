/*
 * Defines a data entity whose eleven nullable properties each wrap their own backing field, with
 * serialization, display and lookup metadata on each one. Reads return the field directly. A write
 * that carries a different value goes through four steps: validate, announce the coming change,
 * store, announce the finished change. Each step uses the property name as a string key. Nine
 * properties hold a SKU id, a date range and quantity figures, and two hold lookup identifiers. No
 * setter touches another property's field, so callers may assign them in any order; the only
 * shared state is whatever the inherited base class keeps behind those name-keyed calls.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra {
	/// <summary>
	/// O objeto GalralioPedido representa uma visão agregada de todos os campos pedido que o
	/// comprador realizou.
	/// </summary>
	public partial class GalralioPedido : Beltaro.Data.Entity {

	#region Primitive Properties
	
		/// <summary>
		/// Id Sku Produto Histórico.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProdutoHistorico#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = @"0")]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoHistorico];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoHistorico];LookUpFinalize[finalizeLookUpPrdSkuProdutoHistorico];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""IdSku"" : ""Id Sku"", ""QtdeMinCompra"" : ""Qtde Min Compra""}];LookUpColumns[{""CodSku"" : true, ""IdSku"" : false, ""QtdeMinCompra"" : false}];FilterDataKey[0];IsMeasure[false]")]
		public int? HistoricoIdSku {
			// Returns the stored value with no defaulting, so a SKU that was never assigned reads
			// as null even though the lookup metadata describes an Int32 key.
			get { 
				return _HistoricoIdSku;
			}
			set { 
				// Lifted nullable comparison: null against null counts as equal and null against a
				// number as different. Assigning null twice runs the pipeline once, and assigning
				// 5 over a stored 5 runs nothing at all, with no validation and no notifications.
				if (_HistoricoIdSku != value) {
					// Validation comes before anything observable. If it throws, the remaining
					// lines are skipped, so the field keeps its old value and neither notification
					// fires.
					ValidateProperty("HistoricoIdSku", value);
					// Raised while the old value is still in the field, so a handler that reads
					// HistoricoIdSku at this point sees the previous value, not the incoming one.
					RaiseDataMemberChanging("HistoricoIdSku");
					// The only write to the backing field in this property; it sits between the
					// two notifications so that the changing and changed events bracket it.
					_HistoricoIdSku = value;
					// Raised only after the assignment, so handlers see the new value. The name is
					// a plain literal rather than nameof, so renaming the property means updating
					// all four strings in this setter by hand.
					RaiseDataMemberChanged("HistoricoIdSku");
				}
			}
		}
	
		/// <summary>
		/// Data Inicial.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Inicial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"null")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		public DateTime? HistoricoDataInicial {
			// Returns the stored date unchanged; no DateTime.Now default is applied here, so an
			// unset start date reads as null.
			get { 
				return _HistoricoDataInicial;
			}
			set { 
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant tagged Utc over one tagged Local therefore counts as no change, and the
				// stored Kind stays as it was.
				if (_HistoricoDataInicial != value) {
					// The setter itself does not compare this date with HistoricoDataFinal, so a
					// start later than the end is not rejected by this code, and the two dates may
					// be set in either order.
					ValidateProperty("HistoricoDataInicial", value);
					RaiseDataMemberChanging("HistoricoDataInicial");
					_HistoricoDataInicial = value;
					RaiseDataMemberChanged("HistoricoDataInicial");
				}
			}
		}
	
		/// <summary>
		/// Data Final.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Final", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"null")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		public DateTime? HistoricoDataFinal {
			// Returns the stored end date as is; like the start date, it reads as null until
			// something assigns it.
			get { 
				return _HistoricoDataFinal;
			}
			set { 
				// Same tick-only comparison as the start date: changing only the Kind of an
				// otherwise equal value leaves the field alone and raises no events.
				if (_HistoricoDataFinal != value) {
					// Validation sees only the candidate end date; this setter makes no check
					// against HistoricoDataInicial.
					ValidateProperty("HistoricoDataFinal", value);
					RaiseDataMemberChanging("HistoricoDataFinal");
					_HistoricoDataFinal = value;
					RaiseDataMemberChanged("HistoricoDataFinal");
				}
			}
		}
	
		/// <summary>
		/// Histórico Vendas.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vendas", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal? HistoricoVendas {
			// Returns the stored quantity without substituting zero for null, so consumers must
			// handle a null sales figure themselves.
			get { 
				return _HistoricoVendas;
			}
			set { 
				// Decimal equality ignores scale. With 10.0m stored, assigning 10.00m compares
				// equal, so the field keeps 10.0m and no events fire; formatting the value
				// afterwards still shows one decimal place, not two.
				if (_HistoricoVendas != value) {
					// The same validate, notify, store, notify order as the other setters applies.
					// A throw here leaves the previous quantity in place.
					ValidateProperty("HistoricoVendas", value);
					RaiseDataMemberChanging("HistoricoVendas");
					_HistoricoVendas = value;
					RaiseDataMemberChanged("HistoricoVendas");
				}
			}
		}
	
		/// <summary>
		/// Histórico Devoluções.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Devoluções", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal? HistoricoDevolucoes {
			// Returns the stored returns figure; null and zero are distinct values here and are
			// never merged.
			get { 
				return _HistoricoDevolucoes;
			}
			set { 
				// Scale-insensitive decimal comparison, as for HistoricoVendas: 3m and 3.000m
				// count as the same value and do not trigger an update.
				if (_HistoricoDevolucoes != value) {
					// This setter does not compare the value with HistoricoVendas, so a returns
					// figure larger than the sales figure is stored as given unless validation
					// objects.
					ValidateProperty("HistoricoDevolucoes", value);
					RaiseDataMemberChanging("HistoricoDevolucoes");
					_HistoricoDevolucoes = value;
					RaiseDataMemberChanged("HistoricoDevolucoes");
				}
			}
		}
	
		/// <summary>
		/// Histórico Pendente.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Pendências", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal? HistoricoPendente {
			// Returns the stored pending quantity directly; no computation from the other quantity
			// fields happens on read.
			get { 
				return _HistoricoPendente;
			}
			set { 
				// An unchanged value, including the same number at a different scale, ends the
				// setter here without any validation or notification.
				if (_HistoricoPendente != value) {
					ValidateProperty("HistoricoPendente", value);
					// Handlers of the changing notification still observe the old pending figure,
					// because the assignment follows on the next line.
					RaiseDataMemberChanging("HistoricoPendente");
					_HistoricoPendente = value;
					RaiseDataMemberChanged("HistoricoPendente");
				}
			}
		}
	
		/// <summary>
		/// Histórico Estoque Atual.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Estoque", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal? HistoricoEstoqueAtual {
			// Returns the stored stock figure as last assigned; it is not refreshed or recomputed
			// when read.
			get { 
				return _HistoricoEstoqueAtual;
			}
			set { 
				// Negative values pass this comparison like any other; no range check is made in
				// this setter beyond what ValidateProperty may apply.
				if (_HistoricoEstoqueAtual != value) {
					ValidateProperty("HistoricoEstoqueAtual", value);
					// Notification keyed by the literal name, which must stay identical to the one
					// on the validation and changed calls for all three to refer to the same
					// property.
					RaiseDataMemberChanging("HistoricoEstoqueAtual");
					_HistoricoEstoqueAtual = value;
					RaiseDataMemberChanged("HistoricoEstoqueAtual");
				}
			}
		}
	
		/// <summary>
		/// Histórico Embalagem.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Embalagem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal? HistoricoEmbalagem {
			// Returns the stored packaging quantity, which may be null.
			get { 
				return _HistoricoEmbalagem;
			}
			set { 
				// Zero is a real value distinct from null here: assigning 0 over null counts as a
				// change and runs the full validate and notify sequence.
				if (_HistoricoEmbalagem != value) {
					// The setter does not relate this value to HistoricoMultiplo; the two are
					// stored independently.
					ValidateProperty("HistoricoEmbalagem", value);
					RaiseDataMemberChanging("HistoricoEmbalagem");
					_HistoricoEmbalagem = value;
					RaiseDataMemberChanged("HistoricoEmbalagem");
				}
			}
		}
	
		/// <summary>
		/// Histórico Múltiplo.
		/// </summary>
		[DataMember(EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Múltiplo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal? HistoricoMultiplo {
			// Returns the stored multiple exactly as assigned, with no rounding applied on read.
			get { 
				return _HistoricoMultiplo;
			}
			set { 
				// Because the comparison ignores scale, assigning 12.0m over a stored 12m is
				// skipped; only a numerically different value gets through.
				if (_HistoricoMultiplo != value) {
					// Validation receives the raw candidate; no cross-check with
					// HistoricoEmbalagem is made in this setter.
					ValidateProperty("HistoricoMultiplo", value);
					RaiseDataMemberChanging("HistoricoMultiplo");
					_HistoricoMultiplo = value;
					RaiseDataMemberChanged("HistoricoMultiplo");
				}
			}
		}
	

        #endregion Primitive Properties

        #region Complex Properties

        /// <summary>
        /// Id da Condição de Pagamento do GalralioPedido.
        /// </summary>
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#6#false##::LookUpLnfCondicaoPagamento##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = @"GALRALIO_PEDIDO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdCondicaoPagamento"" : ""Id Condicao Pagamento""}];LookUpColumns[{""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdCondicaoPagamento"" : false}];FilterDataKey[GALRALIO_PEDIDO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [XmlAttribute()]
        public int? IdCondicaoPagamento {
            // DataMember sets Name explicitly, so the serialized member name stays fixed even if
            // the property is renamed. Only the id is returned; no payment condition details are
            // held in this property.
            get {
                return _IdCondicaoPagamento;
            }
            set {
                // An int? comparison: null over null or 7 over 7 exits immediately, while null
                // over 7 or 7 over null proceeds.
                if (_IdCondicaoPagamento != value) {
                    // The id is not checked here against the payment condition lookup it comes
                    // from; any such check would have to happen inside ValidateProperty.
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    // Raised after the id is stored. Setting this property changes no other
                    // property in this setter, so any lookup columns tied to it are not updated by
                    // this code.
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// Id da Bandeira Rede do GalralioPedido.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdBandeiraRede#true##12:0##Bandeira Rede#10#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false", EdmKey = @"GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""CodigoFilial"" : ""Código da Filial"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""DescDeposito"" : ""Depósito"", ""NomeFilial"" : ""Filial"", ""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdBandeiraRede"" : ""Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""CodDeposito"" : false, ""CodLoja"" : true, ""DescLoja"" : true, ""CodigoFilial"" : true, ""DescBandeiraRede"" : false, ""DescDeposito"" : false, ""NomeFilial"" : true, ""DescGrupoEconomico"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""IdStkDeposito"" : false, ""Inativo"" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [XmlAttribute()]
        public int? IdBandeiraRede {
            // Like IdCondicaoPagamento, the serialized name is fixed by DataMember, and the getter
            // returns only the stored integer id.
            get {
                return _IdBandeiraRede;
            }
            set {
                // The same lifted int? comparison as the other id: only a real change in value,
                // including to or from null, goes on to validation and notification.
                if (_IdBandeiraRede != value) {
                    ValidateProperty("IdBandeiraRede", value);
                    // The changing notification fires while the previous network id is still
                    // stored, so handlers can read both the outgoing value here and the incoming
                    // one after the changed notification.
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    // The final step for this property. No other field is touched, so the store,
                    // deposit and branch columns described by the lookup are not kept on the
                    // entity by this setter.
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        #endregion Complex Properties
    }
}
