/*
 * A read-only row shape for picking a fiscal classification. The domain service projects
 * LCF_CLASSIFICACAO_FISCAL rows into it, copying the code, description and id. Its attributes
 * expose the three values to data-contract and XML-attribute serialization and to generated
 * displays, in the order code, description, id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao
{
    // Gerado a partir do JoinEdmEntity: LCF_CLASSIFICACAO_FISCAL
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfClassificacaoFiscal")]
    [FunctionalPoint("ClassDescription[LookUpLcfClassificacaoFiscal];DisplayName[LookUpLcfClassificacaoFiscal];Height[0];Width[0];EdmEntityName[LCF_CLASSIFICACAO_FISCAL]")]
    public class LookUpLcfClassificacaoFiscal
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodClassifFiscal", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscal { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescClassifFiscal", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscal { get; set; }

        /// <summary>
        /// This is the only property marked as the key, so row identity rests on the id and not on
        /// the code. Each FilterDataKey names the table column that the property is read from.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdClassifFiscal", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL]")]
        public short IdClassifFiscal { get; set; }

    }
}
