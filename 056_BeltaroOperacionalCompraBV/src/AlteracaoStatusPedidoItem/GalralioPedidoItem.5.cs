/*
 * Holds the bindable, serializable fields of a purchase-order item in the order-item status-change
 * module: the item's quantities, the SKU's minimum purchase quantity, the order-level total
 * quantity and surcharge, and a cancellation flag. Every property uses the same setter pattern. It
 * does nothing unless the value really changes. On a change it validates the incoming value,
 * raises the changing notification, stores the value and then raises the changed notification. The
 * attributes feed data-contract and XML serialization, the generated display (caption and column
 * order), and the FunctionalPoint/BeltaroPublicationField metadata strings that describe
 * precision, format, filtering and lookups.
 */
namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	
	public partial class GalralioPedidoItem : Beltaro.Data.Entity
	{

		/// <summary>
		/// Net quantity shown under the caption "Quantidade" at order 11; QtdeTotalPedido uses the
		/// same caption at order 13, so the Order values are what tell the two columns apart. Its
		/// EdmKey and FilterDataKey are "0" rather than a dotted column path, and ExcludedAsFilter
		/// is true.
		/// </summary>
		[DataMemberAttribute(Name="QtdeLiquido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(GroupName="", Description="", Name="Quantidade", Order=11, AutoGenerateField=true, ResourceType=null)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
			"lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataForm" +
			"atString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
			"];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true]" +
			";FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
		public System.Nullable<decimal> QtdeLiquido
		{
			// Returns the stored value as is; null means no net quantity has been set.
			get
			{
				return this._QtdeLiquido;
			}
			set
			{
				// Nullable comparison is done in two parts. GetValueOrDefault treats null as 0, so
				// without the HasValue test, going from null to 0 would look like no change and
				// raise no events. Example: stored null, new 0 gives 0 == 0 but HasValue false !=
				// true, so the update runs. Stored 5, new 5 skips everything.
				if ((this._QtdeLiquido.GetValueOrDefault() != value.GetValueOrDefault()) || (this._QtdeLiquido.HasValue != value.HasValue))
				{
					// Validation is passed the candidate value while the field still holds the old
					// one, and it runs before any notification.
					this.ValidateProperty("QtdeLiquido", value);
					// The changing notification fires while the field still holds the old value,
					// so handlers can still read what is being replaced.
					this.RaiseDataMemberChanging("QtdeLiquido");
					this._QtdeLiquido = value;
					// Fired only after assignment, so listeners that read the property see the new
					// value.
					this.RaiseDataMemberChanged("QtdeLiquido");
				}
			}
		}

		/// <summary>
		/// Minimum purchase quantity, nullable, with 5 decimal places (Precision 15:5, format N5).
		/// Its EdmKey is a path through the related SKU product table, and the metadata attaches
		/// the SKU lookup, which lists code and description as visible columns and Id and this
		/// quantity as hidden ones.
		/// </summary>
		[DataMemberAttribute(Name="QtdeMinCompra", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(GroupName="", Description="", Name="Quantidade Mín. Compra", Order=17, AutoGenerateField=true, ResourceType=null)]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
			"lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataForm" +
			"atString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
			"];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
			"];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookU" +
			"pQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDis" +
			"playColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" :" +
			" \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : fals" +
			"e, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMP" +
			"RA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA", IsSuggestion=false, LookUpInfo="System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Quantidade Mín. Compra" +
			"#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_S" +
			"KU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable" +
			"###true#false")]
		public System.Nullable<decimal> QtdeMinCompra
		{
			// Returns the stored value, which may be null.
			get
			{
				return this._QtdeMinCompra;
			}
			set
			{
				// Same null-aware comparison as the other nullable properties: a switch between
				// null and 0 counts as a change.
				if ((this._QtdeMinCompra.GetValueOrDefault() != value.GetValueOrDefault()) || (this._QtdeMinCompra.HasValue != value.HasValue))
				{
					this.ValidateProperty("QtdeMinCompra", value);
					this.RaiseDataMemberChanging("QtdeMinCompra");
					this._QtdeMinCompra = value;
					this.RaiseDataMemberChanged("QtdeMinCompra");
				}
			}
		}

		/// <summary>
		/// Item quantity, declared required in the data contract. DataContractSerializer rejects a
		/// payload that omits the member. EmitDefaultValue=true still writes it when it is 0.
		/// Metadata marks it non-null with precision 8:0, formatted N0.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="QtdePedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(GroupName="", Description="", Name="Qtd. Item", Order=10, AutoGenerateField=true, ResourceType=null)]
		[FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
			"lse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataForm" +
			"atString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
			"];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
			"];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", IsSuggestion=false, LookUpInfo="")]
		public decimal QtdePedido
		{
			// Non-nullable, so an unset item returns decimal's default of 0.
			get
			{
				return this._QtdePedido;
			}
			set
			{
				// Plain decimal equality compares numeric value, not scale. Setting 1.00m over a
				// stored 1.0m is therefore no change: no validation, no events, and the stored
				// value keeps its one-decimal scale.
				if ((this._QtdePedido != value))
				{
					// Validation, notifications and assignment use the literal name "QtdePedido",
					// which must stay in step with the property name if it is ever renamed.
					this.ValidateProperty("QtdePedido", value);
					this.RaiseDataMemberChanging("QtdePedido");
					this._QtdePedido = value;
					this.RaiseDataMemberChanged("QtdePedido");
				}
			}
		}

		/// <summary>
		/// Total quantity of the parent order. The EdmKey path runs through the order table, so
		/// every item of one order carries the same header value. The lookup info maps each lookup
		/// column to the same five fields (parent status description and id, store code, name and
		/// id), so a lookup selection also carries those values.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="QtdeTotalPedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(GroupName="", Description="", Name="Quantidade", Order=13, AutoGenerateField=true, ResourceType=null)]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
			"lse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
			"tString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];L" +
			"ookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Quantidade)];LookUpQuery[executeLookU" +
			"pGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao" +
			"\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"I" +
			"dGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\"" +
			" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPe" +
			"dido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desco" +
			"nto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\"" +
			" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataD" +
			"igitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : tr" +
			"ue, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : tr" +
			"ue, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete" +
			"\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_" +
			"PEDIDO.QTDE_TOTAL_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO", IsSuggestion=false, LookUpInfo="System.Decimal#QtdeTotalPedido#false##15:5##Quantidade#11#true##::LookUpGalralioPedido#" +
			"#false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQu" +
			"eryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[D" +
			"escStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=De" +
			"scLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedido" +
			"StatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescS" +
			"tatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLo" +
			"ja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=Co" +
			"dLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPe" +
			"didoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedi" +
			"do[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja" +
			"=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPe" +
			"didoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescSta" +
			"tusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja," +
			"IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoSta" +
			"tusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStat" +
			"usPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];" +
			"ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,D" +
			"escLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatu" +
			"sPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStat" +
			"usPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,Id" +
			"Loja=IdLoja]#true#false")]
		public decimal QtdeTotalPedido
		{
			get
			{
				// Returns the stored header quantity; 0 if never set.
				return this._QtdeTotalPedido;
			}
			set
			{
				// Same value-based decimal comparison as QtdePedido; values that differ only in
				// trailing zeros raise nothing.
				if ((this._QtdeTotalPedido != value))
				{
					// Runs before anything is stored, on the incoming value.
					this.ValidateProperty("QtdeTotalPedido", value);
					this.RaiseDataMemberChanging("QtdeTotalPedido");
					this._QtdeTotalPedido = value;
					this.RaiseDataMemberChanged("QtdeTotalPedido");
				}
			}
		}

		/// <summary>
		/// The cancellation request flag, shown first (Order 0) as a checkbox captioned
		/// "Confirmar". Unlike the other properties here, its FunctionalPoint string marks it
		/// IsEditable[true], making it the user-editable field of the row. Its EdmKey and
		/// FilterDataKey hold "false" rather than a column path.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="SolicitarCancelamento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(GroupName="", Description="", Name="Confirmar", Order=0, AutoGenerateField=true, ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
			"];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFor" +
			"matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
			"ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDa" +
			"taKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="false", IsSuggestion=false, LookUpInfo="")]
		public bool SolicitarCancelamento
		{
			// Returns the flag; false until set.
			get
			{
				return this._SolicitarCancelamento;
			}
			set
			{
				// A plain bool inequality, so re-setting the same state, such as ticking an
				// already ticked box, fires no events.
				if ((this._SolicitarCancelamento != value))
				{
					// The flag is validated on the new state before the changing notification,
					// following the same order as the other setters.
					this.ValidateProperty("SolicitarCancelamento", value);
					this.RaiseDataMemberChanging("SolicitarCancelamento");
					this._SolicitarCancelamento = value;
					this.RaiseDataMemberChanged("SolicitarCancelamento");
				}
			}
		}
		
		/// <summary>
		/// Surcharge amount of the parent order, nullable, with two decimal places (Precision 15:2,
		/// format N2). It uses the same order lookup and field mapping as QtdeTotalPedido and is
		/// resolved through the order table.
		/// </summary>
		[DataMemberAttribute(Name="ValorAcrescimoPedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(GroupName="", Description="", Name="Valor Acrescimo Pedido", Order=15, AutoGenerateField=true, ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
			"lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
			"String[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
			"bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Lo" +
			"okUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Valor Acrescimo Pedido)];LookUpQuery[ex" +
			"ecuteLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"Data" +
			"Confirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\"," +
			" \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"" +
			"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\"" +
			" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor D" +
			"esconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginal" +
			"Total\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\"" +
			" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"D" +
			"escLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido" +
			"\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorF" +
			"rete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PE" +
			"DIDO.VALOR_ACRESCIMO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO", IsSuggestion=false, LookUpInfo="System.Nullable<System.Decimal>#ValorAcrescimoPedido#false##15:2##Valor Acréscimo P" +
			"edido#12#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra" +
			".BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdP" +
			"edidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatu" +
			"sPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStat" +
			"usPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];" +
			"DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja" +
			",DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai" +
			"=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[Des" +
			"cStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescL" +
			"oja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatus" +
			"Pai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatu" +
			"sPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];Va" +
			"lorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=C" +
			"odLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPe" +
			"didoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespe" +
			"sa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=" +
			"DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoSta" +
			"tusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=Des" +
			"cStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLo" +
			"ja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodL" +
			"oja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false")]
		public System.Nullable<decimal> ValorAcrescimoPedido
		{
			// Null here means no surcharge value has been set, which differs from an explicit 0.
			get
			{
				return this._ValorAcrescimoPedido;
			}
			set
			{
				// The two-part test keeps null and 0 distinct. Example: stored 0.00, new null
				// gives equal defaults but different HasValue, so the surcharge is cleared and
				// events fire.
				if ((this._ValorAcrescimoPedido.GetValueOrDefault() != value.GetValueOrDefault()) || (this._ValorAcrescimoPedido.HasValue != value.HasValue))
				{
					this.ValidateProperty("ValorAcrescimoPedido", value);
					this.RaiseDataMemberChanging("ValorAcrescimoPedido");
					this._ValorAcrescimoPedido = value;
					// As in each setter, the changed notification is the last step and runs only
					// when the value really changed.
					this.RaiseDataMemberChanged("ValorAcrescimoPedido");
				}
			}
		}
	}
}
