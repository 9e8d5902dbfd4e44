/*
 * Narrows a query over VResumoVendas_KitSku rows using search criteria sent as flat lists of
 * Field, Operator and Value expressions. Only searches whose EntityName is VResumoVendas_KitSku
 * are read. Within each, four blocks look for IdCatalogo, Participacao, PrecoMedio and
 * CmvDevolucao triples and each adds a Where clause for a recognised comparison operator. The
 * caller's query is replaced through the ref parameter, so all filters stack as AND conditions on
 * the same query.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class ConsResumoVendasDomainService
    {
        /// <summary>
        /// Reads each matching Field entry together with the two entries after it as one triple and
        /// appends the matching comparison to query. When the list is empty, has no
        /// VResumoVendas_KitSku search, or holds no complete triples, query is left as it came in.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        private void SetVResumoVendas_KitSkuBusinessFilter(ref System.Linq.IQueryable<VResumoVendas_KitSku> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            //------------------ BEGIN PATCH IdCatalogo IN VResumoVendas_KitSku
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by all four field blocks and overwritten for every
                // triple, so no filter lambda reads them; each case copies the value into its own
                // local first.
                int index;
                string guid;
                // Holds the raw boxed comparison value taken from the Value entry of the current
                // triple.
                object value;
                // A list may hold several searches for this entity; each one found adds its own
                // filters to the same query.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_KitSku"))
                {
                    //BEGIN [Stock `IdCatalogo` Search]:
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // The Field entry's position is what lets the code reach its Operator at
                        // index + 1 and its Value at index + 2, so the list order must be Field,
                        // Operator, Value.
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Needs two entries after the Field. With three entries and the Field at
                        // index 0, 0 + 2 < 3 holds; with only two entries the triple is incomplete
                        // and skipped.
                        if ((index + 2) < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // guid holds the operator text, such as "==" or ">=", and picks
                                // the switch case below.
                                guid = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                // A triple whose value IsNullOrEmpty reports as empty adds no
                                // filter, and the loop moves to the next Field entry.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Only the six comparison texts below are handled; any other
                                // operator text matches no case and adds no filter.
                                switch (guid)
                                {
                                    case "==":
                                        // This is an unboxing cast, so the boxed value must be an
                                        // int or null; a value boxed as another numeric type, such
                                        // as long or string, makes the cast throw
                                        // InvalidCastException.
                                        System.Nullable<int> tmpIdCatalogo1 = (System.Nullable<int>)value;
                                        // The lambda captures a local declared inside this loop
                                        // iteration, not the shared value variable. Because the
                                        // query runs later, capturing value would make every
                                        // filter see whatever the last triple stored there.
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                        break;
                                    case "!=":
                                        System.Nullable<int> tmpIdCatalogo2 = (System.Nullable<int>)value;
                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                        break;
                                    case "<":
                                        System.Nullable<int> tmpIdCatalogo3 = (System.Nullable<int>)value;
                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                        break;
                                    case "<=":
                                        System.Nullable<int> tmpIdCatalogo4 = (System.Nullable<int>)value;
                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                        break;
                                    case ">":
                                        System.Nullable<int> tmpIdCatalogo5 = (System.Nullable<int>)value;
                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                        break;
                                    case ">=":
                                        System.Nullable<int> tmpIdCatalogo6 = (System.Nullable<int>)value;
                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                        break;
                                }
                            }
                    }
                    //END [Stock `IdCatalogo` Search]:
                    //BEGIN [Stock `Participacao` Search]:
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        // A Field whose text is "0" matches here and also in the PrecoMedio and
                        // CmvDevolucao blocks, so such a triple adds a comparison for each of
                        // those three columns.
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if ((index + 2) < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                guid = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                // Same empty-value skip as in the IdCatalogo block; an empty value
                                // never becomes a comparison against null.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (guid)
                                {
                                    case "==":
                                        // The boxed value must be a decimal or null for this cast
                                        // to succeed; an int or double boxed in value throws
                                        // InvalidCastException rather than converting.
                                        System.Nullable<decimal> tmpParticipacao1 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case "!=":
                                        System.Nullable<decimal> tmpParticipacao2 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case "<":
                                        System.Nullable<decimal> tmpParticipacao3 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case "<=":
                                        System.Nullable<decimal> tmpParticipacao4 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case ">":
                                        System.Nullable<decimal> tmpParticipacao5 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case ">=":
                                        System.Nullable<decimal> tmpParticipacao6 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                }
                            }
                    }
                    //END [Stock `Participacao` Search]:
                    //BEGIN [Stock `PrecoMedio` Search]:
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0")))
                    {
                        // Example: Field "PrecoMedio", Operator ">=", Value 10.5m at indexes 0 to
                        // 2 gives guid ">=" and adds Where(r => r.PrecoMedio >= 10.5m).
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if ((index + 2) < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                guid = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Two PrecoMedio triples in one search, say ">" 5m and "<" 20m,
                                // add two Where calls, so only rows with PrecoMedio strictly
                                // between 5 and 20 remain.
                                switch (guid)
                                {
                                    case "==":
                                        System.Nullable<decimal> tmpPrecoMedio1 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;
                                    case "!=":
                                        System.Nullable<decimal> tmpPrecoMedio2 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;
                                    case "<":
                                        System.Nullable<decimal> tmpPrecoMedio3 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;
                                    case "<=":
                                        System.Nullable<decimal> tmpPrecoMedio4 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;
                                    case ">":
                                        System.Nullable<decimal> tmpPrecoMedio5 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;
                                    case ">=":
                                        System.Nullable<decimal> tmpPrecoMedio6 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                        break;
                                }
                            }
                    }
                    //END [Stock `PrecoMedio` Search]:
                    //BEGIN [Stock `CmvDevolucao` Search]:
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CmvDevolucao" || e.Value.ToString() == "0")))
                    {
                        // Last of the four blocks. A triple for a field name not matched by any
                        // block adds nothing and raises no error.
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if ((index + 2) < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                guid = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // As in the other blocks, the comparison depends only on guid, so
                                // the same operator text means the same comparison on every field.
                                switch (guid)
                                {
                                    case "==":
                                        System.Nullable<decimal> tmpCmvDevolucao1 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.CmvDevolucao == tmpCmvDevolucao1);
                                        break;
                                    case "!=":
                                        System.Nullable<decimal> tmpCmvDevolucao2 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.CmvDevolucao != tmpCmvDevolucao2);
                                        break;
                                    case "<":
                                        System.Nullable<decimal> tmpCmvDevolucao3 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.CmvDevolucao < tmpCmvDevolucao3);
                                        break;
                                    case "<=":
                                        System.Nullable<decimal> tmpCmvDevolucao4 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.CmvDevolucao <= tmpCmvDevolucao4);
                                        break;
                                    case ">":
                                        System.Nullable<decimal> tmpCmvDevolucao5 = (System.Nullable<decimal>)value;
                                        query = query.Where(r => r.CmvDevolucao > tmpCmvDevolucao5);
                                        break;
                                    case ">=":
                                        System.Nullable<decimal> tmpCmvDevolucao6 = (System.Nullable<decimal>)value;
                                        // Each Where wraps the query built so far, so this filter
                                        // is combined with every filter added earlier in the call.
                                        query = query.Where(r => r.CmvDevolucao >= tmpCmvDevolucao6);
                                        break;
                                }
                            }
                    }
                    //END [Stock `CmvDevolucao` Search]:
                }
            }
            //------------------ END PATCH IdCatalogo IN VResumoVendas_KitSku
        }
    }
}
