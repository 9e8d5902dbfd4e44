/*
 * Adds eleven public properties to a partial entity class: five strings and six nullable decimals,
 * each kept in a private backing field. Every setter runs the same sequence. It compares the
 * incoming value with the stored one and, only when they differ, calls ValidateProperty, then
 * RaiseDataMemberChanging, then writes the field, then RaiseDataMemberChanged, passing the
 * property name as a literal string each time. The attributes on each property set its
 * data-contract and XmlSerializer shape, its label and position through Display, and a
 * FunctionalPoint and BeltaroPublicationField string that tie it to a dotted data key path. The
 * getters only return the field, so a read gives back whatever the last accepted set stored.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Design;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;


        public partial class LnfNotaFiscalItemSaidaImpostoParentComposition : Entity
        {
            /// <summary>
            /// With IsRequired false, a data-contract payload may omit this member without failing
            /// deserialization. EmitDefaultValue true still writes it when it is null. The
            /// FunctionalPoint entry marks it as a lookup text box connected to
            /// CodigoPfjTransportadora, and its Precision[120:0] matches the 120 given to
            /// BeltaroStringLength.
            /// </summary>
            [DataMember(IsRequired = false, Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Razão Social daTransportadora"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 35
                    , ResourceType = null)]
            [BeltaroStringLength(120)]
            [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
            public string RazaoSocialNomeCompletoTransp
            {
                get
                {
                    // Returns the backing field as stored; no validation, trimming or conversion
                    // runs on read.
                    return this._RazaoSocialNomeCompletoTransp;
                }
                set
                {
                    // String != compares by ordinal value. Assigning an equal string, or null over
                    // null, therefore skips validation and both notifications, while a change in
                    // letter case only, such as "sp" to "SP", still counts as a change.
                    if (this._RazaoSocialNomeCompletoTransp != value)
                    {
                        // Validation receives the proposed value while the field still holds the
                        // old one, so reading this property from inside that call returns the
                        // previous value.
                        this.ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                        // The changing notification comes before the write and the changed
                        // notification after it. Handlers of the first still see the old value and
                        // handlers of the second see the new one, and moving the assignment
                        // outside this pair would break that guarantee.
                        this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                        this._RazaoSocialNomeCompletoTransp = value;
                        this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                    }
                }
            }

            /// <summary>
            /// This is the only member in this part with IsRequired true. A DataContractSerializer
            /// reading a payload that lacks SiglaDocumentoTipo throws a SerializationException
            /// instead of leaving the field at its default. Display Order 7 places it ahead of the
            /// transporter name, which sits at 35.
            /// </summary>
            [DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Código do Tipo Documento"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 7
                    , ResourceType = null)]
            [BeltaroStringLength(10)]
            [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
            public string SiglaDocumentoTipo
            {
                get
                {
                    return this._SiglaDocumentoTipo;
                }
                set
                {
                    // Because of this guard, assigning the same code twice, for example "ABC" and
                    // then "ABC" again, validates and notifies only on the first assignment.
                    if (this._SiglaDocumentoTipo != value)
                    {
                        this.ValidateProperty("SiglaDocumentoTipo", value);
                        this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                        this._SiglaDocumentoTipo = value;
                        // The changed notification fires only after the new code is stored, so
                        // anything reacting to it reads the updated value through the getter.
                        this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                    }
                }
            }

            /// <summary>
            /// Display Order 6 puts this field just before SiglaDocumentoTipo at 7 when fields are
            /// laid out by Order. Its key path ends in GEO_UNIDADE_FEDERACAO.SIGLA_UF, and
            /// BeltaroStringLength allows up to 10 characters.
            /// </summary>
            [DataMember(IsRequired = false, Name = "SiglaUfEmbarque", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "UF de Embarque"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 6
                    , ResourceType = null)]
            [BeltaroStringLength(10)]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
            public string SiglaUfEmbarque
            {
                get
                {
                    return this._SiglaUfEmbarque;
                }
                set
                {
                    // The same ordinal guard applies here: the value only moves through validation
                    // and notification when the text actually differs.
                    if (this._SiglaUfEmbarque != value)
                    {
                        this.ValidateProperty("SiglaUfEmbarque", value);
                        this.RaiseDataMemberChanging("SiglaUfEmbarque");
                        this._SiglaUfEmbarque = value;
                        this.RaiseDataMemberChanged("SiglaUfEmbarque");
                    }
                }
            }

            /// <summary>
            /// AutoGenerateField false tells DataAnnotations-driven UI generators not to create a
            /// field for this property, though it still takes part in data-contract and XML
            /// serialization. Its Display Order of 35 is shared with RazaoSocialNomeCompletoTransp,
            /// so a layout sorted only by Order leaves the relative place of these two to the
            /// sort's tie handling.
            /// </summary>
            [DataMember(IsRequired = false, Name = "UfEmiss", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Uf"
                    , Description = ""
                    , AutoGenerateField = false
                    , GroupName = ""
                    , Order = 35
                    , ResourceType = null)]
            [BeltaroStringLength(4)]
            [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.EMISSOR.UF];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
            public string UfEmiss
            {
                get
                {
                    return this._UfEmiss;
                }
                set
                {
                    // UfEmiss keeps the guard-validate-notify sequence even though no UI field is
                    // generated for it, so code that assigns it still produces both notifications
                    // on a real change.
                    if (this._UfEmiss != value)
                    {
                        this.ValidateProperty("UfEmiss", value);
                        this.RaiseDataMemberChanging("UfEmiss");
                        this._UfEmiss = value;
                        this.RaiseDataMemberChanged("UfEmiss");
                    }
                }
            }

            /// <summary>
            /// BeltaroStringLength(2) and Precision[2:0] limit this to two characters, the tightest
            /// bound among these properties. Its key path sits directly on the item table, not
            /// under a related entity as the other text fields' paths do.
            /// </summary>
            [DataMember(IsRequired = false, Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "UF "
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 21
                    , ResourceType = null)]
            [BeltaroStringLength(2)]
            [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.UF_PLACA_VEICULO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
            public string UfPlacaVeiculo
            {
                get
                {
                    return this._UfPlacaVeiculo;
                }
                set
                {
                    // A change between null and an empty string counts as a change here, because
                    // null != "" is true for strings.
                    if (this._UfPlacaVeiculo != value)
                    {
                        this.ValidateProperty("UfPlacaVeiculo", value);
                        this.RaiseDataMemberChanging("UfPlacaVeiculo");
                        this._UfPlacaVeiculo = value;
                        this.RaiseDataMemberChanged("UfPlacaVeiculo");
                    }
                }
            }

            /// <summary>
            /// Precision[15:2] together with DataFormatString N2 describes a two-decimal amount.
            /// Under an en-US culture the standard N2 format renders 1234.5 as 1,234.50, while the
            /// stored decimal keeps whatever scale was assigned.
            /// </summary>
            [DataMember(IsRequired = false, Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Acréscimo do Item"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 23
                    , ResourceType = null)]
            [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM")]
            public System.Nullable<decimal> ValorAcrescimoItem
            {
                get
                {
                    return this._ValorAcrescimoItem;
                }
                set
                {
                    // The lifted != on nullable decimals treats null and null as equal and null
                    // against any number, even 0, as different, so clearing 0 to null fires both
                    // notifications. Decimal equality ignores scale, so assigning 1.00 over a
                    // stored 1.0 is skipped and the field keeps 1.0.
                    if (this._ValorAcrescimoItem != value)
                    {
                        this.ValidateProperty("ValorAcrescimoItem", value);
                        this.RaiseDataMemberChanging("ValorAcrescimoItem");
                        this._ValorAcrescimoItem = value;
                        // Listeners get the changed notification only after the new amount is in
                        // the field, so totals recomputed in response read the updated value.
                        this.RaiseDataMemberChanged("ValorAcrescimoItem");
                    }
                }
            }

            /// <summary>
            /// Display Order 24 places the note-level surcharge right after the item surcharge at
            /// 23. Being nullable, an absent amount stays distinct from an explicit zero.
            /// </summary>
            [DataMember(IsRequired = false, Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "(+) Acréscimo da Nota Fiscal"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 24
                    , ResourceType = null)]
            [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF")]
            public System.Nullable<decimal> ValorAcrescimoNf
            {
                get
                {
                    return this._ValorAcrescimoNf;
                }
                set
                {
                    // The same scale-insensitive comparison applies: 10.5 and 10.50 count as equal
                    // and leave the stored value untouched.
                    if (this._ValorAcrescimoNf != value)
                    {
                        this.ValidateProperty("ValorAcrescimoNf", value);
                        this.RaiseDataMemberChanging("ValorAcrescimoNf");
                        this._ValorAcrescimoNf = value;
                        this.RaiseDataMemberChanged("ValorAcrescimoNf");
                    }
                }
            }

            /// <summary>
            /// The item discount takes Display Order 25, after the two surcharge fields. It uses
            /// the same two-decimal N2 formatting and nullable storage.
            /// </summary>
            [DataMember(IsRequired = false, Name = "ValorDescontoItem", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Desconto do Item"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 25
                    , ResourceType = null)]
            [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM")]
            public System.Nullable<decimal> ValorDescontoItem
            {
                get
                {
                    return this._ValorDescontoItem;
                }
                set
                {
                    // Setting an unchanged discount, for example 5.00 again, returns without
                    // calling validation or either notification.
                    if (this._ValorDescontoItem != value)
                    {
                        this.ValidateProperty("ValorDescontoItem", value);
                        this.RaiseDataMemberChanging("ValorDescontoItem");
                        this._ValorDescontoItem = value;
                        this.RaiseDataMemberChanged("ValorDescontoItem");
                    }
                }
            }

            /// <summary>
            /// The "(-)" label marks the note-level discount as a subtraction. Order 26 keeps it
            /// next to the item discount at 25.
            /// </summary>
            [DataMember(IsRequired = false, Name = "ValorDescontoNf", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "(-) Desconto da Nota Fiscal"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 26
                    , ResourceType = null)]
            [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF")]
            public System.Nullable<decimal> ValorDescontoNf
            {
                get
                {
                    return this._ValorDescontoNf;
                }
                set
                {
                    if (this._ValorDescontoNf != value)
                    {
                        // The name passed to ValidateProperty and to both notifications must match
                        // the property name exactly. These calls receive it only as a string
                        // literal, so renaming the property without updating all three literals
                        // would leave them pointing at the old name.
                        this.ValidateProperty("ValorDescontoNf", value);
                        this.RaiseDataMemberChanging("ValorDescontoNf");
                        this._ValorDescontoNf = value;
                        this.RaiseDataMemberChanged("ValorDescontoNf");
                    }
                }
            }

            /// <summary>
            /// The FunctionalPoint entry here records IsEditable[false], as it does for ValorFrete,
            /// UfEmiss and SiglaDocumentoTipo, while their Editable attribute is true. The setter
            /// itself applies no editability check and accepts any differing value.
            /// </summary>
            [DataMember(IsRequired = false, Name = "ValorDespesa", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Despesa"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 27
                    , ResourceType = null)]
            [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA")]
            public System.Nullable<decimal> ValorDespesa
            {
                get
                {
                    return this._ValorDespesa;
                }
                set
                {
                    // A null expense and a zero expense are different values here, so moving
                    // between them passes through validation and both notifications.
                    if (this._ValorDespesa != value)
                    {
                        this.ValidateProperty("ValorDespesa", value);
                        this.RaiseDataMemberChanging("ValorDespesa");
                        this._ValorDespesa = value;
                        this.RaiseDataMemberChanged("ValorDespesa");
                    }
                }
            }

            /// <summary>
            /// At Display Order 28, freight is the last of the six amounts, which occupy Orders 23
            /// through 28. It shares their Precision[15:2] and N2 format.
            /// </summary>
            [DataMember(IsRequired = false, Name = "ValorFrete", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Frete"
                    , Description = ""
                    , AutoGenerateField = true
                    , GroupName = ""
                    , Order = 28
                    , ResourceType = null)]
            [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE")]
            public System.Nullable<decimal> ValorFrete
            {
                get
                {
                    return this._ValorFrete;
                }
                set
                {
                    // The guard skips the sequence when the freight amount is numerically
                    // unchanged, ignoring trailing zeros in the scale.
                    if (this._ValorFrete != value)
                    {
                        this.ValidateProperty("ValorFrete", value);
                        this.RaiseDataMemberChanging("ValorFrete");
                        // The write sits between the two notifications, matching every other
                        // setter in this class part, so handlers behave the same for freight as
                        // for the other amounts.
                        this._ValorFrete = value;
                        this.RaiseDataMemberChanged("ValorFrete");
                    }
                }
            }
        }
}
