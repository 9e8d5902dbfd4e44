/*
 * Holds one origin-deposit lookup row with the same four columns and attributes as the destination
 * lookup. It uses the names CodDeposito, DescDeposito and IdStkDeposito and the display name
 * Depósito. Each property only reads and writes its own field. Key marks IdLoja and IdStkDeposito
 * together, and every FunctionalPoint path starts at STK_DEPOSITO.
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

    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpStkDepositoOrigemItem
    {
        #region Declaracoes
        private string _CodDeposito;
        private string _DescDeposito;
        private Nullable<int> _IdLoja;
        private int _IdStkDeposito;
        #endregion /Declaracoes

        #region Propriedades
        /// <summary>
        /// The limits of 6 characters on the code and 60 on the description apply only when
        /// DataAnnotations validation runs. The setters accept longer text as it is.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito
        {
            get { return _CodDeposito; }
            set
            {
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }

        /// <summary>
        /// Being Nullable&lt;int&gt;, IdLoja is written as an XML element, because XmlSerializer
        /// does not allow nullable value types as attributes.
        /// </summary>
        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
        public Nullable<int> IdLoja
        {
            get { return _IdLoja; }
            set
            {
                // With IdLoja null, assigning null compares equal and does nothing. Assigning any
                // number, 0 included, counts as a change and is stored.
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// The int key defaults to 0, so a row built without setting it carries key value 0 next to
        /// a null IdLoja.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito
        {
            get { return _IdStkDeposito; }
            set
            {
                if (_IdStkDeposito != value) { _IdStkDeposito = value; }
            }
        }
        #endregion
    }

}
