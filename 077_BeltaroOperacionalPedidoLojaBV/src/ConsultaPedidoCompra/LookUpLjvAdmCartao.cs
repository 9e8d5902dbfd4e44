/*
 * Lookup row holding one description string tied by attribute to the LJV_ADM_CARTAO entity. It has
 * a public parameterless constructor and attributes that let data-contract, binary and XML
 * serializers carry it. Warning 1591, for missing XML doc comments, is silenced here and restored
 * at the end.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_ADM_CARTAO];DisplayName[Look Up LJV_ADM_CARTAO];Height[0];Width[0];EdmEntityName[LJV_ADM_CARTAO]")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="LookUpLjvAdmCartao", IsReference=false)]
	[global::System.Serializable()]
	public class LookUpLjvAdmCartao
	{		
		/// <summary>
		/// Backing field for DescAdmCartao, null until the property is set.
		/// </summary>
		private string _DescAdmCartao;

		public LookUpLjvAdmCartao()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Adm Cartao", AutoGenerateField=true, Description=@"",GroupName=@"", Order=0, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
		public string DescAdmCartao
		{
			get
			{
				return this._DescAdmCartao;
			}
			set
			{
				// String inequality compares content, so assigning an equal string keeps the
				// stored instance.
				if ((this._DescAdmCartao != value))
				{
					this._DescAdmCartao = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
