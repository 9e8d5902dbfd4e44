/*
 * Turns three coded fields of the entity into display labels by looking up each code's string form
 * in a dictionary of domain values. Each Name getter reads its code, calls the matching
 * Get...Values method for the dictionary, stores the label it finds in a backing field and returns
 * it. The getter does this again on every read, so the backing field holds whatever the last read
 * resolved. A value set through a setter lasts only until the next read. The parameterless
 * constructor does no work.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Opl.Artigo.BV.Domains;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdSkuCestParentComposition : Entity
    {
        [DataMember(IsRequired = false, Name = "LxCodigoItemFiscalName", EmitDefaultValue = true)]
        [Display(Name = "Geração do Item Fiscal", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [Editable(false)]
        [XmlAttribute]
        [FunctionalPoint(Precision = 0, IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClasses.ComboBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = 1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxCodigoItemFiscalName
        {
            get
            {
                // A null code gives an empty label without consulting the dictionary.
                if (LxCodigoItemFiscal.IsNull())
                {
                    _lxCodigoItemFiscalName = string.Empty;
                }
                else
                {
                    // The dictionary is keyed by text, so the code is converted with ToString; a
                    // code of 3, for example, is looked up under the key "3".
                    string key = LxCodigoItemFiscal.ToString();
                    Dictionary<string, string> values = GetLxCodigoItemFiscalValues();
                    // A code with no entry in the dictionary gives an empty label rather than a
                    // KeyNotFoundException from the indexer.
                    string value = ((values.ContainsKey(key)) ? values[key] : string.Empty);
                    // The comparison only skips a write that would store the same value; the
                    // result returned is the same either way.
                    if (value != _lxCodigoItemFiscalName) _lxCodigoItemFiscalName = value;
                }

                return _lxCodigoItemFiscalName;
            }
            set
            {
                // The stored value is replaced on the next get, because the getter always derives
                // the label from LxCodigoItemFiscal.
                _lxCodigoItemFiscalName = value;
            }
        }

        /// <summary>
        /// Supplies the packaging domain table used by LxEmbalagemName; it is called again on every
        /// read of that property.
        /// </summary>
        public Dictionary<string, string> GetLxEmbalagemValues()
        {
            return Domains.DmvEmbalagem.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxEmbalagemName", EmitDefaultValue = true)]
        [Display(Name = "Conteúdo", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [Editable(false)]
        [XmlAttribute]
        [FunctionalPoint(Precision = 0, IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClasses.ComboBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = 1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxEmbalagemName
        {
            get
            {
                // Same rule as the other labels: a null LxEmbalagem yields an empty string.
                if (LxEmbalagem.IsNull())
                {
                    _lxEmbalagemName = string.Empty;
                }
                else
                {
                    string key = LxEmbalagem.ToString();
                    Dictionary<string, string> values = GetLxEmbalagemValues();
                    // An unknown packaging code falls back to an empty label instead of throwing.
                    string value = ((values.ContainsKey(key)) ? values[key] : string.Empty);
                    if (value != _lxEmbalagemName) _lxEmbalagemName = value;
                }

                return _lxEmbalagemName;
            }
            set
            {
                // Assigned values are overwritten by the next get, which recomputes the label from
                // LxEmbalagem.
                _lxEmbalagemName = value;
            }
        }

        /// <summary>
        /// Supplies the merchandise-indicator domain table read by LxIndicadorMercadoriaName on
        /// each get.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorMercadoriaValues()
        {
            return Domains.DmvIndicadorMercadoria.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxIndicadorMercadoriaName", EmitDefaultValue = true)]
        [Display(Name = "Tipo de Artigo", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [Editable(false)]
        [XmlAttribute]
        [FunctionalPoint(Precision = 0, IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClasses.ComboBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = 1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorMercadoriaName
        {
            get
            {
                // A null LxIndicadorMercadoria clears the cached label to an empty string.
                if (LxIndicadorMercadoria.IsNull())
                {
                    _lxIndicadorMercadoriaName = string.Empty;
                }
                else
                {
                    string key = LxIndicadorMercadoria.ToString();
                    Dictionary<string, string> values = GetLxIndicadorMercadoriaValues();
                    // A missing key maps to an empty string, so a code outside the domain table
                    // shows as blank.
                    string value = ((values.ContainsKey(key)) ? values[key] : string.Empty);
                    if (value != _lxIndicadorMercadoriaName) _lxIndicadorMercadoriaName = value;
                }

                return _lxIndicadorMercadoriaName;
            }
            set
            {
                // Like the other setters, this value survives only until the getter recomputes it
                // from LxIndicadorMercadoria.
                _lxIndicadorMercadoriaName = value;
            }
        }

        /// <summary>
        /// Nothing is initialised here, so each label stays unresolved until its getter is first
        /// read.
        /// </summary>
        public PrdSkuCestParentComposition()
        {
		}
    }
}
