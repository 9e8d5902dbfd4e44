/*
 * Holds one LCF_NATUREZA_RECEITA row (revenue nature) for lookup lists: an int key, a short tax
 * id, a code of at most 5 characters, and a description of at most 250 characters. Every property
 * is serialized as a DataMember and as an XML attribute. There is no derived display text, and the
 * setters only store values.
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
    /// The Entities entry in FunctionalPoint pairs the table LCF_NATUREZA_RECEITA with
    /// IdNaturezaReceita, the same member marked [Key].
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Natureza de Receita];Height[0];Width[0];Entities[LCF_NATUREZA_RECEITA:IdNaturezaReceita];EdmEntityName[LCF_NATUREZA_RECEITA]")]
    public class LookUpLcfNaturezaReceita 
    {
        #region Fields

        #region Private Fields
        
		/// <summary>
		/// Non-nullable key, 0 until assigned.
		/// </summary>
		private int _IdNaturezaReceita;
		/// <summary>
		/// Tax id stored as a non-nullable short, unlike the nullable IdImposto in
		/// LookUpLcfEnquadramentoLegal.
		/// </summary>
		private short _IdImposto;
		private string _CodNaturezaReceita;
		private string _DescNaturezaReceita;

        #endregion //Private Fields
        #endregion //Fields

        #region Properties

        #region Public Properties

        /// <summary>
        /// Hidden from generated forms. Forms show the code and the description instead.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Natureza Receita", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA]")]
        public int IdNaturezaReceita 
        {
            get 
            { 
                return _IdNaturezaReceita; 
            } 
            set 
            { 
                // Writes only when the number changes; there is no other side effect.
                if (!(_IdNaturezaReceita == value))
                {
                    _IdNaturezaReceita = value;
                }
            }

		}

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Imposto", Order = 1, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_NATUREZA_RECEITA.ID_IMPOSTO]")]
        public short IdImposto 
        {
            get 
            { 
                return _IdImposto; 
            } 
            set 
            { 
                if (!(_IdImposto == value))
                {
                    _IdImposto = value;
                }
            }

		}

        /// <summary>
        /// The code users see, validated to at most 5 characters.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código da Natureza de Receita", Order = 2)]
		[StringLength(5)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA]")]
        public string CodNaturezaReceita 
        {
            get 
            { 
                return _CodNaturezaReceita; 
            } 
            set 
            { 
                // Compares string contents; a null value is stored as null.
                if (_CodNaturezaReceita != value)
                {
                    _CodNaturezaReceita = value;
                }
            }

		}

        /// <summary>
        /// Description, validated to at most 250 characters. Like the other properties, it is
        /// marked not editable in the FunctionalPoint string.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Natureza Receita", Order = 3)]
		[StringLength(250)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA]")]
        public string DescNaturezaReceita 
        {
            get 
            { 
                return _DescNaturezaReceita; 
            } 
            set 
            { 
                if (_DescNaturezaReceita != value)
                {
                    _DescNaturezaReceita = value;
                }
            }
        }

    #endregion //Public Properties
    #endregion //Properties
	}
}
