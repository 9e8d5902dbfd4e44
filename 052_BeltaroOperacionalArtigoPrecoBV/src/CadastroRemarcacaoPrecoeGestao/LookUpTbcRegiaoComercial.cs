/*
 * Holds one TBC_REGIAO_COMERCIAL row for a lookup: a code, a description and an integer key, each
 * sent as a data member and as an XML attribute. Unlike the branch lookups, the key comes last in
 * display order, at 2. Each FunctionalPoint string ties a column to its TBC_REGIAO_COMERCIAL
 * column for filtering and marks it not editable. OnLookingUpLookUpTbcRegiaoComercial in the
 * PrdRemarcacao hooks receives the query built over this type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Gerado a partir do JoinEdmEntity: TBC_REGIAO_COMERCIAL
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcRegiaoComercial")]
    [FunctionalPoint("ClassDescription[LookUpTbcRegiaoComercial];DisplayName[LookUpTbcRegiaoComercial];Height[0];Width[0];EdmEntityName[TBC_REGIAO_COMERCIAL]")]
    public class LookUpTbcRegiaoComercial
    {
        /// <summary>
        /// Shown first, order 0.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodRegiaoComercial", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL]")]
        public string CodRegiaoComercial { get; set; }

        /// <summary>
        /// Shown second, order 1, filtered on DESC_REGIAO_COMERCIAL.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescRegiaoComercial", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL]")]
        public string DescRegiaoComercial { get; set; }

        /// <summary>
        /// Key of the lookup, placed last; a plain int, while the matching
        /// PrdRemarcacao.IdRegiaoComercial is int? and may be null.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdRegiaoComercial", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL]")]
        public int IdRegiaoComercial { get; set; }

    }
}
