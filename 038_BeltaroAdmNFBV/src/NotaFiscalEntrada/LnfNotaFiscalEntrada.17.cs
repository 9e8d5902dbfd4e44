/*
 * Turns the coded fields of an incoming fiscal note entity into display texts, with one string
 * property per code. Each text property reads its code, turns it into a string key, looks that key
 * up in the dictionary returned by a domain class's GetValues, stores the result in a backing
 * field and returns it. A null code or a key the domain does not list both give an empty string.
 * The public values methods expose the same dictionaries, and each text property calls its values
 * method on every read, so the text always follows the current code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// 
    /// Ponto funcional para entidade Nota fiscal de entrada
    /// </summary>
    public partial class LnfNotaFiscalEntrada : Entity
    {
        #region FilterExpression

        #endregion FilterExpression

        #region Derivados

        #region SummaryExpression

        #endregion SummaryExpression

        #region Relations

        #endregion Relations

        #region Derivados

        #region LxFinalidadeEmissaoNfName

        /// <summary>
        /// The data contract serializer writes this under the exact name given, even when it holds
        /// a default value. XmlSerializer writes it as an attribute. Editable(false) and Display
        /// mark it as a labelled field that editors should not change.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = "Finalidade de Emissão", AutoGenerateField = true, GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        public string LxFinalidadeEmissaoNfName
        {
            // Every branch writes the backing field, so the text is recomputed from
            // LxFinalidadeEmissaoNf on each read. A value left by an earlier read or by the setter
            // never survives a get.
            get
            {
                // A null code gives an empty text rather than null, so bindings and string joins
                // need no null check.
                if (this.LxFinalidadeEmissaoNf.IsNull())
                {
                    // This branch returns before the domain dictionary is fetched.
                    _lxFinalidadeEmissaoNfName = string.Empty;
                }
                else
                {
                    // The dictionary is keyed by text, so the code goes through ToString. For
                    // example, a code of 2 becomes the key "2" and matches only an entry stored
                    // under exactly "2".
                    string key = this.LxFinalidadeEmissaoNf.ToString();
                    // Fetched on every read through the same values method that callers use for
                    // option lists, so the text reflects what the domain returns at that moment.
                    Dictionary<string, string> values = GetLxFinalidadeEmissaoNfValues();

                    // ContainsKey guards the indexer, which would throw KeyNotFoundException for a
                    // code the domain does not list. Such a code shows as an empty text instead.
                    string value = values.ContainsKey(key) ? values[key] : string.Empty;

                    // The comparison only skips a redundant write; either way the field ends up
                    // equal to value.
                    if (value != _lxFinalidadeEmissaoNfName)
                        _lxFinalidadeEmissaoNfName = value;
                }

                // Two reads in a row give the same text as long as the code and the domain
                // dictionary are unchanged.
                return _lxFinalidadeEmissaoNfName;
            }
            // The setter makes the property read/write, which XmlSerializer needs in order to
            // include it. Anything assigned here, including a deserialized text, is replaced on
            // the next get.
            set
            {
                _lxFinalidadeEmissaoNfName = value;
            }
        }

        #endregion LxFinalidadeEmissaoNfName

        #region LxIndicadorFormaPgtoName

        /// <summary>
        /// Get Values LxIndicadorFormaPgtoName
        /// </summary>
        /// <returns>Dictionary with Values of LxIndicadorFormaPgtoName</returns>         
        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            // Returns the domain's code-to-text dictionary as is. LxIndicadorFormaPgtoName calls
            // this on every get, and callers can use it to list every code with its text.
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();

        }

        /// <summary>
        /// Same serialization and display setup as the other text properties, but its Display name
        /// is empty, so no label text is given here.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = "", AutoGenerateField = true, GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        public string LxIndicadorFormaPgtoName
        {
            // Like the other text getters, this rewrites the field from LxIndicadorFormaPgto on
            // every read.
            get
            {
                // A null payment indicator gives an empty text, and GetLxIndicadorFormaPgtoValues
                // is not called.
                if (this.LxIndicadorFormaPgto.IsNull())
                {
                    _lxIndicadorFormaPgtoName = string.Empty;
                }
                else
                {
                    string key = this.LxIndicadorFormaPgto.ToString();
                    Dictionary<string, string> values = GetLxIndicadorFormaPgtoValues();

                    // A code that is set but missing from LX_INDICADOR_FORMA_PGTO also yields an
                    // empty text, so an empty result cannot tell a null code from an unknown one.
                    string value = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (value != _lxIndicadorFormaPgtoName)
                        _lxIndicadorFormaPgtoName = value;
                }

                // Returns the text that was just computed, never a stale one.
                return _lxIndicadorFormaPgtoName;
            }
            set
            {
                // Stored only until the next get, which recomputes the field from the code.
                _lxIndicadorFormaPgtoName = value;
            }
        }

        #endregion LxIndicadorFormaPgtoName

        #region LxIndicadorPresencaName

        /// <summary>
        /// Get Values LxIndicadorPresencaName
        /// </summary>
        /// <returns>Dictionary with Values of LxIndicadorPresencaName</returns>         
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            // Source dictionary for LxIndicadorPresencaName. Its keys must be the ToString form of
            // the presence codes for lookups to succeed.
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();

        }

        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = "Indicador de Presença", AutoGenerateField = true, GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        public string LxIndicadorPresencaName
        {
            get
            {
                // The null check comes first, so ToString is never called on a null presence code.
                if (this.LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = string.Empty;
                }
                else
                {
                    // For example, a presence code of 1 yields the key "1". A dictionary entry
                    // under "01" would not match, and the text would be empty.
                    string key = this.LxIndicadorPresenca.ToString();
                    Dictionary<string, string> values = GetLxIndicadorPresencaValues();

                    // An unknown presence code gives an empty string rather than an exception.
                    string value = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (value != _lxIndicadorPresencaName)
                        _lxIndicadorPresencaName = value;
                }

                // Returns the text recomputed on this read.
                return _lxIndicadorPresencaName;
            }
            set
            {
                // A value set here is visible only until the next read, which rewrites the field
                // from LxIndicadorPresenca.
                _lxIndicadorPresencaName = value;
            }
        }

        #endregion LxIndicadorPresencaName

        #region LxModalidadeFreteName

        /// <summary>
        /// Get Values LxModalidadeFreteName
        /// </summary>
        /// <returns>Dictionary with Values of LxModalidadeFreteName</returns>         
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            // Feeds LxModalidadeFreteName. The getter calls it on each read, so any cost of
            // GetValues is paid per access.
            return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();

        }

        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = "Modalidade de Frete", AutoGenerateField = true, GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        public string LxModalidadeFreteName
        {
            get
            {
                // A null freight mode clears the field to an empty string before returning.
                if (this.LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = string.Empty;
                }
                else
                {
                    string key = this.LxModalidadeFrete.ToString();
                    Dictionary<string, string> values = GetLxModalidadeFreteValues();

                    // A lookup miss yields an empty string. The text therefore is either a domain
                    // entry or empty, never the raw code.
                    string value = values.ContainsKey(key) ? values[key] : string.Empty;

                    // Assigning unconditionally would give the same field value. The check only
                    // avoids writing an equal string.
                    if (value != _lxModalidadeFreteName)
                        _lxModalidadeFreteName = value;
                }

                return _lxModalidadeFreteName;
            }
            set
            {
                // Overwritten on the next get, because both getter branches assign the field.
                _lxModalidadeFreteName = value;
            }
        }

        #endregion LxModalidadeFreteName

        #region LxOrigemNfName

        /// <summary>
        /// Get Values LxOrigemNfName
        /// </summary>
        /// <returns>Dictionary with Values of LxOrigemNfName</returns>         
        public Dictionary<string, string> GetLxOrigemNfValues()
        {
            // Dictionary for LxOrigemNfName, keyed by the string form of the origin code.
            return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();

        }

        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = "Origem Nota Fiscal", AutoGenerateField = true, GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        public string LxOrigemNfName
        {
            get
            {
                // With no origin code the text is empty and the domain is not consulted.
                if (this.LxOrigemNf.IsNull())
                {
                    _lxOrigemNfName = string.Empty;
                }
                else
                {
                    string key = this.LxOrigemNf.ToString();
                    Dictionary<string, string> values = GetLxOrigemNfValues();

                    // Keys are compared as exact strings by the dictionary's comparer, so a code
                    // that formats differently from the stored key finds no match.
                    string value = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (value != _lxOrigemNfName)
                        _lxOrigemNfName = value;
                }

                // Returns the freshly derived origin text.
                return _lxOrigemNfName;
            }
            set
            {
                // Assigned values last only until the next get.
                _lxOrigemNfName = value;
            }
        }

        #endregion LxOrigemNfName

        #region LxStatusNfeName

        /// <summary>
        /// Get Values LxStatusNfeName
        /// </summary>
        /// <returns>Dictionary with Values of LxStatusNfeName</returns>         
        public Dictionary<string, string> GetLxStatusNfeValues()
        {
            // Supplies LxStatusNfeName and can also serve as the full list of note status codes
            // with their texts.
            return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();

        }

        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = "Situação da Nota Fiscal", AutoGenerateField = true, GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        public string LxStatusNfeName
        {
            get
            {
                // A null note status shows as an empty text, not as a missing value.
                if (this.LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = string.Empty;
                }
                else
                {
                    string key = this.LxStatusNfe.ToString();
                    Dictionary<string, string> values = GetLxStatusNfeValues();

                    // An unknown status code gives an empty text instead of throwing.
                    string value = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (value != _lxStatusNfeName)
                        _lxStatusNfeName = value;
                }

                // The text always matches the LxStatusNfe value held at the time of the read.
                return _lxStatusNfeName;
            }
            set
            {
                // The field set here is recomputed from LxStatusNfe before it is next returned.
                _lxStatusNfeName = value;
            }
        }

        #endregion LxStatusNfeName

        #region LxStatusRecebimentoName

        /// <summary>
        /// Get Values LxStatusRecebimentoName
        /// </summary>
        /// <returns>Dictionary with Values of LxStatusRecebimentoName</returns>         
        public Dictionary<string, string> GetLxStatusRecebimentoValues()
        {
            // Source for LxStatusRecebimentoName, called on every read of that property.
            return Beltaro.Adm.NF.BV.Domains.LX_STATUS_RECEBIMENTO.GetValues();

        }

        [DataMember(IsRequired = false, Name = "LxStatusRecebimentoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = "Status de Recebimento", AutoGenerateField = true, GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        public string LxStatusRecebimentoName
        {
            get
            {
                // A null receipt status gives an empty text, and the dictionary is not fetched.
                if (this.LxStatusRecebimento.IsNull())
                {
                    _lxStatusRecebimentoName = string.Empty;
                }
                else
                {
                    string key = this.LxStatusRecebimento.ToString();
                    Dictionary<string, string> values = GetLxStatusRecebimentoValues();

                    // Looks up the receipt status key. A miss yields an empty string.
                    string value = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (value != _lxStatusRecebimentoName)
                        _lxStatusRecebimentoName = value;
                }

                // Returns the recomputed receipt status text.
                return _lxStatusRecebimentoName;
            }
            set
            {
                // Replaced by the getter on the next read, like the other text setters.
                _lxStatusRecebimentoName = value;
            }
        }

        #endregion LxStatusRecebimentoName

        #region LxTipoNotaCreditoName

        /// <summary>
        /// Get Values LxTipoNotaCreditoName
        /// </summary>
        /// <returns>Dictionary with Values of LxTipoNotaCreditoName</returns>         
        public Dictionary<string, string> GetLxTipoNotaCreditoValues()
        {
            // Dictionary behind LxTipoNotaCreditoName, mapping credit note type codes in string
            // form to their texts.
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_CREDITO.GetValues();

        }

        [DataMember(IsRequired = false, Name = "LxTipoNotaCreditoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = "Tipo de Nota de Crédito", AutoGenerateField = true, GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        public string LxTipoNotaCreditoName
        {
            get
            {
                // A null credit note type gives an empty text, with no lookup.
                if (this.LxTipoNotaCredito.IsNull())
                {
                    _lxTipoNotaCreditoName = string.Empty;
                }
                else
                {
                    string key = this.LxTipoNotaCredito.ToString();
                    Dictionary<string, string> values = GetLxTipoNotaCreditoValues();

                    // For example, type code 3 becomes the key "3". If the domain lists no "3",
                    // the text is empty.
                    string value = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (value != _lxTipoNotaCreditoName)
                        _lxTipoNotaCreditoName = value;
                }

                // Two reads with the same code and domain return equal text.
                return _lxTipoNotaCreditoName;
            }
            set
            {
                // Only lasts until the next get, which derives the field again from
                // LxTipoNotaCredito.
                _lxTipoNotaCreditoName = value;
            }
        }

        #endregion LxTipoNotaCreditoName

        #region SummaryFunction

        #endregion SummaryFunction

        #region EntityRelationNavigation

        #endregion EntityRelationNavigation

        #endregion Derivados

        #region PK Navigation

        #endregion PK Navigation

        #region CompositionHierarchy Navigation

        #endregion CompositionHierarchy Navigation

        #endregion Derivados
    }
}
