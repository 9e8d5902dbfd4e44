/*
 * Holds descriptive text columns reached from a parent tax rule and its lookup tables, as string
 * properties of a partial Entity class that can be written by data-contract and XML serializers.
 * Every setter here follows one sequence: compare with the stored field, and only on a real change
 * validate, raise the changing notification, write the field, then raise the changed notification.
 * The attributes carry each column's metadata: a FilterDataKey path rooted at
 * LCF_IMPOSTO_REGRA_NCM, an EdmKey equal to that path minus its first segment, a length, and a
 * display label and order. The backing fields belong to the wider partial class.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class LcfImpostoRegraNcmParentComposition : Entity
    {
        #region Foreign Properties
        
        
        
        /// <summary>
        /// DescImpostoRegra is the only property in this file whose FunctionalPoint uses
        /// ObjectClass TextBox with an empty ConnectedField; every other one is a LookUpTextBox.
        /// Precision[90:0] agrees with BeltaroStringLength(90). Its EdmKey,
        /// LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA, is the FilterDataKey with the leading
        /// LCF_IMPOSTO_REGRA_NCM segment removed, and each property below keeps that same relation
        /// between the two keys.
        /// </summary>
        [DataMember(Name="DescImpostoRegra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Desc Imposto Regra", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]
        public string DescImpostoRegra
        {
            // Reads the backing field directly, so a read runs no validation and raises no
            // notification.
            get { return _DescImpostoRegra; }
            set
            {
                // String != compares text, not references, so assigning equal text again does
                // nothing and raises no events. Two nulls count as equal, but null and "" differ:
                // changing null to "" runs the full validate-and-notify sequence.
                if ((_DescImpostoRegra != value))
                {
                    // Validation comes before both notifications and before the write, so if
                    // ValidateProperty throws, the field keeps its old value and neither Changing
                    // nor Changed is raised.
                    ValidateProperty("DescImpostoRegra", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // reading the getter here sees the previous text. The name is a string
                    // literal, so renaming the property means renaming this text by hand.
                    RaiseDataMemberChanging("DescImpostoRegra");
                    _DescImpostoRegra = value;
                    // Changed is raised only after the write, so a handler that reads the getter
                    // sees the new text.
                    RaiseDataMemberChanged("DescImpostoRegra");
                }
            }
        }
        
        
        
        /// <summary>
        /// This and DescIndicadorFiscalPfj both end at the column DESC_INDICADOR_FISCAL_PFJ but
        /// through different path segments: this one through LCF_INDICADOR_FISCAL_PFJ1, the Pfj one
        /// through LCF_INDICADOR_FISCAL_PFJ. Only that suffix tells the two keys apart. Its
        /// ConnectedField is CodIndicadorFiscalFilial.
        /// </summary>
        [DataMember(Name="DescIndicadorFiscalFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodIndicadorFiscalFilial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Descrição Indicador Fiscal Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ")]
        public string DescIndicadorFiscalFilial
        {
            get { return _DescIndicadorFiscalFilial; }
            set
            {
                if ((_DescIndicadorFiscalFilial != value))
                {
                    // The literal passed to ValidateProperty and to both notifications is the same
                    // property name; all three must change together or they name different
                    // members.
                    ValidateProperty("DescIndicadorFiscalFilial", value);
                    RaiseDataMemberChanging("DescIndicadorFiscalFilial");
                    _DescIndicadorFiscalFilial = value;
                    RaiseDataMemberChanged("DescIndicadorFiscalFilial");
                }
            }
        }
        
        
        
        /// <summary>
        /// Display Order=2 is shared by DescIndicadorFiscalFilial, DescIndicadorFiscalPfj,
        /// DescModalidadeBase, DescMotivoDesoneracao and DescOrigemMercadoria, so Order gives no
        /// ranking among those five. This property's ConnectedField is CodIndicadorFiscalPfj.
        /// </summary>
        [DataMember(Name="DescIndicadorFiscalPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodIndicadorFiscalPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Descrição Indicador Fiscal Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ")]
        public string DescIndicadorFiscalPfj
        {
            get { return _DescIndicadorFiscalPfj; }
            set
            {
                // Example: with the field holding "A", assigning "A" skips the block entirely;
                // assigning "B" runs validation, Changing, the write and Changed once, in that
                // order.
                if ((_DescIndicadorFiscalPfj != value))
                {
                    ValidateProperty("DescIndicadorFiscalPfj", value);
                    RaiseDataMemberChanging("DescIndicadorFiscalPfj");
                    _DescIndicadorFiscalPfj = value;
                    RaiseDataMemberChanged("DescIndicadorFiscalPfj");
                }
            }
        }
        
        
        
        /// <summary>
        /// IsRequired=true means DataContractSerializer refuses to deserialize a payload that lacks
        /// DescModalidadeBase, and IsNull[false] in FunctionalPoint matches that.
        /// EmitDefaultValue=true keeps a null value in the serialized output instead of dropping
        /// the member. DescModalidadeBase, DescOperacao and DescPais are the three properties here
        /// that carry this required pairing.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescModalidadeBase", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModalidadeBase];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Modalidade da Base de Cálculo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE")]
        public string DescModalidadeBase
        {
            get { return _DescModalidadeBase; }
            set
            {
                if ((_DescModalidadeBase != value))
                {
                    // The setter itself has no null check even for this required member; any
                    // rejection of null on assignment has to come from ValidateProperty.
                    ValidateProperty("DescModalidadeBase", value);
                    RaiseDataMemberChanging("DescModalidadeBase");
                    _DescModalidadeBase = value;
                    RaiseDataMemberChanged("DescModalidadeBase");
                }
            }
        }
        
        
        
        /// <summary>
        /// XmlAttribute makes XmlSerializer write this as an attribute of the entity element, and a
        /// null string produces no attribute at all, whereas the data-contract output still carries
        /// the null because EmitDefaultValue=true. Its ConnectedField is CodMotivoDesoneracao.
        /// </summary>
        [DataMember(Name="DescMotivoDesoneracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodMotivoDesoneracao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Descrição Modalidade Desoneração", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO")]
        public string DescMotivoDesoneracao
        {
            get { return _DescMotivoDesoneracao; }
            set
            {
                if ((_DescMotivoDesoneracao != value))
                {
                    // As in each setter here, validation sees the incoming value while the field
                    // still holds the old one.
                    ValidateProperty("DescMotivoDesoneracao", value);
                    RaiseDataMemberChanging("DescMotivoDesoneracao");
                    _DescMotivoDesoneracao = value;
                    RaiseDataMemberChanged("DescMotivoDesoneracao");
                }
            }
        }
        
        
        
        /// <summary>
        /// Destination and origin municipality descriptions end at the same column, DESC_MUNICIPIO,
        /// but the destination path goes through GEO_MUNICIPIO1 and the origin path through
        /// GEO_MUNICIPIO. The ConnectedField values IdMunicipioDestino and IdMunicipioOrigem are
        /// what else sets the two apart.
        /// </summary>
        [DataMember(Name="DescMunicipioDestino", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdMunicipioDestino];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Descrição Municipio de Destino", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO")]
        public string DescMunicipioDestino
        {
            get { return _DescMunicipioDestino; }
            set
            {
                // Example: assigning "Campinas" when the field holds "Campinas" in a different
                // string instance still compares equal, so no notification is raised.
                if ((_DescMunicipioDestino != value))
                {
                    ValidateProperty("DescMunicipioDestino", value);
                    RaiseDataMemberChanging("DescMunicipioDestino");
                    _DescMunicipioDestino = value;
                    RaiseDataMemberChanged("DescMunicipioDestino");
                }
            }
        }
        
        
        
        /// <summary>
        /// Display Order=3 is shared with DescMunicipioDestino and both tax-regime descriptions, so
        /// those four have no ranking among themselves.
        /// </summary>
        [DataMember(Name="DescMunicipioOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdMunicipioOrigem];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Descrição Municipio de Origem", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO")]
        public string DescMunicipioOrigem
        {
            get { return _DescMunicipioOrigem; }
            set
            {
                if ((_DescMunicipioOrigem != value))
                {
                    ValidateProperty("DescMunicipioOrigem", value);
                    RaiseDataMemberChanging("DescMunicipioOrigem");
                    _DescMunicipioOrigem = value;
                    RaiseDataMemberChanged("DescMunicipioOrigem");
                }
            }
        }
        
        
        
        /// <summary>
        /// DescOperacao has the shortest length here, 20 in both Precision[20:0] and
        /// BeltaroStringLength(20), and the lowest Display Order, 1. It is required like
        /// DescModalidadeBase and DescPais, and its ConnectedField is IdOperacao.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Operação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if ((_DescOperacao != value))
                {
                    // Because the comparison above runs first, re-assigning the current operation
                    // text never reaches validation.
                    ValidateProperty("DescOperacao", value);
                    RaiseDataMemberChanging("DescOperacao");
                    _DescOperacao = value;
                    RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        
        
        
        /// <summary>
        /// The FilterDataKey goes from the rule through LCF_ORIGEM_MERCADORIA to
        /// DESC_ORIGEM_MERCADORIA; its ConnectedField is CodOrigemMercadoria.
        /// </summary>
        [DataMember(Name="DescOrigemMercadoria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Descrição Origem Mercadoria", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
        public string DescOrigemMercadoria
        {
            get { return _DescOrigemMercadoria; }
            set
            {
                if ((_DescOrigemMercadoria != value))
                {
                    // Validation precedes the Changing notification, so handlers of Changing only
                    // ever see values that passed ValidateProperty without throwing.
                    ValidateProperty("DescOrigemMercadoria", value);
                    RaiseDataMemberChanging("DescOrigemMercadoria");
                    _DescOrigemMercadoria = value;
                    RaiseDataMemberChanged("DescOrigemMercadoria");
                }
            }
        }
        
        
        
        /// <summary>
        /// Three country descriptions read DESC_PAIS through different segments: DescPais through
        /// GEO_PAIS, DescPaisOrigem through GEO_PAIS1 and DescPaisDestino through GEO_PAIS2. All
        /// three are LookUpTextBox with an empty ConnectedField, and of the three only DescPais is
        /// required.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescPais", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="País de Origem Utilizado", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
                if ((_DescPais != value))
                {
                    // With IsRequired=true, deserialization demands that DescPais be present, but
                    // this setter still accepts any value that ValidateProperty does not reject.
                    ValidateProperty("DescPais", value);
                    RaiseDataMemberChanging("DescPais");
                    _DescPais = value;
                    RaiseDataMemberChanged("DescPais");
                }
            }
        }
        
        
        
        /// <summary>
        /// Only the GEO_PAIS2 segment of the key separates this destination country text from the
        /// origin and base country descriptions, which end at the same DESC_PAIS column.
        /// </summary>
        [DataMember(Name="DescPaisDestino", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="País de Destino", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS")]
        public string DescPaisDestino
        {
            get { return _DescPaisDestino; }
            set
            {
                if ((_DescPaisDestino != value))
                {
                    // The order of validate, Changing, write and Changed here is the same as in
                    // every other setter in this class, so handlers can rely on it regardless of
                    // property.
                    ValidateProperty("DescPaisDestino", value);
                    RaiseDataMemberChanging("DescPaisDestino");
                    _DescPaisDestino = value;
                    RaiseDataMemberChanged("DescPaisDestino");
                }
            }
        }
        
        
        
        /// <summary>
        /// Origin country text comes through GEO_PAIS1; Display Order=4 is shared with
        /// DescImpostoRegra, DescPais and DescPaisDestino.
        /// </summary>
        [DataMember(Name="DescPaisOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="País de Origem", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS")]
        public string DescPaisOrigem
        {
            get { return _DescPaisOrigem; }
            set
            {
                if ((_DescPaisOrigem != value))
                {
                    // Setting null on a field that already holds null is treated as no change, so
                    // no notification is raised for it.
                    ValidateProperty("DescPaisOrigem", value);
                    RaiseDataMemberChanging("DescPaisOrigem");
                    _DescPaisOrigem = value;
                    RaiseDataMemberChanged("DescPaisOrigem");
                }
            }
        }
        
        
        
        /// <summary>
        /// Branch and third-party tax regimes both end at DESC_REGIME_TRIBUTACAO, the branch one
        /// through LCF_REGIME_TRIBUTARIO1 and DescRegimeTributacaoPfj through
        /// LCF_REGIME_TRIBUTARIO. Their ConnectedField values are CodRegimeTributacao and
        /// CodRegimeTributacaoPfj respectively.
        /// </summary>
        [DataMember(Name="DescRegimeTributacaoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegimeTributacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Descrição Regime Tributário Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacaoFilial
        {
            get { return _DescRegimeTributacaoFilial; }
            set
            {
                if ((_DescRegimeTributacaoFilial != value))
                {
                    ValidateProperty("DescRegimeTributacaoFilial", value);
                    RaiseDataMemberChanging("DescRegimeTributacaoFilial");
                    // The field is written only between the two notifications, so a Changing
                    // handler sees the old text and a Changed handler sees the new.
                    _DescRegimeTributacaoFilial = value;
                    RaiseDataMemberChanged("DescRegimeTributacaoFilial");
                }
            }
        }
        
        
        
        /// <summary>
        /// This is the unsuffixed LCF_REGIME_TRIBUTARIO path; swapping it with the suffixed one in
        /// DescRegimeTributacaoFilial would swap which regime each property's keys point to.
        /// </summary>
        [DataMember(Name="DescRegimeTributacaoPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegimeTributacaoPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Descrição Regime Tributário Terceiro", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacaoPfj
        {
            get { return _DescRegimeTributacaoPfj; }
            set
            {
                if ((_DescRegimeTributacaoPfj != value))
                {
                    // Like every setter here, this does nothing when the new text equals the
                    // stored text, so repeated identical assignments are cheap and silent.
                    ValidateProperty("DescRegimeTributacaoPfj", value);
                    RaiseDataMemberChanging("DescRegimeTributacaoPfj");
                    _DescRegimeTributacaoPfj = value;
                    RaiseDataMemberChanged("DescRegimeTributacaoPfj");
                }
            }
        }
        
        
        #endregion
    }
}
