/*
 * Maps the LX_LCF.LCF_CFOP_OPERACAO_ENTRADA table for Entity Framework. Each row links one CFOP to
 * one operation purpose and carries a description. The configuration class is empty, so the
 * attributes alone define the mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    // LCF_CFOP_OPERACAO_ENTRADA
    [Audit]
    [Table("LCF_CFOP_OPERACAO_ENTRADA", Schema = "LX_LCF")]
    public class LCF_CFOP_OPERACAO_ENTRADA
    {
        /// <summary>
        /// The database does not generate this key, so the caller must assign a unique id before
        /// inserting a row.
        /// </summary>
        [Key]
        [Column("ID_CFOP_OPERACAO_ENTRADA", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Cfop Operacao Entrada")]
        public int ID_CFOP_OPERACAO_ENTRADA { get; set; } // ID_CFOP_OPERACAO_ENTRADA (Primary key)

        /// <summary>
        /// Holds the smallint key of LCF_CODIGO_FISCAL_OPERACAO, which the ForeignKey attribute
        /// ties to the navigation property of that name.
        /// </summary>
        [Column("ID_CFOP", Order = 1, TypeName = "smallint")]
        [Required]
        [ForeignKey("LCF_CODIGO_FISCAL_OPERACAO")]
        [Precision(10)]
        public short ID_CFOP { get; set; } // ID_CFOP

        [Column("ID_OPERACAO_FINALIDADE", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public int ID_OPERACAO_FINALIDADE { get; set; } // ID_OPERACAO_FINALIDADE

        /// <summary>
        /// The property name differs from its column name, DESC_CFOP. An empty string passes
        /// validation but null does not, and the value may have at most 60 characters.
        /// </summary>
        [Column("DESC_CFOP", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_CFOP_OPERACAO_ENTRADA { get; set; } // DESC_CFOP_OPERACAO_ENTRADA

        // Foreign keys
        public virtual LCF_CODIGO_FISCAL_OPERACAO LCF_CODIGO_FISCAL_OPERACAO { get; set; } // FK_LCF_CFOP_OPERACAO_ENTRADA_LCF_CODIGO_FISCAL_OPERACAO
        /// <summary>
        /// This is the navigation property for ID_OPERACAO_FINALIDADE, which the ForeignKey
        /// attribute on that column names.
        /// </summary>
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; } // FK_LCF_CFOP_OPERACAO_ENTRADA_LCF_OPERACAO_FINALIDADE
    }

    // LCF_CFOP_OPERACAO_ENTRADA
    public class LCF_CFOP_OPERACAO_ENTRADAConfiguration : EntityTypeConfiguration<LCF_CFOP_OPERACAO_ENTRADA>
    {
    }
}
