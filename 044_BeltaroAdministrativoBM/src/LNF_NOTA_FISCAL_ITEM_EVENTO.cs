/*
 * Maps rows of LX_LNF.LNF_NOTA_FISCAL_ITEM_EVENTO, the per-item lines of an event, each pointing
 * back to its LNF_NOTA_FISCAL_EVENTO through a nullable key. The two decimal amounts are declared
 * by attributes and again by the configuration class, which sets their SQL precision to
 * numeric(10,2).
 */
namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [Audit(AuditType.Default)]
    [Table("LNF_NOTA_FISCAL_ITEM_EVENTO", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_EVENTO
    {
        [Key]
        [Column("ID_NOTA_FISCAL_ITEM_EVENTO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal Item Evento")]
        public long ID_NOTA_FISCAL_ITEM_EVENTO { get; set; }

        /// <summary>
        /// Nullable, so an item row may exist without a parent event; EF then leaves the
        /// LNF_NOTA_FISCAL_EVENTO navigation null.
        /// </summary>
        [Column("ID_NOTA_FISCAL_EVENTO", TypeName = "bigint", Order = 1)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal Evento")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_EVENTO")]
        public long? ID_NOTA_FISCAL_EVENTO { get; set; }
        
        /// <summary>
        /// The two item keys are plain columns with no ForeignKey or navigation, so EF enforces no
        /// link to any item table.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName = "bigint", Order = 2)]
        public long? ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }
        
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName = "bigint", Order = 3)]
        public long? ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        
        [Column("SEQ_ITEM", TypeName = "int", Order = 4)]
        public int? SEQ_ITEM { get; set; }
        
        [Column("QUANTIDADE", TypeName = "int", Order = 5)]
        public int? QUANTIDADE { get; set; }
        
        [Column("UNIDADE_MEDIDA", TypeName = "varchar", Order = 6)]
        [MaxLength(6)]
        public string UNIDADE_MEDIDA { get; set; }
        
        [Column("ID_ITEM_FISCAL", TypeName = "int", Order = 7)]
        public int? ID_ITEM_FISCAL { get; set; }
        
        /// <summary>
        /// numeric(10,2) keeps two decimal places and eight integer digits, so the largest value
        /// that fits is 99999999.99.
        /// </summary>
        [Column("VALOR_IBS", TypeName = "numeric", Order = 8)]
        [Precision(10)]
        [Scale(2)]
        public decimal? VALOR_IBS { get; set; }
        
        [Column("VALOR_CBS", TypeName = "numeric", Order = 9)]
        [Precision(10)]
        [Scale(2)]
        public decimal? VALOR_CBS { get; set; }

        public virtual LNF_NOTA_FISCAL_EVENTO LNF_NOTA_FISCAL_EVENTO { get; set; }
    }

    public class LNF_NOTA_FISCAL_ITEM_EVENTOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_EVENTO>
    {
        public LNF_NOTA_FISCAL_ITEM_EVENTOConfiguration()
        {
            // HasPrecision(10, 2) replaces the EF6 default of decimal(18,2). IsOptional matches
            // the nullable property, so a null amount is stored as NULL.
            this.Property(p => p.VALOR_IBS).HasPrecision(10, 2).IsOptional();
            this.Property(p => p.VALOR_CBS).HasPrecision(10, 2).IsOptional();
        }
    }
}
