/*
 * Holds one outgoing invoice item's weight, quantity and money amounts as properties of a partial
 * entity class, together with serialization, display and mapping metadata for each one. Every
 * setter runs the same sequence: it skips equal values, validates, raises a changing notification,
 * stores the value in its own backing field and raises a changed notification. The properties
 * share no state and none reads another, so the order in which callers set them does not matter
 * here. The EdmKey metadata ties each property to a LNF_NOTA_FISCAL_ITEM_SAIDA column, except
 * ValorUnitarioItem, whose key is a derived expression.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    
    public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Net weight, nullable and declared as Precision[15:3] with format N3, the .NET numeric
        /// format for three decimal places with group separators. EmitDefaultValue=true means
        /// DataContractSerializer writes the member even when it is null. XmlAttribute makes
        /// XmlSerializer write it as an XML attribute rather than an element.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="PesoLiquido")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Peso Líquido", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO];IsMeasure[false]")]
        public System.Nullable<decimal> PesoLiquido
        {
            // Returns the backing field directly with no lazy loading or computation, so reading
            // is side-effect free.
            get
            {
                return this._PesoLiquido;
            }
            set
            {
                // The lifted != on Nullable<decimal> treats two nulls as equal and null versus a
                // number as different. For example, null to null does nothing, while null to 0
                // passes the check. Decimal equality ignores scale, so 1.0 to 1.000 is also
                // skipped and no notifications fire.
                if ((this._PesoLiquido != value))
                {
                    // Runs before any notification or assignment. If it throws, the field keeps
                    // its old value and neither the changing nor the changed notification is
                    // raised.
                    this.ValidateProperty("PesoLiquido", value);
                    // The changing notification is raised while _PesoLiquido still holds the old
                    // value, so listeners at this point can read the previous state.
                    this.RaiseDataMemberChanging("PesoLiquido");
                    this._PesoLiquido = value;
                    // Raised only after the field is written, so handlers that read PesoLiquido
                    // see the new value.
                    this.RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }
        
        /// <summary>
        /// Quantity is a non-nullable decimal. IsRequired=true makes DataContractSerializer reject
        /// a payload that lacks QtdeItem. The metadata declares Precision[10:0], IsNull[false] and
        /// format N0, but the setter does not round, so 2.5 is stored as 2.5 and only display
        /// formatting would drop the fraction.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="QtdeItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Quantidade", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequ"+
            "ence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM];IsMeasure[false]")]
        public decimal QtdeItem
        {
            get
            {
                return this._QtdeItem;
            }
            set
            {
                // Plain decimal comparison with no null case. A default instance starts at 0, so
                // assigning 0 first raises no notifications.
                if ((this._QtdeItem != value))
                {
                    // Same order as every other setter: validate, then changing, then assign, then
                    // changed. Reordering would let listeners see a value that validation later
                    // rejects.
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }
        
        /// <summary>
        /// Nullable surcharge amount, Precision[15:2] and format N2. Null and 0 are different
        /// values for the change check in the setter.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ValorAcrescimoItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Acréscimo do Item", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        public System.Nullable<decimal> ValorAcrescimoItem
        {
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                if ((this._ValorAcrescimoItem != value))
                {
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    this._ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
        
        /// <summary>
        /// Nullable discount amount with the same two-decimal metadata as the surcharge. The setter
        /// stores whatever sign it is given and does not compare it to the item value.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ValorDescontoItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desconto do Item", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        public System.Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                if ((this._ValorDescontoItem != value))
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Expense amount. FunctionalPoint marks it IsEditable[false] while EditableAttribute says
        /// true, and the setter checks neither, so code can still assign it and raise the full
        /// notification sequence.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ValorDespesa")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Despesa", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
        public System.Nullable<decimal> ValorDespesa
        {
            get
            {
                return this._ValorDespesa;
            }
            set
            {
                // A change from a number back to null passes this check and is recorded like any
                // other change.
                if ((this._ValorDespesa != value))
                {
                    this.ValidateProperty("ValorDespesa", value);
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }
        
        /// <summary>
        /// Freight amount, also IsEditable[false] in the FunctionalPoint string but assignable
        /// through this setter. Its DisplayAttribute Order is 19.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ValorFrete")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Frete", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE];IsMeasure[false]")]
        public System.Nullable<decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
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
        /// Aggregated tax amount, another IsEditable[false] field in the FunctionalPoint metadata.
        /// Its stored value is whatever was last assigned; no code here derives it from other
        /// properties.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ValorImpostoAgregado")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Imposto Agregado", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        public System.Nullable<decimal> ValorImpostoAgregado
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
        /// Tax amount used in apportionment, marked IsEditable[true] in its FunctionalPoint string,
        /// unlike the expense, freight and insurance fields next to it. Its DisplayAttribute Order
        /// is 18, the same number as ValorDespesa.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ValorImpostoApuracao")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Imposto Apuracao", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO];IsMeasure[false]")]
        public System.Nullable<decimal> ValorImpostoApuracao
        {
            get
            {
                return this._ValorImpostoApuracao;
            }
            set
            {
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
        /// Gross total of the item, mapped to VALOR_ITEM. It is stored independently of QtdeItem
        /// and ValorUnitarioItem, and no setter here keeps quantity times unit value equal to this
        /// figure.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ValorItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total  Bruto", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM];IsMeasure[false]")]
        public System.Nullable<decimal> ValorItem
        {
            get
            {
                return this._ValorItem;
            }
            set
            {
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
        /// Insurance amount, IsEditable[false] in FunctionalPoint and nullable like the other
        /// charges. The setter treats it the same way as the editable fields.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ValorSeguro")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Seguro", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeq"+
            "uence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
        public System.Nullable<decimal> ValorSeguro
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
        /// Unit value, mapped by an expression rather than a column: VALOR_ITEM_ORIGINAL (null
        /// counts as 0) divided by QTDE_ITEM (null or 0 counts as 1). For example, 150.00 over
        /// quantity 4 gives 37.50; quantity 0 gives 150.00; a null original gives 0.
        /// IsRequired=true makes the member mandatory when deserializing.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="ValorUnitarioItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Unitário do Item", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FIS" +
            "CAL_ITEM_SAIDA.QTDE_ITEM == null || LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM == 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)")]
        [Beltaro.Tools.FunctionalPoint("Precision[13:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];Or" +
            "derBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL  is n" +
            "ull ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM  is null || L" +
            "NF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)];IsMeasure[false]")]
        public decimal ValorUnitarioItem
        {
            // Returns the stored field, not a fresh division. The value only reflects the mapping
            // expression if it was loaded or assigned that way.
            get
            {
                return this._ValorUnitarioItem;
            }
            set
            {
                // Precision[13:2] in the metadata is not enforced here. Assigning 37.505 stores
                // all three decimals and passes this comparison against 37.50.
                if ((this._ValorUnitarioItem != value))
                {
                    // Validation sees the raw decimal before it is stored. A rejection leaves the
                    // previous unit value and raises no notifications.
                    this.ValidateProperty("ValorUnitarioItem", value);
                    this.RaiseDataMemberChanging("ValorUnitarioItem");
                    // Only the unit value's own field is written. QtdeItem and ValorItem are left
                    // unchanged, so callers that need consistent totals must set them separately.
                    this._ValorUnitarioItem = value;
                    this.RaiseDataMemberChanged("ValorUnitarioItem");
                }
            }
        }
    }
}
