/*
 * Data holder for a partner lookup whose four values are set only through compare-then-assign
 * setters, with no other logic or calls between them.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.MercadoriaEmTransito
{
	/// <summary>
	/// Lookup row for business partners over TBC_PFJ. Every value is written as an XML attribute
	/// (a nullable one as an XML element) and as a data-contract member.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[TBC PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
	public   class LookUpTbcPfj
	{
		/// <summary>
		/// CnpjCpf allows up to 20 characters, but StringLength is checked only by data-annotation
		/// validation, not by the setter, which accepts any string or null.
		/// </summary>
		private string _CnpjCpf;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
		public string CnpjCpf
		{
			get { return _CnpjCpf; }
			set
			{
				if (_CnpjCpf != value)
				{
					_CnpjCpf = value;
				}
			}
		}
		private string _CodigoPfj;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
		public string CodigoPfj
		{
			get { return _CodigoPfj; }
			set
			{
				if (_CodigoPfj != value)
				{
					_CodigoPfj = value;
				}
			}
		}
		private int? _IdPfj;

		/// <summary>
		/// IdPfj is the key and, unlike IdDocSerie in the series lookup, keeps AutoGenerateField
		/// true, so it is marked for field generation.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Id Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
		public int? IdPfj
		{
			get { return _IdPfj; }
			set
			{
				// The != comparison on int? treats two nulls as equal, so setting null over null
				// skips the assignment.
				if (_IdPfj != value)
				{
					_IdPfj = value;
				}
			}
		}
		private string _RazaoSocialNomeCompleto;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Razao Social Nome Completo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[StringLength(120)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
		public string RazaoSocialNomeCompleto
		{
			get { return _RazaoSocialNomeCompleto; }
			set
			{
				if (_RazaoSocialNomeCompleto != value)
				{
					_RazaoSocialNomeCompleto = value;
				}
			}
		}


		/// <summary>
		/// The parameterless constructor leaves every field at its default, meaning null strings
		/// and a null id; XmlSerializer needs a public one like this to create instances.
		/// </summary>
		public LookUpTbcPfj()
		{
		}
	}

}
