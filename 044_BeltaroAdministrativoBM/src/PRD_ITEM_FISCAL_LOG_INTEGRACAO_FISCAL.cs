/*
 * Maps LX_PRD.PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL. Each row holds a creation date and free text
 * and belongs to one PRD_ITEM_FISCAL_INTEGRACAO_FISCAL, which may own many log rows. The
 * configuration class is empty, so the attributes define the mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
    [Audit()]
    [Table("PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL", Schema = "LX_PRD")]
    public class PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL : Beltaro.Tools.IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key()]
        [Column("ID_PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated (DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Prd Item Fiscal Log Integracao Fiscal")]
        public long ID_PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL { get; set; }
        /// <summary>
        /// This int matches the parent's int key. Because it is required, the
        /// PRD_ITEM_FISCAL_INTEGRACAO_FISCAL row must exist before a log row is saved.
        /// </summary>
        [Column("ID_ITEM_FISCAL", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Prd Item Fiscal")]
        [ForeignKey("PRD_ITEM_FISCAL_INTEGRACAO_FISCAL")]
        public int ID_ITEM_FISCAL { get; set; }
        [Column("DATA_CRIACAO", TypeName = "datetime", Order = 3)]
        [Required()]
        public DateTime DATA_CRIACAO { get; set; }
        /// <summary>
        /// The text may be null and has no length limit from this mapping.
        /// </summary>
        [Column("LOG", TypeName = "varchar(max)", Order = 4)]
        public string LOG { get; set; }
    
        public virtual PRD_ITEM_FISCAL_INTEGRACAO_FISCAL PRD_ITEM_FISCAL_INTEGRACAO_FISCAL { get; set; }
    }
    
    public class PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL> {
        public PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCALConfiguration() {
        }
    }
}
