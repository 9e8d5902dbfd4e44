/*
 * Holds one purchase order item row as a flat, serializable record of twelve fields. Each property
 * only reads and writes its own backing field, and no member depends on another, so the properties
 * can be set in any order. DataMember and XmlAttribute put every property into data-contract and
 * XML output. StringLength caps the three text fields, Key marks the five id columns, and each
 * FunctionalPoint string pairs a property with a dotted path rooted at GALRALIO_PEDIDO_ITEM.
 */
namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Lookup row for purchase order items still to be delivered. The class has no behaviour, so
    /// all of its rules live in the attributes. EdmEntityName ties it to GALRALIO_PEDIDO_ITEM.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[Pedido de Compra];Height[0];Width[0];EdmEntityName[GALRALIO_PEDIDO_ITEM]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpGalralioPedidoItem
    {
        #region Declaracoes
        /// <summary>
        /// The strings start as null, and XmlSerializer writes no attribute for a null string, so
        /// an unset CodSku is left out of the XML rather than written empty.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        /// <summary>
        /// The int ids default to 0, so a row whose ids were never assigned still serializes all
        /// five key attributes, each with the value 0.
        /// </summary>
        private int _IdFornecedor;
        private int _IdGalralioPedido;
        private int _IdGalralioPedidoItem;
        private int _IdSku;
        private int _IdStkDeposito;
        private int _NumeroPedido;
        private string _NumPedidoFornecedor;
        /// <summary>
        /// The decimal fields default to 0m. Decimals keep their scale, which affects what the
        /// setters below store.
        /// </summary>
        private decimal _PrecoUnitarioBruto;
        private decimal _QtdeEntregar;
        private decimal _ValorPedidoLiquido;
        #endregion /Declaracoes

        #region Propriedades
        /// <summary>
        /// StringLength(25) is checked only when DataAnnotations validation runs. Neither the
        /// setter nor serialization shortens a longer value, so a 30-character code is stored
        /// exactly as given.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                // String != compares by value, ordinally, so assigning an equal string from
                // another instance leaves the field pointing at the instance it already held.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }

        /// <summary>
        /// DescSku allows up to 120 characters, under the same validate-only rule as CodSku.
        /// Display Order 1 places it right after the SKU code.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get { return _DescSku; }
            set
            {
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
        }

        /// <summary>
        /// IdFornecedor, IdGalralioPedido, IdGalralioPedidoItem, IdSku and IdStkDeposito are all marked Key
        /// and form one composite key. Two rows count as the same only when all five match, so
        /// adding or removing a Key changes which rows are treated as duplicates. AutoGenerateField
        /// false keeps these ids out of generated fields.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Fornecedor", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR]")]
        public int IdFornecedor
        {
            get { return _IdFornecedor; }
            set
            {
                if (_IdFornecedor != value) { _IdFornecedor = value; }
            }
        }

        /// <summary>
        /// The FunctionalPoint path runs from GALRALIO_PEDIDO_ITEM through GALRALIO_PEDIDO, the
        /// same parent table that NumeroPedido and NumPedidoFornecedor read from, and that
        /// IdFornecedor passes through on its way to TBC_FORNECEDOR.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Galralio Pedido", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO]")]
        public int IdGalralioPedido
        {
            get { return _IdGalralioPedido; }
            set
            {
                if (_IdGalralioPedido != value) { _IdGalralioPedido = value; }
            }
        }

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Galralio Pedido Item", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM]")]
        public int IdGalralioPedidoItem
        {
            get { return _IdGalralioPedidoItem; }
            set
            {
                if (_IdGalralioPedidoItem != value) { _IdGalralioPedidoItem = value; }
            }
        }

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Sku", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get { return _IdSku; }
            set
            {
                if (_IdSku != value) { _IdSku = value; }
            }
        }

        /// <summary>
        /// This path reaches STK_DEPOSITO directly from the item, not through GALRALIO_PEDIDO as
        /// the supplier and order ids do.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito
        {
            get { return _IdStkDeposito; }
            set
            {
                if (_IdStkDeposito != value) { _IdStkDeposito = value; }
            }
        }

        /// <summary>
        /// NumeroPedido has no Key and sets AutoGenerateField true, unlike the ids at Orders 2 to
        /// 6. It is a shown column, while IdGalralioPedido is a hidden key, and both are read
        /// through GALRALIO_PEDIDO.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero Pedido", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO]")]
        public int NumeroPedido
        {
            get { return _NumeroPedido; }
            set
            {
                if (_NumeroPedido != value) { _NumeroPedido = value; }
            }
        }

        /// <summary>
        /// Numero do pedido gerado pelo fornecedor e informado nos itens do Pedido de Compra
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Pedido Fornecedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(30)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR]")]
        public string NumPedidoFornecedor
        {
            get { return _NumPedidoFornecedor; }
            set
            {
                if (_NumPedidoFornecedor != value)
                {
                    _NumPedidoFornecedor = value;
                }
            }
        }

        /// <summary>
        /// No range attribute is declared on any decimal property, so validation sets no bound on
        /// prices, quantities or values.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preço Unitário Bruto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO]")]
        public decimal PrecoUnitarioBruto
        {
            get { return _PrecoUnitarioBruto; }
            set
            {
                // Decimal equality ignores scale. If the field holds 2.50m and 2.5m is assigned,
                // the values compare equal, so the field keeps 2.50m and later output still shows
                // two decimal places.
                if (_PrecoUnitarioBruto != value)
                {
                    _PrecoUnitarioBruto = value;
                }
            }
        }

        /// <summary>
        /// Quantidade dos preços unitários ainda para entregar para deposito.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Entregar", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR]")]
        public decimal QtdeEntregar
        {
            get { return _QtdeEntregar; }
            set
            {
                // The same scale rule applies here: assigning 10m while 10.000m is stored leaves
                // 10.000m in place.
                if (_QtdeEntregar != value)
                {
                    _QtdeEntregar = value;
                }
            }
        }

        /// <summary>
        /// ValorPedidoLiquido is the last column, Order 11. Like PrecoUnitarioBruto and
        /// QtdeEntregar, its path sits on the item table itself, with no joined table.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Pedido Líquido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO]")]
        public decimal ValorPedidoLiquido
        {
            get { return _ValorPedidoLiquido; }
            set
            {
                if (_ValorPedidoLiquido != value)
                {
                    _ValorPedidoLiquido = value;
                }
            }
        }
        #endregion
    }

}
