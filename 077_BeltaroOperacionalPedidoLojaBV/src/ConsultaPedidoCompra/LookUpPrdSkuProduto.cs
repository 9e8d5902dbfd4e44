/*
 * Lookup row for the PRD_SKU_PRODUTO entity, shown under the display name Produto, holding an
 * integer key plus a code string and a description string. Its class attribute also lists IdSku
 * against PRD_SKU_PRODUTO under Entities, matching the property marked Key. Each property carries
 * serialization, display-order and length metadata in the same pattern as the other lookup rows.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="LookUpPrdSkuProduto", IsReference=false)]
	[global::System.Serializable()]
	public class LookUpPrdSkuProduto
	{		
		/// <summary>
		/// Starts at 0; this is the field behind the Key property.
		/// </summary>
		private int _IdSku;
		
		private string _CodSku;
		
		private string _DescSku;

		public LookUpPrdSkuProduto()
		{
		}
		
		/// <summary>
		/// Unlike IdLoja, this key has AutoGenerateField true, so it shows in generated fields at
		/// order 0.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", AutoGenerateField=true, Description=@"",GroupName=@"", Order=0, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
		public int IdSku
		{
			get
			{
				return this._IdSku;
			}
			set
			{
				if ((this._IdSku != value))
				{
					this._IdSku = value;
				}
			}
		}
		
		/// <summary>
		/// Limited to 25 characters by StringLength, checked only when annotation validation runs.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Sku", AutoGenerateField=true, Description=@"",GroupName=@"", Order=1, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		public string CodSku
		{
			get
			{
				return this._CodSku;
			}
			set
			{
				if ((this._CodSku != value))
				{
					this._CodSku = value;
				}
			}
		}
		
		/// <summary>
		/// The longest limit among these lookups, 120 characters, at display order 2.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]

		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Sku", AutoGenerateField=true, Description=@"",GroupName=@"", Order=2, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(120)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		public string DescSku
		{
			get
			{
				return this._DescSku;
			}
			set
			{
				// The write happens only when the new string differs by content.
				if ((this._DescSku != value))
				{
					this._DescSku = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
