/*
 * Narrows a sequence of LnfNotaFiscalItemEntradaFiltro rows using search criteria sent with the
 * request. The single private method reads the EntitySearch entries aimed at this entity, where
 * each criterion is a run of three expressions named Field, Operator and Value. For each
 * recognised column it appends a Where clause to the caller's query through the ref parameter.
 * Clauses stack, so a row must meet every matched criterion, and because LINQ to Objects defers
 * execution nothing is filtered until the caller enumerates the result. Unrecognised fields,
 * unrecognised operators, incomplete runs and empty values add no clause.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewNotaFiscalConsignadoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalConsignadoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Takes the query by ref so the caller's variable ends up holding the filtered sequence.
        /// entitySearchList must not be null, because its Count is read first. Columns are handled
        /// in a fixed order, CodSku through SerieDeEmissao, whatever order the criteria arrive in.
        /// Since every clause is ANDed, that order does not change which rows survive.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemEntradaFiltroBusinessFilter(ref IEnumerable<LnfNotaFiscalItemEntradaFiltro> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query untouched. The loops below would add nothing anyway, so
            // this check only skips them.
            if (entitySearchList.Count > 0)
            {
                // Shared by every column loop below. value in particular is overwritten for each
                // criterion, which is why each switch case copies it into its own local before
                // building a lambda.
                Int32 index;
                String opValue;
                Object value;

                // Entries for other entity names are skipped. If several entries name this entity,
                // each adds its clauses to the same query, so they combine as AND.
                foreach (EntitySearch entSearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntradaFiltro"))
                {
                    //Filtrar por CodSku
                    foreach (EntitySearchExpression expCodSku in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        // Finds the Field's position so the Operator and Value after it can be
                        // read by offset. IndexOf uses the list's equality for
                        // EntitySearchExpression, so two Field expressions that compare equal both
                        // resolve to the first one's position.
                        index = entSearch.Expressions.IndexOf(expCodSku);
                        // Guards the two offset reads. A Field in either of the last two slots has
                        // no complete Operator/Value pair and is skipped. For example, with Count
                        // 5 and the Field at index 3, the test is 5 < 5, which is false.
                        if (index + 2 < entSearch.Expressions.Count)
                        {
                            // The three expressions must sit in consecutive slots in exactly this
                            // order. Anything between them drops the criterion.
                            if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                            {
                                opValue = entSearch.Expressions[index + 1].Value.ToString();
                                value = entSearch.Expressions[index + 2].Value;
                                // IsNullOrEmpty comes from Beltaro.Tools. When it reports true,
                                // continue moves on to the next Field expression rather than
                                // leaving the method.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Converts a Like pattern into one of the string methods the
                                // switch understands, using the % markers only to choose the
                                // method. If Left(1) and Right(1) both give "%", it becomes
                                // Contains. If only Left(1) does, it becomes EndsWith. Any other
                                // pattern, including one with no % at all, becomes StartsWith.
                                if (opValue == "Like")
                                {
                                    String auxiliar = value.ToString();
                                    if (auxiliar.Right(1) == "%" && auxiliar.Left(1) == "%")
                                    {
                                        // Replace strips every %, inner ones too, so a pattern
                                        // such as "a%b" ends up searching for "ab".
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "Contains";
                                    }
                                    else if (auxiliar.Left(1) == "%")
                                    {
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "EndsWith";
                                    }
                                    else
                                    {
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "StartsWith";
                                    }
                                    // value is now a plain string, which the (String) casts in the
                                    // switch require.
                                    value = auxiliar;
                                }

                                // There is no default case, so any other operator (for example "<"
                                // on this text column) adds no clause and raises no error.
                                switch (opValue)
                                {
                                    case "==":
                                        // Copies value into a local that belongs to this case. The
                                        // lambda runs only when query is enumerated and value is
                                        // reused for later criteria, so capturing value directly
                                        // would give every clause the last criterion's value. The
                                        // cast throws InvalidCastException if the Value is not a
                                        // string.
                                        String tmpCodSku1 = (String)value;
                                        query = query.Where(r => r.CodSku == tmpCodSku1);
                                        break;
                                    case "!=":
                                        String tmpCodSku2 = (String)value;
                                        query = query.Where(r => r.CodSku != tmpCodSku2);
                                        break;
                                    // Contains, StartsWith and EndsWith are called on CodSku
                                    // itself, so every row that reaches them needs a non-null
                                    // CodSku. == and != compare against null without calling
                                    // anything.
                                    case "Contains":
                                        String tmpCodSku7 = (String)value;
                                        query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                        break;
                                    // StartsWith and EndsWith with one string argument compare
                                    // using the current culture, while Contains compares
                                    // ordinally. All three are case-sensitive.
                                    case "StartsWith":
                                        String tmpCodSku8 = (String)value;
                                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                        break;
                                    case "EndsWith":
                                        String tmpCodSku9 = (String)value;
                                        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                        break;
                                }
                            }
                        }
                    }

                    //Filtrar por DataLimite
                    foreach (EntitySearchExpression expDataLimite in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataLimite" || e.Value.ToString() == "null")))
                    {
                        index = entSearch.Expressions.IndexOf(expDataLimite);
                        if (index + 2 < entSearch.Expressions.Count)
                        {
                            if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                            {
                                opValue = entSearch.Expressions[index + 1].Value.ToString();
                                value = entSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // DataLimite supports only equality tests. Ordering operators and
                                // Like fall through without adding a clause.
                                switch (opValue)
                                {
                                    case "==":
                                        // The unboxing cast accepts a boxed DateTime. Any other
                                        // type held in Value, such as a date written as text,
                                        // throws InvalidCastException.
                                        DateTime? tmpDataLimite1 = (DateTime?)value;
                                        // The comparison is lifted to DateTime?, so a row with a
                                        // null DataLimite never equals the date and always passes
                                        // the != clause below.
                                        query = query.Where(r => r.DataLimite == tmpDataLimite1);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataLimite2 = (DateTime?)value;
                                        query = query.Where(r => r.DataLimite != tmpDataLimite2);
                                        break;
                                }
                            }
                        }
                    }

                    //Filtrar por DescSku
                    foreach (EntitySearchExpression expDescSku in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''")))
                    {
                        index = entSearch.Expressions.IndexOf(expDescSku);
                        if (index + 2 < entSearch.Expressions.Count)
                        {
                            if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                            {
                                opValue = entSearch.Expressions[index + 1].Value.ToString();
                                value = entSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Uses the same Like translation as CodSku: the % markers choose
                                // the method, and then every % is removed.
                                if (opValue == "Like")
                                {
                                    String auxiliar = value.ToString();
                                    if (auxiliar.Right(1) == "%" && auxiliar.Left(1) == "%")
                                    {
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "Contains";
                                    }
                                    else if (auxiliar.Left(1) == "%")
                                    {
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "EndsWith";
                                    }
                                    else
                                    {
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "StartsWith";
                                    }
                                    value = auxiliar;
                                }

                                switch (opValue)
                                {
                                    case "==":
                                        String tmpDescSku1 = (String)value;
                                        query = query.Where(r => r.DescSku == tmpDescSku1);
                                        break;
                                    case "!=":
                                        String tmpDescSku2 = (String)value;
                                        query = query.Where(r => r.DescSku != tmpDescSku2);
                                        break;
                                    // As with CodSku, these three cases call methods on DescSku,
                                    // so they need it to be non-null on every row they see.
                                    case "Contains":
                                        String tmpDescSku7 = (String)value;
                                        query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                                        break;
                                    case "StartsWith":
                                        String tmpDescSku8 = (String)value;
                                        query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                                        break;
                                    case "EndsWith":
                                        String tmpDescSku9 = (String)value;
                                        query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
                                        break;
                                }
                            }
                        }
                    }
                    // Filters by DiasPendentes, which is compared as a nullable integer and
                    // supports the full set of equality and ordering operators.
                    foreach (EntitySearchExpression expDiasPendentes in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasPendentes" || e.Value.ToString() == "0")))
                    {
                        index = entSearch.Expressions.IndexOf(expDiasPendentes);
                        if (index + 2 < entSearch.Expressions.Count)
                        {
                            if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                            {
                                opValue = entSearch.Expressions[index + 1].Value.ToString();
                                value = entSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // The comparisons are lifted. A row whose DiasPendentes is null
                                // fails ==, <, <=, > and >=, and passes !=. For example, ">=" with
                                // 30 keeps rows holding 30 and 45 and drops rows holding 29 or
                                // null.
                                switch (opValue)
                                {
                                    case "==":
                                        // Unboxing to Int32? needs Value to be a boxed Int32. A
                                        // boxed Int64 or Decimal throws InvalidCastException even
                                        // when the number would fit.
                                        Int32? tmpDiasPendentes1 = (Int32?)value;
                                        query = query.Where(r => r.DiasPendentes == tmpDiasPendentes1);
                                        break;
                                    case "!=":
                                        Int32? tmpDiasPendentes2 = (Int32?)value;
                                        query = query.Where(r => r.DiasPendentes != tmpDiasPendentes2);
                                        break;
                                    case "<":
                                        Int32? tmpDiasPendentes3 = (Int32?)value;
                                        query = query.Where(r => r.DiasPendentes < tmpDiasPendentes3);
                                        break;
                                    case "<=":
                                        Int32? tmpDiasPendentes4 = (Int32?)value;
                                        query = query.Where(r => r.DiasPendentes <= tmpDiasPendentes4);
                                        break;
                                    case ">":
                                        Int32? tmpDiasPendentes5 = (Int32?)value;
                                        query = query.Where(r => r.DiasPendentes > tmpDiasPendentes5);
                                        break;
                                    case ">=":
                                        Int32? tmpDiasPendentes6 = (Int32?)value;
                                        query = query.Where(r => r.DiasPendentes >= tmpDiasPendentes6);
                                        break;
                                }
                            }
                        }
                    }

                    //Filtrar por IndicaComSaldo
                    foreach (EntitySearchExpression expIndicaComSaldo in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaComSaldo" || e.Value.ToString() == "true")))
                    {
                        index = entSearch.Expressions.IndexOf(expIndicaComSaldo);
                        if (index + 2 < entSearch.Expressions.Count)
                        {
                            if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                            {
                                opValue = entSearch.Expressions[index + 1].Value.ToString();
                                value = entSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Only == and != apply to IndicaComSaldo. Like and ordering
                                // operators add no clause.
                                switch (opValue)
                                {
                                    case "==":
                                        // (Boolean)value needs a boxed bool. The text "true" in
                                        // Value would throw InvalidCastException.
                                        Boolean tmpIndicaComSaldo1 = (Boolean)value;
                                        query = query.Where(r => r.IndicaComSaldo == tmpIndicaComSaldo1);
                                        break;
                                    case "!=":
                                        Boolean tmpIndicaComSaldo2 = (Boolean)value;
                                        query = query.Where(r => r.IndicaComSaldo != tmpIndicaComSaldo2);
                                        break;
                                }
                            }
                        }
                    }

                    //Filtrar por OperacaoFinalidade
                    foreach (EntitySearchExpression expOperacaoFinalidade in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OperacaoFinalidade" || e.Value.ToString() == "''")))
                    {
                        index = entSearch.Expressions.IndexOf(expOperacaoFinalidade);
                        if (index + 2 < entSearch.Expressions.Count)
                        {
                            if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                            {
                                opValue = entSearch.Expressions[index + 1].Value.ToString();
                                value = entSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Uses the same Like translation as CodSku and DescSku, so "%x%",
                                // a leading % and every other pattern map to Contains, EndsWith
                                // and StartsWith respectively.
                                if (opValue == "Like")
                                {
                                    String auxiliar = value.ToString();
                                    if (auxiliar.Right(1) == "%" && auxiliar.Left(1) == "%")
                                    {
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "Contains";
                                    }
                                    else if (auxiliar.Left(1) == "%")
                                    {
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "EndsWith";
                                    }
                                    else
                                    {
                                        auxiliar = auxiliar.Replace("%", "");
                                        opValue = "StartsWith";
                                    }
                                    value = auxiliar;
                                }

                                switch (opValue)
                                {
                                    case "==":
                                        String tmpOperacaoFinalidade1 = (String)value;
                                        query = query.Where(r => r.OperacaoFinalidade == tmpOperacaoFinalidade1);
                                        break;
                                    case "!=":
                                        String tmpOperacaoFinalidade2 = (String)value;
                                        query = query.Where(r => r.OperacaoFinalidade != tmpOperacaoFinalidade2);
                                        break;
                                    // These three cases call methods on OperacaoFinalidade, so
                                    // rows reaching them need it to be non-null. == and != handle
                                    // null directly.
                                    case "Contains":
                                        String tmpOperacaoFinalidade7 = (String)value;
                                        query = query.Where(r => r.OperacaoFinalidade.Contains(tmpOperacaoFinalidade7));
                                        break;
                                    case "StartsWith":
                                        String tmpOperacaoFinalidade8 = (String)value;
                                        query = query.Where(r => r.OperacaoFinalidade.StartsWith(tmpOperacaoFinalidade8));
                                        break;
                                    case "EndsWith":
                                        String tmpOperacaoFinalidade9 = (String)value;
                                        query = query.Where(r => r.OperacaoFinalidade.EndsWith(tmpOperacaoFinalidade9));
                                        break;
                                }
                            }
                        }
                    }

                    //Filtrar por SerieDeEmissao
                    foreach (EntitySearchExpression expSerieDeEmissao in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SerieDeEmissao" || e.Value.ToString() == "0")))
                    {
                        index = entSearch.Expressions.IndexOf(expSerieDeEmissao);
                        if (index + 2 < entSearch.Expressions.Count)
                        {
                            if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                            {
                                opValue = entSearch.Expressions[index + 1].Value.ToString();
                                value = entSearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // SerieDeEmissao supports the full set of comparisons. Like is not
                                // translated for it, so a Like operator adds no clause.
                                switch (opValue)
                                {
                                    case "==":
                                        // Unlike DiasPendentes, the value is unboxed to a
                                        // non-nullable Int32, so Value must hold a boxed int and
                                        // nothing wider or nullable.
                                        Int32 tmpSerieDeEmissao1 = (Int32)value;
                                        query = query.Where(r => r.SerieDeEmissao == tmpSerieDeEmissao1);
                                        break;
                                    case "!=":
                                        Int32 tmpSerieDeEmissao2 = (Int32)value;
                                        query = query.Where(r => r.SerieDeEmissao != tmpSerieDeEmissao2);
                                        break;
                                    case "<":
                                        Int32 tmpSerieDeEmissao3 = (Int32)value;
                                        query = query.Where(r => r.SerieDeEmissao < tmpSerieDeEmissao3);
                                        break;
                                    case "<=":
                                        Int32 tmpSerieDeEmissao4 = (Int32)value;
                                        query = query.Where(r => r.SerieDeEmissao <= tmpSerieDeEmissao4);
                                        break;
                                    // For example, ">" with 1 keeps a row whose SerieDeEmissao is
                                    // 2 and drops one whose SerieDeEmissao is 1.
                                    case ">":
                                        Int32 tmpSerieDeEmissao5 = (Int32)value;
                                        query = query.Where(r => r.SerieDeEmissao > tmpSerieDeEmissao5);
                                        break;
                                    case ">=":
                                        // Like every clause in this method, this one is only
                                        // queued on query. The cast has already run, but the
                                        // comparison happens when the caller enumerates the
                                        // sequence.
                                        Int32 tmpSerieDeEmissao6 = (Int32)value;
                                        query = query.Where(r => r.SerieDeEmissao >= tmpSerieDeEmissao6);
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
