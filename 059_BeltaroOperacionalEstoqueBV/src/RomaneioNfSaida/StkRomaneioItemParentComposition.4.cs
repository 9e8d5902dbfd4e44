/*
 * Declares five identifier properties on StkRomaneioItemParentComposition: IdOrigemMercadoria,
 * IdSku, IdStkCusto, and the origin and destination warehouse ids. Each setter follows the same
 * sequence. It returns early when the value is unchanged, validates the incoming value, raises a
 * changing notification, stores the value, then raises a changed notification. The attributes on
 * each property control data-contract and XML-attribute serialization and display order. They also
 * carry metadata strings that tie each id to a named lookup query and finalizer. IdSku and
 * IdStkDeposito are the two non-nullable ids, and they are the only ones marked IsRequired in
 * their DataMember.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    #region RomaneioItem
    public partial class StkRomaneioItemParentComposition : Entity
    {
        /// <summary>
        /// IdOrigemMercadoria is a nullable byte, so it holds 0 to 255 or null. The Precision[3:0]
        /// in the metadata matches the three digits a byte can reach. It has no lookup of its own
        /// and uses LookUpPrdSkuProduto, the same lookup as IdSku. Its FilterDataKey path runs from
        /// STK_ROMANEIO_ITEM through PRD_SKU_PRODUTO to LCF_ORIGEM_MERCADORIA.
        /// </summary>
        [DataMember(Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Origem Mercadoria", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Origem Mercadoria)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Byte>#IdOrigemMercadoria#true##30##Id Origem Mercadoria#6#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#" +
            "PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[Id" +
            "UnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=Id" +
            "OrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal" +
            ",IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=" +
            "NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidad" +
            "eMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFisca" +
            "l=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];Indica" +
            "NumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUn" +
            "idadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinal" +
            "idade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFisca" +
            "l,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        public Nullable<byte> IdOrigemMercadoria
        {
            // Reads return the backing field as is, with no validation and no notification.
            get
            {
                return this._IdOrigemMercadoria;
            }
            // All five setters in this file share this shape, so a change to the sequence here
            // usually needs the same change in the other four.
            set
            {
                // This is a lifted comparison on Nullable<byte>. Null against null counts as equal
                // and skips the body, while null against 7, or 7 against null, counts as different
                // and proceeds. For example, if the field holds 3 and 3 is assigned, nothing is
                // validated and no event fires.
                if ((this._IdOrigemMercadoria != value))
                {
                    // Validation sees the incoming value before anything changes. If it throws,
                    // the field keeps its old value and neither notification is raised.
                    this.ValidateProperty("IdOrigemMercadoria", value);
                    // This is raised while the field still holds the old value, so a handler that
                    // reads the property at this point sees the value about to be replaced.
                    this.RaiseDataMemberChanging("IdOrigemMercadoria");
                    // This is the only write to the backing field in the property. Code that
                    // assigns _IdOrigemMercadoria directly skips validation and both
                    // notifications.
                    this._IdOrigemMercadoria = value;
                    // This is raised after the store, so a handler that reads the property now
                    // gets the new value.
                    this.RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }

        /// <summary>
        /// IdSku is a non-nullable int, marked IsRequired in DataMember and IsNull[false] in the
        /// metadata. For each lookup column, such as CodSku, DescSku or PesoBruto, its LookUpInfo
        /// lists bracketed name=name pairs. These pairs include IdOrigemMercadoria, IdClassifFiscal
        /// and IdUnidadeMedida, which connect this lookup to neighbouring fields.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];M" +
            "askType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"D" +
            "escSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Med" +
            "ida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumn" +
            "s[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOr" +
            "igemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" " +
            ": true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#7#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.Ro" +
            "maneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodC" +
            "lassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade" +
            "=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria," +
            "IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,Nome" +
            "Unidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria" +
            "[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFina" +
            "lidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFi" +
            "scal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=" +
            "CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUn" +
            "idade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMe" +
            "rcadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            // This is a plain read of the stored SKU id.
            get
            {
                return this._IdSku;
            }
            set
            {
                // This is a plain int comparison. Assigning the current value, for example 120
                // over 120, returns without validation or events.
                if ((this._IdSku != value))
                {
                    // The literal "IdSku" is passed here and to both notifications. All three
                    // strings must match the property name, or validation and listeners will be
                    // keyed to a different member.
                    this.ValidateProperty("IdSku", value);
                    // Listeners see the previous SKU id at this point.
                    this.RaiseDataMemberChanging("IdSku");
                    // This stores the new SKU id; it is reached only when the value differed.
                    this._IdSku = value;
                    // Listeners see the new SKU id from this point on.
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// IdStkCusto is a nullable long with Precision[0:0]. Its lookup is LookUpStkCusto, which
        /// displays CustoGerencial, CustoMedio and CustoUltimaEntrada and keeps IdStkCusto hidden.
        /// Unlike the SKU and warehouse lookups, its LookUpInfo has empty column-mapping sections.
        /// </summary>
        [DataMember(Name = "IdStkCusto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Custo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName" +
            "[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Id Stk Custo)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto]" +
            ";LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id" +
            " Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK" +
            "_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int64>#IdStkCusto#true##24:0##Id Stk Custo#3#false##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO" +
            "#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO")]
        public Nullable<long> IdStkCusto
        {
            // This returns the stored cost id, which may be null.
            get
            {
                // This returns the backing field directly.
                return this._IdStkCusto;
            }
            // The write follows the same compare, validate, notify and store order as the other
            // properties.
            set
            {
                // This is a lifted comparison on Nullable<long>. Clearing a value, for example
                // going from 5 to null, counts as a change and runs validation with null.
                if ((this._IdStkCusto != value))
                {
                    // Validation runs before the changing event, so a rejected value never reaches
                    // listeners.
                    this.ValidateProperty("IdStkCusto", value);
                    // This fires with the old cost id still stored.
                    this.RaiseDataMemberChanging("IdStkCusto");
                    // This stores the new cost id, null included.
                    this._IdStkCusto = value;
                    // This fires once the new cost id is stored.
                    this.RaiseDataMemberChanged("IdStkCusto");
                }
            }
        }

        /// <summary>
        /// IdStkDeposito is a required non-nullable int that uses the LookUpStkDepositoOrigem
        /// lookup. Its LookUpInfo links CodDeposito, DescDeposito and IdStkDeposito each to
        /// IdLoja=IdLoja. The EdmKey path reaches STK_DEPOSITO directly.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName" +
            "[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoOrigem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoOrigem];LookUpFinalize[finalizeLook" +
            "UpStkDepositoOrigem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito de Origem\", \"DescDeposito\" : \"Depósito de Origem\", \"IdLoja\" : \"Id Loja\", \"IdStkDepos" +
            "ito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdLoja\" : false, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSIT" +
            "O.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdStkDeposito#true##12:0##Id Stk Deposito#3#false##::LookUpStkDepositoOrigem##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro" +
            ".Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLoja[IdLoja]#CodDeposito[IdLoja=IdLoja];DescDeposito[IdLoja=IdLoja];IdStkDeposito[IdLoja=IdLoja]#true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
            // This is a plain read of the origin warehouse id.
            get
            {
                // This returns the backing field with no side effects.
                return this._IdStkDeposito;
            }
            // The setter runs only its body when the incoming id differs from the stored one.
            set
            {
                // This is an int comparison, so assigning the same warehouse id again does
                // nothing.
                if ((this._IdStkDeposito != value))
                {
                    // The value is validated under the name "IdStkDeposito" before anything
                    // changes.
                    this.ValidateProperty("IdStkDeposito", value);
                    // This notifies listeners while the previous warehouse id is still in place.
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    // This stores the new origin warehouse id.
                    this._IdStkDeposito = value;
                    // This notifies listeners after the store, so handlers read the new id.
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        /// <summary>
        /// IdStkDepositoDestino is a nullable int that uses the LookUpStkDepositoDestino lookup. In
        /// FilterDataKey and EdmKey it reaches STK_DEPOSITO under the alias STK_DEPOSITO1, which
        /// keeps its path apart from the STK_DEPOSITO path used by IdStkDeposito. Its column
        /// mapping ties each destination column to IdLojaDestino.
        /// </summary>
        [DataMember(Name = "IdStkDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa" +
            "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Conn" +
            "ectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoDestino];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoDest" +
            "ino];LookUpFinalize[finalizeLookUpStkDepositoDestino];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código do Depósito de Destino\", \"DescDepositoDestino\" : \"Depósito" +
            " de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\"" +
            " : true, \"IdLojaDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdStkDepositoDestino#true##12:0##Id Stk Deposito#3#false##::LookUpStkDepositoDestino##fal" +
            "se#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLojaDestino[IdLojaDestino]#CodDepositoDestino[IdLojaDestino=IdLojaDestino];DescD" +
            "epositoDestino[IdLojaDestino=IdLojaDestino];IdStkDepositoDestino[IdLojaDestino=IdLojaDestino]#true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO")]
        public Nullable<int> IdStkDepositoDestino
        {
            // This returns the stored destination warehouse id, which may be null.
            get
            {
                // This returns the backing field directly.
                return this._IdStkDepositoDestino;
            }
            // The write sequence is the same as for the origin warehouse.
            set
            {
                // This is a lifted Nullable<int> comparison. Null to null is skipped, while null
                // to 4 or 4 to null proceeds.
                if ((this._IdStkDepositoDestino != value))
                {
                    // Validation receives the value under the name "IdStkDepositoDestino", null
                    // included.
                    this.ValidateProperty("IdStkDepositoDestino", value);
                    // This is raised while the previous destination id is still stored.
                    this.RaiseDataMemberChanging("IdStkDepositoDestino");
                    // This stores the new destination id.
                    this._IdStkDepositoDestino = value;
                    // This is raised last, after the new destination id is in place.
                    this.RaiseDataMemberChanged("IdStkDepositoDestino");
                }
            }
        }
    }
    #endregion
}
