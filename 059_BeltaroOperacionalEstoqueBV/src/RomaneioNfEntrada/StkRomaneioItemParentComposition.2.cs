/*
 * Declares seven numeric identifier properties on the partial Entity class
 * StkRomaneioItemParentComposition, each backed by a private field and decorated with attributes
 * for data-contract and XML serialization, display metadata and lookup configuration. Reads return
 * the backing field directly. Every setter follows the same sequence: skip when the value is
 * unchanged, call the inherited ValidateProperty, raise RaiseDataMemberChanging, store the value,
 * then raise RaiseDataMemberChanged. IdStkRomaneioItem is the only member marked [Key], so it
 * identifies the entity. IdSku, IdStkDeposito, IdStkRomaneio and IdStkRomaneioItem are
 * non-nullable and IsRequired in their DataMember, while IdStkCusto, IdStkLocalizacao and
 * IdStkLote are nullable and optional. Within each FunctionalPoint string, the IsNull and
 * Precision entries agree with the C# type: Precision[12:0] goes with int and Precision[24:0] with
 * long.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
        public partial class StkRomaneioItemParentComposition : Entity {
            /// <summary>
            /// Required SKU identifier: a non-nullable int whose metadata reads IsNull[false],
            /// Precision[12:0] and an Int32 prefix in LookUpInfo, so a type change should be
            /// mirrored in all three places. The LookUpPrdSkuProduto lookup shows only CodSku,
            /// DescSku and NomeUnidade, the entries marked true in LookUpColumns. The LookUpInfo
            /// string lists each lookup column with Target=Source pairs such as
            /// IdUnidadeMedida=IdUnidadeMedida.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IndicaNumeroSerie\" : false, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
            [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Order=6, Name="Id Sku", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
            public int IdSku {
                // The getter returns the backing field with no validation or notification, so
                // reading IdSku never raises change events.
                get {
                    return _IdSku;
                }
                set {
                    // The inequality check turns assigning the current value into a no-op: no
                    // validation runs and no Changing/Changed pair fires. For example, with _IdSku
                    // at 40, assigning 40 returns at once, while assigning 41 enters the block.
                    if ((_IdSku != value)) {
                        // Validation runs on the incoming value before any event or store. If
                        // ValidateProperty throws, the field keeps its old value and neither
                        // change notification is raised.
                        ValidateProperty("IdSku", value);
                        // Changing is raised while the old value is still stored. The property
                        // name travels as a string literal, so renaming the property means
                        // updating the three literals here and the DataMember Name together.
                        RaiseDataMemberChanging("IdSku");
                        // The assignment sits between the two notifications, so Changing handlers
                        // still see the old value and Changed handlers see the new one.
                        _IdSku = value;
                        // Changed fires only after the store, so in the example above a handler
                        // reading IdSku gets 41.
                        RaiseDataMemberChanged("IdSku");
                    }
                }
            }
            
            /// <summary>
            /// Optional cost reference: Nullable&lt;long&gt; with IsNull[true] and Precision[24:0].
            /// Its DataMember lacks IsRequired, so a data-contract payload without IdStkCusto still
            /// deserializes and leaves the value null. The LookUpStkCusto lookup marks all four of
            /// its display columns as visible, including IdStkCusto itself.
            /// </summary>
            [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Id Stk Custo)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Ultima Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int64>#IdStkCusto#true##24:0##Id Stk Custo#3#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO")]
            [DataMember(Name="IdStkCusto", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Order=5, Name="Id Stk Custo", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
            public Nullable<long> IdStkCusto {
                // The getter returns the nullable field as stored, so callers must handle null.
                get {
                    return _IdStkCusto;
                }
                set {
                    // This uses C# lifted inequality on Nullable<long>. Null against null counts
                    // as equal and skips the block. Null to 7, or 7 to null, counts as a change
                    // and runs the full sequence.
                    if ((_IdStkCusto != value)) {
                        // Clearing the cost to null goes through the same validation and
                        // notification path as setting a number, with null passed to
                        // ValidateProperty as is.
                        ValidateProperty("IdStkCusto", value);
                        RaiseDataMemberChanging("IdStkCusto");
                        _IdStkCusto = value;
                        RaiseDataMemberChanged("IdStkCusto");
                    }
                }
            }
            
            /// <summary>
            /// Required deposit identifier: a non-nullable int with Precision[12:0] and Display
            /// Order 9, the highest order among these seven properties. Unlike the other lookups
            /// here, its LookUpInfo carries an IdLoja[IdLoja] section. Of the three
            /// LookUpStkDeposito columns, only CodDeposito and DescDeposito are displayed.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#3#false##::LookUpStkDeposito##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdLoja[IdLoja]##true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
            [DataMember(IsRequired=true, Name="IdStkDeposito", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Order=9, Name="Id Stk Deposito", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
            public int IdStkDeposito {
                // As with the other getters, this returns the stored int with no side effects.
                get {
                    return _IdStkDeposito;
                }
                set {
                    // Because int is a value type, its default of 0 is a real stored value here
                    // and not an absence. Assigning 0 to a fresh instance therefore skips
                    // validation and events.
                    if ((_IdStkDeposito != value)) {
                        ValidateProperty("IdStkDeposito", value);
                        RaiseDataMemberChanging("IdStkDeposito");
                        _IdStkDeposito = value;
                        // Changed is raised after the store, matching the order used by every
                        // other property in this class.
                        RaiseDataMemberChanged("IdStkDeposito");
                    }
                }
            }
            
            /// <summary>
            /// Optional location identifier: Nullable&lt;int&gt; with IsNull[true]. Its EdmKey and
            /// FilterDataKey run through STK_ROMANEIO_DETALHE_LISTA, so the column path reaches it
            /// via the detail list rather than directly on STK_ROMANEIO_ITEM. It shares the
            /// LookUpStkRomaneioDetalheLista lookup, display columns and mapping section with
            /// IdStkLote and IdStkRomaneioItem.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Localizacao)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Cod Stk Lote\", \"DescLocalizacao\" : \"Desc Localizacao\", \"DescStkLote\" : \"Desc Stk Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : true, \"DescLocalizacao\" : true, \"DescStkLote\" : true, \"IdStkLocalizacao\" : true, \"IdStkLote\" : true, \"IdStkRomaneioItem\" : true, \"IdStkRomaneioItemDetalhe\" : true, \"NumeroSerie\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkLocalizacao#false##12:0##Id Stk Localizacao#3#true##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO")]
            [DataMember(Name="IdStkLocalizacao", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Order=6, Name="Id Stk Localizacao", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
            public Nullable<int> IdStkLocalizacao {
                // The getter returns null whenever no location has been assigned.
                get {
                    return _IdStkLocalizacao;
                }
                set {
                    // Lifted comparison on Nullable<int> applies here as well: 3 to 3 is skipped,
                    // while 3 to null or null to 3 is processed.
                    if ((_IdStkLocalizacao != value)) {
                        ValidateProperty("IdStkLocalizacao", value);
                        RaiseDataMemberChanging("IdStkLocalizacao");
                        _IdStkLocalizacao = value;
                        // Changed is raised after the store so that listeners observe the new
                        // location value, including a transition to null.
                        RaiseDataMemberChanged("IdStkLocalizacao");
                    }
                }
            }
            
            /// <summary>
            /// Optional lot identifier, configured like IdStkLocalizacao: Nullable&lt;int&gt;, the
            /// same LookUpStkRomaneioDetalheLista lookup and mapping section, and an EdmKey routed
            /// through STK_ROMANEIO_DETALHE_LISTA. It differs in its LookUpTitle, in the STK_LOTE
            /// segment of its key path and in Display Order 5.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Lote)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Cod Stk Lote\", \"DescLocalizacao\" : \"Desc Localizacao\", \"DescStkLote\" : \"Desc Stk Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : true, \"DescLocalizacao\" : true, \"DescStkLote\" : true, \"IdStkLocalizacao\" : true, \"IdStkLote\" : true, \"IdStkRomaneioItem\" : true, \"IdStkRomaneioItemDetalhe\" : true, \"NumeroSerie\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkLote#false##12:0##Id Stk Lote#4#true##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE")]
            [DataMember(Name="IdStkLote", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Order=5, Name="Id Stk Lote", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
            public Nullable<int> IdStkLote {
                // The getter returns the stored nullable lot identifier unchanged.
                get {
                    return _IdStkLote;
                }
                set {
                    // An unchanged lot value, null included, leaves the entity untouched and
                    // raises nothing.
                    if ((_IdStkLote != value)) {
                        ValidateProperty("IdStkLote", value);
                        RaiseDataMemberChanging("IdStkLote");
                        _IdStkLote = value;
                        RaiseDataMemberChanged("IdStkLote");
                    }
                }
            }
            
            /// <summary>
            /// Required parent romaneio identifier: a non-nullable long with Precision[24:0]. Its
            /// LookUpInfo is empty and its FunctionalPoint string has no LookUp entries, so no
            /// lookup is configured for it. Display sets AutoGenerateField=false, which keeps it
            /// out of automatically generated UI fields while DataMember IsRequired still requires
            /// it on deserialization.
            /// </summary>
            [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
            [DataMember(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Order=3, Name="Id Stk Romaneio", Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
            public long IdStkRomaneio {
                // The getter returns the stored long, which defaults to 0 until assigned.
                get {
                    return _IdStkRomaneio;
                }
                set {
                    // Repeating the current parent identifier is a no-op, so re-linking an item to
                    // the romaneio it already has raises no events.
                    if ((_IdStkRomaneio != value)) {
                        ValidateProperty("IdStkRomaneio", value);
                        RaiseDataMemberChanging("IdStkRomaneio");
                        _IdStkRomaneio = value;
                        // Changed is raised last, after the new parent identifier is in place.
                        RaiseDataMemberChanged("IdStkRomaneio");
                    }
                }
            }
            
            /// <summary>
            /// Key of the entity, marked [Key], with Display Order 1 and IsAutomaticSequency[true]
            /// in its metadata. Its ObjectClass is NumericTextBox rather than the LookUpTextBox
            /// used by the other lookup-backed properties, though it still names the
            /// LookUpStkRomaneioDetalheLista lookup. Its EdmKey is the item column itself, without
            /// a related-table segment.
            /// </summary>
            [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Cod Stk Lote\", \"DescLocalizacao\" : \"Desc Localizacao\", \"DescStkLote\" : \"Desc Stk Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : true, \"DescLocalizacao\" : true, \"DescStkLote\" : true, \"IdStkLocalizacao\" : true, \"IdStkLote\" : true, \"IdStkRomaneioItem\" : true, \"IdStkRomaneioItemDetalhe\" : true, \"NumeroSerie\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdStkRomaneioItem#true##24:0##Id Stk Romaneio Item#5#true##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
            [DataMember(IsRequired=true, Name="IdStkRomaneioItem", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Order=1, Name="Id Stk Romaneio Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            public long IdStkRomaneioItem {
                // The getter returns the stored key, which is 0 until assigned.
                get {
                    return _IdStkRomaneioItem;
                }
                set {
                    // The key goes through the same unchanged-value check and validate/notify
                    // sequence as the other columns, with no extra guard. Any assignment of a
                    // different value therefore changes the identity exposed by [Key].
                    if ((_IdStkRomaneioItem != value)) {
                        // Validation precedes both events, so a rejected key leaves the previous
                        // identity in place.
                        ValidateProperty("IdStkRomaneioItem", value);
                        RaiseDataMemberChanging("IdStkRomaneioItem");
                        _IdStkRomaneioItem = value;
                        // Changed is raised once the new key is stored, so handlers see the
                        // updated identity.
                        RaiseDataMemberChanged("IdStkRomaneioItem");
                    }
                }
            }
        }
}
