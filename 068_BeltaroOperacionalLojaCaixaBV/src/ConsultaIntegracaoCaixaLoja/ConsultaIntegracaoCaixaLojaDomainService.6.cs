/*
 * Narrows deferred LINQ queries over three conference entity sets using a list of EntitySearch
 * entries, each carrying a flat list of expressions in Field, Operator, Value order. Each private
 * method keeps only the entries whose EntityName equals its own entity name. It then runs one loop
 * per supported column: find each Field expression for that column, read the Operator and Value
 * expressions right after it, and append a typed Where clause to the query passed by ref. Clauses
 * stack, so every matched condition is combined with AND, and nothing is executed against the data
 * here. A triple with an unknown operator, misplaced followers or a value flagged by IsNullOrEmpty
 * leaves the query as it was.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using Beltaro.Data;

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;

    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaIntegracaoCaixaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Filters ConferenciaTotais on IdLoja with six comparisons, on Data with equality or
        /// inequality, and on ChaveData with equality, inequality or a Like pattern. Example:
        /// expressions [Field IdLoja, Operator &gt;=, Value 5, Field ChaveData, Operator Like,
        /// Value AB%] turn query into query.Where(IdLoja &gt;=
        /// 5).Where(ChaveData.StartsWith("AB")), provided the 5 is a boxed Int32. An empty list or
        /// a list with no ConferenciaTotais entry returns the query unchanged.
        /// </summary>
        [Ignore]
        private void SetConferenciaTotaisBusinessFilter(ref IQueryable<ConferenciaTotais> query, List<EntitySearch> entitySearchList)
        {
            // Ajuste para quando a pesquisa for pelo Business
            if (entitySearchList.Count > 0)
            {
                // Entries for other entities in the same list are skipped here. Several entries
                // named ConferenciaTotais each add their own clauses, so all of their conditions
                // must hold together.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "ConferenciaTotais"))
                {
                    // Faz as verificações das condições para a coluna IdLoja
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // The position of this Field entry is needed because its operator and
                        // value are not inside it but in the next two list slots.
                        int i = item.Expressions.IndexOf(exp);

                        // Needs two slots after the field. Example: with Count 5 and the field at
                        // i = 3, 5 < 5 is false, so a trailing field is skipped rather than read
                        // past the end of the list.
                        if ((i + 2) < item.Expressions.Count)
                        {
                            // The followers are checked by Name as well as position, so a Field
                            // followed by another Field, or by the entries in the wrong order,
                            // adds no filter.
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                // The operator text is compared exactly against the case labels
                                // below, so "=" or "eq" matches no case.
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                // Only this triple is abandoned through continue; later Field
                                // entries for the same column are still processed.
                                if (value.IsNullOrEmpty()) continue;

                                // Operators other than these six fall out of the switch without
                                // adding a clause, so for example Like on IdLoja is ignored.
                                switch (op)
                                {
                                    case "==":
                                        // Unboxing needs an exact boxed Int32; a boxed long, a
                                        // short or the text "5" throws InvalidCastException
                                        // instead of being converted.
                                        int tmpIdLoja1 = (System.Int32)value;
                                        // Reassigning through the ref parameter makes this
                                        // condition visible to the caller and to the later loops,
                                        // which build on the narrowed query.
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        int tmpIdLoja2 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        int tmpIdLoja3 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        int tmpIdLoja4 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        int tmpIdLoja5 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        int tmpIdLoja6 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                    // Faz as verificações das condições para a coluna Data
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Data" || e.Value.ToString() == "null")))
                    {
                        // Same triple lookup as for IdLoja, but Data supports only "==" and "!=",
                        // so range operators on this column add nothing.
                        int i = item.Expressions.IndexOf(exp);

                        if ((i + 2) < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Casting object to DateTime? unboxes a boxed DateTime; a
                                        // date sent as a string throws InvalidCastException.
                                        DateTime? tmpData1 = (System.DateTime?)value;
                                        // Equality compares the whole DateTime value, time part
                                        // included, so a value with a midnight time matches only
                                        // rows holding that exact instant.
                                        query = query.Where(r => r.Data == tmpData1);
                                        break;
                                    case "!=":
                                        DateTime? tmpData2 = (System.DateTime?)value;
                                        query = query.Where(r => r.Data != tmpData2);
                                        break;
                                }
                            }
                        }
                    }
                    // Faz as verificações das condições para a coluna ChaveData
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                    {
                        int i = item.Expressions.IndexOf(exp);

                        if ((i + 2) < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                // Verifica o caso de Like
                                if (op == "Like")
                                {
                                    // Converts a SQL-style Like pattern into one of the three
                                    // string methods, chosen by where the percent signs sit,
                                    // before the switch sees the operator.
                                    string vlStrLike = value.ToString();
                                    // Traced cases: "%AB%" becomes Contains("AB"), "%AB" becomes
                                    // EndsWith("AB"), "AB%" becomes StartsWith("AB").
                                    if (vlStrLike.Right(1) == "%" && vlStrLike.Left(1) == "%")
                                    {
                                        // Replace strips every percent sign, inner ones too, so
                                        // "%A%B%" searches for "AB" as one contiguous substring.
                                        vlStrLike = vlStrLike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else
                                    {
                                        // Reached when the pattern does not both begin and end
                                        // with a percent sign; a leading one alone means EndsWith.
                                        if (vlStrLike.Left(1) == "%")
                                        {
                                            vlStrLike = vlStrLike.Replace("%", "");
                                            op = "EndsWith";
                                        }
                                        else
                                        {
                                            // This branch also takes a pattern with no percent
                                            // sign at all, so Like "AB" acts as StartsWith("AB"),
                                            // not as equality.
                                            vlStrLike = vlStrLike.Replace("%", "");
                                            op = "StartsWith";
                                        }
                                    }
                                    // value now holds the stripped text, which is what the string
                                    // casts in the switch read.
                                    value = vlStrLike;
                                }

                                // Contains, StartsWith and EndsWith can be reached from a
                                // rewritten Like, or directly when the client sends those names as
                                // the operator; either way the value is used as given.
                                switch (op)
                                {
                                    case "==":
                                        // The string cast throws InvalidCastException when the
                                        // value is not a string, such as a boxed number sent for
                                        // ChaveData.
                                        string tmpChaveData1 = (System.String)value;
                                        query = query.Where(r => r.ChaveData == tmpChaveData1);
                                        break;
                                    case "!=":
                                        string tmpChaveData2 = (System.String)value;
                                        query = query.Where(r => r.ChaveData != tmpChaveData2);
                                        break;
                                    case "Contains":
                                        string tmpChaveData7 = (System.String)value;
                                        // How letter case and rows with a null ChaveData behave in
                                        // Contains, StartsWith and EndsWith depends on the query
                                        // provider that finally runs the query.
                                        query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
                                        break;
                                    case "StartsWith":
                                        string tmpChaveData8 = (System.String)value;
                                        query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
                                        break;
                                    case "EndsWith":
                                        string tmpChaveData9 = (System.String)value;
                                        query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same Field/Operator/Value parsing as the ConferenciaTotais filter, for
        /// ConferenciaCaixasLoja. It handles IdLoja, ChaveData, DataHoraAbertura,
        /// DataHoraFechamento and IdBeltaroConf.
        /// </summary>
        [Ignore]
        private void SetConferenciaCaixasLojaBusinessFilter(ref IQueryable<ConferenciaCaixasLoja> query, List<EntitySearch> entitySearchList)
        {
            // Ajuste para quando a pesquisa for pelo Business
            if (entitySearchList.Count > 0)
            {
                // Each of the five column loops below rescans the whole expression list on its
                // own, so the order of the loops only affects the order in which Where clauses are
                // appended.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "ConferenciaCaixasLoja"))
                {
                    // Faz as verificações das condições para a coluna IdLoja
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // Field text "0" is accepted here and also in the IdBeltaroConf loop.
                        // Example: Field "0", Operator "==", Value 3 adds both IdLoja == 3 and
                        // IdBeltaroConf == 3.
                        int i = item.Expressions.IndexOf(exp);

                        // A Field in one of the last two slots has no room for its operator and
                        // value, so it adds no filter.
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                // A value flagged by IsNullOrEmpty skips only this triple.
                                if (value.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Needs an exact boxed Int32, as in the ConferenciaTotais
                                        // filter; other numeric types throw on unboxing.
                                        int tmpIdLoja1 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        int tmpIdLoja2 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        int tmpIdLoja3 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        int tmpIdLoja4 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        int tmpIdLoja5 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        int tmpIdLoja6 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                    // Faz as verificações das condições para a coluna ChaveData
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                    {
                        // ChaveData handling matches the ConferenciaTotais filter: equality,
                        // inequality and Like rewritten to a string method.
                        int i = item.Expressions.IndexOf(exp);

                        if ((i + 2) < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                // Skipped before the Like rewrite, so an empty pattern neither
                                // reaches value.ToString() nor becomes an empty StartsWith.
                                if (value.IsNullOrEmpty()) continue;

                                // Verifica o caso de Like
                                if (op == "Like")
                                {
                                    string vlStrLike = value.ToString();
                                    // Both ends percent means Contains; example "%12%" searches
                                    // for "12" anywhere in ChaveData.
                                    if (vlStrLike.Right(1) == "%" && vlStrLike.Left(1) == "%")
                                    {
                                        vlStrLike = vlStrLike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else
                                    {
                                        if (vlStrLike.Left(1) == "%")
                                        {
                                            vlStrLike = vlStrLike.Replace("%", "");
                                            op = "EndsWith";
                                        }
                                        else
                                        {
                                            // No leading percent, including no percent at all,
                                            // falls here and becomes StartsWith.
                                            vlStrLike = vlStrLike.Replace("%", "");
                                            op = "StartsWith";
                                        }
                                    }
                                    value = vlStrLike;
                                }

                                switch (op)
                                {
                                    case "==":
                                        // Non-string values throw InvalidCastException on this
                                        // cast.
                                        string tmpChaveData1 = (System.String)value;
                                        query = query.Where(r => r.ChaveData == tmpChaveData1);
                                        break;
                                    case "!=":
                                        string tmpChaveData2 = (System.String)value;
                                        query = query.Where(r => r.ChaveData != tmpChaveData2);
                                        break;
                                    case "Contains":
                                        string tmpChaveData7 = (System.String)value;
                                        query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
                                        break;
                                    case "StartsWith":
                                        string tmpChaveData8 = (System.String)value;
                                        query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
                                        break;
                                    case "EndsWith":
                                        string tmpChaveData9 = (System.String)value;
                                        query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
                                        break;
                                }
                            }
                        }
                    }
                    // Faz as verificações das condições para a coluna DataHoraAbertura
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraAbertura" || e.Value.ToString() == "null")))
                    {
                        // Field text "null" is accepted by this loop and by the DataHoraFechamento
                        // loop, so one such triple adds the same condition to both columns.
                        int i = item.Expressions.IndexOf(exp);

                        if ((i + 2) < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                // Null or empty values skip the triple here, so this loop does not
                                // produce a filter for rows whose DataHoraAbertura is null.
                                if (value.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // The value must be a boxed DateTime; a textual date
                                        // throws InvalidCastException.
                                        DateTime? tmpDataHoraAbertura1 = (System.DateTime?)value;
                                        // Equality compares date and time together, so the caller
                                        // must send the exact stored timestamp to match.
                                        query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura1);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataHoraAbertura2 = (System.DateTime?)value;
                                        query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura2);
                                        break;
                                }
                            }
                        }
                    }
                    // Faz as verificações das condições para a coluna DataHoraFechamento
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraFechamento" || e.Value.ToString() == "null")))
                    {
                        // Same shape as the DataHoraAbertura loop, limited to "==" and "!=".
                        int i = item.Expressions.IndexOf(exp);

                        if ((i + 2) < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        DateTime? tmpDataHoraFechamento1 = (System.DateTime?)value;
                                        // As with the opening time, the closing time must match
                                        // down to its time part.
                                        query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento1);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataHoraFechamento2 = (System.DateTime?)value;
                                        query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento2);
                                        break;
                                }
                            }
                        }
                    }
                    // Faz as verificações das condições para a coluna IdBeltaroConf
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBeltaroConf" || e.Value.ToString() == "0")))
                    {
                        // This loop also answers to Field text "0", shared with IdLoja.
                        int i = item.Expressions.IndexOf(exp);

                        if ((i + 2) < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                // IdBeltaroConf accepts the same six comparisons as IdLoja, and
                                // its value must be a boxed Int32 as well.
                                switch (op)
                                {
                                    case "==":
                                        // Unboxing requires a boxed Int32, as for IdLoja.
                                        int tmpIdBeltaroConf1 = (System.Int32)value;
                                        query = query.Where(r => r.IdBeltaroConf == tmpIdBeltaroConf1);
                                        break;
                                    case "!=":
                                        int tmpIdBeltaroConf2 = (System.Int32)value;
                                        query = query.Where(r => r.IdBeltaroConf != tmpIdBeltaroConf2);
                                        break;
                                    case "<":
                                        int tmpIdBeltaroConf3 = (System.Int32)value;
                                        query = query.Where(r => r.IdBeltaroConf < tmpIdBeltaroConf3);
                                        break;
                                    case "<=":
                                        int tmpIdBeltaroConf4 = (System.Int32)value;
                                        query = query.Where(r => r.IdBeltaroConf <= tmpIdBeltaroConf4);
                                        break;
                                    case ">":
                                        int tmpIdBeltaroConf5 = (System.Int32)value;
                                        query = query.Where(r => r.IdBeltaroConf > tmpIdBeltaroConf5);
                                        break;
                                    case ">=":
                                        int tmpIdBeltaroConf6 = (System.Int32)value;
                                        query = query.Where(r => r.IdBeltaroConf >= tmpIdBeltaroConf6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters ConferenciaCaixaLancamentoLoja on IdLoja and ChaveData only; a Field naming any
        /// other column of this entity matches neither loop and adds nothing. Example: [Field
        /// ChaveData, Operator Like, Value %X] yields query.Where(ChaveData.EndsWith("X")).
        /// </summary>
        [Ignore]
        private void SetConferenciaCaixaLancamentoLojaBusinessFilter(ref IQueryable<ConferenciaCaixaLancamentoLoja> query, List<EntitySearch> entitySearchList)
        {
            // Ajuste para quando a pesquisa for pelo Business
            if (entitySearchList.Count > 0)
            {
                // Only entries named ConferenciaCaixaLancamentoLoja are read; several such entries
                // each add their clauses.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "ConferenciaCaixaLancamentoLoja"))
                {
                    // Faz as verificações das condições para a coluna IdLoja
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // Gives the slot of this Field so the two slots after it can be read as
                        // its operator and value.
                        int i = item.Expressions.IndexOf(exp);

                        // Example: Count 3 with the field at i = 0 passes (2 < 3); with the field
                        // at i = 1 it fails (3 < 3) and the field is skipped.
                        if ((i + 2) < item.Expressions.Count)
                        {
                            // Misordered or missing followers leave the query unchanged for this
                            // field.
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                // Only this triple is dropped; later triples in the list still
                                // apply.
                                if (value.IsNullOrEmpty()) continue;

                                // Six comparison operators are accepted; any other operator text
                                // adds no clause.
                                switch (op)
                                {
                                    case "==":
                                        // Needs a boxed Int32; any other boxed type throws
                                        // InvalidCastException.
                                        int tmpIdLoja1 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        int tmpIdLoja2 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        int tmpIdLoja3 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        int tmpIdLoja4 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        int tmpIdLoja5 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        int tmpIdLoja6 = (System.Int32)value;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                    // Faz as verificações das condições para a coluna ChaveData
                    foreach (var exp in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                    {
                        // Field text "''" is also matched here as a ChaveData field.
                        int i = item.Expressions.IndexOf(exp);

                        if ((i + 2) < item.Expressions.Count)
                        {
                            if (item.Expressions[i + 1].Name == "Operator" && item.Expressions[i + 2].Name == "Value")
                            {
                                string op = item.Expressions[i + 1].Value.ToString();
                                object value = item.Expressions[i + 2].Value;

                                // Empty values are skipped before the Like rewrite, so the percent
                                // handling never runs on them.
                                if (value.IsNullOrEmpty()) continue;

                                // Verifica o caso de Like
                                if (op == "Like")
                                {
                                    // The pattern is read as text and its percent signs pick the
                                    // method: both ends Contains, leading only EndsWith, otherwise
                                    // StartsWith.
                                    string vlStrLike = value.ToString();
                                    if (vlStrLike.Right(1) == "%" && vlStrLike.Left(1) == "%")
                                    {
                                        // All percent signs are removed, so "%A%B%" turns into
                                        // Contains("AB").
                                        vlStrLike = vlStrLike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else
                                    {
                                        if (vlStrLike.Left(1) == "%")
                                        {
                                            vlStrLike = vlStrLike.Replace("%", "");
                                            op = "EndsWith";
                                        }
                                        else
                                        {
                                            // Patterns with only a trailing percent, or none at
                                            // all, end here: "AB%" and "AB" both become
                                            // StartsWith("AB").
                                            vlStrLike = vlStrLike.Replace("%", "");
                                            op = "StartsWith";
                                        }
                                    }
                                    // The stripped text replaces the original value so the string
                                    // casts below read it.
                                    value = vlStrLike;
                                }

                                // Contains, StartsWith and EndsWith can also arrive directly as
                                // the operator text, not only through Like.
                                switch (op)
                                {
                                    case "==":
                                        // Non-string values throw InvalidCastException here.
                                        string tmpChaveData1 = (System.String)value;
                                        query = query.Where(r => r.ChaveData == tmpChaveData1);
                                        break;
                                    case "!=":
                                        string tmpChaveData2 = (System.String)value;
                                        query = query.Where(r => r.ChaveData != tmpChaveData2);
                                        break;
                                    case "Contains":
                                        string tmpChaveData7 = (System.String)value;
                                        // Matching of letter case and of rows with a null
                                        // ChaveData is decided by the query provider when the
                                        // query runs.
                                        query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
                                        break;
                                    case "StartsWith":
                                        string tmpChaveData8 = (System.String)value;
                                        query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
                                        break;
                                    case "EndsWith":
                                        string tmpChaveData9 = (System.String)value;
                                        query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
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
