/*
 * Maps rows of LX_LNF.LNF_REF_PAGAMENTO_ANTECIPADO_ITEM, the item lines of an
 * LNF_REF_PAGAMENTO_ANTECIPADO, each with an optional quantity and SKU column. The configuration
 * class gives the quantity numeric(15,5) precision.
 */
namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [Audit(AuditType.Default)]
    [Table("LNF_REF_PAGAMENTO_ANTECIPADO_ITEM", Schema="LX_LNF")]
    public class LNF_REF_PAGAMENTO_ANTECIPADO_ITEM : IBeltaro
    {
        [Key]
        [Column("ID_LNF_REF_PAGAMENTO_ANTECIPADO_ITEM", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Ref Pagamento Antecipado Item")]
        public long ID_LNF_REF_PAGAMENTO_ANTECIPADO_ITEM { get; set; }

        /// <summary>
        /// The non-nullable key makes the parent relationship required. Before saving, either set
        /// this key or assign the LNF_REF_PAGAMENTO_ANTECIPADO navigation so EF can fill it.
        /// </summary>
        [Column("ID_LNF_REF_PAGAMENTO_ANTECIPADO", TypeName = "bigint", Order = 1)]
        [Required]
        [System.ComponentModel.DataAnnotations.Display(Name="ID_LNF_PAGAMENTO_ANTECIPADO")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_REF_PAGAMENTO_ANTECIPADO")]
        public long ID_LNF_REF_PAGAMENTO_ANTECIPADO { get; set; }
        
        [Column("QTDE_ITEM", TypeName = "numeric", Order = 2)]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_ITEM { get; set; }

        /// <summary>
        /// A plain column with no relationship mapped, so EF does not check the SKU against any
        /// table.
        /// </summary>
        [Column("EX_ID_SKU", TypeName = "int", Order = 3)]
        public int? EX_ID_SKU { get; set; }
        
        [Column("ID_BELTARO", TypeName = "int", Order = 4)]
        [Required]
        public int ID_BELTARO { get; set; }

        public virtual LNF_REF_PAGAMENTO_ANTECIPADO LNF_REF_PAGAMENTO_ANTECIPADO { get; set; }
    }

    public class LNF_REF_PAGAMENTO_ANTECIPADO_ITEMConfiguration : EntityTypeConfiguration<LNF_REF_PAGAMENTO_ANTECIPADO_ITEM>
    {
        public LNF_REF_PAGAMENTO_ANTECIPADO_ITEMConfiguration()
        {
            // Replaces the EF6 default of decimal(18,2) so up to five decimal places are kept; for
            // example, 0.00125 fits at scale 5 but not at scale 2. IsOptional matches the nullable
            // property.
            this.Property(p => p.QTDE_ITEM).HasPrecision(15, 5).IsOptional();
        }
    }
}
