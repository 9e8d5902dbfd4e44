/*
 * Narrows a query of VResumoVendas_KitSku rows using search criteria sent as flat lists of Field,
 * Operator and Value expressions. The private filter method walks every search entry aimed at this
 * entity. For each Field expression naming IdCatalogo, Participacao or PrecoMedio, it reads the
 * operator and value from the two slots that follow and appends a matching Where clause. The
 * clauses pile up on the caller's query through the ref parameter, so every criterion found is
 * combined with AND. Nothing runs until the caller enumerates the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps RIA Services from exposing this helper as a domain operation. It
        /// is called from inside the service, and the query passed by ref is rebuilt in place, so
        /// the caller's variable ends up holding the filtered query.
        /// </summary>
        [IgnoreAttribute()]
        private void SetVResumoVendas_KitSkuBusinessFilter(ref IQueryable<VResumoVendas_KitSku> query, List<EntitySearch> entitySearchList)
        {
            // Apply filters
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by all the field loops and are overwritten for
                // each matched expression. They are never captured by the Where lambdas.
                int index;
                string expressionOperator;
                object expressionValue;
                // Entries for other entities are ignored. Several matching entries simply add more
                // AND clauses to the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_KitSku"))
                {
                    // IdCatalogo Search
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // get expression operator
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // A Field at index i needs slots i+1 and i+2. With 3 expressions and the
                        // Field at 0, 0+2<3 holds; a Field at index 1 is skipped because 1+2<3
                        // fails.
                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            // The triple is used only when the next two expressions are exactly
                            // Operator then Value. Any other order is passed over without error.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // The operator is compared as text, so it must equal one of the
                                // strings in the switch below. This IdCatalogo loop also accepts a
                                // Field whose value is the text null.
                                expressionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                // For example, Field IdCatalogo, Operator ">=", Value 5 yields
                                // query.Where(r => r.IdCatalogo >= 5). A value that IsNullOrEmpty
                                // reports as empty skips the triple and leaves the query
                                // unchanged.
                                expressionValue = entitySearch.Expressions[index + 2].Value;

                                // No value
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                // apply query filter
                                switch (expressionOperator)
                                {
                                    // An operator text outside these six cases falls through the
                                    // switch and adds no filter.
                                    case "==":
                                        // Unboxing to int? succeeds only if the Value holds a
                                        // boxed int or null. A boxed long, decimal or string
                                        // throws InvalidCastException here.
                                        int? tmpIdCatalogo1 = (int?)expressionValue;
                                        // A typed copy is captured instead of expressionValue
                                        // because the query is deferred. Capturing the shared
                                        // variable would let later iterations change the value
                                        // this clause compares against when it finally runs.
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                        break;
                                    case "!=":
                                        int? tmpIdCatalogo2 = (int?)expressionValue;
                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                        break;
                                    case "<":
                                        int? tmpIdCatalogo3 = (int?)expressionValue;
                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                        break;
                                    case "<=":
                                        int? tmpIdCatalogo4 = (int?)expressionValue;
                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                        break;
                                    case ">":
                                        int? tmpIdCatalogo5 = (int?)expressionValue;
                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                        break;
                                    case ">=":
                                        int? tmpIdCatalogo6 = (int?)expressionValue;
                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                        break;
                                }
                            }
                        }
                    }

                    // Participacao Search
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        // get expression operator
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // This uses the same triple layout as the IdCatalogo loop. The selecting
                        // Where also matches a Field whose value is the text 0, which both this
                        // loop and the PrecoMedio loop pick up, so such a triple filters both
                        // columns with the same operator and value.
                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[index + 2].Value;

                                // No value
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                // apply query filter
                                switch (expressionOperator)
                                {
                                    case "==":
                                        // Here the Value must be a boxed decimal or null. A boxed
                                        // double or int makes this unboxing throw, even though the
                                        // number would fit in a decimal.
                                        decimal? tmpParticipacao1 = (decimal?)expressionValue;
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case "!=":
                                        decimal? tmpParticipacao2 = (decimal?)expressionValue;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case "<":
                                        decimal? tmpParticipacao3 = (decimal?)expressionValue;
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case "<=":
                                        decimal? tmpParticipacao4 = (decimal?)expressionValue;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case ">":
                                        decimal? tmpParticipacao5 = (decimal?)expressionValue;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case ">=":
                                        decimal? tmpParticipacao6 = (decimal?)expressionValue;
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                }
                            }
                        }
                    }

                    // PrecoMedio Search
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0")))
                    {
                        // get expression operator
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // As in the Participacao loop, a triple whose Field value is the text 0
                        // also lands here.
                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                // If no triple reaches this point for any of the three fields, the
                                // caller's query comes back exactly as it was passed in.
                                expressionValue = entitySearch.Expressions[index + 2].Value;

                                // No value
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                // apply query filter
                                switch (expressionOperator)
                                {
                                    // Each case unboxes the Value to decimal? and adds one
                                    // comparison. For example, a Value of 12.5 with "<" keeps only
                                    // rows whose PrecoMedio is below 12.5.
                                    case "==":
                                        decimal? tmpPrecoMedio1 = (decimal?)expressionValue;
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;
                                    case "!=":
                                        decimal? tmpPrecoMedio2 = (decimal?)expressionValue;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;
                                    case "<":
                                        decimal? tmpPrecoMedio3 = (decimal?)expressionValue;
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;
                                    case "<=":
                                        decimal? tmpPrecoMedio4 = (decimal?)expressionValue;
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;
                                    case ">":
                                        decimal? tmpPrecoMedio5 = (decimal?)expressionValue;
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;
                                    // Since this is the last field handled, the clauses added
                                    // across all three loops together form the final filter,
                                    // applied in the order the triples were found.
                                    case ">=":
                                        decimal? tmpPrecoMedio6 = (decimal?)expressionValue;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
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
