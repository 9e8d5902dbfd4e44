/*
 * Narrows a query of VResumoVendas_OperacaoVenda rows using comparison conditions read from a list
 * of EntitySearch entries, for three decimal columns. For each entry naming this entity, the
 * method scans its flat Expressions list for "Field" items that name a supported column, reads the
 * Operator and Value items that directly follow, and chains a matching Where onto the query passed
 * by ref. Each added Where stacks on the previous ones, so all conditions from all matching
 * entries combine with AND. Unknown operators, empty values and incomplete triplets add no filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [DomainIdentifierAttribute("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Rewrites the caller's query in place through ref, so the caller's variable ends up
        /// holding the filtered query; the three column blocks below differ only in which field
        /// names they accept and which property they compare.
        /// </summary>
        [IgnoreAttribute()]
        private void SetVResumoVendas_OperacaoVendaBusinessFilter(ref IQueryable<VResumoVendas_OperacaoVenda> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched; the guard only short-circuits, since the
            // loops would also do nothing.
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by all loops and are overwritten for each matching
                // Field item, so no value carries over from one condition to the next.
                int expressionIndex;
                string operatorToApply;
                object valueToApply;
                // Entity names are compared exactly and case-sensitively, so entries for other
                // entities are ignored here.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e=>e.EntityName=="VResumoVendas_OperacaoVenda"))
                {
                    // Expressions is expected to hold consecutive Field, Operator, Value items;
                    // the field value can be either of two accepted strings for this column, and a
                    // Field item's Value must be non-null because ToString is called on it.
                    foreach (Beltaro.Tools.EntitySearchExpression expressionEntity in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="QtdeItemVendaMenosDevolucao" || e.Value.ToString() == "0")))
                    {
                        // The position of the Field item is needed to reach the Operator and Value
                        // items stored right after it.
                        expressionIndex = entitySearch.Expressions.IndexOf(expressionEntity);
                        // Both following items must exist: with Count 5, a Field at index 2 passes
                        // (4 < 5), while one at index 3 fails (5 < 5) and is skipped.
                        if (expressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // A Field not followed by exactly Operator then Value is skipped
                            // rather than reported.
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                operatorToApply = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                valueToApply = entitySearch.Expressions[expressionIndex + 2].Value;
                                // An empty value drops only this condition and moves on to the
                                // next matching Field item.
                                if (ObjectExtension.IsNullOrEmpty(valueToApply)) { continue; }
                                // Only these six operator strings are recognised, matched exactly;
                                // any other text falls through and adds no filter.
                                switch (operatorToApply)
                                {
                                    case "==":
                                    // Convert.ToDecimal turns a string such as "12.5" into 12.5m
                                    // using the current culture and throws for non-numeric text;
                                    // the result is kept in its own local so the lambda captures a
                                    // fixed decimal rather than the reused valueToApply.
                                    var tmpQtdeItemVendaMenosDevolucao1 = Convert.ToDecimal(valueToApply);
                                    // Each Where is added to the existing query, so two conditions
                                    // such as > 1 and <= 10 together keep rows from 2 to 10.
                                    query = query.Where(r => r.QtdeItemVendaMenosDevolucao == tmpQtdeItemVendaMenosDevolucao1);
                                        break;
                                    case "!=":
                                    var tmpQtdeItemVendaMenosDevolucao2 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.QtdeItemVendaMenosDevolucao != tmpQtdeItemVendaMenosDevolucao2);
                                        break;
                                    case "<":
                                    var tmpQtdeItemVendaMenosDevolucao3 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.QtdeItemVendaMenosDevolucao < tmpQtdeItemVendaMenosDevolucao3);
                                        break;
                                    case "<=":
                                    var tmpQtdeItemVendaMenosDevolucao4 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.QtdeItemVendaMenosDevolucao <= tmpQtdeItemVendaMenosDevolucao4);
                                        break;
                                    case ">":
                                    var tmpQtdeItemVendaMenosDevolucao5 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.QtdeItemVendaMenosDevolucao > tmpQtdeItemVendaMenosDevolucao5);
                                        break;
                                    case ">=":
                                    var tmpQtdeItemVendaMenosDevolucao6 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.QtdeItemVendaMenosDevolucao >= tmpQtdeItemVendaMenosDevolucao6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same triplet handling for ValorLiquidoVenda; the field may be given as the
                    // property name or as the qualified column name.
                    foreach (Beltaro.Tools.EntitySearchExpression expressionEntity in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="ValorLiquidoVenda" || e.Value.ToString()=="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")))
                    {
                        // The shared index is recomputed for this Field item, independent of the
                        // previous block.
                        expressionIndex = entitySearch.Expressions.IndexOf(expressionEntity);
                        if (expressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                operatorToApply = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                valueToApply = entitySearch.Expressions[expressionIndex + 2].Value;
                                // An empty value skips just this ValorLiquidoVenda condition.
                                if (ObjectExtension.IsNullOrEmpty(valueToApply)) { continue; }
                                switch (operatorToApply)
                                {
                                    case "==":
                                    // A value like "250" becomes 250m; a string that is not a
                                    // number throws and stops the whole method.
                                    var tmpValorLiquidoVenda1 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVenda == tmpValorLiquidoVenda1);
                                        break;
                                    case "!=":
                                    var tmpValorLiquidoVenda2 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVenda != tmpValorLiquidoVenda2);
                                        break;
                                    case "<":
                                    var tmpValorLiquidoVenda3 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVenda < tmpValorLiquidoVenda3);
                                        break;
                                    case "<=":
                                    var tmpValorLiquidoVenda4 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVenda <= tmpValorLiquidoVenda4);
                                        break;
                                    case ">":
                                    var tmpValorLiquidoVenda5 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVenda > tmpValorLiquidoVenda5);
                                        break;
                                    case ">=":
                                    var tmpValorLiquidoVenda6 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVenda >= tmpValorLiquidoVenda6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same handling for ValorLiquidoVendaMenosDevolucao, again accepting either
                    // the property name or the qualified column name.
                    foreach (Beltaro.Tools.EntitySearchExpression expressionEntity in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="ValorLiquidoVendaMenosDevolucao" || e.Value.ToString()=="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")))
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expressionEntity);
                        // Requires room for the Operator and Value items after this Field, as in
                        // the blocks above.
                        if (expressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                operatorToApply = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                valueToApply = entitySearch.Expressions[expressionIndex + 2].Value;
                                // An empty value skips just this ValorLiquidoVendaMenosDevolucao
                                // condition.
                                if (ObjectExtension.IsNullOrEmpty(valueToApply)) { continue; }
                                switch (operatorToApply)
                                {
                                    case "==":
                                    // Conditions from this block are added after those of the
                                    // earlier blocks, but since all are combined with AND their
                                    // order does not change which rows remain.
                                    var tmpValorLiquidoVendaMenosDevolucao1 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao == tmpValorLiquidoVendaMenosDevolucao1);
                                        break;
                                    case "!=":
                                    var tmpValorLiquidoVendaMenosDevolucao2 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao != tmpValorLiquidoVendaMenosDevolucao2);
                                        break;
                                    case "<":
                                    var tmpValorLiquidoVendaMenosDevolucao3 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao < tmpValorLiquidoVendaMenosDevolucao3);
                                        break;
                                    case "<=":
                                    var tmpValorLiquidoVendaMenosDevolucao4 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao <= tmpValorLiquidoVendaMenosDevolucao4);
                                        break;
                                    case ">":
                                    var tmpValorLiquidoVendaMenosDevolucao5 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao > tmpValorLiquidoVendaMenosDevolucao5);
                                        break;
                                    case ">=":
                                    var tmpValorLiquidoVendaMenosDevolucao6 = Convert.ToDecimal(valueToApply);
                                    query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao >= tmpValorLiquidoVendaMenosDevolucao6);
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
