/*
 * Maps the LX_STK.STK_REQUISICAO_CONSIGNACAO_PDV table for Entity Framework 6, with a bigint key
 * that the database generates. Each row must reference a PRD_SKU_PRODUTO and an STK_ROMANEIO_ITEM.
 * ID_ATENDIMENTO_ITEM and ID_STK_ROMANEIO are plain nullable columns with no navigation, so any
 * join to them must be written by hand. The class implements IGpecon alongside IBeltaro and
 * carries ID_GPECON as a required int.
 */
using Beltaro.Business.Common;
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
    [Table("STK_REQUISICAO_CONSIGNACAO_PDV", Schema = "LX_STK")]
    public class STK_REQUISICAO_CONSIGNACAO_PDV : Beltaro.Tools.IBeltaro, IGpecon
    {
        /// <summary>
        /// The key sits at column Order 0, ahead of ID_BELTARO. SQL Server assigns it on insert,
        /// and EF6 writes it back after SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_STK_REQUISICAO_CONSIGNACAO", TypeName="bigint", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Stk Requisicao Consignacao Pdv")]
        public long ID_STK_REQUISICAO_CONSIGNACAO { get; set; }
    
        [Column("ID_BELTARO", TypeName="int", Order=1)]
        [Required]
        public int ID_BELTARO { get; set; }
    
        [Column("ID_GPECON", TypeName="int", Order=2)]
        [Required]
        public int ID_GPECON { get; set; }
    
        /// <summary>
        /// No precision attribute is given here; the configuration class maps this column as
        /// numeric(15,5).
        /// </summary>
        [Column("QTDE_REQUISICAO", TypeName="numeric", Order=3)]
        public Nullable<decimal> QTDE_REQUISICAO { get; set; }
    
        /// <summary>
        /// Free text of up to 10 characters; nothing in this class restricts which status values
        /// are stored.
        /// </summary>
        [Column("LX_STATUS_REQUISICAO", TypeName="varchar", Order=4)]
        [MaxLength(10)]
        public string LX_STATUS_REQUISICAO { get; set; }
    
        [Column("ID_ATENDIMENTO_ITEM", TypeName="bigint", Order=5)]
        public Nullable<long> ID_ATENDIMENTO_ITEM { get; set; }
    
        [Column("DATA_REQUISICAO ", TypeName="datetime", Order=6)]
        public Nullable<System.DateTime> DATA_REQUISICAO { get; set; }
    
        [Column("ID_SKU", TypeName="int", Order=7)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }
    
        /// <summary>
        /// The model declares this as the foreign key for STK_ROMANEIO_ITEM. Because it is a
        /// non-nullable long, the relationship is required, and an unset value is 0.
        /// </summary>
        [Column("ID_STK_ROMANEIO_ITEM", TypeName="bigint", Order=8)]
        [Required]
        [Display(Name = "Id Stk Galralio Romaneio Item")]
        [ForeignKey("STK_ROMANEIO_ITEM")]
        public long ID_STK_ROMANEIO_ITEM { get; set; }
    
        [Column("DATA_CONFIRMACAO", TypeName="datetime", Order=9)]
        public Nullable<System.DateTime> DATA_CONFIRMACAO { get; set; }
    
        [Column("DATA_CANCELAMENTO", TypeName="datetime", Order=10)]
        public Nullable<System.DateTime> DATA_CANCELAMENTO { get; set; }
    
        [Column("OBS_REQUISICAO", TypeName="varchar", Order=11)]
        [MaxLength(250)]
        public string OBS_REQUISICAO { get; set; }
    
        [Column("ID_STK_ROMANEIO", TypeName="bigint", Order=12)]
        public Nullable<long> ID_STK_ROMANEIO { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        public virtual STK_ROMANEIO_ITEM STK_ROMANEIO_ITEM { get; set; }
    }
    
    #endregion

}
