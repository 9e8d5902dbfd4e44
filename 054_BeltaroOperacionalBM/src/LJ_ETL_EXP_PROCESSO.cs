/*
 * Maps dbo.LJ_ETL_EXP_PROCESSO, the parent side of the relationship with
 * LJ_ETL_EXP_LOTE_PROCESSAMENTO, holding a description, table name, field text and service
 * identifier as strings.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [AuditAttribute(AuditType.Ignore)]
    [Table("LJ_ETL_EXP_PROCESSO", Schema="dbo")]
    public class LJ_ETL_EXP_PROCESSO
    {
        /// <summary>
        /// Identity key that child rows reference through their own ID_ETL_EXP_PROCESSO column.
        /// </summary>
        [Key]
        [Column("ID_ETL_EXP_PROCESSO", TypeName="int", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_ETL_EXP_PROCESSO { get; set; }

        /// <summary>
        /// Empty strings pass validation but null does not; the same holds for TABELA and
        /// CAMPO_TABELA.
        /// </summary>
        [Column("DESC_PROCESSO", TypeName="varchar", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_PROCESSO { get; set; }

        [Column("TABELA", TypeName="varchar", Order=2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(50)]
        public string TABELA { get; set; }

        [Column("CAMPO_TABELA", TypeName="varchar", Order=3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(500)]
        public string CAMPO_TABELA { get; set; }

        [Column("IDENTIFIC_SERVICE", TypeName="varchar", Order=4)]
        [MaxLength(50)]
        public string IDENTIFIC_SERVICE { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the child's LJ_ETL_EXP_PROCESSO navigation,
        /// so EF builds one relationship rather than two.
        /// </summary>
        [InverseProperty("LJ_ETL_EXP_PROCESSO")]
        public virtual ICollection<LJ_ETL_EXP_LOTE_PROCESSAMENTO> LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA { get; set; }
    }
}
