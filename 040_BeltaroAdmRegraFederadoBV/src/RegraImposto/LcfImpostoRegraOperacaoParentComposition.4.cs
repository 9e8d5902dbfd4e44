/*
 * Supplies read-only display labels for two coded fields of a tax rule operation entity by
 * translating each code through a domain dictionary. Each name getter turns the code into a string
 * key, looks it up, and stores the match in a backing field. A null code or a key missing from the
 * dictionary yields an empty string. A value given to a setter lasts only until the next read,
 * because every read rebuilds the label from the code.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using Beltaro.Adm.Regra.Federado.BV.Domains;

    public partial class LcfImpostoRegraOperacaoParentComposition : Beltaro.Data.Entity {

        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Indicador Presenca", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorPresencaName
        {
            get
            {
                // A null code clears the stored label, so a label left over from an earlier code
                // is never returned.
                if (ObjectExtension.IsNull(LxIndicadorPresenca)) {
                    _lxIndicadorPresencaName = string.Empty;
                } else {
                    // The dictionary is keyed by text, so the code is converted with ToString
                    // before the lookup.
                    var key = LxIndicadorPresenca.ToString();

                    // Recupera valores do dominio
                    var values = GetLxIndicadorPresencaValues();
                    // A code absent from the domain, for example a key of "9" when only "0" and
                    // "1" exist, gives an empty string instead of a KeyNotFoundException.
                    var value = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (value != _lxIndicadorPresencaName)
                        _lxIndicadorPresencaName = value;
                }
                return _lxIndicadorPresencaName;
            }
            set
            {
                // Whatever is stored here is replaced on the next get, which always recomputes the
                // label from LxIndicadorPresenca.
                _lxIndicadorPresencaName = value;
            }
        }

        /// <summary>
        /// Gives the code-to-label dictionary that LxTipoOperacaoName searches on every read.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            // Recupera o dominio
            return LX_TIPO_OPERACAO.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Operação da Regra de Imposto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoOperacaoName
        {
            get
            {
                if (ObjectExtension.IsNull(LxTipoOperacao)) {
                    _lxTipoOperacaoName = string.Empty;
                } else {
                    var key = LxTipoOperacao.ToString();

                    // Recupera valores do dominio
                    var values = GetLxTipoOperacaoValues();
                    // Same fallback as the other label: an unmatched key becomes an empty string.
                    var value = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (value != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = value;
                }
                return _lxTipoOperacaoName;
            }
            set
            {
                // Like the other setter, this value survives only until the getter recomputes it
                // from LxTipoOperacao.
                _lxTipoOperacaoName = value;
            }
        }

    
        /// <summary>
        /// Every new instance starts with "N".
        /// </summary>
        private string _changeState = "N";

    }
}
