/*
 * Carries one TBC_BANDEIRA_REDE row as a serializable lookup object: a code, a description and an
 * integer id. Every property is a guarded pass-through that writes its private field only when the
 * incoming value differs. The serialization and DataAnnotations attributes make all three members
 * data members, XML attributes and generated columns, with the id as Key.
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
    /// LookUp para TBC_BANDEIRA_REDE
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_BANDEIRA_REDE];DisplayName[Bandeira Rede];" +
				"Height[0];Width[0];Entities[TBC_BANDEIRA_REDE:IdBandeiraRede];EdmEntityName[TBC_BANDEIRA_REDE]")]
	public class LookUpTbcBandeiraRede
	{
		#region Private Members

		/// <summary>
		/// Both strings start as null and the id as 0. A lookup that was never filled therefore
		/// shows an id of 0.
		/// </summary>
		private string _CodBandeiraRede;
		private string _DescBandeiraRede;
		private int _IdBandeiraRede;

		#endregion Private Members

		#region Ctor


		public  LookUpTbcBandeiraRede()
		{
		}

		#endregion Ctor

		#region Public Properties
		
		/// <summary>
		/// StringLength(25) is enforced only by a validator. The setter stores whatever string it
		/// receives.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Cod Bandeira Rede", Description = "", Order=0, AutoGenerateField=true)]
		[StringLength(25)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
		public string CodBandeiraRede
		{
			get
			{
				return _CodBandeiraRede;
			}
			set
			{
				if (_CodBandeiraRede != value)
				{
					_CodBandeiraRede = value;
				}
			}
		}
		
		/// <summary>
		/// Up to 60 characters under validation, matching the description limit of the sales
		/// channel lookup.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Desc Bandeira Rede", Description = "", Order=1, AutoGenerateField=true)]
		[StringLength(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
		public string DescBandeiraRede
		{
			get
			{
				return _DescBandeiraRede;
			}
			set
			{
				if (_DescBandeiraRede != value)
				{
					_DescBandeiraRede = value;
				}
			}
		}
		
		/// <summary>
		/// Both the Key and a visible generated column, placed last at Order 2.
		/// </summary>
		[DataMember, Key, XmlAttribute, Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order=2, AutoGenerateField=true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				if (_IdBandeiraRede != value)
				{
					_IdBandeiraRede = value;
				}
			}
		}

		#endregion Public Properties
	}

	#endregion Metadata
}
