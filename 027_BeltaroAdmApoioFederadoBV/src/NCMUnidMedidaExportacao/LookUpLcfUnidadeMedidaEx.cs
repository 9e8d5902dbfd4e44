/*
 * A read-only row shape for picking an export unit of measure. The domain service projects
 * LCF_UNIDADE_MEDIDA_EX rows into it, copying the name, symbol and id. Its attributes serialize
 * the three values as data members and XML attributes, and order them for generated displays as
 * name, symbol, id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao
{
    // Gerado a partir do JoinEdmEntity: LCF_UNIDADE_MEDIDA_EX
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfUnidadeMedidaEx")]
    [FunctionalPoint("ClassDescription[LookUpLcfUnidadeMedidaEx];DisplayName[LookUpLcfUnidadeMedidaEx];Height[0];Width[0];EdmEntityName[LCF_UNIDADE_MEDIDA_EX]")]
    public class LookUpLcfUnidadeMedidaEx
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeUnidade", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_UNIDADE_MEDIDA_EX.NOME_UNIDADE]")]
        public string NomeUnidade { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SimboloUnidade", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_UNIDADE_MEDIDA_EX.SIMBOLO_UNIDADE]")]
        public string SimboloUnidade { get; set; }

        /// <summary>
        /// The id is the sole key, while the name and symbol are shown for display. Each
        /// FilterDataKey ties a property to the column it is filled from.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdUnidadeMedidaEx", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_UNIDADE_MEDIDA_EX.ID_UNIDADE_MEDIDA_EX]")]
        public short IdUnidadeMedidaEx { get; set; }

    }
}
