/*
 * Carries one row of the document-type table for a lookup, serializable both as a WCF data
 * contract and through [Serializable]. Its two properties are a short key and the description
 * users see.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    /// <summary>
    /// Lookup da tabela 'MVD_DOCUMENTO_TIPO'
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Tipo de Documento];DisplayName[Tipo de Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    [DataContract(IsReference = false)]
    public class LookUpMvdDocumentoTipo
    {
        /// <summary>
        /// The key is a short, not an int. AutoGenerateField false keeps it out of generated
        /// fields, and IsEditable[false] makes it read-only.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id Documento Tipo", Order = 0, AutoGenerateField = false)]
        public short IdDocumentoTipo { get; set; }

        /// <summary>
        /// A filter on this property maps to the DESC_DOCUMENTO_TIPO column through its
        /// FilterDataKey.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [DataMember()]
        [Display(Name = "Tipo de Documento", Order = 1, AutoGenerateField = true)]
        public string DescDocumentoTipo { get; set; }

    }
}
