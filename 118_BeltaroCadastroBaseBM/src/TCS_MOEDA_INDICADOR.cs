/*
 * Maps a currency or indicator with a symbol, singular and plural names for the unit and its
 * fraction, and the INDICA_INDICE flag. TCS_MOEDA_INDICADOR_COTACAO refers to it from both sides
 * of a quote, but no collection of quotes is declared here.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table TCS_MOEDA_INDICADOR as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/TCS_MOEDA_INDICADOR.cs.
    /// </summary>
    [TableAttribute("TCS_MOEDA_INDICADOR", Schema = "LX_TCS")]
    [Audit]
    public partial class TCS_MOEDA_INDICADOR : IBeltaro
    {
        /// <summary>
        /// The Column attributes give no name, so each column takes the property's name; renaming a
        /// property changes the column it maps to.
        /// </summary>
        [Column(TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column(TypeName = "smallint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public short ID_MOEDA_INDICADOR { get; set; }
        /// <summary>
        /// char(8) pads shorter symbols with spaces; null fails validation while an empty string
        /// passes, and the four names below follow the same rule with a 25-character limit.
        /// </summary>
        [Column(TypeName = "char", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(8)]
        public string SIGLA_MOEDA_INDICADOR { get; set; }
        [Column(TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string NOME_MOEDA { get; set; }
        [Column(TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string NOME_FRACAO_MOEDA { get; set; }
        [Column(TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string NOME_MOEDA_PLURAL { get; set; }
        [Column(TypeName = "varchar", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string NOME_FRACAO_MOEDA_PLURAL { get; set; }
        [Column(TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INDICA_INDICE { get; set; }
    }
}
