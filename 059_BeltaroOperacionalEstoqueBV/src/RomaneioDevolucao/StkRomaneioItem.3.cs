/*
 * Defines four data properties on the stock return-slip item entity: the goods-origin id, the SKU
 * id, the deposit id and the destination-deposit id. Each property keeps its value in a backing
 * field and runs one fixed setter sequence: compare, validate, raise changing, assign, raise
 * changed. The validation and both notifications are inherited from Entity, so every write here
 * goes through the base class in the same order. The long attribute strings are lookup,
 * serialization and display metadata that nothing in this file reads; only code that reflects over
 * the attributes can use them.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Definição da classe StkRomaneioItem.
    /// </summary>
    public partial class StkRomaneioItem : Entity
    {
        /// <summary>
        /// Gets / Sets IdOrigemMercadoria
        /// </summary>
        [DataMember(Name="IdOrigemMercadoria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Byte>#IdOrigemMercadoria#false##3:0##Id Origem Mercadoria#9#false##::LookUpStkRomaneio" +
            "Item##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDe" +
            "volucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassi" +
            "fFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida" +
            "];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneio" +
            "Origem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodCl" +
            "assifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOr" +
            "igemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,Id" +
            "StkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomane" +
            "ioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClass" +
            "ifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,Pes" +
            "oBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=" +
            "IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=" +
            "IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedi" +
            "da=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal," +
            "IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedi" +
            "da];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=Id" +
            "Finalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodCl" +
            "assifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrig" +
            "emMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMe" +
            "dida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidad" +
            "eMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodCla" +
            "ssifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrige" +
            "mMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=" +
            "CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=" +
            "IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrig" +
            "em=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassif" +
            "Fiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemM" +
            "ercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRo" +
            "maneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomane" +
            "ioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClass" +
            "ifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,Pes" +
            "oBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=" +
            "IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=I" +
            "dClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida" +
            "=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,D" +
            "escSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal," +
            "IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiqui" +
            "do=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#" +
            "false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass" +
            "[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookU" +
            "pStkRomaneioItem];LookUpTitle[Seleção de (Id Origem Mercadoria)];LookUpQuery[executeLookUpS" +
            "tkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStk" +
            "RomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov " +
            "Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto" +
            " (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : " +
            "\"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id" +
            " Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Br" +
            "uto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"Qt" +
            "deRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Roma" +
            "neio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" " +
            ": \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorSt" +
            "kMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, " +
            "\"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade" +
            "\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, " +
            "\"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado" +
            "\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[ST" +
            "K_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Origem Mercadoria", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        public Nullable<Byte> IdOrigemMercadoria
        {
            // Holds the goods-origin id as a nullable byte, so a missing origin is a valid state
            // here, and values range from 0 to 255. Per its EdmKey, the column is reached through
            // the SKU product table rather than directly from the item row. The
            // LookUpStkRomaneioItem lookup lists IdOrigemMercadoria among the fields it fills, so
            // picking an origin item can write this property as well as the user.
            get
            {
                // Reads return the stored field as it is, with no validation, default substitution
                // or notification, so a new entity reports null until something assigns a value.
                return this._IdOrigemMercadoria;
            }
            // The setter is the only path in this file that changes the field. Changing the order
            // of the steps below would alter what validators and listeners see.
            set
            {
                // The lifted nullable comparison makes repeated assignments free: storing null
                // over null, or 3 over 3, is false here and skips validation and both events.
                // Storing null over 3, or 3 over null, is true and goes through the full sequence.
                if ((this._IdOrigemMercadoria != value))
                {
                    // Validation runs before any state or notification changes. If it throws, the
                    // field keeps its old value and neither event fires, so a rejected value
                    // leaves no trace.
                    this.ValidateProperty("IdOrigemMercadoria", value);
                    // The changing notice fires while the old value is still stored, so a listener
                    // reading the property at this point sees the previous origin id.
                    this.RaiseDataMemberChanging("IdOrigemMercadoria");
                    // The assignment sits between the two notices and is not guarded again, so
                    // whatever passed validation is stored unchanged.
                    this._IdOrigemMercadoria = value;
                    // Fired only after the assignment, so handlers that read IdOrigemMercadoria
                    // here get the new value. This covers dependent fields refreshed from the same
                    // lookup.
                    this.RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }
    
        /// <summary>
        /// Gets / Sets IdSku
        /// </summary>
        [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdSku#false##12:0##Id Sku#5#false##::LookUpStkRomaneioItem##tr" +
            "ue#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#" +
            "IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal," +
            "IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUn" +
            "idadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=N" +
            "umeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFisc" +
            "al,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMerca" +
            "doria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomane" +
            "ioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,Co" +
            "dSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=Id" +
            "ClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoB" +
            "ruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomane" +
            "ioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFis" +
            "cal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidade" +
            "Medida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade" +
            "=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[" +
            "CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,I" +
            "dOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=" +
            "CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria" +
            "=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnida" +
            "deMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUni" +
            "dadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=Co" +
            "dClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=I" +
            "dOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFis" +
            "cal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMerc" +
            "adoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRom" +
            "aneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdCla" +
            "ssifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,Pe" +
            "soBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem" +
            "=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,Cod" +
            "Sku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdCl" +
            "assifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBru" +
            "to,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioO" +
            "rigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal," +
            "IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedi" +
            "da];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku" +
            ",IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=I" +
            "dFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido" +
            ",IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass" +
            "[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookU" +
            "pStkRomaneioItem];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpStkRomaneioItem" +
            "];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOr" +
            "igem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"Num" +
            "eroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"Des" +
            "cSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal" +
            "\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdO" +
            "rigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" " +
            ": \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : " +
            "\"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"I" +
            "dStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}]" +
            ";LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"Numero" +
            "RomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClass" +
            "ifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadori" +
            "a\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"Qt" +
            "deRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\"" +
            " : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        public Nullable<Int32> IdSku
        {
            // Holds the SKU id as a nullable int, even though DataMember marks it IsRequired. A
            // serializer can demand the member be present, yet null is still a value the setter
            // accepts in memory. The EdmKey path ends at ID_SKU on the SKU product table. The same
            // LookUpStkRomaneioItem lookup that feeds IdOrigemMercadoria also maps IdSku, so both
            // are usually set together from one chosen item.
            get
            {
                // Returns the backing field directly. Callers must handle null, because nothing
                // here replaces a missing SKU with a default.
                return this._IdSku;
            }
            // Follows the same compare, validate, notify and assign order as the other properties,
            // so listeners get matching events whether SKU or origin changes.
            set
            {
                // With a nullable int, 0 and null are different values: going from null to 0
                // counts as a change and runs validation and both events. Writing 42 over 42 does
                // nothing.
                if ((this._IdSku != value))
                {
                    // The property name passed as a string must match the declared name exactly,
                    // because validation is looked up by that text. A rename that misses this
                    // literal would validate under a stale key.
                    this.ValidateProperty("IdSku", value);
                    // Raised before the write, so the prior SKU is still readable by anything
                    // reacting to the pending change.
                    this.RaiseDataMemberChanging("IdSku");
                    // Stores the validated value. A failure in validation stops execution before
                    // this line, so the field never holds a rejected SKU.
                    this._IdSku = value;
                    // Reports the completed SKU change after the field is updated. The string
                    // literal must stay in step with the property name, as it must in the other
                    // three calls.
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
    
        /// <summary>
        /// Gets / Sets IdStkDeposito
        /// </summary>
        [DataMember(IsRequired=true, Name="IdStkDeposito", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdStkDeposito#true##12:0##Id Stk Deposito#2#false##::LookUpStkDeposito##fals" +
            "e#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###" +
            "true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass" +
            "[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookU" +
            "pStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposit" +
            "o];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código" +
            " de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];L" +
            "ookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];Fi" +
            "lterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=true, GroupName="")]
        public int IdStkDeposito
        {
            // The source deposit id is a plain int, unlike the others, so it can never be null. An
            // unassigned entity reports 0 until a value is set. DataMember marks it IsRequired,
            // and its EdmKey points at ID_STK_DEPOSITO on the STK_DEPOSITO table.
            get
            {
                // Returns the stored int as it is. A value of 0 cannot be told apart from never
                // having been set.
                return this._IdStkDeposito;
            }
            // The setter repeats the shared sequence, here with a non-nullable comparison.
            set
            {
                // Uses ordinary int inequality with no lifting: writing 0 to a fresh entity is a
                // no-op, because the field already holds 0. So validation never runs for that
                // first assignment.
                if (this._IdStkDeposito != value)
                {
                    // Validates the candidate before the change is announced. An exception here
                    // leaves both the field and the listeners untouched.
                    this.ValidateProperty("IdStkDeposito", value);
                    // Announces the pending deposit change while the old id is still stored.
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    // The int is stored by value. Later changes to the caller's variable cannot
                    // affect the entity.
                    this._IdStkDeposito = value;
                    // Signals that IdStkDeposito now holds the new id, after the assignment has
                    // finished.
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
    
        /// <summary>
        /// Gets / Sets IdStkDepositoDestino
        /// </summary>
        [DataMember(Name="IdStkDepositoDestino", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdStkDepositoDestino#true##12:0##Id Stk Deposito#2#false##::" +
            "LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.Rom" +
            "aneioDevolucao#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Lo" +
            "okUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStk" +
            "Deposito1];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito1];" +
            "LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"" +
            "Código de Depósito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id" +
            " Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : tru" +
            "e, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_D" +
            "EPOSITO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=true, GroupName="")]
        public Nullable<Int32> IdStkDepositoDestino
        {
            // The destination deposit id is nullable, so a return item can exist without a
            // destination. Its metadata points at the same STK_DEPOSITO table as IdStkDeposito,
            // through the separate alias STK_DEPOSITO1. That lets source and destination refer to
            // two different deposit rows. Its DisplayAttribute reuses the name and Order 9 of
            // IdStkDeposito, so generated displays tell the two apart only by property name.
            get
            {
                // Returns the stored destination id, which may be null when no destination was
                // chosen.
                return this._IdStkDepositoDestino;
            }
            // The setter keeps the same validate-then-notify order as the source deposit, so code
            // observing both sees one event pattern.
            set
            {
                // Clearing an unset destination (null over null) is skipped entirely. Setting 5
                // over null, or null over 5, counts as a change and runs the full sequence below.
                if ((this._IdStkDepositoDestino != value))
                {
                    // Validation is keyed by the string "IdStkDepositoDestino". This is separate
                    // from the source deposit's key, so rules can differ between the two even
                    // though they share the deposit table.
                    this.ValidateProperty("IdStkDepositoDestino", value);
                    // The changing notice comes first, so listeners can still read the previous
                    // destination.
                    this.RaiseDataMemberChanging("IdStkDepositoDestino");
                    // Assignment happens only after validation succeeds, so the field never holds
                    // a value that failed it.
                    this._IdStkDepositoDestino = value;
                    // The changed notice completes the sequence. Handlers see the new destination
                    // id, or null if it was cleared.
                    this.RaiseDataMemberChanged("IdStkDepositoDestino");
                }
            }
        }
    }
}
