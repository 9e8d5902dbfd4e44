/*
 * Declares one part of the partial entity GalralioPedidoItem, which derives from Entity and holds
 * the dates and descriptive texts of an order item row. As their EdmKey paths show, some values
 * are read from the item itself and others are reached through the parent order, the store, the
 * status table or the SKU. Attributes on each property drive data contract and XML serialization,
 * captions and display order, and the FunctionalPoint and BeltaroPublicationField metadata that
 * name filter keys and lookups. Each property keeps its value in a backing field and runs the same
 * setter sequence: compare, validate, raise Changing, assign, raise Changed. The setters use
 * ValidateProperty and the two Raise methods, which are not declared in the members shown here.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    using System;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using System.Xml.Serialization;

    public partial class GalralioPedidoItem : Entity
	{
		/// <summary>
		/// Rows come from a read-only query, and every property in this class uses the same setter
		/// shape, so any change to that shape belongs in all of them. The EdmKey path runs through
		/// GALRALIO_PEDIDO, so this is the issue date of the parent order, not of the item, and all
		/// items of one order carry the same value. IsRequired=true makes the data contract
		/// serializer reject a payload that lacks this member. DateTime cannot be null, so an unset
		/// value travels as DateTime.MinValue.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataEmissao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data de Envio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Data de Envio)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qtde Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.DateTime#DataEmissao#false##10:0##Data de Envio#2#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]#DataConfirmacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataDigitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_EMISSAO")]
		public System.DateTime DataEmissao
		{
			// The getter does no lookup or formatting and returns what was last stored. The
			// dd/MM/yyyy pattern named in FunctionalPoint is never applied here.
			get
			{
				return this._DataEmissao;
			}
			set
			{
				// DateTime inequality compares tick counts only. A value that differs from the
				// stored one just in Kind, with the same ticks, counts as unchanged, so nothing is
				// stored and no events fire.
				if ((this._DataEmissao != value))
				{
					// Validation runs before any notification or assignment. If it throws, the old
					// date stays in place and listeners never see a Changing event for the
					// rejected value.
					this.ValidateProperty("DataEmissao", value);
					// Changing is raised while the field still holds the old value, and Changed is
					// raised after the store, so handlers can observe both states. Moving the
					// assignment outside this pair would break that sequence.
					this.RaiseDataMemberChanging("DataEmissao");
					this._DataEmissao = value;
					// Changed fires only after the field is updated, so a handler that reads
					// DataEmissao gets the new date.
					this.RaiseDataMemberChanged("DataEmissao");
				}
			}
		}
		/// <summary>
		/// This is a column of the item itself, since the EdmKey has no hop through GALRALIO_PEDIDO. The
		/// format "d" follows the current culture's short date, while DataEntregaPrevista and
		/// DataEmissao pin dd/MM/yyyy, so one grid can show dates in two layouts.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataEntregaLimite", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data Entrega Limite", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")]
		public System.DateTime DataEntregaLimite
		{
			// The stored date is returned without the "d" pattern. How it prints depends on the
			// culture of the code that formats it.
			get
			{
				return this._DataEntregaLimite;
			}
			set
			{
				// This is the same tick-based guard as DataEmissao. Setting the loaded value back
				// costs nothing, because validation is skipped and no events are raised.
				if ((this._DataEntregaLimite != value))
				{
					// The name string passed to the three calls must match both the property and
					// its DataMember Name. Renaming one without the others would make validation
					// and change notification refer to a different member.
					this.ValidateProperty("DataEntregaLimite", value);
					this.RaiseDataMemberChanging("DataEntregaLimite");
					this._DataEntregaLimite = value;
					this.RaiseDataMemberChanged("DataEntregaLimite");
				}
			}
		}
		/// <summary>
		/// Like DataEntregaLimite, this is a column of the item itself and shows with the culture's
		/// short date pattern "d". It is a required, non-nullable DateTime. FunctionalPoint marks
		/// it IsEditable[true] with a DateTimeTextBox control and no lookup, which is why
		/// LookUpInfo is empty. Display Order=2 is also used by DescSku, so Order alone does not
		/// decide which of the two comes first.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataEntregaOriginal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data Entrega Original", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")]
		public System.DateTime DataEntregaOriginal
		{
			get
			{
				return this._DataEntregaOriginal;
			}
			set
			{
				// DateTime is a value type, so this comparison never meets null. An equal tick
				// count is the only case in which the setter does nothing.
				if ((this._DataEntregaOriginal != value))
				{
					this.ValidateProperty("DataEntregaOriginal", value);
					this.RaiseDataMemberChanging("DataEntregaOriginal");
					// The field is written only after both validation and the Changing
					// notification have completed without throwing.
					this._DataEntregaOriginal = value;
					this.RaiseDataMemberChanged("DataEntregaOriginal");
				}
			}
		}
		/// <summary>
		/// This date is stored on the item itself, yet it is displayed with the fixed dd/MM/yyyy
		/// pattern rather than the culture-dependent "d" used by DataEntregaLimite and
		/// DataEntregaOriginal. It shares Display Order=3 with DataEmissao. FunctionalPoint marks
		/// it editable and not nullable, with no lookup, so LookUpInfo is empty.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataEntregaPrevista", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data de Entrega Prevista", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")]
		public System.DateTime DataEntregaPrevista
		{
			get
			{
				return this._DataEntregaPrevista;
			}
			set
			{
				if ((this._DataEntregaPrevista != value))
				{
					// Validation receives the candidate date while the field still holds the old
					// one, so any rule that compares the two sees both.
					this.ValidateProperty("DataEntregaPrevista", value);
					this.RaiseDataMemberChanging("DataEntregaPrevista");
					this._DataEntregaPrevista = value;
					// Changed is raised last. A handler that sets this property again re-enters
					// the setter, and the guard above stops the loop once the values match.
					this.RaiseDataMemberChanged("DataEntregaPrevista");
				}
			}
		}
		/// <summary>
		/// This member is not IsRequired and FunctionalPoint marks IsNull[true], so the store name
		/// may be null. The value is read through the parent order into LJV_LOJA, per the EdmKey.
		/// BeltaroStringLength(60) and Precision[60:0] describe the same limit and must change
		/// together.
		/// </summary>
		[DataMember(Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			// A null value is returned as null, because nothing here substitutes an empty string.
			// Callers that format or compare the store name must allow for that.
			get
			{
				return this._DescLoja;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning an equal string from
				// another instance does nothing. Null and the empty string count as different, so
				// switching between them validates and raises both events.
				if ((this._DescLoja != value))
				{
					// The candidate may be null here, as IsNull[true] permits. Any rule
					// ValidateProperty applies sees that null before it reaches the field.
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		/// <summary>
		/// The value comes from PRD_SKU_PRODUTO joined on the item, not through the order. It is
		/// required, and the 120-character limit appears in both BeltaroStringLength and Precision,
		/// so keep them in step.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Produto (SKU)", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##120:0##Produto (SKU)#1#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public string DescSku
		{
			// No trimming or truncation happens on read or write. A longer string reaches the
			// field if ValidateProperty lets it through, so enforcing the 120-character limit
			// depends on that call.
			get
			{
				return this._DescSku;
			}
			set
			{
				// This is the same ordinal guard as DescLoja. Although the member is required, the
				// setter itself does not refuse null; only ValidateProperty could.
				if ((this._DescSku != value))
				{
					this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
					this._DescSku = value;
					this.RaiseDataMemberChanged("DescSku");
				}
			}
		}
		/// <summary>
		/// This is the status of the order, reached through GALRALIO_PEDIDO into GALRALIO_PEDIDO_STATUS. It
		/// is required, and every item of one order shows the same text.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescStatus", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Situação do Pedido", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Situação do Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido\" : \"Tipo da Situação do Pedido\", \"DescStatus\" : \"Situação do Pedido\"}];LookUpColumns[{\"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : false, \"DescStatus\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescStatus#false##400##Situação do Pedido#2#true##::LookUpGalralioPedidoStatus##false#false##GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
		public string DescStatus
		{
			// Each entity holds its own copy of the order status. Assigning it on one item leaves
			// the copies on other items of the same order unchanged.
			get
			{
				return this._DescStatus;
			}
			set
			{
				// An assignment that repeats the current status text, as happens when items of one
				// order are filled in turn, is skipped without events.
				if ((this._DescStatus != value))
				{
					this.ValidateProperty("DescStatus", value);
					this.RaiseDataMemberChanging("DescStatus");
					// The assignment sits between the Changing and Changed notifications, as in
					// all eight properties shown. Keep them identical so listeners see the same
					// sequence for any member.
					this._DescStatus = value;
					this.RaiseDataMemberChanged("DescStatus");
				}
			}
		}
		/// <summary>
		/// The item status is a second join to the same status table, aliased GALRALIO_PEDIDO_STATUS1 in
		/// the EdmKey. It can therefore differ from DescStatus, which is the order's status. Unlike
		/// DescStatus it is not required and may be null.
		/// </summary>
		[DataMember(Name="DescStatusItem", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Desc Status Item", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Desc Status Item)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"IdPedidoStatusItem\" : \"Id Pedido Status Item\", \"DescStatusItem\" : \"Situação do item\"}];LookUpColumns[{\"IdPedidoStatusItem\" : false, \"DescStatusItem\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS1.DESC_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescStatusItem#false##40:0##Situação do item#2#true##::LookUpGalralioPedidoStatusItem##false#false#GALRALIO_PEDIDO_STATUS1#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS1.DESC_STATUS")]
		public string DescStatusItem
		{
			get
			{
				// The value may be null when the item has no status of its own, because the member
				// is neither required nor marked IsNull[false].
				return this._DescStatusItem;
			}
			set
			{
				// The guard treats DescStatusItem and DescStatus independently. Equal text in both
				// is normal, and changing one never touches the other's field.
				if ((this._DescStatusItem != value))
				{
					// Validation and events use the name "DescStatusItem", which is the DataMember
					// name, not the DESC_STATUS column named in the EdmKey. Listeners therefore
					// key on the property name.
					this.ValidateProperty("DescStatusItem", value);
					this.RaiseDataMemberChanging("DescStatusItem");
					this._DescStatusItem = value;
					// When Changed fires, the new item status is already stored, so handlers that
					// compare it with DescStatus see the current values of both.
					this.RaiseDataMemberChanged("DescStatusItem");
				}
			}
		}
	}
}
