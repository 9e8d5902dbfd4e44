/*
 * Holds one lookup row from PRD_REMARCACAO (an id and its description) as a serializable data
 * contract with public auto-properties and no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco
{
    // Gerado a partir do JoinEdmEntity: PRD_REMARCACAO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdRemarcacao")]
    [FunctionalPoint("ClassDescription[LookUpPrdRemarcacao];DisplayName[LookUpPrdRemarcacao];Height[0];Width[0];EdmEntityName[PRD_REMARCACAO]")]
    public class LookUpPrdRemarcacao
    {
        /// <summary>
        /// Key of the lookup row, paired with PRD_REMARCACAO.ID_REMARCACAO and listed first through
        /// Display Order 0.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdRemarcacao", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_REMARCACAO.ID_REMARCACAO]")]
        public int IdRemarcacao { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescRemarcacao", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_REMARCACAO.DESC_REMARCACAO]")]
        public string DescRemarcacao { get; set; }

    }
}
