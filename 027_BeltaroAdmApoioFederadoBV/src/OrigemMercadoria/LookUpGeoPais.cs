/*
 * Holds one country lookup row from GEO_PAIS with its code, name and numeric id. It is
 * serializable through DataContract and as XML attributes, and it carries display metadata and
 * FunctionalPoint filter keys for each column. Setters assign only when the new value differs and
 * have no other side effect.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria
{
    /// <summary>
    /// The class-level FunctionalPoint string gives the display name and the EdmEntityName GEO_PAIS
    /// that the property filter keys refer to.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up Países];DisplayName[Países];Height[0];Width[0];" +
                     "EdmEntityName[GEO_PAIS]")]
    [Serializable()]
    [DataContract(IsReference = false)]
    public class LookUpGeoPais
    {
        private String _SiglaPais;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla do País", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        public String SiglaPais
        {
            get { return _SiglaPais; }
            set
            {
                // The string != operator compares by content, so assigning an equal string leaves
                // the field as it was.
                if (_SiglaPais != value)
                {
                    _SiglaPais = value;
                }
            }
        }

        private String _DescPais;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "País", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        public String DescPais
        {
            get { return _DescPais; }
            set
            {
                if (_DescPais != value)
                {
                    _DescPais = value;
                }
            }
        }

        /// <summary>
        /// IdPais is Int16, so ids outside -32768 to 32767 cannot be held, and [Key] makes it the
        /// row's identity.
        /// </summary>
        private Int16 _IdPais;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        public Int16 IdPais
        {
            get { return _IdPais; }
            set
            {
                if (_IdPais != value)
                {
                    _IdPais = value;
                }
            }
        }
    }
}
