/*
 * Turns six stored domain codes on this parcel entity into display labels. Each *Name property
 * converts its code to a string, looks it up in the dictionary returned by its paired Get...Values
 * method, and returns the matching label, or an empty string when the code is null or not in the
 * dictionary. The label sits in a backing field that every read recomputes. The setter lets
 * serializers or callers assign a value, but that value lasts only until the next get. Each
 * Get...Values method just forwards to the GetValues of the upper-case domain object with the
 * matching name.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.ServiceModel.DomainServices.Server;
    using System;
    using System.Collections.Generic;
    using Beltaro.Adm.NF.BV.Domains;
    using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects.DataClasses;
	using Beltaro.Tools;

	public partial class LnfNotaFiscalEntradaParcelaParentComposition : Entity
	{
		#region Domains
        
        #region LxIndicadorPresenca
        
        /// <summary>
        /// These attributes keep the label out of filters and mark it non-editable for display.
        /// They publish it under its own property name both as a data contract member, emitted even
        /// when it holds the default value, and as an XML attribute rather than an element.
        /// </summary>
        [ExcludedAsFilter]
        [EditableAttribute(false)]
        [FilterDataKey("1")]
        [Display(Name = @"Indicador de Presença", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = true, 
						 DefaultValue = "", 
						 OrderBySequence = -1, 
						 DataFormatString = "", 
						 Precision = 0, 
						 AggregationFunction = "None", 
						 IsNull = false,
						 OrderByOrientation = "Ascending", 
						 Mask = "", 
						 MaskType = "", 
						 ObjectClass = "ComboBox", 
						 ConnectedField = "", 
						 IsAutomaticSequency = false,
						 DomainName="",
						 KpiName="",
						 KpiRelatedAttribute="",
						 CustomMediaTable="")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo="")]
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue=true)]
        [XmlAttribute]
        public string LxIndicadorPresencaName
        {
            // The label is rebuilt from the current LxIndicadorPresenca code on every read, so it
            // follows the code even after the code changes, with no separate refresh step.
            get		                                         
            {
                // A null code gives an empty label without consulting the dictionary at all.
                if (LxIndicadorPresenca.IsNull()) 
                {
                   _lxIndicadorPresencaName = String.Empty;
                }
                else
                {
                   // Dictionary keys are strings, so the code is matched by its ToString() text.
                   // For example, a code whose text is "A" finds the entry stored under key "A". A
                   // code whose text is missing from the dictionary falls through to an empty
                   // string on the next line.
                   string valueKey = LxIndicadorPresenca.ToString();
                   var values = GetLxIndicadorPresencaValues();
                   // ContainsKey guards the indexer, which would throw KeyNotFoundException for a
                   // code that has no entry.
                   string obtainedValue = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
                   
                   // Writing only on change gives the same result as assigning every time: after
                   // this block the field holds the freshly looked-up label.
                   if (obtainedValue != _lxIndicadorPresencaName)
                      _lxIndicadorPresencaName = obtainedValue;
                }
				
				// The field returned here reflects the code, not anything stored earlier through
				// the setter.
				return _lxIndicadorPresencaName;
            }
            // A value assigned here does not change the underlying code, and the next read
            // replaces it with the lookup result.
            set
            {   
				_lxIndicadorPresencaName = value;
            }
        }
        
        
        /// <summary>
        /// Exposes the whole code-to-label dictionary that the getter searches. It is fetched from
        /// LX_INDICADOR_PRESENCA on each call, which includes every read of
        /// LxIndicadorPresencaName.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return LX_INDICADOR_PRESENCA.GetValues();
        }
        
        #endregion LxIndicadorPresenca
        
        #region LxModalidadeFrete
        
        /// <summary>
        /// This uses the same attribute set as the presence label; only the display name and the
        /// serialized name differ, here LxModalidadeFreteName.
        /// </summary>
        [ExcludedAsFilter]
        [EditableAttribute(false)]
        [FilterDataKey("1")]
        [Display(Name = @"Modalidade de Frete", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = true, 
						 DefaultValue = "", 
						 OrderBySequence = -1, 
						 DataFormatString = "", 
						 Precision = 0, 
						 AggregationFunction = "None", 
						 IsNull = false,
						 OrderByOrientation = "Ascending", 
						 Mask = "", 
						 MaskType = "", 
						 ObjectClass = "ComboBox", 
						 ConnectedField = "", 
						 IsAutomaticSequency = false,
						 DomainName="",
						 KpiName="",
						 KpiRelatedAttribute="",
						 CustomMediaTable="")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo="")]
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue=true)]
        [XmlAttribute]
        public string LxModalidadeFreteName
        {
            get		                                         
            {
                // The null check, string-key lookup and empty fallback mirror
                // LxIndicadorPresencaName, keyed this time by the LxModalidadeFrete code.
                if (LxModalidadeFrete.IsNull()) 
                {
                   _lxModalidadeFreteName = String.Empty;
                }
                else
                {
                   string valueKey = LxModalidadeFrete.ToString();
                   var values = GetLxModalidadeFreteValues();
                   string obtainedValue = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
                   
                   if (obtainedValue != _lxModalidadeFreteName)
                      _lxModalidadeFreteName = obtainedValue;
                }
				
				return _lxModalidadeFreteName;
            }
            set
            {   
				// As with the other labels, an assigned freight label is overwritten by the next
				// get.
				_lxModalidadeFreteName = value;
            }
        }
        
        
        /// <summary>
        /// Because the getter calls this method on each read, whatever
        /// LX_MODALIDADE_FRETE.GetValues() returns at that moment decides the freight label.
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }
        
        #endregion LxModalidadeFrete
        
        #region LxOrigemNf
        
        [ExcludedAsFilter]
        [EditableAttribute(false)]
        [FilterDataKey("1")]
        [Display(Name = @"Origem Nota Fiscal", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = true, 
						 DefaultValue = "", 
						 OrderBySequence = -1, 
						 DataFormatString = "", 
						 Precision = 0, 
						 AggregationFunction = "None", 
						 IsNull = false,
						 OrderByOrientation = "Ascending", 
						 Mask = "", 
						 MaskType = "", 
						 ObjectClass = "ComboBox", 
						 ConnectedField = "", 
						 IsAutomaticSequency = false,
						 DomainName="",
						 KpiName="",
						 KpiRelatedAttribute="",
						 CustomMediaTable="")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo="")]
        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue=true)]
        [XmlAttribute]
        public string LxOrigemNfName
        {
            get		                                         
            {
                // A null LxOrigemNf code and an unknown one both end as an empty string, so the
                // label alone cannot tell the two cases apart.
                if (LxOrigemNf.IsNull()) 
                {
                   _lxOrigemNfName = String.Empty;
                }
                else
                {
                   string valueKey = LxOrigemNf.ToString();
                   var values = GetLxOrigemNfValues();
                   // The origin code's text must match a dictionary key exactly, case included,
                   // since the dictionary is read as returned and no comparer is applied here.
                   string obtainedValue = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
                   
                   if (obtainedValue != _lxOrigemNfName)
                      _lxOrigemNfName = obtainedValue;
                }
				
				return _lxOrigemNfName;
            }
            set
            {   
				_lxOrigemNfName = value;
            }
        }
        
        
        public Dictionary<string, string> GetLxOrigemNfValues()
        {
            // This supplies the origin labels searched by LxOrigemNfName.
            return LX_ORIGEM_NF.GetValues();
        }
        
        #endregion LxOrigemNf
        
        #region LxStatusNfe
        
        [ExcludedAsFilter]
        [EditableAttribute(false)]
        [FilterDataKey("1")]
        [Display(Name = @"Situação da Nota Fiscal", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = true, 
						 DefaultValue = "", 
						 OrderBySequence = -1, 
						 DataFormatString = "", 
						 Precision = 0, 
						 AggregationFunction = "None", 
						 IsNull = false,
						 OrderByOrientation = "Ascending", 
						 Mask = "", 
						 MaskType = "", 
						 ObjectClass = "ComboBox", 
						 ConnectedField = "", 
						 IsAutomaticSequency = false,
						 DomainName="",
						 KpiName="",
						 KpiRelatedAttribute="",
						 CustomMediaTable="")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo="")]
        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue=true)]
        [XmlAttribute]
        public string LxStatusNfeName
        {
            get		                                         
            {
                // The status label is derived from LxStatusNfe in the same way, so it can change
                // between two reads if the status code is updated in between.
                if (LxStatusNfe.IsNull()) 
                {
                   _lxStatusNfeName = String.Empty;
                }
                else
                {
                   string valueKey = LxStatusNfe.ToString();
                   var values = GetLxStatusNfeValues();
                   // An unknown status code yields an empty label here rather than an exception,
                   // so a code that has no entry still serializes.
                   string obtainedValue = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
                   
                   if (obtainedValue != _lxStatusNfeName)
                      _lxStatusNfeName = obtainedValue;
                }
				
				return _lxStatusNfeName;
            }
            set
            {   
				_lxStatusNfeName = value;
            }
        }
        
        
        public Dictionary<string, string> GetLxStatusNfeValues()
        {
            // This supplies the status labels searched by LxStatusNfeName.
            return LX_STATUS_NFE.GetValues();
        }
        
        #endregion LxStatusNfe
        
        #region LxStatusRecebimento
        
        [ExcludedAsFilter]
        [EditableAttribute(false)]
        [FilterDataKey("1")]
        [Display(Name = @"Status de Recebimento", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = true, 
						 DefaultValue = "", 
						 OrderBySequence = -1, 
						 DataFormatString = "", 
						 Precision = 0, 
						 AggregationFunction = "None", 
						 IsNull = false,
						 OrderByOrientation = "Ascending", 
						 Mask = "", 
						 MaskType = "", 
						 ObjectClass = "ComboBox", 
						 ConnectedField = "", 
						 IsAutomaticSequency = false,
						 DomainName="",
						 KpiName="",
						 KpiRelatedAttribute="",
						 CustomMediaTable="")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo="")]
        [DataMember(IsRequired = false, Name = "LxStatusRecebimentoName", EmitDefaultValue=true)]
        [XmlAttribute]
        public string LxStatusRecebimentoName
        {
            get		                                         
            {
                // The receiving-status label follows the same rule: a null LxStatusRecebimento
                // code gives an empty string.
                if (LxStatusRecebimento.IsNull()) 
                {
                   _lxStatusRecebimentoName = String.Empty;
                }
                else
                {
                   string valueKey = LxStatusRecebimento.ToString();
                   var values = GetLxStatusRecebimentoValues();
                   // Looks up the receiving-status text by the code's string form, falling back to
                   // an empty string.
                   string obtainedValue = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
                   
                   if (obtainedValue != _lxStatusRecebimentoName)
                      _lxStatusRecebimentoName = obtainedValue;
                }
				
				return _lxStatusRecebimentoName;
            }
            set
            {   
				_lxStatusRecebimentoName = value;
            }
        }
        
        
        public Dictionary<string, string> GetLxStatusRecebimentoValues()
        {
            // This supplies the receiving-status labels searched by LxStatusRecebimentoName.
            return LX_STATUS_RECEBIMENTO.GetValues();
        }
        
        #endregion LxStatusRecebimento
        
        #region LxTipoNotaCredito
        
        [ExcludedAsFilter]
        [EditableAttribute(false)]
        [FilterDataKey("1")]
        [Display(Name = @"Tipo de Nota de Crédito", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = true, 
						 DefaultValue = "", 
						 OrderBySequence = -1, 
						 DataFormatString = "", 
						 Precision = 0, 
						 AggregationFunction = "None", 
						 IsNull = false,
						 OrderByOrientation = "Ascending", 
						 Mask = "", 
						 MaskType = "", 
						 ObjectClass = "ComboBox", 
						 ConnectedField = "", 
						 IsAutomaticSequency = false,
						 DomainName="",
						 KpiName="",
						 KpiRelatedAttribute="",
						 CustomMediaTable="")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo="")]
        [DataMember(IsRequired = false, Name = "LxTipoNotaCreditoName", EmitDefaultValue=true)]
        [XmlAttribute]
        public string LxTipoNotaCreditoName
        {
            get		                                         
            {
                // The credit-note type label is derived from LxTipoNotaCredito with the same null
                // check and lookup as the other five labels.
                if (LxTipoNotaCredito.IsNull()) 
                {
                   _lxTipoNotaCreditoName = String.Empty;
                }
                else
                {
                   string valueKey = LxTipoNotaCredito.ToString();
                   var values = GetLxTipoNotaCreditoValues();
                   // A credit-note type code with no entry in the dictionary gives an empty label
                   // instead of throwing.
                   string obtainedValue = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
                   
                   if (obtainedValue != _lxTipoNotaCreditoName)
                      _lxTipoNotaCreditoName = obtainedValue;
                }
				
				return _lxTipoNotaCreditoName;
            }
            set
            {   
				// Deserializing this member sets only the backing field; the label returned
				// afterwards still comes from LxTipoNotaCredito.
				_lxTipoNotaCreditoName = value;
            }
        }
        
        
        public Dictionary<string, string> GetLxTipoNotaCreditoValues()
        {
            // This supplies the credit-note type labels searched by LxTipoNotaCreditoName, and it
            // is called again on each read of that property.
            return LX_TIPO_NOTA_CREDITO.GetValues();
        }
        
        #endregion LxTipoNotaCredito
        #endregion
	}
}
