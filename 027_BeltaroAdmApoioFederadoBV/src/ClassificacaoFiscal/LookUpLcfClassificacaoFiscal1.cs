/*
 * Lookup row for a superior fiscal classification, exposing the code, description and key of an
 * LCF_CLASSIFICACAO_FISCAL record under names ending in Superior, the same names
 * LcfClassifFiscalServico uses for its superior fields in the service queries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal
{
    // Gerado a partir do JoinEdmEntity: LCF_CLASSIFICACAO_FISCAL
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfClassificacaoFiscal1")]
    [FunctionalPoint("ClassDescription[LookUpLcfClassificacaoFiscal1];DisplayName[LookUpLcfClassificacaoFiscal1];Height[0];Width[0];EdmEntityName[LCF_CLASSIFICACAO_FISCAL]")]
    public class LookUpLcfClassificacaoFiscal1
    {
        /// <summary>
        /// The property is named for the superior, but its filter key is the plain
        /// COD_CLASSIF_FISCAL column of LCF_CLASSIFICACAO_FISCAL. LcfClassifFiscalServico fills its
        /// field of the same name through the LCF_CLASSIFICACAO_FISCAL1 navigation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodClassifFiscalSuperior", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscalSuperior { get; set; }

        /// <summary>
        /// Order 1, with DESC_CLASSIF_FISCAL as the filter key, the column the service queries read
        /// into DescClassifFiscalSuperior.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescClassifFiscalSuperior", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscalSuperior { get; set; }

        /// <summary>
        /// The [Key] attribute makes this short the identity of the lookup row, and searches on it
        /// map to LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdClassifFiscalSuperior", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL]")]
        public short IdClassifFiscalSuperior { get; set; }

    }
}
