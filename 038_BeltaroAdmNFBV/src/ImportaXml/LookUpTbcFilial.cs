/*
 * Holds one branch lookup row: a branch code, a branch name and a numeric id, each serialized as a
 * data contract member and as an XML attribute. The class-level FunctionalPoint string names the
 * TBC_FILIAL entity, and each property's FilterDataKey links it to a column of that table.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ImportaXml
{
	[FunctionalPointAttribute("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
	[Serializable]
	[DataContract(IsReference=false)]
	public class LookUpTbcFilial
	{
		#region Properties

		private string _CodigoFilial;
		/// <summary>
		/// Validation rejects branch codes longer than 18 characters, and Order 0 shows this field
		/// first.
		/// </summary>
		[Display(Name="Codigo Filial", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[DataMember]
		[XmlAttribute]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		[StringLength(18)]
		[Editable(true)]
		public string CodigoFilial
		{
			get { return this._CodigoFilial; }
			set
			{
				if (this._CodigoFilial != value)
				{
					this._CodigoFilial = value;
				}
			}
		}

		private string _NomeFilial;
		/// <summary>
		/// Names are limited to 60 characters and appear second.
		/// </summary>
		[Display(Name="Nome Filial", Description="", Order = 1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[DataMember]
		[XmlAttribute]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		[StringLength(60)]
		[Editable(true)]
		public string NomeFilial
		{
			get { return this._NomeFilial; }
			set
			{
				if (this._NomeFilial != value)
				{
					this._NomeFilial = value;
				}
			}
		}

		private int _IdFilialPfj;
		/// <summary>
		/// This id is the entity key. AutoGenerateField=false hides it from generated columns, and
		/// it is 0 until assigned.
		/// </summary>
		[Key()]
		[Display(Name="Id Filial Pfj", Description="", Order = 2, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[DataMember]
		[XmlAttribute]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		[Editable(true)]
		public int IdFilialPfj
		{
			get { return this._IdFilialPfj; }
			set
			{
				if (this._IdFilialPfj != value)
				{
					this._IdFilialPfj = value;
				}
			}
		}

		#endregion
	}


}
