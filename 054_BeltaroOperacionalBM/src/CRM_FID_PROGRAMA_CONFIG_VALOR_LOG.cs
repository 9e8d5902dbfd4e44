/*
 * Maps LX_CRM.CRM_FID_PROGRAMA_CONFIG_VALOR_LOG, with one row per ID_FID_PROGRAMA, ID_FID_CONFIG
 * and DATA_ALTERACAO, each holding a VALOR_CONFIG text. The first two key parts together form a
 * composite foreign key to CRM_FID_PROGRAMA_CONFIG_VALOR, so a log row needs a matching value row.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.None)]
    [Table("CRM_FID_PROGRAMA_CONFIG_VALOR_LOG", Schema = "LX_CRM")]
    public class CRM_FID_PROGRAMA_CONFIG_VALOR_LOG : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Both ID columns name the same navigation in [ForeignKey]. EF6 matches them to the
        /// principal's key parts by Column Order, so this order has to match the one in
        /// CRM_FID_PROGRAMA_CONFIG_VALOR.
        /// </summary>
        [Key]
        [Column("ID_FID_PROGRAMA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("CRM_FID_PROGRAMA_CONFIG_VALOR")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        [Key]
        [Column("ID_FID_CONFIG", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("CRM_FID_PROGRAMA_CONFIG_VALOR")]
        [Precision(10)]
        public int ID_FID_CONFIG { get; set; }

        /// <summary>
        /// The change time keeps the key unique for each change, but SQL Server datetime resolves
        /// only to steps of about 3 ms.
        /// </summary>
        [Key]
        [Column("DATA_ALTERACAO", TypeName = "datetime", Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ALTERACAO { get; set; }

        [Column("VALOR_CONFIG", TypeName = "varchar(max)", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        public string VALOR_CONFIG { get; set; }

        public virtual CRM_FID_PROGRAMA_CONFIG_VALOR CRM_FID_PROGRAMA_CONFIG_VALOR { get; set; }
    }
}
