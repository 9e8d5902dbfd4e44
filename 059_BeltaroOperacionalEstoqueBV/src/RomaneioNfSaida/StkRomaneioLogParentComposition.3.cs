/*
 * Holds part of a persisted entity that extends Beltaro.Data.Entity. It exposes three optional
 * money amounts, registers how the log entity's properties map to storage columns, and turns
 * stored coded values into display labels. Each amount setter runs validation and raises change
 * notifications around the assignment. CreateMetaDataMaps adds to the metadata list from the base
 * class rather than replacing it. Each label property reads its code, converts it to a string key
 * and looks that key up in a dictionary from a domain class. No label is cached between reads.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.Domains;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneioLogParentComposition : Beltaro.Data.Entity
    {
        #region Properties
        /// <summary>
        /// Optional expense amount. EmitDefaultValue is true, so a null is still written when
        /// serialized rather than left out. The FunctionalPoint metadata declares precision 15 with
        /// 2 decimals, N2 display and nulls allowed. The setter does not round or check the range
        /// itself, so any such limit is applied only by ValidateProperty or later persistence.
        /// </summary>
        [DataMember(IsRequired=false, Name="ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Valor Despesa", Description="", Order =18, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
        public decimal? ValorDespesa
        {
            // Returns the backing field as stored, with no conversion; null means no expense
            // amount has been set.
            get
            {
                return _ValorDespesa;
            }
            // A setter call only has an effect when the value really differs. Validation comes
            // first, then the changing notification, the assignment and the changed notification,
            // in that order.
            set
            {
                // Uses lifted nullable decimal equality. Null against null is equal, so nothing
                // happens; null against 0 differs, so the write proceeds. Decimal equality ignores
                // scale, so setting 10.50 when 10.5 is stored counts as no change, and the stored
                // 10.5 keeps its original scale.
                if (_ValorDespesa != value)
                {
                    // Validates the incoming value before anything is raised or stored. If
                    // ValidateProperty throws, the field keeps its old value and neither
                    // notification fires.
                    ValidateProperty("ValorDespesa", value);
                    // Raised while the old value is still in the field, so handlers of the
                    // changing notification can still read the previous amount.
                    RaiseDataMemberChanging("ValorDespesa");
                    // The assignment sits between the two notifications. Moving it before
                    // RaiseDataMemberChanging would let changing handlers see the new value too
                    // early.
                    _ValorDespesa = value;
                    // Raised only after the field is updated, so handlers reading ValorDespesa
                    // here get the new amount.
                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        /// <summary>
        /// Optional freight amount. It has the same 15,2 precision, N2 format and null-allowed
        /// metadata as ValorDespesa, with display order 19.
        /// </summary>
        [DataMember(IsRequired=false, Name="ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Valor Frete", Description="", Order =19, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
        public decimal? ValorFrete
        {
            get
            {
                return _ValorFrete;
            }
            set
            {
                // Same change test as the expense amount: null to null is skipped, and 5.0 to 5.00
                // is treated as unchanged because decimal equality ignores scale.
                if (_ValorFrete != value)
                {
                    // Validation runs against the new value first; if it throws, the notifications
                    // and the assignment are skipped.
                    ValidateProperty("ValorFrete", value);
                    // Changing is raised before the write and Changed after it, so observers see
                    // old and then new values in that order.
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// Optional insurance amount, at display order 20 after expense and freight. It is nullable
        /// with 2 decimal places like the other two amounts.
        /// </summary>
        [DataMember(IsRequired=false, Name="ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Valor Seguro", Description="", Order =20, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
        public decimal? ValorSeguro
        {
            get
            {
                return _ValorSeguro;
            }
            set
            {
                // Skips the whole validate-and-notify sequence when the incoming value equals the
                // stored one, so repeated assignments of the same amount raise no events.
                if (_ValorSeguro != value)
                {
                    // The property name passed here must match the property so validation
                    // attributes and notifications refer to the same member.
                    ValidateProperty("ValorSeguro", value);
                    RaiseDataMemberChanging("ValorSeguro");
                    // Written only after validation and the changing notification have both
                    // completed without an exception.
                    _ValorSeguro = value;
                    RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        #endregion
        #region Extended Properties
        /// <summary>
        /// Builds the property-to-column mapping for the STK_ROMANEIO_LOG entity set. It starts
        /// from the base list and either finds the existing entry for that set or creates one, then
        /// appends six property maps. Source is the CLR property name and Target the column name.
        /// The returned list includes every base entry plus the log entry.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list, so mappings registered by the base class for other entity
            // sets are kept in the result.
            var maps = base.CreateMetaDataMaps();
            // Matches on the exact qualified set name. If several entries share that name, only
            // the first one receives the property maps added below.
            var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_LOG").FirstOrDefault();
            // When the base class has no entry for the log set, a new one is created; otherwise
            // the existing entry is extended and keeps its own CheckExistence and entity type
            // settings.
            if (map == null)
            {
                // A newly created entry ties the set name to the STK_ROMANEIO_LOG entity type and
                // has CheckExistence set to false.
                map = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.Operacional.BM.STK_ROMANEIO_LOG),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG"
                };
                // Adding the new entry to the list is what makes it part of the returned result;
                // without this, the property maps below would be attached to an object nobody
                // receives.
                maps.Add(map);
            }

            // This line and the next three map ordinary columns (date-time, description, user id,
            // user name). All are updatable, and none is a key or foreign key.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_LOG.DATA_HORA", Source = "DataHora", Target = "DATA_HORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG" });
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_LOG.DESCRICAO", Source = "Descricao", Target = "DESCRICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG" });
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_LOG.ID_USUARIO", Source = "IdUsuario", Target = "ID_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG" });
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_LOG.NOME_USUARIO", Source = "NomeUsuario", Target = "NOME_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG" });
            // The only entry marked IsKey, which maps IdStkRomaneioLog to ID_STK_ROMANEIO_LOG.
            // TargetKeyName is set explicitly to an empty string.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG", Source = "IdStkRomaneioLog", Target = "ID_STK_ROMANEIO_LOG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG" });
            // The foreign-key entry. It sits in the log map, but its QualifiedEntitySetName and
            // RelationPropertyName name the STK_ROMANEIO set, and its EdmKey has the three-part
            // form log.romaneio.column.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // Returns the same list obtained from the base call, now holding the log entry and its
            // six property maps.
            return maps;
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxFatorStkMovQtdeName
        /// </summary>
        /// <returns>A Dictionary with LxFatorStkMovQtdeName values</returns>
        public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
        {
            // Gets its code-to-label dictionary from LX_FATOR_STK_MOV, the same source
            // GetLxFatorStkMovValorValues uses. Quantity and value factors therefore share one set
            // of labels.
            return LX_FATOR_STK_MOV.GetValues();
        }

        /// <summary>
        /// LxFatorStkMovQtdeName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Fator de Mov. de Qtde", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFatorStkMovQtdeName
        {
            // Recomputes the label on every read from LxFatorStkMovQtde alone. The result depends
            // only on that code: a value written through the setter is overwritten by the next
            // read. A null code gives an empty string, and so does a code with no entry in the
            // dictionary.
            get
            {
                // IsNull is checked first so that ToString is never called on a missing code.
                if (LxFatorStkMovQtde.IsNull())
                {
                    _lxFatorStkMovQtdeName = string.Empty;
                }
                else
                {
                    // The code's ToString output is the lookup key, so dictionary keys must match
                    // it exactly. For example, a code of 2 looks up "2", and with a default
                    // Dictionary comparer the match is ordinal and case-sensitive.
                    string value = LxFatorStkMovQtde.ToString();
                    // The dictionary is fetched again on each read, with nothing cached in the
                    // entity.
                    Dictionary<string, string> values = GetLxFatorStkMovQtdeValues();
                    // ContainsKey guards the indexer, so a code with no label yields an empty
                    // string instead of a KeyNotFoundException.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    // Whether or not this branch runs, the backing field ends up equal to name
                    // before it is returned.
                    if (name != _lxFatorStkMovQtdeName)
                        _lxFatorStkMovQtdeName = name;
                }
                return _lxFatorStkMovQtdeName;
            }
            set
            {
                _lxFatorStkMovQtdeName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxFatorStkMovValorName
        /// </summary>
        /// <returns>A Dictionary with LxFatorStkMovValorName values</returns>
        public Dictionary<string, string> GetLxFatorStkMovValorValues()
        {
            // Returns the LX_FATOR_STK_MOV dictionary, identical to the quantity factor's source.
            return LX_FATOR_STK_MOV.GetValues();
        }

        /// <summary>
        /// LxFatorStkMovValorName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxFatorStkMovValorName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Fator de Mov. de Valor", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFatorStkMovValorName
        {
            // Works like LxFatorStkMovQtdeName but reads LxFatorStkMovValor. The two labels use
            // the same dictionary, so equal codes always give equal labels.
            get
            {
                // A null value factor clears the label to an empty string on each read.
                if (LxFatorStkMovValor.IsNull())
                {
                    _lxFatorStkMovValorName = string.Empty;
                }
                else
                {
                    // String form of the value factor code used as the key into the shared factor
                    // dictionary.
                    string value = LxFatorStkMovValor.ToString();
                    Dictionary<string, string> values = GetLxFatorStkMovValorValues();
                    // An unknown code maps to an empty string rather than raising an error.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (name != _lxFatorStkMovValorName)
                        _lxFatorStkMovValorName = name;
                }
                return _lxFatorStkMovValorName;
            }
            set
            {
                _lxFatorStkMovValorName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxIndicadorIntermediadorName
        /// </summary>
        /// <returns>A Dictionary with LxIndicadorIntermediadorName values</returns>
        public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
        {
            // Label source for the intermediary indicator, taken from LX_INDICADOR_INTERMEDIADOR.
            return LX_INDICADOR_INTERMEDIADOR.GetValues();
        }

        /// <summary>
        /// LxIndicadorIntermediadorName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxIndicadorIntermediadorName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Indicador Intermediador", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorIntermediadorName
        {
            // Label for LxIndicadorIntermediador, rebuilt from the code on every read; null or
            // unknown codes return an empty string.
            get
            {
                if (LxIndicadorIntermediador.IsNull())
                {
                    _lxIndicadorIntermediadorName = string.Empty;
                }
                else
                {
                    // The key is the ToString form of the intermediary indicator code.
                    string value = LxIndicadorIntermediador.ToString();
                    Dictionary<string, string> values = GetLxIndicadorIntermediadorValues();
                    // Looks the key up in the intermediary dictionary, with an empty fallback when
                    // it is missing.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (name != _lxIndicadorIntermediadorName)
                        _lxIndicadorIntermediadorName = name;
                }
                return _lxIndicadorIntermediadorName;
            }
            set
            {
                _lxIndicadorIntermediadorName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxIndicadorPresencaName
        /// </summary>
        /// <returns>A Dictionary with LxIndicadorPresencaName values</returns>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            // Label source for the presence indicator, taken from LX_INDICADOR_PRESENCA.
            return LX_INDICADOR_PRESENCA.GetValues();
        }

        /// <summary>
        /// LxIndicadorPresencaName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Indicador de Presença", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorPresencaName
        {
            // Label for LxIndicadorPresenca, derived on each read in the same way as the other
            // label properties.
            get
            {
                if (LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = string.Empty;
                }
                else
                {
                    // The code is converted to its string form so it can index the string-keyed
                    // presence dictionary.
                    string value = LxIndicadorPresenca.ToString();
                    Dictionary<string, string> values = GetLxIndicadorPresencaValues();
                    // Missing keys produce an empty label.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (name != _lxIndicadorPresencaName)
                        _lxIndicadorPresencaName = name;
                }
                return _lxIndicadorPresencaName;
            }
            set
            {
                _lxIndicadorPresencaName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxModalidadeFreteName
        /// </summary>
        /// <returns>A Dictionary with LxModalidadeFreteName values</returns>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            // Label source for the freight mode, taken from LX_MODALIDADE_FRETE.
            return LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// LxModalidadeFreteName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Modalidade do Frete", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxModalidadeFreteName
        {
            // Label for LxModalidadeFrete: empty when the code is null or has no entry, otherwise
            // the dictionary text.
            get
            {
                if (LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = string.Empty;
                }
                else
                {
                    // Freight mode code converted to the string key.
                    string value = LxModalidadeFrete.ToString();
                    Dictionary<string, string> values = GetLxModalidadeFreteValues();
                    // Lookup with an empty-string fallback for codes not in the freight mode
                    // dictionary.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (name != _lxModalidadeFreteName)
                        _lxModalidadeFreteName = name;
                }
                return _lxModalidadeFreteName;
            }
            set
            {
                _lxModalidadeFreteName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxStatusDocumentoName
        /// </summary>
        /// <returns>A Dictionary with LxStatusDocumentoName values</returns>
        public Dictionary<string, string> GetLxStatusDocumentoValues()
        {
            // The dictionary comes from LX_STATUS_DOCUMENTO_ROMANEIO, whose name differs from the
            // property it labels.
            return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
        }

        /// <summary>
        /// LxStatusDocumentoName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxStatusDocumentoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Situação do Documento", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusDocumentoName
        {
            // Label for LxStatusDocumento, looked up in the document status dictionary. The setter
            // has no lasting effect because every read recomputes the label.
            get
            {
                if (LxStatusDocumento.IsNull())
                {
                    _lxStatusDocumentoName = string.Empty;
                }
                else
                {
                    // Document status code turned into the string key.
                    string value = LxStatusDocumento.ToString();
                    Dictionary<string, string> values = GetLxStatusDocumentoValues();
                    // A status code absent from the dictionary gives an empty label.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (name != _lxStatusDocumentoName)
                        _lxStatusDocumentoName = name;
                }
                return _lxStatusDocumentoName;
            }
            set
            {
                _lxStatusDocumentoName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxStatusNfeName
        /// </summary>
        /// <returns>A Dictionary with LxStatusNfeName values</returns>
        public Dictionary<string, string> GetLxStatusNfeValues()
        {
            // Label source for the NF-e status, taken from LX_STATUS_NFE.
            return LX_STATUS_NFE.GetValues();
        }

        /// <summary>
        /// LxStatusNfeName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxStatusNfeName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Situação da Nota Fiscal", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusNfeName
        {
            // Label for LxStatusNfe, recomputed on each read; null or unmatched codes yield an
            // empty string.
            get
            {
                if (LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = string.Empty;
                }
                else
                {
                    // NF-e status code converted to the key.
                    string value = LxStatusNfe.ToString();
                    Dictionary<string, string> values = GetLxStatusNfeValues();
                    // Missing NF-e status keys fall back to an empty string.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (name != _lxStatusNfeName)
                        _lxStatusNfeName = name;
                }
                return _lxStatusNfeName;
            }
            set
            {
                _lxStatusNfeName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxStatusRomaneioName
        /// </summary>
        /// <returns>A Dictionary with LxStatusRomaneioName values</returns>
        public Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            // Label source for the romaneio status, taken from LX_STATUS_ROMANEIO.
            return LX_STATUS_ROMANEIO.GetValues();
        }

        /// <summary>
        /// LxStatusRomaneioName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxStatusRomaneioName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Considera Estoque", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusRomaneioName
        {
            // Label for LxStatusRomaneio. Its Display caption is "Considera Estoque", but its text
            // still comes from the romaneio status dictionary keyed by the status code.
            get
            {
                if (LxStatusRomaneio.IsNull())
                {
                    _lxStatusRomaneioName = string.Empty;
                }
                else
                {
                    // Romaneio status code converted to its string key.
                    string value = LxStatusRomaneio.ToString();
                    Dictionary<string, string> values = GetLxStatusRomaneioValues();
                    // An unmatched status code gives an empty label.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (name != _lxStatusRomaneioName)
                        _lxStatusRomaneioName = name;
                }
                return _lxStatusRomaneioName;
            }
            set
            {
                _lxStatusRomaneioName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxTabelaValorizacaoPadraoName
        /// </summary>
        /// <returns>A Dictionary with LxTabelaValorizacaoPadraoName values</returns>
        public Dictionary<string, string> GetLxTabelaValorizacaoPadraoValues()
        {
            // The dictionary comes from LX_VALORIZACAO_PADRAO, whose name does not follow the
            // property name the way most of the others do.
            return LX_VALORIZACAO_PADRAO.GetValues();
        }

        /// <summary>
        /// LxTabelaValorizacaoPadraoName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxTabelaValorizacaoPadraoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Tipo de Valorização", Description="", Order =0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTabelaValorizacaoPadraoName
        {
            // Label for LxTabelaValorizacaoPadrao, derived on every read from the valuation code.
            get
            {
                if (LxTabelaValorizacaoPadrao.IsNull())
                {
                    _lxTabelaValorizacaoPadraoName = string.Empty;
                }
                else
                {
                    // Valuation code converted to the string key.
                    string value = LxTabelaValorizacaoPadrao.ToString();
                    Dictionary<string, string> values = GetLxTabelaValorizacaoPadraoValues();
                    // A valuation code with no entry maps to an empty string.
                    string name = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (name != _lxTabelaValorizacaoPadraoName)
                        _lxTabelaValorizacaoPadraoName = name;
                }
                return _lxTabelaValorizacaoPadraoName;
            }
            set
            {
                _lxTabelaValorizacaoPadraoName = value;
            }
        }

        /// <summary>
        /// Returns Dictionary with values for the property LxTipoEmissaoName
        /// </summary>
        /// <returns>A Dictionary with LxTipoEmissaoName values</returns>
        public Dictionary<string, string> GetLxTipoEmissaoValues()
        {
            // Returns the emission type dictionary from LX_TIPO_EMISSAO, fetched anew on each call
            // like the other label sources.
            return LX_TIPO_EMISSAO.GetValues();
        }
        #endregion
    }
}
