/*
 * Narrows a query over StkRomaneioItemData rows using search conditions carried in a list of
 * EntitySearch entries, as one part of a partial domain service class. Each entry's Expressions
 * list is read as runs of three items named Field, Operator and Value. For every Field that names
 * a known property, the method reads the next two items and appends a matching Where to the query.
 * All filters stack on the same IQueryable, so they combine as AND and nothing is fetched here.
 * Unknown fields or operators, incomplete runs and empty values add no filter and raise no error.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Transactions;
    using Beltaro.Tools;
    using System.Data.Entity;
    using Beltaro.Operacional.BM;
  
    public partial class ConsultaHistoricoMovProdutoDomainService : DomainService, IDataServiceContext
    {
        #region  Data Access
        /// <summary>
        /// IgnoreAttribute stops the domain service from exposing this helper as a client-callable
        /// operation. The query is passed by ref because each filter step replaces it with a new
        /// IQueryable built on the old one. Without ref, the caller would keep its unfiltered query
        /// and every condition read here would be lost.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemDataBusinessFilter(ref IQueryable<StkRomaneioItemData> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all work and leaves the query exactly as it came in. Entries for
            // other entity names are passed over by the Where below, so one list can hold
            // conditions for several entity types.
            if (entitySearchList.Count > 0) {
                // pos, oper and val are shared scratch variables for every loop below. Each loop
                // overwrites them before reading them, so nothing carries over from one condition
                // to the next.
                int pos;
                string oper;
                // val is never captured by a query lambda; each case copies it into its own typed
                // local first (see the comment on the first cast below).
                object val;
                // Every EntitySearch whose EntityName matches this entity contributes conditions,
                // and conditions from several matching entries all stack on the same query.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemData"))
                {
                     // The expressions are a flat sequence of Field, Operator and Value items.
                     // Example: [Field Ano, Operator >=, Value 2020, Field Ano, Operator <=, Value
                     // 2022] is found twice by this loop and adds two Where calls that together
                     // keep years 2020 through 2022.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "Ano" || e.Value.ToString() == "0")))
                    {
                       
                       // IndexOf returns the position of the first item equal to desc, and the
                       // operator and value tied to this field are expected right after it. In the
                       // example [Field Ano, Operator >=, Value 2020], pos is 0, the operator is
                       // at 1 and the value is at 2.
                       pos = item.Expressions.IndexOf(desc);
                       // Bounds guard. With Count 3 and pos 0, 0 + 2 < 3 holds. A Field sitting in
                       // one of the last two slots has no complete run after it and is skipped
                       // rather than causing an index out of range.
                       if(pos + 2 < item.Expressions.Count)
                       {
                        // The two following items must really be an Operator and then a Value. A
                        // Field followed by another Field, or by a Value with no Operator, adds no
                        // filter.
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          // The operator text is matched case-sensitively against fixed symbols in
                          // the switch below. For example, ">=" works, but a spaced or differently
                          // written form reaches no case.
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          // A value that IsNullOrEmpty reports as empty skips only this Field.
                          // continue moves to the next Ano field in this loop, so later conditions
                          // in the same entry are still applied.
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           // Only the six comparison symbols are handled here. Any other operator
                           // text, such as Like, matches no case and leaves the query unchanged
                           // for this condition.
                           switch(oper)
                            {
                            case "==":
                                // A fresh local is made per case because the lambda captures a
                                // variable, and the query runs later. If the lambda captured the
                                // shared val, every predicate would see whatever value the last
                                // loop stored. Unboxing to int? needs a boxed int or null; a boxed
                                // long or a string throws InvalidCastException.
                                var tmpAno1 = (int?)val;
                                // Where on an IQueryable only extends the expression tree. The row
                                // source is not read here, and this condition is ANDed with every
                                // filter already on the query.
                                query = query.Where(r => r.Ano == tmpAno1);
                                break;
                            case "!=":
                                var tmpAno2 = (int?)val;
                                query = query.Where(r => r.Ano != tmpAno2);
                                break;
                            case "<":
                                var tmpAno3 = (int?)val;
                                // Under lifted nullable comparison, a row whose Ano is null does
                                // not satisfy <, <=, > or >=. Such rows drop out of every ordering
                                // filter on this column.
                                query = query.Where(r => r.Ano < tmpAno3);
                                break;
                            case "<=":
                                var tmpAno4 = (int?)val;
                                query = query.Where(r => r.Ano <= tmpAno4);
                                break;
                            case ">":
                                var tmpAno5 = (int?)val;
                                query = query.Where(r => r.Ano > tmpAno5);
                                break;
                            case ">=":
                                var tmpAno6 = (int?)val;
                                query = query.Where(r => r.Ano >= tmpAno6);
                                break;
                            }
                        }
                       }
                    }
                     // The Dia loop repeats the same Field, Operator, Value scan for another int?
                     // column. For example, Dia >= 1 plus Dia <= 15 keeps the first half of a
                     // month, and each Field finds its own operator and value through IndexOf.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "Dia" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          // As with Ano, an empty value skips just this Dia condition. The loop
                          // continues with any further Dia fields, so one blank entry does not
                          // cancel the rest.
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // The Dia value must arrive as a boxed int or null. Any other
                                // boxed type fails at this unbox before the filter is added, and
                                // the exception leaves the method.
                                var tmpDia1 = (int?)val;
                                query = query.Where(r => r.Dia == tmpDia1);
                                break;
                            case "!=":
                                var tmpDia2 = (int?)val;
                                query = query.Where(r => r.Dia != tmpDia2);
                                break;
                            case "<":
                                var tmpDia3 = (int?)val;
                                query = query.Where(r => r.Dia < tmpDia3);
                                break;
                            case "<=":
                                var tmpDia4 = (int?)val;
                                query = query.Where(r => r.Dia <= tmpDia4);
                                break;
                            case ">":
                                var tmpDia5 = (int?)val;
                                query = query.Where(r => r.Dia > tmpDia5);
                                break;
                            case ">=":
                                var tmpDia6 = (int?)val;
                                query = query.Where(r => r.Dia >= tmpDia6);
                                break;
                            }
                        }
                       }
                    }
                     // IdItem is the only field here with a second accepted name: a
                     // table-qualified column name. A client can send either form and get the same
                     // filter.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "IdItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          // The switch below has no Like or Contains case for this numeric key, so
                          // those operators add nothing.
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // The cast unboxes to a non-nullable long, so the value must be
                                // boxed as exactly long. A boxed int throws InvalidCastException
                                // here, even though int converts implicitly to long in ordinary
                                // code.
                                var tmpIdItem1 = (long)val;
                                // Equality on the key narrows the query to at most the rows
                                // carrying that IdItem. The range cases below allow windows such
                                // as IdItem > 1000 combined with IdItem <= 2000.
                                query = query.Where(r => r.IdItem == tmpIdItem1);
                                break;
                            case "!=":
                                var tmpIdItem2 = (long)val;
                                query = query.Where(r => r.IdItem != tmpIdItem2);
                                break;
                            case "<":
                                var tmpIdItem3 = (long)val;
                                query = query.Where(r => r.IdItem < tmpIdItem3);
                                break;
                            case "<=":
                                var tmpIdItem4 = (long)val;
                                query = query.Where(r => r.IdItem <= tmpIdItem4);
                                break;
                            case ">":
                                var tmpIdItem5 = (long)val;
                                query = query.Where(r => r.IdItem > tmpIdItem5);
                                break;
                            case ">=":
                                var tmpIdItem6 = (long)val;
                                query = query.Where(r => r.IdItem >= tmpIdItem6);
                                break;
                            }
                        }
                       }
                    }
                     // Mes uses the same int? handling as Ano and Dia. Three separate loops over
                     // the same list mean a condition on Ano, Dia and Mes together gives three
                     // independent Where calls rather than one date comparison.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "Mes" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          // An empty Mes value is passed over. A range given with only one bound
                          // therefore becomes a one-sided filter, not an error.
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // A boxed int or null is required, as for the other int? fields.
                                // The copy into tmpMes1 fixes the value at this moment for the
                                // deferred query.
                                var tmpMes1 = (int?)val;
                                query = query.Where(r => r.Mes == tmpMes1);
                                break;
                            case "!=":
                                var tmpMes2 = (int?)val;
                                query = query.Where(r => r.Mes != tmpMes2);
                                break;
                            case "<":
                                var tmpMes3 = (int?)val;
                                query = query.Where(r => r.Mes < tmpMes3);
                                break;
                            case "<=":
                                var tmpMes4 = (int?)val;
                                query = query.Where(r => r.Mes <= tmpMes4);
                                break;
                            case ">":
                                var tmpMes5 = (int?)val;
                                query = query.Where(r => r.Mes > tmpMes5);
                                break;
                            case ">=":
                                var tmpMes6 = (int?)val;
                                query = query.Where(r => r.Mes >= tmpMes6);
                                break;
                            }
                        }
                       }
                    }
                     // QtdeEntrada is compared as a non-nullable decimal, unlike the nullable
                     // values further down. The scan, bounds check and empty-value skip work the
                     // same way as for the fields above.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "QtdeEntrada" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          // The same six comparison symbols are accepted. For quantities, a pair
                          // such as > 0 and <= 10 gives a closed-open range.
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // Unboxing to decimal requires a boxed decimal. A boxed int or
                                // double, as a numeric literal might arrive, throws
                                // InvalidCastException rather than converting.
                                var tmpQtdeEntrada1 = (decimal)val;
                                query = query.Where(r => r.QtdeEntrada == tmpQtdeEntrada1);
                                break;
                            case "!=":
                                var tmpQtdeEntrada2 = (decimal)val;
                                query = query.Where(r => r.QtdeEntrada != tmpQtdeEntrada2);
                                break;
                            case "<":
                                var tmpQtdeEntrada3 = (decimal)val;
                                query = query.Where(r => r.QtdeEntrada < tmpQtdeEntrada3);
                                break;
                            case "<=":
                                var tmpQtdeEntrada4 = (decimal)val;
                                query = query.Where(r => r.QtdeEntrada <= tmpQtdeEntrada4);
                                break;
                            case ">":
                                var tmpQtdeEntrada5 = (decimal)val;
                                query = query.Where(r => r.QtdeEntrada > tmpQtdeEntrada5);
                                break;
                            case ">=":
                                var tmpQtdeEntrada6 = (decimal)val;
                                query = query.Where(r => r.QtdeEntrada >= tmpQtdeEntrada6);
                                break;
                            }
                        }
                       }
                    }
                     // QtdeSaida mirrors QtdeEntrada with a non-nullable decimal. Filters on both
                     // quantities stack, so asking for QtdeEntrada > 0 and QtdeSaida > 0 keeps
                     // only rows with movement in both directions.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "QtdeSaida" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // As with QtdeEntrada, the value must be a boxed decimal for this
                                // unbox to succeed.
                                var tmpQtdeSaida1 = (decimal)val;
                                query = query.Where(r => r.QtdeSaida == tmpQtdeSaida1);
                                break;
                            case "!=":
                                var tmpQtdeSaida2 = (decimal)val;
                                query = query.Where(r => r.QtdeSaida != tmpQtdeSaida2);
                                break;
                            case "<":
                                var tmpQtdeSaida3 = (decimal)val;
                                query = query.Where(r => r.QtdeSaida < tmpQtdeSaida3);
                                break;
                            case "<=":
                                var tmpQtdeSaida4 = (decimal)val;
                                query = query.Where(r => r.QtdeSaida <= tmpQtdeSaida4);
                                break;
                            case ">":
                                var tmpQtdeSaida5 = (decimal)val;
                                query = query.Where(r => r.QtdeSaida > tmpQtdeSaida5);
                                break;
                            case ">=":
                                var tmpQtdeSaida6 = (decimal)val;
                                query = query.Where(r => r.QtdeSaida >= tmpQtdeSaida6);
                                break;
                            }
                        }
                       }
                    }
                     // ValorEntrada is filtered as a nullable decimal. The run must still have a
                     // non-empty value to reach the switch.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "ValorEntrada" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // Unboxing to decimal? accepts a boxed decimal or null, and any
                                // other boxed type throws. Rows with a null ValorEntrada never
                                // satisfy the ordering cases under lifted comparison.
                                var tmpValorEntrada1 = (decimal?)val;
                                query = query.Where(r => r.ValorEntrada == tmpValorEntrada1);
                                break;
                            case "!=":
                                var tmpValorEntrada2 = (decimal?)val;
                                query = query.Where(r => r.ValorEntrada != tmpValorEntrada2);
                                break;
                            case "<":
                                var tmpValorEntrada3 = (decimal?)val;
                                query = query.Where(r => r.ValorEntrada < tmpValorEntrada3);
                                break;
                            case "<=":
                                var tmpValorEntrada4 = (decimal?)val;
                                query = query.Where(r => r.ValorEntrada <= tmpValorEntrada4);
                                break;
                            case ">":
                                var tmpValorEntrada5 = (decimal?)val;
                                query = query.Where(r => r.ValorEntrada > tmpValorEntrada5);
                                break;
                            case ">=":
                                var tmpValorEntrada6 = (decimal?)val;
                                query = query.Where(r => r.ValorEntrada >= tmpValorEntrada6);
                                break;
                            }
                        }
                       }
                    }
                     // ValorSaida follows the same decimal? path as ValorEntrada. Conditions on
                     // both values stack, so a row must pass every one of them.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "ValorSaida" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // The copy into a per-case local holds this value for the deferred
                                // query. Later loops overwrite val, but they cannot change what
                                // this predicate compares against.
                                var tmpValorSaida1 = (decimal?)val;
                                query = query.Where(r => r.ValorSaida == tmpValorSaida1);
                                break;
                            case "!=":
                                var tmpValorSaida2 = (decimal?)val;
                                query = query.Where(r => r.ValorSaida != tmpValorSaida2);
                                break;
                            case "<":
                                var tmpValorSaida3 = (decimal?)val;
                                query = query.Where(r => r.ValorSaida < tmpValorSaida3);
                                break;
                            case "<=":
                                var tmpValorSaida4 = (decimal?)val;
                                query = query.Where(r => r.ValorSaida <= tmpValorSaida4);
                                break;
                            case ">":
                                var tmpValorSaida5 = (decimal?)val;
                                query = query.Where(r => r.ValorSaida > tmpValorSaida5);
                                break;
                            case ">=":
                                var tmpValorSaida6 = (decimal?)val;
                                query = query.Where(r => r.ValorSaida >= tmpValorSaida6);
                                break;
                            }
                        }
                       }
                    }
                     // The FiltroIdAtributo loops run in a fixed order that is not numeric: 05,
                     // 03, 04, 01, 02, 06. Because every Where is ANDed, this order does not
                     // change which rows match.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdAtributo05" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // Each attribute id is an int? and must be boxed as int. For
                                // example, FiltroIdAtributo05 == 7 keeps only rows whose attribute
                                // 05 holds 7.
                                var tmpFiltroIdAtributo051 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo05 == tmpFiltroIdAtributo051);
                                break;
                            case "!=":
                                var tmpFiltroIdAtributo052 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo05 != tmpFiltroIdAtributo052);
                                break;
                            case "<":
                                var tmpFiltroIdAtributo053 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo05 < tmpFiltroIdAtributo053);
                                break;
                            case "<=":
                                var tmpFiltroIdAtributo054 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo05 <= tmpFiltroIdAtributo054);
                                break;
                            case ">":
                                var tmpFiltroIdAtributo055 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo05 > tmpFiltroIdAtributo055);
                                break;
                            case ">=":
                                var tmpFiltroIdAtributo056 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo05 >= tmpFiltroIdAtributo056);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroIdAtributo03 repeats the int? pattern. Each loop rescans the whole
                     // expression list, so the cost grows with the number of fields times the list
                     // length.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdAtributo03" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // A boxed int is required here too. A null-or-empty value never
                                // reaches this line because of the check above.
                                var tmpFiltroIdAtributo031 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo03 == tmpFiltroIdAtributo031);
                                break;
                            case "!=":
                                var tmpFiltroIdAtributo032 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo03 != tmpFiltroIdAtributo032);
                                break;
                            case "<":
                                var tmpFiltroIdAtributo033 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo03 < tmpFiltroIdAtributo033);
                                break;
                            case "<=":
                                var tmpFiltroIdAtributo034 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo03 <= tmpFiltroIdAtributo034);
                                break;
                            case ">":
                                var tmpFiltroIdAtributo035 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo03 > tmpFiltroIdAtributo035);
                                break;
                            case ">=":
                                var tmpFiltroIdAtributo036 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo03 >= tmpFiltroIdAtributo036);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroIdAtributo04 follows the same scan. Sending the same field twice with
                     // == and two different numbers keeps no rows, since both conditions must
                     // hold.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdAtributo04" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                var tmpFiltroIdAtributo041 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo04 == tmpFiltroIdAtributo041);
                                break;
                            case "!=":
                                var tmpFiltroIdAtributo042 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo04 != tmpFiltroIdAtributo042);
                                break;
                            case "<":
                                var tmpFiltroIdAtributo043 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo04 < tmpFiltroIdAtributo043);
                                break;
                            case "<=":
                                var tmpFiltroIdAtributo044 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo04 <= tmpFiltroIdAtributo044);
                                break;
                            case ">":
                                var tmpFiltroIdAtributo045 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo04 > tmpFiltroIdAtributo045);
                                break;
                            case ">=":
                                var tmpFiltroIdAtributo046 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo04 >= tmpFiltroIdAtributo046);
                                break;
                            }
                        }
                       }
                    }
                     // The FiltroIdAtributo01 conditions are added after 05, 03 and 04. This is
                     // only the order the Where calls are built in, not a priority between
                     // filters.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdAtributo01" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                var tmpFiltroIdAtributo011 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo01 == tmpFiltroIdAtributo011);
                                break;
                            case "!=":
                                var tmpFiltroIdAtributo012 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo01 != tmpFiltroIdAtributo012);
                                break;
                            case "<":
                                var tmpFiltroIdAtributo013 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo01 < tmpFiltroIdAtributo013);
                                break;
                            case "<=":
                                var tmpFiltroIdAtributo014 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo01 <= tmpFiltroIdAtributo014);
                                break;
                            case ">":
                                var tmpFiltroIdAtributo015 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo01 > tmpFiltroIdAtributo015);
                                break;
                            case ">=":
                                var tmpFiltroIdAtributo016 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo01 >= tmpFiltroIdAtributo016);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroIdAtributo02 follows the same int? path. An operator outside the six
                     // symbols is dropped silently for it too.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdAtributo02" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                var tmpFiltroIdAtributo021 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo02 == tmpFiltroIdAtributo021);
                                break;
                            case "!=":
                                var tmpFiltroIdAtributo022 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo02 != tmpFiltroIdAtributo022);
                                break;
                            case "<":
                                var tmpFiltroIdAtributo023 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo02 < tmpFiltroIdAtributo023);
                                break;
                            case "<=":
                                var tmpFiltroIdAtributo024 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo02 <= tmpFiltroIdAtributo024);
                                break;
                            case ">":
                                var tmpFiltroIdAtributo025 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo02 > tmpFiltroIdAtributo025);
                                break;
                            case ">=":
                                var tmpFiltroIdAtributo026 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo02 >= tmpFiltroIdAtributo026);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroIdAtributo06 is the last attribute id handled. Attribute ids with no
                     // loop here are ignored even if sent under this entity name.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdAtributo06" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                var tmpFiltroIdAtributo061 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo06 == tmpFiltroIdAtributo061);
                                break;
                            case "!=":
                                var tmpFiltroIdAtributo062 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo06 != tmpFiltroIdAtributo062);
                                break;
                            case "<":
                                var tmpFiltroIdAtributo063 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo06 < tmpFiltroIdAtributo063);
                                break;
                            case "<=":
                                var tmpFiltroIdAtributo064 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo06 <= tmpFiltroIdAtributo064);
                                break;
                            case ">":
                                var tmpFiltroIdAtributo065 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo06 > tmpFiltroIdAtributo065);
                                break;
                            case ">=":
                                var tmpFiltroIdAtributo066 = (int?)val;
                                query = query.Where(r => r.FiltroIdAtributo06 >= tmpFiltroIdAtributo066);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroIdGpecon is treated like the attribute ids: an int? compared with the
                     // six symbols, where a null column fails the ordering cases.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdGpecon" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                var tmpFiltroIdGpecon1 = (int?)val;
                                query = query.Where(r => r.FiltroIdGpecon == tmpFiltroIdGpecon1);
                                break;
                            case "!=":
                                var tmpFiltroIdGpecon2 = (int?)val;
                                query = query.Where(r => r.FiltroIdGpecon != tmpFiltroIdGpecon2);
                                break;
                            case "<":
                                var tmpFiltroIdGpecon3 = (int?)val;
                                query = query.Where(r => r.FiltroIdGpecon < tmpFiltroIdGpecon3);
                                break;
                            case "<=":
                                var tmpFiltroIdGpecon4 = (int?)val;
                                query = query.Where(r => r.FiltroIdGpecon <= tmpFiltroIdGpecon4);
                                break;
                            case ">":
                                var tmpFiltroIdGpecon5 = (int?)val;
                                query = query.Where(r => r.FiltroIdGpecon > tmpFiltroIdGpecon5);
                                break;
                            case ">=":
                                var tmpFiltroIdGpecon6 = (int?)val;
                                query = query.Where(r => r.FiltroIdGpecon >= tmpFiltroIdGpecon6);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroIdLoja uses the same int? handling. A client limiting results to one
                     // id sends == with a boxed int.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdLoja" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // A boxed long here, as some serializers produce for whole
                                // numbers, would throw InvalidCastException instead of matching.
                                var tmpFiltroIdLoja1 = (int?)val;
                                query = query.Where(r => r.FiltroIdLoja == tmpFiltroIdLoja1);
                                break;
                            case "!=":
                                var tmpFiltroIdLoja2 = (int?)val;
                                query = query.Where(r => r.FiltroIdLoja != tmpFiltroIdLoja2);
                                break;
                            case "<":
                                var tmpFiltroIdLoja3 = (int?)val;
                                query = query.Where(r => r.FiltroIdLoja < tmpFiltroIdLoja3);
                                break;
                            case "<=":
                                var tmpFiltroIdLoja4 = (int?)val;
                                query = query.Where(r => r.FiltroIdLoja <= tmpFiltroIdLoja4);
                                break;
                            case ">":
                                var tmpFiltroIdLoja5 = (int?)val;
                                query = query.Where(r => r.FiltroIdLoja > tmpFiltroIdLoja5);
                                break;
                            case ">=":
                                var tmpFiltroIdLoja6 = (int?)val;
                                query = query.Where(r => r.FiltroIdLoja >= tmpFiltroIdLoja6);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroIdSku follows the int? pattern. Combined with the filters above, for
                     // example FiltroIdLoja == 3 and FiltroIdSku == 10, only rows meeting both
                     // remain.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdSku" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                var tmpFiltroIdSku1 = (int?)val;
                                query = query.Where(r => r.FiltroIdSku == tmpFiltroIdSku1);
                                break;
                            case "!=":
                                var tmpFiltroIdSku2 = (int?)val;
                                query = query.Where(r => r.FiltroIdSku != tmpFiltroIdSku2);
                                break;
                            case "<":
                                var tmpFiltroIdSku3 = (int?)val;
                                query = query.Where(r => r.FiltroIdSku < tmpFiltroIdSku3);
                                break;
                            case "<=":
                                var tmpFiltroIdSku4 = (int?)val;
                                query = query.Where(r => r.FiltroIdSku <= tmpFiltroIdSku4);
                                break;
                            case ">":
                                var tmpFiltroIdSku5 = (int?)val;
                                query = query.Where(r => r.FiltroIdSku > tmpFiltroIdSku5);
                                break;
                            case ">=":
                                var tmpFiltroIdSku6 = (int?)val;
                                query = query.Where(r => r.FiltroIdSku >= tmpFiltroIdSku6);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroIdOperacaoFinalidade is one more int? field with the same Field,
                     // Operator, Value lookup and the same empty-value skip.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroIdOperacaoFinalidade" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                var tmpFiltroIdOperacaoFinalidade1 = (int?)val;
                                query = query.Where(r => r.FiltroIdOperacaoFinalidade == tmpFiltroIdOperacaoFinalidade1);
                                break;
                            case "!=":
                                var tmpFiltroIdOperacaoFinalidade2 = (int?)val;
                                query = query.Where(r => r.FiltroIdOperacaoFinalidade != tmpFiltroIdOperacaoFinalidade2);
                                break;
                            case "<":
                                var tmpFiltroIdOperacaoFinalidade3 = (int?)val;
                                query = query.Where(r => r.FiltroIdOperacaoFinalidade < tmpFiltroIdOperacaoFinalidade3);
                                break;
                            case "<=":
                                var tmpFiltroIdOperacaoFinalidade4 = (int?)val;
                                query = query.Where(r => r.FiltroIdOperacaoFinalidade <= tmpFiltroIdOperacaoFinalidade4);
                                break;
                            case ">":
                                var tmpFiltroIdOperacaoFinalidade5 = (int?)val;
                                query = query.Where(r => r.FiltroIdOperacaoFinalidade > tmpFiltroIdOperacaoFinalidade5);
                                break;
                            case ">=":
                                var tmpFiltroIdOperacaoFinalidade6 = (int?)val;
                                query = query.Where(r => r.FiltroIdOperacaoFinalidade >= tmpFiltroIdOperacaoFinalidade6);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroNfNumero is a nullable long, so its values take a different unbox
                     // than the int? fields before it.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroNfNumero" || e.Value.ToString() == "0")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // Unboxing to long? accepts a boxed long or null. A boxed int
                                // throws InvalidCastException, so callers must send this number as
                                // long.
                                var tmpFiltroNfNumero1 = (long?)val;
                                query = query.Where(r => r.FiltroNfNumero == tmpFiltroNfNumero1);
                                break;
                            case "!=":
                                var tmpFiltroNfNumero2 = (long?)val;
                                query = query.Where(r => r.FiltroNfNumero != tmpFiltroNfNumero2);
                                break;
                            case "<":
                                var tmpFiltroNfNumero3 = (long?)val;
                                query = query.Where(r => r.FiltroNfNumero < tmpFiltroNfNumero3);
                                break;
                            case "<=":
                                var tmpFiltroNfNumero4 = (long?)val;
                                query = query.Where(r => r.FiltroNfNumero <= tmpFiltroNfNumero4);
                                break;
                            case ">":
                                var tmpFiltroNfNumero5 = (long?)val;
                                query = query.Where(r => r.FiltroNfNumero > tmpFiltroNfNumero5);
                                break;
                            case ">=":
                                var tmpFiltroNfNumero6 = (long?)val;
                                query = query.Where(r => r.FiltroNfNumero >= tmpFiltroNfNumero6);
                                break;
                            }
                        }
                       }
                    }
                     // FiltroNumeroDocumento is the only text field here. It alone accepts a Like
                     // operator and string-method operators in addition to == and !=.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroNumeroDocumento" || e.Value.ToString() == "''")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }

                          // Like has no case in the switch, so it is rewritten into Contains,
                          // EndsWith or StartsWith before the switch runs. val becomes the text
                          // with its percent signs removed.
                          if(oper == "Like"){
                                string likeValue = val.ToString();
                                // A value whose Left(1) and Right(1) are both "%" becomes a
                                // Contains test. Otherwise only the Left(1) check decides between
                                // EndsWith and StartsWith.
                                if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                {
                                    // Replace removes every "%", including any in the middle. For
                                    // example, "12%34%" takes the StartsWith branch and searches
                                    // for "1234".
                                    likeValue = likeValue.Replace("%", "");
                                    oper = "Contains";
                                }
                                else if (likeValue.Left(1) == "%")
                                {
                                    likeValue = likeValue.Replace("%", "");
                                    // A value with "%" only at its Left(1) position becomes
                                    // EndsWith on the remaining text.
                                    oper = "EndsWith";
                                }
                                else
                                {
                                    // Every other Like value falls here, including one with no "%"
                                    // at all. Such a value is tested with StartsWith, not as an
                                    // exact match.
                                    likeValue = likeValue.Replace("%", "");
                                    oper = "StartsWith";
                                }
                                // val now holds the stripped string and oper holds the method
                                // name, so the switch below handles a rewritten Like the same way
                                // as a directly sent Contains, StartsWith or EndsWith.
                                val = likeValue;
                            }
                           // Only ==, !=, Contains, StartsWith and EndsWith apply to this string,
                           // and ordering symbols add nothing. An operator sent directly as
                           // Contains skips the rewrite above, so any "%" in its value stays part
                           // of the searched text.
                           switch(oper)
                            {
                            case "==":
                                // The cast to string succeeds for a string or null and throws for
                                // any other boxed type. After the Like rewrite, val is always a
                                // string.
                                var tmpFiltroNumeroDocumento1 = (string)val;
                                query = query.Where(r => r.FiltroNumeroDocumento == tmpFiltroNumeroDocumento1);
                                break;
                            case "!=":
                                var tmpFiltroNumeroDocumento2 = (string)val;
                                query = query.Where(r => r.FiltroNumeroDocumento != tmpFiltroNumeroDocumento2);
                                break;
                            case "Contains":
                                var tmpFiltroNumeroDocumento7 = (string)val;
                                // Contains becomes part of the expression tree like the other
                                // predicates, so it is evaluated wherever the query is finally
                                // run, not inside this method.
                                query = query.Where(r => r.FiltroNumeroDocumento.Contains(tmpFiltroNumeroDocumento7));
                                break;
                            case "StartsWith":
                                var tmpFiltroNumeroDocumento8 = (string)val;
                                query = query.Where(r => r.FiltroNumeroDocumento.StartsWith(tmpFiltroNumeroDocumento8));
                                break;
                            case "EndsWith":
                                var tmpFiltroNumeroDocumento9 = (string)val;
                                query = query.Where(r => r.FiltroNumeroDocumento.EndsWith(tmpFiltroNumeroDocumento9));
                                break;
                            }
                        }
                       }
                    }
                     // FiltroTipoMovimento is compared as a non-nullable int. It is the last field
                     // scanned, so its Where is the last one added to the query.
                     foreach (var desc in item.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroTipoMovimento" || e.Value.ToString() == "1")))
                    {
                       
                       pos = item.Expressions.IndexOf(desc);
                       if(pos + 2 < item.Expressions.Count)
                       {
                        if (item.Expressions[pos+1].Name == "Operator" && item.Expressions[pos+2].Name == "Value")
                        {
                          oper = item.Expressions[pos+1].Value.ToString();
                          val = item.Expressions[pos+2].Value;
                          if(val.IsNullOrEmpty()){
                              continue;
                          }
                           switch(oper)
                            {
                            case "==":
                                // Unboxing to int needs a boxed int. A null never gets here
                                // because of the empty check, and a boxed long or string throws
                                // InvalidCastException.
                                var tmpFiltroTipoMovimento1 = (int)val;
                                // After this block the query holds every valid condition for this
                                // entity, and through the ref parameter the caller's variable now
                                // points to the fully filtered query.
                                query = query.Where(r => r.FiltroTipoMovimento == tmpFiltroTipoMovimento1);
                                break;
                            case "!=":
                                var tmpFiltroTipoMovimento2 = (int)val;
                                query = query.Where(r => r.FiltroTipoMovimento != tmpFiltroTipoMovimento2);
                                break;
                            case "<":
                                var tmpFiltroTipoMovimento3 = (int)val;
                                query = query.Where(r => r.FiltroTipoMovimento < tmpFiltroTipoMovimento3);
                                break;
                            case "<=":
                                var tmpFiltroTipoMovimento4 = (int)val;
                                query = query.Where(r => r.FiltroTipoMovimento <= tmpFiltroTipoMovimento4);
                                break;
                            case ">":
                                var tmpFiltroTipoMovimento5 = (int)val;
                                query = query.Where(r => r.FiltroTipoMovimento > tmpFiltroTipoMovimento5);
                                break;
                            case ">=":
                                var tmpFiltroTipoMovimento6 = (int)val;
                                query = query.Where(r => r.FiltroTipoMovimento >= tmpFiltroTipoMovimento6);
                                break;
                            }
                        }
                       }
                    }
                }
            }
        }
       #endregion
   }
}
