/*
 * Turns the coded fields of this entity into readable labels for display and serialization. Each
 * ...Name property reads its matching code property, converts that code to text and looks the text
 * up in a code-to-label dictionary. Each Get...Values method supplies that dictionary by
 * forwarding to the GetValues method of a class in the Domains namespace. A null code, or a code
 * the dictionary does not contain, gives an empty string. Every getter stores its result in a
 * backing field but recomputes it on each read, so the label follows the current code and not any
 * value written through the setter.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Beltaro.Data;
    using Beltaro.Tools;
    using System.Transactions;
	using System.Collections.Generic;
	using Beltaro.Operacional.Estoque.BV.Domains;

	public partial class StkRomaneioNfPagamentoParentComposition : Beltaro.Data.Entity
	{
		#region "Constructors"

		/// <summary>
		/// Chains to the Entity base constructor and adds nothing else; the label properties need
		/// no setup because each read derives its value from the code property.
		/// </summary>
		public StkRomaneioNfPagamentoParentComposition()
			: base()
		{
		}

		#endregion

		#region "Public Properties"

		/// <summary>
		/// The member is serialized under the same name both as a data contract member and as an
		/// XML attribute. Display gives the user-facing label, and Editable(false) marks the
		/// property read-only for editors. FunctionalPoint describes it as a combo box excluded
		/// from filtering. Every label property in this class repeats this attribute set; only the
		/// names and the Display label differ.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxBandeiraOperadoraCartaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Bandeira da Operadora de Cartão", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxBandeiraOperadoraCartaoName 
		{ 
			// The getter works in three steps: test the code for null, turn the code into a string
			// key, then fetch the label from the dictionary, falling back to an empty string.
			get
			{
				// A null code skips the lookup, so the dictionary is not fetched at all and the
				// label reads as empty.
				if (this.LxBandeiraOperadoraCartao.IsNull()) { 
                    _lxBandeiraOperadoraCartaoName = string.Empty;
				} else { 
					// The key is the code's text form. For example, a code of 3 becomes the key
					// "3", and the dictionary must hold exactly that string for a label to come
					// back.
					string s = Convert.ToString(this.LxBandeiraOperadoraCartao); 
					var dic = GetLxBandeiraOperadoraCartaoValues();
				 	// ContainsKey guards the indexer, which would throw KeyNotFoundException for
				 	// an unknown code. An unknown code therefore shows as an empty label and does
				 	// not fail the read.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	// The comparison only skips a redundant write; in both cases the field ends up
                	// equal to the label just looked up.
                	if (value != _lxBandeiraOperadoraCartaoName)
						 _lxBandeiraOperadoraCartaoName = value;
				} 
					// Returns the field that was just recomputed, so the result never depends on
					// an earlier read or on what the setter stored.
					return _lxBandeiraOperadoraCartaoName;
			} 
			// The setter writes the same field that the getter overwrites. A value set here is
			// therefore replaced on the next read, and the label shown stays the one derived from
			// the code.
			set
			{
				this._lxBandeiraOperadoraCartaoName = value;
			}
	
		}
		/// <summary>
		/// Supplies the code-to-label map for LxFormaPagamentoNfeName by delegating to the
		/// LX_FORMA_PAGAMENTO_NFE domain. Because it is public, callers can also use it to list the
		/// payment-form codes that domain defines.
		/// </summary>
		public Dictionary<string, string> GetLxFormaPagamentoNfeValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_FORMA_PAGAMENTO_NFE.GetValues(); }
			

		/// <summary>
		/// Serialized and displayed as "Meio de Pagamento"; like the other labels it is read-only
		/// for editors because it is derived from LxFormaPagamentoNfe.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFormaPagamentoNfeName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Meio de Pagamento", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxFormaPagamentoNfeName 
		{ 
			get
			{
				// A null LxFormaPagamentoNfe clears the cached label to empty, so a label left
				// over from an earlier non-null code is not returned.
				if (this.LxFormaPagamentoNfe.IsNull()) { 
                    _lxFormaPagamentoNfeName = string.Empty;
				} else { 
					// The code is converted to text so it can serve as a key in a dictionary keyed
					// by strings.
					string s = Convert.ToString(this.LxFormaPagamentoNfe); 
					var dic = GetLxFormaPagamentoNfeValues();
				 	// A code missing from the LX_FORMA_PAGAMENTO_NFE map produces an empty label,
				 	// the same result as a null code. A reader therefore cannot tell those two
				 	// cases apart from the label alone.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxFormaPagamentoNfeName)
						 _lxFormaPagamentoNfeName = value;
				} 
					return _lxFormaPagamentoNfeName;
			} 
			set
			{
				// A value assigned here, for example during deserialization, lasts only until the
				// next get recomputes the label from LxFormaPagamentoNfe.
				this._lxFormaPagamentoNfeName = value;
			}
	
		}
		/// <summary>
		/// Supplies the map for LxTipoIntegracaoPagamentoCartaoName from the
		/// LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO domain. It is called on every read of that label, so
		/// changes to the domain values are picked up without touching this entity.
		/// </summary>
		public Dictionary<string, string> GetLxTipoIntegracaoPagamentoCartaoValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxTipoIntegracaoPagamentoCartaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Tipo de Integração para Pagamento", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxTipoIntegracaoPagamentoCartaoName 
		{ 
			get
			{
				// The null test decides between the two branches; only a non-null
				// LxTipoIntegracaoPagamentoCartao reaches the dictionary lookup.
				if (this.LxTipoIntegracaoPagamentoCartao.IsNull()) { 
                    _lxTipoIntegracaoPagamentoCartaoName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxTipoIntegracaoPagamentoCartao); 
					var dic = GetLxTipoIntegracaoPagamentoCartaoValues();
				 	// Unknown integration-type codes fall back to an empty string rather than
				 	// throwing.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxTipoIntegracaoPagamentoCartaoName)
						 _lxTipoIntegracaoPagamentoCartaoName = value;
				} 
					return _lxTipoIntegracaoPagamentoCartaoName;
			} 
			set
			{
				// Overwritten by the next read of the getter, which always recomputes the label
				// from the code.
				this._lxTipoIntegracaoPagamentoCartaoName = value;
			}
	
		}
		/// <summary>
		/// The quantity factor and the value factor both resolve their codes against the same
		/// LX_FATOR_STK_MOV domain. A change to that domain relabels both LxFatorStkMovQtdeName and
		/// LxFatorStkMovValorName.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Fator de Mov. de Qtde", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxFatorStkMovQtdeName 
		{ 
			get
			{
				// A null LxFatorStkMovQtde yields an empty label without consulting the shared
				// factor map.
				if (this.LxFatorStkMovQtde.IsNull()) { 
                    _lxFatorStkMovQtdeName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxFatorStkMovQtde); 
					var dic = GetLxFatorStkMovQtdeValues();
				 	// A factor code is shown only if the shared LX_FATOR_STK_MOV map holds its
				 	// exact text form; otherwise the label is empty.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxFatorStkMovQtdeName)
						 _lxFatorStkMovQtdeName = value;
				} 
					return _lxFatorStkMovQtdeName;
			} 
			set
			{
				this._lxFatorStkMovQtdeName = value;
			}
	
		}
		/// <summary>
		/// Returns the same LX_FATOR_STK_MOV map as GetLxFatorStkMovQtdeValues, but keeps its own
		/// method name so each label property has a matching lookup method.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Fator de Mov. de Valor", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxFatorStkMovValorName 
		{ 
			get
			{
				// LxFatorStkMovValor is resolved independently of LxFatorStkMovQtde. The two
				// labels can differ even though they share a domain, because each reads its own
				// code.
				if (this.LxFatorStkMovValor.IsNull()) { 
                    _lxFatorStkMovValorName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxFatorStkMovValor); 
					var dic = GetLxFatorStkMovValorValues();
				 	// Same fallback as the other labels: a missing key gives an empty string.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxFatorStkMovValorName)
						 _lxFatorStkMovValorName = value;
				} 
					return _lxFatorStkMovValorName;
			} 
			set
			{
				this._lxFatorStkMovValorName = value;
			}
	
		}
		/// <summary>
		/// Supplies the map for LxIndicadorIntermediadorName from the LX_INDICADOR_INTERMEDIADOR
		/// domain.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorIntermediadorValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxIndicadorIntermediadorName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Indicador Intermediador", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxIndicadorIntermediadorName 
		{ 
			get
			{
				// A null LxIndicadorIntermediador produces an empty label before any lookup.
				if (this.LxIndicadorIntermediador.IsNull()) { 
                    _lxIndicadorIntermediadorName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxIndicadorIntermediador); 
					var dic = GetLxIndicadorIntermediadorValues();
				 	// The label comes from the LX_INDICADOR_INTERMEDIADOR map when the code's text
				 	// is a key there, and is empty otherwise.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxIndicadorIntermediadorName)
						 _lxIndicadorIntermediadorName = value;
				} 
					return _lxIndicadorIntermediadorName;
			} 
			set
			{
				this._lxIndicadorIntermediadorName = value;
			}
	
		}
		/// <summary>
		/// Supplies the map for LxIndicadorPresencaName from the LX_INDICADOR_PRESENCA domain.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_INDICADOR_PRESENCA.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Indicador de Presença", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxIndicadorPresencaName 
		{ 
			get
			{
				// Null LxIndicadorPresenca means an empty label; the cached field is reset so no
				// earlier label survives.
				if (this.LxIndicadorPresenca.IsNull()) { 
                    _lxIndicadorPresencaName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxIndicadorPresenca); 
					var dic = GetLxIndicadorPresencaValues();
				 	// An unrecognised presence code shows as empty, matching the null case.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxIndicadorPresencaName)
						 _lxIndicadorPresencaName = value;
				} 
					return _lxIndicadorPresencaName;
			} 
			set
			{
				this._lxIndicadorPresencaName = value;
			}
	
		}
		/// <summary>
		/// Supplies the map for LxModalidadeFreteName from the LX_MODALIDADE_FRETE domain.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_MODALIDADE_FRETE.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Modalidade do Frete", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxModalidadeFreteName 
		{ 
			get
			{
				// A null LxModalidadeFrete clears the label without calling
				// GetLxModalidadeFreteValues.
				if (this.LxModalidadeFrete.IsNull()) { 
                    _lxModalidadeFreteName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxModalidadeFrete); 
					var dic = GetLxModalidadeFreteValues();
				 	// Freight codes absent from the LX_MODALIDADE_FRETE map give an empty label
				 	// instead of an exception.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxModalidadeFreteName)
						 _lxModalidadeFreteName = value;
				} 
					return _lxModalidadeFreteName;
			} 
			set
			{
				this._lxModalidadeFreteName = value;
			}
	
		}
		/// <summary>
		/// The method name says StatusDocumento, but the map comes from the
		/// LX_STATUS_DOCUMENTO_ROMANEIO domain. Edits to document-status labels belong in that
		/// class.
		/// </summary>
		public Dictionary<string, string> GetLxStatusDocumentoValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_DOCUMENTO_ROMANEIO.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxStatusDocumentoName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Situação do Documento", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxStatusDocumentoName 
		{ 
			get
			{
				// A null LxStatusDocumento yields an empty label.
				if (this.LxStatusDocumento.IsNull()) { 
                    _lxStatusDocumentoName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxStatusDocumento); 
					var dic = GetLxStatusDocumentoValues();
				 	// The label is taken from the LX_STATUS_DOCUMENTO_ROMANEIO map; an unknown
				 	// status code gives an empty string.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxStatusDocumentoName)
						 _lxStatusDocumentoName = value;
				} 
					return _lxStatusDocumentoName;
			} 
			set
			{
				this._lxStatusDocumentoName = value;
			}
	
		}
		/// <summary>
		/// Supplies the map for LxStatusNfeName from the LX_STATUS_NFE domain.
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_NFE.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Situação da Nota Fiscal", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxStatusNfeName 
		{ 
			get
			{
				// A null LxStatusNfe resets the cached label to empty.
				if (this.LxStatusNfe.IsNull()) { 
                    _lxStatusNfeName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxStatusNfe); 
					var dic = GetLxStatusNfeValues();
				 	// An invoice status code missing from the LX_STATUS_NFE map reads as an empty
				 	// label.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxStatusNfeName)
						 _lxStatusNfeName = value;
				} 
					return _lxStatusNfeName;
			} 
			set
			{
				this._lxStatusNfeName = value;
			}
	
		}
		/// <summary>
		/// Supplies the map for LxStatusRomaneioName from the LX_STATUS_ROMANEIO domain.
		/// </summary>
		public Dictionary<string, string> GetLxStatusRomaneioValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_ROMANEIO.GetValues(); }
			

		/// <summary>
		/// The Display label shown to users for this property is "Considera Estoque", taken as it
		/// stands from the attribute below.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Considera Estoque", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxStatusRomaneioName 
		{ 
			get
			{
				// A null LxStatusRomaneio yields an empty label without a lookup.
				if (this.LxStatusRomaneio.IsNull()) { 
                    _lxStatusRomaneioName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxStatusRomaneio); 
					var dic = GetLxStatusRomaneioValues();
				 	// Status codes not present in the LX_STATUS_ROMANEIO map fall back to an empty
				 	// string.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxStatusRomaneioName)
						 _lxStatusRomaneioName = value;
				} 
					return _lxStatusRomaneioName;
			} 
			set
			{
				this._lxStatusRomaneioName = value;
			}
	
		}
		/// <summary>
		/// The method name says TabelaValorizacaoPadrao, but the map comes from the
		/// LX_VALORIZACAO_PADRAO domain. Label changes for this field belong in that class.
		/// </summary>
		public Dictionary<string, string> GetLxTabelaValorizacaoPadraoValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_VALORIZACAO_PADRAO.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxTabelaValorizacaoPadraoName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Tipo de Valorização", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxTabelaValorizacaoPadraoName 
		{ 
			get
			{
				// A null LxTabelaValorizacaoPadrao gives an empty label.
				if (this.LxTabelaValorizacaoPadrao.IsNull()) { 
                    _lxTabelaValorizacaoPadraoName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxTabelaValorizacaoPadrao); 
					var dic = GetLxTabelaValorizacaoPadraoValues();
				 	// A valuation code absent from the LX_VALORIZACAO_PADRAO map shows as empty.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxTabelaValorizacaoPadraoName)
						 _lxTabelaValorizacaoPadraoName = value;
				} 
					return _lxTabelaValorizacaoPadraoName;
			} 
			set
			{
				this._lxTabelaValorizacaoPadraoName = value;
			}
	
		}
		/// <summary>
		/// Supplies the map for LxTipoEmissaoName from the LX_TIPO_EMISSAO domain.
		/// </summary>
		public Dictionary<string, string> GetLxTipoEmissaoValues() {	return Beltaro.Operacional.Estoque.BV.Domains.LX_TIPO_EMISSAO.GetValues(); }
			

		[DataMember(IsRequired = false, Name = "LxTipoEmissaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
        [FunctionalPoint(DataFormatString = @"", DefaultValue = @"", IsAutomaticSequency = false, AggregationFunction = AggregationFunction.None, CustomMediaTable = @"", IsEditable = true, IsNull = false, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, ExcludedAsFilter = true, DomainName = @"", ObjectClass = ObjectClass.ComboBox, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", FilterDataKey = 1, Mask = @"", MaskType = @"", Precision = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = "Tipo de Emissão", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxTipoEmissaoName 
		{ 
			get
			{
				// A null LxTipoEmissao clears the label before any dictionary is fetched.
				if (this.LxTipoEmissao.IsNull()) { 
                    _lxTipoEmissaoName = string.Empty;
				} else { 
					string s = Convert.ToString(this.LxTipoEmissao); 
					var dic = GetLxTipoEmissaoValues();
				 	// An emission-type code not found in the LX_TIPO_EMISSAO map yields an empty
				 	// label, as every getter here does for unknown codes.
				 	string value = dic.ContainsKey(s) ? dic[s] : string.Empty;

                	if (value != _lxTipoEmissaoName)
						 _lxTipoEmissaoName = value;
				} 
					return _lxTipoEmissaoName;
			} 
			set
			{
				// As with every label setter in this class, the stored value is replaced on the
				// next read, so the emission-type label always reflects LxTipoEmissao.
				this._lxTipoEmissaoName = value;
			}
	
		}

		#endregion

	}
}
