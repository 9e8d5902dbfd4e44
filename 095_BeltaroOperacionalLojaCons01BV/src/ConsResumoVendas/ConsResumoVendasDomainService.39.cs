/*
 * Narrows a query over VResumoVendas_Atributo01 rows using search criteria sent with a client
 * request, inside a domain service exposed to clients. The method reads each EntitySearch aimed at
 * that entity, finds Field/Operator/Value triples in its flat expression list, and appends one
 * Where clause per usable triple to the query passed by reference. Because the clauses are
 * chained, all criteria combine with AND. Only IdCatalogo (compared as int?) and Participacao
 * (compared as decimal?) can be filtered here; other fields and unrecognised operators leave the
 * query unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {


/// <summary>
/// Rewrites the caller's query variable in place; an empty search list returns it untouched.
/// </summary>
[IgnoreAttribute()]
        private void SetVResumoVendas_Atributo01BusinessFilter(ref IQueryable<ConsResumoVendas.VResumoVendas_Atributo01> query, System.Collections.Generic.List<EntitySearch> entitySearchList) {
            if (entitySearchList.Count > 0)
            {
                
                int fieldIndex;
                string operatorValue;
                object searchValue;

                // Criteria for other entities are skipped, and if several searches name this
                // entity, every one of them adds its clauses to the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Atributo01"))
                {
                    // A triple is recognised by a "Field" entry whose value prints as "IdCatalogo"
                    // or "null"; the operator and value are expected in the two entries right
                    // after it.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // The position of the field entry locates its operator and value, which
                        // must sit directly after it in the list.
                        fieldIndex = entitySearch.Expressions.IndexOf(field);
                        // Guards both lookups: with Expressions [Field, Operator, Value],
                        // fieldIndex is 0 and 0 + 2 < 3 passes, while a list cut off after
                        // Operator has Count 2 and is skipped.
                        if (fieldIndex + 2 < entitySearch.Expressions.Count)
                        {

                            // If the next two entries are not named Operator and Value in that
                            // order, the triple is ignored rather than misread.
                            if (entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
                            {
                            
                                operatorValue = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[fieldIndex + 2].Value;
                            
                                // An empty value means the user set no bound, so the loop moves on
                                // to the next matched field without adding a clause.
                                if (searchValue.IsNullOrEmpty()) {
                                    continue;
                                }

                                // Any operator string not listed below falls through the switch
                                // and adds nothing.
                                switch (operatorValue)
                                {
                                    case "==":

                                                    int? tmpIdCatalogo1 = default(int?);
                                                    // The unboxing cast needs searchValue to be a boxed
                                                    // int or null; a boxed long or a string throws
                                                    // InvalidCastException here.
                                                    tmpIdCatalogo1 = (int?)searchValue;
                                                    // The lambda captures this case's own local, and
                                                    // execution of the query is deferred, so the bound
                                                    // is read when the query finally runs.
                                                    query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                        
                                        break;
                                    case "!=":

                                                    int? tmpIdCatalogo2 = default(int?);
                                                    tmpIdCatalogo2 = (int?)searchValue;
                                                    query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                        
                                        break;
                                    case "<":

                                                    int? tmpIdCatalogo3 = default(int?);
                                                    tmpIdCatalogo3 = (int?)searchValue;
                                                    query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                        
                                        break;
                                    case "<=":

                                                    int? tmpIdCatalogo4 = default(int?);
                                                    tmpIdCatalogo4 = (int?)searchValue;
                                                    query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                        
                                        break;
                                    case ">":

                                                    int? tmpIdCatalogo5 = default(int?);
                                                    tmpIdCatalogo5 = (int?)searchValue;
                                                    query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                        
                                        break;
                                    case ">=":

                                                    int? tmpIdCatalogo6 = default(int?);
                                                    tmpIdCatalogo6 = (int?)searchValue;
                                                    query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                        
                                        break;
                                }

                            }

                        }
                    }
                    
                    // Same triple scan for Participacao, recognised by a field value printing as
                    // "Participacao" or "0"; any IdCatalogo clauses added above stay in place.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = entitySearch.Expressions.IndexOf(field);
                        if (fieldIndex + 2 < entitySearch.Expressions.Count)
                        {

                            if (entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
                            {
                            
                                operatorValue = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[fieldIndex + 2].Value;
                            
                                // As above, an empty value skips this triple and leaves the query
                                // as it was.
                                if (searchValue.IsNullOrEmpty()) {
                                    continue;
                                }

                                switch (operatorValue)
                                {
                                    case "==":
                                        decimal? tmpParticipacao1 = default(decimal?);
                                        // Unboxing to decimal? needs a boxed decimal or null; a
                                        // boxed double or int throws InvalidCastException.
                                        tmpParticipacao1 = (decimal?)searchValue;
                                        // Each case builds its own clause; e.g. operator ">=" with
                                        // value 0.25m adds Participacao >= 0.25 on top of any
                                        // earlier filters.
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case "!=":
                                        decimal? tmpParticipacao2 = default(decimal?);
                                        tmpParticipacao2 = (decimal?)searchValue;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case "<":
                                        decimal? tmpParticipacao3 = default(decimal?);
                                        tmpParticipacao3 = (decimal?)searchValue;
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case "<=":
                                        decimal? tmpParticipacao4 = default(decimal?);
                                        tmpParticipacao4 = (decimal?)searchValue;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case ">":
                                        decimal? tmpParticipacao5 = default(decimal?);
                                        tmpParticipacao5 = (decimal?)searchValue;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case ">=":
                                        decimal? tmpParticipacao6 = default(decimal?);
                                        tmpParticipacao6 = (decimal?)searchValue;
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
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
