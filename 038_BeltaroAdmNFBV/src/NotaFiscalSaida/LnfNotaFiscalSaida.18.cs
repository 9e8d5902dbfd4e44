/*
 * Turns coded fields of this entity into display labels and lazily supplies a tax-rule use case.
 * Each Name property pairs with a Get...Values method that returns a code-to-label dictionary from
 * a Domains class. The getter turns the code into a string, looks it up, writes the result into
 * its backing field and returns it. A null code or an unknown key yields an empty string. Because
 * every read recomputes the label, a value written through a setter is overwritten on the next
 * get.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	
	public partial class LnfNotaFiscalSaida : Beltaro.Data.Entity
	{
		/// <summary>
		/// Returns the LX_FINALIDADE_EMISSAO_NF lookup table; LxFinalidadeEmissaoNfName calls it
		/// again on every read rather than holding the dictionary itself.
		/// </summary>
		public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
				return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
		}
		
		
		/// <summary>
		/// Serialized as an XML attribute and as a data member that emits even an empty default,
		/// but marked not editable, since the label is derived from LxFinalidadeEmissaoNf.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="LxFinalidadeEmissaoNfName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DisplayAttribute(Name=@"Finalidade de Emissão", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[EditableAttribute(false)]
		public string LxFinalidadeEmissaoNfName
		{
			// Derives the label on each read, so it stays in step with the current code without
			// any change notification.
			get
			{
						// A null code clears the cached label to empty, so a label from an earlier
						// code is not returned after the code is removed.
						if (LxFinalidadeEmissaoNf.IsNull())
						{
								_lxFinalidadeEmissaoNfName = string.Empty;
						}
						else
						{
								// The lookup key is the code's ToString form, so dictionary keys
								// must match that exact text; for example, a code of 1 is looked
								// up as "1".
								string keyValue         = LxFinalidadeEmissaoNf.ToString();
								Dictionary<string, string> dictionary = GetLxFinalidadeEmissaoNfValues();
								// ContainsKey guards the indexer, so a code with no entry in the
								// domain gives an empty string instead of throwing
								// KeyNotFoundException.
								string value            = dictionary.ContainsKey(keyValue) ? dictionary[keyValue] : string.Empty;
								// The comparison only skips a redundant write; the field ends up
								// equal to value either way.
								if (value != _lxFinalidadeEmissaoNfName)
								{
										_lxFinalidadeEmissaoNfName = value;
								}
						}
				// Always the freshly derived label, never an earlier setter value.
				return _lxFinalidadeEmissaoNfName;
			}
			// Accepts a value, for example during deserialization, but the next get replaces it
			// with the looked-up label, so assigning here cannot change what readers see.
			set
			{
				_lxFinalidadeEmissaoNfName = value;
			}
		}
		
		/// <summary>
		/// Lookup table for LX_INDICADOR_FORMA_PGTO, read on every get of LxIndicadorFormaPgtoName.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
				return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
		}
		
		
		/// <summary>
		/// Read-only label derived from LxIndicadorFormaPgto, published with the same serialization
		/// and display settings as the other Name properties.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="LxIndicadorFormaPgtoName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DisplayAttribute(Name=@"Lx Indicador Forma Pgto", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[EditableAttribute(false)]
		public string LxIndicadorFormaPgtoName
		{
			// Same null check, string key and missing-key rule as LxFinalidadeEmissaoNfName: null
			// or unknown codes give an empty string.
			get
			{
						if (LxIndicadorFormaPgto.IsNull())
						{
								_lxIndicadorFormaPgtoName = string.Empty;
						}
						else
						{
								string keyValue         = LxIndicadorFormaPgto.ToString();
								Dictionary<string, string> dictionary = GetLxIndicadorFormaPgtoValues();
								string value            = dictionary.ContainsKey(keyValue) ? dictionary[keyValue] : string.Empty;
								if (value != _lxIndicadorFormaPgtoName)
								{
										_lxIndicadorFormaPgtoName = value;
								}
						}
				return _lxIndicadorFormaPgtoName;
			}
			// Whatever is assigned here is replaced on the next read.
			set
			{
				_lxIndicadorFormaPgtoName = value;
			}
		}
		
		/// <summary>
		/// Lookup table for LX_INDICADOR_INTERMEDIADOR, consulted each time
		/// LxIndicadorIntermediadorName is read.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
		{
				return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
		}
		
		
		[DataMemberAttribute(IsRequired=false, Name="LxIndicadorIntermediadorName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DisplayAttribute(Name=@"Indicador Intermediador", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[EditableAttribute(false)]
		public string LxIndicadorIntermediadorName
		{
			// Label comes from LxIndicadorIntermediador.ToString(); an empty string results when
			// the code is null or has no dictionary entry.
			get
			{
						if (LxIndicadorIntermediador.IsNull())
						{
								_lxIndicadorIntermediadorName = string.Empty;
						}
						else
						{
								string keyValue         = LxIndicadorIntermediador.ToString();
								Dictionary<string, string> dictionary = GetLxIndicadorIntermediadorValues();
								string value            = dictionary.ContainsKey(keyValue) ? dictionary[keyValue] : string.Empty;
								if (value != _lxIndicadorIntermediadorName)
								{
										_lxIndicadorIntermediadorName = value;
								}
						}
				return _lxIndicadorIntermediadorName;
			}
			// The stored value is overwritten by the getter's lookup on the next read.
			set
			{
				_lxIndicadorIntermediadorName = value;
			}
		}
		
		/// <summary>
		/// Lookup table for LX_INDICADOR_PRESENCA, used by LxIndicadorPresencaName.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
				return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
		}
		
		
		[DataMemberAttribute(IsRequired=false, Name="LxIndicadorPresencaName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DisplayAttribute(Name=@"Indicador de Presença", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[EditableAttribute(false)]
		public string LxIndicadorPresencaName
		{
			// Derives the label from LxIndicadorPresenca on each read; null or unlisted codes both
			// produce an empty string.
			get
			{
						if (LxIndicadorPresenca.IsNull())
						{
								_lxIndicadorPresencaName = string.Empty;
						}
						else
						{
								string keyValue         = LxIndicadorPresenca.ToString();
								Dictionary<string, string> dictionary = GetLxIndicadorPresencaValues();
								string value            = dictionary.ContainsKey(keyValue) ? dictionary[keyValue] : string.Empty;
								if (value != _lxIndicadorPresencaName)
								{
										_lxIndicadorPresencaName = value;
								}
						}
				return _lxIndicadorPresencaName;
			}
			// Assigned values do not survive the next read.
			set
			{
				_lxIndicadorPresencaName = value;
			}
		}
		
		/// <summary>
		/// Lookup table for LX_MODALIDADE_FRETE, used by LxModalidadeFreteName.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
				return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
		}
		
		
		[DataMemberAttribute(IsRequired=false, Name="LxModalidadeFreteName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DisplayAttribute(Name=@"Modalidade de Frete", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[EditableAttribute(false)]
		public string LxModalidadeFreteName
		{
			// The label for LxModalidadeFrete is found by its string form; a key missing from the
			// domain dictionary yields an empty string rather than an exception.
			get
			{
						if (LxModalidadeFrete.IsNull())
						{
								_lxModalidadeFreteName = string.Empty;
						}
						else
						{
								string keyValue         = LxModalidadeFrete.ToString();
								Dictionary<string, string> dictionary = GetLxModalidadeFreteValues();
								string value            = dictionary.ContainsKey(keyValue) ? dictionary[keyValue] : string.Empty;
								if (value != _lxModalidadeFreteName)
								{
										_lxModalidadeFreteName = value;
								}
						}
				return _lxModalidadeFreteName;
			}
			set
			{
				_lxModalidadeFreteName = value;
			}
		}
		
		/// <summary>
		/// Lookup table for LX_ORIGEM_NF, used by LxOrigemNfName.
		/// </summary>
		public Dictionary<string, string> GetLxOrigemNfValues()
		{
				return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
		}
		
		
		[DataMemberAttribute(IsRequired=false, Name="LxOrigemNfName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DisplayAttribute(Name=@"Origem da Nota Fiscal", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[EditableAttribute(false)]
		public string LxOrigemNfName
		{
			// Recomputes the label from LxOrigemNf and caches it in the backing field before
			// returning it.
			get
			{
						if (LxOrigemNf.IsNull())
						{
								_lxOrigemNfName = string.Empty;
						}
						else
						{
								string keyValue         = LxOrigemNf.ToString();
								Dictionary<string, string> dictionary = GetLxOrigemNfValues();
								string value            = dictionary.ContainsKey(keyValue) ? dictionary[keyValue] : string.Empty;
								if (value != _lxOrigemNfName)
								{
										_lxOrigemNfName = value;
								}
						}
				return _lxOrigemNfName;
			}
			set
			{
				_lxOrigemNfName = value;
			}
		}
		
		/// <summary>
		/// Lookup table for LX_STATUS_NFE, used by LxStatusNfeName.
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
				return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
		}
		
		
		[DataMemberAttribute(IsRequired=false, Name="LxStatusNfeName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DisplayAttribute(Name=@"Situação da Nota Fiscal", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[EditableAttribute(false)]
		public string LxStatusNfeName
		{
			// The label follows LxStatusNfe at the moment of reading, so a status change shows up
			// on the next get with no extra step.
			get
			{
						if (LxStatusNfe.IsNull())
						{
								_lxStatusNfeName = string.Empty;
						}
						else
						{
								string keyValue         = LxStatusNfe.ToString();
								Dictionary<string, string> dictionary = GetLxStatusNfeValues();
								string value            = dictionary.ContainsKey(keyValue) ? dictionary[keyValue] : string.Empty;
								if (value != _lxStatusNfeName)
								{
										_lxStatusNfeName = value;
								}
						}
				return _lxStatusNfeName;
			}
			set
			{
				_lxStatusNfeName = value;
			}
		}
		
		/// <summary>
		/// Lookup table for LX_TIPO_NOTA_DEBITO, used by LxTipoNotaDebitoName.
		/// </summary>
		public Dictionary<string, string> GetLxTipoNotaDebitoValues()
		{
				return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_DEBITO.GetValues();
		}
		
		
		[DataMemberAttribute(IsRequired=false, Name="LxTipoNotaDebitoName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DisplayAttribute(Name=@"Tipo de Nota de Débito", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[EditableAttribute(false)]
		public string LxTipoNotaDebitoName
		{
			// A null LxTipoNotaDebito gives an empty label; otherwise the code's string form is
			// looked up, with an empty label when it is not found.
			get
			{
						if (LxTipoNotaDebito.IsNull())
						{
								_lxTipoNotaDebitoName = string.Empty;
						}
						else
						{
								string keyValue         = LxTipoNotaDebito.ToString();
								Dictionary<string, string> dictionary = GetLxTipoNotaDebitoValues();
								string value            = dictionary.ContainsKey(keyValue) ? dictionary[keyValue] : string.Empty;
								if (value != _lxTipoNotaDebitoName)
								{
										_lxTipoNotaDebitoName = value;
								}
						}
				return _lxTipoNotaDebitoName;
			}
			// The getter overwrites this value on its next call.
			set
			{
				_lxTipoNotaDebitoName = value;
			}
		}
		
		/// <summary>
		/// Has no access modifier, so it is private to this class. The use case is created lazily:
		/// the first get finds the field null and builds a default RegraImpostoUseCase, and later
		/// gets return that same instance.
		/// </summary>
		Beltaro.Adm.NF.BV.UseCase.Contracts.IRegraImpostoUseCase RegraImpostoUseCase
		{
			get
			{
				if (_IRegraImpostoUseCase == null)
					_IRegraImpostoUseCase = new Beltaro.Adm.NF.BV.UseCase.RegraImpostoUseCase();
					
				return _IRegraImpostoUseCase;
			}
			// Lets the instance be replaced; assigning null makes the next get build a new default
			// instance.
			set
			{
				_IRegraImpostoUseCase = value;
			}
		}
	}
}
