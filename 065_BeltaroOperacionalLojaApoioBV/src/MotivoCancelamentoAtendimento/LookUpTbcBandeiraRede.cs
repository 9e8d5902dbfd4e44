/*
 * Defines a serializable lookup record for a bandeira rede row, with a code, a description and a
 * numeric key marked [Key]. Each property wraps a private field, and its setter writes only when
 * the new value differs. The setters raise no events or validation, so the guard has no visible
 * effect beyond skipping the write. Serializer, display and validation attributes describe the
 * members for other components. The FunctionalPoint attributes map each property to a
 * TBC_BANDEIRA_REDE column.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento
{
	/// <summary>
    /// Classe 'LookUpTbcBandeiraRede'
    /// </summary>
    [Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Bandeira Rede];DisplayName[Bandeira Rede];Height[0];Width[0];Entities[TBC_BANDEIRA_REDE:IdBandeiraRedeCancelamento];EdmEntityName[TBC_BANDEIRA_REDE]")]
    public class LookUpTbcBandeiraRede
    {
		
		#region Campos

		/// <summary>
		/// Null until assigned. The StringLength(25) on the property is not enforced here or in the
		/// setter, only by attribute-based validation.
		/// </summary>
		private string _CodBandeiraRede;
		/// <summary>
		/// Null until assigned. The 60-character StringLength is likewise not enforced by the
		/// setter.
		/// </summary>
		private string _DescBandeiraRede;
        /// <summary>
        /// Defaults to 0 until set, which is also the value a new instance carries as its key.
        /// </summary>
        private int _IdBandeiraRedeCancelamento;
		
		#endregion
		
		#region Propriedades

		/// <summary>
        /// Propriedade: 'CodBandeiraRede'
        /// </summary>
		[DataMember ]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cód. Bandeira Rede", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(25)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
		public string CodBandeiraRede
		{
			// Returns the field unchanged, null if it was never set.
			get { return _CodBandeiraRede; }
			set
			{
				// C# string inequality compares contents, so assigning an equal string keeps the
				// existing reference.
				if (_CodBandeiraRede != value)
				{
					_CodBandeiraRede = value;
				}
			}
		}
		
		/// <summary>
        /// Propriedade: 'DescBandeiraRede'
        /// </summary>
		[DataMember ]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
		public string DescBandeiraRede
		{
			// Returns null for a new instance.
			get { return _DescBandeiraRede; }
			set
			{
				// Compares contents, not references. An equal value is not written.
				if (_DescBandeiraRede != value)
				{
					_DescBandeiraRede = value;
				}
			}
		}
		
		/// <summary>
        /// Propriedade: 'IdBandeiraRedeCancelamento'
        /// </summary>
		[DataMember ]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int IdBandeiraRedeCancelamento
		{
			// Returns 0 for a new instance.
			get { return _IdBandeiraRedeCancelamento; }
			set
			{
				// Plain integer comparison. Assigning the current value is a no-op.
				if (_IdBandeiraRedeCancelamento != value)
				{
					_IdBandeiraRedeCancelamento = value;
				}
			}
		}
		
		#endregion
		
		#region Construtor

		/// <summary>
		/// The public parameterless constructor lets XmlSerializer create instances. It leaves the
		/// strings null and the key 0.
		/// </summary>
		public LookUpTbcBandeiraRede() 
		{
		}

		#endregion
    }
}
