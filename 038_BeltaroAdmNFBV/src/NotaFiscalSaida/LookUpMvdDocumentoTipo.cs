/*
 * Carries one document-type lookup row: an Int16 key plus a short code and a description, each
 * held in a private field behind an attributed property with no further logic. Only
 * IdDocumentoTipo is marked [Key], so instances are identified by that value alone, and it stays 0
 * until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Look Up DOCUMENTO TIPO];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
	public class LookUpMvdDocumentoTipo
	{
		#region Variáveis
		private System.Int16 _IdDocumentoTipo;
		private System.String _SiglaDocumentoTipo;
		private System.String _DescDocumentoTipo;
		#endregion

		#region Propriedades

		/// <summary>
		/// AutoGenerateField = false keeps the ID out of automatically generated fields, so the
		/// visible Sigla and Descrição take the first two display positions through Order 1 and 2.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "ID", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
		public System.Int16 IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				// Skips the write when the value is unchanged; nothing else reacts to the
				// assignment.
				if ((this._IdDocumentoTipo != value))
				{
					this._IdDocumentoTipo = value;
				}
			}
		}
		
		/// <summary>
		/// A code longer than 10 characters is rejected only when DataAnnotations validation is
		/// run, and a null code passes.
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sigla", Description = "", Order = 1)]
		[StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
		public System.String SiglaDocumentoTipo
		{
			get
			{
				return this._SiglaDocumentoTipo;
			}
			set
			{
				if ((this._SiglaDocumentoTipo != value))
				{
					this._SiglaDocumentoTipo = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Descrição", Description = "", Order = 2)]
		[StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
		public System.String DescDocumentoTipo
		{
			get
			{
				return this._DescDocumentoTipo;
			}
			set
			{
				if ((this._DescDocumentoTipo != value))
				{
					this._DescDocumentoTipo = value;
				}
			}
		}
		#endregion
	}
}
