/*
 * Extends the LnfNotaFiscalRateioParentComposition entity in two ways: it registers how its
 * properties map to columns of the BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO entity set, and it
 * exposes eight read-only display-name properties. Each name property is paired with a
 * Get...Values method that returns a code-to-text dictionary from the matching Domains class. On
 * every read, the getter turns the stored Lx code into a string, looks it up in that dictionary
 * and caches the result in a backing field. The mapping override builds on the list made by the
 * base class, so inherited maps and these maps come back together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Business.Common;
using System.ComponentModel.Composition;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalRateioParentComposition : Entity
    {

        #region >>>>>>>>> CreateMetaDatamaps <<<<<<<<<<

        /// <summary>
        /// Returns the same list object the base class produced, with the rateio entry present and
        /// eight property maps added to it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Calling base first keeps every inherited entity entry; this method only adds to that
            // list.
            List<EdmEntityMetaData> resultado = base.CreateMetaDataMaps();

            //
            // Verificando se nÃ£o existe o mapeamento e criando caso nÃ£o exista
            //
            var mapEntityType = resultado.Where((e) => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO").FirstOrDefault();
            // If no entry matches, a new one is built and listed, so the property maps below
            // always have a target. If an entry already exists, the maps are appended to it in
            // place.
            if ((mapEntityType == null))
            {
                // The set name is spelled exactly as in the lookup above, so a later search of
                // this list finds this entry. EdmEntityType binds the entry to the
                // LNF_NOTA_FISCAL_RATEIO type.
                mapEntityType = new EdmEntityMetaData
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(LNF_NOTA_FISCAL_RATEIO),
                        QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO"
                    };
                // The entry is listed before its PropertiesMap is filled; because it is a
                // reference, the adds below still reach the listed entry.
                resultado.Add(mapEntityType);
            }

            
            // Each map pairs a Source property of this class with a Target column. This map and
            // the next two are ordinary updatable columns that are neither keys nor foreign keys.
            mapEntityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO", Source = "ValorRateio", Target = "VALOR_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" });
            mapEntityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = "DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" });
            mapEntityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO", Source = "PercentualRateio", Target = "PERCENTUAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" });
            // Of the eight maps, this is the only one with IsKey set: IdNotaFiscalRateio maps to
            // the ID_NOTA_FISCAL_RATEIO key column.
            mapEntityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", Source = "IdNotaFiscalRateio", Target = "ID_NOTA_FISCAL_RATEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" });
            // This map and the next three are foreign keys. For these, QualifiedEntitySetName and
            // RelationPropertyName name the referenced set rather than the rateio set, while the
            // EdmKey path still starts from LNF_NOTA_FISCAL_RATEIO.
            mapEntityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            mapEntityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA", Source = "IdContaFinanceira", Target = "ID_CONTA_FINANCEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.FIN_CONTA", RelationPropertyName = "FIN_CONTA" });
            mapEntityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", Source = "IdCentroResultado", Target = "ID_CENTRO_RESULTADO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.CTB_CENTRO_RESULTADO", RelationPropertyName = "CTB_CENTRO_RESULTADO" });
            // Links each rateio row to its LNF_NOTA_FISCAL_SAIDA record through IdNotaFiscalSaida.
            mapEntityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });

            // Nothing here removes existing maps, so if the entry already held these EdmKeys it
            // would hold them twice after this call.
            return resultado;
        }

        #endregion >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>


        #region >>> Properties <<<

        #region >>> Campos Simples <<<

        /// <summary>
        /// Returns the dictionary from LX_FINALIDADE_EMISSAO_NF that the name getter below searches
        /// on every read. It is public, so other code can use the same lookup.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
        }
        /// <summary>
        /// Serialized under the name LxFinalidadeEmissaoNfName and written as an XML attribute,
        /// with the label Finalidade de Emissão. It is marked not editable because the getter
        /// derives the text from the code.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Finalidade de Emissão", Description = "", GroupName = "", AutoGenerateField = true, Order = 0)]
        [Editable(false)]
        public string LxFinalidadeEmissaoNfName
        {
            // The cached text is recomputed on each read. It is empty when the code is null or has
            // no entry in the dictionary; otherwise it is the matching dictionary value.
            get
            {
                // The null branch clears any text left over from an earlier code, so a cleared
                // code never shows an old name.
                if (LxFinalidadeEmissaoNf.IsNull())
                {
                    _lxFinalidadeEmissaoNfName = string.Empty;
                }
                else
                {
                    // The dictionary is keyed by string, so the code is converted with ToString
                    // before the lookup. For example, if the code's string is "2" and the
                    // dictionary has key "2", that entry's text is returned.
                    var vlString = LxFinalidadeEmissaoNf.ToString();
                    var vlValores = GetLxFinalidadeEmissaoNfValues();
                    // ContainsKey guards the indexer, so a code missing from the domain yields an
                    // empty string instead of a KeyNotFoundException.
                    string vlDefault = vlValores.ContainsKey(vlString) ? vlValores[vlString] : string.Empty;

                    // The field is written only when the text differs. Either way, after this step
                    // the field equals the looked-up text.
                    if (!vlDefault.Equals(_lxFinalidadeEmissaoNfName))
                        _lxFinalidadeEmissaoNfName = vlDefault;

                }
                return _lxFinalidadeEmissaoNfName;
            }
            set
            {
                // A value stored here is kept only until the next read, because the getter always
                // replaces the field with the text derived from LxFinalidadeEmissaoNf.
                _lxFinalidadeEmissaoNfName = value;
            }
        }
        /// <summary>
        /// Returns the LX_INDICADOR_FORMA_PGTO dictionary; LxIndicadorFormaPgtoName fetches it
        /// again on every get rather than holding a copy.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
        }
        /// <summary>
        /// Serialized as LxIndicadorFormaPgtoName and displayed as Lx Indicador Forma Pgto. It is
        /// not editable because the text follows the stored code.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Lx Indicador Forma Pgto", Description = "", GroupName = "", AutoGenerateField = true, Order = 0)]
        [Editable(false)]
        public string LxIndicadorFormaPgtoName
        {
            get
            {
                // A null code yields an empty name. Whatever was assigned through the setter is
                // discarded here.
                if (LxIndicadorFormaPgto.IsNull())
                {
                    _lxIndicadorFormaPgtoName = string.Empty;
                }
                else
                {
                    var vlString = LxIndicadorFormaPgto.ToString();
                    var vlValores = GetLxIndicadorFormaPgtoValues();
                    // An unknown code also yields an empty string, so callers cannot tell a null
                    // code from an unmatched one by this text alone.
                    string vlDefault = vlValores.ContainsKey(vlString) ? vlValores[vlString] : string.Empty;

                    if (!vlDefault.Equals(_lxIndicadorFormaPgtoName))
                        _lxIndicadorFormaPgtoName = vlDefault;

                }
                return _lxIndicadorFormaPgtoName;
            }
            set
            {
                _lxIndicadorFormaPgtoName = value;
            }
        }
        /// <summary>
        /// Returns the LX_INDICADOR_INTERMEDIADOR dictionary used by LxIndicadorIntermediadorName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorIntermediadorValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
        }
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxIndicadorIntermediadorName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Indicador Intermediador", Description = "", GroupName = "", AutoGenerateField = true, Order = 0)]
        [Editable(false)]
        public string LxIndicadorIntermediadorName
        {
            get
            {
                // The getter works in the same order as the other name properties: null check,
                // string conversion, dictionary lookup, cache, then return.
                if (LxIndicadorIntermediador.IsNull())
                {
                    _lxIndicadorIntermediadorName = string.Empty;
                }
                else
                {
                    var vlString = LxIndicadorIntermediador.ToString();
                    var vlValores = GetLxIndicadorIntermediadorValues();
                    // The dictionary is fetched on every read, so a change in the domain's values
                    // shows up on the next get.
                    string vlDefault = vlValores.ContainsKey(vlString) ? vlValores[vlString] : string.Empty;

                    if (!vlDefault.Equals(_lxIndicadorIntermediadorName))
                        _lxIndicadorIntermediadorName = vlDefault;

                }
                return _lxIndicadorIntermediadorName;
            }
            set
            {
                _lxIndicadorIntermediadorName = value;
            }
        }
        /// <summary>
        /// Returns the LX_INDICADOR_PRESENCA dictionary used by LxIndicadorPresencaName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
        }
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Indicador de Presença", Description = "", GroupName = "", AutoGenerateField = true, Order = 0)]
        [Editable(false)]
        public string LxIndicadorPresencaName
        {
            get
            {
                // A null LxIndicadorPresenca always resets the cached text to empty before it is
                // returned.
                if (LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = string.Empty;
                }
                else
                {
                    var vlString = LxIndicadorPresenca.ToString();
                    var vlValores = GetLxIndicadorPresencaValues();
                    // The string form of LxIndicadorPresenca must match a dictionary key exactly,
                    // because the lookup uses the dictionary's own key comparison.
                    string vlDefault = vlValores.ContainsKey(vlString) ? vlValores[vlString] : string.Empty;

                    if (!vlDefault.Equals(_lxIndicadorPresencaName))
                        _lxIndicadorPresencaName = vlDefault;

                }
                return _lxIndicadorPresencaName;
            }
            set
            {
                _lxIndicadorPresencaName = value;
            }
        }
        /// <summary>
        /// Returns the LX_MODALIDADE_FRETE dictionary searched by LxModalidadeFreteName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
        }
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Modalidade de Frete", Description = "", GroupName = "", AutoGenerateField = true, Order = 0)]
        [Editable(false)]
        public string LxModalidadeFreteName
        {
            get
            {
                if (LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = string.Empty;
                }
                else
                {
                    // The freight code follows the same steps: string conversion, lookup, and an
                    // empty string when the code is unknown.
                    var vlString = LxModalidadeFrete.ToString();
                    var vlValores = GetLxModalidadeFreteValues();
                    string vlDefault = vlValores.ContainsKey(vlString) ? vlValores[vlString] : string.Empty;

                    if (!vlDefault.Equals(_lxModalidadeFreteName))
                        _lxModalidadeFreteName = vlDefault;

                }
                return _lxModalidadeFreteName;
            }
            set
            {
                // Any value assigned through this setter is overwritten on the next get, so only
                // LxModalidadeFrete controls what is read.
                _lxModalidadeFreteName = value;
            }
        }
        /// <summary>
        /// Returns the LX_ORIGEM_NF dictionary searched by LxOrigemNfName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxOrigemNfValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
        }
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Origem da Nota Fiscal", Description = "", GroupName = "", AutoGenerateField = true, Order = 0)]
        [Editable(false)]
        public string LxOrigemNfName
        {
            get
            {
                if (LxOrigemNf.IsNull())
                {
                    _lxOrigemNfName = string.Empty;
                }
                else
                {
                    var vlString = LxOrigemNf.ToString();
                    var vlValores = GetLxOrigemNfValues();
                    // A missing key gives an empty string, which then replaces any earlier cached
                    // text in the check below.
                    string vlDefault = vlValores.ContainsKey(vlString) ? vlValores[vlString] : string.Empty;

                    if (!vlDefault.Equals(_lxOrigemNfName))
                        _lxOrigemNfName = vlDefault;

                }
                // The value returned always matches the current LxOrigemNf, because the field has
                // just been recomputed.
                return _lxOrigemNfName;
            }
            set
            {
                _lxOrigemNfName = value;
            }
        }
        /// <summary>
        /// Returns the LX_STATUS_NFE dictionary searched by LxStatusNfeName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusNfeValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
        }
        /// <summary>
        /// Shown with the label Situação da Nota Fiscal. It is serialized with EmitDefaultValue
        /// true, so the member is written even when its text is empty.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Situação da Nota Fiscal", Description = "", GroupName = "", AutoGenerateField = true, Order = 0)]
        [Editable(false)]
        public string LxStatusNfeName
        {
            get
            {
                if (LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = string.Empty;
                }
                else
                {
                    var vlString = LxStatusNfe.ToString();
                    var vlValores = GetLxStatusNfeValues();
                    // The status code's string form is the lookup key; with no match the name is
                    // empty rather than an error.
                    string vlDefault = vlValores.ContainsKey(vlString) ? vlValores[vlString] : string.Empty;

                    if (!vlDefault.Equals(_lxStatusNfeName))
                        _lxStatusNfeName = vlDefault;

                }
                return _lxStatusNfeName;
            }
            set
            {
                _lxStatusNfeName = value;
            }
        }
        /// <summary>
        /// Returns the LX_TIPO_NOTA_DEBITO dictionary searched by LxTipoNotaDebitoName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoNotaDebitoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_DEBITO.GetValues();
        }
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxTipoNotaDebitoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Tipo de Nota de Débito", Description = "", GroupName = "", AutoGenerateField = true, Order = 0)]
        [Editable(false)]
        public string LxTipoNotaDebitoName
        {
            get
            {
                // A null LxTipoNotaDebito gives an empty name, as with the other seven name
                // properties.
                if (LxTipoNotaDebito.IsNull())
                {
                    _lxTipoNotaDebitoName = string.Empty;
                }
                else
                {
                    var vlString = LxTipoNotaDebito.ToString();
                    var vlValores = GetLxTipoNotaDebitoValues();
                    // This is the last of the eight lookups and follows the same rule: a known
                    // code gives its dictionary text, and an unknown one gives an empty string.
                    string vlDefault = vlValores.ContainsKey(vlString) ? vlValores[vlString] : string.Empty;

                    if (!vlDefault.Equals(_lxTipoNotaDebitoName))
                        _lxTipoNotaDebitoName = vlDefault;

                }
                return _lxTipoNotaDebitoName;
            }
            set
            {
                // The stored text lasts only until the next read, which recomputes it from
                // LxTipoNotaDebito.
                _lxTipoNotaDebitoName = value;
            }
        }

        #endregion >>>>>>>>>>>>>>>>>>>>>>>

        #endregion >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>

    }
}
