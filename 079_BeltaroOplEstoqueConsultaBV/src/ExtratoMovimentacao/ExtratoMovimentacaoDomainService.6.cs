/*
 * Narrows an Entity Framework query over StkRomaneioItem2 rows using search criteria from the
 * client. Each EntitySearch carries a flat list of expressions, in which a Field entry is followed
 * by an Operator entry and then a Value entry. The method walks that list three times, once per
 * numeric balance column, and adds a Where clause to the query passed by reference for each
 * complete triple. The clauses chain, so every recognised triple must hold at once. Nothing runs
 * against the database until the caller enumerates the query.
 */
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
    {   
		/// <summary>
		/// The RIA Services Ignore attribute keeps this method out of the exposed domain
		/// operations. Callers within the service pass their query by reference and get it back
		/// with the extra Where clauses, or unchanged when no criteria match. The list must not be
		/// null, because Count is read first.
		/// </summary>
		[Ignore]
		private void SetStkRomaneioItem2BusinessFilter(ref IQueryable<StkRomaneioItem2> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list nothing is applied and the query stays as it was.
            if (entitySearchList.Count > 0)
            {
                // Only searches addressed to StkRomaneioItem2 are read; searches for other
                // entities in the same list are passed over. Several matching searches each add
                // their own clauses to the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem2"))
                {
                    int index;
                    // Selects Field entries that name SaldoQtde; a Field whose value text is "0"
                    // is also selected here, as it is in the two loops below. Because
                    // Value.ToString() is called on every Field entry, one with a null Value
                    // throws NullReferenceException.
                    foreach (var entity in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtde" || e.Value.ToString() == "0")))
                    {
                        // Recovers the position of the Field entry so its two neighbours can be
                        // read; IndexOf returns the first entry equal to it.
                        index = entitySearch.Expressions.IndexOf(entity);
                        // Makes sure an Operator and a Value follow the Field before they are
                        // read. Example: with the three entries [Field SaldoQtde, Operator ">",
                        // Value 10m], index is 0 and 0 + 2 < 3 holds, so the clause r.SaldoQtde >
                        // 10 is added; with only the first two entries, the Field is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The triple is used only when the order is exactly Field, Operator,
                            // Value; any other layout is passed over without error.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string key = (entitySearch.Expressions[index + 1].Value).ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                // A missing or empty value skips only this Field and moves on to
                                // the next, so a blank criterion filters nothing.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Only the six comparison operators are handled; any other
                                // operator text matches no case and adds no clause.
                                switch (key)
                                {
                                    case "==":
                                        // Unboxing needs the Value to hold a boxed decimal; a
                                        // boxed int, double or string throws InvalidCastException
                                        // here. The value is copied into a local declared in this
                                        // case, so the lambda captures that variable, which Entity
                                        // Framework reads when it translates the query.
                                        var tmpSaldoQtde1 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtde == tmpSaldoQtde1);
                                        break;
                                    case "!=":
                                        var tmpSaldoQtde2 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtde != tmpSaldoQtde2);
                                        break;
                                    case "<":
                                        var tmpSaldoQtde3 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtde < tmpSaldoQtde3);
                                        break;
                                    case "<=":
                                        var tmpSaldoQtde4 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtde <= tmpSaldoQtde4);
                                        break;
                                    case ">":
                                        var tmpSaldoQtde5 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtde > tmpSaldoQtde5);
                                        break;
                                    case ">=":
                                        var tmpSaldoQtde6 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtde >= tmpSaldoQtde6);
                                        break;
                                }
                            }
                        }
                    }

                    // Second pass, with the same Field, Operator, Value handling as the loop
                    // above, applied to SaldoQtdeItem. Fields whose value text is "0" are picked
                    // up again here, so a "0" triple adds a clause on this column too.
                    foreach (var entity in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeItem" || e.Value.ToString() == "0")))
                    {

                        index = entitySearch.Expressions.IndexOf(entity);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string key = (entitySearch.Expressions[index + 1].Value).ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (key)
                                {
                                    case "==":
                                        // As in the first pass, the Value must be a boxed decimal,
                                        // or the unboxing throws InvalidCastException.
                                        var tmpSaldoQtdeItem1 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtdeItem == tmpSaldoQtdeItem1);
                                        break;
                                    case "!=":
                                        var tmpSaldoQtdeItem2 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtdeItem != tmpSaldoQtdeItem2);
                                        break;
                                    case "<":
                                        var tmpSaldoQtdeItem3 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtdeItem < tmpSaldoQtdeItem3);
                                        break;
                                    case "<=":
                                        var tmpSaldoQtdeItem4 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtdeItem <= tmpSaldoQtdeItem4);
                                        break;
                                    case ">":
                                        var tmpSaldoQtdeItem5 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtdeItem > tmpSaldoQtdeItem5);
                                        break;
                                    case ">=":
                                        var tmpSaldoQtdeItem6 = (decimal)value;
                                        query = query.Where(r => r.SaldoQtdeItem >= tmpSaldoQtdeItem6);
                                        break;
                                }
                            }
                        }
                    }

                    // Third pass, for SaldoValorCustoMedio. Unlike the two passes above, its cases
                    // unbox to a nullable decimal.
                    foreach (var entity in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoValorCustoMedio" || e.Value.ToString() == "0")))
                    {

                        index = entitySearch.Expressions.IndexOf(entity);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string key = (entitySearch.Expressions[index + 1].Value).ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (key)
                                {
                                    case "==":
                                        // A boxed decimal unboxes into decimal? without error, but
                                        // other boxed types still throw InvalidCastException.
                                        var tmpSaldoValorCustoMedio1 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorCustoMedio == tmpSaldoValorCustoMedio1);
                                        break;
                                    case "!=":
                                        var tmpSaldoValorCustoMedio2 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorCustoMedio != tmpSaldoValorCustoMedio2);
                                        break;
                                    case "<":
                                        var tmpSaldoValorCustoMedio3 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorCustoMedio < tmpSaldoValorCustoMedio3);
                                        break;
                                    case "<=":
                                        var tmpSaldoValorCustoMedio4 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorCustoMedio <= tmpSaldoValorCustoMedio4);
                                        break;
                                    case ">":
                                        var tmpSaldoValorCustoMedio5 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorCustoMedio > tmpSaldoValorCustoMedio5);
                                        break;
                                    case ">=":
                                        var tmpSaldoValorCustoMedio6 = (decimal?)value;
                                        // This is the last clause the method can add; each pass
                                        // leaves the query narrowed by every triple it accepted,
                                        // in list order.
                                        query = query.Where(r => r.SaldoValorCustoMedio >= tmpSaldoValorCustoMedio6);
                                        break;
                                }
                            }
                        }
                
                    }
                }
            }
        }
    }
}
