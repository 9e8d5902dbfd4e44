/*
 * Carries one PRD_ARTIGO lookup row: article code, description, int key and an optional bandeira
 * id. Code and description come first in Display Order, then the key, then the nullable id, which
 * is serialized as an XML element while the others become attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Gerado a partir do JoinEdmEntity: PRD_ARTIGO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdArtigo")]
    [FunctionalPoint("ClassDescription[LookUpPrdArtigo];DisplayName[LookUpPrdArtigo];Height[0];Width[0];EdmEntityName[PRD_ARTIGO]")]
    public class LookUpPrdArtigo
    {
        /// <summary>
        /// Article code, shown first; it is not the [Key], so this class does not enforce
        /// uniqueness.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodArtigo", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.COD_ARTIGO]")]
        public string CodArtigo { get; set; }

        /// <summary>
        /// Article description; null means no attribute is written.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescArtigo", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.DESC_ARTIGO]")]
        public string DescArtigo { get; set; }

        /// <summary>
        /// Identity key of the article; placed third (Order 2) and 0 on a new instance.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdArtigo", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo { get; set; }

        /// <summary>
        /// Nullable so an article may carry no value; XmlElement is used because XmlSerializer
        /// cannot put Nullable&lt;int&gt; in an attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdBandeiraRede", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        public int? IdBandeiraRede { get; set; }

    }
}
