/*
 * Maps LX_LNF.LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL. Each row holds a creation date and
 * free text and belongs to one LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL. Many log rows can share
 * the same parent. The configuration class is empty, so the mapping comes from the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
    [Audit()]
    [Table("LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL : Beltaro.Tools.IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key()]
        [Column("ID_LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated (DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Entrada Log Integracao Fiscal")]
        public long ID_LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL { get; set; }
        /// <summary>
        /// This required foreign key points to the integration row, whose key is the same nota id,
        /// so a log row can only be saved after that integration row exists.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 2)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL")]
        public long ID_NOTA_FISCAL_ENTRADA { get; set; }
        [Column("DATA_CRIACAO", TypeName = "datetime", Order = 3)]
        [Required()]
        public DateTime DATA_CRIACAO { get; set; }
        /// <summary>
        /// The column is varchar(max) with no Required attribute, so the text may be null and this
        /// mapping sets no length limit.
        /// </summary>
        [Column("LOG", TypeName = "varchar(max)", Order = 4)]
        public string LOG { get; set; }
    
        public virtual LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL { get; set; }
    }
    
    public class LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL> {
        public LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCALConfiguration() {
        }
    }
}
