/*
 * Holds one row of the GEO_PAIS table for a lookup: a short country code marked as the key, a
 * description and an abbreviation. DataContract and Serializable let WCF data contract and binary
 * serialization carry it. XmlAttribute makes XmlSerializer write each property as an attribute.
 * The FunctionalPoint strings on the class and on each property name the table and the column each
 * property filters on.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    #region LookUpGeoPais

    /// <summary>
    /// Classe para auxilio na look up para a tabela GEO_PAIS.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
    [FunctionalPoint(("ClassDescription[Look Up GEO_PAIS];DisplayName[País];Height[0];Width[0];EdmEntityName[GEO_PAIS]"))]
    public class LookUpGeoPais
    {
        private short _IdPais;

        /// <summary>
        /// The only [Key] member; as a non-nullable short it reads as 0 until a code is assigned.
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do País",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        public short IdPais
        {
            get { return _IdPais; }
            set
            {
                // The inequality test only skips a redundant write; no change notification or
                // other side effect follows either way.
                if (_IdPais != value) { _IdPais = value; }
            }
        }

        private string _DescPais;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "País",Description = "",Order = 1,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
                if (_DescPais != value) { _DescPais = value; }
            }
        }

        private string _SiglaPais;

        /// <summary>
        /// StringLength(5) limits validation of the abbreviation to five characters, where DescPais
        /// allows 60.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla País",Description = "",Order = 2,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            set
            {
                if (_SiglaPais != value) { _SiglaPais = value; }
            }
        }
    }

    #endregion
}
