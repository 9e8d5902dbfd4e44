/*
 * Maps one row of the LX_LJV.LJV_CAIXA_FECHAMENTO table for Entity Framework 6. Each row links a
 * pair of optional decimal amounts to a LJV_CAIXA_CTRL record, and optionally to a payment type
 * and a currency indicator. The entity class sets out the column layout through data annotations.
 * The configuration class restates the decimal precision through the fluent API.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity;

namespace Beltaro.Operacional.BM
{
    [Table("LJV_CAIXA_FECHAMENTO", Schema = "LX_LJV")]
    [Audit(AuditType.Ignore)]
    public class LJV_CAIXA_FECHAMENTO : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// With DatabaseGeneratedOption.None the key is never produced by the database, so the
        /// caller must set a unique value before insert, or the row goes in with 0.
        /// </summary>
        [Key]
        [Required]
        [Column("ID_CAIXA_FECHAMENTO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_CAIXA_FECHAMENTO { get; set; }

        [Required]
        [Column("ID_CAIXA_CTRL", TypeName = "bigint", Order = 2)]
        [ForeignKey("LJV_CAIXA_CTRL")]
        public long ID_CAIXA_CTRL { get; set; }

        /// <summary>
        /// Nullable, so the payment-type link is optional; ForeignKey names the navigation property
        /// below, not a table.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", TypeName = "tinyint", Order = 3)]
        [Precision(3)]
        [ForeignKey("LJV_TIPO_PGTO")]
        public byte? LX_ID_TIPO_PGTO { get; set; }

        [Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 4)]
        [Precision(5)]
        [ForeignKey("TCS_MOEDA_INDICADOR")]
        public short? ID_MOEDA_INDICADOR { get; set; }

        [Column("VALOR_FECHAMENTO", TypeName = "numeric", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_FECHAMENTO { get; set; }

        [Column("VALOR_CALCULADO", TypeName = "numeric", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_CALCULADO { get; set; }

        public virtual LJV_CAIXA_CTRL LJV_CAIXA_CTRL { get; set; }
        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get; set; }
        public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }
    }

    public class LJV_CAIXA_FECHAMENTOConfiguration : EntityTypeConfiguration<LJV_CAIXA_FECHAMENTO>
    {
        public LJV_CAIXA_FECHAMENTOConfiguration()
        {
            // numeric(14,2) keeps 12 integer digits and 2 decimals, so the largest value is
            // 999999999999.99; without HasPrecision, EF would map a decimal as (18,2).
            Property(p => p.VALOR_FECHAMENTO)
                .HasPrecision(14, 2)
                .IsOptional()
                ;
            Property(p => p.VALOR_CALCULADO)
                .HasPrecision(14, 2)
                .IsOptional()
                ;
        }
    }
}
