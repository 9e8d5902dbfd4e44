/*
 * Lookup row for TBC_GRUPO_ECONOMICO carrying only an integer key, IdGpecon, with the same
 * serialization and display metadata as the other lookup rows.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="LookUpTbcGrupoEconomico", IsReference=false)]
	[global::System.Serializable()]
	public class LookUpTbcGrupoEconomico
	{		
		/// <summary>
		/// Defaults to 0, which cannot be told apart from a real id of 0.
		/// </summary>
		private int _IdGpecon;

		public LookUpTbcGrupoEconomico()
		{
		}
		
		/// <summary>
		/// Marked Key and shown in generated fields at order 0; it has no StringLength because it
		/// is an int.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon", AutoGenerateField=true, Description=@"",GroupName=@"", Order=0, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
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
	}
}
#pragma warning restore 1591
