using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento {
	/// <summary>
	/// Classe que representa a ligação Lookup da TBC_BANDEIRA_REDE
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Bandeira Rede ];DisplayName[Bandeira Rede];Height[0];Width[0];Entities[TBC_BANDEIRA_REDE:IdBandeiraRedeDesconto];EdmEntityName[TBC_BANDEIRA_REDE]")]
	public class LookUpTbcBandeiraRede {
		private string _CodBandeiraRede;
		private string _DescBandeiraRede;
		/// <summary>
		/// Stays 0 until it is set, so a new lookup carries key 0.
		/// </summary>
		private int _IdBandeiraRedeDesconto;

		/// <summary>
		/// Propriedade COD_BANDEIRA_REDE
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cód. Bandeira Rede", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(25)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
		public string CodBandeiraRede {
			get {
				return this._CodBandeiraRede;
			}
			// The setter does not enforce the 25-character StringLength; that limit applies only
			// where the data annotations are validated.
			set {
				if (this._CodBandeiraRede != value) {
					this._CodBandeiraRede = value;
				}
			}
		}

		/// <summary>
		/// Propriedade DESC_BANDEIRA_REDE
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
		public string DescBandeiraRede {
			get {
				return this._DescBandeiraRede;
			}
			// Values longer than 60 characters are stored here anyway; only annotation validation
			// rejects them.
			set {
				if (this._DescBandeiraRede != value) {
					this._DescBandeiraRede = value;
				}
			}
		}

		/// <summary>
		/// Propriedade ID_BANDEIRA_REDE_DESCONTO
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public int IdBandeiraRedeDesconto {
			// The class-level Entities entry maps TBC_BANDEIRA_REDE to this property, while its
			// FilterDataKey names the ID_BANDEIRA_REDE column.
			get {
				return this._IdBandeiraRedeDesconto;
			}
			set {
				if (this._IdBandeiraRedeDesconto != value) {
					this._IdBandeiraRedeDesconto = value;
				}
			}
		}
	}
}
