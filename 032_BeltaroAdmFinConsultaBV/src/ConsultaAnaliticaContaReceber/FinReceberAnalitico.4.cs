/*
 * Adds read-only label properties to the receivables entity. Each one pairs a coded field with a
 * dictionary from Domains and turns the code into its string key. It then returns the matching
 * label, or an empty string when the code is null or unknown. The getters rebuild the label on
 * every read and store it in the backing field, so a value set through a setter lasts only until
 * the next read. ChangeState just exposes its backing field as a data member.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber {
	public partial class FinReceberAnalitico : Entity {
		/// <summary>
		/// Plain pass-through to _changeState; nothing here checks or restricts the value assigned.
		/// </summary>
		[DataMember]
		public string ChangeState { get { return _changeState; } set { _changeState = value; } }

		/// <summary>
		/// Fetches the LX_STATUS_DOC dictionary on each call, and the getter below calls it on
		/// every read, so nothing caches the domain here.
		/// </summary>
		public Dictionary<string, string> GetLxStatusDocValues() {
			return Domains.LX_STATUS_DOC.GetValues();
		}
		[DataMember(IsRequired = false, Name = "LxStatusDocName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Situação Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusDocName {
			get {
				// A null code clears the stored label, so a name derived from an earlier code is
				// never returned.
				if (LxStatusDoc.IsNull()) {
					_lxStatusDocName = string.Empty;
				}
				else {
					// The domain is keyed by strings, so the code is matched by its ToString form.
					var result = LxStatusDoc.ToString();
					var domain = GetLxStatusDocValues();
					// A code whose text has no entry yields an empty string rather than a
					// missing-key exception.
					var value = domain.ContainsKey(result) ? domain[result] : string.Empty;
					// Both branches leave _lxStatusDocName equal to the derived label, so the
					// result depends only on LxStatusDoc.
					if (value != _lxStatusDocName) _lxStatusDocName = value;
				}

				return _lxStatusDocName;
			}
			// A value stored here is replaced on the next get, because the getter always
			// recomputes the label from LxStatusDoc.
			set {
				_lxStatusDocName = value;
			}
		}

		/// <summary>
		/// Same lookup source as the status label, but against the LX_TIPO domain.
		/// </summary>
		public Dictionary<string, string> GetLxTipoValues() {
			return Domains.LX_TIPO.GetValues();
		}
		[DataMember(IsRequired = false, Name = "LxTipoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoName {
			get {
				// As with the status label, a null LxTipo resets the stored name to empty.
				if (LxTipo.IsNull()) {
					_lxTipoName = string.Empty;
				}
				else {
					var result = LxTipo.ToString();
					var domain = GetLxTipoValues();
					// An LxTipo value not listed in LX_TIPO produces an empty name, not an error.
					var value = domain.ContainsKey(result) ? domain[result] : string.Empty;
					if (value != _lxTipoName) _lxTipoName = value;
				}

				return _lxTipoName;
			}
			// Overwritten by the next read, which derives the name from LxTipo again.
			set {
				_lxTipoName = value;
			}
		}

		/// <summary>
		/// Supplies the LX_TIPO_CARTAO dictionary that LxTipoCartaoName reads on every get.
		/// </summary>
		public Dictionary<string, string> GetLxTipoCartaoValues() {
			return Domains.LX_TIPO_CARTAO.GetValues();
		}
		[DataMember(IsRequired = false, Name = "LxTipoCartaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo do Cartão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoCartaoName {
			get {
				// A null card-type code gives an empty label.
				if (LxTipoCartao.IsNull()) {
					_lxTipoCartaoName = string.Empty;
				}
				else {
					var result = LxTipoCartao.ToString();
					var domain = GetLxTipoCartaoValues();
					// Unknown card-type codes also fall back to an empty string.
					var value = domain.ContainsKey(result) ? domain[result] : string.Empty;
					if (value != _lxTipoCartaoName) _lxTipoCartaoName = value;
				}

				return _lxTipoCartaoName;
			}
			// Kept only until the getter next recomputes the label from LxTipoCartao.
			set {
				_lxTipoCartaoName = value;
			}
		}

		/// <summary>
		/// Supplies the LX_TIPO_DOC dictionary used by LxTipoDocName.
		/// </summary>
		public Dictionary<string, string> GetLxTipoDocValues() {
			return Domains.LX_TIPO_DOC.GetValues();
		}
		[DataMember(IsRequired = false, Name = "LxTipoDocName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo do Título", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoDocName {
			get {
				// A null LxTipoDoc clears the stored name.
				if (LxTipoDoc.IsNull()) {
					_lxTipoDocName = string.Empty;
				}
				else {
					var result = LxTipoDoc.ToString();
					var domain = GetLxTipoDocValues();
					// Missing keys map to an empty string, matching the other three labels.
					var value = domain.ContainsKey(result) ? domain[result] : string.Empty;
					if (value != _lxTipoDocName) _lxTipoDocName = value;
				}

				return _lxTipoDocName;
			}
			// The assigned name is replaced by the label derived from LxTipoDoc on the next read.
			set {
				_lxTipoDocName = value;
			}
		}
	}
}
