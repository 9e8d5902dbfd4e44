/*
 * Holds one order item row as a partial Entity: status, product, deposit and payment condition
 * descriptions and ids, plus the item key. Every property setter follows one sequence: return
 * early if the value is equal, validate, raise Changing, store, raise Changed. The attributes
 * carry the rest of the behaviour. DataMember and XmlAttribute control serialization, Display sets
 * UI labels and order, and the Beltaro attributes bind each description/id pair to one lookup
 * query and one EDM key. Nothing here calculates one field from another, so paired fields such as
 * DescSku and IdSku are kept in step only by whoever sets them.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class GalralioPedidoItemParentComposition : Entity
    {
        
        /// <summary>
        /// DataMember has no IsRequired here, so a payload without DescDeposito still deserializes
        /// and leaves the property null. The 60-character limit appears twice, in
        /// BeltaroStringLength(60) and in Precision[60:0]; change them together. IsNull[true] in
        /// the metadata agrees with null being allowed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescDeposito")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descrição Depósito", Description="", Order=8, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (D" +
            "escrição Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[fin" +
            "alizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do De" +
            "pósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}]" +
            ";LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : " +
            "false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false" +
            "]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescDeposito#false##60:0##Depósito#1#true##::LookUpStkDepositoItem" +
            "##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQ" +
            "ueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            // Returns the stored text without any check. It is null when the payload omitted
            // DescDeposito or a caller assigned null.
            get
            {
                return this._DescDeposito;
            }
            // This setter shows the five-step sequence that every setter in the class repeats. The
            // comments on its steps explain the order once for all of them.
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // raises no events. Null to null is no change, but null to an empty string is a
                // change.
                if ((this._DescDeposito != value))
                {
                    // Validation runs before any notification or assignment. If ValidateProperty
                    // throws, the field keeps its old value and neither Changing nor Changed fires
                    // for this property.
                    this.ValidateProperty("DescDeposito", value);
                    // Changing is raised while the old value is still in the field, so a listener
                    // that reads DescDeposito at this point sees the previous value.
                    this.RaiseDataMemberChanging("DescDeposito");
                    // The new value goes in only after validation and the Changing notification.
                    // Moving this line earlier would let validation listeners or Changing handlers
                    // see the value before it was accepted.
                    this._DescDeposito = value;
                    // Changed is raised last, so handlers read the new value. The name string must
                    // match the property name exactly, here and in every other setter, or
                    // listeners are told about the wrong member.
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        
        /// <summary>
        /// Product description filled through LookUpPrdSkuProdutoItem, the same lookup and display
        /// columns that IdSku uses, so both attribute strings must change together. IsRequired=true
        /// makes the serializer reject a payload without DescSku, unlike DescDeposito. The 120
        /// limit appears in BeltaroStringLength and in Precision.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescSku")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto)];" +
            "LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuPr" +
            "odutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU" +
            "\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"" +
            "CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];F" +
            "ilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProdutoItem#Beltaro.O" +
            "peracional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#" +
            "Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdSt" +
            "atus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            // Plain read of the stored product text. Nothing in this class ties it to IdSku, so
            // the two can disagree until a lookup or caller sets both.
            get
            {
                return this._DescSku;
            }
            set
            {
                // Equal text, including null to null, returns before validation. Repeating the
                // same description therefore raises no events and runs no validation.
                if ((this._DescSku != value))
                {
                    // Validation goes first here too, so a value it rejects leaves _DescSku and
                    // its listeners untouched.
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        /// <summary>
        /// Shares LookUpGalralioPedidoStatusItem and its column layout with IdPedidoStatus. Both
        /// attribute strings repeat that layout and must be kept in step. Order=1 places it ahead
        /// of every other field here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescStatus")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status do Pedido", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Status d" +
            "o Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finaliz" +
            "eLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdP" +
            "edidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPe" +
            "dido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\"" +
            " : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[LG" +
            "E_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescStatus#false##40:0##Status#0#true##::LookUpGalralioPedidoStatusItem" +
            "##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.Pedid" +
            "oCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        public string DescStatus
        {
            // Returns the status text as stored. It is not worked out from IdPedidoStatus; the two
            // are separate fields with separate setters.
            get
            {
                return this._DescStatus;
            }
            set
            {
                // Comparison is by content and is case sensitive. Changing "abc" to "ABC" counts
                // as a change and goes through validation and both events.
                if ((this._DescStatus != value))
                {
                    this.ValidateProperty("DescStatus", value);
                    this.RaiseDataMemberChanging("DescStatus");
                    this._DescStatus = value;
                    // Handlers of this Changed event get no notice about IdPedidoStatus. A status
                    // change made through both properties raises two separate Changing/Changed
                    // pairs.
                    this.RaiseDataMemberChanged("DescStatus");
                }
            }
        }
        
        /// <summary>
        /// The payment condition id is the only nullable int in the class and the only id without
        /// IsRequired, which agrees with IsNull[true]. A payload may omit it, and it then stays
        /// null. Order=14 places it after every other displayed field here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdCondicaoPagamento")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Condicao Pagamento", Description="", Order=14, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Id C" +
            "ondicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFin" +
            "alize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPa" +
            "gto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Paga" +
            "mento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoC" +
            "ondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];Filter" +
            "DataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[fal" +
            "se]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#6#false##::LookU" +
            "pLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.C" +
            "ompra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public System.Nullable<int> IdCondicaoPagamento
        {
            // May return null. Read it through HasValue or GetValueOrDefault, because .Value
            // throws InvalidOperationException when there is no value.
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // Lifted != on Nullable<int> treats null and null as equal but null and 0 as
                // different. Example: starting from null, assigning 0 passes this guard and raises
                // both events, while assigning null again does nothing.
                if ((this._IdCondicaoPagamento != value))
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    // Raised only after the nullable field holds its new value, so handlers can
                    // check HasValue on the property and get the current state.
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// Being a plain int, an unset value reads 0, and EmitDefaultValue=true writes that 0 out.
        /// A payload therefore cannot tell an unset order id from a zero one. Four fields here
        /// share DisplayAttribute Order=2 (IdGalralioPedido, DescSku, IdOperacaoFinalidade,
        /// IdPedidoStatus), so their order among themselves is left to whatever renders them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdGalralioPedido")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Item", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[fals" +
            "e]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        public int IdGalralioPedido
        {
            // Returns whatever was last stored or deserialized. Nothing in this getter checks that
            // the id refers to an existing order.
            get
            {
                return this._IdGalralioPedido;
            }
            set
            {
                // Integer comparison. Example: with 15 stored, assigning 15 returns at once, while
                // assigning 16 runs validation and then both events.
                if ((this._IdGalralioPedido != value))
                {
                    this.ValidateProperty("IdGalralioPedido", value);
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    this._IdGalralioPedido = value;
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        
        /// <summary>
        /// The only member marked Key, so the row's identity rests on this id. It is also the only
        /// field with IsAutomaticSequency[true]. It shares the display name Item with
        /// IdGalralioPedido, and only Order 4 versus 2 separates them on screen.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdGalralioPedidoItem")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Item", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]" +
            "")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")]
        public int IdGalralioPedidoItem
        {
            get
            {
                return this._IdGalralioPedidoItem;
            }
            set
            {
                // The key goes through the same guard, validation and events as the other fields;
                // the setter adds no extra rule for changing it.
                if ((this._IdGalralioPedidoItem != value))
                {
                    this.ValidateProperty("IdGalralioPedidoItem", value);
                    this.RaiseDataMemberChanging("IdGalralioPedidoItem");
                    this._IdGalralioPedidoItem = value;
                    // Listeners learn of a key change only through this event, after the new id is
                    // already stored.
                    this.RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }
        
        /// <summary>
        /// Required id filled through LookUpLcfOperacaoFinalidadeItem, whose LookUpInfo filters by
        /// DescOperacao. LookUpColumns shows the description and operation type but hides the id
        /// column itself (false).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdOperacaoFinalidade")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Id" +
            " Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUp" +
            "Finalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOper" +
            "acaoFinalidade\" : \"Operação Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação" +
            "\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade" +
            "\" : \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" :" +
            " true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false}];Filt" +
            "erDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure" +
            "[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#4#false##::Look" +
            "UpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINA" +
            "LIDADE#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#DescOperacao[DescOperac" +
            "ao]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            // An unset value reads 0. A consumer cannot tell that apart from a real id 0 from this
            // property alone.
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                // Same integer guard as the other ids: an equal value returns before validation
                // and raises nothing.
                if ((this._IdOperacaoFinalidade != value))
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Shares LookUpGalralioPedidoStatusItem and its column layout with DescStatus, so changes to
        /// the lookup belong in both attribute strings. As a required int, an unset value is sent
        /// as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdPedidoStatus")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pedido Status", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Id Pedid" +
            "o Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalize" +
            "LookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedi" +
            "doStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido" +
            "\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : fa" +
            "lse, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDI" +
            "DO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdPedidoStatus#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedido" +
            "StatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compr" +
            "a.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatus
        {
            // Holds only the status id. DescStatus is a separate field, so code that picks a
            // status without the lookup must set both to keep the displayed text in step.
            get
            {
                return this._IdPedidoStatus;
            }
            set
            {
                // Integer comparison. Moving from 0 to any other id counts as a change, even when
                // 0 only meant the field was never set.
                if ((this._IdPedidoStatus != value))
                {
                    this.ValidateProperty("IdPedidoStatus", value);
                    this.RaiseDataMemberChanging("IdPedidoStatus");
                    this._IdPedidoStatus = value;
                    this.RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }
        
        /// <summary>
        /// Required SKU id, paired with DescSku through LookUpPrdSkuProdutoItem. Its LookUpInfo
        /// names IdArtigo, Inativo, IdStatus and LxStatus in the filter section and points to
        /// Sku_UI. Edits to those entries must be made both here and on DescSku.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdSku")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Id Sku)];L" +
            "ookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuPro" +
            "dutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", " +
            "\"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku" +
            "\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDat" +
            "aKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProdutoItem#Beltaro.Opera" +
            "cional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.O" +
            "peracional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,I" +
            "nativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            // Returns the stored SKU id. An unset value reads 0, just as for the other required
            // int ids.
            get
            {
                return this._IdSku;
            }
            set
            {
                // An equal id returns early, so selecting the same SKU again through the lookup
                // raises no Changing or Changed event for IdSku.
                if ((this._IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    // Raised after the new id is stored. A field added to this class should keep
                    // the same guard, validate, Changing, assign, Changed order that this setter
                    // ends.
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
    }
}
