/*
 * Builds a queryable view of attended sale items together with their SKU code and description.
 * GetQueryByParam joins LJV_ATENDIMENTO_VEND_AUX_W rows to PRD_SKU_PRODUTO on ID_SKU, groups on
 * every projected column, and maps each group onto this class. It then applies a caller-supplied
 * dynamic predicate. GetQuery is the unfiltered entry point that delegates to it. Nothing runs
 * against the database until the returned IQueryable is enumerated, and the property attributes
 * record which source table and column feed each field.
 */
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM 
{
	[Table("LJV_ATENDIMENTO_ITEM_VENDEDOR_W", Schema = "dbo")]
	[Audit]
	public class LJV_ATENDIMENTO_ITEM_VENDEDOR_W
	{
		
		/// <summary>
		/// Has an empty body, so calling it leaves the instance unchanged.
		/// </summary>
		public void RefreshComposedKeys() {}


		/// <summary>
		/// Passes an empty predicate and no parameters, so its result is whatever GetQueryByParam
		/// yields for that input.
		/// </summary>
		public static IQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR_W> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, "");
		}
		
		public static IQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR_W> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
		{
			// The cast throws InvalidCastException if the context is not a BeltaroOperacional.
			var db = (BeltaroOperacional)ctx;
			// Inner join on ID_SKU. The explicit Expression casts make the IQueryable overload of
			// Join apply, with int? keys on both sides, so the join is translated into the
			// database query rather than run in memory. Aux rows with no matching product row are
			// dropped.
			var procResultSet = db.LJV_ATENDIMENTO_VEND_AUX_W.Join(
                db.PRD_SKU_PRODUTO, 
                (Expression<Func<LJV_ATENDIMENTO_VEND_AUX_W,int?>>)(entity0 => entity0.ID_SKU), 
                (Expression<Func<PRD_SKU_PRODUTO,int?>>)(entity1 => entity1.ID_SKU), 
                (entity0, entity1) => new 
					{
						COD_VENDEDOR = entity0.COD_VENDEDOR, 
						DATA_ATENDIMENTO = entity0.DATA_ATENDIMENTO, 
						DESCONTO_ITEM = entity0.DESCONTO_ITEM, 
						ID_ATENDIMENTO = entity0.ID_ATENDIMENTO, 
						ID_ATENDIMENTO_ITEM = entity0.ID_ATENDIMENTO_ITEM, 
						ITEM_CANCELADO = entity0.ITEM_CANCELADO, 
						ITEM_CANCELADO_ECF = entity0.ITEM_CANCELADO_ECF, 
						NOME_VENDEDOR = entity0.NOME_VENDEDOR, 
						PRECO_BRUTO_ITEM = entity0.PRECO_BRUTO_ITEM, 
						QTDE_ITEM = entity0.QTDE_ITEM, 
						SEQ_ITEM = entity0.SEQ_ITEM, 
						VALOR_ACRESCIMO_SUBTOTAL_RATEIO = entity0.VALOR_ACRESCIMO_SUBTOTAL_RATEIO, 
						VALOR_DESCONTO_SUBTOTAL_RATEIO = entity0.VALOR_DESCONTO_SUBTOTAL_RATEIO, 
						VALOR_ITEM = entity0.VALOR_ITEM, 
						VALOR_ITENS_VALE_PRESENTE = entity0.VALOR_ITENS_VALE_PRESENTE, 
						VALOR_LIQUIDO_PAGO = entity0.VALOR_LIQUIDO_PAGO, 
						COD_SKU = entity1.COD_SKU, 
						DESC_SKU = entity1.DESC_SKU
					});
			// Grouping on all eighteen projected columns with no aggregate acts as a distinct. For
			// example, two joined rows that agree on every column come out as one result, while
			// rows differing in any single column stay separate.
			var procResult = from q in procResultSet
		group q by new
		{
			COD_VENDEDOR = q.COD_VENDEDOR, 
			DATA_ATENDIMENTO = q.DATA_ATENDIMENTO, 
			DESCONTO_ITEM = q.DESCONTO_ITEM, 
			ID_ATENDIMENTO = q.ID_ATENDIMENTO, 
			ID_ATENDIMENTO_ITEM = q.ID_ATENDIMENTO_ITEM, 
			ITEM_CANCELADO = q.ITEM_CANCELADO, 
			ITEM_CANCELADO_ECF = q.ITEM_CANCELADO_ECF, 
			NOME_VENDEDOR = q.NOME_VENDEDOR, 
			PRECO_BRUTO_ITEM = q.PRECO_BRUTO_ITEM, 
			QTDE_ITEM = q.QTDE_ITEM, 
			SEQ_ITEM = q.SEQ_ITEM, 
			VALOR_ACRESCIMO_SUBTOTAL_RATEIO = q.VALOR_ACRESCIMO_SUBTOTAL_RATEIO, 
			VALOR_DESCONTO_SUBTOTAL_RATEIO = q.VALOR_DESCONTO_SUBTOTAL_RATEIO, 
			VALOR_ITEM = q.VALOR_ITEM, 
			VALOR_ITENS_VALE_PRESENTE = q.VALOR_ITENS_VALE_PRESENTE, 
			VALOR_LIQUIDO_PAGO = q.VALOR_LIQUIDO_PAGO, 
			COD_SKU = q.COD_SKU, 
			DESC_SKU = q.DESC_SKU
		} into rg0
		select new LJV_ATENDIMENTO_ITEM_VENDEDOR_W
		{
			// Every property is copied straight from the group key, so each result holds exactly
			// one distinct joined row.
			COD_VENDEDOR = rg0.Key.COD_VENDEDOR,
			DATA_ATENDIMENTO = rg0.Key.DATA_ATENDIMENTO,
			DESCONTO_ITEM = rg0.Key.DESCONTO_ITEM,
			ID_ATENDIMENTO = rg0.Key.ID_ATENDIMENTO,
			ID_ATENDIMENTO_ITEM = rg0.Key.ID_ATENDIMENTO_ITEM,
			ITEM_CANCELADO = rg0.Key.ITEM_CANCELADO,
			ITEM_CANCELADO_ECF = rg0.Key.ITEM_CANCELADO_ECF,
			NOME_VENDEDOR = rg0.Key.NOME_VENDEDOR,
			PRECO_BRUTO_ITEM = rg0.Key.PRECO_BRUTO_ITEM,
			QTDE_ITEM = rg0.Key.QTDE_ITEM,
			SEQ_ITEM = rg0.Key.SEQ_ITEM,
			VALOR_ACRESCIMO_SUBTOTAL_RATEIO = rg0.Key.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
			VALOR_DESCONTO_SUBTOTAL_RATEIO = rg0.Key.VALOR_DESCONTO_SUBTOTAL_RATEIO,
			VALOR_ITEM = rg0.Key.VALOR_ITEM,
			VALOR_ITENS_VALE_PRESENTE = rg0.Key.VALOR_ITENS_VALE_PRESENTE,
			VALOR_LIQUIDO_PAGO = rg0.Key.VALOR_LIQUIDO_PAGO,
			COD_SKU = rg0.Key.COD_SKU,
			DESC_SKU = rg0.Key.DESC_SKU
		};
			// Starts empty and is passed to ToDynamicLinqExpression, which builds the rewritten
			// predicate from the raw predicate, this type and the supplied ObjectParameter values.
			var values = new List<object>();
			// Must run before Where, because the rewritten predicate is evaluated against the
			// values collected here.
			predicate = DynamicQueryable.ToDynamicLinqExpression(predicate, typeof (LJV_ATENDIMENTO_ITEM_VENDEDOR_W), parameters, values);
			// The values are passed as positional arguments to the dynamic Where, which returns
			// procResult filtered by the rewritten predicate.
			return DynamicQueryable.Where(procResult, predicate, values.ToArray());
		}
		#region Propriedades

		/// <summary>
		/// Column names carry the source table as a prefix, and Order gives each field's position.
		/// Here numeric(10,3) leaves seven integer digits, so the largest quantity is 9999999.999.
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.QTDE_ITEM", Order = 0, TypeName = "numeric")]
		[Required]
		[Precision(10)]
		[Scale(3)]
		public Decimal QTDE_ITEM { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO_ITEM", Order = 1, TypeName = "bigint")]
		[Required]
		public Int64 ID_ATENDIMENTO_ITEM { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.ID_ATENDIMENTO", Order = 2, TypeName = "bigint")]
		[Required]
		public Int64 ID_ATENDIMENTO { get; set; }

    
		/// <summary>
		/// numeric(14,2) leaves twelve integer digits and two decimals. The property is nullable
		/// because the column is not Required.
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.PRECO_BRUTO_ITEM", Order = 3, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? PRECO_BRUTO_ITEM { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.DESCONTO_ITEM", Order = 4, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? DESCONTO_ITEM { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ITEM", Order = 5, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_ITEM { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", Order = 6, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_ACRESCIMO_SUBTOTAL_RATEIO { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_DESCONTO_SUBTOTAL_RATEIO", Order = 7, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_LIQUIDO_PAGO", Order = 8, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_LIQUIDO_PAGO { get; set; }

    
		/// <summary>
		/// Reference type with no Required attribute, so null is accepted. The length is capped at
		/// 20 characters.
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.COD_VENDEDOR", Order = 9, TypeName = "varchar")]
		[MaxLength(20)]
		public String COD_VENDEDOR { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.NOME_VENDEDOR", Order = 10, TypeName = "varchar")]
		[MaxLength(120)]
		public String NOME_VENDEDOR { get; set; }

    
		/// <summary>
		/// Non-nullable DateTime, so every result row carries a date. Precision 23 and scale 3
		/// match SQL Server datetime, which keeps milliseconds.
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.DATA_ATENDIMENTO", Order = 11, TypeName = "datetime")]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATENDIMENTO { get; set; }

    

		/// <summary>
		/// Filled from the product side of the join. AllowEmptyStrings lets an empty code pass
		/// validation while null still fails.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "string#COD_SKU#false##25:0###2#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("PRD_SKU_PRODUTO.COD_SKU", Order = 12, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public String COD_SKU { get; set; }

    

		/// <summary>
		/// Same validation rule as COD_SKU, with a 120-character limit matching NOME_VENDEDOR.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "string#DESC_SKU#false##120:0###3#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("PRD_SKU_PRODUTO.DESC_SKU", Order = 13, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(120)]
		public String DESC_SKU { get; set; }

    
		/// <summary>
		/// Non-nullable bit, so every row reads as plainly true or false.
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.ITEM_CANCELADO", Order = 14, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public Boolean ITEM_CANCELADO { get; set; }

    
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.VALOR_ITENS_VALE_PRESENTE", Order = 15, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public Decimal? VALOR_ITENS_VALE_PRESENTE { get; set; }

    
		/// <summary>
		/// Int16 backs the smallint column, limiting sequence numbers to the range -32768 to 32767.
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.SEQ_ITEM", Order = 16, TypeName = "smallint")]
		[Required]
		[Precision(5)]
		public Int16 SEQ_ITEM { get; set; }

    
		/// <summary>
		/// A separate bit flag from ITEM_CANCELADO, and both are part of the grouping key, so two
		/// otherwise identical rows that differ only in either flag yield two results.
		/// </summary>
		[Column("LJV_ATENDIMENTO_VEND_AUX_W.ITEM_CANCELADO_ECF", Order = 17, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public Boolean ITEM_CANCELADO_ECF { get; set; }

		#endregion
		#region Foreign keys
		#endregion
	}
}
