/*
 * Maps LX_CRM.CRM_FID_PREMIO_BRINDE to an Entity Framework entity. It has a database-generated
 * key, a required link to CRM_FID_PROGRAMA, and a collection of the CRM_FID_PEDIDO_RESGATE_BRINDE
 * rows that refer to it. ESTOQUE_BRINDES, QTD_MAXIMA_RESGATE_POR_CLIENTE, PONTOS_PARA_RESGATE, the
 * two visibility dates and ATIVO are plain columns. The class checks no relation between them.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.None)]
    [Table("CRM_FID_PREMIO_BRINDE", Schema = "LX_CRM")]
    public class CRM_FID_PREMIO_BRINDE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database generates this key on insert, and EF reads it back after saving.
        /// </summary>
        [Key]
        [Column("ID_PREMIO_BRINDE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_PREMIO_BRINDE { get; set; }

        [Column("ID_FID_PROGRAMA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings lets validation accept an empty string but not null.
        /// MaxLength(60) caps the text at 60 characters, and varchar stores it as non-Unicode text.
        /// </summary>
        [Column("DESC_BRINDE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_BRINDE { get; set; }

        /// <summary>
        /// These are int columns, so each count spans a signed 32-bit range, and no attribute rules
        /// out negative values.
        /// </summary>
        [Column("ESTOQUE_BRINDES", TypeName = "int", Order = 4)]
        [Required]
        [Precision(10)]
        public int ESTOQUE_BRINDES { get; set; }

        [Column("QTD_MAXIMA_RESGATE_POR_CLIENTE", TypeName = "int", Order = 5)]
        [Required]
        [Precision(10)]
        public int QTD_MAXIMA_RESGATE_POR_CLIENTE { get; set; }

        /// <summary>
        /// These points are whole numbers, while QTD_PONTOS_TOTAL on CRM_FID_PEDIDO_RESGATE_BRINDE
        /// is numeric(14,2).
        /// </summary>
        [Column("PONTOS_PARA_RESGATE", TypeName = "int", Order = 6)]
        [Required]
        [Precision(10)]
        public int PONTOS_PARA_RESGATE { get; set; }

        /// <summary>
        /// Both visibility dates are required, but nothing here requires DATA_INICIO_VISIBILIDADE
        /// to come before DATA_FIM_VISIBILIDADE.
        /// </summary>
        [Column("DATA_INICIO_VISIBILIDADE", TypeName = "datetime", Order = 7)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INICIO_VISIBILIDADE { get; set; }

        [Column("DATA_FIM_VISIBILIDADE", TypeName = "datetime", Order = 8)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_FIM_VISIBILIDADE { get; set; }

        [Column("ATIVO", TypeName = "bit", Order = 9)]
        [Required]
        [Precision(1)]
        public bool ATIVO { get; set; }

        [Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 10)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATUALIZACAO { get; set; }

        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the CRM_FID_PREMIO_BRINDE navigation on
        /// CRM_FID_PEDIDO_RESGATE_BRINDE, giving a single relationship.
        /// </summary>
        [InverseProperty("CRM_FID_PREMIO_BRINDE")]
        public virtual ICollection<CRM_FID_PEDIDO_RESGATE_BRINDE> CRM_FID_PEDIDO_RESGATE_BRINDE_LISTA { get; set; }
    }
}
