/*
 * Narrows a queryable set of VResumoVendas_Sku rows using a list of search criteria, inside a
 * domain service class declared as partial. SetVResumoVendas_SkuBusinessFilter takes each
 * EntitySearch aimed at VResumoVendas_Sku and scans its flat expression list for Field, Operator,
 * Value triples on IdCatalogo, Participacao and PrecoMedio. It appends one Where clause per usable
 * triple to the query passed by reference. The clauses stack as a logical AND. Nothing is executed
 * here: the query stays deferred until the caller enumerates it.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Web;
    using Beltaro.Business.Tools;
    
    
    /// <summary>
    /// Application layer.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Business Filters
        /// <summary>
        /// Ignore keeps this helper from being exposed as a client-callable domain operation. The
        /// caller keeps using the same query variable, so every Where added here narrows what it
        /// later runs. A null entitySearchList throws at the Count check. An empty list leaves the
        /// query untouched.
        /// </summary>
        [Ignore()]
        private void SetVResumoVendas_SkuBusinessFilter(ref System.Linq.IQueryable<VResumoVendas_Sku> query, List<EntitySearch> entitySearchList)
        {
            // With no criteria the query is returned as given, with no extra clauses.
            if ((entitySearchList.Count > 0))
            {
                // These temporaries are shared by the three field sections below and are
                // overwritten for each matched triple, so no value carries over between triples.
                int indexTemp;
                string opTemp;
                object valueTemp;
                // Searches addressed to other entity names are ignored, so one list can carry
                // criteria for several views. Each Field expression needs a non-null Value,
                // because ToString is called on it while matching.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => (e.EntityName == "VResumoVendas_Sku")))
                {
                    #region Field IdCatalogo Operator
                    // A criterion is encoded positionally as three consecutive expressions, for
                    // example [Field "IdCatalogo", Operator ">=", Value 5]. This loop finds the
                    // Field entry of each such triple.
                    foreach (EntitySearchExpression expressions in entitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "IdCatalogo") || (e.Value.ToString() == "null"))))
                    {
                        // The position of the Field entry is needed because its operator and value
                        // are read from the next two slots.
                        indexTemp = entitySearch.Expressions.IndexOf(expressions);
                        // Requires both following slots to exist. With five expressions and the
                        // Field at index 3, 3 + 2 = 5 is not less than 5, so the triple is
                        // incomplete and skipped rather than read out of range.
                        if (((indexTemp + 2) < entitySearch.Expressions.Count))
                        {
                            #region Field Operator Value
                            // The two slots must carry exactly these names in this order.
                            // Otherwise the Field entry is treated as not part of a triple and
                            // produces no clause.
                            if ((entitySearch.Expressions[(indexTemp + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(indexTemp + 2)].Name == "Value"))
                            {
                                opTemp = entitySearch.Expressions[(indexTemp + 1)].Value.ToString();
                                valueTemp = entitySearch.Expressions[(indexTemp + 2)].Value;
                                // When ObjectExtension reports the value as empty, continue moves
                                // on to the next Field entry, so that criterion drops out instead
                                // of becoming a comparison against null.
                                if (ObjectExtension.IsNullOrEmpty(valueTemp))
                                {
                                    continue;
                                }
                                
                                // Only these six operator strings are recognised. Any other
                                // operator matches no case and leaves the query unchanged, without
                                // an error.
                                switch (opTemp)
                                {
                                    case "==":
                                        // Unboxing to int? succeeds only when the value is a boxed
                                        // int. A boxed long, a decimal or a numeric string throws
                                        // InvalidCastException here. Each case copies the value
                                        // into its own local, which the lambda then captures.
                                        int? tmpIdCatalogo1 = (int?)valueTemp;
                                        // For the triple [Field "IdCatalogo", Operator ">=", Value
                                        // 5], the ">=" case runs instead, and the query becomes
                                        // query.Where(r => r.IdCatalogo >= 5), ANDed with any
                                        // earlier clauses.
                                        query = query.Where(r => (r.IdCatalogo == tmpIdCatalogo1));
                                        break;
                                    
                                    case "!=":
                                        int? tmpIdCatalogo2 = (int?)valueTemp;
                                        query = query.Where(r => (r.IdCatalogo != tmpIdCatalogo2));
                                        break;
                                    
                                    case "<":
                                        int? tmpIdCatalogo3 = (int?)valueTemp;
                                        query = query.Where(r => (r.IdCatalogo < tmpIdCatalogo3));
                                        break;
                                    
                                    case "<=":
                                        int? tmpIdCatalogo4 = (int?)valueTemp;
                                        query = query.Where(r => (r.IdCatalogo <= tmpIdCatalogo4));
                                        break;
                                    
                                    case ">":
                                        int? tmpIdCatalogo5 = (int?)valueTemp;
                                        query = query.Where(r => (r.IdCatalogo > tmpIdCatalogo5));
                                        break;
                                    
                                    case ">=":
                                        int? tmpIdCatalogo6 = (int?)valueTemp;
                                        query = query.Where(r => (r.IdCatalogo >= tmpIdCatalogo6));
                                        break;
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                    #region Field Participacao Operator
                    // Participacao criteria use the same triple layout and bounds checks as
                    // IdCatalogo, applied to the query already narrowed by the IdCatalogo section.
                    foreach (EntitySearchExpression expressions in entitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "Participacao") || (e.Value.ToString() == "0"))))
                    {
                        indexTemp = entitySearch.Expressions.IndexOf(expressions);
                        if (((indexTemp + 2) < entitySearch.Expressions.Count))
                        {
                            #region Field Operator Value
                            if ((entitySearch.Expressions[(indexTemp + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(indexTemp + 2)].Name == "Value"))
                            {
                                opTemp = entitySearch.Expressions[(indexTemp + 1)].Value.ToString();
                                valueTemp = entitySearch.Expressions[(indexTemp + 2)].Value;
                                // As above, an empty value drops only this criterion. The rest of
                                // the list is still processed.
                                if (ObjectExtension.IsNullOrEmpty(valueTemp))
                                {
                                    continue;
                                }
                                
                                switch (opTemp)
                                {
                                    case "==":
                                        // The value must be a boxed decimal. A boxed double or int
                                        // does not unbox to decimal? and throws
                                        // InvalidCastException.
                                        decimal? tmpParticipacao1 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.Participacao == tmpParticipacao1));
                                        break;
                                    
                                    case "!=":
                                        decimal? tmpParticipacao2 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.Participacao != tmpParticipacao2));
                                        break;
                                    
                                    case "<":
                                        decimal? tmpParticipacao3 = (decimal?)valueTemp;
                                        // With Value 0.25m and "<", only rows whose Participacao
                                        // is below 0.25 remain.
                                        query = query.Where(r => (r.Participacao < tmpParticipacao3));
                                        break;
                                    
                                    case "<=":
                                        decimal? tmpParticipacao4 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.Participacao <= tmpParticipacao4));
                                        break;
                                    
                                    case ">":
                                        decimal? tmpParticipacao5 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.Participacao > tmpParticipacao5));
                                        break;
                                    
                                    case ">=":
                                        decimal? tmpParticipacao6 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.Participacao >= tmpParticipacao6));
                                        break;
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                    #region Field PrecoMedio Operator
                    // PrecoMedio is handled last, with the same triple rules. Two PrecoMedio
                    // triples, such as ">=" 10 and "<" 50, together keep only rows whose price
                    // falls in that range.
                    foreach (EntitySearchExpression expressions in entitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "PrecoMedio") || (e.Value.ToString() == "0"))))
                    {
                        indexTemp = entitySearch.Expressions.IndexOf(expressions);
                        if (((indexTemp + 2) < entitySearch.Expressions.Count))
                        {
                            #region Field Operator Value
                            if ((entitySearch.Expressions[(indexTemp + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(indexTemp + 2)].Name == "Value"))
                            {
                                opTemp = entitySearch.Expressions[(indexTemp + 1)].Value.ToString();
                                valueTemp = entitySearch.Expressions[(indexTemp + 2)].Value;
                                if (ObjectExtension.IsNullOrEmpty(valueTemp))
                                {
                                    continue;
                                }
                                
                                switch (opTemp)
                                {
                                    case "==":
                                        // This also requires a boxed decimal, so a client sending
                                        // a double for a price makes the whole filter call fail
                                        // rather than skipping the criterion.
                                        decimal? tmpPrecoMedio1 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.PrecoMedio == tmpPrecoMedio1));
                                        break;
                                    
                                    case "!=":
                                        decimal? tmpPrecoMedio2 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.PrecoMedio != tmpPrecoMedio2));
                                        break;
                                    
                                    case "<":
                                        decimal? tmpPrecoMedio3 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.PrecoMedio < tmpPrecoMedio3));
                                        break;
                                    
                                    case "<=":
                                        decimal? tmpPrecoMedio4 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.PrecoMedio <= tmpPrecoMedio4));
                                        break;
                                    
                                    case ">":
                                        decimal? tmpPrecoMedio5 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.PrecoMedio > tmpPrecoMedio5));
                                        break;
                                    
                                    case ">=":
                                        // The switch ends without a default, so an unrecognised
                                        // operator here also adds no clause and the loop continues
                                        // with the next Field entry.
                                        decimal? tmpPrecoMedio6 = (decimal?)valueTemp;
                                        query = query.Where(r => (r.PrecoMedio >= tmpPrecoMedio6));
                                        break;
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                }
            }
        }
        #endregion
    }
}
