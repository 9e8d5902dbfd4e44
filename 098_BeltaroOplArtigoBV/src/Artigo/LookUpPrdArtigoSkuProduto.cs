/*
 * Represents one PRD_SKU_PRODUTO row as a serializable lookup object: a SKU code, description and
 * id. Each setter stores its value into the matching private field only when it differs, and
 * raises nothing. The id is the Key and is shown in generated columns after code and description.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.DynamicData;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Metadata

    /// <summary>
    /// LookUp para PRD_SKU_PRODUTO
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[LookUpPrdSkuProduto];" +
				"Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdArtigoSkuProduto
	{
		#region Private Members

		private string _CodSku;
		private string _DescSku;
		/// <summary>
		/// An int Key that defaults to 0. Unlike the copy lookup's id, it is left visible in
		/// generated columns.
		/// </summary>
		private int _IdSku;

		#endregion Private Members

		#region Ctor


		public  LookUpPrdArtigoSkuProduto()
		{
		}

		#endregion Ctor

		#region Public Properties
		
		/// <summary>
		/// At most 25 characters under validation. The setter itself does not trim or reject longer
		/// values.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Cod Sku", Description = "", Order=0, AutoGenerateField=true)]
		[StringLength(25)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				if (_CodSku != value)
				{
					_CodSku = value;
				}
			}
		}
		
		/// <summary>
		/// Allows up to 120 characters, the longest of the three members, and holds null until set.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Desc Sku", Description = "", Order=1, AutoGenerateField=true)]
		[StringLength(120)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
					_DescSku = value;
				}
			}
		}
		
		[DataMember, Key, XmlAttribute, Editable(true)]
		[Display(Name = "Id Sku", Description = "", Order=2, AutoGenerateField=true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					_IdSku = value;
				}
			}
		}

		#endregion Public Properties
	}

	#endregion Metadata
}
