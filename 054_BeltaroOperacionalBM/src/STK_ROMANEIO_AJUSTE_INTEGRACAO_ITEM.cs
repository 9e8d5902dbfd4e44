/*
 * Maps the item lines of a stock adjustment integration header to an Entity Framework 6 entity in
 * LX_STK. Each item belongs to one STK_ROMANEIO_AJUSTE_INTEGRACAO and one PRD_SKU_PRODUTO and
 * carries a decimal stock quantity, a smallint code and an optional processing time. Log rows
 * reach an item through its log collection. Unlike the header, the item has no ID_BELTARO column
 * and does not implement IBeltaro. Its configuration class sets the quantity's precision through
 * the fluent API.
 */
using Beltaro.Tools;
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    [Table("STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM", Schema = "LX_STK")]
    [Audit(Tools.AuditType.SuppressAudit)]
    public class STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM
    {
        #region constructors

        public STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM()
        {
        }

        #endregion

        #region properties

        [Key, Column("ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM", Order = 0, TypeName = "bigint"), Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(19)]
        public long ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM { get; set; }

        /// <summary>
        /// This is a long so that it matches the header's bigint identity key, and it is
        /// non-nullable, so every item must belong to a header.
        /// </summary>
        [Column("ID_ROMANEIO_AJUSTE_INTEGRACAO", Order = 1, TypeName = "bigint"), Required, ForeignKey("STK_ROMANEIO_AJUSTE_INTEGRACAO")]
        [Precision(19)]
        public long ID_ROMANEIO_AJUSTE_INTEGRACAO { get; set; }

        /// <summary>
        /// The numeric(15,5) column allows at most ten digits before the decimal point and five
        /// after it.
        /// </summary>
        [Column("QTDE_POSICAO_ESTOQUE", Order = 2, TypeName = "numeric"), Required]
        [Precision(15), Scale(5)]
        public decimal QTDE_POSICAO_ESTOQUE { get; set; }

        [Column("LX_AJUSTE_GERA_EM_PROCESSAMENTO", Order = 3, TypeName = "smallint"), Required]
        [Precision(5)]
        public short LX_AJUSTE_GERA_EM_PROCESSAMENTO { get; set; }

        [Column("DATA_HORA_PROCESSAMENTO", Order = 4, TypeName = "datetime")]
        [Precision(23), Scale(3)]
        public DateTime? DATA_HORA_PROCESSAMENTO { get; set; }

        /// <summary>
        /// ForeignKey ties this required int to the PRD_SKU_PRODUTO navigation, so every item must
        /// name an existing SKU.
        /// </summary>
        [Column("ID_SKU", Order = 5, TypeName = "int"), Required, ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }

        #region navigation properties

        public virtual STK_ROMANEIO_AJUSTE_INTEGRACAO STK_ROMANEIO_AJUSTE_INTEGRACAO { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        [InverseProperty("STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG> STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG_LISTA { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Mapping for <see cref="STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM"/>.
    /// </summary>
#pragma warning disable 1591
    public class STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM>
#pragma warning restore 1591
    {
        #region constructors

        public STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEMConfiguration()
        {
            // EF6 maps decimal to (18,2) by default, so without this call only two decimal places
            // would be kept. With (15,5) a value such as 1234.56789 is kept in full.
            this.Property(p => p.QTDE_POSICAO_ESTOQUE).HasPrecision(15,5);
        }
        #endregion
    }
}
