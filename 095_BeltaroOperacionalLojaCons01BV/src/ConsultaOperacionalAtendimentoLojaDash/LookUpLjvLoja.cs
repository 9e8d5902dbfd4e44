using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	#region LookUpLjvLoja
	/// <summary>
	/// Represents the LookUpLjvLoja
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{
		/// <summary>
		/// CodLoja is limited to 20 characters and DescLoja to 60 by StringLength; the setters do
		/// not check length.
		/// </summary>
		private string _CodLoja;
		private string _DescLoja;
		/// <summary>
		/// Forms the key together with IdBandeiraRede, so the same IdLoja with different
		/// IdBandeiraRede values, null included, counts as two rows.
		/// </summary>
		private int _IdLoja;
		private System.Nullable<int> _IdBandeiraRede;


		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
		public LookUpLjvLoja()
        {
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the "CodLoja"
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cod. Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(20)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
		{
			get { return _CodLoja; }
			set { if (_CodLoja != value) { _CodLoja = value; } }
		}

		/// <summary>
		/// Gets or sets the "DescLoja"
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
		{
			get { return _DescLoja; }
			set { if (_DescLoja != value) { _DescLoja = value; } }
		}

		/// <summary>
		/// Gets or sets the "IdLoja"
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public int IdLoja
		{
			get { return _IdLoja; }
			set { if (_IdLoja != value) { _IdLoja = value; } }
		}

		/// <summary>
		/// Gets or sets the "IdBandeiraRede"
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlElement(IsNullable = true)]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public System.Nullable<int> IdBandeiraRede
		{
			// Uses XmlElement with IsNullable because XmlSerializer cannot write a Nullable<int>
			// as an attribute; a null value becomes a nil element.
			get { return _IdBandeiraRede; }
			// Assigns only on a change; the Nullable comparison treats two nulls as equal, so
			// setting null over null writes nothing.
			set { if (_IdBandeiraRede != value) { _IdBandeiraRede = value; } }
		}

		#endregion Properties
	}
	#endregion LookUpLjvLoja
}
