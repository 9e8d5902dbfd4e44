/*
 * Maps a link table in which each row joins one TBC_GRUPO_ECONOMICO to one LCF_OPERACAO_FINALIDADE
 * and also stores an ID_BELTARO.
 */
namespace Beltaro.Operacional.BM
{
    #region

    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #endregion

    [Audit(AuditType.None)]
    [Table("LNF_OPERACAO_FILTRO", Schema = "LX_LNF")]
    public class LNF_OPERACAO_FILTRO : IBeltaro, IGpecon
    {
        /// <summary>
        /// This is the first column but not the key. ID_OPERACAO_FILTRO at Order 1 is the sole
        /// primary key, so ID_BELTARO may repeat across rows.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_OPERACAO_FILTRO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_OPERACAO_FILTRO { get; set; }

        /// <summary>
        /// Both foreign keys are non-nullable ints, so each row needs both referenced rows to
        /// exist. Setting a navigation instead of the id lets EF fill the id on save.
        /// </summary>
        [Column("ID_GPECON", TypeName = "int", Order = 2)]
        [Precision(10)]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        public int ID_GPECON { get; set; }

        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 3)]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        [Required]
        public int ID_OPERACAO_FINALIDADE { get; set; }

        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
    }

    #region EntityTypeConfigurations
    
    public class LNF_OPERACAO_FILTROConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_OPERACAO_FILTRO>
    {
        public LNF_OPERACAO_FILTROConfiguration()
        {
        }
    }
    #endregion

    #region Mapping
    #endregion
}
