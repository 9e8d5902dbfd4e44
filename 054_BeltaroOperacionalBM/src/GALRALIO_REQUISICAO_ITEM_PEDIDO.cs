using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LX_GALRALIO.GALRALIO_REQUISICAO_ITEM_PEDIDO, which links a requisition item to an order item.
    /// </summary>
    [Audit(AuditType.CreateAndDelete)]
    [Table("GALRALIO_REQUISICAO_ITEM_PEDIDO", Schema = "LX_GALRALIO")]
    public class GALRALIO_REQUISICAO_ITEM_PEDIDO : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// This is the first part of a composite key together with ID_GALRALIO_PEDIDO_ITEM. Column Order
        /// 1 and 2 fix the key order that Entity Framework uses for Find. The same pair can appear
        /// only once.
        /// </summary>
        [Column("ID_GALRALIO_REQUISICAO_ITEM", Order = 1, TypeName = "bigint")]
        [Key]
        [Required]
        [Display(Name = "ID ModelClass1")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("GALRALIO_REQUISICAO_ITEM")]
        public long ID_GALRALIO_REQUISICAO_ITEM { get; set; }

        /// <summary>
        /// The types differ: int here, while the requisition item id is bigint.
        /// </summary>
        [Column("ID_GALRALIO_PEDIDO_ITEM", Order = 2, TypeName = "int")]
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("GALRALIO_PEDIDO_ITEM")]
        [Precision(10)]
        public int ID_GALRALIO_PEDIDO_ITEM { get; set; }

        /// <summary>
        /// The quantity ordered against the requisition item, in numeric(15,5).
        /// </summary>
        [Column("QTDE_PEDIDA", Order = 3, TypeName = "numeric")]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_PEDIDA { get; set; }

        public virtual GALRALIO_REQUISICAO_ITEM GALRALIO_REQUISICAO_ITEM { get; set; }

        public virtual GALRALIO_PEDIDO_ITEM GALRALIO_PEDIDO_ITEM { get; set; }

    }

    public class GALRALIO_REQUISICAO_ITEM_PEDIDOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GALRALIO_REQUISICAO_ITEM_PEDIDO>
    {
        public GALRALIO_REQUISICAO_ITEM_PEDIDOConfiguration()
        {
            // Required for the (15,5) mapping, as in GALRALIO_REQUISICAO_ITEMConfiguration.
            Property(p => p.QTDE_PEDIDA).HasPrecision(15, 5);
        }
    }
}
