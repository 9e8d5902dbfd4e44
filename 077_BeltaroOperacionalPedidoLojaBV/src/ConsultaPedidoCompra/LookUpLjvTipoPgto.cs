/*
 * Lookup row holding one description string for the LJV_TIPO_PGTO entity. It is built like the
 * other lookup rows: a parameterless constructor, data-contract, binary and XML serialization, and
 * display metadata with a 60-character limit.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_TIPO_PGTO];DisplayName[Look Up LJV_TIPO_PGTO];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="LookUpLjvTipoPgto", IsReference=false)]
	[global::System.Serializable()]
	public class LookUpLjvTipoPgto
	{		
		/// <summary>
		/// Null until set; the only state the row carries.
		/// </summary>
		private string _DescTipoPgto;

		public LookUpLjvTipoPgto()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Tipo Pgto", AutoGenerateField=true, Description=@"",GroupName=@"", Order=0, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
		public string DescTipoPgto
		{
			get
			{
				return this._DescTipoPgto;
			}
			set
			{
				// Strings equal by content leave the stored reference untouched.
				if ((this._DescTipoPgto != value))
				{
					this._DescTipoPgto = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
