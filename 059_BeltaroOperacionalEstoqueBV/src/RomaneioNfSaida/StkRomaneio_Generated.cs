/*
 * Turns ten coded fields of StkRomaneio into readable labels for serialization and display. Each
 * Name property has a matching Get...Values method. Its getter reads the code property, turns it
 * into a string with ToString, looks that string up in the dictionary the method returns, and
 * stores the result in a backing field before returning it. The label is worked out again on every
 * read, so it follows the current code. A null code, or a code that is not a key in the
 * dictionary, gives an empty string. LxFatorStkMovQtdeName and LxFatorStkMovValorName both look up
 * LX_FATOR_STK_MOV.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneio
    {
        /// <summary>
        /// LxFatorStkMovQtde
        /// </summary>
        /// <value>LxFatorStkMovQtde</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Fator de Mov. de Qtde", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFatorStkMovQtdeName
        {
            // Works out the label for LxFatorStkMovQtde on every read rather than trusting the
            // stored field, so the label stays in step with the code even when the code changes
            // after an earlier read.
            get
            {
                // The null check comes first so that ToString further down is only reached when
                // ObjectExtension.IsNull reports a value. This branch also resets any earlier
                // label to empty, so a code that was cleared does not leave an old label behind.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxFatorStkMovQtde))
                {
                    this._lxFatorStkMovQtdeName = string.Empty;
                }
                else
                {
                    // The dictionary is keyed by strings, so the code is matched by its ToString
                    // text. A code whose text differs from the stored key in case or format finds
                    // no entry.
                    string key = this.LxFatorStkMovQtde.ToString();
                    // Fetched again on each read through the public method below, so the getter
                    // and any outside caller see the same code-to-label pairs.
                    var dict = GetLxFatorStkMovQtdeValues();
                    // ContainsKey guards the indexer, which would throw KeyNotFoundException for a
                    // missing key. For example, if the code's text is "3" and the dictionary has
                    // no "3" key, the label is an empty string and no exception is raised.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    // The stored field ends up holding the looked-up value whether or not this
                    // comparison passes, so the returned label always equals the dictionary entry.
                    if (value != this._lxFatorStkMovQtdeName)
                        this._lxFatorStkMovQtdeName = value;
                }

                // Returns the field just written in one of the two branches above, never a value
                // left over from an earlier call.
                return this._lxFatorStkMovQtdeName;
            }
            // A value stored here only lasts until the next read, because the getter overwrites
            // the field from the current code each time.
            set
            {
                this._lxFatorStkMovQtdeName = value;
            }
        }

        /// <summary>
        /// Public, so other code can list the same code-to-label pairs that LxFatorStkMovQtdeName
        /// resolves against.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovQtdeValues()
        {
            // The same domain as GetLxFatorStkMovValorValues, so the quantity factor and the value
            // factor share one set of codes and labels.
            return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }

        /// <summary>
        /// LxFatorStkMovValor
        /// </summary>
        /// <value>LxFatorStkMovValor</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxFatorStkMovValorName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Fator de Mov. de Valor", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFatorStkMovValorName
        {
            // Same lookup as the quantity factor label but driven by LxFatorStkMovValor. The two
            // labels can differ only because their codes differ, since both read the same
            // dictionary.
            get
            {
                // A null LxFatorStkMovValor clears the stored label to empty, so no label from an
                // earlier code remains.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxFatorStkMovValor))
                {
                    this._lxFatorStkMovValorName = string.Empty;
                }
                else
                {
                    // Converts the factor code to the string form the domain dictionary uses as
                    // its key.
                    string key = this.LxFatorStkMovValor.ToString();
                    // Resolved through the method below rather than by naming the domain here,
                    // keeping this getter and external callers on one source.
                    var dict = GetLxFatorStkMovValorValues();
                    // A missing key gives an empty label instead of an exception.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    // Either way the field ends up equal to the looked-up value.
                    if (value != this._lxFatorStkMovValorName)
                        this._lxFatorStkMovValorName = value;
                }

                // The result is either empty or a label taken from LX_FATOR_STK_MOV.
                return this._lxFatorStkMovValorName;
            }
            set
            {
                // A value stored here is replaced on the next read of LxFatorStkMovValorName.
                this._lxFatorStkMovValorName = value;
            }
        }

        /// <summary>
        /// Exposes the code-to-label pairs used for LxFatorStkMovValorName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovValorValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }

        /// <summary>
        /// LxIndicadorIntermediador
        /// </summary>
        /// <value>LxIndicadorIntermediador</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxIndicadorIntermediadorName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Indicador Intermediador", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorIntermediadorName
        {
            // Resolves LxIndicadorIntermediador into its label from LX_INDICADOR_INTERMEDIADOR on
            // every read.
            get
            {
                // A null indicator gives an empty label and clears anything stored before.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxIndicadorIntermediador))
                {
                    this._lxIndicadorIntermediadorName = string.Empty;
                }
                else
                {
                    // The indicator's ToString text is the dictionary key, so its formatting has
                    // to match how the domain writes its keys.
                    string key = this.LxIndicadorIntermediador.ToString();
                    var dict = GetLxIndicadorIntermediadorValues();
                    // An unknown indicator code gives an empty label rather than throwing.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    if (value != this._lxIndicadorIntermediadorName)
                        this._lxIndicadorIntermediadorName = value;
                }

                // The label always reflects the indicator's value at the time of this read.
                return this._lxIndicadorIntermediadorName;
            }
            set
            {
                // Stored only until the getter runs again and overwrites it.
                this._lxIndicadorIntermediadorName = value;
            }
        }

        /// <summary>
        /// Public access to the intermediary-indicator pairs, the same ones the getter above reads.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorIntermediadorValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
        }

        /// <summary>
        /// LxIndicadorPresenca
        /// </summary>
        /// <value>LxIndicadorPresenca</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxIndicadorPresencaName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Indicador de Presença", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorPresencaName
        {
            // Resolves LxIndicadorPresenca into its label from LX_INDICADOR_PRESENCA, using the
            // same null, lookup and cache steps as the other labels.
            get
            {
                // A null presence indicator gives an empty label.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxIndicadorPresenca))
                {
                    this._lxIndicadorPresencaName = string.Empty;
                }
                else
                {
                    // The presence code is matched by its string form.
                    string key = this.LxIndicadorPresenca.ToString();
                    var dict = GetLxIndicadorPresencaValues();
                    // A code with no entry in LX_INDICADOR_PRESENCA gives an empty label.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    if (value != this._lxIndicadorPresencaName)
                        this._lxIndicadorPresencaName = value;
                }

                return this._lxIndicadorPresencaName;
            }
            set
            {
                // Replaced by the getter on the next read.
                this._lxIndicadorPresencaName = value;
            }
        }

        /// <summary>
        /// Exposes the presence-indicator pairs used by LxIndicadorPresencaName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
        }

        /// <summary>
        /// LxModalidadeFrete
        /// </summary>
        /// <value>LxModalidadeFrete</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxModalidadeFreteName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Modalidade do Frete", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxModalidadeFreteName
        {
            // Resolves LxModalidadeFrete into its label from LX_MODALIDADE_FRETE on every read.
            get
            {
                // With no freight mode set, the label is empty.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxModalidadeFrete))
                {
                    this._lxModalidadeFreteName = string.Empty;
                }
                else
                {
                    // For example, a freight mode whose ToString is "1" is looked up under the key
                    // "1".
                    string key = this.LxModalidadeFrete.ToString();
                    var dict = GetLxModalidadeFreteValues();
                    // If "1" is a key, its label is returned. If it is not, the label is empty.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    if (value != this._lxModalidadeFreteName)
                        this._lxModalidadeFreteName = value;
                }

                return this._lxModalidadeFreteName;
            }
            set
            {
                // Kept only until the next read recomputes it from LxModalidadeFrete.
                this._lxModalidadeFreteName = value;
            }
        }

        /// <summary>
        /// Exposes the freight-mode pairs that LxModalidadeFreteName resolves against.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// LxStatusDocumento
        /// </summary>
        /// <value>LxStatusDocumento</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxStatusDocumentoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Situação do Documento", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusDocumentoName
        {
            // Resolves LxStatusDocumento into its label. The lookup table is
            // LX_STATUS_DOCUMENTO_ROMANEIO, not a general document-status domain.
            get
            {
                // A null document status gives an empty label.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxStatusDocumento))
                {
                    this._lxStatusDocumentoName = string.Empty;
                }
                else
                {
                    // The status code's string form is the key into LX_STATUS_DOCUMENTO_ROMANEIO.
                    string key = this.LxStatusDocumento.ToString();
                    var dict = GetLxStatusDocumentoValues();
                    // An unknown status gives an empty label, the same result as a null status.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    if (value != this._lxStatusDocumentoName)
                        this._lxStatusDocumentoName = value;
                }

                return this._lxStatusDocumentoName;
            }
            set
            {
                // Overwritten by the getter on the next read.
                this._lxStatusDocumentoName = value;
            }
        }

        /// <summary>
        /// Exposes the document-status pairs used by LxStatusDocumentoName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusDocumentoValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
        }

        /// <summary>
        /// LxStatusNfe
        /// </summary>
        /// <value>LxStatusNfe</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxStatusNfeName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Situação da Nota Fiscal", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusNfeName
        {
            // Resolves LxStatusNfe into its label from LX_STATUS_NFE on every read.
            get
            {
                // A null invoice status gives an empty label.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxStatusNfe))
                {
                    this._lxStatusNfeName = string.Empty;
                }
                else
                {
                    // The invoice status is matched by its ToString text.
                    string key = this.LxStatusNfe.ToString();
                    var dict = GetLxStatusNfeValues();
                    // A status missing from LX_STATUS_NFE gives an empty label.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    if (value != this._lxStatusNfeName)
                        this._lxStatusNfeName = value;
                }

                return this._lxStatusNfeName;
            }
            set
            {
                // Replaced on the next read of LxStatusNfeName.
                this._lxStatusNfeName = value;
            }
        }

        /// <summary>
        /// Exposes the invoice-status pairs used by LxStatusNfeName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusNfeValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_NFE.GetValues();
        }

        /// <summary>
        /// LxStatusRomaneio
        /// </summary>
        /// <value>LxStatusRomaneio</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxStatusRomaneioName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Considera Estoque", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusRomaneioName
        {
            // Resolves LxStatusRomaneio into its label from LX_STATUS_ROMANEIO on every read.
            get
            {
                // A null LxStatusRomaneio gives an empty label.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxStatusRomaneio))
                {
                    this._lxStatusRomaneioName = string.Empty;
                }
                else
                {
                    // The code's string form is the key into LX_STATUS_ROMANEIO.
                    string key = this.LxStatusRomaneio.ToString();
                    var dict = GetLxStatusRomaneioValues();
                    // An unknown code gives an empty label.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    if (value != this._lxStatusRomaneioName)
                        this._lxStatusRomaneioName = value;
                }

                return this._lxStatusRomaneioName;
            }
            set
            {
                // Overwritten by the getter on the next read.
                this._lxStatusRomaneioName = value;
            }
        }

        /// <summary>
        /// Exposes the LX_STATUS_ROMANEIO pairs used by LxStatusRomaneioName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_ROMANEIO.GetValues();
        }

        /// <summary>
        /// LxTabelaValorizacaoPadrao
        /// </summary>
        /// <value>LxTabelaValorizacaoPadrao</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxTabelaValorizacaoPadraoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Tipo de Valorização", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTabelaValorizacaoPadraoName
        {
            // Resolves LxTabelaValorizacaoPadrao into its label. The lookup table is
            // LX_VALORIZACAO_PADRAO, whose name differs from the property's.
            get
            {
                // A null valuation code gives an empty label.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxTabelaValorizacaoPadrao))
                {
                    this._lxTabelaValorizacaoPadraoName = string.Empty;
                }
                else
                {
                    // The valuation code is matched by its ToString text.
                    string key = this.LxTabelaValorizacaoPadrao.ToString();
                    var dict = GetLxTabelaValorizacaoPadraoValues();
                    // A code missing from LX_VALORIZACAO_PADRAO gives an empty label.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    if (value != this._lxTabelaValorizacaoPadraoName)
                        this._lxTabelaValorizacaoPadraoName = value;
                }

                return this._lxTabelaValorizacaoPadraoName;
            }
            set
            {
                // Kept only until the next read recomputes it.
                this._lxTabelaValorizacaoPadraoName = value;
            }
        }

        /// <summary>
        /// Exposes the valuation pairs used by LxTabelaValorizacaoPadraoName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTabelaValorizacaoPadraoValues()
        {
            return Beltaro.Operacional.Estoque.BV.Domains.LX_VALORIZACAO_PADRAO.GetValues();
        }

        /// <summary>
        /// LxTipoEmissao
        /// </summary>
        /// <value>LxTipoEmissao</value>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = @"LxTipoEmissaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Tipo de Emissão", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoEmissaoName
        {
            // Resolves LxTipoEmissao into its label from LX_TIPO_EMISSAO on every read, following
            // the same steps as the other labels.
            get
            {
                // A null emission type gives an empty label.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxTipoEmissao))
                {
                    this._lxTipoEmissaoName = string.Empty;
                }
                else
                {
                    // The emission type's string form is the dictionary key.
                    string key = this.LxTipoEmissao.ToString();
                    var dict = GetLxTipoEmissaoValues();
                    // An emission type with no entry gives an empty label rather than an
                    // exception.
                    string value = dict.ContainsKey(key) ? dict[key] : string.Empty;
                    if (value != this._lxTipoEmissaoName)
                        this._lxTipoEmissaoName = value;
                }

                // Either empty or a label taken from LX_TIPO_EMISSAO.
                return this._lxTipoEmissaoName;
            }
            set
            {
                // Replaced on the next read of LxTipoEmissaoName.
                this._lxTipoEmissaoName = value;
            }
        }

        /// <summary>
        /// Exposes the emission-type pairs used by LxTipoEmissaoName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoEmissaoValues()
        {
            // A separate domain from the others in this file. Each getter reads only the
            // dictionary its own method returns.
            return Beltaro.Operacional.Estoque.BV.Domains.LX_TIPO_EMISSAO.GetValues();
        }
    }
}
