/*
 * Maps each row of V_ATENDIMENTO_PROMOCAO_CONSOLIDADO in schema dbo onto an Entity Framework 6
 * entity, with auditing turned off. Most columns come from V_ATENDIMENTO_PROMOCAO; the store,
 * sales-channel and branch columns come from LJV_LOJA, LJV_CANAL_VENDA and TBC_FILIAL. GetQuery
 * builds the unfiltered query through GetQueryByParam. The configuration class at the end sets
 * decimal precision and scale through the fluent API, repeating what the attributes declare.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
namespace Beltaro.Operacional.BM  {
	[Audit(AuditType.Disabled)]
	[Table("V_ATENDIMENTO_PROMOCAO_CONSOLIDADO",Schema="dbo")]	
	public partial class V_ATENDIMENTO_PROMOCAO_CONSOLIDADO: IBeltaro, IGpecon	{
		/// <summary>
		/// Has an empty body. ID_V_ATENDIMENTO_PROMOCAO is the only property marked [Key], so there
		/// are no combined key values to rebuild.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}

		/// <summary>
		/// Passes ctx unchanged to GetQueryByParam, together with an empty filter string and a
		/// zero-length ObjectParameter array, so callers get the query with no filter text and no
		/// parameters.
		/// </summary>
		public static IQueryable<V_ATENDIMENTO_PROMOCAO_CONSOLIDADO> GetQuery(System.Data.Entity.DbContext ctx)
		{
			return GetQueryByParam(ctx, "", new System.Data.Entity.Core.Objects.ObjectParameter[0]);
		}

		/// <summary>
		/// DatabaseGeneratedOption.None tells EF not to expect a database-generated value, so on
		/// insert the key must already hold the value to store.
		/// </summary>
		[Key]
		[Column("V_ATENDIMENTO_PROMOCAO.ID_V_ATENDIMENTO_PROMOCAO", TypeName = "int", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Display(Name = "Id V Atendimento Promocao")]
		public Int32 ID_V_ATENDIMENTO_PROMOCAO {get;set;}

		/// <summary>
		/// Column names are qualified with their source name, and the Order values run from 0 to 44
		/// in declaration order. Each Precision matches the digit count of its SQL integer type: an
		/// int maximum of 2,147,483,647 has 10 digits.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.ID_BELTARO", TypeName = "int", Order = 1)]
		[Required]
		[Precision(10)]
		public Int32 ID_BELTARO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_GPECON", TypeName = "int", Order = 2)]
		[Required]
		[Precision(10)]
		public Int32 ID_GPECON {get;set;}

		/// <summary>
		/// Nullable Int64 stands for a bigint that may be NULL. Precision 19 is the digit count of
		/// 9,223,372,036,854,775,807.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.ID_ATENDIMENTO", TypeName = "bigint", Order = 3)]
		[Precision(19)]
		public Int64? ID_ATENDIMENTO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_ATENDIMENTO_CARGA", TypeName = "int", Order = 4)]
		[Precision(10)]
		public Int32? ID_ATENDIMENTO_CARGA {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_FILIAL_PFJ", TypeName = "int", Order = 5)]
		[Precision(10)]
		public Int32? ID_FILIAL_PFJ {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_LOJA", TypeName = "int", Order = 6)]
		[Required]
		[Precision(10)]
		public Int32 ID_LOJA {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_CAIXA_CTRL", TypeName = "bigint", Order = 7)]
		[Precision(19)]
		public Int64? ID_CAIXA_CTRL {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_OPERACAO_VENDA", TypeName = "int", Order = 8)]
		[Precision(10)]
		public Int32? ID_OPERACAO_VENDA {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_ECF_OPERACAO", TypeName = "bigint", Order = 9)]
		[Precision(19)]
		public Int64? ID_ECF_OPERACAO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_TAB_PRECO", TypeName = "int", Order = 10)]
		[Precision(10)]
		public Int32? ID_TAB_PRECO {get;set;}

		/// <summary>
		/// A smallint maps to Int16, and Precision 5 counts the digits of its maximum, 32767.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.ID_MOTIVO_CANCELAMENTO", TypeName = "smallint", Order = 11)]
		[Precision(5)]
		public Int16? ID_MOTIVO_CANCELAMENTO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_MOTIVO_DEVOLUCAO", TypeName = "smallint", Order = 12)]
		[Precision(5)]
		public Int16? ID_MOTIVO_DEVOLUCAO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ID_CRM_PFJ", TypeName = "bigint", Order = 13)]
		[Precision(19)]
		public Int64? ID_CRM_PFJ {get;set;}

		/// <summary>
		/// A tinyint maps to Byte, range 0 to 255, hence Precision 3. Because the property is not
		/// nullable, a NULL in this column cannot be loaded into it.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.LX_TIPO_ATENDIMENTO", TypeName = "tinyint", Order = 14)]
		[Required]
		[Precision(3)]
		public Byte LX_TIPO_ATENDIMENTO {get;set;}

		/// <summary>
		/// AllowEmptyStrings = true lets "" pass validation while null still fails it. MaxLength 12
		/// rejects a 13-character value.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.NUMERO_ATENDIMENTO", TypeName = "varchar", Order = 15)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(12)]
		public String NUMERO_ATENDIMENTO {get;set;}

		/// <summary>
		/// Precision 23 with scale 3 is SQL Server datetime: "yyyy-mm-dd hh:mm:ss.fff" is 23
		/// characters, with 3 fractional-second digits.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.DATA_ATENDIMENTO", TypeName = "datetime", Order = 16)]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATENDIMENTO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.HORA_INICIO", TypeName = "datetime", Order = 17)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? HORA_INICIO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.HORA_FIM", TypeName = "datetime", Order = 18)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? HORA_FIM {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.TEMPO_TOTAL", TypeName = "int", Order = 19)]
		[Precision(10)]
		public Int32? TEMPO_TOTAL {get;set;}

		/// <summary>
		/// With no Required attribute, null passes validation here. Only the 19-character limit is
		/// checked.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.CPF_CNPJ", TypeName = "varchar", Order = 20)]
		[MaxLength(19)]
		public String CPF_CNPJ {get;set;}

		/// <summary>
		/// numeric(10,3) leaves 7 integer digits and 3 decimals, so the largest value is
		/// 9,999,999.999.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.QTDE_MERCADORIA_SERVICO", TypeName = "numeric", Order = 21)]
		[Precision(10)]
		[Scale(3)]
		public Decimal? QTDE_MERCADORIA_SERVICO {get;set;}

		/// <summary>
		/// numeric(14,2) leaves 12 integer digits and 2 decimals, so the largest value is
		/// 999,999,999,999.99. The same bounds apply to every VALOR_ column below.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_MERCADORIA_SERVICO", TypeName = "numeric", Order = 22)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_MERCADORIA_SERVICO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_DESCONTO_SUBTOTAL", TypeName = "numeric", Order = 23)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_DESCONTO_SUBTOTAL {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_ACRESCIMO_SUBTOTAL", TypeName = "numeric", Order = 24)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_ACRESCIMO_SUBTOTAL {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_CUPOM_FISCAL", TypeName = "numeric", Order = 25)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_CUPOM_FISCAL {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_ITENS_VALE_PRESENTE", TypeName = "numeric", Order = 26)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_ITENS_VALE_PRESENTE {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_ITENS_RECEBIMENTO", TypeName = "numeric", Order = 27)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_ITENS_RECEBIMENTO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_ITENS_PEDIDO", TypeName = "numeric", Order = 28)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_ITENS_PEDIDO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_IMPOSTO_AGREGADO", TypeName = "numeric", Order = 29)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_IMPOSTO_AGREGADO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_TOTAL", TypeName = "numeric", Order = 30)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_TOTAL {get;set;}

		/// <summary>
		/// A bit column maps to a non-nullable Boolean, so each row must carry 0 or 1 here.
		/// </summary>
		[Column("V_ATENDIMENTO_PROMOCAO.ATENDIMENTO_CANCELADO", TypeName = "bit", Order = 31)]
		[Required]
		[Precision(1)]
		public Boolean ATENDIMENTO_CANCELADO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.ATENDIMENTO_CANCELADO_ECF", TypeName = "bit", Order = 32)]
		[Required]
		[Precision(1)]
		public Boolean ATENDIMENTO_CANCELADO_ECF {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.DATA_HORA_CANCELAMENTO", TypeName = "datetime", Order = 33)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_HORA_CANCELAMENTO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.LX_STATUS_ATENDIMENTO", TypeName = "tinyint", Order = 34)]
		[Required]
		[Precision(3)]
		public Byte LX_STATUS_ATENDIMENTO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.LX_STATUS_REGISTRO", TypeName = "tinyint", Order = 35)]
		[Required]
		[Precision(3)]
		public Byte LX_STATUS_REGISTRO {get;set;}

		[Column("V_ATENDIMENTO_PROMOCAO.VALOR_DESCONTO_ITENS", TypeName = "numeric", Order = 36)]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_DESCONTO_ITENS {get;set;}



		/// <summary>
		/// The LookUpInfo text is a fixed '#'-separated string handed to BeltaroPublicationField.
		/// Nothing in this class reads it.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.COD_LOJA", TypeName = "char", Order = 37)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		public String COD_LOJA {get;set;}

		[BeltaroPublicationField(LookUpInfo = "string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.DESC_LOJA", TypeName = "varchar", Order = 38)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String DESC_LOJA {get;set;}

		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_BANDEIRA_REDE#false##10:0###6#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.ID_BANDEIRA_REDE", TypeName = "int", Order = 39)]
		[Precision(10)]
		public Int32? ID_BANDEIRA_REDE {get;set;}

		/// <summary>
		/// Unlike the nullable ID_BANDEIRA_REDE above, this is a non-nullable Int32. A NULL from
		/// LJV_LOJA in this column would make EF fail while materializing the row.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "int#ID_LJV_CANAL_VENDA#false##0:0##Id Ljv Canal Venda#8#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.ID_LJV_CANAL_VENDA", TypeName = "int", Order = 40)]
		[Required]
		[Display(Name = "Id Ljv Canal Venda")]
		public Int32 ID_LJV_CANAL_VENDA {get;set;}

		[BeltaroPublicationField(LookUpInfo = "string#COD_CANAL_VENDA#false##6:0###2#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_CANAL_VENDA.COD_CANAL_VENDA", TypeName = "char", Order = 41)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		public String COD_CANAL_VENDA {get;set;}

		[BeltaroPublicationField(LookUpInfo = "string#DESC_CANAL_VENDA#false##60:0###3#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_CANAL_VENDA.DESC_CANAL_VENDA", TypeName = "varchar", Order = 42)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String DESC_CANAL_VENDA {get;set;}

		/// <summary>
		/// The TBC_FILIAL columns carry no Required attribute, so null is accepted here, unlike the
		/// LJV_LOJA and LJV_CANAL_VENDA strings.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TBC_FILIAL.CODIGO_FILIAL", TypeName = "char", Order = 43)]
		[MaxLength(18)]
		public String CODIGO_FILIAL {get;set;}

		[BeltaroPublicationField(LookUpInfo = "string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TBC_FILIAL.NOME_FILIAL", TypeName = "varchar", Order = 44)]
		[MaxLength(60)]
		public String NOME_FILIAL {get;set;}


	}

	/// <summary>
	/// A fluent EF6 mapping for the entity. It applies only once it is added to a DbModelBuilder's
	/// Configurations.
	/// </summary>
	public class V_ATENDIMENTO_PROMOCAO_CONSOLIDADOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<V_ATENDIMENTO_PROMOCAO_CONSOLIDADO>
	{
		public V_ATENDIMENTO_PROMOCAO_CONSOLIDADOConfiguration()
		{
			// EF6 gives a decimal the type decimal(18,2) unless told otherwise. HasPrecision sets
			// each column to the same precision and scale its attributes declare, here (10,3).
			// IsOptional agrees with the Decimal? property types.
			Property(p => p.QTDE_MERCADORIA_SERVICO).HasPrecision(10,3).IsOptional();
			Property(p => p.VALOR_MERCADORIA_SERVICO).HasPrecision(14,2).IsOptional();
			Property(p => p.VALOR_DESCONTO_SUBTOTAL).HasPrecision(14,2).IsOptional();
			Property(p => p.VALOR_ACRESCIMO_SUBTOTAL).HasPrecision(14,2).IsOptional();
			Property(p => p.VALOR_CUPOM_FISCAL).HasPrecision(14,2).IsOptional();
			Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14,2).IsOptional();
			Property(p => p.VALOR_ITENS_RECEBIMENTO).HasPrecision(14,2).IsOptional();
			Property(p => p.VALOR_ITENS_PEDIDO).HasPrecision(14,2).IsOptional();
			Property(p => p.VALOR_IMPOSTO_AGREGADO).HasPrecision(14,2).IsOptional();
			Property(p => p.VALOR_TOTAL).HasPrecision(14,2).IsOptional();
			// Registered like the other amounts even though it is declared last in the entity
			// (Order 36), so every nullable decimal property has one line in this list.
			Property(p => p.VALOR_DESCONTO_ITENS).HasPrecision(14,2).IsOptional();
		}
	}
}
