/*
 * Holds one order item row as a flat record for the romaneio lookups: twelve private fields, each
 * read and written through a property whose setter assigns only when the new value differs.
 * Nothing is computed or validated here. Attributes do the rest: DataContract and DataMember for
 * the data contract serializer, XmlAttribute for XmlSerializer, and [Serializable] for field-based
 * serialization. Display sets column order and visibility, and the FunctionalPoint strings name
 * each column's table path. Five properties carry [Key] and together form the row's identity.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta {
    /// <summary>
    /// IsReference=false makes the data contract serializer write each instance in full, with no id
    /// or ref markers, so the same object held twice is written twice. The class FunctionalPoint
    /// has an empty ClassDescription and no Entities entry, unlike LookUpPrdSkuProduto.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Pedido de Compra];Height[0];Width[0];EdmEntityName[GALRALIO_PEDIDO_ITEM]")]
    public class LookUpGalralioPedidoItem {
        #region Atributos
        /// <summary>
        /// Strings start as null, and ints and decimals start as 0. A new instance therefore
        /// reports 0 for every id until it is set.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdFornecedor;
        private int _IdGalralioPedido;
        private int _IdGalralioPedidoItem;
        private int _IdSku;
        private int _IdStkDeposito;
        private int _NumeroPedido;
        private string _NumPedidoFornecedor;
        private decimal _PrecoUnitarioBruto;
        private decimal _QtdeEntregar;
        private decimal _ValorPedidoLiquido;

        #endregion Atributos
    
        #region Propriedades
        /// <summary>
        /// Each FilterDataKey path starts at GALRALIO_PEDIDO_ITEM, the EdmEntityName, and steps through
        /// related tables. This one reaches the SKU code through PRD_SKU_PRODUTO. If a table in the
        /// path is renamed, this string must follow.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(25)]
        public string CodSku {
            get {
                return _CodSku;
            }
            set {
                // The inequality test only skips a same-value write. No event or flag follows, so
                // callers see the same result as a plain assignment.
                if (_CodSku != value) {
                    _CodSku = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength is metadata for validators only. The setter stores a 130-character
        /// description unchanged, and it is flagged only if the object goes through validation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
        public string DescSku {
            get {
                return _DescSku;
            }
            set {
                if (_DescSku != value) {
                    _DescSku = value;
                }
            }
        }
        
        /// <summary>
        /// First of the five key parts. It is a plain int, so an unset supplier still counts in
        /// identity as 0. The filter path goes three tables deep, through GALRALIO_PEDIDO and
        /// TBC_FORNECEDOR.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR]")]
        [Display(Name = "Id Fornecedor", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public int IdFornecedor {
            get {
                return _IdFornecedor;
            }
            set {
                if (_IdFornecedor != value) {
                    _IdFornecedor = value;
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO]")]
        [Display(Name = "Id Galralio Pedido", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public int IdGalralioPedido {
            get {
                return _IdGalralioPedido;
            }
            set {
                if (_IdGalralioPedido != value) {
                    _IdGalralioPedido = value;
                }
            }
        }
        
        /// <summary>
        /// The item's own id. Its path has a single step, because the column sits on
        /// GALRALIO_PEDIDO_ITEM itself, while IdGalralioPedido is reached through GALRALIO_PEDIDO.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM]")]
        [Display(Name = "Id Galralio Pedido Item", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        public int IdGalralioPedidoItem {
            get {
                return _IdGalralioPedidoItem;
            }
            set {
                if (_IdGalralioPedidoItem != value) {
                    _IdGalralioPedidoItem = value;
                }
            }
        }
        
        /// <summary>
        /// The path ends at PRD_SKU_PRODUTO.ID_SKU, the same column LookUpPrdSkuProduto.IdSku names
        /// from its own root.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        [Display(Name = "Id Sku", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        public int IdSku {
            get {
                return _IdSku;
            }
            set {
                if (_IdSku != value) {
                    _IdSku = value;
                }
            }
        }

        /// <summary>
        /// Last key part. Its path ends at STK_DEPOSITO.ID_STK_DEPOSITO, the column that both
        /// deposit lookups in this folder expose.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
        public int IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                if (_IdStkDeposito != value)
                {
                    _IdStkDeposito = value;
                }
            }
        }

        /// <summary>
        /// Not a key. NumeroPedido and NumPedidoFornecedor are read from the parent GALRALIO_PEDIDO
        /// and stay visible at Order 7 and 8.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO]")]
        [Display(Name = "Numero Pedido", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        public int NumeroPedido {
            get {
                return _NumeroPedido;
            }
            set {
                if (_NumeroPedido != value) {
                    _NumeroPedido = value;
                }
            }
        }
        
        /// <summary>
        /// The supplier's order number is a string of up to 30 characters, while the internal
        /// NumeroPedido is an int.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR]")]
        [Display(Name = "Nº Pedido Fornecedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [StringLength(30)]
        public string NumPedidoFornecedor {
            get {
                return _NumPedidoFornecedor;
            }
            set {
                if (_NumPedidoFornecedor != value) {
                    _NumPedidoFornecedor = value;
                }
            }
        }
        
        /// <summary>
        /// The three amounts are plain decimal, so a missing value reads as 0m and looks like a
        /// real zero. Nothing here ties ValorPedidoLiquido to price times quantity; each amount is
        /// stored as given.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO]")]
        [Display(Name = "Preço Unitário Bruto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        public decimal PrecoUnitarioBruto {
            get {
                return _PrecoUnitarioBruto;
            }
            set {
                if (_PrecoUnitarioBruto != value) {
                    _PrecoUnitarioBruto = value;
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR]")]
        [Display(Name = "Qtde Entregar", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        public decimal QtdeEntregar {
            get {
                return _QtdeEntregar;
            }
            set {
                if (_QtdeEntregar != value) {
                    _QtdeEntregar = value;
                }
            }
        }
        
        /// <summary>
        /// Display Order runs from 0 to 11 with one number per property and no gaps, so a new
        /// property needs its own number to keep columns from tying.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO]")]
        [Display(Name = "Valor Pedido Líquido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        public decimal ValorPedidoLiquido {
            get {
                return _ValorPedidoLiquido;
            }
            set {
                if (_ValorPedidoLiquido != value) {
                    _ValorPedidoLiquido = value;
                }
            }
        }
        #endregion Propriedades

    }
}
