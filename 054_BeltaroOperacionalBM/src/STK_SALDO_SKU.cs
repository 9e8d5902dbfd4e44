/*
 * Maps the LX_STK.STK_SALDO_SKU table for Entity Framework 6. Each row ties a required
 * PRD_SKU_PRODUTO to a required STK_DEPOSITO, and optionally to an STK_CUSTO. Its quantity columns
 * are numeric(15,5), sized by STK_SALDO_SKUConfiguration, and the PRIMEIRA_ and ULTIMA_ columns
 * are nullable datetimes. Rows in STK_SALDO_DETALHE and STK_SALDO_LOTE_ITEM_EXTERNO point back at
 * a row through the two collections.
 */
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    #region Classes
    [Beltaro.Tools.AuditAttribute(AuditType.Trigger)]
    [Table("STK_SALDO_SKU", Schema = "LX_STK")]
    public class STK_SALDO_SKU : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public int ID_BELTARO { get; set; }
    
        [Key]
        [Column("ID_STK_SALDO_SKU", TypeName="int", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Stk Saldo Sku")]
        public int ID_STK_SALDO_SKU { get; set; }
    
        /// <summary>
        /// Nothing in this class makes (ID_SKU, ID_STK_DEPOSITO) unique, because the key is
        /// ID_STK_SALDO_SKU alone.
        /// </summary>
        [Column("ID_SKU", TypeName="int", Order=2)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }
    
        [Column("ID_STK_DEPOSITO", TypeName="int", Order=3)]
        [Required]
        [ForeignKey("STK_DEPOSITO")]
        [Precision(10)]
        public int ID_STK_DEPOSITO { get; set; }
    
        /// <summary>
        /// numeric(15,5) leaves 10 digits before the point, so the largest value it holds is
        /// 9999999999.99999. The type allows negatives, and nothing here forbids them.
        /// </summary>
        [Column("QTDE_ESTOQUE", TypeName="numeric", Order=4)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ESTOQUE { get; set; }
    
        /// <summary>
        /// The pending quantities are required, so unlike SALDO_TERCEIRO they can't be null, and a
        /// new instance carries 0 unless they are set.
        /// </summary>
        [Column("QTDE_ENTRADA_PENDENTE", TypeName="numeric", Order=5)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ENTRADA_PENDENTE { get; set; }
    
        [Column("QTDE_SAIDA_PENDENTE", TypeName="numeric", Order=6)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_SAIDA_PENDENTE { get; set; }
    
        [Column("DATA_AJUSTE", TypeName="datetime", Order=7)]
        public Nullable<System.DateTime> DATA_AJUSTE { get; set; }
    
        [Column("DATA_BLOQUEIO", TypeName="datetime", Order=8)]
        public Nullable<System.DateTime> DATA_BLOQUEIO { get; set; }
    
        /// <summary>
        /// The column is a nullable long, so the STK_CUSTO relationship is optional and a row can
        /// exist before any cost row is linked.
        /// </summary>
        [Column("ID_STK_CUSTO", TypeName="bigint", Order=9)]
        [Display(Name = "Id Stk Custo")]
        [ForeignKey("STK_CUSTO")]
        public Nullable<long> ID_STK_CUSTO { get; set; }
    
        /// <summary>
        /// A SQL Server datetime keeps time in steps of .000, .003 and .007 seconds, so finer
        /// DateTime values are rounded when saved. For example, .001 becomes .000 and .002 becomes
        /// .003.
        /// </summary>
        [Column("PRIMEIRA_ENTRADA", TypeName="datetime", Order=10)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> PRIMEIRA_ENTRADA { get; set; }
    
        [Column("PRIMEIRA_SAIDA", TypeName="datetime", Order=11)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> PRIMEIRA_SAIDA { get; set; }
    
        [Column("ULTIMA_ENTRADA", TypeName="datetime", Order=12)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> ULTIMA_ENTRADA { get; set; }
    
        [Column("ULTIMA_SAIDA", TypeName="datetime", Order=13)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> ULTIMA_SAIDA { get; set; }
    
        [Column("SALDO_TERCEIRO", TypeName="numeric", Order=14)]
        [Precision(15)]
        [Scale(5)]
        public Nullable<decimal> SALDO_TERCEIRO { get; set; }
    
        [Column("SALDO_BLOQUEADO", TypeName="numeric", Order=15)]
        [Precision(15)]
        public Nullable<decimal> SALDO_BLOQUEADO { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        public virtual STK_DEPOSITO STK_DEPOSITO { get; set; }

        public virtual STK_CUSTO STK_CUSTO { get; set; }

        [InverseProperty("STK_SALDO_SKU")]
        public virtual ICollection<STK_SALDO_DETALHE> STK_SALDO_DETALHE_LISTA { get; set; }

        [InverseProperty("STK_SALDO_SKU")]
        public virtual ICollection<STK_SALDO_LOTE_ITEM_EXTERNO> STK_SALDO_LOTE_ITEM_EXTERNO_LISTA { get; set; }
    }
    
    #endregion

}
