/*
 * Five text properties of an entity derived from Beltaro.Data.Entity. Each is a description taken
 * from a related table, as its EdmKey path from STK_ROMANEIO_ITEM shows: origin and destination
 * warehouse, storage location, product SKU and lot. Every property keeps its value in a private
 * backing field. Every write goes through the same setter sequence from the base entity: skip if
 * unchanged, validate, raise a changing notification, store, then raise a changed notification.
 * The attributes carry the rest: the DataContract and XML serialization shape, the display label
 * and order, a length cap, and packed metadata strings that name each field's lookup, its columns
 * and its filter key.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    
    
    public partial class StkRomaneioItemParentComposition : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Origin warehouse description. IsRequired=true makes DataContractSerializer reject any
        /// payload that lacks this member, and EmitDefaultValue=true still writes it out when it is
        /// null. The limit of 60 appears three times: in BeltaroStringLength, in Precision[60:0]
        /// and in the 60:0 of LookUpInfo. These are separate literals, so change all three
        /// together. Property and lookup names inside these strings are plain text, and renaming
        /// the property does not update them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDeposito", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Depósito de Origem", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderB" +
            "yOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClas" +
            "s[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Look" +
            "UpName[LookUpStkDepositoOrigem];LookUpTitle[Seleção de (Depósito de Origem)];Look" +
            "UpQuery[executeLookUpStkDepositoOrigem];LookUpFinalize[finalizeLookUpStkDepositoO" +
            "rigem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito de Origem\", \"Desc" +
            "Deposito\" : \"Depósito de Origem\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk De" +
            "posito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdLoja\" : fal" +
            "se, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOS" +
            "ITO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="System.String#DescDeposito#false##60:0##Depósito de Origem#1#true##::LookUpStkDeposit" +
            "oOrigem##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.Romane" +
            "ioNfSaida#IQueryable#IdLoja[IdLoja]#CodDeposito[IdLoja=IdLoja];DescDeposito[IdLo" +
            "ja=IdLoja];IdStkDeposito[IdLoja=IdLoja]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            // The getter only reads the backing field and raises no notification. Reads have no
            // side effects; only writes through the setter are observed.
            get
            {
                return this._DescDeposito;
            }
            set
            {
                // On strings, != compares content rather than references, so assigning text equal
                // to the current value returns at once, with no validation and no notifications.
                // Null against null also counts as unchanged, while null against an empty string
                // counts as a change.
                if ((this._DescDeposito != value))
                {
                    // Validation runs first, while the field still holds the old value, so
                    // whatever ValidateProperty does with the new value happens before any
                    // listener hears of the change. The name is a string literal that is kept
                    // apart from the property identifier, so renaming the property leaves it
                    // stale.
                    this.ValidateProperty("DescDeposito", value);
                    // Raised before the store, so handlers of the changing notification still read
                    // the old value through the getter.
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    // Raised after the store, so handlers read the new value. Moving the
                    // assignment ahead of the changing call, or after this one, would show one of
                    // the two notifications the wrong value.
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        
        /// <summary>
        /// Unlike DescDeposito, this DataMember omits IsRequired, so it defaults to false and a
        /// payload without DescDepositoDestino still deserializes; IsNull[true] in the metadata
        /// agrees. The limit of 60 sits in the same three literals as on the origin field. The
        /// EdmKey goes through STK_DEPOSITO1, a second path to the same STK_DEPOSITO table
        /// (LookUpInfo names both), which keeps this filter key apart from the origin's
        /// STK_DEPOSITO path. The lookup is keyed by IdLojaDestino rather than IdLoja. It shares
        /// Display Order 8 with DescDeposito.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescDepositoDestino", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Depósito de Destino", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderB" +
            "yOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClas" +
            "s[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Look" +
            "UpName[LookUpStkDepositoDestino];LookUpTitle[Seleção de (Depósito de Destino)];Look" +
            "UpQuery[executeLookUpStkDepositoDestino];LookUpFinalize[finalizeLookUpStkDepositoD" +
            "estino];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código do Depósito de Destino\"," +
            " \"DescDepositoDestino\" : \"Depósito de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"IdStkD" +
            "epositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true" +
            ", \"DescDepositoDestino\" : true, \"IdLojaDestino\" : false, \"IdStkDepositoDestino\" : fals" +
            "e}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="System.String#DescDepositoDestino#false##60:0##Depósito de Destino#1#true##::LookUpStkD" +
            "epositoDestino##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.B" +
            "V.RomaneioNfSaida#IQueryable#IdLojaDestino[IdLojaDestino]#CodDepositoDestino[IdL" +
            "ojaDestino=IdLojaDestino];DescDepositoDestino[IdLojaDestino=IdLojaDestino];IdStk" +
            "DepositoDestino[IdLojaDestino=IdLojaDestino]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO")]
        public string DescDepositoDestino
        {
            // Returns the stored destination text as is; nothing here falls back to the origin
            // warehouse when the destination is unset.
            get
            {
                return this._DescDepositoDestino;
            }
            set
            {
                // Same content guard as the origin setter: assigning the current destination text
                // again raises nothing.
                if ((this._DescDepositoDestino != value))
                {
                    // The validation name, the two notification names and the DataMember Name all
                    // spell "DescDepositoDestino" as separate literals, so keep all four in step
                    // when renaming.
                    this.ValidateProperty("DescDepositoDestino", value);
                    this.RaiseDataMemberChanging("DescDepositoDestino");
                    this._DescDepositoDestino = value;
                    // Fires only when the guard saw a real difference, so a single assignment
                    // yields at most one changing and changed pair.
                    this.RaiseDataMemberChanged("DescDepositoDestino");
                }
            }
        }
        
        /// <summary>
        /// Location description, capped at 60 in BeltaroStringLength and Precision[60:0]. It is not
        /// IsRequired and carries IsNull[true], so it may be absent or null. It shares the
        /// LookUpStkRomaneioDetalheLista lookup with DescStkLote, and its LookUpColumns set every
        /// column to false. Its EdmKey runs STK_ROMANEIO_ITEM to STK_ROMANEIO_DETALHE_LISTA to
        /// STK_LOCALIZACAO, so the description is reached through a detail-list row rather than
        /// directly from the item. Display Order 5 puts it just after the lot's 4.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescLocalizacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descr. Localização", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Or" +
            "derByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectC" +
            "lass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Lo" +
            "okUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Descr. Localizaçã" +
            "o)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLook" +
            "UpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Código do Lote\", \"" +
            "DescLocalizacao\" : \"Localização\", \"DescStkLote\" : \"Lote\", \"IdStkLocalizacao\" : \"Id S" +
            "tk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio" +
            " Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero" +
            " Serie\"}];LookUpColumns[{\"CodStkLote\" : false, \"DescLocalizacao\" : false, \"DescStkLot" +
            "e\" : false, \"IdStkLocalizacao\" : false, \"IdStkLote\" : false, \"IdStkRomaneioItem\" : fa" +
            "lse, \"IdStkRomaneioItemDetalhe\" : false, \"NumeroSerie\" : false}];FilterDataKey[STK_RO" +
            "MANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO];IsMeasure[f" +
            "alse]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="System.String#DescLocalizacao#false##60:0##Localização#1#false##::LookUpStkRomaneioDet" +
            "alheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Opera" +
            "cional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[Cod" +
            "StkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLoca" +
            "lizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizaca" +
            "o,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocali" +
            "zacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao," +
            "IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=Desc" +
            "Localizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=" +
            "IdStkLote]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO")]
        public string DescLocalizacao
        {
            // Returns only what was last assigned; the getter does not look the location up again
            // from its related table.
            get
            {
                return this._DescLocalizacao;
            }
            set
            {
                // Same equality guard: setting the location to its current text produces no
                // validation call and no notifications.
                if ((this._DescLocalizacao != value))
                {
                    // Validation comes before both notifications here, as in every setter of these
                    // five properties, so all of them keep one order.
                    this.ValidateProperty("DescLocalizacao", value);
                    this.RaiseDataMemberChanging("DescLocalizacao");
                    this._DescLocalizacao = value;
                    // After this call the getter returns the new location, so handlers that read
                    // related fields see this value in place.
                    this.RaiseDataMemberChanged("DescLocalizacao");
                }
            }
        }
        
        /// <summary>
        /// Product description. It is required on the wire (IsRequired=true) and marked
        /// IsNull[false], and its limit of 120 appears in BeltaroStringLength and in
        /// Precision[120:0], so change those together. The lookup is LookUpPrdSkuProduto; its
        /// LookUpColumns mark only CodSku, DescSku and NomeUnidade true and the rest false. Display
        /// Order 2 is the lowest among these five properties, so it sorts first where that order is
        /// used.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];L" +
            "ookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto)];LookUpQuery[execu" +
            "teLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayCo" +
            "lumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassi" +
            "fFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fis" +
            "cal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOri" +
            "gemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id " +
            "Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Brut" +
            "o\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodS" +
            "ku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false" +
            ", \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"" +
            "IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : " +
            "false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.P" +
            "RD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="System.String#DescSku#false##1200##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Op" +
            "eracional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Li" +
            "nx.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMed" +
            "ida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[Id" +
            "UnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassif" +
            "Fiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalida" +
            "de,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUni" +
            "dade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=De" +
            "scClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrig" +
            "emMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=Nome" +
            "Unidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidad" +
            "e];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];Id" +
            "ClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalid" +
            "ade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[" +
            "IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=" +
            "CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFi" +
            "scal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMed" +
            "ida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=C" +
            "odClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFisc" +
            "al,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedid" +
            "a=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifF" +
            "iscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinali" +
            "dade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeM" +
            "edida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescC" +
            "lassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFina" +
            "lidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeU" +
            "nidade=NomeUnidade]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            // Returns the stored product text without consulting the SKU lookup.
            get
            {
                return this._DescSku;
            }
            set
            {
                // IsRequired applies only to DataContract deserialization. The setter has no null
                // or length check of its own, and the only check on this path is the
                // ValidateProperty call below.
                if ((this._DescSku != value))
                {
                    // The "DescSku" literal must keep matching the property, since it is plain
                    // text that a rename of DescSku does not touch.
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    // Raised last, once the new product text is stored, so listeners see the
                    // updated value.
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        /// <summary>
        /// Lot description, limited to 40 (Precision[40:0] and BeltaroStringLength(40)), shorter
        /// than the 60 of the location it shares a lookup with. Its EdmKey reaches STK_LOTE through
        /// the same detail-list path that DescLocalizacao uses for STK_LOCALIZACAO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescStkLote", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descr. Lote", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Or" +
            "derByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectC" +
            "lass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Lo" +
            "okUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Descr. Lote)];Look" +
            "UpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRoma" +
            "neioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Código do Lote\", \"DescLocaliz" +
            "acao\" : \"Localização\", \"DescStkLote\" : \"Lote\", \"IdStkLocalizacao\" : \"Id Stk Localiza" +
            "cao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdSt" +
            "kRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUp" +
            "Columns[{\"CodStkLote\" : false, \"DescLocalizacao\" : false, \"DescStkLote\" : false, \"IdSt" +
            "kLocalizacao\" : false, \"IdStkLote\" : false, \"IdStkRomaneioItem\" : false, \"IdStkRomaneio" +
            "ItemDetalhe\" : false, \"NumeroSerie\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANE" +
            "IO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="System.String#DescStkLote#false##40:0##Lote#2#false##::LookUpStkRomaneioDetalheLista##f" +
            "alse#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoq" +
            "ue.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,Desc" +
            "StkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=Desc" +
            "Localizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLot" +
            "e=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=Desc" +
            "Localizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdS" +
            "tkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,D" +
            "escStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#tru" +
            "e#false", IsSuggestion=false, EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE")]
        public string DescStkLote
        {
            // Returns the stored lot text; like the location getter, it does no lookup of its own.
            get
            {
                return this._DescStkLote;
            }
            set
            {
                // Equal lot text is ignored here, so a repeat assignment neither validates nor
                // notifies.
                if ((this._DescStkLote != value))
                {
                    // Validated with the incoming lot text before the backing field changes, under
                    // the literal name "DescStkLote".
                    this.ValidateProperty("DescStkLote", value);
                    this.RaiseDataMemberChanging("DescStkLote");
                    this._DescStkLote = value;
                    // Last step of the shared sequence: the field already holds the new lot text
                    // when this notification fires.
                    this.RaiseDataMemberChanged("DescStkLote");
                }
            }
        }
    }
}
