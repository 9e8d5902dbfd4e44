/*
 * Carries one LCF_IMPOSTO_MODALIDADE_BASE row as projected by GetLookUpLcfImpostoModalidadeBase
 * from COD_MODALIDADE_BASE, DESC_MODALIDADE_BASE and ID_IMPOSTO_MODALIDADE_BASE. It serializes as
 * a data contract and as XML, where every property is written as an attribute. Each FilterDataKey
 * names the column its property comes from.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.TextoLegal
{
    // Gerado a partir do JoinEdmEntity: LCF_IMPOSTO_MODALIDADE_BASE
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfImpostoModalidadeBase")]
    [FunctionalPoint("ClassDescription[LookUpLcfImpostoModalidadeBase];DisplayName[LookUpLcfImpostoModalidadeBase];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_MODALIDADE_BASE]")]
    public class LookUpLcfImpostoModalidadeBase
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodModalidadeBase", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE]")]
        public string CodModalidadeBase { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescModalidadeBase", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE]")]
        public string DescModalidadeBase { get; set; }

        /// <summary>
        /// This is the key of the lookup. It shares its name with the IdImpostoModalidadeBase that
        /// GetLcfImpostoTextoLegal reads from the legal text table, and as a short it is 0 when
        /// unset.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdImpostoModalidadeBase", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE]")]
        public short IdImpostoModalidadeBase { get; set; }

    }
}
