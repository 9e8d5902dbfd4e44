/*
 * Holds one GEO_UNIDADE_FEDERACAO row chosen from a lookup: a code, a nullable short key and an
 * abbreviation. The setters only store values, and the attributes decide serialization, validation
 * and display. Only the abbreviation has AutoGenerateField=true, so it is the single member shown
 * in generated fields, while the other two are still serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up UF Adquirente];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpUfAdquirenteS
    {
        private string _CodUfAdquirente;
        /// <summary>
        /// The key is nullable, so a new instance holds null rather than 0.
        /// </summary>
        private Nullable<short> _IdUfAdquirente;
        private string _SiglaUfAdquirente;

        /// <summary>
        /// StringLength(3) on the code is checked only by DataAnnotations validation, and null
        /// passes it.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Cod Uf Adquirente",
                    Description = "",
                    Order = 0,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [StringLengthAttribute(3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.COD_UF_IBGE]")]
        public string CodUfAdquirente
        {
            get
            {
                return _CodUfAdquirente;
            }
            set
            {
                if ((this._CodUfAdquirente != value))
                {
                    this._CodUfAdquirente = value;
                }
            }
        }

        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;short&gt; as an XML attribute, so the key is an
        /// element. The code and the abbreviation are attributes.
        /// </summary>
        [Key]
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name= "IdUfAdquirente",
                    Description = "",
                    Order = 1,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public Nullable<short> IdUfAdquirente
        {
            get
            {
                return _IdUfAdquirente;
            }
            set
            {
                // The lifted comparison treats null against null as equal, so setting null on an
                // unset key does nothing.
                if ((this._IdUfAdquirente != value))
                {
                    this._IdUfAdquirente = value;
                }
            }
        }

        /// <summary>
        /// The abbreviation allows up to 10 characters under validation, and the setter stores
        /// longer text unchanged.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Sigla UF Adquirente",
                    Description = "",
                    Order = 2,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLengthAttribute(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUfAdquirente
        {
            get
            {
                return _SiglaUfAdquirente;
            }
            set
            {
                if ((this._SiglaUfAdquirente != value))
                {
                    this._SiglaUfAdquirente = value;
                }
            }
        }
    }
}
