/*
 * Maps a fiscal indicator row of LX_LCF.LCF_INDICADOR_FISCAL_PFJ. Each indicator belongs to one
 * country through ID_PAIS.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table LCF_INDICADOR_FISCAL_PFJ as the operational model sees it; columns follow 048_BeltaroFederadoBM/src/LCF_INDICADOR_FISCAL_PFJ.cs.
    /// </summary>
    [Audit(AuditType.Full)]
    [Table("LCF_INDICADOR_FISCAL_PFJ", Schema = "LX_LCF")]
    public partial class LCF_INDICADOR_FISCAL_PFJ
    {
        /// <summary>
        /// The caller supplies this smallint key because the database does not generate it. Values
        /// must fit in a short, from -32768 to 32767.
        /// </summary>
        [Key]
        [Column("ID_INDICADOR_FISCAL_PFJ", TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public short ID_INDICADOR_FISCAL_PFJ { get; set; }
        [Column("ID_PAIS", TypeName = "smallint", Order = 1)]
        [Required]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public short ID_PAIS { get; set; }
        /// <summary>
        /// The description holds up to 60 characters. An empty string passes validation but null
        /// does not.
        /// </summary>
        [Column("DESC_INDICADOR_FISCAL_PFJ", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_INDICADOR_FISCAL_PFJ { get; set; }
        /// <summary>
        /// This varchar(max) column has neither MaxLength nor Required, so it may be null or of any
        /// length.
        /// </summary>
        [Column("OBS_INDICADOR_FISCAL_PFJ", TypeName = "varchar(max)", Order = 3)]
        public string OBS_INDICADOR_FISCAL_PFJ { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual GEO_PAIS GEO_PAIS { get; set; }
    }
}
