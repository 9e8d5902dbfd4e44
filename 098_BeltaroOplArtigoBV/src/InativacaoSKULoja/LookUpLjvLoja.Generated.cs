/*
 * Carries one read-only lookup row for a store from the LJV_LOJA entity: a code, a description,
 * three key values and an inactive flag. The DataContract serializer handles it through
 * [DataMember], and XmlSerializer through [XmlAttribute] or [XmlElement]. Each property wraps a
 * backing field, and its setter writes only when the incoming value differs, with no notification
 * or other side effect. Identity is the combination of IdLoja, IdGpecon and IdBandeiraRede, the
 * three members marked [Key].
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
	/// The 'LookUpLjvLoja' entity class.
	/// </summary>
    
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint(@"ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{
		
		#region Properties

		/// <summary>
		/// Store code; StringLength(20) lets DataAnnotations validation reject values longer than
		/// 20 characters, while null passes that check.
		/// </summary>
		private System.String _CodLoja;
		/// <summary>
		/// the 'CodLoja' property.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Cod Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(20)]
		public System.String CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				if (this._CodLoja != value) 
				{
					this._CodLoja = value;
				}
			}
		}
		
		/// <summary>
		/// Description, capped at 60 characters by the same rule; Order 1 places it after CodLoja
		/// when fields are laid out by Display order.
		/// </summary>
		private System.String _DescLoja;
		/// <summary>
		/// the 'DescLoja' property.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Desc Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
		public System.String DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{
				if (this._DescLoja != value) 
				{
					this._DescLoja = value;
				}
			}
		}
		
		/// <summary>
		/// First of the three key members; as an Int32 it is 0 on a new instance, so an unset key
		/// cannot be told apart from a real 0.
		/// </summary>
		private System.Int32 _IdLoja;
		/// <summary>
		/// the 'IdLoja' property.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		public System.Int32 IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				if (this._IdLoja != value) 
				{
					this._IdLoja = value;
				}
			}
		}
		
		private System.Int32 _IdGpecon;
		/// <summary>
		/// the 'IdGpecon' property.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		public System.Int32 IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if (this._IdGpecon != value) 
				{
					this._IdGpecon = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable key part. It is serialized as an XML element because XmlSerializer cannot write
		/// a Nullable&lt;int&gt; as an attribute, and AutoGenerateField = false leaves it out of
		/// generated fields.
		/// </summary>
		private System.Nullable<System.Int32> _IdBandeiraRede;
		/// <summary>
		/// the 'IdBandeiraRede' property.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlElement()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
		public System.Nullable<System.Int32> IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// Object.Equals handles null on either side, so setting null over null is skipped,
				// while setting null over 5 is stored.
				if (!Object.Equals(this._IdBandeiraRede, value)) 
				{
					this._IdBandeiraRede = value;
				}
			}
		}
		
		private System.Boolean _Inativo;
		/// <summary>
		/// the 'Inativo' property.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.INATIVO]")]
		[Editable(allowEdit: true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
		public System.Boolean Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if (this._Inativo != value) 
				{
					this._Inativo = value;
				}
			}
		}
		#endregion
	}
}
