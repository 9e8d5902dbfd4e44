/*
 * Carries one LCF_FINALIDADE row for its lookup; GetLookUpLcfFinalidade fills the description from
 * DESC_FINALIDADE and the id from ID_FINALIDADE. Both properties serialize as XML attributes and
 * as data contract members, and each FilterDataKey names its source column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.TextoLegal
{
    // Gerado a partir do JoinEdmEntity: LCF_FINALIDADE
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfFinalidade")]
    [FunctionalPoint("ClassDescription[LookUpLcfFinalidade];DisplayName[LookUpLcfFinalidade];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    public class LookUpLcfFinalidade
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescFinalidade", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade { get; set; }

        /// <summary>
        /// This is the key of the lookup. As a short, it is 0 when unset.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdFinalidade", AutoGenerateField = true, Description = "", Order = 1)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidade { get; set; }

    }
}
