/*
 * Defines the return-romaneio line item as a partial entity on the Entity base class. It holds two
 * nullable short ids as plain auto-properties and two nullable values, the origin romaneio number
 * and the gross weight, whose setters go through ValidateProperty and the
 * RaiseDataMemberChanging/RaiseDataMemberChanged pair from the base class. Both mapped setters
 * follow the same steps: compare with the stored value, validate the incoming value, raise
 * changing, store, raise changed. Their attributes set serialization as XML attributes and data
 * members, the order in generated forms, and long literal lookup strings that list the lookup
 * columns and how values are copied between them.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    
    
    
    // The entity is a publication view with IsUpdatable=false, keyed on ID_STK_ROMANEIO_ITEM. Only
    // NumeroRomaneioOrigem and PesoBruto have EDM bindings and go through validate-and-notify
    // setters. IdClassifFiscal and IdFinalidade here are plain auto-properties, so assigning them
    // raises no change events and no validation.
    public partial class StkRomaneioItem : Entity
    {
        #region Declarações

        #endregion

        #region Propriedades Não Mapeadas no EDM


        /// <summary>
        /// A nullable short, so it holds null or a value from -32768 to 32767, and a new instance
        /// starts at null. This class itself never reads or writes it. It appears only by name
        /// inside the lookup column lists and copy mappings in the metadata strings on the two
        /// mapped properties below.
        /// </summary>
        public System.Nullable<short> IdClassifFiscal { get; set; }

        /// <summary>
        /// Has the same shape as IdClassifFiscal. It carries no XmlAttribute marker, so an
        /// XmlSerializer writes it as a child element, while the two mapped properties below are
        /// written as XML attributes of the item.
        /// </summary>
        public System.Nullable<short> IdFinalidade { get; set; }

        #endregion

        #region Propriedades Mapeadas no EDM

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroRomaneioOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Romaneio de Origem", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Romaneio de Origem)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{""IdStkRomaneioItemOrigem"" : ""Id Stk Romaneio Item"", ""LxFatorStkMovValor"" : ""Lx Fator Stk Mov Valor"", ""NumeroRomaneioOrigem"" : ""Romaneio de Origem"", ""CodSku"" : ""Código de Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""CodClassifFiscal"" : ""CodClassifFiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""QtdeRomaneioItemOrigem"" : ""Qtde Romaneio Item"", ""QtdeRomaneioItemRetornado"" : ""Qtde Romaneio Item Retornado"", ""IdStkRomaneioOrigem"" : ""Id Stk Romaneio"", ""ValorRomaneioItem"" : ""Valor Romaneio Item""}];LookUpColumns[{""IdStkRomaneioItemOrigem"" : false, ""LxFatorStkMovValor"" : false, ""NumeroRomaneioOrigem"" : true, ""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""CodClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""IdUnidadeMedida"" : false, ""QtdeRomaneioItemOrigem"" : false, ""QtdeRomaneioItemRetornado"" : false, ""IdStkRomaneioOrigem"" : false, ""ValorRomaneioItem"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#NumeroRomaneioOrigem#false##12:0##Romaneio de Origem#2#true##" +
            "::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Ope" +
            "racional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto" +
            ",PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade," +
            "IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdU" +
            "nidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=Nume" +
            "roRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=Cod" +
            "ClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigem" +
            "Mercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnid" +
            "adeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMov" +
            "Valor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,Id" +
            "Sku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFi" +
            "nalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto," +
            "PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdSt" +
            "kRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassi" +
            "fFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMer" +
            "cadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFisca" +
            "l,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=I" +
            "dOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=Cod" +
            "ClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemM" +
            "ercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFi" +
            "scal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade," +
            "IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassif" +
            "Fiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidad" +
            "eMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnid" +
            "adeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassif" +
            "Fiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMerc" +
            "adoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFi" +
            "scal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria" +
            "=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[Numer" +
            "oRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,Co" +
            "dClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFi" +
            "nalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=Pe" +
            "soLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem" +
            "];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodS" +
            "ku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=" +
            "IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,Pe" +
            "soBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRo" +
            "maneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassif" +
            "Fiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria" +
            "=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRoma" +
            "neioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClas" +
            "sifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalida" +
            "de,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiqui" +
            "do,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#" +
            "false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.NUMERO_ROMANEIO")]
        public System.Nullable<int> NumeroRomaneioOrigem
        {
            // Returns the backing field as it is, with no validation or events, so reading the
            // property never has side effects.
            get
            {
                return this._NumeroRomaneioOrigem;
            }
            // The setter does work only when the value actually changes. The order of the steps
            // below is what listeners and validation depend on.
            set
            {
                // Uses the lifted nullable comparison. Stored null and assigned null compare
                // equal, so nothing happens. Stored 7 and assigned 7 also do nothing, with no
                // validation and no events. Stored null and assigned 7 differ, so the steps below
                // run. Reassigning the same value is therefore a cheap no-op.
                if ((_NumeroRomaneioOrigem != value))
                {
                    // Validation gets the incoming value before anything is raised or stored. If
                    // it throws, the exception leaves the setter, the field keeps its old value
                    // and no change notification goes out.
                    this.ValidateProperty("NumeroRomaneioOrigem", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // NumeroRomaneioOrigem here sees the value being replaced.
                    this.RaiseDataMemberChanging("NumeroRomaneioOrigem");
                    // The store happens only after validation and the changing notice, so the
                    // field never holds a value that failed validation.
                    this._NumeroRomaneioOrigem = value;
                    // Raised after the store, so handlers read the new value. Moving this above
                    // the assignment would hand listeners the stale value.
                    this.RaiseDataMemberChanged("NumeroRomaneioOrigem");
                }
            }
        }

        /// <summary>
        /// This DataMember has no IsRequired, so a serialized payload may omit the weight, and the
        /// property then stays null. EmitDefaultValue=true still writes a null weight. Its metadata
        /// string declares Precision[7:3], IsNull[true] and DataFormatString[N3]. With N3 a value
        /// of 12.5 is shown as 12.500, using the current culture's separators, wherever that format
        /// is applied. Display Order 15 places it after the origin number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="PesoBruto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Peso Bruto", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[7:3];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Peso Bruto)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{""IdStkRomaneioItemOrigem"" : ""Id Stk Romaneio Item"", ""LxFatorStkMovValor"" : ""Lx Fator Stk Mov Valor"", ""NumeroRomaneioOrigem"" : ""Romaneio de Origem"", ""CodSku"" : ""Código de Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""CodClassifFiscal"" : ""CodClassifFiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""QtdeRomaneioItemOrigem"" : ""Qtde Romaneio Item"", ""QtdeRomaneioItemRetornado"" : ""Qtde Romaneio Item Retornado"", ""IdStkRomaneioOrigem"" : ""Id Stk Romaneio"", ""ValorRomaneioItem"" : ""Valor Romaneio Item""}];LookUpColumns[{""IdStkRomaneioItemOrigem"" : false, ""LxFatorStkMovValor"" : false, ""NumeroRomaneioOrigem"" : true, ""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""CodClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""IdUnidadeMedida"" : false, ""QtdeRomaneioItemOrigem"" : false, ""QtdeRomaneioItemRetornado"" : false, ""IdStkRomaneioOrigem"" : false, ""ValorRomaneioItem"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PESO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Decimal>#PesoBruto#false##7:3##Peso Bruto#10#false##::LookUpStkRoma" +
            "neioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoqu" +
            "e.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[Cod" +
            "Sku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria" +
            ",PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidad" +
            "eMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSk" +
            "u=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifF" +
            "iscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercado" +
            "ria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,I" +
            "dStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=Nu" +
            "meroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=Cod" +
            "ClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMe" +
            "rcadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeM" +
            "edida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrige" +
            "m[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=" +
            "IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida" +
            "];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFina" +
            "lidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidad" +
            "eMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFisca" +
            "l,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=" +
            "IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassif" +
            "Fiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMed" +
            "ida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFi" +
            "scal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida" +
            "];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=C" +
            "odClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigem" +
            "Mercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClas" +
            "sifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidad" +
            "e,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRoman" +
            "eioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=Desc" +
            "Sku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,I" +
            "dFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto," +
            "PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkR" +
            "omaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem" +
            ",CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdCla" +
            "ssifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMe" +
            "rcadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedi" +
            "da,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=C" +
            "odClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemM" +
            "ercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[Num" +
            "eroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,C" +
            "odClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFi" +
            "nalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=Peso" +
            "Liquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#tru" +
            "e#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PESO_BRUTO")]
        public System.Nullable<decimal> PesoBruto
        {
            // Returns the stored decimal unchanged, so the scale it was assigned with is kept, for
            // example 12.50 rather than 12.5.
            get
            {
                return this._PesoBruto;
            }
            // Follows the same compare, validate, notify and store order as NumeroRomaneioOrigem,
            // for the gross weight.
            set
            {
                // Decimal equality ignores scale. With 1.50 stored, assigning 1.5 compares equal,
                // so nothing runs and the stored value keeps its 1.50 form. Null against null also
                // skips, while null against 0 counts as a change.
                if ((_PesoBruto != value))
                {
                    // Runs before any notification or store, so a throw here leaves both the
                    // weight and any listeners untouched.
                    this.ValidateProperty("PesoBruto", value);
                    // The field still holds the previous weight at this point, so changing
                    // handlers see the old value.
                    this.RaiseDataMemberChanging("PesoBruto");
                    this._PesoBruto = value;
                    // Comes after the assignment so that changed handlers read the new weight
                    // through the getter.
                    this.RaiseDataMemberChanged("PesoBruto");
                }
            }
        }
        #endregion
    }
}
