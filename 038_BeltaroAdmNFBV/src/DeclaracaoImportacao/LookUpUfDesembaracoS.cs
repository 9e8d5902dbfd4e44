/*
 * Holds one GEO_UNIDADE_FEDERACAO row chosen from a lookup: a code, a short key and an
 * abbreviation. The setters only store values, and the attributes decide serialization, validation
 * and display. Only the abbreviation is set to appear in generated fields.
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
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up UF Desembaraço];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpUfDesembaracoS
    {
        private string _CodUfDesembaraco;
        /// <summary>
        /// Unlike the nullable key in LookUpUfAdquirenteS, this key is a plain short, so an unset
        /// instance reads 0.
        /// </summary>
        private short _IdUfDesembaraco;
        private string _SiglaUfDesembaraco;

        /// <summary>
        /// StringLength(3) is enforced by validation only, and null passes it. The setter stores
        /// any length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Código UF Desembaraço",
                    Description = "",
                    Order = 0,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [StringLengthAttribute(3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.COD_UF_IBGE]")]
        public string CodUfDesembaraco
        {
            get
            {
                return _CodUfDesembaraco;
            }
            set
            {
                if ((this._CodUfDesembaraco != value))
                {
                    this._CodUfDesembaraco = value;
                }
            }
        }

        /// <summary>
        /// Because the key is not nullable, XmlSerializer can write it as an attribute, like the
        /// other two members. AutoGenerateField=false keeps it out of generated UI.
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "IdUfDesembaraco",
                    Description = "",
                    Order = 1,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUfDesembaraco
        {
            get
            {
                return _IdUfDesembaraco;
            }
            set
            {
                // Plain short comparison: writing the same number again changes nothing.
                if ((this._IdUfDesembaraco != value))
                {
                    this._IdUfDesembaraco = value;
                }
            }
        }

        /// <summary>
        /// The abbreviation may hold up to 10 characters under validation. It is the only member
        /// with AutoGenerateField=true.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Sigla UF Desembaraço",
                    Description = "",
                    Order = 2,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLengthAttribute(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUfDesembaraco
        {
            get
            {
                return _SiglaUfDesembaraco;
            }
            set
            {
                if ((this._SiglaUfDesembaraco != value))
                {
                    this._SiglaUfDesembaraco = value;
                }
            }
        }
    }
}
