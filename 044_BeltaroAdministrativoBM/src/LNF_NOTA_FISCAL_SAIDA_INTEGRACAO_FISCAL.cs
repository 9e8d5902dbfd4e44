/*
 * Maps LX_LNF.LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL. Its key is also the id of an
 * LNF_NOTA_FISCAL_SAIDA, so each of those records has at most one row here. A row holds the
 * request and processing dates, CHAVE and a status. Its
 * LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL rows refer back to it through the same id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
    [Audit()]
    [Table("LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL : Beltaro.Tools.IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// DatabaseGeneratedOption.None means the caller supplies this value before insert. It must
        /// match an existing LNF_NOTA_FISCAL_SAIDA, and reusing an id fails on the key.
        /// </summary>
        [Key()]
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated (DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long ID_NOTA_FISCAL_SAIDA { get; set; }
        [Column("DATA_SOLICITACAO", TypeName = "datetime", Order = 2)]
        [Required()]
        public DateTime DATA_SOLICITACAO { get; set; }
        /// <summary>
        /// The value may be an empty string but not null, and validation rejects anything over 255
        /// characters.
        /// </summary>
        [Column("CHAVE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(255)]
        public string CHAVE { get; set; }
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 4)]
        public Nullable<DateTime> DATA_PROCESSAMENTO { get; set; }
        /// <summary>
        /// Mapping allows any smallint from -32768 to 32767; this class does not restrict which
        /// status codes are used.
        /// </summary>
        [Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 5)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
        public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
    
        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
    
        [InverseProperty("LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL")]
        public virtual ICollection<LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL_LISTA { get; set; }
    }
    
    public class LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL> {
        public LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCALConfiguration() {
        }
    }
}
