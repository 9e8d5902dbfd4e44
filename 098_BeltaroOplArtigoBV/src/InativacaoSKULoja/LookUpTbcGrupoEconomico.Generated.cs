/*
 * Lookup entity for TBC_GRUPO_ECONOMICO with one non-nullable Int32 key, IdGpecon, exposed as a
 * data member and an XML attribute.
 */
namespace Beltaro.Opl.Artigo.BV.InativacaoSKULoja
{
	using System;
	using System.Data.Common;
	using System.Runtime.CompilerServices;
	using Beltaro.Tools;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using System.ComponentModel.DataAnnotations;
	
	/// <summary>
	/// The 'LookUpTbcGrupoEconomico' entity class.
	/// </summary>
    
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint(@"ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
		
		#region Properties

		/// <summary>
		/// Defaults to 0 when unset, and the setter overwrites only on a different value; it
		/// matches the IdGpecon key member of LookUpLjvLoja by name and type.
		/// </summary>
		private System.Int32 _IdGpecon;
		/// <summary>
		/// the 'IdGpecon' property.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Id Gpecon", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		public System.Int32 IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if (this._IdGpecon != value) 
				{
					this._IdGpecon = value;
				}
			}
		}
		#endregion
	}
}
