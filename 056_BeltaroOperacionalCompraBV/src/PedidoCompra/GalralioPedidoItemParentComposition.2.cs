/*
 * Adds eleven data-bound properties to a partial entity class derived from Beltaro.Data.Entity.
 * Each property reads and writes a private field with the same name prefixed by an underscore.
 * Every setter follows the same sequence: compare with the stored value, return silently if equal,
 * call ValidateProperty, raise the changing notification, assign, then raise the changed
 * notification. The attributes carry the serialization names, display labels and order, and
 * metadata strings whose EdmKey maps the property to a column. Some keys point to
 * GALRALIO_PEDIDO_ITEM itself; others point to the joined STK_DEPOSITO, GALRALIO_PEDIDO_STATUS or
 * GALRALIO_PEDIDO tables.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System;
    using System.ComponentModel.Composition;
    using System.Data.Entity;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using Beltaro.Operacional.BM;
    using BV = Beltaro.Operacional.Compra.BV;

    public partial class GalralioPedidoItemParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Nullable deposit identifier filled through the LookUpStkDepositoItem lookup, which shows
        /// CodDeposito and DescDeposito and hides the id column itself. Unlike the two status
        /// lookups in this class, its LookUpInfo string lists IdFilialPfj[IdFilialPfj] in the
        /// parameter slot, so the lookup is tied to the IdFilialPfj value. The metadata allows null
        /// (IsNull[true]), which matches the Nullable&lt;int&gt; type.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#4#false##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public System.Nullable<int> IdStkDeposito
        {
            get
            {
                // Returns the stored field directly, with nothing computed or loaded on read.
                return this._IdStkDeposito;
            }
            set
            {
                // Nullable<int> uses lifted comparison. Setting null over null, or 4 over 4, does
                // nothing. Setting 0 over null counts as a change and raises both notifications,
                // because null and 0 are not equal.
                if ((this._IdStkDeposito != value))
                {
                    // Validation runs before any notification or assignment. While it runs, the
                    // field and every reader still see the previous value.
                    this.ValidateProperty("IdStkDeposito", value);

                    // The field still holds the old value when the changing notification is
                    // raised. It holds the new value only by the time the changed notification
                    // follows the assignment. Reordering these three lines would change what
                    // listeners observe.
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }


        /// <summary>
        /// This value comes from the joined order status (GALRALIO_PEDIDO_STATUS) rather than from a
        /// column of the line itself. It is marked required for data contract serialization, so it
        /// is always emitted, even when false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "InativoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#InativoStatus#false##0:0##Inativo#2#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO")]
        public bool InativoStatus
        {
            get
            {
                return this._InativoStatus;
            }
            set
            {
                // For a bool, a change happens only on a real flip. Writing false to a fresh
                // instance, whose field starts false, raises no notifications.
                if ((this._InativoStatus != value))
                {
                    this.ValidateProperty("InativoStatus", value);

                    this.RaiseDataMemberChanging("InativoStatus");
                    this._InativoStatus = value;
                    this.RaiseDataMemberChanged("InativoStatus");
                }
            }
        }


        /// <summary>
        /// The status type is drawn from the LX_STATUS_GALRALIO_PEDIDO domain and is shown in a combo
        /// box linked to DescStatus. Because the value is a non-nullable int, an entity that was
        /// never loaded reads 0, not "no status".
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusGalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescStatus];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Tipo de Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO")]
        public int LxStatusGalralioPedido
        {
            get
            {
                return this._LxStatusGalralioPedido;
            }
            set
            {
                // The setter accepts any int without a range or domain check of its own. A
                // constraint tied to LX_STATUS_GALRALIO_PEDIDO can apply only if ValidateProperty
                // enforces it.
                if ((this._LxStatusGalralioPedido != value))
                {
                    this.ValidateProperty("LxStatusGalralioPedido", value);

                    this.RaiseDataMemberChanging("LxStatusGalralioPedido");
                    this._LxStatusGalralioPedido = value;
                    this.RaiseDataMemberChanged("LxStatusGalralioPedido");
                }
            }
        }


        /// <summary>
        /// The order number is read from the parent order (GALRALIO_PEDIDO) and formatted with N0. With
        /// a default of 0, a line without a parent order shows 0 and is not distinguished from a
        /// missing number.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Pedido do UX", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO")]
        public int NumeroPedido
        {
            get
            {
                return this._NumeroPedido;
            }
            set
            {
                // Writing the same order number again is a no-op. This means reloading an
                // unchanged parent value does not mark the line as changed through these
                // notifications.
                if ((this._NumeroPedido != value))
                {
                    this.ValidateProperty("NumeroPedido", value);

                    this.RaiseDataMemberChanging("NumeroPedido");
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }


        /// <summary>
        /// The supplier item number is capped at 30 characters by BeltaroStringLength, which
        /// matches Precision[30:0]. The column is nullable.
        /// </summary>
        [DataMember(Name = "NumItemFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Item Fornecedor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(30)]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR")]
        public String NumItemFornecedor
        {
            get
            {
                return this._NumItemFornecedor;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Null and the empty string are different values:
                // replacing null with "" runs validation and both notifications.
                if ((this._NumItemFornecedor != value))
                {
                    // The 30-character limit is declared only by attribute. This setter neither
                    // trims nor truncates, so any enforcement of the limit happens inside
                    // ValidateProperty.
                    this.ValidateProperty("NumItemFornecedor", value);

                    this.RaiseDataMemberChanging("NumItemFornecedor");
                    this._NumItemFornecedor = value;
                    this.RaiseDataMemberChanged("NumItemFornecedor");
                }
            }
        }


        /// <summary>
        /// Surcharge percentage for the line. The metadata gives precision 5:2, an N2 display
        /// format and DefaultValue[0], while the CLR type stays nullable. A line with no surcharge
        /// can therefore hold either null or 0, and code reading the value must handle both.
        /// </summary>
        [DataMember(Name = "PorcAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "% Acréscimo Item", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM")]
        public System.Nullable<decimal> PorcAcrescimoItem
        {
            get
            {
                return this._PorcAcrescimoItem;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale. Setting 1.00m over a
                // stored 1.0m counts as equal, raises nothing, and leaves 1.0m with its original
                // scale in the field.
                if ((this._PorcAcrescimoItem != value))
                {
                    this.ValidateProperty("PorcAcrescimoItem", value);

                    this.RaiseDataMemberChanging("PorcAcrescimoItem");
                    this._PorcAcrescimoItem = value;
                    this.RaiseDataMemberChanged("PorcAcrescimoItem");
                }
            }
        }


        /// <summary>
        /// Discount percentage for the line, declared exactly like the surcharge above: nullable
        /// decimal, precision 5:2, N2 format. Its display Order is 6, one after the surcharge's 5.
        /// </summary>
        [DataMember(Name = "PorcDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "% Desconto Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM")]
        public System.Nullable<decimal> PorcDescontoItem
        {
            get
            {
                return this._PorcDescontoItem;
            }
            set
            {
                // Null and 0 differ under lifted comparison. Clearing a 0 discount to null raises
                // both notifications even though both values may display alike.
                if ((this._PorcDescontoItem != value))
                {
                    this.ValidateProperty("PorcDescontoItem", value);

                    this.RaiseDataMemberChanging("PorcDescontoItem");
                    this._PorcDescontoItem = value;
                    this.RaiseDataMemberChanged("PorcDescontoItem");
                }
            }
        }


        /// <summary>
        /// Non-nullable gross unit price with precision 15:2 and an N2 display format. IsRequired
        /// in the data contract means deserialization expects the member to be present. Because the
        /// type cannot be null, an unset price reads as 0 rather than as absent.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PrecoUnitarioBruto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Unitário", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO")]
        public decimal PrecoUnitarioBruto
        {
            get
            {
                return this._PrecoUnitarioBruto;
            }
            set
            {
                // Same guard as the other decimals. Only a numeric difference, such as 10.50 to
                // 10.51, passes through validation and the notifications.
                if ((this._PrecoUnitarioBruto != value))
                {
                    this.ValidateProperty("PrecoUnitarioBruto", value);

                    this.RaiseDataMemberChanging("PrecoUnitarioBruto");
                    this._PrecoUnitarioBruto = value;
                    this.RaiseDataMemberChanged("PrecoUnitarioBruto");
                }
            }
        }


        /// <summary>
        /// Of the three quantities in this file, only this one has IsEditable[true], no
        /// DefaultValue and precision 8:0; the other two use 15:0. It is typed as decimal even
        /// though the metadata declares no decimal places. The setter stores a fractional value
        /// such as 2.5 unless ValidateProperty rejects it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeAlterar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Alterar", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR")]
        public decimal QtdeAlterar
        {
            get
            {
                return this._QtdeAlterar;
            }
            set
            {
                // Display Order 9 is shared with IdStkDeposito and QtdeEntregar, so the Order
                // value alone does not fix where this column appears among them.
                if ((this._QtdeAlterar != value))
                {
                    this.ValidateProperty("QtdeAlterar", value);

                    this.RaiseDataMemberChanging("QtdeAlterar");
                    this._QtdeAlterar = value;
                    this.RaiseDataMemberChanged("QtdeAlterar");
                }
            }
        }


        /// <summary>
        /// Cancelled quantity for the line. It is required, non-nullable and defaults to 0 in the
        /// metadata, so a line with nothing cancelled serializes an explicit 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeCancelada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Cancelada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA")]
        public decimal QtdeCancelada
        {
            get
            {
                return this._QtdeCancelada;
            }
            set
            {
                // An unchanged cancelled quantity is filtered out here, before validation, so
                // repeated writes of the same figure cost nothing and notify no one.
                if ((this._QtdeCancelada != value))
                {
                    this.ValidateProperty("QtdeCancelada", value);

                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }


        /// <summary>
        /// Quantity still to deliver, declared like QtdeCancelada: precision 15:0, N0 format,
        /// default 0, not editable in the metadata. This class holds it as an independent field and
        /// does not compute it from any other quantity.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeEntregar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Entregar", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR")]
        public decimal QtdeEntregar
        {
            get
            {
                return this._QtdeEntregar;
            }
            set
            {
                // As with every setter in this class, the stored value and its notifications
                // change only when the new value differs.
                if ((this._QtdeEntregar != value))
                {
                    this.ValidateProperty("QtdeEntregar", value);

                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    // Raised last, after the field already holds the new quantity, so handlers
                    // reading QtdeEntregar see the updated figure.
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }
    }
}
