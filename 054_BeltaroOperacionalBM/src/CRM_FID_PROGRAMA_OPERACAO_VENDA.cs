/*
 * Maps LX_CRM.CRM_FID_PROGRAMA_OPERACAO_VENDA, keyed by the OPERACAO_VENDA code together with
 * ID_FID_PROGRAMA, so each code appears at most once per program. Each row also carries an
 * optional EVENTO_GERADO byte.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.None)]
    [Table("CRM_FID_PROGRAMA_OPERACAO_VENDA", Schema = "LX_CRM")]
    public class CRM_FID_PROGRAMA_OPERACAO_VENDA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// This key is varchar text of up to 3 characters that the caller supplies. Validation
        /// accepts an empty string but not null.
        /// </summary>
        [Key]
        [Column("OPERACAO_VENDA", TypeName = "varchar", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3)]
        public string OPERACAO_VENDA { get; set; }

        [Key]
        [Column("ID_FID_PROGRAMA", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        /// <summary>
        /// This is a nullable tinyint, so it holds either null or a value from 0 to 255.
        /// </summary>
        [Column("EVENTO_GERADO", TypeName = "tinyint", Order = 3)]
        [Precision(3)]
        public byte? EVENTO_GERADO { get; set; }

        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }
    }
}
