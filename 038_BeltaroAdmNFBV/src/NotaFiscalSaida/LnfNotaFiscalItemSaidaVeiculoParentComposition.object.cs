/*
 * Holds the string values of one LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO record for an Entity-based
 * model. TipoRestricao and TipoVeiculo map to columns of that table. The other properties carry
 * EdmKey paths that reach through LNF_NOTA_FISCAL_ITEM_SAIDA and its classification, finality,
 * origin and GTIN data. Every setter runs the same inherited sequence: compare with the stored
 * value, call ValidateProperty, raise the changing notification, store the value, then raise the
 * changed notification. The attributes add data-contract and XML serialization, display labels and
 * ordering, a declared maximum length, and lookup and filter metadata.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    #region [Class LnfNotaFiscalItemSaidaVeiculoParentComposition]
    /// <summary>
    /// Class LnfNotaFiscalItemSaidaVeiculoParentComposition.<br />
    /// Name on Table: LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO<br />
    /// </summary>
    public partial class LnfNotaFiscalItemSaidaVeiculoParentComposition : Entity
    {
        #region [Public properties]
        /// <summary>
        /// Subtipo do veículo. TABELA ANEXO 2.2.1 - CTD<br />
        /// Type: Varchar(1)<br />
        /// Nullable: true<br />
        /// Table Column Comments: 'Subtipo do veículo. TABELA ANEXO 2.2.1 - CTD'<br />
        /// </summary>

        [DataMember(Name = "TipoRestricao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Restrição", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 1)]
        [FunctionalPoint(@"Precision[1:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_RESTRICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_RESTRICAO")]
        public global::System.String TipoRestricao
        {
            // A read only returns the backing field, so getting a value never validates anything
            // or raises notifications.
            get
            {
                return _TipoRestricao;
            }
            set
            {
                // The string != operator compares by ordinal value and is case-sensitive.
                // Assigning the value already held, including null over null, skips validation and
                // both notifications. Assigning "a" over "A" is treated as a change.
                if(_TipoRestricao != value)
                {
                    // Validation runs before anything is raised or stored. If ValidateProperty
                    // throws, the field keeps its old value and neither notification fires. The
                    // name is passed as a literal, so it has to be kept in step with the property
                    // by hand if the property is ever renamed.
                    ValidateProperty("TipoRestricao", value);
                    // The changing notification is raised while the old value is still in the
                    // field, so a listener reading TipoRestricao at this point sees the value
                    // about to be replaced.
                    RaiseDataMemberChanging("TipoRestricao");
                    _TipoRestricao = value;
                    // The changed notification comes only after the store, so a listener reading
                    // the property here gets the new value. Swapping this line with the assignment
                    // would hand listeners stale data.
                    RaiseDataMemberChanged("TipoRestricao");
                }
            }
        }
        /// <summary>
        /// Tipo do veículo. 2.2.1 na CTD - VEÍCULO-TABELA 2.2.1 - TIPO DE VEÍCULO<br />
        /// Type: Varchar(2)<br />
        /// Nullable: true<br />
        /// Table Column Comments: 'Tipo do veículo. 2.2.1 na CTD - VEÍCULO-TABELA 2.2.1 - TIPO DE VEÍCULO'<br />
        /// </summary>

        [DataMember(Name = "TipoVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Veículo", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_VEICULO")]
        public global::System.String TipoVeiculo
        {
            // Declared with a maximum length of 2 and a display Order of 25, which places it right
            // after TipoRestricao's 24. The two are the only properties here whose EdmKey points
            // at the vehicle table itself.
            get
            {
                return _TipoVeiculo;
            }
            set
            {
                // With a two-character code, "01" over "1" is a change, because the comparison
                // does not interpret the text. Both strings go through validation and notification
                // as different values.
                if(_TipoVeiculo != value)
                {
                    // ValidateProperty is given the candidate value while _TipoVeiculo still holds
                    // the old one. Any check it makes therefore sees the state before the
                    // assignment.
                    ValidateProperty("TipoVeiculo", value);
                    RaiseDataMemberChanging("TipoVeiculo");
                    _TipoVeiculo = value;
                    // Raised only after the field holds the new code, so dependent displays
                    // refreshed on this notification show the updated vehicle type.
                    RaiseDataMemberChanged("TipoVeiculo");
                }
            }
        }
        /// <summary>
        /// Código NCM<br />
        /// Type: Varchar(20)<br />
        /// Nullable: true<br />
        /// Table Column Comments: 'Código NCM'<br />
        /// </summary>

        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código NCM", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        public global::System.String CodClassifFiscal
        {
            // The EdmKey runs through LNF_NOTA_FISCAL_ITEM_SAIDA into LCF_CLASSIF_FISCAL, so the
            // value belongs to the related classification record. This property stores it only on
            // this instance.
            get
            {
                return _CodClassifFiscal;
            }
            set
            {
                // Setting the same classification code again is a no-op, which keeps repeated
                // loads of an unchanged record from producing change notifications.
                if(_CodClassifFiscal != value)
                {
                    // Runs before the changing notification, so a rejected code leaves no partial
                    // change behind for listeners to react to.
                    ValidateProperty("CodClassifFiscal", value);
                    RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    // Only this property is reported as changed. DescClassifFiscal is not touched
                    // by this setter, so the code and its description can be updated
                    // independently.
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Codigo Servico<br />
        /// Type: Varchar(20)<br />
        /// Nullable: true<br />
        /// Table Column Comments: 'Codigo Servico'<br />
        /// </summary>

        [DataMember(Name = "CodClassifFiscalServ", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Servico", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL")]
        public global::System.String CodClassifFiscalServ
        {
            // AutoGenerateField is false in its Display attribute, so UI generators that honour
            // DataAnnotations leave this field out. It still serializes and still notifies like
            // the visible fields.
            get
            {
                return _CodClassifFiscalServ;
            }
            set
            {
                // Hidden fields follow the same equality guard, so an unchanged service code
                // assigned by code raises nothing.
                if(_CodClassifFiscalServ != value)
                {
                    // The setter performs no extra checks of its own, so validation of the service
                    // code rests entirely on ValidateProperty.
                    ValidateProperty("CodClassifFiscalServ", value);
                    RaiseDataMemberChanging("CodClassifFiscalServ");
                    _CodClassifFiscalServ = value;
                    // Listeners bound by name receive "CodClassifFiscalServ", which is also the
                    // DataMember name, so the serialized name and the notified name agree.
                    RaiseDataMemberChanged("CodClassifFiscalServ");
                }
            }
        }
        /// <summary>
        /// Código do Item Fiscal.<br />
        /// Type: Varchar(60)<br />
        /// Nullable: true<br />
        /// Table Column Comments: 'Código do Item Fiscal.'<br />
        /// </summary>

        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        public global::System.String CodItemFiscal
        {
            // Declared at up to 60 characters, three times the 20 allowed for the classification
            // codes. Its FunctionalPoint string is the only one among the code fields that says
            // IsEditable[true].
            get
            {
                return _CodItemFiscal;
            }
            set
            {
                // Any textual difference, such as "ABC" versus "ABC " with a trailing space,
                // counts as a change, because nothing here trims the value.
                if(_CodItemFiscal != value)
                {
                    // The item code is validated before either notification, keeping the
                    // changing/changed pair together: both fire or neither does.
                    ValidateProperty("CodItemFiscal", value);
                    RaiseDataMemberChanging("CodItemFiscal");
                    _CodItemFiscal = value;
                    // Raised after the store. Property-bound consumers receive the item code
                    // change as a single changed event per differing assignment.
                    RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
        /// <summary>
        /// Código Origem da Mercadoria.<br />
        /// Type: Varchar(5)<br />
        /// Nullable: false<br />
        /// Table Column Comments: 'Código Origem da Mercadoria.'<br />
        /// </summary>

        [DataMember(IsRequired = true, Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Origem Mercadoria", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        public global::System.String CodOrigemMercadoria
        {
            // DataMember IsRequired is true here. With the data-contract serializer, a payload
            // that omits CodOrigemMercadoria fails deserialization rather than leaving the field
            // unset.
            get
            {
                return _CodOrigemMercadoria;
            }
            set
            {
                // Nothing in this setter tests for null, so a null assignment over a stored code
                // is a change and reaches ValidateProperty like any other value.
                if(_CodOrigemMercadoria != value)
                {
                    // Whatever rule enforces the required origin code at runtime has to come from
                    // ValidateProperty, since this line is the only check on the value before it
                    // is stored.
                    ValidateProperty("CodOrigemMercadoria", value);
                    RaiseDataMemberChanging("CodOrigemMercadoria");
                    _CodOrigemMercadoria = value;
                    // Only the code is reported. DescOrigemMercadoria is a separate property, and
                    // this setter does not update it.
                    RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }
        /// <summary>
        /// NCM<br />
        /// Type: Varchar(60)<br />
        /// Nullable: true<br />
        /// Table Column Comments: 'NCM'<br />
        /// </summary>

        [DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NCM", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassifFiscalServicoMun];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        public global::System.String DescClassifFiscal
        {
            // Its FunctionalPoint string names IdClassifFiscalServicoMun as ConnectedField. Its
            // EdmKey reads the description from LCF_CLASSIF_FISCAL, the same related record as
            // CodClassifFiscal.
            get
            {
                return _DescClassifFiscal;
            }
            set
            {
                // A description differing only in letter case, such as "Veiculo" versus "VEICULO",
                // passes this guard and triggers the full change sequence.
                if(_DescClassifFiscal != value)
                {
                    // Validation of up to 60 characters of description happens before the field
                    // changes, so a rejected value leaves the previous description in place.
                    ValidateProperty("DescClassifFiscal", value);
                    RaiseDataMemberChanging("DescClassifFiscal");
                    _DescClassifFiscal = value;
                    // The changed notification carries only the property name, so listeners must
                    // read the property to learn the new text.
                    RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Desc Classif Fiscal Servico<br />
        /// Type: Varchar(60)<br />
        /// Nullable: true<br />
        /// Table Column Comments: 'Desc Classif Fiscal Servico'<br />
        /// </summary>

        [DataMember(Name = "DescClassifFiscalServ", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Classif Fiscal Servico", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassificacaoServico];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL")]
        public global::System.String DescClassifFiscalServ
        {
            get
            {
                return _DescClassifFiscalServ;
            }
            set
            {
                // Reassigning an unchanged service description raises nothing, even though the
                // field is not shown in generated UI.
                if(_DescClassifFiscalServ != value)
                {
                    ValidateProperty("DescClassifFiscalServ", value);
                    RaiseDataMemberChanging("DescClassifFiscalServ");
                    _DescClassifFiscalServ = value;
                    // Notification still fires for this hidden field, so code that tracks changes
                    // by name sees updates to it like any other property.
                    RaiseDataMemberChanged("DescClassifFiscalServ");
                }
            }
        }
        /// <summary>
        /// Description of the type of the finality for the note fiscal.<br />
        /// Type: Varchar(40)<br />
        /// Nullable: false<br />
        /// Table Column Comments: 'Description of the type of the finality for the note fiscal.'<br />
        /// </summary>

        [DataMember(IsRequired = true, Name = "DescFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE")]
        public global::System.String DescFinalidade
        {
            // A required, non-nullable member limited to 40 characters, the shortest of the
            // description fields. Its ConnectedField metadata names IdFinalidade.
            get
            {
                return _DescFinalidade;
            }
            set
            {
                // Equal finality text is ignored. A change from null to "" counts, because the
                // empty string and null compare as different.
                if(_DescFinalidade != value)
                {
                    // The finality description is checked before any notification, so listeners
                    // never observe a value that validation went on to reject.
                    ValidateProperty("DescFinalidade", value);
                    RaiseDataMemberChanging("DescFinalidade");
                    _DescFinalidade = value;
                    // Raised once per effective change. Assigning the same value twice in a row
                    // produces exactly one changed notification.
                    RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        /// <summary>
        /// Descrição Item Fiscal.<br />
        /// Type: Varchar(120)<br />
        /// Nullable: false<br />
        /// Table Column Comments: 'Descrição Item Fiscal.'<br />
        /// </summary>

        [DataMember(IsRequired = true, Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]
        public global::System.String DescItemFiscal
        {
            // At up to 120 characters this is the longest field declared here. It is required in
            // the data contract, and its FunctionalPoint string marks it editable.
            get
            {
                return _DescItemFiscal;
            }
            set
            {
                // The full item description is compared character by character, so even a single
                // differing character deep in a long text triggers the sequence.
                if(_DescItemFiscal != value)
                {
                    // Long descriptions are validated before storage, so a value rejected for any
                    // reason never replaces the stored description.
                    ValidateProperty("DescItemFiscal", value);
                    RaiseDataMemberChanging("DescItemFiscal");
                    _DescItemFiscal = value;
                    // Notifies after assignment, keeping the order Changing, store, Changed
                    // identical to every other setter in the class.
                    RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }
        /// <summary>
        /// Descrição da Finalidade da Operação.<br />
        /// Type: Varchar(60)<br />
        /// Nullable: false<br />
        /// Table Column Comments: 'Descrição da Finalidade da Operação.'<br />
        /// </summary>

        [DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public global::System.String DescOperacaoFinalidade
        {
            // Required and editable per its attributes. Its ConnectedField metadata names
            // IdOperacaoFinalidade, which is distinct from the IdFinalidade named by
            // DescFinalidade.
            get
            {
                return _DescOperacaoFinalidade;
            }
            set
            {
                // Skips the sequence when the operation finality text is unchanged, so bulk loads
                // that reassign identical values stay silent.
                if(_DescOperacaoFinalidade != value)
                {
                    // Validation precedes notification here as well, so DescOperacaoFinalidade
                    // changes only once the new text has passed whatever ValidateProperty checks.
                    ValidateProperty("DescOperacaoFinalidade", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    // Reported under "DescOperacaoFinalidade" only. No related finality field is
                    // notified or updated by this setter.
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        /// <summary>
        /// Description of Origem Mercadoria.<br />
        /// Type: Varchar(60)<br />
        /// Nullable: false<br />
        /// Table Column Comments: 'Description of Origem Mercadoria.'<br />
        /// </summary>

        [DataMember(IsRequired = true, Name = "DescOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Origem Mercadoria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
        public global::System.String DescOrigemMercadoria
        {
            // Shares the origin lookup with CodOrigemMercadoria but is set on its own. Writing one
            // leaves the other as it was, so keeping the pair consistent is up to the caller.
            get
            {
                return _DescOrigemMercadoria;
            }
            set
            {
                // An unchanged origin description is ignored. A different one, even if it
                // describes the same origin, goes through the full sequence.
                if(_DescOrigemMercadoria != value)
                {
                    // Checked before storing, so a required description assigned null is handed to
                    // ValidateProperty while the old text is still held.
                    ValidateProperty("DescOrigemMercadoria", value);
                    RaiseDataMemberChanging("DescOrigemMercadoria");
                    _DescOrigemMercadoria = value;
                    // After this notification the getter returns the new description, which
                    // listeners refreshing on the event will read.
                    RaiseDataMemberChanged("DescOrigemMercadoria");
                }
            }
        }
        /// <summary>
        /// Gtin<br />
        /// Type: Varchar(20)<br />
        /// Nullable: true<br />
        /// Table Column Comments: 'Gtin'<br />
        /// </summary>

        [DataMember(Name = "Gtin", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Gtin", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(maximumLength: 20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN")]
        public global::System.String Gtin
        {
            // It uses a plain TextBox in its FunctionalPoint metadata, unlike the lookup fields.
            // Its EdmKey reads GTIN directly from LNF_NOTA_FISCAL_ITEM_SAIDA.
            get
            {
                return _Gtin;
            }
            set
            {
                // Clearing a stored GTIN to null or to "" is a change, and so is switching between
                // those two, since != treats them as different strings.
                if(_Gtin != value)
                {
                    // The GTIN is validated with the same call as every other field. No check
                    // specific to this field's format appears in this setter.
                    ValidateProperty("Gtin", value);
                    RaiseDataMemberChanging("Gtin");
                    _Gtin = value;
                    // Since EmitDefaultValue is true, a null GTIN is still written by the
                    // data-contract serializer. XmlSerializer omits a null attribute entirely.
                    RaiseDataMemberChanged("Gtin");
                }
            }
        }
        #endregion
    }
    #endregion
}
