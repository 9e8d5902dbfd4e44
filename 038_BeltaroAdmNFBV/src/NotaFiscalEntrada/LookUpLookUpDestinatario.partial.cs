using Beltaro.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Contains information about a Look Up (TBC_PFJ).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpDestinatario
    {
	    /// <summary>
        /// Store the Value of the Property IdPfjDest
        /// </summary>
        private int _IdPfjDest;

		/// <summary>
        /// Get or set the Value of IdPfjDest
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfjDest
        {
            // The entity key is composite: IdPfjDest plus the six nullable ids below. Two rows for
            // the same party that differ in state, municipality or any other key id count as
            // separate entities.
            get
            {
                return this._IdPfjDest;
            }
            set
            {
                if (this._IdPfjDest != value)
                {
                    this._IdPfjDest = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property CodigoPfjDestinatario
        /// </summary>
        private string _CodigoPfjDestinatario;

		/// <summary>
        /// Get or set the Value of CodigoPfjDestinatario
        /// </summary>
        [DataMember]
		[StringLength(18)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjDestinatario
        {
            // Capped at 18 characters by validation only; the setter stores any length.
            get
            {
                return this._CodigoPfjDestinatario;
            }
            set
            {
                if (this._CodigoPfjDestinatario != value)
                {
                    this._CodigoPfjDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property CnpjCpfDest
        /// </summary>
        private string _CnpjCpfDest;

		/// <summary>
        /// Get or set the Value of CnpjCpfDest
        /// </summary>
        [DataMember]
		[StringLength(20)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "CNPJ / CPF", Description = "", Order = 2, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfDest
        {
            // Kept as text rather than a number, so leading zeros survive. The 20-character cap is
            // checked only by validation.
            get
            {
                return this._CnpjCpfDest;
            }
            set
            {
                if (this._CnpjCpfDest != value)
                {
                    this._CnpjCpfDest = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property NomeFantasiaApelidoDest
        /// </summary>
        private string _NomeFantasiaApelidoDest;

		/// <summary>
        /// Get or set the Value of NomeFantasiaApelidoDest
        /// </summary>
        [DataMember]
		[StringLength(60)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Nome Fantasia / Apelido", Description = "", Order = 3, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelidoDest
        {
            // 60 characters for the short name and 120 for the full name below. Both limits are
            // enforced only through validation.
            get
            {
                return this._NomeFantasiaApelidoDest;
            }
            set
            {
                if (this._NomeFantasiaApelidoDest != value)
                {
                    this._NomeFantasiaApelidoDest = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property RazaoSocialNomeCompletoDest
        /// </summary>
        private string _RazaoSocialNomeCompletoDest;

		/// <summary>
        /// Get or set the Value of RazaoSocialNomeCompletoDest
        /// </summary>
        [DataMember]
		[StringLength(120)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Razão Social / Nome Completo", Description = "", Order = 4, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompletoDest
        {
            get
            {
                return this._RazaoSocialNomeCompletoDest;
            }
            set
            {
                if (this._RazaoSocialNomeCompletoDest != value)
                {
                    this._RazaoSocialNomeCompletoDest = value;
                }
            }
        }
		
		/// <summary>
        /// Store the Value of the Property IndicaFilial
        /// </summary>
        private bool _IndicaFilial;

		/// <summary>
        /// Get or set the Value of IndicaFilial
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Indica Filial", Description = "", Order = 5, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_PFJ.INDICA_FILIAL]")]
        public bool IndicaFilial
        {
            // This is a plain bool, so it reads false when the source gives no value. It is
            // rendered as a hidden checkbox.
            get
            {
                return this._IndicaFilial;
            }
            set
            {
                if (this._IndicaFilial != value)
                {
                    this._IndicaFilial = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property IdUfDestinatario
        /// </summary>
        private System.Nullable<short> _IdUfDestinatario;

		/// <summary>
        /// Get or set the Value of IdUfDestinatario
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Uf", Description = "", Order = 6, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public System.Nullable<short> IdUfDestinatario
        {
            // Null means the party has no value. The lifted != treats null-to-null as equal and
            // skips the write, while null-to-5 or 5-to-null writes.
            get
            {
                return this._IdUfDestinatario;
            }
            set
            {
                // No change notification is raised, so this guard only skips a redundant write. If
                // notification is ever added, it belongs inside this block.
                if (this._IdUfDestinatario != value)
                {
                    this._IdUfDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property IdRegimeTributarioDestinatario
        /// </summary>
        private System.Nullable<short> _IdRegimeTributarioDestinatario;

		/// <summary>
        /// Get or set the Value of IdRegimeTributarioDestinatario
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Regime Tributario", Description = "", Order = 7, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public System.Nullable<short> IdRegimeTributarioDestinatario
        {
            get
            {
                return this._IdRegimeTributarioDestinatario;
            }
            set
            {
                if (this._IdRegimeTributarioDestinatario != value)
                {
                    this._IdRegimeTributarioDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property IdMunicipioDestinatario
        /// </summary>
        private System.Nullable<int> _IdMunicipioDestinatario;

		/// <summary>
        /// Get or set the Value of IdMunicipioDestinatario
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Municipio", Description = "", Order = 8, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public System.Nullable<int> IdMunicipioDestinatario
        {
            // The municipality and rule-group ids are int, while state, tax regime, country and
            // fiscal indicator are short. Widening or narrowing one changes the serialized
            // contract for every client.
            get
            {
                return this._IdMunicipioDestinatario;
            }
            set
            {
                if (this._IdMunicipioDestinatario != value)
                {
                    this._IdMunicipioDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property IdPaisDestinatario
        /// </summary>
        private System.Nullable<short> _IdPaisDestinatario;

		/// <summary>
        /// Get or set the Value of IdPaisDestinatario
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Pais", Description = "", Order = 9, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_PAIS.ID_PAIS]")]
        public System.Nullable<short> IdPaisDestinatario
        {
            // Order values 0 through 11 fix the grid column order. Every id from Order 6 onward
            // has AutoGenerateField = true, so these key ids appear as visible columns.
            get
            {
                return this._IdPaisDestinatario;
            }
            set
            {
                if (this._IdPaisDestinatario != value)
                {
                    this._IdPaisDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property IdAgrupadorRegraDestinatario
        /// </summary>
        private System.Nullable<int> _IdAgrupadorRegraDestinatario;

		/// <summary>
        /// Get or set the Value of IdAgrupadorRegraDestinatario
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Agrupador Regra", Description = "", Order = 10, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
        public System.Nullable<int> IdAgrupadorRegraDestinatario
        {
            get
            {
                return this._IdAgrupadorRegraDestinatario;
            }
            set
            {
                if (this._IdAgrupadorRegraDestinatario != value)
                {
                    this._IdAgrupadorRegraDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property IdIndicadorFiscalPfjDestinatario
        /// </summary>
        private System.Nullable<short> _IdIndicadorFiscalPfjDestinatario;

		/// <summary>
        /// Get or set the Value of IdIndicadorFiscalPfjDestinatario
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Indicador Fiscal Pfj", Description = "", Order = 11, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public System.Nullable<short> IdIndicadorFiscalPfjDestinatario
        {
            // As the last key part, this nullable id also takes part in entity identity. Null and
            // a value are distinct keys.
            get
            {
                return this._IdIndicadorFiscalPfjDestinatario;
            }
            set
            {
                if (this._IdIndicadorFiscalPfjDestinatario != value)
                {
                    this._IdIndicadorFiscalPfjDestinatario = value;
                }
            }
        }
		
        /// <summary>
        /// Initializes a new instance of the <see cref="LookUpDestinatario"/> class.
        /// </summary>
        public LookUpDestinatario()
        {
        }
    }
}
