/*
 * Narrows a FaixaHora query using search criteria held in EntitySearch entries. Each entry for the
 * FaixaHora entity carries a flat list of expressions read as Field, Operator, Value triples. For
 * each of four recognised fields, the method finds the Field element, checks the two elements
 * after it and appends a Where clause for the operator. Filters build up on the query passed by
 * reference, so several criteria combine as a logical AND, and the caller gets back the narrowed
 * query. Numeric fields accept comparison operators, while the text field also turns a Like
 * pattern into Contains, StartsWith or EndsWith.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this private helper from being exposed as a domain operation.
        /// Because query is passed by ref, each added Where replaces the caller's variable rather
        /// than a local copy.
        /// </summary>
        [Ignore]
        private void SetFaixaHoraBusinessFilter(ref IQueryable<FaixaHora> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. The list itself must not be null, since
            // Count is read on it directly.
            if (entitySearchList.Count > 0000)
            {
                // Entries for other entities are skipped, and several FaixaHora entries are
                // processed in turn, each adding its filters to the same query.
                foreach (var o in entitySearchList.Where(e => e.EntityName == "FaixaHora"))
                {
                    // A Field element matches either the property name or the alternative column
                    // text. Every match in the list is handled, so the same field named twice adds
                    // two filters.
                    foreach (var p in o.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorItensValePresente" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")))
                    {
                        // IndexOf returns the first element equal to p, which is the anchor for
                        // reading the Operator and Value elements that must follow it.
                        int x = o.Expressions.IndexOf(p);
                        // Guards against a Field near the end of the list. For example, with 5
                        // elements and the Field at index 3, x + 2 = 5 is out of range, so that
                        // field is ignored.
                        if (x + 2 < o.Expressions.Count)
                        {
                            // The triple is honoured only when the next two elements are exactly
                            // an Operator and then a Value; any other order adds no filter.
                            if (o.Expressions[x + 1].Name == "Operator" && o.Expressions[x + 2].Name == "Value")
                            {
                                string operador = o.Expressions[x + 1].Value.ToString();
                                var valor = o.Expressions[x + 2].Value;

                                // Values that IsNullOrEmpty reports add no filter, so a blank
                                // criterion never narrows the results.
                                if (!valor.IsNullOrEmpty())
                                {
                                    // Declared inside the loop so each Where lambda captures its
                                    // own variable. The query runs later, and a variable shared
                                    // across iterations would make earlier filters see the last
                                    // assigned value.
                                    decimal? tmpValorItensValePresente = null;
                                    // An operator outside the six listed cases falls through the
                                    // switch silently and adds no filter.
                                    switch (operador)
                                    {
                                        case "==":
                                            // This is an unboxing conversion, so valor must hold a
                                            // boxed decimal. A boxed int or a string such as
                                            // "12.5" throws InvalidCastException here.
                                            tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente == tmpValorItensValePresente);
                                            break;
                                        case "!=":
                                            tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente != tmpValorItensValePresente);
                                            break;
                                        case "<":
                                            tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente < tmpValorItensValePresente);
                                            break;
                                        case "<=":
                                            tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente <= tmpValorItensValePresente);
                                            break;
                                        case ">":
                                            tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente > tmpValorItensValePresente);
                                            break;
                                        case ">=":
                                            tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente >= tmpValorItensValePresente);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Same triple handling as above, applied to ValorMercadoriaServico. The field
                    // can be named by the property or by the alternative column text.
                    foreach (var p in o.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMercadoriaServico" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")))
                    {
                        int x = o.Expressions.IndexOf(p);
                        if (x + 2 < o.Expressions.Count)
                        {
                            if (o.Expressions[x + 1].Name == "Operator" && o.Expressions[x + 2].Name == "Value")
                            {
                                string operador = o.Expressions[x + 1].Value.ToString();
                                var valor = o.Expressions[x + 2].Value;

                                if (!valor.IsNullOrEmpty())
                                {
                                    // As above, the nullable decimal is scoped to this iteration
                                    // so the deferred lambda keeps the value read for this
                                    // criterion.
                                    decimal? tmpValorMercadoriaServico = null;
                                    switch (operador)
                                    {
                                        case "==":
                                            // The cast again requires a boxed decimal in valor;
                                            // other numeric types or text throw before any filter
                                            // is added.
                                            tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico == tmpValorMercadoriaServico);
                                            break;
                                        case "!=":
                                            tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico != tmpValorMercadoriaServico);
                                            break;
                                        case "<":
                                            tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico < tmpValorMercadoriaServico);
                                            break;
                                        case "<=":
                                            tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico <= tmpValorMercadoriaServico);
                                            break;
                                        case ">":
                                            tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico > tmpValorMercadoriaServico);
                                            break;
                                        case ">=":
                                            tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico >= tmpValorMercadoriaServico);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Participacao is matched when the Field element carries either of the two
                    // names listed, using the same Field, Operator, Value layout.
                    foreach (var p in o.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        int x = o.Expressions.IndexOf(p);
                        if (x + 2 < o.Expressions.Count)
                        {
                            if (o.Expressions[x + 1].Name == "Operator" && o.Expressions[x + 2].Name == "Value")
                            {
                                string operador = o.Expressions[x + 1].Value.ToString();
                                var valor = o.Expressions[x + 2].Value;

                                if (!valor.IsNullOrEmpty())
                                {
                                    // Fresh per iteration for the same closure reason as the other
                                    // numeric fields.
                                    decimal? tmpParticipacao = null;
                                    switch (operador)
                                    {
                                        case "==":
                                            // Unboxing requires valor to be a boxed decimal, as
                                            // for the fields above.
                                            tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao == tmpParticipacao);
                                            break;
                                        case "!=":
                                            tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao != tmpParticipacao);
                                            break;
                                        case "<":
                                            tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao < tmpParticipacao);
                                            break;
                                        case "<=":
                                            tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao <= tmpParticipacao);
                                            break;
                                        case ">":
                                            tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao > tmpParticipacao);
                                            break;
                                        case ">=":
                                            tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao >= tmpParticipacao);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // The text field is matched by exact string comparison against either the
                    // property name or the long expression text, so any difference in spacing or
                    // case in the incoming Field value means no match.
                    foreach (var p in o.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FaixaHorario" || e.Value.ToString() == "LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString().Length = 0 ? '00' + LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString() + ':00' : LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString().Length = 1 ? '0' + LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString() + ':00' :LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString() + ':00'")))
                    {
                        int x = o.Expressions.IndexOf(p);
                        if (x + 2 < o.Expressions.Count)
                        {
                            if (o.Expressions[x + 1].Name == "Operator" && o.Expressions[x + 2].Name == "Value")
                            {
                                string operador = o.Expressions[x + 1].Value.ToString();
                                var valor = o.Expressions[x + 2].Value;

                                if (!valor.IsNullOrEmpty())
                                {
                                    // Like is the only operator rewritten. The pattern is turned
                                    // into one of the string operators handled by the switch
                                    // below.
                                    if (operador == "Like")
                                    {
                                        string tmpValor = valor.ToString();
                                        // With a % at both ends the pattern becomes Contains. For
                                        // example, "%08%" becomes Contains("08").
                                        if (tmpValor.Right(1) == "%" && tmpValor.Left(1) == "%")
                                        {
                                            tmpValor = tmpValor.Replace("%", "");
                                            operador = "Contains";
                                        }
                                        else if (tmpValor.Left(1) == "%")
                                        {
                                            // A leading % only gives EndsWith, so "%:00" becomes
                                            // EndsWith(":00").
                                            tmpValor = tmpValor.Replace("%", "");
                                            operador = "EndsWith";
                                        }
                                        else
                                        {
                                            // Every other pattern becomes StartsWith, including a
                                            // trailing % only ("08%" gives StartsWith("08")) and a
                                            // value with no % at all. Replace strips every %,
                                            // inner ones too, so "0%8%" becomes "08".
                                            tmpValor = tmpValor.Replace("%", "");
                                            operador = "StartsWith";
                                        }

                                        // The stripped text replaces valor so the string cast
                                        // below sees the plain search value.
                                        valor = tmpValor;
                                    }

                                    // Scoped to this iteration so each deferred string predicate
                                    // keeps its own search text.
                                    string tmpFaixaHorario = null;
                                    // Besides the operators produced from Like, callers may send
                                    // Contains, StartsWith or EndsWith directly. Any other
                                    // operator, such as "<", adds no filter for this text field.
                                    switch (operador)
                                    {
                                        case "==":
                                            // Casting object to string requires valor to be a
                                            // string. After the Like rewrite it always is;
                                            // otherwise a non-string value throws
                                            // InvalidCastException.
                                            tmpFaixaHorario = (string)valor;
                                            query = query.Where(r => r.FaixaHorario == tmpFaixaHorario);
                                            break;
                                        case "!=":
                                            tmpFaixaHorario = (string)valor;
                                            query = query.Where(r => r.FaixaHorario != tmpFaixaHorario);
                                            break;
                                        case "Contains":
                                            tmpFaixaHorario = (string)valor;
                                            // Contains, StartsWith and EndsWith are called on
                                            // FaixaHorario directly, so the match depends on that
                                            // property's text and on how the query provider
                                            // translates these calls.
                                            query = query.Where(r => r.FaixaHorario.Contains(tmpFaixaHorario));
                                            break;
                                        case "StartsWith":
                                            tmpFaixaHorario = (string)valor;
                                            query = query.Where(r => r.FaixaHorario.StartsWith(tmpFaixaHorario));
                                            break;
                                        case "EndsWith":
                                            tmpFaixaHorario = (string)valor;
                                            query = query.Where(r => r.FaixaHorario.EndsWith(tmpFaixaHorario));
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
}
