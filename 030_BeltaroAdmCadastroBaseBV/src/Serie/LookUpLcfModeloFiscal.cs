/*
 * Describes the fiscal-model lookup row used by the series screen: the code, description and
 * numeric id from LCF_MODELO_FISCAL.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    /// <summary>
    /// Lookup da tabela 'LCF_MODELO_FISCAL'
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Modelo Fiscal];DisplayName[Modelo Fiscal];Height[0];Width[0];EdmEntityName[LCF_MODELO_FISCAL]")]
    [DataContract(IsReference = false)]
    public class LookUpLcfModeloFiscal
    {
        /// <summary>
        /// Shown first even though it is not the key; unlike the rule lookups, these are plain
        /// auto-properties with no XmlAttribute.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
        [DataMember()]
        [Display(Name = "Código do Modelo Fiscal", Order = 0, AutoGenerateField = true)]
        public string CodModeloFiscal { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.DESC_MODELO_FISCAL]")]
        [DataMember()]
        [Display(Name = "Modelo Fiscal", Order = 1, AutoGenerateField = true)]
        public string DescModeloFiscal { get; set; }

        /// <summary>
        /// The id is the key, but AutoGenerateField=false hides it from generated columns, so users
        /// see the code and description while selection is tracked by id; it defaults to 0.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.ID_MODELO_FISCAL]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id Modelo Fiscal", Order = 2, AutoGenerateField = false)]
        public int IdModeloFiscal { get; set; }

    }
}
