/*
 * Holds the code and description values that a tax authorization rule points to in its related
 * tables: the tax, the calculation base modality, the exemption reason, the goods origin, two tax
 * regimes, the tax status code, and the branch and product rule groups. Every property follows the
 * same setter sequence: compare with the stored value, validate, raise Changing, assign the
 * backing field, then raise Changed. The Changing and Changed notifications and ValidateProperty
 * come from the Entity base class, and the partial class's backing fields are the only state these
 * properties share. Attributes on each property drive serialization, display, length checks and
 * lookup metadata.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
  public partial class LcfImpostoRegraAutoriza:Entity
  {
        #region [ Properties ]

    ///<summary>
    /// Código do Imposto.
    /// </summary>
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = @"CodImposto")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Código do Imposto", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(5)]
    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Código do Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código\", \"DescImposto\" : \"Descrição\", \"IdImposto\" : \"Id\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodImposto#false##50##Código#0#true##::LookUpLcfImposto##false#false##LCF_IMPOSTO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO")]
    public string CodImposto
    {
        // The getter returns the stored text as it is. Neither read nor write trims or pads, so "
        // 001" and "001" are different values here, and a comparison elsewhere sees them as
        // different.
        get { return _CodImposto; }
        // The DataMember attribute sits on the property, so DataContractSerializer assigns
        // incoming values through this setter. Deserialized data therefore goes through the same
        // comparison, validation and notifications as a value assigned in code.
        set
        {
			        // String != compares contents ordinally and case-sensitively. Assigning
			        // "00001" over a stored "00001" does nothing: no validation and no events.
			        // Null and "" are unequal, so changing null to "" does run the full sequence.
			        if (_CodImposto != value)
            {
                // Validation runs before any notification or assignment, so a value rejected by
                // the annotations, such as one longer than the five characters allowed by
                // BeltaroStringLength, leaves the field untouched and raises no Changing event.
                ValidateProperty("CodImposto", value);
                // Changing is raised while _CodImposto still holds the old value. Handlers of that
                // notification can read the prior code before the assignment on the next line
                // replaces it.
                RaiseDataMemberChanging("CodImposto");
                _CodImposto = value;
                // Changed is raised only after the field is updated, so listeners that read
                // CodImposto at this point get the new value.
                RaiseDataMemberChanged("CodImposto");
            }
        }
    }

    ///<summary>
    /// Código da ModalidadeBase
    /// </summary>
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = @"CodModalidadeBase")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Cód. da Modalidade Base de Cálculo", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(5)]
    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Cód. da Modalidade Base de Cálculo)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código\", \"DescModalidadeBase\" : \"Descrição\", \"IdImpostoModalidadeBase\" : \"Id\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodModalidadeBase#false##50##Código#0#true##::LookUpLcfImpostoModalidadeBase##false#false##LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE")]
    public string CodModalidadeBase
    {
        // This property is marked IsRequired in DataMember, as CodImposto and
        // CodSituacaoTributaria are. DataContractSerializer rejects input that lacks the
        // CodModalidadeBase member instead of leaving it unset.
        get { return _CodModalidadeBase; }
        set
        {
			        // The guard means that reloading an entity with an unchanged modality code
			        // raises no Changing or Changed pair for this property.
			        if (_CodModalidadeBase != value)
            {
                // The five-character BeltaroStringLength limit on this property applies here. A
                // value such as "ABCDEF" (six characters) goes to ValidateProperty before any
                // event is raised.
                ValidateProperty("CodModalidadeBase", value);
                // The order Changing, then assignment, then Changed matches the other properties
                // in this class. Code that handles these notifications can rely on that order for
                // every member.
                RaiseDataMemberChanging("CodModalidadeBase");
                _CodModalidadeBase = value;
                RaiseDataMemberChanged("CodModalidadeBase");
            }
        }
    }

    ///<summary>
    /// Código da MotivoDesoneracao
    /// </summary>
    [DataMember(EmitDefaultValue = true, Name = @"CodMotivoDesoneracao")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Código do Motivo Desoneração", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(5)]
    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfMotivoDesoneracao];LookUpTitle[Seleção de (Código do Motivo Desoneração)];LookUpQuery[executeLookUpLcfMotivoDesoneracao];LookUpFinalize[finalizeLookUpLcfMotivoDesoneracao];LookUpDisplayColumns[{\"CodMotivoDesoneracao\" : \"Código\", \"DescMotivoDesoneracao\" : \"Descrição\", \"IdMotivoDesoneracao\" : \"Id\"}];LookUpColumns[{\"CodMotivoDesoneracao\" : true, \"DescMotivoDesoneracao\" : true, \"IdMotivoDesoneracao\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodMotivoDesoneracao#false##50##Código#0#true##::LookUpLcfMotivoDesoneracao##false#false##LCF_MOTIVO_DESONERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO")]
    public string CodMotivoDesoneracao
    {
        // The motivo property has no IsRequired in DataMember, and its FunctionalPoint metadata
        // says IsNull[true]. Input without CodMotivoDesoneracao therefore leaves the setter
        // uncalled, and the current value stays.
        get { return _CodMotivoDesoneracao; }
        set
        {
			        // Clearing the reason by assigning null to a non-null value passes this check
			        // and goes through validation and both notifications like any other change.
			        if (_CodMotivoDesoneracao != value)
            {
                // ValidateProperty gets the candidate value under the literal property name
                // "CodMotivoDesoneracao". If the property is renamed, these string literals must
                // change with it, or validation and notifications will refer to a name that no
                // longer exists.
                ValidateProperty("CodMotivoDesoneracao", value);
                RaiseDataMemberChanging("CodMotivoDesoneracao");
                _CodMotivoDesoneracao = value;
                RaiseDataMemberChanged("CodMotivoDesoneracao");
            }
        }
    }

    ///<summary>
    /// Codigo da Origem da Mercadoria.
    /// </summary>
    [DataMember(EmitDefaultValue = true, Name = @"CodOrigemMercadoria")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Código da Origem Mercadoria", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(5)]
    [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Código da Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"CodOrigemMercadoria\" : \"Código\", \"DescOrigemMercadoria\" : \"Descrição\", \"IdOrigemMercadoria\" : \"Id \"}];LookUpColumns[{\"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"IdOrigemMercadoria\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodOrigemMercadoria#false##50##Código#0#true##::LookUpLcfOrigemMercadoria##false#false##LCF_ORIGEM_MERCADORIA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
    public string CodOrigemMercadoria
    {
        // The FunctionalPoint metadata marks this origin code IsEditable[true], unlike the code
        // properties above it that carry IsEditable[false]. Its lookup reads LCF_ORIGEM_MERCADORIA
        // through the rule table.
        get { return _CodOrigemMercadoria; }
        set
        {
			        // Because of the XmlAttribute mapping, XmlSerializer writes nothing for a null
			        // origin and does not call this setter when the attribute is absent. A null
			        // value round-trips as "left unset" rather than as an explicit assignment.
			        if (_CodOrigemMercadoria != value)
            {
                // Validation sees the raw value, including surrounding spaces. " 12345" has six
                // characters and exceeds the five-character limit even though its digits fit.
                ValidateProperty("CodOrigemMercadoria", value);
                RaiseDataMemberChanging("CodOrigemMercadoria");
                _CodOrigemMercadoria = value;
                RaiseDataMemberChanged("CodOrigemMercadoria");
            }
        }
    }

    ///<summary>
    /// RegimeTributarioTerceiro.
    /// </summary>
    [DataMember(EmitDefaultValue = true, Name = @"CodRegimeTributacao")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Código do Regime Tributário Terceiro", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(5)]
    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributarioTerceiro];LookUpTitle[Seleção de (Código do Regime Tributário Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributarioTerceiro];LookUpFinalize[finalizeLookUpLcfRegimeTributarioTerceiro];LookUpDisplayColumns[{\"CodRegimeTributacao\" : \"Código\", \"DescRegimeTributacao\" : \"Descrição\"}];LookUpColumns[{\"CodRegimeTributacao\" : true, \"DescRegimeTributacao\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodRegimeTributacao#false##50##Código#0#true##::LookUpLcfRegimeTributarioTerceiro##false#false##LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO")]
    public string CodRegimeTributacao
    {
        // This third-party regime property and CodRegimeTributacaoFilial below both look up the
        // same LCF_REGIME_TRIBUTARIO table. Their EdmKey and FilterDataKey paths differ only in
        // the LCF_REGIME_TRIBUTARIO versus LCF_REGIME_TRIBUTARIO1 segment, which keeps the two
        // joins apart.
        get { return _CodRegimeTributacao; }
        set
        {
			        // The comparison uses only this property's own field. Setting both regime
			        // properties to the same code raises a separate notification sequence for each
			        // one.
			        if (_CodRegimeTributacao != value)
            {
                // The lookup display columns for this regime list only code and description, with
                // no Id column. The value validated and stored here is still just the
                // five-character code string.
                ValidateProperty("CodRegimeTributacao", value);
                RaiseDataMemberChanging("CodRegimeTributacao");
                _CodRegimeTributacao = value;
                RaiseDataMemberChanged("CodRegimeTributacao");
            }
        }
    }

    ///<summary>
    /// Regime Tributário da Filial
    /// </summary>
    [DataMember(EmitDefaultValue = true, Name = @"CodRegimeTributacaoFilial")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Código do Regime Tributário Filial", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(5)]
    [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributarioFilial];LookUpTitle[Seleção de (Código do Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributarioFilial];LookUpFinalize[finalizeLookUpLcfRegimeTributarioFilial];LookUpDisplayColumns[{\"CodRegimeTributacaoFilial\" : \"Código\", \"DescRegimeTributacaoFilial\" : \"Descrição\", \"IdRegimeTributarioFilial\" : \"Id\"}];LookUpColumns[{\"CodRegimeTributacaoFilial\" : true, \"DescRegimeTributacaoFilial\" : true, \"IdRegimeTributarioFilial\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodRegimeTributacaoFilial#false##50##Código#0#true##::LookUpLcfRegimeTributarioFilial##false#false##LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO")]
    public string CodRegimeTributacaoFilial
    {
        // The branch regime maps through LCF_REGIME_TRIBUTARIO1. If that segment were made equal
        // to the third-party path, filters on the two regime properties would target the same
        // join, and one criterion would constrain both.
        get { return _CodRegimeTributacaoFilial; }
        set
        {
			        // A branch regime change is detected on its own. Changing only
			        // CodRegimeTributacao leaves this setter and its notifications untouched.
			        if (_CodRegimeTributacaoFilial != value)
            {
                // Uses the same five-character limit and the same validate-then-notify order as
                // the third-party regime property.
                ValidateProperty("CodRegimeTributacaoFilial", value);
                RaiseDataMemberChanging("CodRegimeTributacaoFilial");
                _CodRegimeTributacaoFilial = value;
                RaiseDataMemberChanged("CodRegimeTributacaoFilial");
            }
        }
    }

    ///<summary>
    /// CodigoSituacaoTributaria
    /// </summary>
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = @"CodSituacaoTributaria")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Código da Situação Tributária", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(5)]
    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Código da Situação Tributária)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Código\", \"DescSituacaoTributaria\" : \"Descrição\", \"IdImpostoCst\" : \"Id\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true, \"DescSituacaoTributaria\" : true, \"IdImpostoCst\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodSituacaoTributaria#false##50##Código#0#true##::LookUpLcfImpostoCst##false#false##LCF_IMPOSTO_CST#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
    public string CodSituacaoTributaria
    {
        // The tax status code is the third property marked IsRequired in DataMember, and its
        // FunctionalPoint metadata says IsNull[false]. It is mandatory in both the serialized form
        // and the field metadata.
        get { return _CodSituacaoTributaria; }
        set
        {
			        // Because the guard is case-sensitive, assigning "0a" over a stored "0A"
			        // counts as a change and goes through validation and notifications.
			        if (_CodSituacaoTributaria != value)
            {
                // Passes the five-character candidate code to the base validation under the name
                // "CodSituacaoTributaria", which is also the DataMember name, so serialized and
                // validated names match.
                ValidateProperty("CodSituacaoTributaria", value);
                RaiseDataMemberChanging("CodSituacaoTributaria");
                _CodSituacaoTributaria = value;
                RaiseDataMemberChanged("CodSituacaoTributaria");
            }
        }
    }

    ///<summary>
    /// Descrição do Agrupador de Regra para Filiais
    /// </summary>
    [DataMember(EmitDefaultValue = true, Name = @"DescAgrupadorRegraF")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Agrupador de Regras para Filial ", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(60)]
    [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Agrupador de Regras para Filial )];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraF\" : \"Código\", \"DescAgrupadorRegraF\" : \"Descrição\", \"IdAgrupadorRegraF\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraF\" : true, \"DescAgrupadorRegraF\" : true, \"IdAgrupadorRegraF\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescAgrupadorRegraF#false##600##Descrição#1#true##::LookUpLcfAgrupadorRegraFilial##false#false##LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA")]
    public string DescAgrupadorRegraF
    {
        // Unlike the code properties, this one stores the branch rule group's description text.
        // Its limit is 60 characters, it is shown as a ComboBox, and its filter key ends in
        // DESC_AGRUPADOR_REGRA, so filtering matches the description itself rather than a code or
        // Id.
        get { return _DescAgrupadorRegraF; }
        set
        {
			        // Descriptions are compared as full strings. Changing only trailing spaces,
			        // such as "Grupo A" to "Grupo A ", counts as a change.
			        if (_DescAgrupadorRegraF != value)
            {
                // The 60-character limit means that a 61-character description is the shortest
                // value that exceeds the BeltaroStringLength bound.
                ValidateProperty("DescAgrupadorRegraF", value);
                RaiseDataMemberChanging("DescAgrupadorRegraF");
                _DescAgrupadorRegraF = value;
                RaiseDataMemberChanged("DescAgrupadorRegraF");
            }
        }
    }

    ///<summary>
    /// Descrição do Agrupador de Regra para Produtos
    /// </summary>
    [DataMember(EmitDefaultValue = true, Name = @"DescAgrupadorRegraProduto")]
    [XmlAttribute]
	[Editable(true)]
    [Display(Name = @"Agrupador de Regras para Produto", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    [BeltaroStringLength(60)]
    [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Agrupador de Regras para Produto)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"CodAgrupadorRegraProduto\" : \"Código\", \"DescAgrupadorRegraProduto\" : \"Descrição\", \"IdAgrupadorRegraProduto\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraProduto\" : true, \"DescAgrupadorRegraProduto\" : true, \"IdAgrupadorRegraProduto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescAgrupadorRegraProduto#false##600##Descrição#1#true##::LookUpLcfAgrupadorRegraProduto##false#false##LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA")]
    public string DescAgrupadorRegraProduto
    {
        // Follows the branch group property, but for products: description text up to 60
        // characters, filtered on LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA.
        get { return _DescAgrupadorRegraProduto; }
        set
        {
			        // An unchanged product group description skips the whole sequence, so repeated
			        // assignments from a bound ComboBox with the same text raise no events.
			        if (_DescAgrupadorRegraProduto != value)
            {
                // This is the same validation call with the 60-character bound. The name passed
                // must stay "DescAgrupadorRegraProduto" to match the annotated property.
                ValidateProperty("DescAgrupadorRegraProduto", value);
                RaiseDataMemberChanging("DescAgrupadorRegraProduto");
                _DescAgrupadorRegraProduto = value;
                // Changed is raised last, after _DescAgrupadorRegraProduto holds the new
                // description, completing the Changing, assign, Changed sequence that every
                // property here uses.
                RaiseDataMemberChanged("DescAgrupadorRegraProduto");
            }
        }
    }

    #endregion //[ Properties ]
  }
}
