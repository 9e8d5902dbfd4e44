/*
 * Maps LX_LCF.LCF_NVE_ATRIBUTO to an entity that describes one attribute of a fiscal
 * classification with a position, a short acronym and a description. Each attribute owns the
 * LCF_NVE_ESPECIFICACAO rows whose ID_NVE_ATRIBUTO points at it, and these are reachable through
 * LCF_NVE_ESPECIFICACAO_LISTA.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    // LCF_NVE_ATRIBUTO
    [Audit]
    [Table("LCF_NVE_ATRIBUTO", Schema = "LX_LCF")]
    public class LCF_NVE_ATRIBUTO
    {
        /// <summary>
        /// The database generates this key, so the value is 0 on a new object until SaveChanges
        /// brings back the assigned key.
        /// </summary>
        [Key]
        [Column("ID_NVE_ATRIBUTO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "NVE Atributo")]
        public int ID_NVE_ATRIBUTO { get; set; } // ID_NVE_ATRIBUTO (Primary key)

        [Column("ID_CLASSIF_FISCAL", Order = 1, TypeName = "smallint")]
        [Required]
        [ForeignKey("LCF_CLASSIFICACAO_FISCAL")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; } // ID_CLASSIF_FISCAL

        /// <summary>
        /// The position is a smallint. Nothing in the entity keeps values unique or contiguous
        /// within a classification.
        /// </summary>
        [Column("ORDEM_NVE_ATRIBUTO", Order = 2, TypeName = "smallint")]
        [Required]
        public short ORDEM_NVE_ATRIBUTO { get; set; } // ORDEM_NVE_ATRIBUTO

        /// <summary>
        /// Holds at most three characters. Validation accepts an empty string but rejects null.
        /// </summary>
        [Column("SIGLA_NVE_ATRIBUTO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3)]
        public string SIGLA_NVE_ATRIBUTO { get; set; } // SIGLA_NVE_ATRIBUTO

        [Column("DESC_NVE_ATRIBUTO", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_NVE_ATRIBUTO { get; set; } // DESC_NVE_ATRIBUTO

        // Foreign keys
        public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; } // FK_LCF_NVE_ATRIBUTO_LCF_CLASSIFICACAO_FISCAL

        // Reverse navigation
        [InverseProperty("LCF_NVE_ATRIBUTO")]
        public virtual ICollection<LCF_NVE_ESPECIFICACAO> LCF_NVE_ESPECIFICACAO_LISTA { get; set; } // LCF_NVE_ESPECIFICACAO.FK_LCF_NVE_ESPECIFICACAO_LCF_NVE_ATRIBUTO
    }

    // LCF_NVE_ATRIBUTO
    public class LCF_NVE_ATRIBUTOConfiguration : EntityTypeConfiguration<LCF_NVE_ATRIBUTO>
    {
    }

}
