/*
 * Describes a query entity with one row per attendance that has at least one fidelity record
 * debiting points, plus a count column. GetQuery hands off to GetQueryByParam. GetQueryByParam
 * builds a grouped join on a BeltaroOperacional context, then applies a dynamic predicate with
 * named object parameters supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.LinqExtensions.Dynamic;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// View W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE - W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE
    /// </summary>
	[Table("W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE", Schema = "dbo")]
    [Audit(AuditType.AllInNotIdenty)]
    public class W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE 
    {
		/// <summary>
		/// The body is empty, so calling it changes nothing; the only key is the single
		/// ID_ATENDIMENTO property.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}

        /// <summary>
		/// Obtém um IQueryable de W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE
		/// </summary> 
        public static IQueryable<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
		/// Obtém um IQueryable de W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE com parâmetros nomeados
		/// </summary> 
        public static IQueryable<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE> GetQueryByParam(DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
        {
            // The cast requires the context to be BeltaroOperacional; any other DbContext throws
            // InvalidCastException.
            var c = ((BeltaroOperacional)ctx);
            // The inner join keeps only attendances that have fidelity rows, and the filter keeps
            // only rows with DEBITO_PONTOS above zero. An attendance whose fidelity rows all debit
            // zero or less therefore yields no row.
            var result = from row0 in c.LJV_ATENDIMENTO
                         join row1 in c.LJV_ATENDIMENTO_FIDELIDADE on row0.ID_ATENDIMENTO equals row1.ID_ATENDIMENTO
                         where (row1.DEBITO_PONTOS > 0)
                         select new { q = new { ID_ATENDIMENTO = row0.ID_ATENDIMENTO, QTDE_TICKET_FIDELIDADE_RESGATE = row0.ID_ATENDIMENTO } } into q
                         group q by new { ID_ATENDIMENTO = q.q.ID_ATENDIMENTO } into rg0
                         select new W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE
                         {
                             // Grouping by ID_ATENDIMENTO gives one result per attendance. The
                             // count column is filled from ID_ATENDIMENTO itself, so its distinct
                             // count in each group is 1. For example, attendance 42 with three
                             // qualifying fidelity rows gives the set {42} and a count of 1.
                             ID_ATENDIMENTO = rg0.Key.ID_ATENDIMENTO,
                             QTDE_TICKET_FIDELIDADE_RESGATE = (int?)(from e in rg0 select e.q.QTDE_TICKET_FIDELIDADE_RESGATE).Distinct().Count()
                         };
            List<object> extValues = new List<object>();
            // Rewrites the named-parameter predicate against this entity type and collects the
            // values it needs into extValues. Those values must be gathered before they are handed
            // to Where as positional arguments.
            predicate = Beltaro.LinqExtensions.Dynamic.
                        DynamicQueryable.ToDynamicLinqExpression(predicate,
                                                               typeof(W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE),
                                                               parameters, extValues);

            return result.Where( predicate, extValues.ToArray());
        }

#region Referered Structure

        /// <summary>
		/// ID_ATENDIMENTO  - LJV_ATENDIMENTO.ID_ATENDIMENTO
		/// </summary>
		[Required()]
        [Key]
        [Column("LJV_ATENDIMENTO.ID_ATENDIMENTO", TypeName="bigint", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_ATENDIMENTO { get; set; }

        /// <summary>
		/// QTDE_TICKET_FIDELIDADE_RESGATE  - QTDE_TICKET_FIDELIDADE_RESGATE
		/// </summary>
        [Column("QTDE_TICKET_FIDELIDADE_RESGATE", TypeName="int", Order=1)]
        [Precision(14)]
        [Scale(2)]
        public int? QTDE_TICKET_FIDELIDADE_RESGATE { get; set; }

#endregion

    }
} 
