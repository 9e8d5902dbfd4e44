/*
 * Holds one TBC_PFJ record chosen from a lookup: its code, its integer key and its name. The
 * setters only store values. The attributes decide how each member is serialized, validated and
 * shown, and only the code and the name are set to appear in generated fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    /// <summary>
    /// The Entities part of this FunctionalPoint string pairs TBC_PFJ with IdPfjAdquirente, which
    /// is the property marked [Key].
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up Adquirente];Height[0];Width[0];Entities[TBC_PFJ:IdPfjAdquirente];EdmEntityName[TBC_PFJ]")]
    public class LookUpPfjAdquirenteS
    {
        private string _CodigoPfjAdquirente;
        /// <summary>
        /// This is a non-nullable int, so an instance whose key was never set carries 0.
        /// </summary>
        private int _IdPfjAdquirente;
        private string _RazaoSocialAdquirente;

        /// <summary>
        /// StringLength(18) is enforced only by validation, and null text passes it. The setter
        /// itself accepts any length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Código do Adquirente",
                    Description = "",
                    Order = 0,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjAdquirente
        {
            get
            {
                return _CodigoPfjAdquirente;
            }
            set
            {
                if ((this._CodigoPfjAdquirente != value))
                {
                    this._CodigoPfjAdquirente = value;
                }
            }
        }

        /// <summary>
        /// AutoGenerateField=false keeps the key out of generated forms and grids. It is still sent
        /// as a data member and as an XML attribute.
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "IdPfjAdquirente",
                    Description = "",
                    Order = 1,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfjAdquirente
        {
            get
            {
                return _IdPfjAdquirente;
            }
            set
            {
                if ((this._IdPfjAdquirente != value))
                {
                    this._IdPfjAdquirente = value;
                }
            }
        }

        /// <summary>
        /// The limit of 120 applies during validation only; the setter stores whatever it is given.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Adquirente",
                    Description = "",
                    Order = 2,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLengthAttribute(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialAdquirente
        {
            get
            {
                return _RazaoSocialAdquirente;
            }
            set
            {
                // String != compares content rather than instances, so assigning equal text leaves
                // the field as it is.
                if ((this._RazaoSocialAdquirente != value))
                {
                    this._RazaoSocialAdquirente = value;
                }
            }
        }
    }
}
