/*
 * Maps LX_CRM.CRM_FID_PROGRAMA_FILIAL, where each row links one CRM_FID_PROGRAMA to one LJV_LOJA
 * under its own database-generated key. The key is ID_PROGRAMA_FILIAL rather than the pair, so
 * nothing in this mapping prevents the same ID_FID_PROGRAMA and ID_LOJA pair from appearing twice.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.None)]
    [Table("CRM_FID_PROGRAMA_FILIAL", Schema = "LX_CRM")]
    public class CRM_FID_PROGRAMA_FILIAL : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_PROGRAMA_FILIAL", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_PROGRAMA_FILIAL { get; set; }

        /// <summary>
        /// Both links are non-nullable ints, so a row cannot be saved without a program and a
        /// LJV_LOJA.
        /// </summary>
        [Column("ID_FID_PROGRAMA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        [Column("ID_LOJA", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]
        public int ID_LOJA { get; set; }

        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }
    }
}
