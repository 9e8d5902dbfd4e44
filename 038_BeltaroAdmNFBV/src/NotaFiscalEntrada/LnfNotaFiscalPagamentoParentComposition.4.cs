/*
 * Turns the stored code fields of a fiscal-entry payment entity into readable labels for display
 * and serialization. Each label property pairs with a Get…Values method that returns a
 * code-to-label dictionary from a domain class. The getter reads the raw code, converts it to a
 * string, looks that string up in the dictionary and stores the result in a backing field before
 * returning it. So each label always follows the current code, and the code property must be set
 * before its label is read.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region LnfNotaFiscalPagamento

	/// <summary>
	/// Classe de Entidade LnfNotaFiscalPagamento 
	/// </summary>
    public partial class LnfNotaFiscalPagamentoParentComposition : Entity
	{
		#region Propriedades de Domínio

        /// <summary>
        /// Retorna o valor referente a propriedade LxIndicadorPresenca a partir do valor real armazenado.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName")]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxIndicadorPresencaName
        {
            // Recomputed on every read rather than cached. The stored code is the only input, so
            // the returned label tracks any change to LxIndicadorPresenca.
            get
            {
                // An unset code yields an empty label instead of a lookup. The backing field is
                // cleared too, so an earlier label does not linger.
                if (LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = String.Empty;
                }
                else
                {
                    // Dictionary keys are strings, so the code is matched through its ToString()
                    // form. For example, a stored code whose ToString() is "2" looks up key "2".
                    String value = LxIndicadorPresenca.ToString();
                    Dictionary<String, String> values = GetLxIndicadorPresencaValues();
                    // A code that is missing from the domain dictionary yields an empty string
                    // instead of throwing KeyNotFoundException.
                    String result = values.ContainsKey(value) ? values[value] : String.Empty;
                    // The assignment happens only when the label differs. Either way, the field
                    // ends up holding the freshly resolved label.
                    if (result != _lxIndicadorPresencaName)
                        _lxIndicadorPresencaName = result;
                }

                // Returns the backing field, which was just overwritten by one of the two branches
                // above.
                return _lxIndicadorPresencaName;
            }
            // Writes the backing field directly. The getter rewrites that field on every read, so
            // a value set here is replaced by the label derived from the code the next time the
            // property is read.
            set
            {
                _lxIndicadorPresencaName = value;
            }
        }
		/// <summary>
		/// Supplies the code-to-label map used by LxModalidadeFreteName. It is fetched again on
		/// each getter call, not held by the entity.
		/// </summary>
		public Dictionary<String, String> GetLxModalidadeFreteValues()
        {
            return Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// Retorna o valor referente a propriedade LxModalidadeFrete a partir do valor real armazenado.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName")]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxModalidadeFreteName
        {
            // Resolves LxModalidadeFrete to its label the same way as LxIndicadorPresencaName.
            get
            {
                // An unset code gives an empty label and clears any previous one.
                if (LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = String.Empty;
                }
                else
                {
                    // Matches the code against the dictionary through its string form. If
                    // ToString() does not produce a key that exists in the map, the result is an
                    // empty label.
                    String value = LxModalidadeFrete.ToString();
                    Dictionary<String, String> values = GetLxModalidadeFreteValues();
                    String result = values.ContainsKey(value) ? values[value] : String.Empty;
                    if (result != _lxModalidadeFreteName)
                        _lxModalidadeFreteName = result;
                }

                return _lxModalidadeFreteName;
            }
            // The getter overwrites this value on the next read.
            set
            {
                _lxModalidadeFreteName = value;
            }
        }
		/// <summary>
		/// Supplies the code-to-label map used by LxOrigemNfName. It is fetched again on each read
		/// of that property.
		/// </summary>
		public Dictionary<String, String> GetLxOrigemNfValues()
        {
            return Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
        }

        /// <summary>
        /// Retorna o valor referente a propriedade LxOrigemNf a partir do valor real armazenado.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxOrigemNfName")]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Origem Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxOrigemNfName
        {
            // Maps LxOrigemNf to a label. A null code or an unknown key both give an empty string.
            get
            {
                if (LxOrigemNf.IsNull())
                {
                    _lxOrigemNfName = String.Empty;
                }
                else
                {
                    // The string form of the code is the dictionary key, so the lookup depends on
                    // how LxOrigemNf formats itself.
                    String value = LxOrigemNf.ToString();
                    Dictionary<String, String> values = GetLxOrigemNfValues();
                    String result = values.ContainsKey(value) ? values[value] : String.Empty;
                    if (result != _lxOrigemNfName)
                        _lxOrigemNfName = result;
                }

                // Returns the label just recomputed from LxOrigemNf, never an older stored value.
                return _lxOrigemNfName;
            }
            set
            {
                _lxOrigemNfName = value;
            }
        }
		/// <summary>
		/// Supplies the code-to-label map used by LxStatusNfeName. It is fetched again on each read
		/// of that property.
		/// </summary>
		public Dictionary<String, String> GetLxStatusNfeValues()
        {
            return Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
        }

        /// <summary>
        /// Retorna o valor referente a propriedade LxStatusNfe a partir do valor real armazenado.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusNfeName")]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxStatusNfeName
        {
            // Derives the status label from LxStatusNfe on each read, so a status change shows up
            // at once without anything being refreshed.
            get
            {
                if (LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = String.Empty;
                }
                else
                {
                    String value = LxStatusNfe.ToString();
                    Dictionary<String, String> values = GetLxStatusNfeValues();
                    // The ContainsKey check guards the indexer, so a status code that is not in
                    // the domain yields an empty label instead of an exception.
                    String result = values.ContainsKey(value) ? values[value] : String.Empty;
                    if (result != _lxStatusNfeName)
                        _lxStatusNfeName = result;
                }

                return _lxStatusNfeName;
            }
            // Stored, but replaced by the getter's lookup on the next read.
            set
            {
                _lxStatusNfeName = value;
            }
        }
		/// <summary>
		/// Supplies the code-to-label map used by LxStatusRecebimentoName. It is fetched again on
		/// each read of that property.
		/// </summary>
		public Dictionary<String, String> GetLxStatusRecebimentoValues()
        {
            return Adm.NF.BV.Domains.LX_STATUS_RECEBIMENTO.GetValues();
        }

        /// <summary>
        /// Retorna o valor referente a propriedade LxStatusRecebimento a partir do valor real armazenado.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusRecebimentoName")]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Status de Recebimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxStatusRecebimentoName
        {
            // Resolves LxStatusRecebimento through its domain dictionary, using the same null and
            // unknown-key handling as the other labels.
            get
            {
                if (LxStatusRecebimento.IsNull())
                {
                    _lxStatusRecebimentoName = String.Empty;
                }
                else
                {
                    String value = LxStatusRecebimento.ToString();
                    Dictionary<String, String> values = GetLxStatusRecebimentoValues();
                    // An unknown code gives an empty label, so callers cannot tell it apart from
                    // an unset code by the label alone.
                    String result = values.ContainsKey(value) ? values[value] : String.Empty;
                    if (result != _lxStatusRecebimentoName)
                        _lxStatusRecebimentoName = result;
                }

                return _lxStatusRecebimentoName;
            }
            // The getter overwrites this field on the next read.
            set
            {
                _lxStatusRecebimentoName = value;
            }
        }
		/// <summary>
		/// Supplies the code-to-label map used by LxTipoNotaCreditoName. It is fetched again on
		/// each read of that property.
		/// </summary>
		public Dictionary<String, String> GetLxTipoNotaCreditoValues()
        {
            return Adm.NF.BV.Domains.LX_TIPO_NOTA_CREDITO.GetValues();
        }

        /// <summary>
        /// Retorna o valor referente a propriedade LxTipoNotaCredito a partir do valor real armazenado.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoNotaCreditoName")]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Tipo de Nota de Crédito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxTipoNotaCreditoName
        {
            // Maps LxTipoNotaCredito to its label. A null code clears the label; any other code is
            // looked up by its string form.
            get
            {
                if (LxTipoNotaCredito.IsNull())
                {
                    _lxTipoNotaCreditoName = String.Empty;
                }
                else
                {
                    String value = LxTipoNotaCredito.ToString();
                    Dictionary<String, String> values = GetLxTipoNotaCreditoValues();
                    // A miss in the dictionary yields String.Empty, the same result as a null
                    // code.
                    String result = values.ContainsKey(value) ? values[value] : String.Empty;
                    if (result != _lxTipoNotaCreditoName)
                        _lxTipoNotaCreditoName = result;
                }

                // Returns the label resolved during this call.
                return _lxTipoNotaCreditoName;
            }
            // Kept for symmetry with the other labels. The value does not survive the next read,
            // because the getter recomputes it from LxTipoNotaCredito.
            set
            {
                _lxTipoNotaCreditoName = value;
            }
        }

		#endregion
	}
	#endregion
}
