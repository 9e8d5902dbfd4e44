/*
 * Defines part of an order-item entity, GalralioPedidoItem, which extends Beltaro.Data.Entity and
 * exposes five properties: store name, SKU, item status, order status and payment condition id.
 * Every setter follows the same sequence. It compares the new value with the backing field, and
 * only on a difference calls ValidateProperty, raises the changing notification, stores the value
 * and raises the changed notification. The attributes set the data contract name, the XML
 * attribute form, display labels and order, length limits, and the lookup and filter metadata held
 * in the FunctionalPoint and BeltaroPublicationField strings. The getters only return the backing
 * fields, so reads never validate or notify.
 */
using Beltaro.Tools;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
	public partial class GalralioPedidoItem : Beltaro.Data.Entity
	{
		/// <summary>
		/// DescLoja reaches the store in two hops, from item to order to store, as the
		/// FilterDataKey and EdmKey path GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA
		/// shows. Its LookUpInfo string repeats, for each lookup column, the same five assignments:
		/// DescStatusPai, IdPedidoStatusPai, CodLoja, DescLoja and IdLoja. Unlike the other three
		/// string properties here, its DataMember has no IsRequired, and FunctionalPoint marks it
		/// IsNull[true].
		/// </summary>
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "System.String#DescLoja#false##60:0##Nome da Loja#7#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false",EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				// The string != operator compares contents, so assigning "Loja 1" over "Loja 1"
				// skips validation and both notifications. Assigning null over null is also
				// skipped, while null over "" counts as a change.
				if (_DescLoja != value)
				{
					// Validation runs before any notification and before the field is written. If
					// ValidateProperty throws, _DescLoja keeps its old value and neither
					// notification is raised.
					this.ValidateProperty("DescLoja", value);
					// Raised while _DescLoja still holds the old value, so handlers of the
					// changing notification see the value being replaced. Moving this call after
					// the assignment would hand them the new value instead.
					this.RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					// Raised only after the assignment, so handlers that read DescLoja here get
					// the new value.
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		/// <summary>
		/// DescSku is required in the data contract (IsRequired = true) and marked IsNull[false],
		/// with a 120-character limit that matches Precision[120:0]. Its lookup,
		/// LookUpPrdSkuProduto, is tied to CodSku through ConnectedField[CodSku], and its filter
		/// path goes from the item to PRD_SKU_PRODUTO in one hop. Display Order 2 places it after
		/// the two status fields, which both use Order 1.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescSku")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable###true#false",EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				// Same guard as DescLoja: an equal SKU text leaves the entity untouched and raises
				// nothing.
				if (_DescSku != value)
				{
					this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					this.RaiseDataMemberChanged("DescSku");
				}
			}
		}
		/// <summary>
		/// DescStatus is the item's own status, read through
		/// GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS, and is limited to 40 characters. Its lookup
		/// shows the status description and LxStatusGalralioPedido and hides IdPedidoStatus.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescStatus")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Status", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"DescStatus\" : \"Status do Pedido\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "System.String#DescStatus#false##40:0##Status do Pedido#0#true##::LookUpGalralioPedidoStatus##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable###true#false",EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
		public string DescStatus
		{
			get
			{
				return _DescStatus;
			}
			set
			{
				if (_DescStatus != value)
				{
					this.ValidateProperty("DescStatus", value);
					this.RaiseDataMemberChanging("DescStatus");
					_DescStatus = value;
					this.RaiseDataMemberChanged("DescStatus");
				}
			}
		}
		/// <summary>
		/// DescStatusPai reads the status of the parent order rather than of the item, since its
		/// filter path goes from item to order to GALRALIO_PEDIDO_STATUS. It shares the
		/// 40-character limit and Display Order 1 with DescStatus, so Order alone does not decide
		/// which of the two comes first.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescStatusPai")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Status do Pedido", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusPai];LookUpTitle[Seleção de (Status do Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatusPai];LookUpFinalize[finalizeLookUpGalralioPedidoStatusPai];LookUpDisplayColumns[{\"DescStatusPai\" : \"Status\", \"IdPedidoStatusPai\" : \"Id Pedido Status\"}];LookUpColumns[{\"DescStatusPai\" : true, \"IdPedidoStatusPai\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "System.String#DescStatusPai#false##40:0##Status#0#true##::LookUpGalralioPedidoStatusPai##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable###true#false",EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
		public string DescStatusPai
		{
			get
			{
				return _DescStatusPai;
			}
			set
			{
				if (_DescStatusPai != value)
				{
					// The same validate-then-notify order applies: a value for which
					// ValidateProperty throws leaves _DescStatusPai unchanged and raises no
					// notification.
					this.ValidateProperty("DescStatusPai", value);
					this.RaiseDataMemberChanging("DescStatusPai");
					_DescStatusPai = value;
					this.RaiseDataMemberChanged("DescStatusPai");
				}
			}
		}
		/// <summary>
		/// IdCondicaoPagamento is the only numeric property here and the only one that
		/// FunctionalPoint marks IsEditable[true]. It is nullable (IsNull[true]), declared with
		/// Precision[12:0], and has no BeltaroStringLength. Its lookup, LookUpLnfCondicaoPagamento,
		/// shows the condition code and description but hides the id itself.
		/// </summary>
		[DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Condicao Pagamento", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "System.Nullable<Int32>#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#2#false##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable###true#false",EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public System.Nullable<int> IdCondicaoPagamento
		{
			get
			{
				return _IdCondicaoPagamento;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and null versus a number as
				// different. Setting 3 over null, or null over 3, goes on to validation and
				// notifications, while 3 over 3 or null over null does nothing.
				if (_IdCondicaoPagamento != value)
				{
					// Clearing the id passes null here, so the clear only takes effect when
					// ValidateProperty does not throw for null.
					this.ValidateProperty("IdCondicaoPagamento", value);
					this.RaiseDataMemberChanging("IdCondicaoPagamento");
					_IdCondicaoPagamento = value;
					// Raised after the field holds the new id, so handlers see the updated or
					// cleared value.
					this.RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
	}
}
