/*
 * Maps LX_LNF.LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL. Its key is also the id of an
 * LNF_NOTA_FISCAL_ENTRADA, so each of those records has at most one row here. A row holds the
 * request and processing dates, CHAVE and a status. It also owns the
 * LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL rows that carry the same id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
    [Audit()]
    [Table("LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL : Beltaro.Tools.IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database does not generate this value. Before saving, the caller must set the id of
        /// an existing LNF_NOTA_FISCAL_ENTRADA or set the navigation property. A second row with
        /// the same id violates the key.
        /// </summary>
        [Key()]
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated (DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public long ID_NOTA_FISCAL_ENTRADA { get; set; }
        [Column("DATA_SOLICITACAO", TypeName = "datetime", Order = 2)]
        [Required()]
        public DateTime DATA_SOLICITACAO { get; set; }
        /// <summary>
        /// AllowEmptyStrings makes validation accept an empty string while still rejecting null.
        /// </summary>
        [Column("CHAVE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(255)]
        public string CHAVE { get; set; }
        /// <summary>
        /// Unlike DATA_SOLICITACAO, this date is nullable, so a row can be saved with only the
        /// request date filled.
        /// </summary>
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 4)]
        public Nullable<DateTime> DATA_PROCESSAMENTO { get; set; }
        [Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 5)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
        public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
    
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
    
        [InverseProperty("LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL")]
        public virtual ICollection<LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL_LISTA { get; set; }
    }
    
    public class LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL> {
        public LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCALConfiguration() {
        }
    }
}
