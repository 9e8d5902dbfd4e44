/*
 * Holds one lookup row over STK_DEPOSITO for a destination deposit: code, description, store id
 * and deposit key, each kept in a field behind a property with serialization, validation and
 * display metadata. The property names carry a Destino suffix, while their FunctionalPoint paths
 * name the same STK_DEPOSITO columns that LookUpStkDepositoOrigem uses. The setters only store
 * values.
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
	/// Classe <see cref="LookUpStkDepositoDestino" /> que implementa as Propriedades .
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito de Destino];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
	public class LookUpStkDepositoDestino
	{
		#region Propriedades

        /// <summary>
        /// StringLength(6) caps the code at six characters for validation, while the setter itself
        /// accepts any length.
        /// </summary>
        private string _CodDepositoDestino;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        [Editable(true)]
        [Display(Name = "Código do Depósito de Destino", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(6)]
        public string CodDepositoDestino
        {
            get { return _CodDepositoDestino;}
            set
            {
                if (_CodDepositoDestino != value)
                {
                    _CodDepositoDestino = value;
                }
            }
        }

        private string _DescDepositoDestino;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        [Editable(true)]
        [Display(Name = "Depósito de Destino", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        public string DescDepositoDestino
        {
            get { return _DescDepositoDestino;}
            set
            {
                if (_DescDepositoDestino != value)
                {
                    _DescDepositoDestino = value;
                }
            }
        }

        /// <summary>
        /// The store id comes through the path STK_DEPOSITO.LJV_LOJA.ID_LOJA. It is nullable, so a
        /// deposit with no store keeps null, and it is written as an XML element.
        /// </summary>
        private int? _IdLojaDestino;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
        public int? IdLojaDestino
        {
            get { return _IdLojaDestino;}
            set
            {
                if (_IdLojaDestino != value)
                {
                    _IdLojaDestino = value;
                }
            }
        }

        /// <summary>
        /// Unlike the key in the origin lookup, this key is int? and is written as an XML element.
        /// A row with no key value therefore carries null rather than 0.
        /// </summary>
        private int? _IdStkDepositoDestino;
        [Key()]
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 3, AutoGenerateField = false)]
        public int? IdStkDepositoDestino
        {
            get { return _IdStkDepositoDestino;}
            set
            {
                if (_IdStkDepositoDestino != value)
                {
                    _IdStkDepositoDestino = value;
                }
            }
        }
		#endregion
	}

}
