/*
 * Holds one flat, serializable row of values read from an outgoing invoice item
 * (LNF_NOTA_FISCAL_ITEM_SAIDA) and, for some fields, from tables reached through it. Each property
 * keeps its value in a private backing field, and its EdmKey gives the column path or expression
 * that fills it. Every setter runs the same steps: compare with the stored value, validate, raise
 * the changing notification, assign, raise the changed notification. A value equal to the stored
 * one does nothing, so validation and notifications run only on a real change. The attributes on
 * each property tell the DataContract and XML serializers how to write it, and tell the display
 * and filter layers how to present it.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    public partial class LnfNotaFiscalItemObsFiscoContParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Amount read straight from the item's VALOR_DESPESA column. It is nullable, so a row with
        /// no value comes through as null rather than 0. EmitDefaultValue=true means the data
        /// contract serializer writes it even when it is null. XmlAttribute puts it in an
        /// attribute, not a child element. FunctionalPoint declares 15 digits with 2 decimals,
        /// shown with the N2 format.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ValorDespesa")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Despesa", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
            "Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByO" +
            "rientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Nu" +
            "mericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDat" +
            "aKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA];" +
            "IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA")]
        public Nullable<decimal> ValorDespesa
        {
            get
            {
                return this._ValorDespesa;
            }
            set
            {
                // The lifted != on decimal? treats two nulls as equal. Storing null over null, or
                // 5 over 5, returns here without validating or raising anything. Null over 5, or 5
                // over null, counts as a change.
                if ((this._ValorDespesa != value))
                {
                    // Validation runs before either notification and before the assignment. If it
                    // throws, the field keeps its old value and no listener is told about a
                    // change.
                    this.ValidateProperty("ValorDespesa", value);
                    // The changing notification fires while the backing field still holds the old
                    // value. Listeners here can still read the value as it was before the set.
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    // The changed notification fires only after the assignment, so the getter
                    // already returns the new value. Swapping this step with the assignment would
                    // report a change that cannot yet be seen.
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        /// <summary>
        /// Freight amount mapped directly to VALOR_FRETE. It uses the same nullable decimal shape,
        /// 15:2 precision and N2 format as ValorDespesa. Its setter follows the same compare,
        /// validate, notify, assign, notify order.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ValorFrete")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Frete", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
            "Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByO" +
            "rientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Nu" +
            "mericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDat" +
            "aKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE];Is" +
            "Measure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE")]
        public Nullable<decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
                // Same null-aware comparison as the other decimal? setters. Re-assigning an
                // unchanged value never triggers validation or notifications.
                if ((this._ValorFrete != value))
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// Mapped directly to VALOR_IMPOSTO_AGREGADO on the item. It is nullable and declared in
        /// FunctionalPoint as not editable, with 15:2 precision.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ValorImpostoAgregado")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Imposto Agregado", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
            "Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByO" +
            "rientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Nu" +
            "mericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDat" +
            "aKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_A" +
            "GREGADO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO")]
        public Nullable<decimal> ValorImpostoAgregado
        {
            get
            {
                return this._ValorImpostoAgregado;
            }
            set
            {
                if ((this._ValorImpostoAgregado != value))
                {
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }

        /// <summary>
        /// Mapped directly to VALOR_IMPOSTO_APURACAO. Unlike the three amounts before it,
        /// FunctionalPoint declares this one IsEditable[true]. It is still nullable with 15:2
        /// precision.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ValorImpostoApuracao")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Imposto Apuracao", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IM" +
            "POSTO_APURACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO")]
        public Nullable<decimal> ValorImpostoApuracao
        {
            get
            {
                return this._ValorImpostoApuracao;
            }
            set
            {
                // A change from null to 0 counts as a change here, because a nullable holding 0 is
                // not equal to one holding no value.
                if ((this._ValorImpostoApuracao != value))
                {
                    this.ValidateProperty("ValorImpostoApuracao", value);
                    this.RaiseDataMemberChanging("ValorImpostoApuracao");
                    this._ValorImpostoApuracao = value;
                    this.RaiseDataMemberChanged("ValorImpostoApuracao");
                }
            }
        }

        /// <summary>
        /// Mapped directly to VALOR_ITEM. It differs from ValorItemOriginal, which reads
        /// VALOR_ITEM_ORIGINAL and is not nullable. It is declared editable and may be null.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ValorItem")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Total  Bruto", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];O" +
            "rderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectC" +
            "lass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fil" +
            "terDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM" +
            "];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
        public Nullable<decimal> ValorItem
        {
            get
            {
                return this._ValorItem;
            }
            set
            {
                // The decimal comparison ignores scale, so 10.0 and 10.00 are equal. Setting one
                // over the other leaves the stored value, and its scale, unchanged.
                if ((this._ValorItem != value))
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>
        /// Insurance amount mapped directly to VALOR_SEGURO. It is nullable, non-editable per
        /// FunctionalPoint, and shown with 2 decimals.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ValorSeguro")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Seguro", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
            "ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
            "FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SE" +
            "GURO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO")]
        public Nullable<decimal> ValorSeguro
        {
            get
            {
                return this._ValorSeguro;
            }
            set
            {
                if ((this._ValorSeguro != value))
                {
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        /// <summary>
        /// Computed rather than read from a single column. The EdmKey divides VALOR_ITEM_ORIGINAL,
        /// taken as 0 when null, by QTDE_ITEM, taken as 1 when null or 0. This guards the division
        /// against zero. For example, 150.00 over quantity 3 gives 50.00. Over quantity 0 or null
        /// it gives 150.00, and a null original gives 0. The property is a plain decimal with
        /// IsRequired=true, so a data contract payload without it fails deserialization.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="ValorUnitarioItem")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Unitário do Item", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[13:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true]" +
            ";FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_I" +
            "TEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_" +
            "ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_" +
            "SAIDA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)];IsMeasure[" +
            "false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL == null ? (decimal)0 : (decimal)LNF_" +
            "NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM " +
            "== null || LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM == 0 ? (decimal)1 : LNF_NOTA_FISCAL_" +
            "ITEM_SAIDA.QTDE_ITEM)")]
        public decimal ValorUnitarioItem
        {
            get
            {
                return this._ValorUnitarioItem;
            }
            set
            {
                // Plain decimal comparison with no null case, because this property cannot be
                // null. Setting 50.00 over 50.0 is treated as no change.
                if ((this._ValorUnitarioItem != value))
                {
                    this.ValidateProperty("ValorUnitarioItem", value);
                    this.RaiseDataMemberChanging("ValorUnitarioItem");
                    this._ValorUnitarioItem = value;
                    this.RaiseDataMemberChanged("ValorUnitarioItem");
                }
            }
        }

        /// <summary>
        /// Reached one step further than the amounts, through LCF_CLASSIF_FISCAL from the item.
        /// AutoGenerateField=false keeps it out of fields generated automatically from
        /// DisplayAttribute. FunctionalPoint marks it as a LookUpTextBox.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="IdClassifFiscal")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Classif Fiscal", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Ord" +
            "erByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla" +
            "ss[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Filter" +
            "DataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FI" +
            "SCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
        public Nullable<short> IdClassifFiscal
        {
            get
            {
                return this._IdClassifFiscal;
            }
            set
            {
                // Nullable short comparison: null and 0 are different values, so clearing a 0 to
                // null raises both notifications.
                if ((this._IdClassifFiscal != value))
                {
                    this.ValidateProperty("IdClassifFiscal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    this._IdClassifFiscal = value;
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }

        /// <summary>
        /// This is the operation code as text, capped at 10 characters by BeltaroStringLength and
        /// declared as Precision[10:0]. It is reached through LCF_CODIGO_FISCAL_OPERACAO, the same
        /// navigation that IdCfop uses.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="CodCfop")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CFOP", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Ord" +
            "erByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla" +
            "ss[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKe" +
            "y[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_O" +
            "PERACAO.COD_CFOP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop
        {
            // The getter returns the stored reference as is. A null string is returned as null,
            // not as an empty string.
            get
            {
                return this._CodCfop;
            }
            set
            {
                // String != compares contents, not references. A new string with the same
                // characters is therefore not a change. Null and an empty string are different
                // values, so switching between them does raise the notifications.
                if ((this._CodCfop != value))
                {
                    this.ValidateProperty("CodCfop", value);
                    this.RaiseDataMemberChanging("CodCfop");
                    this._CodCfop = value;
                    this.RaiseDataMemberChanged("CodCfop");
                }
            }
        }

        /// <summary>
        /// Identifier read through the same LCF_CODIGO_FISCAL_OPERACAO navigation as CodCfop. Being
        /// nullable, it can be null while CodCfop holds text, or the other way around, since each
        /// is set independently.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="IdCfop")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Cfop", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Ord" +
            "erByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla" +
            "ss[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Filter" +
            "DataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FIS" +
            "CAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
        public Nullable<short> IdCfop
        {
            get
            {
                return this._IdCfop;
            }
            set
            {
                // Same null-aware short comparison as IdClassifFiscal. Only a real change reaches
                // validation.
                if ((this._IdCfop != value))
                {
                    this.ValidateProperty("IdCfop", value);
                    this.RaiseDataMemberChanging("IdCfop");
                    this._IdCfop = value;
                    this.RaiseDataMemberChanged("IdCfop");
                }
            }
        }

        /// <summary>
        /// Non-nullable and IsRequired=true, with no DefaultValue declared. An unset instance holds
        /// decimal's default of 0. VALOR_ITEM_ORIGINAL is also the numerator in ValorUnitarioItem's
        /// expression. On the source side that expression substitutes 0 when the column is null.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="ValorItemOriginal")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Total Original", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
            "FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IT" +
            "EM_ORIGINAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL")]
        public decimal ValorItemOriginal
        {
            get
            {
                return this._ValorItemOriginal;
            }
            set
            {
                // Last setter with the shared pattern. Any check added to ValidateProperty for
                // this name runs before listeners see the change.
                if ((this._ValorItemOriginal != value))
                {
                    this.ValidateProperty("ValorItemOriginal", value);
                    this.RaiseDataMemberChanging("ValorItemOriginal");
                    this._ValorItemOriginal = value;
                    this.RaiseDataMemberChanged("ValorItemOriginal");
                }
            }
        }
    }
}
