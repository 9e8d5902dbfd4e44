/*
 * Narrows a query of VResumoVendas_Atributo01 rows using client-supplied search expressions, one
 * filter for IdCatalogo and one for Participacao. The search list is read as triples of Field,
 * Operator and Value entries, and each valid triple appends a Where clause to the caller's query
 * through the ref parameter. Each appended clause is combined with the ones before it, so all of
 * them must hold, and nothing runs until the caller enumerates the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    // Implementa as regras de negócio do domínio
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        #region Funções Auxiliares

        /// <summary>
        /// The query is passed by ref so the caller's variable ends up holding the extended query;
        /// unmatched or malformed expressions leave it as it was.
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_Atributo01BusinessFilter(ref IQueryable<VResumoVendas_Atributo01> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is exactly "VResumoVendas_Atributo01" are
                // applied; searches aimed at other entities are ignored here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Atributo01"))
                {
                    #region [Expressões do Tipo 'IdCatalogo']

                    // A Field entry starts a triple when its value text is "IdCatalogo" or "null".
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // IndexOf returns the first position equal to this entry, and that
                        // position anchors the Operator and Value lookups that follow.
                        Int32 index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // This guards the index+2 read. For example, with [Field "IdCatalogo",
                        // Operator ">=", Value 5] the index is 0, and 2 < 3 passes, so a ">= 5"
                        // filter is added.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The triple is only used when the two entries after the Field are an
                            // Operator and then a Value; any other order is skipped.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                String operador = entitySearch.Expressions[index + 1].Value.ToString();
                                Object tmpIdCatalogo = entitySearch.Expressions[index + 2].Value;

                                // Values that IsNullOrEmpty rejects skip this triple without
                                // adding a filter.
                                if (tmpIdCatalogo.IsNullOrEmpty()) continue;

                                // Only the six listed comparison operators are handled; any other
                                // operator text adds no filter.
                                switch (operador)
                                {
                                    case "==":
                                        // Unboxing to Int32? succeeds only when the boxed value is
                                        // an Int32; a boxed long or string throws
                                        // InvalidCastException. Each case copies the value into
                                        // its own local, which the lambda then captures.
                                        Int32? tmpIdCatalogo1 = (Int32?)tmpIdCatalogo;
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                        break;
                                    case "!=":
                                        Int32? tmpIdCatalogo2 = (Int32?)tmpIdCatalogo;
                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                        break;
                                    case "<":
                                        Int32? tmpIdCatalogo3 = (Int32?)tmpIdCatalogo;
                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                        break;
                                    case "<=":
                                        Int32? tmpIdCatalogo4 = (Int32?)tmpIdCatalogo;
                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                        break;
                                    case ">":
                                        Int32? tmpIdCatalogo5 = (Int32?)tmpIdCatalogo;
                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                        break;
                                    case ">=":
                                        Int32? tmpIdCatalogo6 = (Int32?)tmpIdCatalogo;
                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region [Expressões do Tipo 'Participacao']

                    // The same triple scan runs for Participacao, with "0" as the other accepted
                    // field text. Filters from this block are added on top of any IdCatalogo
                    // filters.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        Int32 index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                String operador = entitySearch.Expressions[index + 1].Value.ToString();
                                Object tmpParticipacao = entitySearch.Expressions[index + 2].Value;

                                // As above, an empty or null value leaves the query untouched for
                                // this triple.
                                if (tmpParticipacao.IsNullOrEmpty()) continue;

                                switch (operador)
                                {
                                    case "==":
                                        // The value must be a boxed Decimal to unbox to Decimal?;
                                        // an Int32 or Double value throws here instead of being
                                        // converted.
                                        Decimal? tmpParticipacao1 = (Decimal?)tmpParticipacao;
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case "!=":
                                        Decimal? tmpParticipacao2 = (Decimal?)tmpParticipacao;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case "<":
                                        Decimal? tmpParticipacao3 = (Decimal?)tmpParticipacao;
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case "<=":
                                        Decimal? tmpParticipacao4 = (Decimal?)tmpParticipacao;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case ">":
                                        Decimal? tmpParticipacao5 = (Decimal?)tmpParticipacao;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case ">=":
                                        Decimal? tmpParticipacao6 = (Decimal?)tmpParticipacao;
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion
                }
            }
        }

        #endregion
    }
}
