/*
 * Carries one row of the PRD_ARTIGO lookup as a plain data object with three properties: a code, a
 * description and an integer id marked as the key. Each property is backed by a private field and
 * can go through data contract, XML or binary serialization, where the XML form writes each value
 * as an attribute.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	
	/// <summary>
	/// LookUpPrdArtigoNew lookup class.
	/// </summary>
	[FunctionalPoint( "ClassDescription[];DisplayName[Artigo];Height[0];Width[0];EdmEntityName[PRD_ARTIGO]")]
	[Serializable()]
	[DataContract(IsReference=false)]
	public class LookUpPrdArtigoNew
	{
		private string _CodArtigo = default(string);
		
		/// <summary>
		/// The 15-character limit is checked only by DataAnnotations validation; the setter stores
		/// longer strings as given.
		/// </summary>
		[StringLength(15)]
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.COD_ARTIGO]")]
		[Editable(true)]
		[Display(Name="Cod Artigo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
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
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.DESC_ARTIGO]")]
		[Editable(true)]
		[Display(Name="Desc Artigo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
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
		/// IdArtigo is the key but is hidden from generated UI through AutoGenerateField=false,
		/// unlike the two text fields.
		/// </summary>
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.ID_ARTIGO]")]
		[Editable(true)]
		[Display(Name="Id Artigo", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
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
