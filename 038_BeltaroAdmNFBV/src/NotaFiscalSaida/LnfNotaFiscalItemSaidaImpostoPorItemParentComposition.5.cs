/*
 * Exposes values of the outgoing invoice that owns a tax-per-item record as properties of that
 * record. The metadata of each property maps it to a column reached from
 * LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO through LNF_NOTA_FISCAL_ITEM_SAIDA to LNF_NOTA_FISCAL_SAIDA,
 * and for some fields on to DESTINATARIO, EMISSOR or TBC_INTERMEDIADOR_TRANSACAO. Every setter
 * follows the same sequence: equality guard, ValidateProperty, RaiseDataMemberChanging,
 * assignment, RaiseDataMemberChanged. That sequence runs on the backing fields and the validation
 * and notification members inherited from Entity.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition : Entity
    {
        /// <summary>
        /// Reaches two hops past the invoice row, into TBC_INTERMEDIADOR_TRANSACAO, and is shown as
        /// a LookUpTextBox. The limit of 60 appears both in BeltaroStringLength and in
        /// Precision[60:0], so a change to the column width has to update both values.
        /// </summary>
        [DataMember(Name = "NomeIntermediador", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Intermediador/Marketplace", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
        public string NomeIntermediador
        {
            get
            {
                // Reads the stored field directly, with no validation or notification, so a read
                // never raises change events.
                return this._NomeIntermediador;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive. Changing "abc" to "ABC"
                // counts as a change, and so does changing null to the empty string. Assigning the
                // identical value skips validation and both events.
                if ((this._NomeIntermediador != value))
                {
                    // Validation receives the candidate value while the field still holds the old
                    // one. The property name is passed as a literal, so renaming the property
                    // without also editing these strings would make validation and notifications
                    // report a name that no longer exists.
                    this.ValidateProperty("NomeIntermediador", value);
                    // Changing is raised before the assignment and Changed after it. Handlers of
                    // the first event therefore still see the old value, and handlers of the
                    // second see the new one. Swapping these lines would break that contract.
                    this.RaiseDataMemberChanging("NomeIntermediador");
                    this._NomeIntermediador = value;
                    this.RaiseDataMemberChanged("NomeIntermediador");
                }
            }
        }

        /// <summary>
        /// Held as free text up to 60 characters in a TextBox, unlike QtdeVolumes below, which is
        /// numeric. Both map to separate invoice columns, NUMERO_VOLUMES and QTDE_VOLUMES.
        /// </summary>
        [DataMember(Name = "NumeroVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Numeração de Volumes", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES")]
        public string NumeroVolumes
        {
            get
            {
                return this._NumeroVolumes;
            }
            set
            {
                // Uses the same ordinal guard as the other string properties. Only a real
                // difference in text gets past it to validation and the events.
                if ((this._NumeroVolumes != value))
                {
                    this.ValidateProperty("NumeroVolumes", value);
                    this.RaiseDataMemberChanging("NumeroVolumes");
                    this._NumeroVolumes = value;
                    this.RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }

        /// <summary>
        /// Carries neither BeltaroStringLength nor a nonzero precision, Precision[0:0], so these
        /// attributes place no length bound on it. It is edited in an EditBox.
        /// </summary>
        [DataMember(Name = "ObsNotaFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Informações Complementares", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL")]
        public string ObsNotaFiscal
        {
            get
            {
                return this._ObsNotaFiscal;
            }
            set
            {
                // A long text re-assigned unchanged is compared in full and then dropped without
                // any event.
                if ((this._ObsNotaFiscal != value))
                {
                    this.ValidateProperty("ObsNotaFiscal", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscal");
                    this._ObsNotaFiscal = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }

        /// <summary>
        /// Bounded at 2000 characters by both BeltaroStringLength and Precision[2000:0], and edited
        /// in an EditBox.
        /// </summary>
        [DataMember(Name = "ObsNotaFiscalFisco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Obs Nota Fiscal Fisco", Description = @"", Order = 32, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(2000)]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")]
        public string ObsNotaFiscalFisco
        {
            get
            {
                return this._ObsNotaFiscalFisco;
            }
            set
            {
                if ((this._ObsNotaFiscalFisco != value))
                {
                    this.ValidateProperty("ObsNotaFiscalFisco", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscalFisco");
                    this._ObsNotaFiscalFisco = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscalFisco");
                }
            }
        }

        /// <summary>
        /// Its FunctionalPoint string carries IsEditable[false], while the Editable attribute says
        /// true. The setter itself checks neither flag, so an assignment from code always goes
        /// through the guard, validation and both events.
        /// </summary>
        [DataMember(Name = "ObsNotaFiscalFiscoSistema", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Obs Nota Fiscal Fisco Sistema", Description = @"", Order = 33, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(2000)]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
        public string ObsNotaFiscalFiscoSistema
        {
            get
            {
                return this._ObsNotaFiscalFiscoSistema;
            }
            set
            {
                if ((this._ObsNotaFiscalFiscoSistema != value))
                {
                    // Follows the same validate, then Changing, then assign, then Changed order as
                    // the other setters. Any logic hooked to these events sees this property the
                    // same way as the others.
                    this.ValidateProperty("ObsNotaFiscalFiscoSistema", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
                    this._ObsNotaFiscalFiscoSistema = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
                }
            }
        }

        /// <summary>
        /// Like ObsNotaFiscal, it has no BeltaroStringLength and Precision[0:0], so these
        /// attributes set no length bound. Its FunctionalPoint marks it IsEditable[false]. Its
        /// Display Order of 22 is shared with QtdeVolumes.
        /// </summary>
        [DataMember(Name = "ObsSistema", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Informações Complementares Sistema / Notas Referenciadas", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]
        public string ObsSistema
        {
            get
            {
                return this._ObsSistema;
            }
            set
            {
                if ((this._ObsSistema != value))
                {
                    this.ValidateProperty("ObsSistema", value);
                    this.RaiseDataMemberChanging("ObsSistema");
                    this._ObsSistema = value;
                    this.RaiseDataMemberChanged("ObsSistema");
                }
            }
        }

        /// <summary>
        /// Maps to the invoice column PESO_BRUTO under the property name PesoBrutoNota and the
        /// display label "Peso Bruto Adicional". It is shown in a NumericTextBox with format N3, so
        /// a value of 12.5 displays with three decimals.
        /// </summary>
        [DataMember(Name = "PesoBrutoNota", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Peso Bruto Adicional", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]
        public Nullable<decimal> PesoBrutoNota
        {
            get
            {
                return this._PesoBrutoNota;
            }
            set
            {
                // This is the lifted nullable comparison. null to null is equal, so no events
                // fire. null to 0 is a change. Because decimal equality ignores scale, 1.5m to
                // 1.500m compares equal: the setter returns early and the stored value keeps its
                // original scale.
                if ((this._PesoBrutoNota != value))
                {
                    this.ValidateProperty("PesoBrutoNota", value);
                    this.RaiseDataMemberChanging("PesoBrutoNota");
                    this._PesoBrutoNota = value;
                    this.RaiseDataMemberChanged("PesoBrutoNota");
                }
            }
        }

        /// <summary>
        /// Limited to 10 characters, and its ConnectedField names UfPlacaVeiculo. The setter here
        /// only stores this property and does not touch that connected field.
        /// </summary>
        [DataMember(Name = "PlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Placa do Veiculo", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfPlacaVeiculo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")]
        public string PlacaVeiculo
        {
            get
            {
                return this._PlacaVeiculo;
            }
            set
            {
                if ((this._PlacaVeiculo != value))
                {
                    // Validation sees the raw candidate. Nothing in this setter trims or changes
                    // the case of the text before it is stored.
                    this.ValidateProperty("PlacaVeiculo", value);
                    this.RaiseDataMemberChanging("PlacaVeiculo");
                    this._PlacaVeiculo = value;
                    this.RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// Numeric count stored as Nullable&lt;int&gt;, edited in a NumericTextBox, with no
        /// DataFormatString. Null means no value has been set, and it is distinct from 0.
        /// </summary>
        [DataMember(Name = "QtdeVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade de Volumes", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")]
        public Nullable<int> QtdeVolumes
        {
            get
            {
                return this._QtdeVolumes;
            }
            set
            {
                // With int? the guard treats null and 0 as different. Setting 0 on a null field
                // validates, raises both events and stores 0, while a second assignment of 0 does
                // nothing.
                if ((this._QtdeVolumes != value))
                {
                    this.ValidateProperty("QtdeVolumes", value);
                    this.RaiseDataMemberChanging("QtdeVolumes");
                    this._QtdeVolumes = value;
                    this.RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }

        /// <summary>
        /// Reached through the DESTINATARIO relation of the invoice, limited to 120 characters. Its
        /// ConnectedField is CodigoPfjDestinatario. Assigning the name here does not update that
        /// code field, so the two stay consistent only if callers set both.
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social do Destinatário", Description = @"", Order = 35, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoDest
        {
            get
            {
                return this._RazaoSocialNomeCompletoDest;
            }
            set
            {
                if ((this._RazaoSocialNomeCompletoDest != value))
                {
                    // Goes through the same validation hook as every other property. Any length
                    // rule tied to BeltaroStringLength(120) is applied there, not in this setter.
                    this.ValidateProperty("RazaoSocialNomeCompletoDest", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
                    this._RazaoSocialNomeCompletoDest = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
                }
            }
        }

        /// <summary>
        /// Counterpart of RazaoSocialNomeCompletoDest for the EMISSOR relation. It is limited to
        /// 120 characters, and its ConnectedField is CodigoPfjEmissor. Setting this name leaves
        /// that code field unchanged.
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social do Emissor", Description = @"", Order = 35, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoEmiss
        {
            get
            {
                return this._RazaoSocialNomeCompletoEmiss;
            }
            set
            {
                if ((this._RazaoSocialNomeCompletoEmiss != value))
                {
                    // Same ordered sequence as the other setters. Keep the literal name identical
                    // to the property name in all three calls, so validation and both events refer
                    // to the same member.
                    this.ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    this._RazaoSocialNomeCompletoEmiss = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }
    }
}
