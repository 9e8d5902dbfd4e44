/*
 * Turns four coded status fields of a receipt packing-list item (document, electronic invoice,
 * packing list and emission type) into display text for combo-box style, read-only serialized
 * attributes. Each name property's getter reads its matching status field and converts it with
 * ToString. It looks that string up as a key in the dictionary returned by the matching
 * Get...Values method, which here reads an entry of Domains. The result is stored in a private
 * backing field before being returned, so that field always holds the last computed name.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;

	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Collections.Generic;

	public partial class StkRomaneioItemParentComposition : Entity
	{
        /// <summary>
        /// Situação do Documento
        /// </summary>
		[DataMember(IsRequired=false, Name="LxStatusDocumentoName", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Editable(false), Display(Name = @"Situação do Documento", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"",
		ResourceType = null)]


		public string LxStatusDocumentoName
		{
		    // Recomputes the name on every read rather than trusting the cached field, so a change
		    // to LxStatusDocumento is reflected immediately.
		    get
		    {
		        // A null status yields an empty string, never null, so serialized output and
		        // bindings get "" instead of a missing value.
		        if (LxStatusDocumento.IsNull())
		        {
		            _lxStatusDocumentoName = String.Empty;
		        }
		        else
		        {
		            // Lookup is by the status's string form: if LxStatusDocumento.ToString() gives
		            // "X" and the domain dictionary has key "X", its entry's text is returned.
		            String enumValue = LxStatusDocumento.ToString();
		            Dictionary<string, string> enumList = GetLxStatusDocumentoValues();
		            // ContainsKey guards the indexer, which would throw for an unknown key; any
		            // status missing from the domain gives an empty string instead.
		            string lxStatusDocumentoNameResult = enumList.ContainsKey(enumValue)
		                                          ? enumList[enumValue]
		                                          : String.Empty;
		
		            // After this line the backing field equals the lookup result whether or not
		            // the condition held; the comparison only skips a redundant write.
		            if (lxStatusDocumentoNameResult != _lxStatusDocumentoName) _lxStatusDocumentoName = lxStatusDocumentoNameResult;
		        }

				// Whatever was assigned through the setter is discarded here, because both
				// branches above overwrite the field before returning.
				return _lxStatusDocumentoName;
		    }
		    // Only writes the backing field; the next get replaces it with the domain lookup, so
		    // an assigned name does not persist across reads.
		    set
		    {
		        _lxStatusDocumentoName = value;
			}
		}

        /// <summary>
        /// Situação da Nota Fiscal
        /// </summary>
		[DataMember(IsRequired=false, Name="LxStatusNfeName", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Editable(false), Display(Name = @"Situação da Nota Fiscal", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"",
		ResourceType = null)]


		public string LxStatusNfeName
		{
		    // Follows the same null-check, ToString and dictionary lookup as
		    // LxStatusDocumentoName, but reads LxStatusNfe and the LX_STATUS_NFE domain through
		    // GetLxStatusNfeValues.
		    get
		    {
		        if (LxStatusNfe.IsNull())
		        {
		            _lxStatusNfeName = String.Empty;
		        }
		        else
		        {
		            String enumValue = LxStatusNfe.ToString();
		            Dictionary<string, string> enumList = GetLxStatusNfeValues();
		            string lxStatusNfeNameResult = enumList.ContainsKey(enumValue)
		                                          ? enumList[enumValue]
		                                          : String.Empty;
		
		            if (lxStatusNfeNameResult != _lxStatusNfeName) _lxStatusNfeName = lxStatusNfeNameResult;
		        }

				return _lxStatusNfeName;
		    }
		    set
		    {
		        _lxStatusNfeName = value;
			}
		}

        /// <summary>
        /// Considera Estoque
        /// </summary>
		[DataMember(IsRequired=false, Name="LxStatusRomaneioName", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Editable(false), Display(Name = @"Considera Estoque", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"",
		ResourceType = null)]


		public string LxStatusRomaneioName
		{
		    // Same pattern again, driven by LxStatusRomaneio and resolved against the
		    // LX_STATUS_ROMANEIO domain via GetLxStatusRomaneioValues.
		    get
		    {
		        if (LxStatusRomaneio.IsNull())
		        {
		            _lxStatusRomaneioName = String.Empty;
		        }
		        else
		        {
		            String enumValue = LxStatusRomaneio.ToString();
		            Dictionary<string, string> enumList = GetLxStatusRomaneioValues();
		            string lxStatusRomaneioNameResult = enumList.ContainsKey(enumValue)
		                                          ? enumList[enumValue]
		                                          : String.Empty;
		
		            if (lxStatusRomaneioNameResult != _lxStatusRomaneioName) _lxStatusRomaneioName = lxStatusRomaneioNameResult;
		        }

				return _lxStatusRomaneioName;
		    }
		    set
		    {
		        _lxStatusRomaneioName = value;
			}
		}

        /// <summary>
        /// Tipo de Emissão
        /// </summary>
		[DataMember(IsRequired=false, Name="LxTipoEmissaoName", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Editable(false), Display(Name = @"Tipo de Emissão", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"",
		ResourceType = null)]


		public string LxTipoEmissaoName
		{
		    // Same pattern, driven by LxTipoEmissao and resolved against the LX_TIPO_EMISSAO
		    // domain via GetLxTipoEmissaoValues.
		    get
		    {
		        if (LxTipoEmissao.IsNull())
		        {
		            _lxTipoEmissaoName = String.Empty;
		        }
		        else
		        {
		            String enumValue = LxTipoEmissao.ToString();
		            Dictionary<string, string> enumList = GetLxTipoEmissaoValues();
		            string lxTipoEmissaoNameResult = enumList.ContainsKey(enumValue)
		                                          ? enumList[enumValue]
		                                          : String.Empty;
		
		            if (lxTipoEmissaoNameResult != _lxTipoEmissaoName) _lxTipoEmissaoName = lxTipoEmissaoNameResult;
		        }

				return _lxTipoEmissaoName;
		    }
		    set
		    {
		        _lxTipoEmissaoName = value;
			}
		}

#line hidden

        /// <summary>
        /// Supplies the key-to-text map for LxStatusNfeName; keys must match LxStatusNfe.ToString()
        /// exactly, or the name resolves to an empty string.
        /// </summary>
        public Dictionary<string, string> GetLxStatusNfeValues()
        {
            return Domains.LX_STATUS_NFE.GetValues();
        }

        /// <summary>
        /// Supplies the map for LxStatusRomaneioName, called once per read of that property.
        /// </summary>
        public Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            return Domains.LX_STATUS_ROMANEIO.GetValues();
        }

        /// <summary>
        /// Supplies the map for LxTipoEmissaoName; an emission type with no key here is shown as an
        /// empty string.
        /// </summary>
        public Dictionary<string, string> GetLxTipoEmissaoValues()
        {
            return Domains.LX_TIPO_EMISSAO.GetValues();
        }
	}
}
