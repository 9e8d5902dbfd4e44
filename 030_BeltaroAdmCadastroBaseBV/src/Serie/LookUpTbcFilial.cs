/*
 * Shapes a branch row for the series service's branch lookup. GetLookUpTbcFilial in
 * SerieDomainService fills it from TBC_FILIAL and its TBC_PFJ person record. Filters that name
 * these properties are turned into the column paths written in each FilterDataKey. Display order
 * puts CNPJ/CPF and branch code first, and both ids stay out of generated fields.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    /// <summary>
    /// Lookup da tabela 'TBC_FILIAL'
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Filial];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// This value is read through the TBC_PFJ navigation, so its FilterDataKey is a two-step
        /// path rather than a column of TBC_FILIAL itself.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        [DataMember()]
        [Display(Name = "CNPJ/CPF", Order = 0, AutoGenerateField = true)]
        public string CnpjCpfFilial { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        [DataMember()]
        [Display(Name = "Código da Filial", Order = 1, AutoGenerateField = true)]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// This is the row's key at Order 2, but it is not generated as a field. A generated view
        /// shows code and names while the selection is identified by this id.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id", Order = 2, AutoGenerateField = false)]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// Like the CNPJ/CPF, the company name comes from TBC_PFJ, matching the projection in
        /// GetLookUpTbcFilial.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [DataMember()]
        [Display(Name = "Razão Social", Order = 3, AutoGenerateField = true)]
        public string RazaoSocialNomeCompleto { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        [DataMember()]
        [Display(Name = "Nome Filial", Order = 4, AutoGenerateField = true)]
        public string NomeFilial { get; set; }

        /// <summary>
        /// Hidden like the key, but carried in every row; a filter on it maps to
        /// TBC_FILIAL.ID_GPECON.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_GPECON]")]
        [DataMember()]
        [Display(Name = "Id Gpecon", Order = 5, AutoGenerateField = false)]
        public int IdGpecon { get; set; }

    }
}
