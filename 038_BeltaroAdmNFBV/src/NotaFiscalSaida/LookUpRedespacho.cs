/*
 * Carries one carrier lookup row that reads the same TBC_TRANSPORTADORA column paths as
 * LookUpTransportadora, but every property has a different name here. The key is a nullable int,
 * so an instance can exist with no carrier chosen. The four text members are plain strings,
 * bounded only by their StringLength attributes, and the properties only store and return values.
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
	[FunctionalPoint("ClassDescription[Look Up TBC_TRANSPORTADORA];DisplayName[Look Up TRANSPORTADORA];Height[0];Width[0];EdmEntityName[TBC_TRANSPORTADORA]")]
	public class LookUpRedespacho
	{
		#region Variáveis
		private int? _IdTransportadoraRedesp;
		private string _CodigoPfjRedespacho;
		private string _CnpjCpfRedesp;
		private string _RazaoSocialNomeCompletoRedesp;
		private string _NomeFantasiaApelidoRedesp;
		#endregion

		#region Propriedades

		/// <summary>
		/// XmlSerializer cannot write a nullable value type as an XML attribute, so this member
		/// uses XmlElement while the string members stay attributes.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlElementAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "ID", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.ID_TRANSPORTADORA]")]
		public int? IdTransportadoraRedesp
		{
			get
			{
				return this._IdTransportadoraRedesp;
			}
			set
			{
				// The comparison is lifted over int?: null against null is equal and skipped, null
				// against 5 differs and is stored, and 5 against null is stored as well.
				if ((this._IdTransportadoraRedesp != value))
				{
					this._IdTransportadoraRedesp = value;
				}
			}
		}
		
		/// <summary>
		/// The 18-character limit is the same as on CodigoPfjTransportadora in
		/// LookUpTransportadora, which reads the same CODIGO_PFJ path.
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código", Description = "", Order = 1)]
		[StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ]")]
		public string CodigoPfjRedespacho
		{
			get
			{
				return this._CodigoPfjRedespacho;
			}
			set
			{
				// String != compares content case-sensitively, so "ab" replacing "AB" is stored.
				if ((this._CodigoPfjRedespacho != value))
				{
					this._CodigoPfjRedespacho = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "CNPJ / CPF", Description = "", Order = 2)]
		[StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF]")]
		public string CnpjCpfRedesp
		{
			get
			{
				return this._CnpjCpfRedesp;
			}
			set
			{
				if ((this._CnpjCpfRedesp != value))
				{
					this._CnpjCpfRedesp = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Razão Social / Nome Completo", Description = "", Order = 3)]
		[StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
		public string RazaoSocialNomeCompletoRedesp
		{
			get
			{
				return this._RazaoSocialNomeCompletoRedesp;
			}
			set
			{
				if ((this._RazaoSocialNomeCompletoRedesp != value))
				{
					this._RazaoSocialNomeCompletoRedesp = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Nome Fantasia / Apelido", Description = "", Order = 4)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelidoRedesp
		{
			get
			{
				return this._NomeFantasiaApelidoRedesp;
			}
			set
			{
				if ((this._NomeFantasiaApelidoRedesp != value))
				{
					this._NomeFantasiaApelidoRedesp = value;
				}
			}
		}
		#endregion
	}
}
