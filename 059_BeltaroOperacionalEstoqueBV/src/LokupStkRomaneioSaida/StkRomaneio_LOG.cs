/*
 * Adds to the StkRomaneio partial class a set of text properties that turn coded fields into the
 * descriptive names held in domain tables. Each Name property is paired with a Get...Values
 * method. The getter converts its code field to a string, gets a value-to-name dictionary from the
 * paired method, looks the code up, stores the result in a backing field and returns it. The
 * Get...Values methods forward to the static GetValues of a domain class, and the two
 * movement-factor fields share one domain. No call order is needed, because every read rebuilds
 * the name from the current code.
 */
namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Data.SqlClient;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Administrativo.BM;
	using Beltaro.Data;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	using System.Collections.Generic;

    public partial class StkRomaneio
    {
        /// <summary>
        /// Holds the text for the quantity movement factor code. XmlAttribute serializes it as an
        /// XML attribute, and DataMember publishes it under the same name with defaults emitted.
        /// Editable(false) marks it as not editable even though it has a setter. On every read the
        /// text is rebuilt from LxFatorStkMovQtde.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue=true)]
		[Display(Name="Fator de Mov. de Qtde", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxFatorStkMovQtdeName
		{
		    // Derives the name from the code on each read instead of trusting the backing field,
		    // so the result follows LxFatorStkMovQtde whenever that code changes.
		    get 
		    { 
                // A null code produces an empty string rather than null, so readers and
                // serializers always get a non-null value from this getter. It also clears a name
                // left over from an earlier non-null code.
                if (this.LxFatorStkMovQtde.IsNull())
                {
                    _lxFatorStkMovQtdeName = string.Empty;
                }
                else
                {
                    // The lookup key is the code's ToString() text, so it must match a dictionary
                    // key under that dictionary's comparer; a numeric code 3, for example, is
                    // looked up as the key "3".
                    string strLX_FATOR_STK_MOV =LxFatorStkMovQtde.ToString();
                    // The domain dictionary is requested again on every read through the paired
                    // method below, so nothing from an earlier read is reused.
                    Dictionary<string, string> DomainValues = this.GetLxFatorStkMovQtdeValues();
                    // A code absent from the domain maps to an empty string instead of raising
                    // KeyNotFoundException. For example, a code with an entry returns that entry's
                    // name, while a code with no entry returns "".
                    var tempValue_LX_FATOR_STK_MOV = DomainValues.ContainsKey(strLX_FATOR_STK_MOV) ? DomainValues[strLX_FATOR_STK_MOV] : string.Empty;
                    // The comparison only skips a redundant write; either way the field ends up
                    // equal to the name just looked up.
                    if (tempValue_LX_FATOR_STK_MOV != this._lxFatorStkMovQtdeName)
                    {
                        // This also replaces any text that was stored earlier through the setter.
                        _lxFatorStkMovQtdeName = tempValue_LX_FATOR_STK_MOV;
                    }
                }
		        // At this point the backing field holds either this read's lookup result or the
		        // empty string from the null branch.
		        return _lxFatorStkMovQtdeName; 
		    }
			// The setter stores text directly, but that text lasts only until the next read, which
			// replaces it with the name derived from LxFatorStkMovQtde.
			set
			{
				_lxFatorStkMovQtdeName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxFatorStkMovQtdeValues, referenciado no atributo LxFatorStkMovQtde
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			// Resolves codes against LX_FATOR_STK_MOV, the same domain used by
			// GetLxFatorStkMovValorValues, so both factor fields map codes through one table.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues();
			
		}

        /// <summary>
        /// Holds the text for the value movement factor code, built from LxFatorStkMovValor with
        /// the same null, lookup and missing-key rules as the quantity factor above.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue=true)]
		[Display(Name="Fator de Mov. de Valor", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxFatorStkMovValorName
		{
		    get 
		    { 
                // The null test comes before ToString, so a null code is never converted and the
                // name falls back to "".
                if (this.LxFatorStkMovValor.IsNull())
                {
                    _lxFatorStkMovValorName = string.Empty;
                }
                else
                {
                    // The local keeps the domain's name although the source is the value factor,
                    // because both factor fields share LX_FATOR_STK_MOV.
                    string strLX_FATOR_STK_MOV =LxFatorStkMovValor.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxFatorStkMovValorValues();
                    // The same numeric code on the quantity and value factors yields the same
                    // name, since both look it up in one domain dictionary.
                    var tempValue_LX_FATOR_STK_MOV = DomainValues.ContainsKey(strLX_FATOR_STK_MOV) ? DomainValues[strLX_FATOR_STK_MOV] : string.Empty;
                    if (tempValue_LX_FATOR_STK_MOV != this._lxFatorStkMovValorName)
                    {
                        _lxFatorStkMovValorName = tempValue_LX_FATOR_STK_MOV;
                    }
                }
		        return _lxFatorStkMovValorName; 
		    }
			set
			{
				// Any text assigned here is overwritten on the next get by the name derived from
				// LxFatorStkMovValor.
				_lxFatorStkMovValorName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxFatorStkMovValorValues, referenciado no atributo LxFatorStkMovValor
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			// Shares its domain with GetLxFatorStkMovQtdeValues, so adding or renaming a code in
			// LX_FATOR_STK_MOV changes both factor names at once.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues();
			
		}

        /// <summary>
        /// Holds the name for the intermediary indicator code, resolved against
        /// LX_INDICADOR_INTERMEDIADOR on each read.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxIndicadorIntermediadorName", EmitDefaultValue=true)]
		[Display(Name="Indicador Intermediador", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxIndicadorIntermediadorName
		{
		    get 
		    { 
                // Resetting to "" when the code is null keeps the name from showing the text of a
                // previous indicator value.
                if (this.LxIndicadorIntermediador.IsNull())
                {
                    _lxIndicadorIntermediadorName = string.Empty;
                }
                else
                {
                    string strLX_INDICADOR_INTERMEDIADOR =LxIndicadorIntermediador.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxIndicadorIntermediadorValues();
                    // An indicator code not listed in the domain yields "", the same result as a
                    // null code, so readers cannot tell the two cases apart from this property
                    // alone.
                    var tempValue_LX_INDICADOR_INTERMEDIADOR = DomainValues.ContainsKey(strLX_INDICADOR_INTERMEDIADOR) ? DomainValues[strLX_INDICADOR_INTERMEDIADOR] : string.Empty;
                    if (tempValue_LX_INDICADOR_INTERMEDIADOR != this._lxIndicadorIntermediadorName)
                    {
                        _lxIndicadorIntermediadorName = tempValue_LX_INDICADOR_INTERMEDIADOR;
                    }
                }
		        return _lxIndicadorIntermediadorName; 
		    }
			set
			{
				// The setter does not change LxIndicadorIntermediador, so a name written here is
				// not kept past the next read.
				_lxIndicadorIntermediadorName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxIndicadorIntermediadorValues, referenciado no atributo LxIndicadorIntermediador
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
		{
			// The keys of this dictionary are the string forms of the indicator codes, and its
			// values are the names this property returns.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
			
		}

        /// <summary>
        /// Holds the name for the presence indicator code, taken from the LX_INDICADOR_PRESENCA
        /// domain through the paired method below.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue=true)]
		[Display(Name="Indicador de Presença", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxIndicadorPresencaName
		{
		    get 
		    { 
                // A null presence code short-circuits the lookup, and the domain dictionary is not
                // requested at all in that case.
                if (this.LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = string.Empty;
                }
                else
                {
                    string strLX_INDICADOR_PRESENCA =LxIndicadorPresenca.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxIndicadorPresencaValues();
                    // For example, if the domain maps "1" to a name and LxIndicadorPresenca
                    // converts to "1", that name is returned; a code that converts to "7" with no
                    // entry returns "".
                    var tempValue_LX_INDICADOR_PRESENCA = DomainValues.ContainsKey(strLX_INDICADOR_PRESENCA) ? DomainValues[strLX_INDICADOR_PRESENCA] : string.Empty;
                    if (tempValue_LX_INDICADOR_PRESENCA != this._lxIndicadorPresencaName)
                    {
                        _lxIndicadorPresencaName = tempValue_LX_INDICADOR_PRESENCA;
                    }
                }
		        return _lxIndicadorPresencaName; 
		    }
			set
			{
				// The value stored here is kept only until the getter runs again.
				_lxIndicadorPresencaName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxIndicadorPresencaValues, referenciado no atributo LxIndicadorPresenca
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			// This is the only source of presence names; changes to LX_INDICADOR_PRESENCA show up
			// here on the next read without any refresh call.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
			
		}

        /// <summary>
        /// Holds the name for the freight modality code, resolved through LX_MODALIDADE_FRETE each
        /// time it is read.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue=true)]
		[Display(Name="Modalidade do Frete", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxModalidadeFreteName
		{
		    get 
		    { 
                // Returns "" for a null freight modality, so an unset modality is shown as blank
                // rather than as an error.
                if (this.LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = string.Empty;
                }
                else
                {
                    string strLX_MODALIDADE_FRETE =LxModalidadeFrete.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxModalidadeFreteValues();
                    // The code text must match a key produced by LX_MODALIDADE_FRETE.GetValues; a
                    // mismatch in formatting gives "" rather than an exception.
                    var tempValue_LX_MODALIDADE_FRETE = DomainValues.ContainsKey(strLX_MODALIDADE_FRETE) ? DomainValues[strLX_MODALIDADE_FRETE] : string.Empty;
                    if (tempValue_LX_MODALIDADE_FRETE != this._lxModalidadeFreteName)
                    {
                        _lxModalidadeFreteName = tempValue_LX_MODALIDADE_FRETE;
                    }
                }
		        return _lxModalidadeFreteName; 
		    }
			set
			{
				// A freight name set here is replaced by the looked-up name the next time it is
				// read.
				_lxModalidadeFreteName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxModalidadeFreteValues, referenciado no atributo LxModalidadeFrete
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			// Forwards to the freight modality domain with no filtering or caching of its own.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
			
		}

        /// <summary>
        /// Holds the name for the document status code. Its domain is LX_STATUS_DOCUMENTO_ROMANEIO,
        /// not a class named after the property.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxStatusDocumentoName", EmitDefaultValue=true)]
		[Display(Name="Situação do Documento", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxStatusDocumentoName
		{
		    get 
		    { 
                // A null document status resets the cached name to "" before returning.
                if (this.LxStatusDocumento.IsNull())
                {
                    _lxStatusDocumentoName = string.Empty;
                }
                else
                {
                    string strLX_STATUS_DOCUMENTO =LxStatusDocumento.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxStatusDocumentoValues();
                    // Status codes missing from LX_STATUS_DOCUMENTO_ROMANEIO produce "", so a
                    // newly added status code shows as blank until the domain lists it.
                    var tempValue_LX_STATUS_DOCUMENTO = DomainValues.ContainsKey(strLX_STATUS_DOCUMENTO) ? DomainValues[strLX_STATUS_DOCUMENTO] : string.Empty;
                    if (tempValue_LX_STATUS_DOCUMENTO != this._lxStatusDocumentoName)
                    {
                        _lxStatusDocumentoName = tempValue_LX_STATUS_DOCUMENTO;
                    }
                }
		        return _lxStatusDocumentoName; 
		    }
			set
			{
				// Assigning here does not alter LxStatusDocumento, and the next read recomputes
				// the name from that code.
				_lxStatusDocumentoName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxStatusDocumentoValues, referenciado no atributo LxStatusDocumento
		/// </summary>
		public Dictionary<string, string> GetLxStatusDocumentoValues()
		{
			// Uses the romaneio-specific document status domain; changing this call changes which
			// table every document status name comes from.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
			
		}

        /// <summary>
        /// Holds the name for the electronic invoice status code, taken from LX_STATUS_NFE.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue=true)]
		[Display(Name="Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxStatusNfeName
		{
		    get 
		    { 
                // A null invoice status gives "" and skips the domain call.
                if (this.LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = string.Empty;
                }
                else
                {
                    string strLX_STATUS_NFE =LxStatusNfe.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxStatusNfeValues();
                    // A code not present in LX_STATUS_NFE also yields "", the same result as a
                    // null status.
                    var tempValue_LX_STATUS_NFE = DomainValues.ContainsKey(strLX_STATUS_NFE) ? DomainValues[strLX_STATUS_NFE] : string.Empty;
                    if (tempValue_LX_STATUS_NFE != this._lxStatusNfeName)
                    {
                        _lxStatusNfeName = tempValue_LX_STATUS_NFE;
                    }
                }
		        return _lxStatusNfeName; 
		    }
			set
			{
				// Text set here is discarded on the next read in favour of the name derived from
				// LxStatusNfe.
				_lxStatusNfeName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxStatusNfeValues, referenciado no atributo LxStatusNfe
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
			// Forwards to LX_STATUS_NFE and returns its dictionary unchanged.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_NFE.GetValues();
			
		}

        /// <summary>
        /// Holds the name for the romaneio status code, read from the LX_STATUS_ROMANEIO domain.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue=true)]
		[Display(Name="Considera Estoque", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxStatusRomaneioName
		{
		    get 
		    { 
                // A null romaneio status clears the name to "".
                if (this.LxStatusRomaneio.IsNull())
                {
                    _lxStatusRomaneioName = string.Empty;
                }
                else
                {
                    string strLX_STATUS_ROMANEIO =LxStatusRomaneio.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxStatusRomaneioValues();
                    // As in the other properties, a missing key falls back to "" instead of
                    // leaving the previous name in place.
                    var tempValue_LX_STATUS_ROMANEIO = DomainValues.ContainsKey(strLX_STATUS_ROMANEIO) ? DomainValues[strLX_STATUS_ROMANEIO] : string.Empty;
                    if (tempValue_LX_STATUS_ROMANEIO != this._lxStatusRomaneioName)
                    {
                        _lxStatusRomaneioName = tempValue_LX_STATUS_ROMANEIO;
                    }
                }
		        return _lxStatusRomaneioName; 
		    }
			set
			{
				// The setter only writes the backing field; LxStatusRomaneio remains the source of
				// truth on the next get.
				_lxStatusRomaneioName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxStatusRomaneioValues, referenciado no atributo LxStatusRomaneio
		/// </summary>
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
			// Forwards to LX_STATUS_ROMANEIO, which is separate from the document status domain
			// used by GetLxStatusDocumentoValues.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_ROMANEIO.GetValues();
			
		}

        /// <summary>
        /// Holds the name for the default valuation table code. Its domain is
        /// LX_VALORIZACAO_PADRAO, whose name differs from the property's.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxTabelaValorizacaoPadraoName", EmitDefaultValue=true)]
		[Display(Name="Tipo de Valorização", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxTabelaValorizacaoPadraoName
		{
		    get 
		    { 
                // A null valuation code yields "" and leaves the domain untouched.
                if (this.LxTabelaValorizacaoPadrao.IsNull())
                {
                    _lxTabelaValorizacaoPadraoName = string.Empty;
                }
                else
                {
                    // The local is named after LX_VALORIZACAO_PADRAO, the domain queried, while
                    // its value comes from LxTabelaValorizacaoPadrao.
                    string strLX_VALORIZACAO_PADRAO =LxTabelaValorizacaoPadrao.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxTabelaValorizacaoPadraoValues();
                    // A valuation code without an entry in LX_VALORIZACAO_PADRAO produces "".
                    var tempValue_LX_VALORIZACAO_PADRAO = DomainValues.ContainsKey(strLX_VALORIZACAO_PADRAO) ? DomainValues[strLX_VALORIZACAO_PADRAO] : string.Empty;
                    if (tempValue_LX_VALORIZACAO_PADRAO != this._lxTabelaValorizacaoPadraoName)
                    {
                        _lxTabelaValorizacaoPadraoName = tempValue_LX_VALORIZACAO_PADRAO;
                    }
                }
		        return _lxTabelaValorizacaoPadraoName; 
		    }
			set
			{
				// A name stored here lasts only until the next read recomputes it from
				// LxTabelaValorizacaoPadrao.
				_lxTabelaValorizacaoPadraoName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxTabelaValorizacaoPadraoValues, referenciado no atributo LxTabelaValorizacaoPadrao
		/// </summary>
		public Dictionary<string, string> GetLxTabelaValorizacaoPadraoValues()
		{
			// Changing the domain class here changes which names every valuation code resolves to.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_VALORIZACAO_PADRAO.GetValues();
			
		}

        /// <summary>
        /// Holds the name for the emission type code, resolved through LX_TIPO_EMISSAO.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name = "LxTipoEmissaoName", EmitDefaultValue=true)]
		[Display(Name="Tipo de Emissão", Description = "", Order = 0, AutoGenerateField=true, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [Editable(false)]
		public string LxTipoEmissaoName
		{
		    get 
		    { 
                // A null emission type produces "" rather than a lookup.
                if (this.LxTipoEmissao.IsNull())
                {
                    _lxTipoEmissaoName = string.Empty;
                }
                else
                {
                    string strLX_TIPO_EMISSAO =LxTipoEmissao.ToString();
                    Dictionary<string, string> DomainValues = this.GetLxTipoEmissaoValues();
                    // An emission type code absent from LX_TIPO_EMISSAO returns "", matching the
                    // null case.
                    var tempValue_LX_TIPO_EMISSAO = DomainValues.ContainsKey(strLX_TIPO_EMISSAO) ? DomainValues[strLX_TIPO_EMISSAO] : string.Empty;
                    if (tempValue_LX_TIPO_EMISSAO != this._lxTipoEmissaoName)
                    {
                        _lxTipoEmissaoName = tempValue_LX_TIPO_EMISSAO;
                    }
                }
		        return _lxTipoEmissaoName; 
		    }
			set
			{
				// Writing here does not touch LxTipoEmissao, so the next read overwrites this
				// text.
				_lxTipoEmissaoName = value;
            }
		}
		/// <summary>
		/// Retorna o dicionário no formato (Value, Name) com os valores do domínio LxTipoEmissaoValues, referenciado no atributo LxTipoEmissao
		/// </summary>
		public Dictionary<string, string> GetLxTipoEmissaoValues()
		{
			// Forwards to LX_TIPO_EMISSAO; like the other Get...Values methods, it is called on
			// every read of its Name property.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_TIPO_EMISSAO.GetValues();
			
		}
    }
}
