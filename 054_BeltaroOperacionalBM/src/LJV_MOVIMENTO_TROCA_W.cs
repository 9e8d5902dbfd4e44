/*
 * Maps each row of dbo.LJV_MOVIMENTO_TROCA_W to one LJV_MOVIMENTO_TROCA_W object through Entity
 * Framework 6. The object is keyed by ID_ATENDIMENTO_ITEM and holds item values in one flat row
 * together with columns from LJV_ATENDIMENTO, LJV_MOTIVO_DEVOLUCAO, LJV_LOJA, LJV_CANAL_VENDA,
 * LJV_TERMINAL, LJV_VENDEDOR, PRD_SKU_PRODUTO and LJV_ECF_OPERACAO. Most mapped column names carry
 * the name of their source table before a dot; VALOR_BRUTO is the only column without one.
 * GetQuery returns the whole set by handing an empty filter and an empty parameter list to
 * GetQueryByParam. LJV_MOVIMENTO_TROCA_WConfiguration states in the fluent API the same decimal
 * precision and scale that the attributes declare.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.Tools;
    using System.Data.Entity.ModelConfiguration;
    
    
    
    [Audit(AuditType.None)]
    [Table("LJV_MOVIMENTO_TROCA_W", Schema = "dbo")]
    public partial class LJV_MOVIMENTO_TROCA_W
    {
        
        /// <summary>
        /// Has an empty body, so calling it changes no state on the object.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }
        /// <summary>
        /// Gives the unfiltered query: the empty string and the zero-length ObjectParameter array
        /// mean GetQueryByParam gets no filter text and no parameter values to bind. Passing an
        /// empty array rather than null leaves the callee a list it can walk without a null check.
        /// </summary>
        public static IQueryable<LJV_MOVIMENTO_TROCA_W> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "", new ObjectParameter[0]);
        }
        
        /// <summary>
        /// This is the only property marked [Key], so Order=0 gives a single-column key. With
        /// DatabaseGeneratedOption.None, Entity Framework expects the value to be set on the object
        /// and does not read a generated one back.
        /// </summary>
        [Key()]
        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", TypeName="bigint", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        public long ID_ATENDIMENTO_ITEM
        {
            get;
            set;
        }
        
        /// <summary>
        /// The tinyint column holds 0 to 255, which fits the unsigned byte property exactly.
        /// </summary>
        [Column("LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM", TypeName="tinyint", Order=1)]
        [Required()]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ITEM]")]
        public byte LX_TIPO_ITEM
        {
            get;
            set;
        }
        
        /// <summary>
        /// numeric(10,3) holds up to seven digits before the point and three after, so the largest
        /// quantity is 9999999.999. Because the property is a non-nullable decimal, a NULL in this
        /// column fails materialization instead of reading as zero.
        /// </summary>
        [Column("LJV_ATENDIMENTO_ITEM.QTDE_ITEM", TypeName="numeric", Order=2)]
        [Required()]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_ITEM
        {
            get;
            set;
        }
        
        /// <summary>
        /// The money columns are numeric(14,2) and mapped to Nullable&lt;decimal&gt;, so a NULL
        /// reads as null rather than 0. The largest value is 999999999999.99, with twelve digits
        /// before the point.
        /// </summary>
        [Column("LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM", TypeName="numeric", Order=3)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> DESCONTO_ITEM
        {
            get;
            set;
        }
        
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_ITEM", TypeName="numeric", Order=4)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITEM
        {
            get;
            set;
        }
        
        /// <summary>
        /// Item-level cancellation flag. It is separate from ITEM_CANCELADO_ECF and from the
        /// attendance-level ATENDIMENTO_CANCELADO, so each flag has to be checked on its own.
        /// </summary>
        [Column("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO", TypeName="bit", Order=5)]
        [Required()]
        [Precision(1)]
        public bool ITEM_CANCELADO
        {
            get;
            set;
        }
        
        [Column("LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO", TypeName="numeric", Order=6)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_LIQUIDO_PAGO
        {
            get;
            set;
        }
        
        /// <summary>
        /// ID_ATENDIMENTO is required, yet the key uses only ID_ATENDIMENTO_ITEM, so several rows
        /// can share the same ID_ATENDIMENTO.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="long#ID_ATENDIMENTO#true##0:0###2#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Beltaro.Operacional.BM" +
            "#IQueryable#")]
        [Column("LJV_ATENDIMENTO.ID_ATENDIMENTO", TypeName="bigint", Order=7)]
        [Required()]
        public long ID_ATENDIMENTO
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="byte#LX_TIPO_ATENDIMENTO#false##3:0#LX_TIPO_ATENDIMENTO##13#true#::LJV_ATENDIMENTO##false#false##LJV_ATE" +
            "NDIMENTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO", TypeName="tinyint", Order=8)]
        [Required()]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ATENDIMENTO]")]
        public byte LX_TIPO_ATENDIMENTO
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="DateTime#DATA_ATENDIMENTO#false##23:3###15#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Li" +
            "nx.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO.DATA_ATENDIMENTO", TypeName="datetime", Order=9)]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_ATENDIMENTO
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="bool#ATENDIMENTO_CANCELADO#false##1:0###31#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Beltaro.O" +
            "peracional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO", TypeName="bit", Order=10)]
        [Required()]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO
        {
            get;
            set;
        }
        
        /// <summary>
        /// All three LJV_MOTIVO_DEVOLUCAO columns are optional, so a row may carry no return-reason
        /// data. Code that reads ID_MOTIVO_DEVOLUCAO must allow for null.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="System.Nullable<short>#ID_MOTIVO_DEVOLUCAO#true##5:0###1#true#::LJV_MOTIVO_DEVOLUCAO##false#false##LJ" +
            "V_MOTIVO_DEVOLUCAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO", TypeName="smallint", Order=11)]
        [Precision(5)]
        public Nullable<short> ID_MOTIVO_DEVOLUCAO
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#COD_MOTIVO_DEVOLUCAO#false##5:0###2#true#::LJV_MOTIVO_DEVOLUCAO##false#false##LJV_MOTIVO_DEVO" +
            "LUCAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO", TypeName="varchar", Order=12)]
        [MaxLength(5)]
        public string COD_MOTIVO_DEVOLUCAO
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#DESC_MOTIVO_DEVOLUCAO#false##60:0###3#true#::LJV_MOTIVO_DEVOLUCAO##false#false##LJV_MOTIVO_DEV" +
            "OLUCAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO", TypeName="varchar", Order=13)]
        [MaxLength(60)]
        public string DESC_MOTIVO_DEVOLUCAO
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="int#ID_LOJA#true##0:0###1#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_LOJA", TypeName="int", Order=14)]
        [Required()]
        public int ID_LOJA
        {
            get;
            set;
        }
        
        /// <summary>
        /// Required(AllowEmptyStrings=true) lets validation accept "" but still rejects null. The
        /// char type means SQL Server returns values padded with trailing spaces up to the column
        /// width, so comparisons may need trimming.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.COD_LOJA", TypeName="char", Order=15)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public string COD_LOJA
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.DESC_LOJA", TypeName="varchar", Order=16)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_LOJA
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is the only nullable LJV_LOJA column; ID_LOJA, COD_LOJA and DESC_LOJA are all
        /// required.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_BANDEIRA_REDE#false##10:0###6#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Op" +
            "eracional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_BANDEIRA_REDE", TypeName="int", Order=17)]
        [Precision(10)]
        public Nullable<int> ID_BANDEIRA_REDE
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="int#ID_LJV_CANAL_VENDA#true##0:0##Id Ljv Canal Venda#1#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_" +
            "VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", TypeName="int", Order=18)]
        [Required()]
        [Display(Name="Id Ljv Canal Venda")]
        public int ID_LJV_CANAL_VENDA
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#COD_CANAL_VENDA#false##6:0###2#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Opera" +
            "cional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.COD_CANAL_VENDA", TypeName="char", Order=19)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string COD_CANAL_VENDA
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#DESC_CANAL_VENDA#false##60:0###3#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Ope" +
            "racional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.DESC_CANAL_VENDA", TypeName="varchar", Order=20)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_CANAL_VENDA
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="int#ID_TERMINAL#true##10:0###1#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQ" +
            "ueryable#")]
        [Column("LJV_TERMINAL.ID_TERMINAL", TypeName="int", Order=21)]
        [Required()]
        [Precision(10)]
        public int ID_TERMINAL
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#COD_TERMINAL#false##6:0###3#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM" +
            "#IQueryable#")]
        [Column("LJV_TERMINAL.COD_TERMINAL", TypeName="char", Order=22)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string COD_TERMINAL
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#DESC_TERMINAL#false##60:0###4#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional" +
            ".BM#IQueryable#")]
        [Column("LJV_TERMINAL.DESC_TERMINAL", TypeName="varchar", Order=23)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_TERMINAL
        {
            get;
            set;
        }
        
        /// <summary>
        /// The property name differs from the mapped column: ID_OPERADOR reads
        /// LJV_VENDEDOR.ID_VENDEDOR. COD_OPERADOR and NOME_OPERADOR follow the same pattern.
        /// Renaming these properties leaves the mapping intact, but changing the Column strings
        /// does not.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="int#ID_VENDEDOR#true##10:0###1#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#I" +
            "Queryable#")]
        [Column("LJV_VENDEDOR.ID_VENDEDOR", TypeName="int", Order=24)]
        [Required()]
        [Precision(10)]
        public int ID_OPERADOR
        {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike ID_OPERADOR, COD_OPERADOR and NOME_OPERADOR carry no Required attribute, so null
        /// is accepted for them.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="string#COD_VENDEDOR#false##20:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional." +
            "BM#IQueryable#")]
        [Column("LJV_VENDEDOR.COD_VENDEDOR", TypeName="varchar", Order=25)]
        [MaxLength(20)]
        public string COD_OPERADOR
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#NOME_VENDEDOR#false##120:0###6#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional" +
            ".BM#IQueryable#")]
        [Column("LJV_VENDEDOR.NOME_VENDEDOR", TypeName="varchar", Order=26)]
        [MaxLength(120)]
        public string NOME_OPERADOR
        {
            get;
            set;
        }
        
        /// <summary>
        /// ID_SKU is required and is an int, so every row must resolve to a PRD_SKU_PRODUTO row.
        /// COD_SKU and DESC_SKU accept empty strings but not null.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="int#ID_SKU#true##10:0###1#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#" +
            "IQueryable#")]
        [Column("PRD_SKU_PRODUTO.ID_SKU", TypeName="int", Order=27)]
        [Required()]
        [Precision(10)]
        public int ID_SKU
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#COD_SKU#false##25:0###2#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional" +
            ".BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.COD_SKU", TypeName="varchar", Order=28)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public string COD_SKU
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="string#DESC_SKU#false##120:0###3#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacio" +
            "nal.BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.DESC_SKU", TypeName="varchar", Order=29)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(120)]
        public string DESC_SKU
        {
            get;
            set;
        }
        
        [BeltaroPublicationField(LookUpInfo="byte#LX_STATUS_ATENDIMENTO#false##3:0#LX_STATUS_ATENDIMENTO##34#true#::LJV_ATENDIMENTO##false#false##" +
            "LJV_ATENDIMENTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO", TypeName="tinyint", Order=30)]
        [Required()]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_STATUS_ATENDIMENTO]")]
        public byte LX_STATUS_ATENDIMENTO
        {
            get;
            set;
        }
        
        /// <summary>
        /// COO is the only LJV_ECF_OPERACAO column in the row and is nullable. A row with no ECF
        /// operation reads as null here, not 0.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="System.Nullable<int>#COO#false##0:0###6#true#::LJV_ECF_OPERACAO##false#false##LJV_ECF_OPERACAO#Beltaro" +
            ".Operacional.BM#IQueryable#")]
        [Column("LJV_ECF_OPERACAO.COO", TypeName="int", Order=31)]
        public Nullable<int> COO
        {
            get;
            set;
        }
        
        /// <summary>
        /// The mapped column name has no table prefix, unlike every other column in the class.
        /// Queries and SQL that refer to it must use the bare name VALOR_BRUTO.
        /// </summary>
        [Column("VALOR_BRUTO", TypeName="numeric", Order=32)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_BRUTO
        {
            get;
            set;
        }
        
        [Column("LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM", TypeName="numeric", Order=33)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> PRECO_BRUTO_ITEM
        {
            get;
            set;
        }
        
        /// <summary>
        /// The ECF cancellation flag for the item. It is kept apart from ITEM_CANCELADO, so the two
        /// flags can differ on the same row.
        /// </summary>
        [Column("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF", TypeName="bit", Order=34)]
        [Required()]
        [Precision(1)]
        public bool ITEM_CANCELADO_ECF
        {
            get;
            set;
        }
        
        /// <summary>
        /// Attendance-level counterpart of ITEM_CANCELADO_ECF, sitting alongside
        /// ATENDIMENTO_CANCELADO.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="bool#ATENDIMENTO_CANCELADO_ECF#false##1:0###32#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#L" +
            "inx.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF", TypeName="bit", Order=35)]
        [Required()]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO_ECF
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Fluent-API configuration for LJV_MOVIMENTO_TROCA_W. It covers only decimal sizes and
    /// optionality; table, key and column names come from the attributes on the entity.
    /// </summary>
    public class LJV_MOVIMENTO_TROCA_WConfiguration : EntityTypeConfiguration<LJV_MOVIMENTO_TROCA_W>
    {
        /// <summary>
        /// Each call repeats the Precision and Scale attribute values for one decimal property. If
        /// a column size changes, the attribute and the matching line here both need the same new
        /// numbers.
        /// </summary>
        public LJV_MOVIMENTO_TROCA_WConfiguration()
        {
            // QTDE_ITEM gets precision only, with no IsOptional call. It stays required, which
            // matches its non-nullable decimal type.
            this.Property(p => p.QTDE_ITEM).HasPrecision(10, 3);
            // IsOptional matches the Nullable<decimal> type of each of these five properties.
            // These lines use (14, 2) for every money column, the same sizes as their attributes.
            this.Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_BRUTO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
        }
    }
}
