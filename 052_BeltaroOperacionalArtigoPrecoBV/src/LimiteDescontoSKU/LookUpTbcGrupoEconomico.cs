/*
 * Read-only lookup row for TBC_GRUPO_ECONOMICO with only the IdGpecon key and a description. The
 * view copies DescGrupoEconomico through its TBC_GRUPO_ECONOMICO relation, and this record has no
 * code column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU
{
    // Gerado a partir do JoinEdmEntity: TBC_GRUPO_ECONOMICO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcGrupoEconomico")]
    [FunctionalPoint("ClassDescription[LookUpTbcGrupoEconomico];DisplayName[LookUpTbcGrupoEconomico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// Key of the lookup; the view's IdGpecon is a non-nullable int, so every view row carries
        /// some IdGpecon value, 0 when unset.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdGpecon", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon { get; set; }

        /// <summary>
        /// The only text member, written as an XML attribute and left out when null.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescGrupoEconomico", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico { get; set; }

    }
}
