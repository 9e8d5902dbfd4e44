using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Batch tracking line of an invoice item. It carries ID_BELTARO like the other IBeltaro
    /// tables, and belongs to one PedidoNFItem.
    /// </summary>
    public class PedidoNFItemRastro: IBeltaro
    {
        /// <summary>
        /// Coluna identificadora de registro excluido
        /// </summary>
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// ID da PedidoNFItemRastro
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFItemRastro")]
        public Int64 ID_PedidoNFItemRastro { get; set; }

        /// <summary>
        /// Non-nullable Int64, so a batch row cannot exist without its item; the ForeignKey name
        /// must match the PedidoNFItem navigation below.
        /// </summary>
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("PedidoNFItem")]
        public Int64 ID_PedidoNFItem { get; set; }

        /// <summary>
        /// QTDE_LOTE
        /// </summary>
        [Precision(15), Scale(5)]
        public Decimal QTDE_LOTE { get; set; }

        /// <summary>
        /// NUMERO_LOTE
        /// </summary>
        [MaxLength(10)]
        public String NUMERO_LOTE { get; set; }

        /// <summary>
        /// DATA_FABRICACAO
        /// </summary>
        [Precision(23), Scale(3)]
        public DateTime DATA_FABRICACAO { get; set; }

        /// <summary>
        /// DATA_VALIDADE
        /// </summary>
        [Precision(23), Scale(3)]
        public DateTime DATA_VALIDADE { get; set; }

        /// <summary>
        /// COD_AGREGACAO
        /// </summary>
        [MaxLength(20)]
        public String COD_AGREGACAO { get; set; }

				/// <summary>
				/// Navigation named by the ForeignKey on ID_PedidoNFItem.
				/// </summary>
				public virtual PedidoNFItem PedidoNFItem { get; set; }
		
		}

    #region Mapear Fluent API ---> Oracle Sql

    /// <summary>
    /// Only the quantity needs a fluent setting. Scale 5 keeps fractional batch quantities, so
    /// 2.12345 is stored whole rather than rounded to two places.
    /// </summary>
    public class PedidoNFItemRastroConfiguration : EntityTypeConfiguration<PedidoNFItemRastro>
    {
        public PedidoNFItemRastroConfiguration()
        {
            this.Property(p => p.QTDE_LOTE).HasPrecision(15, 5);
        }
    }

    #endregion
}
