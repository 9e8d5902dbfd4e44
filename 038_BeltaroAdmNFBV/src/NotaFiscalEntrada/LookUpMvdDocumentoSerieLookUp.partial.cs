/*
 * Carries one document-series lookup row as a plain serializable record: seven properties, each
 * backed by a private field, exposed to DataContract and XML serialization and described by data
 * annotations. Each getter returns its field, and each setter writes only when the new value
 * differs, with no other side effect. The empty constructor leaves every field at its default: 0,
 * false or null. IdDocSerie, IdDocumentoTipo and IdFilial all carry [Key], so together they form
 * the key. AutoGenerateField is false on all four non-string properties, which keeps them out of
 * generated field lists.
 */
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
    /// Contains information about a Look Up Mvd Documento Serie (MVD_DOCUMENTO_SERIE).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_SERIE];DisplayName[Look Up DOCUMENTO SERIE];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_SERIE]")]
    public class LookUpMvdDocumentoSerie
    {
	    /// <summary>
        /// Store the Value of the Property IdDocSerie
        /// </summary>
        private int _IdDocSerie;

		/// <summary>
        /// Get or set the Value of IdDocSerie
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.ID_DOC_SERIE]")]
        public int IdDocSerie
        {
            // Returns 0 for an instance that has not been filled.
            get
            {
                return this._IdDocSerie;
            }
            set
            {
                // The inequality check only skips a redundant write, since nothing here raises
                // change notification; assigning an equal value has the same result.
                if (this._IdDocSerie != value)
                {
                    this._IdDocSerie = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property CodSerie
        /// </summary>
        private string _CodSerie;

		/// <summary>
        /// Get or set the Value of CodSerie
        /// </summary>
        [DataMember]
		[StringLength(5)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Série", Description = "", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.COD_SERIE]")]
        public string CodSerie
        {
            get
            {
                return this._CodSerie;
            }
            set
            {
                // String != compares by value, so an equal string from another instance is not
                // rewritten, while null and an empty string count as different and are stored.
                if (this._CodSerie != value)
                {
                    // StringLength(5) is enforced by annotation-based validation, not here; a
                    // longer string is stored as given.
                    this._CodSerie = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property DescSerie
        /// </summary>
        private string _DescSerie;

		/// <summary>
        /// Get or set the Value of DescSerie
        /// </summary>
        [DataMember]
		[StringLength(40)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.DESC_SERIE]")]
        public string DescSerie
        {
            get
            {
                return this._DescSerie;
            }
            set
            {
                if (this._DescSerie != value)
                {
                    // The 40-character limit, like the one on CodSerie, is only declared through
                    // StringLength and is not checked by this setter.
                    this._DescSerie = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property IdDocumentoTipo
        /// </summary>
        private short _IdDocumentoTipo;

		/// <summary>
        /// Get or set the Value of IdDocumentoTipo
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Documento Tipo", Description = "", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        public short IdDocumentoTipo
        {
            // Along with IdDocSerie and IdFilial, this is one of three [Key] properties, so two
            // rows sharing a series ID but differing in document type are distinct.
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                if (this._IdDocumentoTipo != value)
                {
                    this._IdDocumentoTipo = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property IdFilial
        /// </summary>
        private int _IdFilial;

		/// <summary>
        /// Get or set the Value of IdFilial
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Documento Tipo", Description = "", Order = 4, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int IdFilial
        {
            get
            {
                return this._IdFilial;
            }
            set
            {
                if (this._IdFilial != value)
                {
                    // A short-typed or int-typed key like this never holds null, so an unset row
                    // reports 0 rather than an absent value.
                    this._IdFilial = value;
                }
            }
        }

        /// <summary>
        /// Backs IndicaNfPropria and starts as false.
        /// </summary>
        private bool _IndicaNfPropria;
        /// <summary>
        /// The CheckBox object class in the FunctionalPoint string matches the bool type, unlike
        /// the TextBox class on the other properties.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "IndicaNFPropria", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.INDICA_SEQUENCIA_FILIAL]")]
        public bool IndicaNfPropria
        {
            get
            {
                return this._IndicaNfPropria;
            }
            set
            {
                if (this._IndicaNfPropria != value)
                {
                    this._IndicaNfPropria = value;
                }
            }
        }

        /// <summary>
        /// Backs CodModeloFiscal and starts as null, which the getter returns until a value is
        /// assigned.
        /// </summary>
        private string _CodModeloFiscal;
        /// <summary>
        /// The two-character limit matches CodModeloFiscal on LookUpLcfModeloFiscal, and the filter
        /// path here runs from MVD_DOCUMENTO_SERIE through LCF_MODELO_FISCAL.
        /// </summary>
        [DataMember]
        [StringLength(2)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Modelo Fiscal", Description = "", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
        public string CodModeloFiscal
        {
            get
            {
                return this._CodModeloFiscal;
            }
            // As with the other strings, no trimming or length check happens on assignment.
            set
            {
                if (this._CodModeloFiscal != value)
                {
                    this._CodModeloFiscal = value;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LookUpMvdDocumentoSerie"/> class.
        /// </summary>
        public LookUpMvdDocumentoSerie()
        {
        }
    }
}
