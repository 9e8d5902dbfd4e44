#pragma warning disable 1591      // Ignores warning about comment tag on document

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class GalralioPedidoItemParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// QtdeMinCompra is a nullable decimal with IsNull[true], so an unset quantity stays null
        /// rather than reading as zero. Its EdmKey goes through PRD_SKU_PRODUTO, and its lookup
        /// shows CodSku and DescSku while keeping IdSku and QtdeMinCompra as hidden columns, so the
        /// number is taken from the SKU row chosen in LookUpPrdSkuProdutoItem. DataFormatString N5
        /// matches the 15:5 precision: 1234.5 renders as 1,234.50000 under the invariant culture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeMinCompra", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Quantidade Mín. Compra", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Qtde Min Compra#8#false##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA")]
        public decimal? QtdeMinCompra
        {
            get { return _QtdeMinCompra; }
            set
            {
                // This is a lifted comparison on decimal?: going from null to 0 counts as a
                // change, and null to null does not. Decimal equality ignores scale, so assigning
                // 2.50 over a stored 2.5 skips the whole block and the field keeps 2.5 with its
                // original scale.
                if (_QtdeMinCompra != value)
                {
                    // Validation sees the incoming value before any event is raised; if it throws,
                    // neither event fires and the field keeps its old value.
                    ValidateProperty("QtdeMinCompra", value);
                    // The changing notification goes out while the field still holds the previous
                    // value, so a handler that reads QtdeMinCompra at this point gets the old
                    // quantity.
                    RaiseDataMemberChanging("QtdeMinCompra");
                    _QtdeMinCompra = value;
                    // The changed notification follows the write, so listeners read the new value.
                    // The name string passed to all three calls must match the property name
                    // exactly, because it is the only thing identifying which member moved.
                    RaiseDataMemberChanged("QtdeMinCompra");
                }
            }
        }

        /// <summary>
        /// IsRequired = true makes DataContractSerializer throw when an incoming payload has no
        /// QtdePedido element. With EmitDefaultValue also true, a zero quantity is still written
        /// out rather than omitted. Precision 8:0 with format N0 means whole units: 12 displays as
        /// 12, and a stored 12.6 would display as 13.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "QtdePedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Quantidade", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO")]
        public decimal QtdePedido
        {
            get { return _QtdePedido; }
            set
            {
                // QtdePedido is a plain decimal, so there is no null state; any different number,
                // zero included, passes through validation and both events.
                if (_QtdePedido != value)
                {
                    ValidateProperty("QtdePedido", value);
                    RaiseDataMemberChanging("QtdePedido");
                    _QtdePedido = value;
                    RaiseDataMemberChanged("QtdePedido");
                }
            }
        }

        /// <summary>
        /// RateioAcrescimoPedido, RateioDescontoPedido and RateioOutrasDespesas share one shape:
        /// nullable amounts at 15:2 precision, N2 format, IsEditable[false] in FunctionalPoint and
        /// DefaultValue[0]. Each maps to its own GALRALIO_PEDIDO_ITEM column through EdmKey and
        /// FilterDataKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RateioAcrescimoPedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Rateio Acréscimo Pedido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO")]
        public decimal? RateioAcrescimoPedido
        {
            get { return _RateioAcrescimoPedido; }
            set
            {
                if (_RateioAcrescimoPedido != value)
                {
                    // Same guard and call order as the other setters; with N2, a stored 12.5
                    // renders as 12.50, and null leaves the cell with no number.
                    ValidateProperty("RateioAcrescimoPedido", value);
                    RaiseDataMemberChanging("RateioAcrescimoPedido");
                    _RateioAcrescimoPedido = value;
                    RaiseDataMemberChanged("RateioAcrescimoPedido");
                }
            }
        }

        /// <summary>
        /// Display Order 12 places this amount right after RateioAcrescimoPedido (11) and before
        /// RateioOutrasDespesas (13) in generated layouts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RateioDescontoPedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Rateio Desconto Pedido", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO")]
        public decimal? RateioDescontoPedido
        {
            get { return _RateioDescontoPedido; }
            set
            {
                if (_RateioDescontoPedido != value)
                {
                    // Validation runs with the nullable value as given, so a null assignment is
                    // validated as null, not as zero.
                    ValidateProperty("RateioDescontoPedido", value);
                    RaiseDataMemberChanging("RateioDescontoPedido");
                    _RateioDescontoPedido = value;
                    RaiseDataMemberChanged("RateioDescontoPedido");
                }
            }
        }

        /// <summary>
        /// Last of the three Rateio amounts, with Display Order 13 and the same 15:2 precision and
        /// nullable mapping to GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RateioOutrasDespesas", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Rateio Outras Despesas", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS")]
        public decimal? RateioOutrasDespesas
        {
            get { return _RateioOutrasDespesas; }
            set
            {
                if (_RateioOutrasDespesas != value)
                {
                    ValidateProperty("RateioOutrasDespesas", value);
                    RaiseDataMemberChanging("RateioOutrasDespesas");
                    _RateioOutrasDespesas = value;
                    RaiseDataMemberChanged("RateioOutrasDespesas");
                }
            }
        }

        /// <summary>
        /// SolicitarCancelamento is a bool rendered as a CheckBox, with DefaultValue[false],
        /// ExcludedAsFilter[true] and Display Order 0, so generated layouts list it before the
        /// other members. Unlike the numeric members, its EdmKey and FilterDataKey hold the literal
        /// false instead of a column path. IsRequired = true still demands the element when it is
        /// deserialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "SolicitarCancelamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Canc.", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool SolicitarCancelamento
        {
            get { return _SolicitarCancelamento; }
            set
            {
                // For a bool the guard means only a real toggle, false to true or back, raises
                // validation and events; assigning the flag it already has does nothing.
                if (_SolicitarCancelamento != value)
                {
                    ValidateProperty("SolicitarCancelamento", value);
                    RaiseDataMemberChanging("SolicitarCancelamento");
                    _SolicitarCancelamento = value;
                    RaiseDataMemberChanged("SolicitarCancelamento");
                }
            }
        }

        /// <summary>
        /// ValorAcrescimoItem and ValorDescontoItem carry IsEditable[true] in FunctionalPoint, and
        /// of the remaining members only DescOperacaoFinalidade does as well. They are nullable
        /// 15:2 amounts with N2 format, Display Orders 14 and 15, mapped to VALOR_ACRESCIMO_ITEM
        /// and VALOR_DESCONTO_ITEM.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Acréscimo Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem
        {
            get { return _ValorAcrescimoItem; }
            set
            {
                if (_ValorAcrescimoItem != value)
                {
                    // An edited amount is validated before the changing notification, so a
                    // rejected entry produces no events at all.
                    ValidateProperty("ValorAcrescimoItem", value);
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    _ValorAcrescimoItem = value;
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Desconto Item", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem
        {
            get { return _ValorDescontoItem; }
            set
            {
                if (_ValorDescontoItem != value)
                {
                    // Passing null is a valid change from any stored amount, because the lifted
                    // comparison above treats null and 0 as different.
                    ValidateProperty("ValorDescontoItem", value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// ValorPedidoBruto and ValorPedidoLiquido are required, non-nullable decimals with
        /// IsNull[false] and IsEditable[false]. Data-contract deserialization throws when either is
        /// absent, and because EmitDefaultValue is true a zero amount is still serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValorPedidoBruto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Item", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")]
        public decimal ValorPedidoBruto
        {
            get { return _ValorPedidoBruto; }
            set
            {
                // Nothing in this setter derives or checks the gross value against QtdePedido;
                // whatever passes ValidateProperty is stored as given.
                if (_ValorPedidoBruto != value)
                {
                    ValidateProperty("ValorPedidoBruto", value);
                    RaiseDataMemberChanging("ValorPedidoBruto");
                    _ValorPedidoBruto = value;
                    RaiseDataMemberChanged("ValorPedidoBruto");
                }
            }
        }

        /// <summary>
        /// The net value is assigned like every other member: the setter does not compute it from
        /// ValorPedidoBruto, the item discount and surcharge, or the Rateio amounts, so keeping
        /// them consistent falls to whoever assigns it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValorPedidoLiquido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Pedido Líquido", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO")]
        public decimal ValorPedidoLiquido
        {
            get { return _ValorPedidoLiquido; }
            set
            {
                // With N2 formatting, a net value of 1500 displays as 1,500.00, and a change from
                // 1500 to 1500.00 is not a change, since decimal equality ignores scale.
                if (_ValorPedidoLiquido != value)
                {
                    ValidateProperty("ValorPedidoLiquido", value);
                    RaiseDataMemberChanging("ValorPedidoLiquido");
                    _ValorPedidoLiquido = value;
                    RaiseDataMemberChanged("ValorPedidoLiquido");
                }
            }
        }

        /// <summary>
        /// Description of the operation purpose, picked through the LCF_OPERACAO_FINALIDADE lookup
        /// text box. BeltaroStringLength caps it at 60 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                // String inequality compares content, so assigning equal text held in a different
                // instance raises nothing. Null and the empty string count as different values, so
                // switching between them does run validation and both events.
                if (_DescOperacaoFinalidade != value)
                {
                    // The setter itself does no length check; a 61-character description reaches
                    // the field only if ValidateProperty lets it through.
                    ValidateProperty("DescOperacaoFinalidade", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    // Listeners get the new text only after the field holds it, matching the order
                    // used by every numeric member above.
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
    }
}
