/*
 * Holds one GALRALIO_PEDIDO_ITEM row as a Beltaro.Data.Entity and exposes six integer keys: the
 * item's SKU, the item's own line status, and values reached through its order, namely the order
 * status and its type code, the store, and the store's sales channel. Every setter follows the
 * same path. It returns at once when the new value equals the stored one; otherwise it calls
 * ValidateProperty, raises the changing notice, writes the backing field and raises the changed
 * notice, each step keyed by the property's name string. The attributes carry the contract for
 * other layers. DataMember names and required flags drive data-contract serialization,
 * XmlAttribute maps each property to an XML attribute, and DisplayAttribute orders the properties
 * for generated UI. The FunctionalPoint and BeltaroPublicationField strings describe lookup,
 * filter and EDM path settings per field.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Data;

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    /// <summary>Visão de publicação que refere-se à entidade GALRALIO_PEDIDO_ITEM</summary>
    public partial class GalralioPedidoItem : Beltaro.Data.Entity
    {
        /// <summary>Descrição da propriedade Id Ljv Canal Venda</summary>
        [DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qtde Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLjvCanalVenda#false##12:0##Id Ljv Canal Venda#19#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]#DataConfirmacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataDigitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public Nullable<Int32> IdLjvCanalVenda
        {
            // Returns the stored value with no load or lookup, so it is null until something
            // assigns it. Its EdmKey path runs
            // GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA, so the value
            // describes the sales channel of the store on this item's order, not a column of the
            // item itself.
            get
            {
                return _IdLjvCanalVenda;
            }

            set
            {
                // The comparison on Nullable<Int32> is lifted. Null against null counts as equal,
                // so assigning null over null is a no-op, while null against 5 or 5 against null
                // counts as a change. Skipping equal values keeps ValidateProperty and both
                // notices from firing when nothing changes.
                if (_IdLjvCanalVenda != value)
                {
                    // Validation runs first, while the field still holds the old value. If
                    // ValidateProperty throws, neither notice is raised and the old value stays in
                    // place. The name is passed as a literal here and in both notices, so renaming
                    // the property means updating all three strings together.
                    ValidateProperty("IdLjvCanalVenda", value);
                    // Raised before the write, so a listener handling it still reads the old
                    // value. The same sequence of changing, write, changed appears in every setter
                    // of this class.
                    RaiseDataMemberChanging("IdLjvCanalVenda");
                    _IdLjvCanalVenda = value;
                    // Raised only after the field holds the new value, so a handler reading
                    // IdLjvCanalVenda here sees the update, for example 7 rather than the previous
                    // null.
                    RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }

        /// <summary>Descrição da propriedade Id Loja</summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA")]
        public Nullable<Int32> IdLoja
        {
            // Plain read of the stored store id; null when unset. At DisplayAttribute Order 24 it
            // has the largest order in this class, so layouts that sort by Order place Id Loja
            // after every other field. Its EdmKey reaches LJV_LOJA.ID_LOJA through the item's
            // order.
            get
            {
                return _IdLoja;
            }

            set
            {
                // Same lifted comparison as IdLjvCanalVenda. Writing null over null does nothing,
                // while moving between a store id and null, in either direction, is a real change.
                if (_IdLoja != value)
                {
                    // The literal "IdLoja" here and in both notices below has to match the
                    // property name, or validation and change listeners would be keyed to a
                    // different member.
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    // The write sits between the two notices, so the changing handler sees the old
                    // store and the changed handler sees the new one.
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>Descrição da propriedade Id Pedido Status</summary>
        [DataMember(IsRequired = true, Name = "IdPedidoStatus", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pedido Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido\" : \"Tipo da Situação do Pedido\", \"DescStatus\" : \"Situação do Pedido\"}];LookUpColumns[{\"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : false, \"DescStatus\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPedidoStatus#true##12:0##Id Pedido Status#0#false##::LookUpGalralioPedidoStatus##false#false##GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public Int32 IdPedidoStatus
        {
            // A plain Int32, so it can never be null and reads 0 before assignment. With
            // DataMember IsRequired, a payload that omits it fails data-contract deserialization.
            // EmitDefaultValue true means it is written even when it is 0.
            get
            {
                return _IdPedidoStatus;
            }

            set
            {
                // Ordinary integer comparison. For example, setting 3 over 3 does nothing, while
                // setting 4 over 3 runs validation and raises both notices.
                if (_IdPedidoStatus != value)
                {
                    // ValidateProperty receives the proposed value before it is stored, so a
                    // rejection there leaves the old status unchanged.
                    ValidateProperty("IdPedidoStatus", value);
                    RaiseDataMemberChanging("IdPedidoStatus");
                    _IdPedidoStatus = value;
                    // Raised only after the order status field holds its new value.
                    RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }

        /// <summary>Descrição da propriedade Id Pedido Status Item</summary>
        [DataMember(Name = "IdPedidoStatusItem", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pedido Status Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Id Pedido Status Item)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"IdPedidoStatusItem\" : \"Id Pedido Status Item\", \"DescStatusItem\" : \"Situação do item\"}];LookUpColumns[{\"IdPedidoStatusItem\" : false, \"DescStatusItem\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS1.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPedidoStatusItem#true##12:0##Id Pedido Status Item#0#false##::LookUpGalralioPedidoStatusItem##false#false#GALRALIO_PEDIDO_STATUS1#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS1.ID_PEDIDO_STATUS")]
        public Nullable<Int32> IdPedidoStatusItem
        {
            // Plain read of the line status; null when the line has none. It shares
            // DisplayAttribute Order 2 with IdPedidoStatus, so the relative position of the two
            // comes from however the consuming layout breaks ties.
            get
            {
                return _IdPedidoStatusItem;
            }

            set
            {
                // This is the line's own status, keyed through GALRALIO_PEDIDO_STATUS1 rather than the
                // order's GALRALIO_PEDIDO_STATUS. It is nullable, unlike IdPedidoStatus, so a line may
                // carry no status while its order always has one. The same null rules as the other
                // nullable setters apply.
                if (_IdPedidoStatusItem != value)
                {
                    // ValidateProperty receives the value as passed, which for this nullable
                    // property may be null.
                    ValidateProperty("IdPedidoStatusItem", value);
                    RaiseDataMemberChanging("IdPedidoStatusItem");
                    // Stored between the two notices, matching the sequence used by the
                    // order-level status setter.
                    _IdPedidoStatusItem = value;
                    RaiseDataMemberChanged("IdPedidoStatusItem");
                }
            }
        }

        /// <summary>Descrição da propriedade Id Sku</summary>
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public Int32 IdSku
        {
            // Plain read of the SKU id. Like IdPedidoStatus it is a required, non-nullable Int32.
            // Its EdmKey goes straight from the item to PRD_SKU_PRODUTO.ID_SKU instead of passing
            // through the order, so it identifies the product on this line itself.
            get
            {
                return _IdSku;
            }

            set
            {
                // Because IdSku cannot be null, an item with no SKU assigned still reads 0.
                // Assigning 0 again does nothing, while assigning 0 over 42 is a normal change
                // that is validated and announced.
                if (_IdSku != value)
                {
                    // Validation precedes the changing notice. If it throws, listeners never hear
                    // of the attempted SKU change and the field keeps its previous value.
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    // Fired after the write, so a handler reading IdSku sees the new id.
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>Descrição da propriedade Situação do Pedido</summary>
        [DataMember(IsRequired = true, Name = "LxStatusGalralioPedido", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situação do Pedido", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Situação do Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido\" : \"Tipo da Situação do Pedido\", \"DescStatus\" : \"Situação do Pedido\"}];LookUpColumns[{\"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : false, \"DescStatus\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo da Situação do Pedido#1#false##::LookUpGalralioPedidoStatus##false#false##GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO")]
        public Int32 LxStatusGalralioPedido
        {
            // Plain read of the order status type code. Its EdmKey reaches
            // LX_STATUS_GALRALIO_PEDIDO on the order's GALRALIO_PEDIDO_STATUS row, the same row
            // that IdPedidoStatus keys. It is a required Int32, so it reads 0 until assigned.
            get
            {
                return _LxStatusGalralioPedido;
            }

            set
            {
                // LxStatusGalralioPedido and IdPedidoStatus share the same LookUpGalralioPedidoStatus setup
                // but are stored and announced separately. Changing one here never updates the
                // other, so callers that keep them in step must set both.
                if (_LxStatusGalralioPedido != value)
                {
                    // The value is drawn from the LX_STATUS_GALRALIO_PEDIDO domain and shown as a combo
                    // box. Any rule limiting it to that domain would have to live in
                    // ValidateProperty, which runs before the value is stored.
                    ValidateProperty("LxStatusGalralioPedido", value);
                    // Announced under its own name only. Listeners on IdPedidoStatus receive
                    // nothing when this value changes.
                    RaiseDataMemberChanging("LxStatusGalralioPedido");
                    // Written after the changing notice and before the changed notice, as in every
                    // other setter here.
                    _LxStatusGalralioPedido = value;
                    // Raised only once the new type code is stored, so handlers read the updated
                    // value.
                    RaiseDataMemberChanged("LxStatusGalralioPedido");
                }
            }
        }
    }
}
