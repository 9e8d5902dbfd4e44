using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento {
	/// <summary>
	/// Classe que representa a ligação Lookup da TBC_GRUPO_ECONOMICO
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico {
		/// <summary>
		/// Zero until it is set; as the [Key] property, every unset instance carries key 0.
		/// </summary>
		private int _IdGpecon;
		private string _DescGrupoEconomico;

		/// <summary>
		/// Propriedade ID_GPECON
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cód. Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpecon {
			get {
				return this._IdGpecon;
			}
			set {
				// An equal value leaves the field untouched, and no change notification exists.
				if (this._IdGpecon != value) {
					this._IdGpecon = value;
				}
			}
		}

		/// <summary>
		/// Propriedade DESC_GRUPO_ECONOMICO
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public string DescGrupoEconomico {
			get {
				return this._DescGrupoEconomico;
			}
			// The 60-character StringLength is not checked here, only by data-annotation
			// validation.
			set {
				if (this._DescGrupoEconomico != value) {
					this._DescGrupoEconomico = value;
				}
			}
		}
	}
}
