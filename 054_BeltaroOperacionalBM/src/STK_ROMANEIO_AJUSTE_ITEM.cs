/*
 * Maps one SKU line of a stock adjustment in LX_STK.STK_ROMANEIO_AJUSTE_ITEM. It stores the
 * counted quantity, the balance quantity and two optional costs. Its parent is the
 * STK_ROMANEIO_AJUSTE header, and it may have one STK_ROMANEIO_AJUSTE_DETALHE row that shares its
 * id. The configuration class restates the decimal precisions through the fluent API.
 */
using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entity)]
    [Table("STK_ROMANEIO_AJUSTE_ITEM", Schema = "LX_STK")]
    public class STK_ROMANEIO_AJUSTE_ITEM : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database generates this id, and the detail row then reuses it as its own key.
        /// </summary>
        [Key]
        [Column("ID_STK_ROMANEIO_AJUSTE_ITEM", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = @"Id Stk Romaneio Ajuste Item")]
        public int ID_STK_ROMANEIO_AJUSTE_ITEM { get; set; }

        /// <summary>
        /// This is a long because it must match the bigint key of STK_ROMANEIO_AJUSTE.
        /// </summary>
        [Column("ID_STK_ROMANEIO_AJUSTE", TypeName = "bigint", Order = 2), Required]
        [Display(Name = @"Id Stk Romaneio Ajuste"), ForeignKey("STK_ROMANEIO_AJUSTE")]
        public long ID_STK_ROMANEIO_AJUSTE { get; set; }

        [Column("ID_SKU", TypeName = "int", Order = 3), Required, ForeignKey("PRD_SKU_PRODUTO"), Precision(10)]
        public int ID_SKU { get; set; }

        /// <summary>
        /// Precision 15 with scale 5 allows up to 10 digits before the point, for example
        /// 1234567890.12345.
        /// </summary>
        [Column("QTDE_CONTAGEM", TypeName = "numeric", Order = 4), Required, Precision(15), Scale(5)]
        public decimal QTDE_CONTAGEM { get; set; }

        [Column("QTDE_SALDO", TypeName = "numeric", Order = 5), Required, Precision(15), Scale(5)]
        public decimal QTDE_SALDO { get; set; }

        [Column("JUSTIFICATIVA_AJUSTE", TypeName = "varchar", Order = 6)]
        public string JUSTIFICATIVA_AJUSTE { get; set; }

        /// <summary>
        /// Precision 15 with scale 2 allows 13 digits before the point. A null value means no cost
        /// is stored.
        /// </summary>
        [Column("VALOR_CUSTO", TypeName = "numeric", Order = 7), Precision(15), Scale(2)]
        public Nullable<decimal> VALOR_CUSTO { get; set; }

        [Column("VALOR_CUSTO_IMPORTADO", TypeName = "numeric", Order = 8), Precision(15), Scale(2)]
        public Nullable<decimal> VALOR_CUSTO_IMPORTADO { get; set; }

        public virtual STK_ROMANEIO_AJUSTE STK_ROMANEIO_AJUSTE { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        /// <summary>
        /// Despite the LISTA suffix this is a single reference, because the detail's key is this
        /// item's id, so there is zero or one detail.
        /// </summary>
        [InverseProperty("STK_ROMANEIO_AJUSTE_ITEM")]
        public virtual STK_ROMANEIO_AJUSTE_DETALHE STK_ROMANEIO_AJUSTE_DETALHE_LISTA { get; set; }

    }
    public class STK_ROMANEIO_AJUSTE_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_ROMANEIO_AJUSTE_ITEM>
    {
        public STK_ROMANEIO_AJUSTE_ITEMConfiguration()
        {
            // EF's default decimal mapping keeps only 2 decimal places, so without these calls a
            // count such as 1.23456 would not keep its 5-place scale.
            this.Property(p => p.QTDE_CONTAGEM).HasPrecision(15, 5);
            this.Property(p => p.QTDE_SALDO).HasPrecision(15, 5);
            // IsOptional keeps both cost columns nullable, which matches their Nullable<decimal>
            // properties.
            this.Property(p => p.VALOR_CUSTO).IsOptional().HasPrecision(15, 2);
            this.Property(p => p.VALOR_CUSTO_IMPORTADO).IsOptional().HasPrecision(15, 2);
        }
    }
}
