/*
 * Narrows a query of FinPagarAnalitico rows using search criteria sent as flat expression lists,
 * where each criterion is a Field entry followed by an Operator entry and then a Value entry. Only
 * EntitySearch entries named "FinPagarAnalitico" are read, and only three integer columns can be
 * filtered: IdTituloPagar, IdChequePagar and IdAvisoCredito. Every accepted criterion adds another
 * Where to the query, so all of them must hold together. The caller's query variable is replaced
 * through a ref parameter, and nothing runs against the database here because the Where calls only
 * compose the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Financeiro.View.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
    public partial class DashboardContaPagarDomainService : DomainService , IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute from RIA Services keeps this helper from being exposed as a domain
        /// operation, so only code inside the service can call it. A null entitySearchList throws
        /// at the Count check, and an empty list leaves the query unchanged.
        /// </summary>
        [Ignore]
        private void SetFinPagarAnaliticoBusinessFilter(ref IQueryable<FinPagarAnalitico> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
             {
                 // Several search entries for the same entity are allowed, and each one adds its
                 // filters to the same query.
                 foreach (var cur in entitySearchList.Where(e => e.EntityName == "FinPagarAnalitico"))
                 {
                     // A Field entry whose value is the text "0" also matches here and in the two
                     // loops below, so its Operator and Value triple is applied to all three id
                     // columns.
                     foreach (var item in cur.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTituloPagar" || e.Value.ToString() == "0")))
                     {
                         // The Field entry's position is needed because its operator and value are
                         // read from the next two slots of the same list.
                         var index = cur.Expressions.IndexOf(item);
                          // This bounds check keeps the two look-ahead reads inside the list. For
                          // example, a Field at index 3 in a list of 5 entries gives 5 < 5, which
                          // is false, so that incomplete triple is skipped.
                          if (index + 2 < cur.Expressions.Count)
                          {
                              // The entries must appear in the exact order Field, Operator, Value,
                              // or the criterion is ignored.
                              if (cur.Expressions[index + 1].Name == "Operator" && cur.Expressions[index + 2].Name == "Value")
                              {
                                  var xOperator = cur.Expressions[index + 1].Value.ToString();
                                  var value = cur.Expressions[index + 2].Value;
                                  // A null or empty value, as judged by IsNullOrEmpty, skips only
                                  // this criterion and moves on to the next Field entry.
                                  if (value.IsNullOrEmpty()) continue;
                                  
                                  // Only the six comparison symbols below are recognised, and any
                                  // other operator text adds no filter without reporting an error.
                                  switch (xOperator)
                                  {
                                      case "==":
                                          {
                                              // The cast to int must succeed for the value's
                                              // runtime type, or the whole method throws. Copying
                                              // the value into a local scoped to this case gives
                                              // the lambda a fixed value to capture. For example,
                                              // Field IdTituloPagar, Operator "==" and Value 42
                                              // add r.IdTituloPagar == 42.
                                              int tmpIdTituloPagar1 = (int)value;
                                              // Reassigning query stacks this Where on top of the
                                              // earlier ones, so two criteria such as ">= 10" and
                                              // "< 20" keep only ids from 10 through 19.
                                              query = query.Where(r => r.IdTituloPagar == tmpIdTituloPagar1);
                                              break;
                                          }
                                      case "!=":
                                          {
                                              int tmpIdTituloPagar2 = (int)value;
                                              query = query.Where(r => r.IdTituloPagar != tmpIdTituloPagar2);
                                              break;
                                          }
                                      case "<":
                                          {
                                              int tmpIdTituloPagar3 = (int)value;
                                              query = query.Where(r => r.IdTituloPagar < tmpIdTituloPagar3);
                                              break;
                                          }
                                      case "<=":
                                          {
                                              int tmpIdTituloPagar4 = (int)value;
                                              query = query.Where(r => r.IdTituloPagar <= tmpIdTituloPagar4);
                                              break;
                                          }
                                      case ">":
                                          {
                                              int tmpIdTituloPagar5 = (int)value;
                                              query = query.Where(r => r.IdTituloPagar > tmpIdTituloPagar5);
                                              break;
                                          }
                                      case ">=":
                                          {
                                              int tmpIdTituloPagar6 = (int)value;
                                              query = query.Where(r => r.IdTituloPagar >= tmpIdTituloPagar6);
                                              break;
                                          }
                                  }
                              }
                          }
                     }                    
                     // The same Field, Operator and Value parsing is applied here to the
                     // IdChequePagar column, and these filters are added after any IdTituloPagar
                     // filters on the same query.
                     foreach (var item in cur.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdChequePagar" || e.Value.ToString() == "0")))
                     {
                         var index = cur.Expressions.IndexOf(item);
                         if (index + 2 < cur.Expressions.Count)
                         {
                             if (cur.Expressions[index + 1].Name == "Operator" && cur.Expressions[index + 2].Name == "Value")
                             {
                                 var xOperator = cur.Expressions[index + 1].Value.ToString();
                                 var value = cur.Expressions[index + 2].Value;
                                 // As for the first column, an empty value skips only this
                                 // criterion.
                                 if (value.IsNullOrEmpty()) continue;

                                 switch (xOperator)
                                 {
                                     case "==":
                                         {
                                             // The value must cast to int, or the method throws.
                                             // Each case keeps its own captured local so it
                                             // compares against a fixed number.
                                             int tmpIdChequePagar1 = (int)value;
                                             query = query.Where(r => r.IdChequePagar == tmpIdChequePagar1);
                                             break;
                                         }
                                     case "!=":
                                         {
                                             int tmpIdChequePagar2 = (int)value;
                                             query = query.Where(r => r.IdChequePagar != tmpIdChequePagar2);
                                             break;
                                         }
                                     case "<":
                                         {
                                             int tmpIdChequePagar3 = (int)value;
                                             query = query.Where(r => r.IdChequePagar < tmpIdChequePagar3);
                                             break;
                                         }
                                     case "<=":
                                         {
                                             int tmpIdChequePagar4 = (int)value;
                                             query = query.Where(r => r.IdChequePagar <= tmpIdChequePagar4);
                                             break;
                                         }
                                     case ">":
                                         {
                                             int tmpIdChequePagar5 = (int)value;
                                             query = query.Where(r => r.IdChequePagar > tmpIdChequePagar5);
                                             break;
                                         }
                                     case ">=":
                                         {
                                             int tmpIdChequePagar6 = (int)value;
                                             query = query.Where(r => r.IdChequePagar >= tmpIdChequePagar6);
                                             break;
                                         }
                                 }
                             }
                         }
                     }
                     // The same parsing is applied here to the IdAvisoCredito column, and these
                     // are the last filters added for this search entry.
                     foreach (var item in cur.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAvisoCredito" || e.Value.ToString() == "0")))
                     {
                         var index = cur.Expressions.IndexOf(item);
                         if (index + 2 < cur.Expressions.Count)
                         {
                             if (cur.Expressions[index + 1].Name == "Operator" && cur.Expressions[index + 2].Name == "Value")
                             {
                                 var xOperator = cur.Expressions[index + 1].Value.ToString();
                                 var value = cur.Expressions[index + 2].Value;
                                 // An empty value skips only this criterion.
                                 if (value.IsNullOrEmpty()) continue;

                                 switch (xOperator)
                                 {
                                     case "==":
                                         {
                                             // Copying the value into a local before the Where
                                             // call gives the lambda a fixed value to capture, and
                                             // the int cast throws if the value cannot be
                                             // converted.
                                             int tmpIdAvisoCredito1 = (int)value;
                                             query = query.Where(r => r.IdAvisoCredito == tmpIdAvisoCredito1);
                                             break;
                                         }
                                     case "!=":
                                         {
                                             int tmpIdAvisoCredito2 = (int)value;
                                             query = query.Where(r => r.IdAvisoCredito != tmpIdAvisoCredito2);
                                             break;
                                         }
                                     case "<":
                                         {
                                             int tmpIdAvisoCredito3 = (int)value;
                                             query = query.Where(r => r.IdAvisoCredito < tmpIdAvisoCredito3);
                                             break;
                                         }
                                     case "<=":
                                         {
                                             int tmpIdAvisoCredito4 = (int)value;
                                             query = query.Where(r => r.IdAvisoCredito <= tmpIdAvisoCredito4);
                                             break;
                                         }
                                     case ">":
                                         {
                                             int tmpIdAvisoCredito5 = (int)value;
                                             query = query.Where(r => r.IdAvisoCredito > tmpIdAvisoCredito5);
                                             break;
                                         }
                                     case ">=":
                                         {
                                             int tmpIdAvisoCredito6 = (int)value;
                                             // After the last criterion, the caller receives the
                                             // fully narrowed query through the ref parameter, and
                                             // it executes only when the caller enumerates it.
                                             query = query.Where(r => r.IdAvisoCredito >= tmpIdAvisoCredito6);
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
