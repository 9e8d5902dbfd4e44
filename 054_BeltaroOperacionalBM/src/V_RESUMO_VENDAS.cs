/*
 * Maps each row of V_RESUMO_VENDAS in the LX_LJV schema to an Entity Framework 6 entity. Each row
 * carries sales-summary quantities, amounts and costs for one attendance, along with its store,
 * branch, channel, kit, SKU, customer, operator and salesperson. The entity class declares column
 * names, SQL types, lengths and nullability with attributes. The companion configuration class
 * restates the precision and scale of every nullable decimal through the EF6 fluent API, so both
 * places must be kept in step. That configuration takes effect only once it is added to the model
 * builder's configurations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM {
/// <summary>
/// Every property names its column explicitly in its Column attribute. Renaming a C# property
/// therefore leaves the SQL mapping alone, while changing a column name or TypeName changes what EF
/// queries.
/// </summary>
[Audit(AuditType.None)]
[Table("V_RESUMO_VENDAS", Schema="LX_LJV")]
public class V_RESUMO_VENDAS : IBeltaro, IGpecon {
    /// <summary>
    /// ID_BELTARO and ID_GPECON back the IBeltaro and IGpecon interfaces, so both must stay
    /// non-nullable ints for those contracts to hold.
    /// </summary>
    [Column("ID_BELTARO", TypeName="int", Order=0)]
    [Required]
    [Precision(10)]
    public int ID_BELTARO { get; set; }
    /// <summary>
    /// Precision(10) here and on the other int columns matches the ten digits an int can hold, up
    /// to 2,147,483,647.
    /// </summary>
    [Column("ID_GPECON", TypeName="int", Order=1)]
    [Required]
    [Precision(10)]
    public int ID_GPECON { get; set; }
    /// <summary>
    /// ID_ATENDIMENTO is the only key, and EF6 identifies each materialized entity by this value
    /// alone, so it must be unique per row returned. DatabaseGeneratedOption.None tells EF the
    /// value is supplied by the caller rather than by the database.
    /// </summary>
    [Key, Column("ID_ATENDIMENTO", TypeName="bigint", Order=2)]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required]
    [Precision(19)]
    public long ID_ATENDIMENTO { get; set; }
    /// <summary>
    /// Required with AllowEmptyStrings lets "" pass EF validation but rejects null. MaxLength(12)
    /// makes a 13-character value fail validation when saving.
    /// </summary>
    [Column("NUMERO_ATENDIMENTO", TypeName="varchar", Order=3)]
    [Required(AllowEmptyStrings=true)]
    [MaxLength(12)]
    public string NUMERO_ATENDIMENTO { get; set; }
    /// <summary>
    /// A non-nullable DateTime mapped to SQL datetime cannot hold DateTime.MinValue, so an
    /// unassigned value cannot be stored. Precision 23 and scale 3 describe datetime's width, which
    /// rounds fractions of a second to .000, .003 or .007.
    /// </summary>
    [Column("DATA_ATENDIMENTO", TypeName="datetime", Order=4)]
    [Required]
    [Precision(23)]
    [Scale(3)]
    public DateTime DATA_ATENDIMENTO { get; set; }
    /// <summary>
    /// Unlike DATA_ATENDIMENTO this is nullable, so NULL round-trips as null, with the same
    /// datetime rounding otherwise.
    /// </summary>
    [Column("HORA_INICIO", TypeName="datetime", Order=5)]
    [Precision(23)]
    [Scale(3)]
    public DateTime? HORA_INICIO { get; set; }
    [Column("ID_LOJA", TypeName="int", Order=6)]
    [Required]
    [Precision(10)]
    public int ID_LOJA { get; set; }
    /// <summary>
    /// COD_LOJA is a fixed-length char(20) column, which SQL Server pads with trailing spaces. A
    /// stored "A1" therefore reads back as "A1" followed by 18 spaces, so trim before comparing.
    /// </summary>
    [Column("COD_LOJA", TypeName="char", Order=7)]
    [Required(AllowEmptyStrings=true)]
    [MaxLength(20)]
    public string COD_LOJA { get; set; }
    [Column("DESC_LOJA", TypeName="varchar", Order=8)]
    [Required(AllowEmptyStrings=true)]
    [MaxLength(60)]
    public string DESC_LOJA { get; set; }
    [Column("ID_FILIAL_PFJ", TypeName="int", Order=9)]
    [Required]
    [Precision(10)]
    public int ID_FILIAL_PFJ { get; set; }
    /// <summary>
    /// CODIGO_FILIAL has no Required attribute, so null passes validation here, unlike COD_LOJA. It
    /// is also char and is padded the same way, to 18 characters.
    /// </summary>
    [Column("CODIGO_FILIAL", TypeName="char", Order=10)]
    [MaxLength(18)]
    public string CODIGO_FILIAL { get; set; }
    [Column("NOME_FILIAL", TypeName="varchar", Order=11)]
    [MaxLength(60)]
    public string NOME_FILIAL { get; set; }
    /// <summary>
    /// The int? type lets NULL come through as null. Mapping a column that can hold NULL to a plain
    /// int would make EF throw when it materializes such a row.
    /// </summary>
    [Column("ID_BANDEIRA_REDE", TypeName="int", Order=12)]
    [Precision(10)]
    public int? ID_BANDEIRA_REDE { get; set; }
    [Column("ID_LJV_CANAL_VENDA", TypeName="int", Order=13)]
    [Precision(10)]
    public int? ID_LJV_CANAL_VENDA { get; set; }
    [Column("COD_CANAL_VENDA", TypeName="char", Order=14)]
    [MaxLength(6)]
    public string COD_CANAL_VENDA { get; set; }
    [Column("DESC_CANAL_VENDA", TypeName="varchar", Order=15)]
    [MaxLength(60)]
    public string DESC_CANAL_VENDA { get; set; }
    [Column("ID_KIT", TypeName="int", Order=16)]
    [Precision(10)]
    public int? ID_KIT { get; set; }
    [Column("COD_KIT", TypeName="char", Order=17)]
    [MaxLength(15)]
    public string COD_KIT { get; set; }
    [Column("DESC_KIT", TypeName="varchar", Order=18)]
    [MaxLength(60)]
    public string DESC_KIT { get; set; }
    /// <summary>
    /// INDICA_KIT is a required bit read into a non-nullable bool, so a NULL in this column would
    /// fail materialization.
    /// </summary>
    [Column("INDICA_KIT", TypeName="bit", Order=19)]
    [Required]
    public bool INDICA_KIT { get; set; }
    [Column("ID_SKU", TypeName="int", Order=20)]
    [Precision(10)]
    public int? ID_SKU { get; set; }
    [Column("COD_SKU", TypeName="varchar", Order=21)]
    [MaxLength(25)]
    public string COD_SKU { get; set; }
    [Column("DESC_SKU", TypeName="varchar", Order=22)]
    [MaxLength(120)]
    public string DESC_SKU { get; set; }
    [Column("COD_ATRIBUTO", TypeName="char", Order=23)]
    [MaxLength(10)]
    public string COD_ATRIBUTO { get; set; }
    [Column("DESC_ATRIBUTO", TypeName="varchar", Order=24)]
    [MaxLength(60)]
    public string DESC_ATRIBUTO { get; set; }
    /// <summary>
    /// Precision(19) matches the nineteen digits a long can hold.
    /// </summary>
    [Column("ID_CRM_PFJ", TypeName="bigint", Order=25)]
    [Precision(19)]
    public long? ID_CRM_PFJ { get; set; }
    [Column("CODIGO_PFJ", TypeName="varchar", Order=26)]
    [MaxLength(20)]
    public string CODIGO_PFJ { get; set; }
    [Column("NOME_CLIENTE", TypeName="varchar", Order=27)]
    [MaxLength(100)]
    public string NOME_CLIENTE { get; set; }
    [Column("ID_OPERADOR", TypeName="int", Order=28)]
    [Precision(10)]
    public int? ID_OPERADOR { get; set; }
    [Column("COD_OPERADOR", TypeName="varchar", Order=29)]
    [MaxLength(20)]
    public string COD_OPERADOR { get; set; }
    [Column("NOME_OPERADOR", TypeName="varchar", Order=30)]
    [MaxLength(120)]
    public string NOME_OPERADOR { get; set; }
    [Column("ID_VENDEDOR", TypeName="int", Order=31)]
    [Precision(10)]
    public int? ID_VENDEDOR { get; set; }
    [Column("COD_VENDEDOR", TypeName="varchar", Order=32)]
    [MaxLength(20)]
    public string COD_VENDEDOR { get; set; }
    [Column("NOME_VENDEDOR", TypeName="varchar", Order=33)]
    [MaxLength(120)]
    public string NOME_VENDEDOR { get; set; }
    /// <summary>
    /// A tinyint maps to byte, so the property covers exactly the 0 to 255 range of the column.
    /// </summary>
    [Column("LX_TIPO_ATENDIMENTO", TypeName="tinyint", Order=34)]
    [Required]
    [Precision(3)]
    public byte LX_TIPO_ATENDIMENTO { get; set; }
    /// <summary>
    /// With scale 3, a quantity such as 2.5 is stored as 2.500, and a fourth decimal place is
    /// rounded away. Numeric(38) can exceed the roughly 28 significant digits of a C# decimal;
    /// SqlClient throws an OverflowException when reading such a value.
    /// </summary>
    [Column("QTDE_ITEM_VENDA", TypeName="numeric", Order=35)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_ITEM_VENDA { get; set; }
    [Column("QTDE_ITEM_DEVOLUCAO", TypeName="numeric", Order=36)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_ITEM_DEVOLUCAO { get; set; }
    [Column("QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", TypeName="numeric", Order=37)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_ITEM_VENDA_MENOS_DEVOLUCAO { get; set; }
    [Column("QTDE_ITEM_CARTAO_PRESENTE", TypeName="numeric", Order=38)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_ITEM_CARTAO_PRESENTE { get; set; }
    /// <summary>
    /// Amounts in this entity use mixed scales: VALOR_BRUTO_VENDA keeps five decimals, while
    /// VALOR_DESCONTO_SUBTOTAL_RATEIO and VALOR_LIQUIDO_VENDA keep two. Sums across them should not
    /// assume one scale.
    /// </summary>
    [Column("VALOR_BRUTO_VENDA", TypeName="numeric", Order=39)]
    [Precision(38)]
    [Scale(5)]
    public decimal? VALOR_BRUTO_VENDA { get; set; }
    [Column("VALOR_DESCONTO_SUBTOTAL_RATEIO", TypeName="numeric", Order=40)]
    [Precision(38)]
    [Scale(2)]
    public decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }
    [Column("VALOR_DESCONTO_ITEM", TypeName="numeric", Order=41)]
    [Precision(38)]
    [Scale(5)]
    public decimal? VALOR_DESCONTO_ITEM { get; set; }
    [Column("VALOR_LIQUIDO_VENDA", TypeName="numeric", Order=42)]
    [Precision(38)]
    [Scale(2)]
    public decimal? VALOR_LIQUIDO_VENDA { get; set; }
    [Column("VALOR_CARTAO_PRESENTE", TypeName="numeric", Order=43)]
    [Precision(38)]
    [Scale(5)]
    public decimal? VALOR_CARTAO_PRESENTE { get; set; }
    [Column("VALOR_DEVOLUCAO", TypeName="numeric", Order=44)]
    [Precision(38)]
    [Scale(5)]
    public decimal? VALOR_DEVOLUCAO { get; set; }
    [Column("VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", TypeName="numeric", Order=45)]
    [Precision(38)]
    [Scale(5)]
    public decimal? VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO { get; set; }
    /// <summary>
    /// Precision 15 with scale 6 leaves nine digits before the decimal point, so 999,999,999.999999
    /// is the largest value this column holds.
    /// </summary>
    [Column("VALOR_CUSTO_MEDIO_UNITARIO", TypeName="numeric", Order=46)]
    [Precision(15)]
    [Scale(6)]
    public decimal? VALOR_CUSTO_MEDIO_UNITARIO { get; set; }
    [Column("CUSTO_MERCADORIA_VENDIDA", TypeName="numeric", Order=47)]
    [Precision(38)]
    [Scale(6)]
    public decimal? CUSTO_MERCADORIA_VENDIDA { get; set; }
    /// <summary>
    /// MARKUP keeps six decimal places, so a value such as 1.234567 survives without rounding.
    /// </summary>
    [Column("MARKUP", TypeName="numeric", Order=48)]
    [Precision(38)]
    [Scale(6)]
    public decimal? MARKUP { get; set; }
    [Column("QTDE_ITEM_VALE_OMNI", TypeName="numeric", Order=49)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_ITEM_VALE_OMNI { get; set; }
    [Column("VALOR_VALE_OMNI", TypeName="numeric", Order=50)]
    [Precision(38)]
    [Scale(5)]
    public decimal? VALOR_VALE_OMNI { get; set; }
    /// <summary>
    /// INDICA_VENDA_A_GRANEL, like INDICA_KIT, is a required bit and cannot be NULL.
    /// </summary>
    [Column("INDICA_VENDA_A_GRANEL", TypeName="bit", Order=51)]
    [Required]
    public bool INDICA_VENDA_A_GRANEL { get; set; }
    [Column("CMV_POR_MERCADORIA", TypeName="numeric", Order=52)]
    [Precision(38)]
    [Scale(6)]
    public decimal? CMV_POR_MERCADORIA { get; set; }
    [Column("CMV_POR_MERCADORIA_COMPLETO", TypeName="numeric", Order=53)]
    [Precision(38)]
    [Scale(6)]
    public decimal? CMV_POR_MERCADORIA_COMPLETO { get; set; }
    [Column("CMV_POR_SALDO_MONETARIO", TypeName="numeric", Order=54)]
    [Precision(38)]
    [Scale(6)]
    public decimal? CMV_POR_SALDO_MONETARIO { get; set; }
    /// <summary>
    /// Showrooming quantities use scale 3 like the other quantities, and their amounts use scale 2.
    /// </summary>
    [Column("QTDE_SHOWROOMING", TypeName="numeric", Order=55)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_SHOWROOMING { get; set; }
    [Column("VALOR_SHOWROOMING", TypeName="numeric", Order=56)]
    [Precision(38)]
    [Scale(2)]
    public decimal? VALOR_SHOWROOMING { get; set; }
    [Column("QTDE_ITEM_VENDA_VOLUME", TypeName="numeric", Order=57)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_ITEM_VENDA_VOLUME { get; set; }
    [Column("QTDE_ITEM_DEVOLUCAO_VOLUME", TypeName="numeric", Order=58)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_ITEM_DEVOLUCAO_VOLUME { get; set; }
    [Column("QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", TypeName="numeric", Order=59)]
    [Precision(38)]
    [Scale(3)]
    public decimal? QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME { get; set; }
    [Column("VALOR_BRUTO_SHOWROOMING", TypeName="numeric", Order=60)]
    [Precision(38)]
    [Scale(2)]
    public decimal? VALOR_BRUTO_SHOWROOMING { get; set; }
    [Column("VALOR_DESCONTO_SHOWROOMING", TypeName="numeric", Order=61)]
    [Precision(38)]
    [Scale(2)]
    public decimal? VALOR_DESCONTO_SHOWROOMING { get; set; }
}

/// <summary>
/// EntityTypeConfiguration for V_RESUMO_VENDAS that fixes the SQL precision and scale of each
/// nullable decimal property. EF6 otherwise maps decimal to decimal(18,2) by convention.
/// </summary>
public class V_RESUMO_VENDASConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<V_RESUMO_VENDAS> {
    /// <summary>
    /// Each statement pairs HasPrecision, whose arguments must equal the property's Precision and
    /// Scale attributes, with IsOptional, which keeps the column nullable to match the decimal?
    /// type.
    /// </summary>
    public V_RESUMO_VENDASConfiguration() {
        #region QTDE_ITEM_VENDA
        // HasPrecision(38, 3) keeps a quantity such as 12.345 exact. Under the default (18,2) it
        // would be rounded to 12.35.
        this.Property(p => p.QTDE_ITEM_VENDA).HasPrecision(38, 3).IsOptional();
        #endregion
        #region QTDE_ITEM_DEVOLUCAO
        this.Property(p => p.QTDE_ITEM_DEVOLUCAO).HasPrecision(38, 3).IsOptional();
        #endregion
        #region QTDE_ITEM_VENDA_MENOS_DEVOLUCAO
        this.Property(p => p.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO).HasPrecision(38, 3).IsOptional();
        #endregion
        #region QTDE_ITEM_CARTAO_PRESENTE
        this.Property(p => p.QTDE_ITEM_CARTAO_PRESENTE).HasPrecision(38, 3).IsOptional();
        #endregion
        #region VALOR_BRUTO_VENDA
        // Scale 5 keeps 10.12345 intact, where the default scale of 2 would cut it to 10.12.
        this.Property(p => p.VALOR_BRUTO_VENDA).HasPrecision(38, 5).IsOptional();
        #endregion
        #region VALOR_DESCONTO_SUBTOTAL_RATEIO
        // Scale 2 here matches the attribute on VALOR_DESCONTO_SUBTOTAL_RATEIO, unlike the
        // five-decimal VALOR_DESCONTO_ITEM below.
        this.Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(38, 2).IsOptional();
        #endregion
        #region VALOR_DESCONTO_ITEM
        this.Property(p => p.VALOR_DESCONTO_ITEM).HasPrecision(38, 5).IsOptional();
        #endregion
        #region VALOR_LIQUIDO_VENDA
        this.Property(p => p.VALOR_LIQUIDO_VENDA).HasPrecision(38, 2).IsOptional();
        #endregion
        #region VALOR_CARTAO_PRESENTE
        this.Property(p => p.VALOR_CARTAO_PRESENTE).HasPrecision(38, 5).IsOptional();
        #endregion
        #region VALOR_DEVOLUCAO
        this.Property(p => p.VALOR_DEVOLUCAO).HasPrecision(38, 5).IsOptional();
        #endregion
        #region VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO
        this.Property(p => p.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO).HasPrecision(38, 5).IsOptional();
        #endregion
        #region VALOR_CUSTO_MEDIO_UNITARIO
        // This is the only property with precision below 38. The (15, 6) pair must stay equal to
        // the attributes, or parameters sent for this column will use a different size than the
        // model describes.
        this.Property(p => p.VALOR_CUSTO_MEDIO_UNITARIO).HasPrecision(15, 6).IsOptional();
        #endregion
        #region CUSTO_MERCADORIA_VENDIDA
        this.Property(p => p.CUSTO_MERCADORIA_VENDIDA).HasPrecision(38, 6).IsOptional();
        #endregion
        #region MARKUP
        this.Property(p => p.MARKUP).HasPrecision(38, 6).IsOptional();
        #endregion
        #region QTDE_ITEM_VALE_OMNI
        this.Property(p => p.QTDE_ITEM_VALE_OMNI).HasPrecision(38, 3).IsOptional();
        #endregion
        #region VALOR_VALE_OMNI
        this.Property(p => p.VALOR_VALE_OMNI).HasPrecision(38, 5).IsOptional();
        #endregion
        #region CMV_POR_MERCADORIA
        // All three CMV properties use scale 6, the same as CUSTO_MERCADORIA_VENDIDA.
        this.Property(p => p.CMV_POR_MERCADORIA).HasPrecision(38, 6).IsOptional();
        #endregion
        #region CMV_POR_MERCADORIA_COMPLETO
        this.Property(p => p.CMV_POR_MERCADORIA_COMPLETO).HasPrecision(38, 6).IsOptional();
        #endregion
        #region CMV_POR_SALDO_MONETARIO
        this.Property(p => p.CMV_POR_SALDO_MONETARIO).HasPrecision(38, 6).IsOptional();
        #endregion
        #region QTDE_SHOWROOMING
        this.Property(p => p.QTDE_SHOWROOMING).HasPrecision(38, 3).IsOptional();
        #endregion
        #region VALOR_SHOWROOMING
        this.Property(p => p.VALOR_SHOWROOMING).HasPrecision(38, 2).IsOptional();
        #endregion
        #region QTDE_ITEM_VENDA_VOLUME
        this.Property(p => p.QTDE_ITEM_VENDA_VOLUME).HasPrecision(38, 3).IsOptional();
        #endregion
        #region QTDE_ITEM_DEVOLUCAO_VOLUME
        this.Property(p => p.QTDE_ITEM_DEVOLUCAO_VOLUME).HasPrecision(38, 3).IsOptional();
        #endregion
        #region QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME
        // Volume quantities keep the same (38, 3) shape as the other quantities.
        this.Property(p => p.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME).HasPrecision(38, 3).IsOptional();
        #endregion
        #region VALOR_BRUTO_SHOWROOMING
        this.Property(p => p.VALOR_BRUTO_SHOWROOMING).HasPrecision(38, 2).IsOptional();
        #endregion
        #region VALOR_DESCONTO_SHOWROOMING
        // A decimal property added to the entity later also needs its own HasPrecision line here
        // to avoid the (18,2) default.
        this.Property(p => p.VALOR_DESCONTO_SHOWROOMING).HasPrecision(38, 2).IsOptional();
        #endregion
    }
}
}
