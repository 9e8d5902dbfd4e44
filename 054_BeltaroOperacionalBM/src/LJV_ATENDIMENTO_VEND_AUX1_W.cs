/*
 * Maps, for Entity Framework 6, the rows of the dbo object LJV_ATENDIMENTO_VEND_AUX1_W onto one
 * flat class of 35 properties, whose column names carry one of four prefixes:
 * LJV_ATENDIMENTO_ITEM, LJV_VENDEDOR, LJV_ATENDIMENTO_VENDEDOR or LJV_ATENDIMENTO. Callers reach
 * the rows through GetQuery, which returns an IQueryable they can keep composing. Attributes on
 * each property set the column name, SQL type, length and required flag. The companion
 * configuration class repeats the decimal precision and scale through HasPrecision, which EF6 uses
 * for decimal columns. The class is marked NoAudit and meets IBeltaro with an empty
 * RefreshComposedKeys.
 */
using Beltaro.Tools;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Validation;


namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.NoAudit)]
    [Table("LJV_ATENDIMENTO_VEND_AUX1_W", Schema = "dbo")]
    public partial class LJV_ATENDIMENTO_VEND_AUX1_W : Beltaro.Tools.IBeltaro
    {
        /// <summary>
        /// The view has no composed key parts to rebuild, so this is left empty to satisfy
        /// IBeltaro.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }

        /// <summary>
        /// Passes the context and an empty string on to GetQueryByParam and returns that IQueryable
        /// unchanged, so any Where or Select the caller adds is composed onto it.
        /// </summary>
        public static IQueryable<LJV_ATENDIMENTO_VEND_AUX1_W> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

		/// <summary>
		/// Column names keep the prefix and the dot, and EF6 quotes the whole string as one
		/// identifier. The database object must therefore expose a column literally named
		/// LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL, and renaming either side breaks the mapping.
		/// MaxLength(15) makes EF validation reject longer values on SaveChanges with a
		/// DbEntityValidationException.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_CLASSIF_FISCAL#false##15:0###30#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL", Order = 0, TypeName = "varchar")]
        [MaxLength(15)]
        public string COD_CLASSIF_FISCAL { get; set; }

		/// <summary>
		/// numeric(10,3) holds up to 7 integer digits and 3 decimals, for example 1234567.125.
		/// HasPrecision(10, 3) in the configuration class carries the same numbers, so change both
		/// together.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "decimal#QTDE_ITEM#false##10:3###20#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.QTDE_ITEM", Order = 1, TypeName = "numeric")]
        [Required()]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_ITEM { get; set; }

		/// <summary>
		/// This item-level bit is read independently of ITEM_CANCELADO_ECF further down, and no
		/// code here derives one from the other.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "bool#ITEM_CANCELADO#false##1:0###24#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO", Order = 2, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool ITEM_CANCELADO { get; set; }

		/// <summary>
		/// The Order values run from 0 to 34 in declaration order. EF6 uses Order to rank key
		/// columns when several form a key.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "int#ID_BELTARO#false##0:0###0#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_BELTARO", Order = 3, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "long#ID_ATENDIMENTO_ITEM#true##0:0###1#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", Order = 4, TypeName = "bigint")]
        [Required()]
        public long ID_ATENDIMENTO_ITEM { get; set; }

		/// <summary>
		/// Nullable bigint, so a row with no referenced item reads back as null, not 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<long>#ID_ATENDIMENTO_ITEM_REF#false##0:0###2#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF", Order = 5, TypeName = "bigint")]
        public Nullable<long> ID_ATENDIMENTO_ITEM_REF { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "long#ID_ATENDIMENTO#false##0:0###3#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO", Order = 6, TypeName = "bigint")]
        [Required()]
        public long ID_ATENDIMENTO { get; set; }

		/// <summary>
		/// This is the only property with a Display name, which DataAnnotations validation uses in
		/// its error messages in place of the property name.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_SKU_PRECO#false##0:0##Id Prd Sku Preco#6#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO", Order = 7, TypeName = "int")]
        [Display(Name = "Id Prd Sku Preco")]
        public Nullable<int> ID_SKU_PRECO { get; set; }

		/// <summary>
		/// Precision(10) matches the ten digits of the int range, up to 2147483647.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_NUMERO_SERIE#false##10:0###7#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_NUMERO_SERIE", Order = 8, TypeName = "int")]
        [Precision(10)]
        public Nullable<int> ID_NUMERO_SERIE { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_STK_DEPOSITO#false##10:0###8#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO", Order = 9, TypeName = "int")]
        [Precision(10)]
        public Nullable<int> ID_STK_DEPOSITO { get; set; }

		/// <summary>
		/// smallint maps to short, so values range from -32768 to 32767, which is the 5 digits
		/// given by Precision(5).
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<short>#ID_MOTIVO_CANCELAMENTO#false##5:0###9#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO", Order = 10, TypeName = "smallint")]
        [Precision(5)]
        public Nullable<short> ID_MOTIVO_CANCELAMENTO { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<long>#ID_PEDIDO#false##0:0###10#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_PEDIDO", Order = 11, TypeName = "bigint")]
        public Nullable<long> ID_PEDIDO { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#NUMERO_SERIE#false##20:0###18#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.NUMERO_SERIE", Order = 12, TypeName = "varchar")]
        [MaxLength(20)]
        public string NUMERO_SERIE { get; set; }

		/// <summary>
		/// tinyint maps to byte, so only 0 to 255 fit; Precision(3) reflects those three digits.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "byte#LX_TIPO_ITEM#false##3:0#LX_TIPO_ITEM##19#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM", Order = 13, TypeName = "tinyint")]
        [Required()]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ITEM]")]
        public byte LX_TIPO_ITEM { get; set; }

		/// <summary>
		/// numeric(14,2) allows 12 integer digits and 2 decimals, so the largest value is
		/// 999999999999.99. Setting more decimals in .NET leaves the rounding or rejection to the
		/// database.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<decimal>#PRECO_BRUTO_ITEM#false##14:2###21#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM", Order = 14, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> PRECO_BRUTO_ITEM { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<decimal>#DESCONTO_ITEM#false##14:2###22#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM", Order = 15, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> DESCONTO_ITEM { get; set; }

		/// <summary>
		/// Stored as read from the column; no property here computes it from PRECO_BRUTO_ITEM or
		/// DESCONTO_ITEM.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<decimal>#VALOR_ITEM#false##14:2###23#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_ITEM", Order = 16, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITEM { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<decimal>#VALOR_ACRESCIMO_SUBTOTAL_RATEIO#false##14:2###27#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", Order = 17, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ACRESCIMO_SUBTOTAL_RATEIO { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<decimal>#VALOR_DESCONTO_SUBTOTAL_RATEIO#false##14:2###28#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO", Order = 18, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<decimal>#VALOR_LIQUIDO_PAGO#false##14:2###29#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO", Order = 19, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_LIQUIDO_PAGO { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_SKU#false##10:0###4#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_SKU", Order = 20, TypeName = "int")]
        [Precision(10)]
        public Nullable<int> ID_SKU { get; set; }

		/// <summary>
		/// First of the LJV_VENDEDOR columns; it is a required int, while COD_VENDEDOR and
		/// NOME_VENDEDOR may be null.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "int#ID_VENDEDOR#true##10:0###1#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.ID_VENDEDOR", Order = 21, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_VENDEDOR#false##20:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.COD_VENDEDOR", Order = 22, TypeName = "varchar")]
        [MaxLength(20)]
        public string COD_VENDEDOR { get; set; }

		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#NOME_VENDEDOR#false##120:0###6#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.NOME_VENDEDOR", Order = 23, TypeName = "varchar")]
        [MaxLength(120)]
        public string NOME_VENDEDOR { get; set; }

		/// <summary>
		/// The only column taken from LJV_ATENDIMENTO_VENDEDOR; it is a required bigint.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "long#ID_ATENDIMENTO_VENDEDOR#true##0:0###1#true#::LJV_ATENDIMENTO_VENDEDOR##false#false##LJV_ATENDIMENTO_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", Order = 24, TypeName = "bigint")]
        [Required()]
        public long ID_ATENDIMENTO_VENDEDOR { get; set; }

        /// <summary>
        /// The LJV_ATENDIMENTO columns carry no BeltaroPublicationFieldAttribute, unlike those from
        /// the other three sources.
        /// </summary>
        [Column("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO", Order = 25, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO { get; set; }

        /// <summary>
        /// The only int here with neither Required nor Precision, so null is a valid value.
        /// </summary>
        [Column("LJV_ATENDIMENTO.ID_FILIAL_PFJ", Order = 26, TypeName = "int")]
        public Nullable<int> ID_FILIAL_PFJ { get; set; }

        [Column("LJV_ATENDIMENTO.ID_LOJA", Order = 27, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int ID_LOJA { get; set; }

        [Column("LJV_ATENDIMENTO.ID_CAIXA_CTRL", Order = 28, TypeName = "bigint")]
        [Required()]
        public long ID_CAIXA_CTRL { get; set; }

        /// <summary>
        /// SQL Server datetime keeps 3 decimals of seconds, rounded to .000, .003 or .007, so finer
        /// DateTime ticks are lost. Values before the year 1753, such as DateTime.MinValue, fail
        /// when they are sent to the column.
        /// </summary>
        [Column("LJV_ATENDIMENTO.DATA_ATENDIMENTO", Order = 29, TypeName = "datetime")]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATENDIMENTO { get; set; }

        /// <summary>
        /// tinyint again, so only 0 to 255 fit the byte.
        /// </summary>
        [Column("LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO", Order = 30, TypeName = "tinyint")]
        [Required()]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ATENDIMENTO]")]
        public byte LX_TIPO_ATENDIMENTO { get; set; }

        [Column("LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE", Order = 31, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITENS_VALE_PRESENTE { get; set; }

		/// <summary>
		/// Declared after the LJV_ATENDIMENTO group with Order 32, but it is still an
		/// LJV_ATENDIMENTO_ITEM column; smallint caps it at 32767.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "short#SEQ_ITEM#false##5:0###15#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.SEQ_ITEM", Order = 32, TypeName = "smallint")]
        [Required()]
        [Precision(5)]
        public short SEQ_ITEM { get; set; }

		/// <summary>
		/// Kept separate from ITEM_CANCELADO, so both bits can be read on the same row.
		/// </summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "bool#ITEM_CANCELADO_ECF#false##1:0###25#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF", Order = 33, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool ITEM_CANCELADO_ECF { get; set; }

        /// <summary>
        /// The header-level counterpart to ATENDIMENTO_CANCELADO, held in its own bit column.
        /// </summary>
        [Column("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF", Order = 34, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO_ECF { get; set; }
    }

    /// <summary>
    /// Fluent settings for the decimal columns. EF6 applies them only once an instance is added to
    /// the DbModelBuilder's Configurations in OnModelCreating.
    /// </summary>
    public class LJV_ATENDIMENTO_VEND_AUX1_WConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_VEND_AUX1_W>
    {
        public LJV_ATENDIMENTO_VEND_AUX1_WConfiguration()
        {
            // No IsOptional here, because QTDE_ITEM is a non-nullable, required decimal; only its
            // precision (10, 3) is set.
            this.Property(p => p.QTDE_ITEM)
                .HasPrecision(10, 3);
            // Each nullable amount gets (14, 2) plus IsOptional, matching its Nullable<decimal>
            // type. Without HasPrecision, EF6 would model these as decimal(18, 2).
            this.Property(p => p.PRECO_BRUTO_ITEM)
                .HasPrecision(14, 2)
                .IsOptional();
            this.Property(p => p.DESCONTO_ITEM)
                .HasPrecision(14, 2)
                .IsOptional();
            this.Property(p => p.VALOR_ITEM)
                .HasPrecision(14, 2)
                .IsOptional();
            this.Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO)
                .HasPrecision(14, 2)
                .IsOptional();
            this.Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO)
                .HasPrecision(14, 2)
                .IsOptional();
            this.Property(p => p.VALOR_LIQUIDO_PAGO)
                .HasPrecision(14, 2)
                .IsOptional();
            // Although this column comes from the LJV_ATENDIMENTO group, it gets the same (14, 2)
            // optional setting as the item amounts.
            this.Property(p => p.VALOR_ITENS_VALE_PRESENTE)
                .HasPrecision(14, 2)
                .IsOptional();
        }
    }
}
