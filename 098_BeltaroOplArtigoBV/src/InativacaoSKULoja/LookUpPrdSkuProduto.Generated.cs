/*
 * Holds one lookup row for a SKU from PRD_SKU_PRODUTO, with a code, a description and a numeric
 * id, all serialized as XML attributes and as data contract members. Setters write the backing
 * field only when the value changes and do nothing more. IdSku alone carries [Key], so it is the
 * sole identity.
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
	/// The 'LookUpPrdSkuProduto' entity class.
	/// </summary>
    
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint(@"ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Look Up PRD_SKU_PRODUTO];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdSkuProduto
	{
		
		#region Properties

		/// <summary>
		/// SKU code, limited to 25 characters by StringLength validation.
		/// </summary>
		private System.String _CodSku;
		/// <summary>
		/// the 'CodSku' property.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Cod Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(25)]
		public System.String CodSku
		{
			get
			{
				return this._CodSku;
			}
			set
			{
				if (this._CodSku != value) 
				{
					this._CodSku = value;
				}
			}
		}
		
		/// <summary>
		/// Description allows up to 120 characters, the longest string limit among these lookup
		/// classes.
		/// </summary>
		private System.String _DescSku;
		/// <summary>
		/// the 'DescSku' property.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Desc Sku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[StringLength(120)]
		public System.String DescSku
		{
			get
			{
				return this._DescSku;
			}
			set
			{
				if (this._DescSku != value) 
				{
					this._DescSku = value;
				}
			}
		}
		
		/// <summary>
		/// Order 2 puts the key after the code and description when fields are ordered for display.
		/// </summary>
		private System.Int32 _IdSku;
		/// <summary>
		/// the 'IdSku' property.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		public System.Int32 IdSku
		{
			get
			{
				return this._IdSku;
			}
			set
			{
				if (this._IdSku != value) 
				{
					this._IdSku = value;
				}
			}
		}
		#endregion
	}
}
