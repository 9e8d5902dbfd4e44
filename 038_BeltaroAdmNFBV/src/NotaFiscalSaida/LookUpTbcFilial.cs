/*
 * Carries one branch lookup row. According to the FilterDataKey paths, three columns are read
 * through TBC_FILIAL.TBC_PFJ and three directly from TBC_FILIAL. IdFilialPfj is the only [Key]
 * and, as an int, defaults to 0. The properties only store and return values, so nothing here
 * checks that the six fields describe the same branch.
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
	/// <summary>
	/// The class-level string lists Entities[TBC_FILIAL:IdFilialPfj], naming the key property
	/// inside plain text. The compiler does not check that text, so renaming IdFilialPfj requires
	/// editing it too.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up FILIAL];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
	public class LookUpTbcFilial
	{
		#region Variáveis
		private string _CnpjCpfFilial;
		private int _IdFilialPfj;
		private string _NomeFantasiaApelidoFilial;
		private string _RazaoSocialNomeCompletoFilial;
		private string _CodigoFilial;
		private string _NomeFilial;
		#endregion

		#region Propriedades
		
		/// <summary>
		/// Declared at Order 0, so it leads the displayed columns. The key that follows is hidden
		/// by AutoGenerateField = false.
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Cnpj Cpf", Description = "", Order = 0)]
		[StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
		public string CnpjCpfFilial
		{
			get
			{
				return this._CnpjCpfFilial;
			}
			set
			{
				if ((this._CnpjCpfFilial != value))
				{
					this._CnpjCpfFilial = value;
				}
			}
		}
		
		[DataMember()]
		[Key()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				if ((this._IdFilialPfj != value))
				{
					this._IdFilialPfj = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Nome Fantasia Apelido", Description = "", Order = 2)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelidoFilial
		{
			get
			{
				return this._NomeFantasiaApelidoFilial;
			}
			set
			{
				if ((this._NomeFantasiaApelidoFilial != value))
				{
					this._NomeFantasiaApelidoFilial = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Razao Social Nome Completo", Description = "", Order = 3)]
		[StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
		public string RazaoSocialNomeCompletoFilial
		{
			get
			{
				return this._RazaoSocialNomeCompletoFilial;
			}
			set
			{
				if ((this._RazaoSocialNomeCompletoFilial != value))
				{
					this._RazaoSocialNomeCompletoFilial = value;
				}
			}
		}
		
		/// <summary>
		/// CodigoFilial and NomeFilial are also hidden from generated fields. That leaves
		/// CnpjCpfFilial, NomeFantasiaApelidoFilial and RazaoSocialNomeCompletoFilial, at Order 0,
		/// 2 and 3, as the visible columns.
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 4, AutoGenerateField = false)]
		[StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				if ((this._CodigoFilial != value))
				{
					this._CodigoFilial = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Nome Filial", Description = "", Order = 5, AutoGenerateField = false)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
		{
			get
			{
				return this._NomeFilial;
			}
			set
			{
				// Skips the assignment when the new name equals the stored one by content.
				// Otherwise it stores the value, null included.
				if ((this._NomeFilial != value))
				{
					this._NomeFilial = value;
				}
			}
		}
		#endregion
	}
}
