/*
 * Maps one row of LX_LCF.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL to an Entity Framework 6 entity.
 * Each row ties an INDICA_PRINCIPAL flag to one required LCF_COD_ESPECIFICADOR_ST_CLASSIF through
 * ID_COD_ESPECIFICADOR_ST_CLASSIF. It declares no child collections, and its configuration class
 * adds no rules.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL", Schema = "LX_LCF")]
    public class LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// This is an identity key, so the database fills it on insert. The Display attribute only
        /// sets the label used in UI and validation messages.
        /// </summary>
        [Key]
        [Column("ID_LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St Classif Local")]
        public int ID_LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL { get; set; }

        [Column("ID_COD_ESPECIFICADOR_ST_CLASSIF", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [ForeignKey("LCF_COD_ESPECIFICADOR_ST_CLASSIF")]
        public int ID_COD_ESPECIFICADOR_ST_CLASSIF { get; set; }

        /// <summary>
        /// Defaults to false. Nothing in this mapping limits how many rows for one
        /// LCF_COD_ESPECIFICADOR_ST_CLASSIF may have it set.
        /// </summary>
        [Column("INDICA_PRINCIPAL", TypeName = "bit", Order = 3)]
        [Required]
        [Precision(1)]
        public bool INDICA_PRINCIPAL { get; set; }

        #endregion

        #region Relationships
        public virtual LCF_COD_ESPECIFICADOR_ST_CLASSIF LCF_COD_ESPECIFICADOR_ST_CLASSIF { get; set; }

        #endregion
    }
    public class LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCALConfiguration : EntityTypeConfiguration<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL>
    {
        public LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCALConfiguration()
        {
        }
    }
}
