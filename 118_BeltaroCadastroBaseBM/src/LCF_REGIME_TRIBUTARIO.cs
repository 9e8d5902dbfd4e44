/*
 * Maps a tax regime row of LX_LCF.LCF_REGIME_TRIBUTARIO. Each regime belongs to one country and is
 * joined to GEO_PAIS through ID_PAIS.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table LCF_REGIME_TRIBUTARIO as the operational model sees it; columns follow 048_BeltaroFederadoBM/src/LCF_REGIME_TRIBUTARIO.cs.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LCF_REGIME_TRIBUTARIO", Schema = "LX_LCF")]
    public partial class LCF_REGIME_TRIBUTARIO
    {
        /// <summary>
        /// The caller assigns this smallint key, since the database does not generate it. A new row
        /// needs a distinct value before insert.
        /// </summary>
        [Key]
        [Required]
        [Column("ID_REGIME_TRIBUTARIO", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        public short ID_REGIME_TRIBUTARIO { get; set; }
        [Required]
        [Column("ID_PAIS", Order = 1, TypeName = "smallint")]
        [Precision(5)]
        [ForeignKey("GEO_PAIS")]
        public short ID_PAIS { get; set; }
        /// <summary>
        /// The three text columns accept empty strings but not null. The code and description hold
        /// up to 5 and 60 characters.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column("COD_REGIME_TRIBUTACAO", Order = 2, TypeName = "varchar")]
        [MaxLength(5)]
        public string COD_REGIME_TRIBUTACAO { get; set; }
        [Required(AllowEmptyStrings=true)]
        [Column("DESC_REGIME_TRIBUTACAO", Order = 3, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_REGIME_TRIBUTACAO { get; set; }
        /// <summary>
        /// Single char column. Validation rejects anything longer than one character, so a
        /// two-letter code fails before it reaches the database.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column("COD_REG_TRIB_NFE", Order = 4, TypeName = "char")]
        [MaxLength(1)]
        public string COD_REG_TRIB_NFE { get; set; }
        [Required]
        [Column("INATIVO", Order = 5, TypeName = "bit")]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual GEO_PAIS GEO_PAIS { get; set; }
    }
}
