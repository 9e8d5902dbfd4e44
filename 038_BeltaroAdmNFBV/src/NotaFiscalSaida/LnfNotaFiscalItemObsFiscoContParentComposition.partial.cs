/*
 * Turns stored code values on a note item into readable names for display and serialization. Each
 * ...Name property reads its code field, converts it to a string key and looks that key up in the
 * dictionary from a matching Get...Values method, which reads the values of a domain type such as
 * LX_STATUS_NFE. A null code, or a key not in the dictionary, yields an empty string. Getter and
 * setter share one backing field per name, and every read recomputes the name and stores it there.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemObsFiscoContParentComposition
    {
        /// <summary>
        /// Read-only display name, hidden from editing by EditableAttribute(false) and serialized
        /// both under its DataMember name and as an XML attribute. Its value comes from the code in
        /// LxIndicadorIntermediador through GetLxIndicadorIntermediadorValues.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[EditableAttribute(false)]
		[Display(Name = "Indicador Intermediador", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxIndicadorIntermediadorName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		public string LxIndicadorIntermediadorName 
        {
              // The getter derives the name on every read instead of trusting the backing field,
              // so a change to the code field shows up on the next read with no extra step.
              get
              {
                  // When IsNull() reports the code as null, the name becomes empty rather than
                  // keeping a value left over from an earlier code.
                  if (LxIndicadorIntermediador.IsNull())
                      _lxIndicadorIntermediadorName = string.Empty;
                  else
                 {
                      // Dictionary keys are strings, so the code is matched by its ToString()
                      // form; a code whose text differs from the key's spelling finds no entry.
                      var id = LxIndicadorIntermediador.ToString();
                      var valuesIndicadorIntermediadorName = GetLxIndicadorIntermediadorValues();
                      // ContainsKey guards the indexer, which would throw KeyNotFoundException for
                      // an unknown code, so an unknown code gives an empty name instead. Example:
                      // a code whose text is "3", with no "3" key in the dictionary, yields an
                      // empty string.
                      var indicadorIntermediadorName = valuesIndicadorIntermediadorName.ContainsKey(id) ? valuesIndicadorIntermediadorName[id] : string.Empty;
                      // The field is written only when the name differs, but either way it ends up
                      // equal to the looked-up name.
                      if (indicadorIntermediadorName != _lxIndicadorIntermediadorName)_lxIndicadorIntermediadorName = indicadorIntermediadorName;
                  }
                  // The returned value is the freshly derived name, so anything the setter stored
                  // earlier has been replaced by now.
                  return _lxIndicadorIntermediadorName;
              }

              // A value set here lasts only until the next read, because the getter overwrites the
              // field from the code; the setter gives deserialization a target to write to.
              set
              {
                  _lxIndicadorIntermediadorName = value;
              }
		}

        /// <summary>
        /// Lookup table for LxIndicadorPresencaName, keyed by the code's string form. Each call
        /// fetches it again from LX_INDICADOR_PRESENCA.GetValues(), and this class keeps no cached
        /// copy.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return LX_INDICADOR_PRESENCA.GetValues();
        }

        /// <summary>
        /// Same pattern for the presence indicator: the name comes from LxIndicadorPresenca through
        /// GetLxIndicadorPresencaValues.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[EditableAttribute(false)]
		[Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		public string LxIndicadorPresencaName 
        {
              // Each read calls GetLxIndicadorPresencaValues again, so the name follows both the
              // current code and the current contents of the domain values.
              get
              {
                  if (LxIndicadorPresenca.IsNull())
                      _lxIndicadorPresencaName = string.Empty;
                  else
                 {
                      var id = LxIndicadorPresenca.ToString();
                      var valuesIndicadorPresencaName = GetLxIndicadorPresencaValues();
                      // A missing key gives an empty string, the same result as a null code, so
                      // the name alone cannot tell the two cases apart.
                      var indicadorPresencaName = valuesIndicadorPresencaName.ContainsKey(id) ? valuesIndicadorPresencaName[id] : string.Empty;
                      if (indicadorPresencaName != _lxIndicadorPresencaName)_lxIndicadorPresencaName = indicadorPresencaName;
                  }
                  return _lxIndicadorPresencaName;
              }

              // An assignment here is overwritten by the next read of the getter.
              set
              {
                  _lxIndicadorPresencaName = value;
              }
		}

        /// <summary>
        /// Supplies the code-to-name table for LxModalidadeFreteName from LX_MODALIDADE_FRETE.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// Name for the freight mode code LxModalidadeFrete, derived the same way as the other
        /// names in this class.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[EditableAttribute(false)]
		[Display(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		public string LxModalidadeFreteName 
        {
              get
              {
                  if (LxModalidadeFrete.IsNull())
                      _lxModalidadeFreteName = string.Empty;
                  else
                 {
                      var id = LxModalidadeFrete.ToString();
                      var valuesModalidadeFreteName = GetLxModalidadeFreteValues();
                      // Example: if LxModalidadeFrete.ToString() gives "1" and the table has the
                      // key "1", that entry's value is returned; otherwise the result is empty.
                      var modalidadeFreteName = valuesModalidadeFreteName.ContainsKey(id) ? valuesModalidadeFreteName[id] : string.Empty;
                      if (modalidadeFreteName != _lxModalidadeFreteName)_lxModalidadeFreteName = modalidadeFreteName;
                  }
                  return _lxModalidadeFreteName;
              }

              set
              {
                  _lxModalidadeFreteName = value;
              }
		}

        /// <summary>
        /// Table for LxOrigemNfName, read from LX_ORIGEM_NF on every call.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxOrigemNfValues()
        {
            return LX_ORIGEM_NF.GetValues();
        }

        /// <summary>
        /// Name for the origin code LxOrigemNf; like the others, it is marked non-editable and
        /// serialized under LxOrigemNfName.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[EditableAttribute(false)]
		[Display(Name = "Origem da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		public string LxOrigemNfName 
        {
              get
              {
                  // A null code is caught before ToString() is called, so the lookup never runs
                  // for it.
                  if (LxOrigemNf.IsNull())
                      _lxOrigemNfName = string.Empty;
                  else
                 {
                      var id = LxOrigemNf.ToString();
                      var valuesOrigemNfName = GetLxOrigemNfValues();
                      var origemNfName = valuesOrigemNfName.ContainsKey(id) ? valuesOrigemNfName[id] : string.Empty;
                      if (origemNfName != _lxOrigemNfName)_lxOrigemNfName = origemNfName;
                  }
                  return _lxOrigemNfName;
              }

              set
              {
                  _lxOrigemNfName = value;
              }
		}

        /// <summary>
        /// Table for LxStatusNfeName, read from LX_STATUS_NFE.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusNfeValues()
        {
            return LX_STATUS_NFE.GetValues();
        }

        /// <summary>
        /// Name for the status code LxStatusNfe, recomputed from GetLxStatusNfeValues on each read.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[EditableAttribute(false)]
		[Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		public string LxStatusNfeName 
        {
              get
              {
                  if (LxStatusNfe.IsNull())
                      _lxStatusNfeName = string.Empty;
                  else
                 {
                      var id = LxStatusNfe.ToString();
                      var valuesStatusNfeName = GetLxStatusNfeValues();
                      var statusNfeName = valuesStatusNfeName.ContainsKey(id) ? valuesStatusNfeName[id] : string.Empty;
                      if (statusNfeName != _lxStatusNfeName)_lxStatusNfeName = statusNfeName;
                  }
                  return _lxStatusNfeName;
              }

              set
              {
                  _lxStatusNfeName = value;
              }
		}

        /// <summary>
        /// Table for LxTipoNotaDebitoName, read from LX_TIPO_NOTA_DEBITO.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoNotaDebitoValues()
        {
            return LX_TIPO_NOTA_DEBITO.GetValues();
        }

        /// <summary>
        /// Name for the debit-note type code LxTipoNotaDebito, derived like the other names in this
        /// class.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[EditableAttribute(false)]
		[Display(Name = "Tipo de Nota de Débito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxTipoNotaDebitoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		public string LxTipoNotaDebitoName 
        {
              get
              {
                  if (LxTipoNotaDebito.IsNull())
                      _lxTipoNotaDebitoName = string.Empty;
                  else
                 {
                      var id = LxTipoNotaDebito.ToString();
                      var valuesTipoNotaDebitoName = GetLxTipoNotaDebitoValues();
                      var tipoNotaDebitoName = valuesTipoNotaDebitoName.ContainsKey(id) ? valuesTipoNotaDebitoName[id] : string.Empty;
                      if (tipoNotaDebitoName != _lxTipoNotaDebitoName)_lxTipoNotaDebitoName = tipoNotaDebitoName;
                  }
                  return _lxTipoNotaDebitoName;
              }

              // As with the other setters, the stored value stands only until the getter next
              // recomputes it.
              set
              {
                  _lxTipoNotaDebitoName = value;
              }
		}
    }
}
