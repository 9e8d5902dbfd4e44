/*
 * Narrows a query of ConferenciaFiliaisAtendimento rows using search criteria that arrive as flat
 * lists of expressions. For each EntitySearch addressed to this entity, the method looks for Field
 * entries that name one of twelve columns. It reads the Operator and Value entries that must sit
 * directly after each Field entry and chains a matching Where onto the query. The numeric columns
 * IdLoja, IdAtendimentoPgto and ParcelasCartao take equality and ordering comparisons. The text
 * columns take equality, inequality and a SQL-style Like pattern, which is rewritten as Contains,
 * StartsWith or EndsWith. Every filter is ANDed onto the same query and runs later, when the
 * caller enumerates the query it gets back through the ref parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
    {

        #region Métodos da entidade ConferenciaFiliaisAtendimento

        /// <summary>
        /// RIA Services' IgnoreAttribute keeps this helper out of the domain operations exposed to
        /// clients, so it can only be called from inside the service. The query is passed by ref
        /// because each Where returns a new IQueryable; without ref the caller would keep its
        /// unfiltered query and every criterion built here would be lost.
        /// </summary>
        [Ignore]
        private void SetConferenciaFiliaisAtendimentoBusinessFilter(ref IQueryable<ConferenciaFiliaisAtendimento> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query as it came in. A list whose entries all name
            // other entities has the same effect, because the Where filter below yields nothing to
            // loop over.
            if (entitySearchList.Count > 0)
            {
                // These three locals are declared once and reused by every field region below.
                // Each region overwrites them before reading them, so no value carries over from
                // one field to the next.
                int searchExpressionPosition;
                string operatorValue;
                object filterValue;
                // Each EntitySearch for this entity is handled in turn, and its filters are added
                // to those of earlier ones. Two searches on the same entity therefore narrow the
                // result further; they do not widen it.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ConferenciaFiliaisAtendimento"))
                {
                    #region Busca pelo campo IdLoja
                    // Expressions is a flat sequence in which a criterion takes three consecutive
                    // entries: a Field entry naming the column, an Operator entry and a Value
                    // entry. Besides the column name, a Field value of "0" is also accepted for
                    // this integer column. Every Field entry must carry a non-null Value, because
                    // ToString is called on it here.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // The position of the Field entry is what locates its Operator and Value,
                        // which are read at the next two indexes.
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        // A Field entry among the last two positions has no room for both
                        // companions, so it is skipped instead of reading past the end. For
                        // example, with 5 entries, a Field at index 2 is used (2 + 2 = 4 < 5), but
                        // a Field at index 3 is not.
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            // The two following entries must be named exactly "Operator" and then
                            // "Value". Any other layout, such as a Field followed directly by
                            // another Field, is ignored without error.
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                // The operator arrives as text and is compared below with
                                // case-sensitive string cases, so "==" matches but any spelling
                                // not listed in the switch is dropped.
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                // The value stays an object here; each switch case unboxes or
                                // casts it to the column's own type.
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                // An empty value means this criterion was left blank. The continue
                                // moves on to the next matching Field entry of the same column, so
                                // a blank criterion adds no filter instead of filtering on an
                                // empty value.
                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                // Only the six comparison operators are handled for this int
                                // column. "Like" or a text operator reaches the default branch and
                                // is ignored, so that criterion adds no filter.
                                switch (operatorValue)
                                {
                                    // The value must be a boxed int: unboxing with (int) throws
                                    // InvalidCastException for a boxed long, short or string, even
                                    // when the number fits. Copying it into a block-scoped local
                                    // gives the expression tree its own captured variable, so each
                                    // Where holds the value read for this criterion.
                                    case "==": { int tmpIdLoja = (int)filterValue; query = query.Where(r => r.IdLoja == tmpIdLoja); } break;
                                    case "!=": { int tmpIdLoja = (int)filterValue; query = query.Where(r => r.IdLoja != tmpIdLoja); } break;
                                    case "<": { int tmpIdLoja = (int)filterValue; query = query.Where(r => r.IdLoja < tmpIdLoja); } break;
                                    case "<=": { int tmpIdLoja = (int)filterValue; query = query.Where(r => r.IdLoja <= tmpIdLoja); } break;
                                    case ">": { int tmpIdLoja = (int)filterValue; query = query.Where(r => r.IdLoja > tmpIdLoja); } break;
                                    case ">=": { int tmpIdLoja = (int)filterValue; query = query.Where(r => r.IdLoja >= tmpIdLoja); } break;
                                    // Unknown operators fall through here, so the query is left
                                    // unchanged for that criterion and no error is raised.
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo ChaveData
                    // Text column: besides "ChaveData", a Field value of "''" is accepted. The
                    // same "''" token is accepted by every other text-column region below, so one
                    // such entry is applied to each text column in turn.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                // The Like operator is rewritten into one of the three
                                // string-matching methods, chosen by where the % signs are. The
                                // code looks only at the outer characters and then removes every
                                // %, including any in the middle.
                                if (operatorValue == "Like")
                                {
                                    // The value is turned into a string with ToString, so a
                                    // non-string value sent with Like is matched by its text form.
                                    var value = filterValue.ToString();
                                    // With % at both ends, for example "%123%", Right(1) and
                                    // Left(1) both give "%", and the pattern becomes
                                    // Contains("123").
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        // Replace strips every % sign, not just the outer ones, so
                                        // "%12%3%" becomes Contains("123") and the rows need not
                                        // have anything between 12 and 3.
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    // The stripped string replaces the original value, and the
                                    // operator has been renamed, so the switch below handles Like
                                    // through its Contains, StartsWith and EndsWith cases.
                                    filterValue = value;
                                }

                                // Text columns offer no ordering operators; "<", ">" and the like
                                // end in the default branch and add nothing.
                                switch (operatorValue)
                                {
                                    // The (string) cast is a reference conversion, so a Value that
                                    // is not a string, such as a boxed number sent with "==",
                                    // throws InvalidCastException. The Like path cannot throw
                                    // here, because it already converted the value with ToString.
                                    case "==": { string tmpChaveData = (string)filterValue; query = query.Where(r => r.ChaveData == tmpChaveData); } break;
                                    case "!=": { string tmpChaveData = (string)filterValue; query = query.Where(r => r.ChaveData != tmpChaveData); } break;
                                    // The caller may also send "Contains", "StartsWith" or
                                    // "EndsWith" directly as the operator. In that case no %
                                    // stripping happens, and any % in the value is passed on as
                                    // plain text.
                                    case "Contains": { string tmpChaveData = (string)filterValue; query = query.Where(r => r.ChaveData.Contains(tmpChaveData)); } break;
                                    case "StartsWith": { string tmpChaveData = (string)filterValue; query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData)); } break;
                                    case "EndsWith": { string tmpChaveData = (string)filterValue; query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData)); } break;
                                    // Any other text operator is ignored, and the query keeps the
                                    // filters gathered so far.
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo IdAtendimentoPgto
                    // IdAtendimentoPgto is matched as a 64-bit column, but its alternative Field
                    // token is "''", the same one the text columns accept, not the "0" used by the
                    // other numeric regions.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtendimentoPgto" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                switch (operatorValue)
                                {
                                    // The value must be a boxed long: a boxed int, which is a
                                    // common type for a small number, fails to unbox here and
                                    // throws InvalidCastException.
                                    case "==": { long tmpIdAtendimentoPgto = (long)filterValue; query = query.Where(r => r.IdAtendimentoPgto == tmpIdAtendimentoPgto); } break;
                                    case "!=": { long tmpIdAtendimentoPgto = (long)filterValue; query = query.Where(r => r.IdAtendimentoPgto != tmpIdAtendimentoPgto); } break;
                                    case "<": { long tmpIdAtendimentoPgto = (long)filterValue; query = query.Where(r => r.IdAtendimentoPgto < tmpIdAtendimentoPgto); } break;
                                    case "<=": { long tmpIdAtendimentoPgto = (long)filterValue; query = query.Where(r => r.IdAtendimentoPgto <= tmpIdAtendimentoPgto); } break;
                                    case ">": { long tmpIdAtendimentoPgto = (long)filterValue; query = query.Where(r => r.IdAtendimentoPgto > tmpIdAtendimentoPgto); } break;
                                    // As with IdLoja, only the six comparison operators apply, and
                                    // Like is not rewritten for this column. A pattern sent with
                                    // Like is therefore dropped by the default branch below.
                                    case ">=": { long tmpIdAtendimentoPgto = (long)filterValue; query = query.Where(r => r.IdAtendimentoPgto >= tmpIdAtendimentoPgto); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo Agencia
                    // From here on the regions repeat the text-column pattern for other columns.
                    // Each one reads its own Field entries, so criteria on different columns are
                    // ANDed together.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Agencia" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                // Same Like rewrite as for ChaveData: for example, "%001" on
                                // Agencia becomes EndsWith("001").
                                if (operatorValue == "Like")
                                {
                                    var value = filterValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    filterValue = value;
                                }

                                switch (operatorValue)
                                {
                                    // Equality compares the whole stored text, with no trimming or
                                    // case handling done here. How case is treated depends on the
                                    // query provider and the data store.
                                    case "==": { string tmpAgencia = (string)filterValue; query = query.Where(r => r.Agencia == tmpAgencia); } break;
                                    case "!=": { string tmpAgencia = (string)filterValue; query = query.Where(r => r.Agencia != tmpAgencia); } break;
                                    case "Contains": { string tmpAgencia = (string)filterValue; query = query.Where(r => r.Agencia.Contains(tmpAgencia)); } break;
                                    case "StartsWith": { string tmpAgencia = (string)filterValue; query = query.Where(r => r.Agencia.StartsWith(tmpAgencia)); } break;
                                    case "EndsWith": { string tmpAgencia = (string)filterValue; query = query.Where(r => r.Agencia.EndsWith(tmpAgencia)); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo Banco
                    // Banco criteria follow the same rules: blank values are skipped, Like is
                    // rewritten, and unknown operators are ignored.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Banco" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                if (operatorValue == "Like")
                                {
                                    var value = filterValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    filterValue = value;
                                }

                                // With several Banco criteria, every one is applied. For example,
                                // StartsWith("0") and != "001" together keep banks starting with 0
                                // other than 001.
                                switch (operatorValue)
                                {
                                    case "==": { string tmpBanco = (string)filterValue; query = query.Where(r => r.Banco == tmpBanco); } break;
                                    case "!=": { string tmpBanco = (string)filterValue; query = query.Where(r => r.Banco != tmpBanco); } break;
                                    case "Contains": { string tmpBanco = (string)filterValue; query = query.Where(r => r.Banco.Contains(tmpBanco)); } break;
                                    case "StartsWith": { string tmpBanco = (string)filterValue; query = query.Where(r => r.Banco.StartsWith(tmpBanco)); } break;
                                    case "EndsWith": { string tmpBanco = (string)filterValue; query = query.Where(r => r.Banco.EndsWith(tmpBanco)); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo ChequeDigito
                    // ChequeDigito is handled as text, so a digit must be sent as a string. A
                    // boxed number sent with "==" would fail the string cast below.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChequeDigito" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                if (operatorValue == "Like")
                                {
                                    var value = filterValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    filterValue = value;
                                }

                                switch (operatorValue)
                                {
                                    case "==": { string tmpChequeDigito = (string)filterValue; query = query.Where(r => r.ChequeDigito == tmpChequeDigito); } break;
                                    case "!=": { string tmpChequeDigito = (string)filterValue; query = query.Where(r => r.ChequeDigito != tmpChequeDigito); } break;
                                    case "Contains": { string tmpChequeDigito = (string)filterValue; query = query.Where(r => r.ChequeDigito.Contains(tmpChequeDigito)); } break;
                                    case "StartsWith": { string tmpChequeDigito = (string)filterValue; query = query.Where(r => r.ChequeDigito.StartsWith(tmpChequeDigito)); } break;
                                    case "EndsWith": { string tmpChequeDigito = (string)filterValue; query = query.Where(r => r.ChequeDigito.EndsWith(tmpChequeDigito)); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo ContaCorrente
                    // ContaCorrente is also text. A Like value made only of "%" signs is stripped
                    // to an empty string and becomes a Contains or StartsWith on "", which adds no
                    // real restriction.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ContaCorrente" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                if (operatorValue == "Like")
                                {
                                    var value = filterValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    filterValue = value;
                                }

                                switch (operatorValue)
                                {
                                    case "==": { string tmpContaCorrente = (string)filterValue; query = query.Where(r => r.ContaCorrente == tmpContaCorrente); } break;
                                    case "!=": { string tmpContaCorrente = (string)filterValue; query = query.Where(r => r.ContaCorrente != tmpContaCorrente); } break;
                                    case "Contains": { string tmpContaCorrente = (string)filterValue; query = query.Where(r => r.ContaCorrente.Contains(tmpContaCorrente)); } break;
                                    case "StartsWith": { string tmpContaCorrente = (string)filterValue; query = query.Where(r => r.ContaCorrente.StartsWith(tmpContaCorrente)); } break;
                                    case "EndsWith": { string tmpContaCorrente = (string)filterValue; query = query.Where(r => r.ContaCorrente.EndsWith(tmpContaCorrente)); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo NsuTef
                    // NsuTef criteria are read the same way. Because Field matching is by exact,
                    // case-sensitive text, "nsutef" would not be recognized and its criterion
                    // would be ignored.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NsuTef" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                if (operatorValue == "Like")
                                {
                                    var value = filterValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    filterValue = value;
                                }

                                switch (operatorValue)
                                {
                                    // Each case builds its own local before the lambda, so the
                                    // value captured for NsuTef cannot be changed later by another
                                    // iteration of the loop.
                                    case "==": { string tmpNsuTef = (string)filterValue; query = query.Where(r => r.NsuTef == tmpNsuTef); } break;
                                    case "!=": { string tmpNsuTef = (string)filterValue; query = query.Where(r => r.NsuTef != tmpNsuTef); } break;
                                    case "Contains": { string tmpNsuTef = (string)filterValue; query = query.Where(r => r.NsuTef.Contains(tmpNsuTef)); } break;
                                    case "StartsWith": { string tmpNsuTef = (string)filterValue; query = query.Where(r => r.NsuTef.StartsWith(tmpNsuTef)); } break;
                                    case "EndsWith": { string tmpNsuTef = (string)filterValue; query = query.Where(r => r.NsuTef.EndsWith(tmpNsuTef)); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo NumeroTitulo
                    // NumeroTitulo uses the same text handling. A Like value such as "%2024"
                    // becomes EndsWith("2024").
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NumeroTitulo" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                if (operatorValue == "Like")
                                {
                                    var value = filterValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    filterValue = value;
                                }

                                switch (operatorValue)
                                {
                                    case "==": { string tmpNumeroTitulo = (string)filterValue; query = query.Where(r => r.NumeroTitulo == tmpNumeroTitulo); } break;
                                    case "!=": { string tmpNumeroTitulo = (string)filterValue; query = query.Where(r => r.NumeroTitulo != tmpNumeroTitulo); } break;
                                    case "Contains": { string tmpNumeroTitulo = (string)filterValue; query = query.Where(r => r.NumeroTitulo.Contains(tmpNumeroTitulo)); } break;
                                    case "StartsWith": { string tmpNumeroTitulo = (string)filterValue; query = query.Where(r => r.NumeroTitulo.StartsWith(tmpNumeroTitulo)); } break;
                                    case "EndsWith": { string tmpNumeroTitulo = (string)filterValue; query = query.Where(r => r.NumeroTitulo.EndsWith(tmpNumeroTitulo)); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo ParcelasCartao
                    // ParcelasCartao is the second column that also accepts "0" as its Field
                    // token, and the only one read as a 16-bit number.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "0")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                switch (operatorValue)
                                {
                                    // The value must be a boxed short. A boxed int, such as 3,
                                    // fails to unbox even though it fits in a short, so the client
                                    // must send the exact type.
                                    case "==": { short tmpParcelasCartao = (short)filterValue; query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao); } break;
                                    case "!=": { short tmpParcelasCartao = (short)filterValue; query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao); } break;
                                    case "<": { short tmpParcelasCartao = (short)filterValue; query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao); } break;
                                    case "<=": { short tmpParcelasCartao = (short)filterValue; query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao); } break;
                                    case ">": { short tmpParcelasCartao = (short)filterValue; query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao); } break;
                                    // The ordering cases allow ranges. For example, ">=" 2
                                    // followed by "<=" 6 keeps card payments with 2 to 6
                                    // installments, because the two criteria are ANDed.
                                    case ">=": { short tmpParcelasCartao = (short)filterValue; query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo CodAdmCartao
                    // CodAdmCartao uses the same three-entry layout and the same Like rewrite as
                    // the other text columns.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAdmCartao" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                if (operatorValue == "Like")
                                {
                                    var value = filterValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    filterValue = value;
                                }

                                // After the Like rewrite, "Like" itself never reaches this switch;
                                // its value arrives under one of the three string-method cases.
                                switch (operatorValue)
                                {
                                    case "==": { string tmpCodAdmCartao = (string)filterValue; query = query.Where(r => r.CodAdmCartao == tmpCodAdmCartao); } break;
                                    case "!=": { string tmpCodAdmCartao = (string)filterValue; query = query.Where(r => r.CodAdmCartao != tmpCodAdmCartao); } break;
                                    case "Contains": { string tmpCodAdmCartao = (string)filterValue; query = query.Where(r => r.CodAdmCartao.Contains(tmpCodAdmCartao)); } break;
                                    case "StartsWith": { string tmpCodAdmCartao = (string)filterValue; query = query.Where(r => r.CodAdmCartao.StartsWith(tmpCodAdmCartao)); } break;
                                    case "EndsWith": { string tmpCodAdmCartao = (string)filterValue; query = query.Where(r => r.CodAdmCartao.EndsWith(tmpCodAdmCartao)); } break;
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Busca pelo campo DescAdmCartao
                    // DescAdmCartao is the last column checked. A Field entry naming any column
                    // not covered by these twelve regions matches none of them and is ignored
                    // without error.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAdmCartao" || e.Value.ToString() == "''")))
                    {
                        searchExpressionPosition = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionPosition + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionPosition + 1].Name == "Operator"
                                && entitySearch.Expressions[searchExpressionPosition + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[searchExpressionPosition + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[searchExpressionPosition + 2].Value;

                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                if (operatorValue == "Like")
                                {
                                    var value = filterValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    filterValue = value;
                                }

                                switch (operatorValue)
                                {
                                    // A null column value never equals a non-null search value
                                    // here. Only non-empty values reach this point, because blank
                                    // ones were skipped by the continue above.
                                    case "==": { string tmpDescAdmCartao = (string)filterValue; query = query.Where(r => r.DescAdmCartao == tmpDescAdmCartao); } break;
                                    case "!=": { string tmpDescAdmCartao = (string)filterValue; query = query.Where(r => r.DescAdmCartao != tmpDescAdmCartao); } break;
                                    case "Contains": { string tmpDescAdmCartao = (string)filterValue; query = query.Where(r => r.DescAdmCartao.Contains(tmpDescAdmCartao)); } break;
                                    case "StartsWith": { string tmpDescAdmCartao = (string)filterValue; query = query.Where(r => r.DescAdmCartao.StartsWith(tmpDescAdmCartao)); } break;
                                    case "EndsWith": { string tmpDescAdmCartao = (string)filterValue; query = query.Where(r => r.DescAdmCartao.EndsWith(tmpDescAdmCartao)); } break;
                                    // Once every region has run for every matching EntitySearch,
                                    // the ref query holds all the collected filters, and the
                                    // caller decides when to run it.
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        #endregion
    }
}
