/*
 * Describes one row of dbo.LJV_ATENDIMENTO_FISICO_W1 as an Entity Framework entity with eighty
 * scalar properties, Order 0 to 79. Their Column names carry other tables' prefixes, so item and
 * service values sit next to store, branch, terminal, operator, SKU, article, sales-channel and
 * nine attribute slots in one flat record. There are no navigation properties, so each related
 * value is read as a plain field rather than loaded through a relationship. Reads start at
 * GetQuery, which passes the caller's DbContext to GetQueryByParam and returns its IQueryable.
 * RefreshComposedKeys does nothing, and the constructor sets nothing, so the properties are the
 * only state.
 */
using System;
using System.Data.SqlClient;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Transactions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.NoCreatorUserAndCreatedDateButWithLastModifier)]
    [Table("LJV_ATENDIMENTO_FISICO_W1", Schema = "dbo")]
    public partial class LJV_ATENDIMENTO_FISICO_W1 : IBeltaro
    {
        /// <summary>
        /// Kept as an empty body because the IBeltaro contract requires the method. Nothing in this
        /// record is computed from other fields, so there is nothing to refresh.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }

        /// <summary>
        /// Builds no query of its own. It returns whatever GetQueryByParam produces for this
        /// context and a fixed empty argument. The caller owns ctx and must keep it alive until the
        /// returned IQueryable has been enumerated.
        /// </summary>
        public static IQueryable<LJV_ATENDIMENTO_FISICO_W1> GetQuery(DbContext ctx)
        {
            // GetQuery adds no filtering or shaping, so any change to how GetQueryByParam treats
            // its string argument changes every GetQuery result too.
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// numeric(10,3) allows 7 digits before the point and 3 after. For example, 1234567.125
        /// fits, while 12345678 or 1.2345 exceed the declared precision or scale.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.QTDE_ITEM", Order = 0, TypeName = "numeric"), Required, Precision(10), Scale(3)]
        public decimal QTDE_ITEM { get; set; }

        /// <summary>
        /// Required on a non-nullable Int32 never fails DataAnnotations validation.
        /// RequiredAttribute only rejects null, and an Int32 defaults to 0, so a zero here passes.
        /// The same holds for every Required value-type property below.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_BELTARO", Order = 1, TypeName = "int"), Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// A SQL bigint maps to Int64. Because the property is not nullable, a NULL in this column
        /// cannot be stored in it when EF reads the row.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO_ITEM", Order = 2, TypeName = "bigint"), Required]
        public Int64 ID_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// Unlike ID_ATENDIMENTO_ITEM just above, this bigint is declared Nullable, so a database
        /// NULL arrives as a null Int64? and callers must test HasValue before using it.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO_ITEM_REF", Order = 3, TypeName = "bigint")]
        public Nullable<Int64> ID_ATENDIMENTO_ITEM_REF { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO", Order = 4, TypeName = "bigint"), Required]
        public Int64 ID_ATENDIMENTO { get; set; }

        /// <summary>
        /// The Display name only sets the label shown for this field. It does not affect the column
        /// mapping or validation.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_SKU_PRECO", Order = 5, TypeName = "int"), Display(Name = "Id Prd Sku Preco")]
        public Nullable<Int32> ID_SKU_PRECO { get; set; }

        /// <summary>
        /// Precision(10) matches the digit count of a SQL int, whose largest value, 2147483647, has
        /// ten digits.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_NUMERO_SERIE", Order = 6, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_NUMERO_SERIE { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_STK_DEPOSITO", Order = 7, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_STK_DEPOSITO { get; set; }

        /// <summary>
        /// A SQL smallint maps to Int16, range -32768 to 32767. Precision(5) matches the five
        /// digits of 32767.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_MOTIVO_CANCELAMENTO", Order = 8, TypeName = "smallint"), Precision(5)]
        public Nullable<Int16> ID_MOTIVO_CANCELAMENTO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_PEDIDO", Order = 9, TypeName = "bigint")]
        public Nullable<Int64> ID_PEDIDO { get; set; }

        /// <summary>
        /// varchar(20) with MaxLength(20): a 21-character string fails validation. Values come back
        /// without the trailing-space padding that the char columns below have.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.NUMERO_SERIE", Order = 10, TypeName = "varchar"), MaxLength(20)]
        public String NUMERO_SERIE { get; set; }

        /// <summary>
        /// A SQL tinyint maps to Byte, so valid values run 0 to 255, which Precision(3) reflects.
        /// Assigning a wider integer needs an explicit cast and overflows above 255.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.LX_TIPO_ITEM", Order = 11, TypeName = "tinyint"), Required, Precision(3), FunctionalPoint(@"DomainName[LX_TIPO_ITEM]")]
        public Byte LX_TIPO_ITEM { get; set; }

        /// <summary>
        /// numeric(14,2) leaves 12 integer digits and 2 decimals, so the largest value is
        /// 999999999999.99. A C# decimal such as 10.005 has more fractional digits than the column
        /// holds.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", Order = 12, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_ACRESCIMO_SUBTOTAL_RATEIO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_DESCONTO_SUBTOTAL_RATEIO", Order = 13, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_LIQUIDO_PAGO", Order = 14, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_LIQUIDO_PAGO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_SKU", Order = 15, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_SKU { get; set; }

        /// <summary>
        /// This ID_VENDEDOR reads the LJV_ATENDIMENTO_VEND_AUX_W column. ID_OPERADOR, at Order 33,
        /// reads LJV_VENDEDOR.ID_VENDEDOR. The two carry separate values per row and must not be
        /// merged.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_VENDEDOR", Order = 16, TypeName = "int"), Required, Precision(10)]
        public Int32 ID_VENDEDOR { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.COD_VENDEDOR", Order = 17, TypeName = "varchar"), MaxLength(20)]
        public String COD_VENDEDOR { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.NOME_VENDEDOR", Order = 18, TypeName = "varchar"), MaxLength(120)]
        public String NOME_VENDEDOR { get; set; }

        /// <summary>
        /// A SQL bit maps to Boolean. Since the property is not nullable, a false value and a
        /// freshly constructed instance look the same.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ITEM_CANCELADO", Order = 19, TypeName = "bit"), Required, Precision(1)]
        public Boolean ITEM_CANCELADO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO_VENDEDOR", Order = 20, TypeName = "bigint"), Required]
        public Int64 ID_ATENDIMENTO_VENDEDOR { get; set; }

        /// <summary>
        /// ATENDIMENTO_CANCELADO is a separate column from ITEM_CANCELADO at Order 19. Code that
        /// checks for cancellation reads each flag independently.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ATENDIMENTO_CANCELADO", Order = 21, TypeName = "bit"), Required, Precision(1)]
        public Boolean ATENDIMENTO_CANCELADO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_FILIAL_PFJ", Order = 22, TypeName = "int")]
        public Nullable<Int32> ID_FILIAL_PFJ { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_LOJA", Order = 23, TypeName = "int"), Required, Precision(10)]
        public Int32 ID_LOJA { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_CAIXA_CTRL", Order = 24, TypeName = "bigint"), Required]
        public Int64 ID_CAIXA_CTRL { get; set; }

        /// <summary>
        /// datetime with Precision(23), Scale(3) matches the 23-character "yyyy-mm-dd hh:mi:ss.mmm"
        /// form with 3 fractional digits. SQL Server datetime rounds to .000, .003 or .007 second
        /// steps, so a DateTime ending in .001 reads back as .000.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.DATA_ATENDIMENTO", Order = 25, TypeName = "datetime"), Required, Precision(23), Scale(3)]
        public DateTime DATA_ATENDIMENTO { get; set; }

        /// <summary>
        /// Required(AllowEmptyStrings = true) rejects null but accepts "". This is a char(20)
        /// column, so a stored "L1" reads back as "L1" followed by 18 spaces, and comparisons need
        /// TrimEnd.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.COD_LOJA", Order = 26, TypeName = "char"), Required(AllowEmptyStrings = true), MaxLength(20)]
        public String COD_LOJA { get; set; }

        /// <summary>
        /// This column has the same Required rule as COD_LOJA, but as varchar(60) it returns no
        /// padding. Both take their LookUpInfo from the LJV_LOJA table named in the Column prefix.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.DESC_LOJA", Order = 27, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public String DESC_LOJA { get; set; }

        /// <summary>
        /// The TBC_FILIAL columns carry no Required attribute, so null passes validation here,
        /// unlike the LJV_LOJA columns above. As char(18), a non-null value is space-padded to 18
        /// characters.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.CODIGO_FILIAL", Order = 28, TypeName = "char"), MaxLength(18)]
        public String CODIGO_FILIAL { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.NOME_FILIAL", Order = 29, TypeName = "varchar"), MaxLength(60)]
        public String NOME_FILIAL { get; set; }

        /// <summary>
        /// ID_TERMINAL is a Required int taken from LJV_TERMINAL. Its code, COD_TERMINAL, is a
        /// char(6), so short codes come back padded to six characters.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"int#ID_TERMINAL#true##10:0###1#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_TERMINAL.ID_TERMINAL", Order = 30, TypeName = "int"), Required, Precision(10)]
        public Int32 ID_TERMINAL { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_TERMINAL#false##6:0###3#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_TERMINAL.COD_TERMINAL", Order = 31, TypeName = "char"), Required(AllowEmptyStrings = true), MaxLength(6)]
        public String COD_TERMINAL { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_TERMINAL#false##60:0###4#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_TERMINAL.DESC_TERMINAL", Order = 32, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public String DESC_TERMINAL { get; set; }

        /// <summary>
        /// The property name ID_OPERADOR differs from the mapped column name,
        /// LJV_VENDEDOR.ID_VENDEDOR. LINQ queries must use ID_OPERADOR, because the name
        /// ID_VENDEDOR on this class belongs to the Order 16 property.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"int#ID_VENDEDOR#true##10:0###1#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.ID_VENDEDOR", Order = 33, TypeName = "int"), Required, Precision(10)]
        public Int32 ID_OPERADOR { get; set; }

        /// <summary>
        /// COD_OPERADOR and NOME_OPERADOR read LJV_VENDEDOR's COD_VENDEDOR and NOME_VENDEDOR. They
        /// are distinct from the COD_VENDEDOR and NOME_VENDEDOR properties at Orders 17 and 18.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#COD_VENDEDOR#false##20:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.COD_VENDEDOR", Order = 34, TypeName = "varchar"), MaxLength(20)]
        public String COD_OPERADOR { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#NOME_VENDEDOR#false##120:0###6#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.NOME_VENDEDOR", Order = 35, TypeName = "varchar"), MaxLength(120)]
        public String NOME_OPERADOR { get; set; }

        /// <summary>
        /// varchar(25) with Required(AllowEmptyStrings = true): a null SKU code fails validation,
        /// but an empty one passes.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#COD_SKU#false##25:0###2#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.COD_SKU", Order = 36, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(25)]
        public String COD_SKU { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_SKU#false##120:0###3#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.DESC_SKU", Order = 37, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(120)]
        public String DESC_SKU { get; set; }

        /// <summary>
        /// ID_ARTIGO is Required and non-nullable, so a row always carries an Int32 here, with 0 as
        /// the default before EF sets it.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"int#ID_ARTIGO#true##10:0###2#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_ARTIGO", Order = 38, TypeName = "int"), Required, Precision(10)]
        public Int32 ID_ARTIGO { get; set; }

        /// <summary>
        /// ID_ATRIBUTO1 through ID_ATRIBUTO9 share an identical Column name and LookUpInfo. They
        /// differ only in property name and in Order, 39 through 47, so the numeric suffix is what
        /// tells the slots apart in code.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 39, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO1 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 40, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO2 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 41, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO3 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 42, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO4 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 43, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO5 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 44, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO6 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 45, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO7 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 46, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO8 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 47, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_ATRIBUTO9 { get; set; }

        /// <summary>
        /// Unlike most columns, VALOR_DESCONTO carries no table prefix. The same holds for
        /// DESCONTO_ITEM, PRECO_BRUTO_ITEM and the two _SEM_ACRESC columns.
        /// </summary>
        [Column("VALOR_DESCONTO", Order = 48, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO { get; set; }

        /// <summary>
        /// ID_BANDEIRA_REDE is a nullable int read from LJV_LOJA, so a store row without a value
        /// yields null rather than 0.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_BANDEIRA_REDE#false##10:0###6#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_BANDEIRA_REDE", Order = 49, TypeName = "int"), Precision(10)]
        public Nullable<Int32> ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// This property is Required without Precision, and its LookUpInfo carries the same display
        /// text as its Display attribute.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"int#ID_LJV_CANAL_VENDA#false##0:0##Id Ljv Canal Venda#8#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_LJV_CANAL_VENDA", Order = 50, TypeName = "int"), Required, Display(Name = "Id Ljv Canal Venda")]
        public Int32 ID_LJV_CANAL_VENDA { get; set; }

        /// <summary>
        /// COD_CANAL_VENDA and DESC_CANAL_VENDA follow the same null-rejecting, empty-accepting
        /// rule. COD_CANAL_VENDA is char(6), so it comes back space-padded.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#COD_CANAL_VENDA#false##6:0###2#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.COD_CANAL_VENDA", Order = 51, TypeName = "char"), Required(AllowEmptyStrings = true), MaxLength(6)]
        public String COD_CANAL_VENDA { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_CANAL_VENDA#false##60:0###3#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.DESC_CANAL_VENDA", Order = 52, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public String DESC_CANAL_VENDA { get; set; }

        /// <summary>
        /// Attribute slot 4's code and description sit at Orders 53 and 54, apart from the pairs
        /// for slots 1 to 3 and 5 to 9 at Orders 60 to 75. Order is therefore not the slot order.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 53, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO4 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 54, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO4 { get; set; }

        /// <summary>
        /// VALOR_ITEM uses the same numeric(14,2) limits as the other monetary columns and may be
        /// null.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ITEM", Order = 55, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_ITEM { get; set; }

        /// <summary>
        /// LX_TIPO_ATENDIMENTO is a Required tinyint, like LX_TIPO_ITEM, so it takes values 0 to
        /// 255. Each has its own FunctionalPoint domain name.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.LX_TIPO_ATENDIMENTO", Order = 56, TypeName = "tinyint"), Required, Precision(3), FunctionalPoint(@"DomainName[LX_TIPO_ATENDIMENTO]")]
        public Byte LX_TIPO_ATENDIMENTO { get; set; }

        /// <summary>
        /// This is a nullable numeric(14,2) from the same source prefix as VALOR_ITEM.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ITENS_VALE_PRESENTE", Order = 57, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_ITENS_VALE_PRESENTE { get; set; }

        /// <summary>
        /// DESCONTO_ITEM and PRECO_BRUTO_ITEM are nullable numeric(14,2) values without a table
        /// prefix. Arithmetic on them must handle null, because null plus a value yields null in C#
        /// lifted operators.
        /// </summary>
        [Column("DESCONTO_ITEM", Order = 58, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> DESCONTO_ITEM { get; set; }

        [Column("PRECO_BRUTO_ITEM", Order = 59, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> PRECO_BRUTO_ITEM { get; set; }

        /// <summary>
        /// COD_ATRIBUTO1 is a char(10) code without Required, so it can be null. When present, it
        /// is padded to ten characters.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 60, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO1 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 61, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO1 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 62, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO2 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 63, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO2 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 64, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO3 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 65, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO3 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 66, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO5 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 67, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO5 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 68, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO6 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 69, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO6 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 70, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO7 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 71, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO7 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 72, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO8 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 73, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO8 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 74, TypeName = "char"), MaxLength(10)]
        public String COD_ATRIBUTO9 { get; set; }

        [BeltaroPublicationField(LookUpInfo = @"string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 75, TypeName = "varchar"), MaxLength(60)]
        public String DESC_ATRIBUTO9 { get; set; }

        /// <summary>
        /// DESCONTO_ITEM_SEM_ACRESC and VALOR_DESCONTO_SEM_ACRESC are unprefixed nullable
        /// numeric(14,2) columns, read separately from DESCONTO_ITEM and VALOR_DESCONTO.
        /// </summary>
        [Column("DESCONTO_ITEM_SEM_ACRESC", Order = 76, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> DESCONTO_ITEM_SEM_ACRESC { get; set; }

        [Column("VALOR_DESCONTO_SEM_ACRESC", Order = 77, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO_SEM_ACRESC { get; set; }

        /// <summary>
        /// ITEM_CANCELADO_ECF and ATENDIMENTO_CANCELADO_ECF are separate Required bit columns from
        /// ITEM_CANCELADO and ATENDIMENTO_CANCELADO. A row can carry different values in each pair.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ITEM_CANCELADO_ECF", Order = 78, TypeName = "bit"), Required, Precision(1)]
        public Boolean ITEM_CANCELADO_ECF { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ATENDIMENTO_CANCELADO_ECF", Order = 79, TypeName = "bit"), Required, Precision(1)]
        public Boolean ATENDIMENTO_CANCELADO_ECF { get; set; }

        /// <summary>
        /// EF builds entities through a parameterless constructor and then sets their properties.
        /// Declaring it explicitly keeps it in place even if another constructor is added later,
        /// since C# would otherwise stop generating the default one.
        /// </summary>
        public LJV_ATENDIMENTO_FISICO_W1() { }
    }
}
