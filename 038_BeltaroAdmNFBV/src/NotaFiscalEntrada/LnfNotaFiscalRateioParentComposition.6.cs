/*
 * Turns the coded values LxStatusRecebimento and LxTipoNotaCredito into readable names for display
 * and serialization. Each getter converts its code to a string and looks it up in a code-to-name
 * dictionary. The result is kept in a backing field and then returned. These names are calculated
 * fields: UI editing is off, they are emitted as XML attributes, and they are excluded as filters.
 */
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalRateioParentComposition : Beltaro.Data.Entity

	{
		
		#region Campos Calculados

			/// <summary>
			/// The name is rebuilt on every read, so it stays in step with LxStatusRecebimento
			/// without any explicit refresh.
			/// </summary>
			[DataMember(IsRequired =false, Name= "LxStatusRecebimentoName", EmitDefaultValue= true)]
			[XmlAttributeAttribute]
			[EditableAttribute(false)]
			[DisplayAttribute(Name = "Status de Recebimento", Description = "", Order=0, AutoGenerateField=true, GroupName = "")]
			[FunctionalPoint(
				Precision = 0,
				IsEditable = true,
				CustomMediaTable = "",
				IsAutomaticSequency = false,
				IsNull = false,
				DomainName = "",
				KpiName = "",
				KpiRelatedAttribute = "",
				DefaultValue = "",
				DataFormatString = "",
				OrderByOrientation = "Ascending",
				OrderBySequence = -1,
				AggregationFunction = "None",
				ObjectClass = "ComboBox",
				ConnectedField = "",
				Mask = "",
				MaskType = "",
				ExcludedAsFilter = true,
				FilterDataKey = 1
			)]
			[BeltaroPublicationField(
				IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = ""
			)]			
			public string LxStatusRecebimentoName
			   
			{
				get 
				{
					// A null code gives an empty name, so the lookup never receives a null value.
					if (this.LxStatusRecebimento.IsNull())
					{
						_lxStatusRecebimentoName = string.Empty;
					}
					else
					{
					   string valueToCompare = this.LxStatusRecebimento.ToString();
					   Dictionary<string, string> valores = this.GetLxStatusRecebimentoValues();
					   // A code missing from the dictionary gives an empty string, not a
					   // KeyNotFoundException; for example, if the code's ToString text is "X" and
					   // there is no "X" key, the name is "".
					   string currentStateName = valores.ContainsKey(valueToCompare) ? valores[valueToCompare] : string.Empty;
					   if (currentStateName != _lxStatusRecebimentoName)
						 _lxStatusRecebimentoName = currentStateName;
					}

					// Both branches assign the backing field first, so a name set through the
					// setter is replaced on the next read.
					return _lxStatusRecebimentoName;
				}
				set
				{
					_lxStatusRecebimentoName = value;
				}
			}

			[DataMember(IsRequired =false, Name= "LxTipoNotaCreditoName", EmitDefaultValue= true)]
			[XmlAttributeAttribute]
			[EditableAttribute(false)]
			[DisplayAttribute(Name = "Tipo de Nota de Crédito", Description = "", Order=0, AutoGenerateField=true, GroupName = "")]
			[FunctionalPoint(
				Precision = 0,
				IsEditable = true,
				CustomMediaTable = "",
				IsAutomaticSequency = false,
				IsNull = false,
				DomainName = "",
				KpiName = "",
				KpiRelatedAttribute = "",
				DefaultValue = "",
				DataFormatString = "",
				OrderByOrientation = "Ascending",
				OrderBySequence = -1,
				AggregationFunction = "None",
				ObjectClass = "ComboBox",
				ConnectedField = "",
				Mask = "",
				MaskType = "",
				ExcludedAsFilter = true,
				FilterDataKey = 1
			)]
			[BeltaroPublicationField(
				IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = ""
			)]			
			public string LxTipoNotaCreditoName
			   
			{
				get 
				{
					// Follows the same null, lookup and caching rules as LxStatusRecebimentoName,
					// but for LxTipoNotaCredito.
					if (this.LxTipoNotaCredito.IsNull())
					{
						_lxTipoNotaCreditoName = string.Empty;
					}
					else
					{
					   string valueToCompare = this.LxTipoNotaCredito.ToString();
					   Dictionary<string, string> valores = this.GetLxTipoNotaCreditoValues();
					   string currentStateName = valores.ContainsKey(valueToCompare) ? valores[valueToCompare] : string.Empty;
					   if (currentStateName != _lxTipoNotaCreditoName)
						 _lxTipoNotaCreditoName = currentStateName;
					}

					return _lxTipoNotaCreditoName;
				}
				set
				{
					_lxTipoNotaCreditoName = value;
				}
			}

			/// <summary>
			/// Supplies the map that LxTipoNotaCreditoName looks up. Its keys must match the
			/// ToString text of LxTipoNotaCredito exactly, or the name comes back empty.
			/// </summary>
			public System.Collections.Generic.Dictionary<string, string> GetLxTipoNotaCreditoValues()
			{
				  return LX_TIPO_NOTA_CREDITO.GetValues();
			}

			#endregion
	}
}
