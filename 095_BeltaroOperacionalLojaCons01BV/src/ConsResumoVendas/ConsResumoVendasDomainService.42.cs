/*
 * Narrows a deferred query over VResumoVendas_Venda rows using a list of search entries.
 * SetVResumoVendas_VendaBusinessFilter walks each EntitySearch entry addressed to that entity and
 * finds Field entries that name one of twelve columns. For each one it reads the Operator and
 * Value entries that must follow directly after it and appends a matching Where clause. Every
 * clause is chained onto the query passed by reference, so conditions combine with AND and nothing
 * runs against the data source here. The one boolean column accepts == and !=. The eleven Decimal?
 * columns also accept <, <=, > and >=.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas 
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marks the helper as excluded from the domain operations that WCF RIA Services infers
        /// from a domain service's methods. The query is taken by ref and reassigned, so each Where
        /// appended below is visible to the caller. The method only composes the query and never
        /// enumerates it. Conditions are matched by position within each entry's Expressions list:
        /// a Field entry naming a column, then an Operator entry, then a Value entry.
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_VendaBusinessFilter
        (
            ref IQueryable<VResumoVendas_Venda> query,
            List<EntitySearch> entitySearchList
        )
        {
            // An empty list leaves the query untouched. A null list is not checked: the Count
            // access throws NullReferenceException, so callers must pass at least an empty list.
            if (entitySearchList.Count > 0)
            {
                // index, symbol and value are shared by every field block below. Each block
                // assigns all three before reading them, so nothing carries over from one block to
                // the next.
                Int32 index;
                String symbol;
                Object value;
                // Only search entries addressed to VResumoVendas_Venda are used. If several such
                // entries exist, the filters from all of them pile onto the same query. Inside
                // each entry the field blocks run in a fixed order, so the Where calls are chained
                // in block order rather than in the order the conditions appear in Expressions.
                // Because they combine with AND, the rows selected are the same either way.
                foreach (EntitySearch entityToSearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Venda"))
                {
                    // Finds the Field entries that select the boolean IndicaUpSell column. For
                    // entries named Field, the scan calls ToString on Value, so a Field entry with
                    // a null Value throws NullReferenceException. Each match is handled
                    // independently: two IndicaUpSell conditions in one entry both apply, so
                    // asking for == true and == false together yields no rows.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaUpSell" || e.Value.ToString() == "false")))
                    {
                        // Recovers the match's position so the Operator and Value entries can be
                        // read from the next two slots. Example: Expressions [Field IndicaUpSell,
                        // Operator ==, Value true] gives index 0, and slots 1 and 2 are read.
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        // Requires two entries after the Field entry. In a list of 4 entries, a
                        // Field at index 1 passes (1 + 2 = 3 < 4). A Field at index 2 fails (4 is
                        // not < 4) and is silently ignored, as is a Field that is the last entry.
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            // The triple must be contiguous and in this exact order. A Field
                            // followed by Value then Operator, or one with any other entry between
                            // them, adds no filter and raises no error. Names are compared
                            // case-sensitively, so an entry named "operator" does not qualify.
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                // The switch compares the operator text as an exact string, so
                                // extra spaces or spellings such as "=>" or "<>" match no case. A
                                // null Operator value throws NullReferenceException here, because
                                // ToString runs before any check.
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                // The value stays boxed as object at this point; the cast in each
                                // case below decides which runtime types are accepted.
                                value = entityToSearch.Expressions[index + 2].Value;
                                // Entries whose value IsNullOrEmpty reports as null or empty add
                                // no filter. continue moves on to the next matching Field entry
                                // for the same column, not to the next column. This check is why
                                // the casts below never receive null.
                                if (value.IsNullOrEmpty()) continue;
                                // The boolean column has only equality and inequality. <, <=, >
                                // and >= fall through this switch, which has no default, and add
                                // nothing.
                                switch (symbol)
                                {
                                    case "==":
                                        // The direct (Boolean) unboxing requires value to be a
                                        // boxed bool. A string such as "true" throws
                                        // InvalidCastException, which this method does not catch,
                                        // so it propagates to the caller.
                                        bool tmpIndicaUpSell1 = (Boolean)value;
                                        // The constant is copied into a local declared inside this
                                        // case, so the lambda captures that local and not the
                                        // shared value variable. Because the query is deferred, a
                                        // lambda over value itself would read whatever value last
                                        // held when the query finally ran. Each loop iteration
                                        // gets a fresh local, so two conditions keep their own
                                        // constants.
                                        query = query.Where(r => r.IndicaUpSell == tmpIndicaUpSell1);
                                        break;
                                    case "!=":
                                        bool tmpIndicaUpSell2 = (Boolean)value;
                                        // != keeps rows whose flag differs from the given value.
                                        // With value false, it keeps the rows whose IndicaUpSell
                                        // is true.
                                        query = query.Where(r => r.IndicaUpSell != tmpIndicaUpSell2);
                                        break;
                                }
                            }
                        }
                    }

                    // Same scan for PecasPorAtendimento, the first of eleven Decimal? columns
                    // handled the same way below. Between those blocks only the column name and
                    // the local names change, so an edit to one usually belongs in all of them.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                // Because of this check, an empty value never becomes a "column is
                                // null" condition. These columns can only be filtered against a
                                // concrete number.
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        // Unboxing to Decimal? succeeds only when value is a boxed
                                        // decimal. A boxed int or double, such as 3 rather than
                                        // 3m, throws InvalidCastException even though the number
                                        // would fit.
                                        Decimal? tmpPecasPorAtendimento1 = (Decimal?)value;
                                        // The column is nullable and the constant is not null
                                        // here, so the expression tree uses lifted nullable
                                        // comparison. How rows with a null column are treated is
                                        // then up to the query provider that runs it.
                                        query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);
                                        break;
                                    case "!=":
                                        Decimal? tmpPecasPorAtendimento2 = (Decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);
                                        break;
                                    case "<":
                                        Decimal? tmpPecasPorAtendimento3 = (Decimal?)value;
                                        // Ordered comparisons let two conditions on one column
                                        // form a range. Example: PecasPorAtendimento > 1 and
                                        // PecasPorAtendimento <= 3 in the same entry add two Where
                                        // calls. Values of 1.5, 2 and 3 pass; 1 and 3.5 do not.
                                        query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);
                                        break;
                                    case "<=":
                                        Decimal? tmpPecasPorAtendimento4 = (Decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);
                                        break;
                                    case ">":
                                        Decimal? tmpPecasPorAtendimento5 = (Decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);
                                        break;
                                    case ">=":
                                        Decimal? tmpPecasPorAtendimento6 = (Decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);
                                        break;
                                }
                            }
                        }
                    }

                    // PrecoMedio block, with the same layout and the same six operators. Example:
                    // [Field PrecoMedio, Operator >=, Value 50m] gives index 0 and appends
                    // r.PrecoMedio >= 50, so a row at 49.99 is dropped and a row at 50 is kept.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpPrecoMedio1 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;
                                    case "!=":
                                        Decimal? tmpPrecoMedio2 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;
                                    case "<":
                                        Decimal? tmpPrecoMedio3 = (Decimal?)value;
                                        // < keeps rows strictly below the constant. With value
                                        // 20m, a PrecoMedio of 19.99 passes and 20 does not; <= is
                                        // the case that includes the bound.
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;
                                    case "<=":
                                        Decimal? tmpPrecoMedio4 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;
                                    case ">":
                                        Decimal? tmpPrecoMedio5 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;
                                    case ">=":
                                        Decimal? tmpPrecoMedio6 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeCupomVendaMenosDevolucao block. A condition whose Operator text matches
                    // none of the six cases, for example "Contains", passes the position checks
                    // but falls through the switch. It leaves the query unchanged and reports no
                    // error.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVendaMenosDevolucao" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao1 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao == tmpQtdeCupomVendaMenosDevolucao1);
                                        break;
                                    case "!=":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao2 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao != tmpQtdeCupomVendaMenosDevolucao2);
                                        break;
                                    case "<":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao3 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao < tmpQtdeCupomVendaMenosDevolucao3);
                                        break;
                                    case "<=":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao4 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao <= tmpQtdeCupomVendaMenosDevolucao4);
                                        break;
                                    case ">":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao5 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao > tmpQtdeCupomVendaMenosDevolucao5);
                                        break;
                                    case ">=":
                                        Decimal? tmpQtdeCupomVendaMenosDevolucao6 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVendaMenosDevolucao >= tmpQtdeCupomVendaMenosDevolucao6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeItemVendaMenosDevolucao block. Every block re-scans the whole
                    // Expressions list from the start. An entry that breaks the layout rules is
                    // skipped only in the block for its own column and does not affect the others.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaMenosDevolucao" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao1 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao == tmpQtdeItemVendaMenosDevolucao1);
                                        break;
                                    case "!=":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao2 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao != tmpQtdeItemVendaMenosDevolucao2);
                                        break;
                                    case "<":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao3 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao < tmpQtdeItemVendaMenosDevolucao3);
                                        break;
                                    case "<=":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao4 = (Decimal?)value;
                                        // <= includes the bound. With value 0m, rows at exactly 0
                                        // and any negative quantity pass.
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao <= tmpQtdeItemVendaMenosDevolucao4);
                                        break;
                                    case ">":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao5 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao > tmpQtdeItemVendaMenosDevolucao5);
                                        break;
                                    case ">=":
                                        Decimal? tmpQtdeItemVendaMenosDevolucao6 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao >= tmpQtdeItemVendaMenosDevolucao6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeItemVendaVolumeMenosDevolucaoVolume block, with the same layout and
                    // operator rules. Example: [Field QtdeItemVendaVolumeMenosDevolucaoVolume,
                    // Operator <, Value 12.5m] appends a Where keeping rows below 12.5.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaVolumeMenosDevolucaoVolume" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume1 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume == tmpQtdeItemVendaVolumeMenosDevolucaoVolume1);
                                        break;
                                    case "!=":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume2 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume != tmpQtdeItemVendaVolumeMenosDevolucaoVolume2);
                                        break;
                                    case "<":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume3 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume < tmpQtdeItemVendaVolumeMenosDevolucaoVolume3);
                                        break;
                                    case "<=":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume4 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume <= tmpQtdeItemVendaVolumeMenosDevolucaoVolume4);
                                        break;
                                    case ">":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume5 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume > tmpQtdeItemVendaVolumeMenosDevolucaoVolume5);
                                        break;
                                    case ">=":
                                        Decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume6 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume >= tmpQtdeItemVendaVolumeMenosDevolucaoVolume6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorBruto block. Conditions on different columns stack as well. ValorBruto
                    // >= 100m together with ValorFrete == 0m keeps only rows that meet both,
                    // because each block appends its own Where to the same query.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBruto" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpValorBruto1 = (Decimal?)value;
                                        // == compares the decimal exactly, so ValorBruto == 99.9m
                                        // does not match a row holding 99.95.
                                        query = query.Where(r => r.ValorBruto == tmpValorBruto1);
                                        break;
                                    case "!=":
                                        Decimal? tmpValorBruto2 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto != tmpValorBruto2);
                                        break;
                                    case "<":
                                        Decimal? tmpValorBruto3 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto < tmpValorBruto3);
                                        break;
                                    case "<=":
                                        Decimal? tmpValorBruto4 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto <= tmpValorBruto4);
                                        break;
                                    case ">":
                                        Decimal? tmpValorBruto5 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto > tmpValorBruto5);
                                        break;
                                    case ">=":
                                        Decimal? tmpValorBruto6 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto >= tmpValorBruto6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorDescontoItem block. Example of a skipped condition: [Field
                    // ValorDescontoItem, Operator >, Value null] passes the position checks, but
                    // the empty-value check continues the loop. Discounts are then not filtered at
                    // all.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoItem" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpValorDescontoItem1 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoItem == tmpValorDescontoItem1);
                                        break;
                                    case "!=":
                                        Decimal? tmpValorDescontoItem2 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoItem != tmpValorDescontoItem2);
                                        break;
                                    case "<":
                                        Decimal? tmpValorDescontoItem3 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoItem < tmpValorDescontoItem3);
                                        break;
                                    case "<=":
                                        Decimal? tmpValorDescontoItem4 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoItem <= tmpValorDescontoItem4);
                                        break;
                                    case ">":
                                        Decimal? tmpValorDescontoItem5 = (Decimal?)value;
                                        // > excludes the bound, so ValorDescontoItem > 0m keeps
                                        // only rows with a discount above zero.
                                        query = query.Where(r => r.ValorDescontoItem > tmpValorDescontoItem5);
                                        break;
                                    case ">=":
                                        Decimal? tmpValorDescontoItem6 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoItem >= tmpValorDescontoItem6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorDescontoSubtotalRateio block. The Field entry is located by IndexOf on
                    // the same Expressions list the scan enumerates. The list is only read, never
                    // modified, so the positions stay stable during the loop.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoSubtotalRateio" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpValorDescontoSubtotalRateio1 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio == tmpValorDescontoSubtotalRateio1);
                                        break;
                                    case "!=":
                                        Decimal? tmpValorDescontoSubtotalRateio2 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio != tmpValorDescontoSubtotalRateio2);
                                        break;
                                    case "<":
                                        Decimal? tmpValorDescontoSubtotalRateio3 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio < tmpValorDescontoSubtotalRateio3);
                                        break;
                                    case "<=":
                                        Decimal? tmpValorDescontoSubtotalRateio4 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio <= tmpValorDescontoSubtotalRateio4);
                                        break;
                                    case ">":
                                        Decimal? tmpValorDescontoSubtotalRateio5 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio > tmpValorDescontoSubtotalRateio5);
                                        break;
                                    case ">=":
                                        Decimal? tmpValorDescontoSubtotalRateio6 = (Decimal?)value;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio >= tmpValorDescontoSubtotalRateio6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorFrete block. Example: [Field ValorFrete, Operator !=, Value 0m] appends
                    // r.ValorFrete != 0, which drops rows whose value is exactly 0.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorFrete" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpValorFrete1 = (Decimal?)value;
                                        query = query.Where(r => r.ValorFrete == tmpValorFrete1);
                                        break;
                                    case "!=":
                                        Decimal? tmpValorFrete2 = (Decimal?)value;
                                        query = query.Where(r => r.ValorFrete != tmpValorFrete2);
                                        break;
                                    case "<":
                                        Decimal? tmpValorFrete3 = (Decimal?)value;
                                        query = query.Where(r => r.ValorFrete < tmpValorFrete3);
                                        break;
                                    case "<=":
                                        Decimal? tmpValorFrete4 = (Decimal?)value;
                                        query = query.Where(r => r.ValorFrete <= tmpValorFrete4);
                                        break;
                                    case ">":
                                        Decimal? tmpValorFrete5 = (Decimal?)value;
                                        query = query.Where(r => r.ValorFrete > tmpValorFrete5);
                                        break;
                                    case ">=":
                                        Decimal? tmpValorFrete6 = (Decimal?)value;
                                        query = query.Where(r => r.ValorFrete >= tmpValorFrete6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorLiquido block. Its conditions are independent of those on ValorBruto or
                    // ValorLiquidoVendaMenosDevolucao. Nothing here relates one column to another;
                    // each condition compares a single column with a constant.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpValorLiquido1 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
                                        break;
                                    case "!=":
                                        Decimal? tmpValorLiquido2 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
                                        break;
                                    case "<":
                                        Decimal? tmpValorLiquido3 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
                                        break;
                                    case "<=":
                                        Decimal? tmpValorLiquido4 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
                                        break;
                                    case ">":
                                        Decimal? tmpValorLiquido5 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
                                        break;
                                    case ">=":
                                        Decimal? tmpValorLiquido6 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorLiquidoVendaMenosDevolucao block, the last column handled. After it the
                    // loop moves on to the next search entry for this entity. Once every entry has
                    // been processed, the caller's query variable holds the full chain of filters.
                    foreach (EntitySearchExpression entitySearchExpression in entityToSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoVendaMenosDevolucao" || e.Value.ToString() == "0")))
                    {
                        index = entityToSearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entityToSearch.Expressions.Count)
                        {
                            if (entityToSearch.Expressions[index + 1].Name == "Operator" && entityToSearch.Expressions[index + 2].Name == "Value")
                            {
                                symbol = entityToSearch.Expressions[index + 1].Value.ToString();
                                value = entityToSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (symbol)
                                {
                                    case "==":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao1 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao == tmpValorLiquidoVendaMenosDevolucao1);
                                        break;
                                    case "!=":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao2 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao != tmpValorLiquidoVendaMenosDevolucao2);
                                        break;
                                    case "<":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao3 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao < tmpValorLiquidoVendaMenosDevolucao3);
                                        break;
                                    case "<=":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao4 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao <= tmpValorLiquidoVendaMenosDevolucao4);
                                        break;
                                    case ">":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao5 = (Decimal?)value;
                                        // Example: Value 1000m with > keeps rows above 1000. A
                                        // second condition, ValorLiquidoVendaMenosDevolucao <
                                        // 5000m, in the same entry narrows them to the open range
                                        // between the two numbers.
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao > tmpValorLiquidoVendaMenosDevolucao5);
                                        break;
                                    case ">=":
                                        Decimal? tmpValorLiquidoVendaMenosDevolucao6 = (Decimal?)value;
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
