/*
 * Builds a read-only query of attendance totals for each combination of attendance date, branch,
 * GPECON, Beltaro, store and seller. Rows from W_LJV_META_ATENDIMENTO and
 * W_LJV_META_ATENDIMENTO_ITEM are projected into one shape, merged, grouped on those six keys and
 * summed into W_LJV_META_REALIZADO instances. GetQuery is the entry point without parameters, and
 * GetQueryByParam adds a dynamic string predicate. Nothing runs against the database until the
 * returned IQueryable is enumerated.
 */
using System;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Transactions;
	using Beltaro.Administrativo.BM.Contracts;
				using Beltaro.Administrativo.BM;
    				using Beltaro.Framework.BV;
    				
		namespace Beltaro.Operacional.BM
		{
		    		using System.Linq;
		    		using System.Data;
		    		using System.Linq.Expressions;
		    		using System.Data.Entity;
		    		using System.Data.Entity.Infrastructure;
		    		using System.Collections.Generic;
		    		using Beltaro.LinqExtensions.Dynamic;
		
[Audit(AuditType.None)]
[Table("W_LJV_META_REALIZADO", Schema = "dbo")]
public class W_LJV_META_REALIZADO :  IBeltaro, IGpecon
{
    public void RefreshComposedKeys()
    {
    }
/// <summary>
/// Delegates to GetQueryByParam with no parameters, so callers compose any further filtering on the
/// returned query.
/// </summary>
public static IQueryable<W_LJV_META_REALIZADO> GetQuery(DbContext ctx)
	{
		return GetQueryByParam(ctx, "");
	}

	public static IQueryable<W_LJV_META_REALIZADO> GetQueryByParam(DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
	{
	    // The cast throws InvalidCastException unless ctx is a BeltaroOperacional.
	    BeltaroOperacional beltaroContext = (BeltaroOperacional)ctx;
	
	// Both projections must declare the same members with the same names, types and order. Only
	// then do they share one anonymous type, and Union can combine them.
	var select1 = beltaroContext.W_LJV_META_ATENDIMENTO.Select(
	    entity0 => new 
	        {
	DATA_ATENDIMENTO = entity0.DATA_ATENDIMENTO,
	ID_FILIAL_PFJ = entity0.ID_FILIAL_PFJ,
	ID_GPECON = entity0.ID_GPECON,
	ID_BELTARO = entity0.ID_BELTARO,
	ID_LOJA = entity0.ID_LOJA,
	ID_VENDEDOR = entity0.ID_VENDEDOR,
	QTDE_ITEM_TOTAL = entity0.QTDE_ITEM_TOTAL,
	QTDE_TICKET = entity0.QTDE_TICKET,
	QTDE_TICKET_FIDELIDADE = entity0.QTDE_TICKET_FIDELIDADE,
	QTDE_TICKET_FIDELIDADE_RESGATE = entity0.QTDE_TICKET_FIDELIDADE_RESGATE,
	VALOR_TOTAL = entity0.VALOR_TOTAL,
	VOLUME = entity0.VOLUME
	})
	;
	var select2 = beltaroContext.W_LJV_META_ATENDIMENTO_ITEM.Select(
	    entity0 => new 
	        {
	DATA_ATENDIMENTO = entity0.DATA_ATENDIMENTO,
	ID_FILIAL_PFJ = entity0.ID_FILIAL_PFJ,
	ID_GPECON = entity0.ID_GPECON,
	ID_BELTARO = entity0.ID_BELTARO,
	ID_LOJA = entity0.ID_LOJA,
	ID_VENDEDOR = entity0.ID_VENDEDOR,
	QTDE_ITEM_TOTAL = entity0.QTDE_ITEM_TOTAL,
	QTDE_TICKET = entity0.QTDE_TICKET,
	QTDE_TICKET_FIDELIDADE = entity0.QTDE_TICKET_FIDELIDADE,
	QTDE_TICKET_FIDELIDADE_RESGATE = entity0.QTDE_TICKET_FIDELIDADE_RESGATE,
	VALOR_TOTAL = entity0.VALOR_TOTAL,
	VOLUME = entity0.VOLUME
	})
	;
	// Union is a set union, so rows identical in all twelve columns count once before summing. For
	// example, two such rows with VALOR_TOTAL 10 contribute 10, not 20, where Concat would keep
	// both.
	var union1 = select1.Union(select2);
	
	
	
	// Only the six identifying columns form the key, and the measures are summed below. Each row
	// is wrapped as { q }, which is why the sums read e.q.
	var agroup1 = union1.GroupBy(q => new 
	 {DATA_ATENDIMENTO = q.DATA_ATENDIMENTO,
	ID_FILIAL_PFJ = q.ID_FILIAL_PFJ,
	ID_GPECON = q.ID_GPECON,
	ID_BELTARO = q.ID_BELTARO,
	ID_LOJA = q.ID_LOJA,
	ID_VENDEDOR = q.ID_VENDEDOR},
	q => new { q });
	// Each group yields one entity. SQL SUM skips nulls, so a measure that is null in every row of
	// a group comes out null.
	var result = agroup1.Select(rg0 => new W_LJV_META_REALIZADO() {
	DATA_ATENDIMENTO = rg0.Key.DATA_ATENDIMENTO,
	ID_FILIAL_PFJ = rg0.Key.ID_FILIAL_PFJ,
	ID_GPECON = rg0.Key.ID_GPECON,
	ID_BELTARO = rg0.Key.ID_BELTARO,
	ID_LOJA = rg0.Key.ID_LOJA,
	ID_VENDEDOR = rg0.Key.ID_VENDEDOR,
	QTDE_ITEM_TOTAL = rg0.Sum(e => e.q.QTDE_ITEM_TOTAL),
	QTDE_TICKET = rg0.Sum(e => e.q.QTDE_TICKET),
	QTDE_TICKET_FIDELIDADE = rg0.Sum(e => e.q.QTDE_TICKET_FIDELIDADE),
	QTDE_TICKET_FIDELIDADE_RESGATE = rg0.Sum(e => e.q.QTDE_TICKET_FIDELIDADE_RESGATE),
	VALOR_TOTAL = rg0.Sum(e => e.q.VALOR_TOTAL),
	VOLUME = rg0.Sum(e => e.q.VOLUME),
	});
	
	// The predicate is rewritten against W_LJV_META_REALIZADO's members, and its values are
	// gathered into listOfParameters for the dynamic Where. The filter applies after grouping, so
	// a condition on a measure tests the summed total rather than the source rows.
	List<object> listOfParameters = new List<object>();
	predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_META_REALIZADO), parameters, listOfParameters);
	return result.Where(predicate, listOfParameters.ToArray());
	
	}
        /// <summary>
        /// Orders 0 through 5 fall on the same six columns used as the grouping key, ahead of the
        /// six measure columns.
        /// </summary>
        [Column("W_LJV_META_ATENDIMENTO.ID_BELTARO", TypeName = "int", Order = 0 )] 
		[Required]
		public int ID_BELTARO { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.ID_GPECON", TypeName = "int", Order = 1 )] 
		[Required]
		[Precision(10)] 
		public int ID_GPECON { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.ID_FILIAL_PFJ", TypeName = "int", Order = 2 )] 
		public System.Nullable<int> ID_FILIAL_PFJ { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.ID_LOJA", TypeName = "int", Order = 3 )] 
		[Required]
		[Precision(10)] 
		public int ID_LOJA { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.ID_VENDEDOR", TypeName = "int", Order = 4 )] 
		[Required]
		[Precision(10)] 
		public int ID_VENDEDOR { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.DATA_ATENDIMENTO", TypeName = "date", Order = 5 )] 
		[Required]
		[Precision(23)] 
		[Scale(3)] 
		public System.DateTime DATA_ATENDIMENTO { get; set; }
        /// <summary>
        /// The measures are nullable because their sums may be null, as described at the projection
        /// above.
        /// </summary>
        [Column("W_LJV_META_ATENDIMENTO.QTDE_TICKET", TypeName = "int", Order = 6 )] 
		[Precision(14)] 
		[Scale(2)] 
		public System.Nullable<int> QTDE_TICKET { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.VOLUME", TypeName = "numeric", Order = 7 )] 
		[Precision(14)] 
		[Scale(2)] 
		public System.Nullable<decimal> VOLUME { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.QTDE_ITEM_TOTAL", TypeName = "int", Order = 8 )] 
		[Precision(14)] 
		[Scale(2)] 
		public System.Nullable<int> QTDE_ITEM_TOTAL { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.VALOR_TOTAL", TypeName = "numeric", Order = 9 )] 
		[Precision(14)] 
		[Scale(2)] 
		public System.Nullable<decimal> VALOR_TOTAL { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.QTDE_TICKET_FIDELIDADE", TypeName = "int", Order = 10 )] 
		[Precision(14)] 
		[Scale(2)] 
		public System.Nullable<int> QTDE_TICKET_FIDELIDADE { get; set; }
        [Column("W_LJV_META_ATENDIMENTO.QTDE_TICKET_FIDELIDADE_RESGATE", TypeName = "int", Order = 11 )] 
		[Precision(14)] 
		[Scale(2)] 
		public System.Nullable<int> QTDE_TICKET_FIDELIDADE_RESGATE { get; set; }
}
}
