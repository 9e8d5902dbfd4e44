/*
 * Holds one lookup row for TBC_GRUPO_ECONOMICO: an integer id, marked as the key, and a
 * description. Both values are marked for DataContractSerializer and written as XML attributes by
 * XmlSerializer. Display metadata shows the id first, then the description. The key matches the
 * ID_GPECON that LookUpLjvLoja's group id filters through.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
	/// <summary>
	/// The 'LookUpTbcGrupoEconomico' entity class.
	/// </summary>
	[Serializable()]
	[DataContractAttribute(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
		/// <summary>
		/// Until they are assigned, the id defaults to 0 and the description to null.
		/// </summary>
		int _IdGpecon;
		string _DescGrupoEconomico;
		/// <summary>
		/// Unlike the other lookups' ids, this key is shown in generated UI
		/// (AutoGenerateField=true) and comes first, at Order=0.
		/// </summary>
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="Código do Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
			}
		}
		/// <summary>
		/// StringLength(60) constrains the description only during validation.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public string DescGrupoEconomico
		{
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
				// The equality check skips redundant assignments and raises no change
				// notification.
				if ((this._DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
			}
		}
	}
}
