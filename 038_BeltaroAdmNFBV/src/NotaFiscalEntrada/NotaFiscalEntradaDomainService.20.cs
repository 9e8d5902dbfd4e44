/*
 * Adds Where clauses to a query of LnfNotaFiscalItemEntrada rows, using search criteria stored as
 * flat lists of expressions in which a Field entry is followed by an Operator entry and then a
 * Value entry. The single method here belongs to the partial NotaFiscalEntradaDomainService class.
 * It walks every EntitySearch aimed at LnfNotaFiscalItemEntrada and handles six properties in
 * turn: ValorUnitarioItem, Selecionado, DescCest, IndicaUnicoSKUProdutivo, ValorTotal and Total. A
 * property is recognised either by its name or by the literal expression text written beside it.
 * Each matched triple narrows the caller's query through the ref parameter, so the filters build
 * up as a conjunction in the order they are found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Financeiro.BM.Contracts;
using System.Linq.Expressions;
using Beltaro.Ensemble.Component;
using Beltaro.Framework.BV;
using Entity = Beltaro.Data.Entity;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using System.Transactions;
using Thread = System.Threading.Thread;
using System.Threading;
using System.Data.SqlClient;
using System.Net.Http;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Business Filter

        /// <summary>
        /// [Ignore] keeps WCF RIA Services from exposing this method as a domain operation. The
        /// method's only effect is to reassign the caller's query through ref, so the caller must
        /// use its own variable after the call.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemEntradaBusinessFilter(ref IQueryable<LnfNotaFiscalItemEntrada> query, List<EntitySearch> entitySearchList)
        {
            // A null entitySearchList throws when Count is read. An empty list leaves the query
            // unchanged.
            if (entitySearchList.Count > 0)
            {
                // indexField, op and value are shared scratch variables. They are assigned again
                // for every matching Field entry in all six loops below before being read.
                int indexField;
                string op;
                object value;

                // Only searches addressed to this entity are read. Several such entries may be
                // present, and each one adds its own filters to the same query.
                foreach (var tab in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntrada"))
                {
                    #region Relational Filter - Hard Code
                    #region ValorUnitarioItem
                    // A Field entry counts when its text is the property name or the quoted
                    // formula: VALOR_ITEM_ORIGINAL (0 when null) divided by QTDE_ITEM (1 when null
                    // or 0). For example, 100 with a quantity of 4 gives 25, and 100 with a
                    // quantity of 0 gives 100. Calling ToString on Value means a Field entry with
                    // a null Value throws here.
                    foreach (var exp in tab.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "ValorUnitarioItem" || ((object)e.Value).ToString() == "((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM)")))
                    {
                        // IndexOf returns the position of the first entry equal to exp. The
                        // Operator and Value entries are then read at offsets +1 and +2 from it.
                        indexField = tab.Expressions.IndexOf(exp);
                        // The whole triple must fit in the list. With 5 entries, a Field at index
                        // 3 is skipped because 3 + 2 = 5 is not below the count, while a Field at
                        // index 2 reaches entries 3 and 4.
                        if (indexField + 2 < tab.Expressions.Count)
                        {
                            // The shape is checked only by entry names. A Field not followed by an
                            // Operator and then a Value is passed over without any error.
                            if (tab.Expressions[indexField + 1].Name == "Operator" && tab.Expressions[indexField + 2].Name == "Value")
                            {
                                // op is taken as text so it can be matched against the literal
                                // operator strings. value keeps its boxed type for the typed casts
                                // in each case.
                                op = ((object)tab.Expressions[indexField + 1].Value).ToString();
                                value = tab.Expressions[indexField + 2].Value;

                                // A value for which IsNullOrEmpty holds adds no filter. The
                                // continue moves on to the next matching Field entry, not out of
                                // the entity loop.
                                if (value.IsNullOrEmpty()) continue;

                                // Operators outside these six cases fall through the switch and
                                // add no filter, so an unrecognised operator leaves the result
                                // wider instead of failing.
                                switch (op)
                                {
                                    case "==":
                                        // This cast unboxes, so value must already hold a boxed
                                        // decimal; a boxed int, a double or a string throws
                                        // InvalidCastException. A local declared in the switch is
                                        // new on each pass of the loop, so the lambda keeps this
                                        // pass's value. Capturing the shared value variable
                                        // instead would make every deferred filter read whatever
                                        // was assigned to it last.
                                        decimal tmpValorUnitarioItem1 = (decimal)value;
                                        // Where wraps the query built so far, so this condition is
                                        // ANDed with every filter added earlier, from this or any
                                        // other entry.
                                        query = query.Where(r => r.ValorUnitarioItem == tmpValorUnitarioItem1);
                                        break;
                                    case "!=":
                                        decimal tmpValorUnitarioItem2 = (decimal)value;
                                        query = query.Where(r => r.ValorUnitarioItem != tmpValorUnitarioItem2);
                                        break;
                                    case "<":
                                        decimal tmpValorUnitarioItem3 = (decimal)value;
                                        query = query.Where(r => r.ValorUnitarioItem < tmpValorUnitarioItem3);
                                        break;
                                    case "<=":
                                        decimal tmpValorUnitarioItem4 = (decimal)value;
                                        query = query.Where(r => r.ValorUnitarioItem <= tmpValorUnitarioItem4);
                                        break;
                                    case ">":
                                        decimal tmpValorUnitarioItem5 = (decimal)value;
                                        query = query.Where(r => r.ValorUnitarioItem > tmpValorUnitarioItem5);
                                        break;
                                    case ">=":
                                        decimal tmpValorUnitarioItem6 = (decimal)value;
                                        query = query.Where(r => r.ValorUnitarioItem >= tmpValorUnitarioItem6);
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region Selecionado
                    // Selecionado is handled as a bool, so only equality and inequality add a
                    // filter. A Field entry whose text is false is also taken for this property.
                    foreach (var exp in tab.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "Selecionado" || ((object)e.Value).ToString() == "false")))
                    {
                        indexField = tab.Expressions.IndexOf(exp);
                        if (indexField + 2 < tab.Expressions.Count)
                        {
                            if (tab.Expressions[indexField + 1].Name == "Operator" && tab.Expressions[indexField + 2].Name == "Value")
                            {
                                op = ((object)tab.Expressions[indexField + 1].Value).ToString();
                                value = tab.Expressions[indexField + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Unboxing requires a boxed bool. A string such as "true"
                                        // throws InvalidCastException rather than being parsed.
                                        bool tmpSelecionado1 = (bool)value;
                                        query = query.Where(r => r.Selecionado == tmpSelecionado1);
                                        break;
                                    case "!=":
                                        bool tmpSelecionado2 = (bool)value;
                                        query = query.Where(r => r.Selecionado != tmpSelecionado2);
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region DescCest
                    // The alternate text is the formula for DESC_CEST reached through
                    // LCF_COD_ESPECIFICADOR_ST: it is cut to its first 75 characters, or becomes
                    // an empty string when null. For example, an 80-character text yields its
                    // first 75 characters and a 20-character one is kept whole.
                    foreach (var exp in tab.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "DescCest" || ((object)e.Value).ToString() == "(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):'')")))
                    {
                        indexField = tab.Expressions.IndexOf(exp);
                        if (indexField + 2 < tab.Expressions.Count)
                        {
                            if (tab.Expressions[indexField + 1].Name == "Operator" && tab.Expressions[indexField + 2].Name == "Value")
                            {
                                op = ((object)tab.Expressions[indexField + 1].Value).ToString();
                                value = tab.Expressions[indexField + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                // Like patterns are rewritten into string-method operators before
                                // the switch, so the switch itself never sees Like.
                                if (op == "Like")
                                {
                                    var valueString = value.ToString();
                                    // For example, "%abc%" becomes Contains("abc"), "%abc" becomes
                                    // EndsWith("abc"), and "abc%" or plain "abc" falls through to
                                    // StartsWith("abc").
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        // A pattern made only of "%%" also lands here and leaves
                                        // an empty search text. Contains("") is then true for
                                        // every non-null DescCest.
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // Replace strips every percent sign, including inner ones.
                                        // So "a%b%", which does not start with %, is searched as
                                        // StartsWith("ab").
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    // value now holds the cleaned string that the string casts
                                    // below rely on. Because ToString was applied, a non-string
                                    // Like value also reaches those casts as a string.
                                    value = valueString;
                                }

                                // No ordering operators are offered for this text property. Only
                                // equality, inequality and the three forms produced from Like add
                                // a filter.
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescCest1 = (string)value;
                                        query = query.Where(r => r.DescCest == tmpDescCest1);
                                        break;
                                    case "!=":
                                        string tmpDescCest2 = (string)value;
                                        query = query.Where(r => r.DescCest != tmpDescCest2);
                                        break;
                                    case "Contains":
                                        string tmpDescCest7 = (string)value;
                                        // The string methods are applied to each row's DescCest
                                        // property. Each Like criterion therefore becomes one more
                                        // AND condition on that property.
                                        query = query.Where(r => r.DescCest.Contains(tmpDescCest7));
                                        break;
                                    case "StartsWith":
                                        string tmpDescCest8 = (string)value;
                                        query = query.Where(r => r.DescCest.StartsWith(tmpDescCest8));
                                        break;
                                    case "EndsWith":
                                        string tmpDescCest9 = (string)value;
                                        query = query.Where(r => r.DescCest.EndsWith(tmpDescCest9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region IndicaUnicoSKUProdutivo
                    // Same boolean handling as Selecionado, applied to IndicaUnicoSKUProdutivo. A
                    // Field entry whose text is false matches here too.
                    foreach (var exp in tab.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "IndicaUnicoSKUProdutivo" || ((object)e.Value).ToString() == "false")))
                    {
                        indexField = tab.Expressions.IndexOf(exp);
                        if (indexField + 2 < tab.Expressions.Count)
                        {
                            if (tab.Expressions[indexField + 1].Name == "Operator" && tab.Expressions[indexField + 2].Name == "Value")
                            {
                                op = ((object)tab.Expressions[indexField + 1].Value).ToString();
                                value = tab.Expressions[indexField + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        bool tmpIndicaUnicoSKUProdutivo1 = (bool)value;
                                        query = query.Where(r => r.IndicaUnicoSKUProdutivo == tmpIndicaUnicoSKUProdutivo1);
                                        break;
                                    case "!=":
                                        bool tmpIndicaUnicoSKUProdutivo2 = (bool)value;
                                        query = query.Where(r => r.IndicaUnicoSKUProdutivo != tmpIndicaUnicoSKUProdutivo2);
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region ValorTotal
                    // ValorTotal is compared as decimal?, and all six relational operators are
                    // offered. A Field entry whose text is 0 is also taken for this property.
                    foreach (var exp in tab.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "ValorTotal" || ((object)e.Value).ToString() == "0")))
                    {
                        indexField = tab.Expressions.IndexOf(exp);
                        if (indexField + 2 < tab.Expressions.Count)
                        {
                            if (tab.Expressions[indexField + 1].Name == "Operator" && tab.Expressions[indexField + 2].Name == "Value")
                            {
                                op = ((object)tab.Expressions[indexField + 1].Value).ToString();
                                value = tab.Expressions[indexField + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Unboxing to decimal? accepts a boxed decimal. Any other
                                        // boxed numeric type, such as an int, throws
                                        // InvalidCastException.
                                        decimal? tmpValorTotal1 = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal == tmpValorTotal1);
                                        break;
                                    case "!=":
                                        decimal? tmpValorTotal2 = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal != tmpValorTotal2);
                                        break;
                                    case "<":
                                        decimal? tmpValorTotal3 = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal < tmpValorTotal3);
                                        break;
                                    case "<=":
                                        decimal? tmpValorTotal4 = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal <= tmpValorTotal4);
                                        break;
                                    case ">":
                                        decimal? tmpValorTotal5 = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal > tmpValorTotal5);
                                        break;
                                    case ">=":
                                        decimal? tmpValorTotal6 = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal >= tmpValorTotal6);
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region Total
                    // The alternate text is the formula for Total: VALOR_ITEM plus
                    // VALOR_ACRESCIMO_ITEM, minus VALOR_DESCONTO_ITEM, plus VALOR_FRETE,
                    // VALOR_DESPESA and VALOR_IMPOSTO_AGREGADO, each taken as 0 when null. For
                    // example, 100 + 5 - 10 + 8 + 2 + 3 = 108.
                    foreach (var exp in tab.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "Total" || ((object)e.Value).ToString() == "((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM)) - ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO))")))
                    {
                        indexField = tab.Expressions.IndexOf(exp);
                        if (indexField + 2 < tab.Expressions.Count)
                        {
                            if (tab.Expressions[indexField + 1].Name == "Operator" && tab.Expressions[indexField + 2].Name == "Value")
                            {
                                op = ((object)tab.Expressions[indexField + 1].Value).ToString();
                                value = tab.Expressions[indexField + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Total is compared as a non-nullable decimal, so value
                                        // must be a boxed decimal. The six cases mirror those for
                                        // ValorUnitarioItem, each adding one more ANDed condition.
                                        decimal tmpTotal1 = (decimal)value;
                                        query = query.Where(r => r.Total == tmpTotal1);
                                        break;
                                    case "!=":
                                        decimal tmpTotal2 = (decimal)value;
                                        query = query.Where(r => r.Total != tmpTotal2);
                                        break;
                                    case "<":
                                        decimal tmpTotal3 = (decimal)value;
                                        query = query.Where(r => r.Total < tmpTotal3);
                                        break;
                                    case "<=":
                                        decimal tmpTotal4 = (decimal)value;
                                        query = query.Where(r => r.Total <= tmpTotal4);
                                        break;
                                    case ">":
                                        decimal tmpTotal5 = (decimal)value;
                                        query = query.Where(r => r.Total > tmpTotal5);
                                        break;
                                    case ">=":
                                        decimal tmpTotal6 = (decimal)value;
                                        query = query.Where(r => r.Total >= tmpTotal6);
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #endregion
                }
            }
        }
        #endregion
    }
}
