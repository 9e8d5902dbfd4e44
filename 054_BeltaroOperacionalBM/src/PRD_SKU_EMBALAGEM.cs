/*
 * Maps the LX_PRD.PRD_SKU_EMBALAGEM table for Entity Framework 6. Each row pairs two SKUs, keyed
 * by ID_SKU and ID_SKU_UNIDADE_MENOR, and both keys point at PRD_SKU_PRODUTO rows. QTDE and the
 * optional PORC_ABSORCAO_DESCONTO are numeric columns whose mapped precision
 * PRD_SKU_EMBALAGEMConfiguration sets.
 */
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    #region Classes
    [Beltaro.Tools.AuditAttribute(AuditType.Trigger)]
    [Table("PRD_SKU_EMBALAGEM", Schema = "LX_PRD")]
    public class PRD_SKU_EMBALAGEM : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public int ID_BELTARO { get; set; }
    
        /// <summary>
        /// Two [Key] properties form a composite key, and EF6 ranks its parts by the Column Order
        /// values. ID_SKU comes first, so a key lookup takes (ID_SKU, ID_SKU_UNIDADE_MENOR) in that
        /// order. DatabaseGeneratedOption.None means the caller must supply both values before
        /// insert.
        /// </summary>
        [Key]
        [Column("ID_SKU", TypeName="int", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }
    
        [Key]
        [Column("ID_SKU_UNIDADE_MENOR", TypeName="int", Order=2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("SKU_UNIDADE_MENOR")]
        [Precision(10)]
        public int ID_SKU_UNIDADE_MENOR { get; set; }
    
        [Column("QTDE", TypeName="numeric", Order=3)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE { get; set; }
    
        [Column("DESC_SKU", TypeName="varchar", Order=4)]
        [Precision(120)]
        [MaxLength(120)]
        public string DESC_SKU { get; set; }
    
        /// <summary>
        /// numeric(5,2) leaves three digits before the point, so the largest value it holds is
        /// 999.99.
        /// </summary>
        [Column("PORC_ABSORCAO_DESCONTO", TypeName="numeric", Order=5)]
        [Precision(5)]
        [Scale(2)]
        public Nullable<decimal> PORC_ABSORCAO_DESCONTO { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        public virtual PRD_SKU_PRODUTO SKU_UNIDADE_MENOR { get; set; }
    }
    
    #endregion

}
