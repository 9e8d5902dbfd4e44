/*
 * Holds a set of monetary amounts, one nullable short code and three child collections on a
 * partial entity derived from Beltaro.Data.Entity. Each property carries DataContract, XML,
 * DataAnnotations display and Beltaro FunctionalPoint and publication metadata. Every scalar
 * setter runs the same sequence: it compares the new value with the backing field, then calls
 * ValidateProperty, raises RaiseDataMemberChanging, stores the value and raises
 * RaiseDataMemberChanged, so an equal assignment causes no validation and no notifications. The
 * three collection properties behave differently: they create an empty List on first read, raise
 * only RaisePropertyChanged when replaced, and are bound to their child entities through
 * IdNotaFiscalEntrada by RIA Services association attributes.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.Composition;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Beltaro.Data;
    
    public partial class LnfNotaFiscalEntrada : Beltaro.Data.Entity {
        
        #region Properties
        
        /// <summary>
        /// Nullable decimal amount. The FunctionalPoint string declares Precision[15:2] and
        /// IsNull[true], so null is an accepted state. DataFormatString[N2] formats with two
        /// decimals and group separators, so 1234.5 displays as 1,234.50 under en-US culture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorAcrescimoNf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="(+)Acréscimo da Nota Fiscal", Description="", Order=24, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];D" +
            "omainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF];IsMeasure[false]" +
            "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF")]
        public System.Nullable<decimal> ValorAcrescimoNf {
            get {
                // Returns the backing field as stored, with no default substituted, so a
                // never-assigned amount reads as null rather than 0.
                return this._ValorAcrescimoNf;
            }
            set {
                // Uses the lifted != operator on Nullable<decimal>. Assigning null over null is
                // skipped, while 0 over null proceeds, because null and 0 are distinct. Decimal
                // equality ignores scale, so assigning 5.00 when 5.0 is stored is skipped and the
                // stored scale is kept.
                if ((this._ValorAcrescimoNf != value)) {
                    // Validation runs before any notification or write. Whatever ValidateProperty
                    // checks, the field still holds the old value at that point and only the
                    // incoming value is passed in.
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    // The Changing event must come before the assignment and the Changed event
                    // after it. Swapping the order would let listeners read the new value in
                    // Changing or the old value in Changed.
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }
        
        /// <summary>
        /// Editable nullable amount. Both EditableAttribute and the FunctionalPoint string mark it
        /// editable, and its DisplayAttribute Order is 25.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDescontoItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desconto do Item", Description="", Order=25, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];D" +
            "omainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false" +
            "]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM")]
        public System.Nullable<decimal> ValorDescontoItem {
            get {
                return this._ValorDescontoItem;
            }
            set {
                // Follows the guard used by every scalar property here. Re-assigning the current
                // value, for example 3.10 over 3.10, leaves listeners with no Changing/Changed
                // pair for this member.
                if ((this._ValorDescontoItem != value)) {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Nullable amount that both attributes mark editable, shown at display Order 26 with N2
        /// formatting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDescontoNf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="(-)Desconto da Nota Fiscal", Description="", Order=26, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];D" +
            "omainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF];IsMeasure[false]" +
            "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF")]
        public System.Nullable<decimal> ValorDescontoNf {
            get {
                return this._ValorDescontoNf;
            }
            set {
                // A change from 0 to null counts as a change and runs validation with a null
                // value, which IsNull[true] in the metadata allows.
                if ((this._ValorDescontoNf != value)) {
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }
        
        /// <summary>
        /// EditableAttribute(true) is set, but the FunctionalPoint string has IsEditable[false].
        /// The setter checks neither flag, so code can still assign the value directly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDespesa", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Despesa", Description="", Order=27, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA")]
        public System.Nullable<decimal> ValorDespesa {
            get {
                return this._ValorDespesa;
            }
            set {
                // Same compare, validate, notify and store sequence, keyed by the literal
                // "ValorDespesa". The string passed to each call must match the property name for
                // validation and notifications to address the right member.
                if ((this._ValorDespesa != value)) {
                    this.ValidateProperty("ValorDespesa", value);
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }
        
        /// <summary>
        /// Like ValorDespesa, FunctionalPoint marks it IsEditable[false] while the setter stays
        /// public and unrestricted. Its display Order is 28.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorFrete", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Frete", Description="", Order=28, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE")]
        public System.Nullable<decimal> ValorFrete {
            get {
                return this._ValorFrete;
            }
            set {
                // An unchanged value skips the whole block, so ValidateProperty never sees a
                // repeated assignment of the current freight amount.
                if ((this._ValorFrete != value)) {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        /// <summary>
        /// Nullable amount that FunctionalPoint marks non-editable, at display Order 25 with N2
        /// formatting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorImpostoAgregado", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Imposto Agregado", Description="", Order=25, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[f" +
            "alse]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
        public System.Nullable<decimal> ValorImpostoAgregado {
            get {
                return this._ValorImpostoAgregado;
            }
            set {
                // If ValidateProperty returns normally, the Changing notification, the write and
                // the Changed notification follow in that fixed order.
                if ((this._ValorImpostoAgregado != value)) {
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        
        /// <summary>
        /// Nullable amount that FunctionalPoint marks non-editable, at display Order 30. Its EdmKey
        /// and FilterDataKey both point at LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorSeguro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Seguro", Description="", Order=30, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO")]
        public System.Nullable<decimal> ValorSeguro {
            get {
                return this._ValorSeguro;
            }
            set {
                // Compares through the lifted operator, like the other nullable amounts, so null
                // to null is a no-op.
                if ((this._ValorSeguro != value)) {
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }
        
        /// <summary>
        /// This property's metadata differs from its neighbours: it has DefaultValue[0], an empty
        /// DataFormatString and ExcludedAsFilter[true], and its EdmKey and FilterDataKey are "0"
        /// rather than a column path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<decimal> ValorTotal {
            get {
                // The DefaultValue[0] in the metadata is not applied here. Until something assigns
                // it, the getter returns null.
                return this._ValorTotal;
            }
            set {
                // Assigning 0 to a fresh instance counts as a change from null, so it validates
                // and raises both notifications.
                if ((this._ValorTotal != value)) {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        /// <summary>
        /// Nullable amount that FunctionalPoint marks non-editable, at display Order 31 with N2
        /// formatting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotalNf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="(=)Total da Nota Fiscal", Description="", Order=31, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        public System.Nullable<decimal> ValorTotalNf {
            get {
                return this._ValorTotalNf;
            }
            set {
                // Uses the same guard as the other amounts. A value recomputed to the same total,
                // such as 150.00 over 150.0, is skipped because decimal equality ignores scale.
                if ((this._ValorTotalNf != value)) {
                    this.ValidateProperty("ValorTotalNf", value);
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }
        
        /// <summary>
        /// This is the only non-nullable amount, with IsNull[false] in the metadata.
        /// IsRequired=true on DataMember makes DataContractSerializer raise a
        /// SerializationException when incoming data lacks this member, and EmitDefaultValue=true
        /// still writes 0 on output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorTotalProduto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="(+)Valor Total dos Produtos", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fals" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public decimal ValorTotalProduto {
            get {
                // Cannot be null, so a never-assigned instance reads as the decimal default 0.
                return this._ValorTotalProduto;
            }
            set {
                // Plain decimal comparison, not lifted. On a fresh instance, assigning 0 is
                // skipped and no notification is raised, because the field already holds 0.
                if ((this._ValorTotalProduto != value)) {
                    this.ValidateProperty("ValorTotalProduto", value);
                    this.RaiseDataMemberChanging("ValorTotalProduto");
                    this._ValorTotalProduto = value;
                    this.RaiseDataMemberChanged("ValorTotalProduto");
                }
            }
        }
        
        /// <summary>
        /// Nullable short code that FunctionalPoint ties to domain LX_TIPO_NOTA_CREDITO and renders
        /// as a ComboBox with Precision[0:0]. The accepted codes come from that domain, not from
        /// this property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoNotaCredito", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Nota de Crédito", Description="", Order=30, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMe" +
            "asure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
        public System.Nullable<short> LxTipoNotaCredito {
            get {
                return this._LxTipoNotaCredito;
            }
            set {
                // Lifted short comparison: a null code over a null code is skipped, and any
                // numeric code over null proceeds to validation.
                if ((this._LxTipoNotaCredito != value)) {
                    this.ValidateProperty("LxTipoNotaCredito", value);
                    this.RaiseDataMemberChanging("LxTipoNotaCredito");
                    this._LxTipoNotaCredito = value;
                    this.RaiseDataMemberChanged("LxTipoNotaCredito");
                }
            }
        }
        
        /// <summary>
        /// Include and Composition mark these referenced rows as children that travel and are
        /// submitted with this entity. The association pairs this entity's IdNotaFiscalEntrada with
        /// the child's IdNotaFiscalEntrada, and IsForeignKey=false means the key lives on the child
        /// side.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [Include()]
        [Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LnfNotaFiscalEntrada_LnfNotaFiscalCupomReferenciado", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LnfNotaFiscalCupomReferenciadoList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<LnfNotaFiscalCupomReferenciado> LnfNotaFiscalCupomReferenciadoList {
            get {
                // Lazy creation means callers never receive null. The first read allocates an
                // empty List without raising any notification.
                if ((this._LnfNotaFiscalCupomReferenciadoList == null)) {
                    this._LnfNotaFiscalCupomReferenciadoList = new System.Collections.Generic.List<LnfNotaFiscalCupomReferenciado>();
                }
                return _LnfNotaFiscalCupomReferenciadoList;
            }
            set {
                // IEnumerable has no value equality, so this compares references. A new list with
                // identical contents still counts as a change, while mutating the current list
                // does not reach this setter at all.
                if ((this._LnfNotaFiscalCupomReferenciadoList != value)) {
                    this._LnfNotaFiscalCupomReferenciadoList = value;
                    // Collection replacement raises RaisePropertyChanged and skips
                    // ValidateProperty and the DataMember Changing/Changed pair that the scalar
                    // setters use. Assigning null is accepted, and the next get replaces it with a
                    // fresh empty List.
                    this.RaisePropertyChanged("LnfNotaFiscalCupomReferenciadoList");
                }
            }
        }
        
        /// <summary>
        /// Same Include, Composition and Association arrangement as the cupom collection, linking
        /// child rows through IdNotaFiscalEntrada.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [Include()]
        [Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LnfNotaFiscalEntrada_LnfNotaFiscalEntradaParcela", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LnfNotaFiscalEntradaParcelaList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<LnfNotaFiscalEntradaParcela> LnfNotaFiscalEntradaParcelaList {
            get {
                // Allocates on demand. Two reads without an assignment in between return the same
                // List instance, so additions made through a cast to List persist.
                if ((this._LnfNotaFiscalEntradaParcelaList == null)) {
                    this._LnfNotaFiscalEntradaParcelaList = new System.Collections.Generic.List<LnfNotaFiscalEntradaParcela>();
                }
                return _LnfNotaFiscalEntradaParcelaList;
            }
            set {
                // Reference comparison again: re-assigning the instance just read from the getter
                // is a no-op.
                if ((this._LnfNotaFiscalEntradaParcelaList != value)) {
                    this._LnfNotaFiscalEntradaParcelaList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalEntradaParcelaList");
                }
            }
        }
        
        /// <summary>
        /// Children collection with the same RIA Services composition metadata, joined on
        /// IdNotaFiscalEntrada.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [Include()]
        [Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LnfNotaFiscalItemEntradaList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<LnfNotaFiscalItemEntrada> LnfNotaFiscalItemEntradaList {
            get {
                // An entity whose item collection was never set or was set to null still yields an
                // empty sequence here, so enumeration needs no null check.
                if ((this._LnfNotaFiscalItemEntradaList == null)) {
                    this._LnfNotaFiscalItemEntradaList = new System.Collections.Generic.List<LnfNotaFiscalItemEntrada>();
                }
                return _LnfNotaFiscalItemEntradaList;
            }
            set {
                // Replacing the item collection notifies through RaisePropertyChanged only.
                // Nothing here recomputes the amount properties when the items change.
                if ((this._LnfNotaFiscalItemEntradaList != value)) {
                    this._LnfNotaFiscalItemEntradaList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntradaList");
                }
            }
        }
        #endregion
    }
}
