/*
 * Maps the header of a stock adjustment in LX_STK.STK_ROMANEIO_AJUSTE. Its key is not generated:
 * ID_STK_ROMANEIO is both the primary key and the foreign key to an existing STK_ROMANEIO, so the
 * two rows share one id. The header can also point to separate entry and exit STK_ROMANEIO rows,
 * and it owns sectors and items that refer back to it. The row also stores status, method and who
 * did it.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entity)]
    [Table("STK_ROMANEIO_AJUSTE", Schema = "LX_STK")]
    public class STK_ROMANEIO_AJUSTE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// With DatabaseGeneratedOption.None the caller must set this id to the id of an existing
        /// STK_ROMANEIO before saving; if it is left at 0, EF sends 0 as the key.
        /// </summary>
        [Key]
        [Column("ID_STK_ROMANEIO", TypeName = "bigint", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Display(Name = @"Id Stk Romaneio"), ForeignKey("STK_ROMANEIO")]
        public long ID_STK_ROMANEIO { get; set; }

        [Column("LX_TIPO_AJUSTE", TypeName = "int", Order = 2), Required]
        [FunctionalPoint("DomainName[LX_TIPO_AJUSTE]")]
        public int LX_TIPO_AJUSTE { get; set; }

        /// <summary>
        /// The property is named INDICA_AJUSTADO but reads and writes column INDICA_SKU_VENDA. LINQ
        /// queries use the property name, and raw SQL must use the column name.
        /// </summary>
        [Column("INDICA_SKU_VENDA", TypeName = "bit", Order = 3), Required, Precision(1)]
        public bool INDICA_AJUSTADO { get; set; }

        [Column("DESC_INVENTARIO", TypeName = "varchar", Order = 4), MaxLength(60)]
        public string DESC_INVENTARIO { get; set; }

        [Column("OBS_INVENTARIO", TypeName = "varchar(max)", Order = 5)]
        public string OBS_INVENTARIO { get; set; }

        [Column("NOME_RESPONSAVEL", TypeName = "varchar", Order = 6), MaxLength(60)]
        public string NOME_RESPONSAVEL { get; set; }

        /// <summary>
        /// A null value means the count total was not stored.
        /// </summary>
        [Column("NUMERO_CONTAGENS", TypeName = "smallint", Order = 7)]
        public Nullable<short> NUMERO_CONTAGENS { get; set; }

        [Column("LX_METODO_RECONTAGEM", TypeName = "smallint", Order = 8), Required]
        [FunctionalPoint("DomainName[LX_TIPO_AJUSTE]")]
        public short LX_METODO_RECONTAGEM { get; set; }

        [Column("LX_STATUS_INVENTARIO", TypeName = "smallint", Order = 9), Required]
        public short LX_STATUS_INVENTARIO { get; set; }

        /// <summary>
        /// This is a required int, so every adjustment must name a deposit.
        /// </summary>
        [Column("ID_STK_DEPOSITO", TypeName = "int", Order = 10), Required, ForeignKey("STK_DEPOSITO"), Precision(10)]
        public int ID_STK_DEPOSITO { get; set; }

        [Column("RESPONSAVEL_AJUSTE", TypeName = "varchar", Order = 11), MaxLength(60)]
        public string RESPONSAVEL_AJUSTE { get; set; }

        [Column("INDICA_INVENTARIO_INICIAL", TypeName = "bit", Order = 12), Required, Precision(1)]
        public bool INDICA_INVENTARIO_INICIAL { get; set; }

        /// <summary>
        /// Null means no entry romaneio is linked. Three navigations here target STK_ROMANEIO, so
        /// these ForeignKey attributes are what tell EF which column backs which one.
        /// </summary>
        [Column("ID_STK_ROMANEIO_ENTRADA", TypeName = "bigint", Order = 13), ForeignKey("STK_ROMANEIO_ENTRADA")]
        [Display(Name = @"Id Stk Romaneio Entrada")]
        public Nullable<long> ID_STK_ROMANEIO_ENTRADA { get; set; }

        /// <summary>
        /// Null means no exit romaneio is linked. This key is mapped the same way as the entry key
        /// above.
        /// </summary>
        [Column("ID_STK_ROMANEIO_SAIDA", TypeName = "bigint", Order = 14), ForeignKey("STK_ROMANEIO_SAIDA")]
        [Display(Name = @"Id Stk Romaneio Saida")]
        public Nullable<long> ID_STK_ROMANEIO_SAIDA { get; set; }

        [Column("USUARIO", TypeName = "varchar", Order = 15), MaxLength(60)]
        public string USUARIO { get; set; }

        [Column("ATUALIZA_USUARIO", TypeName = "varchar", Order = 16), MaxLength(60)]
        public string ATUALIZA_USUARIO { get; set; }

        [Column("DATA_ALTERACAO", TypeName = "datetime", Order = 17)]
        public Nullable<DateTime> DATA_ALTERACAO { get; set; }
        
        /// <summary>
        /// This navigation is loaded through the primary key, so it gives the romaneio this header
        /// shares its id with.
        /// </summary>
        public virtual STK_ROMANEIO STK_ROMANEIO { get; set; }

        public virtual STK_ROMANEIO STK_ROMANEIO_ENTRADA { get; set; }

        public virtual STK_ROMANEIO STK_ROMANEIO_SAIDA { get; set; }

        public virtual STK_DEPOSITO STK_DEPOSITO { get; set; }

        /// <summary>
        /// Sectors link back through their STK_ROMANEIO_AJUSTE navigation, keyed by their
        /// ID_STK_ROMANEIO.
        /// </summary>
        [InverseProperty("STK_ROMANEIO_AJUSTE")]
        public virtual ICollection<STK_INVENTARIO_SETOR> STK_INVENTARIO_SETOR_LISTA { get; set; }

        /// <summary>
        /// Items link back through their ID_STK_ROMANEIO_AJUSTE value.
        /// </summary>
        [InverseProperty("STK_ROMANEIO_AJUSTE")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE_ITEM> STK_ROMANEIO_AJUSTE_ITEM_LISTA { get; set; }
    }

    public class STK_ROMANEIO_AJUSTEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_ROMANEIO_AJUSTE>
    {
        public STK_ROMANEIO_AJUSTEConfiguration()
        {

        }
    }
}
