/*
 * Holds one row of the PRD_SKU_CODIGO_BARRA lookup, flattening data from the barcode row, its SKU
 * and that SKU's article into seven properties ordered 0 to 6 for display. The FilterDataKey
 * strings give each property's path, so the barcode comes from PRD_SKU_CODIGO_BARRA itself while
 * the SKU fields go through PRD_SKU_PRODUTO and the article fields one level further through
 * PRD_ARTIGO. Every property is a private field plus a getter and a setter that assigns only on
 * change.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	
	/// <summary>
	/// LookUpPrdSkuCodigoBarra lookup class.
	/// </summary>
	[FunctionalPoint( "ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
	[Serializable()]
	[DataContract(IsReference=false)]
	public class LookUpPrdSkuCodigoBarra
	{
		/// <summary>
		/// String fields start as null, so an object built with no values is written by
		/// XmlSerializer without these attributes rather than with empty text.
		/// </summary>
		private string _CodSku = default(string);
		
		[StringLength(25)]
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.COD_SKU]")]
		[Editable(true)]
		[Display(Name="Cod Sku", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[XmlAttribute()]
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
		
		private string _DescSku = default(string);
		
		/// <summary>
		/// DescSku allows 120 characters, twice the 60 allowed for DescArtigo; both limits bind
		/// only under DataAnnotations validation.
		/// </summary>
		[StringLength(120)]
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESC_SKU]")]
		[Editable(true)]
		[Display(Name="Desc Sku", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[XmlAttribute()]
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
		
		private int _IdSku = default(int);
		
		/// <summary>
		/// IdSku and IdArtigo both carry [Key], so together they form a composite key; code that
		/// finds a row by key must supply both values.
		/// </summary>
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU]")]
		[Editable(true)]
		[Display(Name="Id Sku", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[Key()]
		[XmlAttribute()]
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
		
		/// <summary>
		/// CodigoBarra is the one property read straight from PRD_SKU_CODIGO_BARRA rather than
		/// through a related table.
		/// </summary>
		private string _CodigoBarra = default(string);
		
		[StringLength(25)]
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA]")]
		[Editable(true)]
		[Display(Name="Codigo Barra", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[XmlAttribute()]
		public string CodigoBarra
		{
			get
			{
				return _CodigoBarra;
			}
			set
			{
				if (_CodigoBarra != value)
				{
					_CodigoBarra = value;
				}
			}
		}
		
		private string _CodArtigo = default(string);
		
		[StringLength(15)]
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO]")]
		[Editable(true)]
		[Display(Name="Cod Artigo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[XmlAttribute()]
		public string CodArtigo
		{
			get
			{
				return _CodArtigo;
			}
			set
			{
				if (_CodArtigo != value)
				{
					_CodArtigo = value;
				}
			}
		}
		
		private string _DescArtigo = default(string);
		
		[StringLength(60)]
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO]")]
		[Editable(true)]
		[Display(Name="Desc Artigo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[XmlAttribute()]
		public string DescArtigo
		{
			get
			{
				return _DescArtigo;
			}
			set
			{
				if (_DescArtigo != value)
				{
					_DescArtigo = value;
				}
			}
		}
		
		private int _IdArtigo = default(int);
		
		/// <summary>
		/// Unlike the same property in LookUpPrdArtigoNew, this IdArtigo is left visible to
		/// generated UI with AutoGenerateField=true.
		/// </summary>
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
		[Editable(true)]
		[Display(Name="Id Artigo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			// Comparison uses int equality; assigning 0 to a new object changes nothing since the
			// field already holds 0.
			set
			{
				if (_IdArtigo != value)
				{
					_IdArtigo = value;
				}
			}
		}
	}
}
