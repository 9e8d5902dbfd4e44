/*
 * Declares four look-up row types for store, SKU with its article, price table and branch. Each
 * serializes as a data contract and as XML attributes, and carries per-column metadata for the
 * screen framework. Each property's FunctionalPoint FilterDataKey names the entity column the
 * value comes from, with dotted paths walking navigations, so a criterion on a look-up column can
 * become a condition on the model. Display Order fixes the column order and the Key attributes fix
 * row identity. The statement screen's look-ups derive from three of these types and continue
 * their column orders.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio
{
    // The look-ups of the report export screen (missing from the first commit; the service's queries project into them), in the
    // shape of the module's other look-ups: one row per model entity, its columns found through their data keys.
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLjvLoja")]
    [FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// The store code is shown but is not part of the key; only IdLoja carries Key, so two rows
        /// with the same code and different ids stay distinct.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodLoja", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescLoja", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// The integer id is the only key of this look-up; Order 2 puts it after the code and
        /// description columns.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdLoja", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }
    }

    /// <summary>
    /// The SKU look-up's key is composite: CodSku, DescSku, IdSku and IdArtigo all carry Key, so
    /// two rows count as the same only when all four agree. The article columns are read through
    /// the SKU's article navigation.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdSkuProduto")]
    [FunctionalPoint("ClassDescription[];DisplayName[SKU];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodSku", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescSku", AutoGenerateField = true, Description = "", Order = 1)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku { get; set; }

        /// <summary>
        /// The data key walks from the SKU to its article, so a criterion on this column filters
        /// SKUs by their article's code rather than by a SKU column.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodArtigo", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO]")]
        public string CodArtigo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescArtigo", AutoGenerateField = true, Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO]")]
        public string DescArtigo { get; set; }

        /// <summary>
        /// IdArtigo is part of the composite key while CodArtigo and DescArtigo are not; Order 5
        /// makes it the last column.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdArtigo", AutoGenerateField = true, Description = "", Order = 5)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo { get; set; }
    }

    /// <summary>
    /// The price-table look-up is keyed by IdTabPreco; the statement screen's derived type appends
    /// Inativo at Order 3 after these three columns.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdTabelaPreco")]
    [FunctionalPoint("ClassDescription[];DisplayName[Tabela de Preço];Height[0];Width[0];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodTabelaPreco", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        public string CodTabelaPreco { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescTabelaPreco", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        public string DescTabelaPreco { get; set; }

        /// <summary>
        /// The data key, not the property name, ties this column to the ID_TAB_PRECO entity column,
        /// so the shorter member name does not have to match the column.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdTabPreco", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int IdTabPreco { get; set; }
    }

    /// <summary>
    /// The branch look-up is keyed by IdFilialPfj, which sits between the code and the name (Order
    /// 1) instead of last.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcFilial")]
    [FunctionalPoint("ClassDescription[];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodigoFilial", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", AutoGenerateField = true, Description = "", Order = 1)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// NomeFilial takes Order 2, and the derived statement look-up appends IdGpecon as Order 3.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeFilial", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }
    }
}
