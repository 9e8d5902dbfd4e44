/*
 * Carries one row of the STK_DEPOSITO warehouse lookup. The row holds a warehouse code, a
 * warehouse name, and the integer IdStkDeposito that the Key attribute marks as the row's
 * identity. Every property is a plain wrapper over a private field. The attributes drive WCF and
 * XML serialization, display labels and order, and the length limits used by validation. Nothing
 * depends on call order or state shared with other objects.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
using System.ComponentModel;


namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito
    {
        #region Constants and Fields

        /// <summary>
        /// Limited to 6 characters by StringLength, but only validation enforces that; the setter
        /// stores any length.
        /// </summary>
        private String _CodDeposito;

        /// <summary>
        /// Defaults to 0; as the key with AutoGenerateField = false it sits between code and name
        /// in Order, yet generated UIs hide it.
        /// </summary>
        private Int32 _IdStkDeposito;

        private String _DescDeposito;

        #endregion

        #region DataMember Properties

        /// <summary>
        /// Gets or sets value of Código do Depósito
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public String CodDeposito
        {
            get
            {
                return _CodDeposito;
            }

            set
            {
                // Value comparison for strings, so setting the same text again changes nothing and
                // raises nothing.
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Id Stk Deposito
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public Int32 IdStkDeposito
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
        /// Gets or sets value of Nome do Depósito
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome do Depósito", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public String DescDeposito
        {
            get
            {
                return _DescDeposito;
            }

            set
            {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }

        #endregion
    }
}
