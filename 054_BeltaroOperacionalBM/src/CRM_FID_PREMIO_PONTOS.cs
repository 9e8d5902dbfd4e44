/*
 * Maps LX_CRM.CRM_FID_PREMIO_PONTOS to an Entity Framework entity. It has a database-generated
 * key, a required link to CRM_FID_PARCEIRO_PROGRAMA, and a collection of the
 * CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO rows that point back to it. Its visibility dates,
 * ATIVO and DATA_ATUALIZACAO have the same shape as those on CRM_FID_PREMIO_BRINDE. Where that
 * class has int counts, this one has a single decimal QTD_PONTOS.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.None)]
    [Table("CRM_FID_PREMIO_PONTOS", Schema = "LX_CRM")]
    public class CRM_FID_PREMIO_PONTOS : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database generates this key on insert, and any value set beforehand is not sent.
        /// </summary>
        [Key]
        [Column("ID_PREMIO_PONTOS", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_PREMIO_PONTOS { get; set; }

        /// <summary>
        /// This is a required foreign key to CRM_FID_PARCEIRO_PROGRAMA, the entity whose
        /// BONUS_TRANSFERENCIA_FATOR is set up in CRM_FID_PARCEIRO_PROGRAMAConfiguration.
        /// </summary>
        [Column("ID_PARCEIRO_PROGRAMA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_PARCEIRO_PROGRAMA")]
        [Precision(10)]
        public int ID_PARCEIRO_PROGRAMA { get; set; }

        /// <summary>
        /// numeric(14,2) allows values up to 999999999999.99, and
        /// CRM_FID_PREMIO_PONTOSConfiguration sets the same precision.
        /// </summary>
        [Column("QTD_PONTOS", TypeName = "numeric", Order = 3)]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal QTD_PONTOS { get; set; }

        [Column("DATA_INICIO_VISIBILIDADE", TypeName = "datetime", Order = 4)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INICIO_VISIBILIDADE { get; set; }

        [Column("DATA_FIM_VISIBILIDADE", TypeName = "datetime", Order = 5)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_FIM_VISIBILIDADE { get; set; }

        [Column("ATIVO", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool ATIVO { get; set; }

        [Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 7)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATUALIZACAO { get; set; }

        public virtual CRM_FID_PARCEIRO_PROGRAMA CRM_FID_PARCEIRO_PROGRAMA { get; set; }

        /// <summary>
        /// InverseProperty matches this collection to the CRM_FID_PREMIO_PONTOS navigation on the
        /// transfer entity, so EF builds one relationship instead of two.
        /// </summary>
        [InverseProperty("CRM_FID_PREMIO_PONTOS")]
        public virtual ICollection<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO_LISTA { get; set; }
    }
}
