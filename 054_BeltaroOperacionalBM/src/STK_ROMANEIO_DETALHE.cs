/*
 * Maps LX_STK.STK_ROMANEIO_DETALHE, which holds the optional lot, storage location and serial
 * number for a single STK_ROMANEIO_ITEM. The row shares its primary key with that item, which
 * makes the relation one-to-zero-or-one. The empty configuration class leaves all mapping to the
 * attributes.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Logged), Table("STK_ROMANEIO_DETALHE", Schema = "LX_STK")]
    public class STK_ROMANEIO_DETALHE : IBeltaro
    {
        [Required, Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The key is not generated: it must equal the owning item's ID_STK_ROMANEIO_ITEM, which EF
        /// fills in from STK_ROMANEIO_ITEM when both are saved together. A second detail for the
        /// same item collides on the key.
        /// </summary>
        [Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column("ID_STK_ROMANEIO_ITEM", TypeName = "bigint", Order = 1), Display(Name = "Id Stk Galralio Romaneio Item"), ForeignKey("STK_ROMANEIO_ITEM")]
        public long ID_STK_ROMANEIO_ITEM { get; set; }

        [Column("ID_STK_LOTE", TypeName = "int", Order = 2), Display(Name = "Id Stk Lote"), ForeignKey("STK_LOTE")]
        public int? ID_STK_LOTE { get; set; }
        [Column("ID_STK_LOCALIZACAO", TypeName = "int", Order = 3)]
        [ForeignKey("STK_LOCALIZACAO")]
        [Precision(10)]
        public int? ID_STK_LOCALIZACAO { get; set; }
        /// <summary>
        /// MaxLength(40) lets EF validation reject longer serial numbers before they reach the
        /// varchar column.
        /// </summary>
        [Column("NUMERO_SERIE", TypeName = "varchar", Order = 4)]
        [MaxLength(40)]
        public string NUMERO_SERIE { get; set; }

        public virtual STK_ROMANEIO_ITEM STK_ROMANEIO_ITEM { get; set; }
        public virtual STK_LOTE STK_LOTE { get; set; }
        public virtual STK_LOCALIZACAO STK_LOCALIZACAO { get; set; }
    }

    public class STK_ROMANEIO_DETALHEConfiguration : EntityTypeConfiguration<STK_ROMANEIO_DETALHE>
    {
    }
}
