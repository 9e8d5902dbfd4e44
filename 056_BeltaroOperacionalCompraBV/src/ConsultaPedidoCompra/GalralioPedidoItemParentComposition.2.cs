/*
 * Holds the data members of a purchase-order line entity derived from Entity: four text
 * descriptions, three integer ids and one optional integer id. Each property keeps its value in a
 * private backing field and routes every real change through the same setter sequence: a
 * value-equality guard, then ValidateProperty with the incoming value, then
 * RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged, all keyed by the property's
 * own name literal. The attributes carry the rest: DataContract and XML names, string lengths,
 * display labels and order, and the lookup and filter metadata strings. IdGalralioPedidoItem is
 * the sole [Key].
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class GalralioPedidoItemParentComposition : Entity
    {
        #region [ - Atributo_DataMember - ]
        #region DescDeposito

        /// <summary>
        /// Not IsRequired, matching IsNull[true]. The member may be absent from the payload, and
        /// the property then stays null. The length 60 appears in both BeltaroStringLength and
        /// Precision[60:0]; keep them in step.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DescDeposito")]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="System.String#DescDeposito#false##60:0##Depósito#1#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        [DisplayAttribute(Description="", GroupName="", Order=8, ResourceType=null, Name="Depósito", AutoGenerateField=true)]
        [EditableAttribute(true)]
        public string DescDeposito
        {
            // The getter returns the backing field as stored; nothing is computed, trimmed or
            // substituted on read, so callers see exactly what the last accepted set wrote.
            get
            {
                return this._DescDeposito;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string is a
                // no-op with no validation and no events. For example, replacing "A1" with another
                // "A1" instance skips everything, while going from null to "" counts as a change
                // and runs the full sequence.
                if (this._DescDeposito != value)
                {
                    // Validation sees the incoming value before anything is stored, so the field
                    // still holds the old text here. The literal must match the property name
                    // exactly; a rename has to update all four literals in this setter together.
                    this.ValidateProperty("DescDeposito", value);
                    // Changing is raised while _DescDeposito still holds the previous value, so a
                    // handler that reads DescDeposito at this point gets the old text.
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    // Changed fires only after the assignment, so handlers reading DescDeposito
                    // here get the new value; reversing these two steps would hand them stale
                    // data.
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        #endregion

        #region DescOperacaoFinalidade

        /// <summary>
        /// IsRequired=true makes DataContractSerializer reject a payload that lacks this member.
        /// EmitDefaultValue=true writes it even when null, so the sending side never omits it. The
        /// length 60 appears in both BeltaroStringLength and Precision[60:0]; change both together.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DescOperacaoFinalidade", IsRequired=true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false, \"LxTipoOperacao\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#2#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescFinalidade[DescFinalidade]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [DisplayAttribute(Description="", GroupName="", Order=1, ResourceType=null, Name="Operação Finalidade", AutoGenerateField=true)]
        [EditableAttribute(true)]
        public string DescOperacaoFinalidade
        {
            // Display Order=1 is shared with DescStatus, so the relative order of these two fields
            // depends on how the display consumer breaks ties rather than on the numbers
            // themselves.
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // IsRequired only affects deserialization; this guard and setter treat null like
                // any other value, and a switch from a text to null is a change that goes through
                // validation and both events.
                if (this._DescOperacaoFinalidade != value)
                {
                    // Nothing in this setter checks for null or empty text; whether such a value
                    // is refused is left entirely to ValidateProperty.
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    // Raised after the backing field holds the new description, matching the order
                    // used by every other setter here.
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        #endregion

        #region DescSku

        /// <summary>
        /// The length 120 appears in both BeltaroStringLength and Precision[120:0]. As with the
        /// other required descriptions, a payload without this member is rejected on
        /// deserialization.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DescSku", IsRequired=true)]
        [XmlAttribute()]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        [DisplayAttribute(Description="", GroupName="", Order=2, ResourceType=null, Name="SKU", AutoGenerateField=true)]
        [EditableAttribute(true)]
        public string DescSku
        {
            // The lookup named here, LookUpPrdSkuProduto, is the same one IdArtigo uses, so a
            // selection from that lookup can bear on both fields; keep their lookup metadata
            // consistent when editing either.
            get
            {
                return this._DescSku;
            }
            set
            {
                if (this._DescSku != value)
                {
                    // The limit here is 120 characters per BeltaroStringLength; the setter does no
                    // truncation or trimming itself, so an over-long value reaches
                    // ValidateProperty unchanged.
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    // Handlers see the new SKU description only after the assignment, as in the
                    // other setters.
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        #endregion

        #region DescStatus

        /// <summary>
        /// The length 40 appears in both BeltaroStringLength and Precision[40:0]; keep them in
        /// step. This member is required on the wire.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DescStatus", IsRequired=true)]
        [XmlAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Código do Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="System.String#DescStatus#false##40:0##Status#0#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        [DisplayAttribute(Description="", GroupName="", Order=1, ResourceType=null, Name="Status", AutoGenerateField=true)]
        [EditableAttribute(true)]
        public string DescStatus
        {
            // Like the other description getters, this returns the raw field with no formatting,
            // whatever casing or spacing was assigned.
            get
            {
                return this._DescStatus;
            }
            set
            {
                // The comparison is case-sensitive, so changing "Open" to "open" counts as a
                // change and raises both events, while assigning "Open" again does nothing.
                if (this._DescStatus != value)
                {
                    this.ValidateProperty("DescStatus", value);
                    this.RaiseDataMemberChanging("DescStatus");
                    this._DescStatus = value;
                    // Changed is raised with the new status text already stored in _DescStatus.
                    this.RaiseDataMemberChanged("DescStatus");
                }
            }
        }

        #endregion

        #region IdArtigo

        /// <summary>
        /// IdArtigo uses the same LookUpPrdSkuProduto lookup as DescSku, and its FilterDataKey
        /// reaches this item through PRD_SKU_PRODUTO and then PRD_ARTIGO, one level deeper than the
        /// other filter keys here, which go straight from GALRALIO_PEDIDO_ITEM to the related
        /// table.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdArtigo", IsRequired=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="Int32#IdArtigo#false##12:0##Id Artigo#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
        [DisplayAttribute(Description="", GroupName="", Order=6, ResourceType=null, Name="Id Artigo", AutoGenerateField=true)]
        [EditableAttribute(true)]
        public int IdArtigo
        {
            // Returns the stored int directly; as a non-nullable int it can never read null.
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // Plain numeric comparison: writing 0 over 0 raises nothing, while going from 0 to
                // 5 runs validation and both events.
                if (this._IdArtigo != value)
                {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    // Changed is raised only after _IdArtigo holds the new id.
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        #endregion

        #region IdCondicaoPagamento

        /// <summary>
        /// This is the one numeric member that may be absent: it has no IsRequired, its type is
        /// Nullable&lt;int&gt; and the FunctionalPoint string says IsNull[true]. Its Display Order
        /// of 14 is the highest here, so it sorts after every other field.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdCondicaoPagamento")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="System.Nullable<Int32>#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#2#false##::LookUpLnfCondicaoPagamentoItem##false#true#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        [DisplayAttribute(Description="", GroupName="", Order=14, ResourceType=null, Name="Id Condicao Pagamento", AutoGenerateField=true)]
        [EditableAttribute(true)]
        public Nullable<int> IdCondicaoPagamento
        {
            // Returns the stored Nullable<int>; callers must handle a null result before reading
            // .Value.
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // The lifted != on Nullable<int> treats null and 0 as different values, so
                // clearing 0 to null, or setting null to 0, is a real change, while null to null
                // is a no-op with no events.
                if (this._IdCondicaoPagamento != value)
                {
                    // When the payment condition is cleared, ValidateProperty receives null rather
                    // than a number.
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    // Raised once the backing field holds the new value, null included.
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        #endregion

        #region IdGalralioPedido

        /// <summary>
        /// This id ties the line to its order header, as its FilterDataKey through GALRALIO_PEDIDO
        /// shows. Unlike the other ids it carries no lookup: LookUpInfo is empty and the
        /// FunctionalPoint string has no LookUp entries. Its Display Order=2 is shared with
        /// DescSku.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdGalralioPedido", IsRequired=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        [DisplayAttribute(Description="", GroupName="", Order=2, ResourceType=null, Name="Id Galralio Pedido", AutoGenerateField=true)]
        [EditableAttribute(true)]
        public int IdGalralioPedido
        {
            // Returns the stored header id unchanged.
            get
            {
                return this._IdGalralioPedido;
            }
            set
            {
                // Numeric guard: reassigning the same order id skips validation and events
                // entirely.
                if (this._IdGalralioPedido != value)
                {
                    this.ValidateProperty("IdGalralioPedido", value);
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    this._IdGalralioPedido = value;
                    // Changed fires only after the new header id is stored.
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }

        #endregion

        #region IdGalralioPedidoItem

        /// <summary>
        /// This is the only member marked [Key], so the entity's identity rests on the line id
        /// alone, not on its pairing with IdGalralioPedido. An unset int reads 0.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdGalralioPedidoItem", IsRequired=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")]
        [KeyAttribute()]
        [DisplayAttribute(Description="", GroupName="", Order=4, ResourceType=null, Name="Id Galralio Pedido Item", AutoGenerateField=true)]
        [EditableAttribute(true)]
        public int IdGalralioPedidoItem
        {
            // The FunctionalPoint string sets this member apart: it alone has ObjectClass
            // NumericTextBox and IsAutomaticSequency[true], while every other member here is a
            // LookUpTextBox with IsAutomaticSequency[false].
            get
            {
                return this._IdGalralioPedidoItem;
            }
            set
            {
                // The key goes through the same validate-and-notify path as the ordinary fields,
                // so changing it raises Changing and Changed for IdGalralioPedidoItem.
                if (this._IdGalralioPedidoItem != value)
                {
                    this.ValidateProperty("IdGalralioPedidoItem", value);
                    this.RaiseDataMemberChanging("IdGalralioPedidoItem");
                    // Because this value is the entity's key, assigning a new number changes which
                    // record the entity stands for, and any match on the old key made before the
                    // change will no longer hold.
                    this._IdGalralioPedidoItem = value;
                    this.RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }

        #endregion
        #endregion
    }
}
