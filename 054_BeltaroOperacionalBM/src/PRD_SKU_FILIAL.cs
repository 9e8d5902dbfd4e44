/*
 * Maps LX_PRD.PRD_SKU_FILIAL for Entity Framework 6 as a pure link table: each row pairs a SKU
 * with a TBC_FILIAL row and carries no other data.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Disable)]
    [Table("PRD_SKU_FILIAL", Schema = "LX_PRD")]
    public class PRD_SKU_FILIAL : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// With two [Key] properties, EF6 orders the composite key by Column Order, giving (ID_SKU,
        /// ID_FILIAL_PFJ). Generation is off for both, so the caller must set them, and a repeated
        /// pair violates the key.
        /// </summary>
        [Required]
        [Key]
        [Column("ID_SKU", TypeName = "int", Order = 1)]
        [Beltaro.Tools.Precision(10)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_SKU { get; set; }

        [Required]
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 2)]
        [Beltaro.Tools.Precision(10)]
        [Key]
        [ForeignKey("TBC_FILIAL")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_FILIAL_PFJ { get; set; }

        // RELACIONAMENTOS
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
    }

    public class PRD_SKU_FILIALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_FILIAL>
    {
        public PRD_SKU_FILIALConfiguration()
            : base()
        {
        }
    }
}
