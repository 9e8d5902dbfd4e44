/*
 * Carries one LCF_OPERACAO row as projected by GetLookUpLcfOperacao, which copies DESC_OPERACAO
 * and ID_OPERACAO. The detailed description read by the main legal text query is not part of it.
 * Both properties serialize as XML attributes and as data contract members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.TextoLegal
{
    // Gerado a partir do JoinEdmEntity: LCF_OPERACAO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfOperacao")]
    [FunctionalPoint("ClassDescription[LookUpLcfOperacao];DisplayName[LookUpLcfOperacao];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    public class LookUpLcfOperacao
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescOperacao", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao { get; set; }

        /// <summary>
        /// This is the key of the lookup. As a short, it is 0 when unset.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdOperacao", AutoGenerateField = true, Description = "", Order = 1)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao { get; set; }

    }
}
