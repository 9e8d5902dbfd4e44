/*
 * These are seven data properties of the GalralioPedidoItem entity, each stored in a private
 * backing field and exposed through a DataContract member, an XML attribute and display metadata.
 * Every setter runs the same sequence: compare with the stored value, validate, raise a changing
 * notification, assign, then raise a changed notification. The EdmKey paths in the attributes
 * split the members into two groups. Some are order-level figures reached through GALRALIO_PEDIDO,
 * and others are item columns or nullable and required keys into STK_DEPOSITO,
 * LCF_OPERACAO_FINALIDADE, STK_LOJA_SORTIMENTO_SKU and GALRALIO_PEDIDO_ITEM itself.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    public partial class GalralioPedidoItem : Beltaro.Data.Entity
    {
        /// <summary>
        /// This value is read from the parent order row (the EDM key goes through GALRALIO_PEDIDO), not
        /// from the item. Every item of one order should therefore carry the same figure, and it is
        /// not a sum of item values. IsRequired means a serialized payload without this member
        /// fails to deserialize.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorOriginalTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Original Total", Description = "", Order = 21, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Valor Original Total)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#ValorOriginalTotal#false##15:2##Valor Original Total#16#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL")]
        public decimal ValorOriginalTotal
        {
            // The getter only returns the backing field. It never reaches the parent order, so the
            // value is whatever was last assigned, for example during loading or deserialization.
            get
            {
                return _ValorOriginalTotal;
            }
            set
            {
                // Decimal equality ignores scale. If 10.5m is stored and 10.50m is assigned, the
                // two compare equal, so no validation or notification runs and the stored value
                // keeps its scale of 10.5.
                if (_ValorOriginalTotal != value)
                {
                    // Validation sees the candidate value before anything changes. If
                    // ValidateProperty throws, neither notification is raised and the field keeps
                    // its old value.
                    ValidateProperty("ValorOriginalTotal", value);
                    // The changing notification fires before the assignment, so a handler that
                    // reads ValorOriginalTotal at this point still gets the old figure.
                    RaiseDataMemberChanging("ValorOriginalTotal");
                    _ValorOriginalTotal = value;
                    // The changed notification comes only after the field holds the new value, so
                    // handlers reading the property here see the update.
                    RaiseDataMemberChanged("ValorOriginalTotal");
                }
            }
        }

        /// <summary>
        /// The gross item value belongs to this row (GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO), unlike
        /// the order totals beside it. Precision 15:2 allows up to 13 integer digits, e.g.
        /// 9999999999999.99. Its default is 0 and it is not nullable.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorPedidoBruto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Item", Description = "", Order = 16, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")]
        public decimal ValorPedidoBruto
        {
            // Like the order-level totals, this getter just returns the stored item value.
            get
            {
                return _ValorPedidoBruto;
            }
            set
            {
                // Assigning the value already held, such as 0 when the field holds 0, returns here
                // without validating or raising any notification.
                if (_ValorPedidoBruto != value)
                {
                    // The same string literal is passed to ValidateProperty and to both
                    // notifications. A rename of the property that misses one of the three would
                    // leave that call using the old name.
                    ValidateProperty("ValorPedidoBruto", value);
                    RaiseDataMemberChanging("ValorPedidoBruto");
                    _ValorPedidoBruto = value;
                    RaiseDataMemberChanged("ValorPedidoBruto");
                }
            }
        }

        /// <summary>
        /// ValorSeguro is another order-level figure, reached through GALRALIO_PEDIDO.VALOR_SEGURO
        /// and offered through the LookUpGalralioPedido lookup, so items of the same order share
        /// it. Unlike ValorOriginalTotal it is nullable and not IsRequired, so a payload may omit
        /// it. Display Order 22 places it after Valor Original Total (21), and N2 formatting shows
        /// 1234.5 as 1,234.50 in an en-US culture.
        /// </summary>
        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Seguro", Description = "", Order = 22, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Valor Seguro)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#ValorSeguro#false##15:2##Valor Seguro#17#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_SEGURO")]
        public decimal? ValorSeguro
        {
            get
            {
                // A null here means no insurance figure was set. It is not the same as 0.
                return _ValorSeguro;
            }
            set
            {
                // The lifted comparison treats null and null as equal, so clearing an already
                // empty value does nothing. Going from 0 to null, or from null to 0, counts as a
                // change and runs the full sequence.
                if (_ValorSeguro != value)
                {
                    // ValidateProperty can receive null here, because IsNull[true] marks the
                    // column as optional.
                    ValidateProperty("ValorSeguro", value);
                    RaiseDataMemberChanging("ValorSeguro");
                    _ValorSeguro = value;
                    RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        /// <summary>
        /// IdStkDeposito is an optional integer key whose EdmKey path leads to
        /// STK_DEPOSITO.ID_STK_DEPOSITO. Precision 12:0 allows up to twelve digits, but int stops
        /// at 2,147,483,647, which is ten digits. AutoGenerateField = false keeps it out of
        /// automatically generated screens even though it has Order 9, and it is edited through a
        /// LookUpTextBox.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int? IdStkDeposito
        {
            // The getter returns the stored key, or null when no key has been set.
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                // Setting the same key again, or null over null, is a no-op, so repeated lookup
                // selections do not trigger duplicate notifications.
                if (_IdStkDeposito != value)
                {
                    // Validation receives the raw key, before any lookup or join could confirm
                    // that a matching row exists.
                    ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        /// <summary>
        /// IdOperacaoFinalidade is the only required key among these members. IsRequired = true
        /// makes deserialization fail when the member is absent, and the non-nullable int with
        /// IsNull[false] cannot represent "no value". An instance whose key was never set holds 0,
        /// and the code cannot tell that apart from a real key of 0. Display Order 2 is the lowest
        /// of the orders set here, and AutoGenerateField = false keeps it hidden from generated
        /// forms.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get
            {
                // The getter returns the stored key, and it never returns null.
                return _IdOperacaoFinalidade;
            }
            set
            {
                // Because int has no null, comparing against the default 0 means that a first
                // assignment of 0 on an instance still holding 0 is silently skipped.
                if (_IdOperacaoFinalidade != value)
                {
                    // Validation receives the proposed key before the changing notification, so a
                    // rejected key leaves the previous one in place and raises no notification.
                    ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// IdLojaSortimentoSku is an optional key into
        /// STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU. It is nullable and not required, with
        /// Display Order 6 and hidden from generated fields. Its LookUpInfo is empty, unlike the
        /// order-level values above, so no lookup metadata is published for it.
        /// </summary>
        [DataMember(Name = "IdLojaSortimentoSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento Sku", Description = "", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU")]
        public int? IdLojaSortimentoSku
        {
            // The getter returns null until a key is assigned.
            get
            {
                return _IdLojaSortimentoSku;
            }
            set
            {
                // The comparison is on int? values. Assigning 5 over null, or null over 5, is a
                // change, and 5 over 5 is not.
                if (_IdLojaSortimentoSku != value)
                {
                    ValidateProperty("IdLojaSortimentoSku", value);
                    RaiseDataMemberChanging("IdLojaSortimentoSku");
                    // The assignment sits between the two notifications. Moving it before
                    // RaiseDataMemberChanging would let changing handlers see the new key instead
                    // of the old one.
                    _IdLojaSortimentoSku = value;
                    RaiseDataMemberChanged("IdLojaSortimentoSku");
                }
            }
        }

        /// <summary>
        /// This key points back into GALRALIO_PEDIDO_ITEM itself (GALRALIO_PEDIDO_ITEM1), linking this item
        /// to another item row. The serialized name keeps the "1" suffix, so renaming the property
        /// would not change the wire name unless the DataMember name is changed too.
        /// </summary>
        [DataMember(Name = "IdGalralioPedidoItem1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Galralio Pedido Item", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_ITEM1.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_ITEM1.ID_GALRALIO_PEDIDO_ITEM")]
        public int? IdGalralioPedidoItem1
        {
            // The getter returns the linked item key as stored. It does not check the link against
            // this row's own key.
            get
            {
                return _IdGalralioPedidoItem1;
            }
            set
            {
                // The lifted int? comparison skips assignments that would not change the link,
                // including null over null.
                if (_IdGalralioPedidoItem1 != value)
                {
                    // Validation receives the key name with its "1" suffix, matching both the
                    // property and the serialized member name.
                    ValidateProperty("IdGalralioPedidoItem1", value);
                    RaiseDataMemberChanging("IdGalralioPedidoItem1");
                    _IdGalralioPedidoItem1 = value;
                    // The changed notification uses the same suffixed name, so listeners filtering
                    // on "IdGalralioPedidoItem" without the suffix would not match this property.
                    RaiseDataMemberChanged("IdGalralioPedidoItem1");
                }
            }
        }
    }
}
