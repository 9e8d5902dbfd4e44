/*
 * Turns three coded fields of a note-fiscal entity into readable names for display and
 * serialization. Each name property reads its code (LxOrigemNf, LxStatusNfe or LxTipoNotaDebito),
 * converts it to a string key and looks that key up in a code-to-text dictionary. The dictionaries
 * for status and debit-note type come from the matching domain classes through the Get...Values
 * methods here. The resolved text is stored in a backing field before being returned.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace  Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Classe interna de <see cref = "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParent"/>
	/// </summary>
	public partial class LnfNotaFiscalCupomReferenciadoParentComposition : Beltaro.Data.Entity
	{
		#region Propriedades

		[EditableAttribute(false)]
		[DisplayAttribute(Name = @"Origem da Nota Fiscal", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true, Order = 0)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)][System.Xml.Serialization.XmlAttribute][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxOrigemNfName {
			// The name is recomputed on every read. When the code reports IsNull the result is
			// empty; otherwise the code's ToString is used as the key, so a code whose string is
			// "2" returns the dictionary entry under "2".
			get {
				if (LxOrigemNf.IsNull())
					return _lxOrigemNfName = string.Empty;
				var key = LxOrigemNf.ToString();
				var values = GetLxOrigemNfValues();
				// A code with no entry in the dictionary yields an empty string rather than an
				// exception.
				var newValue = values.ContainsKey(key) ? values[key] : string.Empty;
				if (newValue != _lxOrigemNfName)
					_lxOrigemNfName = newValue;

				return _lxOrigemNfName;
			}
			
set
                {
                    // The getter overwrites this field from the code on every read, so an assigned
                    // value is only kept until the property is next read.
                    _lxOrigemNfName = value;
                }
		}

				
		/// <summary>
		/// Returns the status code-to-text dictionary from the LX_STATUS_NFE domain;
		/// LxStatusNfeName calls it on every read, so nothing is cached here.
		/// </summary>
		public Dictionary<string,string> GetLxStatusNfeValues(
		)
		{
			return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues( );
		}
		
		
		
		[EditableAttribute(false)]
		[DisplayAttribute(Name = @"Situação da Nota Fiscal", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true, Order = 0)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)][System.Xml.Serialization.XmlAttribute][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusNfeName {
			get {
				if (LxStatusNfe.IsNull())
					return _lxStatusNfeName = string.Empty;
				// The key is matched exactly against the dictionary keys, so it must use the same
				// string form as the domain's entries.
				var key = LxStatusNfe.ToString();
				var values = GetLxStatusNfeValues();
				var newValue = values.ContainsKey(key) ? values[key] : string.Empty;
				if (newValue != _lxStatusNfeName)
					_lxStatusNfeName = newValue;

				return _lxStatusNfeName;
			}
			
set
                {
                    _lxStatusNfeName = value;
                }
		}

				
		/// <summary>
		/// Returns the debit-note-type code-to-text dictionary from the LX_TIPO_NOTA_DEBITO domain,
		/// consulted on each read of LxTipoNotaDebitoName.
		/// </summary>
		public Dictionary<string,string> GetLxTipoNotaDebitoValues(
		)
		{
			return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_DEBITO.GetValues( );
		}
		
		
		
		[EditableAttribute(false)]
		[DisplayAttribute(Name = @"Tipo de Nota de Débito", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true, Order = 0)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DataMember(IsRequired = false, Name = "LxTipoNotaDebitoName", EmitDefaultValue = true)][System.Xml.Serialization.XmlAttribute][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoNotaDebitoName {
			get {
				if (LxTipoNotaDebito.IsNull())
					return _lxTipoNotaDebitoName = string.Empty;
				var key = LxTipoNotaDebito.ToString();
				var values = GetLxTipoNotaDebitoValues();
				var newValue = values.ContainsKey(key) ? values[key] : string.Empty;
				if (newValue != _lxTipoNotaDebitoName)
					_lxTipoNotaDebitoName = newValue;

				return _lxTipoNotaDebitoName;
			}
			
set
                {
                    // As with the other names, this value is replaced the next time the getter
                    // runs.
                    _lxTipoNotaDebitoName = value;
                }
		}

        #endregion
	}
}
