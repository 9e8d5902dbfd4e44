/*
 * Carries only the key of a TBC_BANDEIRA_REDE lookup row, IdBandeiraRede, stored in a private
 * field behind a get/set pair. The class-level Entities value names this same property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    /// <summary>
    /// Implementação de uma Look Up.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up TBC_BANDEIRA_REDE", Entities = "TBC_BANDEIRA_REDE:IdBandeiraRede", EdmEntityName="TBC_BANDEIRA_REDE", DisplayName = "Look Up TBC_BANDEIRA_REDE")]
    public class LookUpTbcBandeiraRede
    {
        private Int32 _IdBandeiraRede;
        /// <summary>
        /// Unlike IdBandeiraRede in LookUpLjvLoja and LookUpLjvOperacaoVenda, AutoGenerateField =
        /// true lets generated displays include it; as an Int32 it reads 0 until set.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "ID_BANDEIRA_REDE", DisplayName = "IdBandeiraRede", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Int32 IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }

            set
            {
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }
    }
}
