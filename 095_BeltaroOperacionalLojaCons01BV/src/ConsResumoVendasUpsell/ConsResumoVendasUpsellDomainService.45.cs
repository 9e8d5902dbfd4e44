/*
 * Narrows a queryable of VResumoVendas_Kit rows on the server using search criteria sent as flat
 * lists of name and value expressions. Each EntitySearch for that entity is scanned three times,
 * once each for IdCatalogo, Participacao and PrecoMedio, looking for a Field entry followed
 * directly by an Operator entry and then a Value entry. Each such triple with a known operator and
 * a non-empty value appends one Where clause to the query passed in by reference, so all triples
 * combine with AND. Nothing runs here: the clauses stay deferred until the caller enumerates the
 * query.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    
    
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// IgnoreAttribute keeps this method out of the exposed domain operations, so only server
        /// code calls it. The query is a ref parameter because Where returns a new IQueryable
        /// rather than changing the old one; each clause is assigned back so the caller receives
        /// the narrowed query.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetVResumoVendas_KitBusinessFilter(ref System.Linq.IQueryable<VResumoVendas_Kit> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList) {
            // An empty list leaves the query untouched; a null list would throw on Count.
            if ((entitySearchList.Count > 0)) {
                // Scratch variables shared by all three field passes; each pass overwrites them
                // before reading them.
                int i;
                string operatorValue;
                object newValue;
                // FIltro de IdCatalogo
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where((e) => e.EntityName == "VResumoVendas_Kit")) {
                    // Looks at Field entries whose value matches the texts in this condition,
                    // IdCatalogo among them; the operator and the comparison value must follow in
                    // that order.
                    foreach (Beltaro.Tools.EntitySearchExpression field in entitySearch.Expressions.Where((e) => ((e.Name == "Field") 
                                    && ((e.Value.ToString() == "IdCatalogo") || (e.Value.ToString() == "null"))))) {
                        // The field's position locates the two entries that belong to it.
                        i = entitySearch.Expressions.IndexOf(field);
                        // Guards the reads at i + 1 and i + 2. With five expressions, a field at
                        // index 2 passes (4 < 5), while one at index 3 is skipped because its
                        // Value slot would be past the end.
                        if ((i + 2) < entitySearch.Expressions.Count) {
                            // Both neighbours must carry the expected names, so a Field not
                            // followed by Operator and then Value adds no filter.
                            if ((entitySearch.Expressions[(i + 1)].Name == "Operator") 
                                        && (entitySearch.Expressions[(i + 2)].Name == "Value")) {
                                operatorValue = entitySearch.Expressions[(i + 1)].Value.ToString();
                                newValue = entitySearch.Expressions[(i + 2)].Value;
                                // A value that IsNullOrEmpty reports as empty skips only this
                                // triple; later Field entries in the same pass are still examined.
                                if (newValue.IsNullOrEmpty()) {
                                    continue;
                                }
                                // These are declared inside the loop body, so every iteration gets
                                // fresh variables. The deferred lambdas capture them, and a
                                // variable shared across iterations would let a later triple
                                // change the value an earlier clause compares with.
                                System.Nullable<int> tmpIdCatalogo1;
                                System.Nullable<int> tmpIdCatalogo2;
                                System.Nullable<int> tmpIdCatalogo3;
                                System.Nullable<int> tmpIdCatalogo4;
                                System.Nullable<int> tmpIdCatalogo5;
                                System.Nullable<int> tmpIdCatalogo6;
                                // Only the six comparison symbols add a clause; any other operator
                                // text matches no case and the triple is ignored. Example: the
                                // triples IdCatalogo >= 10 and IdCatalogo <= 20 add two clauses,
                                // keeping rows from 10 to 20.
                                switch (operatorValue) {
                                    case "==":
                                        // Unboxing to int? succeeds only for a boxed int or null,
                                        // so a value boxed as another numeric type or as a string
                                        // throws InvalidCastException.
                                        tmpIdCatalogo1 = ((System.Nullable<int>)(newValue));
                                        query = query.Where((r) => (r.IdCatalogo == tmpIdCatalogo1));
                                        break;
                                    case "!=":
                                        tmpIdCatalogo2 = ((System.Nullable<int>)(newValue));
                                        query = query.Where((r) => (r.IdCatalogo != tmpIdCatalogo2));
                                        break;
                                    case "<":
                                        tmpIdCatalogo3 = ((System.Nullable<int>)(newValue));
                                        query = query.Where((r) => (r.IdCatalogo < tmpIdCatalogo3));
                                        break;
                                    case "<=":
                                        tmpIdCatalogo4 = ((System.Nullable<int>)(newValue));
                                        query = query.Where((r) => (r.IdCatalogo <= tmpIdCatalogo4));
                                        break;
                                    case ">":
                                        tmpIdCatalogo5 = ((System.Nullable<int>)(newValue));
                                        query = query.Where((r) => (r.IdCatalogo > tmpIdCatalogo5));
                                        break;
                                    case ">=":
                                        tmpIdCatalogo6 = ((System.Nullable<int>)(newValue));
                                        query = query.Where((r) => (r.IdCatalogo >= tmpIdCatalogo6));
                                        break;
                                }
                            }
                        }
                    }
                    // FIltro de Participacao
                    foreach (Beltaro.Tools.EntitySearchExpression field in entitySearch.Expressions.Where((e) => ((e.Name == "Field") 
                                    && ((e.Value.ToString() == "Participacao") || (e.Value.ToString() == "0"))))) {
                        // This pass repeats the IdCatalogo lookup and bounds check for
                        // Participacao; i and operatorValue are simply overwritten.
                        i = entitySearch.Expressions.IndexOf(field);
                        if ((i + 2) < entitySearch.Expressions.Count) {
                            if ((entitySearch.Expressions[(i + 1)].Name == "Operator") 
                                        && (entitySearch.Expressions[(i + 2)].Name == "Value")) {
                                operatorValue = entitySearch.Expressions[(i + 1)].Value.ToString();
                                newValue = entitySearch.Expressions[(i + 2)].Value;
                                if (newValue.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Participacao is compared as decimal?, so each branch unboxes the
                                // value to that type.
                                System.Nullable<decimal> tmpParticipacao1;
                                System.Nullable<decimal> tmpParticipacao2;
                                System.Nullable<decimal> tmpParticipacao3;
                                System.Nullable<decimal> tmpParticipacao4;
                                System.Nullable<decimal> tmpParticipacao5;
                                System.Nullable<decimal> tmpParticipacao6;
                                switch (operatorValue) {
                                    case "==":
                                        // A boxed decimal unboxes here; a boxed double or int does
                                        // not and throws InvalidCastException, so the value must
                                        // arrive already as decimal.
                                        tmpParticipacao1 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.Participacao == tmpParticipacao1));
                                        break;
                                    case "!=":
                                        tmpParticipacao2 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.Participacao != tmpParticipacao2));
                                        break;
                                    case "<":
                                        tmpParticipacao3 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.Participacao < tmpParticipacao3));
                                        break;
                                    case "<=":
                                        tmpParticipacao4 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.Participacao <= tmpParticipacao4));
                                        break;
                                    case ">":
                                        tmpParticipacao5 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.Participacao > tmpParticipacao5));
                                        break;
                                    case ">=":
                                        tmpParticipacao6 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.Participacao >= tmpParticipacao6));
                                        break;
                                }
                            }
                        }
                    }
                    // FIltro de PrecoMedio
                    foreach (Beltaro.Tools.EntitySearchExpression field in entitySearch.Expressions.Where((e) => ((e.Name == "Field") 
                                    && ((e.Value.ToString() == "PrecoMedio") || (e.Value.ToString() == "0"))))) {
                        // The third pass, for PrecoMedio, works like the Participacao pass,
                        // including the decimal? unboxing.
                        i = entitySearch.Expressions.IndexOf(field);
                        if ((i + 2) < entitySearch.Expressions.Count) {
                            if ((entitySearch.Expressions[(i + 1)].Name == "Operator") 
                                        && (entitySearch.Expressions[(i + 2)].Name == "Value")) {
                                operatorValue = entitySearch.Expressions[(i + 1)].Value.ToString();
                                newValue = entitySearch.Expressions[(i + 2)].Value;
                                // Empty values again skip only the current triple.
                                if (newValue.IsNullOrEmpty()) {
                                    continue;
                                }
                                System.Nullable<decimal> tmpPrecoMedio1;
                                System.Nullable<decimal> tmpPrecoMedio2;
                                System.Nullable<decimal> tmpPrecoMedio3;
                                System.Nullable<decimal> tmpPrecoMedio4;
                                System.Nullable<decimal> tmpPrecoMedio5;
                                System.Nullable<decimal> tmpPrecoMedio6;
                                // Clauses from this pass stack on top of those from the earlier
                                // passes, so a row must meet every IdCatalogo, Participacao and
                                // PrecoMedio condition given.
                                switch (operatorValue) {
                                    case "==":
                                        tmpPrecoMedio1 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.PrecoMedio == tmpPrecoMedio1));
                                        break;
                                    case "!=":
                                        tmpPrecoMedio2 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.PrecoMedio != tmpPrecoMedio2));
                                        break;
                                    case "<":
                                        tmpPrecoMedio3 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.PrecoMedio < tmpPrecoMedio3));
                                        break;
                                    case "<=":
                                        tmpPrecoMedio4 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.PrecoMedio <= tmpPrecoMedio4));
                                        break;
                                    case ">":
                                        tmpPrecoMedio5 = ((System.Nullable<decimal>)(newValue));
                                        query = query.Where((r) => (r.PrecoMedio > tmpPrecoMedio5));
                                        break;
                                    case ">=":
                                        tmpPrecoMedio6 = ((System.Nullable<decimal>)(newValue));
                                        // This is the last possible clause of the last pass; on
                                        // return, the caller's query holds every Where added
                                        // above.
                                        query = query.Where((r) => (r.PrecoMedio >= tmpPrecoMedio6));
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
