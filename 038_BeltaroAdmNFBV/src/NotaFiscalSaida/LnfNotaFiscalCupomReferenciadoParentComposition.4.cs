/*
 * Exposes the fields of an entity that carries a referenced cupom: company names, document-type
 * and state codes, and surcharge, discount, expense and freight amounts, each mapped by its EdmKey
 * to a path under LNF_NOTA_FISCAL_SAIDA. The getters only read a per-instance backing field. Each
 * setter follows one fixed order: return early if the new value equals the stored one, call
 * ValidateProperty, raise the changing notification, write the field, then raise the changed
 * notification. The attributes on each property set its data-contract and XML serialization, its
 * display label and order, and its length or precision metadata.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Esta classe mapeia a estrutura de dados da composição LnfNotaFiscalCupomReferenciado
    /// </summary>
    // Tipo Composição Com Referência De Volta Para Pai
    public partial class LnfNotaFiscalCupomReferenciadoParentComposition : Entity
    {
        /// <summary>
        /// Campo RazaoSocialNomeCompletoEmiss
        /// <summary>
        [DataMemberAttribute(Name = "RazaoSocialNomeCompletoEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social do Emissor", Description = "", Order = 35, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoEmiss
        {
            // Reading has no side effects: it runs no validation and raises no notification. It
            // returns the stored string, which can be null because the column allows nulls
            // (IsNull[true]).
            get
            {
                return this._RazaoSocialNomeCompletoEmiss;
            }
            set
            {
                // String != compares ordinally and is case-sensitive. Replacing "abc" with "ABC"
                // counts as a change and runs the full sequence below, but assigning an equal
                // string, or null over null, returns without validation or events.
                if (this._RazaoSocialNomeCompletoEmiss != value)
                {
                    // Validation comes before any event or write. If ValidateProperty throws, the
                    // field keeps its old value and listeners have seen neither notification.
                    ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
                    // Raised while the getter still returns the old name, so a handler of the
                    // changing event can read the value that is about to be replaced.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    this._RazaoSocialNomeCompletoEmiss = value;
                    // Raised after the write, so a handler that reads RazaoSocialNomeCompletoEmiss
                    // here gets the new value.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }

        /// <summary>
        /// Campo RazaoSocialNomeCompletoFilial
        /// <summary>
        [DataMemberAttribute(Name = "RazaoSocialNomeCompletoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razao Social Nome Completo", Description = "", Order = 35, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoFilial
        {
            // Returns the stored branch name unchanged. It does no lookup of its own through the
            // ConnectedField named in the attribute.
            get
            {
                return this._RazaoSocialNomeCompletoFilial;
            }
            set
            {
                // The equality guard stops repeated assignments of the same text from raising
                // duplicate changing/changed pairs.
                if (this._RazaoSocialNomeCompletoFilial != value)
                {
                    ValidateProperty("RazaoSocialNomeCompletoFilial", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    // The write sits between the two notifications. Moving it above the changing
                    // call would let changing listeners see the new value instead of the old one.
                    this._RazaoSocialNomeCompletoFilial = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }

        /// <summary>
        /// Campo RazaoSocialNomeCompletoRedesp
        /// <summary>
        [DataMemberAttribute(Name = "RazaoSocialNomeCompletoRedesp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social daTransportadora Redespacho", Description = "", Order = 35, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoRedesp
        {
            get
            {
                return this._RazaoSocialNomeCompletoRedesp;
            }
            set
            {
                // An empty string and null are different values here, so assigning "" over null,
                // or null over "", passes the guard and raises both notifications.
                if (this._RazaoSocialNomeCompletoRedesp != value)
                {
                    // The candidate value is passed in before it is stored. Any check that reads
                    // RazaoSocialNomeCompletoRedesp through the getter during validation still
                    // sees the previous value.
                    ValidateProperty("RazaoSocialNomeCompletoRedesp", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
                    this._RazaoSocialNomeCompletoRedesp = value;
                    // Fires once per real change, because the guard above has already filtered out
                    // same-value assignments.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
                }
            }
        }

        /// <summary>
        /// Campo RazaoSocialNomeCompletoTransp
        /// <summary>
        [DataMemberAttribute(Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social daTransportadora", Description = "", Order = 35, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoTransp
        {
            get
            {
                // Plain field read, with no default applied. A property never assigned returns
                // null.
                return this._RazaoSocialNomeCompletoTransp;
            }
            set
            {
                if (this._RazaoSocialNomeCompletoTransp != value)
                {
                    // Validation receives the property name as a string literal. That literal, the
                    // DataMember Name and the two notification names must all match, or validation
                    // and change tracking would refer to a different member.
                    ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    this._RazaoSocialNomeCompletoTransp = value;
                    // Runs last, after the field holds the new value, which keeps the
                    // changing-then-changed pairing intact for each accepted assignment.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }

        /// <summary>
        /// Campo SiglaDocumentoTipo
        /// <summary>
        [DataMemberAttribute(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Tipo Documento", Description = "", Order = 7, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
        {
            get
            {
                return this._SiglaDocumentoTipo;
            }
            // IsRequired on the DataMember only affects data-contract deserialization, which fails
            // when the member is absent. In this setter nothing rejects null except whatever
            // ValidateProperty itself checks.
            set
            {
                // Same ordinal guard. Setting "NF" over "nf" is a change, while setting the
                // current sigla again is ignored.
                if (this._SiglaDocumentoTipo != value)
                {
                    // This member is declared non-null (IsNull[false]), and this call is the point
                    // in the setter where such a rule could be enforced before anything is stored.
                    ValidateProperty("SiglaDocumentoTipo", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Campo SiglaUfEmbarque
        /// <summary>
        [DataMemberAttribute(Name = "SiglaUfEmbarque", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF de Embarque", Description = "", Order = 6, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUfEmbarque
        {
            get
            {
                return this._SiglaUfEmbarque;
            }
            set
            {
                // Case matters in the comparison, so changing the state code from lower to upper
                // case counts as an edit and triggers validation and notifications.
                if (this._SiglaUfEmbarque != value)
                {
                    ValidateProperty("SiglaUfEmbarque", value);
                    RaiseDataMemberChanging("SiglaUfEmbarque");
                    this._SiglaUfEmbarque = value;
                    // Announces the new SiglaUfEmbarque only after it is stored, matching the
                    // order used by every other property in the class.
                    RaiseDataMemberChanged("SiglaUfEmbarque");
                }
            }
        }

        /// <summary>
        /// Campo UfEmiss
        /// <summary>
        [DataMemberAttribute(Name = "UfEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
        public string UfEmiss
        {
            get
            {
                return this._UfEmiss;
            }
            set
            {
                // Compares the candidate with the stored value before doing any work, so
                // reassigning the current code is a no-op.
                if (this._UfEmiss != value)
                {
                    ValidateProperty("UfEmiss", value);
                    RaiseDataMemberChanging("UfEmiss");
                    // Stores the value exactly as passed; the setter neither trims nor uppercases
                    // it. Four characters are allowed by the length metadata.
                    this._UfEmiss = value;
                    RaiseDataMemberChanged("UfEmiss");
                }
            }
        }

        /// <summary>
        /// Campo UfPlacaVeiculo
        /// <summary>
        [DataMemberAttribute(Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF ", Description = "", Order = 21, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
        public string UfPlacaVeiculo
        {
            get
            {
                return this._UfPlacaVeiculo;
            }
            set
            {
                if (this._UfPlacaVeiculo != value)
                {
                    // The setter's own lines do not count characters. A three-character value
                    // reaches ValidateProperty before anything is written, even though the
                    // declared length is 2.
                    ValidateProperty("UfPlacaVeiculo", value);
                    RaiseDataMemberChanging("UfPlacaVeiculo");
                    this._UfPlacaVeiculo = value;
                    // After this call the new plate state is visible to readers and to listeners
                    // of the changed notification.
                    RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// Campo ValorAcrescimoItem
        /// <summary>
        [DataMemberAttribute(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Acréscimo do Item", Description = "", Order = 23, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM")]
        public Nullable<decimal> ValorAcrescimoItem
        {
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                // Nullable<decimal> inequality is lifted. Null against null is equal, so no events
                // fire, while null against 0 differs, so events fire. Decimal equality also
                // ignores scale: assigning 5.00m over 5.0m counts as unchanged, and the stored
                // 5.0m keeps its scale.
                if (this._ValorAcrescimoItem != value)
                {
                    ValidateProperty("ValorAcrescimoItem", value);
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    // Stored as given. These lines do no rounding to the two decimal places of
                    // Precision[15:2], so 1.005m stays 1.005m; N2 is only display-format metadata.
                    this._ValorAcrescimoItem = value;
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

        /// <summary>
        /// Campo ValorAcrescimoNf
        /// <summary>
        [DataMemberAttribute(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "(+) Acréscimo da Nota Fiscal", Description = "", Order = 24, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF")]
        public Nullable<decimal> ValorAcrescimoNf
        {
            get
            {
                return this._ValorAcrescimoNf;
            }
            set
            {
                // Clearing the surcharge to null when it held 0 is a real change under lifted
                // comparison, so validation and both notifications run.
                if (this._ValorAcrescimoNf != value)
                {
                    ValidateProperty("ValorAcrescimoNf", value);
                    RaiseDataMemberChanging("ValorAcrescimoNf");
                    // Assigned only after ValidateProperty has returned and the changing event has
                    // gone out, so a failure in validation leaves the previous amount in place.
                    this._ValorAcrescimoNf = value;
                    RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }

        /// <summary>
        /// Campo ValorDescontoItem
        /// <summary>
        [DataMemberAttribute(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desconto do Item", Description = "", Order = 25, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM")]
        public Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                // The same lifted, scale-insensitive comparison applies: 2.50m replacing 2.5m is
                // skipped, while 2.51m replacing 2.5m goes through.
                if (this._ValorDescontoItem != value)
                {
                    // The candidate discount goes to validation as a boxed nullable decimal. Null
                    // is a legal input here because the column allows nulls.
                    ValidateProperty("ValorDescontoItem", value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// Campo ValorDescontoNf
        /// <summary>
        [DataMemberAttribute(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "(-) Desconto da Nota Fiscal", Description = "", Order = 26, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF")]
        public Nullable<decimal> ValorDescontoNf
        {
            get
            {
                return this._ValorDescontoNf;
            }
            set
            {
                // Guard against same-value writes. Without it, bound views would be notified on
                // every reassignment of the unchanged invoice discount.
                if (this._ValorDescontoNf != value)
                {
                    ValidateProperty("ValorDescontoNf", value);
                    RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    // Raised after the new discount is stored, so any total a listener recomputes
                    // from this property reads the updated amount.
                    RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }

        /// <summary>
        /// Campo ValorDespesa
        /// <summary>
        [DataMemberAttribute(Name = "ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Despesa", Description = "", Order = 27, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA")]
        public Nullable<decimal> ValorDespesa
        {
            get
            {
                return this._ValorDespesa;
            }
            set
            {
                // Lifted comparison again: a change from 10m to null, or from null to 10m, raises
                // events; 10m to 10.00m does not.
                if (this._ValorDespesa != value)
                {
                    ValidateProperty("ValorDespesa", value);
                    RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    // Closes the notification pair opened before the write. Each accepted change
                    // to the expense amount produces exactly one changing and one changed call.
                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        /// <summary>
        /// Campo ValorFrete
        /// <summary>
        [DataMemberAttribute(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Frete", Description = "", Order = 28, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE")]
        public Nullable<decimal> ValorFrete
        {
            get
            {
                // Returns the stored freight as is, possibly null. Callers that sum amounts must
                // handle the null case themselves.
                return this._ValorFrete;
            }
            set
            {
                // Skips the whole sequence when the freight is unchanged under decimal equality,
                // which ignores trailing zeros.
                if (this._ValorFrete != value)
                {
                    ValidateProperty("ValorFrete", value);
                    // Sent before the write, so the getter still reports the old freight to
                    // listeners of this event.
                    RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    // Last step of the setter. By now the field holds the validated freight and
                    // listeners learn of the completed change.
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
    }
}
