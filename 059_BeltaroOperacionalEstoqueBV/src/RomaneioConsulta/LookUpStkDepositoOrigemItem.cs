/*
 * Holds one origin deposit row with the same four STK_DEPOSITO columns, key parts and
 * serialization choices as LookUpStkDepositoDestinoItem, under names without the Destino suffix.
 * Each property keeps a private field and assigns only when the new value differs.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta {
    /// <summary>
    /// The ClassDescription and EdmEntityName match the destination lookup. Only DisplayName
    /// differs.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDepositoOrigemItem {
        #region Atributos
        private string _CodDeposito;
        private string _DescDeposito;
        /// <summary>
        /// The store id is nullable and is null when there is no store. An unset IdStkDeposito, by
        /// contrast, reads as 0.
        /// </summary>
        private int? _IdLoja;
        private int _IdStkDeposito;

        #endregion Atributos
    
        #region Propriedades

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        [Display(Name = "Código do Depósito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(6)]
        public string CodDeposito {
            get {
                return _CodDeposito;
            }
            set {
                if (_CodDeposito != value) {
                    _CodDeposito = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        [Display(Name = "Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        public string DescDeposito {
            get {
                return _DescDeposito;
            }
            set {
                if (_DescDeposito != value) {
                    _DescDeposito = value;
                }
            }
        }
        
        /// <summary>
        /// Key part reached through LJV_LOJA. Being nullable, it is written as an element, while
        /// the int key below is written as an attribute.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public int? IdLoja {
            get {
                return _IdLoja;
            }
            set {
                if (_IdLoja != value) {
                    _IdLoja = value;
                }
            }
        }
        
        /// <summary>
        /// Its path ends at STK_DEPOSITO.ID_STK_DEPOSITO, as LookUpGalralioPedidoItem.IdStkDeposito
        /// does, though here it is reached in one step from this class's root.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public int IdStkDeposito {
            get {
                return _IdStkDeposito;
            }
            set {
                if (_IdStkDeposito != value) {
                    _IdStkDeposito = value;
                }
            }
        }
        #endregion Propriedades

    }
}
