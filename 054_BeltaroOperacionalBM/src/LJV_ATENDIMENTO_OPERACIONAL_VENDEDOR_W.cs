using System;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Entity LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W class mapped to the database.
	/// <para>Table - LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W</para>
	/// <para>DataBase -  (BIG_DATA)</para>
	/// <para> [ 2/2/2017 12:05:51 PM] </para>
	/// </summary>
	[Table("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W", Schema="dbo")]
	[Audit]
	public partial class LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W : IBeltaro
	{

	
		#region EntityFields
		/// <summary>
		/// Entity's Field VALOR_DESCONTO.
		/// <para>Precision 14 </para>
		/// <para>Scale 2 </para>
		/// </summary>
		[Column("VALOR_DESCONTO", Order = 0, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO{ get; set; }


		/// <summary>
		/// Entity's Field DESCONTO_ITEM.
		/// <para>Precision 14 </para>
		/// <para>Scale 2 </para>
		/// </summary>
		[Column("DESCONTO_ITEM", Order = 1, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? DESCONTO_ITEM{ get; set; }


		/// <summary>
		/// Entity's Field PRECO_BRUTO_ITEM.
		/// <para>Precision 14 </para>
		/// <para>Scale 2 </para>
		/// </summary>
		[Column("PRECO_BRUTO_ITEM", Order = 2, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? PRECO_BRUTO_ITEM{ get; set; }


		/// <summary>
		/// Entity's Field ID_ATENDIMENTO_ITEM.
		/// <para>Precision 19 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", Order = 3, TypeName="bigint")]
		[Required]
		[Precision(19)]
		public long ID_ATENDIMENTO_ITEM{ get; set; }


		/// <summary>
		/// Entity's Field ID_ATENDIMENTO_ITEM_REF.
		/// <para>Precision 19 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF", Order = 4, TypeName="bigint")]
		[Precision(19)]
		public long? ID_ATENDIMENTO_ITEM_REF{ get; set; }


		/// <summary>
		/// Entity's Field ID_ATENDIMENTO.
		/// <para>Precision 19 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_ATENDIMENTO", Order = 5, TypeName="bigint")]
		[Required]
		[Precision(19)]
		public long ID_ATENDIMENTO{ get; set; }


		/// <summary>
		/// Entity's Field DATA_ATENDIMENTO.
		/// <para>Precision 23 </para>
		/// <para>Scale 3 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.DATA_ATENDIMENTO", Order = 6, TypeName="datetime")]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATENDIMENTO{ get; set; }


		/// <summary>
		/// Entity's Field ID_BELTARO.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_BELTARO", Order = 7, TypeName="int")]
		[Required]
		[Precision(10)]
		public int ID_BELTARO{ get; set; }


		/// <summary>
		/// Entity's Field ID_FILIAL_PFJ.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_FILIAL_PFJ", Order = 8, TypeName="int")]
		[Precision(10)]
		public int? ID_FILIAL_PFJ{ get; set; }


		/// <summary>
		/// Entity's Field ID_LOJA.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_LOJA", Order = 9, TypeName="int")]
		[Required]
		[Precision(10)]
		public int ID_LOJA{ get; set; }


		/// <summary>
		/// Entity's Field ID_CAIXA_CTRL.
		/// <para>Precision 19 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_CAIXA_CTRL", Order = 10, TypeName="bigint")]
		[Required]
		[Precision(19)]
		public long ID_CAIXA_CTRL{ get; set; }


		/// <summary>
		/// Entity's Field LX_STATUS_ATENDIMENTO.
		/// <para>Precision 3 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.LX_STATUS_ATENDIMENTO", Order = 11, TypeName="tinyint")]
		[Required]
		[Precision(3)]
		public byte LX_STATUS_ATENDIMENTO{ get; set; }


		/// <summary>
		/// Entity's Field ATENDIMENTO_CANCELADO.
		/// <para>Precision 1 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ATENDIMENTO_CANCELADO", Order = 12, TypeName="bit")]
		[Required]
		[Precision(1)]
		public bool ATENDIMENTO_CANCELADO{ get; set; }


		/// <summary>
		/// Entity's Field ATENDIMENTO_CANCELADO_ECF.
		/// <para>Precision 1 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ATENDIMENTO_CANCELADO_ECF", Order = 13, TypeName="bit")]
		[Required]
		[Precision(1)]
		public bool ATENDIMENTO_CANCELADO_ECF{ get; set; }


		/// <summary>
		/// Entity's Field ID_STK_DEPOSITO.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_STK_DEPOSITO", Order = 14, TypeName="int")]
		[Precision(10)]
		public int? ID_STK_DEPOSITO{ get; set; }


		/// <summary>
		/// Entity's Field ID_SKU.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_SKU", Order = 15, TypeName="int")]
		[Precision(10)]
		public int? ID_SKU{ get; set; }


		/// <summary>
		/// Entity's Field ID_SKU_PRECO.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_SKU_PRECO", Order = 16, TypeName="int")]
		[Display(Name="Id Prd Sku Preco")]
		[Precision(10)]
		public int? ID_SKU_PRECO{ get; set; }


		/// <summary>
		/// Entity's Field ID_NUMERO_SERIE.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_NUMERO_SERIE", Order = 17, TypeName="int")]
		[Precision(10)]
		public int? ID_NUMERO_SERIE{ get; set; }


		/// <summary>
		/// Entity's Field ID_MOTIVO_CANCELAMENTO.
		/// <para>Precision 5 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO", Order = 18, TypeName="smallint")]
		[Precision(5)]
		public short? ID_MOTIVO_CANCELAMENTO{ get; set; }


		/// <summary>
		/// Entity's Field ID_PEDIDO.
		/// <para>Precision 19 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_PEDIDO", Order = 19, TypeName="bigint")]
		[Precision(19)]
		public long? ID_PEDIDO{ get; set; }


		/// <summary>
		/// Entity's Field LX_TIPO_ITEM.
		/// <para>Precision 3 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.LX_TIPO_ITEM", Order = 20, TypeName="tinyint")]
		[Required]
		[Precision(3)]
		public byte LX_TIPO_ITEM{ get; set; }


		/// <summary>
		/// Entity's Field ITEM_CANCELADO.
		/// <para>Precision 1 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ITEM_CANCELADO", Order = 21, TypeName="bit")]
		[Required]
		[Precision(1)]
		public bool ITEM_CANCELADO{ get; set; }


		/// <summary>
		/// Entity's Field ITEM_CANCELADO_ECF.
		/// <para>Precision 1 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF", Order = 22, TypeName="bit")]
		[Required]
		[Precision(1)]
		public bool ITEM_CANCELADO_ECF{ get; set; }


		/// <summary>
		/// Entity's Field ID_ATENDIMENTO_VENDEDOR.
		/// <para>Precision 19 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_ATENDIMENTO_VENDEDOR", Order = 23, TypeName="bigint")]
		[Precision(19)]
		public long? ID_ATENDIMENTO_VENDEDOR{ get; set; }


		/// <summary>
		/// Entity's Field ID_VENDEDOR.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.ID_VENDEDOR", Order = 24, TypeName="int")]
		[Required]
		[Precision(10)]
		public int ID_VENDEDOR{ get; set; }


		/// <summary>
		/// Entity's Field COD_VENDEDOR.
		/// <para>Max length 20 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.COD_VENDEDOR", Order = 25, TypeName="varchar")]
		[MaxLength(20)]
		public string COD_VENDEDOR{ get; set; }


		/// <summary>
		/// Entity's Field NOME_VENDEDOR.
		/// <para>Max length 120 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.NOME_VENDEDOR", Order = 26, TypeName="varchar")]
		[MaxLength(120)]
		public string NOME_VENDEDOR{ get; set; }


		/// <summary>
		/// Entity's Field VALOR_ITENS_VALE_PRESENTE.
		/// <para>Precision 14 </para>
		/// <para>Scale 2 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.VALOR_ITENS_VALE_PRESENTE", Order = 27, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_ITENS_VALE_PRESENTE{ get; set; }


		/// <summary>
		/// Entity's Field LX_TIPO_ATENDIMENTO.
		/// <para>Precision 3 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.LX_TIPO_ATENDIMENTO", Order = 28, TypeName="tinyint")]
		[Required]
		[Precision(3)]
		public byte LX_TIPO_ATENDIMENTO{ get; set; }


		/// <summary>
		/// Entity's Field QTDE_ITEM.
		/// <para>Precision 10 </para>
		/// <para>Scale 3 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.QTDE_ITEM", Order = 29, TypeName="numeric")]
		[Required]
		[Precision(10)]
		[Scale(3)]
		public decimal QTDE_ITEM{ get; set; }


		/// <summary>
		/// Entity's Field VALOR_ITEM.
		/// <para>Precision 14 </para>
		/// <para>Scale 2 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.VALOR_ITEM", Order = 30, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_ITEM{ get; set; }


		/// <summary>
		/// Entity's Field VALOR_ACRESCIMO_SUBTOTAL_RATEIO.
		/// <para>Precision 14 </para>
		/// <para>Scale 2 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", Order = 31, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_ACRESCIMO_SUBTOTAL_RATEIO{ get; set; }


		/// <summary>
		/// Entity's Field VALOR_DESCONTO_SUBTOTAL_RATEIO.
		/// <para>Precision 14 </para>
		/// <para>Scale 2 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO", Order = 32, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO{ get; set; }


		/// <summary>
		/// Entity's Field VALOR_LIQUIDO_PAGO.
		/// <para>Precision 14 </para>
		/// <para>Scale 2 </para>
		/// </summary>
		[Column("V_VENDEDOR_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO", Order = 33, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_LIQUIDO_PAGO{ get; set; }


		/// <summary>
		/// Entity's Field COD_LOJA.
		/// <para>Max length 20 </para>
		/// </summary>
		[Column("LJV_LOJA.COD_LOJA", Order = 34, TypeName="char")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		[BeltaroPublicationField(LookUpInfo = "string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_LOJA{ get; set; }


		/// <summary>
		/// Entity's Field DESC_LOJA.
		/// <para>Max length 60 </para>
		/// </summary>
		[Column("LJV_LOJA.DESC_LOJA", Order = 35, TypeName="varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_LOJA{ get; set; }


		/// <summary>
		/// Entity's Field ID_BANDEIRA_REDE.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("LJV_LOJA.ID_BANDEIRA_REDE", Order = 36, TypeName="int")]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_BANDEIRA_REDE#false##10:0###6#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		public int? ID_BANDEIRA_REDE{ get; set; }


		/// <summary>
		/// Entity's Field ID_LJV_CANAL_VENDA.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("LJV_LOJA.ID_LJV_CANAL_VENDA", Order = 37, TypeName="int")]
		[Required]
		[Display(Name="Id Ljv Canal Venda")]
		[BeltaroPublicationField(LookUpInfo = "int#ID_LJV_CANAL_VENDA#false##0:0##Id Ljv Canal Venda#8#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		public int ID_LJV_CANAL_VENDA{ get; set; }


		/// <summary>
		/// Entity's Field COD_CANAL_VENDA.
		/// <para>Max length 6 </para>
		/// </summary>
		[Column("LJV_CANAL_VENDA.COD_CANAL_VENDA", Order = 38, TypeName="char")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		[BeltaroPublicationField(LookUpInfo = "string#COD_CANAL_VENDA#false##6:0###2#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_CANAL_VENDA{ get; set; }


		/// <summary>
		/// Entity's Field DESC_CANAL_VENDA.
		/// <para>Max length 60 </para>
		/// </summary>
		[Column("LJV_CANAL_VENDA.DESC_CANAL_VENDA", Order = 39, TypeName="varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#DESC_CANAL_VENDA#false##60:0###3#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_CANAL_VENDA{ get; set; }


		/// <summary>
		/// Entity's Field CODIGO_FILIAL.
		/// <para>Max length 18 </para>
		/// </summary>
		[Column("TBC_FILIAL.CODIGO_FILIAL", Order = 40, TypeName="char")]
		[MaxLength(18)]
		[BeltaroPublicationField(LookUpInfo = "string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		public string CODIGO_FILIAL{ get; set; }


		/// <summary>
		/// Entity's Field NOME_FILIAL.
		/// <para>Max length 60 </para>
		/// </summary>
		[Column("TBC_FILIAL.NOME_FILIAL", Order = 41, TypeName="varchar")]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		public string NOME_FILIAL{ get; set; }


		/// <summary>
		/// Entity's Field ID_TERMINAL.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("LJV_TERMINAL.ID_TERMINAL", Order = 42, TypeName="int")]
		[Required]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "int#ID_TERMINAL#true##10:0###1#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
		public int ID_TERMINAL{ get; set; }


		/// <summary>
		/// Entity's Field COD_TERMINAL.
		/// <para>Max length 6 </para>
		/// </summary>
		[Column("LJV_TERMINAL.COD_TERMINAL", Order = 43, TypeName="char")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		[BeltaroPublicationField(LookUpInfo = "string#COD_TERMINAL#false##6:0###3#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_TERMINAL{ get; set; }


		/// <summary>
		/// Entity's Field DESC_TERMINAL.
		/// <para>Max length 60 </para>
		/// </summary>
		[Column("LJV_TERMINAL.DESC_TERMINAL", Order = 44, TypeName="varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#DESC_TERMINAL#false##60:0###4#true#::LJV_TERMINAL##false#false##LJV_TERMINAL#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_TERMINAL{ get; set; }


		/// <summary>
		/// Entity's Field ID_VENDEDOR.
		/// <para>Precision 10 </para>
		/// <para>Scale 0 </para>
		/// </summary>
		[Column("LJV_VENDEDOR.ID_VENDEDOR", Order = 45, TypeName="int")]
		[Required]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "int#ID_VENDEDOR#true##10:0###1#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		public int ID_OPERADOR{ get; set; }


		/// <summary>
		/// Entity's Field COD_VENDEDOR.
		/// <para>Max length 20 </para>
		/// </summary>
		[Column("LJV_VENDEDOR.COD_VENDEDOR", Order = 46, TypeName="varchar")]
		[MaxLength(20)]
		[BeltaroPublicationField(LookUpInfo = "string#COD_VENDEDOR#false##20:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_OPERADOR{ get; set; }


		/// <summary>
		/// Entity's Field NOME_VENDEDOR.
		/// <para>Max length 120 </para>
		/// </summary>
		[Column("LJV_VENDEDOR.NOME_VENDEDOR", Order = 47, TypeName="varchar")]
		[MaxLength(120)]
		[BeltaroPublicationField(LookUpInfo = "string#NOME_VENDEDOR#false##120:0###6#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		public string NOME_OPERADOR{ get; set; }

		#endregion
		
		/// <summary>
		/// Nothing is composed here, so this method leaves the entity unchanged. It is kept because
		/// callers may invoke it on any entity of this kind.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}


		/// <summary>
		/// Builds the base query for this view by passing an empty parameter string to
		/// GetQueryByParam, so no extra filter text is added by this overload.
		/// </summary>
		public static IQueryable<LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W> GetQuery(DbContext ctx)
		{
			// The empty string is the filter argument. Callers that need a filter should call
			// GetQueryByParam directly instead of this wrapper.
			return GetQueryByParam(ctx, "");
		}

	}

	/// <summary>
	/// This class has a configuration of the LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W entity for Entity Framework Fluent API
	/// <para>Table - LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W</para>
	/// <para>DataBase -  (BIG_DATA)</para>
	/// <para> [ 2/2/2017 12:05:51 PM] </para>
	/// </summary>
	public class LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_WConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W>
	{
		/// <summary>
		/// LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_WConfiguration contructor
		/// </summary>
		public LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_WConfiguration()
		{
			// The attributes on the entity already declare these precisions, and this Fluent API
			// block restates them for Entity Framework. Fluent settings take precedence over data
			// annotations in Entity Framework 6, so if a column's precision changes, both places
			// must be kept in step or the Fluent value wins silently. Money columns are
			// numeric(14,2), for example 123456789012.34, and are optional to match their nullable
			// decimal properties.
			Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
			Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
			Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();
			// QTDE_ITEM is numeric(10,3), for example 1234567.125, and is the one decimal column
			// here left required. Its property is a non-nullable decimal with [Required], so
			// adding IsOptional would clash with that type.
			Property(p => p.QTDE_ITEM).HasPrecision(10, 3);
			Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
			// VALOR_LIQUIDO_PAGO follows the same numeric(14,2) optional rule as the other money
			// columns. Without a HasPrecision call Entity Framework 6 falls back to decimal(18,2),
			// so removing any of these lines changes the mapped column type.
			Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2).IsOptional();
		}
	}


}
