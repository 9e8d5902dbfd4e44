/*
 * Maps LX_CRM.CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG, whose rows are reachable from a
 * CRM_FID_PEDIDO_RESGATE_BRINDE through its log collection. The key is made of the request id, the
 * status byte and the change time. As a result, one request can hold the same status again only at
 * a different time. The caller sets every key part, and none of them is generated.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.None)]
    [Table("CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG", Schema = "LX_CRM")]
    public class CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The Column Order values 1 to 3 fix the order of the composite key, which EF6 needs when
        /// keys are declared by attributes. This part also serves as the foreign key to the
        /// request.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_RESGATE_BRINDE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("CRM_FID_PEDIDO_RESGATE_BRINDE")]
        [Precision(10)]
        public int ID_PEDIDO_RESGATE_BRINDE { get; set; }

        [Key]
        [Column("LX_STATUS_PEDIDO_RESGATE_BRINDE", TypeName = "tinyint", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(3)]
        public byte LX_STATUS_PEDIDO_RESGATE_BRINDE { get; set; }

        /// <summary>
        /// SQL Server datetime stores time in steps of about 3 ms, so two change times must be at
        /// least that far apart to give separate keys.
        /// </summary>
        [Key]
        [Column("DATA_ALTERACAO_STATUS", TypeName = "datetime", Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ALTERACAO_STATUS { get; set; }

        public virtual CRM_FID_PEDIDO_RESGATE_BRINDE CRM_FID_PEDIDO_RESGATE_BRINDE { get; set; }
    }
}
