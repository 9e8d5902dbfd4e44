/*
 * Declares data members of the entity GalralioPedidoItemParentComposition, each a property over
 * its own backing field, with attributes for serialization (DataMember, XmlAttribute), display
 * order and labels (Display), declared string lengths, and lookup metadata strings. Every setter
 * runs the same sequence. It returns early when the new value equals the stored one. Otherwise it
 * calls ValidateProperty, raises RaiseDataMemberChanging, stores the value and raises
 * RaiseDataMemberChanged, using helpers it inherits from Beltaro.Data.Entity. Getters only return
 * the field, so reads never validate or notify. The id members are int, except
 * IdCondicaoPagamento, which is Nullable<int>, and IdGalralioPedidoItem carries [Key].
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Net.Http.Headers;
    using System.Runtime.Serialization;
    using System.Security.Authentication;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.Web;
    using System.Xml;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Beltaro.Data;
    using EntityFramework = global::System.Data.Entity;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class GalralioPedidoItemParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="DescDeposito", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Descrição Depósito", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Descrição Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Depósito#1#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            // Plain read of the backing field with no side effects, so callers can read
            // DescDeposito inside change handlers without triggering validation or further
            // notifications.
            get
            {
                return _DescDeposito;
            }
            // The attribute text marks DescDeposito as nullable and names CodDeposito as its
            // ConnectedField, but this setter writes only its own field and never touches
            // CodDeposito, so keeping the two consistent is left to whoever assigns them.
            set
            {
                // String != in C# compares contents, not references, so assigning "X" when "X" is
                // already stored does nothing. Null and "" count as different, so switching
                // between them validates and notifies.
                if (_DescDeposito != value)
                {
                    // Validation runs against the incoming value before anything is stored or
                    // announced. If ValidateProperty throws, the remaining three steps never run,
                    // and the field keeps its old value with no notification raised.
                    ValidateProperty("DescDeposito", value);
                    // Raised while the field still holds the old text, so a handler reading
                    // DescDeposito at this point sees the previous value, not the one being
                    // assigned.
                    RaiseDataMemberChanging("DescDeposito");
                    // The only place the field changes. It sits between the two notifications so
                    // that listeners get a consistent before/after view of it.
                    _DescDeposito = value;
                    // Raised only after the store, so handlers reading DescDeposito here get the
                    // new value. Moving this above the assignment would let them read stale data.
                    RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Produto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            // Returns the stored product text as is. Nothing here derives DescSku from IdSku, so
            // the getter shows whatever was last assigned to this property.
            get
            {
                return _DescSku;
            }
            // DescSku and IdSku point to the same lookup, LookUpPrdSkuProdutoItem, in their
            // attribute text, yet this setter updates only DescSku. Assigning a new IdSku leaves
            // DescSku unchanged until it is assigned separately.
            set
            {
                // Same ordinal content comparison as DescDeposito. Because DataMember declares
                // IsRequired=true, a missing value matters to serialization, but this guard itself
                // accepts null like any other value.
                if (_DescSku != value)
                {
                    // The property name is passed as a string literal. Renaming the property
                    // without updating this and the two notification literals would make
                    // validation and change events refer to a name that no longer exists.
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    // Fires only when the text actually changed, so repeated assignments of the
                    // same description produce no change events.
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescStatus", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Status do Pedido", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Status do Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescStatus#false##40:0##Status#0#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        public string DescStatus
        {
            // Returns the stored status text. It is not recomputed from IdPedidoStatus.
            get
            {
                return _DescStatus;
            }
            // DescStatus and IdPedidoStatus share the lookup LookUpGalralioPedidoStatusItem in
            // their metadata, but each setter touches only its own field, so changing one never
            // updates the other.
            set
            {
                // Equal strings skip the whole sequence. For example, setting the stored status
                // text again returns here without calling ValidateProperty.
                if (_DescStatus != value)
                {
                    // Validation precedes the changing notification, so a rejected status never
                    // reaches listeners, not even as a pending change.
                    ValidateProperty("DescStatus", value);
                    RaiseDataMemberChanging("DescStatus");
                    _DescStatus = value;
                    RaiseDataMemberChanged("DescStatus");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Id Condicao Pagamento", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#6#false##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public Nullable<int> IdCondicaoPagamento
        {
            // Returns the nullable id as stored. Null means no value has been assigned or it was
            // explicitly cleared.
            get
            {
                return _IdCondicaoPagamento;
            }
            // IdCondicaoPagamento is the only nullable id in this set, and its metadata marks it
            // IsNull[true]. Clearing it to null is a legitimate change that goes through the same
            // validate-and-notify path.
            set
            {
                // Lifted != on Nullable<int> treats two nulls as equal and null against a number
                // as different. Stored null and new null skips. Stored null and new 5 runs the
                // sequence. Stored 5 and new null runs it too.
                if (_IdCondicaoPagamento != value)
                {
                    // The value passed here may be null, so validation must handle the null case
                    // for this member.
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    // Raised after the store, so handlers see the new value, which may be null.
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGalralioPedido", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        public int IdGalralioPedido
        {
            // Returns the stored int. Unlike IdCondicaoPagamento it cannot represent absence, so
            // callers cannot tell an unset id from an assigned 0.
            get
            {
                return _IdGalralioPedido;
            }
            set
            {
                // IdGalralioPedido is a plain int, so a new instance starts at 0. Assigning 0 to a
                // fresh instance is therefore skipped by the guard, with no validation and no
                // notification. This applies to every non-nullable id here.
                if (_IdGalralioPedido != value)
                {
                    // Validation sees the candidate id before it is stored. A throw here leaves
                    // the previous id in place and raises no notification.
                    ValidateProperty("IdGalralioPedido", value);
                    // The changing notification is raised after validation has passed, so
                    // listeners are told only about values that validation accepted.
                    RaiseDataMemberChanging("IdGalralioPedido");
                    _IdGalralioPedido = value;
                    RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGalralioPedidoItem", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Item", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")]
        public int IdGalralioPedidoItem
        {
            // Returns the key value as stored. Getters never consult any sequence, so the value is
            // whatever was last assigned or loaded.
            get
            {
                return _IdGalralioPedidoItem;
            }
            set
            {
                // IdGalralioPedidoItem is the [Key] and is flagged as an automatic sequence. Changing
                // it changes the identity used to match this entity, yet it goes through the same
                // validate-and-notify path as any ordinary field.
                if (_IdGalralioPedidoItem != value)
                {
                    // Validation of the key happens before listeners learn of the change. If it
                    // throws, the entity keeps its old identity.
                    ValidateProperty("IdGalralioPedidoItem", value);
                    RaiseDataMemberChanging("IdGalralioPedidoItem");
                    // Between the two notifications the identity switches. Handlers of the
                    // changing notification still read the old key, and those of the changed
                    // notification read the new one.
                    _IdGalralioPedidoItem = value;
                    RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#4#false##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            // Plain read of the stored id with no lookup resolution. Any description for it comes
            // from elsewhere.
            get
            {
                return _IdOperacaoFinalidade;
            }
            // The metadata attaches the lookup LookUpLcfOperacaoFinalidadeItem with DescOperacao
            // listed as a filter, but the setter takes any int and leaves checking to
            // ValidateProperty.
            set
            {
                // Int comparison. For example, stored 3 and new 3 returns with no effect, while
                // stored 3 and new 4 runs validation and both notifications.
                if (_IdOperacaoFinalidade != value)
                {
                    ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    // Raised last, so when handlers run the new value is already readable through
                    // the getter.
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPedidoStatus", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Id Pedido Status", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPedidoStatus#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatus
        {
            // Returns the stored status id. DescStatus is not updated from it.
            get
            {
                return _IdPedidoStatus;
            }
            // Setting IdPedidoStatus and DescStatus are two independent operations, each with its
            // own validation and pair of notifications, so listeners may see them change in either
            // order.
            set
            {
                // Only an actual change of the int value reaches validation and notification.
                if (_IdPedidoStatus != value)
                {
                    ValidateProperty("IdPedidoStatus", value);
                    RaiseDataMemberChanging("IdPedidoStatus");
                    _IdPedidoStatus = value;
                    // The notification names only IdPedidoStatus. Nothing here announces a change
                    // to DescStatus, even though both describe the same status.
                    RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name="Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            // Returns the stored SKU id. It is not kept in step with DescSku.
            get
            {
                return _IdSku;
            }
            // Last of the members and the same four-step pattern. Shares its lookup metadata with
            // DescSku, but writes only its own field.
            set
            {
                // For example, stored 10 and new 10 does nothing. Stored 10 and new 11 validates
                // 11 first, and only then raises the changing notification.
                if (_IdSku != value)
                {
                    // If validation throws, the old SKU id remains, and no change notification is
                    // raised for IdSku.
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    // Raised after the assignment, so listeners reading IdSku here get the new SKU
                    // id.
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
    }
}
