/*
 * Maps LX_PRD.PRD_SKU_NVE for Entity Framework 6 with at most one row per SKU, since the SKU id is
 * both the key and the foreign key to PRD_SKU_PRODUTO. A row holds up to eight numbered slots,
 * each a pair of ids pointing at an LCF_NVE_ATRIBUTO row and an LCF_NVE_ESPECIFICACAO row. Slot 1
 * is required and slots 2 to 8 are nullable. Each id names its own navigation property through
 * [ForeignKey], which is how EF tells apart the eight relationships that reach each of the two
 * referenced types.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Disable)]
    [Table("PRD_SKU_NVE", Schema = "LX_PRD")]
    public class PRD_SKU_NVE : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Generation is off, so the caller must copy the owning SKU's id here before insert; a
        /// second row for the same SKU violates the key.
        /// </summary>
        [Required]
        [Key]
        [Column("ID_SKU", TypeName = "int", Order = 1)]
        [Beltaro.Tools.Precision(10)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_SKU { get; set; }

        /// <summary>
        /// Slot 1 is non-nullable, so every row needs at least one attribute and specification
        /// pair, though an unset 0 still passes the Required check.
        /// </summary>
        [Required]
        [ForeignKey("ATRIBUTO_1_S")]
        [Column("ID_NVE_ATRIBUTO_1", TypeName = "int", Order = 2)]
        [Display(Name= "NVE Atributo")]
        public int ID_NVE_ATRIBUTO_1 { get; set; }

        [Required]
        [ForeignKey("ESPECIFICACAO_1_S")]
        [Column("ID_NVE_ESPECIFICACAO_1", TypeName = "int", Order = 3)]
        [Display(Name = "NVE Especificacao")]
        public int ID_NVE_ESPECIFICACAO_1 { get; set; }

        /// <summary>
        /// From slot 2 on, the ids are nullable and each relationship is optional. Nothing in this
        /// class requires a slot's attribute and specification to be set or cleared together, or
        /// requires slots to be filled in order.
        /// </summary>
        [ForeignKey("ATRIBUTO_2_S")]
        [Column("ID_NVE_ATRIBUTO_2", TypeName = "int", Order = 4)]
        [Display(Name = "NVE Atributo")]
        public int? ID_NVE_ATRIBUTO_2 { get; set; }

        [ForeignKey("ESPECIFICACAO_2_S")]
        [Column("ID_NVE_ESPECIFICACAO_2", TypeName = "int", Order = 5)]
        [Display(Name = "NVE Especificacao")]
        public int? ID_NVE_ESPECIFICACAO_2 { get; set; }

        [ForeignKey("ATRIBUTO_3_S")]
        [Column("ID_NVE_ATRIBUTO_3", TypeName = "int", Order = 6)]
        [Display(Name = "NVE Atributo")]
        public int? ID_NVE_ATRIBUTO_3 { get; set; }

        [ForeignKey("ESPECIFICACAO_3_S")]
        [Column("ID_NVE_ESPECIFICACAO_3", TypeName = "int", Order = 7)]
        [Display(Name = "NVE Especificacao")]
        public int? ID_NVE_ESPECIFICACAO_3 { get; set; }

        [ForeignKey("ATRIBUTO_4_S")]
        [Column("ID_NVE_ATRIBUTO_4", TypeName = "int", Order = 8)]
        [Display(Name = "NVE Atributo")]
        public int? ID_NVE_ATRIBUTO_4 { get; set; }

        [ForeignKey("ESPECIFICACAO_4_S")]
        [Column("ID_NVE_ESPECIFICACAO_4", TypeName = "int", Order = 9)]
        [Display(Name = "NVE Especificacao")]
        public int? ID_NVE_ESPECIFICACAO_4 { get; set; }

        [ForeignKey("ATRIBUTO_5_S")]
        [Column("ID_NVE_ATRIBUTO_5", TypeName = "int", Order = 10)]
        [Display(Name = "NVE Atributo")]
        public int? ID_NVE_ATRIBUTO_5 { get; set; }

        [ForeignKey("ESPECIFICACAO_5_S")]
        [Column("ID_NVE_ESPECIFICACAO_5", TypeName = "int", Order = 11)]
        [Display(Name = "NVE Especificacao")]
        public int? ID_NVE_ESPECIFICACAO_5 { get; set; }

        [ForeignKey("ATRIBUTO_6_S")]
        [Column("ID_NVE_ATRIBUTO_6", TypeName = "int", Order = 12)]
        [Display(Name = "NVE Atributo")]
        public int? ID_NVE_ATRIBUTO_6 { get; set; }

        [ForeignKey("ESPECIFICACAO_6_S")]
        [Column("ID_NVE_ESPECIFICACAO_6", TypeName = "int", Order = 13)]
        [Display(Name = "NVE Especificacao")]
        public int? ID_NVE_ESPECIFICACAO_6 { get; set; }

        [ForeignKey("ATRIBUTO_7_S")]
        [Column("ID_NVE_ATRIBUTO_7", TypeName = "int", Order = 14)]
        [Display(Name = "NVE Atributo")]
        public int? ID_NVE_ATRIBUTO_7 { get; set; }

        [ForeignKey("ESPECIFICACAO_7_S")]
        [Column("ID_NVE_ESPECIFICACAO_7", TypeName = "int", Order = 15)]
        [Display(Name = "NVE Especificacao")]
        public int? ID_NVE_ESPECIFICACAO_7 { get; set; }

        [ForeignKey("ATRIBUTO_8_S")]
        [Column("ID_NVE_ATRIBUTO_8", TypeName = "int", Order = 16)]
        [Display(Name = "NVE Atributo")]
        public int? ID_NVE_ATRIBUTO_8 { get; set; }

        [ForeignKey("ESPECIFICACAO_8_S")]
        [Column("ID_NVE_ESPECIFICACAO_8", TypeName = "int", Order = 17)]
        [Display(Name = "NVE Especificacao")]
        public int? ID_NVE_ESPECIFICACAO_8 { get; set; }


        // RELACIONAMENTOS
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        /// <summary>
        /// Each navigation loads through the id whose [ForeignKey] names it; for example,
        /// ID_NVE_ATRIBUTO_3 fills ATRIBUTO_3_S. These names do not follow EF's key-naming
        /// convention, so the attribute string must be changed whenever a navigation is renamed.
        /// </summary>
        public virtual LCF_NVE_ATRIBUTO ATRIBUTO_1_S { get; set; }
        public virtual LCF_NVE_ATRIBUTO ATRIBUTO_2_S { get; set; }
        public virtual LCF_NVE_ATRIBUTO ATRIBUTO_3_S { get; set; }
        public virtual LCF_NVE_ATRIBUTO ATRIBUTO_4_S { get; set; }
        public virtual LCF_NVE_ATRIBUTO ATRIBUTO_5_S { get; set; }
        public virtual LCF_NVE_ATRIBUTO ATRIBUTO_6_S { get; set; }
        public virtual LCF_NVE_ATRIBUTO ATRIBUTO_7_S { get; set; }
        public virtual LCF_NVE_ATRIBUTO ATRIBUTO_8_S { get; set; }
        /// <summary>
        /// The specification navigations pair the same way with the ID_NVE_ESPECIFICACAO_n ids, so
        /// a fully filled row can reach up to sixteen referenced rows.
        /// </summary>
        public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_1_S { get; set; }
        public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_2_S { get; set; }
        public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_3_S { get; set; }
        public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_4_S { get; set; }
        public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_5_S { get; set; }
        public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_6_S { get; set; }
        public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_7_S { get; set; }
        public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_8_S { get; set; }
    }

    /// <summary>
    /// The constructor adds no fluent rules, so all sixteen slot relationships and the shared key
    /// come only from the annotations.
    /// </summary>
    public class PRD_SKU_NVEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_NVE>
    {
        public PRD_SKU_NVEConfiguration()
            : base()
        {
        }
    }
}
