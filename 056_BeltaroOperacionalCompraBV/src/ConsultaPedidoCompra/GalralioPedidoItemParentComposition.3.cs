/*
 * Holds six change-tracked fields of a partial class that derives from Entity. Every setter
 * follows the same order: it returns early when the new value equals the stored one. Otherwise it
 * validates the value, raises the changing notification, writes the backing field and raises the
 * changed notification, passing the property name as the key to all three calls. The attributes
 * carry serialization settings, display order and lookup metadata strings. IdStatus and Inativo
 * have data-key paths that run through PRD_SKU_PRODUTO.PRD_ARTIGO and name the same SKU lookup as
 * IdSku.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    #region Itens

    public partial class GalralioPedidoItemParentComposition : Entity
    {
        /// <summary>
        /// IsRequired for data-contract serialization, with EmitDefaultValue true so a zero value
        /// is still written. XmlAttribute makes XmlSerializer write the value as an attribute
        /// rather than an element. The metadata string ties the field to the
        /// LookUpLcfOperacaoFinalidadeItem lookup and the key
        /// GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Id Operacao Finalidade"", ""InativoOperacaoFinalidade"" : ""Inativo"", ""LxTipoOperacao"" : ""Tipo de Operação""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : false, ""InativoOperacaoFinalidade"" : false, ""LxTipoOperacao"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
                              LookUpInfo = @"Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#3#false##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescFinalidade[DescFinalidade]##true#false",
                              EdmKey = @"GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            // Returns the backing field directly, so reads never validate or raise notifications.
            get { return this._IdOperacaoFinalidade; }
            set
            {
                // Equality guard: assigning the current value, for example 7 when the field
                // already holds 7, returns without validating or notifying, so repeated writes of
                // the same value stay silent.
                if (this._IdOperacaoFinalidade != value)
                {
                    // Validation comes before any state change; if it throws, the field keeps its
                    // old value and neither notification is raised.
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    // Raised while the field still holds the old value, so a listener reading the
                    // property at this point sees the value before the write.
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    // Raised only after the assignment, so listeners see the new value; the name
                    // string must match the property exactly, as it does in all three calls.
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Display Order 2 is shared with IdOperacaoFinalidade and IdStatus, so this value alone
        /// does not fix their relative order. Its metadata is the only one in this class with a
        /// non-empty DefaultValue entry, COMPRAS_STATUS_PADRAO_PEDIDO_ITEM, and it names the
        /// LookUpGalralioPedidoStatusItem lookup.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPedidoStatus", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Pedido Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_STATUS_PADRAO_PEDIDO_ITEM]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{""DescStatus"" : ""Status"", ""IdPedidoStatus"" : ""Código do Status"", ""InativoStatus"" : ""Inativo"", ""LxStatusGalralioPedido"" : ""Tipo de Status""}];LookUpColumns[{""DescStatus"" : true, ""IdPedidoStatus"" : false, ""InativoStatus"" : false, ""LxStatusGalralioPedido"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
                              LookUpInfo = @"Int32#IdPedidoStatus#true##12:0##Código do Status#1#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false",
                              EdmKey = @"GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatus
        {
            get { return this._IdPedidoStatus; }
            set
            {
                // Keeps the same guard, validate, notify, assign, notify order as the other
                // setters; changing the order here alone would make this property notify
                // differently from its siblings.
                if (this._IdPedidoStatus != value)
                {
                    this.ValidateProperty("IdPedidoStatus", value);
                    this.RaiseDataMemberChanging("IdPedidoStatus");
                    this._IdPedidoStatus = value;
                    this.RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }

        /// <summary>
        /// Names the LookUpPrdSkuProduto lookup, the same lookup named by IdStatus and Inativo. The
        /// LookUpInfo string also lists column dependencies, such as CodSku keyed on IdArtigo,
        /// IdStatus, Inativo and LxStatus, and names a Sku_UI target.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdArtigo"" : ""Id Artigo"", ""IdSku"" : ""Id Sku"", ""IdStatus"" : ""Código do Status"", ""Inativo"" : ""Inativo"", ""IndicaSkuCompra"" : ""Indica SKU Compra"", ""LxStatus"" : ""Tipo de Status"", ""QtdeMinCompra"" : ""Quantidade Mín. Compra""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdArtigo"" : false, ""IdSku"" : false, ""IdStatus"" : true, ""Inativo"" : true, ""IndicaSkuCompra"" : true, ""LxStatus"" : true, ""QtdeMinCompra"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
                              LookUpInfo = @"Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false",
                              EdmKey = @"GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get { return this._IdSku; }
            set
            {
                // Setting IdSku does not touch IdStatus or Inativo; each of those changes only
                // through its own setter, so a new SKU value leaves them as they were until they
                // are assigned.
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Declared as short, unlike the int identifiers here, in line with the Int16 type and 6:0
        /// precision in its metadata. Its data key runs through
        /// PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS rather than a column of GALRALIO_PEDIDO_ITEM
        /// itself.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Status)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdArtigo"" : ""Id Artigo"", ""IdSku"" : ""Id Sku"", ""IdStatus"" : ""Código do Status"", ""Inativo"" : ""Inativo"", ""IndicaSkuCompra"" : ""Indica SKU Compra"", ""LxStatus"" : ""Tipo de Status"", ""QtdeMinCompra"" : ""Quantidade Mín. Compra""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdArtigo"" : false, ""IdSku"" : false, ""IdStatus"" : true, ""Inativo"" : true, ""IndicaSkuCompra"" : true, ""LxStatus"" : true, ""QtdeMinCompra"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
                              LookUpInfo = @"Int16#IdStatus#false##6:0##Código do Status#4#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false",
                              EdmKey = @"GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS")]
        public short IdStatus
        {
            get { return this._IdStatus; }
            set
            {
                // Compares two short values; writing 3 over a stored 3 is ignored, while 3 over 4
                // runs validation and both notifications.
                if (this._IdStatus != value)
                {
                    this.ValidateProperty("IdStatus", value);
                    this.RaiseDataMemberChanging("IdStatus");
                    this._IdStatus = value;
                    this.RaiseDataMemberChanged("IdStatus");
                }
            }
        }

        /// <summary>
        /// The only property here with IsRequired false and IsNull[true] in its metadata, matching
        /// its nullable int type. EmitDefaultValue true means a null value is still emitted, and
        /// its LookUpInfo string lists IdFilialPfj among the lookup's fields.
        /// </summary>
        [DataMember(IsRequired = false, Name = "IdStkDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
                              LookUpInfo = @"System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#4#false##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false",
                              EdmKey = @"GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public System.Nullable<int> IdStkDeposito
        {
            get { return this._IdStkDeposito; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and is skipped.
                // Null against 5, or 5 against null, counts as a change and runs validation and
                // both notifications.
                if (this._IdStkDeposito != value)
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    // Stores the nullable value as given, so clearing the property puts null in
                    // the field rather than zero.
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        /// <summary>
        /// A boolean shown as a CheckBox per its metadata. Its data-key path ends in
        /// PRD_ARTIGO.INATIVO under the SKU, and it names the LookUpPrdSkuProduto lookup, as IdSku
        /// and IdStatus do.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdArtigo"" : ""Id Artigo"", ""IdSku"" : ""Id Sku"", ""IdStatus"" : ""Código do Status"", ""Inativo"" : ""Inativo"", ""IndicaSkuCompra"" : ""Indica SKU Compra"", ""LxStatus"" : ""Tipo de Status"", ""QtdeMinCompra"" : ""Quantidade Mín. Compra""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdArtigo"" : false, ""IdSku"" : false, ""IdStatus"" : true, ""Inativo"" : true, ""IndicaSkuCompra"" : true, ""LxStatus"" : true, ""QtdeMinCompra"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
                              LookUpInfo = @"Boolean#Inativo#false##0:0##Inativo#5#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false",
                              EdmKey = @"GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
        public bool Inativo
        {
            get { return this._Inativo; }
            set
            {
                // A bool has only two values, so any write that passes this guard flips the flag,
                // and each accepted assignment raises exactly one changing and changed pair.
                if (this._Inativo != value)
                {
                    // Validation sees the proposed flag before the field changes, so a rejected
                    // value leaves the previous flag in place.
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
    }

    #endregion Itens
}
