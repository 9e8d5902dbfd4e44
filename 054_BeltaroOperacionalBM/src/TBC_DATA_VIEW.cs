/*
 * Maps LX_TBC.TBC_DATA_VIEW rows. Each row splits a date into year, month and day integers, with a
 * leap-year flag and the full datetime. It has no relationships, no ID_BELTARO column and no
 * fluent configuration.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("TBC_DATA_VIEW", Schema = "LX_TBC")]
    [AuditAttribute(AuditType.None)]
    public class TBC_DATA_VIEW
    {
        [Key]
        [Column("ID_TBC_DATA_VIEW", Order = 0, TypeName = "int")]
        [Required]
        [Display(Name = "Id Tbc Data View")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_TBC_DATA_VIEW { get; set; }

        /// <summary>
        /// ANO, BISSEXTO and DATA are nullable, while MES and DIA are required. A row may therefore
        /// carry a month and day with no year, for example MES 2 and DIA 29 with ANO null.
        /// </summary>
        [Column("ANO", Order = 1, TypeName = "int")]
        [Precision(10)]
        public int? ANO { get; set; }

        [Column("MES", Order = 2, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int MES { get; set; }

        [Column("DIA", Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int DIA { get; set; }

        [Column("BISSEXTO", Order = 4, TypeName = "bit")]
        [Precision(1)]
        public bool? BISSEXTO { get; set; }

        [Column("DATA", Order = 5, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA { get; set; }

    }

    public class TBC_DATA_VIEWConfiguration : EntityTypeConfiguration<TBC_DATA_VIEW>
    {
        public TBC_DATA_VIEWConfiguration()
        {
        }
    }

}
