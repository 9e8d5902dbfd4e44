/*
 * Holds one document series lookup row: a code, a description and a numeric id, each serialized
 * both as a data contract member and as an XML attribute. The class-level FunctionalPoint string
 * names the MVD_DOCUMENTO_SERIE entity, and each property's FilterDataKey ties it to a column of
 * that table.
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
	[FunctionalPointAttribute("ClassDescription[Look Up MVD_DOCUMENTO_SERIE];DisplayName[Look Up MVD_DOCUMENTO_SERIE];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_SERIE]")]
	[Serializable]
	[DataContract(IsReference=false)]
	public class LookUpMvdDocumentoSerie
	{
		#region Properties

		private string _CodSerie;
		/// <summary>
		/// Validation rejects codes longer than 5 characters, and Order 0 puts this field first
		/// among the displayed fields.
		/// </summary>
		[Display(Name="Cod Serie", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[DataMember]
		[XmlAttribute]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.COD_SERIE]")]
		[StringLength(5)]
		[Editable(true)]
		public string CodSerie
		{
			get { return this._CodSerie; }
			set
			{
				if (this._CodSerie != value)
				{
					this._CodSerie = value;
				}
			}
		}

		private string _DescSerie;
		/// <summary>
		/// Descriptions are capped at 40 characters, and the field is shown second.
		/// </summary>
		[Display(Name="Desc Serie", Description="", Order = 1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[DataMember]
		[XmlAttribute]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.DESC_SERIE]")]
		[StringLength(40)]
		[Editable(true)]
		public string DescSerie
		{
			get { return this._DescSerie; }
			set
			{
				if (this._DescSerie != value)
				{
					this._DescSerie = value;
				}
			}
		}

		private int _IdDocSerie;
		/// <summary>
		/// This id is the entity key. AutoGenerateField=false keeps it out of generated columns,
		/// and it reads 0 until set.
		/// </summary>
		[Key()]
		[Display(Name="Id Doc Serie", Description="", Order = 2, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[DataMember]
		[XmlAttribute]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.ID_DOC_SERIE]")]
		[Editable(true)]
		public int IdDocSerie
		{
			get { return this._IdDocSerie; }
			set
			{
				if (this._IdDocSerie != value)
				{
					this._IdDocSerie = value;
				}
			}
		}

		#endregion
	}


}
