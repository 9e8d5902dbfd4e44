/*
 * Maps rows of LX_LNF.LNF_DI_ADICAO_IMPOSTO for Entity Framework 6. Each row is tied to one
 * LNF_DI_ADICAO and one LCF_IMPOSTO and holds four decimal amounts. Attributes on the entity give
 * the column names, types and order. The configuration class repeats the decimal sizes through the
 * fluent API, so both places must be changed together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
    [Audit()]
    [Table("LNF_DI_ADICAO_IMPOSTO", Schema = "LX_LNF")]
    public class LNF_DI_ADICAO_IMPOSTO : Beltaro.Tools.IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database generates this value on insert and EF reads it back, so any value set
        /// before saving is replaced.
        /// </summary>
        [Key()]
        [Column("ID_DI_ADICAO_IMPOSTO", TypeName = "int", Order = 1)]
        [DatabaseGenerated (DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id da Adicao")]
        public int ID_DI_ADICAO_IMPOSTO { get; set; }
        /// <summary>
        /// ForeignKey names the navigation property below, so EF links this column to LNF_DI_ADICAO
        /// without relying on naming conventions.
        /// </summary>
        [Column("ID_DI_ADICAO", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id da Adicao")]
        [ForeignKey("LNF_DI_ADICAO")]
        public int ID_DI_ADICAO { get; set; }
        [Column("ID_IMPOSTO", TypeName = "smallint", Order = 3)]
        [Required]
        [ForeignKey("LCF_IMPOSTO")]
        [Precision(3)]
        public short ID_IMPOSTO { get; set; }
        [Column("VALOR_BASE_IMPOSTO", TypeName = "numeric", Order = 4)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_BASE_IMPOSTO { get; set; }
        /// <summary>
        /// numeric(8,5) leaves three digits before the point, so the largest value it can store is
        /// 999.99999; PORCENTAGEM_REDUCAO has the same limit.
        /// </summary>
        [Column("ALIQUOTA_IMPOSTO", TypeName = "numeric", Order = 5)]
        [Required]
        [Precision(8)]
        [Scale(5)]
        public decimal ALIQUOTA_IMPOSTO { get; set; }
        [Column("PORCENTAGEM_REDUCAO", TypeName = "numeric", Order = 6)]
        [Required]
        [Precision(8)]
        [Scale(5)]
        public decimal PORCENTAGEM_REDUCAO { get; set; }
        [Column("VALOR_IMPOSTO", TypeName = "numeric", Order = 7)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_IMPOSTO { get; set; }
    
        public virtual LNF_DI_ADICAO LNF_DI_ADICAO { get; set; }
        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }
    }
    
    public class LNF_DI_ADICAO_IMPOSTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_DI_ADICAO_IMPOSTO> {
        /// <summary>
        /// These calls take effect only when this configuration is added to the model builder, and
        /// they must match the attributes; numeric(15,2) holds up to 13 integer digits plus two
        /// decimals.
        /// </summary>
        public LNF_DI_ADICAO_IMPOSTOConfiguration() {
            this.Property(p => p.VALOR_BASE_IMPOSTO).HasPrecision(15, 2);
			this.Property(p => p.ALIQUOTA_IMPOSTO).HasPrecision(8, 5);
			this.Property(p => p.PORCENTAGEM_REDUCAO).HasPrecision(8, 5);
			this.Property(p => p.VALOR_IMPOSTO).HasPrecision(15, 2);
        }
    }
}
