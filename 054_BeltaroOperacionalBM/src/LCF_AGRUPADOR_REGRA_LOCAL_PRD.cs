/*
 * Maps the LX_LCF.LCF_AGRUPADOR_REGRA_LOCAL_PRD table, which links an LCF_AGRUPADOR_REGRA_LOCAL to
 * a PRD_SKU_PRODUTO row within a TBC_GRUPO_ECONOMICO. Each link is a required int foreign key
 * paired with its navigation property, and the database generates the row key. The class carries
 * the Audit attribute, and the configuration adds no fluent rules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("LCF_AGRUPADOR_REGRA_LOCAL_PRD", Schema = "LX_LCF")]
    public class LCF_AGRUPADOR_REGRA_LOCAL_PRD : IBeltaro, IGpecon
    {
        [Key]
        [Column("ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Agrupador Regra Local Prd")]
        public Int32 ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD { get; set; }

        [Column("ID_LCF_AGRUPADOR_REGRA_LOCAL", Order = 1, TypeName = "int")]
        [Required]
        [Display(Name = "Id Lcf Agrupador Regra Local")]
        [ForeignKey("LCF_AGRUPADOR_REGRA_LOCAL")]
        public Int32 ID_LCF_AGRUPADOR_REGRA_LOCAL { get; set; }

        /// <summary>
        /// ID_BELTARO is not generated by the database and has no relationship, so its value comes
        /// from the caller before the row is saved.
        /// </summary>
        [Column("ID_BELTARO", Order = 2, TypeName = "int")]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// The ForeignKey strings name the navigation properties below, so renaming a navigation
        /// without updating its string breaks the mapping.
        /// </summary>
        [Column("ID_SKU", Order = 3, TypeName = "int")]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public Int32 ID_SKU { get; set; }

        [Column("ID_GPECON", Order = 4, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public Int32 ID_GPECON { get; set; }

        /// <summary>
        /// All three navigations are required, since their keys are non-nullable ints.
        /// </summary>
        public virtual LCF_AGRUPADOR_REGRA_LOCAL LCF_AGRUPADOR_REGRA_LOCAL { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
    }

    public class LCF_AGRUPADOR_REGRA_LOCAL_PRDConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_LOCAL_PRD>
    {
        public LCF_AGRUPADOR_REGRA_LOCAL_PRDConfiguration()
        {
        }
    }
}
