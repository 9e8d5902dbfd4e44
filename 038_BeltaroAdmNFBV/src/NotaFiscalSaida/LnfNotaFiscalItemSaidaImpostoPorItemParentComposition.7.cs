/*
 * Supplies the display text for the LxTipoNotaDebito lookup by matching the lookup's string form
 * against the table from GetLxTipoNotaDebitoValues and keeping the result in
 * _lxTipoNotaDebitoName.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Property: Lookup LxTipoNotaDebito
        /// 
        /// LookUpInfo[]IsSuggestion[false]EdmKey[]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(IsRequired = false, Name = @"LxTipoNotaDebitoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Tipo de Nota de Débito", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [EditableAttribute(false)]
        public string LxTipoNotaDebitoName
        {
            get
            {
                // When IsNull reports no lookup value, the name is reset to empty, so text left
                // from an earlier value is not returned.
                if (LxTipoNotaDebito.IsNull())
                {
                    _lxTipoNotaDebitoName = string.Empty;
                }
                else
                {
                    var lxTipoNotaDebitoToString = LxTipoNotaDebito.ToString();
                    // The value table is fetched again on every read rather than cached.
                    var lxTipoNotaDebitoValues = GetLxTipoNotaDebitoValues();
                    // A string form with no matching key yields an empty name instead of reaching
                    // the indexer and throwing.
                    var reg = lxTipoNotaDebitoValues.ContainsKey(lxTipoNotaDebitoToString) ? lxTipoNotaDebitoValues[lxTipoNotaDebitoToString] : string.Empty;

                    if (reg != _lxTipoNotaDebitoName)

                        _lxTipoNotaDebitoName = reg;
                }

                return _lxTipoNotaDebitoName;

            }
            set
            {
                // Every read recomputes the name from LxTipoNotaDebito, so text assigned here is
                // replaced on the next get.
                _lxTipoNotaDebitoName = value;
            }
        }
    }
}
