/*
 * Defines seven serializable data members of StkRomaneioItemParentComposition, an Entity subclass:
 * a nullable decimal cost, four descriptive strings and two nullable order ids. Every property
 * follows one pattern: the getter returns its backing field, and the setter ignores a value equal
 * to the current one and otherwise calls ValidateProperty, RaiseDataMemberChanging, assigns, then
 * RaiseDataMemberChanged. That call order lets changing handlers see the old value and changed
 * handlers see the new one. Each property also carries attribute metadata: DataContract and XML
 * serialization, display label and order, length limits, and FunctionalPoint and publication
 * strings naming its lookup and its EdmKey path from STK_ROMANEIO_ITEM.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class StkRomaneioItemParentComposition : Entity
    {
        #region Propriedades

        /// <summary>
        /// Cost member, optional in the data contract and nullable in FunctionalPoint
        /// (IsNull[true]). Precision 15:2 and DataFormatString N2 agree on two decimals, so 12.5 is
        /// formatted as 12.50. Its lookup is LookUpStkCusto, and the EdmKey reaches the value
        /// through STK_CUSTO rather than from the item row itself.
        /// </summary>
        [DataMember(Name = "CustoUltimaEntrada", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Última Entrada)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Ultima Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA];IsMeasure[false]")]
        [Display(Name = "Custo Última Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA", LookUpInfo = "System.Nullable<System.Decimal>#CustoUltimaEntrada#false##15:2##Custo Ultima Entrada#2#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", IsSuggestion = false)]
        public Nullable<decimal> CustoUltimaEntrada
        {
            get
            {
                return _CustoUltimaEntrada;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares the values.
                // Decimal equality ignores scale, so setting 10.00m while holding 10.0m counts as
                // no change: the stored scale stays 10.0 and no events fire. Going from null to 0
                // is a change.
                if (!Nullable.Equals(_CustoUltimaEntrada, value))
                {
                    // Validation runs before anything is raised or stored. If ValidateProperty
                    // throws, the remaining lines do not run, so the field keeps its old value and
                    // neither notification is sent.
                    ValidateProperty("CustoUltimaEntrada", value);
                    // The changing notice goes out while the field still holds the previous value,
                    // so a handler that reads the property here gets the old value.
                    RaiseDataMemberChanging("CustoUltimaEntrada");
                    _CustoUltimaEntrada = value;
                    // The changed notice comes only after the assignment, so handlers read the new
                    // value. Swapping this line with the assignment would give them stale data.
                    RaiseDataMemberChanged("CustoUltimaEntrada");
                }
            }
        }

        /// <summary>
        /// DescDeposito is one of only two members with IsRequired = true in the data contract, and
        /// FunctionalPoint sets IsNull[false]. The limit of 60 in BeltaroStringLength matches
        /// Precision 60:0. It has Display Order 8, the highest here, even though it is declared
        /// second, so on-screen order comes from Order and not from where the member sits in the
        /// class.
        /// </summary>
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO", LookUpInfo = "System.String#DescDeposito#false##60:0##Nome do Depósito#1#true##::LookUpStkDeposito##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdLoja[IdLoja]##true#false", IsSuggestion = false)]
        public string DescDeposito
        {
            get
            {
                return _DescDeposito;
            }
            set
            {
                // String != compares content ordinally. Null and "" are different, so replacing
                // null with an empty string runs validation and both notifications. "abc" and
                // "ABC" also count as different.
                if (_DescDeposito != value)
                {
                    // The incoming value is what gets validated, not the stored one, so a rejected
                    // candidate never reaches the field.
                    ValidateProperty("DescDeposito", value);
                    RaiseDataMemberChanging("DescDeposito");
                    _DescDeposito = value;
                    RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        /// <summary>
        /// Optional description reached through STK_ROMANEIO_DETALHE_LISTA and then
        /// STK_LOCALIZACAO, two hops below the item. It shares LookUpStkRomaneioDetalheLista, and
        /// the same eight display columns, with DescStkLote. A change to that lookup's metadata
        /// therefore needs to be made in both places.
        /// </summary>
        [DataMember(Name = "DescLocalizacao", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Descr. Localização)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Cod Stk Lote\", \"DescLocalizacao\" : \"Desc Localizacao\", \"DescStkLote\" : \"Desc Stk Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : true, \"DescLocalizacao\" : true, \"DescStkLote\" : true, \"IdStkLocalizacao\" : true, \"IdStkLote\" : true, \"IdStkRomaneioItem\" : true, \"IdStkRomaneioItemDetalhe\" : true, \"NumeroSerie\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO];IsMeasure[false]")]
        [Display(Name = "Descr. Localização", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO", LookUpInfo = "System.String#DescLocalizacao#false##60:0##Desc Localizacao#1#true##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public string DescLocalizacao
        {
            get
            {
                return _DescLocalizacao;
            }
            set
            {
                // Same ordinal check as the other string setters: null to "" counts as a change
                // and raises both notifications.
                if (_DescLocalizacao != value)
                {
                    ValidateProperty("DescLocalizacao", value);
                    RaiseDataMemberChanging("DescLocalizacao");
                    _DescLocalizacao = value;
                    RaiseDataMemberChanged("DescLocalizacao");
                }
            }
        }

        /// <summary>
        /// DescSku is the other required member, with IsRequired = true and IsNull[false]. It
        /// allows up to 120 characters, matching Precision 120:0. Display Order 2 is the lowest
        /// here. Of the thirteen entries in its LookUpColumns, only CodSku, DescSku and NomeUnidade
        /// are marked true. Its LookUpInfo is the only one here that names a further target,
        /// Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IndicaNumeroSerie\" : false, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [Display(Name = "Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(120)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU", LookUpInfo = "System.String#DescSku#false##120:0##Nome do Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", IsSuggestion = false)]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                // The literal "DescSku" is passed to all three calls and also appears in the
                // DataMember Name. Renaming the property means changing these strings and the
                // attribute metadata together, or the notifications will carry a name that no
                // longer matches the member.
                if (_DescSku != value)
                {
                    // Called with the raw incoming string. A value over the 120-character limit
                    // reaches ValidateProperty before the field is touched.
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Order 4 is also given to IdGalralioPedido and IdGalralioPedidoItem, so Order alone does not fix
        /// the relative position of these three fields. The 40-character limit matches Precision
        /// 40:0.
        /// </summary>
        [DataMember(Name = "DescStkLote", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Descr. Lote)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Cod Stk Lote\", \"DescLocalizacao\" : \"Desc Localizacao\", \"DescStkLote\" : \"Desc Stk Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : true, \"DescLocalizacao\" : true, \"DescStkLote\" : true, \"IdStkLocalizacao\" : true, \"IdStkLote\" : true, \"IdStkRomaneioItem\" : true, \"IdStkRomaneioItemDetalhe\" : true, \"NumeroSerie\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE];IsMeasure[false]")]
        [Display(Name = "Descr. Lote", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE", LookUpInfo = "System.String#DescStkLote#false##40:0##Desc Stk Lote#2#true##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public string DescStkLote
        {
            get
            {
                return _DescStkLote;
            }
            set
            {
                // Same pattern as the other string members. The comparison is ordinal and
                // case-sensitive, and null differs from empty.
                if (_DescStkLote != value)
                {
                    // Validation sees the candidate lot description before the changing notice
                    // fires. If it throws, DescStkLote keeps its old value.
                    ValidateProperty("DescStkLote", value);
                    RaiseDataMemberChanging("DescStkLote");
                    _DescStkLote = value;
                    RaiseDataMemberChanged("DescStkLote");
                }
            }
        }

        /// <summary>
        /// This member shares LookUpGalralioPedidoItem with IdGalralioPedidoItem. The order id is reached
        /// through the order item, as the EdmKey path shows, and only IdGalralioPedidoItem is marked
        /// editable in the metadata.
        /// </summary>
        [DataMember(Name = "IdGalralioPedido", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoItem];LookUpTitle[Seleção de (Id Galralio Pedido)];LookUpQuery[executeLookUpGalralioPedidoItem];LookUpFinalize[finalizeLookUpGalralioPedidoItem];LookUpDisplayColumns[{\"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdGalralioPedidoItem\" : \"Id Galralio Pedido Item\", \"NumeroPedido\" : \"Nº Pedido\"}];LookUpColumns[{\"IdGalralioPedido\" : false, \"IdGalralioPedidoItem\" : false, \"NumeroPedido\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [Display(Name = "Id Galralio Pedido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", LookUpInfo = "Int32#IdGalralioPedido#true##12:0##Id Galralio Pedido#3#false##::LookUpGalralioPedidoItem##true#false##GALRALIO_PEDIDO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdGalralioPedido,NumeroPedido,NumPedidoFornecedor[IdFornecedor,IdGalralioPedido,NumeroPedido,NumPedidoFornecedor];IdFornecedor[IdFornecedor]#IdGalralioPedidoItem[IdGalralioPedido=IdGalralioPedido,NumeroPedido=NumeroPedido]#true#false", IsSuggestion = false)]
        public Nullable<int> IdGalralioPedido
        {
            // The getter returns the stored id without going through GALRALIO_PEDIDO_ITEM. The
            // EdmKey path describes where the value comes from in the data model, not a lookup
            // done here.
            get
            {
                return _IdGalralioPedido;
            }
            set
            {
                // Nullable.Equals makes null and 0 distinct, so clearing a stored 0 to null runs
                // validation and both notifications, while setting null over null does nothing.
                if (!Nullable.Equals(_IdGalralioPedido, value))
                {
                    ValidateProperty("IdGalralioPedido", value);
                    // Only IdGalralioPedido is named in these notifications. Nothing in this
                    // setter updates or checks IdGalralioPedidoItem, even though both share one
                    // lookup.
                    RaiseDataMemberChanging("IdGalralioPedido");
                    _IdGalralioPedido = value;
                    RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }

        /// <summary>
        /// Nullable order-item id, 12 digits with no decimals, and the only Galralio member with
        /// IsEditable[true] in FunctionalPoint. Its EdmKey stops at GALRALIO_PEDIDO_ITEM, one level
        /// shorter than IdGalralioPedido's. LookUpColumns marks only NumeroPedido true, so both ids
        /// are flagged false there. Its LookUpInfo lists IdGalralioPedido and NumeroPedido under
        /// IdGalralioPedidoItem.
        /// </summary>
        [DataMember(Name = "IdGalralioPedidoItem", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoItem];LookUpTitle[Seleção de (Id Galralio Pedido Item)];LookUpQuery[executeLookUpGalralioPedidoItem];LookUpFinalize[finalizeLookUpGalralioPedidoItem];LookUpDisplayColumns[{\"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdGalralioPedidoItem\" : \"Id Galralio Pedido Item\", \"NumeroPedido\" : \"Nº Pedido\"}];LookUpColumns[{\"IdGalralioPedido\" : false, \"IdGalralioPedidoItem\" : false, \"NumeroPedido\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [Display(Name = "Id Galralio Pedido Item", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", LookUpInfo = "Int32#IdGalralioPedidoItem#true##12:0##Id Galralio Pedido Item#4#false##::LookUpGalralioPedidoItem##true#false##GALRALIO_PEDIDO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdGalralioPedido,NumeroPedido,NumPedidoFornecedor[IdFornecedor,IdGalralioPedido,NumeroPedido,NumPedidoFornecedor];IdFornecedor[IdFornecedor]#IdGalralioPedidoItem[IdGalralioPedido=IdGalralioPedido,NumeroPedido=NumeroPedido]#true#false", IsSuggestion = false)]
        public Nullable<int> IdGalralioPedidoItem
        {
            get
            {
                return _IdGalralioPedidoItem;
            }
            set
            {
                // Value comparison on a nullable int: setting the same id again, or null over
                // null, skips validation and both notifications entirely.
                if (!Nullable.Equals(_IdGalralioPedidoItem, value))
                {
                    ValidateProperty("IdGalralioPedidoItem", value);
                    RaiseDataMemberChanging("IdGalralioPedidoItem");
                    _IdGalralioPedidoItem = value;
                    // The notice names only this member. Setting the item id in this setter leaves
                    // _IdGalralioPedido unchanged, so any value that should follow from the chosen
                    // item has to be set separately.
                    RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }

        #endregion
    }
}
