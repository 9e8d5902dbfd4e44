/*
 * Narrows IQueryable queries for three entity types using search descriptions that arrive as
 * EntitySearch lists. Each method takes the EntitySearch entries whose EntityName matches its
 * entity and scans their flat Expressions list for Field tokens that name a supported property. It
 * then reads the Operator and Value tokens that must sit at the next two positions. Each
 * recognised triple adds one Where clause, so several triples combine as AND, and the narrowed
 * query goes back to the caller through the ref parameter. Unsupported operators, misplaced tokens
 * and empty values add nothing for that triple.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        #region Business Filter

        /// <summary>
        /// Filters LojaPeriodoSelecionar rows by IdLoja with six comparison operators, and by
        /// DataHoraAbertura and DataHoraFechamento with equality only. The caller's query variable
        /// is replaced with the filtered one, so the caller must keep using that variable after
        /// this call. The Ignore attribute keeps the domain service from exposing the method as an
        /// operation.
        /// </summary>
        [Ignore]
        private void SetLojaPeriodoSelecionarBusinessFilter(ref IQueryable<LojaPeriodoSelecionar> query, System.Collections.Generic.List<EntitySearch> entitySearchList)
        {
            // An empty list skips all scanning and leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                // Every EntitySearch carrying this entity name is processed, so two entries for
                // the same entity both add their filters.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaPeriodoSelecionar"))
                {
                    // Only tokens named Field have ToString called on their Value here, so a Field
                    // token must carry a non-null Value or the scan throws NullReferenceException.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // IndexOf returns the position of the first element equal to this token,
                        // and the Operator and Value are read relative to that position.
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);

                        // Guards both reads below. For Expressions [Field IdLoja, Operator ==,
                        // Value 5] the index is 0, and 0 + 2 = 2 is below the count of 3, so both
                        // tokens exist. A Field in the last or second-to-last slot is skipped.
                        if (indexOfExpression + 2 < entitySearch.Expressions.Count)
                        {
                            // A Field followed by anything other than Operator and then Value is
                            // ignored rather than raised as an error.
                            if (entitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                // The operator is matched as text against the case labels below,
                                // exactly and case-sensitively.
                                var expOperator = entitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                var expValue = entitySearch.Expressions[indexOfExpression + 2].Value;

                                // continue moves on to the next Field token, so an empty value
                                // drops only this one condition.
                                if (expValue.IsNullOrEmpty())
                                    continue;

                                // Operators outside these six cases fall through the switch
                                // without adding any filter.
                                switch (expOperator)
                                {
                                    case "==":
                                        // The unboxing cast requires the Value to be a boxed
                                        // Int32. A boxed long, short or string here raises
                                        // InvalidCastException.
                                        var tmpIdLoja1 = (Int32)expValue;
                                        // Reassigning query chains this Where onto earlier ones. A
                                        // triple IdLoja >= 3 followed by IdLoja <= 7 keeps only
                                        // rows with IdLoja from 3 to 7.
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        // Each case needs its own local name because in C# all
                                        // switch sections share one scope, and a repeated name
                                        // would not compile.
                                        var tmpIdLoja2 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        var tmpIdLoja3 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        var tmpIdLoja4 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        var tmpIdLoja5 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        var tmpIdLoja6 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                    // Runs the same triple scan for DataHoraAbertura. Dates support only == and
                    // !=, so a range operator such as < sent for this field is dropped without
                    // error.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraAbertura" || e.Value.ToString() == "null")))
                    {
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);

                        if (indexOfExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                var expOperator = entitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                var expValue = entitySearch.Expressions[indexOfExpression + 2].Value;

                                // The empty check comes before the cast, so a null Value never
                                // reaches the Nullable<DateTime> conversion.
                                if (expValue.IsNullOrEmpty())
                                    continue;

                                switch (expOperator)
                                {
                                    case "==":
                                        // Unboxing to Nullable<DateTime> accepts a boxed DateTime.
                                        // A Value of any other type, such as a date held as a
                                        // string, throws InvalidCastException.
                                        var tmpDataHoraAbertura1 = (System.Nullable<DateTime>)expValue;
                                        query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura1);
                                        break;
                                    case "!=":
                                        var tmpDataHoraAbertura2 = (System.Nullable<DateTime>)expValue;
                                        query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura2);
                                        break;
                                }
                            }
                        }
                    }
                    // DataHoraFechamento follows the same rules as DataHoraAbertura. Both
                    // conditions can be applied together to select a period opened and closed at
                    // given instants.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraFechamento" || e.Value.ToString() == "null")))
                    {
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);

                        if (indexOfExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                var expOperator = entitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                var expValue = entitySearch.Expressions[indexOfExpression + 2].Value;

                                if (expValue.IsNullOrEmpty())
                                    continue;

                                switch (expOperator)
                                {
                                    case "==":
                                        // Equality here compares the full DateTime including its
                                        // time part. A Value of midnight therefore matches only
                                        // rows stamped exactly at midnight, not the whole day.
                                        var tmpDataHoraFechamento1 = (System.Nullable<DateTime>)expValue;
                                        query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento1);
                                        break;
                                    case "!=":
                                        var tmpDataHoraFechamento2 = (System.Nullable<DateTime>)expValue;
                                        query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters LojaTerminalSelecionar rows by IdLoja and IdTerminal, each with the six
        /// comparison operators, and hands back the narrowed query through ref. The scanning, index
        /// guard and empty-value skip are the same as in the LojaPeriodoSelecionar filter.
        /// </summary>
        [Ignore]
        private void SetLojaTerminalSelecionarBusinessFilter(ref IQueryable<LojaTerminalSelecionar> query, System.Collections.Generic.List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaTerminalSelecionar"))
                {
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // The Operator and Value are located from this Field's position, so
                        // reordering the token list changes which values pair with which fields.
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);

                        if (indexOfExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                var expOperator = entitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                var expValue = entitySearch.Expressions[indexOfExpression + 2].Value;

                                if (expValue.IsNullOrEmpty())
                                    continue;

                                switch (expOperator)
                                {
                                    case "==":
                                        // The Value must be a boxed Int32 for the unboxing cast to
                                        // succeed.
                                        var tmpIdLoja1 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        var tmpIdLoja2 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        var tmpIdLoja3 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        var tmpIdLoja4 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        var tmpIdLoja5 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        var tmpIdLoja6 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                    // IdTerminal filters stack on the IdLoja ones. With IdLoja == 2 and IdTerminal
                    // == 4, only terminal 4 of loja 2 remains.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTerminal" || e.Value.ToString() == "0")))
                    {
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);

                        if (indexOfExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                var expOperator = entitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                var expValue = entitySearch.Expressions[indexOfExpression + 2].Value;

                                // A terminal condition with an empty value is skipped, while any
                                // IdLoja condition still applies.
                                if (expValue.IsNullOrEmpty())
                                    continue;

                                switch (expOperator)
                                {
                                    case "==":
                                        // Like the IdLoja cases, this branch requires the Value to
                                        // be a boxed Int32.
                                        var tmpIdTerminal1 = (Int32)expValue;
                                        query = query.Where(r => r.IdTerminal == tmpIdTerminal1);
                                        break;
                                    case "!=":
                                        var tmpIdTerminal2 = (Int32)expValue;
                                        query = query.Where(r => r.IdTerminal != tmpIdTerminal2);
                                        break;
                                    case "<":
                                        var tmpIdTerminal3 = (Int32)expValue;
                                        query = query.Where(r => r.IdTerminal < tmpIdTerminal3);
                                        break;
                                    case "<=":
                                        var tmpIdTerminal4 = (Int32)expValue;
                                        query = query.Where(r => r.IdTerminal <= tmpIdTerminal4);
                                        break;
                                    case ">":
                                        var tmpIdTerminal5 = (Int32)expValue;
                                        query = query.Where(r => r.IdTerminal > tmpIdTerminal5);
                                        break;
                                    case ">=":
                                        var tmpIdTerminal6 = (Int32)expValue;
                                        query = query.Where(r => r.IdTerminal >= tmpIdTerminal6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters ConferenciaTotais rows by IdLoja with six comparisons, by Data with equality
        /// only, and by ChaveData as text. ChaveData accepts equality, a Like pattern rewritten
        /// into Contains, StartsWith or EndsWith, or those three operator names given directly.
        /// </summary>
        [Ignore]
        private void SetConferenciaTotaisBusinessFilter(ref IQueryable<ConferenciaTotais> query, System.Collections.Generic.List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names in the same list are passed over, so one list can
                // serve all three filter methods.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "ConferenciaTotais"))
                {
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);

                        if (indexOfExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                var expOperator = entitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                var expValue = entitySearch.Expressions[indexOfExpression + 2].Value;

                                if (expValue.IsNullOrEmpty())
                                    continue;

                                switch (expOperator)
                                {
                                    case "==":
                                        // Requires a boxed Int32 Value, the same as the IdLoja
                                        // filters of the other two entities.
                                        var tmpIdLoja1 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        var tmpIdLoja2 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        var tmpIdLoja3 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        var tmpIdLoja4 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        var tmpIdLoja5 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        var tmpIdLoja6 = (Int32)expValue;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                    // Data supports only == and !=. Any other operator text for this field adds no
                    // filter.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Data" || e.Value.ToString() == "null")))
                    {
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);

                        if (indexOfExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                var expOperator = entitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                var expValue = entitySearch.Expressions[indexOfExpression + 2].Value;

                                if (expValue.IsNullOrEmpty())
                                    continue;

                                switch (expOperator)
                                {
                                    case "==":
                                        // A boxed DateTime Value unboxes into the nullable local,
                                        // and a Value of any other type throws
                                        // InvalidCastException.
                                        var tmpData1 = (System.Nullable<DateTime>)expValue;
                                        query = query.Where(r => r.Data == tmpData1);
                                        break;
                                    case "!=":
                                        var tmpData2 = (System.Nullable<DateTime>)expValue;
                                        query = query.Where(r => r.Data != tmpData2);
                                        break;
                                }
                            }
                        }
                    }
                    // ChaveData is the only field in these filters that accepts text patterns.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                    {
                        var indexOfExpression = entitySearch.Expressions.IndexOf(expression);

                        if (indexOfExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                var expOperator = entitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                var expValue = entitySearch.Expressions[indexOfExpression + 2].Value;

                                // This check runs before the % characters are stripped, so a
                                // pattern made only of % can still reach the switch as an empty
                                // string.
                                if (expValue.IsNullOrEmpty())
                                    continue;

                                // Verificando os operadores Like, StartWith, EndWith e Contains feitos como like no SQL
                                if (expOperator == "Like")
                                {
                                    // ToString lets a Value that is not a string still produce a
                                    // pattern.
                                    var like = expValue.ToString();

                                    // When both Left(1) and Right(1) return %, the pattern is
                                    // searched anywhere inside ChaveData.
                                    if (like.Right(1) == "%" && like.Left(1) == "%")
                                    {
                                        // Replace removes every %, including inner ones. The
                                        // pattern "%ab%c%" therefore searches for the single
                                        // string "abc", not for two pieces.
                                        like = like.Replace("%", "");
                                        expOperator = "Contains";
                                    }
                                    else if (like.Left(1) == "%")
                                    {
                                        // A leading % alone turns the pattern into a suffix test
                                        // on ChaveData.
                                        like = like.Replace("%", "");
                                        expOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch also catches values that contain no % at
                                        // all. Like "abc" therefore acts as StartsWith "abc"
                                        // rather than as an exact match.
                                        like = like.Replace("%", "");
                                        expOperator = "StartsWith";
                                    }

                                    // The stripped text replaces the Value, so the string cases
                                    // below receive the pattern already converted.
                                    expValue = like;
                                }

                                // Range operators such as < have no case for this string field and
                                // add no filter.
                                switch (expOperator)
                                {
                                    case "==":
                                        // The cast requires the Value to be a string. Any other
                                        // type throws InvalidCastException, unlike the Like path,
                                        // which converts the Value with ToString.
                                        var tmpChaveData1 = (string)expValue;
                                        query = query.Where(r => r.ChaveData == tmpChaveData1);
                                        break;
                                    case "!=":
                                        var tmpChaveData2 = (string)expValue;
                                        query = query.Where(r => r.ChaveData != tmpChaveData2);
                                        break;
                                    case "Contains":
                                        var tmpChaveData7 = (string)expValue;
                                        // Contains receives the pattern with every % removed. For
                                        // "%12%" the filter keeps rows whose ChaveData includes
                                        // "12" anywhere.
                                        query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
                                        break;
                                    case "StartsWith":
                                        var tmpChaveData8 = (string)expValue;
                                        // StartsWith is the target both for a trailing-% pattern
                                        // and for a Like value with no wildcard.
                                        query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
                                        break;
                                    case "EndsWith":
                                        var tmpChaveData9 = (string)expValue;
                                        // EndsWith is reached only from a leading-% pattern or
                                        // from an Operator token that says EndsWith directly.
                                        query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
