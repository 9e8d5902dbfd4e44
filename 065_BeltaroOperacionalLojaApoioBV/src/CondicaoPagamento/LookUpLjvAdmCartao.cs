/*
 * Carries the three LJV_ADM_CARTAO columns a lookup needs: description, short id and inactive
 * flag. It is a serializable data contract whose properties serialize as XML attributes. The
 * DataAnnotations and FunctionalPoint attributes set display names, order, lengths and filter
 * keys.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    // ReSharper disable RedundantUsingDirective
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
	using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
    // ReSharper restore RedundantUsingDirective

    /// <summary>
    /// Classe que representa a tabela <see cref="LookUpLjvAdmCartao"/>.
    /// Classe criada para uso como LookUp.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Adm Cartão];DisplayName[Adm Cartão];Height[0];Width[0];EdmEntityName[LJV_ADM_CARTAO]")]
    public class LookUpLjvAdmCartao
	{
		#region Fields

		private string _DescAdmCartao;
		private short _IdAdmCartao;
		private bool _Inativo;

		#endregion

		#region Properties

		/// <summary>
		/// StringLength(60) caps the description, and it is the only property marked
		/// AutoGenerateField true.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Bandeira/Adquirente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
		public string DescAdmCartao {
			get { 
				return _DescAdmCartao;
			} 
			set { 
				// Assigns only when the value differs; with nothing else in the setter, the result
				// equals a plain assignment.
				if(_DescAdmCartao != value) {
					_DescAdmCartao = value;
				}
			} 
		}

		/// <summary>
		/// IdAdmCartao is the entity key, and its short type limits ids to -32768 through 32767.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "Id Adm Cartão", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.ID_ADM_CARTAO]")]
		public short IdAdmCartao {
			get { 
				return _IdAdmCartao;
			} 
			set { 
				if(_IdAdmCartao != value) {
					_IdAdmCartao = value;
				}
			} 
		}

		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ADM_CARTAO.INATIVO]")]
		public bool Inativo {
			get { 
				return _Inativo;
			} 
			set { 
				if(_Inativo != value) {
					_Inativo = value;
				}
			} 
		}

		#endregion
	}
}
