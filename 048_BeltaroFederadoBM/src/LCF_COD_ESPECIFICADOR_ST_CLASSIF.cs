/*
 * Maps LX_LCF.LCF_COD_ESPECIFICADOR_ST_CLASSIF to an entity that links one
 * LCF_COD_ESPECIFICADOR_ST row, through ID_CEST, to one fiscal classification. The link itself
 * carries an INATIVO flag. Both foreign keys are required, and the empty configuration class
 * leaves the mapping to the attributes. The key is an identity column, so it stays 0 on a new
 * object until SaveChanges brings back the value the database assigned. Nothing in this class
 * stops two rows from linking the same CEST and classification.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    // LCF_COD_ESPECIFICADOR_ST_CLASSIF
    [Audit]
    [Table("LCF_COD_ESPECIFICADOR_ST_CLASSIF", Schema = "LX_LCF")]
    public class LCF_COD_ESPECIFICADOR_ST_CLASSIF
    {
        /// <summary>
        /// ID_COD_ESPECIFICADOR_ST_CLASSIF (Primary key)
        /// </summary>
        [Key]
        [Column("ID_COD_ESPECIFICADOR_ST_CLASSIF", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        public int ID_COD_ESPECIFICADOR_ST_CLASSIF { get; set; }

        /// <summary>
        /// ID_CEST
        /// </summary>
        [Column("ID_CEST", Order = 1, TypeName = "int")]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [ForeignKey("LCF_COD_ESPECIFICADOR_ST")]
        public int ID_CEST { get; set; }

        /// <summary>
        /// ID_CLASSIF_FISCAL
        /// </summary>
        [Column("ID_CLASSIF_FISCAL", Order = 2, TypeName = "smallint")]
        [Required]
        [ForeignKey("LCF_CLASSIF_FISCAL")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; }

        /// <summary>
        /// INATIVO
        /// </summary>
        [Column("INATIVO", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        // Foreign keys
        public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; } // FK_LCF_COD_ESPECIFICADOR_ST_CLASSIF_LCF_COD_ESPECIFICADOR_ST_CLASSIF_CEST
        /// <summary>
        /// This is the navigation for ID_CLASSIF_FISCAL. Because it is virtual, an Entity Framework
        /// proxy can load it lazily.
        /// </summary>
        public virtual LCF_CLASSIF_FISCAL LCF_CLASSIF_FISCAL { get; set; } // FK_LCF_COD_ESPECIFICADOR_ST_CLASSIF_LCF_COD_ESPECIFICADOR_ST_CLASSIF_LCF_CLASSIF_FISCAL
    }

    // LCF_COD_ESPECIFICADOR_ST_CLASSIF
    public class LCF_COD_ESPECIFICADOR_ST_CLASSIFConfiguration : EntityTypeConfiguration<LCF_COD_ESPECIFICADOR_ST_CLASSIF>
    {
    }

}
