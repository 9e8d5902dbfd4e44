/*
 * Holds one TBC_PFJ record chosen from a lookup: a code, a nullable key and a name. The setters
 * only store values, and the DataContract, XML and DataAnnotations attributes decide how each
 * member is serialized, checked and displayed. Display order runs from the code (0), through the
 * key (1), to the name (2).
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
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up Exportador];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpPfjExportadorS
    {
        private string _CodigoPfjExportador;
        /// <summary>
        /// The key is nullable, so a new instance holds null here rather than 0.
        /// </summary>
        private Nullable<int> _IdPfjExportador;
        private string _RazaoSocialExportador;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Código do Exportador",
                    Description = "",
                    Order = 0,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjExportador
        {
            get
            {
                return _CodigoPfjExportador;
            }
            set
            {
                if ((this._CodigoPfjExportador != value))
                {
                    this._CodigoPfjExportador = value;
                }
            }
        }

        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;int&gt; as an XML attribute, so the key is an
        /// element while the code and the name are attributes. AutoGenerateField=false also keeps
        /// it out of generated UI.
        /// </summary>
        [Key]
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name= "Id Pfj exportador",
                    Description = "",
                    Order = 1,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public Nullable<int> IdPfjExportador
        {
            get
            {
                return _IdPfjExportador;
            }
            set
            {
                // The lifted comparison treats null against null as equal, and null against 5 as
                // different, so only a real change is written.
                if ((this._IdPfjExportador != value))
                {
                    this._IdPfjExportador = value;
                }
            }
        }

        /// <summary>
        /// StringLength(120) is checked by DataAnnotations validation only, and a null name passes
        /// it.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Exportador",
                    Description = "",
                    Order = 2,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLengthAttribute(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialExportador
        {
            get
            {
                return _RazaoSocialExportador;
            }
            set
            {
                if ((this._RazaoSocialExportador != value))
                {
                    this._RazaoSocialExportador = value;
                }
            }
        }
    }
}
