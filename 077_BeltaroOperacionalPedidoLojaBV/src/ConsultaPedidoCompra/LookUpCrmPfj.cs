/*
 * Carries one CRM_PFJ lookup row, a customer code and name, as a serializable data contract whose
 * attributes give each field's display label, display order and the CRM_PFJ column it filters on.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
	/// <summary>
	/// Lookup for CRM_PFJ (the retail customer): code and name, used to suggest the order's customer.
	/// </summary>
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up CRM_PFJ];DisplayName[Look Up CRM_PFJ];Height[0];Width[0];EdmEntityName[CRM_PFJ]")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="LookUpCrmPfj", IsReference=false)]
	[global::System.Serializable()]
	public class LookUpCrmPfj
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor, so keep this one if other
		/// constructors are added.
		/// </summary>
		public LookUpCrmPfj()
		{
		}

		/// <summary>
		/// The row's key, written as an XML attribute rather than an element and shown first (Order
		/// 0); filters match CRM_PFJ.CODIGO_PFJ.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Cliente", AutoGenerateField=true, Description=@"",GroupName=@"", Order=0, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.CODIGO_PFJ]")]
		public string CodigoPfj { get; set; }

		/// <summary>
		/// Shown second (Order 1) and not part of the key; filters match CRM_PFJ.NOME_CLIENTE.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome do Cliente", AutoGenerateField=true, Description=@"",GroupName=@"", Order=1, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.NOME_CLIENTE]")]
		public string NomeCliente { get; set; }
	}
}
#pragma warning restore 1591
