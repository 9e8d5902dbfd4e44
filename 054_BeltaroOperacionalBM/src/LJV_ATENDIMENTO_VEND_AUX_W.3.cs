/*
 * Maps rows of the LJV_ATENDIMENTO_VEND_AUX_W table in the dbo schema to an Entity Framework 6
 * entity, and fixes the size of its decimal columns through a fluent configuration class. This
 * part of the partial entity declares only auto-properties. Each Column attribute gives the stored
 * column name, the database type and an ordinal Order from 0 to 34. Nullable CLR types and the
 * Required and MaxLength attributes decide which columns accept null and how long strings may be.
 * The entity is marked with the NoAudit audit type and implements IBeltaro. The configuration
 * class sets precision and scale again for all eight decimal properties, so the model EF builds
 * uses the same sizes that the Precision and Scale attributes state.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Beltaro.Operacional.BM
{
	/// <summary>	
	/// <para>Data: 28/09/2017 14:13:12</para>	
	/// <para>LJV_ATENDIMENTO_VEND_AUX_W</para>	
	/// </summary>
	[Table("LJV_ATENDIMENTO_VEND_AUX_W", Schema = "dbo")]
   	[Audit(AuditType.NoAudit)]
	public partial class LJV_ATENDIMENTO_VEND_AUX_W: IBeltaro
	{
        #region CAMPOS FISICOS 

		/// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.COD_CLASSIF_FISCAL",TypeName = "varchar",Order = 0)]
		[MaxLength(15)]
		public string COD_CLASSIF_FISCAL { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.QTDE_ITEM",TypeName = "numeric",Order = 1)]
		[Required]		
		[Precision(10)]
        [Scale(3)]
		public decimal QTDE_ITEM { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_BELTARO",TypeName = "int",Order = 2)]
		[Required]
		public int ID_BELTARO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_ATENDIMENTO_ITEM",TypeName = "bigint",Order = 3)]
		[Required]
		public long ID_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_ATENDIMENTO_ITEM_REF",TypeName = "bigint",Order = 4)]
		
		public long? ID_ATENDIMENTO_ITEM_REF { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_ATENDIMENTO",TypeName = "bigint",Order = 5)]
		[Required]
		public long ID_ATENDIMENTO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_SKU_PRECO",TypeName = "int",Order = 6)]
		[Display(Name = "Id Prd Sku Preco")]
		
		public int? ID_SKU_PRECO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_NUMERO_SERIE",TypeName = "int",Order = 7)]		
		[Precision(10)]
		public int? ID_NUMERO_SERIE { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_STK_DEPOSITO",TypeName = "int",Order = 8)]		
		[Precision(10)]
		public int? ID_STK_DEPOSITO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_MOTIVO_CANCELAMENTO",TypeName = "smallint",Order = 9)]		
		[Precision(5)]
		public short? ID_MOTIVO_CANCELAMENTO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_PEDIDO",TypeName = "bigint",Order = 10)]
		
		public long? ID_PEDIDO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.NUMERO_SERIE",TypeName = "varchar",Order = 11)]
		[MaxLength(20)]
		public string NUMERO_SERIE { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.LX_TIPO_ITEM",TypeName = "tinyint",Order = 12)]
		[Required]		
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_TIPO_ITEM]")]
		public byte LX_TIPO_ITEM { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.PRECO_BRUTO_ITEM",TypeName = "numeric",Order = 13)]
		[Precision(14)]
        [Scale(2)]
		public decimal? PRECO_BRUTO_ITEM { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.DESCONTO_ITEM",TypeName = "numeric",Order = 14)]
		[Precision(14)]
        [Scale(2)]
		public decimal? DESCONTO_ITEM { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.VALOR_ITEM",TypeName = "numeric",Order = 15)]
		[Precision(14)]
        [Scale(2)]
		public decimal? VALOR_ITEM { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.VALOR_ACRESCIMO_SUBTOTAL_RATEIO",TypeName = "numeric",Order = 16)]
		[Precision(14)]
        [Scale(2)]
		public decimal? VALOR_ACRESCIMO_SUBTOTAL_RATEIO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.VALOR_DESCONTO_SUBTOTAL_RATEIO",TypeName = "numeric",Order = 17)]
		[Precision(14)]
        [Scale(2)]
		public decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.VALOR_LIQUIDO_PAGO",TypeName = "numeric",Order = 18)]
		[Precision(14)]
        [Scale(2)]
		public decimal? VALOR_LIQUIDO_PAGO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_SKU",TypeName = "int",Order = 19)]		
		[Precision(10)]
		public int? ID_SKU { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_VENDEDOR",TypeName = "int",Order = 20)]
		[Required]		
		[Precision(10)]
		public int ID_VENDEDOR { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.COD_VENDEDOR",TypeName = "varchar",Order = 21)]
		[MaxLength(20)]
		public string COD_VENDEDOR { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.NOME_VENDEDOR",TypeName = "varchar",Order = 22)]
		[MaxLength(120)]
		public string NOME_VENDEDOR { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ITEM_CANCELADO",TypeName = "bit",Order = 23)]
		[Required]		
		[Precision(1)]
		public bool ITEM_CANCELADO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_ATENDIMENTO_VENDEDOR",TypeName = "bigint",Order = 24)]
		[Required]
		public long ID_ATENDIMENTO_VENDEDOR { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ATENDIMENTO_CANCELADO",TypeName = "bit",Order = 25)]
		[Required]		
		[Precision(1)]
		public bool ATENDIMENTO_CANCELADO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_FILIAL_PFJ",TypeName = "int",Order = 26)]
		
		public int? ID_FILIAL_PFJ { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_LOJA",TypeName = "int",Order = 27)]
		[Required]		
		[Precision(10)]
		public int ID_LOJA { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ID_CAIXA_CTRL",TypeName = "bigint",Order = 28)]
		[Required]
		public long ID_CAIXA_CTRL { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.DATA_ATENDIMENTO",TypeName = "datetime",Order = 29)]
		[Required]		
		[Precision(23)]
        [Scale(3)]
		public DateTime DATA_ATENDIMENTO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.LX_TIPO_ATENDIMENTO",TypeName = "tinyint",Order = 30)]
		[Required]		
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_TIPO_ATENDIMENTO]")]
		public byte LX_TIPO_ATENDIMENTO { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.VALOR_ITENS_VALE_PRESENTE",TypeName = "numeric",Order = 31)]
		[Precision(14)]
        [Scale(2)]
		public decimal? VALOR_ITENS_VALE_PRESENTE { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.SEQ_ITEM",TypeName = "smallint",Order = 32)]
		[Required]		
		[Precision(5)]
		public short SEQ_ITEM { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ITEM_CANCELADO_ECF",TypeName = "bit",Order = 33)]
		[Required]		
		[Precision(1)]
		public bool ITEM_CANCELADO_ECF { get; set; }

        /// <summary>
		/// <para>Tabela: LJV_ATENDIMENTO_VEND_AUX1_W</para>
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX1_W.ATENDIMENTO_CANCELADO_ECF",TypeName = "bit",Order = 34)]
		[Required]		
		[Precision(1)]
		public bool ATENDIMENTO_CANCELADO_ECF { get; set; }

        #endregion
	   // Fim - CAMPOS FISICOS 
	}
    #region Mapeamento
    /// <summary>
    /// <para>Classe de configuração para mapeamento na criação da model.</para>	
    /// </summary>
    public class LJV_ATENDIMENTO_VEND_AUX_WConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ATENDIMENTO_VEND_AUX_W>
    {
        /// <summary>
        /// The settings are made in the constructor, so they only take effect when an instance is
        /// added to the model builder's configurations while the context builds its model. Without
        /// these calls, EF6 gives every decimal column its default precision of 18 and scale of 2.
        /// That would not match the numeric(10,3) and numeric(14,2) sizes declared on the
        /// properties. QTDE_ITEM, set just above, is a non-nullable decimal, so EF keeps it
        /// required and no IsOptional call is made for it.
        /// </summary>
        public LJV_ATENDIMENTO_VEND_AUX_WConfiguration()
        {
            // Campos decimais	
            this.Property(p => p.QTDE_ITEM).HasPrecision(10,3);
            // This line and the money columns after it are decimal?, and marking them optional
            // matches their nullable CLR type. Precision 14 with scale 2 allows at most 12 digits
            // before the point and 2 after, so the largest value is 999999999999.99. QTDE_ITEM's
            // (10,3) allows 7 digits before the point and 3 after, so it tops out at 9999999.999.
            this.Property(p => p.PRECO_BRUTO_ITEM).IsOptional().HasPrecision(14,2);
            // The discount uses the same (14,2) size as the gross price, so it covers the same
            // range and cents. Nothing here ties its value to PRECO_BRUTO_ITEM or VALOR_ITEM; any
            // such relation has to be enforced wherever the values are computed.
            this.Property(p => p.DESCONTO_ITEM).IsOptional().HasPrecision(14,2);
            // Property returns a configuration object for the chosen property, which is why
            // IsOptional and HasPrecision chain on one line. Their order does not matter, because
            // nullability and precision are separate facets of the column.
            this.Property(p => p.VALOR_ITEM).IsOptional().HasPrecision(14,2);
            // The added apportioned amount uses the same (14,2) size as the item values, so
            // amounts moved between these columns need no rescaling. A value with more than two
            // decimals has to be rounded before it is stored.
            this.Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).IsOptional().HasPrecision(14,2);
            // This is the discount counterpart of the line above and has the same optional (14,2)
            // shape. Keeping both apportioned amounts at the same scale lets a subtotal adjustment
            // and its reversal cancel exactly in cents.
            this.Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).IsOptional().HasPrecision(14,2);
            // The net paid value is configured like the other item amounts. Because it is
            // nullable, rows where it was never filled keep null instead of zero, so code that
            // sums it must handle missing values.
            this.Property(p => p.VALOR_LIQUIDO_PAGO).IsOptional().HasPrecision(14,2);

            // This is the last decimal property of the entity, at column Order 31, and it is
            // configured apart from the item amounts above. Any decimal property added to the
            // entity later needs its own line here. Otherwise it falls back to EF6's default
            // precision of 18 and scale of 2, whatever its Precision and Scale attributes say.
            this.Property(p => p.VALOR_ITENS_VALE_PRESENTE).IsOptional().HasPrecision(14,2);

        }
    }

    #endregion
}
