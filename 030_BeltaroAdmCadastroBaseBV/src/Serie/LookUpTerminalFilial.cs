/*
 * Describes one terminal row from LJV_TERMINAL for a lookup: an int key, the terminal code and
 * description, and the id of the store it belongs to. Each FilterDataKey names the column that a
 * filter on that property stands for.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    /// <summary>
    /// Lookup da tabela 'LJV_TERMINAL'; the rows come from the store model (hook of MvdDocumentoSerieFilial)
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Terminal];DisplayName[Terminal];Height[0];Width[0];EdmEntityName[LJV_TERMINAL]")]
    [DataContract(IsReference = false)]
    public class LookUpTerminalFilial
    {
        /// <summary>
        /// The property is named ExIdTerminal while its FilterDataKey points to ID_TERMINAL. A
        /// filter on it therefore has to go through that mapping rather than the property name.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ID_TERMINAL]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id Terminal", Order = 0, AutoGenerateField = false)]
        public int ExIdTerminal { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.COD_TERMINAL]")]
        [DataMember()]
        [Display(Name = "Código do Terminal", Order = 1, AutoGenerateField = true)]
        public string CodTerminal { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.DESC_TERMINAL]")]
        [DataMember()]
        [Display(Name = "Terminal", Order = 2, AutoGenerateField = true)]
        public string DescTerminal { get; set; }

        /// <summary>
        /// Unlike the key, the store id is generated as a visible field, so a list of terminals can
        /// be read against their stores.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ID_LOJA]")]
        [DataMember()]
        [Display(Name = "Id Loja", Order = 3, AutoGenerateField = true)]
        public int IdLoja { get; set; }

    }
}
