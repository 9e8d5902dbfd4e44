/*
 * Defines part of the GalralioPedido entity: eleven nullable columns covering a history date
 * range, SKU, quantity figures, store-banner id and payment condition, each wrapped in a property
 * whose setter runs the same fixed sequence. The getter returns its backing field unchanged. The
 * setter does nothing unless the value differs. Otherwise it calls ValidateProperty, then
 * RaiseDataMemberChanging, then stores the value, then calls RaiseDataMemberChanged, always
 * passing the property's own name as a string. The only shared state is one backing field per
 * property plus whatever the Entity base does with these calls, so the order of those four steps
 * is the contract every property here keeps.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto {
	/// <summary>
	/// Clase GalralioPedido encapsulando la tabla 'GALRALIO_PEDIDO'
	/// </summary>	
	public partial class GalralioPedido : Entity {

		#region Properties

		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoDataFinal'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoDataFinal", EmitDefaultValue = true)]
		[Display(Name = "Data Final", Description = "", Order = 2, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
		public DateTime? HistoricoDataFinal {
			// Returns the stored value as is, so null comes back until something assigns a date;
			// the DateTime.Now default listed in the FunctionalPoint metadata is not applied by
			// this getter.
			get { return _HistoricoDataFinal; }
			set {
				// Lifted Nullable comparison: null to null counts as equal and skips everything,
				// null to a date or a date to null counts as different, so clearing a set date
				// still runs validation and both notifications.
				if (_HistoricoDataFinal != value) {
					// Validation sees the proposed value while the field still holds the old one;
					// if it throws, neither notification fires and the old date is kept.
					ValidateProperty("HistoricoDataFinal", value);
					// Raised before the store, so any handler reading HistoricoDataFinal at this
					// point still gets the previous value.
					RaiseDataMemberChanging("HistoricoDataFinal");
					_HistoricoDataFinal = value;
					// Raised after the store, so handlers now read the new value; the string must
					// match the property name exactly or the notification names a different
					// member.
					RaiseDataMemberChanged("HistoricoDataFinal");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoDataInicial'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoDataInicial", EmitDefaultValue = true)]
		[Display(Name = "Data Inicial", Description = "", Order = 2, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
		public DateTime? HistoricoDataInicial {
			// Shares Display Order 2 with HistoricoDataFinal, so their relative position in
			// generated layouts is left to whatever orders ties.
			get { return _HistoricoDataInicial; }
			set {
				// DateTime equality compares ticks only and ignores Kind, so assigning the same
				// instant as a Local date when a Utc one is stored counts as unchanged, and the
				// stored Kind stays as it was.
				if (_HistoricoDataInicial != value) {
					ValidateProperty("HistoricoDataInicial", value);
					// Same sequence as HistoricoDataFinal: the changing call comes before the
					// field changes, so the old start date is still visible.
					RaiseDataMemberChanging("HistoricoDataInicial");
					_HistoricoDataInicial = value;
					// Nothing here checks that the start date falls before HistoricoDataFinal;
					// each date is stored on its own.
					RaiseDataMemberChanged("HistoricoDataInicial");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoDevolucoes'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoDevolucoes", EmitDefaultValue = true)]
		[Display(Name = "Devoluções", Description = "", Order = 10, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? HistoricoDevolucoes {
			// One of six decimal? quantity columns that share Display Order 10 and the same N0
			// format in the metadata.
			get { return _HistoricoDevolucoes; }
			set {
				// Decimal equality compares numeric value, not scale: with 5.0m stored, assigning
				// 5.00m is equal, so the setter does nothing and 5.0m keeps its scale.
				if (_HistoricoDevolucoes != value) {
					// Any decimal passes this far, including negatives and fractions; limits such
					// as the 8-digit precision in the metadata apply only if ValidateProperty
					// enforces them.
					ValidateProperty("HistoricoDevolucoes", value);
					RaiseDataMemberChanging("HistoricoDevolucoes");
					_HistoricoDevolucoes = value;
					// Raised only on a real change, so listeners never get a Changed call for an
					// unchanged value.
					RaiseDataMemberChanged("HistoricoDevolucoes");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoEmbalagem'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoEmbalagem", EmitDefaultValue = true)]
		[Display(Name = "Embalagem", Description = "", Order = 10, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? HistoricoEmbalagem {
			// Returns null when nothing has been stored; callers that add quantities must handle
			// null, because adding a null decimal? gives null.
			get { return _HistoricoEmbalagem; }
			set {
				// Same value-based guard as HistoricoDevolucoes: replacing 12m with 12.000m is
				// skipped.
				if (_HistoricoEmbalagem != value) {
					ValidateProperty("HistoricoEmbalagem", value);
					RaiseDataMemberChanging("HistoricoEmbalagem");
					_HistoricoEmbalagem = value;
					// The order Changing, store, Changed matches every other property here, so
					// code that relies on one property's notifications can rely on all of them.
					RaiseDataMemberChanged("HistoricoEmbalagem");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoEstoqueAtual'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoEstoqueAtual", EmitDefaultValue = true)]
		[Display(Name = "Estoque", Description = "", Order = 10, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? HistoricoEstoqueAtual {
			// The metadata marks this column IsEditable[false], while [Editable(true)] and a
			// public setter leave it assignable from code; the setter itself places no limit on
			// who writes it.
			get { return _HistoricoEstoqueAtual; }
			set {
				// A change from 0m to null counts as different and raises both notifications, even
				// though a grid using N0 formatting may show both as empty or zero.
				if (_HistoricoEstoqueAtual != value) {
					ValidateProperty("HistoricoEstoqueAtual", value);
					RaiseDataMemberChanging("HistoricoEstoqueAtual");
					_HistoricoEstoqueAtual = value;
					RaiseDataMemberChanged("HistoricoEstoqueAtual");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoIdSku'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoIdSku", EmitDefaultValue = true)]
		[Display(Name = "Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoHistorico];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoHistorico];LookUpFinalize[finalizeLookUpPrdSkuProdutoHistorico];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""IdSku"" : ""Id Sku"", ""QtdeMinCompra"" : ""Qtde Min Compra""}];LookUpColumns[{""CodSku"" : true, ""IdSku"" : false, ""QtdeMinCompra"" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProdutoHistorico#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "0")]
		public int? HistoricoIdSku {
			// The only int? among the quantity-style history columns, with the lowest Display
			// Order (1), and paired with a SKU lookup in its metadata that returns IdSku.
			get { return _HistoricoIdSku; }
			set {
				// Int comparison is exact: moving from null to 0 is a change and runs the full
				// sequence, and 0 is stored as a real value, not as "no SKU".
				if (_HistoricoIdSku != value) {
					// Whether the id must exist in the SKU table is not checked here; the setter
					// stores any int once validation returns.
					ValidateProperty("HistoricoIdSku", value);
					RaiseDataMemberChanging("HistoricoIdSku");
					_HistoricoIdSku = value;
					// Listeners react to this name; a rename of the property without updating
					// these strings would send notifications for a member that no longer exists.
					RaiseDataMemberChanged("HistoricoIdSku");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoMultiplo'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoMultiplo", EmitDefaultValue = true)]
		[Display(Name = "Múltiplo", Description = "", Order = 10, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? HistoricoMultiplo {
			// Another decimal? quantity column; nothing ties it to HistoricoEmbalagem or
			// HistoricoIdSku, so setting the SKU does not refresh this value.
			get { return _HistoricoMultiplo; }
			set {
				// Guard works the same way: 3m stored and 3.0m assigned is equal and skipped.
				if (_HistoricoMultiplo != value) {
					ValidateProperty("HistoricoMultiplo", value);
					RaiseDataMemberChanging("HistoricoMultiplo");
					_HistoricoMultiplo = value;
					RaiseDataMemberChanged("HistoricoMultiplo");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoPendente'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoPendente", EmitDefaultValue = true)]
		[Display(Name = "Pendências", Description = "", Order = 10, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? HistoricoPendente {
			// Holds the pending quantity as its own column; it is not derived from
			// HistoricoVendas, HistoricoDevolucoes or any other property here.
			get { return _HistoricoPendente; }
			set {
				// Null to a number or a number to null counts as a change; null to null does not.
				if (_HistoricoPendente != value) {
					ValidateProperty("HistoricoPendente", value);
					RaiseDataMemberChanging("HistoricoPendente");
					_HistoricoPendente = value;
					RaiseDataMemberChanged("HistoricoPendente");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'HistoricoVendas'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "HistoricoVendas", EmitDefaultValue = true)]
		[Display(Name = "Vendas", Description = "", Order = 10, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? HistoricoVendas {
			// Last of the six decimal? quantity columns; like the others, the getter does no
			// rounding even though the metadata asks for N0 display.
			get { return _HistoricoVendas; }
			set {
				// With 10.4m stored, assigning 10.40m is skipped, while 10.5m is a change and runs
				// validation and both notifications.
				if (_HistoricoVendas != value) {
					ValidateProperty("HistoricoVendas", value);
					RaiseDataMemberChanging("HistoricoVendas");
					_HistoricoVendas = value;
					// Raised after the store, so a handler that recomputes totals from several
					// history columns sees the new sales figure.
					RaiseDataMemberChanged("HistoricoVendas");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'IdBandeiraRede'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""CodigoFilial"" : ""Código da Filial"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""DescDeposito"" : ""Depósito"", ""NomeFilial"" : ""Filial"", ""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdBandeiraRede"" : ""Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""CodDeposito"" : false, ""CodLoja"" : true, ""DescLoja"" : true, ""CodigoFilial"" : true, ""DescBandeiraRede"" : false, ""DescDeposito"" : false, ""NomeFilial"" : true, ""DescGrupoEconomico"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""IdStkDeposito"" : false, ""Inativo"" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#true##12:0##Bandeira Rede#10#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede {
			// Its metadata filter key reaches TBC_BANDEIRA_REDE through LJV_LOJA, and the store
			// lookup is declared to fill this id along with the other store fields; the setter
			// itself stores whatever int? it receives.
			get { return _IdBandeiraRede; }
			set {
				// Nullable int guard: null to 7 and 7 to null are changes, 7 to 7 is skipped.
				if (_IdBandeiraRede != value) {
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					// Storing the id does not fetch or update any related store or banner values;
					// any such update happens only in code handling the notifications.
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		
		/// <summary>
		/// Propriedade encapsulando a coluna 'IdCondicaoPagamento'
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
		[Display(Name = "Id Condicao Pagamento", Description = "", Order = 15, AutoGenerateField = true, GroupName="")]
		[Editable(true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdCondicaoPagamento"" : ""Id Condicao Pagamento""}];LookUpColumns[{""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdCondicaoPagamento"" : false}];FilterDataKey[GALRALIO_PEDIDO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#6#false##::LookUpLnfCondicaoPagamento##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public int? IdCondicaoPagamento {
			// Display Order 15 is the highest in this class, so generated forms that sort by Order
			// place this field after the others.
			get { return _IdCondicaoPagamento; }
			set {
				// Exact int comparison under lifted semantics: only a real id change or a move to
				// or from null runs the rest of the sequence.
				if (_IdCondicaoPagamento != value) {
					// The id is checked before anything is announced, so a failed validation
					// leaves both the stored id and its listeners untouched.
					ValidateProperty("IdCondicaoPagamento", value);
					RaiseDataMemberChanging("IdCondicaoPagamento");
					_IdCondicaoPagamento = value;
					// Closes the same four-step sequence used by every property in this class,
					// which is what keeps notifications in step with the stored values.
					RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
		#endregion
	}
}
