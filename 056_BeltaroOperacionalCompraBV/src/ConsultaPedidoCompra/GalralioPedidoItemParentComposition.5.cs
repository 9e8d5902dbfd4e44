/*
 * Holds eleven decimal-valued columns of the GALRALIO_PEDIDO_ITEM record (per their EdmKey values)
 * as properties of a partial entity class derived from Entity, each tagged with serialization,
 * display and publication metadata. Every property follows one pattern: the getter returns its
 * backing field, and the setter does nothing when the incoming value equals the stored one. When
 * the value differs, the setter calls ValidateProperty, then RaiseDataMemberChanging, then assigns
 * the field, then calls RaiseDataMemberChanged, passing the property's name as a string each time.
 * The backing fields are the only state here, and every property relies on that fixed call order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
	/// <summary>
	/// There are no comments for GalralioPedidoItemParentComposition in the schema.
	/// </summary>
	public partial class GalralioPedidoItemParentComposition : Entity
	{
	
		#region Primitive Properties
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "PorcAcrescimoItem")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 5, AutoGenerateField = true, Name="% Acréscimo Item", Description="")]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM")]
        public decimal? PorcAcrescimoItem
        {
            // Reads the field directly, with no validation or notification, so reading the
            // property has no side effects.
            get { return _PorcAcrescimoItem; }
            set
            {
                // Because the type is decimal?, this comparison is lifted: null against null
                // counts as equal and skips the whole block, while null against 0 counts as
                // different, so assigning 0 over an empty value still validates, notifies and
                // stores.
                if (_PorcAcrescimoItem != value)
                {
                    // Validation gets the new value before anything changes, so whatever it does
                    // runs while the field still holds the old value.
                    ValidateProperty("PorcAcrescimoItem", value);
                    // Raised before the assignment, so a handler that reads PorcAcrescimoItem at
                    // this point still gets the previous value.
                    RaiseDataMemberChanging("PorcAcrescimoItem");
                    _PorcAcrescimoItem = value;
                    // Raised only after the field holds the new value, so handlers read the
                    // updated value here; swapping this call with the assignment would hand them
                    // the old one.
                    RaiseDataMemberChanged("PorcAcrescimoItem");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "PorcDescontoItem")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 6, AutoGenerateField = true, Name="% Desconto Item", Description="")]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM")]
        public decimal? PorcDescontoItem
        {
            get { return _PorcDescontoItem; }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 10.50 when 10.5 is stored
                // compares equal: the stored 10.5 keeps its original scale and no validation or
                // event runs.
                if (_PorcDescontoItem != value)
                {
                    // The name is a string literal that the compiler does not tie to the property,
                    // so renaming the property would leave these three calls naming the old one.
                    ValidateProperty("PorcDescontoItem", value);
                    RaiseDataMemberChanging("PorcDescontoItem");
                    _PorcDescontoItem = value;
                    RaiseDataMemberChanged("PorcDescontoItem");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO in the schema.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PrecoUnitarioBruto")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 7, AutoGenerateField = true, Name="Preço Unitário Bruto", Description="")]
		[FunctionalPoint("Precision[15:3];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO")]
        public decimal PrecoUnitarioBruto
        {
            // Non-nullable, unlike the percentage properties above, so the getter always yields a
            // number; DataMember also marks it IsRequired, so data-contract deserialization
            // rejects input that lacks this member.
            get { return _PrecoUnitarioBruto; }
            set
            {
                // Plain decimal comparison with no null case, so writing back the same price, such
                // as 12.345 over 12.345, is dropped without validation or events.
                if (_PrecoUnitarioBruto != value)
                {
                    ValidateProperty("PrecoUnitarioBruto", value);
                    RaiseDataMemberChanging("PrecoUnitarioBruto");
                    _PrecoUnitarioBruto = value;
                    RaiseDataMemberChanged("PrecoUnitarioBruto");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA in the schema.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeCancelada")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 8, AutoGenerateField = true, Name="Quantidade Cancelada", Description="")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA")]
        public decimal QtdeCancelada
        {
            get { return _QtdeCancelada; }
            set
            {
                // Assigning the value already held is a no-op, so code that wants the
                // notifications to fire again cannot get them by re-setting the same number.
                if (_QtdeCancelada != value)
                {
                    // Runs only on a real change; for example, going from 0 to 2 validates 2,
                    // while assigning 0 over 0 never reaches this line.
                    ValidateProperty("QtdeCancelada", value);
                    RaiseDataMemberChanging("QtdeCancelada");
                    // The field changes only between the two notifications, so listeners observe
                    // the sequence changing, new value, changed.
                    _QtdeCancelada = value;
                    RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR in the schema.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeEntregar")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 9, AutoGenerateField = true, Name="Quantidade Entregar", Description="")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR")]
        public decimal QtdeEntregar
        {
            get { return _QtdeEntregar; }
            set
            {
                if (_QtdeEntregar != value)
                {
                    // Once this call returns, the changing event, the assignment and the changed
                    // event follow with no further condition, so listeners see them as a matched
                    // pair.
                    ValidateProperty("QtdeEntregar", value);
                    RaiseDataMemberChanging("QtdeEntregar");
                    // Stores the incoming value as given; nothing in this setter rounds or clamps
                    // it.
                    _QtdeEntregar = value;
                    RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "QtdeMinCompra")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 17, AutoGenerateField = true, Name="Quantidade Mín. Compra", Description="")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Quantidade Mín. Compra#8#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA")]
        public decimal? QtdeMinCompra
        {
            // The metadata binds this value to LookUpPrdSkuProduto over PRD_SKU_PRODUTO, but the
            // getter and setter hold it as a plain field and run no lookup themselves.
            get { return _QtdeMinCompra; }
            set
            {
                // Nullable like the percentages, so clearing it by assigning null over a stored 0
                // counts as a change and goes through validation and both notifications.
                if (_QtdeMinCompra != value)
                {
                    ValidateProperty("QtdeMinCompra", value);
                    // Same ordering as the other setters: handlers reading QtdeMinCompra during
                    // this call still see the old value.
                    RaiseDataMemberChanging("QtdeMinCompra");
                    _QtdeMinCompra = value;
                    RaiseDataMemberChanged("QtdeMinCompra");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO in the schema.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdePedido")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 10, AutoGenerateField = true, Name="Quantidade Pedido", Description="")]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO")]
        public decimal QtdePedido
        {
            // Non-nullable like the other Qtde properties here, except QtdeMinCompra, which is
            // decimal?.
            get { return _QtdePedido; }
            set
            {
                // The guard compares the full decimal even though the metadata formats the value
                // as N0, so 3 and 3.4 differ, and if the setter completes, the field holds exactly
                // 3.4.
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
		/// There are no comments for GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "RateioAcrescimoPedido")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 11, AutoGenerateField = true, Name="Rateio Acréscimo Pedido", Description="")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO")]
        public decimal? RateioAcrescimoPedido
        {
            get { return _RateioAcrescimoPedido; }
            // Data-contract and XmlSerializer deserialization assign public properties through
            // their setters, so loaded values pass through the same guard, validation and
            // notifications as values set in code.
            set
            {
                // With nullable operands, a null arriving over a stored null is skipped and raises
                // no events.
                if (_RateioAcrescimoPedido != value)
                {
                    ValidateProperty("RateioAcrescimoPedido", value);
                    RaiseDataMemberChanging("RateioAcrescimoPedido");
                    // The only write in this setter; nothing else in these accessors derives this
                    // value from other properties.
                    _RateioAcrescimoPedido = value;
                    RaiseDataMemberChanged("RateioAcrescimoPedido");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "RateioDescontoPedido")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 12, AutoGenerateField = true, Name="Rateio Desconto Pedido", Description="")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO")]
        public decimal? RateioDescontoPedido
        {
            get { return _RateioDescontoPedido; }
            // Like the other setters, this one reads and writes only its own field, so it leaves
            // every other property untouched.
            set
            {
                // Equal values skip everything below; for example, 5.00 over a stored 5 is treated
                // as unchanged.
                if (_RateioDescontoPedido != value)
                {
                    // Validation is keyed by the literal "RateioDescontoPedido", which must stay
                    // identical in all three calls for validation and both events to refer to the
                    // same property.
                    ValidateProperty("RateioDescontoPedido", value);
                    RaiseDataMemberChanging("RateioDescontoPedido");
                    _RateioDescontoPedido = value;
                    RaiseDataMemberChanged("RateioDescontoPedido");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "RateioOutrasDespesas")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 13, AutoGenerateField = true, Name="Rateio Outras Despesas", Description="")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS")]
        public decimal? RateioOutrasDespesas
        {
            get { return _RateioOutrasDespesas; }
            set
            {
                // Lifted comparison: 0 against null differs and proceeds, null against null is
                // equal and returns at once.
                if (_RateioOutrasDespesas != value)
                {
                    ValidateProperty("RateioOutrasDespesas", value);
                    RaiseDataMemberChanging("RateioOutrasDespesas");
                    // The assignment sits between the two notifications; moving it before
                    // RaiseDataMemberChanging would let changing handlers read the new value.
                    _RateioOutrasDespesas = value;
                    RaiseDataMemberChanged("RateioOutrasDespesas");
                }
            }
        }
	
		/// <summary>
		/// There are no comments for GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ValorAcrescimoItem")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Order = 14, AutoGenerateField = true, Name="Valor Acréscimo Item", Description="")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem
        {
            // Defined next to PorcAcrescimoItem, but nothing in these accessors links the two, so
            // setting one leaves the other unchanged.
            get { return _ValorAcrescimoItem; }
            set
            {
                // A null assigned over a stored null is skipped here, as in every nullable setter
                // above.
                if (_ValorAcrescimoItem != value)
                {
                    ValidateProperty("ValorAcrescimoItem", value);
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    _ValorAcrescimoItem = value;
                    // Last step of the setter; it returns right after, with no value or flag
                    // telling the caller whether a change happened.
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

		#endregion
	}

}
