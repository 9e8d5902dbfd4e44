/*
 * Serializable row over TCS_MOEDA_INDICADOR with the currency id, name and abbreviation, received
 * as a query by OnLookingUpLookUpTcsMoedaIndicador.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco
{
    // Gerado a partir do JoinEdmEntity: TCS_MOEDA_INDICADOR
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTcsMoedaIndicador")]
    [FunctionalPoint("ClassDescription[LookUpTcsMoedaIndicador];DisplayName[LookUpTcsMoedaIndicador];Height[0];Width[0];EdmEntityName[TCS_MOEDA_INDICADOR]")]
    public class LookUpTcsMoedaIndicador
    {
        /// <summary>
        /// The [Key] is a short, the same type as PrdTabelaPreco.IdMoedaIndicador, and comes first
        /// in display order.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdMoedaIndicador", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR]")]
        public short IdMoedaIndicador { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeMoeda", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA]")]
        public string NomeMoeda { get; set; }

        /// <summary>
        /// Read from SIGLA_MOEDA_INDICADOR; serialized as an XML attribute, as are all three
        /// members.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SiglaMoedaIndicador", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR]")]
        public string SiglaMoedaIndicador { get; set; }

    }
}
