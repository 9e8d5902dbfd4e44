/*
 * Narrows a query of WLjvMetaComparaLojaVendedor rows using the PercAtingimentoReceita criteria
 * found in a list of search descriptions. Each description for that entity is a flat sequence of
 * expressions. The filter reads them as Field, Operator, Value triples, and each complete triple
 * adds one more Where clause to the query passed by reference. Because the clauses stack on the
 * same query, several criteria combine so that a row must satisfy all of them.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Business.Tools;
    
    
    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marks this private helper so the domain service does not expose it as a domain
        /// operation.
        /// </summary>
        [IgnoreAttribute()]
        private void SetWLjvMetaComparaLojaVendedorBusinessFilter(ref IQueryable<WLjvMetaComparaLojaVendedor> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as it came in.
            if (entitySearchList.Count > 0)
            {
                // Only descriptions naming this entity are read here.
                var lstEntitySearch = entitySearchList.Where(e => e.EntityName == "WLjvMetaComparaLojaVendedor");
                foreach(var entitySearch in lstEntitySearch)
                {                   
                    // A field matches either by its property name or by the SQL-style expression
                    // that computes the percentage, so either spelling of the criterion reaches
                    // the same filter.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PercAtingimentoReceita" || e.Value.ToString() == "(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)")))
                    {
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);
                        // The operator and value must directly follow the field, so a field in one
                        // of the last two positions is ignored. With five expressions, a field at
                        // index 2 is read because 4 < 5, but a field at index 3 is not, because 5
                        // is not less than 5.
                        if (indexOfExpression+2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfExpression+1].Name == "Operator" && entitySearch.Expressions[indexOfExpression+2].Name == "Value")
                            {
                                var operatorFilter = entitySearch.Expressions[indexOfExpression+1].Value.ToString();
                                var valueFilter = entitySearch.Expressions[indexOfExpression+2].Value;

                                // A value that IsNullOrEmpty reports as empty adds no clause, and
                                // the loop moves on to the next matching field.
                                if (valueFilter.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                var ds = new ds();

                                // Each of the six operators maps to the same comparison on
                                // PercAtingimentoReceita, and any other operator falls through the
                                // switch without changing the query. For example, the triple
                                // Field, ">=", 80 keeps only rows whose percentage is at least 80.
                                switch (operatorFilter)
                                {
                                    case "==":
                                        ds.tmpPercAtingimentoReceita1 = (decimal?)valueFilter;
                                        query = query.Where(r => r.PercAtingimentoReceita == ds.tmpPercAtingimentoReceita1);
                                        break;
                                    case "!=":
                                        ds.tmpPercAtingimentoReceita2 = (decimal?)valueFilter;
                                        query = query.Where(r => r.PercAtingimentoReceita != ds.tmpPercAtingimentoReceita2);
                                        break;
                                    case "<":
                                        ds.tmpPercAtingimentoReceita3 = (decimal?)valueFilter;
                                        query = query.Where(r => r.PercAtingimentoReceita < ds.tmpPercAtingimentoReceita3);
                                        break;
                                    case "<=":
                                        ds.tmpPercAtingimentoReceita4 = (decimal?)valueFilter;
                                        query = query.Where(r => r.PercAtingimentoReceita <= ds.tmpPercAtingimentoReceita4);
                                        break;
                                    case ">":
                                        ds.tmpPercAtingimentoReceita5 = (decimal?)valueFilter;
                                        query = query.Where(r => r.PercAtingimentoReceita > ds.tmpPercAtingimentoReceita5);
                                        break;
                                    case ">=":
                                        ds.tmpPercAtingimentoReceita6 = (decimal?)valueFilter;
                                        query = query.Where(r => r.PercAtingimentoReceita >= ds.tmpPercAtingimentoReceita6);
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
