/*
 * Narrows an in-memory sequence of VResumoVendasFiltro rows using search criteria sent as
 * EntitySearch entries. Each entry for this entity holds a flat list of expressions in which a
 * "Field" item is followed by an "Operator" item and then a "Value" item. The method scans that
 * list three times, once each for CodCatalogo, DescCatalogo and IdCatalogo. For every complete
 * triple it appends a Where clause to the query passed by reference. The clauses stack, so every
 * matched criterion must hold, and nothing runs until the caller enumerates the result.
 */
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Replaces the caller's query through the ref parameter, wrapping it in one Where per
        /// usable criterion. Only entries whose EntityName is "VResumoVendasFiltro" are read. A
        /// Field item whose value is the string "null" is picked up by all three scans, so it can
        /// produce a clause on several fields. An empty list leaves the query unchanged.
        /// </summary>
        [Ignore()]
        private void SetVResumoVendasFiltroBusinessFilter(ref IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            //Tratamento de campos com binding nulo

            // CodCatalogo
            if (entitySearchList.Count > 0)
                foreach (var item in entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro"))
                    foreach (var fieldExpression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodCatalogo" || e.Value.ToString() == "null")))
                    {
                        // The position of the field item is needed so that its operator and value
                        // can be read from the two items right after it.
                        int index = item.Expressions.IndexOf(fieldExpression);

                        // Requires two more items after the field. For example, with Count 5 and
                        // the field at index 3, 5 < 5 is false, so a field near the end of the
                        // list is skipped.
                        if (index + 2 < item.Expressions.Count)
                        {
                            // The items must come in the order Field, Operator, Value. Any other
                            // order drops this criterion without an error.
                            if ((item.Expressions[index + 1].Name == "Operator") && (item.Expressions[index + 2].Name == "Value"))
                            {
                                string _operator = item.Expressions[index + 1].Value.ToString();

                                object val = item.Expressions[index + 2].Value;

                                // A null or empty value drops the criterion instead of matching
                                // rows against an empty string.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Turns a SQL-style Like pattern into a string method. "%abc%"
                                // becomes Contains "abc", "%abc" becomes EndsWith "abc", and
                                // "abc%" becomes StartsWith "abc".
                                if (_operator == "Like")
                                {
                                    var value = val.ToString();
                                    // Contains
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        // Replace removes every %, including inner ones. For
                                        // example, "%ab%c%" becomes Contains "abc".
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any pattern without a leading % ends up here, including
                                        // one with no % at all. So "abc" is treated as StartsWith
                                        // "abc".
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }

                                    val = value;
                                }
                                // The string fields accept only ==, !=, Contains, StartsWith and
                                // EndsWith. Any other operator, such as "<", matches no case and
                                // adds no clause. Contains, StartsWith and EndsWith can also be
                                // sent directly, without Like.
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast needs val to already be a string. It does not
                                        // convert other types, so a boxed number throws
                                        // InvalidCastException here.
                                        var tmpCodCatalogo10 = (string)val;
                                        query = query.Where(r => r.CodCatalogo == tmpCodCatalogo10);
                                        break;
                                    case "!=":
                                        var tmpCodCatalogo20 = (string)val;
                                        query = query.Where(r => r.CodCatalogo != tmpCodCatalogo20);
                                        break;
                                    case "Contains":
                                        var tmpCodCatalogo70 = (string)val;
                                        query = query.Where(r => r.CodCatalogo.Contains(tmpCodCatalogo70));
                                        break;
                                    case "StartsWith":
                                        var tmpCodCatalogo80 = (string)val;
                                        query = query.Where(r => r.CodCatalogo.StartsWith(tmpCodCatalogo80));
                                        break;
                                    case "EndsWith":
                                        var tmpCodCatalogo90 = (string)val;
                                        query = query.Where(r => r.CodCatalogo.EndsWith(tmpCodCatalogo90));
                                        break;
                                }
                            }
                        }
                    }
            // DescCatalogo
            if (entitySearchList.Count > 0)
                foreach (var item in entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro"))
                    foreach (var fieldExpression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescCatalogo" || e.Value.ToString() == "null")))
                    {
                        // Repeats the CodCatalogo scan for DescCatalogo. A "null" field entry with
                        // a string value therefore adds the same clause to both text fields.
                        int index = item.Expressions.IndexOf(fieldExpression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if ((item.Expressions[index + 1].Name == "Operator") && (item.Expressions[index + 2].Name == "Value"))
                            {
                                string _operator = item.Expressions[index + 1].Value.ToString();

                                object val = item.Expressions[index + 2].Value;

                                if (val.IsNullOrEmpty())
                                    continue;

                                // Same Like translation as above: leading and trailing % gives
                                // Contains, only a leading % gives EndsWith, and anything else
                                // gives StartsWith.
                                if (_operator == "Like")
                                {
                                    var value = val.ToString();
                                    // Contains
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        var tmpDescCatalogo10 = (string)val;
                                        query = query.Where(r => r.DescCatalogo == tmpDescCatalogo10);
                                        break;
                                    case "!=":
                                        var tmpDescCatalogo20 = (string)val;
                                        query = query.Where(r => r.DescCatalogo != tmpDescCatalogo20);
                                        break;
                                    case "Contains":
                                        var tmpDescCatalogo70 = (string)val;
                                        query = query.Where(r => r.DescCatalogo.Contains(tmpDescCatalogo70));
                                        break;
                                    case "StartsWith":
                                        var tmpDescCatalogo80 = (string)val;
                                        query = query.Where(r => r.DescCatalogo.StartsWith(tmpDescCatalogo80));
                                        break;
                                    case "EndsWith":
                                        var tmpDescCatalogo90 = (string)val;
                                        query = query.Where(r => r.DescCatalogo.EndsWith(tmpDescCatalogo90));
                                        break;
                                }
                            }
                        }
                    }
            // IdCatalogo
            if (entitySearchList.Count > 0)
                foreach (var item in entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro"))
                    foreach (var fieldExpression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        int index = item.Expressions.IndexOf(fieldExpression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if ((item.Expressions[index + 1].Name == "Operator") && (item.Expressions[index + 2].Name == "Value"))
                            {
                                string _operator = item.Expressions[index + 1].Value.ToString();

                                object val = item.Expressions[index + 2].Value;

                                if (val.IsNullOrEmpty())
                                    continue;

                                // IdCatalogo has no Like translation and instead accepts the six
                                // comparison operators. Like, Contains and similar operators match
                                // no case and are ignored for this field.
                                switch (_operator)
                                {
                                    case "==":
                                        // For a "null" field entry, == is applied here only when
                                        // the value is a boxed int. This keeps a text value meant
                                        // for the string fields from reaching the cast. The other
                                        // operators below have no such check.
                                        if (fieldExpression.Value.ToString() == "null" && !(val is int)) break;
                                        // Unboxing to int? succeeds only for a boxed int. A boxed
                                        // long or a numeric string throws InvalidCastException.
                                        var tmpIdCatalogo10 = (int?)val;
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo10);
                                        break;
                                    case "!=":
                                        var tmpIdCatalogo20 = (int?)val;
                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo20);
                                        break;
                                    case "<":
                                        var tmpIdCatalogo30 = (int?)val;
                                        // These comparisons are lifted over int?, so a row whose
                                        // IdCatalogo is null gives false for <, <=, > and >= and
                                        // drops out. With == and !=, null is compared like any
                                        // other value.
                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo30);
                                        break;
                                    case "<=":
                                        var tmpIdCatalogo40 = (int?)val;
                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo40);
                                        break;
                                    case ">":
                                        var tmpIdCatalogo50 = (int?)val;
                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo50);
                                        break;
                                    case ">=":
                                        var tmpIdCatalogo60 = (int?)val;
                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo60);
                                        break;
                                }
                            }
                        }
                    }
        }
    }
}
