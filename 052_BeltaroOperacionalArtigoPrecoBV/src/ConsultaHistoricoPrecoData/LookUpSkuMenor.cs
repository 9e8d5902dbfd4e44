/*
 * Describes a PRD_SKU_PRODUTO lookup row under the Menor names. It maps the same COD_SKU, DESC_SKU
 * and ID_SKU columns as LookUpPrdSkuProduto. The history projections fill their CodSkuMenor,
 * DescSkuMenor and IdSkuMenor from SKU_MENOR_S under these same names. It is serializable for WCF
 * data contracts, XmlSerializer and binary serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    // Gerado a partir do JoinEdmEntity: PRD_SKU_PRODUTO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpSkuMenor")]
    [FunctionalPoint("ClassDescription[LookUpSkuMenor];DisplayName[LookUpSkuMenor];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpSkuMenor
    {
        /// <summary>
        /// The code comes first here (Order 0), before the key, unlike LookUpPrdSkuProduto, where
        /// the id leads.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodSkuMenor", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSkuMenor { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescSkuMenor", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSkuMenor { get; set; }

        /// <summary>
        /// The [Key] is the last member in Display Order (2). Being a non-nullable int, a
        /// deserialized row without it keeps 0.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSkuMenor", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSkuMenor { get; set; }

    }
}
