/*
 * Narrows LINQ queries over four result types using a generic search description. Each
 * EntitySearch names an entity and holds a flat list of expressions in which a Field entry is
 * followed by an Operator entry and then a Value entry. Each method keeps only the searches for
 * its own entity and looks for the triplets of the properties it handles. It appends one Where
 * clause for each usable triplet to the query passed by reference, so all conditions combine with
 * AND. A triplet adds nothing when its Operator or Value entry is missing or misplaced, its value
 * is empty, or its operator is not handled. The methods keep no state between calls: the caller
 * supplies the base query, then runs the narrowed one.
 */
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{

    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// The Ignore attribute from WCF RIA Services keeps the domain service from exposing this
        /// method as an operation. It filters Filtro rows on DataFinal, DataInicial,
        /// IdBandeiraRede, TipoConferenciaCaixa and IdLoja, in five passes over the same expression
        /// list. A search carrying one DataInicial triplet and one IdLoja triplet therefore yields
        /// query.Where(DataInicial...).Where(IdLoja...).
        /// </summary>
        [Ignore]
        private void SetFiltroBusinessFilter(ref IQueryable<Filtro> query, List<EntitySearch> entitySearchList)
        {
            #region SetBusinessFilter
            // An empty list skips all work and leaves the query reference untouched, so the caller
            // gets back exactly the query it passed in.
            if (entitySearchList.Count > 0)
            {
                // Scratch variables shared by every pass below; each pass assigns them before
                // reading them, so no operator or value carries over from one triplet to the next.
                int fieldValueIndex;
                string @operator;
                object value;
                // Only searches addressed to this entity name are read. The list may hold several
                // of them, and every matching one adds its conditions to the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "Filtro"))
                {
                    // The pass picks Field entries that name one property; the Operator and Value
                    // that belong to that field are then found by position, not by any key.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataFinal" || e.Value.ToString() == "null")))
                    {
                        // IndexOf gives the position of the first entry in the list equal to this
                        // one, which serves as the start of the Field, Operator, Value triplet.
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        // Guards the two reads ahead. With three entries and Field at index 0, 0 +
                        // 2 < 3 holds and indexes 1 and 2 exist. With Field at index 1, 3 < 3
                        // fails and the triplet is skipped instead of throwing
                        // ArgumentOutOfRangeException.
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // The triplet is used only when the next two entries are named
                            // Operator and Value, in that order; otherwise this Field entry is
                            // ignored.
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                // ToString turns the stored operator into the text matched by the
                                // switch below, such as "==" or "!=".
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                // IsNullOrEmpty comes from the imported tools. When it reports the
                                // value as empty, continue moves on to the next matching Field, so
                                // an empty value adds no condition at all rather than a match on
                                // null.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // For dates only equality and inequality are handled; any other
                                // operator text, for example "<", falls through the switch and
                                // leaves the query as it was.
                                switch (@operator)
                                {
                                    case "==":
                                        // Unboxing to DateTime? succeeds for a boxed DateTime, but
                                        // a value boxed as another type, such as a string holding
                                        // a date, throws InvalidCastException.
                                        var tmpDataFinal1 = (DateTime?)value;
                                        // The cast result is copied to a local so the lambda
                                        // captures that single value; the query provider reads it
                                        // only when the query finally runs. Assigning back through
                                        // ref is what makes the narrowed query visible to the
                                        // caller.
                                        query = query.Where(r => r.DataFinal == tmpDataFinal1);
                                        break;
                                    case "!=":
                                        var tmpDataFinal2 = (DateTime?)value;
                                        // Inequality keeps the rows whose DataFinal differs from
                                        // the given date.
                                        query = query.Where(r => r.DataFinal != tmpDataFinal2);
                                        break;
                                }
                            }
                        }
                    }

                    // Same positional pattern as the DataFinal pass, now for DataInicial. Both
                    // passes can apply, so "==" triplets on both DataInicial and DataFinal keep
                    // only the rows matching both dates.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataInicial" || e.Value.ToString() == "null")))
                    {
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        // Same bounds check as above: the Operator and Value entries must exist at
                        // the two positions after the Field.
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    // continue skips only this triplet; later DataInicial triplets
                                    // in the same search are still examined and applied.
                                    continue;
                                }
                                // As with DataFinal, only "==" and "!=" are recognised for this
                                // date.
                                switch (@operator)
                                {
                                    case "==":
                                        // Unboxed to DateTime? like the DataFinal value; a value
                                        // boxed as a non-date type throws here.
                                        var tmpDataInicial1 = (DateTime?)value;
                                        query = query.Where(r => r.DataInicial == tmpDataInicial1);
                                        break;
                                    case "!=":
                                        var tmpDataInicial2 = (DateTime?)value;
                                        query = query.Where(r => r.DataInicial != tmpDataInicial2);
                                        break;
                                }
                            }
                        }
                    }

                    // Integer properties accept six comparison operators; the triplet layout,
                    // bounds check and empty-value skip work as in the date passes.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBandeiraRede" || e.Value.ToString() == "0")))
                    {
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                // An empty value skips the triplet before the cast, so the (int)
                                // unboxes below never see a null.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (@operator)
                                {
                                    case "==":
                                        // (int)value is an unbox, so the value must be boxed as
                                        // exactly int; a boxed long, or a string such as "5",
                                        // throws InvalidCastException rather than being converted.
                                        var tmpIdBandeiraRede1 = (int)value;
                                        query = query.Where(r => r.IdBandeiraRede == tmpIdBandeiraRede1);
                                        break;
                                    case "!=":
                                        var tmpIdBandeiraRede2 = (int)value;
                                        query = query.Where(r => r.IdBandeiraRede != tmpIdBandeiraRede2);
                                        break;
                                    // Range operators stack. Triplets ">=" 10 and "<" 20 in the
                                    // same search make two Where calls and keep IdBandeiraRede
                                    // values 10 through 19.
                                    case "<":
                                        var tmpIdBandeiraRede3 = (int)value;
                                        query = query.Where(r => r.IdBandeiraRede < tmpIdBandeiraRede3);
                                        break;
                                    case "<=":
                                        var tmpIdBandeiraRede4 = (int)value;
                                        query = query.Where(r => r.IdBandeiraRede <= tmpIdBandeiraRede4);
                                        break;
                                    case ">":
                                        var tmpIdBandeiraRede5 = (int)value;
                                        query = query.Where(r => r.IdBandeiraRede > tmpIdBandeiraRede5);
                                        break;
                                    case ">=":
                                        var tmpIdBandeiraRede6 = (int)value;
                                        // After the last case the switch ends, so an operator text
                                        // outside these six adds nothing for this triplet.
                                        query = query.Where(r => r.IdBandeiraRede >= tmpIdBandeiraRede6);
                                        break;
                                }
                            }
                        }
                    }

                    // TipoConferenciaCaixa is compared as an int with the same six operators, the
                    // value unboxed as in the IdBandeiraRede pass.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TipoConferenciaCaixa" || e.Value.ToString() == "1")))
                    {
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // The switch compares operator text exactly, so a spaced form such
                                // as " == " matches no case and adds no condition.
                                switch (@operator)
                                {
                                    case "==":
                                        // Each case declares its own local so every Where captures
                                        // a separate variable, even when several triplets for this
                                        // field are applied in turn.
                                        var tmpTipoConferenciaCaixa1 = (int)value;
                                        query = query.Where(r => r.TipoConferenciaCaixa == tmpTipoConferenciaCaixa1);
                                        break;
                                    case "!=":
                                        var tmpTipoConferenciaCaixa2 = (int)value;
                                        query = query.Where(r => r.TipoConferenciaCaixa != tmpTipoConferenciaCaixa2);
                                        break;
                                    case "<":
                                        var tmpTipoConferenciaCaixa3 = (int)value;
                                        query = query.Where(r => r.TipoConferenciaCaixa < tmpTipoConferenciaCaixa3);
                                        break;
                                    case "<=":
                                        var tmpTipoConferenciaCaixa4 = (int)value;
                                        query = query.Where(r => r.TipoConferenciaCaixa <= tmpTipoConferenciaCaixa4);
                                        break;
                                    case ">":
                                        var tmpTipoConferenciaCaixa5 = (int)value;
                                        query = query.Where(r => r.TipoConferenciaCaixa > tmpTipoConferenciaCaixa5);
                                        break;
                                    case ">=":
                                        var tmpTipoConferenciaCaixa6 = (int)value;
                                        query = query.Where(r => r.TipoConferenciaCaixa >= tmpTipoConferenciaCaixa6);
                                        break;
                                }
                            }
                        }
                    }

                    // IdLoja is the last pass for Filtro, so its conditions are appended after
                    // those from the earlier passes. Under AND the order does not change which
                    // rows are returned.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Six integer operators, read and unboxed as in the IdBandeiraRede
                                // pass.
                                switch (@operator)
                                {
                                    case "==":
                                        var tmpIdLoja1 = (int)value;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        var tmpIdLoja2 = (int)value;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        var tmpIdLoja3 = (int)value;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        var tmpIdLoja4 = (int)value;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        var tmpIdLoja5 = (int)value;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        var tmpIdLoja6 = (int)value;
                                        // ">=" with value 5 keeps the Filtro rows whose IdLoja is
                                        // 5 or greater.
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Filters LojasSelecionar on IdLoja only. It uses the same triplet layout, empty-value
        /// skip and six integer operators as the Filtro method.
        /// </summary>
        [Ignore]
        private void SetLojasSelecionarBusinessFilter(ref IQueryable<LojasSelecionar> query, List<EntitySearch> entitySearchList)
        {
            #region SetBusinessFilter
            // With an empty search list the query comes back unchanged.
            if (entitySearchList.Count > 0)
            {
                int fieldValueIndex;
                string @operator;
                object value;
                // Searches for other entity names in the shared list are left alone here.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojasSelecionar"))
                {
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // The triplet starts at the position of the matching Field entry, and the
                        // Operator and Value are read from the next two positions.
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                // An empty value means no IdLoja condition from this triplet, and
                                // the loop moves on to the next matching Field.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // An operator outside the six handled cases leaves the query
                                // unchanged for this triplet.
                                switch (@operator)
                                {
                                    case "==":
                                        // The value must be boxed as int; any other boxed type
                                        // throws InvalidCastException here.
                                        var tmpIdLoja1 = (int)value;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        var tmpIdLoja2 = (int)value;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        var tmpIdLoja3 = (int)value;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        var tmpIdLoja4 = (int)value;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        var tmpIdLoja5 = (int)value;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        var tmpIdLoja6 = (int)value;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Filters LojasDataSelecionar first on IdLoja with six integer operators, then on Data
        /// with equality and inequality only.
        /// </summary>
        [Ignore]
        private void SetLojasDataSelecionarBusinessFilter(ref IQueryable<LojasDataSelecionar> query, List<EntitySearch> entitySearchList)
        {
            #region SetBusinessFilter
            if (entitySearchList.Count > 0)
            {
                int fieldValueIndex;
                string @operator;
                object value;
                // Only searches named LojasDataSelecionar are read; every one that matches
                // contributes to the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojasDataSelecionar"))
                {
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // The integer comparison set is the same as in the other IdLoja
                                // passes.
                                switch (@operator)
                                {
                                    case "==":
                                        var tmpIdLoja1 = (int)value;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        var tmpIdLoja2 = (int)value;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        var tmpIdLoja3 = (int)value;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        var tmpIdLoja4 = (int)value;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        var tmpIdLoja5 = (int)value;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        var tmpIdLoja6 = (int)value;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }

                    // The Data pass runs after the IdLoja pass over the same expression list, so a
                    // search with one triplet for each gives
                    // query.Where(IdLoja...).Where(Data...).
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Data" || e.Value.ToString() == "null")))
                    {
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                // An empty Data value adds no date condition, leaving any IdLoja
                                // conditions already applied in place.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // As with the Filtro dates, only "==" and "!=" are handled; "<" or
                                // ">" on Data adds nothing.
                                switch (@operator)
                                {
                                    case "==":
                                        // The value must be a boxed DateTime for this unbox to
                                        // succeed; other boxed types throw InvalidCastException.
                                        var tmpData1 = (DateTime?)value;
                                        query = query.Where(r => r.Data == tmpData1);
                                        break;
                                    case "!=":
                                        var tmpData2 = (DateTime?)value;
                                        query = query.Where(r => r.Data != tmpData2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Filters LojaTipoPgtoSelecionar on IdLoja only, following the same rules as the
        /// LojasSelecionar method.
        /// </summary>
        [Ignore]
        private void SetLojaTipoPgtoSelecionarBusinessFilter(ref IQueryable<LojaTipoPgtoSelecionar> query, List<EntitySearch> entitySearchList)
        {
            #region SetBusinessFilter
            if (entitySearchList.Count > 0)
            {
                int fieldValueIndex;
                string @operator;
                object value;
                // Only searches named LojaTipoPgtoSelecionar are read.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaTipoPgtoSelecionar"))
                {
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        fieldValueIndex = entitySearch.Expressions.IndexOf(expression);
                        // Skips a Field entry that sits too near the end of the list to have both
                        // an Operator and a Value after it.
                        if (fieldValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(fieldValueIndex + 1)].Name == "Operator" && entitySearch.Expressions[(fieldValueIndex + 2)].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[(fieldValueIndex + 1)].Value.ToString();
                                value = entitySearch.Expressions[(fieldValueIndex + 2)].Value;
                                // An empty value adds nothing, and the loop continues with the
                                // next IdLoja Field.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (@operator)
                                {
                                    case "==":
                                        // The value is unboxed as int, so it must have been stored
                                        // as a boxed int.
                                        var tmpIdLoja1 = (int)value;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        var tmpIdLoja2 = (int)value;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        var tmpIdLoja3 = (int)value;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        var tmpIdLoja4 = (int)value;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        var tmpIdLoja5 = (int)value;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    // Like the other integer passes, ">=" keeps IdLoja values at
                                    // or above the given number, and any unlisted operator adds
                                    // nothing.
                                    case ">=":
                                        var tmpIdLoja6 = (int)value;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

    }
}
