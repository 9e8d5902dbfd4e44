/*
 * Carries one carrier lookup row over TBC_TRANSPORTADORA. The nullable IdTransportadora is its
 * only [Key], and the four strings come from the related TBC_PFJ path. Declaration order differs
 * from display order. The key sits third in the class, but AutoGenerateField = false hides it,
 * leaving CNPJ/CPF, code, fantasy name and legal name at Order 0, 1, 3 and 4.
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
	public class LookUpTransportadora
	{
		#region Variáveis
		private string _CnpjCpfTransp;
		private string _CodigoPfjTransportadora;
		private int? _IdTransportadora;
		private string _NomeFantasiaApelidoTransp;
		private string _RazaoSocialNomeCompletoTransp;
		#endregion

		#region Propriedades
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Cnpj Cpf", Description = "", Order = 0)]
		[StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF]")]
		public string CnpjCpfTransp
		{
			get
			{
				return this._CnpjCpfTransp;
			}
			set
			{
				if ((this._CnpjCpfTransp != value))
				{
					// Only skips an equal write; a null value is stored like any other string.
					this._CnpjCpfTransp = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Codigo Pfj", Description = "", Order = 1)]
		[StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ]")]
		public string CodigoPfjTransportadora
		{
			get
			{
				return this._CodigoPfjTransportadora;
			}
			set
			{
				if ((this._CodigoPfjTransportadora != value))
				{
					this._CodigoPfjTransportadora = value;
				}
			}
		}
		
		/// <summary>
		/// Written as an XML element because XmlSerializer cannot serialize a nullable int as an
		/// attribute; the other members remain attributes.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlElementAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Transportadora", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.ID_TRANSPORTADORA]")]
		public int? IdTransportadora
		{
			get
			{
				return this._IdTransportadora;
			}
			set
			{
				// With int?, null and a number compare unequal. Clearing a set carrier therefore
				// stores null, while setting null twice does nothing.
				if ((this._IdTransportadora != value))
				{
					this._IdTransportadora = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Nome Fantasia Apelido", Description = "", Order = 3)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelidoTransp
		{
			get
			{
				return this._NomeFantasiaApelidoTransp;
			}
			set
			{
				if ((this._NomeFantasiaApelidoTransp != value))
				{
					this._NomeFantasiaApelidoTransp = value;
				}
			}
		}
		
		/// <summary>
		/// At 120 characters this is the largest limit in the class. It is enforced only when
		/// DataAnnotations validation runs, not by the setter.
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Razao Social Nome Completo", Description = "", Order = 4)]
		[StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
		public string RazaoSocialNomeCompletoTransp
		{
			get
			{
				return this._RazaoSocialNomeCompletoTransp;
			}
			set
			{
				if ((this._RazaoSocialNomeCompletoTransp != value))
				{
					this._RazaoSocialNomeCompletoTransp = value;
				}
			}
		}
		#endregion
	}
}
