/*
 * Declares ten numeric properties of an order-item entity: prices, a discount percentage and
 * several quantities, in a partial class deriving from Entity. Each getter returns its backing
 * field. Each setter first ignores a value equal to the stored one, then validates the value,
 * raises a changing notification, writes the field and raises a changed notification. The
 * attributes carry metadata for data-contract and XML serialization, for display and editing, and
 * for Beltaro field mapping. Most properties map to GALRALIO_PEDIDO_ITEM columns;
 * QtdeTotalCancelada reaches GALRALIO_PEDIDO through a lookup.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    
    
    /// <summary>
    /// The 'GalralioPedidoItem' class.
    /// </summary>
    public partial class GalralioPedidoItem : Entity
    {
        
        #region Propriedades
        
        /// <summary>
        /// This is the only property here that is nullable, matching IsNull[true], and the only
        /// DataMember without IsRequired, so a data-contract payload may omit it. With
        /// EmitDefaultValue=true, a null discount is still written out rather than skipped.
        /// </summary>
        [DataMember(Name="PorcDescontoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Porc Desconto Item", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM")]
        public System.Nullable<decimal> PorcDescontoItem
        {
            get
            {
                return this._PorcDescontoItem;
            }
            set
            {
                // The lifted != on Nullable<decimal> treats two nulls as equal, so assigning null
                // over null does nothing. Null against 0 counts as a difference, so clearing a 0
                // discount to null runs validation and raises both notifications.
                if ((this._PorcDescontoItem != value))
                {
                    // Validation is handed the candidate value while the getter still returns the
                    // old one, because nothing has been written yet.
                    this.ValidateProperty("PorcDescontoItem", value);
                    // Changing is raised while the field still holds the old value, and Changed is
                    // raised only after the write. Code that reads PorcDescontoItem during the
                    // Changing call gets the previous discount; during the Changed call it gets
                    // the new one. Moving the write above this line would give both notifications
                    // the same value.
                    this.RaiseDataMemberChanging("PorcDescontoItem");
                    this._PorcDescontoItem = value;
                    // Changed is raised only after the field holds the new value. This line and
                    // the three above run only when the value differs, so repeated equal
                    // assignments raise no notifications at all.
                    this.RaiseDataMemberChanged("PorcDescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Preco, QtdeEntregue and QtdePedida all carry EdmKey "0", FilterDataKey[0] and
        /// ExcludedAsFilter[true], so they cannot be used as query filters, unlike the fields
        /// mapped to GALRALIO_PEDIDO_ITEM columns. They also share Display Order 0, so their relative
        /// position among themselves is not fixed by that order.
        /// </summary>
        [DataMember(IsRequired=true, Name="Preco", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Preço", Description="Preço", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public decimal Preco
        {
            get
            {
                return this._Preco;
            }
            set
            {
                // Decimal equality ignores scale, so 10.5m and 10.50m compare equal. Assigning
                // 10.50 over a stored 10.5 is skipped entirely, and the stored value keeps its
                // original scale.
                if ((this._Preco != value))
                {
                    this.ValidateProperty("Preco", value);
                    this.RaiseDataMemberChanging("Preco");
                    // The write happens between the two notifications, in the same position as in
                    // every other setter in this class, so all ten properties notify in one
                    // consistent pattern.
                    this._Preco = value;
                    this.RaiseDataMemberChanged("Preco");
                }
            }
        }
        
        /// <summary>
        /// DataMember Name fixes the data-contract name independently of the C# name, while
        /// XmlAttribute() without a name takes the property name. Renaming this property would
        /// therefore change its XML attribute name but not its data-contract name. It is the only
        /// property with scale 3 (Precision[15:3], N3): 12.341 formatted with N3 reads 12.341,
        /// whereas with N2 it would read 12.34.
        /// </summary>
        [DataMember(IsRequired=true, Name="PrecoUnitarioBruto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Preco Unitario Bruto", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO")]
        public decimal PrecoUnitarioBruto
        {
            get
            {
                return this._PrecoUnitarioBruto;
            }
            set
            {
                // The equality skip applies to zero as well. When the field already holds 0,
                // assigning 0 neither validates nor raises either notification.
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
        /// QtdeAlterar, QtdeCancelada, QtdeEntregar and QtdePedido share Precision[15:5], are
        /// editable and filter on their own GALRALIO_PEDIDO_ITEM column key. QtdeAlterar uses the
        /// N5 format, so a stored 1.5 is shown as 1.50000.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeAlterar", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Alterar", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR")]
        public decimal QtdeAlterar
        {
            get
            {
                return this._QtdeAlterar;
            }
            set
            {
                if ((this._QtdeAlterar != value))
                {
                    // Validation runs before any notification, so when validation stops the
                    // assignment, listeners are never told of a change that did not happen.
                    this.ValidateProperty("QtdeAlterar", value);
                    this.RaiseDataMemberChanging("QtdeAlterar");
                    this._QtdeAlterar = value;
                    this.RaiseDataMemberChanged("QtdeAlterar");
                }
            }
        }
        
        /// <summary>
        /// Display Order 10 places this column between QtdeAlterar (9) and the two fields sharing
        /// Order 11. Like the others with IsRequired=true, it must be present when deserializing
        /// with DataContractSerializer, or a SerializationException is thrown.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeCancelada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Cancelada", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA")]
        public decimal QtdeCancelada
        {
            get
            {
                return this._QtdeCancelada;
            }
            set
            {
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
        /// Five decimal places are stored, but the N0 format drops them on display: a stored 12.25
        /// is shown as 12, while the full value is still kept, serialized and compared by the
        /// setter. Its Display Order 11 is shared with QtdeTotalCancelada, so that order alone does
        /// not settle which of the two comes first.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeEntregar", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Quantidade à Entregar", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR")]
        public decimal QtdeEntregar
        {
            get
            {
                return this._QtdeEntregar;
            }
            set
            {
                // A change that is invisible under N0, such as 12.25 to 12.4, still differs as a
                // decimal, so it passes this check and raises both notifications.
                if ((this._QtdeEntregar != value))
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }
        
        /// <summary>
        /// The scale is 2 here, and the N0 display rounds to whole units, so a stored 3.75 is shown
        /// as 4. The FunctionalPoint marks this field IsEditable[false] and excludes it from
        /// filtering.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeEntregue", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Quantidade Entregue", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public decimal QtdeEntregue
        {
            get
            {
                return this._QtdeEntregue;
            }
            set
            {
                if ((this._QtdeEntregue != value))
                {
                    this.ValidateProperty("QtdeEntregue", value);
                    this.RaiseDataMemberChanging("QtdeEntregue");
                    this._QtdeEntregue = value;
                    this.RaiseDataMemberChanged("QtdeEntregue");
                }
            }
        }
        
        /// <summary>
        /// QtdePedida (scale 2, EdmKey 0) and QtdePedido below (scale 5, mapped to
        /// GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO) are separate fields. Neither setter touches the
        /// other's backing field, so keeping the two in step is left to callers.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdePedida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Quantidade Pedida", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public decimal QtdePedida
        {
            get
            {
                return this._QtdePedida;
            }
            set
            {
                // Only QtdePedida's own field is compared and written here. Setting this property
                // leaves QtdePedido unchanged, even when both describe the same order line.
                if ((this._QtdePedida != value))
                {
                    this.ValidateProperty("QtdePedida", value);
                    this.RaiseDataMemberChanging("QtdePedida");
                    this._QtdePedida = value;
                    this.RaiseDataMemberChanged("QtdePedida");
                }
            }
        }
        
        /// <summary>
        /// Display Order 12 is the highest among these properties, so this column sorts after all
        /// others that carry an explicit order.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdePedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Pedido", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO")]
        public decimal QtdePedido
        {
            get
            {
                return this._QtdePedido;
            }
            set
            {
                if ((this._QtdePedido != value))
                {
                    this.ValidateProperty("QtdePedido", value);
                    this.RaiseDataMemberChanging("QtdePedido");
                    this._QtdePedido = value;
                    this.RaiseDataMemberChanged("QtdePedido");
                }
            }
        }
        
        /// <summary>
        /// LookUpDisplayColumns gives captions to eleven order-header columns, and LookUpColumns
        /// flags the same eleven as true. FilterDataKey and EdmKey use a three-part path through
        /// GALRALIO_PEDIDO, while the item's own fields use the two-part GALRALIO_PEDIDO_ITEM form.
        /// The FunctionalPoint marks it IsEditable[false] but leaves it filterable.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeTotalCancelada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Total Cancelada", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Qtde Total Cancelada)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qtde Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Decimal#QtdeTotalCancelada#false##15:5##Qtde Total Cancelada#12#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]#DataConfirmacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataDigitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA")]
        public decimal QtdeTotalCancelada
        {
            get
            {
                // The getter returns whatever was last assigned, with no lookup performed here;
                // filling the value from the header happens outside this accessor.
                return this._QtdeTotalCancelada;
            }
            set
            {
                if ((this._QtdeTotalCancelada != value))
                {
                    // Validation comes before the field is written, so a value rejected here
                    // leaves the old value in place and raises neither change event. Unlike the
                    // other quantities, this one is filled from the order header (EdmKey
                    // GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA) and carries lookup metadata
                    // for LookUpGalralioPedido, so it holds an order total, not this item's cancelled
                    // quantity.
                    this.ValidateProperty("QtdeTotalCancelada", value);
                    this.RaiseDataMemberChanging("QtdeTotalCancelada");
                    this._QtdeTotalCancelada = value;
                    // As in the other setters, this notification follows the write, so a listener
                    // reading QtdeTotalCancelada here sees the new total.
                    this.RaiseDataMemberChanged("QtdeTotalCancelada");
                }
            }
        }
        
        #endregion
    }
}
