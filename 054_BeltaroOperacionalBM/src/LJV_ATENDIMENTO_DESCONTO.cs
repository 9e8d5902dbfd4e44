/*
 * Maps one discount or surcharge row of table LX_LJV.LJV_ATENDIMENTO_DESCONTO to an Entity
 * Framework 6 entity through data annotations. Six nullable foreign keys link the row to an
 * atendimento, one of its items, a payment, a discount reason, an approving seller and a
 * promotion, and any of these links may be absent. The virtual navigation properties at the end
 * hold the rows those keys point to. The two money columns get their numeric(14,2) shape from
 * LJV_ATENDIMENTO_DESCONTOConfiguration; without that configuration EF6 falls back to its
 * decimal(18,2) convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// The key ID_ATENDIMENTO_DESCONTO uses DatabaseGeneratedOption.None, so the database assigns
    /// nothing and the caller must set a unique value before SaveChanges; two new rows left at the
    /// default 0 would share the same key. Each ForeignKey attribute names a navigation property
    /// declared below, so renaming either side breaks the pairing. CUPOM_DESCONTO, HISTORICO and
    /// ID_PROMO_EXTERNA are capped by MaxLength at 100, 300 and 50 characters, which EF validation
    /// checks on save.
    /// </summary>
    [Audit]
    [Table("LJV_ATENDIMENTO_DESCONTO", Schema = "LX_LJV")]
    public class LJV_ATENDIMENTO_DESCONTO : Beltaro.Tools.IBeltaro
    {
        #region Construtor

        #endregion

        #region Propriedades

        /// <summary>
        /// ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO_DESCONTO.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ID_ATENDIMENTO_DESCONTO", Order = 1, TypeName = "bigint"), Required]
        public long ID_ATENDIMENTO_DESCONTO { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO.
        /// </summary>
        [ForeignKey("LJV_ATENDIMENTO")]
        [Column("ID_ATENDIMENTO", Order = 2, TypeName = "bigint")]
        public long? ID_ATENDIMENTO { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO_ITEM.
        /// </summary>
        [ForeignKey("LJV_ATENDIMENTO_ITEM")]
        [Column("ID_ATENDIMENTO_ITEM", Order = 3, TypeName = "bigint")]
        public long? ID_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// ID_MOTIVO_DESCONTO.
        /// </summary>
        [ForeignKey("LJV_MOTIVO_DESCONTO")]
        [Column("ID_MOTIVO_DESCONTO", Order = 4, TypeName = "smallint")]
        [Beltaro.Tools.Precision(5)]
        public short? ID_MOTIVO_DESCONTO { get; set; }

        /// <summary>
        /// ID_VENDEDOR_APROVACAO.
        /// </summary>
        [ForeignKey("LJV_VENDEDOR")]
        [Column("ID_VENDEDOR_APROVACAO", Order = 5, TypeName = "int")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_VENDEDOR_APROVACAO { get; set; }

        /// <summary>
        /// ID_PROMOCAO.
        /// </summary>
        [ForeignKey("PRM_PROMOCAO")]
        [Column("ID_PROMOCAO", Order = 6, TypeName = "int")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_PROMOCAO { get; set; }

        /// <summary>
        /// VALOR_DESCONTO.
        /// </summary>
        [Column("VALOR_DESCONTO", Order = 7, TypeName = "numeric")]
        [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
        public decimal? VALOR_DESCONTO { get; set; }

        /// <summary>
        /// VALOR_ACRESCIMO.
        /// </summary>
        [Column("VALOR_ACRESCIMO", Order = 8, TypeName = "numeric")]
        [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
        public decimal? VALOR_ACRESCIMO { get; set; }

        /// <summary>
        /// CUPOM_DESCONTO.
        /// </summary>
        [Column("CUPOM_DESCONTO", Order = 9, TypeName = "varchar"), MaxLength(100)]
        public string CUPOM_DESCONTO { get; set; }

        /// <summary>
        /// HISTORICO.
        /// </summary>
        [Column("HISTORICO", Order = 10, TypeName = "varchar"), MaxLength(300)]
        public string HISTORICO { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO_PGTO.
        /// </summary>
        [ForeignKey("LJV_ATENDIMENTO_PGTO")]
        [Column("ID_ATENDIMENTO_PGTO", Order = 11, TypeName = "bigint")]
        public long? ID_ATENDIMENTO_PGTO { get; set; }

        /// <summary>
        /// LX_ORIGEM_DESCONTO.
        /// </summary>
        [FunctionalPoint("DomainName[LX_ORIGEM_DESCONTO]")]
        [Column("LX_ORIGEM_DESCONTO", Order = 12, TypeName = "tinyint")]
        public byte? LX_ORIGEM_DESCONTO { get; set; }
        /// <summary>
        /// 	ID_PROMO_EXTERNA.
        /// </summary>
        [Column("ID_PROMO_EXTERNA", Order = 13, TypeName = "varchar"), MaxLength(50)]
        public string ID_PROMO_EXTERNA { get; set; }

        #endregion

        #region Relacionamentos
        /// <summary>
        /// Loaded through ID_ATENDIMENTO and null when that key is null; being virtual lets EF6
        /// proxies load it lazily on first access.
        /// </summary>
        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }

        /// <summary>
        /// Paired with ID_ATENDIMENTO_ITEM; nothing in this class stops a row from setting both
        /// this link and the atendimento link.
        /// </summary>
        public virtual LJV_ATENDIMENTO_ITEM LJV_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// Paired with ID_ATENDIMENTO_PGTO; optional like the other links.
        /// </summary>
        public virtual LJV_ATENDIMENTO_PGTO LJV_ATENDIMENTO_PGTO { get; set; }

        /// <summary>
        /// Paired with the smallint key ID_MOTIVO_DESCONTO.
        /// </summary>
        public virtual LJV_MOTIVO_DESCONTO LJV_MOTIVO_DESCONTO { get; set; }

        /// <summary>
        /// Paired with ID_VENDEDOR_APROVACAO; the key's name differs from this navigation's name,
        /// so only the ForeignKey attribute on the key ties them together.
        /// </summary>
        public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }

        /// <summary>
        /// Paired with ID_PROMOCAO.
        /// </summary>
        public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }

        #endregion
    }
}
