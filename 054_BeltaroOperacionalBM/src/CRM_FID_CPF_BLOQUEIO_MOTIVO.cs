/*
 * Maps one row of LX_CRM.CRM_FID_CPF_BLOQUEIO_MOTIVO to an Entity Framework 6 entity. Each row
 * belongs to exactly one CRM_FID_CPF_BLOQUEIO and may also point at a
 * CRM_FID_CPF_DESBLOQUEIO_MOTIVO. It carries its own LX_TIPO_BLOQUEIO code, creation and change
 * dates, and an automatic-blocking flag. The parent's MOTIVO collection is the other end of the
 * ID_FID_CPF_BLOQUEIO link.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("CRM_FID_CPF_BLOQUEIO_MOTIVO", Schema = "LX_CRM")]
    public class CRM_FID_CPF_BLOQUEIO_MOTIVO : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_FID_CPF_BLOQUEIO_MOTIVO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_FID_CPF_BLOQUEIO_MOTIVO { get; set; }

        [Column("ID_FID_CPF_BLOQUEIO", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_CPF_BLOQUEIO")]
        [Precision(10)]
        public int ID_FID_CPF_BLOQUEIO { get; set; }

        /// <summary>
        /// The int? type makes this link optional. Null stores NULL and leaves the
        /// CRM_FID_CPF_DESBLOQUEIO_MOTIVO navigation empty, while a non-null value must match an
        /// existing row.
        /// </summary>
        [Column("ID_FID_CPF_DESBLOQUEIO_MOTIVO", TypeName = "int", Order = 3)]
        [ForeignKey("CRM_FID_CPF_DESBLOQUEIO_MOTIVO")]
        [Precision(10)]
        public int? ID_FID_CPF_DESBLOQUEIO_MOTIVO { get; set; }

        [Column("LX_TIPO_BLOQUEIO", TypeName = "tinyint", Order = 4)]
        [Required]
        [Precision(3)]
        public byte LX_TIPO_BLOQUEIO { get; set; }

        [Column("DATA_CADASTRO", TypeName = "datetime", Order = 5)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_CADASTRO { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so each must be set before saving. Nothing in this mapping
        /// updates DATA_ALTERACAO when the row changes.
        /// </summary>
        [Column("DATA_ALTERACAO", TypeName = "datetime", Order = 6)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ALTERACAO { get; set; }

        [Column("INDICA_PERMITE_BLOQUEIO_AUTOMATICO", TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INDICA_PERMITE_BLOQUEIO_AUTOMATICO { get; set; }

        #endregion

        #region Relationships
        public virtual CRM_FID_CPF_BLOQUEIO CRM_FID_CPF_BLOQUEIO { get; set; }
        public virtual CRM_FID_CPF_DESBLOQUEIO_MOTIVO CRM_FID_CPF_DESBLOQUEIO_MOTIVO { get; set; }

        #endregion
    }
    public class CRM_FID_CPF_BLOQUEIO_MOTIVOConfiguration : EntityTypeConfiguration<CRM_FID_CPF_BLOQUEIO_MOTIVO>
    {
        public CRM_FID_CPF_BLOQUEIO_MOTIVOConfiguration()
        {
        }
    }
}
