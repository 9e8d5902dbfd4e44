/*
 * Maps LX_STK.STK_COLETA_ITEM, one SKU line of a collection with its collected quantity and a
 * status. Each item belongs to one STK_COLETA through ID_COLETA. It can have at most one detail
 * row, because the detail's key is the item's own key.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("STK_COLETA_ITEM", Schema = "LX_STK")]
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Read)]
    public class STK_COLETA_ITEM : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }


        [Key]
        [Column("ID_COLETA_ITEM", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Contagem Item")]
        public int ID_COLETA_ITEM { get; set; }


        [Column("ID_COLETA", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Ljv Contagem")]
        [ForeignKey("STK_COLETA")]
        public int ID_COLETA { get; set; }


        [Column("ID_SKU", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Beltaro.Tools.Precision(10)]
        public int ID_SKU { get; set; }


        /// <summary>
        /// numeric(15,5) holds up to 10 integer digits and 5 decimals, e.g. 1234567890.12345.
        /// </summary>
        [Column("QTDE_COLETADA", TypeName = "numeric", Order = 4)]
        [Required]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(5)]
        public decimal QTDE_COLETADA { get; set; }


        [Column("LX_STATUS_COLETA_ITEM", TypeName = "smallint", Order = 5)]
        [Required]
        public short LX_STATUS_COLETA_ITEM { get; set; }

        public virtual STK_COLETA STK_COLETA { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        /// <summary>
        /// A single reference despite the LISTA suffix; it is null when no detail row exists for
        /// this item.
        /// </summary>
        [InverseProperty("STK_COLETA_ITEM")]
        public virtual STK_COLETA_ITEM_DETALHE STK_COLETA_ITEM_DETALHE_LISTA { get; set; }

    }
    public class STK_COLETA_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_COLETA_ITEM>
    {
        public STK_COLETA_ITEMConfiguration()
        {
            // Entity Framework 6 maps decimals as (18,2) by default, so without this a value such
            // as 1.23456 would be stored as 1.23.
            this.Property(p => p.QTDE_COLETADA).HasPrecision(15, 5);
        }

    }
}
