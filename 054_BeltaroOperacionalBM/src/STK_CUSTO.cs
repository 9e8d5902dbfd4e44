/*
 * Maps each row of LX_STK.STK_CUSTO to an Entity Framework 6 entity that ties a branch
 * (TBC_FILIAL) and a SKU to management, average and last-entry costs, plus a balance quantity and
 * value dated by DATA_CUSTO. A record can point back to an earlier cost record through
 * ID_STK_ROMANEIO_CUSTO_ANTERIOR, and STK_CUSTO_LISTA lists the records that point to it. The
 * attributes set the table, keys and relations. STK_CUSTOConfiguration restates the decimal
 * precisions through the fluent API, which EF6 itself reads.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Logged), Table("STK_CUSTO", Schema = "LX_STK")]
    public class STK_CUSTO : IBeltaro
    {
        /// <summary>
        /// New instances start with LX_OCORRENCIA_CUSTO at 1, so an entity added without setting it
        /// is inserted with 1 rather than NULL. EF sets loaded values after the constructor runs,
        /// so loaded values replace this default.
        /// </summary>
        public STK_CUSTO()
        {
            this.LX_OCORRENCIA_CUSTO = 1;
        }

        [Required]
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }
        
        /// <summary>
        /// Identity key: the database assigns it on insert and EF copies it back into the entity
        /// after SaveChanges, so it is 0 until then and any value set before insert is not sent.
        /// </summary>
        [Required]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("ID_STK_CUSTO", TypeName = "bigint", Order = 1)]
        [Display(Name = "Id Stk Custo")]
        public long ID_STK_CUSTO { get; set; }
        
        [Required]
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 2)]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }
        
        [Required]
        [Column("ID_SKU", TypeName = "int", Order = 3)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }
        
        /// <summary>
        /// A null value means the record has no earlier cost; otherwise it holds the ID_STK_CUSTO
        /// of the record loaded through CUSTO_ANTERIOR.
        /// </summary>
        [Column("ID_STK_ROMANEIO_CUSTO_ANTERIOR", TypeName = "bigint", Order = 4)]
        [Display(Name = "Id Stk Romaneio Custo")]
        [ForeignKey("CUSTO_ANTERIOR")]
        public long? ID_STK_ROMANEIO_CUSTO_ANTERIOR { get; set; }
        
        /// <summary>
        /// Precision 15 with scale 6 leaves 9 digits before the point, so the largest storable
        /// value is 999999999.999999.
        /// </summary>
        [Column("CUSTO_GERENCIAL", TypeName = "numeric", Order = 5)]
        [Precision(15)]
        [Scale(6)]
        public decimal? CUSTO_GERENCIAL { get; set; }
        
        [Column("CUSTO_MEDIO", TypeName = "numeric", Order = 6)]
        [Precision(15)]
        [Scale(6)]
        public decimal? CUSTO_MEDIO { get; set; }
        
        [Column("CUSTO_ULTIMA_ENTRADA", TypeName = "numeric", Order = 7)]
        [Precision(15)]
        [Scale(2)]
        public decimal? CUSTO_ULTIMA_ENTRADA { get; set; }
        
        /// <summary>
        /// Required and non-nullable, unlike the cost columns. Scale 5 leaves 10 integer digits,
        /// for example 9999999999.99999.
        /// </summary>
        [Required]
        [Column("QTDE_SALDO", TypeName = "numeric", Order = 8)]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_SALDO { get; set; }
        
        [Column("VALOR_SALDO", TypeName = "numeric", Order = 9)]
        [Precision(15)]
        [Scale(2)]
        public decimal? VALOR_SALDO { get; set; }
        
        [Required]
        [Column("DATA_CUSTO", TypeName = "datetime", Order = 10)]
        public DateTime DATA_CUSTO { get; set; }
        
        [Column("LX_OCORRENCIA_CUSTO", TypeName = "tinyint", Order = 11)]
        [FunctionalPoint("DomainName[LX_OCORRENCIA_CUSTO]")]
        public byte? LX_OCORRENCIA_CUSTO { get; set; }
        
        public virtual STK_CUSTO CUSTO_ANTERIOR { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        [InverseProperty("STK_CUSTO")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA { get; set; }
        /// <summary>
        /// Holds the records whose CUSTO_ANTERIOR is this one, which is the other end of the
        /// self-reference above.
        /// </summary>
        [InverseProperty("CUSTO_ANTERIOR")]
        public virtual ICollection<STK_CUSTO> STK_CUSTO_LISTA { get; set; }
        [InverseProperty("STK_CUSTO")]
        public virtual ICollection<STK_ROMANEIO_ITEM> STK_ROMANEIO_ITEM_LISTA { get; set; }
        [InverseProperty("STK_CUSTO")]
        public virtual ICollection<STK_SALDO_SKU> STK_SALDO_SKU_LISTA { get; set; }
    }

    public class STK_CUSTOConfiguration : EntityTypeConfiguration<STK_CUSTO>
    {
        public STK_CUSTOConfiguration()
        {
            // EF6 maps decimal as (18,2) unless told otherwise. Without these calls, management
            // and average costs would keep only two decimals instead of six.
            Property(p => p.CUSTO_GERENCIAL).HasPrecision(15, 6).IsOptional();
            Property(p => p.CUSTO_MEDIO).HasPrecision(15, 6).IsOptional();
            Property(p => p.CUSTO_ULTIMA_ENTRADA).HasPrecision(15, 2).IsOptional();
            Property(p => p.QTDE_SALDO).HasPrecision(15, 5);
            Property(p => p.VALOR_SALDO).HasPrecision(15, 2).IsOptional();
        }
    }
}
