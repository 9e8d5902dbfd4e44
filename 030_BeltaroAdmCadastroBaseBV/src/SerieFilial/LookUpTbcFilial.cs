/*
 * Shapes a branch row from TBC_FILIAL for the SerieFilial lookups. Its property names end in
 * Serie, which keeps them apart from the Serie-namespace branch lookup. Two properties carry
 * [Key], so a row is identified by the branch id together with IdGpecon.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.SerieFilial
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
        /// Shown first (Order 0), and filters on it map to TBC_FILIAL.CODIGO_FILIAL.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        [DataMember()]
        [Display(Name = "Codigo Filial", Order = 0, AutoGenerateField = true)]
        public string CodigoFilialSerie { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        [DataMember()]
        [Display(Name = "Nome Filial", Order = 1, AutoGenerateField = true)]
        public string NomeFilialSerie { get; set; }

        /// <summary>
        /// This is the first part of the two-part key and is hidden from generated fields.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id Filial Pfj", Order = 2, AutoGenerateField = false)]
        public int IdFilialPfjSerie { get; set; }

        /// <summary>
        /// This is the second [Key]. Its FilterDataKey goes through TBC_GRUPO_ECONOMICO, whereas
        /// the Serie branch lookup reads ID_GPECON straight from TBC_FILIAL.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id Gpecon", Order = 3, AutoGenerateField = false)]
        public int IdGpecon { get; set; }

        /// <summary>
        /// This hidden CNPJ is read through the TBC_PFJ navigation.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        [DataMember()]
        [Display(Name = "CNPJ da Filial", Order = 4, AutoGenerateField = false)]
        public string CnpjCpf { get; set; }

    }
}
