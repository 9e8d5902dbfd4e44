/*
 * Narrows a ConferenciaVendasLoja query using generic search criteria, as one part of a partial
 * domain service class. Each EntitySearch aimed at that entity holds a flat list of expressions
 * read as triples: a "Field" entry naming a column, then an "Operator" entry, then a "Value"
 * entry. Each column has one block that finds its Field entries, checks the triple, casts the
 * value to the column's type and appends a Where clause to the query passed by ref. The clauses
 * pile up and combine as AND, and nothing runs against the data here, because the caller executes
 * the composed query later.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;
using Newtonsoft.Json;
using System.Security.Principal;
using Beltaro.Framework.BV;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    /// <summary>
    ///     PDV - Conferência dos valores de venda dos cupons para as adm tef.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConferenciaCaixaLojaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Função personalizada para filtrar a consulta utilizado o EntitySearch.
        /// </summary>
        /// <param name="query">Consulta LINQ.</param>
        /// <param name="entitySearchList">Lista que contigura os filtros na consulta.</param>
        [Ignore]
        private void SetConferenciaVendasLojaBusinessFilter(ref IQueryable<ConferenciaVendasLoja> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the caller's query untouched. The ref parameter is reassigned
            // only when a triple produces a clause, and each reassignment wraps the previous
            // query, so a row is returned only if every clause added anywhere in this method holds
            // for it.
            if (entitySearchList.Count > 0)
            {
                // Position of the current Field entry inside its Expressions list; the Operator
                // and Value entries are always read from the next two positions.
                int entitySearchExpressionIndex;
                // Operator text of the current triple. The string blocks may rewrite it locally,
                // turning Like into Contains, StartsWith or EndsWith, before it reaches their
                // switch.
                string operador;
                // Raw value as stored in the expression. Its boxed runtime type must match what
                // each column block casts to, or the cast throws instead of converting.
                object valor;

                // Searches whose EntityName names another entity are skipped. Several searches for
                // this entity each add their own clauses to the same query, and all of those
                // clauses are ANDed.
                foreach (EntitySearch e in entitySearchList.Where(x => x.EntityName == nameof(ConferenciaVendasLoja)))
                {
                    #region IdLoja
                    // A field entry matches either by its name or by the literal text "0". A "0"
                    // field is therefore handled here and again in the IdBeltaroConf block, so the
                    // same value can be applied to both columns.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "IdLoja" || x.Value.ToString() == "0")))
                    {
                        // IndexOf recovers the position of this Field entry so that its neighbours
                        // can be read. The layout Field, Operator, Value, in that order and side
                        // by side, is assumed by every block below.
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        // Guards the two reads ahead. A Field at index 4 needs a list of at least
                        // 7 entries, since 4 + 2 < 7. A trailing Field that lacks either companion
                        // is silently ignored instead of raising an index error.
                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            // If the next two entries are not exactly Operator and then Value (for
                            // example Field, Value, Operator), the triple counts as malformed and
                            // adds no clause.
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                // The operator comes in as an object and is compared as text from
                                // here on, so the case labels below must match it character for
                                // character.
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                // When IsNullOrEmpty reports the value as empty, continue moves on
                                // to the next matching Field entry of this column without adding a
                                // clause, so a blank criterion does not filter anything.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Integer columns support equality and the four ordering
                                // comparisons. Any other operator text, Like included, falls into
                                // default and adds nothing, without an error.
                                switch (operador)
                                {
                                    case "==":
                                        // This cast is an unbox, so the value must be a boxed int;
                                        // a boxed long or short, or a numeric string, throws
                                        // InvalidCastException instead of converting. Copying the
                                        // value into a local declared inside the loop gives each
                                        // lambda its own captured variable. If the lambda captured
                                        // valor directly, every deferred Where would see whatever
                                        // valor held last when the query finally runs.
                                        int tmpIdLoja1 = (int)valor;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;

                                    case "!=":
                                        int tmpIdLoja2 = (int)valor;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;

                                    // With a value of 10, < keeps stores 1 to 9, while <= below
                                    // also keeps 10; the same holds for > and >=.
                                    case "<":
                                        int tmpIdLoja3 = (int)valor;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;

                                    case "<=":
                                        int tmpIdLoja4 = (int)valor;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;

                                    case ">":
                                        int tmpIdLoja5 = (int)valor;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;

                                    case ">=":
                                        int tmpIdLoja6 = (int)valor;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region ChaveData
                    // String column. Its alternative field text "''" is shared with DescAdmCartao,
                    // IdBandeiraTef and LxCodTefRede, so a Field entry holding "''" passes the
                    // same operator and value through all four blocks.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "ChaveData" || x.Value.ToString() == "''")))
                    {
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                // The blank check runs before the Like rewriting, so a value of
                                // only "%" is not blank here. After Replace it becomes an empty
                                // string and produces a StartsWith clause with an empty prefix.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // A SQL-style Like pattern is turned into a string method call,
                                // and only its two ends decide which one: Right(1) and Left(1) are
                                // compared with "%".
                                if (operador == "Like")
                                {
                                    string description = valor.ToString();
                                    // Worked cases: "%abc%" becomes Contains "abc", "%abc" becomes
                                    // EndsWith "abc", and "abc%", or a pattern with no % at all,
                                    // becomes StartsWith "abc". Replace removes every %, inner
                                    // ones included, so "a%bc%" becomes StartsWith "abc".
                                    if (description.Right(1) == "%" && description.Left(1) == "%")
                                    {
                                        description = description.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (description.Left(1) == "%")
                                    {
                                        description = description.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        description = description.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    // Because the pattern was built with ToString, a Like value of
                                    // any type reaches the casts below as a string. With other
                                    // operators the value must already be a string.
                                    valor = description;
                                }

                                // Contains, StartsWith and EndsWith are also accepted when sent
                                // directly as the operator, and then the value is used as given,
                                // with no % handling. Ordering operators have no case for this
                                // column and are dropped.
                                switch (operador)
                                {
                                    case "==":
                                        // The cast to string throws InvalidCastException for any
                                        // non-string value. A fresh local is captured per clause,
                                        // for the same deferred-execution reason given in the
                                        // IdLoja block.
                                        string tmpChaveData1 = (string)valor;
                                        query = query.Where(r => r.ChaveData == tmpChaveData1);
                                        break;

                                    case "!=":
                                        string tmpChaveData2 = (string)valor;
                                        query = query.Where(r => r.ChaveData != tmpChaveData2);
                                        break;

                                    case "Contains":
                                        string tmpChaveData3 = (string)valor;
                                        // Matches "abc" anywhere inside ChaveData, so it is the
                                        // only string form here that ignores position.
                                        query = query.Where(r => r.ChaveData.Contains(tmpChaveData3));
                                        break;

                                    case "StartsWith":
                                        string tmpChaveData4 = (string)valor;
                                        query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData4));
                                        break;

                                    case "EndsWith":
                                        string tmpChaveData5 = (string)valor;
                                        query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData5));
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region IdAdmCartao
                    // Nullable short column. Its alternative field text "null" is shared with
                    // DataHoraAbertura and DataHoraFechamento, so such an entry is offered to all
                    // three blocks.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "IdAdmCartao" || x.Value.ToString() == "null")))
                    {
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                // Null values stop here, so the short? casts below never receive
                                // null and every comparison is made against a concrete number.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Unboxing to short? accepts a boxed short. A boxed int
                                        // throws InvalidCastException, whereas the IdLoja and
                                        // IdBeltaroConf blocks need exactly an int, so callers
                                        // must send the type that matches each column.
                                        short? tmpIdAdmCartao1 = (short?)valor;
                                        query = query.Where(r => r.IdAdmCartao == tmpIdAdmCartao1);
                                        break;

                                    case "!=":
                                        short? tmpIdAdmCartao2 = (short?)valor;
                                        query = query.Where(r => r.IdAdmCartao != tmpIdAdmCartao2);
                                        break;

                                    case "<":
                                        short? tmpIdAdmCartao3 = (short?)valor;
                                        query = query.Where(r => r.IdAdmCartao < tmpIdAdmCartao3);
                                        break;

                                    case "<=":
                                        short? tmpIdAdmCartao4 = (short?)valor;
                                        query = query.Where(r => r.IdAdmCartao <= tmpIdAdmCartao4);
                                        break;

                                    case ">":
                                        short? tmpIdAdmCartao5 = (short?)valor;
                                        query = query.Where(r => r.IdAdmCartao > tmpIdAdmCartao5);
                                        break;

                                    case ">=":
                                        short? tmpIdAdmCartao6 = (short?)valor;
                                        query = query.Where(r => r.IdAdmCartao >= tmpIdAdmCartao6);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region DescAdmCartao
                    // Same rules as ChaveData, applied to DescAdmCartao, and it also answers to
                    // the shared "''" field text.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "DescAdmCartao" || x.Value.ToString() == "''")))
                    {
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                // This Like rewriting is repeated in each string block, so any
                                // change to pattern handling has to be made in ChaveData,
                                // DescAdmCartao, IdBandeiraTef and LxCodTefRede alike to keep them
                                // consistent.
                                if (operador == "Like")
                                {
                                    string description = valor.ToString();
                                    if (description.Right(1) == "%" && description.Left(1) == "%")
                                    {
                                        description = description.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (description.Left(1) == "%")
                                    {
                                        description = description.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        description = description.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    valor = description;
                                }

                                // Equality, inequality and the three substring forms are handled,
                                // and anything else adds no clause.
                                switch (operador)
                                {
                                    case "==":
                                        string tmpDescAdmCartao1 = (string)valor;
                                        query = query.Where(r => r.DescAdmCartao == tmpDescAdmCartao1);
                                        break;

                                    case "!=":
                                        string tmpDescAdmCartao2 = (string)valor;
                                        query = query.Where(r => r.DescAdmCartao != tmpDescAdmCartao2);
                                        break;

                                    case "Contains":
                                        string tmpDescAdmCartao3 = (string)valor;
                                        // A value of "%visa%" sent with Like reaches this case as
                                        // "visa".
                                        query = query.Where(r => r.DescAdmCartao.Contains(tmpDescAdmCartao3));
                                        break;

                                    case "StartsWith":
                                        string tmpDescAdmCartao4 = (string)valor;
                                        query = query.Where(r => r.DescAdmCartao.StartsWith(tmpDescAdmCartao4));
                                        break;

                                    case "EndsWith":
                                        string tmpDescAdmCartao5 = (string)valor;
                                        query = query.Where(r => r.DescAdmCartao.EndsWith(tmpDescAdmCartao5));
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region DataHoraAbertura
                    // Date columns accept only == and !=. A range such as >= or < falls into
                    // default and is dropped without an error, so this filter cannot express a
                    // date range.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "DataHoraAbertura" || x.Value.ToString() == "null")))
                    {
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                // A null date never reaches the casts below, so these two cases
                                // can only compare against a concrete DateTime.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Unboxing to DateTime? needs a boxed DateTime, and a date
                                        // sent as text throws InvalidCastException. The comparison
                                        // covers the whole value, time of day included, so a value
                                        // holding only a date matches only rows stored at midnight
                                        // of that day.
                                        DateTime? tmpDataHoraAbertura1 = (DateTime?)valor;
                                        query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura1);
                                        break;

                                    case "!=":
                                        DateTime? tmpDataHoraAbertura2 = (DateTime?)valor;
                                        query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura2);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region DataHoraFechamento
                    // Closing timestamp, with the same rules as DataHoraAbertura: equality only, a
                    // boxed DateTime value, and the shared "null" field text.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "DataHoraFechamento" || x.Value.ToString() == "null")))
                    {
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                // The two date blocks are separate, so a single triple whose field
                                // text is "null" adds a clause on both the opening and the closing
                                // timestamp.
                                switch (operador)
                                {
                                    case "==":
                                        DateTime? tmpDataHoraFechamento1 = (DateTime?)valor;
                                        query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento1);
                                        break;

                                    case "!=":
                                        DateTime? tmpDataHoraFechamento2 = (DateTime?)valor;
                                        query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento2);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region IdBeltaroConf
                    // IdBeltaroConf shares the "0" field text with IdLoja, and its value must be a
                    // boxed int to pass the cast below.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "IdBeltaroConf" || x.Value.ToString() == "0")))
                    {
                        // Same triple lookup as IdLoja. An entry with field text "0" adds a clause
                        // here as well as in IdLoja, so the query gets two ANDed conditions from
                        // one triple.
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // The value must be a boxed int, exactly as for IdLoja; a
                                        // fresh local is captured per case for the same
                                        // deferred-execution reason.
                                        int tmpIdBeltaroConf1 = (int)valor;
                                        query = query.Where(r => r.IdBeltaroConf == tmpIdBeltaroConf1);
                                        break;

                                    case "!=":
                                        int tmpIdBeltaroConf2 = (int)valor;
                                        query = query.Where(r => r.IdBeltaroConf != tmpIdBeltaroConf2);
                                        break;

                                    case "<":
                                        int tmpIdBeltaroConf3 = (int)valor;
                                        query = query.Where(r => r.IdBeltaroConf < tmpIdBeltaroConf3);
                                        break;

                                    case "<=":
                                        int tmpIdBeltaroConf4 = (int)valor;
                                        query = query.Where(r => r.IdBeltaroConf <= tmpIdBeltaroConf4);
                                        break;

                                    case ">":
                                        int tmpIdBeltaroConf5 = (int)valor;
                                        query = query.Where(r => r.IdBeltaroConf > tmpIdBeltaroConf5);
                                        break;

                                    // With a value of 3, >= keeps IdBeltaroConf values from 3
                                    // upward, and > just above starts at 4.
                                    case ">=":
                                        int tmpIdBeltaroConf6 = (int)valor;
                                        query = query.Where(r => r.IdBeltaroConf >= tmpIdBeltaroConf6);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region IdBandeiraTef
                    // IdBandeiraTef is compared as a string despite its name, so values must be
                    // text and ordering operators are not supported.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "IdBandeiraTef" || x.Value.ToString() == "''")))
                    {
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Same Like rewriting as the other string columns. For example,
                                // "%12" turns into an EndsWith "12" test on IdBandeiraTef.
                                if (operador == "Like")
                                {
                                    string description = valor.ToString();
                                    if (description.Right(1) == "%" && description.Left(1) == "%")
                                    {
                                        description = description.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (description.Left(1) == "%")
                                    {
                                        description = description.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        description = description.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    valor = description;
                                }

                                switch (operador)
                                {
                                    case "==":
                                        string tmpIdBandeiraTef1 = (string)valor;
                                        // Exact text match, so "01" and "1" are different values
                                        // for this column.
                                        query = query.Where(r => r.IdBandeiraTef == tmpIdBandeiraTef1);
                                        break;

                                    case "!=":
                                        string tmpIdBandeiraTef2 = (string)valor;
                                        query = query.Where(r => r.IdBandeiraTef != tmpIdBandeiraTef2);
                                        break;

                                    case "Contains":
                                        string tmpIdBandeiraTef3 = (string)valor;
                                        query = query.Where(r => r.IdBandeiraTef.Contains(tmpIdBandeiraTef3));
                                        break;

                                    case "StartsWith":
                                        string tmpIdBandeiraTef4 = (string)valor;
                                        query = query.Where(r => r.IdBandeiraTef.StartsWith(tmpIdBandeiraTef4));
                                        break;

                                    case "EndsWith":
                                        string tmpIdBandeiraTef5 = (string)valor;
                                        query = query.Where(r => r.IdBandeiraTef.EndsWith(tmpIdBandeiraTef5));
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region LxCodTefRede
                    // Last column handled for each EntitySearch. After this block the outer loop
                    // moves to the next search for the same entity, adding any further clauses
                    // onto the query already built.
                    foreach (EntitySearchExpression f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "LxCodTefRede" || x.Value.ToString() == "''")))
                    {
                        entitySearchExpressionIndex = e.Expressions.IndexOf(f);

                        if (entitySearchExpressionIndex + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" && e.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                            {
                                operador = e.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                                valor = e.Expressions[entitySearchExpressionIndex + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Like patterns follow the same end rules as the other string
                                // blocks; "abc" without % becomes StartsWith "abc".
                                if (operador == "Like")
                                {
                                    string description = valor.ToString();
                                    if (description.Right(1) == "%" && description.Left(1) == "%")
                                    {
                                        description = description.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (description.Left(1) == "%")
                                    {
                                        description = description.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        description = description.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    valor = description;
                                }

                                // As with the other string columns, < and > have no case here and
                                // add nothing.
                                switch (operador)
                                {
                                    case "==":
                                        string tmpLxCodTefRede1 = (string)valor;
                                        query = query.Where(r => r.LxCodTefRede == tmpLxCodTefRede1);
                                        break;

                                    case "!=":
                                        string tmpLxCodTefRede2 = (string)valor;
                                        query = query.Where(r => r.LxCodTefRede != tmpLxCodTefRede2);
                                        break;

                                    case "Contains":
                                        string tmpLxCodTefRede3 = (string)valor;
                                        query = query.Where(r => r.LxCodTefRede.Contains(tmpLxCodTefRede3));
                                        break;

                                    case "StartsWith":
                                        string tmpLxCodTefRede4 = (string)valor;
                                        query = query.Where(r => r.LxCodTefRede.StartsWith(tmpLxCodTefRede4));
                                        break;

                                    case "EndsWith":
                                        string tmpLxCodTefRede5 = (string)valor;
                                        // EndsWith is reached either from Like with a leading %
                                        // only or from an explicit EndsWith operator.
                                        query = query.Where(r => r.LxCodTefRede.EndsWith(tmpLxCodTefRede5));
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }
    }
}
