/*
 * Maps rows of dbo.LJV_ATENDIMENTO_ITEM_VEND_AUX2_W for Entity Framework 6. The column names carry
 * the prefixes LJV_ATENDIMENTO_ITEM, LJV_VENDEDOR, LJV_ATENDIMENTO_VENDEDOR and LJV_ATENDIMENTO,
 * so each row combines item, salesperson and attendance data in one flat object. Each of the 35
 * properties is a plain pass-through over a private F_ field, and no setter validates, converts or
 * derives anything. Column types, lengths and requiredness come from the attributes here, while
 * the decimal precision EF uses comes from the companion configuration class. GetQuery is how
 * callers obtain an IQueryable over these rows from a DbContext.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{

    [Audit(AuditType.None)]
    [Table("LJV_ATENDIMENTO_ITEM_VEND_AUX2_W", Schema = "dbo")]
    public partial class LJV_ATENDIMENTO_ITEM_VEND_AUX2_W : IBeltaro
    {
        /// <summary>
        /// The body is empty, so calling it leaves every property exactly as it was.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }
        /// <summary>
        /// The suppression only silences code-analysis rule CA1000 for this static method and has
        /// no effect at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static IQueryable<LJV_ATENDIMENTO_ITEM_VEND_AUX2_W> GetQuery(DbContext ctx)
        {
            // Passes the context and an empty parameter string to GetQueryByParam and returns that
            // IQueryable unchanged. Callers can still compose further LINQ operators on the
            // result.
            return GetQueryByParam(ctx, "");
        }

        //Fields
        private string F_COD_CLASSIF_FISCAL;
        /// <summary>
        /// These are backing fields, one per property, and are touched only by that property's
        /// accessors. On a new instance the non-nullable fields hold their type defaults: 0 for
        /// numbers, false for the flags and DateTime.MinValue for F_DATA_ATENDIMENTO. The string
        /// and Nullable fields start as null.
        /// </summary>
        private decimal F_QTDE_ITEM;
        private bool F_ITEM_CANCELADO;
        private int F_ID_BELTARO;
        private long F_ID_ATENDIMENTO_ITEM;
        private Nullable<long> F_ID_ATENDIMENTO_ITEM_REF;
        private long F_ID_ATENDIMENTO;
        private Nullable<int> F_ID_SKU_PRECO;
        private Nullable<int> F_ID_NUMERO_SERIE;
        private Nullable<int> F_ID_STK_DEPOSITO;
        private Nullable<short> F_ID_MOTIVO_CANCELAMENTO;
        private Nullable<long> F_ID_PEDIDO;
        private string F_NUMERO_SERIE;
        private byte F_LX_TIPO_ITEM;
        private Nullable<decimal> F_PRECO_BRUTO_ITEM;
        private Nullable<decimal> F_DESCONTO_ITEM;
        private Nullable<decimal> F_VALOR_ITEM;
        private Nullable<decimal> F_VALOR_ACRESCIMO_SUBTOTAL_RATEIO;
        private Nullable<decimal> F_VALOR_DESCONTO_SUBTOTAL_RATEIO;
        private Nullable<decimal> F_VALOR_LIQUIDO_PAGO;
        private Nullable<int> F_ID_SKU;
        private int F_ID_VENDEDOR;
        private string F_COD_VENDEDOR;
        private string F_NOME_VENDEDOR;
        private long F_ID_ATENDIMENTO_VENDEDOR;
        private bool F_ATENDIMENTO_CANCELADO;
        private Nullable<int> F_ID_FILIAL_PFJ;
        private int F_ID_LOJA;
        private long F_ID_CAIXA_CTRL;
        /// <summary>
        /// If left at DateTime.MinValue (year 1), this value lies outside the SQL Server datetime
        /// range, which starts in 1753. It therefore cannot be written to the datetime column
        /// behind DATA_ATENDIMENTO.
        /// </summary>
        private DateTime F_DATA_ATENDIMENTO;
        private byte F_LX_TIPO_ATENDIMENTO;
        private Nullable<decimal> F_VALOR_ITENS_VALE_PRESENTE;
        private short F_SEQ_ITEM;
        private bool F_ITEM_CANCELADO_ECF;
        private bool F_ATENDIMENTO_CANCELADO_ECF;


        //Primitive Properties
        [BeltaroPublicationField(LookUpInfo = @"string#COD_CLASSIF_FISCAL#false##15:0###30#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL", TypeName = "varchar", Order = 0)]
        [MaxLength(15)]
        public string COD_CLASSIF_FISCAL
        {
            // The value passes straight through. A string longer than 15 characters is accepted
            // here and is only reported by Entity Framework's MaxLength validation when saving.
            get { return F_COD_CLASSIF_FISCAL; }
            set { F_COD_CLASSIF_FISCAL = value; }
        }

        /// <summary>
        /// Required on a non-nullable decimal can never fail, because the value is never null, so a
        /// quantity of 0 passes validation. The same holds for every non-nullable value-type
        /// property below. With precision 10 and scale 3, the column holds 7 integer digits and 3
        /// decimals, so 9999999.999 is the largest value and a fourth decimal place does not fit.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"decimal#QTDE_ITEM#false##10:3###20#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.QTDE_ITEM", TypeName = "numeric", Order = 1)]
        [Required]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_ITEM
        {
            get { return F_QTDE_ITEM; }
            set { F_QTDE_ITEM = value; }
        }

        /// <summary>
        /// ITEM_CANCELADO and ITEM_CANCELADO_ECF are independent bit columns, so one can be true
        /// while the other is false. Code reading cancellation state has to choose which flag it
        /// tests.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"bool#ITEM_CANCELADO#false##1:0###24#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO", TypeName = "bit", Order = 2)]
        [Required]
        [Precision(1)]
        public bool ITEM_CANCELADO
        {
            get { return F_ITEM_CANCELADO; }
            set { F_ITEM_CANCELADO = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"int#ID_BELTARO#false##0:0###0#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_BELTARO", TypeName = "int", Order = 3)]
        [Required]
        public int ID_BELTARO
        {
            get { return F_ID_BELTARO; }
            set { F_ID_BELTARO = value; }
        }

        /// <summary>
        /// ID_ATENDIMENTO_ITEM always carries a bigint value. ID_ATENDIMENTO_ITEM_REF, just below,
        /// is nullable and reads as null when its column is NULL.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"long#ID_ATENDIMENTO_ITEM#true##0:0###1#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", TypeName = "bigint", Order = 4)]
        [Required]
        public long ID_ATENDIMENTO_ITEM
        {
            get { return F_ID_ATENDIMENTO_ITEM; }
            set { F_ID_ATENDIMENTO_ITEM = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<long>#ID_ATENDIMENTO_ITEM_REF#false##0:0###2#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF", TypeName = "bigint", Order = 5)]
        public Nullable<long> ID_ATENDIMENTO_ITEM_REF
        {
            get { return F_ID_ATENDIMENTO_ITEM_REF; }
            set { F_ID_ATENDIMENTO_ITEM_REF = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"long#ID_ATENDIMENTO#false##0:0###3#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO", TypeName = "bigint", Order = 6)]
        [Required]
        public long ID_ATENDIMENTO
        {
            get { return F_ID_ATENDIMENTO; }
            set { F_ID_ATENDIMENTO = value; }
        }

        /// <summary>
        /// This is the only property in the class with a Display attribute, so only this column has
        /// a label different from its property name.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_SKU_PRECO#false##0:0##Id Prd Sku Preco#6#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO", TypeName = "int", Order = 7)]
        [Display(Name = "Id Prd Sku Preco")]
        public Nullable<int> ID_SKU_PRECO
        {
            get { return F_ID_SKU_PRECO; }
            set { F_ID_SKU_PRECO = value; }
        }

        /// <summary>
        /// Precision 10 matches the ten digits of the largest int, 2147483647.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_NUMERO_SERIE#false##10:0###7#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_NUMERO_SERIE", TypeName = "int", Order = 8)]
        [Precision(10)]
        public Nullable<int> ID_NUMERO_SERIE
        {
            get { return F_ID_NUMERO_SERIE; }
            set { F_ID_NUMERO_SERIE = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_STK_DEPOSITO#false##10:0###8#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO", TypeName = "int", Order = 9)]
        [Precision(10)]
        public Nullable<int> ID_STK_DEPOSITO
        {
            get { return F_ID_STK_DEPOSITO; }
            set { F_ID_STK_DEPOSITO = value; }
        }

        /// <summary>
        /// smallint holds -32768 to 32767, and null means the column is NULL.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<short>#ID_MOTIVO_CANCELAMENTO#false##5:0###9#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO", TypeName = "smallint", Order = 10)]
        [Precision(5)]
        public Nullable<short> ID_MOTIVO_CANCELAMENTO
        {
            get { return F_ID_MOTIVO_CANCELAMENTO; }
            set { F_ID_MOTIVO_CANCELAMENTO = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<long>#ID_PEDIDO#false##0:0###10#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_PEDIDO", TypeName = "bigint", Order = 11)]
        public Nullable<long> ID_PEDIDO
        {
            // This is a nullable bigint, so an item without a value in this column reads as null
            // rather than 0.
            get { return F_ID_PEDIDO; }
            set { F_ID_PEDIDO = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"string#NUMERO_SERIE#false##20:0###18#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.NUMERO_SERIE", TypeName = "varchar", Order = 12)]
        [MaxLength(20)]
        public string NUMERO_SERIE
        {
            get { return F_NUMERO_SERIE; }
            set { F_NUMERO_SERIE = value; }
        }

        /// <summary>
        /// A tinyint, so only 0 to 255 fits. FunctionalPoint tags it with the domain name
        /// LX_TIPO_ITEM, but the setter accepts any byte without checking it against that domain.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"byte#LX_TIPO_ITEM#false##3:0#LX_TIPO_ITEM##19#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM", TypeName = "tinyint", Order = 13)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ITEM]")]
        public byte LX_TIPO_ITEM
        {
            get { return F_LX_TIPO_ITEM; }
            set { F_LX_TIPO_ITEM = value; }
        }

        /// <summary>
        /// This property and the next five money properties are numeric(14,2): 12 integer digits
        /// and 2 decimals, so 999999999999.99 is the largest value. The class computes none of
        /// them. For example, VALOR_ITEM is read as stored and is not derived from PRECO_BRUTO_ITEM
        /// and DESCONTO_ITEM.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<decimal>#PRECO_BRUTO_ITEM#false##14:2###21#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM", TypeName = "numeric", Order = 14)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> PRECO_BRUTO_ITEM
        {
            get { return F_PRECO_BRUTO_ITEM; }
            set { F_PRECO_BRUTO_ITEM = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<decimal>#DESCONTO_ITEM#false##14:2###22#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM", TypeName = "numeric", Order = 15)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> DESCONTO_ITEM
        {
            get { return F_DESCONTO_ITEM; }
            set { F_DESCONTO_ITEM = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<decimal>#VALOR_ITEM#false##14:2###23#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_ITEM", TypeName = "numeric", Order = 16)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITEM
        {
            get { return F_VALOR_ITEM; }
            set { F_VALOR_ITEM = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<decimal>#VALOR_ACRESCIMO_SUBTOTAL_RATEIO#false##14:2###27#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", TypeName = "numeric", Order = 17)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ACRESCIMO_SUBTOTAL_RATEIO
        {
            get { return F_VALOR_ACRESCIMO_SUBTOTAL_RATEIO; }
            set { F_VALOR_ACRESCIMO_SUBTOTAL_RATEIO = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<decimal>#VALOR_DESCONTO_SUBTOTAL_RATEIO#false##14:2###28#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO", TypeName = "numeric", Order = 18)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO_SUBTOTAL_RATEIO
        {
            get { return F_VALOR_DESCONTO_SUBTOTAL_RATEIO; }
            set { F_VALOR_DESCONTO_SUBTOTAL_RATEIO = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<decimal>#VALOR_LIQUIDO_PAGO#false##14:2###29#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO", TypeName = "numeric", Order = 19)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_LIQUIDO_PAGO
        {
            get { return F_VALOR_LIQUIDO_PAGO; }
            set { F_VALOR_LIQUIDO_PAGO = value; }
        }

        /// <summary>
        /// Nullable, unlike ID_VENDEDOR below, so a row can have no SKU while still having a
        /// salesperson.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_SKU#false##10:0###4#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_SKU", TypeName = "int", Order = 20)]
        [Precision(10)]
        public Nullable<int> ID_SKU
        {
            get { return F_ID_SKU; }
            set { F_ID_SKU = value; }
        }

        /// <summary>
        /// From here the column names switch to the LJV_VENDEDOR and LJV_ATENDIMENTO_VENDEDOR
        /// prefixes. Each row carries exactly one salesperson id, code and name next to the item.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"int#ID_VENDEDOR#true##10:0###1#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.ID_VENDEDOR", TypeName = "int", Order = 21)]
        [Required]
        [Precision(10)]
        public int ID_VENDEDOR
        {
            get { return F_ID_VENDEDOR; }
            set { F_ID_VENDEDOR = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"string#COD_VENDEDOR#false##20:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.COD_VENDEDOR", TypeName = "varchar", Order = 22)]
        [MaxLength(20)]
        public string COD_VENDEDOR
        {
            get { return F_COD_VENDEDOR; }
            set { F_COD_VENDEDOR = value; }
        }

        /// <summary>
        /// A name longer than 120 characters passes the setter and is only reported by MaxLength
        /// validation on save.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"string#NOME_VENDEDOR#false##120:0###6#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.NOME_VENDEDOR", TypeName = "varchar", Order = 23)]
        [MaxLength(120)]
        public string NOME_VENDEDOR
        {
            get { return F_NOME_VENDEDOR; }
            set { F_NOME_VENDEDOR = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"long#ID_ATENDIMENTO_VENDEDOR#true##0:0###1#true#::LJV_ATENDIMENTO_VENDEDOR##false#false##LJV_ATENDIMENTO_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", TypeName = "bigint", Order = 24)]
        [Required]
        public long ID_ATENDIMENTO_VENDEDOR
        {
            get { return F_ID_ATENDIMENTO_VENDEDOR; }
            set { F_ID_ATENDIMENTO_VENDEDOR = value; }
        }

        /// <summary>
        /// This property and the following LJV_ATENDIMENTO properties, together with
        /// VALOR_ITENS_VALE_PRESENTE, are the eight properties without BeltaroPublicationField.
        /// Anything that reads that attribute therefore sees none of them.
        /// </summary>
        [Column("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO", TypeName = "bit", Order = 25)]
        [Required]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO
        {
            get { return F_ATENDIMENTO_CANCELADO; }
            set { F_ATENDIMENTO_CANCELADO = value; }
        }

        [Column("LJV_ATENDIMENTO.ID_FILIAL_PFJ", TypeName = "int", Order = 26)]
        public Nullable<int> ID_FILIAL_PFJ
        {
            get { return F_ID_FILIAL_PFJ; }
            set { F_ID_FILIAL_PFJ = value; }
        }

        /// <summary>
        /// Precision 10 again matches int's ten-digit range.
        /// </summary>
        [Column("LJV_ATENDIMENTO.ID_LOJA", TypeName = "int", Order = 27)]
        [Required]
        [Precision(10)]
        public int ID_LOJA
        {
            get { return F_ID_LOJA; }
            set { F_ID_LOJA = value; }
        }

        [Column("LJV_ATENDIMENTO.ID_CAIXA_CTRL", TypeName = "bigint", Order = 28)]
        [Required]
        public long ID_CAIXA_CTRL
        {
            get { return F_ID_CAIXA_CTRL; }
            set { F_ID_CAIXA_CTRL = value; }
        }

        /// <summary>
        /// SQL Server datetime keeps milliseconds rounded to .000, .003 or .007, so 10:15:30.001
        /// reads back as 10:15:30.000. Precision 23 and scale 3 describe that format.
        /// </summary>
        [Column("LJV_ATENDIMENTO.DATA_ATENDIMENTO", TypeName = "datetime", Order = 29)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATENDIMENTO
        {
            get { return F_DATA_ATENDIMENTO; }
            set { F_DATA_ATENDIMENTO = value; }
        }

        /// <summary>
        /// A tinyint, 0 to 255, tagged with the domain name LX_TIPO_ATENDIMENTO. The setter does
        /// not check the value against that domain.
        /// </summary>
        [Column("LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO", TypeName = "tinyint", Order = 30)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ATENDIMENTO]")]
        public byte LX_TIPO_ATENDIMENTO
        {
            get { return F_LX_TIPO_ATENDIMENTO; }
            set { F_LX_TIPO_ATENDIMENTO = value; }
        }

        /// <summary>
        /// This is the only column name in the class without a table prefix. It is also
        /// numeric(14,2), like the other money columns.
        /// </summary>
        [Column("VALOR_ITENS_VALE_PRESENTE", TypeName = "numeric", Order = 31)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITENS_VALE_PRESENTE
        {
            get { return F_VALOR_ITENS_VALE_PRESENTE; }
            set { F_VALOR_ITENS_VALE_PRESENTE = value; }
        }

        /// <summary>
        /// smallint caps the sequence at 32767, and a value past that cannot be stored in a short.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = @"short#SEQ_ITEM#false##5:0###15#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.SEQ_ITEM", TypeName = "smallint", Order = 32)]
        [Required]
        [Precision(5)]
        public short SEQ_ITEM
        {
            get { return F_SEQ_ITEM; }
            set { F_SEQ_ITEM = value; }
        }

        [BeltaroPublicationField(LookUpInfo = @"bool#ITEM_CANCELADO_ECF#false##1:0###25#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF", TypeName = "bit", Order = 33)]
        [Required]
        [Precision(1)]
        public bool ITEM_CANCELADO_ECF
        {
            get { return F_ITEM_CANCELADO_ECF; }
            set { F_ITEM_CANCELADO_ECF = value; }
        }

        /// <summary>
        /// This flag is independent of ATENDIMENTO_CANCELADO, in the same way that the two
        /// item-level cancellation flags are independent of each other.
        /// </summary>
        [Column("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF", TypeName = "bit", Order = 34)]
        [Required]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO_ECF
        {
            get { return F_ATENDIMENTO_CANCELADO_ECF; }
            set { F_ATENDIMENTO_CANCELADO_ECF = value; }
        }
    }
}
