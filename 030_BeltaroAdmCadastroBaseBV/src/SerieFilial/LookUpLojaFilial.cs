/*
 * Holds one store row from LJV_LOJA for a lookup. The id, code and description are shown; the
 * other ids and the branch CNPJ, reached through TBC_FILIAL and TBC_PFJ, stay hidden. Each
 * FilterDataKey gives the column path that a filter on that property stands for.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.SerieFilial
{
    /// <summary>
    /// Lookup da tabela 'LJV_LOJA'; the rows come from the store model (hook of MvdDocumentoSerieFilial)
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Loja];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    [DataContract(IsReference = false)]
    public class LookUpLojaFilial
    {
        /// <summary>
        /// Unlike the other keys in these lookups, the store id is generated as a visible field.
        /// Its name ExIdLoja differs from the column ID_LOJA it maps to.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id Loja", Order = 0, AutoGenerateField = true)]
        public int ExIdLoja { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [DataMember()]
        [Display(Name = "Código da Loja", Order = 1, AutoGenerateField = true)]
        public string CodLoja { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [DataMember()]
        [Display(Name = "Loja", Order = 2, AutoGenerateField = true)]
        public string DescLoja { get; set; }

        /// <summary>
        /// This field is hidden from generated fields, and a filter on ExIdBeltaro maps to the
        /// ID_BELTARO column.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_BELTARO]")]
        [DataMember()]
        [Display(Name = "ID Beltaro", Order = 3, AutoGenerateField = false)]
        public int ExIdBeltaro { get; set; }

        /// <summary>
        /// Holds the branch id ID_FILIAL_PFJ, the same column that the branch lookup's key maps to.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_FILIAL_PFJ]")]
        [DataMember()]
        [Display(Name = "Id Filial Pfj", Order = 4, AutoGenerateField = false)]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// The CNPJ sits two navigations away, store to branch to person. A filter on it follows
        /// LJV_LOJA.TBC_FILIAL.TBC_PFJ.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        [DataMember()]
        [Display(Name = "CNPJ da Filial", Order = 5, AutoGenerateField = false)]
        public string CnpjFilial { get; set; }

    }
}
