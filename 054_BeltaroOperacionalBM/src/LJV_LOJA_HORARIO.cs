/*
 * Maps rows of LX_LJV.LJV_LOJA_HORARIO: for a store, a day code with a start and an end time. Each
 * row belongs to exactly one store through ID_LOJA.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_LOJA_HORARIO; its columns are the ones the store opening hours screen (LjvLojaHorario) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_LOJA_HORARIO", Schema = "LX_LJV")]
    public partial class LJV_LOJA_HORARIO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key, assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_LOJA_HORARIO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_LOJA_HORARIO { get; set; }
        /// <summary>
        /// Required and tied to the LJV_LOJA navigation below by [ForeignKey].
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }
        /// <summary>
        /// A tinyint, so values are limited to the byte range 0 to 255.
        /// </summary>
        [Column("DIA_FUNCIONAMENTO", TypeName = "tinyint", Order = 3)]
        [Required]
        [Precision(3)]
        public byte DIA_FUNCIONAMENTO { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, which a datetime column can't store. Both
        /// times must therefore be set before saving.
        /// </summary>
        [Column("HORA_INICIO", TypeName = "datetime", Order = 4)]
        [Required]
        public DateTime HORA_INICIO { get; set; }
        [Column("HORA_FIM", TypeName = "datetime", Order = 5)]
        [Required]
        public DateTime HORA_FIM { get; set; }

        /// <summary>
        /// Virtual so Entity Framework can lazy-load the store through a proxy when that is
        /// enabled.
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_LOJA_HORARIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LOJA_HORARIO>
    {
        public LJV_LOJA_HORARIOConfiguration()
        {
        }
    }
}
