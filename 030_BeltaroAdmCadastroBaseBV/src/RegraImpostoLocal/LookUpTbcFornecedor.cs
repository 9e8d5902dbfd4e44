/*
 * Holds one TBC_FORNECEDOR row (supplier) for lookup lists: a code of at most 18 characters, a
 * name of at most 60 characters, and an int key. All three are serialized as DataMembers and XML
 * attributes. The setters only store values, and no state is shared or derived.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV.Domains;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// Entities pairs TBC_FORNECEDOR with IdFornecedor, the member marked [Key].
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Fornecedor];Height[0];Width[0];Entities[TBC_FORNECEDOR:IdFornecedor];EdmEntityName[TBC_FORNECEDOR]")]
    public class LookUpTbcFornecedor 
    {
        #region Fields

        #region Private Fields
        
		private string _CodFornecedor;
		private string _Fornecedor;
		/// <summary>
		/// Non-nullable key, 0 until assigned.
		/// </summary>
		private int _IdFornecedor;

        #endregion //Private Fields
        #endregion //Fields

        #region Properties

        #region Public Properties

        /// <summary>
        /// Maps to the CODIGO_FORNECEDOR column through FilterDataKey, and is validated to at most
        /// 18 characters.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código do Fornecedor", Order = 0)]
		[StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
        public string CodFornecedor 
        {
            get 
            { 
                return _CodFornecedor; 
            } 
            set 
            { 
                if (_CodFornecedor != value)
                {
                    _CodFornecedor = value;
                }
            }

		}

        /// <summary>
        /// The property name differs from its column: FilterDataKey points it at NOME_FORNECEDOR.
        /// It is validated to at most 60 characters.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fornecedor", Order = 1)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.NOME_FORNECEDOR]")]
        public string Fornecedor 
        {
            get 
            { 
                return _Fornecedor; 
            } 
            set 
            { 
                if (_Fornecedor != value)
                {
                    _Fornecedor = value;
                }
            }

		}

        /// <summary>
        /// Hidden from generated forms, so lookup lists show the code and name while this value
        /// identifies the row.
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Fornecedor", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR]")]
        public int IdFornecedor 
        {
            get 
            { 
                return _IdFornecedor; 
            } 
            set 
            { 
                // Writes only when the id differs; no notification or other side effect follows.
                if (!(_IdFornecedor == value))
                {
                    _IdFornecedor = value;
                }
            }

        }

    #endregion //Public Properties
    #endregion //Properties
	}
}
