/*
 * Holds part of the GalralioPedidoItem entity: six identifiers for one order item, each stored in
 * a backing field and exposed through a property. Every setter follows the same sequence: compare
 * with the current value, validate, raise the changing notification, assign, then raise the
 * changed notification. An assignment that does not change the value does nothing. The attributes
 * carry the field metadata (database filter keys, lookup names and column maps, display labels and
 * order), and the serialization contracts let the entity travel as XML attributes or as a data
 * contract.
 */
namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel.Composition;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    public partial class GalralioPedidoItem : Entity
    {
        /// <summary>
        /// Propriedade que mapeia o campo --> IdGalralioPedido
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Id Galralio Pedido)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdGalralioPedido#true##12:0##Id Galralio Pedido#3#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Galralio Pedido", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(IsRequired=true, Name="IdGalralioPedido", EmitDefaultValue=true)]
        public int IdGalralioPedido
        {
            // Returns the stored order key without computing anything or raising events, so
            // reading it has no side effects.
            get
            {
                return this._IdGalralioPedido;
            }
            set
            {
                // Assigning the value the field already holds is a no-op that skips validation and
                // both notifications. For example, if the field holds 7, setting 7 again raises
                // nothing, while setting 8 runs the full sequence below.
                if ((this._IdGalralioPedido != value)) {
                    // Validation runs before any notification or assignment. If it throws, the
                    // exception leaves the setter with the old key still stored and no changing or
                    // changed event raised.
                    this.ValidateProperty("IdGalralioPedido", value);
                    // The changing notification is raised while the old key is still in the field,
                    // so anything handling it can still read the previous value.
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    // Choosing an order through the LookUpGalralioPedido lookup also carries over
                    // DescStatusPai, IdPedidoStatusPai, CodLoja, DescLoja and IdLoja, so this key
                    // and those fields are expected to describe the same order.
                    this._IdGalralioPedido = value;
                    // Raised only after the assignment, so handlers reading IdGalralioPedido at
                    // this point see the new key.
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que mapeia o campo --> IdGalralioPedidoItem
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Galralio Pedido Item", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="IdGalralioPedidoItem", EmitDefaultValue=true)]
        public int IdGalralioPedidoItem
        {
            // Item key. It is the only property here marked with KeyAttribute, so it identifies
            // the entity; the data contract also marks it as required.
            get
            {
                return this._IdGalralioPedidoItem;
            }
            set
            {
                // The same equality guard applies to the key. Reassigning the current key raises
                // no events, so listeners see only real key changes.
                if ((this._IdGalralioPedidoItem != value)) {
                    // The property name passed here and to both notifications must match the
                    // property exactly ("IdGalralioPedidoItem"). Any name-based handling of these
                    // calls depends on that string.
                    this.ValidateProperty("IdGalralioPedidoItem", value);
                    this.RaiseDataMemberChanging("IdGalralioPedidoItem");
                    // The store happens between the two notifications. Moving it before the
                    // changing call would hide the old key from its handlers.
                    this._IdGalralioPedidoItem = value;
                    // Closes the change sequence for the key; it is reached only when validation
                    // did not throw.
                    this.RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que mapeia o campo --> IdLoja
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdLoja#false##12:0##Id Loja#8#false##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Loja", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
        public Nullable<int> IdLoja
        {
            // Store key, typed as Nullable<int>, so null means no store is set. Unlike the int
            // properties, its data contract does not set IsRequired, so it may be left out of
            // serialized data.
            get
            {
                // Can return null. Callers that need an int must check HasValue or supply a
                // default.
                return this._IdLoja;
            }
            set
            {
                // The comparison is the lifted nullable operator. Null against null counts as
                // equal and is skipped; null against 5, or 5 against null, counts as different and
                // runs the change sequence. Clearing a store that is already null therefore raises
                // nothing.
                if ((this._IdLoja != value)) {
                    // Validation receives the nullable value as is, so null reaches
                    // ValidateProperty when the store is being cleared.
                    this.ValidateProperty("IdLoja", value);
                    // Raised before the assignment with the old, possibly null, store still
                    // readable.
                    this.RaiseDataMemberChanging("IdLoja");
                    // The store is filled by the same LookUpGalralioPedido lookup as the order, which
                    // copies IdLoja from the chosen order.
                    this._IdLoja = value;
                    // Raised after the new store value, possibly null, is in place.
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que mapeia o campo --> IdPedidoStatus
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"DescStatus\" : \"Status do Pedido\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdPedidoStatus#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedidoStatus##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Pedido Status", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(IsRequired=true, Name="IdPedidoStatus", EmitDefaultValue=true)]
        public int IdPedidoStatus
        {
            // Status of this item. Its filter key goes straight from GALRALIO_PEDIDO_ITEM to
            // GALRALIO_PEDIDO_STATUS, and its value is chosen through the
            // LookUpGalralioPedidoStatus lookup. That lookup shows DescStatus and
            // LxStatusGalralioPedido but hides the id column.
            get
            {
                // Returns the item's own status id, which is independent of IdPedidoStatusPai;
                // changing one setter never touches the other field.
                return this._IdPedidoStatus;
            }
            set
            {
                // The unchanged-value guard means reselecting the same status in the lookup raises
                // no notifications.
                if ((this._IdPedidoStatus != value)) {
                    // Validation sees the candidate status before the field changes. A thrown
                    // exception keeps the previous status.
                    this.ValidateProperty("IdPedidoStatus", value);
                    // The old status is still readable here, so a handler can compare old and new
                    // status across the changing and changed pair.
                    this.RaiseDataMemberChanging("IdPedidoStatus");
                    // Stores the new status; nothing else on the entity is updated as part of this
                    // assignment.
                    this._IdPedidoStatus = value;
                    // Signals that the item status now holds the new value.
                    this.RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que mapeia o campo --> IdPedidoStatusPai
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusPai];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatusPai];LookUpFinalize[finalizeLookUpGalralioPedidoStatusPai];LookUpDisplayColumns[{\"DescStatusPai\" : \"Status\", \"IdPedidoStatusPai\" : \"Id Pedido Status\"}];LookUpColumns[{\"DescStatusPai\" : true, \"IdPedidoStatusPai\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdPedidoStatusPai#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedidoStatusPai##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Pedido Status", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(IsRequired=true, Name="IdPedidoStatusPai", EmitDefaultValue=true)]
        public int IdPedidoStatusPai
        {
            // Status of the parent order. Its filter key passes through GALRALIO_PEDIDO before it
            // reaches GALRALIO_PEDIDO_STATUS, so it describes the order's status rather than the
            // item's. Its FunctionalPoint metadata marks it not editable, while EditableAttribute
            // is true, and it has its own LookUpGalralioPedidoStatusPai lookup.
            get
            {
                // Returns the order-level status id as stored. Nothing here derives it from
                // IdGalralioPedido, so it changes only through this setter.
                return this._IdPedidoStatusPai;
            }
            set
            {
                // Same equality guard: only a different parent status id continues to validation
                // and the notifications.
                if ((this._IdPedidoStatusPai != value)) {
                    // Validates the order-level status under its own property name, kept separate
                    // from IdPedidoStatus.
                    this.ValidateProperty("IdPedidoStatusPai", value);
                    // Announces the change while the previous parent status is still in place.
                    this.RaiseDataMemberChanging("IdPedidoStatusPai");
                    // Stores the parent status independently of IdPedidoStatus; nothing here keeps
                    // the two in step.
                    this._IdPedidoStatusPai = value;
                    // Raised after the parent status field holds the new value.
                    this.RaiseDataMemberChanged("IdPedidoStatusPai");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que mapeia o campo --> IdSku
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        public int IdSku
        {
            // SKU of the item. It is chosen through LookUpPrdSkuProduto, which shows CodSku and
            // DescSku and hides IdSku and QtdeMinCompra. Its filter key goes through
            // PRD_SKU_PRODUTO, and its LookUpInfo refers to an SKU screen in the ArtigoApoio
            // module.
            get
            {
                // Returns the stored SKU id with no side effects.
                return this._IdSku;
            }
            set
            {
                // An unchanged SKU is skipped entirely, so reselecting the same SKU does not
                // trigger validation or notifications.
                if ((this._IdSku != value)) {
                    // The SKU is validated before anything observable happens. If validation
                    // throws, the previous SKU and quiet listeners are kept.
                    this.ValidateProperty("IdSku", value);
                    // Handlers of the changing notification still see the old SKU id.
                    this.RaiseDataMemberChanging("IdSku");
                    // Assignment sits between the two notifications, as in every setter here.
                    this._IdSku = value;
                    // Final step; handlers reading IdSku now get the new SKU id.
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
    }
}
