/*
 * Turns the coded fields of a payment entity into display text for binding and serialization. Each
 * field has two members that work together. A Get...Values method returns a code-to-text
 * dictionary from a domain type's GetValues. The matching ...Name property calls ToString on its
 * coded field, looks that string up, and stores the text in a backing field before returning it. A
 * null code or a code absent from the dictionary gives an empty string. Getter and setter share
 * the backing field, but the getter recomputes it on every read, so text written through the
 * setter lasts only until the next read.
 */
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	///<summary>
	///Ponto Funcional: Pagamentos
	///Nome da Entidade no Edm:LNF_NOTA_FISCAL_PAGAMENTO
	///</summary>
    public partial class LnfNotaFiscalPagamentoParentComposition : Beltaro.Data.Entity 
    {
		
		/// <summary>
		/// Description text for LxTipoIntegracaoPagamentoCartao, serialized as an XML attribute and
		/// marked not editable. The FunctionalPoint string names ComboBox as the object class and
		/// sets ExcludedAsFilter to true.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxTipoIntegracaoPagamentoCartaoName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Tipo de Integração para Pagamento", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoIntegracaoPagamentoCartaoName {
			// The getter recomputes on every read, so the result follows the current code rather
			// than any text assigned earlier.
			get {
				// A null code short-circuits to empty text without fetching the dictionary.
				if(LxTipoIntegracaoPagamentoCartao.IsNull()) {
					_lxTipoIntegracaoPagamentoCartaoName = string.Empty;
				}
				else {
					// Codes are matched by their string form, so dictionary keys must equal what
					// ToString produces. For example, a code whose ToString gives "2" only matches
					// an entry keyed "2".
					var key = LxTipoIntegracaoPagamentoCartao.ToString();
					// The dictionary is fetched again on each read and is not kept between calls.
					var dictValues = GetLxTipoIntegracaoPagamentoCartaoValues();
					// ContainsKey guards the indexer, which would throw KeyNotFoundException for
					// an unknown key. An unmatched code yields empty text instead.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					// The write happens only when the text differs, but either way the field ends
					// up equal to value.
					if (value != _lxTipoIntegracaoPagamentoCartaoName) {
						_lxTipoIntegracaoPagamentoCartaoName = value;
					}
					
				}
				// At this point the field holds either empty text or the looked-up description.
				return _lxTipoIntegracaoPagamentoCartaoName;
			}
			// Assigned text is not checked against the dictionary, and the lookup replaces it on
			// the next read.
			set {
				_lxTipoIntegracaoPagamentoCartaoName = value;
			}
		}		
		
		/// <summary>
		/// Delegates to the LX_FINALIDADE_EMISSAO_NF domain type. LxFinalidadeEmissaoNfName uses
		/// the result for its lookup, and callers can use it to list the available codes.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxFinalidadeEmissaoNfValues() {
			return LX_FINALIDADE_EMISSAO_NF.GetValues();
			
		}
		
		/// <summary>
		/// Follows the same lookup pattern as LxTipoIntegracaoPagamentoCartaoName, reading
		/// LxFinalidadeEmissaoNf through GetLxFinalidadeEmissaoNfValues.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxFinalidadeEmissaoNfName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Finalidade de Emissão", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFinalidadeEmissaoNfName {
			get {
				// A null code clears the field to empty text.
				if(LxFinalidadeEmissaoNf.IsNull()) {
					_lxFinalidadeEmissaoNfName = string.Empty;
				}
				else {
					var key = LxFinalidadeEmissaoNf.ToString();
					var dictValues = GetLxFinalidadeEmissaoNfValues();
					// Trace: if LxFinalidadeEmissaoNf prints as "1" and the table has no "1" key,
					// value is empty and the property returns empty text.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if (value != _lxFinalidadeEmissaoNfName) {
						_lxFinalidadeEmissaoNfName = value;
					}
					
				}
				return _lxFinalidadeEmissaoNfName;
			}
			// Text written here is overwritten on the next read of the getter.
			set {
				_lxFinalidadeEmissaoNfName = value;
			}
		}		
		
		/// <summary>
		/// Returns the code-to-text table from LX_INDICADOR_FORMA_PGTO, which
		/// LxIndicadorFormaPgtoName searches on each read.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorFormaPgtoValues() {
			return LX_INDICADOR_FORMA_PGTO.GetValues();
			
		}
		
		/// <summary>
		/// Display name for LxIndicadorFormaPgto, resolved through GetLxIndicadorFormaPgtoValues.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxIndicadorFormaPgtoName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Lx Indicador Forma Pgto", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorFormaPgtoName {
			get {
				// A null code gives empty text and skips the lookup.
				if(LxIndicadorFormaPgto.IsNull()) {
					_lxIndicadorFormaPgtoName = string.Empty;
				}
				else {
					var key = LxIndicadorFormaPgto.ToString();
					var dictValues = GetLxIndicadorFormaPgtoValues();
					// An unknown code maps to empty text instead of throwing.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if (value != _lxIndicadorFormaPgtoName) {
						_lxIndicadorFormaPgtoName = value;
					}
					
				}
				return _lxIndicadorFormaPgtoName;
			}
			// Any value set here is discarded by the next get.
			set {
				_lxIndicadorFormaPgtoName = value;
			}
		}		
		
		/// <summary>
		/// Supplies the LX_INDICADOR_INTERMEDIADOR table used by LxIndicadorIntermediadorName.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorIntermediadorValues() {
			return LX_INDICADOR_INTERMEDIADOR.GetValues();
			
		}
		
		/// <summary>
		/// Description of LxIndicadorIntermediador, looked up by its string form.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxIndicadorIntermediadorName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Indicador Intermediador", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorIntermediadorName {
			get {
				// Null check first, so the dictionary is consulted only for a present code.
				if(LxIndicadorIntermediador.IsNull()) {
					_lxIndicadorIntermediadorName = string.Empty;
				}
				else {
					var key = LxIndicadorIntermediador.ToString();
					var dictValues = GetLxIndicadorIntermediadorValues();
					// Lookup by key. A missing entry and a null code both end as empty text, so
					// callers cannot tell the two cases apart from this property.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if (value != _lxIndicadorIntermediadorName) {
						_lxIndicadorIntermediadorName = value;
					}
					
				}
				return _lxIndicadorIntermediadorName;
			}
			// The setter only stores text until the getter recomputes it.
			set {
				_lxIndicadorIntermediadorName = value;
			}
		}		
		
		/// <summary>
		/// Supplies the LX_INDICADOR_PRESENCA table used by LxIndicadorPresencaName.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues() {
			return LX_INDICADOR_PRESENCA.GetValues();
			
		}
		
		/// <summary>
		/// Description of LxIndicadorPresenca, built the same way as the other Name properties.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxIndicadorPresencaName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Indicador de Presença", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorPresencaName {
			get {
				// A null code clears the cached text.
				if(LxIndicadorPresenca.IsNull()) {
					_lxIndicadorPresencaName = string.Empty;
				}
				else {
					var key = LxIndicadorPresenca.ToString();
					var dictValues = GetLxIndicadorPresencaValues();
					// The ToString form of the code is the dictionary key, and an absent key
					// yields empty text.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if (value != _lxIndicadorPresencaName) {
						_lxIndicadorPresencaName = value;
					}
					
				}
				return _lxIndicadorPresencaName;
			}
			// Not persistent: the next read replaces this text with the lookup result.
			set {
				_lxIndicadorPresencaName = value;
			}
		}		
		
		/// <summary>
		/// Supplies the LX_MODALIDADE_FRETE table used by LxModalidadeFreteName.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues() {
			return LX_MODALIDADE_FRETE.GetValues();
			
		}
		
		/// <summary>
		/// Description of LxModalidadeFrete, resolved through GetLxModalidadeFreteValues.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxModalidadeFreteName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Modalidade de Frete", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxModalidadeFreteName {
			get {
				// A null code gives empty text without a lookup.
				if(LxModalidadeFrete.IsNull()) {
					_lxModalidadeFreteName = string.Empty;
				}
				else {
					var key = LxModalidadeFrete.ToString();
					var dictValues = GetLxModalidadeFreteValues();
					// Trace: a code printing as "0" returns the text stored under "0", or empty
					// text if the table lacks that key.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if (value != _lxModalidadeFreteName) {
						_lxModalidadeFreteName = value;
					}
					
				}
				return _lxModalidadeFreteName;
			}
			// Stored text lasts only until the next get.
			set {
				_lxModalidadeFreteName = value;
			}
		}		
		
		/// <summary>
		/// Supplies the LX_ORIGEM_NF table used by LxOrigemNfName.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxOrigemNfValues() {
			return LX_ORIGEM_NF.GetValues();
			
		}
		
		/// <summary>
		/// Description of LxOrigemNf, displayed as "Origem da Nota Fiscal".
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxOrigemNfName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Origem da Nota Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxOrigemNfName {
			get {
				// A null code clears the field.
				if(LxOrigemNf.IsNull()) {
					_lxOrigemNfName = string.Empty;
				}
				else {
					var key = LxOrigemNf.ToString();
					var dictValues = GetLxOrigemNfValues();
					// The guarded lookup keeps an unknown code from raising an exception.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if (value != _lxOrigemNfName) {
						_lxOrigemNfName = value;
					}
					
				}
				return _lxOrigemNfName;
			}
			// The lookup overwrites this value on the next read.
			set {
				_lxOrigemNfName = value;
			}
		}		
		
		/// <summary>
		/// Supplies the LX_STATUS_NFE table used by LxStatusNfeName.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxStatusNfeValues() {
			return LX_STATUS_NFE.GetValues();
			
		}
		
		/// <summary>
		/// Description of LxStatusNfe. It changes whenever LxStatusNfe changes, because the getter
		/// resolves the code again on every read.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxStatusNfeName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Situação da Nota Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusNfeName {
			get {
				// A null code gives empty text.
				if(LxStatusNfe.IsNull()) {
					_lxStatusNfeName = string.Empty;
				}
				else {
					var key = LxStatusNfe.ToString();
					var dictValues = GetLxStatusNfeValues();
					// The lookup uses the current LxStatusNfe, so the returned text tracks the
					// code rather than any stored text.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if (value != _lxStatusNfeName) {
						_lxStatusNfeName = value;
					}
					
				}
				return _lxStatusNfeName;
			}
			// Assigned text is replaced by the lookup on the next read.
			set {
				_lxStatusNfeName = value;
			}
		}		
		
		/// <summary>
		/// Supplies the LX_TIPO_NOTA_DEBITO table used by LxTipoNotaDebitoName.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoNotaDebitoValues() {
			return LX_TIPO_NOTA_DEBITO.GetValues();
			
		}
		
		/// <summary>
		/// Description of LxTipoNotaDebito, the last property built on the shared lookup pattern.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxTipoNotaDebitoName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Tipo de Nota de Débito", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoNotaDebitoName {
			get {
				// A null code clears the field to empty text.
				if(LxTipoNotaDebito.IsNull()) {
					_lxTipoNotaDebitoName = string.Empty;
				}
				else {
					var key = LxTipoNotaDebito.ToString();
					var dictValues = GetLxTipoNotaDebitoValues();
					// A missing key yields empty text, matching the null-code result.
					var value = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if (value != _lxTipoNotaDebitoName) {
						_lxTipoNotaDebitoName = value;
					}
					
				}
				// Returns either empty text or the looked-up description.
				return _lxTipoNotaDebitoName;
			}
			// Values set here survive only until the getter runs again.
			set {
				_lxTipoNotaDebitoName = value;
			}
		}		
		
	}

}
