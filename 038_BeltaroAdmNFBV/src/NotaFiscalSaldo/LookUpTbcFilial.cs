/*
 * Look-up row for TBC_FILIAL with a nullable key, a code and a name. The key is an XML element
 * hidden from generated fields, and the two strings are XML attributes that are shown.
 */
using Beltaro.Business.Common;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaldo
{
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
	public class LookUpTbcFilial
	{
		private int? _IdFilialPfj;
		private string _CodigoFilial;
		private string _NomeFilial;

		/// <summary>
		/// The Key member. Because it is int?, an unloaded row carries null here rather than 0.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int? IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set
			{
				// Assigns only when the value differs, comparing nullable ints by value.
				if (_IdFilialPfj != value)
					_IdFilialPfj = value;
			}
		}

		/// <summary>
		/// StringLength(18) caps the code, and Order 1 lists it before the name at Order 2.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set
			{
				if (_CodigoFilial != value)
					_CodigoFilial = value;
			}
		}

		/// <summary>
		/// StringLength(60) limits the name; like the code, it appears in generated fields.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			set
			{
				if (_NomeFilial != value)
					_NomeFilial = value;
			}
		}
	}
}
