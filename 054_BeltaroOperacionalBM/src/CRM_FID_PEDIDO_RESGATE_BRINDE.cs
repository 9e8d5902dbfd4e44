/*
 * Maps one row of LX_CRM.CRM_FID_PEDIDO_RESGATE_BRINDE to an Entity Framework entity. The key is
 * generated by the database, and three required foreign keys tie the row to CRM_FID_CLIENTE,
 * CRM_FID_PREMIO_BRINDE and LJV_LOJA. Two collections reach the CRM_FID_LANCAMENTO and
 * CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG rows that point back to it. The current status byte and
 * DATA_ALTERACAO_STATUS live on this row, and the same pair of values makes up two of the status
 * log's key parts.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.None)]
    [Table("CRM_FID_PEDIDO_RESGATE_BRINDE", Schema = "LX_CRM")]
    public class CRM_FID_PEDIDO_RESGATE_BRINDE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// With Identity, the database supplies this value on insert and EF reads it back after
        /// SaveChanges, so a value set before the insert is not sent.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_RESGATE_BRINDE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_PEDIDO_RESGATE_BRINDE { get; set; }

        /// <summary>
        /// [ForeignKey] pairs this int with the CRM_FID_CLIENTE navigation below, and because the
        /// type is non-nullable the relationship is required.
        /// </summary>
        [Column("ID_CLIENTE_FIDELIDADE", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_CLIENTE")]
        [Precision(10)]
        public int ID_CLIENTE_FIDELIDADE { get; set; }

        [Column("ID_PREMIO_BRINDE", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("CRM_FID_PREMIO_BRINDE")]
        [Precision(10)]
        public int ID_PREMIO_BRINDE { get; set; }

        [Column("ID_LOJA", TypeName = "int", Order = 4)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// The status is stored as a tinyint, so its range is 0 to 255.
        /// </summary>
        [Column("LX_STATUS_PEDIDO_RESGATE_BRINDE", TypeName = "tinyint", Order = 5)]
        [Required]
        [Precision(3)]
        public byte LX_STATUS_PEDIDO_RESGATE_BRINDE { get; set; }

        [Column("QTD_BRINDES", TypeName = "int", Order = 6)]
        [Required]
        [Precision(10)]
        public int QTD_BRINDES { get; set; }

        /// <summary>
        /// numeric(14,2) allows twelve digits before the point and two after, up to
        /// 999999999999.99, and CRM_FID_PEDIDO_RESGATE_BRINDEConfiguration sets the same precision.
        /// </summary>
        [Column("QTD_PONTOS_TOTAL", TypeName = "numeric", Order = 7)]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal QTD_PONTOS_TOTAL { get; set; }

        [Column("DATA_SOLICITACAO_RESGATE", TypeName = "datetime", Order = 8)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_SOLICITACAO_RESGATE { get; set; }

        /// <summary>
        /// This is the only optional date on the row: a DateTime? maps to a nullable datetime
        /// column.
        /// </summary>
        [Column("DATA_FINALIZACAO_RESGATE", TypeName = "datetime", Order = 9)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_FINALIZACAO_RESGATE { get; set; }

        [Column("DATA_ALTERACAO_STATUS", TypeName = "datetime", Order = 10)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ALTERACAO_STATUS { get; set; }

        /// <summary>
        /// The navigations are virtual so EF can create lazy-loading proxies for them when proxies
        /// are enabled.
        /// </summary>
        public virtual CRM_FID_CLIENTE CRM_FID_CLIENTE { get; set; }

        public virtual CRM_FID_PREMIO_BRINDE CRM_FID_PREMIO_BRINDE { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the CRM_FID_PEDIDO_RESGATE_BRINDE navigation
        /// on CRM_FID_LANCAMENTO, so EF builds one relationship instead of two.
        /// </summary>
        [InverseProperty("CRM_FID_PEDIDO_RESGATE_BRINDE")]
        public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }

        [InverseProperty("CRM_FID_PEDIDO_RESGATE_BRINDE")]
        public virtual ICollection<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG> CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG_LISTA { get; set; }
    }
}
