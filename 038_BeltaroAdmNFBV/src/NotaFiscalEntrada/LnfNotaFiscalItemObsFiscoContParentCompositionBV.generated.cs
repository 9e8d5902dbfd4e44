/*
 * Describes one table entity set to the data layer and turns coded field values into readable
 * labels for display and serialization. CreateMetaDataMaps takes the base class's map list, finds
 * or adds the entry for the LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT set, and appends one property map
 * per mapped column, including the key and a foreign key to the item-entry set. Nine Name
 * properties each pair with a GetXxxValues method: the getter converts the matching code property
 * to a string, looks it up in that method's dictionary, and stores the result in a backing field.
 * Reads never depend on a value set earlier, because each get recomputes from the code.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Adm.Proxy;
using Beltaro.Adm.NF.BV.Domains;


    public partial class LnfNotaFiscalItemObsFiscoContParentComposition : Entity
    {
        #region Construtores
        /// <summary>
        /// Parameterless constructor with no body of its own, so the instance starts with whatever
        /// Entity's constructor sets up.
        /// </summary>
        public LnfNotaFiscalItemObsFiscoContParentComposition()
        {
        }
        #endregion

        /// <summary>
        /// Cria os mapeamentos metadata
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps any maps Entity defines; this method only adds to
            // it and returns the same list object.
            var maps = base.CreateMetaDataMaps();

            // Matches by exact, case-sensitive set name; if several entries share the name, only
            // the first one found receives the property maps below.
            Beltaro.Data.EdmEntityMetaData edmEntityMetaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT").FirstOrDefault();

            // The entry is created only when the base list lacks it, so an existing entry keeps
            // its own EdmEntityType and CheckExistence settings.
            if (edmEntityMetaData == null)
            {
                // New entry bound to the LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT type, with
                // CheckExistence turned off.
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"
                };

                // Added before the property maps so the loop-free additions below work on the same
                // object whether it was found or newly created.
                maps.Add(edmEntityMetaData);
            }

            // Each map links a property of this class (Source) to a column (Target); for example
            // XCampo is written to X_CAMPO. Entries are appended without checking for ones already
            // present.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO", Source = "XCampo", Target = "X_CAMPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO", Source = "XTexto", Target = "X_TEXTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            // Only the code column is mapped; LxTipoObsFiscoContName below is derived from it and
            // has no map of its own.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT", Source = "LxTipoObsFiscoCont", Target = "LX_TIPO_OBS_FISCO_CONT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA", Source = "IndicaNotaFiscalItemSaida", Target = "INDICA_NOTA_FISCAL_ITEM_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            // The only map with IsKey true: IdNotaFiscalItemObsFiscoCont is the entity's key
            // column.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", Source = "IdNotaFiscalItemObsFiscoCont", Target = "ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            // The foreign key belongs to a different set: its QualifiedEntitySetName and
            // RelationPropertyName name LNF_NOTA_FISCAL_ITEM_ENTRADA, and its EdmKey is a
            // three-part path from this set through that relation to the referenced column.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });

            // The caller gets the base list with this set's entry and its six property maps
            // included.
            return maps;
        }

        /// <summary>
        /// Returns the code-to-label dictionary used by LxTipoObsFiscoContName; it is fetched again
        /// on every read of that property, not held by this class.
        /// </summary>
        public Dictionary<string, string> GetLxTipoObsFiscoContValues()
        {
            return LX_TIPO_OBS_FISCO_CONT.GetValues();
        }

        /// <summary>
        /// Read-only label for the LxTipoObsFiscoCont code. Example: a code whose ToString gives
        /// "2" yields the dictionary's entry for "2", or an empty string if that key is absent.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoObsFiscoContName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo Fisco Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoObsFiscoContName
        {
            get
            {
                // A null-like code short-circuits to an empty label, so the dictionary is never
                // fetched in that case.
                if (this.LxTipoObsFiscoCont.IsNull())
                {
                    // The backing field is cleared too, so a value left by the setter does not
                    // survive once the code is empty.
                    _lxTipoObsFiscoContName = string.Empty;

                    return _lxTipoObsFiscoContName;
                }

                // The dictionary keys are strings, so the code must format exactly as a key does;
                // any formatting difference gives an empty label.
                string key = this.LxTipoObsFiscoCont.ToString();

                Dictionary<string, string> feature = GetLxTipoObsFiscoContValues();

                // ContainsKey before the indexer avoids the KeyNotFoundException a missing key
                // would raise; unknown codes become an empty string.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                // Whether or not the values differ, the field ends up holding the lookup result,
                // so the field and the returned value always agree.
                if (nameFeature != _lxTipoObsFiscoContName) _lxTipoObsFiscoContName = nameFeature;

                return _lxTipoObsFiscoContName;
            }

            // A value stored here lasts only until the next read, which overwrites it from the
            // code; it does not change the code itself.
            set
            {
                _lxTipoObsFiscoContName = value;
            }
        }
        /// <summary>
        /// Same lookup pattern as above, for the finalidade-emissão code domain.
        /// </summary>
        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            return LX_FINALIDADE_EMISSAO_NF.GetValues();
        }

        /// <summary>
        /// Label for LxFinalidadeEmissaoNf, derived on each read as the other Name properties are.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFinalidadeEmissaoNfName
        {
            get
            {
                // An empty code returns an empty label without touching the dictionary.
                if (this.LxFinalidadeEmissaoNf.IsNull())
                {
                    _lxFinalidadeEmissaoNfName = string.Empty;

                    return _lxFinalidadeEmissaoNfName;
                }

                string key = this.LxFinalidadeEmissaoNf.ToString();

                Dictionary<string, string> feature = GetLxFinalidadeEmissaoNfValues();

                // Codes missing from the dictionary give an empty label rather than an exception.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                if (nameFeature != _lxFinalidadeEmissaoNfName) _lxFinalidadeEmissaoNfName = nameFeature;

                return _lxFinalidadeEmissaoNfName;
            }

            set
            {
                // Overwritten on the next get, which recomputes from LxFinalidadeEmissaoNf.
                _lxFinalidadeEmissaoNfName = value;
            }
        }
        /// <summary>
        /// Dictionary for the forma-de-pagamento code domain, fetched on each read of
        /// LxIndicadorFormaPgtoName.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            return LX_INDICADOR_FORMA_PGTO.GetValues();
        }

        /// <summary>
        /// Label for LxIndicadorFormaPgto; its Display Name is an empty string, the only one of the
        /// nine left blank.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorFormaPgtoName
        {
            get
            {
                // Empty code gives an empty label and resets the backing field.
                if (this.LxIndicadorFormaPgto.IsNull())
                {
                    _lxIndicadorFormaPgtoName = string.Empty;

                    return _lxIndicadorFormaPgtoName;
                }

                string key = this.LxIndicadorFormaPgto.ToString();

                Dictionary<string, string> feature = GetLxIndicadorFormaPgtoValues();

                // Lookup by the code's string form, falling back to an empty string.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                if (nameFeature != _lxIndicadorFormaPgtoName) _lxIndicadorFormaPgtoName = nameFeature;

                return _lxIndicadorFormaPgtoName;
            }

            set
            {
                // Assigned values are replaced on the next read.
                _lxIndicadorFormaPgtoName = value;
            }
        }
        /// <summary>
        /// Dictionary for the indicador-de-presença code domain.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return LX_INDICADOR_PRESENCA.GetValues();
        }

        /// <summary>
        /// Label for LxIndicadorPresenca, recomputed from the code on every get.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorPresencaName
        {
            get
            {
                // Empty code short-circuits to an empty label.
                if (this.LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = string.Empty;

                    return _lxIndicadorPresencaName;
                }

                string key = this.LxIndicadorPresenca.ToString();

                Dictionary<string, string> feature = GetLxIndicadorPresencaValues();

                // Unknown codes map to an empty string.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                if (nameFeature != _lxIndicadorPresencaName) _lxIndicadorPresencaName = nameFeature;

                return _lxIndicadorPresencaName;
            }

            set
            {
                // Stored value lasts only until the next get.
                _lxIndicadorPresencaName = value;
            }
        }
        /// <summary>
        /// Dictionary for the modalidade-de-frete code domain.
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// Label for LxModalidadeFrete; for a code formatting as "0", the result is the
        /// dictionary's entry under "0" or empty when absent.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxModalidadeFreteName
        {
            get
            {
                // Empty code gives an empty label without a lookup.
                if (this.LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = string.Empty;

                    return _lxModalidadeFreteName;
                }

                string key = this.LxModalidadeFrete.ToString();

                Dictionary<string, string> feature = GetLxModalidadeFreteValues();

                // Missing keys fall back to an empty string.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                if (nameFeature != _lxModalidadeFreteName) _lxModalidadeFreteName = nameFeature;

                return _lxModalidadeFreteName;
            }

            set
            {
                // Overwritten on the next read from LxModalidadeFrete.
                _lxModalidadeFreteName = value;
            }
        }
        /// <summary>
        /// Dictionary for the origem-da-nota code domain.
        /// </summary>
        public Dictionary<string, string> GetLxOrigemNfValues()
        {
            return LX_ORIGEM_NF.GetValues();
        }

        /// <summary>
        /// Label for LxOrigemNf, derived on each read.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Origem Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxOrigemNfName
        {
            get
            {
                // Empty code returns an empty label and clears the field.
                if (this.LxOrigemNf.IsNull())
                {
                    _lxOrigemNfName = string.Empty;

                    return _lxOrigemNfName;
                }

                string key = this.LxOrigemNf.ToString();

                Dictionary<string, string> feature = GetLxOrigemNfValues();

                // Lookup by the code's string form, empty when not found.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                if (nameFeature != _lxOrigemNfName) _lxOrigemNfName = nameFeature;

                return _lxOrigemNfName;
            }

            set
            {
                // Assigned value is replaced on the next get.
                _lxOrigemNfName = value;
            }
        }
        /// <summary>
        /// Dictionary for the NF-e status code domain.
        /// </summary>
        public Dictionary<string, string> GetLxStatusNfeValues()
        {
            return LX_STATUS_NFE.GetValues();
        }

        /// <summary>
        /// Label for LxStatusNfe; the displayed text changes as soon as the code changes, since
        /// nothing is cached between reads.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusNfeName
        {
            get
            {
                // Empty status code gives an empty label.
                if (this.LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = string.Empty;

                    return _lxStatusNfeName;
                }

                string key = this.LxStatusNfe.ToString();

                Dictionary<string, string> feature = GetLxStatusNfeValues();

                // Unknown statuses produce an empty string, not an exception.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                if (nameFeature != _lxStatusNfeName) _lxStatusNfeName = nameFeature;

                return _lxStatusNfeName;
            }

            set
            {
                // Kept only until the next read recomputes it.
                _lxStatusNfeName = value;
            }
        }
        /// <summary>
        /// Dictionary for the status-de-recebimento code domain.
        /// </summary>
        public Dictionary<string, string> GetLxStatusRecebimentoValues()
        {
            return LX_STATUS_RECEBIMENTO.GetValues();
        }

        /// <summary>
        /// Label for LxStatusRecebimento, recomputed from the code on each get.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusRecebimentoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Status de Recebimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusRecebimentoName
        {
            get
            {
                // Empty code returns an empty label without fetching the dictionary.
                if (this.LxStatusRecebimento.IsNull())
                {
                    _lxStatusRecebimentoName = string.Empty;

                    return _lxStatusRecebimentoName;
                }

                string key = this.LxStatusRecebimento.ToString();

                Dictionary<string, string> feature = GetLxStatusRecebimentoValues();

                // Codes absent from the dictionary give an empty label.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                if (nameFeature != _lxStatusRecebimentoName) _lxStatusRecebimentoName = nameFeature;

                return _lxStatusRecebimentoName;
            }

            set
            {
                // Overwritten on the next get.
                _lxStatusRecebimentoName = value;
            }
        }
        /// <summary>
        /// Dictionary for the tipo-de-nota-de-crédito code domain, the last of the nine lookups.
        /// </summary>
        public Dictionary<string, string> GetLxTipoNotaCreditoValues()
        {
            return LX_TIPO_NOTA_CREDITO.GetValues();
        }

        /// <summary>
        /// Label for LxTipoNotaCredito, following the same null check, lookup and fallback as the
        /// other Name properties.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoNotaCreditoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Nota de Crédito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoNotaCreditoName
        {
            get
            {
                // Empty code gives an empty label and resets the backing field.
                if (this.LxTipoNotaCredito.IsNull())
                {
                    _lxTipoNotaCreditoName = string.Empty;

                    return _lxTipoNotaCreditoName;
                }

                string key = this.LxTipoNotaCredito.ToString();

                Dictionary<string, string> feature = GetLxTipoNotaCreditoValues();

                // Lookup by the code's string form, empty when the key is missing.
                var nameFeature = feature.ContainsKey(key) ? feature[key] : string.Empty;

                if (nameFeature != _lxTipoNotaCreditoName) _lxTipoNotaCreditoName = nameFeature;

                return _lxTipoNotaCreditoName;
            }

            set
            {
                // Assigned value lasts only until the next read from LxTipoNotaCredito.
                _lxTipoNotaCreditoName = value;
            }
        }
    }
}
