/*
 * Maps one row of LX_CRM.CRM_FID_CPF_BLOQUEIO_VENDA to an Entity Framework 6 entity that links a
 * CRM_FID_CPF_BLOQUEIO to a CRM_CARGA_LOJA_VENDA and records a registration date. Both links are
 * required. The parent CRM_FID_CPF_BLOQUEIO lists these rows in its VENDA collection.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("CRM_FID_CPF_BLOQUEIO_VENDA", Schema = "LX_CRM")]
    public class CRM_FID_CPF_BLOQUEIO_VENDA : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_FID_CPF_BLOQUEIO_VENDA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_FID_CPF_BLOQUEIO_VENDA { get; set; }

        [Column("ID_FID_CPF_BLOQUEIO", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_CPF_BLOQUEIO")]
        [Precision(10)]
        public int ID_FID_CPF_BLOQUEIO { get; set; }

        /// <summary>
        /// The column name does not follow the target entity's name, so EF would not infer the link
        /// by convention. ForeignKey binds it explicitly to the CRM_CARGA_LOJA_VENDA navigation and
        /// that entity's key.
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("CRM_CARGA_LOJA_VENDA")]
        [Precision(10)]
        public int ID_ATENDIMENTO_CARGA { get; set; }

        [Column("DATA_CADASTRO", TypeName = "datetime", Order = 4)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_CADASTRO { get; set; }

        #endregion

        #region Relationships
        public virtual CRM_FID_CPF_BLOQUEIO CRM_FID_CPF_BLOQUEIO { get; set; }
        public virtual CRM_CARGA_LOJA_VENDA CRM_CARGA_LOJA_VENDA { get; set; }

        #endregion
    }
    public class CRM_FID_CPF_BLOQUEIO_VENDAConfiguration : EntityTypeConfiguration<CRM_FID_CPF_BLOQUEIO_VENDA>
    {
        public CRM_FID_CPF_BLOQUEIO_VENDAConfiguration()
        {
        }
    }
}
