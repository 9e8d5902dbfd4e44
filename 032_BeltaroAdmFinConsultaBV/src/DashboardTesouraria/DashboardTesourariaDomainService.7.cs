/*
 * Narrows a TesourariaReceitaDespesa query using search criteria that arrive as flat lists of
 * Field, Operator and Value expressions, grouped per entity. The code reads only EntitySearch
 * entries named "TesourariaReceitaDespesa". It scans each one five times, once for each filterable
 * property: DescConta, Tipo, Valor, Participacao and TipoContaFinanceira. Every matching
 * Field/Operator/Value triple adds one Where clause to the same query, so all applied criteria
 * combine with AND. The narrowed query goes back to the caller through the ref parameter, and
 * LINQ's deferred execution means none of it runs until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    public partial class DashboardTesourariaDomainService : DomainService, IDataServiceContext
    {
        #region Handles

        /// <summary>
        /// Ignore keeps RIA Services from treating this helper as a domain operation. Callers pass
        /// their query by ref, and the method replaces it with the filtered version. A null
        /// entitySearchList throws at the Count check.
        /// </summary>
        [Ignore()]
        private void SetTesourariaReceitaDespesaBusinessFilter(ref IQueryable<TesourariaReceitaDespesa> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list no clause is added and the caller's query comes back unchanged.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entities are skipped. If several entries target this entity,
                // each adds its own clauses on top of the same query, narrowing it further.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "TesourariaReceitaDespesa"))
                {
                    // A Field whose value is "DescConta" or "0" starts a triple. All five loops
                    // also accept "0", so a Field of "0" has its operator and value tried against
                    // every property in turn.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescConta" || e.Value.ToString() == "0")))
                    {
                        // The Operator and Value are read by position after the Field. IndexOf
                        // returns the first entry equal to this expression, and the triple is read
                        // from there.
                        var i = item.Expressions.IndexOf(expression);

                        // Both neighbours must exist. With 5 expressions, a Field at index 3 gives
                        // 3 + 2 = 5, which is not below 5, so that Field is skipped instead of
                        // reading past the end.
                        if (i + 2 < item.Expressions.Count)
                        {
                            // The triple is used only when the next two entries are named Operator
                            // and then Value, in that order. Any other layout leaves this Field
                            // without effect.
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                // The operator is kept as text and matched by exact string below,
                                // so spelling and case must match the case labels.
                                var Operator = item.Expressions[i + 1].Value.ToString();
                                var Value = item.Expressions[i + 2].Value;

                                // A criterion that IsNullOrEmpty rejects adds no filter, and
                                // continue moves on to the next DescConta Field.
                                if (Value.IsNullOrEmpty())
                                    continue;

                                // A SQL-style Like pattern becomes a string method call chosen by
                                // where the % signs sit, and every % is then stripped from the
                                // text.
                                if (Operator == "Like")
                                {
                                    var tmpStringValue = Value.ToString();

                                    // Examples: "%caixa%" becomes Contains "caixa", and "%caixa"
                                    // becomes EndsWith "caixa". Both "caixa%" and plain "caixa"
                                    // fall to StartsWith "caixa". A % in the middle is removed
                                    // too, so "ca%xa" becomes StartsWith "caxa".
                                    if (tmpStringValue.Right(1) == "%" && tmpStringValue.Left(1) == "%")
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (tmpStringValue.Left(1) == "%")
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "StartsWith";
                                    }

                                    // Value now holds the stripped text, so the string cast in the
                                    // rewritten case gets a string.
                                    Value = tmpStringValue;
                                }

                                // Only the listed operators add a clause. Any other operator
                                // string, including relational ones such as "<" on this text
                                // property, falls through without a filter or an error.
                                switch (Operator)
                                {
                                    case "==":
                                        // The cast runs here, before the query executes, and
                                        // throws InvalidCastException if Value is not a string.
                                        // The lambda then captures a typed local instead of the
                                        // raw object.
                                        var tmpDescConta1 = (String)Value;
                                        query = query.Where(r => r.DescConta == tmpDescConta1);
                                        break;
                                    case "!=":
                                        var tmpDescConta2 = (String)Value;
                                        query = query.Where(r => r.DescConta != tmpDescConta2);
                                        break;
                                    case "Contains":
                                        var tmpDescConta7 = (String)Value;
                                        // Contains, StartsWith and EndsWith are evaluated by
                                        // whatever executes the IQueryable. Details such as case
                                        // sensitivity therefore depend on that provider.
                                        query = query.Where(r => r.DescConta.Contains(tmpDescConta7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescConta8 = (String)Value;
                                        query = query.Where(r => r.DescConta.StartsWith(tmpDescConta8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescConta9 = (String)Value;
                                        query = query.Where(r => r.DescConta.EndsWith(tmpDescConta9));
                                        break;
                                }
                            }
                        }
                    }
                    // This pass handles Tipo in the same way as DescConta, with the same Like
                    // rewriting and the same five string operators.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tipo" || e.Value.ToString() == "0")))
                    {
                        var i = item.Expressions.IndexOf(expression);

                        if (i + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                var Operator = item.Expressions[i + 1].Value.ToString();
                                var Value = item.Expressions[i + 2].Value;

                                // A blank Tipo criterion is skipped here without affecting clauses
                                // already added for DescConta.
                                if (Value.IsNullOrEmpty())
                                    continue;

                                if (Operator == "Like")
                                {
                                    var tmpStringValue = Value.ToString();

                                    // The same % placement rules apply: "%x%" gives Contains, a
                                    // leading % alone gives EndsWith, and anything else gives
                                    // StartsWith.
                                    if (tmpStringValue.Right(1) == "%" && tmpStringValue.Left(1) == "%")
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (tmpStringValue.Left(1) == "%")
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "StartsWith";
                                    }

                                    Value = tmpStringValue;
                                }

                                // As with DescConta, an unrecognised operator for Tipo leaves the
                                // query unchanged.
                                switch (Operator)
                                {
                                    case "==":
                                        // The cast requires a string Value; the local gives the
                                        // expression a typed constant to compare with Tipo.
                                        var tmpTipo1 = (String)Value;
                                        query = query.Where(r => r.Tipo == tmpTipo1);
                                        break;
                                    case "!=":
                                        var tmpTipo2 = (String)Value;
                                        query = query.Where(r => r.Tipo != tmpTipo2);
                                        break;
                                    case "Contains":
                                        var tmpTipo7 = (String)Value;
                                        query = query.Where(r => r.Tipo.Contains(tmpTipo7));
                                        break;
                                    case "StartsWith":
                                        var tmpTipo8 = (String)Value;
                                        query = query.Where(r => r.Tipo.StartsWith(tmpTipo8));
                                        break;
                                    case "EndsWith":
                                        var tmpTipo9 = (String)Value;
                                        query = query.Where(r => r.Tipo.EndsWith(tmpTipo9));
                                        break;
                                }
                            }
                        }
                    }
                    // Valor is numeric, so this pass has no Like handling and accepts ==, !=, <,
                    // <=, > and >=. A Like or text operator on Valor adds nothing.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "0")))
                    {
                        var i = item.Expressions.IndexOf(expression);

                        if (i + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                var Operator = item.Expressions[i + 1].Value.ToString();
                                var Value = item.Expressions[i + 2].Value;

                                // An unfilled Valor criterion is skipped before the unboxing casts
                                // below could throw on it.
                                if (Value.IsNullOrEmpty())
                                    continue;

                                switch (Operator)
                                {
                                    case "==":
                                        // Unboxing to decimal requires Value to be boxed as a
                                        // decimal. A boxed int, double or string throws
                                        // InvalidCastException here, before any query runs.
                                        var tmpValor1 = (System.Decimal)Value;

                                        query = query.Where(r => r.Valor == tmpValor1);
                                        break;
                                    case "!=":
                                        var tmpValor2 = (System.Decimal)Value;

                                        query = query.Where(r => r.Valor != tmpValor2);
                                        break;
                                    case "<":
                                        var tmpValor3 = (System.Decimal)Value;

                                        // Example: Operator "<" with Value 1000m keeps rows whose
                                        // Valor is below 1000. A second Valor triple with ">=" and
                                        // 100m then narrows the result to 100 ≤ Valor < 1000,
                                        // because chained Where clauses combine with AND.
                                        query = query.Where(r => r.Valor < tmpValor3);
                                        break;
                                    case "<=":
                                        var tmpValor4 = (System.Decimal)Value;

                                        query = query.Where(r => r.Valor <= tmpValor4);
                                        break;
                                    case ">":
                                        var tmpValor5 = (System.Decimal)Value;

                                        query = query.Where(r => r.Valor > tmpValor5);
                                        break;
                                    case ">=":
                                        var tmpValor6 = (System.Decimal)Value;

                                        query = query.Where(r => r.Valor >= tmpValor6);
                                        break;
                                }
                            }
                        }
                    }
                    // Participacao is handled like Valor: the same six relational operators, no
                    // Like rewriting, and the same requirement for a boxed decimal Value.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        var i = item.Expressions.IndexOf(expression);

                        if (i + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                var Operator = item.Expressions[i + 1].Value.ToString();
                                var Value = item.Expressions[i + 2].Value;

                                if (Value.IsNullOrEmpty())
                                    continue;

                                switch (Operator)
                                {
                                    case "==":
                                        // As with Valor, a Value that is not a boxed decimal
                                        // throws here rather than being converted.
                                        var tmpParticipacao1 = (System.Decimal)Value;

                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case "!=":
                                        var tmpParticipacao2 = (System.Decimal)Value;

                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case "<":
                                        var tmpParticipacao3 = (System.Decimal)Value;

                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case "<=":
                                        var tmpParticipacao4 = (System.Decimal)Value;

                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case ">":
                                        var tmpParticipacao5 = (System.Decimal)Value;

                                        // Example: ">" with 0.5m keeps rows whose Participacao
                                        // exceeds 0.5; rows equal to 0.5 need ">=" instead.
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case ">=":
                                        var tmpParticipacao6 = (System.Decimal)Value;

                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                }
                            }
                        }
                    }
                    // The last pass treats TipoContaFinanceira as text and repeats the Like
                    // rewriting and the five string operators.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TipoContaFinanceira" || e.Value.ToString() == "0")))
                    {
                        var i = item.Expressions.IndexOf(expression);

                        if (i + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                var Operator = item.Expressions[i + 1].Value.ToString();
                                var Value = item.Expressions[i + 2].Value;

                                // An empty TipoContaFinanceira criterion is skipped, leaving the
                                // query as the earlier passes built it.
                                if (Value.IsNullOrEmpty())
                                    continue;

                                if (Operator == "Like")
                                {
                                    var tmpStringValue = Value.ToString();

                                    // The pattern is checked at its last and first positions, so
                                    // "%conta%" becomes Contains "conta" and "conta%" becomes
                                    // StartsWith "conta".
                                    if (tmpStringValue.Right(1) == "%" && tmpStringValue.Left(1) == "%")
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (tmpStringValue.Left(1) == "%")
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpStringValue = tmpStringValue.Replace("%", "");
                                        Operator = "StartsWith";
                                    }

                                    Value = tmpStringValue;
                                }

                                // Operators outside the five string cases are ignored for
                                // TipoContaFinanceira as well.
                                switch (Operator)
                                {
                                    case "==":
                                        // The string cast requires Value to be text. A Value of
                                        // any other type throws here instead of being compared by
                                        // its ToString form.
                                        var tmpTipoContaFinanceira1 = (String)Value;
                                        query = query.Where(r => r.TipoContaFinanceira == tmpTipoContaFinanceira1);
                                        break;
                                    case "!=":
                                        var tmpTipoContaFinanceira2 = (String)Value;
                                        query = query.Where(r => r.TipoContaFinanceira != tmpTipoContaFinanceira2);
                                        break;
                                    case "Contains":
                                        var tmpTipoContaFinanceira7 = (String)Value;
                                        query = query.Where(r => r.TipoContaFinanceira.Contains(tmpTipoContaFinanceira7));
                                        break;
                                    case "StartsWith":
                                        var tmpTipoContaFinanceira8 = (String)Value;
                                        query = query.Where(r => r.TipoContaFinanceira.StartsWith(tmpTipoContaFinanceira8));
                                        break;
                                    case "EndsWith":
                                        var tmpTipoContaFinanceira9 = (String)Value;
                                        // This is the last clause a triple can add. Once every
                                        // entry has been scanned, the caller's variable holds the
                                        // query with all collected clauses.
                                        query = query.Where(r => r.TipoContaFinanceira.EndsWith(tmpTipoContaFinanceira9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion Handles
    }
}
