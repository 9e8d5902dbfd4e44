/*
 * Maps LX_LCF.LCF_NVE_ESPECIFICACAO to an entity for one coded value of an NVE attribute. Each row
 * belongs to exactly one LCF_NVE_ATRIBUTO through the required ID_NVE_ATRIBUTO and appears in that
 * attribute's LCF_NVE_ESPECIFICACAO_LISTA.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    // LCF_NVE_ESPECIFICACAO
    [Audit]
    [Table("LCF_NVE_ESPECIFICACAO", Schema = "LX_LCF")]
    public class LCF_NVE_ESPECIFICACAO
    {
        [Key]
        [Column("ID_NVE_ESPECIFICACAO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "NVE Especificação")]
        public int ID_NVE_ESPECIFICACAO { get; set; } // ID_NVE_ESPECIFICACAO (Primary key)

        /// <summary>
        /// This is a required int, so every specification needs an existing attribute. When set by
        /// hand, it must hold that attribute's identity value, which the database assigns only when
        /// the attribute is inserted.
        /// </summary>
        [Column("ID_NVE_ATRIBUTO", Order = 1, TypeName = "int")]
        [Required]
        [Display(Name = "NVE Atributo")]
        [ForeignKey("LCF_NVE_ATRIBUTO")]
        public int ID_NVE_ATRIBUTO { get; set; } // ID_NVE_ATRIBUTO

        /// <summary>
        /// Codes are limited to six characters. Validation accepts an empty string but rejects
        /// null.
        /// </summary>
        [Column("COD_NVE_ESPECIFICACAO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_NVE_ESPECIFICACAO { get; set; } // COD_NVE_ESPECIFICACAO

        [Column("DESC_NVE_ESPECIFICACAO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_NVE_ESPECIFICACAO { get; set; } // DESC_NVE_ESPECIFICACAO

        // Foreign keys
        public virtual LCF_NVE_ATRIBUTO LCF_NVE_ATRIBUTO { get; set; } // FK_LCF_NVE_ESPECIFICACAO_LCF_NVE_ATRIBUTO
    }

    // LCF_NVE_ESPECIFICACAO
    public class LCF_NVE_ESPECIFICACAOConfiguration : EntityTypeConfiguration<LCF_NVE_ESPECIFICACAO>
    {
    }

}
