/*
 * Narrows a query of StkRomaneioExtratoConsolidado rows using search criteria supplied as
 * EntitySearch entries. The Expressions of each entry form flat Field, Operator, Value triples.
 * The single method scans those triples for seven known fields and adds one Where clause per
 * usable triple to the query passed by reference. Each clause is chained onto the previous query,
 * so all accepted criteria combine with logical AND. Queryable.Where only builds the expression,
 * so the query is not run here; it runs when the caller enumerates it.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewExtratoMovimentacaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Replaces the caller's query through the ref parameter, because each Where returns a new
        /// IQueryable and leaves the old one unchanged. Entries for other entity names are ignored.
        /// Triples whose operator is not one of the six comparison strings add no filter.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioExtratoConsolidadoBusinessFilter(ref IQueryable<StkRomaneioExtratoConsolidado> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list throws NullReferenceException
            // here, so callers must pass at least an empty list.
            if (entitySearchList.Count > 0)
            {
                // Scratch variables shared by all seven field scans: the position of the Field
                // entry, the operator text and the raw boxed comparison value.
                Int32 index;
                String tmpExpressionValue;
                Object objExpressionValue;

                // Only searches aimed at this entity name apply. If several entries carry the
                // name, all their criteria stack onto the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioExtratoConsolidado"))
                {
                    // Each field is recognised under either its property name or a second,
                    // column-expression spelling, and both lead to the same filter. This Where is
                    // deferred and reads the Expressions list while the foreach runs; the list is
                    // never modified during the loop.
                    var _expression = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"));

                    foreach (var exp in _expression)
                    {
                        // The Operator and Value for a Field are expected in the next two slots,
                        // so the Field's position anchors the triple. IndexOf returns the position
                        // of the first matching entry.
                        index = entitySearch.Expressions.IndexOf(exp);
                        // Guards the reads at index + 1 and index + 2. Example: with Expressions =
                        // [Field IdStkRomaneioItem, Operator >=, Value 100L], index is 0 and 0 + 2
                        // < 3 passes. If the list stopped after the Operator, Count would be 2 and
                        // the incomplete triple would be skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names. A Field followed by
                            // anything else is skipped without error.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // ToString is called on the Operator entry's Value to get the
                                // comparison text, so that Value must not be null.
                                tmpExpressionValue = entitySearch.Expressions[index + 1].Value.ToString();
                                // The comparison value stays boxed as object until the chosen case
                                // unboxes it to the field's type.
                                objExpressionValue = entitySearch.Expressions[index + 2].Value;

                                // A value that IsNullOrEmpty reports as null or empty adds no
                                // filter for this triple, and the scan moves on to the next Field
                                // match.
                                if (objExpressionValue.IsNullOrEmpty())
                                    continue;

                                // Operator text is matched exactly. Any other string, including
                                // differently spaced forms, falls through the switch and adds
                                // nothing, because there is no default case.
                                switch (tmpExpressionValue)
                                {
                                    case "==":
                                        // This is an unboxing cast, so the boxed value must be
                                        // exactly an Int64. A boxed Int32, or a string such as
                                        // "100", throws InvalidCastException here.
                                        var tmpIdStkRomaneioItem1 = (Int64)objExpressionValue;
                                        // The value is copied into a local declared inside this
                                        // case, and the lambda captures that variable. A fresh
                                        // local is created on each loop pass, so earlier Where
                                        // clauses keep their own values instead of seeing a later
                                        // one.
                                        query = query.Where(r => r.IdStkRomaneioItem == tmpIdStkRomaneioItem1);
                                        break;
                                    // Keeps rows whose IdStkRomaneioItem differs from the value.
                                    // As in every case, the clause is ANDed with whatever the
                                    // query already holds.
                                    case "!=":
                                        var tmpIdStkRomaneioItem2 = (Int64)objExpressionValue;
                                        query = query.Where(r => r.IdStkRomaneioItem != tmpIdStkRomaneioItem2);
                                        break;
                                    case "<":
                                        var tmpIdStkRomaneioItem3 = (Int64)objExpressionValue;
                                        query = query.Where(r => r.IdStkRomaneioItem < tmpIdStkRomaneioItem3);
                                        break;
                                    case "<=":
                                        var tmpIdStkRomaneioItem4 = (Int64)objExpressionValue;
                                        query = query.Where(r => r.IdStkRomaneioItem <= tmpIdStkRomaneioItem4);
                                        break;
                                    case ">":
                                        var tmpIdStkRomaneioItem5 = (Int64)objExpressionValue;
                                        query = query.Where(r => r.IdStkRomaneioItem > tmpIdStkRomaneioItem5);
                                        break;
                                    case ">=":
                                        var tmpIdStkRomaneioItem6 = (Int64)objExpressionValue;
                                        // Continuing the example, value 100L with ">=" adds the
                                        // predicate IdStkRomaneioItem >= 100, and rows below 100
                                        // are excluded from then on.
                                        query = query.Where(r => r.IdStkRomaneioItem >= tmpIdStkRomaneioItem6);
                                        break;
                                }
                            }
                        }
                    }

                    // Same triple scan as for IdStkRomaneioItem, now for QtdeEntradaFinalizado,
                    // whose alternate spelling is a conditional column expression. Both matching
                    // strings must agree with the incoming Field value character for character,
                    // including the doubled spaces inside them.
                    var _expression1 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEntradaFinalizado" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 3 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE > 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0"));

                    foreach (var exp in _expression1)
                    {
                        // index is reassigned for each Field match. Its value from the previous
                        // block is not used.
                        index = entitySearch.Expressions.IndexOf(exp);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                tmpExpressionValue = entitySearch.Expressions[index + 1].Value.ToString();
                                objExpressionValue = entitySearch.Expressions[index + 2].Value;

                                // Same rule as above: an empty or null value produces no clause
                                // for this quantity.
                                if (objExpressionValue.IsNullOrEmpty())
                                    continue;

                                switch (tmpExpressionValue)
                                {
                                    case "==":
                                        // Casting to Decimal? accepts a boxed decimal, because a
                                        // boxed non-nullable decimal unboxes to the nullable type.
                                        // A boxed double or int throws InvalidCastException
                                        // instead.
                                        var tmpQtdeEntradaFinalizado1 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaFinalizado == tmpQtdeEntradaFinalizado1);
                                        break;
                                    case "!=":
                                        var tmpQtdeEntradaFinalizado2 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaFinalizado != tmpQtdeEntradaFinalizado2);
                                        break;
                                    case "<":
                                        var tmpQtdeEntradaFinalizado3 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaFinalizado < tmpQtdeEntradaFinalizado3);
                                        break;
                                    case "<=":
                                        var tmpQtdeEntradaFinalizado4 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaFinalizado <= tmpQtdeEntradaFinalizado4);
                                        break;
                                    case ">":
                                        var tmpQtdeEntradaFinalizado5 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaFinalizado > tmpQtdeEntradaFinalizado5);
                                        break;
                                    case ">=":
                                        var tmpQtdeEntradaFinalizado6 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaFinalizado >= tmpQtdeEntradaFinalizado6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeEntradaPendente follows the same pattern. Its alternate spelling differs
                    // from the QtdeEntradaFinalizado one only in the status value it compares, so
                    // each string must stay distinct when these blocks are copied or edited.
                    var _expression2 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEntradaPendente" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 2 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE > 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0"));

                    foreach (var exp in _expression2)
                    {
                        index = entitySearch.Expressions.IndexOf(exp);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // Operator and Value are read from the two slots after the matched
                                // Field, exactly as in the other scans.
                                tmpExpressionValue = entitySearch.Expressions[index + 1].Value.ToString();
                                objExpressionValue = entitySearch.Expressions[index + 2].Value;

                                if (objExpressionValue.IsNullOrEmpty())
                                    continue;

                                switch (tmpExpressionValue)
                                {
                                    case "==":
                                        var tmpQtdeEntradaPendente1 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaPendente == tmpQtdeEntradaPendente1);
                                        break;
                                    case "!=":
                                        var tmpQtdeEntradaPendente2 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaPendente != tmpQtdeEntradaPendente2);
                                        break;
                                    case "<":
                                        var tmpQtdeEntradaPendente3 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaPendente < tmpQtdeEntradaPendente3);
                                        break;
                                    case "<=":
                                        var tmpQtdeEntradaPendente4 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaPendente <= tmpQtdeEntradaPendente4);
                                        break;
                                    case ">":
                                        var tmpQtdeEntradaPendente5 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaPendente > tmpQtdeEntradaPendente5);
                                        break;
                                    case ">=":
                                        var tmpQtdeEntradaPendente6 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeEntradaPendente >= tmpQtdeEntradaPendente6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeRomaneioItem is matched either by name or by its product column
                    // expression. It is filtered as a non-nullable decimal, unlike the other
                    // quantity fields here.
                    var _expression3 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"));

                    foreach (var exp in _expression3)
                    {
                        index = entitySearch.Expressions.IndexOf(exp);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                tmpExpressionValue = entitySearch.Expressions[index + 1].Value.ToString();
                                objExpressionValue = entitySearch.Expressions[index + 2].Value;

                                if (objExpressionValue.IsNullOrEmpty())
                                    continue;

                                switch (tmpExpressionValue)
                                {
                                    case "==":
                                        // Unboxing to plain Decimal requires a boxed decimal.
                                        // Unlike the Decimal? casts in the other blocks, this
                                        // target type cannot hold null.
                                        var tmpQtdeRomaneioItem1 = (Decimal)objExpressionValue;
                                        query = query.Where(r => r.QtdeRomaneioItem == tmpQtdeRomaneioItem1);
                                        break;
                                    case "!=":
                                        var tmpQtdeRomaneioItem2 = (Decimal)objExpressionValue;
                                        query = query.Where(r => r.QtdeRomaneioItem != tmpQtdeRomaneioItem2);
                                        break;
                                    case "<":
                                        var tmpQtdeRomaneioItem3 = (Decimal)objExpressionValue;
                                        query = query.Where(r => r.QtdeRomaneioItem < tmpQtdeRomaneioItem3);
                                        break;
                                    case "<=":
                                        var tmpQtdeRomaneioItem4 = (Decimal)objExpressionValue;
                                        query = query.Where(r => r.QtdeRomaneioItem <= tmpQtdeRomaneioItem4);
                                        break;
                                    case ">":
                                        var tmpQtdeRomaneioItem5 = (Decimal)objExpressionValue;
                                        query = query.Where(r => r.QtdeRomaneioItem > tmpQtdeRomaneioItem5);
                                        break;
                                    case ">=":
                                        var tmpQtdeRomaneioItem6 = (Decimal)objExpressionValue;
                                        // Each QtdeRomaneioItem clause compares non-nullable
                                        // decimals, so the predicate has no null operand on either
                                        // side.
                                        query = query.Where(r => r.QtdeRomaneioItem >= tmpQtdeRomaneioItem6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeSaidaFinalizado's alternate spelling differs from the entry-side strings
                    // in the sign test on the movement factor. That sign test is the only thing
                    // that tells the two string sets apart.
                    var _expression4 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSaidaFinalizado" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 3 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0"));

                    foreach (var exp in _expression4)
                    {
                        index = entitySearch.Expressions.IndexOf(exp);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                tmpExpressionValue = entitySearch.Expressions[index + 1].Value.ToString();
                                // The raw value is taken as is. A mismatched boxed type only fails
                                // later, at the cast inside the chosen case.
                                objExpressionValue = entitySearch.Expressions[index + 2].Value;

                                if (objExpressionValue.IsNullOrEmpty())
                                    continue;

                                switch (tmpExpressionValue)
                                {
                                    case "==":
                                        var tmpQtdeSaidaFinalizado1 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaFinalizado == tmpQtdeSaidaFinalizado1);
                                        break;
                                    case "!=":
                                        var tmpQtdeSaidaFinalizado2 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaFinalizado != tmpQtdeSaidaFinalizado2);
                                        break;
                                    case "<":
                                        var tmpQtdeSaidaFinalizado3 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaFinalizado < tmpQtdeSaidaFinalizado3);
                                        break;
                                    case "<=":
                                        var tmpQtdeSaidaFinalizado4 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaFinalizado <= tmpQtdeSaidaFinalizado4);
                                        break;
                                    case ">":
                                        var tmpQtdeSaidaFinalizado5 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaFinalizado > tmpQtdeSaidaFinalizado5);
                                        break;
                                    case ">=":
                                        var tmpQtdeSaidaFinalizado6 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaFinalizado >= tmpQtdeSaidaFinalizado6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeSaidaPendente uses the same triple scan and Decimal? cast as the other
                    // pending and finalized quantities. Its string pairs the pending status with
                    // the negative-factor test.
                    var _expression5 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSaidaPendente" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 2 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0"));

                    foreach (var exp in _expression5)
                    {
                        index = entitySearch.Expressions.IndexOf(exp);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                tmpExpressionValue = entitySearch.Expressions[index + 1].Value.ToString();
                                objExpressionValue = entitySearch.Expressions[index + 2].Value;

                                if (objExpressionValue.IsNullOrEmpty())
                                    continue;

                                switch (tmpExpressionValue)
                                {
                                    case "==":
                                        // As in every block, the cast runs before the Where is
                                        // built. An invalid value therefore throws here rather
                                        // than when the query is enumerated.
                                        var tmpQtdeSaidaPendente1 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaPendente == tmpQtdeSaidaPendente1);
                                        break;
                                    case "!=":
                                        var tmpQtdeSaidaPendente2 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaPendente != tmpQtdeSaidaPendente2);
                                        break;
                                    case "<":
                                        var tmpQtdeSaidaPendente3 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaPendente < tmpQtdeSaidaPendente3);
                                        break;
                                    case "<=":
                                        var tmpQtdeSaidaPendente4 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaPendente <= tmpQtdeSaidaPendente4);
                                        break;
                                    case ">":
                                        var tmpQtdeSaidaPendente5 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaPendente > tmpQtdeSaidaPendente5);
                                        break;
                                    case ">=":
                                        var tmpQtdeSaidaPendente6 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.QtdeSaidaPendente >= tmpQtdeSaidaPendente6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorRomaneioItem is the last of the seven fields. Its alternate spelling is
                    // the value column expression, and it is filtered as Decimal?.
                    var _expression6 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorRomaneioItem" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM ?? 0) * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"));

                    foreach (var exp in _expression6)
                    {
                        index = entitySearch.Expressions.IndexOf(exp);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                tmpExpressionValue = entitySearch.Expressions[index + 1].Value.ToString();
                                // Operator and Value come from the two slots after the matched
                                // Field. If several Field entries name this column, each triple
                                // adds its own clause.
                                objExpressionValue = entitySearch.Expressions[index + 2].Value;

                                if (objExpressionValue.IsNullOrEmpty())
                                    continue;

                                switch (tmpExpressionValue)
                                {
                                    case "==":
                                        var tmpValorRomaneioItem1 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.ValorRomaneioItem == tmpValorRomaneioItem1);
                                        break;
                                    case "!=":
                                        var tmpValorRomaneioItem2 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.ValorRomaneioItem != tmpValorRomaneioItem2);
                                        break;
                                    case "<":
                                        var tmpValorRomaneioItem3 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.ValorRomaneioItem < tmpValorRomaneioItem3);
                                        break;
                                    case "<=":
                                        var tmpValorRomaneioItem4 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.ValorRomaneioItem <= tmpValorRomaneioItem4);
                                        break;
                                    case ">":
                                        var tmpValorRomaneioItem5 = (Decimal?)objExpressionValue;
                                        query = query.Where(r => r.ValorRomaneioItem > tmpValorRomaneioItem5);
                                        break;
                                    case ">=":
                                        var tmpValorRomaneioItem6 = (Decimal?)objExpressionValue;
                                        // After this block the outer loop moves to the next
                                        // matching EntitySearch. When it ends, the fully chained
                                        // query is left in the ref parameter for the caller.
                                        query = query.Where(r => r.ValorRomaneioItem >= tmpValorRomaneioItem6);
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
