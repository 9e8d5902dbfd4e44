/*
 * Maps LX_STK.STK_COLETA_ITEM_DETALHE, an optional extension of one collection item. The extension
 * holds an optional lot, location, serial number and notes. Its primary key is also the foreign
 * key to the item, so the item and its detail relate one-to-zero-or-one.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("STK_COLETA_ITEM_DETALHE", Schema = "LX_STK")]
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Read)]
    public class STK_COLETA_ITEM_DETALHE : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }


        /// <summary>
        /// Not generated: this key must equal an existing item's ID_COLETA_ITEM, set directly or
        /// through the STK_COLETA_ITEM navigation, before insert.
        /// </summary>
        [Key]
        [Column("ID_COLETA_ITEM", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Ljv Contagem Item")]
        [ForeignKey("STK_COLETA_ITEM")]
        public int ID_COLETA_ITEM { get; set; }


        /// <summary>
        /// Optional; null means no lot is recorded for this item.
        /// </summary>
        [Column("ID_STK_LOTE", TypeName = "int", Order = 2)]
        [Display(Name = "Id Stk Lote")]
        [ForeignKey("STK_LOTE")]
        public int? ID_STK_LOTE { get; set; }


        [Column("ID_STK_LOCALIZACAO", TypeName = "int", Order = 3)]
        [ForeignKey("STK_LOCALIZACAO")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_STK_LOCALIZACAO { get; set; }


        /// <summary>
        /// Validation rejects serial numbers longer than 40 characters on save.
        /// </summary>
        [Column("NUMERO_SERIE", TypeName = "varchar", Order = 4)]

        [MaxLength(40)]
        public string NUMERO_SERIE { get; set; }


        [Column("OBS_ITEM", TypeName = "varchar(max)", Order = 5)]

        public string OBS_ITEM { get; set; }

        public virtual STK_COLETA_ITEM STK_COLETA_ITEM { get; set; }
        public virtual STK_LOCALIZACAO STK_LOCALIZACAO { get; set; }
        public virtual STK_LOTE STK_LOTE { get; set; }
    }
    public class STK_COLETA_ITEM_DETALHEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_COLETA_ITEM_DETALHE>
    {
        public STK_COLETA_ITEM_DETALHEConfiguration()
        {
        }

    }
}
