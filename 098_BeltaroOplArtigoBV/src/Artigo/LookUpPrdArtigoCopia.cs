/*
 * Holds an article's code, description and id from PRD_ARTIGO as a serializable lookup object
 * whose property names all end in Copia. Each property guards its private field with an inequality
 * check and nothing more, so assignments have no side effects. All three members are data members
 * written as XML attributes.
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
    /// LookUp para PRD_ARTIGO (Cópia)
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Cópia de Artigo];" +
				"Height[0];Width[0];Entities[PRD_ARTIGO:IdArtigoCopia];EdmEntityName[PRD_ARTIGO]")]
	public class LookUpPrdArtigoCopia
	{
		#region Private Members

		/// <summary>
		/// The FilterDataKey entries name PRD_ARTIGO columns without the Copia suffix, so the
		/// property names and column names do not match one to one.
		/// </summary>
		private string _CodArtigoCopia;
		private string _DescArtigoCopia;
		private int _IdArtigoCopia;

		#endregion Private Members

		#region Ctor


		public  LookUpPrdArtigoCopia()
		{
		}

		#endregion Ctor

		#region Public Properties
		
		/// <summary>
		/// At most 15 characters under validation. The setter accepts longer values and null.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Código do Artigo", Description = "", Order=0, AutoGenerateField=true)]
		[StringLength(15)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.COD_ARTIGO]")]
		public string CodArtigoCopia
		{
			get
			{
				return _CodArtigoCopia;
			}
			set
			{
				if (_CodArtigoCopia != value)
				{
					_CodArtigoCopia = value;
				}
			}
		}
		
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Descrição do Artigo", Description = "", Order=1, AutoGenerateField=true)]
		[StringLength(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.DESC_ARTIGO]")]
		public string DescArtigoCopia
		{
			get
			{
				return _DescArtigoCopia;
			}
			set
			{
				if (_DescArtigoCopia != value)
				{
					_DescArtigoCopia = value;
				}
			}
		}
		
		/// <summary>
		/// The lookup's Key, hidden from generated columns. Because it is an int, an unset id reads
		/// as 0 and cannot be told apart from a stored 0.
		/// </summary>
		[DataMember, Key, XmlAttribute, Editable(true)]
		[Display(Name = "Id Artigo", Description = "", Order=2, AutoGenerateField=false)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.ID_ARTIGO]")]
		public int IdArtigoCopia
		{
			get
			{
				return _IdArtigoCopia;
			}
			set
			{
				if (_IdArtigoCopia != value)
				{
					_IdArtigoCopia = value;
				}
			}
		}

		#endregion Public Properties
	}

	#endregion Metadata
}
