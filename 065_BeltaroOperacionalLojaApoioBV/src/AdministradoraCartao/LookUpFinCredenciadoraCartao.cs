/*
 * Holds one lookup row for FIN_CREDENCIADORA_CARTAO as three plain values: a short code, an
 * integer id marked as the key, and a longer name. The class and property attributes let
 * DataContractSerializer and XmlSerializer carry each value, with XmlSerializer writing each one
 * as an XML attribute rather than an element. They also give display names and an order for
 * generated UI. The FunctionalPoint strings link each property to a column of that table. Nothing
 * is shared between instances, and no call order is needed.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
	/// <summary>
	/// The 'LookUpFinCredenciadoraCartao' entity class.
	/// </summary>
	[Serializable()]
	[DataContractAttribute(IsReference=false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[FIN_CREDENCIADORA_CARTAO:IdCredenciadoraCartao];EdmEntityName[FIN_CREDENCIADORA_CARTAO]")]
	public class LookUpFinCredenciadoraCartao
	{
		/// <summary>
		/// Until a setter assigns them, both strings are null and the id is 0.
		/// </summary>
		string _CodCredenciadoraCartao;
		int _IdCredenciadoraCartao;
		string _RazaoSocialCredenciadoraCartao;
		/// <summary>
		/// StringLength(3) is enforced only when a validator runs; the setter itself stores a
		/// string of any length.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="Cód Credenciadora ", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[StringLengthAttribute(3)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO]")]
		public string CodCredenciadoraCartao
		{
			get
			{
				return this._CodCredenciadoraCartao;
			}
			set
			{
				// A string compares by value here, so assigning an equal text leaves the field
				// untouched; no change event exists either way.
				if ((this._CodCredenciadoraCartao != value))
                {
                    this._CodCredenciadoraCartao = value;
                }
			}
		}
		/// <summary>
		/// Key marks the id as this row's identity. AutoGenerateField=false keeps it out of
		/// automatically generated fields, although Order=1 still places it.
		/// </summary>
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="Id Credenciadora Cartao", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO]")]
		public int IdCredenciadoraCartao
		{
			get
			{
				return this._IdCredenciadoraCartao;
			}
			set
			{
				if ((this._IdCredenciadoraCartao != value))
                {
                    this._IdCredenciadoraCartao = value;
                }
			}
		}
		/// <summary>
		/// The 90-character limit, like the code's, is checked only by validation and not by the
		/// setter.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="Credenciadora ", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[StringLengthAttribute(90)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO]")]
		public string RazaoSocialCredenciadoraCartao
		{
			get
			{
				return this._RazaoSocialCredenciadoraCartao;
			}
			set
			{
				if ((this._RazaoSocialCredenciadoraCartao != value))
                {
                    this._RazaoSocialCredenciadoraCartao = value;
                }
			}
		}
	}
}
