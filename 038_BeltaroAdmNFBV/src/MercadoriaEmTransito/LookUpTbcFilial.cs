/*
 * Lookup row for branches over TBC_FILIAL with a code, a name and an integer id that is the key;
 * every value is a data-contract member written as an XML attribute.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.MercadoriaEmTransito
{
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
	public   class LookUpTbcFilial
	{
		private string _CodigoFilial;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set
			{
				if (_CodigoFilial != value)
				{
					_CodigoFilial = value;
				}
			}
		}
		/// <summary>
		/// Unlike the nullable ids in the other lookups, this id is a plain int, so it defaults to
		/// 0 when unset and can be written as an XML attribute.
		/// </summary>
		private int _IdFilialPfj;

		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set
			{
				if (_IdFilialPfj != value)
				{
					_IdFilialPfj = value;
				}
			}
		}
		private string _NomeFilial;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			set
			{
				if (_NomeFilial != value)
				{
					_NomeFilial = value;
				}
			}
		}


		public LookUpTbcFilial()
		{
		}
	}

}
