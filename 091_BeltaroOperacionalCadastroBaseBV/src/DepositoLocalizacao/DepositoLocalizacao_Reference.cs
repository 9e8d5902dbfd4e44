/*
 * Holds two lookup records, one for a deposit and one for a parent location. Each is a plain data
 * holder whose properties store values in private fields and carry DataContract, XML and
 * DataAnnotations metadata. The FunctionalPoint strings tie each class and property to a table and
 * column pair used for display and filtering. Strings serialize as XML attributes, while the
 * nullable integer keys serialize as XML elements. No property does more than store its value, so
 * the classes share no state and need no call order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao
{
    #region LookUpStkDeposito

    /// <summary>
    /// Classe de LookUp para o Depósito
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Depósito];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito
    {

        /// <summary>
        /// Campo CodDeposito - Código do Depósito
        /// Código alfanumérico para o Depósito
        /// Código: *COD_DEPOSITO
        /// Domínio: A6
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 0, GroupName = "")]
        [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public String CodDeposito
        {
            get
            {
                // Returns the stored code as is. It is null until set, and the StringLength(6)
                // limit is not checked here but only by a DataAnnotations validator run over the
                // object.
                return this._CodDeposito;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string is skipped;
                // since nothing else runs on change, the outcome matches a plain assignment.
                if (this._CodDeposito != value)
                {
                    this._CodDeposito = value;
                }
            }
        }
        private string _CodDeposito;

        /// <summary>
        /// Campo DescDeposito - Depósito
        /// Nome do Depósito
        /// Código: DESC_DEPOSITO
        /// Domínio: A60
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 1, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public String DescDeposito
        {
            get
            {
                return this._DescDeposito;
            }
            set
            {
                // Uses the same value-equality guard as CodDeposito; the 60-character limit from
                // StringLength is likewise left to validation, so a longer name is stored
                // unchanged.
                if (this._DescDeposito != value)
                {
                    this._DescDeposito = value;
                }
            }
        }
        private string _DescDeposito;

        /// <summary>
        /// Campo IdStkDeposito - Id Stk Deposito
        /// Chave Primária de Deposito
        /// Código: *ID_STK_DEPOSITO
        /// Domínio: NU10
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Stk Deposito", Description = "", AutoGenerateField = false, Order = 2, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public Nullable<Int32> IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and a null versus a value as
                // different, so setting 5 over null assigns, while setting null over null does
                // nothing.
                if (!Nullable.Equals(this._IdStkDeposito, value))
                {
                    this._IdStkDeposito = value;
                }
            }
        }
        /// <summary>
        /// Null means no deposit id has been set; the Key attribute marks this as the member that
        /// identifies the record.
        /// </summary>
        private Nullable<Int32> _IdStkDeposito;
    }

    #endregion

    #region LookUpLocalizacaoSuperior

    /// <summary>
    /// Classe de LookUp para a Localização Superior
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Localização Superior];DisplayName[Localização Superior];Height[0];Width[0];EdmEntityName[STK_LOCALIZACAO]")]
    public class LookUpLocalizacaoSuperior
    {

        /// <summary>
        /// Campo IdStkLocalizacao - Código da Localização Superior
        /// Chave Primária da Localização pertencente ao Depósito
        /// Código: *ID_STK_LOCALIZACAO
        /// Domínio: NU10
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Código da Localização Superior", Description = "", AutoGenerateField = true, Order = 0, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_LOCALIZACAO.ID_STK_LOCALIZACAO]")]
        public Nullable<Int32> IdStkLocalizacaoSuperior
        {
            get
            {
                return this._IdStkLocalizacaoSuperior;
            }
            set
            {
                // Uses the same null-aware comparison as IdStkDeposito: going from null to 12
                // assigns, and setting 12 over 12 is skipped.
                if (!Nullable.Equals(this._IdStkLocalizacaoSuperior, value))
                {
                    this._IdStkLocalizacaoSuperior = value;
                }
            }
        }
        /// <summary>
        /// Holds the key of the parent location. Unlike IdStkDeposito, its Display attribute sets
        /// AutoGenerateField to true, so generated forms may show it.
        /// </summary>
        private Nullable<Int32> _IdStkLocalizacaoSuperior;

        /// <summary>
        /// Campo DescLocalizacao - Localização Superior
        /// Descrição da Localização Prateleira/Corredor/Coluna pertencente ao Depósito
        /// Código: DESC_LOCALIZACAO
        /// Domínio: A60
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Localização Superior", Description = "", Order = 1, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_LOCALIZACAO.DESC_LOCALIZACAO]")]
        public String DescLocalizacaoSuperior
        {
            get
            {
                return this._DescLocalizacaoSuperior;
            }
            set
            {
                // Uses the value-comparison guard as elsewhere; the StringLength(60) limit is not
                // enforced by this setter.
                if (this._DescLocalizacaoSuperior != value)
                {
                    this._DescLocalizacaoSuperior = value;
                }
            }
        }
        private string _DescLocalizacaoSuperior;
    }

    #endregion
}
