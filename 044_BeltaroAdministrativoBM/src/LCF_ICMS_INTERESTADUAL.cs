/*
 * Maps a table in schema LX_LCF of four decimal rates per pair of origin and destination
 * GEO_UNIDADE_FEDERACAO rows. Each row has an optional validity window and an INATIVO bit. Both
 * state keys point at the same entity type, so each needs its own navigation property, named
 * through ForeignKey. The configuration class repeats the (13,10) decimal precision in the fluent
 * API, which is what EF6 uses for decimal columns.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

[assembly: FileClassName("LCF_ICMS_INTERESTADUAL.cs")]
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("LCF_ICMS_INTERESTADUAL", Schema = "LX_LCF")]
    public class LCF_ICMS_INTERESTADUAL
    {
        /// <summary>
        /// The key is caller-assigned (DatabaseGeneratedOption.None), so each insert must set a
        /// unique value.
        /// </summary>
        [Key]
        [Column("ID_ICMS_INTERESTADUAL", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_ICMS_INTERESTADUAL { get; set; }

        /// <summary>
        /// Resolves through the ID_UF_ORIGEM_S navigation property. The destination key below
        /// targets the same table through a separately named property.
        /// </summary>
        [Column("ID_UF_ORIGEM", TypeName = "smallint", Order = 1)]
        [Required]
        [ForeignKey("ID_UF_ORIGEM_S")]
        [Precision(5)]
        public short ID_UF_ORIGEM { get; set; }

        [Column("ID_UF_DESTINO", TypeName = "smallint", Order = 2)]
        [Required]
        [ForeignKey("ID_UF_DESTINO_S")]
        [Precision(5)]
        public short ID_UF_DESTINO { get; set; }

        /// <summary>
        /// numeric(13,10) leaves 3 digits before the point and 10 after. The largest value it holds
        /// is 999.9999999999.
        /// </summary>
        [Column("ALIQUOTA_ICMS_INTERESTADUAL", TypeName = "numeric", Order = 3)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_ICMS_INTERESTADUAL { get; set; }

        [Column("ALIQUOTA_DICMS", TypeName = "numeric", Order = 4)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_DICMS { get; set; }

        [Column("ALIQUOTA_ICMS_INTERESTADUAL_IMP", TypeName = "numeric", Order = 5)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_ICMS_INTERESTADUAL_IMP { get; set; }

        [Column("ALIQUOTA_DICMS_IMP", TypeName = "numeric", Order = 6)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_DICMS_IMP { get; set; }

        /// <summary>
        /// Both bounds are nullable and nothing here checks that VIGENCIA_DE precedes VIGENCIA_ATE.
        /// SQL datetime also rounds times to steps of about 3 ms.
        /// </summary>
        [Column("VIGENCIA_DE", TypeName = "datetime", Order = 7)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? VIGENCIA_DE { get; set; }

        [Column("VIGENCIA_ATE", TypeName = "datetime", Order = 8)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? VIGENCIA_ATE { get; set; }

        /// <summary>
        /// Plain nullable int with no ForeignKey attribute, so EF models no relationship for it.
        /// </summary>
        [Column("ID_BELTARO_LOCAL", TypeName = "int", Order = 9)]
        public int? ID_BELTARO_LOCAL { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 10)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }


        public virtual GEO_UNIDADE_FEDERACAO ID_UF_ORIGEM_S { get; set; }
        public virtual GEO_UNIDADE_FEDERACAO ID_UF_DESTINO_S { get; set; }
    }

    public class LCF_ICMS_INTERESTADUALConfiguration : EntityTypeConfiguration<LCF_ICMS_INTERESTADUAL>
    {
        /// <summary>
        /// EF6 maps decimals as (18,2) unless told otherwise. Without these calls, a rate such as
        /// 0.1234567890 would be saved as 0.12.
        /// </summary>
        public LCF_ICMS_INTERESTADUALConfiguration()
        {

            Property(p=>p.ALIQUOTA_ICMS_INTERESTADUAL).HasPrecision(13,10);
            Property(p=>p.ALIQUOTA_DICMS).HasPrecision(13,10);
            Property(p=>p.ALIQUOTA_ICMS_INTERESTADUAL_IMP).HasPrecision(13,10);
            Property(p=>p.ALIQUOTA_DICMS_IMP).HasPrecision(13,10);
        }
    }
}
