/*
 * Holds one slice of the rateio entity's properties: read-through copies of data from the parent
 * incoming nota fiscal (names and UF of destinatário, emissor, filial and transportadora, the
 * document type code, and header-level amounts). The EdmKey and FilterDataKey paths in the
 * attributes tie each property to its source column. Every property uses the same pattern: a
 * getter that returns a backing field, and a setter that does nothing when the value is unchanged.
 * Otherwise the setter validates the value, raises the changing notification, stores the value and
 * raises the changed notification, in that order.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System;

/// <summary>
/// Classe de entidade 'LnfNotaFiscalRateio'.
/// </summary>
/// <remarks>
/// A chave da classe é definida por:&lt;see cref="IdNotaFiscalRateio"/&gt;.
/// </remarks>
    public partial class LnfNotaFiscalRateioParentComposition : Entity
    {
		#region Propriedades

        /// <summary>
        /// Obtém ou define RazaoSocialNomeCompletoDest.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroStringLength(120)]
        [Editable(true)]
        [Display(Name="Razão Social / Nome Completo do Destinatário", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "RazaoSocialNomeCompletoDest", EmitDefaultValue = true)]
        public string RazaoSocialNomeCompletoDest
        {
            // Returns the backing field as stored and does no lookup on read. The
            // ConnectedField[CodigoPfjDestinatario] entry is only metadata for the LookUpTextBox,
            // so the value is whatever was last loaded or assigned.
            get
            {
                return _RazaoSocialNomeCompletoDest;
            }
            // The BeltaroStringLength(120) and Precision[120:0] limits are not checked in this
            // body. Any length rule is applied through ValidateProperty or the framework reading
            // the attributes, not by trimming here.
            set
            {
                // String != compares content with ordinal equality, so assigning "ABC" over an
                // existing "ABC" raises nothing. null and "" count as different, so going from
                // null to "" runs the full validate/notify sequence.
                if (_RazaoSocialNomeCompletoDest != value)
                {
                    // Validation comes first, while the field still holds the old value and before
                    // any listener is told. This keeps a rejected or flagged value from being
                    // announced as a pending change.
                    ValidateProperty("RazaoSocialNomeCompletoDest", value);
                    // The changing notification is raised before the assignment, so handlers
                    // reading the property at this point still see the previous value.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
                    // This assignment is the only write to the backing field in the setter.
                    // Writing the field directly elsewhere would skip validation and both
                    // notifications.
                    _RazaoSocialNomeCompletoDest = value;
                    // Raised only after the field holds the new value. Change tracking and bound
                    // views that refresh on this notification then read the updated value. The
                    // literal must match the property name exactly, so a rename has to update all
                    // three strings.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define RazaoSocialNomeCompletoEmiss.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroStringLength(120)]
        [Editable(true)]
        [Display(Name="Razão Social do Emissor", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "RazaoSocialNomeCompletoEmiss", EmitDefaultValue = true)]
        public string RazaoSocialNomeCompletoEmiss
        {
            // Plain read of the emissor name. The metadata links it to CodigoPfjEmiss through
            // ConnectedField, and the display label differs from the property name ("Razão Social
            // do Emissor").
            get
            {
                return _RazaoSocialNomeCompletoEmiss;
            }
            set
            {
                // Same no-op-on-equal rule as the other string properties. Re-setting the same
                // emissor name produces no validation call and no notifications.
                if (_RazaoSocialNomeCompletoEmiss != value)
                {
                    ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    _RazaoSocialNomeCompletoEmiss = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define RazaoSocialNomeCompletoFilial.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroStringLength(120)]
        [Editable(true)]
        [Display(Name="Razao Social Nome Completo", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "RazaoSocialNomeCompletoFilial", EmitDefaultValue = true)]
        public string RazaoSocialNomeCompletoFilial
        {
            // The source path goes two hops (filial, then its PFJ record). FunctionalPoint marks
            // it IsEditable[false] while Editable(true) is also present. The setter below applies
            // no editability check of its own, so assignment behaves like every other property.
            get
            {
                return _RazaoSocialNomeCompletoFilial;
            }
            set
            {
                // Shares Order=35 with UfEmiss and UfTransp. Display ordering between these
                // equal-order fields depends on whatever consumer sorts them, not on anything
                // here.
                if (_RazaoSocialNomeCompletoFilial != value)
                {
                    // Called with the literal "RazaoSocialNomeCompletoFilial". ValidateProperty
                    // receives the name rather than a reference to the property, so the string is
                    // what ties the rules to this member.
                    ValidateProperty("RazaoSocialNomeCompletoFilial", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    _RazaoSocialNomeCompletoFilial = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define RazaoSocialNomeCompletoTransp.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroStringLength(120)]
        [Editable(true)]
        [Display(Name="Razão Social da Transportadora", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
        public string RazaoSocialNomeCompletoTransp
        {
            // Transportadora name read from the backing field. Unlike the emissor and destinatário
            // names, ConnectedField is empty here, so no companion key field is declared in the
            // metadata.
            get
            {
                return _RazaoSocialNomeCompletoTransp;
            }
            set
            {
                // Unchanged values stop here. Two consecutive assignments of the same
                // transportadora name cause exactly one validate/changing/changed cycle, on the
                // first assignment.
                if (_RazaoSocialNomeCompletoTransp != value)
                {
                    ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    _RazaoSocialNomeCompletoTransp = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define SiglaDocumentoTipo.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name="Código do Tipo de Documento ", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        public string SiglaDocumentoTipo
        {
            // Document type code, limited to 10 characters by BeltaroStringLength(10). It carries
            // IsNull[false] in its FunctionalPoint metadata, the only property in this group
            // marked non-null.
            get
            {
                return _SiglaDocumentoTipo;
            }
            // DataMember(IsRequired = true) makes DataContractSerializer reject incoming data that
            // lacks this member. The setter itself accepts null, and any non-null rule at
            // assignment time rests on ValidateProperty.
            set
            {
                if (_SiglaDocumentoTipo != value)
                {
                    // Validation of the required type code happens here, before the changing
                    // notification. A value that fails validation is seen by the validator while
                    // the old code is still stored.
                    ValidateProperty("SiglaDocumentoTipo", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    _SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define UfEmiss.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF];IsMeasure[false]")]
        [BeltaroStringLength(4)]
        [Editable(true)]
        [Display(Name="Uf", Description="", Order=35, AutoGenerateField=false, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "UfEmiss", EmitDefaultValue = true)]
        public string UfEmiss
        {
            get
            {
                return _UfEmiss;
            }
            set
            {
                // Four-character limit per BeltaroStringLength(4). Case matters in the equality
                // check, so changing "sp" to "SP" counts as a change and raises notifications.
                if (_UfEmiss != value)
                {
                    ValidateProperty("UfEmiss", value);
                    RaiseDataMemberChanging("UfEmiss");
                    _UfEmiss = value;
                    RaiseDataMemberChanged("UfEmiss");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define UfTransp.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF")]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroStringLength(4)]
        [Editable(true)]
        [Display(Name="Uf", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "UfTransp", EmitDefaultValue = true)]
        public string UfTransp
        {
            get
            {
                return _UfTransp;
            }
            set
            {
                // Ordinal string comparison again. Only a real content change proceeds to
                // ValidateProperty and the two notifications.
                if (_UfTransp != value)
                {
                    ValidateProperty("UfTransp", value);
                    RaiseDataMemberChanging("UfTransp");
                    _UfTransp = value;
                    RaiseDataMemberChanged("UfTransp");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define ValorAcrescimoItem.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Acréscimo do Item", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorAcrescimoItem
        {
            // Nullable decimal item surcharge with Precision[15:2] and DataFormatString N2. N2
            // only affects display; for example, 1234.5 is shown as 1,234.50 in an en-US culture,
            // and the stored value keeps its own scale.
            get
            {
                return _ValorAcrescimoItem;
            }
            set
            {
                // The lifted != on decimal? treats null and null as equal, null and 0 as
                // different, and compares numeric value, not scale. Setting 10.00m over 10.0m
                // therefore raises nothing, and the stored 10.0m keeps its scale.
                if (_ValorAcrescimoItem != value)
                {
                    ValidateProperty("ValorAcrescimoItem", value);
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    _ValorAcrescimoItem = value;
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define ValorAcrescimoNf.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="(+)Acréscimo da Nota Fiscal", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorAcrescimoNf
        {
            get
            {
                return _ValorAcrescimoNf;
            }
            // Header-level surcharge. It follows the same validate, changing, assign, changed
            // order as the item-level amount, with no arithmetic linking the two in this setter.
            set
            {
                // Assigning null over 0 counts as a change under the lifted comparison, so
                // clearing an amount to null always notifies listeners, even when it was zero.
                if (_ValorAcrescimoNf != value)
                {
                    ValidateProperty("ValorAcrescimoNf", value);
                    RaiseDataMemberChanging("ValorAcrescimoNf");
                    _ValorAcrescimoNf = value;
                    RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define ValorDescontoItem.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Desconto do Item", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return _ValorDescontoItem;
            }
            // Item discount setter. The value is stored as given; no sign check or rounding to two
            // decimals happens here despite Precision[15:2], so 5.125m is kept with three decimal
            // places.
            set
            {
                // Equal-valued decimals short-circuit here. For example, the sequence 3m, 3.00m,
                // 4m produces change notifications for the first and last assignments only.
                if (_ValorDescontoItem != value)
                {
                    ValidateProperty("ValorDescontoItem", value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define ValorDescontoNf.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="(-)Desconto da Nota Fiscal", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorDescontoNf
        {
            get
            {
                return _ValorDescontoNf;
            }
            // Header discount, labeled "(-)" for display. The sign shown in the label is not
            // applied to the value; whatever is assigned is stored unchanged.
            set
            {
                if (_ValorDescontoNf != value)
                {
                    // Validated by property name before notifications, like the other amounts. A
                    // renamed property would need this literal and the two notification literals
                    // updated together.
                    ValidateProperty("ValorDescontoNf", value);
                    RaiseDataMemberChanging("ValorDescontoNf");
                    _ValorDescontoNf = value;
                    RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define ValorDespesa.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Despesa", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorDespesa
        {
            // Expense amount. Marked IsEditable[false] in FunctionalPoint but Editable(true) in
            // the DataAnnotations attribute. The setter enforces neither, so code can still assign
            // it.
            get
            {
                return _ValorDespesa;
            }
            set
            {
                // Reassigning the current expense value, including null over null, leaves the
                // entity untouched and raises no notifications.
                if (_ValorDespesa != value)
                {
                    ValidateProperty("ValorDespesa", value);
                    RaiseDataMemberChanging("ValorDespesa");
                    _ValorDespesa = value;
                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define ValorFrete.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Frete", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorFrete
        {
            // Freight amount, read straight from its backing field with no derivation from other
            // amounts.
            get
            {
                return _ValorFrete;
            }
            set
            {
                // Same nullable comparison rules as the other amounts: 0m to null or null to 0m is
                // a change, and 7.5m to 7.50m is not.
                if (_ValorFrete != value)
                {
                    ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define ValorImpostoAgregado.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Imposto Agregado", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorImpostoAgregado
        {
            // Aggregated tax amount. It shares Order=25 with ValorDescontoItem, so their relative
            // display position is not fixed by these attributes alone.
            get
            {
                return _ValorImpostoAgregado;
            }
            set
            {
                // Last amount in this group. An unchanged value returns without calling
                // ValidateProperty; a changed one goes through the full validate, changing,
                // assign, changed sequence.
                if (_ValorImpostoAgregado != value)
                {
                    ValidateProperty("ValorImpostoAgregado", value);
                    RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        
		#endregion Propriedades
    }
}
