/*
 * Holds one lookup row over TBC_INTERMEDIADOR_TRANSACAO: CNPJ, registration id text, supplier id,
 * key and name, each kept in a field behind a property with serialization, DataAnnotations and
 * FunctionalPoint metadata. Strings are written as XML attributes and the nullable ints as XML
 * elements. No property derives a value, and the setters only store what they are given.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	/// <summary>
	/// Classe <see cref="LookUpTbcIntermediadorTransacao" /> que implementa as Propriedades .
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_INTERMEDIADOR_TRANSACAO];DisplayName[Look Up TBC_INTERMEDIADOR_TRANSACAO];Height[0];Width[0];EdmEntityName[TBC_INTERMEDIADOR_TRANSACAO]")]
	public class LookUpTbcIntermediadorTransacao
	{
		#region Propriedades

        /// <summary>
        /// StringLength(14) lets validation reject a CNPJ longer than 14 characters. The setter
        /// accepts any text, and nothing here checks digits or format.
        /// </summary>
        private string _CnpjIntermediador;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR]")]
        [Editable(true)]
        [Display(Name = "Cnpj Intermediador", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(14)]
        public string CnpjIntermediador
        {
            get { return _CnpjIntermediador;}
            set
            {
                if (_CnpjIntermediador != value)
                {
                    _CnpjIntermediador = value;
                }
            }
        }

        /// <summary>
        /// Despite the Id prefix, this is a string of up to 60 characters rather than a numeric id.
        /// It shows in generated UI (AutoGenerateField=true), while the numeric ids do not.
        /// </summary>
        private string _IdCadIntermediador;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR]")]
        [Editable(true)]
        [Display(Name = "Id Cad Intermediador", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        public string IdCadIntermediador
        {
            get { return _IdCadIntermediador;}
            set
            {
                if (_IdCadIntermediador != value)
                {
                    _IdCadIntermediador = value;
                }
            }
        }

        /// <summary>
        /// Nullable supplier reference that stays null when unset. Comparing null with a number in
        /// the setter counts as a change, so the number is stored.
        /// </summary>
        private int? _IdFornecedor;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR]")]
        [Editable(true)]
        [Display(Name = "Id Fornecedor", Description = "", Order = 2, AutoGenerateField = false)]
        public int? IdFornecedor
        {
            get { return _IdFornecedor;}
            set
            {
                if (_IdFornecedor != value)
                {
                    _IdFornecedor = value;
                }
            }
        }

        /// <summary>
        /// The only [Key] of the class, but nullable, so a row can exist with no key value.
        /// AutoGenerateField=false hides it from generated UI.
        /// </summary>
        private int? _IdIntermediadorTransacao;
        [Key()]
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO]")]
        [Editable(true)]
        [Display(Name = "Id Intermediador Transacao", Description = "", Order = 3, AutoGenerateField = false)]
        public int? IdIntermediadorTransacao
        {
            get { return _IdIntermediadorTransacao;}
            set
            {
                if (_IdIntermediadorTransacao != value)
                {
                    _IdIntermediadorTransacao = value;
                }
            }
        }

        /// <summary>
        /// Unlike CnpjIntermediador and IdCadIntermediador, the name has AutoGenerateField=false,
        /// so generated UI leaves it out even though it has a display name.
        /// </summary>
        private string _NomeIntermediador;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR]")]
        [Editable(true)]
        [Display(Name = "Nome Intermediador", Description = "", Order = 4, AutoGenerateField = false)]
        [StringLength(60)]
        public string NomeIntermediador
        {
            get { return _NomeIntermediador;}
            set
            {
                if (_NomeIntermediador != value)
                {
                    _NomeIntermediador = value;
                }
            }
        }
		#endregion
	}

}
