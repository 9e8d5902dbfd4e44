/*
 * Carries one LCF_IMPOSTO_CST row as projected by GetLookUpLcfImpostoCst from
 * COD_SITUACAO_TRIBUTARIA, DESC_SITUACAO_TRIBUTARIA and ID_IMPOSTO_CST. It serializes as a data
 * contract and as XML, with each property as an attribute. Each FilterDataKey names the column its
 * property comes from.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.TextoLegal
{
    // Gerado a partir do JoinEdmEntity: LCF_IMPOSTO_CST
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfImpostoCst")]
    [FunctionalPoint("ClassDescription[LookUpLcfImpostoCst];DisplayName[LookUpLcfImpostoCst];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_CST]")]
    public class LookUpLcfImpostoCst
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodSituacaoTributaria", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA]")]
        public string CodSituacaoTributaria { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescSituacaoTributaria", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA]")]
        public string DescSituacaoTributaria { get; set; }

        /// <summary>
        /// IdImpostoCst is the key; as far as this type is concerned, the code and description are
        /// plain strings that may repeat across rows. As a short, the key is 0 when unset.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdImpostoCst", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.ID_IMPOSTO_CST]")]
        public short IdImpostoCst { get; set; }

    }
}
