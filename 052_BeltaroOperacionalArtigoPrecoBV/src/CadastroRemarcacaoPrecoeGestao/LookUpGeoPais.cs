/*
 * Carries one GEO_PAIS lookup row, a short key plus description, as a bare property bag for
 * lookups. Each value is written as an XML attribute, and the DataContract name is pinned so that
 * renaming the class leaves the wire contract unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Gerado a partir do JoinEdmEntity: GEO_PAIS
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpGeoPais")]
    [FunctionalPoint("ClassDescription[LookUpGeoPais];DisplayName[LookUpGeoPais];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPais
    {
        /// <summary>
        /// Key typed short, so ids must fit in -32768..32767; a value such as 40000 cannot be held
        /// here.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdPais", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        public short IdPais { get; set; }

        /// <summary>
        /// Description text, placed second by Display Order 1.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescPais", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        public string DescPais { get; set; }

    }
}
