/*
 * Defines part of an order-item entity for a purchase-order status-change module. It exposes two
 * dates of the parent order, three delivery dates of the item, and the item's payment-condition
 * description. Each property carries attributes that map it to a database path (EdmKey), a filter
 * key, display labels, lookup settings and serializer names. Every setter follows the same order:
 * skip when the value is equal, validate, raise a changing notification, store the value in a
 * private field, then raise a changed notification. Getters only return the stored field.
 */
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
	public partial class GalralioPedidoItem : Entity
	{
         
		/// <summary>
		/// This date and DataEmissao are read through GALRALIO_PEDIDO in their EdmKey, so they belong to
		/// the parent order, not to the line. Both use LookUpGalralioPedido with identical column lists,
		/// so a column added to one lookup needs adding to the other to keep them alike.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataDigitacao#false##10:0##Data de Inclusão#1#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_DIGITACAO")]
		[DataMember(IsRequired=true, Name="DataDigitacao", EmitDefaultValue=true)]
		[DisplayAttribute(Name = "Data Inclusão", GroupName = "", Description = "", Order = 2, AutoGenerateField = true)]
		[XmlAttribute]
        [EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Data Inclusão)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_DIGITACAO];IsMeasure[false]")]	
		public DateTime DataDigitacao 
        {
            // Reads only the local field; it does not query GALRALIO_PEDIDO, so it shows whatever
            // was loaded into this item or last assigned to it.
            get
            {
                return this._DataDigitacao;
            }
            set
            {
                // DateTime inequality compares Ticks and ignores Kind. For example, 10:00 marked
                // Utc and 10:00 marked Local have the same ticks, so assigning one over the other
                // raises no events and keeps the old Kind.
                if ((this._DataDigitacao != value)) 
                {
                    // Validation runs before anything changes. If it throws, neither notification
                    // is raised and the field keeps its old value.
                    this.ValidateProperty("DataDigitacao",value);
                    // The changing notification is raised while the old value is still stored, so
                    // handlers at this point read the previous date through the getter.
                    this.RaiseDataMemberChanging("DataDigitacao");
                    this._DataDigitacao = value;
                    // Raised only after the assignment, so handlers read the new value; the pair
                    // is skipped entirely when the value is unchanged.
                    this.RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }	
        

		/// <summary>
		/// In this lookup's column flags, every column is marked visible except IdLoja, which has a
		/// display label ("Id Loja") but is flagged false. It is still listed in each field's
		/// mapping list. Both date lookups share the same LookUpQuery and LookUpFinalize names.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataEmissao#false##10:0##Data de Envio#2#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_EMISSAO")]
		[DataMember(IsRequired=true, Name="DataEmissao", EmitDefaultValue=true)]
		[DisplayAttribute(Name = "Data Envio", GroupName = "", Description = "", Order = 3, AutoGenerateField = true)]
		[XmlAttribute]
        [EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Data Envio)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_EMISSAO];IsMeasure[false]")]	
		public DateTime DataEmissao 
        {
            get
            {
                return this._DataEmissao;
            }
            set
            {
                // Uses the same tick-only comparison as DataDigitacao, so a value that differs
                // only in DateTimeKind counts as no change.
                if ((this._DataEmissao != value)) 
                {
                    // The property name is passed as a literal that must match the property and
                    // the DataMember Name. Renaming the property without updating these strings
                    // would send the wrong name to validation and notifications.
                    this.ValidateProperty("DataEmissao",value);
                    this.RaiseDataMemberChanging("DataEmissao");
                    // The field is stored after the changing notification and before the changed
                    // notification. Moving this line outside that pair would let handlers see the
                    // wrong value.
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }	
        

		/// <summary>
		/// The delivery dates map straight to GALRALIO_PEDIDO_ITEM and display as dd/MM/yyyy without a
		/// time. Two values that differ only in time of day look the same on screen, but the setter
		/// still treats them as a change.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")]
		[DataMember(IsRequired=true, Name="DataEntregaLimite", EmitDefaultValue=true)]
		[DisplayAttribute(Name = "Limite de Entrega", GroupName = "", Description = "", Order = 1, AutoGenerateField = true)]
		[XmlAttribute]
        [EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]	
		public DateTime DataEntregaLimite 
        {
            // No default is applied here. The DefaultValue[DateTime.Now] entry lives only in
            // attribute metadata, and nothing in this getter evaluates it.
            get
            {
                return this._DataEntregaLimite;
            }
            set
            {
                // Assigning the same date again does nothing: no validation runs and no
                // notification is raised.
                if ((this._DataEntregaLimite != value)) 
                {
                    // Receives the full DateTime, including any time part, even though this field
                    // is displayed and filtered as a date.
                    this.ValidateProperty("DataEntregaLimite",value);
                    this.RaiseDataMemberChanging("DataEntregaLimite");
                    this._DataEntregaLimite = value;
                    this.RaiseDataMemberChanged("DataEntregaLimite");
                }
            }
        }	
        

		/// <summary>
		/// LookUpInfo is empty and no LookUp entries appear in FunctionalPoint, so this date is
		/// edited as a plain DateTimeTextBox with no selection dialog. As in every property in this
		/// class, its FilterDataKey equals its EdmKey.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")]
		[DataMember(IsRequired=true, Name="DataEntregaOriginal", EmitDefaultValue=true)]
		[DisplayAttribute(Name = "Data de Entrega", GroupName = "", Description = "", Order = 2, AutoGenerateField = true)]
		[XmlAttribute]
        [EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]	
		public DateTime DataEntregaOriginal 
        {
            get
            {
                return this._DataEntregaOriginal;
            }
            set
            {
                // A change only in time of day, such as from 08:00 to 17:30 on the same day,
                // passes this test and runs the full validate-and-notify sequence.
                if ((this._DataEntregaOriginal != value)) 
                {
                    this.ValidateProperty("DataEntregaOriginal",value);
                    this.RaiseDataMemberChanging("DataEntregaOriginal");
                    // The value is stored exactly as given; nothing rounds the time part to
                    // midnight.
                    this._DataEntregaOriginal = value;
                    this.RaiseDataMemberChanged("DataEntregaOriginal");
                }
            }
        }	
        

		/// <summary>
		/// With DataMember IsRequired=true, DataContractSerializer throws a SerializationException
		/// when this element is absent on deserialization. EmitDefaultValue=true writes the value
		/// even when it equals default(DateTime).
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")]
		[DataMember(IsRequired=true, Name="DataEntregaPrevista", EmitDefaultValue=true)]
		[DisplayAttribute(Name = "Entrega Prevista", GroupName = "", Description = "", Order = 3, AutoGenerateField = true)]
		[XmlAttribute]
        [EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA];IsMeasure[false]")]	
		public DateTime DataEntregaPrevista 
        {
            get
            {
                return this._DataEntregaPrevista;
            }
            set
            {
                // Same equality guard as the other dates. A repeated assignment during binding
                // produces no notifications.
                if ((this._DataEntregaPrevista != value)) 
                {
                    // Validation receives the candidate value before the field changes, so a rule
                    // comparing it with other dates reads the others' current stored values.
                    this.ValidateProperty("DataEntregaPrevista",value);
                    this.RaiseDataMemberChanging("DataEntregaPrevista");
                    this._DataEntregaPrevista = value;
                    this.RaiseDataMemberChanged("DataEntregaPrevista");
                }
            }
        }	
        

		/// <summary>
		/// Unlike the date properties, DataMember omits IsRequired, so a serialized item may leave
		/// this out. FunctionalPoint marks it IsNull[true]. The EdmKey path runs through
		/// LNF_CONDICAO_PAGAMENTO, and ConnectedField names CodigoCondPagto as the code column that
		/// the lookup pairs with this description.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCondicaoPgto#false##60:0##Condição de Pagamento#1#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
		[BeltaroStringLengthAttribute(60)]
		[DataMember(Name="DescCondicaoPgto", EmitDefaultValue=true)]
		[DisplayAttribute(Name = "Condição de Pagamento", GroupName = "", Description = "", Order = 5, AutoGenerateField = true)]
		[XmlAttribute]
        [EditableAttribute(true)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]	
		public string DescCondicaoPgto 
        {
            // May return null, because the field is a reference type and the metadata allows
            // nulls. Callers that format or compare it should handle null.
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                // String inequality compares content ordinally and is case-sensitive. "ABC" over
                // "abc" counts as a change, and so does "" over null, because an empty string and
                // null are different values.
                if ((this._DescCondicaoPgto != value)) 
                {
                    // Receives the raw value, which may be null, empty, or longer than the 60
                    // characters declared by BeltaroStringLengthAttribute. Nothing in this setter
                    // trims or shortens it before it is stored.
                    this.ValidateProperty("DescCondicaoPgto",value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    // Only the description is stored here; the connected code field named in the
                    // metadata is not updated by this setter.
                    this._DescCondicaoPgto = value;
                    // Raised after storing, so handlers read the new description; no notification
                    // is raised when the value is unchanged.
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }	
}
}
