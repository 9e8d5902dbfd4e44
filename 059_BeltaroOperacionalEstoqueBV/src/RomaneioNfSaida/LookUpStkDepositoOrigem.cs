/*
 * Holds one lookup row over STK_DEPOSITO for an origin deposit: code, description, an optional
 * store id and a non-nullable int key. Its class-level FunctionalPoint adds an Entities entry
 * naming STK_DEPOSITO with IdStkDeposito, which the destination lookup's header does not have. The
 * setters only store what they are given.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	/// <summary>
	/// Classe <see cref="LookUpStkDepositoOrigem" /> que implementa as Propriedades .
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito de Origem];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
	public class LookUpStkDepositoOrigem
	{
		#region Propriedades

        /// <summary>
        /// Has the same six-character cap and column path as CodDepositoDestino in the destination
        /// lookup, under a different property name.
        /// </summary>
        private string _CodDeposito;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        [Editable(true)]
        [Display(Name = "Código do Depósito de Origem", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(6)]
        public string CodDeposito
        {
            get { return _CodDeposito;}
            set
            {
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }

        private string _DescDeposito;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        [Editable(true)]
        [Display(Name = "Depósito de Origem", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        public string DescDeposito
        {
            get { return _DescDeposito;}
            set
            {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }

        /// <summary>
        /// The store id is nullable and written as an XML element. A null value stays null, and no
        /// default is substituted.
        /// </summary>
        private int? _IdLoja;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
        public int? IdLoja
        {
            get { return _IdLoja;}
            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// A non-nullable key written as an XML attribute, so an unset deposit id reads as 0. In
        /// the destination lookup the same column is int? and can be null.
        /// </summary>
        private int _IdStkDeposito;
        [Key()]
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 3, AutoGenerateField = false)]
        public int IdStkDeposito
        {
            get { return _IdStkDeposito;}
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
