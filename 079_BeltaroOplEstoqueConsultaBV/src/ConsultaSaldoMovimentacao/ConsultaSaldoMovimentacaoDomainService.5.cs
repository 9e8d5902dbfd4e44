/*
 * Narrows an in-memory sequence of StkSaldoSku rows using filter triples taken from a
 * client-supplied search description, inside a RIA Services domain service class. The one method
 * shown walks each EntitySearch whose EntityName is "StkSaldoSku" and, for each supported field,
 * scans that search's flat Expressions list for a Field entry followed by an Operator entry and
 * then a Value entry. Each recognised triple appends one Where clause to the query passed by ref.
 * All matching triples therefore combine as a logical AND, and the caller's variable ends up
 * holding the composed, still unevaluated sequence. Numeric and boolean fields take comparison
 * operators. Text fields also accept a SQL-style Like pattern, which is rewritten into Contains,
 * StartsWith or EndsWith before the comparison is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.Framework.BV;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaSaldoMovimentacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The query is taken by ref because Where returns a new sequence and leaves the old one
        /// unchanged; reassigning query is the only way the added filters reach the caller. The
        /// field blocks run in a fixed order: attribute id, quantities, display flags, codes,
        /// descriptions, definitions, then group. Each block only chains another Where on an
        /// IEnumerable, so this order affects neither the rows kept nor when filtering happens,
        /// because nothing runs until the caller enumerates. If entitySearchList is null, the Count
        /// check throws NullReferenceException.
        /// </summary>
        [IgnoreAttribute]
        private void SetStkSaldoSkuBusinessFilter(ref IEnumerable<StkSaldoSku> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query exactly as it was passed in. The inner loops would add
            // nothing in that case either, so this check only skips the enumeration.
            if (entitySearchList.Count > 0)
            {
                // Only searches tagged with this entity name are read. If the list carries several
                // StkSaldoSku searches, the filters of all of them are chained onto the same
                // query, so a row must pass every one.
                foreach (var search in entitySearchList.Where(e => e.EntityName == "StkSaldoSku"))
                {
                    // Either the property name or the full dotted column path selects this block.
                    // A client may name the attribute id either way and gets the same int
                    // comparison.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtributo01" || e.Value.ToString() == "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ID_ATRIBUTO")))
                    {
                        // The position of the Field entry anchors the triple. The operator is
                        // expected directly after it, and the value directly after that.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // This bounds check keeps the two reads below from running past the end of
                        // the list. Example: with Count 5, a Field at index 2 passes (4 < 5),
                        // while a Field at index 3 is skipped (5 < 5 is false) because no Value
                        // entry could follow it.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The entries must appear in exactly this order. A Field followed by
                            // anything else, for instance another Field, is passed over and no
                            // filter is built from it.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                // The operator is compared below as plain text, so it must match a
                                // case label character for character, such as "==" or ">=".
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                // The value is kept as object because its boxed runtime type
                                // decides whether the cast in the chosen case succeeds.
                                object value = search.Expressions[iIndex + 2].Value;

                                // Values that IsNullOrEmpty reports as empty move the loop on to
                                // the next Field entry of this block, so such a triple adds no
                                // filter at all.
                                if (value.IsNullOrEmpty()) continue;

                                // An operator not listed here, for example "Like" on this numeric
                                // field, matches no case and leaves query unchanged.
                                switch (_operator)
                                {
                                    case "==":
                                        // Unboxing to int? requires the boxed value to be an int.
                                        // A boxed long such as 5L or a boxed decimal 5m throws
                                        // InvalidCastException here; it is not converted.
                                        int? tmpIdAtributo011 = (int?)value;
                                        // The temporary is declared inside this loop iteration, so
                                        // the lambda captures a variable of its own. A later
                                        // triple for the same field cannot alter the constant this
                                        // filter compares against.
                                        query = query.Where(r => r.IdAtributo01 == tmpIdAtributo011);
                                        break;
                                    case "!=":
                                        // Each case declares a differently named temporary because
                                        // all sections of one switch statement share a single
                                        // scope, so reusing one name across cases would not
                                        // compile.
                                        int? tmpIdAtributo012 = (int?)value;
                                        // Each filter that is added narrows the query further.
                                        // Sending "!=" 4 and "!=" 9 as two triples drops rows with
                                        // either id and keeps all other rows.
                                        query = query.Where(r => r.IdAtributo01 != tmpIdAtributo012);
                                        break;
                                    case "<":
                                        int? tmpIdAtributo013 = (int?)value;
                                        // With a value of 10, this keeps rows whose IdAtributo01
                                        // is 9 or lower and drops rows at 10 and above.
                                        query = query.Where(r => r.IdAtributo01 < tmpIdAtributo013);
                                        break;
                                    case "<=":
                                        int? tmpIdAtributo014 = (int?)value;
                                        // "<=" differs from "<" only at the boundary: a value of
                                        // 10 also keeps rows whose id is exactly 10.
                                        query = query.Where(r => r.IdAtributo01 <= tmpIdAtributo014);
                                        break;
                                    case ">":
                                        int? tmpIdAtributo015 = (int?)value;
                                        // Pairing ">" here with a "<" triple builds an open range.
                                        // For example, > 3 together with < 7 keeps ids 4, 5 and 6,
                                        // because the two Where calls stack.
                                        query = query.Where(r => r.IdAtributo01 > tmpIdAtributo015);
                                        break;
                                    case ">=":
                                        int? tmpIdAtributo016 = (int?)value;
                                        // ">=" with 1 keeps every row whose id is 1 or more.
                                        // Combined with "<=" 1, this behaves like "==" 1.
                                        query = query.Where(r => r.IdAtributo01 >= tmpIdAtributo016);
                                        break;
                                }

                            }
                        }
                    }
                    // Selects the QtdeSku quantity filter. The triple layout and skip rules are
                    // the same as in the attribute-id block, but the value is unboxed as decimal?
                    // instead of int?.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSku" || e.Value.ToString() == "0")))
                    {
                        // The anchor index of the Field entry locates the operator at iIndex + 1
                        // and the value at iIndex + 2.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // For example, a list [Field, Operator] of Count 2 gives 0 + 2 < 2, which
                        // is false, so an incomplete trailing triple is ignored.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // An entry named anything other than "Operator" right after the field
                            // stops this triple without touching query.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // Skipped triples leave no trace in the query, so the caller
                                // cannot tell a blank quantity from an absent one.
                                if (value.IsNullOrEmpty()) continue;

                                // This block accepts the same six comparison operators as the id
                                // block. "Like" and any other text fall through with no effect.
                                switch (_operator)
                                {
                                    case "==":
                                        // A boxed decimal such as 2.5m unboxes here. A boxed
                                        // double 2.5 or a boxed int 2 throws InvalidCastException,
                                        // because unboxing does not convert between numeric types.
                                        decimal? tmpQtdeSku1 = (decimal?)value;
                                        // Decimal equality is by numeric value, so 2.50m and 2.5m
                                        // count as equal rows.
                                        query = query.Where(r => r.QtdeSku == tmpQtdeSku1);
                                        break;
                                    case "!=":
                                        decimal? tmpQtdeSku2 = (decimal?)value;
                                        // "!=" with 0m keeps every row whose QtdeSku is not zero,
                                        // whether positive or negative.
                                        query = query.Where(r => r.QtdeSku != tmpQtdeSku2);
                                        break;
                                    case "<":
                                        decimal? tmpQtdeSku3 = (decimal?)value;
                                        // With a value of 0m, "<" keeps rows whose QtdeSku is
                                        // negative, such as -1.5, and drops rows at 0 and above.
                                        query = query.Where(r => r.QtdeSku < tmpQtdeSku3);
                                        break;
                                    case "<=":
                                        decimal? tmpQtdeSku4 = (decimal?)value;
                                        // "<=" with 0m additionally keeps rows that sit exactly at
                                        // zero.
                                        query = query.Where(r => r.QtdeSku <= tmpQtdeSku4);
                                        break;
                                    case ">":
                                        decimal? tmpQtdeSku5 = (decimal?)value;
                                        // ">" with 10m keeps rows such as 10.01 or 12 and drops
                                        // rows at exactly 10.
                                        query = query.Where(r => r.QtdeSku > tmpQtdeSku5);
                                        break;
                                    case ">=":
                                        decimal? tmpQtdeSku6 = (decimal?)value;
                                        // ">=" with 10m keeps the row at exactly 10 as well.
                                        query = query.Where(r => r.QtdeSku >= tmpQtdeSku6);
                                        break;
                                }

                            }
                        }
                    }
                    // TotalQtde is filtered independently of QtdeSku. A client can constrain both,
                    // and a row must then satisfy each condition.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalQtde" || e.Value.ToString() == "0")))
                    {
                        // The anchor is looked up again for this block, so a TotalQtde triple may
                        // sit anywhere in the list, before or after the QtdeSku triple.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // For example, with Count 6, a TotalQtde field at index 3 is accepted
                        // because 5 < 6.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Both neighbours must carry the expected entry names. Their values
                            // are read only after this check passes.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value ends this triple early. Other TotalQtde triples
                                // in the same list are still examined.
                                if (value.IsNullOrEmpty()) continue;

                                // Only the six comparison operators build a filter here.
                                switch (_operator)
                                {
                                    case "==":
                                        // The value must be a boxed decimal. An int 100 arriving
                                        // from the client fails the unboxing with
                                        // InvalidCastException.
                                        decimal? tmpTotalQtde1 = (decimal?)value;
                                        query = query.Where(r => r.TotalQtde == tmpTotalQtde1);
                                        break;
                                    case "!=":
                                        decimal? tmpTotalQtde2 = (decimal?)value;
                                        // "!=" with 0m removes rows whose total is exactly zero.
                                        query = query.Where(r => r.TotalQtde != tmpTotalQtde2);
                                        break;
                                    case "<":
                                        decimal? tmpTotalQtde3 = (decimal?)value;
                                        // "<" with 50m keeps totals such as 49.99 and drops totals
                                        // of 50 or more.
                                        query = query.Where(r => r.TotalQtde < tmpTotalQtde3);
                                        break;
                                    case "<=":
                                        decimal? tmpTotalQtde4 = (decimal?)value;
                                        // "<=" with 50m keeps a total of exactly 50 as well.
                                        query = query.Where(r => r.TotalQtde <= tmpTotalQtde4);
                                        break;
                                    case ">":
                                        decimal? tmpTotalQtde5 = (decimal?)value;
                                        // Trace: the expressions [Field TotalQtde, Operator >,
                                        // Value 100m] give iIndex 0 and pass 2 < 3. They add a
                                        // filter that keeps a row with TotalQtde 150 and drops a
                                        // row with 100.
                                        query = query.Where(r => r.TotalQtde > tmpTotalQtde5);
                                        break;
                                    case ">=":
                                        decimal? tmpTotalQtde6 = (decimal?)value;
                                        // ">=" with 100m keeps the row with 100 that the ">" case
                                        // drops.
                                        query = query.Where(r => r.TotalQtde >= tmpTotalQtde6);
                                        break;
                                }

                            }
                        }
                    }
                    // Boolean flags accept only equality and inequality. Any ordering operator
                    // such as "<" falls through the switch with no filter.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirPositivos" || e.Value.ToString() == "true")))
                    {
                        // The field's index locates its operator and value, the same as for the
                        // numeric fields.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The bounds check again ensures that iIndex + 1 and iIndex + 2 are valid
                        // positions in the list.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The same Field, Operator, Value order is required for the flags.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // Empty values are skipped before any cast is attempted.
                                if (value.IsNullOrEmpty()) continue;

                                // Only "==" and "!=" are handled for this flag.
                                switch (_operator)
                                {
                                    case "==":
                                        // (bool) requires a boxed bool. A boxed string "true"
                                        // throws InvalidCastException here, and a null reference
                                        // would throw NullReferenceException on unboxing.
                                        bool tmpExibirPositivos1 = (bool)value;
                                        // With true, "==" keeps only rows whose ExibirPositivos
                                        // equals true.
                                        query = query.Where(r => r.ExibirPositivos == tmpExibirPositivos1);
                                        break;
                                    case "!=":
                                        bool tmpExibirPositivos2 = (bool)value;
                                        // "!=" with true keeps the rows whose flag does not equal
                                        // true.
                                        query = query.Where(r => r.ExibirPositivos != tmpExibirPositivos2);
                                        break;
                                }
                            }
                        }
                    }
                    // The negative-balance flag is handled exactly like the positive one, with a
                    // separate set of triples. Several flags can be set at once, and each one adds
                    // its own Where.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirNegativos" || e.Value.ToString() == "true")))
                    {
                        // The index of the matching Field entry is used to read the two entries
                        // that follow it.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // A flag field in the last or second-to-last position has no complete
                        // triple and is ignored.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // An entry-name mismatch after the field skips the triple without
                            // throwing.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value adds no condition on ExibirNegativos.
                                if (value.IsNullOrEmpty()) continue;

                                // Ordering operators are not meaningful for a bool and are not
                                // listed, so they are dropped here.
                                switch (_operator)
                                {
                                    case "==":
                                        // The boxed value must be a bool. Unboxing fails for any
                                        // other type, including a string from a text box.
                                        bool tmpExibirNegativos1 = (bool)value;
                                        // "==" false keeps rows whose ExibirNegativos equals
                                        // false.
                                        query = query.Where(r => r.ExibirNegativos == tmpExibirNegativos1);
                                        break;
                                    case "!=":
                                        bool tmpExibirNegativos2 = (bool)value;
                                        // Combining "==" true here with "==" true on
                                        // ExibirPositivos keeps only rows where both flags hold.
                                        query = query.Where(r => r.ExibirNegativos != tmpExibirNegativos2);
                                        break;
                                }
                            }
                        }
                    }
                    // The zero-balance flag follows the same pattern, adding a third independent
                    // bool condition.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirZerados" || e.Value.ToString() == "true")))
                    {
                        // The lookup for this flag starts from the Field entry's position in the
                        // same Expressions list.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The two following positions must exist before they are read.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Only a well-formed triple proceeds to the switch.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value means no condition on ExibirZerados is added.
                                if (value.IsNullOrEmpty()) continue;

                                // "==" and "!=" are the only operators that build a filter for
                                // this flag.
                                switch (_operator)
                                {
                                    case "==":
                                        // Unboxing to bool fails with InvalidCastException for a
                                        // boxed int 1, so numeric truthy values are not accepted.
                                        bool tmpExibirZerados1 = (bool)value;
                                        // "==" true keeps rows whose ExibirZerados equals true.
                                        query = query.Where(r => r.ExibirZerados == tmpExibirZerados1);
                                        break;
                                    case "!=":
                                        bool tmpExibirZerados2 = (bool)value;
                                        // "!=" false keeps the same rows as "==" true whenever the
                                        // column holds only true or false.
                                        query = query.Where(r => r.ExibirZerados != tmpExibirZerados2);
                                        break;
                                }
                            }
                        }
                    }
                    // Text fields add Like handling on top of equality. The Like pattern is
                    // rewritten into a string method name before the switch runs, so the switch
                    // never sees "Like" itself.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo01" || e.Value.ToString() == "''")))
                    {
                        // The anchor index works the same as for numeric fields. Only the value
                        // handling below differs.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The bounds guard protects the reads at iIndex + 1 and iIndex + 2.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Operator and Value must directly follow the CodAtributo01 field
                            // entry.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                // The operator text may be "Like", which is replaced below, or one
                                // of the case labels used as is.
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // Empty values are skipped before the Like rewrite, so an empty
                                // pattern never reaches Replace.
                                if (value.IsNullOrEmpty()) continue;

                                // Only "Like" is rewritten. Any other operator, including
                                // "Contains" sent directly, goes to the switch unchanged and is
                                // honoured if it is listed.
                                if (_operator == "Like")
                                {
                                    // ToString on the boxed value yields the pattern text, so the
                                    // Like path tolerates a non-string value that the direct cases
                                    // would reject.
                                    string sValue = value.ToString();
                                    // This test comes first because a pattern with "%" at both
                                    // ends also has "%" on the left and would otherwise be taken
                                    // by the EndsWith branch.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Replace removes every "%", not just the outer ones, so
                                        // "%A%B%" becomes a search for "AB".
                                        sValue = sValue.Replace("%", "");
                                        // Switching the operator text routes the stripped value to
                                        // the Contains case of the switch below.
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // Only the left end is "%" here, so the remaining text
                                        // must appear at the end of the code. For example, "%01"
                                        // becomes an EndsWith search for "01".
                                        sValue = sValue.Replace("%", "");
                                        // The EndsWith case below picks this up.
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other pattern lands here, including one with no
                                        // "%" at all. "AB" becomes StartsWith "AB", so Like
                                        // without wildcards acts as a prefix match, not an exact
                                        // one.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped text replaces value, so the string casts in the
                                    // cases below read the pattern without wildcards.
                                    value = sValue;
                                }
                                // Five operators are recognised for text: equality, inequality,
                                // and the three produced by the Like rewrite.
                                switch (_operator)
                                {
                                    case "==":
                                        // (string) on a value that is not a string, such as a
                                        // boxed int 5, throws InvalidCastException. Only the Like
                                        // path converts the value with ToString.
                                        string tmpCodAtributo011 = (string)value;
                                        // String == in LINQ to Objects is ordinal and
                                        // case-sensitive, so "ab" does not match a row holding
                                        // "AB".
                                        query = query.Where(r => r.CodAtributo01 == tmpCodAtributo011);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo012 = (string)value;
                                        // "!=" keeps rows whose code is null too, because null
                                        // differs from any non-null text. This is why no null
                                        // guard appears here.
                                        query = query.Where(r => r.CodAtributo01 != tmpCodAtributo012);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo017 = (string)value;
                                        // The null test runs first, and && short-circuits, so
                                        // Contains is never called on a null column value.
                                        // Contains(string) compares ordinally.
                                        query = query.Where(r => r.CodAtributo01 != null && r.CodAtributo01.Contains(tmpCodAtributo017));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo018 = (string)value;
                                        // StartsWith(string) without a comparison argument
                                        // compares using the current culture, unlike == and
                                        // Contains, which are ordinal.
                                        query = query.Where(r => r.CodAtributo01 != null && r.CodAtributo01.StartsWith(tmpCodAtributo018));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo019 = (string)value;
                                        // EndsWith(string) also uses the current culture. The
                                        // guard drops rows with a null code instead of throwing.
                                        query = query.Where(r => r.CodAtributo01 != null && r.CodAtributo01.EndsWith(tmpCodAtributo019));
                                        break;
                                }

                            }
                        }
                    }
                    // The same triple search and Like rewrite are applied to the second attribute
                    // code. A client filtering codes 01 and 02 together gets only rows that
                    // satisfy both.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo02" || e.Value.ToString() == "''")))
                    {
                        // The index of the matching entry anchors this code's operator and value.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The guard keeps the triple reads inside the list.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Entry names are checked before the operator and value are read.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty code value adds no condition for CodAtributo02.
                                if (value.IsNullOrEmpty()) continue;

                                // A Like pattern is turned into one of the three string-method
                                // operators here.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // A pattern like "%X%" takes this branch and is matched
                                    // anywhere in the code.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // All percent signs are stripped, leaving only the literal
                                        // text.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // For example, "%9" becomes EndsWith "9".
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // For example, "X%" becomes StartsWith "X".
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // From here on, value holds the stripped string for the cases
                                    // below.
                                    value = sValue;
                                }
                                // An operator outside these five labels is ignored for this field.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpCodAtributo021 = (string)value;
                                        // Example: value "A1" with "==" keeps a row whose
                                        // CodAtributo02 is "A1" and drops one holding "A10".
                                        // Prefix behaviour comes only from Like or StartsWith.
                                        query = query.Where(r => r.CodAtributo02 == tmpCodAtributo021);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo022 = (string)value;
                                        // A row with a null code passes "!=", because null never
                                        // equals the given text.
                                        query = query.Where(r => r.CodAtributo02 != tmpCodAtributo022);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo027 = (string)value;
                                        // Rows with a null code are filtered out before Contains
                                        // runs.
                                        query = query.Where(r => r.CodAtributo02 != null && r.CodAtributo02.Contains(tmpCodAtributo027));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo028 = (string)value;
                                        // Prefix match under the current culture, with null codes
                                        // excluded.
                                        query = query.Where(r => r.CodAtributo02 != null && r.CodAtributo02.StartsWith(tmpCodAtributo028));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo029 = (string)value;
                                        // Suffix match, with null codes excluded by the left-hand
                                        // test.
                                        query = query.Where(r => r.CodAtributo02 != null && r.CodAtributo02.EndsWith(tmpCodAtributo029));
                                        break;
                                }

                            }
                        }
                    }
                    // The third attribute code is handled identically, chaining onto whatever the
                    // earlier blocks already added.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo03" || e.Value.ToString() == "''")))
                    {
                        // The block finds the position of the field entry and then reads its
                        // operator and value.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The block runs only when both follow-up entries exist.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // An out-of-order triple is passed over for this field.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value is ignored here.
                                if (value.IsNullOrEmpty()) continue;

                                // The Like rewrite happens before the switch, in the same way as
                                // for the other codes.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // The both-ends check has to come before the left-only check.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Percent signs inside the pattern are removed too, so
                                        // "%1%2%" searches for "12".
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A leading "%" only gives a suffix search.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // A trailing "%" only, or no "%", gives a prefix search.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped pattern becomes the value used by the string
                                    // cases.
                                    value = sValue;
                                }
                                // Dispatch on the possibly rewritten operator.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpCodAtributo031 = (string)value;
                                        // Exact match: "C3" matches only "C3", not "c3" or "C30".
                                        query = query.Where(r => r.CodAtributo03 == tmpCodAtributo031);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo032 = (string)value;
                                        // Rows with null or different codes are kept.
                                        query = query.Where(r => r.CodAtributo03 != tmpCodAtributo032);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo037 = (string)value;
                                        // Substring match on non-null codes.
                                        query = query.Where(r => r.CodAtributo03 != null && r.CodAtributo03.Contains(tmpCodAtributo037));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo038 = (string)value;
                                        // Prefix match on non-null codes, using culture-sensitive
                                        // comparison.
                                        query = query.Where(r => r.CodAtributo03 != null && r.CodAtributo03.StartsWith(tmpCodAtributo038));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo039 = (string)value;
                                        // Suffix match on non-null codes.
                                        query = query.Where(r => r.CodAtributo03 != null && r.CodAtributo03.EndsWith(tmpCodAtributo039));
                                        break;
                                }

                            }
                        }
                    }
                    // The fourth attribute code uses the same machinery. Triples for it may appear
                    // anywhere in the Expressions list.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo04" || e.Value.ToString() == "''")))
                    {
                        // The position of the field entry drives the reads that follow.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The block needs two entries after the field.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The names must be Operator, then Value.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value skips this code.
                                if (value.IsNullOrEmpty()) continue;

                                // Only "Like" triggers the pattern rewrite.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // A pattern wrapped on both ends becomes Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Every "%" is removed from the pattern.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // For example, "%Z" becomes EndsWith "Z".
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // For example, "Z%" or plain "Z" becomes StartsWith "Z".
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // value now holds the stripped text.
                                    value = sValue;
                                }
                                // Only the five listed operators build a filter.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpCodAtributo041 = (string)value;
                                        // Case-sensitive, ordinal equality.
                                        query = query.Where(r => r.CodAtributo04 == tmpCodAtributo041);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo042 = (string)value;
                                        // Inequality that also admits null codes.
                                        query = query.Where(r => r.CodAtributo04 != tmpCodAtributo042);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo047 = (string)value;
                                        // Contains, with null codes excluded.
                                        query = query.Where(r => r.CodAtributo04 != null && r.CodAtributo04.Contains(tmpCodAtributo047));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo048 = (string)value;
                                        // StartsWith, with null codes excluded.
                                        query = query.Where(r => r.CodAtributo04 != null && r.CodAtributo04.StartsWith(tmpCodAtributo048));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo049 = (string)value;
                                        // EndsWith, with null codes excluded.
                                        query = query.Where(r => r.CodAtributo04 != null && r.CodAtributo04.EndsWith(tmpCodAtributo049));
                                        break;
                                }
                            }
                        }
                    }
                    // The fifth attribute code, handled like the others, adds at most one Where
                    // per well-formed triple.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo05" || e.Value.ToString() == "''")))
                    {
                        // The field's position anchors the triple.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The block requires room for the operator and value entries.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The triple order is checked before reading.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // Empty values are skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // A Like pattern is turned into a string-method operator.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // The both-ends case is tested first so it is not taken for
                                    // the suffix case.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Wildcards are removed wherever they occur.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A left "%" only gives a suffix search.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise the pattern becomes a prefix search.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cases below read the stripped value.
                                    value = sValue;
                                }
                                // Unlisted operators fall through silently.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpCodAtributo051 = (string)value;
                                        // Exact, case-sensitive code match.
                                        query = query.Where(r => r.CodAtributo05 == tmpCodAtributo051);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo052 = (string)value;
                                        // Inequality that keeps null codes.
                                        query = query.Where(r => r.CodAtributo05 != tmpCodAtributo052);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo057 = (string)value;
                                        // Substring search on non-null codes.
                                        query = query.Where(r => r.CodAtributo05 != null && r.CodAtributo05.Contains(tmpCodAtributo057));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo058 = (string)value;
                                        // Prefix search on non-null codes.
                                        query = query.Where(r => r.CodAtributo05 != null && r.CodAtributo05.StartsWith(tmpCodAtributo058));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo059 = (string)value;
                                        // Suffix search on non-null codes.
                                        query = query.Where(r => r.CodAtributo05 != null && r.CodAtributo05.EndsWith(tmpCodAtributo059));
                                        break;
                                }
                            }
                        }
                    }
                    // The sixth and last attribute code completes the code filters. The
                    // description filters that follow work the same way on their own columns.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo06" || e.Value.ToString() == "''")))
                    {
                        // The triple is located from the position of the field entry.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The block proceeds only when the full triple fits in the list.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The names must follow the Field, Operator, Value order.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value adds nothing for CodAtributo06.
                                if (value.IsNullOrEmpty()) continue;

                                // A Like pattern is converted before dispatch.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // "%" on both ends means a substring search.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Every "%" is stripped.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A leading "%" only means a suffix search.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Anything else is treated as a prefix.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped text is stored back into value.
                                    value = sValue;
                                }
                                // Five supported operators.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpCodAtributo061 = (string)value;
                                        // Exact match only.
                                        query = query.Where(r => r.CodAtributo06 == tmpCodAtributo061);
                                        break;
                                    case "!=":
                                        string tmpCodAtributo062 = (string)value;
                                        // Inequality, null codes included.
                                        query = query.Where(r => r.CodAtributo06 != tmpCodAtributo062);
                                        break;
                                    case "Contains":
                                        string tmpCodAtributo067 = (string)value;
                                        // Contains, null codes excluded.
                                        query = query.Where(r => r.CodAtributo06 != null && r.CodAtributo06.Contains(tmpCodAtributo067));
                                        break;
                                    case "StartsWith":
                                        string tmpCodAtributo068 = (string)value;
                                        // StartsWith, null codes excluded.
                                        query = query.Where(r => r.CodAtributo06 != null && r.CodAtributo06.StartsWith(tmpCodAtributo068));
                                        break;
                                    case "EndsWith":
                                        string tmpCodAtributo069 = (string)value;
                                        // EndsWith, null codes excluded.
                                        query = query.Where(r => r.CodAtributo06 != null && r.CodAtributo06.EndsWith(tmpCodAtributo069));
                                        break;
                                }
                            }
                        }
                    }
                    // Description fields use the same text handling as the codes. A Like on a
                    // description, such as "%parafuso%", is the usual way to search free text
                    // here.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo01" || e.Value.ToString() == "''")))
                    {
                        // The position of the DescAtributo01 entry anchors its triple.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The operator and value positions must both exist.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // A malformed triple is skipped.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty search text adds no description filter.
                                if (value.IsNullOrEmpty()) continue;

                                // Free-text patterns arrive as Like and are rewritten here.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" gives a substring search, which is checked
                                    // before the left-only case.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // For example, "%azul%" becomes Contains "azul".
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // For example, "%azul" becomes EndsWith "azul".
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // For example, "azul%" becomes StartsWith "azul".
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cleaned text replaces the original pattern.
                                    value = sValue;
                                }
                                // Dispatch for description comparisons.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributo011 = (string)value;
                                        // Equality is case-sensitive, so "Azul" and "azul" are
                                        // different descriptions.
                                        query = query.Where(r => r.DescAtributo01 == tmpDescAtributo011);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo012 = (string)value;
                                        // Keeps every row whose description is not exactly the
                                        // given text, including null descriptions.
                                        query = query.Where(r => r.DescAtributo01 != tmpDescAtributo012);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo017 = (string)value;
                                        // Contains is ordinal, so a substring search is also
                                        // case-sensitive.
                                        query = query.Where(r => r.DescAtributo01 != null && r.DescAtributo01.Contains(tmpDescAtributo017));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo018 = (string)value;
                                        // Culture-sensitive prefix match, with null descriptions
                                        // excluded.
                                        query = query.Where(r => r.DescAtributo01 != null && r.DescAtributo01.StartsWith(tmpDescAtributo018));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo019 = (string)value;
                                        // Culture-sensitive suffix match, with null descriptions
                                        // excluded.
                                        query = query.Where(r => r.DescAtributo01 != null && r.DescAtributo01.EndsWith(tmpDescAtributo019));
                                        break;
                                }

                            }
                        }
                    }
                    // The second description field, with its own triples and the same Like
                    // rewrite.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo02" || e.Value.ToString() == "''")))
                    {
                        // The triple is anchored at this field's entry.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Two entries must follow the field.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The names are verified before reading.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty text is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is converted to a string-method operator.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // "%" on both ends leads to Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // The wildcards are dropped.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A "%" on the left only leads to EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise the pattern leads to StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // value now carries the plain search text.
                                    value = sValue;
                                }
                                // Five operators are handled.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributo021 = (string)value;
                                        // Exact description match.
                                        query = query.Where(r => r.DescAtributo02 == tmpDescAtributo021);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo022 = (string)value;
                                        // Inequality that admits null.
                                        query = query.Where(r => r.DescAtributo02 != tmpDescAtributo022);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo027 = (string)value;
                                        // Substring match on non-null descriptions.
                                        query = query.Where(r => r.DescAtributo02 != null && r.DescAtributo02.Contains(tmpDescAtributo027));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo028 = (string)value;
                                        // Prefix match on non-null descriptions.
                                        query = query.Where(r => r.DescAtributo02 != null && r.DescAtributo02.StartsWith(tmpDescAtributo028));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo029 = (string)value;
                                        // Suffix match on non-null descriptions.
                                        query = query.Where(r => r.DescAtributo02 != null && r.DescAtributo02.EndsWith(tmpDescAtributo029));
                                        break;
                                }

                            }
                        }
                    }
                    // The third description field follows the same steps.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo03" || e.Value.ToString() == "''")))
                    {
                        // The field entry's position anchors the triple.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // A complete triple is required.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The order is checked.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // Empty values are ignored.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is rewritten.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // A pattern wrapped on both sides gives Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Every "%" is removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A "%" on the left only gives EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise the result is StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped value is used below.
                                    value = sValue;
                                }
                                // Operator dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributo031 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributo03 == tmpDescAtributo031);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo032 = (string)value;
                                        // Not equal, null included.
                                        query = query.Where(r => r.DescAtributo03 != tmpDescAtributo032);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo037 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributo03 != null && r.DescAtributo03.Contains(tmpDescAtributo037));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo038 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributo03 != null && r.DescAtributo03.StartsWith(tmpDescAtributo038));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo039 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributo03 != null && r.DescAtributo03.EndsWith(tmpDescAtributo039));
                                        break;
                                }

                            }
                        }
                    }
                    // The fourth description field follows the same steps.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo04" || e.Value.ToString() == "''")))
                    {
                        // The triple is anchored at the field entry.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // The block needs two more entries.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The Operator and Value names are checked.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is rewritten.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" becomes Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // All "%" are stripped.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A leading "%" becomes EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped value is stored back.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributo041 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributo04 == tmpDescAtributo041);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo042 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributo04 != tmpDescAtributo042);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo047 = (string)value;
                                        // Substring match, null dropped.
                                        query = query.Where(r => r.DescAtributo04 != null && r.DescAtributo04.Contains(tmpDescAtributo047));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo048 = (string)value;
                                        // Prefix match, null dropped.
                                        query = query.Where(r => r.DescAtributo04 != null && r.DescAtributo04.StartsWith(tmpDescAtributo048));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo049 = (string)value;
                                        // Suffix match, null dropped.
                                        query = query.Where(r => r.DescAtributo04 != null && r.DescAtributo04.EndsWith(tmpDescAtributo049));
                                        break;
                                }
                            }
                        }
                    }
                    // The fifth description field follows the same steps.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo05" || e.Value.ToString() == "''")))
                    {
                        // The triple is anchored at the field entry.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check for the triple.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Order check for the triple.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // Empty values add nothing.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is rewritten.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" becomes Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Wildcards removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A leading "%" becomes EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped text is used below.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributo051 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributo05 == tmpDescAtributo051);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo052 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributo05 != tmpDescAtributo052);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo057 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributo05 != null && r.DescAtributo05.Contains(tmpDescAtributo057));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo058 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributo05 != null && r.DescAtributo05.StartsWith(tmpDescAtributo058));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo059 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributo05 != null && r.DescAtributo05.EndsWith(tmpDescAtributo059));
                                        break;
                                }
                            }
                        }
                    }
                    // The sixth description field follows the same steps.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo06" || e.Value.ToString() == "''")))
                    {
                        // The triple is anchored at the field entry.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Order check.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // Empty values are skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is rewritten.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" becomes Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Wildcards removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A leading "%" becomes EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped text is used below.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributo061 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributo06 == tmpDescAtributo061);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo062 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributo06 != tmpDescAtributo062);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo067 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributo06 != null && r.DescAtributo06.Contains(tmpDescAtributo067));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo068 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributo06 != null && r.DescAtributo06.StartsWith(tmpDescAtributo068));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo069 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributo06 != null && r.DescAtributo06.EndsWith(tmpDescAtributo069));
                                        break;
                                }
                            }
                        }
                    }
                    // The attribute-definition descriptions form a third group of six text
                    // columns, filtered with the same triple and Like handling as the codes and
                    // descriptions.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao01" || e.Value.ToString() == "''")))
                    {
                        // The position of the field entry anchors its triple.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check before the reads.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Order check before the reads.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is converted.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" gives Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // "%" is removed everywhere.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A left "%" gives EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cleaned value is stored.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao011 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributoDefinicao01 == tmpDescAtributoDefinicao011);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao012 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributoDefinicao01 != tmpDescAtributoDefinicao012);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao017 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao01 != null && r.DescAtributoDefinicao01.Contains(tmpDescAtributoDefinicao017));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao018 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao01 != null && r.DescAtributoDefinicao01.StartsWith(tmpDescAtributoDefinicao018));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao019 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao01 != null && r.DescAtributoDefinicao01.EndsWith(tmpDescAtributoDefinicao019));
                                        break;
                                }

                            }
                        }
                    }
                    // Second definition description, handled the same way.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao02" || e.Value.ToString() == "''")))
                    {
                        // Anchor index.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Order check.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is converted.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" gives Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Wildcards removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A left "%" gives EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cleaned value is stored.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao021 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributoDefinicao02 == tmpDescAtributoDefinicao021);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao022 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributoDefinicao02 != tmpDescAtributoDefinicao022);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao027 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao02 != null && r.DescAtributoDefinicao02.Contains(tmpDescAtributoDefinicao027));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao028 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao02 != null && r.DescAtributoDefinicao02.StartsWith(tmpDescAtributoDefinicao028));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao029 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao02 != null && r.DescAtributoDefinicao02.EndsWith(tmpDescAtributoDefinicao029));
                                        break;
                                }

                            }
                        }
                    }
                    // Third definition description, handled the same way.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao03" || e.Value.ToString() == "''")))
                    {
                        // Anchor index.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Order check.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is converted.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" gives Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Wildcards removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A left "%" gives EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cleaned value is stored.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao031 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributoDefinicao03 == tmpDescAtributoDefinicao031);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao032 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributoDefinicao03 != tmpDescAtributoDefinicao032);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao037 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao03 != null && r.DescAtributoDefinicao03.Contains(tmpDescAtributoDefinicao037));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao038 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao03 != null && r.DescAtributoDefinicao03.StartsWith(tmpDescAtributoDefinicao038));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao039 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao03 != null && r.DescAtributoDefinicao03.EndsWith(tmpDescAtributoDefinicao039));
                                        break;
                                }

                            }
                        }
                    }
                    // Fourth definition description, handled the same way.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao04" || e.Value.ToString() == "''")))
                    {
                        // Anchor index.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Order check.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is converted.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" gives Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Wildcards removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A left "%" gives EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cleaned value is stored.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao041 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributoDefinicao04 == tmpDescAtributoDefinicao041);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao042 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributoDefinicao04 != tmpDescAtributoDefinicao042);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao047 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao04 != null && r.DescAtributoDefinicao04.Contains(tmpDescAtributoDefinicao047));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao048 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao04 != null && r.DescAtributoDefinicao04.StartsWith(tmpDescAtributoDefinicao048));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao049 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao04 != null && r.DescAtributoDefinicao04.EndsWith(tmpDescAtributoDefinicao049));
                                        break;
                                }

                            }
                        }
                    }
                    // Fifth definition description, handled the same way.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao05" || e.Value.ToString() == "''")))
                    {
                        // Anchor index.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Order check.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is converted.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" gives Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Wildcards removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A left "%" gives EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cleaned value is stored.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao051 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributoDefinicao05 == tmpDescAtributoDefinicao051);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao052 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributoDefinicao05 != tmpDescAtributoDefinicao052);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao057 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao05 != null && r.DescAtributoDefinicao05.Contains(tmpDescAtributoDefinicao057));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao058 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao05 != null && r.DescAtributoDefinicao05.StartsWith(tmpDescAtributoDefinicao058));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao059 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao05 != null && r.DescAtributoDefinicao05.EndsWith(tmpDescAtributoDefinicao059));
                                        break;
                                }
                            }
                        }
                    }
                    // Sixth definition description, which ends the definition group.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao06" || e.Value.ToString() == "''")))
                    {
                        // Anchor index.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Order check.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // Like is converted.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // Both ends "%" gives Contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Wildcards removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A left "%" gives EndsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cleaned value is stored.
                                    value = sValue;
                                }
                                // Dispatch.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescAtributoDefinicao061 = (string)value;
                                        // Exact match.
                                        query = query.Where(r => r.DescAtributoDefinicao06 == tmpDescAtributoDefinicao061);
                                        break;
                                    case "!=":
                                        string tmpDescAtributoDefinicao062 = (string)value;
                                        // Inequality, null kept.
                                        query = query.Where(r => r.DescAtributoDefinicao06 != tmpDescAtributoDefinicao062);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributoDefinicao067 = (string)value;
                                        // Contains, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao06 != null && r.DescAtributoDefinicao06.Contains(tmpDescAtributoDefinicao067));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributoDefinicao068 = (string)value;
                                        // StartsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao06 != null && r.DescAtributoDefinicao06.StartsWith(tmpDescAtributoDefinicao068));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributoDefinicao069 = (string)value;
                                        // EndsWith, null excluded.
                                        query = query.Where(r => r.DescAtributoDefinicao06 != null && r.DescAtributoDefinicao06.EndsWith(tmpDescAtributoDefinicao069));
                                        break;
                                }
                            }
                        }
                    }
                    // The group id is filtered as an int? just like IdAtributo01, so only numeric
                    // comparison operators apply.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdGrupoMercadologico" || e.Value.ToString() == "0")))
                    {
                        // The position of the field entry anchors the group-id triple.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Both follow-up entries must exist.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // Operator and Value must follow in that order.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty value adds no group restriction.
                                if (value.IsNullOrEmpty()) continue;

                                // Six comparison operators; "Like" is not handled for this id.
                                switch (_operator)
                                {
                                    case "==":
                                        // The boxed value must be an int. A boxed short or long
                                        // from the client fails this unboxing with
                                        // InvalidCastException.
                                        int? tmpIdPrdGrupoMercadologico1 = (int?)value;
                                        // "==" 12 keeps only rows in group 12.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico == tmpIdPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        int? tmpIdPrdGrupoMercadologico2 = (int?)value;
                                        // "!=" 12 keeps rows from every other group.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico != tmpIdPrdGrupoMercadologico2);
                                        break;
                                    case "<":
                                        int? tmpIdPrdGrupoMercadologico3 = (int?)value;
                                        // "<" 12 keeps group ids up to 11.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico < tmpIdPrdGrupoMercadologico3);
                                        break;
                                    case "<=":
                                        int? tmpIdPrdGrupoMercadologico4 = (int?)value;
                                        // "<=" 12 keeps group ids up to and including 12.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico <= tmpIdPrdGrupoMercadologico4);
                                        break;
                                    case ">":
                                        int? tmpIdPrdGrupoMercadologico5 = (int?)value;
                                        // ">" 12 keeps group ids from 13 upward.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico > tmpIdPrdGrupoMercadologico5);
                                        break;
                                    case ">=":
                                        int? tmpIdPrdGrupoMercadologico6 = (int?)value;
                                        // ">=" 12 keeps group 12 and above.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico >= tmpIdPrdGrupoMercadologico6);
                                        break;
                                }

                            }
                        }
                    }
                    // The group description is the last text filter, using the same Like rewrite
                    // as the other descriptions.
                    foreach (var expParent in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescPrdGrupoMercadologico" || e.Value.ToString() == "''")))
                    {
                        // The position of the field entry anchors the triple.
                        int iIndex = search.Expressions.IndexOf(expParent);

                        // Bounds check before reading the operator and value.
                        if ((iIndex + 2) < search.Expressions.Count)
                        {
                            // The triple order is verified.
                            if (search.Expressions[iIndex + 1].Name == "Operator" && search.Expressions[iIndex + 2].Name == "Value")
                            {
                                string _operator = search.Expressions[iIndex + 1].Value.ToString();
                                object value = search.Expressions[iIndex + 2].Value;

                                // An empty group text is skipped.
                                if (value.IsNullOrEmpty()) continue;

                                // A Like pattern is rewritten before dispatch.
                                if (_operator == "Like")
                                {
                                    string sValue = value.ToString();
                                    // "%" at both ends gives a substring search.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Every "%" is removed.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // A left "%" only gives a suffix search.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other pattern gives a prefix search.
                                        sValue = sValue.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // value now holds the plain text.
                                    value = sValue;
                                }
                                // Five text operators are recognised.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescPrdGrupoMercadologico1 = (string)value;
                                        // Exact, case-sensitive group-description match.
                                        query = query.Where(r => r.DescPrdGrupoMercadologico == tmpDescPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        string tmpDescPrdGrupoMercadologico2 = (string)value;
                                        // Inequality that keeps null descriptions.
                                        query = query.Where(r => r.DescPrdGrupoMercadologico != tmpDescPrdGrupoMercadologico2);
                                        break;
                                    case "Contains":
                                        string tmpDescPrdGrupoMercadologico7 = (string)value;
                                        // Contains, with null descriptions excluded.
                                        query = query.Where(r => r.DescPrdGrupoMercadologico != null && r.DescPrdGrupoMercadologico.Contains(tmpDescPrdGrupoMercadologico7));
                                        break;
                                    case "StartsWith":
                                        string tmpDescPrdGrupoMercadologico8 = (string)value;
                                        // StartsWith, with null descriptions excluded.
                                        query = query.Where(r => r.DescPrdGrupoMercadologico != null && r.DescPrdGrupoMercadologico.StartsWith(tmpDescPrdGrupoMercadologico8));
                                        break;
                                    case "EndsWith":
                                        string tmpDescPrdGrupoMercadologico9 = (string)value;
                                        // This is the final Where the method can add. After this
                                        // loop, the caller's query holds every filter chained
                                        // above, and none of them has run yet.
                                        query = query.Where(r => r.DescPrdGrupoMercadologico != null && r.DescPrdGrupoMercadologico.EndsWith(tmpDescPrdGrupoMercadologico9));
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
