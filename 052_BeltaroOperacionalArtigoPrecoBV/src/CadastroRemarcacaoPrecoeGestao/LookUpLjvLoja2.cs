/*
 * Maps the same LJV_LOJA entity as LookUpLjvLoja but keeps only the store code, description and
 * key, without the branch columns. Its distinct DataContract name lets both shapes exist side by
 * side in one service contract.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Gerado a partir do JoinEdmEntity: LJV_LOJA
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLjvLoja2")]
    [FunctionalPoint("ClassDescription[LookUpLjvLoja2];DisplayName[LookUpLjvLoja2];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja2
    {
        /// <summary>
        /// Store code, shown first, with the same filter key as in LookUpLjvLoja.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodLoja", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        /// <summary>
        /// Description; a null value is omitted from XmlSerializer output.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescLoja", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// Key of the store row; an int that defaults to 0 when never set.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdLoja", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }

    }
}
