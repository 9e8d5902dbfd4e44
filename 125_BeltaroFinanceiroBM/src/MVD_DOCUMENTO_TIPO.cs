/*
 * Maps the document type table with only its key, code and description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Tipo de documento (shared LX_MVD table, the same as Beltaro.Operacional.BM.MVD_DOCUMENTO_TIPO), found by its
    /// code SIGLA_DOCUMENTO_TIPO.
    /// </summary>
    [Table("MVD_DOCUMENTO_TIPO", Schema = "LX_MVD")]
    public class MVD_DOCUMENTO_TIPO
    {
        /// <summary>
        /// The key is not generated by the database, so each new row has to be given its smallint
        /// id, in the range -32768 to 32767.
        /// </summary>
        [Key]
        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public Int16 ID_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// Validation rejects null but accepts an empty string. The code is limited to 10
        /// characters.
        /// </summary>
        [Column("SIGLA_DOCUMENTO_TIPO", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public String SIGLA_DOCUMENTO_TIPO { get; set; }

        [Column("DESC_DOCUMENTO_TIPO", TypeName = "varchar", Order = 2)]
        [MaxLength(40)]
        public String DESC_DOCUMENTO_TIPO { get; set; }
    }
}
