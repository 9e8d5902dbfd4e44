/*
 * Serializable row over TBC_BANDEIRA_REDE with code, description and id, received as a query by
 * OnLookingUpLookUpTbcBandeiraRede.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco
{
    // Gerado a partir do JoinEdmEntity: TBC_BANDEIRA_REDE
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcBandeiraRede")]
    [FunctionalPoint("ClassDescription[LookUpTbcBandeiraRede];DisplayName[LookUpTbcBandeiraRede];Height[0];Width[0];EdmEntityName[TBC_BANDEIRA_REDE]")]
    public class LookUpTbcBandeiraRede
    {
        /// <summary>
        /// Display order puts the code first and the id last.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodBandeiraRede", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
        public string CodBandeiraRede { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescBandeiraRede", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
        public string DescBandeiraRede { get; set; }

        /// <summary>
        /// The [Key]; a non-nullable int here while PrdTabelaPreco.IdBandeiraRede and
        /// LookUpTabPrecoBase.IdBandeiraRede are int?, so a null there matches no row.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdBandeiraRede", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int IdBandeiraRede { get; set; }

    }
}
