/*
 * Maps LX_PRD.PRD_ITEM_FISCAL_INTEGRACAO_FISCAL. Its int key is also the id of a PRD_ITEM_FISCAL,
 * so each of those records has at most one row here. A row holds the request and processing dates,
 * CHAVE and a status. The PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL rows keyed by the same id hang off
 * this row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
    [Audit()]
    [Table("PRD_ITEM_FISCAL_INTEGRACAO_FISCAL", Schema = "LX_PRD")]
    public class PRD_ITEM_FISCAL_INTEGRACAO_FISCAL : Beltaro.Tools.IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database does not generate this value. Before saving, the caller must set the id of
        /// an existing PRD_ITEM_FISCAL or set the navigation property, and a repeated id breaks the
        /// key.
        /// </summary>
        [Key()]
        [Column("ID_ITEM_FISCAL", TypeName = "int", Order = 1)]
        [DatabaseGenerated (DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Prd Item Fiscal")]
        [ForeignKey("PRD_ITEM_FISCAL")]
        public int ID_ITEM_FISCAL { get; set; }
        [Column("DATA_SOLICITACAO", TypeName = "datetime", Order = 2)]
        [Required()]
        public DateTime DATA_SOLICITACAO { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings means null fails validation but an empty string passes.
        /// </summary>
        [Column("CHAVE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(255)]
        public string CHAVE { get; set; }
        /// <summary>
        /// This date is nullable, so a row is valid with only DATA_SOLICITACAO set.
        /// </summary>
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 4)]
        public Nullable<DateTime> DATA_PROCESSAMENTO { get; set; }
        [Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 5)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
        public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
    
        public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
    
        [InverseProperty("PRD_ITEM_FISCAL_INTEGRACAO_FISCAL")]
        public virtual ICollection<PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL> PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL_LISTA { get; set; }
    }
    
    public class PRD_ITEM_FISCAL_INTEGRACAO_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_ITEM_FISCAL_INTEGRACAO_FISCAL> {
        public PRD_ITEM_FISCAL_INTEGRACAO_FISCALConfiguration() {
        }
    }
}
