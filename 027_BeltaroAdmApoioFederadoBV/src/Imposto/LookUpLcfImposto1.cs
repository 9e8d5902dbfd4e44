/*
 * Carries one LCF_IMPOSTO row to the client as a lookup item, with two strings and a short key.
 * Every property is sent as a data member and written as an XML attribute. The property names end
 * in Apurar while their FilterDataKey columns do not, so the pairing of property and column can
 * only be read from the FunctionalPoint attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Imposto
{
    // Gerado a partir do JoinEdmEntity: LCF_IMPOSTO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfImposto1")]
    [FunctionalPoint("ClassDescription[LookUpLcfImposto1];DisplayName[LookUpLcfImposto1];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto1
    {
        /// <summary>
        /// FilterDataKey ties this property to LCF_IMPOSTO.COD_IMPOSTO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodImpostoApurar", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        public string CodImpostoApurar { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescImpostoApurar", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImpostoApurar { get; set; }

        /// <summary>
        /// The only [Key] property, filled from LCF_IMPOSTO.ID_IMPOSTO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdImpostoApurar", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImpostoApurar { get; set; }

    }
}
