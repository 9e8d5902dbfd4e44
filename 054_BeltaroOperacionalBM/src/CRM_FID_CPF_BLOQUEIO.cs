/*
 * Maps one row of LX_CRM.CRM_FID_CPF_BLOQUEIO to an Entity Framework 6 entity: a CPF tied to a
 * CRM_FID_PROGRAMA, with a start date, an active flag, a tinyint type code and a registration
 * date. Child rows in CRM_FID_CPF_BLOQUEIO_MOTIVO and CRM_FID_CPF_BLOQUEIO_VENDA refer back
 * through ID_FID_CPF_BLOQUEIO and load into the two collections. The configuration class adds
 * nothing beyond the attributes.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("CRM_FID_CPF_BLOQUEIO", Schema = "LX_CRM")]
    public class CRM_FID_CPF_BLOQUEIO : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_FID_CPF_BLOQUEIO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_FID_CPF_BLOQUEIO { get; set; }

        [Column("ID_FID_PROGRAMA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        [Column("CPF", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public string CPF { get; set; }

        /// <summary>
        /// This datetime is non-nullable and must be set before saving, since DateTime's default is
        /// below SQL Server datetime's range. DATA_CADASTRO below follows the same rule.
        /// </summary>
        [Column("DATA_INICIO_BLOQUEIO", TypeName = "datetime", Order = 4)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INICIO_BLOQUEIO { get; set; }

        /// <summary>
        /// This is optional: null is stored as NULL, and only names longer than 100 characters fail
        /// validation.
        /// </summary>
        [Column("NOME_PESSOA", TypeName = "varchar", Order = 5)]
        [MaxLength(100)]
        public string NOME_PESSOA { get; set; }

        /// <summary>
        /// A bool defaults to false, so a new instance is saved with this flag off unless it is
        /// set.
        /// </summary>
        [Column("INDICA_BLOQUEIO_ATIVO", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INDICA_BLOQUEIO_ATIVO { get; set; }

        [Column("LX_TIPO_BLOQUEIO", TypeName = "tinyint", Order = 7)]
        [Required]
        [Precision(3)]
        public byte LX_TIPO_BLOQUEIO { get; set; }

        [Column("DATA_CADASTRO", TypeName = "datetime", Order = 8)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_CADASTRO { get; set; }

        #endregion

        #region Relationships
        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }

        /// <summary>
        /// Filled from CRM_FID_CPF_BLOQUEIO_MOTIVO rows whose ID_FID_CPF_BLOQUEIO equals this key,
        /// paired through their CRM_FID_CPF_BLOQUEIO navigation. The VENDA collection below works
        /// the same way.
        /// </summary>
        [InverseProperty("CRM_FID_CPF_BLOQUEIO")]
        public virtual ICollection<CRM_FID_CPF_BLOQUEIO_MOTIVO> CRM_FID_CPF_BLOQUEIO_MOTIVO_LISTA { get; set; }

        [InverseProperty("CRM_FID_CPF_BLOQUEIO")]
        public virtual ICollection<CRM_FID_CPF_BLOQUEIO_VENDA> CRM_FID_CPF_BLOQUEIO_VENDA_LISTA { get; set; }

        #endregion
    }
    public class CRM_FID_CPF_BLOQUEIOConfiguration : EntityTypeConfiguration<CRM_FID_CPF_BLOQUEIO>
    {
        public CRM_FID_CPF_BLOQUEIOConfiguration()
        {
        }
    }
}
