/*
 * Narrows a query of FinReceberAnalitico rows by turning client-supplied search expressions into
 * LINQ Where clauses on four integer key columns. Each search holds a flat list of expressions
 * read as Field, Operator, Value triples. For a recognised field, the method reads the two entries
 * after it, casts the value to int and appends the matching comparison. The query is passed by
 * reference, so the caller's variable is replaced by the filtered query, and every filter added is
 * combined by AND with those already on it. Nothing runs against the data source here; the filters
 * only compose onto the IQueryable until it is enumerated.
 */
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.Adm.Fin.Consulta.BV.Dashboard
{
    public partial class DashboardDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services the Ignore attribute keeps this helper from being exposed as a
        /// domain operation, so only code inside the service calls it.
        /// </summary>
        [Ignore()]
        private void SetFinReceberAnaliticoBusinessFilter(ref IQueryable<FinReceberAnalitico> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list would throw here, since Count
            // is read without a check.
            if (entitySearchList.Count > 0)
            {
                // Only searches tagged with this entity name are read, and searches for other
                // entities in the same list are passed over. If several searches match, all their
                // filters stack on the one query.
                foreach (EntitySearch search in entitySearchList.Where(e => e.EntityName == "FinReceberAnalitico"))
                {
                    // A Field entry whose value is this column name or the string "0" is picked
                    // up. Each of the four loops accepts "0", so such an entry's operator and
                    // value are applied to all four columns in turn. Calling ToString on a null
                    // Value would throw while this list is scanned.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTituloReceber" || e.Value.ToString() == "0")))
                    {
                        // The position of the Field entry is needed because its operator and value
                        // are read from the two slots right after it, not from the entry itself.
                        int i = search.Expressions.IndexOf(expression);
                        // This guards against a Field near the end of the list. With three entries
                        // and the Field at index 0, 0+2 < 3 passes. With only two entries, 2 < 2
                        // fails and the field is skipped.
                        if (i + 2 < search.Expressions.Count)
                        {
                            // Triples out of order, such as a Field followed by another Field, are
                            // skipped rather than misread.
                            if (search.Expressions[i + 1].Name == "Operator" && search.Expressions[i + 2].Name == "Value")
                            {
                                string expressionOperator = search.Expressions[i + 1].Value.ToString();
                                // The value is kept as a raw object so that each case can unbox
                                // it. The operator is reduced to a string for the switch.
                                object expressionValue = search.Expressions[i + 2].Value;

                                // A null or empty value means no filter for this field. The
                                // continue statement moves on to the next matching Field entry and
                                // leaves the query as it is.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                // Operator strings are matched exactly. Any other text, such as
                                // "=", falls through every case and adds no filter.
                                switch (expressionOperator)
                                {
                                    case "==":
                                        // The unboxing cast needs a boxed int. A long, a string or
                                        // any other type throws InvalidCastException here. Each
                                        // case declares its own local because C# scopes a
                                        // switch-section variable to the whole switch block, so
                                        // the names cannot repeat. The local also fixes the value
                                        // that the lambda captures.
                                        int tmpIdTituloReceber1 = (int)expressionValue;
                                        // Field "IdTituloReceber", Operator "==" and Value 15 give
                                        // query.Where(r => r.IdTituloReceber == 15), which is
                                        // combined with earlier filters by AND.
                                        query = query.Where(r => r.IdTituloReceber == tmpIdTituloReceber1);
                                        break;
                                    case "!=":
                                        int tmpIdTituloReceber2 = (int)expressionValue;
                                        query = query.Where(r => r.IdTituloReceber != tmpIdTituloReceber2);
                                        break;
                                    // The four range operators set bounds. Two triples on the same
                                    // field, ">=" 10 and "<" 20, keep keys 10 through 19, because
                                    // each adds its own Where.
                                    case "<":
                                        int tmpIdTituloReceber3 = (int)expressionValue;
                                        query = query.Where(r => r.IdTituloReceber < tmpIdTituloReceber3);
                                        break;
                                    case "<=":
                                        int tmpIdTituloReceber4 = (int)expressionValue;
                                        query = query.Where(r => r.IdTituloReceber <= tmpIdTituloReceber4);
                                        break;
                                    case ">":
                                        int tmpIdTituloReceber5 = (int)expressionValue;
                                        query = query.Where(r => r.IdTituloReceber > tmpIdTituloReceber5);
                                        break;
                                    case ">=":
                                        int tmpIdTituloReceber6 = (int)expressionValue;
                                        query = query.Where(r => r.IdTituloReceber >= tmpIdTituloReceber6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple handling as the IdTituloReceber loop, here filtering on
                    // IdChequeReceber. It runs after the first loop, so both sets of filters apply
                    // together. Field "IdChequeReceber", Operator ">=" and Value 10 keep only rows
                    // whose IdChequeReceber is at least 10.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdChequeReceber" || e.Value.ToString() == "0")))
                    {
                        int i = search.Expressions.IndexOf(expression);
                        if (i + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[i + 1].Name == "Operator" && search.Expressions[i + 2].Name == "Value")
                            {
                                string expressionOperator = search.Expressions[i + 1].Value.ToString();
                                object expressionValue = search.Expressions[i + 2].Value;

                                // As with the first column, a null or empty value adds nothing and
                                // the loop moves to the next matching Field.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        int tmpIdChequeReceber1 = (int)expressionValue;
                                        query = query.Where(r => r.IdChequeReceber == tmpIdChequeReceber1);
                                        break;
                                    case "!=":
                                        int tmpIdChequeReceber2 = (int)expressionValue;
                                        query = query.Where(r => r.IdChequeReceber != tmpIdChequeReceber2);
                                        break;
                                    case "<":
                                        int tmpIdChequeReceber3 = (int)expressionValue;
                                        query = query.Where(r => r.IdChequeReceber < tmpIdChequeReceber3);
                                        break;
                                    case "<=":
                                        int tmpIdChequeReceber4 = (int)expressionValue;
                                        query = query.Where(r => r.IdChequeReceber <= tmpIdChequeReceber4);
                                        break;
                                    case ">":
                                        int tmpIdChequeReceber5 = (int)expressionValue;
                                        query = query.Where(r => r.IdChequeReceber > tmpIdChequeReceber5);
                                        break;
                                    case ">=":
                                        int tmpIdChequeReceber6 = (int)expressionValue;
                                        query = query.Where(r => r.IdChequeReceber >= tmpIdChequeReceber6);
                                        break;
                                }
                            }
                        }
                    }
                    // Filters on IdAvisoDebito with the same triple layout, the same skip for a
                    // null or empty value and the same int cast as the loops above.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAvisoDebito" || e.Value.ToString() == "0")))
                    {
                        int i = search.Expressions.IndexOf(expression);
                        if (i + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[i + 1].Name == "Operator" && search.Expressions[i + 2].Name == "Value")
                            {
                                string expressionOperator = search.Expressions[i + 1].Value.ToString();
                                object expressionValue = search.Expressions[i + 2].Value;

                                // An empty value here leaves the IdChequeReceber and
                                // IdTituloReceber filters already added in place and simply adds
                                // none for this column.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        int tmpIdAvisoDebito1 = (int)expressionValue;
                                        query = query.Where(r => r.IdAvisoDebito == tmpIdAvisoDebito1);
                                        break;
                                    case "!=":
                                        int tmpIdAvisoDebito2 = (int)expressionValue;
                                        query = query.Where(r => r.IdAvisoDebito != tmpIdAvisoDebito2);
                                        break;
                                    case "<":
                                        int tmpIdAvisoDebito3 = (int)expressionValue;
                                        query = query.Where(r => r.IdAvisoDebito < tmpIdAvisoDebito3);
                                        break;
                                    case "<=":
                                        int tmpIdAvisoDebito4 = (int)expressionValue;
                                        query = query.Where(r => r.IdAvisoDebito <= tmpIdAvisoDebito4);
                                        break;
                                    case ">":
                                        int tmpIdAvisoDebito5 = (int)expressionValue;
                                        query = query.Where(r => r.IdAvisoDebito > tmpIdAvisoDebito5);
                                        break;
                                    case ">=":
                                        int tmpIdAvisoDebito6 = (int)expressionValue;
                                        query = query.Where(r => r.IdAvisoDebito >= tmpIdAvisoDebito6);
                                        break;
                                }
                            }
                        }
                    }
                    // This is the last of the four column loops, for IdReceberCartao. After it the
                    // search ends, and the next matching search, if any, adds its own filters to
                    // the same query.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdReceberCartao" || e.Value.ToString() == "0")))
                    {
                        int i = search.Expressions.IndexOf(expression);
                        if (i + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[i + 1].Name == "Operator" && search.Expressions[i + 2].Name == "Value")
                            {
                                string expressionOperator = search.Expressions[i + 1].Value.ToString();
                                object expressionValue = search.Expressions[i + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        // The unboxing cast applies here as in the other loops, so
                                        // a non-int value for this column throws before any filter
                                        // from this triple is added.
                                        int tmpIdReceberCartao1 = (int)expressionValue;
                                        query = query.Where(r => r.IdReceberCartao == tmpIdReceberCartao1);
                                        break;
                                    case "!=":
                                        int tmpIdReceberCartao2 = (int)expressionValue;
                                        query = query.Where(r => r.IdReceberCartao != tmpIdReceberCartao2);
                                        break;
                                    case "<":
                                        int tmpIdReceberCartao3 = (int)expressionValue;
                                        query = query.Where(r => r.IdReceberCartao < tmpIdReceberCartao3);
                                        break;
                                    case "<=":
                                        int tmpIdReceberCartao4 = (int)expressionValue;
                                        query = query.Where(r => r.IdReceberCartao <= tmpIdReceberCartao4);
                                        break;
                                    case ">":
                                        int tmpIdReceberCartao5 = (int)expressionValue;
                                        query = query.Where(r => r.IdReceberCartao > tmpIdReceberCartao5);
                                        break;
                                    case ">=":
                                        int tmpIdReceberCartao6 = (int)expressionValue;
                                        query = query.Where(r => r.IdReceberCartao >= tmpIdReceberCartao6);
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
