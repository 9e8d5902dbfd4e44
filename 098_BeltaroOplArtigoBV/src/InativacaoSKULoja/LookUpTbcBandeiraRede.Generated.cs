/*
 * Lookup entity for TBC_BANDEIRA_REDE whose single member, the nullable IdBandeiraRede, is both
 * its key and its only data, serializable through DataContract and XmlSerializer.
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
	/// The 'LookUpTbcBandeiraRede' entity class.
	/// </summary>
    
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint(@"ClassDescription[Look Up TBC_BANDEIRA_REDE];DisplayName[Look Up TBC_BANDEIRA_REDE];Height[0];Width[0];EdmEntityName[TBC_BANDEIRA_REDE]")]
	public class LookUpTbcBandeiraRede
	{
		
		#region Properties

		/// <summary>
		/// Written as an XML element rather than an attribute, because XmlSerializer cannot emit a
		/// Nullable&lt;int&gt; attribute.
		/// </summary>
		private System.Nullable<System.Int32> _IdBandeiraRede;
		/// <summary>
		/// the 'IdBandeiraRede' property.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlElement()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		public System.Nullable<System.Int32> IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// Object.Equals compares the boxed nullables, so null to null is skipped and null
				// to a value is stored.
				if (!Object.Equals(this._IdBandeiraRede, value)) 
				{
					this._IdBandeiraRede = value;
				}
			}
		}
		#endregion
	}
}
