/*
 * Maps a table in schema LX_LCF holding one ALIQUOTA_IPI rate per LCF_CLASSIFICACAO_FISCAL row.
 * Each row has an optional validity window, an optional ID_BELTARO_LOCAL and an INATIVO bit. The
 * key is caller-assigned. The configuration class sets the rate's decimal precision through the
 * fluent API.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

[assembly: FileClassName("LCF_NCM_IPI.cs")]
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("LCF_NCM_IPI", Schema = "LX_LCF")]
    public class LCF_NCM_IPI
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None, the caller must supply a unique id on every insert.
        /// </summary>
        [Key]
        [Column("ID_NCM_IPI", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_NCM_IPI { get; set; }

        [Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 1)]
        [Required]
        [ForeignKey("LCF_CLASSIFICACAO_FISCAL")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; }

        /// <summary>
        /// Holds up to 3 integer digits and 10 decimal places, for a maximum of 999.9999999999.
        /// </summary>
        [Column("ALIQUOTA_IPI", TypeName = "numeric", Order = 2)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_IPI { get; set; }

        /// <summary>
        /// Nullable, like VIGENCIA_ATE, so either end of the window may be missing. The order of
        /// the two dates is not checked here.
        /// </summary>
        [Column("VIGENCIA_DE", TypeName = "datetime", Order = 3)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? VIGENCIA_DE { get; set; }

        [Column("VIGENCIA_ATE", TypeName = "datetime", Order = 4)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? VIGENCIA_ATE { get; set; }

        [Column("ID_BELTARO_LOCAL", TypeName = "int", Order = 5)]
        [Precision(10)]
        public int? ID_BELTARO_LOCAL { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }


        public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; }
    }

    public class LCF_NCM_IPIConfiguration : EntityTypeConfiguration<LCF_NCM_IPI>
    {
        /// <summary>
        /// This overrides EF6's default decimal(18,2). Without it, 7.5312345678 would be stored as
        /// 7.53.
        /// </summary>
        public LCF_NCM_IPIConfiguration()
        {

            Property(p=>p.ALIQUOTA_IPI).HasPrecision(13,10);
        }
    }
}
