/*
 * Represents one series row from MVD_DOCUMENTO_SERIE for a lookup in the SerieFilial namespace.
 * Code and description come first in display order, and the int key comes last and stays hidden.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.SerieFilial
{
    /// <summary>
    /// Lookup da tabela 'MVD_DOCUMENTO_SERIE'
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Série];DisplayName[Série];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_SERIE]")]
    [DataContract(IsReference = false)]
    public class LookUpMvdDocumentoSerie
    {
        /// <summary>
        /// A filter on CodSerie maps to MVD_DOCUMENTO_SERIE.COD_SERIE.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.COD_SERIE]")]
        [DataMember()]
        [Display(Name = "Código da Série", Order = 0, AutoGenerateField = true)]
        public string CodSerie { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.DESC_SERIE]")]
        [DataMember()]
        [Display(Name = "Série", Order = 1, AutoGenerateField = true)]
        public string DescSerie { get; set; }

        /// <summary>
        /// The key is declared last (Order 2) and not generated as a field, so a generated view
        /// shows code and then description only.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.ID_DOC_SERIE]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id Doc Serie", Order = 2, AutoGenerateField = false)]
        public int IdDocSerie { get; set; }

    }
}
