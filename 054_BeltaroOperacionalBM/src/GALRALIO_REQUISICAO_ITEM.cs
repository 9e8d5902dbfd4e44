/*
 * Maps one SKU line of a requisition to Entity Framework 6. ID_GALRALIO_REQUISICAO ties the line
 * to its header, ID_SKU ties it to PRD_SKU_PRODUTO, and the link rows in
 * GALRALIO_REQUISICAO_ITEM_PEDIDO_LISTA tie it to order items. The configuration class sets the
 * quantity's decimal precision through the fluent API.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LX_GALRALIO.GALRALIO_REQUISICAO_ITEM, one SKU line of a requisition.
    /// </summary>
    [Audit(AuditType.CreateAndDelete)]
    [Table("GALRALIO_REQUISICAO_ITEM", Schema = "LX_GALRALIO")]
    public class GALRALIO_REQUISICAO_ITEM : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Column("ID_GALRALIO_REQUISICAO_ITEM", Order = 1, TypeName = "bigint")]
        [Key]
        [Required]
        [Display(Name = "ID ModelClass1")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_GALRALIO_REQUISICAO_ITEM { get; set; }

        /// <summary>
        /// A required non-nullable long, so every item belongs to one header; it pairs with the
        /// header's GALRALIO_REQUISICAO_ITEM_LISTA.
        /// </summary>
        [Column("ID_GALRALIO_REQUISICAO", Order = 2, TypeName = "bigint")]
        [Required]
        [Display(Name = "Id Galralio Requisicao")]
        [ForeignKey("GALRALIO_REQUISICAO")]
        public long ID_GALRALIO_REQUISICAO { get; set; }

        [Column("ID_SKU", Order = 3, TypeName = "int")]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }

        /// <summary>
        /// numeric(15,5) leaves ten digits before the decimal point, so the largest storable value
        /// is 9999999999.99999.
        /// </summary>
        [Column("QTDE_REQUISICAO", Order = 4, TypeName = "numeric")]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_REQUISICAO { get; set; }

        /// <summary>
        /// This item status is separate from the header's LX_STATUS_REQUISICAO, and nothing here
        /// keeps the two in step.
        /// </summary>
        [Column("LX_STATUS_REQUISICAO_ITEM", Order = 5, TypeName = "int")]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_REQUISICAO_ITEM]")]
        public int LX_STATUS_REQUISICAO_ITEM { get; set; }

        public virtual GALRALIO_REQUISICAO GALRALIO_REQUISICAO { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        /// <summary>
        /// Order items that fulfil this line, through GALRALIO_REQUISICAO_ITEM_PEDIDO.
        /// </summary>
        [InverseProperty("GALRALIO_REQUISICAO_ITEM")]
        public virtual ICollection<GALRALIO_REQUISICAO_ITEM_PEDIDO> GALRALIO_REQUISICAO_ITEM_PEDIDO_LISTA { get; set; }

    }

    public class GALRALIO_REQUISICAO_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GALRALIO_REQUISICAO_ITEM>
    {
        public GALRALIO_REQUISICAO_ITEMConfiguration()
        {
            // EF6 maps decimal to (18,2) by convention, so without this call a quantity of 1.23456
            // would keep only two decimal places.
            Property(p => p.QTDE_REQUISICAO).HasPrecision(15, 5);
        }
    }
}
