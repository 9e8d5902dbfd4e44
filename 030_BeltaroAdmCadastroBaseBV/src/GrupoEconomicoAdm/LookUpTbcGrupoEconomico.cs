/*
 * Carries one economic group record for lookups: an integer key plus a description. Both are
 * serialized by data contract and as XML attributes, and the attached metadata keeps the key
 * read-only and out of generated fields while the description is shown and limited to 60
 * characters.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm
{
	/// <summary>
	/// Classe de negócio para Grupo Econômico.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
        int _IdGpecon;
        string _DescGrupoEconomico;

		[DataMember]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Key]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				// Stores only when the value differs; no change notification is raised in either
				// case.
				if (_IdGpecon != value)
				{
					_IdGpecon = value;
				}
			}
		}

		[DataMember]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
		public string DescGrupoEconomico
		{
			get
			{
				return _DescGrupoEconomico;
			}
			set
			{
				// Compares string contents, not references, so assigning an equal copy leaves the
				// field untouched.
				if (_DescGrupoEconomico != value)
				{
					_DescGrupoEconomico = value;
				}
			}
		}





	}
}
