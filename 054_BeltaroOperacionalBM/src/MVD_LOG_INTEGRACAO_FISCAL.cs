/*
 * Maps log entries for fiscal integration requests to an Entity Framework 6 entity. Each entry
 * references one request through ID_INTEGRACAO_FISCAL and the MVD_INTEGRACAO_FISCAL navigation,
 * and nothing in the mapping limits how many entries one request can have.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table MVD_LOG_INTEGRACAO_FISCAL as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/MVD_LOG_INTEGRACAO_FISCAL.cs.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("MVD_LOG_INTEGRACAO_FISCAL", Schema = "LX_MVD")]
    public partial class MVD_LOG_INTEGRACAO_FISCAL : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity long key assigned on insert.
        /// </summary>
        [Key]
        [Column("ID_LOG_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Log Integracao Fiscal")]
        public long ID_LOG_INTEGRACAO_FISCAL { get; set; }
        /// <summary>
        /// long, to match the request's bigint key, as the ForeignKey pairing needs.
        /// </summary>
        [Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 2)]
        [Required]
        [Display(Name = "Id Integracao Fiscal")]
        [ForeignKey("MVD_INTEGRACAO_FISCAL")]
        public long ID_INTEGRACAO_FISCAL { get; set; }
        /// <summary>
        /// Required datetime: the default DateTime.MinValue is below SQL datetime's 1753 floor and
        /// fails on insert.
        /// </summary>
        [Column("DATA_CRIACAO", TypeName = "datetime", Order = 3)]
        [Required]
        public DateTime DATA_CRIACAO { get; set; }
        /// <summary>
        /// varchar(max) with no MaxLength, so validation sets no length limit; null is allowed.
        /// </summary>
        [Column("LOG", TypeName = "varchar(max)", Order = 4)]
        public string LOG { get; set; }

        public virtual MVD_INTEGRACAO_FISCAL MVD_INTEGRACAO_FISCAL { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class MVD_LOG_INTEGRACAO_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_LOG_INTEGRACAO_FISCAL>
    {
        public MVD_LOG_INTEGRACAO_FISCALConfiguration()
        {
        }
    }
}
