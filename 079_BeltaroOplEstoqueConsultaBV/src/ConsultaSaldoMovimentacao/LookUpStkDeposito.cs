/*
 * Represents one warehouse row of STK_DEPOSITO as a lookup entry with a code of up to 6
 * characters, a description of up to 60 and an integer id. All three values serialize as data
 * members and as XML attributes. The code and description are displayed in that order, while the
 * id serves as the key and stays hidden. Setters assign only on change and do no length checks
 * themselves.
 */
using System;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Business.Common;


namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    /// <summary>
    /// Entidade: STK_DEPOSITO
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Depósito];DisplayName[Depósito];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito
    {
        // Fields
        private System.String _CodDeposito;
        private System.String _DescDeposito;
        private System.Int32 _IdStkDeposito;

        #region Accessors

        /// <summary>
        /// The 6-character limit is declared by StringLength only, and the setter accepts longer
        /// strings, so a longer code is stored as given.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(6)]        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public System.String CodDeposito
        {
            get
            {
                return _CodDeposito;
            }
            set
            {
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public System.String DescDeposito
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

        /// <summary>
        /// IdStkDeposito is the key that the class-level Entities mapping pairs with STK_DEPOSITO.
        /// As an Int32 it reads 0 until assigned, and it is left out of generated fields.
        /// </summary>
        [Key()]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public System.Int32 IdStkDeposito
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

        #endregion
    }
}
