/*
 * Maps rows of LX_PRD.PRD_SKU_CEST for Entity Framework 6. Each row ties a SKU to one
 * LCF_COD_ESPECIFICADOR_ST record, optionally qualified by an LCF_OPERACAO, an LCF_FINALIDADE and
 * a GEO_UNIDADE_FEDERACAO row.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Disable)]
    [Table("PRD_SKU_CEST", Schema = "LX_PRD")]
    public class PRD_SKU_CEST : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// With Identity, the database assigns this key on insert, and EF reads it back into the
        /// entity after SaveChanges.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("ID_SKU_CEST", TypeName = "bigint", Order = 1)]
        public long ID_SKU_CEST { get; set; }

        [Required]
        [Column("ID_SKU", TypeName = "int", Order = 2)]
        [Beltaro.Tools.Precision(10)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        public int ID_SKU { get; set; }

        /// <summary>
        /// This id, ID_FINALIDADE and ID_UF are nullable, so those relationships are optional and a
        /// row may carry any combination of them or none.
        /// </summary>
        [Display(Name = "Id Lcf Operacao")]
        [Column("ID_OPERACAO", TypeName = "smallint", Order = 3)]
        [ForeignKey("LCF_OPERACAO")]
        public short? ID_OPERACAO { get; set; }

        [Display(Name = "Id Lcf Finalidade")]
        [Column("ID_FINALIDADE", TypeName = "smallint", Order = 4)]
        [ForeignKey("LCF_FINALIDADE")]
        public short? ID_FINALIDADE { get; set; }

        [Column("ID_UF", TypeName = "smallint", Order = 5)]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Beltaro.Tools.Precision(5)]
        public short? ID_UF { get; set; }

        /// <summary>
        /// This id is non-nullable, so every row must reference a code record; an unset 0 still
        /// passes the Required check.
        /// </summary>
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [Column("ID_CEST", TypeName = "int", Order = 6)]
        [ForeignKey("LCF_COD_ESPECIFICADOR_ST")]
        public int ID_CEST { get; set; }

        // RELACIONAMENTOS
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }
        public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; }
        public virtual LCF_OPERACAO LCF_OPERACAO { get; set; }
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
    }

    /// <summary>
    /// The constructor adds no fluent rules, so the mapping comes only from the annotations above.
    /// </summary>
    public class PRD_SKU_CESTConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_CEST>
    {
        public PRD_SKU_CESTConfiguration()
            : base()
        {
        }
    }
}
