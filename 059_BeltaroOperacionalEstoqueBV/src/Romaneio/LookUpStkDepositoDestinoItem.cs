/*
 * Holds one destination-deposit lookup row as four properties, each backed by its own field with
 * no logic beyond assignment. StringLength bounds the code at 6 and the description at 60
 * characters. Key marks IdLoja and IdStkDepositoDestino together as a two-part key. Every
 * FunctionalPoint path starts at STK_DEPOSITO, column for column the same as in the origin lookup.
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

    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito de Destino];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpStkDepositoDestinoItem
    {
        #region Declaracoes
        private string _CodDepositoDestino;
        private string _DescDepositoDestino;
        /// <summary>
        /// IdLoja is Nullable&lt;int&gt;, so the row can hold no store id at all. Here null and 0
        /// are different values, unlike in the int id.
        /// </summary>
        private Nullable<int> _IdLoja;
        private int _IdStkDepositoDestino;
        #endregion /Declaracoes

        #region Propriedades
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Depósito Destino", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDepositoDestino
        {
            get { return _CodDepositoDestino; }
            set
            {
                if (_CodDepositoDestino != value)
                {
                    _CodDepositoDestino = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Depósito Destino", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDepositoDestino
        {
            get { return _DescDepositoDestino; }
            set
            {
                if (_DescDepositoDestino != value)
                {
                    _DescDepositoDestino = value;
                }
            }
        }

        /// <summary>
        /// XmlElement is used here instead of XmlAttribute because XmlSerializer does not accept
        /// XmlAttribute on a Nullable&lt;int&gt; member.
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
                // The lifted != treats null versus null as equal and skips the assignment. Null
                // versus 0 is unequal, so setting 0 over null stores 0.
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// This property reads STK_DEPOSITO.ID_STK_DEPOSITO, the same column the origin lookup's
        /// IdStkDeposito reads. Only the property name and display texts mark it as the
        /// destination.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDepositoDestino
        {
            get { return _IdStkDepositoDestino; }
            set
            {
                if (_IdStkDepositoDestino != value) { _IdStkDepositoDestino = value; }
            }
        }
        #endregion
    }

}
