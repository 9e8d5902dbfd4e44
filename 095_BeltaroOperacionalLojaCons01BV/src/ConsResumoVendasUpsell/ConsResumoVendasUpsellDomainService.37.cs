/*
 * Narrows a query over VResumoVendas_Venda rows using search criteria supplied by the caller. The
 * single method walks each EntitySearch aimed at that entity and finds Field entries for one
 * boolean flag and eleven decimal columns. For each Field it reads the Operator and Value entries
 * that must follow it and appends a matching Where clause. The query is passed by ref, so every
 * clause is chained onto the caller's own query; clauses combine as logical AND, and building them
 * runs nothing, since IQueryable.Where only extends the expression.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
{ 
    /// <summary>
    /// The Ignore attribute from the domain-services server library keeps this helper from being
    /// published as a domain operation. The list must not be null, because its Count is read first.
    /// The method returns nothing and reports nothing back: a criterion with a missing neighbour,
    /// an unhandled operator or an empty value is left out silently, and the query keeps only the
    /// clauses that could be built.
    /// </summary>
    [Ignore]
    private void SetVResumoVendas_VendaBusinessFilter(ref IQueryable<VResumoVendas_Venda> query, List<EntitySearch> entitySearchList)
    {
        // With an empty list every loop below would add nothing anyway, so this guard only saves
        // the enumeration.
        if (entitySearchList.Count > 0)
        {
            // These three locals are shared by every field loop below. Each loop overwrites index,
            // cond and value before reading them, so nothing carries over from one field's
            // criterion to the next.
            int index;
            String cond;
            Object value;
            // Only searches whose EntityName equals this exact string (ordinal, case-sensitive
            // comparison) contribute; searches for other entities in the same list are passed
            // over. If several searches match, all of them apply, each adding its clauses to the
            // same query.
            foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Venda"))
            {
                // Expressions is a flat list where one criterion is three consecutive entries:
                // Field, Operator, Value. This loop selects Field entries for the flag by their
                // value text, accepting either string in the predicate. The && short-circuits, so
                // ToString is called only on entries named Field, and a Field entry with a null
                // Value would throw here before any clause is added.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaUpSell" || e.Value.ToString() == "false")))
                {
                    // The position of the Field entry is recovered with IndexOf, which returns the
                    // first entry equal to exp; the Operator and Value are then read relative to
                    // that position.
                    index = entitySearch.Expressions.IndexOf(exp);
                    // Two more entries must exist after the Field. Example: with [Field, Operator,
                    // Value], index is 0 and 0 + 2 < 3 holds; with a trailing [Field, Operator]
                    // only, 0 + 2 < 2 is false and the criterion is skipped instead of indexing
                    // past the end.
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        // The neighbours must carry exactly these names in this order. A Field
                        // followed by anything else, such as another Field, contributes no clause.
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            // The operator is compared as text, so it must match a case label
                            // character for character; for example " ==" with a leading space
                            // matches nothing.
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            // The value stays an object here and is cast to the column's type only
                            // inside the chosen case.
                            value = entitySearch.Expressions[index + 2].Value;
                            // A value that IsNullOrEmpty rejects makes the loop move on to the
                            // next matching Field without building a clause, so that criterion
                            // leaves the query unchanged.
                            if (value.IsNullOrEmpty()) { continue; }
                            // For the flag only equality and inequality are handled. Any other
                            // operator, including the ordering ones, falls through this switch,
                            // which has no default, and adds no clause.
                            switch (cond)
                            {
                                case "==":
                                        // The cast unboxes the object, so it succeeds only when a
                                        // boxed Boolean was supplied; the text "true" or a boxed
                                        // number throws InvalidCastException and ends the whole
                                        // method.
                                        Boolean tmpIndicaUpSell1 = (Boolean) value;
                                        // Assigning back to query stacks this Where on top of
                                        // earlier ones, so every criterion must hold together. The
                                        // lambda closes over the local, fixing the comparison
                                        // value for this clause.
                                        query = query.Where(r => r.IndicaUpSell == tmpIndicaUpSell1);
                                    break;
                                case "!=":
                                        // Each case declares its own variable name because all
                                        // sections of one switch share a single declaration scope
                                        // in C#.
                                        Boolean tmpIndicaUpSell2 = (Boolean) value;
                                        // If the flag appears twice, for example == true and then
                                        // != true, both clauses apply together and no row can
                                        // satisfy them.
                                        query = query.Where(r => r.IndicaUpSell != tmpIndicaUpSell2);
                                    break;
                            }
                        }
                    }
                }
                // The eleven decimal columns that follow all use this same Field, Operator, Value
                // pattern and differ only in the property and the two strings matched. Unlike the
                // flag, they accept all six comparison operators.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento" || e.Value.ToString() == "0")))
                {
                    // Each loop recomputes the index from its own Field entry, so criteria on
                    // different columns may appear anywhere in the list and in any order.
                    index = entitySearch.Expressions.IndexOf(exp);
                    // Same bounds rule as for the flag: a Field among the last two entries cannot
                    // have both neighbours and is skipped.
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            // The operator text chooses one of six cases below; anything else,
                            // such as "<>" or "=", adds nothing.
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // An empty value skips to the next PecasPorAtendimento Field without
                            // touching the query.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // Unboxing to Decimal? accepts only a boxed decimal or
                                        // null. A boxed int or double, or numeric text, throws
                                        // InvalidCastException, so callers must send decimal
                                        // values for these columns.
                                        Decimal? tmpPecasPorAtendimento1 = (Decimal?) value;
                                        // Example: Field PecasPorAtendimento, Operator "==", Value
                                        // 2m adds a clause keeping only rows where the column
                                        // equals 2.
                                        query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);
                                    break;
                                case "!=":
                                        Decimal? tmpPecasPorAtendimento2 = (Decimal?) value;
                                        query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);
                                    break;
                                // Under C# lifted-operator rules on Decimal?, an ordering
                                // comparison with null on either side is false, so such a
                                // comparison never admits a null.
                                case "<":
                                        Decimal? tmpPecasPorAtendimento3 = (Decimal?) value;
                                        query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);
                                    break;
                                case "<=":
                                        Decimal? tmpPecasPorAtendimento4 = (Decimal?) value;
                                        query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);
                                    break;
                                case ">":
                                        Decimal? tmpPecasPorAtendimento5 = (Decimal?) value;
                                        query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);
                                    break;
                                // Two criteria on one column combine into a range: ">=" 1m and
                                // "<=" 3m add two clauses and keep rows whose value lies from 1 to
                                // 3 inclusive.
                                case ">=":
                                        Decimal? tmpPecasPorAtendimento6 = (Decimal?) value;
                                        query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);
                                    break;
                            }
                        }
                    }
                }
                // PrecoMedio criteria follow the identical handling; several criteria on this
                // column stack as further AND clauses.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    // A Value entry must follow the Operator entry directly; this check guarantees
                    // both positions exist before they are read.
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // As above, an empty value leaves this column's criterion out and
                            // moves to the next matching Field.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // The same decimal unboxing rule applies: 10m is accepted,
                                        // while 10 sent as an int throws at this cast.
                                        Decimal? tmpPrecoMedio1 = (Decimal?) value;
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                    break;
                                case "!=":
                                        Decimal? tmpPrecoMedio2 = (Decimal?) value;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                    break;
                                // Example: Value 49.90m with "<" keeps rows whose PrecoMedio is
                                // below 49.90, leaving out 49.90 itself.
                                case "<":
                                        Decimal? tmpPrecoMedio3 = (Decimal?) value;
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                    break;
                                case "<=":
                                        Decimal? tmpPrecoMedio4 = (Decimal?) value;
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                    break;
                                case ">":
                                        Decimal? tmpPrecoMedio5 = (Decimal?) value;
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                    break;
                                // The ">=" case is inclusive; with Value 49.90m a row holding
                                // exactly 49.90 passes.
                                case ">=":
                                        Decimal? tmpPrecoMedio6 = (Decimal?) value;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                    break;
                            }
                        }
                    }
                }
                // QtdeCupomVendaMenosDevolucao criteria are also cast to Decimal?, so even whole
                // numbers must arrive as boxed decimals: 5m works, while 5 as an int throws.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVendaMenosDevolucao" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            // The operator and value are read fresh for this Field, replacing
                            // whatever the previous loop left in the shared locals.
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // Skipping here does not stop the outer loop; later Field entries for
                            // this column are still examined.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao1 = (Decimal?) value;
                                        // Example: Value 0m with "==" keeps only rows whose column
                                        // equals zero.
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao == tmpQtdeCupomVendaMenosDevolucao1);
                                    break;
                                case "!=":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao2 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao != tmpQtdeCupomVendaMenosDevolucao2);
                                    break;
                                case "<":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao3 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao < tmpQtdeCupomVendaMenosDevolucao3);
                                    break;
                                case "<=":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao4 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao <= tmpQtdeCupomVendaMenosDevolucao4);
                                    break;
                                case ">":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao5 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao > tmpQtdeCupomVendaMenosDevolucao5);
                                    break;
                                case ">=":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao6 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao >= tmpQtdeCupomVendaMenosDevolucao6);
                                    break;
                            }
                        }
                    }
                }
                // QtdeItemVendaMenosDevolucao uses the same pattern and the same decimal-only
                // values.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaMenosDevolucao" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            // A misspelt or unsupported operator yields no clause here, exactly as
                            // for the other columns.
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // As before, the value must be a boxed decimal or the cast
                                        // throws.
                                        Decimal? tmpQtdeItemVendaMenosDevolucao1 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao == tmpQtdeItemVendaMenosDevolucao1);
                                    break;
                                case "!=":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao2 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao != tmpQtdeItemVendaMenosDevolucao2);
                                    break;
                                case "<":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao3 = (Decimal?) value;
                                        // Example: Value 3m with "<" keeps rows whose
                                        // QtdeItemVendaMenosDevolucao is below 3.
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao < tmpQtdeItemVendaMenosDevolucao3);
                                    break;
                                case "<=":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao4 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao <= tmpQtdeItemVendaMenosDevolucao4);
                                    break;
                                case ">":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao5 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao > tmpQtdeItemVendaMenosDevolucao5);
                                    break;
                                case ">=":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao6 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao >= tmpQtdeItemVendaMenosDevolucao6);
                                    break;
                            }
                        }
                    }
                }
                // For this column the second accepted string differs from the one used by the
                // neighbouring decimal loops; a Field carrying either spelling selects
                // QtdeItemVendaVolumeMenosDevolucaoVolume.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaVolumeMenosDevolucaoVolume" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            // From here on the handling matches the other decimal columns: the
                            // operator text picks the clause.
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // An empty value skips this criterion without adding a clause.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // Unboxing rule as above: only a boxed decimal (or null)
                                        // passes this cast.
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume1 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume == tmpQtdeItemVendaVolumeMenosDevolucaoVolume1);
                                    break;
                                case "!=":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume2 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume != tmpQtdeItemVendaVolumeMenosDevolucaoVolume2);
                                    break;
                                case "<":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume3 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume < tmpQtdeItemVendaVolumeMenosDevolucaoVolume3);
                                    break;
                                case "<=":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume4 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume <= tmpQtdeItemVendaVolumeMenosDevolucaoVolume4);
                                    break;
                                case ">":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume5 = (Decimal?) value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume > tmpQtdeItemVendaVolumeMenosDevolucaoVolume5);
                                    break;
                                case ">=":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume6 = (Decimal?) value;
                                        // Example: Value 1.5m with ">=" keeps rows whose volume
                                        // column is 1.5 or more.
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume >= tmpQtdeItemVendaVolumeMenosDevolucaoVolume6);
                                    break;
                            }
                        }
                    }
                }
                // ValorBruto criteria follow the same three-entry layout and six operators.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBruto" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // An empty value leaves ValorBruto unfiltered for this criterion.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // The value must be a boxed decimal; for example 100m
                                        // works, while the text "100" throws at this cast.
                                        Decimal? tmpValorBruto1 = (Decimal?) value;
                                        query = query.Where(r => r.ValorBruto == tmpValorBruto1);
                                    break;
                                case "!=":
                                        Decimal? tmpValorBruto2 = (Decimal?) value;
                                        query = query.Where(r => r.ValorBruto != tmpValorBruto2);
                                    break;
                                case "<":
                                        Decimal? tmpValorBruto3 = (Decimal?) value;
                                        query = query.Where(r => r.ValorBruto < tmpValorBruto3);
                                    break;
                                case "<=":
                                        Decimal? tmpValorBruto4 = (Decimal?) value;
                                        query = query.Where(r => r.ValorBruto <= tmpValorBruto4);
                                    break;
                                case ">":
                                        Decimal? tmpValorBruto5 = (Decimal?) value;
                                        // Example: ">" with 100m keeps rows whose ValorBruto
                                        // exceeds 100, and 100 itself is left out.
                                        query = query.Where(r => r.ValorBruto > tmpValorBruto5);
                                    break;
                                case ">=":
                                        Decimal? tmpValorBruto6 = (Decimal?) value;
                                        query = query.Where(r => r.ValorBruto >= tmpValorBruto6);
                                    break;
                            }
                        }
                    }
                }
                // ValorDescontoItem criteria are handled the same way.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoItem" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            // The shared locals are overwritten again, so this criterion uses only
                            // its own Operator and Value.
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // Decimal unboxing as above.
                                        Decimal? tmpValorDescontoItem1 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoItem == tmpValorDescontoItem1);
                                    break;
                                case "!=":
                                        Decimal? tmpValorDescontoItem2 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoItem != tmpValorDescontoItem2);
                                    break;
                                // Combined with a ">" criterion on the same column, this yields an
                                // open range between the two values.
                                case "<":
                                        Decimal? tmpValorDescontoItem3 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoItem < tmpValorDescontoItem3);
                                    break;
                                case "<=":
                                        Decimal? tmpValorDescontoItem4 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoItem <= tmpValorDescontoItem4);
                                    break;
                                case ">":
                                        Decimal? tmpValorDescontoItem5 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoItem > tmpValorDescontoItem5);
                                    break;
                                case ">=":
                                        Decimal? tmpValorDescontoItem6 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoItem >= tmpValorDescontoItem6);
                                    break;
                            }
                        }
                    }
                }
                // ValorDescontoSubtotalRateio criteria are handled the same way.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoSubtotalRateio" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // An empty value skips this criterion.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // Decimal unboxing as above.
                                        Decimal? tmpValorDescontoSubtotalRateio1 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio == tmpValorDescontoSubtotalRateio1);
                                    break;
                                case "!=":
                                        Decimal? tmpValorDescontoSubtotalRateio2 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio != tmpValorDescontoSubtotalRateio2);
                                    break;
                                case "<":
                                        Decimal? tmpValorDescontoSubtotalRateio3 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio < tmpValorDescontoSubtotalRateio3);
                                    break;
                                case "<=":
                                        Decimal? tmpValorDescontoSubtotalRateio4 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio <= tmpValorDescontoSubtotalRateio4);
                                    break;
                                case ">":
                                        Decimal? tmpValorDescontoSubtotalRateio5 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio > tmpValorDescontoSubtotalRateio5);
                                    break;
                                case ">=":
                                        Decimal? tmpValorDescontoSubtotalRateio6 = (Decimal?) value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio >= tmpValorDescontoSubtotalRateio6);
                                    break;
                            }
                        }
                    }
                }
                // ValorFrete criteria are handled the same way.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorFrete" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // An empty value skips this criterion.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // Example: Value 0m with "==" keeps rows whose ValorFrete
                                        // equals zero.
                                        Decimal? tmpValorFrete1 = (Decimal?) value;
                                        query = query.Where(r => r.ValorFrete == tmpValorFrete1);
                                    break;
                                case "!=":
                                        Decimal? tmpValorFrete2 = (Decimal?) value;
                                        query = query.Where(r => r.ValorFrete != tmpValorFrete2);
                                    break;
                                case "<":
                                        Decimal? tmpValorFrete3 = (Decimal?) value;
                                        query = query.Where(r => r.ValorFrete < tmpValorFrete3);
                                    break;
                                case "<=":
                                        Decimal? tmpValorFrete4 = (Decimal?) value;
                                        query = query.Where(r => r.ValorFrete <= tmpValorFrete4);
                                    break;
                                case ">":
                                        Decimal? tmpValorFrete5 = (Decimal?) value;
                                        query = query.Where(r => r.ValorFrete > tmpValorFrete5);
                                    break;
                                case ">=":
                                        Decimal? tmpValorFrete6 = (Decimal?) value;
                                        query = query.Where(r => r.ValorFrete >= tmpValorFrete6);
                                    break;
                            }
                        }
                    }
                }
                // ValorLiquido criteria are handled the same way.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // An empty value skips this criterion.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // Decimal unboxing as above; a wrong boxed type ends the
                                        // method with InvalidCastException.
                                        Decimal? tmpValorLiquido1 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
                                    break;
                                case "!=":
                                        Decimal? tmpValorLiquido2 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
                                    break;
                                case "<":
                                        Decimal? tmpValorLiquido3 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
                                    break;
                                case "<=":
                                        Decimal? tmpValorLiquido4 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
                                    break;
                                case ">":
                                        Decimal? tmpValorLiquido5 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
                                    break;
                                case ">=":
                                        Decimal? tmpValorLiquido6 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
                                    break;
                            }
                        }
                    }
                }
                // This is the last column handled. After this loop the next EntitySearch for the
                // entity, if any, is processed and adds its clauses to the same query.
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoVendaMenosDevolucao" || e.Value.ToString() == "0")))
                {
                    index = entitySearch.Expressions.IndexOf(exp);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            cond = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // An empty value skips this criterion.
                            if (value.IsNullOrEmpty()) { continue; }
                            switch (cond)
                            {
                                case "==":
                                        // Decimal unboxing as above.
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao1 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao == tmpValorLiquidoVendaMenosDevolucao1);
                                    break;
                                case "!=":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao2 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao != tmpValorLiquidoVendaMenosDevolucao2);
                                    break;
                                case "<":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao3 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao < tmpValorLiquidoVendaMenosDevolucao3);
                                    break;
                                case "<=":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao4 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao <= tmpValorLiquidoVendaMenosDevolucao4);
                                    break;
                                case ">":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao5 = (Decimal?) value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao > tmpValorLiquidoVendaMenosDevolucao5);
                                    break;
                                case ">=":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao6 = (Decimal?) value;
                                        // A Field entry whose text matches none of the loop
                                        // predicates is never selected and leaves the query as it
                                        // was.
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
