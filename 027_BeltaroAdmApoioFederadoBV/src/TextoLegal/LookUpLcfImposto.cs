/*
 * Carries one LCF_IMPOSTO row as projected by GetLookUpLcfImposto, which copies COD_IMPOSTO,
 * DESC_IMPOSTO and ID_IMPOSTO into the three properties. It serializes as a data contract and as
 * XML attributes. The Display Order values put code, description and id in that order, and each
 * FilterDataKey names the source column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.TextoLegal
{
    // Gerado a partir do JoinEdmEntity: LCF_IMPOSTO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfImposto")]
    [FunctionalPoint("ClassDescription[LookUpLcfImposto];DisplayName[LookUpLcfImposto];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodImposto", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        public string CodImposto { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescImposto", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImposto { get; set; }

        /// <summary>
        /// The id is the key, not CodImposto. Being a short, it is 0 when unset.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdImposto", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImposto { get; set; }

    }
}
