/*
 * Declares the row shape of a branch lookup over TBC_FILIAL: an id marked as key, a code and a
 * name. They are plain auto-properties with no validation or change events, serialized as
 * data-contract members and XML attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco
{
    // Gerado a partir do JoinEdmEntity: TBC_FILIAL
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcFilial")]
    [FunctionalPoint("ClassDescription[LookUpTbcFilial];DisplayName[LookUpTbcFilial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// Key of the lookup, filtered by TBC_FILIAL.ID_FILIAL_PFJ; 0 until set.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// Branch code, second in display order (Order 1); null until assigned.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodigoFilial", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// Branch name, third in display order; null until assigned.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeFilial", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

    }
}
