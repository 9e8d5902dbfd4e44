/*
 * Maps one item line of an imported batch to an Entity Framework 6 entity, with its column mapping
 * declared through attributes and one extra fluent rule for the quantity's decimal precision in
 * the nested configuration class. Each line points to a required parent batch and, optionally, to
 * a SKU product, and both can be reached through navigation properties.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Audited item line of an imported batch, mapped to LX_GALRALIO.GALRALIO_PEDIDO_LOTE_ITEM.
    /// </summary>
    [Audit(AuditType.Enable)]
    [Table("GALRALIO_PEDIDO_LOTE_ITEM", Schema = "LX_GALRALIO")]
    public class GALRALIO_PEDIDO_LOTE_ITEM : IBeltaro
    {
        /// <summary>
        /// New lines start with INDICA_ERRO cleared. When Entity Framework loads a row, it runs
        /// this constructor first and then overwrites the flag with the stored value.
        /// </summary>
        public GALRALIO_PEDIDO_LOTE_ITEM()
        {
            #region Default properties values
            #region valores padrões
            INDICA_ERRO = false;
            #endregion valores padrões
            #endregion Default properties values
        }

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this identity key on insert, so it stays 0 on a new object until
        /// SaveChanges completes.
        /// </summary>
        [Key]
        [Column("ID_GALRALIO_PEDIDO_LOTE_ITEM", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_GALRALIO_PEDIDO_LOTE_ITEM { get; set; }

        /// <summary>
        /// Nullable, so a line may be saved with no linked SKU.
        /// </summary>
        [Column("ID_SKU", Order = 2, TypeName = "int")]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int? ID_SKU { get; set; }

        /// <summary>
        /// Required parent batch; every line belongs to exactly one GALRALIO_PEDIDO_LOTE.
        /// </summary>
        [Column("ID_GALRALIO_PEDIDO_LOTE", Order = 3, TypeName = "int")]
        [Required]
        [ForeignKey("GALRALIO_PEDIDO_LOTE")]
        [Precision(10)]
        public int ID_GALRALIO_PEDIDO_LOTE { get; set; }

        [Column("COD_SKU", Order = 4, TypeName = "varchar")]
        [MaxLength(25)]
        public string COD_SKU { get; set; }

        [Column("INDICA_ERRO", Order = 5, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_ERRO { get; set; }

        [Column("LOG", Order = 6, TypeName = "varchar(max)")]
        public string LOG { get; set; }

        [Column("QTDE", Order = 7, TypeName = "numeric")]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE { get; set; }

        #region Related Entities
        #region Entidades Relacionadas
        public virtual GALRALIO_PEDIDO_LOTE GALRALIO_PEDIDO_LOTE { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        #endregion Entidades Relacionadas
        #endregion Related Entities

    }

    #region Configurations
    #region Configurações
    public class GALRALIO_PEDIDO_LOTE_ITEMConfiguration : EntityTypeConfiguration<GALRALIO_PEDIDO_LOTE_ITEM>
    {
        public GALRALIO_PEDIDO_LOTE_ITEMConfiguration()
        {
            // Numeric(15,5) holds up to 10 integer and 5 fractional digits, for example
            // 1234567890.12345. The fluent call sets this explicitly for EF6, whose own decimal
            // default is (18,2).
            Property(p => p.QTDE).HasPrecision(15, 5).IsOptional();
        }
    }
    #endregion Configurações
    #endregion Configurations

}
