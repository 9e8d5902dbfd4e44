/*
 * Narrows a query over ListaNotasOrigem rows using client search criteria. The criteria arrive as
 * EntitySearch objects, each holding a flat list of expressions in which a Field entry is followed
 * by an Operator entry and then a Value entry. For each matching Field, the method reads the
 * operator and value that follow it and chains a LINQ Where onto the query passed by ref, so every
 * condition found is ANDed with the ones before it. Conditions are built for CodigoPfjEmissor,
 * DataEmissao, NfDanfeChave, NfSerie and NomeFantasiaApelidoEmissor, one region per field, and
 * nothing is run against the data here.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.SqlClient;

// Implementation of the 'NotaFiscalConsignado' domain service.
namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    public partial class NotaFiscalConsignadoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Filtro na query de ListaNotasOrigem.
        /// </summary>
        [Ignore]
        private void SetListaNotasOrigemBusinessFilter(ref IQueryable<ListaNotasOrigem> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. The list itself is dereferenced here, so a
            // null list would throw rather than be treated as empty.
            if (entitySearchList.Count > 0)
            {
                #region GenerateNotaFiscalConsignadoListagemDevolucaoParcialFilter
                // These are declared once, outside every loop, and reused by each field region.
                // That is why each case copies value into its own local before building the lambda
                // (see the cases below).
                int index;
                string expression;
                object value;

                // Only searches aimed at this entity are applied. Searches for other entities in
                // the same list are ignored, and several matching searches simply add more
                // conditions to the same query.
                foreach (EntitySearch search in entitySearchList.Where(e => e.EntityName == "ListaNotasOrigem"))
                {
                    #region codigoPfjEmissor
                    // A Field whose value is the literal '' is also picked up here, and by each of
                    // the other string-field regions. Such a triplet therefore adds its condition
                    // to every string field, not only to this one.
                    foreach (EntitySearchExpression searchExpression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoPfjEmissor" || e.Value.ToString() == "''")))
                    {
                        // Where does not yield positions, so the Field's index is looked up in the
                        // list to find the Operator and Value entries that follow it.
                        index = search.Expressions.IndexOf(searchExpression);

                        // Both following entries must exist. With 5 expressions, a Field at index
                        // 2 passes because 4 < 5, while a Field at index 3 is skipped because 5 <
                        // 5 is false.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // The shape is checked before anything is read. A Field not followed
                            // by an Operator and then a Value adds no condition, and the loop
                            // moves on.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                expression = search.Expressions[index + 1].Value.ToString();
                                value = search.Expressions[index + 2].Value;

                                // A value reported as null or empty adds no condition for this
                                // triplet. The continue moves straight to the next Field entry, so
                                // a blank search box does not filter rows out.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // A SQL-style Like pattern is turned into one of the string
                                // methods handled by the switch. The value is then stripped of
                                // every %, including any in the middle, so a%b searches for ab.
                                if (expression == "Like")
                                {
                                    string filterLike = value.ToString();
                                    // A pattern with % at both ends, such as %abc%, becomes
                                    // Contains("abc"). This test must come before the leading-%
                                    // test, or such a pattern would be treated as EndsWith.
                                    if (filterLike.Right(1) == "%" && filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "Contains";
                                    }
                                    else if (filterLike.Left(1) == "%")
                                    {
                                        // Only a leading %, as in %abc, maps to EndsWith("abc").
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every remaining pattern maps to StartsWith, whether it
                                        // is abc% or plain abc with no % at all.
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "StartsWith";
                                    }
                                    value = filterLike;
                                }

                                // Any operator other than these five, including Like values that
                                // were not converted, falls through without adding a condition.
                                switch (expression)
                                {
                                    case "==":
                                        {
                                            // The value is copied into a block-local variable so
                                            // the lambda captures this value rather than the
                                            // shared value variable. The query runs later, and by
                                            // then value may hold whatever the last triplet set.
                                            // The cast throws if the Value entry is not a string.
                                            string tmpCodigoPfjEmissor = (string)value;
                                            // Reassigning through ref replaces the caller's query
                                            // with one that also has this condition.
                                            query = query.Where(r => r.CodigoPfjEmissor == tmpCodigoPfjEmissor);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpCodigoPfjEmissor = (string)value;
                                            query = query.Where(r => r.CodigoPfjEmissor != tmpCodigoPfjEmissor);
                                            break;
                                        }
                                    // Contains, StartsWith and EndsWith are reached either
                                    // directly from the client's operator or through the Like
                                    // conversion above.
                                    case "Contains":
                                        {
                                            string tmpCodigoPfjEmissor = (string)value;
                                            query = query.Where(r => r.CodigoPfjEmissor.Contains(tmpCodigoPfjEmissor));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpCodigoPfjEmissor = (string)value;
                                            query = query.Where(r => r.CodigoPfjEmissor.StartsWith(tmpCodigoPfjEmissor));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpCodigoPfjEmissor = (string)value;
                                            query = query.Where(r => r.CodigoPfjEmissor.EndsWith(tmpCodigoPfjEmissor));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion

                    #region DataEmissao
                    // For this date field, a Field whose value is the literal null is also picked
                    // up. The triplet lookup is the same as in the string regions.
                    foreach (EntitySearchExpression searchExpression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissao" || e.Value.ToString() == "null")))
                    {
                        index = search.Expressions.IndexOf(searchExpression);

                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                expression = search.Expressions[index + 1].Value.ToString();
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only equality and inequality are handled for the date. A Like or
                                // any other operator on DataEmissao adds no condition, because no
                                // Like conversion is done in this region.
                                switch (expression)
                                {
                                    case "==":
                                        {
                                            // The value must be a boxed DateTime, or null, for
                                            // this unboxing cast to succeed. A string such as a
                                            // formatted date would throw InvalidCastException
                                            // here.
                                            DateTime? tmpDataEmissao = (DateTime?)value;
                                            query = query.Where(r => r.DataEmissao == tmpDataEmissao);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            DateTime? tmpDataEmissao = (DateTime?)value;
                                            // The copied local keeps each date condition bound to
                                            // its own value, for the same deferred-execution
                                            // reason as in the string cases.
                                            query = query.Where(r => r.DataEmissao != tmpDataEmissao);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion

                    #region nfDanfeChave
                    // NfDanfeChave uses the same Field, Operator and Value lookup and the same ''
                    // match as CodigoPfjEmissor. A single '' Field triplet is therefore applied to
                    // this column as well.
                    foreach (EntitySearchExpression searchExpression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfDanfeChave" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(searchExpression);

                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                expression = search.Expressions[index + 1].Value.ToString();
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The Like pattern is mapped exactly as in the CodigoPfjEmissor
                                // region. For example, %123 becomes EndsWith("123") against the
                                // key.
                                if (expression == "Like")
                                {
                                    string filterLike = value.ToString();
                                    if (filterLike.Right(1) == "%" && filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "Contains";
                                    }
                                    else if (filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "EndsWith";
                                    }
                                    else
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "StartsWith";
                                    }
                                    value = filterLike;
                                }

                                // The switch chooses the condition on NfDanfeChave. Operators not
                                // listed leave the query unchanged for this triplet.
                                switch (expression)
                                {
                                    case "==":
                                        {
                                            string tmpNfDanfeChave = (string)value;
                                            query = query.Where(r => r.NfDanfeChave == tmpNfDanfeChave);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpNfDanfeChave = (string)value;
                                            query = query.Where(r => r.NfDanfeChave != tmpNfDanfeChave);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string tmpNfDanfeChave = (string)value;
                                            // As in the other Contains cases, the stripped pattern
                                            // is matched anywhere in the column value.
                                            query = query.Where(r => r.NfDanfeChave.Contains(tmpNfDanfeChave));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpNfDanfeChave = (string)value;
                                            query = query.Where(r => r.NfDanfeChave.StartsWith(tmpNfDanfeChave));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpNfDanfeChave = (string)value;
                                            query = query.Where(r => r.NfDanfeChave.EndsWith(tmpNfDanfeChave));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion

                    #region NfSerie
                    // NfSerie follows the same triplet rules, so an NfSerie triplet and any ''
                    // triplet both add conditions on this column.
                    foreach (EntitySearchExpression searchExpression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerie" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(searchExpression);

                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                expression = search.Expressions[index + 1].Value.ToString();
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The Like conversion repeats the rules above. A value of 1%
                                // becomes StartsWith("1"), and %1% becomes Contains("1").
                                if (expression == "Like")
                                {
                                    string filterLike = value.ToString();
                                    if (filterLike.Right(1) == "%" && filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "Contains";
                                    }
                                    else if (filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "EndsWith";
                                    }
                                    else
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "StartsWith";
                                    }
                                    value = filterLike;
                                }

                                // The chosen operator adds one more Where on NfSerie, which is
                                // ANDed with any conditions the earlier regions added.
                                switch (expression)
                                {
                                    case "==":
                                        {
                                            string tmpNfSerie = (string)value;
                                            query = query.Where(r => r.NfSerie == tmpNfSerie);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpNfSerie = (string)value;
                                            query = query.Where(r => r.NfSerie != tmpNfSerie);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string tmpNfSerie = (string)value;
                                            query = query.Where(r => r.NfSerie.Contains(tmpNfSerie));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpNfSerie = (string)value;
                                            query = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpNfSerie = (string)value;
                                            query = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion

                    #region NomeFantasiaApelidoEmissor
                    // NomeFantasiaApelidoEmissor is the last field handled. Its Field entries,
                    // including any '' entries, are processed in list order like the others.
                    foreach (EntitySearchExpression searchExpression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFantasiaApelidoEmissor" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(searchExpression);

                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                expression = search.Expressions[index + 1].Value.ToString();
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The pattern is converted as before. For example, %loja% becomes
                                // Contains("loja"), and loja becomes StartsWith("loja") because
                                // there is no leading %.
                                if (expression == "Like")
                                {
                                    string filterLike = value.ToString();
                                    if (filterLike.Right(1) == "%" && filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "Contains";
                                    }
                                    else if (filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "EndsWith";
                                    }
                                    else
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        expression = "StartsWith";
                                    }
                                    value = filterLike;
                                }

                                // This switch is the last point where the query can be narrowed.
                                // After all five regions have run for every matching search, the
                                // caller's query holds the combined conditions.
                                switch (expression)
                                {
                                    case "==":
                                        {
                                            string tmpNomeFantasiaApelidoEmissor = (string)value;
                                            query = query.Where(r => r.NomeFantasiaApelidoEmissor == tmpNomeFantasiaApelidoEmissor);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpNomeFantasiaApelidoEmissor = (string)value;
                                            query = query.Where(r => r.NomeFantasiaApelidoEmissor != tmpNomeFantasiaApelidoEmissor);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string tmpNomeFantasiaApelidoEmissor = (string)value;
                                            // The copied local here guards against the shared
                                            // value variable in the same way as every other case.
                                            query = query.Where(r => r.NomeFantasiaApelidoEmissor.Contains(tmpNomeFantasiaApelidoEmissor));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpNomeFantasiaApelidoEmissor = (string)value;
                                            query = query.Where(r => r.NomeFantasiaApelidoEmissor.StartsWith(tmpNomeFantasiaApelidoEmissor));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpNomeFantasiaApelidoEmissor = (string)value;
                                            query = query.Where(r => r.NomeFantasiaApelidoEmissor.EndsWith(tmpNomeFantasiaApelidoEmissor));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion

                }
                #endregion
            }
        }
    }
}
