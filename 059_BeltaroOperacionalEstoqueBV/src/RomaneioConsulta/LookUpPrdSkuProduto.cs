/*
 * Carries one product (SKU) row for a lookup: code, description, id and two flags. Each value is
 * kept in a private field behind a property that assigns only on change. IdSku is the sole [Key],
 * and every FilterDataKey starts at PRD_SKU_PRODUTO, the EdmEntityName.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta {
    /// <summary>
    /// This is the only class here whose FunctionalPoint has an Entities entry. It pairs
    /// PRD_SKU_PRODUTO with IdSku, the property marked [Key].
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto {
        #region Atributos
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private bool _Inativo;
        private bool _IndicaNumeroSerie;

        #endregion Atributos
    
        #region Propriedades
        /// <summary>
        /// Name, length and Display text match CodSku in LookUpGalralioPedidoItem, but the path
        /// here is one step shorter, since it starts directly at PRD_SKU_PRODUTO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(25)]
        public string CodSku {
            get {
                return _CodSku;
            }
            set {
                if (_CodSku != value) {
                    _CodSku = value;
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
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
        /// Single-part key. An instance that was never set has IdSku 0.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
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
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public bool Inativo {
            get {
                return _Inativo;
            }
            set {
                if (_Inativo != value) {
                    _Inativo = value;
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE]")]
        [Display(Name = "Indica Numero Serie", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        public bool IndicaNumeroSerie {
            get {
                return _IndicaNumeroSerie;
            }
            set {
                if (_IndicaNumeroSerie != value) {
                    _IndicaNumeroSerie = value;
                }
            }
        }
        #endregion Propriedades

    }
}
