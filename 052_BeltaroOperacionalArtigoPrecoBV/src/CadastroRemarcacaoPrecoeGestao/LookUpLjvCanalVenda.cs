/*
 * Holds one LJV_CANAL_VENDA lookup row: a sales-channel code, its description and an int key. The
 * three values are plain auto-properties whose attributes drive serialization as XML attributes
 * and the field order in generated views.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Gerado a partir do JoinEdmEntity: LJV_CANAL_VENDA
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLjvCanalVenda")]
    [FunctionalPoint("ClassDescription[LookUpLjvCanalVenda];DisplayName[LookUpLjvCanalVenda];Height[0];Width[0];EdmEntityName[LJV_CANAL_VENDA]")]
    public class LookUpLjvCanalVenda
    {
        /// <summary>
        /// Channel code, shown first (Order 0); it is separate from the [Key] property below.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodCanalVenda", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
        public string CodCanalVenda { get; set; }

        /// <summary>
        /// Description is shown second; a null string produces no XML attribute.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescCanalVenda", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
        public string DescCanalVenda { get; set; }

        /// <summary>
        /// Identity key, an int, so unlike the short keys elsewhere it spans the full 32-bit range.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdLjvCanalVenda", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        public int IdLjvCanalVenda { get; set; }

    }
}
