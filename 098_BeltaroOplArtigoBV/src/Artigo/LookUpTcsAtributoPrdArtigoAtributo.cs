/*
 * Represents one TCS_ATRIBUTO row as a serializable lookup object: an attribute code, a
 * description and two integer ids. Each setter copies the value into its private field only when
 * it differs, with no other effect. Two members carry the Key attribute, so consumers that read
 * KeyAttribute see a composite key. Both ids are hidden from generated columns, which leaves only
 * code and description visible.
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
    /// LookUp para TCS_ATRIBUTO
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO];DisplayName[Atributo];" +
				"Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO]")]
	public class LookUpTcsAtributoPrdArtigoAtributo
	{
		#region Private Members

		/// <summary>
		/// A new instance has null strings and both ids at 0, so a blank object has a composite key
		/// of 0 and 0.
		/// </summary>
		private string _CodAtributo;
		private string _DescAtributo;
		private int _IdAtributo;
		private int _IdAtributoDefinicao;

		#endregion Private Members

		#region Ctor


		public  LookUpTcsAtributoPrdArtigoAtributo()
		{
		}

		#endregion Ctor

		#region Public Properties
		
		/// <summary>
		/// StringLength(10) is checked only during DataAnnotations validation. The setter stores
		/// longer strings unchanged.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Código do Atributo", Description = "", Order=0, AutoGenerateField=true)]
		[StringLength(10)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.COD_ATRIBUTO]")]
		public string CodAtributo
		{
			get
			{
				return _CodAtributo;
			}
			set
			{
				if (_CodAtributo != value)
				{
					_CodAtributo = value;
				}
			}
		}
		
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Atributo", Description = "", Order=1, AutoGenerateField=true)]
		[StringLength(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO]")]
		public string DescAtributo
		{
			get
			{
				return _DescAtributo;
			}
			set
			{
				if (_DescAtributo != value)
				{
					_DescAtributo = value;
				}
			}
		}
		
		/// <summary>
		/// The first of two Key members. A row is identified by the pair IdAtributo and
		/// IdAtributoDefinicao, not by this id alone.
		/// </summary>
		[DataMember, Key, XmlAttribute, Editable(true)]
		[Display(Name = "Id. do Atributo", Description = "", Order=2, AutoGenerateField=false)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO]")]
		public int IdAtributo
		{
			get
			{
				return _IdAtributo;
			}
			set
			{
				if (_IdAtributo != value)
				{
					_IdAtributo = value;
				}
			}
		}
		
		/// <summary>
		/// Its FilterDataKey path runs through TCS_ATRIBUTO_DEFINICAO, unlike the other members,
		/// whose paths name TCS_ATRIBUTO columns directly.
		/// </summary>
		[DataMember, Key, XmlAttribute, Editable(true)]
		[Display(Name = "Id Atributo Definicao", Description = "", Order=3, AutoGenerateField=false)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
		public int IdAtributoDefinicao
		{
			get
			{
				return _IdAtributoDefinicao;
			}
			set
			{
				if (_IdAtributoDefinicao != value)
				{
					_IdAtributoDefinicao = value;
				}
			}
		}

		#endregion Public Properties
	}

	#endregion Metadata
}
