/*
 * Represents one PRD_SKU_PRODUTO lookup row plus the parent article's id, code and description,
 * which its filter keys reach through PRD_ARTIGO. SKU fields occupy Display Order 0 to 2 and
 * article fields 3 to 5. The article code and description use the same property names as
 * LookUpPrdArtigo, so code mapping between the two can copy them name for name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Gerado a partir do JoinEdmEntity: PRD_SKU_PRODUTO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdSkuProduto")]
    [FunctionalPoint("ClassDescription[LookUpPrdSkuProduto];DisplayName[LookUpPrdSkuProduto];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// SKU code, listed first; it is not the [Key].
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodSku", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        /// <summary>
        /// SKU description; XmlSerializer writes nothing for a null value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescSku", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        /// <summary>
        /// Identity of the SKU row, int-sized and 0 until assigned.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku { get; set; }

        /// <summary>
        /// Parent article id, nullable so a SKU row can exist without one; it is an element because
        /// Nullable&lt;int&gt; cannot be an XML attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdArtigo", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int? IdArtigo { get; set; }

        /// <summary>
        /// Article code read through PRD_ARTIGO; it is distinct from the SKU's own code above.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodArtigo", AutoGenerateField = true, Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO]")]
        public string CodArtigo { get; set; }

        /// <summary>
        /// Article description through the same path, shown last (Order 5).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescArtigo", AutoGenerateField = true, Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO]")]
        public string DescArtigo { get; set; }

    }
}
