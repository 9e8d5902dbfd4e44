/*
 * Maps one row of LX_CRM.CRM_FID_CLIENTE_PARCEIRO to an Entity Framework 6 entity. Each row is a
 * person record under a CRM_FID_PARCEIRO_PROGRAMA, with name, CPF, an optional e-mail and birth
 * date, a registration date and an optional acceptance date. Its single child collection is paired
 * through InverseProperty. The empty configuration class leaves all mapping to the attributes.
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
    [Table("CRM_FID_CLIENTE_PARCEIRO", Schema = "LX_CRM")]
    public class CRM_FID_CLIENTE_PARCEIRO : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_CLIENTE_PARCEIRO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_CLIENTE_PARCEIRO { get; set; }

        /// <summary>
        /// This is non-nullable, so every row must point at an existing CRM_FID_PARCEIRO_PROGRAMA.
        /// ForeignKey binds it to that navigation property.
        /// </summary>
        [Column("ID_PARCEIRO_PROGRAMA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_PARCEIRO_PROGRAMA")]
        [Precision(10)]
        public int ID_PARCEIRO_PROGRAMA { get; set; }

        [Column("CPF", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public string CPF { get; set; }

        [Column("NOME", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(30)]
        public string NOME { get; set; }

        [Column("SOBRE_NOME", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string SOBRE_NOME { get; set; }

        /// <summary>
        /// It has no Required attribute and is a reference type, so null is accepted and stored as
        /// NULL. Only the 100-character limit is checked.
        /// </summary>
        [Column("EMAIL", TypeName = "varchar", Order = 6)]
        [MaxLength(100)]
        public string EMAIL { get; set; }

        /// <summary>
        /// This is nullable, so an unknown birth date is stored as NULL. By contrast, the
        /// non-nullable DATA_CADASTRO below must be set before saving, because DateTime's default
        /// is outside SQL Server datetime's range.
        /// </summary>
        [Column("DATA_NASCIMENTO", TypeName = "datetime", Order = 7)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_NASCIMENTO { get; set; }

        [Column("DATA_CADASTRO", TypeName = "datetime", Order = 8)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_CADASTRO { get; set; }

        [Column("DATA_ACEITE_REGULAMENTO", TypeName = "datetime", Order = 9)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_ACEITE_REGULAMENTO { get; set; }

        #endregion

        #region Relationships
        public virtual CRM_FID_PARCEIRO_PROGRAMA CRM_FID_PARCEIRO_PROGRAMA { get; set; }

        /// <summary>
        /// Pairs this collection with the CRM_FID_CLIENTE_PARCEIRO navigation on
        /// CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO, so both sides describe one relationship. It is
        /// filled from rows whose ID_CLIENTE_PARCEIRO link matches this key.
        /// </summary>
        [InverseProperty("CRM_FID_CLIENTE_PARCEIRO")]
        public virtual ICollection<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO_LISTA { get; set; }

        #endregion
    }
    public class CRM_FID_CLIENTE_PARCEIROConfiguration : EntityTypeConfiguration<CRM_FID_CLIENTE_PARCEIRO>
    {
        public CRM_FID_CLIENTE_PARCEIROConfiguration()
        {
        }
    }
}
