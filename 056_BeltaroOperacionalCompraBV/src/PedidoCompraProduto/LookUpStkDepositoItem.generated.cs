/*
 * Carries one STK_DEPOSITO lookup row: the depósito code and description, plus the branch, store
 * and depósito ids that the Key attribute marks together as its identity. It is a plain property
 * bag with attribute metadata for data contracts, XML, display and filtering. Unlike the other
 * lookup items in this namespace, it has no derived name property and no domain lookup, so there
 * is no call order or cached state to respect.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Security;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary>
    /// The class attribute has no Entities entry; the identity is expressed only by the three Key
    /// members.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDepositoItem
    {
        #region Member Variables
        /// <summary>
        /// Field and property declaration order differ from Display Order, which runs CodDeposito
        /// 0, DescDeposito 1, IdFilialPfj 2, IdLoja 3 and IdStkDeposito 4; tooling that sorts by
        /// Order shows that sequence.
        /// </summary>
        private int _IdFilialPfj;
        /// <summary>
        /// Nullable, so a row can carry no store id while IdLoja still counts as one of the Key
        /// members.
        /// </summary>
        private int? _IdLoja;
        private int _IdStkDeposito;
        private string _CodDeposito;
        private string _DescDeposito;
        #endregion

        #region Public Properties
        /// <summary>
        /// Defines the current value for the DescDeposito property.<br />
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Depósito",Description="",Order=1,AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        #endregion
        
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                // Equal values are not rewritten; nothing else happens on set.
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }

        /// <summary>
        /// Defines the current value for the CodDeposito property.<br />
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Depósito",Description="",Order=0,AutoGenerateField = true, GroupName = "")]
        [StringLength(6)]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        #endregion
        
        public string CodDeposito
        {
            get { return _CodDeposito; }
            set
            {
                // The code is limited to 6 characters by StringLength and is the first generated
                // column.
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }

        /// <summary>
        /// Defines the current value for the IdLoja property.<br />
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlElement]
        [Editable(true)]
        [Display(Name="Id Loja",Description="",Order=3,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
        #endregion
        
        public int? IdLoja
        {
            // IdLoja maps to an XML element because XmlSerializer cannot place an int? in an
            // attribute.
            get { return _IdLoja; }
            set
            {
                // Lifted comparison: setting null over null stores nothing, while setting 5 over
                // null stores 5.
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// Defines the current value for the IdFilialPfj property.<br />
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Filial Pfj",Description="",Order=2,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ]")]
        #endregion
        
        public int IdFilialPfj
        {
            // Branch id reached through TBC_FILIAL, one part of the composite key.
            get { return _IdFilialPfj; }
            set
            {
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// Defines the current value for the IdStkDeposito property.<br />
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Stk Deposito",Description="",Order=4,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        #endregion
        
        public int IdStkDeposito
        {
            // The depósito's own id, the third part of the composite key.
            get { return _IdStkDeposito; }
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
