/*
 * Holds flattened values for a romaneio log record of outgoing invoices: the federative-unit code
 * of the invoice, a store telephone, and the carrier's address, contact data and lookup ids, each
 * tied by its FilterDataKey and EdmKey strings to a dotted join path starting at STK_ROMANEIO.
 * Every property is a get/set pair over its own private backing field, so the properties share no
 * state. Each setter follows the same sequence: skip an equal value, validate, raise the changing
 * notification, store, then raise the changed notification. DataMember and XmlAttribute expose
 * each value under its property name for data-contract and XML serialization, while
 * DisplayAttribute supplies its label and order.
 */
using System.Xml.XPath;
using System.Runtime.Serialization;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    #region class StkRomaneioLogParentComposition
    /// <summary>
    /// Class that represents the StK_Romaneio_Log table.
    /// </summary>
    public partial class StkRomaneioLogParentComposition : Entity
    {
    #endregion

        #region SiglaUfNF

        /// <summary>
        ///	Sigla da Unidade da Federação (PropertyOrder = 6)
        /// </summary>
        [DataMember(Name = "SiglaUfNF", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(10)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "UF de Embarque", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        public string SiglaUfNF
        {
            // Returns the stored code unchanged; the getter adds no formatting or fallback.
            get { return _SiglaUfNF; }

            // The setter is the single path that raises change notifications for this value, so
            // writing the backing field directly would skip validation and both notifications.
            set
            {
                // String inequality compares content, so assigning the same text again, even as a
                // different string instance, does nothing. Null and the empty string count as
                // different, so switching between them does run the full sequence.
                if (_SiglaUfNF != value)
                {
                    // Validation runs before anything changes. If it throws, the field keeps its
                    // old value and neither notification is raised.
                    this.ValidateProperty("SiglaUfNF", value);
                    // The changing notification is raised while the old value is still stored, so
                    // listeners at this point still read the previous code through the getter.
                    this.RaiseDataMemberChanging("SiglaUfNF");
                    _SiglaUfNF = value;
                    // The changed notification comes only after the assignment, so listeners
                    // reading the property here get the new value.
                    this.RaiseDataMemberChanged("SiglaUfNF");
                }
            }
        }

        #endregion

        #region Telefone

        /// <summary>
        ///	Telefone (PropertyOrder = 33)
        /// </summary>
        [DataMember(Name = "Telefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(20)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Telefone", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        public string Telefone
        {
            // Holds a fixed telephone as text, with a declared size of 20. The setter code itself
            // does no length check.
            get { return _Telefone; }

            set
            {
                // Example: the stored value is "1234" and "1234" is assigned again. The != check
                // yields false, so the body is skipped and no validation or notification happens.
                if (_Telefone != value)
                {
                    // The name string passed here and to both notifications must match the
                    // property name exactly. A typo would validate and notify under a different
                    // member name while this field still changes.
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    // Assignment sits between the two notifications, so changing listeners see the
                    // old number and changed listeners see the new one.
                    _Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }

        #endregion

        #region Transportadora_Bairro

        /// <summary>
        ///	BairroTransportadora (PropertyOrder = 1)
        /// </summary>
        [DataMember(Name = "Transportadora_Bairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(60)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "BairroTransportadora", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        public string Transportadora_Bairro
        {
            // Same get/set pattern as the other properties; only the backing field and the name
            // string differ.
            get { return _Transportadora_Bairro; }

            set
            {
                // A null neighborhood replaced by a non-null one, or the reverse, passes this
                // check and runs the full sequence.
                if (_Transportadora_Bairro != value)
                {
                    // Keep this order: validate, notify changing, assign, notify changed. Moving
                    // the assignment before validation would leave a rejected value stored if
                    // validation throws.
                    this.ValidateProperty("Transportadora_Bairro", value);
                    this.RaiseDataMemberChanging("Transportadora_Bairro");
                    _Transportadora_Bairro = value;
                    // Raised once per real change, so repeated identical assignments never produce
                    // extra changed notifications.
                    this.RaiseDataMemberChanged("Transportadora_Bairro");
                }
            }
        }

        #endregion

        #region Transportadora_CEP

        /// <summary>
        ///	CEP Transportadora (PropertyOrder = 2)
        /// </summary>
        [DataMember(Name = "Transportadora_CEP", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(10)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CEP Transportadora", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public string Transportadora_CEP
        {
            // The postal code is kept as text with a declared size of 10, so formatting such as
            // leading zeros or a hyphen is stored exactly as it was assigned.
            get { return _Transportadora_CEP; }

            set
            {
                // Comparison is on the raw text: "01000-000" and "01000000" differ, so changing
                // only the hyphen still counts as a change and notifies.
                if (_Transportadora_CEP != value)
                {
                    // Any rule on postal-code format has to come from this validation call; the
                    // setter body adds none of its own.
                    this.ValidateProperty("Transportadora_CEP", value);
                    this.RaiseDataMemberChanging("Transportadora_CEP");
                    _Transportadora_CEP = value;
                    // Listeners that recompute address text should react here, after the new code
                    // is stored.
                    this.RaiseDataMemberChanged("Transportadora_CEP");
                }
            }
        }

        #endregion

        #region Transportadora_CNPJ

        /// <summary>
        ///	CNPJ Transportadora (PropertyOrder = 3)
        /// </summary>
        [DataMember(Name = "Transportadora_CNPJ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(20)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CNPJ Transportadora", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public string Transportadora_CNPJ
        {
            // The carrier's tax id is stored as text with a declared size of 20. The setter code
            // neither strips punctuation nor checks digits, so the assigned form is what gets
            // stored and serialized.
            get { return _Transportadora_CNPJ; }

            set
            {
                // A masked and an unmasked form of the same number are different strings, so
                // switching between them triggers validation and both notifications.
                if (_Transportadora_CNPJ != value)
                {
                    // A failed validation aborts before the changing notification, so no listener
                    // ever sees a half-applied change.
                    this.ValidateProperty("Transportadora_CNPJ", value);
                    this.RaiseDataMemberChanging("Transportadora_CNPJ");
                    _Transportadora_CNPJ = value;
                    this.RaiseDataMemberChanged("Transportadora_CNPJ");
                }
            }
        }

        #endregion

        #region Transportadora_Complemento

        /// <summary>
        ///	ComplementoTransportadora (PropertyOrder = 5)
        /// </summary>
        [DataMember(Name = "Transportadora_Complemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(60)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "ComplementoTransportadora", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        public string Transportadora_Complemento
        {
            // Address complement text, with a declared size of 60, returned exactly as stored.
            get { return _Transportadora_Complemento; }

            set
            {
                // Assigning the value the field already holds is a no-op, so reloading identical
                // data does not mark the property as changed.
                if (_Transportadora_Complemento != value)
                {
                    this.ValidateProperty("Transportadora_Complemento", value);
                    // The name string must stay identical to the property name; the DataMember
                    // name above uses the same text.
                    this.RaiseDataMemberChanging("Transportadora_Complemento");
                    _Transportadora_Complemento = value;
                    this.RaiseDataMemberChanged("Transportadora_Complemento");
                }
            }
        }

        #endregion

        #region Transportadora_DddFixo

        /// <summary>
        ///	Ddd Fixo Transportadora (PropertyOrder = 9)
        /// </summary>
        [DataMember(Name = "Transportadora_DddFixo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(5)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ddd Fixo Transportadora", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
        public string Transportadora_DddFixo
        {
            // The area code for the carrier's fixed phone has a declared size of 5 and is stored
            // apart from the number held by Transportadora_FoneFixo.
            get { return _Transportadora_DddFixo; }

            set
            {
                // Only a real difference in text proceeds, so re-setting the same area code leaves
                // both notifications silent.
                if (_Transportadora_DddFixo != value)
                {
                    // Area code and number are validated independently, so setting one never
                    // re-validates the other.
                    this.ValidateProperty("Transportadora_DddFixo", value);
                    this.RaiseDataMemberChanging("Transportadora_DddFixo");
                    _Transportadora_DddFixo = value;
                    this.RaiseDataMemberChanged("Transportadora_DddFixo");
                }
            }
        }

        #endregion

        #region Transportadora_Email

        /// <summary>
        ///	Email Transportadora (PropertyOrder = 12)
        /// </summary>
        [DataMember(Name = "Transportadora_Email", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(250)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Email Transportadora", Description = "", Order = 12, AutoGenerateField = false, GroupName = "")]
        public string Transportadora_Email
        {
            // The carrier's email address has the widest declared size in this part, 250.
            get { return _Transportadora_Email; }

            set
            {
                // Comparison is ordinal and case-sensitive, so changing only letter case counts as
                // a change.
                if (_Transportadora_Email != value)
                {
                    // Any address-format rule can only come from this call; the setter body has
                    // none.
                    this.ValidateProperty("Transportadora_Email", value);
                    this.RaiseDataMemberChanging("Transportadora_Email");
                    _Transportadora_Email = value;
                    // Notifies after the new address is stored, matching the order used by every
                    // other setter here.
                    this.RaiseDataMemberChanged("Transportadora_Email");
                }
            }
        }

        #endregion

        #region Transportadora_FoneFixo

        /// <summary>
        ///	Fone Fixo Transportadora (PropertyOrder = 14)
        /// </summary>
        [DataMember(Name = "Transportadora_FoneFixo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO", LookUpInfo="", IsSuggestion=false)]
        [BeltaroStringLengthAttribute(20)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fone Fixo Transportadora", Description = "", Order = 14, AutoGenerateField = false, GroupName = "")]
        public string Transportadora_FoneFixo
        {
            // The carrier's fixed phone number, declared size 20, paired with
            // Transportadora_DddFixo for the area code.
            get { return _Transportadora_FoneFixo; }

            set
            {
                // Same equality guard as the other string properties: identical text skips
                // everything below.
                if (_Transportadora_FoneFixo != value)
                {
                    this.ValidateProperty("Transportadora_FoneFixo", value);
                    // The changing notification precedes the assignment, so a listener here can
                    // still capture the old number.
                    this.RaiseDataMemberChanging("Transportadora_FoneFixo");
                    _Transportadora_FoneFixo = value;
                    this.RaiseDataMemberChanged("Transportadora_FoneFixo");
                }
            }
        }

        #endregion

        #region Transportadora_IdCep

        /// <summary>
        ///	Id Cep Transportadora (PropertyOrder = 3)
        /// </summary>
        [DataMember(Name = "Transportadora_IdCep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP", LookUpInfo="", IsSuggestion=false)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cep Transportadora", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public int? Transportadora_IdCep
        {
            // A nullable int id; null means no value and is distinct from 0.
            get { return _Transportadora_IdCep; }

            set
            {
                // The lifted != on int? treats two nulls as equal and null versus 0 as different.
                // With null stored, assigning 0 runs the full sequence, while assigning null again
                // does nothing.
                if (_Transportadora_IdCep != value)
                {
                    // The int? is boxed for this call, so a null id reaches validation as a null
                    // reference, not as 0.
                    this.ValidateProperty("Transportadora_IdCep", value);
                    this.RaiseDataMemberChanging("Transportadora_IdCep");
                    _Transportadora_IdCep = value;
                    // Raised only after the new id is stored, so listeners reading the property
                    // here get it.
                    this.RaiseDataMemberChanged("Transportadora_IdCep");
                }
            }
        }

        #endregion

        #region Transportadora_IdIndicadorFiscalPfj

        /// <summary>
        ///	Id Indicador Fiscal Pfj (PropertyOrder = 2)
        /// </summary>
        [DataMember(Name = "Transportadora_IdIndicadorFiscalPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ", LookUpInfo="", IsSuggestion=false)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Indicador Fiscal Pfj", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public short? Transportadora_IdIndicadorFiscalPfj
        {
            // A short? id, so an assignment from an int needs an explicit cast. In an unchecked
            // context a cast of 40000 wraps to -25536 before this setter ever sees it.
            get { return _Transportadora_IdIndicadorFiscalPfj; }

            set
            {
                // Nullable short comparison: 5 over 5 is skipped, 5 over null proceeds, and null
                // over null is skipped.
                if (_Transportadora_IdIndicadorFiscalPfj != value)
                {
                    // Validation gets the already-converted short value, so any wrap from a cast
                    // has happened before this check.
                    this.ValidateProperty("Transportadora_IdIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("Transportadora_IdIndicadorFiscalPfj");
                    _Transportadora_IdIndicadorFiscalPfj = value;
                    // Notifies once per actual change of the stored id.
                    this.RaiseDataMemberChanged("Transportadora_IdIndicadorFiscalPfj");
                }
            }
        }

        #endregion

        #region Transportadora_IdMunicipio

        /// <summary>
        ///	Id Municipio Transportadora (PropertyOrder = 4)
        /// </summary>
        [DataMember(Name = "Transportadora_IdMunicipio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO", LookUpInfo="", IsSuggestion=false)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Municipio Transportadora", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        public int? Transportadora_IdMunicipio
        {
            // A nullable int id; null and 0 are distinct stored states.
            get { return _Transportadora_IdMunicipio; }

            set
            {
                // Going from 0 to null counts as a change, so clearing the id raises both
                // notifications.
                if (_Transportadora_IdMunicipio != value)
                {
                    this.ValidateProperty("Transportadora_IdMunicipio", value);
                    // The changing notification fires only after validation has accepted the new
                    // id.
                    this.RaiseDataMemberChanging("Transportadora_IdMunicipio");
                    _Transportadora_IdMunicipio = value;
                    this.RaiseDataMemberChanged("Transportadora_IdMunicipio");
                }
            }
        }

        #endregion

        #region Transportadora_IdPais

        /// <summary>
        ///	Id Pais Transportadora (PropertyOrder = 7)
        /// </summary>
        [DataMember(Name = "Transportadora_IdPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS", LookUpInfo="", IsSuggestion=false)]
        [EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pais Transportadora", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
        public short? Transportadora_IdPais
        {
            // A short? id, whose range of -32768 to 32767 limits which values can be stored.
            get { return _Transportadora_IdPais; }

            set
            {
                // Same lifted comparison as the other nullable ids: equal values, including two
                // nulls, skip the body.
                if (_Transportadora_IdPais != value)
                {
                    // If validation throws, the previous id stays stored and no notification is
                    // raised.
                    this.ValidateProperty("Transportadora_IdPais", value);
                    this.RaiseDataMemberChanging("Transportadora_IdPais");
                    _Transportadora_IdPais = value;
                    // The last step of the shared setter sequence; listeners now read the new id
                    // through the getter.
                    this.RaiseDataMemberChanged("Transportadora_IdPais");
                }
            }
        }

        #endregion
    }

}
