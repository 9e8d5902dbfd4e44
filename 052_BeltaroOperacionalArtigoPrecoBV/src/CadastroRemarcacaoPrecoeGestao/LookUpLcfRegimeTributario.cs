/*
 * Represents one LCF_REGIME_TRIBUTARIO lookup row with a code, a description and a short key, and
 * carries no behaviour. The shape matches the region lookup: text fields first, key last in
 * Display Order, and every member serialized as an XML attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Gerado a partir do JoinEdmEntity: LCF_REGIME_TRIBUTARIO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfRegimeTributario")]
    [FunctionalPoint("ClassDescription[LookUpLcfRegimeTributario];DisplayName[LookUpLcfRegimeTributario];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    public class LookUpLcfRegimeTributario
    {
        /// <summary>
        /// Tax-regime code, shown first; it is not the [Key], so uniqueness is not enforced here.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodRegimeTributacao", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        public string CodRegimeTributacao { get; set; }

        /// <summary>
        /// Description is placed second; like the code, a null value is omitted from XmlSerializer
        /// output.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescRegimeTributacao", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        public string DescRegimeTributacao { get; set; }

        /// <summary>
        /// Identity key of the row, listed last; short limits it to -32768..32767, and an unset
        /// value reads as 0.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdRegimeTributario", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public short IdRegimeTributario { get; set; }

    }
}
