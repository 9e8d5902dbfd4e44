/*
 * Holds one TBC_PFJ record chosen from a lookup: a code, a nullable key and a name. The setters
 * only store values. The DataContract, XML and DataAnnotations attributes decide serialization,
 * length checks and display order. The display labels are the same as those of
 * LookUpPfjExportadorS, while the property names differ.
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
    public class LookUpTbcPfj
    {
        private string _CodigoPfjAdicao;
        /// <summary>
        /// The key is nullable, so a fresh instance carries null, not 0.
        /// </summary>
        private Nullable<int> _IdPfjAdicao;
        private string _RazaoSocialAdicao;

        /// <summary>
        /// StringLength(18) limits the code only when validation runs, and null passes it.
        /// </summary>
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
        public string CodigoPfjAdicao
        {
            get
            {
                return _CodigoPfjAdicao;
            }
            set
            {
                if ((this._CodigoPfjAdicao != value))
                {
                    this._CodigoPfjAdicao = value;
                }
            }
        }

        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;int&gt; as an XML attribute, so this member is
        /// an element while the code and the name are attributes. AutoGenerateField=false keeps it
        /// out of generated UI.
        /// </summary>
        [Key]
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name= "Id Pfj",
                    Description = "",
                    Order = 1,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public Nullable<int> IdPfjAdicao
        {
            get
            {
                return _IdPfjAdicao;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against any number as
                // different, so only real changes are written.
                if ((this._IdPfjAdicao != value))
                {
                    this._IdPfjAdicao = value;
                }
            }
        }

        /// <summary>
        /// The name allows up to 120 characters under validation, and the setter stores any length.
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
        public string RazaoSocialAdicao
        {
            get
            {
                return _RazaoSocialAdicao;
            }
            set
            {
                if ((this._RazaoSocialAdicao != value))
                {
                    this._RazaoSocialAdicao = value;
                }
            }
        }
    }
}
