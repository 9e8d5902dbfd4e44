/*
 * Describes a flat row mapped to dbo.PromocaoAtendimento. Most of its columns are named with a
 * table prefix (LJV_ATENDIMENTO_ITEM, LJV_ATENDIMENTO, LJV_LOJA, CRM_PFJ, PRD_SKU_PRODUTO,
 * LJV_ATENDIMENTO_DESCONTO, TBC_FILIAL), and a group of unprefixed promotion columns sits among
 * them. GetQuery is the parameterless entry point and hands off to GetQueryByParam.
 * PromocaoAtendimentoConfiguration sets the precision of the nine decimal properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;

using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM
{
	[Audit(AuditType.Audit)]
	[Table("PromocaoAtendimento", Schema = "dbo")]
	public partial class PromocaoAtendimento
	{
		public void RefreshComposedKeys()
		{
		}

		/// <summary>
		/// Delegates to GetQueryByParam with an empty string and an empty ObjectParameter array, so
		/// no filter text and no parameter values are passed.
		/// </summary>
		public static System.Linq.IQueryable<PromocaoAtendimento> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, "", new ObjectParameter[0]);
		}


		/// <summary>
		/// EF6 uses each dotted Column string whole as one column name, so the mapped source must
		/// expose columns named exactly like this. numeric(10,3) holds up to 9,999,999.999.
		/// QTDE_ITEM is a non-nullable decimal, so a null in the source makes materialization fail.
		/// </summary>
		[Column("LJV_ATENDIMENTO_ITEM.QTDE_ITEM", Order = 0, TypeName = "numeric")]
		[Required()]
		[Precision(10)]
		[Scale(3)]
		public decimal QTDE_ITEM { get; set; }

		/// <summary>
		/// The item money columns are numeric(14,2), which leaves 12 digits before the point, up to
		/// 999,999,999,999.99. They are decimal?, so a missing value loads as null rather than 0.
		/// </summary>
		[Column("LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM", Order = 1, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? PRECO_BRUTO_ITEM { get; set; }

		[Column("LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM", Order = 2, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? DESCONTO_ITEM { get; set; }

		[Column("LJV_ATENDIMENTO_ITEM.VALOR_ITEM", Order = 3, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_ITEM { get; set; }

		[Column("LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO", Order = 4, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }

		[Column("LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO", Order = 5, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_LIQUIDO_PAGO { get; set; }

		/// <summary>
		/// Only fields with BeltaroPublicationField carry a LookUpInfo string. The unprefixed
		/// promotion columns from ID_PROMOCAO to DESC_TIPO_OFERTA have none.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo="string#NUMERO_ATENDIMENTO#false##12:0###14#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_ATENDIMENTO.NUMERO_ATENDIMENTO", Order = 6, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(12)]
		public String NUMERO_ATENDIMENTO { get; set; }

		/// <summary>
		/// DATA_ATENDIMENTO is a non-nullable DateTime, so a null in the source makes EF fail when
		/// it builds the row, unlike the nullable DATA_ columns further down.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo="DateTime#DATA_ATENDIMENTO#false##23:3###15#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_ATENDIMENTO.DATA_ATENDIMENTO", Order = 7, TypeName = "datetime")]
		[Required()]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATENDIMENTO { get; set; }

		[BeltaroPublicationField(LookUpInfo="string#CPF_CNPJ#false##19:0###19#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_ATENDIMENTO.CPF_CNPJ", Order = 8, TypeName = "varchar")]
		[MaxLength(19)]
		public String CPF_CNPJ { get; set; }

		[BeltaroPublicationField(LookUpInfo="System.Nullable<decimal>#QTDE_MERCADORIA_SERVICO#false##10:3###20#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO", Order = 9, TypeName = "numeric")]
		[Precision(10)]
		[Scale(3)]
		public Decimal? QTDE_MERCADORIA_SERVICO { get; set; }

		[BeltaroPublicationField(LookUpInfo="System.Nullable<decimal>#VALOR_MERCADORIA_SERVICO#false##14:2###21#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO", Order = 10, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_MERCADORIA_SERVICO { get; set; }

		[BeltaroPublicationField(LookUpInfo="System.Nullable<decimal>#VALOR_CUPOM_FISCAL#false##14:2###25#true#::LJV_ATENDIMENTO##false#false##LJV_ATENDIMENTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL", Order = 11, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_CUPOM_FISCAL { get; set; }

		/// <summary>
		/// COD_LOJA is a fixed-length char(20) column. Shorter codes can come back padded with
		/// trailing spaces, which string comparisons must allow for. CODIGO_FILIAL (char 18)
		/// behaves the same way.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo="string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.COD_LOJA", Order = 12, TypeName = "char")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		public String COD_LOJA { get; set; }

		[BeltaroPublicationField(LookUpInfo="string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.DESC_LOJA", Order = 13, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String DESC_LOJA { get; set; }

		[BeltaroPublicationField(LookUpInfo="string#CNPJ_CPF#false##19:0###8#true#::CRM_PFJ##false#false##CRM_PFJ#Beltaro.Operacional.BM#IQueryable#")]
		[Column("CRM_PFJ.CNPJ_CPF", Order = 14, TypeName = "varchar")]
		[MaxLength(19)]
		public String CNPJ_CPF { get; set; }

		[BeltaroPublicationField(LookUpInfo="string#COD_SKU#false##25:0###2#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("PRD_SKU_PRODUTO.COD_SKU", Order = 15, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public String COD_SKU { get; set; }

		/// <summary>
		/// ID_PROMOCAO_DESC reads LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO. The property name differs
		/// from the column's, so it does not clash with ID_PROMOCAO at Order 18, which maps the
		/// unprefixed column.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo="System.Nullable<int>#ID_PROMOCAO#false##10:0###6#true#::LJV_ATENDIMENTO_DESCONTO##false#false##LJV_ATENDIMENTO_DESCONTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO", Order = 16, TypeName = "int")]
		[Precision(10)]
		public Int32? ID_PROMOCAO_DESC { get; set; }

		[BeltaroPublicationField(LookUpInfo="string#DESC_SKU#false##120:0###3#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("PRD_SKU_PRODUTO.DESC_SKU", Order = 17, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(120)]
		public String DESC_SKU { get; set; }

	/// <summary>
	/// From here to DESC_TIPO_OFERTA, every property is nullable, including the bit, tinyint and
	/// int ones. A null in any of these columns therefore loads as null instead of failing
	/// materialization.
	/// </summary>
	[Column("ID_PROMOCAO", Order = 18, TypeName = "int")]
	public Int32? ID_PROMOCAO { get; set; }

	[Column("DESC_PROMOCAO", Order = 19, TypeName = "varchar")]
	[MaxLength(60)]
	public String DESC_PROMOCAO { get; set; }

	[Column("DATA_ATIVAR", Order = 20, TypeName = "datetime")]
	public DateTime? DATA_ATIVAR { get; set; }

	[Column("DATA_CADASTRAMENTO", Order = 21, TypeName = "datetime")]
	public DateTime? DATA_CADASTRAMENTO { get; set; }

	[Column("DATA_DESATIVAR", Order = 22, TypeName = "datetime")]
	public DateTime? DATA_DESATIVAR { get; set; }

	[Column("LX_PRIORIDADE_PROMOCAO", Order = 23, TypeName = "tinyint")]
	public Byte? LX_PRIORIDADE_PROMOCAO { get; set; }

	[Column("INDICA_EXCLUSIVA", Order = 24, TypeName = "bit")]
	public Boolean? INDICA_EXCLUSIVA { get; set; }

	[Column("INDICA_COMPULSORIA", Order = 25, TypeName = "bit")]
	public Boolean? INDICA_COMPULSORIA { get; set; }

	[Column("INDICA_INATIVO", Order = 26, TypeName = "bit")]
	public Boolean? INDICA_INATIVO { get; set; }

	[Column("ID_PROMOCAO_GRUPO", Order = 27, TypeName = "int")]
	[Precision(10)]
	public Int32? ID_PROMOCAO_GRUPO { get; set; }

	[Column("ID_TIPO_OFERTA", Order = 28, TypeName = "int")]
	[Precision(10)]
	public Int32? ID_TIPO_OFERTA { get; set; }

	[Column("DESC_TIPO_OFERTA", Order = 29, TypeName = "varchar")]
	[MaxLength(120)]
	public String DESC_TIPO_OFERTA { get; set; }

	/// <summary>
	/// The two TBC_FILIAL columns close the sequence at orders 30 and 31. Both are nullable
	/// strings, so rows lacking branch data still load.
	/// </summary>
	[BeltaroPublicationField(LookUpInfo="string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
	[Column("TBC_FILIAL.CODIGO_FILIAL", Order = 30, TypeName = "char")]
	[MaxLength(18)]
	public String CODIGO_FILIAL { get; set; }

	[BeltaroPublicationField(LookUpInfo="string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
	[Column("TBC_FILIAL.NOME_FILIAL", Order = 31, TypeName = "varchar")]
	[MaxLength(60)]
	public String NOME_FILIAL { get; set; }


	}
}
