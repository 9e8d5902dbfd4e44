/*
 * Adds to the FinPagarAnalitico entity readable text for three coded fields (document status, type
 * and document type) and a serialized ChangeState string. Each Name getter turns its code into a
 * string key, fetches the dictionary through the matching Get...Values method, and stores the
 * looked-up text in a backing field before returning it. The lookup runs on every read, so the
 * text always follows the current code, and a value written through a Name setter is replaced on
 * the next read.
 */
#pragma warning disable 1591
#pragma warning disable 0169

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar
{
	public partial class FinPagarAnalitico : global::Beltaro.Data.Entity
	{

		/// <summary>
		/// Returns a dictionary of values for the LX_STATUS_DOC domain.
		/// </summary>
		public System.Collections.Generic.Dictionary<string,string> GetLxStatusDocValues() {
			// Called afresh on each read of LxStatusDocName; the domain class decides what the
			// dictionary holds.
			return Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_DOC.GetValues();
		}
		/// <summary>
		/// Serialized as a data member and an XML attribute named LxStatusDocName, and marked
		/// non-editable for generated UI.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false,Name="LxStatusDocName", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Situação Documento",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
		IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string LxStatusDocName
		{
			get
			{
               // A null code yields an empty string rather than null, so readers always get a
               // string.
               if( LxStatusDoc == null )
               {
                   _lxStatusDocName = string.Empty;
               }
               else
               {
                   // The key is the code's ToString form and must match the dictionary keys
                   // exactly; a code of 3 gives the key "3".
                   string theKey = LxStatusDoc.ToString();
                   System.Collections.Generic.Dictionary<string, string> allValues = GetLxStatusDocValues();
                   // A code absent from the domain yields an empty string instead of a
                   // KeyNotFoundException; if "3" is not a key, the name is "".
                   string theValue = allValues.ContainsKey(theKey) ? allValues[theKey] : string.Empty;
                   // Either way the field ends equal to theValue, the last looked-up text.
                   if (theValue != _lxStatusDocName) _lxStatusDocName = theValue;
               }

               return _lxStatusDocName;
			}
			set
			{
				// The stored text lasts only until the next get, which overwrites it from
				// LxStatusDoc.
				_lxStatusDocName = @value;
			}
		}

		/// <summary>
		/// Returns a dictionary of values for the LX_TIPO domain.
		/// </summary>
		public System.Collections.Generic.Dictionary<string,string> GetLxTipoValues() {
			return Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO.GetValues();
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false,Name="LxTipoName", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Tipo Documento",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
		IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string LxTipoName
		{
			get
			{
               // Unlike the other two names, this null check goes through ObjectExtension.IsNull
               // on the boxed code; when it reports null, the name is empty.
               if( global::Beltaro.Tools.ObjectExtension.IsNull((object)LxTipo) )
               {
                   _lxTipoName = string.Empty;
               }
               else
               {
                   string theKey = LxTipo.ToString();
                   System.Collections.Generic.Dictionary<string, string> allValues = GetLxTipoValues();
                   // Unknown keys map to an empty string, as for the status name.
                   string theValue = allValues.ContainsKey(theKey) ? allValues[theKey] : string.Empty;
                   if (theValue != _lxTipoName) _lxTipoName = theValue;
               }

               return _lxTipoName;
			}
			set
			{
				// Overwritten on the next read from LxTipo.
				_lxTipoName = @value;
			}
		}

		/// <summary>
		/// Returns a dictionary of values for the LX_TIPO_DOC domain.
		/// </summary>
		public System.Collections.Generic.Dictionary<string,string> GetLxTipoDocValues() {
			return Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_DOC.GetValues();
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false,Name="LxTipoDocName", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Tipo do Título",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
		IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string LxTipoDocName
		{
			get
			{
               // A null LxTipoDoc gives an empty name.
               if( LxTipoDoc == null )
               {
                   _lxTipoDocName = string.Empty;
               }
               else
               {
                   string theKey = LxTipoDoc.ToString();
                   System.Collections.Generic.Dictionary<string, string> allValues = GetLxTipoDocValues();
                   string theValue = allValues.ContainsKey(theKey) ? allValues[theKey] : string.Empty;
                   // Missing keys from GetLxTipoDocValues give an empty string.
                   if (theValue != _lxTipoDocName) _lxTipoDocName = theValue;
               }

               return _lxTipoDocName;
			}
			set
			{
				_lxTipoDocName = @value;
			}
		}

		/// <summary>
		/// With default DataMember settings the property is serialized under its own name; get and
		/// set pass straight through to _changeState with no checks.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ChangeState

		{
			get
			{
				return this._changeState;
			}

			set
			{
				this._changeState = value;
			}
		}

		
	}	// end of class
}	// end of namespace
#pragma warning restore 1591
