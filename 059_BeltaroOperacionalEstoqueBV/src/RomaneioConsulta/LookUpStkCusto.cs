/*
 * Holds one cost row: three nullable amounts and a nullable long id, each behind a property that
 * assigns only when the value differs. Every member is an XmlElement because XmlSerializer cannot
 * write a Nullable<T> as an attribute.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta {
    /// <summary>
    /// Unlike the other lookups, this class has no string members and no StringLength rules.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up STK_CUSTO];DisplayName[Custo];Height[0];Width[0];EdmEntityName[STK_CUSTO]")]
    public class LookUpStkCusto {
        #region Atributos
        /// <summary>
        /// Fields start as null, so having no cost is distinct from a cost of zero. Setting 0m on a
        /// new instance compares 0m != null, which is true, so the value is stored.
        /// </summary>
        private decimal? _CustoGerencial;
        private decimal? _CustoMedio;
        private decimal? _CustoUltimaEntrada;
        private long? _IdStkCusto;

        #endregion Atributos
    
        #region Propriedades
        /// <summary>
        /// The three costs take Order 0 to 2, ahead of the id at 3.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_GERENCIAL]")]
        [Display(Name = "Custo Gerencial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public decimal? CustoGerencial {
            get {
                return _CustoGerencial;
            }
            set {
                if (_CustoGerencial != value) {
                    _CustoGerencial = value;
                }
            }
        }
        
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_MEDIO]")]
        [Display(Name = "Custo Medio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public decimal? CustoMedio {
            get {
                return _CustoMedio;
            }
            set {
                if (_CustoMedio != value) {
                    _CustoMedio = value;
                }
            }
        }
        
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_ULTIMA_ENTRADA]")]
        [Display(Name = "Custo Ultima Entrada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public decimal? CustoUltimaEntrada {
            get {
                return _CustoUltimaEntrada;
            }
            set {
                if (_CustoUltimaEntrada != value) {
                    _CustoUltimaEntrada = value;
                }
            }
        }
        
        /// <summary>
        /// The only [Key], and it is nullable, so an unsaved row has a null key rather than 0.
        /// Unlike the key ids in the other lookups, it is shown, with AutoGenerateField true.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.ID_STK_CUSTO]")]
        [Display(Name = "Id Stk Custo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public long? IdStkCusto {
            get {
                return _IdStkCusto;
            }
            set {
                if (_IdStkCusto != value) {
                    _IdStkCusto = value;
                }
            }
        }
        #endregion Propriedades

    }
}
