/*
 * Maps one consent history row, linked by foreign key to the consent entity defined in
 * Beltaro.Operacional.BM. The navigation is virtual, so the context loads it lazily on first
 * access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Histórico de um consentimento: one row per change of LPD_FINALIDADE_CONSENTIMENTO (the Beltaro.Operacional.BM entity).
    /// </summary>
    [Table("LPD_FINALIDADE_CONSENTIMENTO_HISTORICO", Schema = "LX_LPD")]
    public class LPD_FINALIDADE_CONSENTIMENTO_HISTORICO
    {
        [Key]
        [Column("ID_FINALIDADE_CONSENTIMENTO_HISTORICO", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_FINALIDADE_CONSENTIMENTO_HISTORICO { get; set; }

        /// <summary>
        /// bigint here must match the key type of the consent entity for the foreign key to map.
        /// </summary>
        [Column("ID_FINALIDADE_CONSENTIMENTO", TypeName = "bigint", Order = 1)]
        [Required]
        public Int64 ID_FINALIDADE_CONSENTIMENTO { get; set; }

        [Column("CONSENTIDO", TypeName = "bit", Order = 2)]
        [Required]
        public Boolean CONSENTIDO { get; set; }

        [Column("ID_SISTEMA", TypeName = "int", Order = 3)]
        public Int32? ID_SISTEMA { get; set; }

        /// <summary>
        /// Required and not nullable, so it must be set: an unset value is DateTime.MinValue, which
        /// lies below the range of SQL Server's datetime type and makes the insert fail.
        /// </summary>
        [Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 4)]
        [Required]
        public DateTime DATA_ATUALIZACAO { get; set; }

        [ForeignKey("ID_FINALIDADE_CONSENTIMENTO")]
        public virtual Beltaro.Operacional.BM.LPD_FINALIDADE_CONSENTIMENTO LPD_FINALIDADE_CONSENTIMENTO { get; set; }
    }
}
