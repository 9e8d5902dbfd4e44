/*
 * Two lookup records, one for a store and one for a seller, each holding a code, a description or
 * name, and an integer id, with attributes that steer serialization and display. Each property has
 * DataMember and XmlAttribute, so the same object can travel through DataContract serialization or
 * as XML attributes. Setters store only a value that differs from the current one and raise no
 * notification. The integer ids carry KeyAttribute and are kept out of generated fields, while the
 * text properties are shown in their Order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
	/// <summary>
	/// Lookup row for LJV_LOJA; unlike LookUpLjvVendedor, its descriptor also pairs the entity with
	/// IdLoja under Entities.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{		
		/// <summary>
		/// Until a setter runs, the string fields are null and IdLoja is 0.
		/// </summary>
		private	string _CodLoja;
		private	string _DescLoja;
		private	int _IdLoja;
				

		/// <summary>
		/// StringLength limits the code to 20 characters for validators that read it; the setter
		/// does not check length.
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				// String != compares by value, so assigning an equal string, or null over null,
				// leaves the field unchanged.
				if ((this._CodLoja != value))
				{
					this._CodLoja = value;				}
			}
		}

		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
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
					this._DescLoja = value;				}
			}
		}

		/// <summary>
		/// Key of the row; AutoGenerateField=false keeps the id out of generated columns, but it is
		/// still serialized.
		/// </summary>
		[DataMember()]
		[KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Loja", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				if ((this._IdLoja != value))
				{
					this._IdLoja = value;				}
			}
		}						
	}//Fim da Classe 
}


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{

	/// <summary>
	/// Lookup row for LJV_VENDEDOR, shaped like LookUpLjvLoja but with the id placed between the
	/// code and the name.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LJV_VENDEDOR]")]
	public class LookUpLjvVendedor
	{		
		private	string _CodVendedor;
		private	int _IdVendedor;
		private	string _NomeVendedor;
				

		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código do Vendedor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR]")]
		public string CodVendedor
		{
			get
			{
				return this._CodVendedor;
			}
			set
			{
				if ((this._CodVendedor != value))
				{
					this._CodVendedor = value;				}
			}
		}

		[DataMember()]
		[KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Vendedor", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
		public int IdVendedor
		{
			get
			{
				return this._IdVendedor;
			}
			set
			{
				if ((this._IdVendedor != value))
				{
					this._IdVendedor = value;				}
			}
		}

		/// <summary>
		/// A name may be up to 120 characters, twice the 60 allowed for a store description.
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Vendedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(120)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
		public string NomeVendedor
		{
			get
			{
				return this._NomeVendedor;
			}
			set
			{
				if ((this._NomeVendedor != value))
				{
					this._NomeVendedor = value;				}
			}
		}						
	}//Fim da Classe 
}
