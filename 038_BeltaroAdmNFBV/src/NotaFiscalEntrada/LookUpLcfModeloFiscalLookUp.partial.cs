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
    /// Contains information about a Look Up Lcf Modelo Fiscal (LCF_MODELO_FISCAL).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up LCF_MODELO_FISCAL];DisplayName[Modelo Fiscal];Height[0];Width[0];Entities[LCF_MODELO_FISCAL:IdModeloFiscal];EdmEntityName[LCF_MODELO_FISCAL]")]
    public class LookUpLcfModeloFiscal
    {
	    /// <summary>
        /// Store the Value of the Property IdModeloFiscal
        /// </summary>
        private int _IdModeloFiscal;

		/// <summary>
        /// Get or set the Value of IdModeloFiscal
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.ID_MODELO_FISCAL]")]
        public int IdModeloFiscal
        {
            // This is the sole [Key] of the class. AutoGenerateField = false hides it from
            // generated grid columns, but [DataMember] still serializes it.
            get
            {
                return this._IdModeloFiscal;
            }
            set
            {
                if (this._IdModeloFiscal != value)
                {
                    this._IdModeloFiscal = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property CodModeloFiscal
        /// </summary>
        private string _CodModeloFiscal;

		/// <summary>
        /// Get or set the Value of CodModeloFiscal
        /// </summary>
        [DataMember]
		[StringLength(2)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
        public string CodModeloFiscal
        {
            // [StringLength(2)] is applied only by DataAnnotations validation; this setter does
            // not truncate. A three-character code stays stored until validation rejects it. Keep
            // the length in step with CodModeloFiscal on LookUpMvdDocumentoSerie.
            get
            {
                return this._CodModeloFiscal;
            }
            set
            {
                // String != compares content ordinally, so an equal string from another instance
                // skips the write. Null and "" count as different values.
                if (this._CodModeloFiscal != value)
                {
                    this._CodModeloFiscal = value;
                }
            }
        }

        /// <summary>
        /// Store the Value of the Property DescModeloFiscal
        /// </summary>
        private string _DescModeloFiscal;

		/// <summary>
        /// Get or set the Value of DescModeloFiscal
        /// </summary>
        [DataMember]
		[StringLength(40)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.DESC_MODELO_FISCAL]")]
        public string DescModeloFiscal
        {
            // The Order values 0 to 3 set column order; only Código and Descrição are shown,
            // because the two ids have AutoGenerateField = false.
            get
            {
                return this._DescModeloFiscal;
            }
            set
            {
                if (this._DescModeloFiscal != value)
                {
                    this._DescModeloFiscal = value;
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
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "IdDocumentoTipo", Description = "", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.ID_PAIS]")]
        public short IdDocumentoTipo
        {
            // This is not a key here, unlike the property of the same name on
            // LookUpMvdDocumentoSerie. Changing it never alters entity identity.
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
        /// Initializes a new instance of the <see cref="LookUpLcfModeloFiscal"/> class.
        /// </summary>
        public LookUpLcfModeloFiscal()
        {
        }
    }
}
