/*
 * Maps one conference row of LX_STK.STK_ROMANEIO_CONFERENCIA: a counted quantity of one SKU
 * against a romaneio, with status, date and checker name. Each row links to its romaneio,
 * optionally to a second romaneio through ID_STK_ROMANEIO_CORRECAO, and to the SKU product. These
 * links pair with the CONFERENCIAS and CORRECOES collections on STK_ROMANEIO. The configuration
 * class sets decimal precision through the fluent API.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// ID_STK_ROMANEIO_ITEM is a plain nullable column with no ForeignKey and no navigation, so EF
    /// loads no item entity for it.
    /// </summary>
    [Audit]
    [Table("STK_ROMANEIO_CONFERENCIA", Schema = "LX_STK")]
    public class STK_ROMANEIO_CONFERENCIA : IBeltaro
    {
        /// <summary>
        /// Id Stk Romaneio Conferencia
        /// </summary>
        [Column("ID_STK_ROMANEIO_CONFERENCIA", TypeName = "bigint", Order = 1)]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Stk Romaneio Conferencia")]
        public long ID_STK_ROMANEIO_CONFERENCIA { get; set; }

        /// <summary>
        /// Id Beltaro
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Id Stk Romaneio
        /// </summary>
        [Column("ID_STK_ROMANEIO", TypeName = "bigint", Order = 2)]
        [Required, Display(Name = "Id Stk Romaneio"), ForeignKey("STK_ROMANEIO")]
        public long ID_STK_ROMANEIO { get; set; }
        
        /// <summary>
        /// Id Sku
        /// </summary>
        [Column("ID_SKU", TypeName = "int", Order = 3)]
        [Required, ForeignKey("PRD_SKU_PRODUTO"), Precision(10)]
        public int ID_SKU { get; set; }

        /// <summary>
        /// Qtde Conferencia
        /// </summary>
        [Column("QTDE_CONFERENCIA", TypeName = "numeric", Order = 4)]
        [Required, Precision(15), Scale(5)]
        public decimal QTDE_CONFERENCIA { get; set; }

        /// <summary>
        /// Domínio: LX_STATUS_CONFERENCIA
        /// </summary>
        [Column("LX_STATUS_CONFERENCIA", TypeName = "int", Order = 5)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_CONFERENCIA]")]
        public int LX_STATUS_CONFERENCIA { get; set; }

        /// <summary>
        /// Domínio: LX_STATUS_CONFRONTO
        /// </summary>
        [Column("LX_STATUS_CONFRONTO", TypeName = "int", Order = 6)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_CONFRONTO]")]
        public int LX_STATUS_CONFRONTO { get; set; }

        /// <summary>
        /// Data Conferencia
        /// </summary>
        [Column("DATA_CONFERENCIA", TypeName = "datetime", Order = 7)]
        [Required]
        public DateTime DATA_CONFERENCIA { get; set; }

        /// <summary>
        /// Nome Conferente
        /// </summary>
        [Column("NOME_CONFERENTE", TypeName = "varchar", Order = 8)]
        [MaxLength(50)]
        public string NOME_CONFERENTE { get; set; }

        /// <summary>
        /// Id Stk Romaneio
        /// </summary>
        [Column("ID_STK_ROMANEIO_CORRECAO", TypeName = "bigint", Order = 9)]
        [Display(Name = "Id Stk Galralio Romaneio"), ForeignKey("STK_ROMANEIO_CORRECAO")]
        public long? ID_STK_ROMANEIO_CORRECAO { get; set; }

        /// <summary>
        /// Id Stk Romaneio Item
        /// </summary>
        [Column("ID_STK_ROMANEIO_ITEM", TypeName = "bigint", Order = 10)]
        [Display(Name = "Id Stk Romaneio Item")]
        [FunctionalPoint("DomainName[ID_STK_ROMANEIO_ITEM]")]
        public long? ID_STK_ROMANEIO_ITEM { get; set; }

        /// <summary>
        /// Domínio: VALOR_ROMANEIO_ITEM
        /// </summary>
        [Column("VALOR_ROMANEIO_ITEM", TypeName = "numeric", Order = 11)]
        [FunctionalPoint("DomainName[VALOR_ROMANEIO_ITEM]")]
        public decimal? VALOR_ROMANEIO_ITEM { get; set; }
        
        /// <summary>
        /// Optional second romaneio, loaded through the nullable ID_STK_ROMANEIO_CORRECAO and null
        /// when that column is null.
        /// </summary>
        public virtual STK_ROMANEIO STK_ROMANEIO_CORRECAO { get; set; }
        /// <summary>
        /// Required owning romaneio via ID_STK_ROMANEIO; the two references to the same type are
        /// told apart only by the InverseProperty attributes on STK_ROMANEIO.
        /// </summary>
        public virtual STK_ROMANEIO STK_ROMANEIO { get; set; }

        /// <summary>
        /// SKU product via the required ID_SKU.
        /// </summary>
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        
        public STK_ROMANEIO_CONFERENCIA()
        {
        }
    }

    public class STK_ROMANEIO_CONFERENCIAConfiguration : EntityTypeConfiguration<STK_ROMANEIO_CONFERENCIA>
    {
        public STK_ROMANEIO_CONFERENCIAConfiguration()
        {
            // Fluent settings take precedence over attributes in EF6; (15, 5) allows 10 digits
            // before the point and 5 after, e.g. 1234567890.12345.
            Property(p => p.QTDE_CONFERENCIA).HasPrecision(15, 5);
            // VALOR_ROMANEIO_ITEM has no precision attribute, so this line is the only place its
            // (15, 2) is set; without it EF6 would use its decimal default of (18, 2). (15, 2)
            // holds up to 13 whole digits, at most 9999999999999.99.
            Property(p => p.VALOR_ROMANEIO_ITEM).HasPrecision(15, 2).IsOptional();
        }

    }
}
