/*
 * Maps rows of LX_LNF.LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO, each optionally tied to one
 * LNF_DOCUMENTO_FISCAL_REFERENCIADO and one LNF_NOTA_FISCAL_ITEM_SAIDA. This type is the element
 * type of the LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO_LISTA collection on
 * LNF_DOCUMENTO_FISCAL_REFERENCIADO. Its configuration class is empty, so the attributes alone
 * define the mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
    [Audit()]
    [Table("LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO", Schema = "LX_LNF")]
    public class LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO : Beltaro.Tools.IBeltaro {
        /// <summary>
        /// Like every entity here, ID_BELTARO is required and sits first in the column order ahead
        /// of the identity key.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// This is a bigint identity key, filled by the database on insert and then read back into
        /// this property.
        /// </summary>
        [Key()]
        [Column("ID_DOCUMENTO_FISCAL_ITEM_REFERENCIADO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated (DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_DOCUMENTO_FISCAL_ITEM_REFERENCIADO { get; set; }
        /// <summary>
        /// Both foreign keys are nullable, so a row can be saved with either parent, with both, or
        /// with neither. A null value here leaves the matching navigation property null.
        /// </summary>
        [Column("ID_DOCUMENTO_FISCAL_REFERENCIADO", TypeName = "bigint", Order = 2)]
        [ForeignKey("LNF_DOCUMENTO_FISCAL_REFERENCIADO")]
        [Precision(19)]
        public long? ID_DOCUMENTO_FISCAL_REFERENCIADO { get; set; }
        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName = "bigint", Order = 3)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
        [Precision(19)]
        public long? ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }
        /// <summary>
        /// This is a nullable int with no other constraint, so the mapping does not prevent
        /// duplicate or missing sequence numbers.
        /// </summary>
        [Column("ITEM_SEQUENCIA", TypeName = "int", Order = 4)]
        [Precision(10)]
        public int? ITEM_SEQUENCIA { get; set; }
    
        public virtual LNF_DOCUMENTO_FISCAL_REFERENCIADO LNF_DOCUMENTO_FISCAL_REFERENCIADO { get; set; }
        public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA { get; set; }
    }
    
    public class LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO> {
        public LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADOConfiguration() {
        }
    }
}
