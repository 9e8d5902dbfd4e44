/*
 * Maps LX_CRM.CRM_FID_PROGRAMA_CONFIG_VALOR, which holds one VALOR_CONFIG text for each pair of
 * CRM_FID_PROGRAMA and CRM_FID_CONFIG. That pair is the composite key, so a program has at most
 * one value per config. Log rows that share the pair are reachable through
 * CRM_FID_PROGRAMA_CONFIG_VALOR_LOG_LISTA.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.None)]
    [Table("CRM_FID_PROGRAMA_CONFIG_VALOR", Schema = "LX_CRM")]
    public class CRM_FID_PROGRAMA_CONFIG_VALOR : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Both key parts are foreign keys set by the caller, in Column Order 1 then 2.
        /// CRM_FID_PROGRAMA_CONFIG_VALOR_LOG lists its foreign key parts in the same order.
        /// </summary>
        [Key]
        [Column("ID_FID_PROGRAMA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        [Key]
        [Column("ID_FID_CONFIG", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("CRM_FID_CONFIG")]
        [Precision(10)]
        public int ID_FID_CONFIG { get; set; }

        /// <summary>
        /// varchar(max) with empty strings allowed accepts text of any length, and the class keeps
        /// the value as an untyped string.
        /// </summary>
        [Column("VALOR_CONFIG", TypeName = "varchar(max)", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public string VALOR_CONFIG { get; set; }

        public virtual CRM_FID_CONFIG CRM_FID_CONFIG { get; set; }

        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA_CONFIG_VALOR")]
        public virtual ICollection<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG> CRM_FID_PROGRAMA_CONFIG_VALOR_LOG_LISTA { get; set; }
    }
}
