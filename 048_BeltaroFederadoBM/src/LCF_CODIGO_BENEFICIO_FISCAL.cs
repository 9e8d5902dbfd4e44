/*
 * Maps LX_LCF.LCF_CODIGO_BENEFICIO_FISCAL to an entity holding a benefit code, its description, an
 * optional validity window and an optional federation unit. Tax rules in LCF_IMPOSTO_REGRA
 * reference it. The InverseProperty collection lets a loaded benefit reach those rules through
 * their LCF_CODIGO_BENEFICIO_FISCAL navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    // LCF_CODIGO_BENEFICIO_FISCAL
    [Audit]
    [Table("LCF_CODIGO_BENEFICIO_FISCAL", Schema = "LX_LCF")]
    public class LCF_CODIGO_BENEFICIO_FISCAL
    {
        [Key]
        [Column("ID_CODIGO_BENEFICIO_FISCAL", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Codigo Beneficio Fiscal")]
        public int ID_CODIGO_BENEFICIO_FISCAL { get; set; } // ID_CODIGO_BENEFICIO_FISCAL (Primary key)

        [Column("COD_BENEFICIO_FISCAL", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string COD_BENEFICIO_FISCAL { get; set; } // COD_BENEFICIO_FISCAL

        [Column("DESC_BENEFICIO_FISCAL", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(350)]
        public string DESC_BENEFICIO_FISCAL { get; set; } // DESC_BENEFICIO_FISCAL

        /// <summary>
        /// The two bounds of the window are nullable and independent of each other. A row may carry
        /// a start with no end, an end with no start, or neither.
        /// </summary>
        [Column("DATA_INICIO", Order = 3, TypeName = "datetime")]
        public DateTime? DATA_INICIO { get; set; } // DATA_INICIO

        [Column("DATA_FINAL", Order = 4, TypeName = "datetime")]
        public DateTime? DATA_FINAL { get; set; } // DATA_FINAL

        /// <summary>
        /// Because this is nullable, the federation unit is optional. A benefit whose ID_UF is null
        /// has no GEO_UNIDADE_FEDERACAO to load.
        /// </summary>
        [Column("ID_UF", Order = 5, TypeName = "smallint")]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public short? ID_UF { get; set; } // ID_UF

        // Foreign keys
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; } // FK_LCF_CODIGO_BENEFICIO_FISCAL_GEO_UNIDADE_FEDERACAO

        // Reverse navigation
        [InverseProperty("LCF_CODIGO_BENEFICIO_FISCAL")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; } // LCF_IMPOSTO_REGRA.FK_LCF_IMPOSTO_REGRA_LCF_CODIGO_BENEFICIO_FISCAL
    }

    // LCF_CODIGO_BENEFICIO_FISCAL
    public class LCF_CODIGO_BENEFICIO_FISCALConfiguration : EntityTypeConfiguration<LCF_CODIGO_BENEFICIO_FISCAL>
    {
    }

}
