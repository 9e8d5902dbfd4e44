/*
 * Represents one GEO_REGIAO lookup row with a code, a description and a short key. Unlike the
 * municipality and country lookups, the key comes last in Display Order, so generated layouts list
 * the code and description before the id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Gerado a partir do JoinEdmEntity: GEO_REGIAO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpGeoRegiao")]
    [FunctionalPoint("ClassDescription[LookUpGeoRegiao];DisplayName[LookUpGeoRegiao];Height[0];Width[0];EdmEntityName[GEO_REGIAO]")]
    public class LookUpGeoRegiao
    {
        /// <summary>
        /// Region code, shown first (Order 0); it is not the [Key], so nothing in this class keeps
        /// it unique.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodGeoRegiao", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_REGIAO.COD_GEO_REGIAO]")]
        public string CodGeoRegiao { get; set; }

        /// <summary>
        /// Null descriptions are left out of XmlSerializer output rather than written empty.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescGeoRegiao", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_REGIAO.DESC_GEO_REGIAO]")]
        public string DescGeoRegiao { get; set; }

        /// <summary>
        /// Identity of the row; as a short it holds values from -32768 to 32767 and defaults to 0.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdGeoRegiao", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_REGIAO.ID_GEO_REGIAO]")]
        public short IdGeoRegiao { get; set; }

    }
}
