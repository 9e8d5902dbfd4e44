/*
 * Turns stored domain codes on an entry invoice vehicle item into their display labels. Each Name
 * property reads its code field, turns it into a string key and looks it up in the dictionary from
 * the matching Get...Values method, which reads a table in the Domains namespace. A null code or
 * an unknown key gives an empty string. Each getter works the label out again on every read and
 * writes it into its backing field, so nothing needs to be called first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalItemEntradaVeiculoParentComposition : Beltaro.Data.Entity
    {
        #region PUBLIC PROPERTIES

        /// <summary>
        /// Exposed as an XML attribute, and EmitDefaultValue=true means the data contract writes
        /// the property even when it is empty; Editable(false) marks it read-only for generated UI
        /// because the label comes from LxModalidadeFrete.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxModalidadeFreteName
        {
            // Works the label out from the current code on every read, so it follows changes to
            // LxModalidadeFrete without any extra refresh call.
            get
            {
                // A missing code gives an empty label rather than null, so callers can show the
                // result as it is.
                if (LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = String.Empty;
                }
                else
                {
                    // The dictionary is keyed by the code's string form, so the code must match a
                    // key exactly; for example, a code of 3 looks up the key "3".
                    String oldValue = LxModalidadeFrete.ToString();
                    Dictionary<String, String> domainValues = GetLxModalidadeFreteValues();
                    // ContainsKey guards the indexer, so a code that is not in the domain table
                    // gives String.Empty instead of throwing KeyNotFoundException.
                    String newValue = (domainValues.ContainsKey(oldValue) ? domainValues[oldValue] : String.Empty);

                    // Both branches leave the field equal to newValue, so the result is the same
                    // as an unconditional assignment.
                    if (newValue != _lxModalidadeFreteName)
                        _lxModalidadeFreteName = newValue;
                }
                return _lxModalidadeFreteName;
            }
            // A value set here lasts only until the next read, because the getter always
            // overwrites the field from the code.
            set
            {
                _lxModalidadeFreteName = value;
            }
        }

        /// <summary>
        /// Fetches the code-to-label table for LxOrigemNf from the LX_ORIGEM_NF domain;
        /// LxOrigemNfName calls it on every read.
        /// </summary>
        public Dictionary<String, String> GetLxOrigemNfValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
        }

        /// <summary>
        /// Same contract as LxModalidadeFreteName: a derived, non-editable label that is written as
        /// an XML attribute.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Origem Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxOrigemNfName
        {
            get
            {
                // When LxOrigemNf is null, the cached label is reset to empty, so an old label
                // never outlives its code.
                if (LxOrigemNf.IsNull())
                {
                    _lxOrigemNfName = String.Empty;
                }
                else
                {
                    String oldValue = LxOrigemNf.ToString();
                    Dictionary<String, String> domainValues = GetLxOrigemNfValues();
                    // Unknown origin codes give an empty string, so an empty result can mean
                    // either a null code or a code missing from the table.
                    String newValue = (domainValues.ContainsKey(oldValue) ? domainValues[oldValue] : String.Empty);

                    if (newValue != _lxOrigemNfName)
                        _lxOrigemNfName = newValue;
                }
                // Returns the field that was just refreshed, never an older value.
                return _lxOrigemNfName;
            }
            set
            {
                _lxOrigemNfName = value;
            }
        }

        /// <summary>
        /// Supplies the LX_STATUS_NFE code-to-label table, keyed by the string form of LxStatusNfe.
        /// </summary>
        public Dictionary<String, String> GetLxStatusNfeValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxStatusNfeName
        {
            get
            {
                // A null status gives an empty label, whatever was assigned through the setter
                // before.
                if (LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = String.Empty;
                }
                else
                {
                    // ToString builds the lookup key, so the key format in the LX_STATUS_NFE table
                    // must match how this value prints.
                    String oldValue = LxStatusNfe.ToString();
                    Dictionary<String, String> domainValues = GetLxStatusNfeValues();
                    String newValue = (domainValues.ContainsKey(oldValue) ? domainValues[oldValue] : String.Empty);

                    if (newValue != _lxStatusNfeName)
                        _lxStatusNfeName = newValue;
                }
                return _lxStatusNfeName;
            }
            set
            {
                // Overwritten on the next get, so assigning this property cannot change the status
                // label that is returned.
                _lxStatusNfeName = value;
            }
        }

        /// <summary>
        /// Supplies the LX_STATUS_RECEBIMENTO table that LxStatusRecebimentoName reads.
        /// </summary>
        public Dictionary<String, String> GetLxStatusRecebimentoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_STATUS_RECEBIMENTO.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxStatusRecebimentoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Status de Recebimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxStatusRecebimentoName
        {
            get
            {
                // Same null rule as the other labels: a null LxStatusRecebimento gives
                // String.Empty.
                if (LxStatusRecebimento.IsNull())
                {
                    _lxStatusRecebimentoName = String.Empty;
                }
                else
                {
                    String oldValue = LxStatusRecebimento.ToString();
                    Dictionary<String, String> domainValues = GetLxStatusRecebimentoValues();
                    // Looks the receiving-status key up safely; a key that is not in the table
                    // gives an empty label rather than an exception.
                    String newValue = (domainValues.ContainsKey(oldValue) ? domainValues[oldValue] : String.Empty);

                    if (newValue != _lxStatusRecebimentoName)
                        _lxStatusRecebimentoName = newValue;
                }
                return _lxStatusRecebimentoName;
            }
            set
            {
                // Holds the assigned text only until the getter works the label out again from
                // LxStatusRecebimento.
                _lxStatusRecebimentoName = value;
            }
        }

        /// <summary>
        /// Supplies the LX_TIPO_NOTA_CREDITO table of credit-note type codes and their labels.
        /// </summary>
        public Dictionary<String, String> GetLxTipoNotaCreditoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_CREDITO.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxTipoNotaCreditoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo de Nota de Crédito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxTipoNotaCreditoName
        {
            get
            {
                // A null credit-note type clears the label to empty.
                if (LxTipoNotaCredito.IsNull())
                {
                    _lxTipoNotaCreditoName = String.Empty;
                }
                else
                {
                    String oldValue = LxTipoNotaCredito.ToString();
                    Dictionary<String, String> domainValues = GetLxTipoNotaCreditoValues();
                    // Without a matching key, for example when the table has no entry for the
                    // current code, the label is empty.
                    String newValue = (domainValues.ContainsKey(oldValue) ? domainValues[oldValue] : String.Empty);

                    if (newValue != _lxTipoNotaCreditoName)
                        _lxTipoNotaCreditoName = newValue;
                }
                // Always reflects the LxTipoNotaCredito value at the moment of the read.
                return _lxTipoNotaCreditoName;
            }
            set
            {
                // Like the other setters, this only lasts until the next read, when the getter
                // works the label out again from the code.
                _lxTipoNotaCreditoName = value;
            }
        }

        #endregion
    }
}
