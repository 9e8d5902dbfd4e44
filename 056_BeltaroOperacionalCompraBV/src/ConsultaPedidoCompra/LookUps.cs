/*
 * Defines four read-only row shapes that a query screen offers for picking a price table, a
 * supplier, an economic group and an order status. Each class is a data contract whose members
 * carry their serialization form, a display label and column order, and a FunctionalPoint string
 * naming the entity column behind the field. Every member is marked IsEditable[false], and each
 * class marks exactly one member as [Key], the value that identifies a picked row. The classes are
 * partial, so other declarations may add members.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>Look up of PRD_TABELA_PRECO as the screen's fields list it (LookUpPrdTabelaPreco).</summary>
    [DataContract]
    public partial class LookUpPrdTabelaPreco
    {
        /// <summary>
        /// Order values start at 0 in each class and set the sequence of generated fields; here the
        /// code column comes first, then the description.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "CodTabelaPreco", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        public string CodTabelaPreco { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "DescTabelaPreco", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        public string DescTabelaPreco { get; set; }

        /// <summary>
        /// Nullable members use XmlElement rather than XmlAttribute because XmlSerializer cannot
        /// write a Nullable&lt;T&gt; as an attribute; the non-nullable strings, bools and numbers
        /// in this file are attributes. This FilterDataKey path runs through the TBC_BANDEIRA_REDE
        /// navigation of PRD_TABELA_PRECO instead of naming a column of the table itself.
        /// </summary>
        [DataMember, XmlElement]
        [Display(Name = "IdBandeiraRede", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_TABELA_PRECO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }

        /// <summary>
        /// The key is an int? here, while the other three classes key on a plain int, so code
        /// reading the picked value must handle null.
        /// </summary>
        [DataMember, XmlElement]
        [Key]
        [Display(Name = "IdTabPreco", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int? IdTabPreco { get; set; }

        /// <summary>
        /// Inativo is exposed as a column rather than filtered out in this class, so inactive price
        /// tables are rows like any other unless a caller filters on it.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "Inativo", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_TABELA_PRECO.INATIVO]")]
        public bool Inativo { get; set; }

        /// <summary>
        /// A byte, so any value read into it must lie between 0 and 255.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "LxTipoPreco", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_TABELA_PRECO.LX_TIPO_PRECO]")]
        public byte LxTipoPreco { get; set; }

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
        /// IdFornecedor is the key of a picked supplier; CodigoFornecedor and NomeFornecedor only
        /// describe it.
        /// </summary>
        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdFornecedor", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR]")]
        public int IdFornecedor { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "Inativo", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.INATIVO]")]
        public bool Inativo { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "NomeFornecedor", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.NOME_FORNECEDOR]")]
        public string NomeFornecedor { get; set; }

    }

    /// <summary>Look up of TBC_GRUPO_ECONOMICO as the screen's fields list it (LookUpTbcGrupoEconomico).</summary>
    [DataContract]
    public partial class LookUpTbcGrupoEconomico
    {
        [DataMember, XmlAttribute]
        [Display(Name = "DescGrupoEconomico", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico { get; set; }

        /// <summary>
        /// The class carries nothing but this key and its description.
        /// </summary>
        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdGpecon", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon { get; set; }

    }

    /// <summary>Look up of GALRALIO_PEDIDO_STATUS as the screen's fields list it (LookUpGalralioPedidoStatus).</summary>
    [DataContract]
    public partial class LookUpGalralioPedidoStatus
    {
        [DataMember, XmlAttribute]
        [Display(Name = "DescStatus", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        public string DescStatus { get; set; }

        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdPedidoStatus", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
        public int IdPedidoStatus { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "Inativo", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
        public bool Inativo { get; set; }

        /// <summary>
        /// IndicaStatusItem and IndicaStatusPedido are separate flags, so one status row can be
        /// marked as fit for items, for orders, for both or for neither.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "IndicaStatusItem", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]
        public bool IndicaStatusItem { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "IndicaStatusPedido", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]
        public bool IndicaStatusPedido { get; set; }

        /// <summary>
        /// Unlike the flags above, LxStatusGalralioPedido is a plain int, and nothing in this class
        /// limits its range.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "LxStatusGalralioPedido", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        public int LxStatusGalralioPedido { get; set; }

    }

}
