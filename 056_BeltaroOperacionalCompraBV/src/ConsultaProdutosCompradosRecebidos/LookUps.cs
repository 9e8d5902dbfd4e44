/*
 * Five read-only lookup shapes, each a plain DataContract class whose properties mirror one table
 * column (named in each FilterDataKey entry) and are marked IsEditable[false]. Each class has
 * exactly one [Key] property, an int id. Display Order fixes the column order, which puts the key
 * first for the two status lookups, in the middle for the supplier and last for the store and SKU.
 * The two GALRALIO_PEDIDO_STATUS classes read the same table and key column but carry different
 * flags: one INDICA_STATUS_ITEM, the other INDICA_STATUS_PEDIDO. Members serialize both as data
 * members and as XML attributes, and no methods are declared.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>Look up of GALRALIO_PEDIDO_STATUS as the screen's fields list it (LookUpGalralioPedidoStatusItem).</summary>
    [DataContract]
    public partial class LookUpGalralioPedidoStatusItem
    {
        /// <summary>
        /// Key of the item-status lookup; it reads the same ID_PEDIDO_STATUS column as
        /// IdPedidoStatus in LookUpGalralioPedidoStatus, only under another property name.
        /// </summary>
        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdPedidoStatusItem", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
        public int IdPedidoStatusItem { get; set; }

        /// <summary>
        /// Held as int, while the LX_STATUS_GALRALIO_PEDIDO domain keys its codes as strings such
        /// as "4", so a label lookup there needs this value converted to text first.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "LxStatusGalralioPedido", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        public int LxStatusGalralioPedido { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "DescStatusItem", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        public string DescStatusItem { get; set; }

        /// <summary>
        /// A plain bool rather than bool?, so this shape cannot express a missing flag; an unset
        /// value reads as false.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "IndicaStatusItem", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]
        public bool IndicaStatusItem { get; set; }

        /// <summary>
        /// Nothing in this class filters on Inativo, so inactive statuses stay in the list unless
        /// the query that fills it removes them.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "Inativo", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
        public bool Inativo { get; set; }

    }

    /// <summary>Look up of PRD_SKU_PRODUTO as the screen's fields list it (LookUpPrdSkuProdutoItem).</summary>
    [DataContract]
    public partial class LookUpPrdSkuProdutoItem
    {
        /// <summary>
        /// Text code shown before the description; it is not the key, the numeric IdSku below is.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "CodSku", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "DescSku", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        /// <summary>
        /// Identity of the SKU row, placed last by Order 2 although it is the [Key].
        /// </summary>
        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdSku", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku { get; set; }

    }

    /// <summary>Look up of GALRALIO_PEDIDO_STATUS as the screen's fields list it (LookUpGalralioPedidoStatus).</summary>
    [DataContract]
    public partial class LookUpGalralioPedidoStatus
    {
        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdPedidoStatus", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
        public int IdPedidoStatus { get; set; }

        /// <summary>
        /// Same int code column as in the item-status lookup, so both status shapes can be matched
        /// on it.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "LxStatusGalralioPedido", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        public int LxStatusGalralioPedido { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "DescStatus", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        public string DescStatus { get; set; }

        /// <summary>
        /// The order-level flag; this is the one column this class reads that the item-status class
        /// does not.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "IndicaStatusPedido", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]
        public bool IndicaStatusPedido { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "Inativo", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
        public bool Inativo { get; set; }

    }

    /// <summary>Look up of LJV_LOJA as the screen's fields list it (LookUpLjvLoja).</summary>
    [DataContract]
    public partial class LookUpLjvLoja
    {
        /// <summary>
        /// Store code as text; the int IdLoja below is the key used to match rows.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "CodLoja", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "DescLoja", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// Key of the store lookup, listed last by Order 2.
        /// </summary>
        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdLoja", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }

    }

    /// <summary>Look up of TBC_FORNECEDOR as the screen's fields list it (LookUpTbcFornecedor).</summary>
    [DataContract]
    public partial class LookUpTbcFornecedor
    {
        [DataMember, XmlAttribute]
        [Display(Name = "CodigoFornecedor", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
        public string CodigoFornecedor { get; set; }

        /// <summary>
        /// Key of the supplier lookup, placed between the code and the name by Order 1.
        /// </summary>
        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdFornecedor", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR]")]
        public int IdFornecedor { get; set; }

        /// <summary>
        /// Name of the supplier; like every member here it is marked non-editable.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "NomeFornecedor", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.NOME_FORNECEDOR]")]
        public string NomeFornecedor { get; set; }

    }

}
