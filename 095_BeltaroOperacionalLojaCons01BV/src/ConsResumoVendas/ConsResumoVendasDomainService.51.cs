/*
 * Narrows a query over VResumoVendas_Kit rows using a client-supplied search list, as one part of
 * the partial ConsResumoVendasDomainService class. Each EntitySearch aimed at VResumoVendas_Kit
 * carries a flat list of expressions that the method reads as Field, Operator, Value triples. For
 * IdCatalogo (int?) and for Participacao, PrecoMedio and CmvDevolucao (decimal?) it finds the
 * matching triples and appends one Where clause per triple. The caller's query variable is
 * replaced in place, so successive clauses combine with AND.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Tools;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    #region Disable warning CS1591: Missing XML comment for publicly visible type or member
#pragma warning disable 1591
    #endregion

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {

        #region Business Filters

        /// <summary>
        /// The Ignore attribute keeps this helper from being exposed as a domain operation of the
        /// service. The query is passed by ref because every Where returns a new IQueryable, and
        /// the caller must see the narrowed one. Example: Field "PrecoMedio", Operator "&gt;=",
        /// Value 10m gives query.Where(r =&gt; r.PrecoMedio &gt;= 10m).
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_KitBusinessFilter(ref IQueryable<VResumoVendas_Kit> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list is not guarded and throws at
            // Count.
            if (entitySearchList.Count > 0)
            {

                // These three locals are shared scratch variables, overwritten by each of the four
                // field scans below, so no value carries over from one triple to the next.
                int expressionIndex;
                string binaryOperatorName;
                object expressionValue;
                // Searches for other entity names are ignored here. If several searches target
                // this entity, their filters all stack on the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Kit"))
                {

                    #region Filtros customizados (Filtro personalizado)
                    // Besides entries naming IdCatalogo, this also picks up any Field entry whose
                    // text is "null". Such an entry then goes through the same triple check and
                    // int? cast as a real IdCatalogo entry.
                    IEnumerable<EntitySearchExpression> entitySearchExpressionIdCatalogoList = entitySearch.Expressions
                        .Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null"));

                    foreach (EntitySearchExpression entitySearchExpressionIdCatalogo in entitySearchExpressionIdCatalogoList)
                    {
                        // IndexOf returns the position of the first entry equal to this one, and
                        // the Operator and Value are expected in the next two slots.
                        expressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpressionIdCatalogo);

                        // Both bounds checks are needed before indexing so that a trailing Field
                        // with no following Operator or Value is skipped rather than throwing. For
                        // example, with six expressions and the Field at index 4, the Value slot
                        // would be 6, and 6 < 6 fails. Malformed triples are silently ignored.
                        if (expressionIndex + 1 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                            expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                        {

                            // The operator is matched as text against the six cases below. Any
                            // other string, for example "like", adds no clause.
                            binaryOperatorName = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;
                            // A Field with a missing or empty value adds no filter, and the loop
                            // moves on to the next matching Field.
                            if (expressionValue.IsNullOrEmpty())
                                continue;

                            // Filtro por Catálogo
                            switch (binaryOperatorName)
                            {
                                // Each case declares its own local inside the foreach body, so
                                // every lambda captures a fresh variable holding this triple's
                                // value. The value is read when the query finally executes, so a
                                // reused variable would make every clause see the last value.
                                case "==":
                                    // The cast unboxes the object value, so it must actually hold
                                    // an int (or null). A boxed long, decimal or string throws
                                    // InvalidCastException here.
                                    int? tmpIdCatalogo1 = (int?)expressionValue;
                                    // With Value 5, this keeps only rows whose IdCatalogo equals
                                    // 5. Successive triples on the same field narrow further; for
                                    // example, ">" 2 and "<" 9 keep catalogues 3 to 8.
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

                    // This scan and the PrecoMedio and CmvDevolucao scans below also select Field
                    // entries whose text is "0". One such entry is therefore processed by all
                    // three, each applying its own comparison to the same value.
                    IEnumerable<EntitySearchExpression> entitySearchExpressionParticipacaoList = entitySearch.Expressions
                        .Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0"));

                    foreach (EntitySearchExpression entitySearchExpressionParticipacao in entitySearchExpressionParticipacaoList)
                    {
                        // The same triple layout applies: Operator immediately after the Field,
                        // then Value.
                        expressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpressionParticipacao);

                        if (expressionIndex + 1 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                            expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                        {

                            binaryOperatorName = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;
                            // The skip applies per triple, so other Participacao triples in the
                            // same search are still processed.
                            if (expressionValue.IsNullOrEmpty())
                                continue;

                            // Filtro por Participacao
                            switch (binaryOperatorName)
                            {
                                case "==":
                                    // The unboxing cast needs a boxed decimal. A boxed double such
                                    // as 0.5 throws InvalidCastException, even though it would
                                    // convert numerically.
                                    decimal? tmpParticipacao1 = (decimal?)expressionValue;
                                    query = query.Where(r => r.Participacao == tmpParticipacao1);
                                    break;
                                case "!=":
                                    decimal? tmpParticipacao2 = (decimal?)expressionValue;
                                    query = query.Where(r => r.Participacao != tmpParticipacao2);
                                    break;
                                // Comparing nullable decimals uses lifted operators, so in C#
                                // semantics a row whose Participacao is null fails every ordering
                                // test such as "<" and ">=".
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

                    // PrecoMedio triples are read exactly like the Participacao ones. Both fields
                    // are decimal?, so the same cast rules apply.
                    IEnumerable<EntitySearchExpression> entitySearchExpressionPrecoMedioList = entitySearch.Expressions
                        .Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0"));

                    foreach (EntitySearchExpression entitySearchExpressionPrecoMedio in entitySearchExpressionPrecoMedioList)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpressionPrecoMedio);

                        if (expressionIndex + 1 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                            expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                        {

                            binaryOperatorName = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;
                            // An empty value here leaves the PrecoMedio filters from other triples
                            // in place.
                            if (expressionValue.IsNullOrEmpty())
                                continue;

                            // Filtro por PrecoMedio
                            switch (binaryOperatorName)
                            {
                                case "==":
                                    // Example: Value 12.5m with "==" keeps only rows whose
                                    // PrecoMedio is exactly 12.5. No rounding or tolerance is
                                    // applied.
                                    decimal? tmpPrecoMedio1 = (decimal?)expressionValue;
                                    query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                    break;
                                case "!=":
                                    decimal? tmpPrecoMedio2 = (decimal?)expressionValue;
                                    query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                    break;
                                // Combined with a ">=" triple, this gives a range. For example,
                                // ">=" 10m and "<" 20m keep prices from 10 up to but excluding 20.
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
                                case ">=":
                                    decimal? tmpPrecoMedio6 = (decimal?)expressionValue;
                                    query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                    break;
                            }
                        }
                    }

                    // CmvDevolucao is the last field handled. Triples naming any field other than
                    // these four are never read and leave the query unchanged.
                    IEnumerable<EntitySearchExpression> entitySearchExpressionCmvDevolucaoList = entitySearch.Expressions
                        .Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "CmvDevolucao" || e.Value.ToString() == "0"));

                    foreach (EntitySearchExpression entitySearchExpressionCmvDevolucao in entitySearchExpressionCmvDevolucaoList)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpressionCmvDevolucao);

                        if (expressionIndex + 1 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                            expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                        {

                            binaryOperatorName = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;
                            // As in the other scans, a null or empty value means this triple
                            // contributes nothing.
                            if (expressionValue.IsNullOrEmpty())
                                continue;

                            // Filtro por CmvDevolucao
                            switch (binaryOperatorName)
                            {
                                case "==":
                                    // The captured tmpCmvDevolucao1 is a fresh variable for each
                                    // triple, so two "==" triples on different values each keep
                                    // their own value. Together they match only rows where both
                                    // hold.
                                    decimal? tmpCmvDevolucao1 = (decimal?)expressionValue;
                                    query = query.Where(r => r.CmvDevolucao == tmpCmvDevolucao1);
                                    break;
                                case "!=":
                                    decimal? tmpCmvDevolucao2 = (decimal?)expressionValue;
                                    query = query.Where(r => r.CmvDevolucao != tmpCmvDevolucao2);
                                    break;
                                case "<":
                                    decimal? tmpCmvDevolucao3 = (decimal?)expressionValue;
                                    query = query.Where(r => r.CmvDevolucao < tmpCmvDevolucao3);
                                    break;
                                case "<=":
                                    decimal? tmpCmvDevolucao4 = (decimal?)expressionValue;
                                    query = query.Where(r => r.CmvDevolucao <= tmpCmvDevolucao4);
                                    break;
                                case ">":
                                    decimal? tmpCmvDevolucao5 = (decimal?)expressionValue;
                                    query = query.Where(r => r.CmvDevolucao > tmpCmvDevolucao5);
                                    break;
                                // The ">=" case is the last recognised operator. Any unmatched
                                // operator text falls out of the switch without a default branch
                                // and without an error.
                                case ">=":
                                    decimal? tmpCmvDevolucao6 = (decimal?)expressionValue;
                                    query = query.Where(r => r.CmvDevolucao >= tmpCmvDevolucao6);
                                    break;
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        #endregion
    }

    #region Disable warning CS1591: Missing XML comment for publicly visible type or member
#pragma warning restore 1591
    #endregion
}
