/*
 * EF entity for LX_LNF.LNF_OPERACAO_FILTRO that pairs an ID_GPECON with an ID_OPERACAO_FINALIDADE.
 * Both are required ints whose ForeignKey attributes point at the TBC_GRUPO_ECONOMICO and
 * LCF_OPERACAO_FINALIDADE navigation properties, so each row can load its related records.
 * ID_BELTARO is a plain required column and is not part of the key.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("LNF_OPERACAO_FILTRO", Schema = "LX_LNF")]
    public class LNF_OPERACAO_FILTRO : IBeltaro, IGpecon
    {
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// This is the only key, and the database generates it on insert.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO_FILTRO", TypeName="int", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_OPERACAO_FILTRO { get; set; }

        [Column("ID_GPECON", TypeName="int", Order=2)]
        [Precision(10)]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        public int ID_GPECON { get; set; }

        [Column("ID_OPERACAO_FINALIDADE", TypeName="int", Order=3)]
        [Required]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public int ID_OPERACAO_FINALIDADE { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
    }
}
