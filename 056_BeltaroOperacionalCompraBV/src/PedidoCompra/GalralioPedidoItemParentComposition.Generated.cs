/*
 * Defines part of a purchase-order item entity, derived from Beltaro.Data.Entity, with eleven
 * properties for quantities, apportioned and item-level amounts, a cancellation flag and an
 * operation-purpose description. Every setter follows the same sequence: skip if the value is
 * unchanged, call ValidateProperty, raise the changing notification, assign the backing field,
 * then raise the changed notification. Each property also carries attributes for data-contract
 * serialization, XML attribute serialization, DataAnnotations display hints, and Beltaro metadata
 * strings. The properties marked IsNull[false] are exactly the non-nullable ones, and those same
 * properties are also marked IsRequired.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	public partial class GalralioPedidoItemParentComposition : Beltaro.Data.Entity
	{
		/// <summary>
		/// Minimum purchase quantity, nullable, with 15:5 precision and the standard N5 format; for
		/// example, 2.5 displays as 2.50000, with separators that depend on the culture. Unlike the
		/// item's own columns, its FilterDataKey goes one level deeper through PRD_SKU_PRODUTO, and
		/// its metadata names a SKU lookup. So this value is read from the selected SKU, and the
		/// FunctionalPoint string marks it as not editable.
		/// </summary>
		[DataMember(Name="QtdeMinCompra", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdSku"" : ""Id Sku"", ""QtdeMinCompra"" : ""Qtde Min Compra""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""QtdeMinCompra"" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Qtde Min Compra#8#false##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = @"GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA")]
		[XmlAttribute, Editable(true), Display(Name = @"Quantidade Mín. Compra", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal? QtdeMinCompra
		{
			// Returns the stored value directly. Reading a property never validates and never
			// raises notifications.
			get 
			{
				return this._QtdeMinCompra;
			}
			set 
			{
				// Uses lifted nullable inequality. Assigning null when the field is already null
				// does nothing, but assigning 0 when the field is null counts as a change. Because
				// decimal equality ignores scale, assigning 1.00 when the field holds 1.0 is
				// skipped, and the stored scale stays the same.
				if (this._QtdeMinCompra != value)
				{
					// Validation runs before anything else. If ValidateProperty throws, the field
					// keeps its old value and no notification is raised.
					ValidateProperty("QtdeMinCompra", value);
					// The changing notification comes before the assignment, so handlers still see
					// the old value.
					this.RaiseDataMemberChanging("QtdeMinCompra");
					this._QtdeMinCompra = value;
					// The changed notification comes only after the field is assigned, so handlers
					// reading the property get the new value.
					this.RaiseDataMemberChanged("QtdeMinCompra");
				}
			}
		}
		/// <summary>
		/// Ordered quantity, a whole number: Precision 8:0 with format N0 displays 1500 as 1,500 in
		/// an en-US culture. It is a non-nullable decimal, and IsRequired means a serialized
		/// message without it is rejected. EmitDefaultValue=true still writes 0 when serializing.
		/// </summary>
		[DataMember(IsRequired = true, Name="QtdePedido", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO")]
		[XmlAttribute, Editable(true), Display(Name = @"Quantidade", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal QtdePedido
		{
			get 
			{
				return this._QtdePedido;
			}
			set 
			{
				// The comparison ignores scale here too, so changing 5 to 5.0 raises no
				// notifications.
				if (this._QtdePedido != value)
				{
					ValidateProperty("QtdePedido", value);
					this.RaiseDataMemberChanging("QtdePedido");
					this._QtdePedido = value;
					this.RaiseDataMemberChanged("QtdePedido");
				}
			}
		}
		/// <summary>
		/// First of three order-level apportionment amounts that share the same metadata: nullable,
		/// 15:2 precision, N2 format, default 0, not editable in the FunctionalPoint string. Each
		/// maps to its own GALRALIO_PEDIDO_ITEM column through FilterDataKey and EdmKey.
		/// </summary>
		[DataMember(Name="RateioAcrescimoPedido", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO")]
		[XmlAttribute, Editable(true), Display(Name = @"Rateio Acréscimo Pedido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal? RateioAcrescimoPedido
		{
			get 
			{
				return this._RateioAcrescimoPedido;
			}
			set 
			{
				// Changing between null and 0 passes this check in either direction, so clearing
				// an amount raises the full validate-and-notify sequence.
				if (this._RateioAcrescimoPedido != value)
				{
					ValidateProperty("RateioAcrescimoPedido", value);
					this.RaiseDataMemberChanging("RateioAcrescimoPedido");
					this._RateioAcrescimoPedido = value;
					this.RaiseDataMemberChanged("RateioAcrescimoPedido");
				}
			}
		}
		/// <summary>
		/// Apportioned order discount; it has the same shape as the surcharge apportionment above
		/// and maps to RATEIO_DESCONTO_PEDIDO.
		/// </summary>
		[DataMember(Name="RateioDescontoPedido", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO")]
		[XmlAttribute, Editable(true), Display(Name = @"Rateio Desconto Pedido", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal? RateioDescontoPedido
		{
			get 
			{
				return this._RateioDescontoPedido;
			}
			set 
			{
				// Same skip-on-equal rule. Only a real value change reaches validation and the
				// notifications.
				if (this._RateioDescontoPedido != value)
				{
					ValidateProperty("RateioDescontoPedido", value);
					this.RaiseDataMemberChanging("RateioDescontoPedido");
					this._RateioDescontoPedido = value;
					this.RaiseDataMemberChanged("RateioDescontoPedido");
				}
			}
		}
		/// <summary>
		/// Apportioned other expenses, the last of the three order-level apportionments; it maps to
		/// RATEIO_OUTRAS_DESPESAS.
		/// </summary>
		[DataMember(Name="RateioOutrasDespesas", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS")]
		[XmlAttribute, Editable(true), Display(Name = @"Rateio Outras Despesas", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal? RateioOutrasDespesas
		{
			get 
			{
				return this._RateioOutrasDespesas;
			}
			set 
			{
				// A null-to-null or equal-value assignment leaves the entity untouched, with no
				// validation and no events.
				if (this._RateioOutrasDespesas != value)
				{
					ValidateProperty("RateioOutrasDespesas", value);
					this.RaiseDataMemberChanging("RateioOutrasDespesas");
					this._RateioOutrasDespesas = value;
					this.RaiseDataMemberChanged("RateioOutrasDespesas");
				}
			}
		}
		/// <summary>
		/// Unlike the other members, both data keys here are the literal false rather than an
		/// GALRALIO_PEDIDO_ITEM column path, and the metadata excludes this flag from filtering.
		/// IsRequired means a message without it fails deserialization.
		/// </summary>
		[DataMember(IsRequired = true, Name="SolicitarCancelamento", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"false")]
		[XmlAttribute, Editable(true), Display(Name = @"Canc.", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool SolicitarCancelamento
		{
			// Returns the flag as stored; it defaults to false for a new instance.
			get 
			{
				return this._SolicitarCancelamento;
			}
			set 
			{
				// For a bool, only a real flip between true and false raises notifications;
				// setting true twice raises them once.
				if (this._SolicitarCancelamento != value)
				{
					ValidateProperty("SolicitarCancelamento", value);
					this.RaiseDataMemberChanging("SolicitarCancelamento");
					this._SolicitarCancelamento = value;
					this.RaiseDataMemberChanged("SolicitarCancelamento");
				}
			}
		}
		/// <summary>
		/// Item-level surcharge amount. Unlike the apportioned order amounts, the FunctionalPoint
		/// string marks it editable. Nullable, with 15:2 precision and N2 format.
		/// </summary>
		[DataMember(Name="ValorAcrescimoItem", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM")]
		[XmlAttribute, Editable(true), Display(Name = @"Valor Acréscimo Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal? ValorAcrescimoItem
		{
			get 
			{
				return this._ValorAcrescimoItem;
			}
			set 
			{
				// An item surcharge set to the same amount at a different scale, such as 10 versus
				// 10.00, counts as unchanged.
				if (this._ValorAcrescimoItem != value)
				{
					ValidateProperty("ValorAcrescimoItem", value);
					this.RaiseDataMemberChanging("ValorAcrescimoItem");
					this._ValorAcrescimoItem = value;
					this.RaiseDataMemberChanged("ValorAcrescimoItem");
				}
			}
		}
		/// <summary>
		/// Item-level discount amount, editable and nullable like the item surcharge, mapped to
		/// VALOR_DESCONTO_ITEM.
		/// </summary>
		[DataMember(Name="ValorDescontoItem", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM")]
		[XmlAttribute, Editable(true), Display(Name = @"Valor Desconto Item", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal? ValorDescontoItem
		{
			get 
			{
				return this._ValorDescontoItem;
			}
			set 
			{
				// Validation and notifications happen only when the discount actually differs from
				// the stored value.
				if (this._ValorDescontoItem != value)
				{
					ValidateProperty("ValorDescontoItem", value);
					this.RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					this.RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}
		/// <summary>
		/// Gross item value, labelled "Valor Item" for display. It is non-nullable and required, so
		/// a value of 0 is still emitted and must be present when deserializing.
		/// </summary>
		[DataMember(IsRequired = true, Name="ValorPedidoBruto", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")]
		[XmlAttribute, Editable(true), Display(Name = @"Valor Item", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal ValorPedidoBruto
		{
			get 
			{
				return this._ValorPedidoBruto;
			}
			set 
			{
				// Equal-value assignments are ignored, so setting the gross value to what it
				// already holds raises nothing.
				if (this._ValorPedidoBruto != value)
				{
					ValidateProperty("ValorPedidoBruto", value);
					this.RaiseDataMemberChanging("ValorPedidoBruto");
					this._ValorPedidoBruto = value;
					this.RaiseDataMemberChanged("ValorPedidoBruto");
				}
			}
		}
		/// <summary>
		/// Net order value for the item, non-nullable and required like the gross value, with 15:2
		/// precision and N2 format.
		/// </summary>
		[DataMember(IsRequired = true, Name="ValorPedidoLiquido", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO")]
		[XmlAttribute, Editable(true), Display(Name = @"Valor Pedido Líquido", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal ValorPedidoLiquido
		{
			get 
			{
				return this._ValorPedidoLiquido;
			}
			set 
			{
				// As with the other properties, validation comes first and the notifications wrap
				// the assignment, in that order.
				if (this._ValorPedidoLiquido != value)
				{
					ValidateProperty("ValorPedidoLiquido", value);
					this.RaiseDataMemberChanging("ValorPedidoLiquido");
					this._ValorPedidoLiquido = value;
					this.RaiseDataMemberChanged("ValorPedidoLiquido");
				}
			}
		}
		/// <summary>
		/// Operation-purpose description, filled through the LookUpLcfOperacaoFinalidadeItem
		/// lookup. Its FilterDataKey goes through LCF_OPERACAO_FINALIDADE rather than an item
		/// column. BeltaroStringLength(60) matches the 60:0 precision in the metadata. Nullable,
		/// editable, and displayed in a LookUpTextBox.
		/// </summary>
		[DataMember(Name="DescOperacaoFinalidade", EmitDefaultValue=true), Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""LxTipoOperacao"" : ""Tipo de Operação"", ""IdOperacaoFinalidade"" : ""Id Operacao Finalidade"", ""InativoOperacaoFinalidade"" : ""Inativo""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""LxTipoOperacao"" : true, ""IdOperacaoFinalidade"" : false, ""InativoOperacaoFinalidade"" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey = @"GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		[Beltaro.Tools.BeltaroStringLength(60), XmlAttribute, Editable(true), Display(Name = @"Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescOperacaoFinalidade
		{
			get 
			{
				return this._DescOperacaoFinalidade;
			}
			set 
			{
				// The string != operator compares by value and is case-sensitive, so "Compra" to
				// "compra" counts as a change, and so does switching between null and an empty
				// string.
				if (this._DescOperacaoFinalidade != value)
				{
					ValidateProperty("DescOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					this._DescOperacaoFinalidade = value;
					// Raised last, after the description is stored, so listeners that react to the
					// change read the updated text.
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
	}
}
