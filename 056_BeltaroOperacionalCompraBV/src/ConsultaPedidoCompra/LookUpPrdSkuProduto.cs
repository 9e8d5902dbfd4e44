/*
 * Carries one row of the PRD_SKU_PRODUTO lookup as a serializable object, keyed by IdSku. It holds
 * the SKU's own code, description, purchase flag and minimum purchase quantity. It also holds
 * IdArtigo, IdStatus, Inativo and LxStatus, whose filter keys reach through PRD_ARTIGO and, for
 * the status fields, PRD_STATUS, so these values describe the SKU's article rather than the SKU
 * row itself. Every setter only stores its value, and no property is derived from another.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
	///<summary>
	///Represents an entity(runtime, design and test time) in the BusinessObjects.
	///</summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[SKU];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdSkuProduto
	{
		
		#region Attributes
		/// <summary>
		/// SKU code, declared up to 25 characters by StringLength; the setter itself does not
		/// enforce that limit.
		/// </summary>
		private string _CodSku;
		/// <summary>
		/// SKU description, declared up to 120 characters; again only metadata, not checked on
		/// assignment.
		/// </summary>
		private string _DescSku;
		/// <summary>
		/// Article id, whose filter key goes through PRD_ARTIGO; AutoGenerateField=false keeps it
		/// out of generated fields.
		/// </summary>
		private int _IdArtigo;
		/// <summary>
		/// Key of the lookup; an instance that has not been filled has IdSku 0.
		/// </summary>
		private int _IdSku;
		/// <summary>
		/// Status id of the article, held as a short, so values are limited to -32768 through
		/// 32767.
		/// </summary>
		private short _IdStatus;
		/// <summary>
		/// Inactive flag read from the article through PRD_ARTIGO.INATIVO, not from the SKU row.
		/// </summary>
		private bool _Inativo;
		private bool _IndicaSkuCompra;
		/// <summary>
		/// Status type code held as a byte, range 0 to 255; no readable name is derived from it
		/// here, and it is shown as a TextBox.
		/// </summary>
		private byte _LxStatus;
		/// <summary>
		/// Null means no minimum purchase quantity is set, which is distinct from an explicit 0.
		/// </summary>
		private Nullable<decimal> _QtdeMinCompra;
		#endregion
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=0, Name="Código do SKU")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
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
				if(_CodSku != value)
				{
					_CodSku = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=1, Name="SKU")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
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
				if(_DescSku != value)
				{
					_DescSku = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=2, AutoGenerateField = false, Name="Id Artigo")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]		
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set 
			{ 
				if(_IdArtigo != value)
				{
					_IdArtigo = value;
				}
			}
		}
		#endregion
	
		#region KeyAttributes
		/// <summary>
		/// Only IdSku carries Key in this class, so it alone identifies the row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[Key()]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=3, AutoGenerateField = false, Name="Id Sku")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]		
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set 
			{ 
				if(_IdSku != value)
				{
					_IdSku = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=4, Name="Código do Status")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]		
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set 
			{ 
				if(_IdStatus != value)
				{
					_IdStatus = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=5, Name="Inativo")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]		
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set 
			{ 
				if(_Inativo != value)
				{
					_Inativo = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=6, Name="Indica SKU Compra")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA]")]		
		public bool IndicaSkuCompra
		{
			get
			{
				return _IndicaSkuCompra;
			}
			set 
			{ 
				if(_IndicaSkuCompra != value)
				{
					_IndicaSkuCompra = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=7, Name="Tipo de Status")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]		
		public byte LxStatus
		{
			get
			{
				return _LxStatus;
			}
			set 
			{ 
				if(_LxStatus != value)
				{
					_LxStatus = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		/// <summary>
		/// Written as an XML element because XmlSerializer cannot put a Nullable&lt;decimal&gt; in
		/// an attribute.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlElement]
		[Display(Order=8, Name="Quantidade Mín. Compra")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA]")]		
		public Nullable<decimal> QtdeMinCompra
		{
			get
			{
				return _QtdeMinCompra;
			}
			set 
			{ 
				// Decimal equality ignores scale, so if 1.0 is stored, setting 1.00 counts as
				// unchanged and the stored value keeps one decimal place.
				if(_QtdeMinCompra != value)
				{
					_QtdeMinCompra = value;
				}
			}
		}
		#endregion
		
	}
}
