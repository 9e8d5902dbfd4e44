/*
 * Narrows a query of StkRomaneioItemTipo rows using search criteria sent as flat lists of
 * expressions, where a Field entry is followed by an Operator entry and then a Value entry. For
 * each search aimed at this entity, seven passes scan the same list, one per column (Ano, Dia,
 * Mes, QtdeEntrada, QtdeSaida, ValorEntrada, ValorSaida). Each accepted triplet adds one Where
 * clause to the query passed by reference. Clauses stack, so every accepted triplet must hold at
 * once. No data is read here; the caller runs the narrowed query later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    public partial class ConsultaSaldoMovimentacaoDomainService
    {

        /// <summary>
        /// Ignore keeps this helper out of the operations the domain service exposes. The caller
        /// hands in its query by ref and gets the same reference back with extra Where clauses.
        /// Malformed triplets, blank values and unknown operators are skipped rather than reported,
        /// so the result can only be narrower than the input, never wider.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemTipoBusinessFilter(ref IQueryable<StkRomaneioItemTipo> query, List<EntitySearch> entitySearchList)
        {

            // With an empty list none of the passes run and the query comes back exactly as given.
            if (entitySearchList.Count > 0)
            {
                // Position of the current Field entry inside es.Expressions; the Operator and
                // Value are read from the two slots that follow it.
                int expPos;
                // Operator text of the current triplet, matched literally against the six
                // comparison symbols in each switch.
                string filterOpr;
                // Shared by all seven passes and overwritten on every triplet; each case therefore
                // copies it into its own typed local before building a lambda, because the query
                // runs later and would otherwise see only the last value stored here.
                object filterValue;

                // AGRUPAMENTO 1
                // Entidade/Grupo StkRomaneioItemTipo
                // Filtro AnoField
                // Filtro Oper
                // Filtro Valor

                // AGRUPAMENTO 2
                // Entidade/Grupo StkRomaneioItemTipo
                // Filtro DiaField
                // Filtro Oper
                // Filtro Valor

                // AGRUPAMENTO 3
                // Entidade/Grupo StkRomaneioItemTipo
                // Filtro MesField
                // Filtro Oper
                // Filtro Valor

                // AGRUPAMENTO 4
                // Entidade/Grupo StkRomaneioItemTipo
                // Filtro QtdeEntradaField
                // Filtro Oper
                // Filtro Valor

                // AGRUPAMENTO 5
                // Entidade/Grupo StkRomaneioItemTipo
                // Filtro QtdeSaidaField
                // Filtro Oper
                // Filtro Valor

                // AGRUPAMENTO 6
                // Entidade/Grupo StkRomaneioItemTipo
                // Filtro ValorEntradaField
                // Filtro Oper
                // Filtro Valor

                // AGRUPAMENTO 7
                // Entidade/Grupo StkRomaneioItemTipo
                // Filtro ValorSaidaField
                // Filtro Oper
                // Filtro Valor

                foreach (EntitySearch es in entitySearchList.Where((e) => e.EntityName == "StkRomaneioItemTipo"))
                {

                    // Grupo com condição FILTRO AnoField 
                    foreach (EntitySearchExpression exp in es.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "Ano" || e.Value.ToString() == "0"))))
                    {
                        // The filter yields only the Field entries, so the index is looked up
                        // again to reach their neighbours; IndexOf gives the first position whose
                        // element equals exp. A Field entry whose value is "0" is accepted by this
                        // pass and by each of the other six, so one such triplet adds the same
                        // comparison to all seven columns.
                        expPos = es.Expressions.IndexOf(exp);

                        // Needs two more entries after the Field: with [Field, Operator, Value] at
                        // positions 0 to 2, expPos 0 gives 2 < 3 and passes; a Field in the last
                        // or second-to-last slot is skipped instead of reading past the end of the
                        // list.
                        if (expPos + 2 < es.Expressions.Count)
                        {
                            // Order is strict: the triplet counts only when the next two names are
                            // exactly Operator and then Value; any other layout, such as Value
                            // before Operator, adds nothing.
                            if (es.Expressions[expPos + 1].Name == "Operator" && es.Expressions[expPos + 2].Name == "Value")
                            {
                                // The operator is taken as text, so only exact symbols like "=="
                                // or ">=" reach a case; surrounding spaces or other spellings do
                                // not.
                                filterOpr = es.Expressions[expPos + 1].Value.ToString();
                                // Kept as object here; the conversion to the column's type happens
                                // inside each case.
                                filterValue = es.Expressions[expPos + 2].Value;

                                // A blank value means this triplet imposes no condition on the
                                // column.
                                if (filterValue.IsNullOrEmpty())
                                {
                                    // Moves to the next Field entry of this same pass, not to the
                                    // next column or the next search.
                                    continue;
                                }

                                // Only the six comparison symbols are handled; any other operator
                                // text falls through the switch with no clause added and no error
                                // raised.
                                switch (filterOpr)
                                {
                                    case "==":

                                        // Unboxing cast: the Value must already be a boxed int for
                                        // this to succeed; a boxed long, double or string throws
                                        // InvalidCastException instead of being converted.
                                        int? tmpAno1 = (int?)filterValue;
                                        // Each case declares a differently named local because all
                                        // switch sections share one scope; the lambda captures
                                        // that local, fixing the value for this clause even though
                                        // filterValue changes on the next triplet.
                                        query = query.Where(r => r.Ano == tmpAno1);

                                        break;

                                    case "!=":

                                        int? tmpAno2 = (int?)filterValue;
                                        query = query.Where(r => r.Ano != tmpAno2);

                                        break;

                                    case "<":

                                        int? tmpAno3 = (int?)filterValue;
                                        query = query.Where(r => r.Ano < tmpAno3);

                                        break;

                                    case "<=":

                                        int? tmpAno4 = (int?)filterValue;
                                        query = query.Where(r => r.Ano <= tmpAno4);

                                        break;

                                    case ">":

                                        int? tmpAno5 = (int?)filterValue;
                                        query = query.Where(r => r.Ano > tmpAno5);

                                        break;

                                    case ">=":

                                        int? tmpAno6 = (int?)filterValue;
                                        query = query.Where(r => r.Ano >= tmpAno6);

                                        break;

                                }
                            }
                        }
                    }
                    // Grupo com condição FILTRO DiaField 
                    foreach (EntitySearchExpression exp in es.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "Dia" || e.Value.ToString() == "0"))))
                    {
                        // Same triplet walk as the Ano pass, now applying the comparison to Dia.
                        expPos = es.Expressions.IndexOf(exp);

                        if (expPos + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[expPos + 1].Name == "Operator" && es.Expressions[expPos + 2].Name == "Value")
                            {
                                filterOpr = es.Expressions[expPos + 1].Value.ToString();
                                filterValue = es.Expressions[expPos + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (filterOpr)
                                {
                                    case "==":

                                        // Same int? unboxing rule as for Ano: only a boxed int
                                        // gets through the cast.
                                        int? tmpDia1 = (int?)filterValue;
                                        query = query.Where(r => r.Dia == tmpDia1);

                                        break;

                                    case "!=":

                                        int? tmpDia2 = (int?)filterValue;
                                        query = query.Where(r => r.Dia != tmpDia2);

                                        break;

                                    case "<":

                                        int? tmpDia3 = (int?)filterValue;
                                        query = query.Where(r => r.Dia < tmpDia3);

                                        break;

                                    case "<=":

                                        int? tmpDia4 = (int?)filterValue;
                                        query = query.Where(r => r.Dia <= tmpDia4);

                                        break;

                                    case ">":

                                        int? tmpDia5 = (int?)filterValue;
                                        query = query.Where(r => r.Dia > tmpDia5);

                                        break;

                                    case ">=":

                                        int? tmpDia6 = (int?)filterValue;
                                        query = query.Where(r => r.Dia >= tmpDia6);

                                        break;

                                }
                            }
                        }
                    }
                    // Grupo com condição FILTRO MesField 
                    foreach (EntitySearchExpression exp in es.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "Mes" || e.Value.ToString() == "0"))))
                    {
                        // Same triplet walk, now for Mes; clauses from earlier passes remain on
                        // the query and this one adds to them.
                        expPos = es.Expressions.IndexOf(exp);

                        if (expPos + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[expPos + 1].Name == "Operator" && es.Expressions[expPos + 2].Name == "Value")
                            {
                                filterOpr = es.Expressions[expPos + 1].Value.ToString();
                                filterValue = es.Expressions[expPos + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (filterOpr)
                                {
                                    case "==":

                                        int? tmpMes1 = (int?)filterValue;
                                        query = query.Where(r => r.Mes == tmpMes1);

                                        break;

                                    case "!=":

                                        int? tmpMes2 = (int?)filterValue;
                                        query = query.Where(r => r.Mes != tmpMes2);

                                        break;

                                    case "<":

                                        int? tmpMes3 = (int?)filterValue;
                                        query = query.Where(r => r.Mes < tmpMes3);

                                        break;

                                    case "<=":

                                        int? tmpMes4 = (int?)filterValue;
                                        // Worked case: Expressions [Field Mes, Operator <=, Value
                                        // 6] give expPos 0, pass the bounds and name checks, reach
                                        // this case and add r.Mes <= 6, keeping rows with Mes from
                                        // 1 to 6 if the column holds months.
                                        query = query.Where(r => r.Mes <= tmpMes4);

                                        break;

                                    case ">":

                                        int? tmpMes5 = (int?)filterValue;
                                        query = query.Where(r => r.Mes > tmpMes5);

                                        break;

                                    case ">=":

                                        int? tmpMes6 = (int?)filterValue;
                                        query = query.Where(r => r.Mes >= tmpMes6);

                                        break;

                                }
                            }
                        }
                    }
                    // Grupo com condição FILTRO QtdeEntradaField 
                    foreach (EntitySearchExpression exp in es.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "QtdeEntrada" || e.Value.ToString() == "0"))))
                    {
                        // Pass for QtdeEntrada; unlike the first three columns this one is
                        // compared as decimal.
                        expPos = es.Expressions.IndexOf(exp);

                        if (expPos + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[expPos + 1].Name == "Operator" && es.Expressions[expPos + 2].Name == "Value")
                            {
                                filterOpr = es.Expressions[expPos + 1].Value.ToString();
                                filterValue = es.Expressions[expPos + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (filterOpr)
                                {
                                    case "==":

                                        // Cast to non-nullable decimal, so the Value must be a
                                        // boxed decimal; a boxed int such as 10 or a boxed double
                                        // such as 10.5 throws rather than converting.
                                        decimal tmpQtdeEntrada1 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeEntrada == tmpQtdeEntrada1);

                                        break;

                                    case "!=":

                                        decimal tmpQtdeEntrada2 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeEntrada != tmpQtdeEntrada2);

                                        break;

                                    case "<":

                                        decimal tmpQtdeEntrada3 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeEntrada < tmpQtdeEntrada3);

                                        break;

                                    case "<=":

                                        decimal tmpQtdeEntrada4 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeEntrada <= tmpQtdeEntrada4);

                                        break;

                                    case ">":

                                        decimal tmpQtdeEntrada5 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeEntrada > tmpQtdeEntrada5);

                                        break;

                                    case ">=":

                                        decimal tmpQtdeEntrada6 = (decimal)filterValue;
                                        // Inclusive bound: with a value of 10, a row whose
                                        // QtdeEntrada is exactly 10 passes here but is dropped by
                                        // the ">" case above.
                                        query = query.Where(r => r.QtdeEntrada >= tmpQtdeEntrada6);

                                        break;

                                }
                            }
                        }
                    }
                    // Grupo com condição FILTRO QtdeSaidaField 
                    foreach (EntitySearchExpression exp in es.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "QtdeSaida" || e.Value.ToString() == "0"))))
                    {
                        // Pass for QtdeSaida, with the same non-nullable decimal handling as
                        // QtdeEntrada.
                        expPos = es.Expressions.IndexOf(exp);

                        if (expPos + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[expPos + 1].Name == "Operator" && es.Expressions[expPos + 2].Name == "Value")
                            {
                                filterOpr = es.Expressions[expPos + 1].Value.ToString();
                                filterValue = es.Expressions[expPos + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (filterOpr)
                                {
                                    case "==":

                                        // Same boxed-decimal requirement as the QtdeEntrada casts;
                                        // a value sent as an integer type fails here.
                                        decimal tmpQtdeSaida1 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeSaida == tmpQtdeSaida1);

                                        break;

                                    case "!=":

                                        decimal tmpQtdeSaida2 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeSaida != tmpQtdeSaida2);

                                        break;

                                    case "<":

                                        decimal tmpQtdeSaida3 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeSaida < tmpQtdeSaida3);

                                        break;

                                    case "<=":

                                        decimal tmpQtdeSaida4 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeSaida <= tmpQtdeSaida4);

                                        break;

                                    case ">":

                                        decimal tmpQtdeSaida5 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeSaida > tmpQtdeSaida5);

                                        break;

                                    case ">=":

                                        decimal tmpQtdeSaida6 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeSaida >= tmpQtdeSaida6);

                                        break;

                                }
                            }
                        }
                    }
                    // Grupo com condição FILTRO ValorEntradaField 
                    foreach (EntitySearchExpression exp in es.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "ValorEntrada" || e.Value.ToString() == "0"))))
                    {
                        // Pass for ValorEntrada, where the cast target becomes decimal? instead of
                        // decimal.
                        expPos = es.Expressions.IndexOf(exp);

                        if (expPos + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[expPos + 1].Name == "Operator" && es.Expressions[expPos + 2].Name == "Value")
                            {
                                filterOpr = es.Expressions[expPos + 1].Value.ToString();
                                filterValue = es.Expressions[expPos + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (filterOpr)
                                {
                                    case "==":

                                        // Unboxing to decimal? accepts a boxed decimal; as with
                                        // the other casts, a boxed int or double throws.
                                        decimal? tmpValorEntrada1 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorEntrada == tmpValorEntrada1);

                                        break;

                                    case "!=":

                                        decimal? tmpValorEntrada2 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorEntrada != tmpValorEntrada2);

                                        break;

                                    case "<":

                                        decimal? tmpValorEntrada3 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorEntrada < tmpValorEntrada3);

                                        break;

                                    case "<=":

                                        decimal? tmpValorEntrada4 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorEntrada <= tmpValorEntrada4);

                                        break;

                                    case ">":

                                        decimal? tmpValorEntrada5 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorEntrada > tmpValorEntrada5);

                                        break;

                                    case ">=":

                                        decimal? tmpValorEntrada6 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorEntrada >= tmpValorEntrada6);

                                        break;

                                }
                            }
                        }
                    }
                    // Grupo com condição FILTRO ValorSaidaField 
                    foreach (EntitySearchExpression exp in es.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "ValorSaida" || e.Value.ToString() == "0"))))
                    {
                        // Last of the seven passes; once it ends, the outer loop takes the next
                        // search named StkRomaneioItemTipo, whose clauses are added on top of
                        // these.
                        expPos = es.Expressions.IndexOf(exp);

                        if (expPos + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[expPos + 1].Name == "Operator" && es.Expressions[expPos + 2].Name == "Value")
                            {
                                filterOpr = es.Expressions[expPos + 1].Value.ToString();
                                filterValue = es.Expressions[expPos + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (filterOpr)
                                {
                                    case "==":

                                        // Same decimal? unboxing rule as for ValorEntrada.
                                        decimal? tmpValorSaida1 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorSaida == tmpValorSaida1);

                                        break;

                                    case "!=":

                                        decimal? tmpValorSaida2 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorSaida != tmpValorSaida2);

                                        break;

                                    case "<":

                                        decimal? tmpValorSaida3 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorSaida < tmpValorSaida3);

                                        break;

                                    case "<=":

                                        decimal? tmpValorSaida4 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorSaida <= tmpValorSaida4);

                                        break;

                                    case ">":

                                        decimal? tmpValorSaida5 = (decimal?)filterValue;
                                        query = query.Where(r => r.ValorSaida > tmpValorSaida5);

                                        break;

                                    case ">=":

                                        decimal? tmpValorSaida6 = (decimal?)filterValue;
                                        // Final clause point of the method; nothing is returned,
                                        // and the caller receives the narrowed query through the
                                        // ref parameter.
                                        query = query.Where(r => r.ValorSaida >= tmpValorSaida6);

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
