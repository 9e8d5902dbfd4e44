/*
 * Adds two nullable, serializable properties to the StkRomaneioItem entity. IdUnidadeMedida is a
 * 16-bit id whose EdmKey reaches the unit-of-measure table through the SKU product and article
 * tables. LxFatorStkMovValor is a 32-bit value mapped to a column of STK_ROMANEIO_ITEM itself.
 * Both properties carry the same LookUpStkRomaneioItem settings in their FunctionalPoint and
 * BeltaroPublicationField strings, so they share one lookup definition. Each setter runs the same
 * fixed order: compare, validate, raise the changing notice, assign, then raise the changed
 * notice. Each getter only reads its backing field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV;
using System.Security.Cryptography;


namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao {
    /// <summary>
    /// Classe-chave para o mapeamento de entidades entre sub-tipagem [EntityBase].
    /// </summary>
    public partial class StkRomaneioItem : Beltaro.Data.Entity {
        
        
        #region Constructor
        #endregion
        
        #region View Relationship Members
        #endregion
        
        #region Members
        
        #region IdUnidadeMedida
        
        /// <summary>
        /// Obtém ou define o campo do Beltaro associado a entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdUnidadeMedida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Unidade Medida", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdUnidadeMedida#false##6:0##Id Unidade Medida#12#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        public Nullable<Int16> IdUnidadeMedida
        {
            // Reading has no side effects: no validation runs and no change notice is raised. Null
            // is a legal result, since the FunctionalPoint string declares IsNull[true].
            // EmitDefaultValue=true on the DataMember means a null value is still written when the
            // entity is serialized, rather than being left out.
            get
            {
                // Returns _IdUnidadeMedida exactly as stored. The XmlAttribute marking makes
                // XmlSerializer write this value as an attribute of the item element rather than
                // as a child element.
                return _IdUnidadeMedida;
            }
            // The whole setter sits behind a change test. Only a real change of value reaches
            // validation and notification, and assigning the value the property already holds does
            // nothing at all.
            set
            {
                // The comparison is lifted over Nullable<Int16>. Two nulls compare equal, null
                // against a number compares unequal, and two numbers compare by value. Example:
                // with the field at 4, setting 4 skips the block, while setting null or 7 enters
                // it.
                if((_IdUnidadeMedida != value))
                {
                    // Validation runs on the incoming value before anything is changed. If
                    // ValidateProperty throws, none of the three steps below run, so the field
                    // keeps its old value and listeners hear nothing.
                    this.ValidateProperty("IdUnidadeMedida", value);
                    // Raised while the field still holds the old value, so handlers of the
                    // changing notice observe the value as it was before the change. Moving this
                    // call below the assignment would hand those handlers the new value instead.
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    // The only write to _IdUnidadeMedida in this property. The setter does not
                    // touch LxFatorStkMovValor or any of the other fields named in the lookup
                    // mappings.
                    _IdUnidadeMedida = value;
                    // Raised after the assignment, so handlers that read the property now get the
                    // new value. The name string passed here, to ValidateProperty and to
                    // RaiseDataMemberChanging must match the property name. Renaming the property
                    // without updating these strings would send notices under the old name.
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }
        #endregion
        
        #region LxFatorStkMovValor
        
        /// <summary>
        /// Obtém ou define o campo do Beltaro associado a entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LxFatorStkMovValor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Fator Stk Mov Valor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Lx Fator Stk Mov Valor)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#LxFatorStkMovValor#false##12:0##Lx Fator Stk Mov Valor#1#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey="STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public Nullable<Int32> LxFatorStkMovValor
        {
            // Returns the stored value with no validation or notices. As with IdUnidadeMedida,
            // null is allowed (IsNull[true]) and is still emitted on serialization because of
            // EmitDefaultValue=true.
            get
            {
                // Display Order=3 places this field after IdUnidadeMedida (Order=1) wherever
                // generated forms honour the Display ordering. XmlAttribute again makes it
                // serialize as an attribute.
                return _LxFatorStkMovValor;
            }
            // Same guarded pattern as IdUnidadeMedida, applied to a Nullable<Int32>. Keeping the
            // four steps in the same order in both properties keeps change notification for the
            // entity consistent.
            set
            {
                // Lifted comparison on Nullable<Int32>. For instance, with the field null, setting
                // null does nothing, while setting 0 enters the block because 0 and null are
                // unequal.
                if((_LxFatorStkMovValor != value))
                {
                    // Validation sees the new value together with the property name. If it throws,
                    // _LxFatorStkMovValor is left unchanged and no notice is raised.
                    this.ValidateProperty("LxFatorStkMovValor", value);
                    // The changing notice comes before the write, as it does for IdUnidadeMedida,
                    // so listeners can still read the old value here.
                    this.RaiseDataMemberChanging("LxFatorStkMovValor");
                    // The single write to the backing field. This setter changes no other
                    // property, including the fields listed in its lookup mapping.
                    _LxFatorStkMovValor = value;
                    // The changed notice comes after the write and uses the same name string as
                    // the DataMember attribute and the validation call. Keep all three in step if
                    // the property is renamed.
                    this.RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }
        #endregion
        #endregion
        
        #region Attachable Methods
        #endregion
    }
}
