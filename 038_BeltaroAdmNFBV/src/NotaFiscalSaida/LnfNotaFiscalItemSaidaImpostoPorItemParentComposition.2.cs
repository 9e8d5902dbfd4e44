#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    

    public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition : global::Beltaro.Data.Entity
    {

        #region Estruturas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="PorcReducaoAliquota", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="% Redução Alíquota", Description="", Order=29, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA")]
        public System.Nullable<decimal> PorcReducaoAliquota 
        {
            // Returns the stored value with no computation; null means no reduction percentage has
            // been set, which the metadata allows by marking the column nullable.
            get
            {
                return this._PorcReducaoAliquota;
            }
            // The metadata gives Precision[13:10] with format N10, which shows ten decimal places,
            // so a stored 0.5 displays as 0.5000000000.
            set
            {
                // Uses the lifted nullable comparison: null against null counts as equal and skips
                // the body, while null against 12.5 in either direction counts as a change.
                // Decimal equality ignores scale, so replacing 12.5 with 12.50 raises no events
                // and runs no validation.
                if ((this._PorcReducaoAliquota != value))
                {
                    // Validation runs before anything is written, so if it throws, the field keeps
                    // its old value and no changing notification has been sent.
                    this.ValidateProperty("PorcReducaoAliquota", value);
                    // Raised while the old value is still in the field, so a handler of the
                    // changing notification still reads the previous percentage through the
                    // getter.
                    this.RaiseDataMemberChanging("PorcReducaoAliquota");
                    this._PorcReducaoAliquota = value;
                    // Raised only after the assignment, so handlers see the new value. The name
                    // string here matches the ones passed to the validate and changing calls, and
                    // renaming the property means changing all three literals together.
                    this.RaiseDataMemberChanged("PorcReducaoAliquota");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="ValorBaseImposto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Base de Cálculo", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO")]
        public decimal ValorBaseImposto 
        {
            // The type is a non-nullable decimal, so an entity on which this was never set returns
            // 0 instead of null. DataMember IsRequired makes the data-contract serializer reject
            // input that lacks this member.
            get
            {
                return this._ValorBaseImposto;
            }
            // Display Order 4 puts the base before the tax amount, which has Order 5. Both use N2
            // formatting, so 1234.5 displays as 1,234.50 under an en-US culture.
            set
            {
                // Assigning 0 to a fresh entity equals the field's default, so it is treated as no
                // change: no validation runs and no notifications fire.
                if ((this._ValorBaseImposto != value))
                {
                    this.ValidateProperty("ValorBaseImposto", value);
                    this.RaiseDataMemberChanging("ValorBaseImposto");
                    this._ValorBaseImposto = value;
                    this.RaiseDataMemberChanged("ValorBaseImposto");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="ValorImposto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Valor do Imposto", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO")]
        public decimal ValorImposto 
        {
            // Returned as stored. The setter accepts any value and does not consult
            // ValorBaseImposto or PorcReducaoAliquota.
            get
            {
                return this._ValorImposto;
            }
            set
            {
                // Each setter compares and notifies on its own, so assigning both base and amount
                // produces two separate changing/changed pairs, in the order the caller assigns
                // them.
                if ((this._ValorImposto != value))
                {
                    // If validation throws here after ValorBaseImposto was already assigned, the
                    // base keeps its new value while the amount keeps its old one, because nothing
                    // rolls back the earlier property.
                    this.ValidateProperty("ValorImposto", value);
                    this.RaiseDataMemberChanging("ValorImposto");
                    this._ValorImposto = value;
                    this.RaiseDataMemberChanged("ValorImposto");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(20)]
        [Display(Name="Código NCM", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal 
        {
            // Returns the stored code string, which may be null.
            get
            {
                return this._CodClassifFiscal;
            }
            // BeltaroStringLength(20) declares the length limit for this code, which is the same
            // limit as the service code. The FunctionalPoint metadata marks the field nullable and
            // excludes it from filtering.
            set
            {
                // String inequality compares values ordinally, so assigning an equal string raises
                // nothing. Changing null to an empty string, or changing only letter case, counts
                // as a change.
                if ((this._CodClassifFiscal != value))
                {
                    // The setter itself does not trim or truncate, so a value longer than the
                    // declared 20 characters is stored as given unless ValidateProperty rejects
                    // it.
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="CodClassifFiscalServ", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(20)]
        [Display(Name="Codigo Servico", Description="", Order=1, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscalServ 
        {
            // AutoGenerateField=false keeps this service code out of automatically generated UI,
            // unlike CodClassifFiscal, although both share Display Order 1.
            get
            {
                return this._CodClassifFiscalServ;
            }
            set
            {
                // Follows the same compare, validate, notify and assign sequence as the goods
                // classification code. The two codes are stored independently, and setting one
                // does not clear the other.
                if ((this._CodClassifFiscalServ != value))
                {
                    this.ValidateProperty("CodClassifFiscalServ", value);
                    this.RaiseDataMemberChanging("CodClassifFiscalServ");
                    this._CodClassifFiscalServ = value;
                    this.RaiseDataMemberChanged("CodClassifFiscalServ");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodOrigemMercadoria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(5)]
        [Display(Name="Cód. Origem Mercadoria", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        public string CodOrigemMercadoria 
        {
            // The data contract marks this member required, but the type is string, so null is
            // still possible in memory. IsRequired concerns the member's presence in serialized
            // data, not the in-memory value. The declared length limit is five characters.
            get
            {
                return this._CodOrigemMercadoria;
            }
            set
            {
                // Setting the same origin code again is treated as no change: validation and both
                // notifications are skipped.
                if ((this._CodOrigemMercadoria != value))
                {
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("CodOrigemMercadoria");
                    this._CodOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="DescClassifFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [Display(Name="NCM", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassifFiscalServicoMun];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal 
        {
            // The description that goes with CodClassifFiscal, limited to 60 characters and shown
            // with Display Order 3, after the code's Order 1.
            get
            {
                return this._DescClassifFiscal;
            }
            set
            {
                // The setter does not check this description against CodClassifFiscal, so the code
                // and the text can be changed independently and can disagree.
                if ((this._DescClassifFiscal != value))
                {
                    this.ValidateProperty("DescClassifFiscal", value);
                    this.RaiseDataMemberChanging("DescClassifFiscal");
                    this._DescClassifFiscal = value;
                    this.RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="DescClassifFiscalServ", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [Display(Name="Desc Classif Fiscal Servico", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassificacaoServico];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscalServ 
        {
            // The description that goes with CodClassifFiscalServ, also hidden from automatically
            // generated UI, with the same 60-character limit as the goods description.
            get
            {
                return this._DescClassifFiscalServ;
            }
            set
            {
                // A null value and an empty string are different here, so clearing the text from
                // null to an empty string raises both notifications.
                if ((this._DescClassifFiscalServ != value))
                {
                    this.ValidateProperty("DescClassifFiscalServ", value);
                    this.RaiseDataMemberChanging("DescClassifFiscalServ");
                    this._DescClassifFiscalServ = value;
                    this.RaiseDataMemberChanged("DescClassifFiscalServ");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(40)]
        [Display(Name="Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade 
        {
            // Required in the data contract and limited to 40 characters, the shortest limit among
            // the descriptive texts in this class.
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                // Writing an identical purpose text is treated as no change and fires no events.
                if ((this._DescFinalidade != value))
                {
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [Display(Name="Finalidade da Operação", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade 
        {
            // The metadata marks this text IsEditable[true], unlike the other descriptive strings
            // here, which are marked IsEditable[false]. The 60-character limit and the required
            // flag match DescOrigemMercadoria.
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // A changed value goes through the same path of validation first, then the
                // changing notification, the assignment and the changed notification. Handlers
                // therefore never see a changed notification for a value that failed validation by
                // throwing.
                if ((this._DescOperacaoFinalidade != value))
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescOrigemMercadoria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [Display(Name="Origem Mercadoria", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
        public string DescOrigemMercadoria 
        {
            // Pairs with CodOrigemMercadoria: Display Order 2 places the origin description right
            // after the origin code's Order 1.
            get
            {
                return this._DescOrigemMercadoria;
            }
            set
            {
                // The code and this description are compared and assigned separately, so updating
                // the origin takes two assignments and raises two notification pairs.
                if ((this._DescOrigemMercadoria != value))
                {
                    this.ValidateProperty("DescOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("DescOrigemMercadoria");
                    this._DescOrigemMercadoria = value;
                    // After this call, the field, the getter and any handler all agree on the new
                    // origin description.
                    this.RaiseDataMemberChanged("DescOrigemMercadoria");
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
