/*
 * Defines a data entity that carries, on an outgoing invoice item, values taken from the parent
 * LNF_NOTA_FISCAL_SAIDA record and records linked to it, as each property's EdmKey path shows:
 * EMISSOR, TRANSPORTADORA, REDESPACHO, DESTINATARIO, GEO_UNIDADE_FEDERACAO and
 * LCF_OPERACAO_FINALIDADE. Every property follows one pattern. The getter returns a private
 * backing field. The setter acts only when the new value differs: it validates the value, raises a
 * changing notification, stores the value and raises a changed notification, in that order. The
 * attributes expose each property to data contract and XML serialization and describe it to
 * display and filtering layers.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida 
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// The 'LnfNotaFiscalItemSaida' entity class.<br />
    /// </summary>
    /// <remarks>
    /// Mnemônico: LNF_NOTA_FISCAL_ITEM_SAIDA<br />
    /// </remarks>
    public partial class LnfNotaFiscalItemSaidaParentComposition : Entity
    {
        #region " General Attributes "

        #region "IdRegimeTributarioEmissor"
        /// <summary>
        /// The 'IdRegimeTributarioEmissor' property (column ID_REGIME_TRIBUTARIO_EMISSOR)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.SmallInt' column
        /// 
        /// </remarks>
        [DataMemberAttribute(Name = "IdRegimeTributarioEmissor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        [DisplayAttribute(Name = "Id Regime Tributario", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Nullable<System.Int16> IdRegimeTributarioEmissor
        {
            // Returns the backing field directly, with no lookup or computation. The value is a
            // nullable Int16 because it maps to a SmallInt column.
            get
            {
                return this._IdRegimeTributarioEmissor;
            }
        	// The setter is the only path in the class that changes this value, so validation and
        	// notifications always go through it. Code that writes the backing field directly
        	// would bypass both.
        	set
            {
                // This uses the lifted != operator for nullables. Null against null counts as
                // equal, and null against 3 counts as different. Reassigning the current value,
                // null included, therefore skips validation and both notifications.
                if ((this._IdRegimeTributarioEmissor != value))
                {
                    // Validation runs before anything is raised or stored. If it rejects the value
                    // by throwing, the field keeps its old value and no change notification goes
                    // out.
                    this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    // The field still holds the old value here, so handlers of this call see the
                    // value from before the change. The property name is passed as a literal
                    // string, so renaming the property means updating this and the other three
                    // strings by hand.
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
                    // The store sits between the two notifications on purpose. Moving it above the
                    // changing call would let that call's handlers observe the new value too
                    // early.
                    this._IdRegimeTributarioEmissor = value;
                    // This is raised only after the store, so handlers that read
                    // IdRegimeTributarioEmissor here get the new value.
                    this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }
        #endregion

        #region "IdTransportadora"
        /// <summary>
        /// The 'IdTransportadora' property (column ID_TRANSPORTADORA)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Int' column
        /// 
        /// </remarks>
        [DataMemberAttribute(Name = "IdTransportadora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.ID_TRANSPORTADORA")]
        [DisplayAttribute(Name = "Transportadora", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Nullable<System.Int32> IdTransportadora
        {
            // Returns the stored nullable Int32, which matches the Int column. Null means no value
            // from the TRANSPORTADORA link is set on this item.
            get
            {
                return this._IdTransportadora;
            }
        	// The setter follows the same guarded order as the others: compare, validate, notify
        	// changing, store, notify changed. Keep that order when editing.
        	set
            {
                // Example: with a current value of 12, assigning 12 again does nothing. Assigning
                // null passes the guard, because 12 != null is true under lifted comparison.
                if ((this._IdTransportadora != value))
                {
                    // The literal name is passed with the value so validation is applied under
                    // this property's name. It must stay identical to the property name and to the
                    // names in the two notification calls below.
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    this._IdTransportadora = value;
                    // Raised once per actual change. A run of identical assignments produces one
                    // changed notification at most.
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }
        #endregion

        #region "IdTransportadoraRedesp"
        /// <summary>
        /// The 'IdTransportadoraRedesp' property (column ID_TRANSPORTADORA_REDESP)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Int' column
        /// 
        /// </remarks>
        [DataMemberAttribute(Name = "IdTransportadoraRedesp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.ID_TRANSPORTADORA")]
        [DisplayAttribute(Name = "Transportadora Redespacho", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Nullable<System.Int32> IdTransportadoraRedesp
        {
            // Its metadata points at the REDESPACHO link of the parent record, which is separate
            // from the TRANSPORTADORA link behind IdTransportadora. The two values are
            // independent: they may differ, and either or both may be null.
            get
            {
                return this._IdTransportadoraRedesp;
            }
        	// Assigning here touches only this property's field. IdTransportadora is never updated
        	// as a side effect, and the reverse also holds.
        	set
            {
                // Null-to-null and equal-integer assignments are filtered out here, before
                // validation.
                if ((this._IdTransportadoraRedesp != value))
                {
                    this.ValidateProperty("IdTransportadoraRedesp", value);
                    this.RaiseDataMemberChanging("IdTransportadoraRedesp");
                    // Only the backing field changes. No other property is recalculated or cleared
                    // when this one is assigned.
                    this._IdTransportadoraRedesp = value;
                    this.RaiseDataMemberChanged("IdTransportadoraRedesp");
                }
            }
        }
        #endregion

        #region "IdUfDestinatario"
        /// <summary>
        /// The 'IdUfDestinatario' property (column ID_UF_DESTINATARIO)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.SmallInt' column
        /// 
        /// </remarks>
        [DataMemberAttribute(Name = "IdUfDestinatario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [DisplayAttribute(Name = "Id Uf1", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Nullable<System.Int16> IdUfDestinatario
        {
            // Returns a nullable Int16 matching the SmallInt column, so a stored value lies
            // between -32768 and 32767. Its path runs through DESTINATARIO to
            // GEO_UNIDADE_FEDERACAO.
            get
            {
                return this._IdUfDestinatario;
            }
        	// AutoGenerateField is false on this property. Generated forms and grids leave it out,
        	// but it is still serialized and can still be set through this accessor.
        	set
            {
                // Comparing nullable Int16 values avoids notifications when, for example, 35 is
                // assigned over 35.
                if ((this._IdUfDestinatario != value))
                {
                    // Validation sees the incoming value before the old one is replaced.
                    this.ValidateProperty("IdUfDestinatario", value);
                    this.RaiseDataMemberChanging("IdUfDestinatario");
                    this._IdUfDestinatario = value;
                    // Listeners learn of the change only after the new Int16 value is in place.
                    this.RaiseDataMemberChanged("IdUfDestinatario");
                }
            }
        }
        #endregion

        #region "IdUfEmbarque"
        /// <summary>
        /// The 'IdUfEmbarque' property (column ID_UF_EMBARQUE)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.SmallInt' column
        /// 
        /// </remarks>
        [DataMemberAttribute(Name = "IdUfEmbarque", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [DisplayAttribute(Name = "Id Uf Embarque", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Nullable<System.Int16> IdUfEmbarque
        {
            // Unlike IdUfDestinatario and IdUfEmissor, this value's path goes straight from the
            // parent record to GEO_UNIDADE_FEDERACAO, without passing through DESTINATARIO or
            // EMISSOR.
            get
            {
                return this._IdUfEmbarque;
            }
        	// AutoGenerateField is true here, so this value appears in generated UI. Edits there
        	// arrive through this setter.
        	set
            {
                // The setter filters out an unchanged value, so rebinding the same value from a UI
                // control raises nothing.
                if ((this._IdUfEmbarque != value))
                {
                    // If validation throws, the exception reaches the caller and no changing
                    // notification is raised.
                    this.ValidateProperty("IdUfEmbarque", value);
                    this.RaiseDataMemberChanging("IdUfEmbarque");
                    this._IdUfEmbarque = value;
                    // The changed notification follows the assignment, keeping the
                    // changing-then-changed pair balanced for each real change.
                    this.RaiseDataMemberChanged("IdUfEmbarque");
                }
            }
        }
        #endregion

        #region "IdUfEmissor"
        /// <summary>
        /// The 'IdUfEmissor' property (column ID_UF_EMISSOR)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.SmallInt' column
        /// 
        /// </remarks>
        [DataMemberAttribute(Name = "IdUfEmissor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [DisplayAttribute(Name = "Id Uf1", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Nullable<System.Int16> IdUfEmissor
        {
            // Returns a nullable Int16 whose path runs through EMISSOR to GEO_UNIDADE_FEDERACAO.
            // The type and column size match IdUfDestinatario, but the source link differs.
            get
            {
                return this._IdUfEmissor;
            }
        	// This property is hidden from generated UI by AutoGenerateField false, yet remains
        	// writable through this setter.
        	set
            {
                // With null as the current value, assigning 0 counts as a change, because null and
                // 0 are distinct under lifted comparison.
                if ((this._IdUfEmissor != value))
                {
                    // The value is validated under the name "IdUfEmissor" before any state
                    // changes.
                    this.ValidateProperty("IdUfEmissor", value);
                    this.RaiseDataMemberChanging("IdUfEmissor");
                    this._IdUfEmissor = value;
                    // Handlers reading the property now get the stored value.
                    this.RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }
        #endregion

        #region "IndicaComplementar"
        /// <summary>
        /// The 'IndicaComplementar' property (column INDICA_COMPLEMENTAR)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Bit' column
        /// 
        /// </remarks>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaComplementar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        [DisplayAttribute(Name = "Indica Complementar", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Boolean IndicaComplementar
        {
            // Returns a non-nullable Boolean for a Bit column, so there is no null state. An
            // instance where the value is never assigned reads false.
            get
            {
                return this._IndicaComplementar;
            }
        	// The data contract marks this member IsRequired. DataContractSerializer therefore
        	// rejects incoming data that omits it instead of silently using false.
        	// EmitDefaultValue true makes false get written out as well.
        	set
            {
                // Because of the plain Boolean comparison, only a flip between true and false
                // triggers validation and notifications.
                if ((this._IndicaComplementar != value))
                {
                    // Validation runs on the new Boolean before the flip is stored.
                    this.ValidateProperty("IndicaComplementar", value);
                    this.RaiseDataMemberChanging("IndicaComplementar");
                    this._IndicaComplementar = value;
                    // A changed notification means the flag has actually flipped, never a
                    // same-value assignment.
                    this.RaiseDataMemberChanged("IndicaComplementar");
                }
            }
        }
        #endregion

        #region "IndicaFinanceiro"
        /// <summary>
        /// The 'IndicaFinanceiro' property (column INDICA_FINANCEIRO)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Bit' column
        /// 
        /// </remarks>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaFinanceiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
        [DisplayAttribute(Name = "Indica Financeiro", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Boolean IndicaFinanceiro
        {
            // Returns the Boolean read from LCF_OPERACAO_FINALIDADE on the parent record. It has
            // no null state and defaults to false.
            get
            {
                return this._IndicaFinanceiro;
            }
        	// IsRequired on the data contract makes deserialization fail when this member is
        	// absent. A missing value is not read as false.
        	set
            {
                // Assigning false over false, or true over true, leaves the entity untouched and
                // raises nothing.
                if ((this._IndicaFinanceiro != value))
                {
                    this.ValidateProperty("IndicaFinanceiro", value);
                    this.RaiseDataMemberChanging("IndicaFinanceiro");
                    this._IndicaFinanceiro = value;
                    // This is raised only after the new flag is stored.
                    this.RaiseDataMemberChanged("IndicaFinanceiro");
                }
            }
        }
        #endregion

        #region "IndicaItemFiscal"
        /// <summary>
        /// The 'IndicaItemFiscal' property (column INDICA_ITEM_FISCAL)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Bit' column
        /// 
        /// </remarks>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        [DisplayAttribute(Name = "Indica Item Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Boolean IndicaItemFiscal
        {
            // The path reaches one level deeper than IndicaFinanceiro, through
            // LCF_OPERACAO_FINALIDADE to LCF_FINALIDADE, but the accessor is the same plain field
            // read.
            get
            {
                return this._IndicaItemFiscal;
            }
        	// The setter pattern is unchanged: it validates, notifies changing, stores, then
        	// notifies changed.
        	set
            {
                // Only a real true-to-false or false-to-true change passes this guard.
                if ((this._IndicaItemFiscal != value))
                {
                    this.ValidateProperty("IndicaItemFiscal", value);
                    this.RaiseDataMemberChanging("IndicaItemFiscal");
                    this._IndicaItemFiscal = value;
                    // Handlers reading the property now see the flipped value.
                    this.RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }
        #endregion

        #region "IndicaNfIntegrada"
        /// <summary>
        /// The 'IndicaNfIntegrada' property (column INDICA_NF_INTEGRADA)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Bit' column
        /// 
        /// </remarks>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaNfIntegrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.INDICA_NF_INTEGRADA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.INDICA_NF_INTEGRADA")]
        [DisplayAttribute(Name = "Indica Nf Integrada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Boolean IndicaNfIntegrada
        {
            // Returns a flag read directly from the parent record rather than through a linked
            // table. AutoGenerateField true makes it visible in generated UI.
            get
            {
                return this._IndicaNfIntegrada;
            }
        	// UI edits to this visible flag come through here and are validated like any other
        	// assignment.
        	set
            {
                // Toggling a control back to its current state does not raise a notification.
                if ((this._IndicaNfIntegrada != value))
                {
                    this.ValidateProperty("IndicaNfIntegrada", value);
                    this.RaiseDataMemberChanging("IndicaNfIntegrada");
                    this._IndicaNfIntegrada = value;
                    // This closes the changing-then-changed pair for one real change.
                    this.RaiseDataMemberChanged("IndicaNfIntegrada");
                }
            }
        }
        #endregion

        #region "IndicaNotaEspelho"
        /// <summary>
        /// The 'IndicaNotaEspelho' property (column INDICA_NOTA_ESPELHO)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Bit' column
        /// 
        /// </remarks>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaNotaEspelho", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Boolean IndicaNotaEspelho
        {
            // Unlike the flags above, this property's metadata names no source path: EdmKey and
            // FilterDataKey are "false". Its display name is empty and Order is 0, and
            // AutoGenerateField false hides it from generated UI.
            get
            {
                return this._IndicaNotaEspelho;
            }
        	// The value is still serialized and required by the data contract, so it must be
        	// present in incoming data even though it has no display metadata.
        	set
            {
                // Only a real flip of the Boolean passes this guard.
                if ((this._IndicaNotaEspelho != value))
                {
                    this.ValidateProperty("IndicaNotaEspelho", value);
                    this.RaiseDataMemberChanging("IndicaNotaEspelho");
                    this._IndicaNotaEspelho = value;
                    // Raised after the stored value changes.
                    this.RaiseDataMemberChanged("IndicaNotaEspelho");
                }
            }
        }
        #endregion

        #region "IndicaProcessaNota"
        /// <summary>
        /// The 'IndicaProcessaNota' property (column INDICA_PROCESSA_NOTA)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Bit' column
        /// 
        /// </remarks>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaProcessaNota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Boolean IndicaProcessaNota
        {
            // This flag has the same metadata shape as IndicaNotaEspelho: no source path, an empty
            // display name and Order 0. It defaults to false.
            get
            {
                return this._IndicaProcessaNota;
            }
        	// Assignment goes through the same validation and notification order as every other
        	// property.
        	set
            {
                // An unchanged Boolean leaves the entity as it is and raises nothing.
                if ((this._IndicaProcessaNota != value))
                {
                    this.ValidateProperty("IndicaProcessaNota", value);
                    this.RaiseDataMemberChanging("IndicaProcessaNota");
                    this._IndicaProcessaNota = value;
                    // Raised only after the backing field holds the new flag.
                    this.RaiseDataMemberChanged("IndicaProcessaNota");
                }
            }
        }
        #endregion

        #region "IndicaProduto"
        /// <summary>
        /// The 'IndicaProduto' property (column INDICA_PRODUTO)
        /// </summary>
        /// <remarks>
        /// Associated with a 'SqlDbType.Bit' column
        /// 
        /// </remarks>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO")]
        [DisplayAttribute(Name = "Indica Produto", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public System.Boolean IndicaProduto
        {
            // Returns a Boolean read through LCF_OPERACAO_FINALIDADE and LCF_FINALIDADE, like
            // IndicaItemFiscal. It is hidden from generated UI.
            get
            {
                return this._IndicaProduto;
            }
        	// This is the last property with the guarded setter. A new property added alongside it
        	// should repeat the same compare, validate, notify, store, notify sequence.
        	set
            {
                // The guard ensures validation and notifications happen once per real change.
                if ((this._IndicaProduto != value))
                {
                    this.ValidateProperty("IndicaProduto", value);
                    this.RaiseDataMemberChanging("IndicaProduto");
                    this._IndicaProduto = value;
                    // The changed notification fires after the store, matching every other
                    // property.
                    this.RaiseDataMemberChanged("IndicaProduto");
                }
            }
        }
        #endregion

        #endregion
    }
}
