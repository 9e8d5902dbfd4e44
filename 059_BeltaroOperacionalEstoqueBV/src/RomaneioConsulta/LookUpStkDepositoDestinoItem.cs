/*
 * Holds one destination deposit row: code, description, store id and deposit id, with setters that
 * assign only on change. It reads the same STK_DEPOSITO columns as LookUpStkDepositoOrigemItem.
 * Only the property names, Display text and class DisplayName differ.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta {
    /// <summary>
    /// The EdmEntityName is STK_DEPOSITO, shared with the origin lookup, so every FilterDataKey
    /// here starts at that table.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito de Destino];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDepositoDestinoItem {
        #region Atributos
        private string _CodDepositoDestino;
        private string _DescDepositoDestino;
        /// <summary>
        /// IdLoja is int? while the deposit id is int, so a deposit with no store holds null. That
        /// nullable type is why IdLoja is an XmlElement while the other members are attributes.
        /// </summary>
        private int? _IdLoja;
        private int _IdStkDepositoDestino;

        #endregion Atributos
    
        #region Propriedades

        /// <summary>
        /// StringLength(6) is metadata only, and the setter stores a code of any length.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        [Display(Name = "Código do Depósito Destino", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(6)]
        public string CodDepositoDestino {
            get {
                return _CodDepositoDestino;
            }
            set {
                if (_CodDepositoDestino != value) {
                    _CodDepositoDestino = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        [Display(Name = "Depósito Destino", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        public string DescDepositoDestino {
            get {
                return _DescDepositoDestino;
            }
            set {
                if (_DescDepositoDestino != value) {
                    _DescDepositoDestino = value;
                }
            }
        }
        
        /// <summary>
        /// One part of a two-part key together with IdStkDepositoDestino. The store id is reached
        /// by stepping from STK_DEPOSITO through LJV_LOJA.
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
        /// The property name carries Destino, but its FilterDataKey and Display Name are the same
        /// as the origin lookup's IdStkDeposito. Renaming the property leaves the path untouched.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public int IdStkDepositoDestino {
            get {
                return _IdStkDepositoDestino;
            }
            set {
                if (_IdStkDepositoDestino != value) {
                    _IdStkDepositoDestino = value;
                }
            }
        }
        #endregion Propriedades

    }
}
