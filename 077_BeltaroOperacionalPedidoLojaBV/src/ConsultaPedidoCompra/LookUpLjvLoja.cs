/*
 * Lookup row for the LJV_LOJA entity carrying a code, a description and an integer id,
 * serializable through data-contract, binary and XML serializers. The Display Order values 0, 1
 * and 2 set the field order that UI generators use. IdLoja is the key but is hidden from generated
 * fields.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="LookUpLjvLoja", IsReference=false)]
	[global::System.Serializable()]
	public class LookUpLjvLoja
	{		
		private string _CodLoja;
		
		private string _DescLoja;
		
		/// <summary>
		/// Defaults to 0 until set, so an unfilled row reports id 0.
		/// </summary>
		private int _IdLoja;

		public LookUpLjvLoja()
		{
		}
		
		/// <summary>
		/// Serialized as an XML attribute; StringLength caps it at 20 characters, but only when
		/// annotation validation runs.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo da Loja", AutoGenerateField=true, Description=@"",GroupName=@"", Order=0, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				if ((this._CodLoja != value))
				{
					this._CodLoja = value;
				}
			}
		}
		
		/// <summary>
		/// Same setup as CodLoja but with a 60-character limit and display order 1.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", AutoGenerateField=true, Description=@"",GroupName=@"", Order=1, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{
				if ((this._DescLoja != value))
				{
					this._DescLoja = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", AutoGenerateField=false, Description=@"",GroupName=@"", Order=2, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				// Int comparison skips the write when the value is unchanged.
				if ((this._IdLoja != value))
				{
					this._IdLoja = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
