/*
 * Maps optional detail data for one adjustment item in LX_STK.STK_ROMANEIO_AJUSTE_DETALHE. The key
 * is not generated and is also the foreign key to STK_ROMANEIO_AJUSTE_ITEM, so a detail row reuses
 * its item's id and an item has at most one detail. The row can add a lot, a location and a serial
 * number.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entity)]
    [Table("STK_ROMANEIO_AJUSTE_DETALHE", Schema = "LX_STK")]
    public class STK_ROMANEIO_AJUSTE_DETALHE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The caller must copy the id of an existing item here before saving, for example 42 for
        /// item 42.
        /// </summary>
        [Key]
        [Column("ID_STK_ROMANEIO_AJUSTE_ITEM", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Display(Name = @"Id Stk Romaneio Ajuste Item"), ForeignKey("STK_ROMANEIO_AJUSTE_ITEM")]
        public int ID_STK_ROMANEIO_AJUSTE_ITEM { get; set; }

        /// <summary>
        /// This key is nullable, so a detail can exist without a lot.
        /// </summary>
        [Column("ID_STK_LOTE", TypeName = "int", Order = 2)]
        [Display(Name = @"Id Stk Lote"), ForeignKey("STK_LOTE")]
        public Nullable<int> ID_STK_LOTE { get; set; }

        [Column("ID_STK_LOCALIZACAO", TypeName = "int", Order = 3), ForeignKey("STK_LOCALIZACAO"), Precision(10)]
        public Nullable<int> ID_STK_LOCALIZACAO { get; set; }

        /// <summary>
        /// EF validation rejects serial numbers longer than 40 characters when saving.
        /// </summary>
        [Column("NUMERO_SERIE", TypeName = "varchar", Order = 4), MaxLength(40)]
        public string NUMERO_SERIE { get; set; }

        public virtual STK_ROMANEIO_AJUSTE_ITEM STK_ROMANEIO_AJUSTE_ITEM { get; set; }

        public virtual STK_LOTE STK_LOTE { get; set; }

        public virtual STK_LOCALIZACAO STK_LOCALIZACAO { get; set; }

    }

    public class STK_ROMANEIO_AJUSTE_DETALHEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_ROMANEIO_AJUSTE_DETALHE>
    {
        public STK_ROMANEIO_AJUSTE_DETALHEConfiguration()
        {

        }
    }
}
