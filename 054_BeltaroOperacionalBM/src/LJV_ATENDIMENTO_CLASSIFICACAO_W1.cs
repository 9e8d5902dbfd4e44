/*
 * Maps one flattened row about an attendance item to dbo.LJV_ATENDIMENTO_CLASSIFICACAO_W1 for
 * Entity Framework. The row combines item, seller, store, branch, terminal, SKU, sales-channel and
 * nine attribute-slot columns. Each property's Column attribute carries a dotted name that records
 * which source table the value comes from, plus an Order from 0 to 78 in declaration order.
 * Precision, Scale, MaxLength and Required describe the SQL shape each value must fit. GetQuery is
 * the static entry point for reading these rows through a caller-supplied DbContext, and
 * RefreshComposedKeys does nothing.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.SqlTypes;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.None)]
    [Table("LJV_ATENDIMENTO_CLASSIFICACAO_W1", Schema="dbo")]
    public partial class LJV_ATENDIMENTO_CLASSIFICACAO_W1: IBeltaro
    {
        /// <summary>
        /// Has an empty body, so calling it at any point leaves every property of the row unchanged
        /// and needs no particular call order.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }

        /// <summary>
        /// Builds a query over these rows from the supplied DbContext without running it. Rows come
        /// back only when the caller enumerates the result or applies an operator that executes it.
        /// </summary>
        public static System.Linq.IQueryable<LJV_ATENDIMENTO_CLASSIFICACAO_W1> GetQuery(System.Data.Entity.DbContext ctx)
        {
            // Hands GetQueryByParam an empty string and a newly created zero-length
            // ObjectParameter array on every call. The returned IQueryable is exactly what
            // GetQueryByParam builds for those two arguments.
            return GetQueryByParam(ctx, "", new ObjectParameter[0]);
        }

        /// <summary>
        /// TypeName numeric with Precision 10 and Scale 3 leaves 7 digits before the decimal point.
        /// So 1234567.125 fits, while 12345678 needs eight integer digits and does not. Values with
        /// more than three decimals, such as 1.2345, exceed the declared scale.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.QTDE_ITEM", TypeName = "numeric", Order = 0)]
        [Required]
        [Precision(10)] 
        [Scale(3)] 
        public decimal QTDE_ITEM { get; set; }

        /// <summary>
        /// [Required] on a non-nullable int cannot fail DataAnnotations validation, because an
        /// unset property still holds 0. Here the non-nullable type, not the attribute, is what
        /// marks the column as always present.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_BELTARO", TypeName = "int", Order = 1)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO_ITEM", TypeName = "bigint", Order = 2)]
        [Required]
        public long ID_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// Nullable, unlike ID_ATENDIMENTO_ITEM above it, so a row may carry no referenced item.
        /// Code reading it must check HasValue before using Value.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO_ITEM_REF", TypeName = "bigint", Order = 3)]
        public long? ID_ATENDIMENTO_ITEM_REF { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO", TypeName = "bigint", Order = 4)]
        [Required]
        public long ID_ATENDIMENTO { get; set; }

        /// <summary>
        /// The Display name shown to UI or validation messages differs from the property name, so a
        /// screen that reads this label shows the text in the attribute rather than ID_SKU_PRECO.
        /// </summary>
        [Display(Name="Id Prd Sku Preco")]
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_SKU_PRECO", TypeName = "int", Order = 5)]
        public int? ID_SKU_PRECO { get; set; }

        /// <summary>
        /// Precision 10 matches the width of a SQL int, whose largest value, 2147483647, has ten
        /// digits.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_NUMERO_SERIE", TypeName = "int", Order = 6)]
        [Precision(10)] 
        public int? ID_NUMERO_SERIE { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_STK_DEPOSITO", TypeName = "int", Order = 7)]
        [Precision(10)] 
        public int? ID_STK_DEPOSITO { get; set; }

        /// <summary>
        /// smallint maps to C# short, so values must lie between -32768 and 32767.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_MOTIVO_CANCELAMENTO", TypeName = "smallint", Order = 8)]
        [Precision(5)] 
        public short? ID_MOTIVO_CANCELAMENTO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_PEDIDO", TypeName = "bigint", Order = 9)]
        public long? ID_PEDIDO { get; set; }

        /// <summary>
        /// MaxLength 20 makes validation reject a serial number longer than 20 characters; null is
        /// accepted because there is no Required attribute.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.NUMERO_SERIE", TypeName = "varchar", Order = 10)]
        [MaxLength(20)]
        public string NUMERO_SERIE { get; set; }

        /// <summary>
        /// tinyint maps to C# byte, so only 0 to 255 can be stored. FunctionalPoint ties the value
        /// to the domain named LX_TIPO_ITEM, and the meaning of each number comes from that domain,
        /// not from this class.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.LX_TIPO_ITEM", TypeName = "tinyint", Order = 11)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ITEM]")]
        public byte LX_TIPO_ITEM { get; set; }

        /// <summary>
        /// Precision 14 with Scale 2 allows 12 integer digits and two decimals. For example,
        /// 999999999999.99 fits, while 1000000000000.00 needs 13 integer digits and does not. The
        /// same shape is used by every nullable money column in this class.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", TypeName = "numeric", Order = 12)]
        [Precision(14)] 
        [Scale(2)] 
        public decimal? VALOR_ACRESCIMO_SUBTOTAL_RATEIO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_DESCONTO_SUBTOTAL_RATEIO", TypeName = "numeric", Order = 13)]
        [Precision(14)] 
        [Scale(2)] 
        public decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_LIQUIDO_PAGO", TypeName = "numeric", Order = 14)]
        [Precision(14)] 
        [Scale(2)] 
        public decimal? VALOR_LIQUIDO_PAGO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_SKU", TypeName = "int", Order = 15)]
        [Precision(10)] 
        public int? ID_SKU { get; set; }

        /// <summary>
        /// ID_VENDEDOR comes from LJV_ATENDIMENTO_VEND_AUX_W. The seller id read from LJV_VENDEDOR
        /// is exposed separately as ID_OPERADOR, so the two properties can hold different ids on
        /// the same row.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_VENDEDOR", TypeName = "int", Order = 16)]
        [Required]
        [Precision(10)] 
        public int ID_VENDEDOR { get; set; }

        /// <summary>
        /// COD_VENDEDOR and NOME_VENDEDOR share their base names with LJV_VENDEDOR columns. They
        /// differ only by the table prefix in the Column name, and the LJV_VENDEDOR copies surface
        /// as COD_OPERADOR and NOME_OPERADOR.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.COD_VENDEDOR", TypeName = "varchar", Order = 17)]
        [MaxLength(20)]
        public string COD_VENDEDOR { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.NOME_VENDEDOR", TypeName = "varchar", Order = 18)]
        [MaxLength(120)]
        public string NOME_VENDEDOR { get; set; }

        /// <summary>
        /// bit maps to bool, and the non-nullable type means a database NULL cannot be represented
        /// here.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ITEM_CANCELADO", TypeName = "bit", Order = 19)]
        [Required]
        [Precision(1)]
        public bool ITEM_CANCELADO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO_VENDEDOR", TypeName = "bigint", Order = 20)]
        [Required]
        public long ID_ATENDIMENTO_VENDEDOR { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ATENDIMENTO_CANCELADO", TypeName = "bit", Order = 21)]
        [Required]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_FILIAL_PFJ", TypeName = "int", Order = 22)]
        public int? ID_FILIAL_PFJ { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_LOJA", TypeName = "int", Order = 23)]
        [Required]
        [Precision(10)] 
        public int ID_LOJA { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_CAIXA_CTRL", TypeName = "bigint", Order = 24)]
        [Required]
        public long ID_CAIXA_CTRL { get; set; }

        /// <summary>
        /// A non-nullable DateTime left unset holds DateTime.MinValue, year 1. SQL datetime starts
        /// at SqlDateTime.MinValue, 1753-01-01, so only dates from that point on can be stored.
        /// Precision 23 with Scale 3 matches the width of the 'yyyy-mm-dd hh:mm:ss.fff' text form
        /// with three fractional digits.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.DATA_ATENDIMENTO", TypeName = "datetime", Order = 25)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATENDIMENTO { get; set; }

        /// <summary>
        /// The LookUpInfo text names the property type, the source column COD_LOJA and the lookup
        /// table LJV_LOJA, matching the Column attribute. AllowEmptyStrings=true lets validation
        /// accept an empty string, while null still fails Required.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.COD_LOJA", TypeName = "char", Order = 26)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public string COD_LOJA { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.DESC_LOJA", TypeName = "varchar", Order = 27)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_LOJA { get; set; }

        /// <summary>
        /// Branch code and name carry no Required attribute, so both may be null when the row has
        /// no branch.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.CODIGO_FILIAL", TypeName = "char", Order = 28)]
        [MaxLength(18)]
        public string CODIGO_FILIAL { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.NOME_FILIAL", TypeName = "varchar", Order = 29)]
        [MaxLength(60)]
        public string NOME_FILIAL { get; set; }

        /// <summary>
        /// The terminal id comes from LJV_TERMINAL rather than the item table. Being a non-nullable
        /// int, it reads as 0 wherever no value has been set.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="int#ID_TERMINAL#true##10:0###1#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_TERMINAL.ID_TERMINAL", TypeName = "int", Order = 30)]
        [Required]
        [Precision(10)] 
        public int ID_TERMINAL { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_TERMINAL#false##6:0###3#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_TERMINAL.COD_TERMINAL", TypeName = "char", Order = 31)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string COD_TERMINAL { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_TERMINAL#false##60:0###4#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_TERMINAL.DESC_TERMINAL", TypeName = "varchar", Order = 32)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_TERMINAL { get; set; }

        /// <summary>
        /// Reads LJV_VENDEDOR.ID_VENDEDOR under the name ID_OPERADOR. The LookUpInfo still names
        /// ID_VENDEDOR, so a lookup driven by that string resolves against the seller table's
        /// column, not this property name.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="int#ID_VENDEDOR#true##10:0###1#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.ID_VENDEDOR", TypeName = "int", Order = 33)]
        [Required]
        [Precision(10)] 
        public int ID_OPERADOR { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_VENDEDOR#false##20:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.COD_VENDEDOR", TypeName = "varchar", Order = 34)]
        [MaxLength(20)]
        public string COD_OPERADOR { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#NOME_VENDEDOR#false##120:0###6#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.NOME_VENDEDOR", TypeName = "varchar", Order = 35)]
        [MaxLength(120)]
        public string NOME_OPERADOR { get; set; }

        /// <summary>
        /// Both SKU text columns accept empty strings but not null. DESC_SKU allows up to 120
        /// characters against 25 for COD_SKU.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_SKU#false##25:0###2#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.COD_SKU", TypeName = "varchar", Order = 36)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public string COD_SKU { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_SKU#false##120:0###3#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.DESC_SKU", TypeName = "varchar", Order = 37)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(120)]
        public string DESC_SKU { get; set; }

        /// <summary>
        /// Non-nullable, so every row carries an article id, and 0 stands in wherever none has been
        /// assigned.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="int#ID_ARTIGO#true##10:0###2#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_ARTIGO", TypeName = "int", Order = 38)]
        [Required]
        [Precision(10)] 
        public int ID_ARTIGO { get; set; }

        /// <summary>
        /// All nine attribute-id slots, ID_ATRIBUTO1 to ID_ATRIBUTO9, use the same Column name and
        /// LookUpInfo text. Only the property name and Order (39 to 47) tell them apart, so
        /// renaming or reordering one means adjusting that pair together.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 39)]
        [Precision(10)] 
        public int? ID_ATRIBUTO1 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 40)]
        [Precision(10)] 
        public int? ID_ATRIBUTO2 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 41)]
        [Precision(10)] 
        public int? ID_ATRIBUTO3 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 42)]
        [Precision(10)] 
        public int? ID_ATRIBUTO4 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 43)]
        [Precision(10)] 
        public int? ID_ATRIBUTO5 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 44)]
        [Precision(10)] 
        public int? ID_ATRIBUTO6 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 45)]
        [Precision(10)] 
        public int? ID_ATRIBUTO7 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 46)]
        [Precision(10)] 
        public int? ID_ATRIBUTO8 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", TypeName = "int", Order = 47)]
        [Precision(10)] 
        public int? ID_ATRIBUTO9 { get; set; }

        /// <summary>
        /// Unlike its neighbours, this Column name has no table prefix. DESCONTO_ITEM and
        /// PRECO_BRUTO_ITEM further down are the other two such columns.
        /// </summary>
        [Column("VALOR_DESCONTO", TypeName = "numeric", Order = 48)]
        [Precision(14)] 
        [Scale(2)] 
        public decimal? VALOR_DESCONTO { get; set; }

        /// <summary>
        /// The store's ID_BANDEIRA_REDE is nullable, so a row whose store has no value for it
        /// yields null.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_BANDEIRA_REDE#false##10:0###6#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_BANDEIRA_REDE", TypeName = "int", Order = 49)]
        [Precision(10)] 
        public int? ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// Required and non-nullable, and its Display name is repeated inside the LookUpInfo text.
        /// Changing the label therefore means editing both strings to keep them alike.
        /// </summary>
        [Display(Name="Id Ljv Canal Venda")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="int#ID_LJV_CANAL_VENDA#false##0:0##Id Ljv Canal Venda#8#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_LJV_CANAL_VENDA", TypeName = "int", Order = 50)]
        [Required]
        public int ID_LJV_CANAL_VENDA { get; set; }

        /// <summary>
        /// char(6) and varchar(60) columns from LJV_CANAL_VENDA. Both accept empty strings but
        /// reject null under Required.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_CANAL_VENDA#false##6:0###2#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.COD_CANAL_VENDA", TypeName = "char", Order = 51)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string COD_CANAL_VENDA { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_CANAL_VENDA#false##60:0###3#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.DESC_CANAL_VENDA", TypeName = "varchar", Order = 52)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_CANAL_VENDA { get; set; }

        /// <summary>
        /// Attribute slot 4's code and description sit at Orders 53 and 54, ahead of slots 1 to 3
        /// at 63 to 68. So Order follows declaration position, not the slot number.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 53)]
        [MaxLength(10)]
        public string COD_ATRIBUTO4 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 54)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO4 { get; set; }

        /// <summary>
        /// Item value is nullable with the same 14,2 shape as the other money columns, so sums over
        /// it must handle null.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ITEM", TypeName = "numeric", Order = 55)]
        [Precision(14)] 
        [Scale(2)] 
        public decimal? VALOR_ITEM { get; set; }

        /// <summary>
        /// Another tinyint held as a byte, in the 0 to 255 range. Its meaning is given by the
        /// domain named LX_TIPO_ATENDIMENTO, separate from the one used by LX_TIPO_ITEM.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.LX_TIPO_ATENDIMENTO", TypeName = "tinyint", Order = 56)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ATENDIMENTO]")]
        public byte LX_TIPO_ATENDIMENTO { get; set; }

        /// <summary>
        /// Nullable money column in the 14,2 shape, read from the same auxiliary item table as
        /// VALOR_ITEM.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ITENS_VALE_PRESENTE", TypeName = "numeric", Order = 57)]
        [Precision(14)] 
        [Scale(2)] 
        public decimal? VALOR_ITENS_VALE_PRESENTE { get; set; }

        /// <summary>
        /// DESCONTO_ITEM and PRECO_BRUTO_ITEM are the unprefixed columns that follow
        /// VALOR_DESCONTO. Both are nullable with two decimals.
        /// </summary>
        [Column("DESCONTO_ITEM", TypeName = "numeric", Order = 58)]
        [Precision(14)] 
        [Scale(2)] 
        public decimal? DESCONTO_ITEM { get; set; }

        [Column("PRECO_BRUTO_ITEM", TypeName = "numeric", Order = 59)]
        [Precision(14)] 
        [Scale(2)] 
        public decimal? PRECO_BRUTO_ITEM { get; set; }

        /// <summary>
        /// Up to 15 characters, and optional, so null is valid.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.COD_CLASSIF_FISCAL", TypeName = "varchar", Order = 60)]
        [MaxLength(15)]
        public string COD_CLASSIF_FISCAL { get; set; }

        /// <summary>
        /// These two bit flags are separate from ITEM_CANCELADO and ATENDIMENTO_CANCELADO. A row
        /// can therefore hold different values in each pair.
        /// </summary>
        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ITEM_CANCELADO_ECF", TypeName = "bit", Order = 61)]
        [Required]
        [Precision(1)]
        public bool ITEM_CANCELADO_ECF { get; set; }

        [Column("LJV_ATENDIMENTO_VEND_AUX_W.ATENDIMENTO_CANCELADO_ECF", TypeName = "bit", Order = 62)]
        [Required]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO_ECF { get; set; }

        /// <summary>
        /// Slots 1, 2, 3, 5, 6, 7, 8 and 9 follow in that order at Orders 63 to 78. Each has a
        /// char(10) code and a varchar(60) description sharing one Column name per kind, like slot
        /// 4 above.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 63)]
        [MaxLength(10)]
        public string COD_ATRIBUTO1 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 64)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO1 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 65)]
        [MaxLength(10)]
        public string COD_ATRIBUTO2 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 66)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO2 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 67)]
        [MaxLength(10)]
        public string COD_ATRIBUTO3 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 68)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO3 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 69)]
        [MaxLength(10)]
        public string COD_ATRIBUTO5 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 70)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO5 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 71)]
        [MaxLength(10)]
        public string COD_ATRIBUTO6 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 72)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO6 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 73)]
        [MaxLength(10)]
        public string COD_ATRIBUTO7 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 74)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO7 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 75)]
        [MaxLength(10)]
        public string COD_ATRIBUTO8 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 76)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO8 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 77)]
        [MaxLength(10)]
        public string COD_ATRIBUTO9 { get; set; }

        /// <summary>
        /// The last property, at Order 78, closes the run of Order values that climbs by one from 0
        /// without gaps. A new column added after it would take Order 79.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 78)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO9 { get; set; }
    }
}
