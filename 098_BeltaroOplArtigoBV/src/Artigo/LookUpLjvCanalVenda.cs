/*
 * Carries one sales channel row as a serializable lookup object: a code, a description and an
 * integer id. Each property stores into its private field only when the value changes, with no
 * other effect. The id is the Key and, unlike in several other lookups here, stays visible in
 * generated columns.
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
    /// LookUp para LJV_CANAL_VENDA
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_CANAL_VENDA];DisplayName[Canal de Venda];" +
				"Height[0];Width[0];Entities[LJV_CANAL_VENDA:IdLjvCanalVenda];EdmEntityName[LJV_CANAL_VENDA]")]
	public class LookUpLjvCanalVenda
	{
		#region Private Members

		/// <summary>
		/// A new instance starts with both strings null and the id at 0. Nothing is checked on
		/// construction.
		/// </summary>
		private string _CodCanalVenda;
		private string _DescCanalVenda;
		private int _IdLjvCanalVenda;

		#endregion Private Members

		#region Ctor


		public  LookUpLjvCanalVenda()
		{
		}

		#endregion Ctor

		#region Public Properties
		
		/// <summary>
		/// The 6-character limit applies only when DataAnnotations validation runs. The setter
		/// compares by string value and stores any length.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Cod Canal Venda", Description = "", Order=0, AutoGenerateField=true)]
		[StringLength(6)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
		public string CodCanalVenda
		{
			get
			{
				return _CodCanalVenda;
			}
			set
			{
				if (_CodCanalVenda != value)
				{
					_CodCanalVenda = value;
				}
			}
		}
		
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Desc Canal Venda", Description = "", Order=1, AutoGenerateField=true)]
		[StringLength(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
		public string DescCanalVenda
		{
			get
			{
				return _DescCanalVenda;
			}
			set
			{
				if (_DescCanalVenda != value)
				{
					_DescCanalVenda = value;
				}
			}
		}
		
		/// <summary>
		/// The Key sits last, at Order 2, so generated columns show code, description and then id.
		/// </summary>
		[DataMember, Key, XmlAttribute, Editable(true)]
		[Display(Name = "Id Ljv Canal Venda", Description = "", Order=2, AutoGenerateField=true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
		public int IdLjvCanalVenda
		{
			get
			{
				return _IdLjvCanalVenda;
			}
			set
			{
				if (_IdLjvCanalVenda != value)
				{
					_IdLjvCanalVenda = value;
				}
			}
		}

		#endregion Public Properties
	}

	#endregion Metadata
}
