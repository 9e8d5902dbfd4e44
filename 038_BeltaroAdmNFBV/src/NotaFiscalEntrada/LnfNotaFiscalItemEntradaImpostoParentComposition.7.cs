/*
 * Turns three stored code fields of this entity into display texts for serialization and UI
 * binding. Each name property converts its code to a string and looks it up in a
 * key-to-description dictionary from a Get...Values method. It stores the result in a backing
 * field and then returns it. Nothing is cached between reads, so every get repeats the lookup
 * against the current code.
 */
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalItemEntradaImpostoParentComposition : Beltaro.Data.Entity
	{

		#region Atributos de Associação

		/// <summary>
		/// Property that deals with the "LxStatusNfe" field value and produces the "LxStatusNfeName" field value
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMember(Name="LxStatusNfeName", EmitDefaultValue=true, IsRequired=false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Situação da Nota Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxStatusNfeName
		{
			// The name is recomputed on each read, so it follows any later change to LxStatusNfe.
			get {
			    // A null code gives an empty string, and no lookup is made.
			    if (LxStatusNfe.IsNull())
			        _lxStatusNfeName = string.Empty;
			    else
			    { 
			        // Keys are matched on the code's string form, so the dictionary keys must use
			        // the same formatting that ToString produces.
			        string keyString = this.LxStatusNfe.ToString();

			        Dictionary<string, string> domainValues = GetLxStatusNfeValues();

			        // ContainsKey guards the indexer, which would throw KeyNotFoundException for
			        // an unknown code; such a code yields an empty string instead.
			        string newValue = domainValues.ContainsKey(keyString) ? domainValues[keyString] : string.Empty;
			 
			        // Assigning only when the text differs leaves the field untouched if it
			        // already holds that value; the result returned is the same either way.
			        if (newValue != _lxStatusNfeName)
			            _lxStatusNfeName = newValue;
			    }


				return _lxStatusNfeName; 
			}
			// Every get overwrites the backing field with the looked-up text before returning it,
			// so a value assigned here is replaced on the next read.
			set { _lxStatusNfeName = value; }
		}

		/// <summary>
		/// Returns the LX_STATUS_RECEBIMENTO domain's code-to-description map, which
		/// LxStatusRecebimentoName reads on every get.
		/// </summary>
		public Dictionary<string, string> GetLxStatusRecebimentoValues()
		{
		    return LX_STATUS_RECEBIMENTO.GetValues();
		}

		/// <summary>
		/// Property that deals with the "LxStatusRecebimento" field value and produces the "LxStatusRecebimentoName" field value
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMember(Name="LxStatusRecebimentoName", EmitDefaultValue=true, IsRequired=false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status de Recebimento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxStatusRecebimentoName
		{
			get {
			    // This follows the same pattern as LxStatusNfeName: a null code gives empty text,
			    // and otherwise the code's string is looked up.
			    if (LxStatusRecebimento.IsNull())
			        _lxStatusRecebimentoName = string.Empty;
			    else
			    { 
			        string keyString = this.LxStatusRecebimento.ToString();

			        Dictionary<string, string> domainValues = GetLxStatusRecebimentoValues();

			        // If the code's string form is a key in the map, its description is returned;
			        // a missing key gives an empty string.
			        string newValue = domainValues.ContainsKey(keyString) ? domainValues[keyString] : string.Empty;
			 
			        if (newValue != _lxStatusRecebimentoName)
			            _lxStatusRecebimentoName = newValue;
			    }


				return _lxStatusRecebimentoName; 
			}
			// A value stored here is replaced on the next get, as with LxStatusNfeName.
			set { _lxStatusRecebimentoName = value; }
		}

		/// <summary>
		/// Supplies the LX_TIPO_NOTA_CREDITO map that LxTipoNotaCreditoName's getter calls on every
		/// read.
		/// </summary>
		public Dictionary<string, string> GetLxTipoNotaCreditoValues()
		{
		    return LX_TIPO_NOTA_CREDITO.GetValues();
		}

		/// <summary>
		/// Property that deals with the "LxTipoNotaCredito" field value and produces the "LxTipoNotaCreditoName" field value
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMember(Name="LxTipoNotaCreditoName", EmitDefaultValue=true, IsRequired=false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Nota de Crédito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxTipoNotaCreditoName
		{
			get {
			    if (LxTipoNotaCredito.IsNull())
			        _lxTipoNotaCreditoName = string.Empty;
			    else
			    { 
			        string keyString = this.LxTipoNotaCredito.ToString();

			        Dictionary<string, string> domainValues = GetLxTipoNotaCreditoValues();

			        // Unknown codes map to an empty string and never raise an exception.
			        string newValue = domainValues.ContainsKey(keyString) ? domainValues[keyString] : string.Empty;
			 
			        if (newValue != _lxTipoNotaCreditoName)
			            _lxTipoNotaCreditoName = newValue;
			    }


				return _lxTipoNotaCreditoName; 
			}
			// Like the other name setters, the next get overwrites what is stored here.
			set { _lxTipoNotaCreditoName = value; }
		}


		#endregion //Atributos de Associação
	}
}
