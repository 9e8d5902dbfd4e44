/*
 * Describes one row of a lookup over TBC_FILIAL: the branch id as key, plus its code and name.
 * None of the three can be edited, and each one's FilterDataKey names the TBC_FILIAL column it
 * maps.
 */
namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>Entidade do Look Up de TBC_FILIAL.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up TBC_FILIAL];DisplayName[];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// This is the only member marked Key, so lookup rows are told apart by ID_FILIAL_PFJ. It
        /// has the same name and int type as RomaneioStkSaldoViewView.EstFiscalIdFilialPfj.
        /// </summary>
        [Key] [DataMember(IsRequired = false)] [XmlAttribute] [Editable(true)] [Display(Name = "EstFiscalIdFilialPfj", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int EstFiscalIdFilialPfj { get; set; }

        /// <summary>
        /// Display orders 0, 1 and 2 set the column order to id, code, then name.
        /// </summary>
        [DataMember(IsRequired = false)] [XmlAttribute] [Editable(true)] [Display(Name = "EstFiscalCodigoFilial", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string EstFiscalCodigoFilial { get; set; }

        [DataMember(IsRequired = false)] [XmlAttribute] [Editable(true)] [Display(Name = "EstFiscalNomeFilial", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string EstFiscalNomeFilial { get; set; }
    }
}
