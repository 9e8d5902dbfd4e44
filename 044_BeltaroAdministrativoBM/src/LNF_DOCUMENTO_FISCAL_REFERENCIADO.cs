/*
 * Maps rows of LX_LNF.LNF_DOCUMENTO_FISCAL_REFERENCIADO, each with a bigint identity key and
 * CHAVE_ACESSO_NF. It also exposes the LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO rows that point back
 * to it. The configuration class is empty, so the attributes define the mapping.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
    [Audit()]
    [Table("LNF_DOCUMENTO_FISCAL_REFERENCIADO", Schema = "LX_LNF")]
    public class LNF_DOCUMENTO_FISCAL_REFERENCIADO : Beltaro.Tools.IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key()]
        [Column("ID_DOCUMENTO_FISCAL_REFERENCIADO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated (DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_DOCUMENTO_FISCAL_REFERENCIADO { get; set; }
        /// <summary>
        /// The value is optional, since no Required attribute is present, and validation rejects
        /// strings longer than 50 characters.
        /// </summary>
        [Column("CHAVE_ACESSO_NF", TypeName = "varchar", Order = 2)]
        [MaxLength(50)]
        public string CHAVE_ACESSO_NF { get; set; }
    
        /// <summary>
        /// InverseProperty pairs this collection with the item's LNF_DOCUMENTO_FISCAL_REFERENCIADO
        /// navigation, so EF builds one relationship instead of two.
        /// </summary>
        [InverseProperty("LNF_DOCUMENTO_FISCAL_REFERENCIADO")]
        public virtual System.Collections.Generic.ICollection<LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO> LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO_LISTA { get; set; }
    }
    
    public class LNF_DOCUMENTO_FISCAL_REFERENCIADOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_DOCUMENTO_FISCAL_REFERENCIADO> {
        public LNF_DOCUMENTO_FISCAL_REFERENCIADOConfiguration() {
        }
    }
}
