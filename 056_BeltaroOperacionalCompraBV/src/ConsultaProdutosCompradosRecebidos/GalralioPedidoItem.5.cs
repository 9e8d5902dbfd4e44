/*
 * Holds five decimal values of an order line as change-tracked, serializable properties. Each
 * setter follows the same sequence: compare with the backing field, validate, raise a changing
 * notice, store, then raise a changed notice, so observers get a before-and-after pair around
 * every real change. The two required quantities are keyed through GALRALIO_PEDIDO and carry
 * lookup metadata. The three nullable apportionment values are keyed on GALRALIO_PEDIDO_ITEM and
 * have no lookup. The attributes shape data-contract and XML output, the generated display order
 * and format, and the filter and Edm keys used by the surrounding framework.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    public partial class GalralioPedidoItem : Entity
    {
        /// <summary>
        /// The data contract marks this quantity as required and always emits it, so a zero total
        /// still goes on the wire and a client can tell it apart from a missing member. Its filter
        /// and Edm keys go through GALRALIO_PEDIDO, so the value is the order's total to deliver,
        /// repeated on every one of its lines, not a per-line figure.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeTotalEntregar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Total Entregar", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Qtde Total Entregar)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qtde Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#QtdeTotalEntregar#false##15:5##Qtde Total Entregar#13#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]#DataConfirmacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataDigitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR")]
        public decimal QtdeTotalEntregar
        {
            // Returns the stored field as is, with no computation or validation on read, so it
            // shows whatever was last set or loaded.
            get { return _QtdeTotalEntregar; }
            // A setter that receives the current value exits early and does nothing, so repeated
            // assignments from data binding do not produce repeated notifications.
            set
            {
                // Decimal equality compares numeric value and ignores scale. Setting 5.00000m over
                // a stored 5m counts as equal, so the field keeps 5m with its original scale and
                // no event fires.
                if (_QtdeTotalEntregar != value)
                {
                    // Validation gets the incoming value while the old one is still stored, so a
                    // validator that reads the property still sees the previous quantity.
                    ValidateProperty("QtdeTotalEntregar", value);
                    // The changing notice goes out before assignment, so a handler that reads the
                    // getter here gets the old value.
                    RaiseDataMemberChanging("QtdeTotalEntregar");
                    // The field is written only after validation and the changing notice have both
                    // run, so the new value becomes visible only after those steps.
                    _QtdeTotalEntregar = value;
                    // The changed notice comes after the store, so a handler that reads the getter
                    // now gets the new value. Moving it above the assignment would hand listeners
                    // stale data.
                    RaiseDataMemberChanged("QtdeTotalEntregar");
                }
            }
        }

        /// <summary>
        /// This is also a required, always-emitted member. Its keys go through GALRALIO_PEDIDO as well,
        /// so it carries the order-level total ordered. Its precision is 15:5 and it displays as
        /// N5, so up to five decimal places pass through unrounded, for example 12.34567.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeTotalPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Total Pedido", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Qtde Total Pedido)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qtde Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#QtdeTotalPedido#false##15:5##Qtde Total Pedido#14#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]#DataConfirmacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataDigitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO")]
        public decimal QtdeTotalPedido
        {
            // Like the other getters, this reads the backing field directly, so a lookup or a load
            // that writes the field without the setter triggers no validation and no events.
            get { return _QtdeTotalPedido; }
            // This has the same compare, validate, notify and store sequence as the delivery
            // quantity, so the two totals behave the same to any listener.
            set
            {
                // A value type comparison means 0m is a real value here, not an absent one.
                // Setting 0m on a fresh instance whose field is already 0m raises nothing.
                if (_QtdeTotalPedido != value)
                {
                    // The property name is passed as a string literal, and the same text appears
                    // in the validation call and in both notices. Renaming the property means
                    // updating all four strings together, or the calls will name a member that no
                    // longer exists.
                    ValidateProperty("QtdeTotalPedido", value);
                    // Raised before the field changes so the pair of notices brackets the store,
                    // in the same order as every other setter here.
                    RaiseDataMemberChanging("QtdeTotalPedido");
                    // Because the type is a non-nullable decimal, no null check is needed; every
                    // assignment that passes the equality guard lands here.
                    _QtdeTotalPedido = value;
                    // Listeners learn of the new order total only after it is stored, and only if
                    // it differed numerically from the old one.
                    RaiseDataMemberChanged("QtdeTotalPedido");
                }
            }
        }

        /// <summary>
        /// This member is nullable and not required, unlike the two quantities. A line with no
        /// share of the surcharge carries null rather than zero. Precision is 15:2 with N2 display,
        /// and the filter key is on GALRALIO_PEDIDO_ITEM, so this is the line's own share.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "RateioAcrescimoPedido")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Rateio Acrescimo Pedido", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO")]
        public decimal? RateioAcrescimoPedido
        {
            // Returns null when no value has been assigned or loaded, so callers must handle null
            // before doing arithmetic with it.
            get { return _RateioAcrescimoPedido; }
            // The guard uses lifted nullable comparison: null against a number counts as
            // different, and null against null counts as equal.
            set
            {
                // Worked through: stored null and new 0m gives true, so the change runs. Stored
                // null and new null gives false, so nothing happens. Stored 2.5m and new 2.50m
                // gives false because scale is ignored.
                if (_RateioAcrescimoPedido != value)
                {
                    // Null is a legal input and reaches validation like any number, so a validator
                    // for this member has to accept a null argument.
                    ValidateProperty("RateioAcrescimoPedido", value);
                    RaiseDataMemberChanging("RateioAcrescimoPedido");
                    _RateioAcrescimoPedido = value;
                    // Clearing the value to null also raises this notice, so listeners cannot
                    // assume the new value is a number.
                    RaiseDataMemberChanged("RateioAcrescimoPedido");
                }
            }
        }

        /// <summary>
        /// The discount share follows the surcharge share's contract: it is not required, it is
        /// nullable, and it is keyed on GALRALIO_PEDIDO_ITEM, so it belongs to the line rather than
        /// the order. Display order 14 puts it after the surcharge. Precision 15:2 with N2 format
        /// shows 3.456 as 3.46, but the decimal itself keeps whatever scale was assigned.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "RateioDescontoPedido")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Rateio Desconto Pedido", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO")]
        public decimal? RateioDescontoPedido
        {
            // A null here means the line has no discount share, which is different from a share of
            // zero and is reported differently by the change guard.
            get { return _RateioDescontoPedido; }
            // Assigning null over a stored number counts as a change, so validation and both
            // notices run even though the result is empty.
            set
            {
                // With stored 1.5m, assigning 1.50m is a no-op, while assigning null or 1.6m goes
                // through the full sequence below.
                if (_RateioDescontoPedido != value)
                {
                    // Runs before any notice, so handlers of the changing notice only see values
                    // that have already gone through the validation call.
                    ValidateProperty("RateioDescontoPedido", value);
                    RaiseDataMemberChanging("RateioDescontoPedido");
                    _RateioDescontoPedido = value;
                    // Fires only after the store, matching the order of the sibling setters, so
                    // listeners can read the new share or null through the getter.
                    RaiseDataMemberChanged("RateioDescontoPedido");
                }
            }
        }

        /// <summary>
        /// This member closes the apportionment group with display order 15. Like the other two
        /// shares, it is marked IsEditable and IsNull in its functional metadata, which matches its
        /// nullable type, and it has no lookup, so the filter applies directly to the line column
        /// GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "RateioOutrasDespesas")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Rateio Outras Despesas", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS")]
        public decimal? RateioOutrasDespesas
        {
            // Returns the stored share or null, with no derivation from the other two shares or
            // from the order totals.
            get { return _RateioOutrasDespesas; }
            // Nothing ties this value to the surcharge or discount shares, so each of the three
            // can be set, cleared or left null on its own.
            set
            {
                // The lifted comparison means only a real transition between null and a number, or
                // between two different numbers, moves past this point.
                if (_RateioOutrasDespesas != value)
                {
                    // The incoming value, which may be null, is checked before the old value is
                    // replaced.
                    ValidateProperty("RateioOutrasDespesas", value);
                    // This notice precedes the store so observers can still capture the prior
                    // value.
                    RaiseDataMemberChanging("RateioOutrasDespesas");
                    _RateioOutrasDespesas = value;
                    // Completes the pair, and the new value or null is now what the getter
                    // returns.
                    RaiseDataMemberChanged("RateioOutrasDespesas");
                }
            }
        }
    }
}
