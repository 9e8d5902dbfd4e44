/*
 * Narrows a query of StkRomaneioItem rows using search criteria sent from the client. Each
 * EntitySearch aimed at "StkRomaneioItem" holds a flat list of expression entries laid out as
 * Field, Operator, Value triples. For each known column, the code finds the Field entries that
 * name it, reads the Operator and Value entries that follow, and appends a matching Where clause
 * to the query. Every clause is added to the query the caller passed by ref, so all matched
 * criteria combine as AND conditions. Numeric columns accept comparison operators, and text
 * columns accept equality plus a SQL-style Like that is turned into Contains, StartsWith or
 * EndsWith.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Classe responsável pela comunicação entre serviços Silverlight e Banco de Dados.
    /// </summary>
    public partial class RomaneioConsultaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this helper from being exposed as a domain operation. The
        /// method has no return value and reports its result only by reassigning the ref query. It
        /// makes one pass per known column over each matching search, in a fixed order, and every
        /// match adds one more Where clause. Pairs it cannot use are skipped without an error: a
        /// missing Operator or Value entry, a value rejected by IsNullOrEmpty, or an unknown
        /// operator. A value of the wrong boxed type throws InvalidCastException from the casts
        /// below.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all the work and leaves the query unchanged. A null list throws
            // here on Count, so callers must always pass a list.
            if (entitySearchList.Count > 0)
            {
                // Searches for other entity names are ignored, so one list can carry criteria for
                // several entities. This Where is lazy and is enumerated by the foreach below, and
                // each search it yields adds its own clauses to the same query.
                var entitySearchFilter = entitySearchList.Where(e => e.EntityName == "StkRomaneioItem");
                // Each search only narrows the query that earlier searches left behind. Two
                // searches that both filter NumeroPedido with different "==" values therefore
                // combine with AND and match no row.
                foreach (var search in entitySearchFilter)
                {
                    // A Field entry matches here when its text is "NumeroPedido" or "0". A Field
                    // of "0" also satisfies the IdPrdGrupoMercadologico test further down, so one
                    // such triple adds a clause to both columns.
                    var expressionFiltered = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NumeroPedido" || e.Value.ToString() == "0"));
                    // The loop only reads search.Expressions and never changes it. Adding or
                    // removing entries inside it would break the lazy Where being enumerated.
                    foreach (var expression in expressionFiltered)
                    {
                        // The Field's position is the anchor for the Operator and Value entries
                        // that follow it. IndexOf returns the first entry equal to this one, so
                        // two equal Field entries both lead back to the first triple.
                        int position = search.Expressions.IndexOf(expression);
                        // This guard makes sure both following entries exist before they are
                        // indexed. With Count 5, a Field at position 2 passes (4 < 5), while a
                        // Field at position 3 fails (5 < 5 is false) and is skipped.
                        if (position + 2 < search.Expressions.Count)
                        {
                            // The entries must be exactly Field, Operator, Value in a row. If the
                            // layout is different, for example two Field entries in a row, the
                            // Field is ignored and no clause is added.
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                // The operator is compared as text, so its symbol must match one
                                // of the case labels below exactly, such as "==" or ">=".
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                // The value stays boxed as object at this point. Its runtime type
                                // decides whether the cast in the chosen case succeeds.
                                var exprValue = search.Expressions[position + 2].Value;

                                // When IsNullOrEmpty reports the value as empty, the criterion is
                                // treated as not filled in, and the next matching Field is
                                // processed instead.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                // Only these six comparison operators apply to NumeroPedido. Any
                                // other text, including "Like", falls through the switch and adds
                                // no filter.
                                switch (exprOperator)
                                {
                                    case "==":
                                        // The unbox succeeds only if the boxed value is an int. A
                                        // long, a decimal or the string "15" throws
                                        // InvalidCastException, so the client must send this value
                                        // as an int.
                                        int tmpNumeroPedido1 = (int)exprValue;
                                        // The lambda captures a typed local, not the object
                                        // exprValue, so the expression tree compares the column
                                        // with an int. That local is new on each loop pass, so
                                        // each clause keeps the value from its own triple. For
                                        // "==" with 1200, only rows whose NumeroPedido is 1200
                                        // remain.
                                        query = query.Where(r => r.NumeroPedido == tmpNumeroPedido1);
                                        break;
                                    case "!=":
                                        int tmpNumeroPedido2 = (int)exprValue;
                                        // This excludes one order number. Triples "!=" 10 and "!="
                                        // 11 together remove both numbers, because every clause is
                                        // ANDed onto the query.
                                        query = query.Where(r => r.NumeroPedido != tmpNumeroPedido2);
                                        break;
                                    case "<":
                                        int tmpNumeroPedido3 = (int)exprValue;
                                        // This is a strict bound. With "<" 500 the value 500 is
                                        // excluded and 499 is kept.
                                        query = query.Where(r => r.NumeroPedido < tmpNumeroPedido3);
                                        break;
                                    case "<=":
                                        int tmpNumeroPedido4 = (int)exprValue;
                                        // Inclusive version of the bound above: with "<=" 500,
                                        // rows with 500 stay.
                                        query = query.Where(r => r.NumeroPedido <= tmpNumeroPedido4);
                                        break;
                                    case ">":
                                        int tmpNumeroPedido5 = (int)exprValue;
                                        // Range searches come from several triples on the same
                                        // field. ">" 100 and "<" 200 add two Where clauses, which
                                        // leave order numbers 101 through 199.
                                        query = query.Where(r => r.NumeroPedido > tmpNumeroPedido5);
                                        break;
                                    case ">=":
                                        int tmpNumeroPedido6 = (int)exprValue;
                                        // Inclusive lower bound: ">=" 100 keeps 100 and everything
                                        // above it.
                                        query = query.Where(r => r.NumeroPedido >= tmpNumeroPedido6);
                                        break;
                                }
                            }
                        }
                    }

                    // PrecoUnitario is matched either by its property name or by the exact text of
                    // a computed expression. That expression divides VALOR_ROMANEIO_ITEM by
                    // QTDE_ROMANEIO_ITEM and uses 1 as the divisor when the quantity is 0, so a
                    // value of 50 with quantity 0 gives 50. The string must match exactly,
                    // including spaces and parentheses, to be recognised.
                    var expressionFiltered16 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitario" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))"));
                    foreach (var expression in expressionFiltered16)
                    {
                        // As in the NumeroPedido block, the Operator and Value are looked up
                        // relative to this Field's position in the same list.
                        var position = search.Expressions.IndexOf(expression);

                        // This is the same bounds check as before. A PrecoUnitario Field in either
                        // of the last two slots has no complete triple and is skipped.
                        if (position + 2 < search.Expressions.Count)
                        {
                            // The Field is used only when the next two entries are named Operator
                            // and Value in that order.
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Criteria with an empty value are skipped before any cast, so no
                                // clause is built from them.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                // PrecoUnitario uses the same six comparisons as NumeroPedido.
                                // Like and unknown operators leave the query unchanged.
                                switch (exprOperator)
                                {
                                    case "==":
                                        // Unboxing to decimal? needs the boxed value to be a
                                        // decimal. A boxed double such as 12.5 or an int such as
                                        // 12 throws InvalidCastException, so prices must arrive as
                                        // decimal.
                                        var tmpPrecoUnitario1 = (decimal?)exprValue;
                                        // The comparison is between two decimal? values. Under C#
                                        // lifted equality, a row whose PrecoUnitario is null is
                                        // not equal to any non-null price.
                                        query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                                        break;
                                    case "!=":
                                        var tmpPrecoUnitario2 = (decimal?)exprValue;
                                        // Under lifted inequality, a row with a null price counts
                                        // as different from a non-null value.
                                        query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                                        break;
                                    case "<":
                                        var tmpPrecoUnitario3 = (decimal?)exprValue;
                                        // Lifted ordering comparisons are false whenever one side
                                        // is null, so rows without a price drop out of "<", "<=",
                                        // ">" and ">=" searches.
                                        query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                                        break;
                                    case "<=":
                                        var tmpPrecoUnitario4 = (decimal?)exprValue;
                                        // With "<=" 9.90m, items priced exactly 9.90 are kept.
                                        query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                                        break;
                                    case ">":
                                        var tmpPrecoUnitario5 = (decimal?)exprValue;
                                        // Strict lower bound: ">" 9.90m excludes 9.90 itself.
                                        query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                                        break;
                                    case ">=":
                                        var tmpPrecoUnitario6 = (decimal?)exprValue;
                                        // This is the last numeric case. A pair such as ">=" 5m
                                        // and "<=" 10m keeps prices from 5 to 10, both ends
                                        // included.
                                        query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
                                        break;
                                }
                            }
                        }
                    }

                    // CodAtributo01 is matched by its name or by the text "''". Every text-column
                    // block below accepts "''" as well, so one Field "''" triple adds the same
                    // clause to all eighteen CodAtributo, DescAtributo and DescAtributoDefinicao
                    // columns at once.
                    var expressionFiltered32 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo01" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered32)
                    {
                        // The position anchors the Operator and Value entries, using the same
                        // triple layout as the numeric blocks.
                        var position = search.Expressions.IndexOf(expression);
                        // The guard stops a Field near the end of the list from reading past its
                        // last entry.
                        if (position + 2 < search.Expressions.Count)
                        {
                            // If the entries are in another order, this Field is skipped without
                            // error.
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                // The operator text is read before the Like rewrite below, which
                                // may replace it.
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                // The value is kept as object because the Like branch may swap it
                                // for a string.
                                var exprValue = search.Expressions[position + 2].Value;

                                // This check runs before the Like rewrite, so the rewrite only
                                // sees values that passed IsNullOrEmpty.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                // Like exists only as client syntax. It is turned here into one of
                                // the string methods used by the switch, so the query never
                                // receives a Like operator.
                                if (exprOperator == "Like")
                                {
                                    // ToString gives the pattern text even if the value was not
                                    // sent as a string.
                                    string exprValueStr = exprValue.ToString();
                                    // A pattern with "%" at both ends, checked with Right(1) and
                                    // Left(1), becomes a substring search. For example, "%AZ%"
                                    // turns into Contains "AZ".
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        // Replace removes every "%", including ones in the middle.
                                        // "%A%Z%" becomes Contains "AZ", not a search for A
                                        // followed later by Z.
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        // A pattern with "%" only at the start becomes EndsWith.
                                        // Any other "%" in it is also removed by this Replace.
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch catches a trailing "%" and also no "%" at
                                        // all. Both "AZ%" and a plain "AZ" sent with Like become
                                        // StartsWith "AZ", not an exact match.
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    // The value is replaced with the cleaned string, so the string
                                    // cast in the chosen case below works even if the original
                                    // value was not a string.
                                    exprValue = exprValueStr;
                                }

                                // Text columns accept "==", "!=" and the three converted Like
                                // forms. Ordering operators such as "<" match no case and add no
                                // filter.
                                switch (exprOperator)
                                {
                                    case "==":
                                        // Only the Like path turns the value into a string. For
                                        // "==" and "!=" the boxed value must already be a string,
                                        // or this cast throws InvalidCastException.
                                        string tmpCodAtributo011 = (string)exprValue;
                                        // Equality here is whatever the query provider does for
                                        // string "==". The captured local gives the comparison a
                                        // typed string constant.
                                        query = query.Where(r => r.CodAtributo01 == tmpCodAtributo011);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo012 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo01 != tmpCodAtributo012);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo017 = (string)exprValue;
                                        // This clause is ANDed onto the query. Two Like triples on
                                        // this column, "%A%" and "%B%", keep only codes that
                                        // contain both A and B.
                                        query = query.Where(r => r.CodAtributo01.Contains(tmpCodAtributo017));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo018 = (string)exprValue;
                                        // StartsWith holds the prefix after every "%" has been
                                        // removed, taken from the rewrite above.
                                        query = query.Where(r => r.CodAtributo01.StartsWith(tmpCodAtributo018));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo019 = (string)exprValue;
                                        // EndsWith holds the suffix taken from a leading-"%"
                                        // pattern, so "%01" keeps codes that end in "01".
                                        query = query.Where(r => r.CodAtributo01.EndsWith(tmpCodAtributo019));
                                        break;
                                }
                            }
                        }
                    }

                    // CodAtributo02 uses the same triple reading, the same "''" alias and the same
                    // Like rewrite as CodAtributo01. Only the target property differs.
                    var expressionFiltered27 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo02" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered27)
                    {
                        // Positions come from the whole Expressions list, so triples for different
                        // fields can appear in any order within one search.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Empty values are skipped here, before the Like branch builds a
                                // pattern from them.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // If Right(1) and Left(1) both return "%", the operator
                                    // becomes Contains. That check comes before the leading-only
                                    // test, so "%x%" never reaches EndsWith.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Without a leading "%", a Like on CodAtributo02 always
                                        // ends up as a prefix search.
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // CodAtributo02 uses the same five text operators. Anything else
                                // leaves the query as it was.
                                switch (exprOperator)
                                {
                                    case "==":
                                        // For "==" a non-string boxed value throws here, because
                                        // only Like values were converted to text.
                                        string tmpCodAtributo021 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo02 == tmpCodAtributo021);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo022 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo02 != tmpCodAtributo022);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo027 = (string)exprValue;
                                        // Each Contains clause narrows the query that earlier
                                        // blocks already filtered, for example by NumeroPedido or
                                        // CodAtributo01.
                                        query = query.Where(r => r.CodAtributo02.Contains(tmpCodAtributo027));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo028 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo02.StartsWith(tmpCodAtributo028));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo029 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo02.EndsWith(tmpCodAtributo029));
                                        break;
                                }
                            }
                        }
                    }

                    // CodAtributo03 follows the same pattern. A Field "''" triple already used by
                    // the earlier text blocks is applied to this column as well.
                    var expressionFiltered26 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo03" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered26)
                    {
                        // The Field's index is looked up again in the full list, independently of
                        // the earlier blocks.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // A Value that IsNullOrEmpty rejects means this Field adds nothing
                                // to CodAtributo03.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Both-ends "%" means Contains. "%12%" searches CodAtributo03
                                    // for "12" anywhere in it.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // This fallback covers "12%" and "12", and both become
                                        // StartsWith "12".
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Only the five text operators below are recognised for
                                // CodAtributo03.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpCodAtributo031 = (string)exprValue;
                                        // Exact equality on the third code attribute. The value
                                        // must arrive as a string, because no text conversion
                                        // happens outside Like.
                                        query = query.Where(r => r.CodAtributo03 == tmpCodAtributo031);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo032 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo03 != tmpCodAtributo032);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo037 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo03.Contains(tmpCodAtributo037));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo038 = (string)exprValue;
                                        // Prefix search built from the "%"-stripped pattern.
                                        query = query.Where(r => r.CodAtributo03.StartsWith(tmpCodAtributo038));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo039 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo03.EndsWith(tmpCodAtributo039));
                                        break;
                                }
                            }
                        }
                    }

                    // The CodAtributo04 block repeats the text-column logic. Changing the shared
                    // rules, such as the "''" alias or the Like mapping, means changing all
                    // eighteen text blocks the same way.
                    var expressionFiltered25 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo04" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered25)
                    {
                        // The Operator and Value of this Field are read from the two entries right
                        // after its first matching position.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // The criterion is dropped when IsNullOrEmpty rejects the value.
                                // Other criteria in the same search are still applied.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // The Right(1) and Left(1) tests decide the method. "%" at
                                    // both ends wins over a leading "%" only.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // A trailing-only or missing "%" falls through to
                                        // StartsWith after every "%" is removed.
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Unrecognised operators, including numeric comparisons, add no
                                // clause for CodAtributo04.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpCodAtributo041 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo04 == tmpCodAtributo041);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo042 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo04 != tmpCodAtributo042);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo047 = (string)exprValue;
                                        // Contains narrows CodAtributo04 within the query built so
                                        // far.
                                        query = query.Where(r => r.CodAtributo04.Contains(tmpCodAtributo047));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo048 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo04.StartsWith(tmpCodAtributo048));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo049 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo04.EndsWith(tmpCodAtributo049));
                                        break;
                                }
                            }
                        }
                    }

                    // CodAtributo05 is matched by name or by "''", like every other text column in
                    // this method.
                    var expressionFiltered24 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo05" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered24)
                    {
                        // As before, equal Field entries resolve to the position of the first one.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // An empty value ends processing of this Field before any pattern
                                // is built.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // "%X%" gives Contains "X" for CodAtributo05.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        // A leading-only "%", as in "%X", gives EndsWith "X".
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // The switch needs the operator text set by the Like rewrite or
                                // sent directly by the client.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpCodAtributo051 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo05 == tmpCodAtributo051);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo052 = (string)exprValue;
                                        // Inequality on CodAtributo05 with a captured string
                                        // value.
                                        query = query.Where(r => r.CodAtributo05 != tmpCodAtributo052);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo057 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo05.Contains(tmpCodAtributo057));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo058 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo05.StartsWith(tmpCodAtributo058));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo059 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo05.EndsWith(tmpCodAtributo059));
                                        break;
                                }
                            }
                        }
                    }

                    // CodAtributo06 is the last of the code attributes and has the same matching
                    // and rewrite rules.
                    var expressionFiltered23 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo06" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered23)
                    {
                        // The anchor position is taken from the full expression list of the
                        // current search.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // If IsNullOrEmpty rejects the value, no CodAtributo06 clause is
                                // added for this triple.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // The test of both ends picks Contains before the single-sided
                                    // cases are considered.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // With no leading "%", the value becomes a prefix, so "A"
                                        // sent with Like matches "A", "AB" and so on.
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // The same five operators as the other text columns apply.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpCodAtributo061 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo06 == tmpCodAtributo061);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo062 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo06 != tmpCodAtributo062);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo067 = (string)exprValue;
                                        // Substring match on CodAtributo06, ANDed with all earlier
                                        // clauses.
                                        query = query.Where(r => r.CodAtributo06.Contains(tmpCodAtributo067));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo068 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo06.StartsWith(tmpCodAtributo068));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo069 = (string)exprValue;
                                        query = query.Where(r => r.CodAtributo06.EndsWith(tmpCodAtributo069));
                                        break;
                                }
                            }
                        }
                    }

                    // The description attributes start here. DescAtributo01 is matched by name or
                    // by "''" and read with the same triple layout.
                    var expressionFiltered15 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo01" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered15)
                    {
                        // The position comes from IndexOf on the full list, so the Operator and
                        // Value are always the two entries after that index.
                        var position = search.Expressions.IndexOf(expression);
                        // The bounds guard protects the two index reads that follow.
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // A description criterion left blank is skipped without error.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Description searches most often use "%text%", which becomes
                                    // Contains on DescAtributo01.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every "%" is removed before the prefix search, so
                                        // "Az%ul%" turns into StartsWith "Azul".
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Description columns use the same five text operators as the code
                                // columns.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributo011 = (string)exprValue;
                                        // An exact description match needs the value sent as a
                                        // string. Other types throw on the cast.
                                        query = query.Where(r => r.DescAtributo01 == tmpDescAtributo011);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo012 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo01 != tmpDescAtributo012);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo017 = (string)exprValue;
                                        // The substring search runs through the query provider's
                                        // Contains, on top of the earlier filters.
                                        query = query.Where(r => r.DescAtributo01.Contains(tmpDescAtributo017));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo018 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo01.StartsWith(tmpDescAtributo018));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo019 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo01.EndsWith(tmpDescAtributo019));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributo02 works the same as DescAtributo01, including the "''" alias.
                    var expressionFiltered14 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo02" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered14)
                    {
                        // The Operator and Value are read relative to this Field's index in the
                        // same search.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Skipped values never reach the Like rewrite or the casts.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Both-ends "%" becomes Contains, and all "%" characters are
                                    // removed from the value.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Operators outside the five text cases are ignored for
                                // DescAtributo02.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributo021 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo02 == tmpDescAtributo021);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo022 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo02 != tmpDescAtributo022);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo027 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo02.Contains(tmpDescAtributo027));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo028 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo02.StartsWith(tmpDescAtributo028));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo029 = (string)exprValue;
                                        // A suffix search built from a leading-"%" pattern.
                                        query = query.Where(r => r.DescAtributo02.EndsWith(tmpDescAtributo029));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributo03 follows the same rules as the other description attributes.
                    var expressionFiltered13 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo03" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered13)
                    {
                        // The triple lookup and bounds guard match the earlier blocks.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // An empty value means no clause for DescAtributo03.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Contains is chosen only when "%" appears at both ends.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Five text operators. Ordering comparisons are not supported for
                                // descriptions.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributo031 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo03 == tmpDescAtributo031);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo032 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo03 != tmpDescAtributo032);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo037 = (string)exprValue;
                                        // Substring filter on DescAtributo03, ANDed onto the
                                        // query.
                                        query = query.Where(r => r.DescAtributo03.Contains(tmpDescAtributo037));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo038 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo03.StartsWith(tmpDescAtributo038));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo039 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo03.EndsWith(tmpDescAtributo039));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributo04 uses the same name-or-"''" match and triple layout.
                    var expressionFiltered12 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo04" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered12)
                    {
                        // The position anchors the two entries that must follow this Field.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Empty criteria are skipped before any rewrite.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // "%" at both ends gives Contains, and a single leading "%"
                                    // gives EndsWith in the next branch.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Only the listed operators add a DescAtributo04 clause.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributo041 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo04 == tmpDescAtributo041);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo042 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo04 != tmpDescAtributo042);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo047 = (string)exprValue;
                                        // Each matching triple adds one more Contains clause to
                                        // the query.
                                        query = query.Where(r => r.DescAtributo04.Contains(tmpDescAtributo047));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo048 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo04.StartsWith(tmpDescAtributo048));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo049 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo04.EndsWith(tmpDescAtributo049));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributo05 is handled exactly like the other description columns.
                    var expressionFiltered11 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo05" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered11)
                    {
                        // Positions are found by IndexOf in the full expression list.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // A blank value adds no DescAtributo05 filter.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Contains needs "%" at both ends of the pattern.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // The switch recognises the three Like forms and the two equality
                                // operators.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributo051 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo05 == tmpDescAtributo051);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo052 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo05 != tmpDescAtributo052);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo057 = (string)exprValue;
                                        // Substring filter on DescAtributo05.
                                        query = query.Where(r => r.DescAtributo05.Contains(tmpDescAtributo057));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo058 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo05.StartsWith(tmpDescAtributo058));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo059 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo05.EndsWith(tmpDescAtributo059));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributo06 is the last description attribute and uses the same rules.
                    var expressionFiltered10 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo06" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered10)
                    {
                        // As in every block, the Field's index locates its Operator and Value.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Empty values are skipped.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Both-ends "%" is tested first, so it takes priority over the
                                    // EndsWith case.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Unrecognised operators leave DescAtributo06 unfiltered.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributo061 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo06 == tmpDescAtributo061);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo062 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo06 != tmpDescAtributo062);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo067 = (string)exprValue;
                                        // Substring filter on DescAtributo06.
                                        query = query.Where(r => r.DescAtributo06.Contains(tmpDescAtributo067));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo068 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo06.StartsWith(tmpDescAtributo068));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo069 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributo06.EndsWith(tmpDescAtributo069));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributoDefinicao01 starts the third group of six text columns. It is
                    // matched by name or by "''", like the other two groups.
                    var expressionFiltered22 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao01" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered22)
                    {
                        // The triple layout and bounds rules are the same as for the code and
                        // description attributes.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Criteria IsNullOrEmpty rejects are skipped before the Like
                                // rewrite.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // "%x%" turns into Contains "x" on DescAtributoDefinicao01.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Trailing or absent "%" gives StartsWith after every "%"
                                        // is removed.
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // The same five text operators are accepted.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao011 = (string)exprValue;
                                        // Exact match, which requires a string value since only
                                        // Like values are converted.
                                        query = query.Where(r => r.DescAtributoDefinicao01 == tmpDescAtributoDefinicao011);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao012 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao01 != tmpDescAtributoDefinicao012);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao017 = (string)exprValue;
                                        // Substring filter, ANDed with every clause added so far.
                                        query = query.Where(r => r.DescAtributoDefinicao01.Contains(tmpDescAtributoDefinicao017));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao018 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao01.StartsWith(tmpDescAtributoDefinicao018));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao019 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao01.EndsWith(tmpDescAtributoDefinicao019));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributoDefinicao02 repeats the logic of the block above for its own
                    // property.
                    var expressionFiltered21 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao02" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered21)
                    {
                        // The Operator and Value entries are located from this Field's first
                        // matching index.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Skipped when the value is empty.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // The both-ends "%" test selects Contains.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Operators outside the five cases add nothing.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao021 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02 == tmpDescAtributoDefinicao021);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao022 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02 != tmpDescAtributoDefinicao022);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao027 = (string)exprValue;
                                        // Substring filter on DescAtributoDefinicao02.
                                        query = query.Where(r => r.DescAtributoDefinicao02.Contains(tmpDescAtributoDefinicao027));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao028 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02.StartsWith(tmpDescAtributoDefinicao028));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao029 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02.EndsWith(tmpDescAtributoDefinicao029));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributoDefinicao03 uses the shared text-column rules.
                    var expressionFiltered20 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao03" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered20)
                    {
                        // The index from IndexOf anchors this triple.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Empty values are skipped.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Contains is used when "%" surrounds the pattern.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // The same five text operators apply here.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao031 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03 == tmpDescAtributoDefinicao031);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao032 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03 != tmpDescAtributoDefinicao032);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao037 = (string)exprValue;
                                        // Substring filter on DescAtributoDefinicao03.
                                        query = query.Where(r => r.DescAtributoDefinicao03.Contains(tmpDescAtributoDefinicao037));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao038 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03.StartsWith(tmpDescAtributoDefinicao038));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao039 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03.EndsWith(tmpDescAtributoDefinicao039));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributoDefinicao04 is handled like the other definition columns.
                    var expressionFiltered19 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao04" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered19)
                    {
                        // Triple lookup from this Field's position in the list.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // No clause is added for an empty value.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Both-ends "%" selects Contains.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Five recognised text operators.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao041 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04 == tmpDescAtributoDefinicao041);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao042 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04 != tmpDescAtributoDefinicao042);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao047 = (string)exprValue;
                                        // Substring filter on DescAtributoDefinicao04.
                                        query = query.Where(r => r.DescAtributoDefinicao04.Contains(tmpDescAtributoDefinicao047));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao048 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04.StartsWith(tmpDescAtributoDefinicao048));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao049 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04.EndsWith(tmpDescAtributoDefinicao049));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributoDefinicao05 uses the same rules as the other definition columns.
                    var expressionFiltered18 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao05" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered18)
                    {
                        // Position lookup for the Operator and Value entries.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Blank criteria are skipped.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // Contains for patterns with "%" at both ends.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // Only the five text operators produce a clause.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao051 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05 == tmpDescAtributoDefinicao051);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao052 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05 != tmpDescAtributoDefinicao052);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao057 = (string)exprValue;
                                        // Substring filter on DescAtributoDefinicao05.
                                        query = query.Where(r => r.DescAtributoDefinicao05.Contains(tmpDescAtributoDefinicao057));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao058 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05.StartsWith(tmpDescAtributoDefinicao058));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao059 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05.EndsWith(tmpDescAtributoDefinicao059));
                                        break;
                                }
                            }
                        }
                    }

                    // DescAtributoDefinicao06 is the last text column and the eighteenth block
                    // that also accepts "''".
                    var expressionFiltered17 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao06" || e.Value.ToString() == "''"));
                    foreach (var expression in expressionFiltered17)
                    {
                        // The Field's index locates its Operator and Value.
                        var position = search.Expressions.IndexOf(expression);
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // Empty values add no clause.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                if (exprOperator == "Like")
                                {
                                    string exprValueStr = exprValue.ToString();
                                    // "%" on both ends gives Contains.
                                    if (exprValueStr.Right(1) == "%" && exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (exprValueStr.Left(1) == "%")
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        exprValueStr = exprValueStr.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    exprValue = exprValueStr;
                                }

                                // The same five text operators.
                                switch (exprOperator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao061 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06 == tmpDescAtributoDefinicao061);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao062 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06 != tmpDescAtributoDefinicao062);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao067 = (string)exprValue;
                                        // Substring filter on DescAtributoDefinicao06.
                                        query = query.Where(r => r.DescAtributoDefinicao06.Contains(tmpDescAtributoDefinicao067));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao068 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06.StartsWith(tmpDescAtributoDefinicao068));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao069 = (string)exprValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06.EndsWith(tmpDescAtributoDefinicao069));
                                        break;
                                }
                            }
                        }
                    }

                    // This final block filters the numeric IdPrdGrupoMercadologico, matched by
                    // name or by "0". It runs after all text blocks, so its clause is the last one
                    // appended for this search.
                    var expressionFiltered1 = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdGrupoMercadologico" || e.Value.ToString() == "0"));
                    foreach (var expression in expressionFiltered1)
                    {
                        // The usual position lookup for the Field, Operator, Value triple.
                        var position = search.Expressions.IndexOf(expression);
                        // The bounds guard makes sure both following entries exist.
                        if (position + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[position + 1].Name == "Operator" && search.Expressions[position + 2].Name == "Value")
                            {
                                string exprOperator = search.Expressions[position + 1].Value.ToString();
                                var exprValue = search.Expressions[position + 2].Value;

                                // An empty value skips this group filter.
                                if (exprValue.IsNullOrEmpty())
                                    continue;

                                // Like is not handled for this column. Only the six comparison
                                // operators add a clause.
                                switch (exprOperator)
                                {
                                    case "==":
                                        // Unboxing to int? accepts a boxed int, so 7 sent as an
                                        // int works, while a long or a string throws
                                        // InvalidCastException.
                                        var tmpIdPrdGrupoMercadologico1 = (int?)exprValue;
                                        // A lifted comparison of int? values: rows with no group
                                        // never equal a non-null group number.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico == tmpIdPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        var tmpIdPrdGrupoMercadologico2 = (int?)exprValue;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico != tmpIdPrdGrupoMercadologico2);
                                        break;
                                    case "<":
                                        var tmpIdPrdGrupoMercadologico3 = (int?)exprValue;
                                        // Under lifted rules, rows whose group is null fail every
                                        // ordering comparison and are dropped.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico < tmpIdPrdGrupoMercadologico3);
                                        break;
                                    case "<=":
                                        var tmpIdPrdGrupoMercadologico4 = (int?)exprValue;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico <= tmpIdPrdGrupoMercadologico4);
                                        break;
                                    case ">":
                                        var tmpIdPrdGrupoMercadologico5 = (int?)exprValue;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico > tmpIdPrdGrupoMercadologico5);
                                        break;
                                    case ">=":
                                        var tmpIdPrdGrupoMercadologico6 = (int?)exprValue;
                                        // This is the last clause the method can add. The caller
                                        // then gets back the query narrowed by every matched
                                        // triple through the ref parameter.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico >= tmpIdPrdGrupoMercadologico6);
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
