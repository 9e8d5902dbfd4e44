/*
 * Maps rows of LX_LCF.LCF_MOTIVO_DESONERACAO to an Entity Framework entity. Each row links to one
 * LCF_IMPOSTO through ID_IMPOSTO, and LCF_IMPOSTO_REGRA rows point back to it. All mapping comes
 * from attributes, so the configuration class adds no rules.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    [AuditAttribute(AuditType.None)]
    [Table("LCF_MOTIVO_DESONERACAO", Schema = "LX_LCF")]
    public class LCF_MOTIVO_DESONERACAO
    {
        /// <summary>
        /// The database does not generate this key, so the caller must set it before insert, and a
        /// duplicate value fails at SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_MOTIVO_DESONERACAO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Modalidade Desoneracao")]
        public System.Int32 ID_MOTIVO_DESONERACAO { get; set; }

        /// <summary>
        /// The ForeignKey name must match the LCF_IMPOSTO navigation property below, or the
        /// relation is not mapped.
        /// </summary>
        [Column("ID_IMPOSTO", Order = 1, TypeName = "smallint")]
        [Required]
        [ForeignKey("LCF_IMPOSTO")]
        [PrecisionAttribute(3)]
        public System.Int16 ID_IMPOSTO { get; set; }

        /// <summary>
        /// Validation rejects null but accepts an empty string, up to 5 characters.
        /// </summary>
        [Column("COD_MOTIVO_DESONERACAO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public System.String COD_MOTIVO_DESONERACAO { get; set; }

        [Column("DESC_MOTIVO_DESONERACAO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public System.String DESC_MOTIVO_DESONERACAO { get; set; }

        #region Navigation properties

        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }

        [InverseProperty("LCF_MOTIVO_DESONERACAO")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

        #endregion
    }

    public class LCF_MOTIVO_DESONERACAOConfiguration : EntityTypeConfiguration<LCF_MOTIVO_DESONERACAO>
    {
        public LCF_MOTIVO_DESONERACAOConfiguration()
        {
        }
    }
}
