/*
 * Adds to the partial composition entity a display name for the debit note type. Each read turns
 * the current LxTipoNotaDebito value into a string key, looks it up in the dictionary that
 * GetLxTipoNotaDebitoValues takes from LX_TIPO_NOTA_DEBITO, and stores the result in the backing
 * field.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Composição da Nota Fiscal Saída
    /// </summary>
    public partial class LnfNotaFiscalObsFiscoContParentComposition : Entity
    {
        /// <summary>
		/// Tipo de Nota de Débito
		/// </summary>
        [DataMemberAttribute(IsRequired = false, Name = "LxTipoNotaDebitoName", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(false)]
        [Display(Name="Tipo de Nota de Débito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoNotaDebitoName
        {
            get
            {
                // When the type value is reported null, the name becomes empty and no lookup is
                // done.
                if (LxTipoNotaDebito.IsNull())
                {
                    _lxTipoNotaDebitoName = string.Empty;
                }
                else
                {
                    // Keys are matched by the value's ToString text, so the dictionary keys must
                    // use that same text form.
                    string key = LxTipoNotaDebito.ToString();
                    Dictionary<string, string> values = GetLxTipoNotaDebitoValues();
                    // An unknown key gives an empty name instead of throwing KeyNotFoundException.
                    string valueName = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (valueName != _lxTipoNotaDebitoName)
                        _lxTipoNotaDebitoName = valueName;
                }

                return _lxTipoNotaDebitoName;
            }
            // A value set here lasts only until the next read, which recomputes the name from
            // LxTipoNotaDebito.
            set
            {
                _lxTipoNotaDebitoName = value;
            }
        }
		    
		/// <summary>
		/// Returns the key-to-name map the getter searches, fetched again on every read.
		/// </summary>
		public Dictionary<string, string> GetLxTipoNotaDebitoValues()
        {
            return LX_TIPO_NOTA_DEBITO.GetValues();
        }
	}
}
