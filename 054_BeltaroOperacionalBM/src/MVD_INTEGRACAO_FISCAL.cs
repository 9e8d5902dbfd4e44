/*
 * Maps fiscal integration requests to an Entity Framework 6 entity through data annotations. Log
 * rows in MVD_LOG_INTEGRACAO_FISCAL point back to a request by its bigint key. The reference
 * columns at the end are plain nullable ids with no navigation, so related rows must be joined by
 * hand.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table MVD_INTEGRACAO_FISCAL as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/MVD_INTEGRACAO_FISCAL.cs.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("MVD_INTEGRACAO_FISCAL", Schema = "LX_MVD")]
    public partial class MVD_INTEGRACAO_FISCAL : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// bigint identity, so the key is a long that the database assigns on insert.
        /// </summary>
        [Key]
        [Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Integracao Fiscal")]
        public long ID_INTEGRACAO_FISCAL { get; set; }
        /// <summary>
        /// Required datetime. SQL datetime starts in the year 1753, so leaving the default
        /// DateTime.MinValue makes the insert fail with an out-of-range conversion.
        /// </summary>
        [Column("DATA_SOLICITACAO", TypeName = "datetime", Order = 2)]
        [Required]
        public DateTime DATA_SOLICITACAO { get; set; }
        /// <summary>
        /// Up to 255 characters; empty passes validation, null does not.
        /// </summary>
        [Column("CHAVE", TypeName = "varchar", Order = 3)]
        [Required (AllowEmptyStrings=true)]
        [MaxLength(255)]
        public string CHAVE { get; set; }
        /// <summary>
        /// Nullable; null means no processing date is stored.
        /// </summary>
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 4)]
        public DateTime? DATA_PROCESSAMENTO { get; set; }
        /// <summary>
        /// Required short, so an unset status saves as 0.
        /// </summary>
        [Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 5)]
        [Required]
        public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
        [Column("ID_UNIDADE_MEDIDA", TypeName = "smallint", Order = 6)]
        [Precision(5)]
        public short? ID_UNIDADE_MEDIDA { get; set; }
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 7)]
        [Display(Name = "Id Centro Resultado")]
        public int? ID_CENTRO_RESULTADO { get; set; }
        [Column("ID_DOC_SERIE", TypeName = "int", Order = 8)]
        [Display(Name = "Id Mvd Documento Serie")]
        public int? ID_DOC_SERIE { get; set; }
        [Column("ID_PFJ", TypeName = "int", Order = 9)]
        [Precision(10)]
        public int? ID_PFJ { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class MVD_INTEGRACAO_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_INTEGRACAO_FISCAL>
    {
        public MVD_INTEGRACAO_FISCALConfiguration()
        {
        }
    }
}
