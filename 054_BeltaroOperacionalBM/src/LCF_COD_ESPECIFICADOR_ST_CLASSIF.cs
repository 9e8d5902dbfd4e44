/*
 * Maps LX_LCF.LCF_COD_ESPECIFICADOR_ST_CLASSIF, a link row that joins one CEST record to one
 * fiscal classification and carries an active flag.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LCF_COD_ESPECIFICADOR_ST_CLASSIF as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/LCF_COD_ESPECIFICADOR_ST_CLASSIF.cs.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LCF_COD_ESPECIFICADOR_ST_CLASSIF", Schema = "LX_LCF")]
    public partial class LCF_COD_ESPECIFICADOR_ST_CLASSIF
    {
        /// <summary>
        /// Identity key. The pair of ID_CEST and ID_CLASSIF_FISCAL is not a key, so this mapping
        /// does not stop the same pair from being stored twice.
        /// </summary>
        [Key]
        [Column("ID_COD_ESPECIFICADOR_ST_CLASSIF", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        public int ID_COD_ESPECIFICADOR_ST_CLASSIF { get; set; }
        /// <summary>
        /// Required foreign key to the LCF_COD_ESPECIFICADOR_ST navigation below. It is an int
        /// column, while ID_CLASSIF_FISCAL is a smallint.
        /// </summary>
        [Column("ID_CEST", TypeName = "int", Order = 1)]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [ForeignKey("LCF_COD_ESPECIFICADOR_ST")]
        public int ID_CEST { get; set; }
        /// <summary>
        /// A smallint mapped to short, so classification ids stop at 32767.
        /// </summary>
        [Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 2)]
        [Required]
        [ForeignKey("LCF_CLASSIF_FISCAL")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; }
        /// <summary>
        /// Queries that want only active links must filter on INATIVO, because no filter here does
        /// it.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 3)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Both foreign keys are non-nullable, so each link refers to exactly one classification
        /// and one CEST record.
        /// </summary>
        public virtual LCF_CLASSIF_FISCAL LCF_CLASSIF_FISCAL { get; set; }
        public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LCF_COD_ESPECIFICADOR_ST_CLASSIFConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_COD_ESPECIFICADOR_ST_CLASSIF>
    {
        public LCF_COD_ESPECIFICADOR_ST_CLASSIFConfiguration()
        {
        }
    }
}
