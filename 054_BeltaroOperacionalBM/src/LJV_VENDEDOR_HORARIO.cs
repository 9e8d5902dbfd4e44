/*
 * Maps LJV_VENDEDOR_HORARIO rows. Each row is tied by a required ID_VENDEDOR to one LJV_VENDEDOR
 * and is reached from that side through LJV_VENDEDOR_HORARIO_LISTA. All mapping comes from the
 * attributes, because the configuration class's constructor is empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.No)]
    [Table("LJV_VENDEDOR_HORARIO", Schema = "LX_LJV")]
    public class LJV_VENDEDOR_HORARIO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_VENDEDOR_HORARIO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_VENDEDOR_HORARIO { get; set; }

        [Column("ID_VENDEDOR", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("LJV_VENDEDOR")]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        /// <summary>
        /// tinyint maps to byte, so values are limited to 0 through 255.
        /// </summary>
        [Column("DIA_TRABALHO", Order = 3, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        public byte DIA_TRABALHO { get; set; }

        /// <summary>
        /// Non-nullable and stored as SQL Server datetime, which starts in year 1753, so leaving
        /// the default DateTime (year 1) here makes the save fail; HORA_FIM has the same limit.
        /// </summary>
        [Column("HORA_INICIO", Order = 4, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime HORA_INICIO { get; set; }

        [Column("HORA_FIM", Order = 5, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime HORA_FIM { get; set; }

        public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }

    }
	
    public class LJV_VENDEDOR_HORARIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_VENDEDOR_HORARIO>
    {
        public LJV_VENDEDOR_HORARIOConfiguration()
        {
        }
    }
}
