/*
 * Declares part of a partial entity class derived from Entity, holding a group of lookup, text,
 * weight and volume fields. Each field's EdmKey path starts at LNF_NOTA_FISCAL_SAIDA, except the
 * two weight properties keyed "0". Every property has the same shape: a getter returning its
 * backing field, and a setter that does nothing when the value is unchanged. Otherwise the setter
 * validates the incoming value, raises the changing notification, assigns the field and raises the
 * changed notification, in that order. The attributes give each member its contract name, XML
 * attribute form, length limit, display metadata and a FunctionalPoint descriptor string.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Entity.Core;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalCupomReferenciadoParentComposition : Entity
    {
        #region public properties
        /// <summary>
        /// Along with NomeFantasiaApelidoTransp below, this is a LookUpTextBox field whose
        /// FunctionalPoint ConnectedField names a code property, here CodigoPfjRedespacho. Both
        /// declare Display Order 31, so anything that sorts by Order alone will not separate them.
        /// EmitDefaultValue = true makes DataContractSerializer write the member even when it is
        /// null.
        /// </summary>
        [DataMember(Name = @"NomeFantasiaApelidoRedesp", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [Display(Name = @"Nome Fantasia daTransportadora Redespacho", Description = @"", Order = 31, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string NomeFantasiaApelidoRedesp
        {
            // Returns the stored value as last assigned through the setter, with no recomputation
            // or lookup.
            get { return _NomeFantasiaApelidoRedesp; }
            set
            {
                // String != compares by content, so assigning an equal string held in a different
                // instance causes no validation or notification. Null and "" compare as different,
                // so switching between them runs the full path.
                if (_NomeFantasiaApelidoRedesp != value)
                {
                    // Validation receives the new value while the field still holds the old one.
                    // Anything the validator reads from this instance therefore still reflects the
                    // state before the assignment.
                    ValidateProperty(@"NomeFantasiaApelidoRedesp", value);
                    // The changing notification is raised before the assignment, so a listener at
                    // this point still reads the old value through the getter.
                    RaiseDataMemberChanging(@"NomeFantasiaApelidoRedesp");
                    _NomeFantasiaApelidoRedesp = value;
                    // The changed notification follows the assignment, so listeners reading the
                    // property here see the new value.
                    RaiseDataMemberChanged(@"NomeFantasiaApelidoRedesp");
                }
            }
        }
        /// <summary>
        /// Mirrors NomeFantasiaApelidoRedesp, with the EdmKey following the TRANSPORTADORA branch
        /// instead of REDESPACHO. ConnectedField is CodigoPfjTransportadora. The Display Order is
        /// 31, the same as the Redesp name.
        /// </summary>
        [DataMember(Name = @"NomeFantasiaApelidoTransp", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [Display(Name = @"Nome Fantasia daTransportadora", Description = @"", Order = 31, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string NomeFantasiaApelidoTransp
        {
            get { return _NomeFantasiaApelidoTransp; }
            set
            {
                // Same unchanged-value guard as the other string properties: content equality
                // skips the validate-notify-assign sequence, but null versus "" does not.
                if (_NomeFantasiaApelidoTransp != value)
                {
                    ValidateProperty(@"NomeFantasiaApelidoTransp", value);
                    RaiseDataMemberChanging(@"NomeFantasiaApelidoTransp");
                    _NomeFantasiaApelidoTransp = value;
                    RaiseDataMemberChanged(@"NomeFantasiaApelidoTransp");
                }
            }
        }
        /// <summary>
        /// AutoGenerateField = false is set only on this property in this part of the class. UI
        /// generators that honour DisplayAttribute will leave out a generated field for the branch
        /// name, although it still serializes as a data member and XML attribute. Its
        /// ConnectedField is empty, unlike the PFJ lookups.
        /// </summary>
        [DataMember(Name = @"NomeFilial", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL")]
        [BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [Display(Name = @"Filial", Description = @"", Order = 9, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    // The validation, changing, assignment and changed sequence is the same as in
                    // every other setter here.
                    ValidateProperty(@"NomeFilial", value);
                    RaiseDataMemberChanging(@"NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged(@"NomeFilial");
                }
            }
        }
        /// <summary>
        /// The EdmKey runs through TBC_INTERMEDIADOR_TRANSACAO to NOME_INTERMEDIADOR, limited to 60
        /// characters. It has Display Order 7 and no ConnectedField.
        /// </summary>
        [DataMember(Name = @"NomeIntermediador", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
        [BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
        [Display(Name = @"Intermediador/Marketplace", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string NomeIntermediador
        {
            get { return _NomeIntermediador; }
            set
            {
                if (_NomeIntermediador != value)
                {
                    ValidateProperty(@"NomeIntermediador", value);
                    RaiseDataMemberChanging(@"NomeIntermediador");
                    _NomeIntermediador = value;
                    RaiseDataMemberChanged(@"NomeIntermediador");
                }
            }
        }
        /// <summary>
        /// A string limited to 60 characters and rendered as a plain TextBox. It sits apart from
        /// the numeric QtdeVolumes, which holds a nullable int. This one shares Display Order 16
        /// with ObsNotaFiscal.
        /// </summary>
        [DataMember(Name = @"NumeroVolumes", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES")]
        [BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES];IsMeasure[false]")]
        [Display(Name = @"Numeração de Volumes", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string NumeroVolumes
        {
            get { return _NumeroVolumes; }
            set
            {
                // Because the type is string, a value such as "001-010" is stored and compared as
                // text with no numeric parsing.
                if (_NumeroVolumes != value)
                {
                    ValidateProperty(@"NumeroVolumes", value);
                    RaiseDataMemberChanging(@"NumeroVolumes");
                    _NumeroVolumes = value;
                    RaiseDataMemberChanged(@"NumeroVolumes");
                }
            }
        }
        /// <summary>
        /// Unlike ObsNotaFiscalFisco, which declares 2000, there is no BeltaroStringLength here,
        /// and the functional precision is 0:0.
        /// </summary>
        [DataMember(Name = @"ObsNotaFiscal", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [Display(Name = @"Informações Complementares", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string ObsNotaFiscal
        {
            // The getter returns whatever text was assigned, of any length. No length limit is
            // applied on this path.
            get { return _ObsNotaFiscal; }
            set
            {
                if (_ObsNotaFiscal != value)
                {
                    // ValidateProperty is the only hook that sees the text before it is stored.
                    // The property carries no BeltaroStringLength, so no length attribute is
                    // available to that validation.
                    ValidateProperty(@"ObsNotaFiscal", value);
                    RaiseDataMemberChanging(@"ObsNotaFiscal");
                    _ObsNotaFiscal = value;
                    RaiseDataMemberChanged(@"ObsNotaFiscal");
                }
            }
        }
        /// <summary>
        /// Both FunctionalPoint precision 2000:0 and BeltaroStringLength(2000) bound this field. It
        /// shares the OBS_NOTA_FISCAL prefix with ObsNotaFiscal but maps to the separate _FISCO
        /// column.
        /// </summary>
        [DataMember(Name = @"ObsNotaFiscalFisco", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")]
        [BeltaroStringLength(2000), FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
        [Display(Name = @"Obs Nota Fiscal Fisco", Description = @"", Order = 32, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string ObsNotaFiscalFisco
        {
            get { return _ObsNotaFiscalFisco; }
            set
            {
                if (_ObsNotaFiscalFisco != value)
                {
                    ValidateProperty(@"ObsNotaFiscalFisco", value);
                    RaiseDataMemberChanging(@"ObsNotaFiscalFisco");
                    _ObsNotaFiscalFisco = value;
                    RaiseDataMemberChanged(@"ObsNotaFiscalFisco");
                }
            }
        }
        /// <summary>
        /// The FunctionalPoint marks this field IsEditable[false], while EditableAttribute is true
        /// and the setter is public. Consumers reading the descriptor string and those reading the
        /// attribute therefore get different answers. Its 2000 limit matches ObsNotaFiscalFisco.
        /// </summary>
        [DataMember(Name = @"ObsNotaFiscalFiscoSistema", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
        [BeltaroStringLength(2000), FunctionalPoint(@"Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
        [Display(Name = @"Obs Nota Fiscal Fisco Sistema", Description = @"", Order = 33, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string ObsNotaFiscalFiscoSistema
        {
            get { return _ObsNotaFiscalFiscoSistema; }
            set
            {
                if (_ObsNotaFiscalFiscoSistema != value)
                {
                    // The setter applies the same validate-then-notify sequence whatever the
                    // descriptor's IsEditable says. The only thing that skips it is an unchanged
                    // value.
                    ValidateProperty(@"ObsNotaFiscalFiscoSistema", value);
                    RaiseDataMemberChanging(@"ObsNotaFiscalFiscoSistema");
                    _ObsNotaFiscalFiscoSistema = value;
                    RaiseDataMemberChanged(@"ObsNotaFiscalFiscoSistema");
                }
            }
        }
        /// <summary>
        /// IsRequired = true makes DataContractSerializer fail deserialization when PesoBruto is
        /// absent from the payload. The EdmKey and FilterDataKey are "0" rather than a column path.
        /// The value is a non-nullable decimal with precision 15:3 and format N3, so 12.5 displays
        /// with three decimals, as 12.500 under a dot-decimal culture.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"PesoBruto", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="0")]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Display(Name = @"Peso Bruto", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public decimal PesoBruto
        {
            get { return _PesoBruto; }
            set
            {
                // Decimal equality ignores trailing zeros, so when 1.0 is stored, assigning 1.00
                // compares equal. In that case the field keeps 1.0 and no notification fires.
                if (_PesoBruto != value)
                {
                    ValidateProperty(@"PesoBruto", value);
                    RaiseDataMemberChanging(@"PesoBruto");
                    _PesoBruto = value;
                    RaiseDataMemberChanged(@"PesoBruto");
                }
            }
        }
        /// <summary>
        /// A nullable decimal with display name Peso Bruto Adicional and EdmKey
        /// LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO. Its FunctionalPoint precision is written as a single 0
        /// rather than the scale pair used elsewhere. The N3 format string matches PesoBruto.
        /// </summary>
        [DataMember(Name = @"PesoBrutoNota", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO];IsMeasure[false]")]
        [Display(Name = @"Peso Bruto Adicional", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public Nullable<decimal> PesoBrutoNota
        {
            get { return _PesoBrutoNota; }
            set
            {
                // The lifted != treats null and 0 as different, so clearing a stored 0 to null
                // runs validation and both notifications. Two nulls compare equal and skip them.
                // 2.50 versus 2.5 also compare equal, as with PesoBruto.
                if (_PesoBrutoNota != value)
                {
                    ValidateProperty(@"PesoBrutoNota", value);
                    RaiseDataMemberChanging(@"PesoBrutoNota");
                    _PesoBrutoNota = value;
                    RaiseDataMemberChanged(@"PesoBrutoNota");
                }
            }
        }
        /// <summary>
        /// Follows the same contract as PesoBruto: required on deserialization, EdmKey and
        /// FilterDataKey "0", precision 15:3, N3 display and Order 0. There is no nullable
        /// companion for it in this part of the class.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"PesoLiquido", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="0")]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Display(Name = @"Peso Líquido", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public decimal PesoLiquido
        {
            get { return _PesoLiquido; }
            set
            {
                // A non-nullable decimal cannot be cleared. The smallest distinct assignment from
                // the default 0 is any nonzero value, such as 0.001 within the declared
                // three-decimal scale.
                if (_PesoLiquido != value)
                {
                    ValidateProperty(@"PesoLiquido", value);
                    RaiseDataMemberChanging(@"PesoLiquido");
                    _PesoLiquido = value;
                    RaiseDataMemberChanged(@"PesoLiquido");
                }
            }
        }
        /// <summary>
        /// This observation field is also marked IsEditable[false] in its descriptor while the
        /// attribute and setter allow writes. It has no BeltaroStringLength and precision 0:0, the
        /// same as ObsNotaFiscal. It shares Display Order 22 with QtdeVolumes.
        /// </summary>
        [DataMember(Name = @"ObsSistema", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA];IsMeasure[false]")]
        [Display(Name = @"Informações Complementares Sistema / Notas Referenciadas", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string ObsSistema
        {
            get { return _ObsSistema; }
            set
            {
                if (_ObsSistema != value)
                {
                    // ValidateProperty still runs for this descriptor-read-only field on every
                    // real change, so whatever it enforces applies equally to code-driven writes.
                    ValidateProperty(@"ObsSistema", value);
                    RaiseDataMemberChanging(@"ObsSistema");
                    _ObsSistema = value;
                    RaiseDataMemberChanged(@"ObsSistema");
                }
            }
        }
        /// <summary>
        /// This is the only 120-character field in this part of the class. It is a lookup on the
        /// DESTINATARIO branch, connected to CodigoPfjDestinatario, with Display Order 35.
        /// </summary>
        [DataMember(Name = @"RazaoSocialNomeCompletoDest", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        [BeltaroStringLength(120), FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [Display(Name = @"Razão Social do Destinatário", Description = @"", Order = 35, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string RazaoSocialNomeCompletoDest
        {
            get { return _RazaoSocialNomeCompletoDest; }
            set
            {
                if (_RazaoSocialNomeCompletoDest != value)
                {
                    // The value is passed to validation before assignment. A name longer than the
                    // declared 120 characters reaches ValidateProperty first, before anything is
                    // stored.
                    ValidateProperty(@"RazaoSocialNomeCompletoDest", value);
                    RaiseDataMemberChanging(@"RazaoSocialNomeCompletoDest");
                    _RazaoSocialNomeCompletoDest = value;
                    RaiseDataMemberChanged(@"RazaoSocialNomeCompletoDest");
                }
            }
        }
        /// <summary>
        /// A nullable int with FunctionalPoint precision 12:0 and a NumericTextBox. Twelve digits
        /// exceed Int32's ten-digit range, so the int type, not the descriptor, sets the real bound
        /// of 2147483647.
        /// </summary>
        [DataMember(Name = @"QtdeVolumes", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES];IsMeasure[false]")]
        [Display(Name = @"Quantidade de Volumes", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public Nullable<int> QtdeVolumes
        {
            get { return _QtdeVolumes; }
            set
            {
                // The lifted comparison makes null versus 0 a change, while 5 versus 5 is not.
                // Only changes reach validation and notification.
                if (_QtdeVolumes != value)
                {
                    ValidateProperty(@"QtdeVolumes", value);
                    RaiseDataMemberChanging(@"QtdeVolumes");
                    _QtdeVolumes = value;
                    RaiseDataMemberChanged(@"QtdeVolumes");
                }
            }
        }
        /// <summary>
        /// Limited to 10 characters, rendered as a TextBox and connected through ConnectedField to
        /// UfPlacaVeiculo. The descriptor pairs the plate with that field, though this setter does
        /// not touch it.
        /// </summary>
        [DataMember(Name = @"PlacaVeiculo", EmitDefaultValue = true), XmlAttribute(), EditableAttribute(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey="LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")]
        [BeltaroStringLength(10), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfPlacaVeiculo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO];IsMeasure[false]")]
        [Display(Name = @"Placa do Veiculo", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string PlacaVeiculo
        {
            get { return _PlacaVeiculo; }
            set
            {
                // Only this property's backing field and notifications are affected. Setting the
                // plate raises no change for the connected UfPlacaVeiculo field.
                if (_PlacaVeiculo != value)
                {
                    ValidateProperty(@"PlacaVeiculo", value);
                    RaiseDataMemberChanging(@"PlacaVeiculo");
                    _PlacaVeiculo = value;
                    // The changed notification carries only this property's name, so any dependent
                    // value has to be refreshed by a listener on this event.
                    RaiseDataMemberChanged(@"PlacaVeiculo");
                }
            }
        }
        #endregion
    }
}
