/*
 * Lookup row for document series over MVD_DOCUMENTO_SERIE, carrying a code, a description and a
 * nullable id that is the key. Each value is a data-contract member and is also written for XML
 * serialization.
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
	[FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_SERIE];DisplayName[DOCUMENTO SERIE];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_SERIE]")]
	public   class LookUpMvdDocumentoSerie
	{
		private string _CodSerie;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Série", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(5)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.COD_SERIE]")]
		public string CodSerie
		{
			get { return _CodSerie; }
			set
			{
				// The setter assigns only when the value differs; no change event is raised, so
				// the check has no other effect.
				if (_CodSerie != value)
				{
					_CodSerie = value;
				}
			}
		}
		private string _DescSerie;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Série", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[StringLength(40)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.DESC_SERIE]")]
		public string DescSerie
		{
			get { return _DescSerie; }
			set
			{
				if (_DescSerie != value)
				{
					_DescSerie = value;
				}
			}
		}
		private int? _IdDocSerie;

		/// <summary>
		/// IdDocSerie is the key. Being nullable, it is written as an XML element, because
		/// XmlSerializer cannot map a Nullable&lt;int&gt; to an attribute. AutoGenerateField false
		/// keeps it out of generated fields.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Id Doc Serie", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.ID_DOC_SERIE]")]
		public int? IdDocSerie
		{
			get { return _IdDocSerie; }
			set
			{
				if (_IdDocSerie != value)
				{
					_IdDocSerie = value;
				}
			}
		}


		public LookUpMvdDocumentoSerie()
		{
		}
	}

}
