/*
 * Converts the stored domain codes of this partial class into display descriptions for
 * serialization and data binding. Each code property has a Get...Values method that returns the
 * code-to-description dictionary of its domain in Beltaro.Adm.NF.BV.Domains. A matching ...Name
 * property looks the current code up in that dictionary every time it is read. Each Name property
 * keeps its result in a private backing field that its getter and setter share, but the getter
 * rebuilds the text from the code on every read, so the code property decides what is reported. A
 * null code and a code missing from its domain both give an empty string.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using Beltaro.Data;
	using Beltaro.Tools;

	public partial class LnfNotaFiscalCupomReferenciadoParentComposition
	{
		#region mapeamento das propriedades enum

		#region LX_TIPO_NF_RELACAO

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxTipoNfRelacao'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxTipoNfRelacaoName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxTipoNfRelacaoName
		{
			
			// The description is recomputed from LxTipoNfRelacao on every read, so it follows
			// later changes to the code without any explicit refresh step.
			get
			{
				// The empty string is also written to the backing field before returning, so after
				// a read with a null code the field no longer holds a description left over from
				// an earlier code.
				if (this.LxTipoNfRelacao.IsNull())
					return this._lxTipoNfRelacaoName = string.Empty;

				// The domain dictionary is keyed by strings, so the code is turned into text
				// first. A description is found only when this text equals one of the dictionary's
				// keys under the dictionary's own comparer.
				string key = this.LxTipoNfRelacao.ToString();
				// The dictionary is requested again on every read and is not kept by this
				// property, so whatever GetLxTipoNfRelacaoValues returns at read time is what gets
				// used.
				System.Collections.Generic.Dictionary<string, string> lxTipoNfRelacaoValues = this.GetLxTipoNfRelacaoValues();
				// ContainsKey guards the indexer, which throws KeyNotFoundException for an absent
				// key. For example, a code whose ToString gives "9", with no "9" key in the
				// dictionary, produces an empty string instead of an exception.
				string info = lxTipoNfRelacaoValues.ContainsKey(key) ? lxTipoNfRelacaoValues[key] : string.Empty;
				// The field is written only when the text differs from what it already holds.
				// Either way the field ends up equal to info, so the value returned below is
				// exactly the lookup result.
				if (info != this._lxTipoNfRelacaoName)
					this._lxTipoNfRelacaoName = info;
				return this._lxTipoNfRelacaoName;
			}

			// Assigned text is stored, but the next read overwrites it with the lookup result, so
			// setting this property never changes what the getter reports. Having a public setter
			// lets XmlSerializer, which handles only public properties with both accessors, emit
			// the property as an attribute.
			set
			{
				this._lxTipoNfRelacaoName = value;
			}
		}
		#endregion
		#region LX_FINALIDADE_EMISSAO_NF

		/// <summary>
		/// Retorna a lista de valores do domínio 'LX_FINALIDADE_EMISSAO_NF'
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
			// The call passes straight through to the domain's GetValues. Keys are code strings
			// and values are the descriptions that LxFinalidadeEmissaoNfName returns.
			return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
		}

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxFinalidadeEmissaoNf'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxFinalidadeEmissaoNfName
		{
			
			// The steps match LxTipoNfRelacaoName: a null check, then a lookup by string key, then
			// an empty-string fallback. Here they are driven by LxFinalidadeEmissaoNf and the
			// LX_FINALIDADE_EMISSAO_NF domain.
			get
			{
				// A null code short-circuits before GetLxFinalidadeEmissaoNfValues is called, so
				// the domain is not consulted at all in that case.
				if (this.LxFinalidadeEmissaoNf.IsNull())
					return this._lxFinalidadeEmissaoNfName = string.Empty;

				string key = this.LxFinalidadeEmissaoNf.ToString();
				System.Collections.Generic.Dictionary<string, string> lxFinalidadeEmissaoNfValues = this.GetLxFinalidadeEmissaoNfValues();
				// The lookup result becomes the property value: a key present in the domain
				// returns its description, and an absent key returns an empty string.
				string info = lxFinalidadeEmissaoNfValues.ContainsKey(key) ? lxFinalidadeEmissaoNfValues[key] : string.Empty;
				if (info != this._lxFinalidadeEmissaoNfName)
					this._lxFinalidadeEmissaoNfName = info;
				// The value is returned through the field rather than info, but the two are equal
				// at this point.
				return this._lxFinalidadeEmissaoNfName;
			}

			set
			{
				// Whatever is stored here lasts only until the next read, because the getter
				// always recomputes the field.
				this._lxFinalidadeEmissaoNfName = value;
			}
		}
		#endregion
		#region LX_INDICADOR_FORMA_PGTO

		/// <summary>
		/// Retorna a lista de valores do domínio 'LX_INDICADOR_FORMA_PGTO'
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
			// Values come from the LX_INDICADOR_FORMA_PGTO domain. LxIndicadorFormaPgtoName
			// depends on this method returning the same key format that
			// LxIndicadorFormaPgto.ToString produces.
			return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
		}

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxIndicadorFormaPgto'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxIndicadorFormaPgtoName
		{
			
			// Driven by LxIndicadorFormaPgto. Null or unknown codes give an empty string, and
			// known codes give their domain description.
			get
			{
				if (this.LxIndicadorFormaPgto.IsNull())
					return this._lxIndicadorFormaPgtoName = string.Empty;

				string key = this.LxIndicadorFormaPgto.ToString();
				System.Collections.Generic.Dictionary<string, string> lxIndicadorFormaPgtoValues = this.GetLxIndicadorFormaPgtoValues();
				// A missing key is treated the same as a null code: both leave the property empty
				// rather than raising an error.
				string info = lxIndicadorFormaPgtoValues.ContainsKey(key) ? lxIndicadorFormaPgtoValues[key] : string.Empty;
				if (info != this._lxIndicadorFormaPgtoName)
					this._lxIndicadorFormaPgtoName = info;
				return this._lxIndicadorFormaPgtoName;
			}

			set
			{
				// Deserialized or assigned text is replaced as soon as the getter runs.
				this._lxIndicadorFormaPgtoName = value;
			}
		}
		#endregion
		#region LX_INDICADOR_PRESENCA

		/// <summary>
		/// Retorna a lista de valores do domínio 'LX_INDICADOR_PRESENCA'
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			// The domain dictionary for LX_INDICADOR_PRESENCA is supplied unchanged to
			// LxIndicadorPresencaName.
			return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
		}

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxIndicadorPresenca'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxIndicadorPresencaName
		{
			
			// Reads LxIndicadorPresenca and resolves it against GetLxIndicadorPresencaValues each
			// time the property is read.
			get
			{
				if (this.LxIndicadorPresenca.IsNull())
					return this._lxIndicadorPresencaName = string.Empty;

				string key = this.LxIndicadorPresenca.ToString();
				System.Collections.Generic.Dictionary<string, string> lxIndicadorPresencaValues = this.GetLxIndicadorPresencaValues();
				// The two-step check-then-index avoids an exception when the domain has no entry
				// for the current code.
				string info = lxIndicadorPresencaValues.ContainsKey(key) ? lxIndicadorPresencaValues[key] : string.Empty;
				if (info != this._lxIndicadorPresencaName)
					this._lxIndicadorPresencaName = info;
				return this._lxIndicadorPresencaName;
			}

			set
			{
				// The setter does not touch LxIndicadorPresenca, so the stored code and the
				// reported description cannot be changed through this property.
				this._lxIndicadorPresencaName = value;
			}
		}
		#endregion
		#region LX_MODALIDADE_FRETE

		/// <summary>
		/// Retorna a lista de valores do domínio 'LX_MODALIDADE_FRETE'
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			// The getter below uses this as its sole source of descriptions for
			// LX_MODALIDADE_FRETE codes.
			return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
		}

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxModalidadeFrete'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxModalidadeFreteName
		{
			
			// The description for LxModalidadeFrete is resolved on each read; a null code returns
			// empty without a lookup.
			get
			{
				if (this.LxModalidadeFrete.IsNull())
					return this._lxModalidadeFreteName = string.Empty;

				string key = this.LxModalidadeFrete.ToString();
				System.Collections.Generic.Dictionary<string, string> lxModalidadeFreteValues = this.GetLxModalidadeFreteValues();
				// For example, if the code's text is "1" and the domain holds a "1" entry, that
				// entry's text is returned. If the domain has no "1" entry, an empty string is
				// returned.
				string info = lxModalidadeFreteValues.ContainsKey(key) ? lxModalidadeFreteValues[key] : string.Empty;
				if (info != this._lxModalidadeFreteName)
					this._lxModalidadeFreteName = info;
				return this._lxModalidadeFreteName;
			}

			set
			{
				// Assigned text is overwritten by the next read.
				this._lxModalidadeFreteName = value;
			}
		}
		#endregion
		#region LX_ORIGEM_NF

		/// <summary>
		/// Retorna a lista de valores do domínio 'LX_ORIGEM_NF'
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxOrigemNfValues()
		{
			// The values come from the LX_ORIGEM_NF domain and feed LxOrigemNfName.
			return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
		}

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxOrigemNf'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Origem Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxOrigemNfName
		{
			
			// Resolves the LxOrigemNf code the same way as the other Name properties: a null
			// check, a string key, and an empty-string fallback.
			get
			{
				if (this.LxOrigemNf.IsNull())
					return this._lxOrigemNfName = string.Empty;

				string key = this.LxOrigemNf.ToString();
				System.Collections.Generic.Dictionary<string, string> lxOrigemNfValues = this.GetLxOrigemNfValues();
				// No exception is raised for codes outside the domain; they simply produce an
				// empty description.
				string info = lxOrigemNfValues.ContainsKey(key) ? lxOrigemNfValues[key] : string.Empty;
				if (info != this._lxOrigemNfName)
					this._lxOrigemNfName = info;
				return this._lxOrigemNfName;
			}

			set
			{
				// Stores into the field that the getter overwrites, so the code property remains
				// the value that counts.
				this._lxOrigemNfName = value;
			}
		}
		#endregion
		#region LX_STATUS_NFE

		/// <summary>
		/// Retorna a lista de valores do domínio 'LX_STATUS_NFE'
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxStatusNfeValues()
		{
			// The values come from the LX_STATUS_NFE domain and feed LxStatusNfeName.
			return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
		}

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxStatusNfe'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxStatusNfeName
		{
			
			// Each read reflects the current LxStatusNfe, so a status change is seen on the next
			// read with no extra call.
			get
			{
				if (this.LxStatusNfe.IsNull())
					return this._lxStatusNfeName = string.Empty;

				string key = this.LxStatusNfe.ToString();
				System.Collections.Generic.Dictionary<string, string> lxStatusNfeValues = this.GetLxStatusNfeValues();
				// Only an exact key match yields a description; any other code leaves the property
				// empty.
				string info = lxStatusNfeValues.ContainsKey(key) ? lxStatusNfeValues[key] : string.Empty;
				if (info != this._lxStatusNfeName)
					this._lxStatusNfeName = info;
				return this._lxStatusNfeName;
			}

			set
			{
				// Text set here is visible only until the getter next runs.
				this._lxStatusNfeName = value;
			}
		}
		#endregion
		#region LX_STATUS_RECEBIMENTO

		/// <summary>
		/// Retorna a lista de valores do domínio 'LX_STATUS_RECEBIMENTO'
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxStatusRecebimentoValues()
		{
			// The values come from the LX_STATUS_RECEBIMENTO domain and feed
			// LxStatusRecebimentoName.
			return Beltaro.Adm.NF.BV.Domains.LX_STATUS_RECEBIMENTO.GetValues();
		}

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxStatusRecebimento'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxStatusRecebimentoName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status de Recebimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxStatusRecebimentoName
		{
			
			// Resolves LxStatusRecebimento to its description on every read, returning empty for a
			// null or unlisted code.
			get
			{
				if (this.LxStatusRecebimento.IsNull())
					return this._lxStatusRecebimentoName = string.Empty;

				string key = this.LxStatusRecebimento.ToString();
				System.Collections.Generic.Dictionary<string, string> lxStatusRecebimentoValues = this.GetLxStatusRecebimentoValues();
				// The lookup falls back to an empty string, so the caller cannot tell an unknown
				// code apart from a null one.
				string info = lxStatusRecebimentoValues.ContainsKey(key) ? lxStatusRecebimentoValues[key] : string.Empty;
				if (info != this._lxStatusRecebimentoName)
					this._lxStatusRecebimentoName = info;
				return this._lxStatusRecebimentoName;
			}

			set
			{
				// The getter replaces this value on its next call.
				this._lxStatusRecebimentoName = value;
			}
		}
		#endregion
		#region LX_TIPO_NOTA_CREDITO

		/// <summary>
		/// Retorna a lista de valores do domínio 'LX_TIPO_NOTA_CREDITO'
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoNotaCreditoValues()
		{
			// The values come from the LX_TIPO_NOTA_CREDITO domain and feed LxTipoNotaCreditoName.
			return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_CREDITO.GetValues();
		}

		/// <summary>
		/// Retorna/Define a descrição do campo 'LxTipoNotaCredito'.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxTipoNotaCreditoName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Nota de Crédito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxTipoNotaCreditoName
		{
			
			// Resolves LxTipoNotaCredito using the same null check, string key and empty-string
			// fallback as the other Name properties in this class.
			get
			{
				if (this.LxTipoNotaCredito.IsNull())
					return this._lxTipoNotaCreditoName = string.Empty;

				string key = this.LxTipoNotaCredito.ToString();
				System.Collections.Generic.Dictionary<string, string> lxTipoNotaCreditoValues = this.GetLxTipoNotaCreditoValues();
				// An absent key yields an empty string instead of the KeyNotFoundException that
				// the indexer alone would raise.
				string info = lxTipoNotaCreditoValues.ContainsKey(key) ? lxTipoNotaCreditoValues[key] : string.Empty;
				if (info != this._lxTipoNotaCreditoName)
					this._lxTipoNotaCreditoName = info;
				return this._lxTipoNotaCreditoName;
			}

			set
			{
				// The stored text lasts only until the next read, which recomputes it from
				// LxTipoNotaCredito.
				this._lxTipoNotaCreditoName = value;
			}
		}
		#endregion

		#endregion
	}
}
