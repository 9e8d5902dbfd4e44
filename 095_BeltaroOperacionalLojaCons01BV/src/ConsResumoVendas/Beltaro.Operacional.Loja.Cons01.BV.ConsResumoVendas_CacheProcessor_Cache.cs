/*
 * Narrows a query over VResumoVendas_Sku rows using filter criteria sent as flat lists of search
 * expressions. The search list is scanned for entries aimed at this entity. Each entry's
 * expression list is read as Field, Operator, Value triples. For each triple naming IdCatalogo,
 * Participacao, PrecoMedio or CmvDevolucao, a matching Where clause is appended to the caller's
 * query, so every recognised triple ANDs one more condition onto it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data;
using System.Data.Entity;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Business.Common;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Being private and marked Ignore, this method is never published as a domain operation.
        /// It replaces the caller's query through the ref parameter. An empty search list leaves
        /// the query untouched, and a null list fails on the Count read below.
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_SkuBusinessFilter(ref IQueryable<VResumoVendas_Sku> query, List<EntitySearch> entitySearchList)
        {

            // Without this guard, no search entry is read and the query is returned as it came in.
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by all four field blocks and are overwritten for
                // each triple that is read.
                int index;
                string op;
                object val;

                //==================
                // IdCatalogo
                //==================
                foreach (var item in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Sku"))
                {
                    // A triple starts at a Field expression whose value is "IdCatalogo" or the
                    // text "null". Matched expressions are only read here and never removed from
                    // the list.
                    foreach (var expToDelete in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // The Operator and Value for this triple are looked up by position, two
                        // and three slots from the Field expression.
                        index = item.Expressions.IndexOf(expToDelete);
                        // This bounds check makes sure both following slots exist. For example,
                        // with three expressions and Field at index 0, 0 + 2 < 3 passes, but a
                        // Field that is second to last is skipped.
                        if (index + 2 < item.Expressions.Count)
                        {
                            // The neighbours must really be an Operator and a Value, so a Field
                            // followed by some other kind of expression adds no filter.
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                op = item.Expressions[index + 1].Value.ToString();
                                val = item.Expressions[index + 2].Value;
                                // When IsNullOrEmpty reports the value as blank, this triple adds
                                // no condition and the loop moves on to the next matching Field.
                                if (val.IsNullOrEmpty()) continue;
                                // Only these six operator strings are handled. Any other operator
                                // falls through with no case, and the query stays as it was.
                                switch (op)
                                {
                                    // The value is unboxed into a local declared inside the case,
                                    // so each lambda captures its own variable. Unboxing works
                                    // only when val holds an int or is null, and anything else
                                    // throws InvalidCastException.
                                    case "==": { int? tmpIdCatalogo = (int?)val; query = query.Where(r => r.IdCatalogo == tmpIdCatalogo); } break;
                                    case "!=": { int? tmpIdCatalogo = (int?)val; query = query.Where(r => r.IdCatalogo != tmpIdCatalogo); } break;
                                    case "<": { int? tmpIdCatalogo = (int?)val; query = query.Where(r => r.IdCatalogo < tmpIdCatalogo); } break;
                                    case "<=": { int? tmpIdCatalogo = (int?)val; query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo); } break;
                                    case ">": { int? tmpIdCatalogo = (int?)val; query = query.Where(r => r.IdCatalogo > tmpIdCatalogo); } break;
                                    case ">=": { int? tmpIdCatalogo = (int?)val; query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo); } break;
                                }
                            }
                        }
                    }

                    //==================
                    // Participacao
                    //==================
                    foreach (var expToDelete in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        index = item.Expressions.IndexOf(expToDelete);
                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                op = item.Expressions[index + 1].Value.ToString();
                                val = item.Expressions[index + 2].Value;
                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    // The cast to decimal? needs val to be a boxed decimal or
                                    // null. A boxed int or double throws instead of being
                                    // converted.
                                    case "==": { decimal? tmpParticipacao = (decimal?)val; query = query.Where(r => r.Participacao == tmpParticipacao); } break;
                                    case "!=": { decimal? tmpParticipacao = (decimal?)val; query = query.Where(r => r.Participacao != tmpParticipacao); } break;
                                    case "<": { decimal? tmpParticipacao = (decimal?)val; query = query.Where(r => r.Participacao < tmpParticipacao); } break;
                                    case "<=": { decimal? tmpParticipacao = (decimal?)val; query = query.Where(r => r.Participacao <= tmpParticipacao); } break;
                                    case ">": { decimal? tmpParticipacao = (decimal?)val; query = query.Where(r => r.Participacao > tmpParticipacao); } break;
                                    case ">=": { decimal? tmpParticipacao = (decimal?)val; query = query.Where(r => r.Participacao >= tmpParticipacao); } break;
                                }
                            }
                        }
                    }

                    //==================
                    // PrecoMedio
                    //==================
                    foreach (var expToDelete in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0")))
                    {
                        index = item.Expressions.IndexOf(expToDelete);
                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                op = item.Expressions[index + 1].Value.ToString();
                                val = item.Expressions[index + 2].Value;
                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    // Because the query runs later, each lambda keeps its own tmp
                                    // local. That way a later triple reassigning val cannot change
                                    // a filter already added.
                                    case "==": { decimal? tmpPrecoMedio = (decimal?)val; query = query.Where(r => r.PrecoMedio == tmpPrecoMedio); } break;
                                    case "!=": { decimal? tmpPrecoMedio = (decimal?)val; query = query.Where(r => r.PrecoMedio != tmpPrecoMedio); } break;
                                    case "<": { decimal? tmpPrecoMedio = (decimal?)val; query = query.Where(r => r.PrecoMedio < tmpPrecoMedio); } break;
                                    case "<=": { decimal? tmpPrecoMedio = (decimal?)val; query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio); } break;
                                    case ">": { decimal? tmpPrecoMedio = (decimal?)val; query = query.Where(r => r.PrecoMedio > tmpPrecoMedio); } break;
                                    case ">=": { decimal? tmpPrecoMedio = (decimal?)val; query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio); } break;
                                }
                            }
                        }
                    }

                    //==================
                    // CmvDevolucao
                    //==================
                    foreach (var expToDelete in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CmvDevolucao" || e.Value.ToString() == "0")))
                    {
                        index = item.Expressions.IndexOf(expToDelete);
                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                op = item.Expressions[index + 1].Value.ToString();
                                val = item.Expressions[index + 2].Value;
                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    // Like the other decimal columns, the comparison is made
                                    // against a nullable decimal taken straight from the Value
                                    // expression.
                                    case "==": { decimal? tmpCmvDevolucao = (decimal?)val; query = query.Where(r => r.CmvDevolucao == tmpCmvDevolucao); } break;
                                    case "!=": { decimal? tmpCmvDevolucao = (decimal?)val; query = query.Where(r => r.CmvDevolucao != tmpCmvDevolucao); } break;
                                    case "<": { decimal? tmpCmvDevolucao = (decimal?)val; query = query.Where(r => r.CmvDevolucao < tmpCmvDevolucao); } break;
                                    case "<=": { decimal? tmpCmvDevolucao = (decimal?)val; query = query.Where(r => r.CmvDevolucao <= tmpCmvDevolucao); } break;
                                    case ">": { decimal? tmpCmvDevolucao = (decimal?)val; query = query.Where(r => r.CmvDevolucao > tmpCmvDevolucao); } break;
                                    case ">=": { decimal? tmpCmvDevolucao = (decimal?)val; query = query.Where(r => r.CmvDevolucao >= tmpCmvDevolucao); } break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
