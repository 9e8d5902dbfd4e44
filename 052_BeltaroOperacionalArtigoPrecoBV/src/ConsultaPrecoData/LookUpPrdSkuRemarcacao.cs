/*
 * Row shape for a lookup over PRD_SKU_REMARCACAO that carries a single column, its type code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    // Gerado a partir do JoinEdmEntity: PRD_SKU_REMARCACAO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdSkuRemarcacao")]
    [FunctionalPoint("ClassDescription[LookUpPrdSkuRemarcacao];DisplayName[LookUpPrdSkuRemarcacao];Height[0];Width[0];EdmEntityName[PRD_SKU_REMARCACAO]")]
    public class LookUpPrdSkuRemarcacao
    {
        /// <summary>
        /// The only member and also the [Key], so rows with the same type value share one identity.
        /// It is held as a byte, so its values run from 0 to 255.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxTipoRemarcacao", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_REMARCACAO.LX_TIPO_REMARCACAO]")]
        public byte LxTipoRemarcacao { get; set; }

    }
}
