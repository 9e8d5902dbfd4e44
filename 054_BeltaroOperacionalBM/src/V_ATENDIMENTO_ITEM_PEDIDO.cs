/*
 * Maps each row of LX_LJV.V_ATENDIMENTO_ITEM_PEDIDO to an Entity Framework 6 entity. Each row
 * carries store, sales channel, SKU, article and ten attribute columns, plus order, delivery and
 * stock quantities and values. The entity class declares columns, key parts and validation limits
 * through attributes. The configuration class below restates the precision and scale of every
 * decimal property through the fluent API. That configuration only takes effect once it is
 * registered with a DbModelBuilder before the model is built.
 */
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("V_ATENDIMENTO_ITEM_PEDIDO", Schema = "LX_LJV")]
    public class V_ATENDIMENTO_ITEM_PEDIDO : IBeltaro, IGpecon
    {
        #pragma warning disable CS1591
        /// <summary>
        /// Key part 1 of 5. Required adds no check of its own on a non-nullable int, since the
        /// value can never be null, so zero passes validation.
        /// </summary>
        [Key()]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key()]
        [Column("ID_GPECON", Order = 1, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int ID_GPECON { get; set; }
        /// <summary>
        /// SQL Server datetime keeps three fractional-second digits rounded to steps of .000, .003
        /// or .007 seconds, so times from this column never carry finer detail than that. Null is
        /// allowed.
        /// </summary>
        [Column("DATA", Order = 2, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA { get; set; }
        /// <summary>
        /// With ID_BELTARO, ID_GPECON, ID_LJV_CANAL_VENDA and ID_SKU this forms the key, so Entity
        /// Framework identifies each materialised row by those columns together. Any other key mapping has to be set here, not in the database, because
        /// the view declares none.
        /// </summary>
        [Key()]
        [Column("ID_LOJA", Order = 3, TypeName = "int")]
        [Required()]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_LOJA { get; set; }
        /// <summary>
        /// A char column is fixed length, so a code shorter than 20 characters comes back padded
        /// with trailing spaces; trim before comparing it with an unpadded code. AllowEmptyStrings
        /// lets validation accept an empty string while still rejecting null. MaxLength rejects
        /// anything over 20.
        /// </summary>
        [Column("COD_LOJA", Order = 4, TypeName = "char")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public string COD_LOJA { get; set; }
        [Column("DESC_LOJA", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_LOJA { get; set; }
        /// <summary>
        /// Nullable in both the database type and the CLR type, so a row without a value
        /// materialises as null rather than zero.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 6, TypeName = "int")]
        [Precision(10)]
        public int? ID_BANDEIRA_REDE { get; set; }
        /// <summary>
        /// Key part 4 of 5. Unlike ID_LOJA it has no DatabaseGenerated option. That makes no
        /// difference here, because EF6 only assumes identity generation for a single-column
        /// integer key.
        /// </summary>
        [Key()]
        [Column("ID_LJV_CANAL_VENDA", Order = 7, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int ID_LJV_CANAL_VENDA { get; set; }
        [Column("COD_CANAL_VENDA", Order = 8, TypeName = "char")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string COD_CANAL_VENDA { get; set; }
        [Column("DESC_CANAL_VENDA", Order = 9, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_CANAL_VENDA { get; set; }
        /// <summary>
        /// Last key part. With tracking on, rows that share all five key values are materialised as
        /// one entity instance, so later rows repeat the first row's other columns. AsNoTracking
        /// queries build a separate object per row.
        /// </summary>
        [Key()]
        [Column("ID_SKU", Order = 10, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int ID_SKU { get; set; }
        [Column("COD_SKU", Order = 11, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public string COD_SKU { get; set; }
        [Column("DESC_SKU", Order = 12, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(120)]
        public string DESC_SKU { get; set; }
        /// <summary>
        /// Not part of the key and not nullable, so a null in this column makes materialisation
        /// throw instead of yielding zero.
        /// </summary>
        [Column("ID_ARTIGO", Order = 13, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int ID_ARTIGO { get; set; }
        [Column("COD_ARTIGO", Order = 14, TypeName = "char")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(15)]
        public string COD_ARTIGO { get; set; }
        [Column("DESC_ARTIGO", Order = 15, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_ARTIGO { get; set; }
        /// <summary>
        /// Attribute slots 01 and 05 to 10 have no Required on their code and description, so
        /// validation accepts null there. Slots 02 to 04 reject null but accept empty strings. Each
        /// code is at most 10 characters and is space-padded like the other char columns.
        /// </summary>
        [Column("ID_ATRIBUTO_01", Order = 16, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_01 { get; set; }
        [Column("COD_ATRIBUTO_01", Order = 17, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO_01 { get; set; }
        [Column("DESC_ATRIBUTO_01", Order = 18, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_01 { get; set; }
        [Column("ID_ATRIBUTO_02", Order = 19, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_02 { get; set; }
        [Column("COD_ATRIBUTO_02", Order = 20, TypeName = "char")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_02 { get; set; }
        [Column("DESC_ATRIBUTO_02", Order = 21, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_02 { get; set; }
        [Column("ID_ATRIBUTO_03", Order = 22, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_03 { get; set; }
        [Column("COD_ATRIBUTO_03", Order = 23, TypeName = "char")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_03 { get; set; }
        [Column("DESC_ATRIBUTO_03", Order = 24, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_03 { get; set; }
        [Column("ID_ATRIBUTO_04", Order = 25, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_04 { get; set; }
        [Column("COD_ATRIBUTO_04", Order = 26, TypeName = "char")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_04 { get; set; }
        [Column("DESC_ATRIBUTO_04", Order = 27, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_04 { get; set; }
        [Column("ID_ATRIBUTO_05", Order = 28, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_05 { get; set; }
        [Column("COD_ATRIBUTO_05", Order = 29, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO_05 { get; set; }
        [Column("DESC_ATRIBUTO_05", Order = 30, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_05 { get; set; }
        [Column("ID_ATRIBUTO_06", Order = 31, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_06 { get; set; }
        [Column("COD_ATRIBUTO_06", Order = 32, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO_06 { get; set; }
        [Column("DESC_ATRIBUTO_06", Order = 33, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_06 { get; set; }
        [Column("ID_ATRIBUTO_07", Order = 34, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_07 { get; set; }
        [Column("COD_ATRIBUTO_07", Order = 35, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO_07 { get; set; }
        [Column("DESC_ATRIBUTO_07", Order = 36, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_07 { get; set; }
        [Column("ID_ATRIBUTO_08", Order = 37, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_08 { get; set; }
        [Column("COD_ATRIBUTO_08", Order = 38, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO_08 { get; set; }
        [Column("DESC_ATRIBUTO_08", Order = 39, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_08 { get; set; }
        [Column("ID_ATRIBUTO_09", Order = 40, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_09 { get; set; }
        [Column("COD_ATRIBUTO_09", Order = 41, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO_09 { get; set; }
        [Column("DESC_ATRIBUTO_09", Order = 42, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_09 { get; set; }
        [Column("ID_ATRIBUTO_10", Order = 43, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO_10 { get; set; }
        [Column("COD_ATRIBUTO_10", Order = 44, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO_10 { get; set; }
        [Column("DESC_ATRIBUTO_10", Order = 45, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_10 { get; set; }
        /// <summary>
        /// Precision 10 with scale 3 allows at most 7 integer digits and 3 decimals, so 1234567.891
        /// fits and 12345678 does not.
        /// </summary>
        [Column("QTDE_ITEM_TABELA_PRINCIPAL", Order = 46, TypeName = "numeric")]
        [Required()]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_ITEM_TABELA_PRINCIPAL { get; set; }
        [Column("PRECO_BRUTO_ITEM_TABELA_PRINCIPAL", Order = 47, TypeName = "numeric")]
        [Required()]
        [Precision(15)]
        [Scale(3)]
        public decimal PRECO_BRUTO_ITEM_TABELA_PRINCIPAL { get; set; }
        /// <summary>
        /// 26,6 is the exact result type SQL Server gives a numeric(10,3) multiplied by a
        /// numeric(15,3): 10 + 15 + 1 digits and 3 + 3 decimals. Unlike the quantity and price
        /// beside it, this total may be null.
        /// </summary>
        [Column("VALOR_TOTAL_ITEM_TABELA_PRINCIPAL", Order = 48, TypeName = "numeric")]
        [Precision(26)]
        [Scale(6)]
        public decimal? VALOR_TOTAL_ITEM_TABELA_PRINCIPAL { get; set; }
        [Column("QTDE_ITEM_TABELA_SECUNDARIA", Order = 49, TypeName = "numeric")]
        [Required()]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_ITEM_TABELA_SECUNDARIA { get; set; }
        [Column("PRECO_BRUTO_ITEM_TABELA_SECUNDARIA", Order = 50, TypeName = "numeric")]
        [Required()]
        [Precision(15)]
        [Scale(3)]
        public decimal PRECO_BRUTO_ITEM_TABELA_SECUNDARIA { get; set; }
        [Column("VALOR_TOTAL_ITEM_TABELA_SECUNDARIA", Order = 51, TypeName = "numeric")]
        [Precision(26)]
        [Scale(6)]
        public decimal? VALOR_TOTAL_ITEM_TABELA_SECUNDARIA { get; set; }
        /// <summary>
        /// Scale 5 keeps five decimals, as in 2.50000, and precision 15 leaves up to ten integer
        /// digits.
        /// </summary>
        [Column("QTDE_PEDIDO", Order = 52, TypeName = "numeric")]
        [Required()]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_PEDIDO { get; set; }
        [Column("QTDE_ENTREGAR", Order = 53, TypeName = "numeric")]
        [Required()]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ENTREGAR { get; set; }
        /// <summary>
        /// 31,8 matches SQL Server's product of a numeric(15,5) and a numeric(15,3): 15 + 15 + 1
        /// digits and 5 + 3 decimals.
        /// </summary>
        [Column("VALOR_TOTAL_PEDIDO", Order = 54, TypeName = "numeric")]
        [Precision(31)]
        [Scale(8)]
        public decimal? VALOR_TOTAL_PEDIDO { get; set; }
        [Column("VALOR_TOTAL_ENTREGAR", Order = 55, TypeName = "numeric")]
        [Precision(31)]
        [Scale(8)]
        public decimal? VALOR_TOTAL_ENTREGAR { get; set; }
        /// <summary>
        /// 38 is the largest precision SQL Server numeric supports, leaving 33 integer digits. A
        /// stored value that needs more significant digits than System.Decimal holds cannot be read
        /// into this property.
        /// </summary>
        [Column("QTDE_ESTOQUE", Order = 56, TypeName = "numeric")]
        [Precision(38)]
        [Scale(5)]
        public decimal? QTDE_ESTOQUE { get; set; }
        #pragma warning restore CS1591
    }
    
    /// <summary>
    /// In EF6, fluent settings take precedence over data annotations. Where a precision here and an
    /// attribute on the entity disagree, this class wins, so keep both in step when a column's type
    /// changes.
    /// </summary>
    public class V_ATENDIMENTO_ITEM_PEDIDOConfiguration : EntityTypeConfiguration<V_ATENDIMENTO_ITEM_PEDIDO>
    {
        public V_ATENDIMENTO_ITEM_PEDIDOConfiguration()
        {
            // HasPrecision sets both digits and scale in the model. Without it, EF6 maps a decimal
            // property as decimal(18,2), and decimal parameters sent for these columns would be
            // limited to two decimals.
            Property(p => p.QTDE_ITEM_TABELA_PRINCIPAL).HasPrecision(10,3);
            Property(p => p.PRECO_BRUTO_ITEM_TABELA_PRINCIPAL).HasPrecision(15,3);
            // IsOptional agrees with the decimal? type, which EF6 already treats as optional. The
            // non-nullable quantities and prices stay required through their decimal type.
            Property(p => p.VALOR_TOTAL_ITEM_TABELA_PRINCIPAL).HasPrecision(26,6).IsOptional();
            Property(p => p.QTDE_ITEM_TABELA_SECUNDARIA).HasPrecision(10,3);
            Property(p => p.PRECO_BRUTO_ITEM_TABELA_SECUNDARIA).HasPrecision(15,3);
            Property(p => p.VALOR_TOTAL_ITEM_TABELA_SECUNDARIA).HasPrecision(26,6).IsOptional();
            Property(p => p.QTDE_PEDIDO).HasPrecision(15,5);
            Property(p => p.QTDE_ENTREGAR).HasPrecision(15,5);
            Property(p => p.VALOR_TOTAL_PEDIDO).HasPrecision(31,8).IsOptional();
            Property(p => p.VALOR_TOTAL_ENTREGAR).HasPrecision(31,8).IsOptional();
            Property(p => p.QTDE_ESTOQUE).HasPrecision(38,5).IsOptional();
        }
    }
}
