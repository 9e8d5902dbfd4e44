/*
 * Turns the stored codes of five fields of this entity into display names. Each ...Name property
 * reads its code property, turns it into a string key and looks that key up in a dictionary from a
 * Get...Values method; the four such methods defined here forward to the matching domain classes.
 * The lookup is repeated on every get, and its result is written to a private backing field, so
 * the name follows the current code. These name properties are marked non-editable and carry
 * data-contract and XML-attribute serialization attributes.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	public partial class LnfNotaFiscalItemSaidaImpostoParentComposition : Entity
	{
/// <summary>
/// Returns the code-to-name table for the freight mode domain; LxModalidadeFreteName uses its keys,
/// which must match the string form of LxModalidadeFrete.
/// </summary>
public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues()
{
	return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
}
/// <summary>
/// Code-to-name table for the invoice origin domain, used as the lookup for LxOrigemNfName.
/// </summary>
public System.Collections.Generic.Dictionary<string, string> GetLxOrigemNfValues()
{
	return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
}
/// <summary>
/// Code-to-name table for the NF-e status domain, used as the lookup for LxStatusNfeName.
/// </summary>
public System.Collections.Generic.Dictionary<string, string> GetLxStatusNfeValues()
{
	return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
}
/// <summary>
/// Code-to-name table for the debit note type domain, used as the lookup for LxTipoNotaDebitoName.
/// </summary>
public System.Collections.Generic.Dictionary<string, string> GetLxTipoNotaDebitoValues()
{
	return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_DEBITO.GetValues();
}

/// <summary>
/// Propriedade do ponto funcional Impostos.
/// </summary>
/// <value>
/// Indica o campo LxIndicadorPresencaName do ponto funcional Impostos.
/// </value>
/// <returns>
/// Retorna o campo LxIndicadorPresencaName do ponto funcional Impostos.
/// </returns>
        [DataMember(IsRequired = false, Name="LxIndicadorPresencaName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name="Indicador de Presença", Description="", Order=0,
          AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxIndicadorPresencaName
		{
			// Recomputed on each read, so a changed LxIndicadorPresenca is reflected at once
			// without any notification step.
			get
			{
				// With no code set, the name is forced to empty rather than left at whatever the
				// backing field held before.
				if (ObjectExtension.IsNull((object)LxIndicadorPresenca))
				{
					this._lxIndicadorPresencaName = string.Empty;
				} else {
					// The dictionary keys are strings, so the code is matched by its ToString
					// form; for example, a numeric code of 1 is looked up as "1".
					string key = LxIndicadorPresenca.ToString();
					System.Collections.Generic.Dictionary<string, string> dictionary = GetLxIndicadorPresencaValues();
					// A code with no entry in the domain table yields an empty name rather than a
					// KeyNotFoundException.
					string nameValue = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					// The backing field is written only when the looked-up name differs from the
					// one already cached.
					if(this._lxIndicadorPresencaName != nameValue) this._lxIndicadorPresencaName = nameValue;
				}				
				// The returned value is always the result of the lookup above, so any value
				// assigned through the setter is replaced here on the next read.
				return this._lxIndicadorPresencaName;
			}
            // The serialization attributes above need a setter to fill this property when reading
            // data; a value stored here lasts only until the next get.
            set
            {
                this._lxIndicadorPresencaName = value;
            }
		}
		
/// <summary>
/// Propriedade do ponto funcional Impostos.
/// </summary>
/// <value>
/// Indica o campo LxModalidadeFreteName do ponto funcional Impostos.
/// </value>
/// <returns>
/// Retorna o campo LxModalidadeFreteName do ponto funcional Impostos.
/// </returns>
        [DataMember(IsRequired = false, Name="LxModalidadeFreteName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name="Modalidade de Frete", Description="", Order=0,
          AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxModalidadeFreteName
		{
			get
			{
				// A null freight mode code gives an empty name and clears any earlier cached name.
				if (ObjectExtension.IsNull((object)LxModalidadeFrete))
				{
					this._lxModalidadeFreteName = string.Empty;
				} else {
					string key = LxModalidadeFrete.ToString();
					// The table is fetched anew on each read, not stored on the instance.
					System.Collections.Generic.Dictionary<string, string> dictionary = GetLxModalidadeFreteValues();
					// An unknown freight mode code, such as "9" when the table has no "9" key,
					// maps to an empty string.
					string nameValue = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if(this._lxModalidadeFreteName != nameValue) this._lxModalidadeFreteName = nameValue;
				}				
				// Whatever was set through the setter is overwritten by the lookup before this
				// return.
				return this._lxModalidadeFreteName;
			}
            set
            {
                this._lxModalidadeFreteName = value;
            }
		}
		
/// <summary>
/// Propriedade do ponto funcional Impostos.
/// </summary>
/// <value>
/// Indica o campo LxOrigemNfName do ponto funcional Impostos.
/// </value>
/// <returns>
/// Retorna o campo LxOrigemNfName do ponto funcional Impostos.
/// </returns>
        [DataMember(IsRequired = false, Name="LxOrigemNfName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name="Origem da Nota Fiscal", Description="", Order=0,
          AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxOrigemNfName
		{
			get
			{
				// A null origin code gives an empty name.
				if (ObjectExtension.IsNull((object)LxOrigemNf))
				{
					this._lxOrigemNfName = string.Empty;
				} else {
					string key = LxOrigemNf.ToString();
					System.Collections.Generic.Dictionary<string, string> dictionary = GetLxOrigemNfValues();
					// An origin code missing from the domain table gives an empty name instead of
					// an exception.
					string nameValue = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if(this._lxOrigemNfName != nameValue) this._lxOrigemNfName = nameValue;
				}				
				return this._lxOrigemNfName;
			}
            set
            {
                // Kept only until the next read, which recomputes the name from LxOrigemNf.
                this._lxOrigemNfName = value;
            }
		}
		
/// <summary>
/// Propriedade do ponto funcional Impostos.
/// </summary>
/// <value>
/// Indica o campo LxStatusNfeName do ponto funcional Impostos.
/// </value>
/// <returns>
/// Retorna o campo LxStatusNfeName do ponto funcional Impostos.
/// </returns>
        [DataMember(IsRequired = false, Name="LxStatusNfeName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name="Situação da Nota Fiscal", Description="", Order=0,
          AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxStatusNfeName
		{
			get
			{
				// A null status code gives an empty name.
				if (ObjectExtension.IsNull((object)LxStatusNfe))
				{
					this._lxStatusNfeName = string.Empty;
				} else {
					string key = LxStatusNfe.ToString();
					System.Collections.Generic.Dictionary<string, string> dictionary = GetLxStatusNfeValues();
					// A status code not listed in the domain table gives an empty name.
					string nameValue = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if(this._lxStatusNfeName != nameValue) this._lxStatusNfeName = nameValue;
				}				
				return this._lxStatusNfeName;
			}
            set
            {
                // Kept only until the next read, which recomputes the name from LxStatusNfe.
                this._lxStatusNfeName = value;
            }
		}
		
/// <summary>
/// Propriedade do ponto funcional Impostos.
/// </summary>
/// <value>
/// Indica o campo LxTipoNotaDebitoName do ponto funcional Impostos.
/// </value>
/// <returns>
/// Retorna o campo LxTipoNotaDebitoName do ponto funcional Impostos.
/// </returns>
        [DataMember(IsRequired = false, Name="LxTipoNotaDebitoName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name="Tipo de Nota de Débito", Description="", Order=0,
          AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxTipoNotaDebitoName
		{
			get
			{
				// A null debit note type gives an empty name.
				if (ObjectExtension.IsNull((object)LxTipoNotaDebito))
				{
					this._lxTipoNotaDebitoName = string.Empty;
				} else {
					string key = LxTipoNotaDebito.ToString();
					System.Collections.Generic.Dictionary<string, string> dictionary = GetLxTipoNotaDebitoValues();
					// A debit note type missing from the table gives an empty name.
					string nameValue = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if(this._lxTipoNotaDebitoName != nameValue) this._lxTipoNotaDebitoName = nameValue;
				}				
				// Returns the freshly looked-up name, so it matches LxTipoNotaDebito at the moment
				// of the read.
				return this._lxTipoNotaDebitoName;
			}
            set
            {
                // Kept only until the next read, which recomputes the name from LxTipoNotaDebito.
                this._lxTipoNotaDebitoName = value;
            }
		}

	}
}
