/*
 * Narrows an IQueryable of DocumentoDetalhe rows using a list of search criteria. Each criterion
 * is stored as three consecutive expression entries: a Field entry naming a property, an Operator
 * entry and a Value entry. For every EntitySearch tagged "DocumentoDetalhe", the single method
 * makes one pass per supported property. Each pass finds the Field entries for that property and
 * reads the two entries that follow each one. Every accepted triple appends a typed Where clause,
 * and the clauses combine as AND conditions; the query is only composed here, never run, and
 * because it is passed by ref the caller's variable ends up holding the narrowed query. A triple
 * adds nothing if its operator is not recognized, its shape is wrong or its value is empty. A
 * value boxed as a type other than the property's own makes the cast throw InvalidCastException,
 * and string properties also accept a Like operator whose % markers select Contains, StartsWith or
 * EndsWith.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext
    {
        #region Overridable Methods

        /// <summary>
        /// Rewrites query by chaining Where calls driven by the criteria in entitySearchList. Where
        /// returns a new query and leaves the old one unchanged, so the ref parameter is what lets
        /// the caller see the result; without ref the caller would keep the unfiltered query. The
        /// Ignore attribute tells the domain service framework not to treat this method as a domain
        /// operation. The passes run in a fixed property order, but every clause is an AND, so the
        /// order does not change which rows match. Because assignments through ref take effect at
        /// once, clauses added before an exception stay on the caller's variable.
        /// </summary>
        [Ignore()]
        private void SetDocumentoDetalheBusinessFilter(ref IQueryable<DocumentoDetalhe> query, List<EntitySearch> entitySearchList)
        {
            // The guard dereferences the list, so a null entitySearchList throws
            // NullReferenceException. An empty list returns with query unchanged, which the
            // foreach would also do on its own.
            if (entitySearchList.Count > 0)
            {
                // The name test is an ordinal, case-sensitive string comparison, so an entry named
                // "documentoDetalhe" is skipped. When several EntitySearch entries carry this
                // exact name, each is processed in turn and all their clauses apply together to
                // the same query.
                foreach (var entity in entitySearchList.Where(e => e.EntityName == "DocumentoDetalhe"))
                {
                    // Selects the Field entries that name IdDocumento. The Name test comes first
                    // and && short-circuits, so ToString runs only on Field entries; a Field entry
                    // whose Value is null still throws NullReferenceException here. The "0"
                    // alternative also picks up a Field whose text is "0". That same entry is
                    // matched by every later pass that accepts "0", so a single triple of 0, ==
                    // and boxed 7 is applied to each of those properties in turn. ToList fixes the
                    // set of matches before the loop starts.
                    List<EntitySearchExpression> idDocumentoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdDocumento" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    // Each matching Field is handled on its own, so repeated criteria stack. A
                    // triple with >= and 10 followed by one with <= and 20 keeps only rows whose
                    // IdDocumento is between 10 and 20 inclusive.
                    foreach (EntitySearchExpression exp in idDocumentoExpressionList)
                    {
                        // List IndexOf returns the first position that holds an entry equal to exp
                        // under the element type's default equality. If two Field entries compared
                        // equal, both would resolve to the first position, and the triple after
                        // the second one would never be read.
                        int expIdDocumento = entity.Expressions.IndexOf(exp);
                        // The operator and the value sit at the two positions after the Field, so
                        // both must exist before they are indexed. With five entries and the Field
                        // at index 2, 2 + 2 = 4 is less than 5 and the triple is read. With the
                        // Field at index 3, 5 is not less than 5, so the Field is skipped instead
                        // of the indexer throwing ArgumentOutOfRangeException.
                        if (expIdDocumento + 2 < entity.Expressions.Count)
                        {
                            // The two neighbours must be an Operator entry followed by a Value
                            // entry, in exactly that order. A Field followed by Value and then
                            // Operator, or followed by another Field, contributes nothing.
                            if (entity.Expressions[expIdDocumento + 1].Name == "Operator" && entity.Expressions[expIdDocumento + 2].Name == "Value")
                            {
                                // The operator text is later matched against the case labels with
                                // ordinal, case-sensitive comparison, so "==" works while " =="
                                // with a leading space falls through. A null operator Value throws
                                // NullReferenceException on this ToString.
                                string idDocumentoOperator = (entity.Expressions[expIdDocumento + 1].Value).ToString();
                                // The value stays an object until the operator is known. The
                                // emptiness test below runs on that object, and the typed cast
                                // happens only inside a matching case.
                                var idDocumentoValue = entity.Expressions[expIdDocumento + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!idDocumentoValue.IsNullOrEmpty())
                                {
                                    // There is no default branch. An operator such as "Like" or
                                    // "<>" sent for this integer property matches no case, so the
                                    // triple is dropped without a word and the query stays as it
                                    // was.
                                    switch (idDocumentoOperator)
                                    {
                                        // Keeps only the row whose IdDocumento equals the value; a
                                        // boxed 42 keeps the row with IdDocumento 42 and nothing
                                        // else.
                                        case "==":
                                            {
                                                // This is an unboxing conversion, so the object must
                                                // hold exactly a boxed int; a boxed long 42L, a
                                                // boxed short or the string "42" all throw
                                                // InvalidCastException. Copying the value into a
                                                // typed local also means the expression tree
                                                // captures an int variable, not an object that would
                                                // need a conversion inside the predicate.
                                                int tmpIdDocumento = (int)idDocumentoValue;
                                                // Nothing runs here. Where wraps the current query
                                                // in a new one with this predicate added, and
                                                // assigning the result back to query is what keeps
                                                // the condition.
                                                query = query.Where(r => r.IdDocumento == tmpIdDocumento);
                                                break;
                                            }
                                        // Excludes only the single IdDocumento given; a boxed 42
                                        // keeps every row except the one with IdDocumento 42.
                                        case "!=":
                                            {
                                                int tmpIdDocumento = (int)idDocumentoValue;
                                                query = query.Where(r => r.IdDocumento != tmpIdDocumento);
                                                break;
                                            }
                                        // Strictly below the value: with 100, the rows with
                                        // IdDocumento 1 through 99 remain and 100 itself is
                                        // dropped.
                                        case "<":
                                            {
                                                int tmpIdDocumento = (int)idDocumentoValue;
                                                query = query.Where(r => r.IdDocumento < tmpIdDocumento);
                                                break;
                                            }
                                        // Includes the bound: with 100, every row up to and
                                        // including IdDocumento 100 remains.
                                        case "<=":
                                            {
                                                int tmpIdDocumento = (int)idDocumentoValue;
                                                query = query.Where(r => r.IdDocumento <= tmpIdDocumento);
                                                break;
                                            }
                                        // Strictly above the value: with 100, row 100 is dropped
                                        // and rows from 101 upward remain.
                                        case ">":
                                            {
                                                int tmpIdDocumento = (int)idDocumentoValue;
                                                query = query.Where(r => r.IdDocumento > tmpIdDocumento);
                                                break;
                                            }
                                        // Includes the bound: with 100, row 100 and every row
                                        // above it remain.
                                        case ">=":
                                            {
                                                int tmpIdDocumento = (int)idDocumentoValue;
                                                query = query.Where(r => r.IdDocumento >= tmpIdDocumento);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // The same lookup, now for IdOperacaoFinalidade. The literal "0" is accepted
                    // here too, so a Field entry written as "0" that was already applied to
                    // IdDocumento is applied a second time, to this property, with the same
                    // operator and value.
                    List<EntitySearchExpression> idOpFinExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdOperacaoFinalidade" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in idOpFinExpressionList)
                    {
                        // IndexOf searches the whole Expressions list from the start, so the
                        // position it finds does not depend on where the previous pass stopped.
                        int expOp = entity.Expressions.IndexOf(exp);
                        // With three entries and this Field at index 0, positions 1 and 2 exist
                        // because 0 + 2 = 2 < 3, so the triple is complete.
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // The shape test looks only at Name. The Operator entry's text is not
                            // checked against the known operators until the switch.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                // Operator and Value are locals of this loop body, so each pass
                                // reads them fresh and nothing carries over from the IdDocumento
                                // pass above.
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Only the six comparison operators are handled for this
                                    // integer property; any other operator text leaves query
                                    // unchanged.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // The Value entry must hold a boxed int. A boxed
                                                // byte or a numeric string throws
                                                // InvalidCastException here, which ends the whole
                                                // method, and the passes after this one never run.
                                                int tmpIdOperacaoFinalidade = (int)Value;
                                                // Adds this clause on top of any IdDocumento
                                                // clauses, so a row must satisfy both to be
                                                // returned.
                                                query = query.Where(r => r.IdOperacaoFinalidade == tmpIdOperacaoFinalidade);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                int tmpIdOperacaoFinalidade = (int)Value;
                                                query = query.Where(r => r.IdOperacaoFinalidade != tmpIdOperacaoFinalidade);
                                                break;
                                            }
                                        // With 5 as the value, only rows with IdOperacaoFinalidade
                                        // 4 or lower remain.
                                        case "<":
                                            {
                                                int tmpIdOperacaoFinalidade = (int)Value;
                                                query = query.Where(r => r.IdOperacaoFinalidade < tmpIdOperacaoFinalidade);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                int tmpIdOperacaoFinalidade = (int)Value;
                                                query = query.Where(r => r.IdOperacaoFinalidade <= tmpIdOperacaoFinalidade);
                                                break;
                                            }
                                        // With 5 as the value, rows with 6 or higher remain, and 5
                                        // itself is excluded.
                                        case ">":
                                            {
                                                int tmpIdOperacaoFinalidade = (int)Value;
                                                query = query.Where(r => r.IdOperacaoFinalidade > tmpIdOperacaoFinalidade);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                int tmpIdOperacaoFinalidade = (int)Value;
                                                query = query.Where(r => r.IdOperacaoFinalidade >= tmpIdOperacaoFinalidade);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for ValorOriginal. The "0" alternative is shared with the
                    // integer passes above, so a boxed int value that arrives through such an
                    // entry was accepted by those passes but throws at the decimal cast below.
                    List<EntitySearchExpression> ValorOriginalExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "ValorOriginal" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in ValorOriginalExpressionList)
                    {
                        // Same position lookup as in the other passes; the index points at the
                        // Field entry, and the operator and value are read relative to it.
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                // Operator text is taken as is, without trimming or case folding,
                                // before the switch compares it.
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // The six comparison operators work on decimal the same way
                                    // they do on int; anything else is ignored.
                                    switch (Operator)
                                    {
                                        // Decimal equality compares numeric value, not scale:
                                        // 150.5m and 150.50m are equal, so either form of the
                                        // value finds the same rows.
                                        case "==":
                                            {
                                                // Unboxing needs a boxed decimal. A boxed double
                                                // 150.5 or a boxed int 150 throws
                                                // InvalidCastException, because unboxing performs no
                                                // numeric conversion.
                                                decimal tmpValorOriginal = (decimal)Value;
                                                // Captures the decimal local, so the comparison is
                                                // made between two decimals and no floating-point
                                                // rounding comes into it.
                                                query = query.Where(r => r.ValorOriginal == tmpValorOriginal);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                decimal tmpValorOriginal = (decimal)Value;
                                                query = query.Where(r => r.ValorOriginal != tmpValorOriginal);
                                                break;
                                            }
                                        // With 1000m, a row holding 999.99m is kept and a row
                                        // holding 1000.00m is dropped.
                                        case "<":
                                            {
                                                decimal tmpValorOriginal = (decimal)Value;
                                                query = query.Where(r => r.ValorOriginal < tmpValorOriginal);
                                                break;
                                            }
                                        // With 1000m, a row holding 1000.00m is kept because the
                                        // bound is inclusive.
                                        case "<=":
                                            {
                                                decimal tmpValorOriginal = (decimal)Value;
                                                query = query.Where(r => r.ValorOriginal <= tmpValorOriginal);
                                                break;
                                            }
                                        // With 1000m, only amounts above 1000 remain; 1000.01m
                                        // qualifies.
                                        case ">":
                                            {
                                                decimal tmpValorOriginal = (decimal)Value;
                                                query = query.Where(r => r.ValorOriginal > tmpValorOriginal);
                                                break;
                                            }
                                        // With 1000m, amounts of 1000 and above remain.
                                        case ">=":
                                            {
                                                decimal tmpValorOriginal = (decimal)Value;
                                                query = query.Where(r => r.ValorOriginal >= tmpValorOriginal);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DescOperacaoFinalidade. String passes accept the literal
                    // "''" in place of the property name, so an entry written that way is applied
                    // to every later string property with the same operator and value.
                    List<EntitySearchExpression> DescOperacaoFinalidadeExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DescOperacaoFinalidade" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DescOperacaoFinalidadeExpressionList)
                    {
                        // The lookup works the same way as for numeric properties; only the
                        // operator handling below differs.
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                // For string properties the operator may be rewritten below, so it
                                // is kept in a local that can be reassigned.
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                // Declared with var, so Value is an object; the Like branch can
                                // replace it with a string without any conversion.
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like is recognized only here, before the switch, and is
                                    // turned into one of three method names; the switch has no
                                    // "Like" case, so without this step every Like criterion would
                                    // be dropped. The comparison is case-sensitive, so "like" is
                                    // not converted and then matches no case either.
                                    if (Operator == "Like")
                                    {
                                        // ToString lets Like work for any value type: a boxed int
                                        // 12 becomes the text "12". The == and != cases below cast
                                        // instead, and would throw on the same boxed int.
                                        string valueString = Value.ToString();
                                        // Contains is chosen only when both Left(1) and Right(1)
                                        // yield "%". This branch is tested first so that a value
                                        // marked at both ends is not taken as EndsWith by the next
                                        // test.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Replace removes every %, not only the outer ones, so
                                            // "%ab%cd%" becomes a search for "abcd".
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            // Only the leading marker was found, so the text that
                                            // remains must appear at the end of the property.
                                            valueString = valueString.Replace("%", "");
                                            // Setting the operator to a method name lets the
                                            // shared switch below build the predicate; the same
                                            // three names also work if they arrive directly from
                                            // the criteria.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            // Every other value lands here, including one with no
                                            // % at all. Like with "ABC" therefore behaves as a
                                            // prefix search for "ABC", not as an exact match.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
                                        // The cases below read Value, not valueString. Without
                                        // this assignment the switch would cast the original text
                                        // and search for it with its % characters still present.
                                        Value = valueString;
                                    }
                                    // The operators handled for strings are ==, !=, Contains,
                                    // StartsWith and EndsWith; ordering operators such as "<" add
                                    // nothing. If the method names arrive directly as operator
                                    // text, the value is used exactly as given, % characters
                                    // included.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // A reference cast: it succeeds for a string and
                                                // throws InvalidCastException for any other boxed
                                                // type. That can only happen with the direct
                                                // operators, since the Like branch has already
                                                // produced a string.
                                                string tmpDescOperacaoFinalidade = (string)Value;
                                                // Exact comparison of the whole value: under C#
                                                // string equality, "ABC" does not match "ABC " with
                                                // a trailing space, nor "abc".
                                                query = query.Where(r => r.DescOperacaoFinalidade == tmpDescOperacaoFinalidade);
                                                break;
                                            }
                                        // Keeps rows whose description differs. Under C# semantics
                                        // a row with a null description also passes, because null
                                        // differs from any non-empty string.
                                        case "!=":
                                            {
                                                string tmpDescOperacaoFinalidade = (string)Value;
                                                query = query.Where(r => r.DescOperacaoFinalidade != tmpDescOperacaoFinalidade);
                                                break;
                                            }
                                        // The substring test, reached from a Like value marked at
                                        // both ends. If nothing remains after Replace, as for
                                        // "%%", C# Contains("") is true for every non-null string.
                                        case "Contains":
                                            {
                                                string tmpDescOperacaoFinalidade = (string)Value;
                                                // If the query is evaluated in memory, a row whose
                                                // description is null throws NullReferenceException
                                                // when Contains is called on it.
                                                query = query.Where(r => r.DescOperacaoFinalidade.Contains(tmpDescOperacaoFinalidade));
                                                break;
                                            }
                                        // The prefix test, also reached from a Like value with no
                                        // leading marker.
                                        case "StartsWith":
                                            {
                                                string tmpDescOperacaoFinalidade = (string)Value;
                                                // StartsWith("12") keeps descriptions beginning with
                                                // "12", such as "123" or "12 X".
                                                query = query.Where(r => r.DescOperacaoFinalidade.StartsWith(tmpDescOperacaoFinalidade));
                                                break;
                                            }
                                        // The suffix test, reached from a Like value marked only
                                        // at the front.
                                        case "EndsWith":
                                            {
                                                string tmpDescOperacaoFinalidade = (string)Value;
                                                // EndsWith("XY") keeps descriptions ending in "XY";
                                                // an empty search text matches every non-null value
                                                // under C# rules.
                                                query = query.Where(r => r.DescOperacaoFinalidade.EndsWith(tmpDescOperacaoFinalidade));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // The Field text must be "IdFilialPfj" with that exact casing; a Field written
                    // "IdFilialPFJ" is not matched. The "0" alternative is accepted here as well.
                    List<EntitySearchExpression> IdFilialPFjExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdFilialPfj" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IdFilialPFjExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // A Field that is the last or next-to-last entry was already excluded
                            // by the count check, so both indexers here are in range.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // An integer property, so Like and the string method names are
                                    // not handled; only the six comparisons add a clause.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Unboxing into int: only a boxed int is accepted,
                                                // and any other numeric type throws
                                                // InvalidCastException.
                                                int tmpIdFilialPFj = (int)Value;
                                                // A boxed 3 keeps only rows whose IdFilialPfj is 3.
                                                query = query.Where(r => r.IdFilialPfj == tmpIdFilialPFj);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                int tmpIdFilialPFj = (int)Value;
                                                query = query.Where(r => r.IdFilialPfj != tmpIdFilialPFj);
                                                break;
                                            }
                                        case "<":
                                            {
                                                // With 3, rows with IdFilialPfj 1 and 2 remain if
                                                // those values exist.
                                                int tmpIdFilialPFj = (int)Value;
                                                query = query.Where(r => r.IdFilialPfj < tmpIdFilialPFj);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                int tmpIdFilialPFj = (int)Value;
                                                query = query.Where(r => r.IdFilialPfj <= tmpIdFilialPFj);
                                                break;
                                            }
                                        case ">":
                                            {
                                                // With 3, rows from 4 upward remain.
                                                int tmpIdFilialPFj = (int)Value;
                                                query = query.Where(r => r.IdFilialPfj > tmpIdFilialPFj);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                // With 3, rows from 3 upward remain.
                                                int tmpIdFilialPFj = (int)Value;
                                                query = query.Where(r => r.IdFilialPfj >= tmpIdFilialPFj);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for CodigoFilial; like every string pass, it also accepts a
                    // Field written as "''".
                    List<EntitySearchExpression> CodigoFilialExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "CodigoFilial" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in CodigoFilialExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Both neighbours must be present with the right names; otherwise this
                            // Field is ignored and the loop moves on to the next one.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Converts Like into one of three method names before the
                                    // switch, using the same rules as the other string passes.
                                    if (Operator == "Like")
                                    {
                                        // Value is non-empty at this point, so ToString gives the
                                        // text that the markers are checked on.
                                        string valueString = Value.ToString();
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Replace strips the markers, so "%01%" searches for
                                            // "01" anywhere in CodigoFilial.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Replace turns "%01" into "01"; when this branch is
                                            // taken, the code must end in "01".
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // A value with no markers, such as "01", becomes a
                                            // prefix search and matches "01", "010" and "01A".
                                            Operator = "StartsWith";
                                        }
                                        // Hands the stripped text to the switch; the later cast to
                                        // string always succeeds on this path.
                                        Value = valueString;
                                    }
                                    // Five string operators are handled here; an operator such as
                                    // ">=" is not listed and leaves query unchanged.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // The direct == and != operators need a value that
                                                // is already a string; a boxed int here throws
                                                // InvalidCastException.
                                                string tmpCodigoFilial = (string)Value;
                                                // An exact match on the whole code, with no pattern
                                                // characters interpreted.
                                                query = query.Where(r => r.CodigoFilial == tmpCodigoFilial);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpCodigoFilial = (string)Value;
                                                query = query.Where(r => r.CodigoFilial != tmpCodigoFilial);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpCodigoFilial = (string)Value;
                                                // Keeps codes containing the stripped text anywhere.
                                                query = query.Where(r => r.CodigoFilial.Contains(tmpCodigoFilial));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpCodigoFilial = (string)Value;
                                                // Keeps codes beginning with the text.
                                                query = query.Where(r => r.CodigoFilial.StartsWith(tmpCodigoFilial));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpCodigoFilial = (string)Value;
                                                // Keeps codes ending with the text.
                                                query = query.Where(r => r.CodigoFilial.EndsWith(tmpCodigoFilial));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NomeFilial, matched by exact text or by the shared "''"
                    // placeholder.
                    List<EntitySearchExpression> NomeFilialExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NomeFilial" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NomeFilialExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // The triple must be contiguous; an entry placed between Field and
                            // Operator breaks the match.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Only the exact text "Like" triggers the conversion; every
                                    // other operator goes straight to the switch unchanged.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // The both-ends test must come before the leading-only
                                        // test, otherwise a value marked at both ends would be
                                        // taken as EndsWith.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Turns a pattern such as "%Centro%" into a search for
                                            // "Centro" anywhere in the name.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            // Turns "%Norte" into "Norte", which is then searched
                                            // for at the end of the name.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            // Any inner % is removed too, so "Sul%Leste" becomes a
                                            // prefix search for "SulLeste".
                                            valueString = valueString.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
                                        // Replaces the boxed value with the cleaned string so that
                                        // the cases below use it.
                                        Value = valueString;
                                    }
                                    // At this point a Like operator has become Contains,
                                    // StartsWith or EndsWith, so "Like" itself never reaches this
                                    // switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // A non-string value given with the direct ==
                                                // operator throws InvalidCastException here and ends
                                                // the method.
                                                string tmpNomeFilial = (string)Value;
                                                query = query.Where(r => r.NomeFilial == tmpNomeFilial);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNomeFilial = (string)Value;
                                                // Rows whose name matches the text exactly are
                                                // removed; all others stay.
                                                query = query.Where(r => r.NomeFilial != tmpNomeFilial);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNomeFilial = (string)Value;
                                                // The name must contain the text as one unbroken
                                                // substring.
                                                query = query.Where(r => r.NomeFilial.Contains(tmpNomeFilial));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNomeFilial = (string)Value;
                                                // The name must start with the text.
                                                query = query.Where(r => r.NomeFilial.StartsWith(tmpNomeFilial));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNomeFilial = (string)Value;
                                                // The name must end with the text.
                                                query = query.Where(r => r.NomeFilial.EndsWith(tmpNomeFilial));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for IdCliente, again also matching the shared "0" placeholder
                    // text.
                    List<EntitySearchExpression> IdClienteExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdCliente" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IdClienteExpressionList)
                    {
                        // The position found here is used as the base for reading the operator and
                        // value at the next two indexes.
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Checks Name only; the Value entry may hold any object at this point,
                            // and its type is tested only by the cast.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // The standard six comparisons for an int property; Like sent
                                    // for IdCliente is dropped.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Requires a boxed int; the string "15" from a text
                                                // box would throw InvalidCastException.
                                                int tmpIdCliente = (int)Value;
                                                // A boxed 15 keeps only rows with IdCliente 15.
                                                query = query.Where(r => r.IdCliente == tmpIdCliente);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                int tmpIdCliente = (int)Value;
                                                query = query.Where(r => r.IdCliente != tmpIdCliente);
                                                break;
                                            }
                                        // With 15, rows 1 to 14 remain if those values exist.
                                        case "<":
                                            {
                                                int tmpIdCliente = (int)Value;
                                                query = query.Where(r => r.IdCliente < tmpIdCliente);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                // With 15, rows up to and including 15 remain.
                                                int tmpIdCliente = (int)Value;
                                                query = query.Where(r => r.IdCliente <= tmpIdCliente);
                                                break;
                                            }
                                        case ">":
                                            {
                                                // With 15, rows from 16 upward remain.
                                                int tmpIdCliente = (int)Value;
                                                query = query.Where(r => r.IdCliente > tmpIdCliente);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                // With 15, rows from 15 upward remain.
                                                int tmpIdCliente = (int)Value;
                                                query = query.Where(r => r.IdCliente >= tmpIdCliente);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for CodigoCliente, including any Field written as "''".
                    List<EntitySearchExpression> CodigoClienteExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "CodigoCliente" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in CodigoClienteExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Ensures the criterion is a full Field, Operator, Value triple before
                            // anything is read.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // A Like operator is translated into one of three string
                                    // methods before the switch sees it.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Checks both ends first; only when both Left(1) and
                                        // Right(1) give "%" is Contains used.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // "%C0%" becomes "C0", searched for anywhere in the
                                            // code.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Reached when only the front is marked; the cleaned
                                            // text must end the code.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Reached for every other Like value, so an unmarked
                                            // "C0" searches for codes beginning with "C0".
                                            Operator = "StartsWith";
                                        }
                                        // Without this assignment the cases would receive the
                                        // original marked text.
                                        Value = valueString;
                                    }
                                    // Handles the direct string operators and the three produced
                                    // by Like; anything else falls through.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // A reference cast that accepts only a string value.
                                                string tmpCodigoCliente = (string)Value;
                                                query = query.Where(r => r.CodigoCliente == tmpCodigoCliente);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpCodigoCliente = (string)Value;
                                                // Drops rows whose code equals the text exactly,
                                                // comparing the whole value.
                                                query = query.Where(r => r.CodigoCliente != tmpCodigoCliente);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpCodigoCliente = (string)Value;
                                                // Contains keeps codes holding the text at any
                                                // position.
                                                query = query.Where(r => r.CodigoCliente.Contains(tmpCodigoCliente));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpCodigoCliente = (string)Value;
                                                // StartsWith keeps codes whose first characters are
                                                // the text.
                                                query = query.Where(r => r.CodigoCliente.StartsWith(tmpCodigoCliente));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpCodigoCliente = (string)Value;
                                                // EndsWith keeps codes whose last characters are the
                                                // text.
                                                query = query.Where(r => r.CodigoCliente.EndsWith(tmpCodigoCliente));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NomeCliente, with the same "''" placeholder rule as the
                    // other text passes.
                    List<EntitySearchExpression> NomeClienteExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NomeCliente" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NomeClienteExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // A Field entry without its two followers is skipped here rather than
                            // raising an error.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like handling begins; once rewritten, the operator is one of
                                    // the method-name cases below.
                                    if (Operator == "Like")
                                    {
                                        // The value is turned into text so that even a boxed
                                        // number can be used as a pattern.
                                        string valueString = Value.ToString();
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // "%Silva%" becomes "Silva", matched anywhere in the
                                            // name.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // "%Silva" becomes "Silva", matched at the end of the
                                            // name when this branch is taken.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            // "Silva" with no markers becomes a prefix search, so
                                            // "Silvana" also matches.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
                                        // The switch reads Value, so the cleaned text has to be
                                        // stored back into it.
                                        Value = valueString;
                                    }
                                    // For names, only equality, inequality and the three substring
                                    // tests produce a clause.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // On the direct == path the value has not been
                                                // through ToString, so it must already be a string.
                                                string tmpNomeCliente = (string)Value;
                                                query = query.Where(r => r.NomeCliente == tmpNomeCliente);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNomeCliente = (string)Value;
                                                // Keeps every name except exact matches; the
                                                // comparison is case-sensitive in C#.
                                                query = query.Where(r => r.NomeCliente != tmpNomeCliente);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNomeCliente = (string)Value;
                                                // Contains test on the cleaned text.
                                                query = query.Where(r => r.NomeCliente.Contains(tmpNomeCliente));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNomeCliente = (string)Value;
                                                // StartsWith test on the cleaned text.
                                                query = query.Where(r => r.NomeCliente.StartsWith(tmpNomeCliente));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNomeCliente = (string)Value;
                                                // EndsWith test on the cleaned text.
                                                query = query.Where(r => r.NomeCliente.EndsWith(tmpNomeCliente));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for IdContaCaixaCorrente. The property is a nullable int, yet
                    // this pass takes the "0" placeholder like the plain integer passes, not
                    // "null".
                    List<EntitySearchExpression> IdContaCaixaCorrenteExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdContaCaixaCorrente" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IdContaCaixaCorrenteExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                // The operator is read once per matching Field; the same Field
                                // name may appear several times with different operators.
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // The six comparisons apply to the nullable int with C# lifted
                                    // operator semantics.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Unboxing to int? accepts a boxed int, so the same
                                                // value type works here as for the non-nullable id
                                                // passes; a boxed long still throws
                                                // InvalidCastException.
                                                int? tmpIdContaCaixaCorrente = (int?)Value;
                                                // Lifted equality: a row whose IdContaCaixaCorrente
                                                // is null never equals a present value, so it is
                                                // excluded by ==.
                                                query = query.Where(r => r.IdContaCaixaCorrente == tmpIdContaCaixaCorrente);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                int? tmpIdContaCaixaCorrente = (int?)Value;
                                                // Under C# lifted semantics null differs from any
                                                // number, so != 8 keeps rows that hold null as well
                                                // as rows holding other numbers.
                                                query = query.Where(r => r.IdContaCaixaCorrente != tmpIdContaCaixaCorrente);
                                                break;
                                            }
                                        case "<":
                                            {
                                                int? tmpIdContaCaixaCorrente = (int?)Value;
                                                // Ordered comparisons on int? are false when either
                                                // side is null, so < 10 keeps rows 1 to 9 but never
                                                // a row holding null.
                                                query = query.Where(r => r.IdContaCaixaCorrente < tmpIdContaCaixaCorrente);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                int? tmpIdContaCaixaCorrente = (int?)Value;
                                                // <= 10 keeps rows up to and including 10; rows
                                                // holding null are still excluded.
                                                query = query.Where(r => r.IdContaCaixaCorrente <= tmpIdContaCaixaCorrente);
                                                break;
                                            }
                                        case ">":
                                            {
                                                int? tmpIdContaCaixaCorrente = (int?)Value;
                                                // > 10 keeps rows from 11 upward; rows holding null
                                                // are excluded.
                                                query = query.Where(r => r.IdContaCaixaCorrente > tmpIdContaCaixaCorrente);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                int? tmpIdContaCaixaCorrente = (int?)Value;
                                                // >= 10 keeps rows from 10 upward; rows holding null
                                                // are excluded.
                                                query = query.Where(r => r.IdContaCaixaCorrente >= tmpIdContaCaixaCorrente);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for ContaCaixaCorrente, the text counterpart of the id pass
                    // above; it takes the "''" placeholder.
                    List<EntitySearchExpression> ContaCaixaCorrenteExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "ContaCaixaCorrente" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in ContaCaixaCorrenteExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                // Operator text for this field; it may be "Like" or any of the
                                // direct operators.
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // The Like rewrite is repeated for each text property;
                                    // changing the marker rules means changing every copy.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // The marked-at-both-ends case produces a substring
                                            // search.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // The marked-at-front case produces a suffix search.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // The default case produces a prefix search, even when
                                            // no marker was present.
                                            Operator = "StartsWith";
                                        }
                                        // Stores the cleaned text for the switch.
                                        Value = valueString;
                                    }
                                    // Unknown operators for this text property are ignored, just
                                    // as in the numeric passes.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Direct equality needs a string value; other types
                                                // throw at this cast.
                                                string tmpContaCaixaCorrente = (string)Value;
                                                query = query.Where(r => r.ContaCaixaCorrente == tmpContaCaixaCorrente);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpContaCaixaCorrente = (string)Value;
                                                // Exact inequality on the whole value.
                                                query = query.Where(r => r.ContaCaixaCorrente != tmpContaCaixaCorrente);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpContaCaixaCorrente = (string)Value;
                                                // Substring search.
                                                query = query.Where(r => r.ContaCaixaCorrente.Contains(tmpContaCaixaCorrente));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpContaCaixaCorrente = (string)Value;
                                                // Prefix search.
                                                query = query.Where(r => r.ContaCaixaCorrente.StartsWith(tmpContaCaixaCorrente));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpContaCaixaCorrente = (string)Value;
                                                // Suffix search.
                                                query = query.Where(r => r.ContaCaixaCorrente.EndsWith(tmpContaCaixaCorrente));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DescContaCaixaCorrente; the shared "''" placeholder
                    // applies.
                    List<EntitySearchExpression> DescContaCaixaCorrenteExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DescContaCaixaCorrente" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DescContaCaixaCorrenteExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // The Operator must come directly after the Field and the Value
                            // directly after that, or the criterion is skipped.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Converts Like into Contains, StartsWith or EndsWith using
                                    // the leading and trailing markers.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // A value such as "%Caixa%" takes this branch when Left(1)
                                        // and Right(1) both give "%".
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Every % is removed, so a marker inside the text is
                                            // lost as well: "Cai%xa" becomes "Caixa".
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // This branch only needs the leading marker.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // A value with only a trailing marker, or none, falls
                                            // through to a prefix search.
                                            Operator = "StartsWith";
                                        }
                                        // The cleaned text replaces the original value.
                                        Value = valueString;
                                    }
                                    // Dispatches on the operator, which is possibly rewritten by
                                    // now.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Reference cast to string; null would pass the
                                                // cast, but empty values never reach this point.
                                                string tmpDescContaCaixaCorrente = (string)Value;
                                                query = query.Where(r => r.DescContaCaixaCorrente == tmpDescContaCaixaCorrente);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpDescContaCaixaCorrente = (string)Value;
                                                // Inequality on the full description.
                                                query = query.Where(r => r.DescContaCaixaCorrente != tmpDescContaCaixaCorrente);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpDescContaCaixaCorrente = (string)Value;
                                                // Substring match.
                                                query = query.Where(r => r.DescContaCaixaCorrente.Contains(tmpDescContaCaixaCorrente));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpDescContaCaixaCorrente = (string)Value;
                                                // Prefix match.
                                                query = query.Where(r => r.DescContaCaixaCorrente.StartsWith(tmpDescContaCaixaCorrente));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpDescContaCaixaCorrente = (string)Value;
                                                // Suffix match.
                                                query = query.Where(r => r.DescContaCaixaCorrente.EndsWith(tmpDescContaCaixaCorrente));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for IdContaReceitaDespesa, a nullable int matched with the "0"
                    // placeholder.
                    List<EntitySearchExpression> IdContaReceitaDespesaExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdContaReceitaDespesa" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IdContaReceitaDespesaExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                // Operator read for this nullable id.
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Six comparisons with lifted semantics; rows holding null
                                    // fail every ordered comparison.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Needs a boxed int; unboxing to int? does not widen
                                                // a boxed short.
                                                int? tmpIdContaReceitaDespesa = (int?)Value;
                                                // A boxed 30 keeps rows holding 30; rows holding
                                                // null are not included.
                                                query = query.Where(r => r.IdContaReceitaDespesa == tmpIdContaReceitaDespesa);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                int? tmpIdContaReceitaDespesa = (int?)Value;
                                                // != 30 keeps rows holding other numbers and, under
                                                // C# lifted semantics, rows holding null.
                                                query = query.Where(r => r.IdContaReceitaDespesa != tmpIdContaReceitaDespesa);
                                                break;
                                            }
                                        case "<":
                                            {
                                                int? tmpIdContaReceitaDespesa = (int?)Value;
                                                // < 30 keeps rows 1 to 29, never rows holding null.
                                                query = query.Where(r => r.IdContaReceitaDespesa < tmpIdContaReceitaDespesa);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                int? tmpIdContaReceitaDespesa = (int?)Value;
                                                // <= 30 includes 30 itself.
                                                query = query.Where(r => r.IdContaReceitaDespesa <= tmpIdContaReceitaDespesa);
                                                break;
                                            }
                                        case ">":
                                            {
                                                int? tmpIdContaReceitaDespesa = (int?)Value;
                                                // > 30 starts at 31.
                                                query = query.Where(r => r.IdContaReceitaDespesa > tmpIdContaReceitaDespesa);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                int? tmpIdContaReceitaDespesa = (int?)Value;
                                                // >= 30 starts at 30.
                                                query = query.Where(r => r.IdContaReceitaDespesa >= tmpIdContaReceitaDespesa);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for ContaReceitaDespesa, the text form, matched by name or by
                    // "''".
                    List<EntitySearchExpression> ContaReceitaDespesaExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "ContaReceitaDespesa" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in ContaReceitaDespesaExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                // Operator read for the text field; a Like rewrite may replace it
                                // below.
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like triggers the marker-based rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains needs markers at both ends.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Removes all markers from the value.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // A leading marker alone selects EndsWith.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Any other value selects StartsWith.
                                            Operator = "StartsWith";
                                        }
                                        // The cleaned string becomes the value the cases cast.
                                        Value = valueString;
                                    }
                                    // Only the five string operators produce a clause.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Direct == needs a string value.
                                                string tmpContaReceitaDespesa = (string)Value;
                                                query = query.Where(r => r.ContaReceitaDespesa == tmpContaReceitaDespesa);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpContaReceitaDespesa = (string)Value;
                                                // Excludes exact matches.
                                                query = query.Where(r => r.ContaReceitaDespesa != tmpContaReceitaDespesa);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpContaReceitaDespesa = (string)Value;
                                                // Substring test.
                                                query = query.Where(r => r.ContaReceitaDespesa.Contains(tmpContaReceitaDespesa));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpContaReceitaDespesa = (string)Value;
                                                // Prefix test.
                                                query = query.Where(r => r.ContaReceitaDespesa.StartsWith(tmpContaReceitaDespesa));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpContaReceitaDespesa = (string)Value;
                                                // Suffix test.
                                                query = query.Where(r => r.ContaReceitaDespesa.EndsWith(tmpContaReceitaDespesa));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DescContaReceitaDespesa, including any written as "''".
                    List<EntitySearchExpression> DescContaReceitaDespesaExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DescContaReceitaDespesa" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DescContaReceitaDespesaExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Malformed criteria are skipped, not reported.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like is rewritten before the switch, as in every text pass.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Order matters: the both-ends test comes before the
                                        // leading-only test.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // "%Receita%" becomes "Receita".
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Chosen when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Chosen for every remaining value.
                                            Operator = "StartsWith";
                                        }
                                        // Value now holds the cleaned text for the cases below.
                                        Value = valueString;
                                    }
                                    // Switch over the possibly rewritten operator.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast on the direct path.
                                                string tmpDescContaReceitaDespesa = (string)Value;
                                                query = query.Where(r => r.DescContaReceitaDespesa == tmpDescContaReceitaDespesa);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpDescContaReceitaDespesa = (string)Value;
                                                // Not-equal on the whole text.
                                                query = query.Where(r => r.DescContaReceitaDespesa != tmpDescContaReceitaDespesa);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpDescContaReceitaDespesa = (string)Value;
                                                // Substring search.
                                                query = query.Where(r => r.DescContaReceitaDespesa.Contains(tmpDescContaReceitaDespesa));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpDescContaReceitaDespesa = (string)Value;
                                                // Prefix search.
                                                query = query.Where(r => r.DescContaReceitaDespesa.StartsWith(tmpDescContaReceitaDespesa));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpDescContaReceitaDespesa = (string)Value;
                                                // Suffix search.
                                                query = query.Where(r => r.DescContaReceitaDespesa.EndsWith(tmpDescContaReceitaDespesa));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DataEmissao. Date and flag passes accept the literal
                    // "null" as their placeholder, so an entry written as "null" reaches the
                    // DataEmissao, DataReferencia, Vencimento, IndicaCancelado, IndicaTEF,
                    // IdSacado, DataRetroativa and LxTipoIntegracao passes. A boxed DateTime sent
                    // that way passes the date casts but throws at the bool? cast.
                    List<EntitySearchExpression> DataEmissaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DataEmissao" || (e.Value).ToString() == "null")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DataEmissaoExpressionList)
                    {
                        // Same first-position lookup as every other pass.
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // A date criterion also needs the full triple.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                // The operator for a date property; only two values of it matter
                                // below.
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Only == and != exist for this date. A range request such as
                                    // ">=" is dropped and adds no clause.
                                    switch (Operator)
                                    {
                                        // DateTime equality compares the full value down to the
                                        // tick, so a value at midnight matches only rows stored at
                                        // exactly midnight of that day, not rows from later that
                                        // day.
                                        case "==":
                                            {
                                                // Unboxing to DateTime? accepts a boxed DateTime; a
                                                // date held as a string throws InvalidCastException.
                                                DateTime? tmpDataEmissao = (DateTime?)Value;
                                                // Lifted equality: rows with a null DataEmissao
                                                // never equal a present value.
                                                query = query.Where(r => r.DataEmissao == tmpDataEmissao);
                                                break;
                                            }
                                        // Under C# lifted comparison, a row whose DataEmissao is
                                        // null counts as different from the value and is kept.
                                        case "!=":
                                            {
                                                // Same cast rule as for ==.
                                                DateTime? tmpDataEmissao = (DateTime?)Value;
                                                query = query.Where(r => r.DataEmissao != tmpDataEmissao);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DataReferencia, matched by name or by the "null"
                    // placeholder.
                    List<EntitySearchExpression> DataReferenciaExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DataReferencia" || (e.Value).ToString() == "null")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DataReferenciaExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // The triple check protects the indexers below.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Again only equality and inequality; there is no range
                                    // filtering on this date here.
                                    switch (Operator)
                                    {
                                        // Exact instant match, including the time of day.
                                        case "==":
                                            {
                                                // Requires a boxed DateTime.
                                                DateTime? tmpDataReferencia = (DateTime?)Value;
                                                query = query.Where(r => r.DataReferencia == tmpDataReferencia);
                                                break;
                                            }
                                        // Keeps rows with any other instant and, under C# lifted
                                        // semantics, rows holding null.
                                        case "!=":
                                            {
                                                DateTime? tmpDataReferencia = (DateTime?)Value;
                                                query = query.Where(r => r.DataReferencia != tmpDataReferencia);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for Vencimento, with the "null" placeholder.
                    List<EntitySearchExpression> VencimentoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "Vencimento" || (e.Value).ToString() == "null")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in VencimentoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Skips a Field entry that is not followed by an Operator and a Value.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Equality and inequality only; "<" or ">" on this date is
                                    // ignored.
                                    switch (Operator)
                                    {
                                        // Matches only rows whose Vencimento is the exact same
                                        // DateTime value.
                                        case "==":
                                            {
                                                // A boxed DateTime unboxes to DateTime?; any other
                                                // type throws.
                                                DateTime? tmpVencimento = (DateTime?)Value;
                                                query = query.Where(r => r.Vencimento == tmpVencimento);
                                                break;
                                            }
                                        // Excludes the exact instant given.
                                        case "!=":
                                            {
                                                DateTime? tmpVencimento = (DateTime?)Value;
                                                query = query.Where(r => r.Vencimento != tmpVencimento);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for Documento, matched by name or by "''".
                    List<EntitySearchExpression> DocumentoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "Documento" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DocumentoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Requires Operator then Value after the Field.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like is converted here; all other operators pass through
                                    // unchanged.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // The both-ends check picks Contains.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // "%123%" becomes "123".
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // A leading-only marker picks EndsWith.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // The fallback picks StartsWith, so Like "123" also
                                            // matches "1234".
                                            Operator = "StartsWith";
                                        }
                                        // Stores the cleaned text.
                                        Value = valueString;
                                    }
                                    // Switch on the string operators.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Direct == needs a string; a boxed number throws
                                                // here, while the same number sent with Like would
                                                // work through ToString.
                                                string tmpDocumento = (string)Value;
                                                query = query.Where(r => r.Documento == tmpDocumento);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpDocumento = (string)Value;
                                                // Excludes rows whose Documento is exactly the text.
                                                query = query.Where(r => r.Documento != tmpDocumento);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpDocumento = (string)Value;
                                                // Contains on the cleaned text.
                                                query = query.Where(r => r.Documento.Contains(tmpDocumento));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpDocumento = (string)Value;
                                                // StartsWith on the cleaned text.
                                                query = query.Where(r => r.Documento.StartsWith(tmpDocumento));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpDocumento = (string)Value;
                                                // EndsWith on the cleaned text.
                                                query = query.Where(r => r.Documento.EndsWith(tmpDocumento));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for Fatura, with the "''" placeholder.
                    List<EntitySearchExpression> FaturaExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "Fatura" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in FaturaExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple shape check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite for Fatura.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains if both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed from the whole value.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith if only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // The switch reads the cleaned text from Value.
                                        Value = valueString;
                                    }
                                    // Five operators handled for this text property.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast on the direct path.
                                                string tmpFatura = (string)Value;
                                                query = query.Where(r => r.Fatura == tmpFatura);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpFatura = (string)Value;
                                                // Inequality on the full text.
                                                query = query.Where(r => r.Fatura != tmpFatura);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpFatura = (string)Value;
                                                // Substring filter.
                                                query = query.Where(r => r.Fatura.Contains(tmpFatura));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpFatura = (string)Value;
                                                // Prefix filter.
                                                query = query.Where(r => r.Fatura.StartsWith(tmpFatura));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpFatura = (string)Value;
                                                // Suffix filter.
                                                query = query.Where(r => r.Fatura.EndsWith(tmpFatura));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for Serie, matched by name or by "''".
                    List<EntitySearchExpression> SerieExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "Serie" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in SerieExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // The Field must be followed by an Operator entry and then a Value
                            // entry.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite for Serie.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Both ends marked selects Contains.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // "%A%" becomes "A".
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Leading marker only selects EndsWith.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Any other value selects StartsWith.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text stored for the cases.
                                        Value = valueString;
                                    }
                                    // Switch over the string operators.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Direct == needs a string value.
                                                string tmpSerie = (string)Value;
                                                query = query.Where(r => r.Serie == tmpSerie);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpSerie = (string)Value;
                                                // Excludes exact matches.
                                                query = query.Where(r => r.Serie != tmpSerie);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpSerie = (string)Value;
                                                // Substring test.
                                                query = query.Where(r => r.Serie.Contains(tmpSerie));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpSerie = (string)Value;
                                                // Prefix test.
                                                query = query.Where(r => r.Serie.StartsWith(tmpSerie));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpSerie = (string)Value;
                                                // Suffix test.
                                                query = query.Where(r => r.Serie.EndsWith(tmpSerie));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for ValorEmAberto; a decimal property that takes the "0"
                    // placeholder shared with the integer passes.
                    List<EntitySearchExpression> ValorEmAbertoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "ValorEmAberto" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in ValorEmAbertoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Checks for the complete triple.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // The six comparisons on decimal.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Needs a boxed decimal; a boxed int 0 sent through
                                                // the "0" placeholder throws here.
                                                decimal tmpValorEmAberto = (decimal)Value;
                                                // 250.00m and 250m compare equal, because decimal
                                                // equality ignores scale.
                                                query = query.Where(r => r.ValorEmAberto == tmpValorEmAberto);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                decimal tmpValorEmAberto = (decimal)Value;
                                                // != 0m keeps every row whose open amount is not
                                                // zero, including negatives.
                                                query = query.Where(r => r.ValorEmAberto != tmpValorEmAberto);
                                                break;
                                            }
                                        case "<":
                                            {
                                                decimal tmpValorEmAberto = (decimal)Value;
                                                // < 0m keeps only negative amounts.
                                                query = query.Where(r => r.ValorEmAberto < tmpValorEmAberto);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                decimal tmpValorEmAberto = (decimal)Value;
                                                // <= 0m keeps zero and negative amounts.
                                                query = query.Where(r => r.ValorEmAberto <= tmpValorEmAberto);
                                                break;
                                            }
                                        case ">":
                                            {
                                                decimal tmpValorEmAberto = (decimal)Value;
                                                // > 0m keeps positive amounts only.
                                                query = query.Where(r => r.ValorEmAberto > tmpValorEmAberto);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                decimal tmpValorEmAberto = (decimal)Value;
                                                // >= 0m keeps zero and positive amounts.
                                                query = query.Where(r => r.ValorEmAberto >= tmpValorEmAberto);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for TaxaJuros, a decimal matched with the "0" placeholder.
                    List<EntitySearchExpression> TaxaJurosExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "TaxaJuros" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in TaxaJurosExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same shape requirement.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Decimal comparisons.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Unboxing requires exactly decimal; a boxed float
                                                // throws.
                                                decimal tmpTaxaJuros = (decimal)Value;
                                                // 2.5m equals 2.50m.
                                                query = query.Where(r => r.TaxaJuros == tmpTaxaJuros);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                decimal tmpTaxaJuros = (decimal)Value;
                                                // Excludes only that exact rate.
                                                query = query.Where(r => r.TaxaJuros != tmpTaxaJuros);
                                                break;
                                            }
                                        case "<":
                                            {
                                                decimal tmpTaxaJuros = (decimal)Value;
                                                // < 2.5m keeps rates such as 2.49m.
                                                query = query.Where(r => r.TaxaJuros < tmpTaxaJuros);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                decimal tmpTaxaJuros = (decimal)Value;
                                                // <= 2.5m also keeps 2.5m.
                                                query = query.Where(r => r.TaxaJuros <= tmpTaxaJuros);
                                                break;
                                            }
                                        case ">":
                                            {
                                                decimal tmpTaxaJuros = (decimal)Value;
                                                // > 2.5m starts just above 2.5m.
                                                query = query.Where(r => r.TaxaJuros > tmpTaxaJuros);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                decimal tmpTaxaJuros = (decimal)Value;
                                                // >= 2.5m starts at 2.5m.
                                                query = query.Where(r => r.TaxaJuros >= tmpTaxaJuros);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for TaxaMulta; the "0" placeholder is shared with the other
                    // numeric passes.
                    List<EntitySearchExpression> TaxaMultaExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "TaxaMulta" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in TaxaMultaExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // The triple must be complete.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Decimal comparisons only.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Boxed decimal required.
                                                decimal tmpTaxaMulta = (decimal)Value;
                                                // Equality by numeric value.
                                                query = query.Where(r => r.TaxaMulta == tmpTaxaMulta);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                decimal tmpTaxaMulta = (decimal)Value;
                                                // Inequality by numeric value.
                                                query = query.Where(r => r.TaxaMulta != tmpTaxaMulta);
                                                break;
                                            }
                                        case "<":
                                            {
                                                decimal tmpTaxaMulta = (decimal)Value;
                                                // Strictly less than.
                                                query = query.Where(r => r.TaxaMulta < tmpTaxaMulta);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                decimal tmpTaxaMulta = (decimal)Value;
                                                // Less than or equal.
                                                query = query.Where(r => r.TaxaMulta <= tmpTaxaMulta);
                                                break;
                                            }
                                        case ">":
                                            {
                                                decimal tmpTaxaMulta = (decimal)Value;
                                                // Strictly greater than.
                                                query = query.Where(r => r.TaxaMulta > tmpTaxaMulta);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                decimal tmpTaxaMulta = (decimal)Value;
                                                // Greater than or equal.
                                                query = query.Where(r => r.TaxaMulta >= tmpTaxaMulta);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for IndicaCancelado, matched by name or by the "null"
                    // placeholder shared with the date passes.
                    List<EntitySearchExpression> IndicaCanceladoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IndicaCancelado" || (e.Value).ToString() == "null")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IndicaCanceladoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Skips incomplete criteria.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // A nullable flag supports only == and !=.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Needs a boxed bool; the string "true" throws
                                                // InvalidCastException.
                                                bool? tmpIndicaCancelado = (bool?)Value;
                                                // == true keeps only rows holding true; rows holding
                                                // null are excluded under lifted equality.
                                                query = query.Where(r => r.IndicaCancelado == tmpIndicaCancelado);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                // != true keeps rows holding false and, under C#
                                                // lifted semantics, rows holding null.
                                                bool? tmpIndicaCancelado = (bool?)Value;
                                                query = query.Where(r => r.IndicaCancelado != tmpIndicaCancelado);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DescricaoOperacao, with the "''" placeholder.
                    List<EntitySearchExpression> DescricaoOperacaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DescricaoOperacao" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DescricaoOperacaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite for this description.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Markers at both ends select Contains.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // All % characters removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // A leading marker only selects EndsWith.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Everything else selects StartsWith.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // Switch over the string operators.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast on the direct path.
                                                string tmpDescricaoOperacao = (string)Value;
                                                query = query.Where(r => r.DescricaoOperacao == tmpDescricaoOperacao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpDescricaoOperacao = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.DescricaoOperacao != tmpDescricaoOperacao);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpDescricaoOperacao = (string)Value;
                                                // Substring search.
                                                query = query.Where(r => r.DescricaoOperacao.Contains(tmpDescricaoOperacao));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpDescricaoOperacao = (string)Value;
                                                // Prefix search.
                                                query = query.Where(r => r.DescricaoOperacao.StartsWith(tmpDescricaoOperacao));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpDescricaoOperacao = (string)Value;
                                                // Suffix search.
                                                query = query.Where(r => r.DescricaoOperacao.EndsWith(tmpDescricaoOperacao));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for Observacao, matched by name or by "''".
                    List<EntitySearchExpression> ObservacaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "Observacao" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in ObservacaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Requires the Operator and Value entries to follow directly.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite for Observacao.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // "%urgente%" becomes "urgente".
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith for any other value.
                                            Operator = "StartsWith";
                                        }
                                        // Stores the cleaned value.
                                        Value = valueString;
                                    }
                                    // Dispatch on the operator.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // The direct path needs a string.
                                                string tmpObservacao = (string)Value;
                                                query = query.Where(r => r.Observacao == tmpObservacao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpObservacao = (string)Value;
                                                // Excludes exact matches.
                                                query = query.Where(r => r.Observacao != tmpObservacao);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpObservacao = (string)Value;
                                                // In an in-memory evaluation, a row with a null
                                                // Observacao throws NullReferenceException when
                                                // Contains is called on it.
                                                query = query.Where(r => r.Observacao.Contains(tmpObservacao));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpObservacao = (string)Value;
                                                // Prefix test.
                                                query = query.Where(r => r.Observacao.StartsWith(tmpObservacao));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpObservacao = (string)Value;
                                                // Suffix test.
                                                query = query.Where(r => r.Observacao.EndsWith(tmpObservacao));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for TaxaAdministracao; decimal, with the "0" placeholder.
                    List<EntitySearchExpression> TaxaAdministracaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "TaxaAdministracao" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in TaxaAdministracaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Decimal comparisons.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Boxed decimal required.
                                                decimal tmpTaxaAdministracao = (decimal)Value;
                                                // Equality by value, not by scale.
                                                query = query.Where(r => r.TaxaAdministracao == tmpTaxaAdministracao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                decimal tmpTaxaAdministracao = (decimal)Value;
                                                // Inequality.
                                                query = query.Where(r => r.TaxaAdministracao != tmpTaxaAdministracao);
                                                break;
                                            }
                                        case "<":
                                            {
                                                decimal tmpTaxaAdministracao = (decimal)Value;
                                                // Less than.
                                                query = query.Where(r => r.TaxaAdministracao < tmpTaxaAdministracao);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                decimal tmpTaxaAdministracao = (decimal)Value;
                                                // Less than or equal.
                                                query = query.Where(r => r.TaxaAdministracao <= tmpTaxaAdministracao);
                                                break;
                                            }
                                        case ">":
                                            {
                                                decimal tmpTaxaAdministracao = (decimal)Value;
                                                // Greater than.
                                                query = query.Where(r => r.TaxaAdministracao > tmpTaxaAdministracao);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                decimal tmpTaxaAdministracao = (decimal)Value;
                                                // Greater than or equal.
                                                query = query.Where(r => r.TaxaAdministracao >= tmpTaxaAdministracao);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for TaxaAministracaoPerc; the field text must be spelled
                    // exactly as the property name here. Decimal, with the "0" placeholder.
                    List<EntitySearchExpression> TaxaAministracaoPercExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "TaxaAministracaoPerc" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in TaxaAministracaoPercExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Decimal comparisons.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Boxed decimal required; a boxed double 1.5 throws.
                                                decimal tmpTaxaAministracaoPerc = (decimal)Value;
                                                // 1.5m equals 1.50m.
                                                query = query.Where(r => r.TaxaAministracaoPerc == tmpTaxaAministracaoPerc);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                decimal tmpTaxaAministracaoPerc = (decimal)Value;
                                                // Excludes that exact value.
                                                query = query.Where(r => r.TaxaAministracaoPerc != tmpTaxaAministracaoPerc);
                                                break;
                                            }
                                        case "<":
                                            {
                                                decimal tmpTaxaAministracaoPerc = (decimal)Value;
                                                // Strictly below the value.
                                                query = query.Where(r => r.TaxaAministracaoPerc < tmpTaxaAministracaoPerc);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                decimal tmpTaxaAministracaoPerc = (decimal)Value;
                                                // At or below the value.
                                                query = query.Where(r => r.TaxaAministracaoPerc <= tmpTaxaAministracaoPerc);
                                                break;
                                            }
                                        case ">":
                                            {
                                                decimal tmpTaxaAministracaoPerc = (decimal)Value;
                                                // Strictly above the value.
                                                query = query.Where(r => r.TaxaAministracaoPerc > tmpTaxaAministracaoPerc);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                decimal tmpTaxaAministracaoPerc = (decimal)Value;
                                                // At or above the value.
                                                query = query.Where(r => r.TaxaAministracaoPerc >= tmpTaxaAministracaoPerc);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NumeroAprovacao, matched by name or by "''".
                    List<EntitySearchExpression> NumeroAprovacaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NumeroAprovacao" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NumeroAprovacaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Skips incomplete criteria.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite for NumeroAprovacao.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Both ends marked selects Contains.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Leading marker only selects EndsWith.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Default selects StartsWith.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // A string value is required on the direct path; a
                                                // boxed number throws.
                                                string tmpNumeroAprovacao = (string)Value;
                                                query = query.Where(r => r.NumeroAprovacao == tmpNumeroAprovacao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNumeroAprovacao = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.NumeroAprovacao != tmpNumeroAprovacao);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNumeroAprovacao = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.NumeroAprovacao.Contains(tmpNumeroAprovacao));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNumeroAprovacao = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.NumeroAprovacao.StartsWith(tmpNumeroAprovacao));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNumeroAprovacao = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.NumeroAprovacao.EndsWith(tmpNumeroAprovacao));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for CVCartao, matched by name or by "''".
                    List<EntitySearchExpression> CVCartaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "CVCartao" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in CVCartaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite for CVCartao.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Both ends marked selects Contains.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Leading only selects EndsWith.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // Otherwise StartsWith.
                                            Operator = "StartsWith";
                                        }
                                        // Stores the cleaned text.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpCVCartao = (string)Value;
                                                query = query.Where(r => r.CVCartao == tmpCVCartao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpCVCartao = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.CVCartao != tmpCVCartao);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpCVCartao = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.CVCartao.Contains(tmpCVCartao));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpCVCartao = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.CVCartao.StartsWith(tmpCVCartao));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpCVCartao = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.CVCartao.EndsWith(tmpCVCartao));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for IdAdmCartao, a nullable int matched with the "0"
                    // placeholder.
                    List<EntitySearchExpression> IdAdmCartaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdAdmCartao" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IdAdmCartaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Lifted comparisons on int?.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // A boxed int is required.
                                                int? tmpIdAdmCartao = (int?)Value;
                                                // Rows holding null are not equal to a present
                                                // value.
                                                query = query.Where(r => r.IdAdmCartao == tmpIdAdmCartao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                int? tmpIdAdmCartao = (int?)Value;
                                                // Under C# semantics, rows holding null pass !=.
                                                query = query.Where(r => r.IdAdmCartao != tmpIdAdmCartao);
                                                break;
                                            }
                                        case "<":
                                            {
                                                int? tmpIdAdmCartao = (int?)Value;
                                                // Rows holding null fail <.
                                                query = query.Where(r => r.IdAdmCartao < tmpIdAdmCartao);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                int? tmpIdAdmCartao = (int?)Value;
                                                // Rows holding null fail <=.
                                                query = query.Where(r => r.IdAdmCartao <= tmpIdAdmCartao);
                                                break;
                                            }
                                        case ">":
                                            {
                                                int? tmpIdAdmCartao = (int?)Value;
                                                // Rows holding null fail >.
                                                query = query.Where(r => r.IdAdmCartao > tmpIdAdmCartao);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                int? tmpIdAdmCartao = (int?)Value;
                                                // Rows holding null fail >=.
                                                query = query.Where(r => r.IdAdmCartao >= tmpIdAdmCartao);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for CodigoAdmCartao, matched by name or by "''".
                    List<EntitySearchExpression> CodigoAdmCartaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "CodigoAdmCartao" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in CodigoAdmCartaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpCodigoAdmCartao = (string)Value;
                                                query = query.Where(r => r.CodigoAdmCartao == tmpCodigoAdmCartao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpCodigoAdmCartao = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.CodigoAdmCartao != tmpCodigoAdmCartao);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpCodigoAdmCartao = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.CodigoAdmCartao.Contains(tmpCodigoAdmCartao));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpCodigoAdmCartao = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.CodigoAdmCartao.StartsWith(tmpCodigoAdmCartao));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpCodigoAdmCartao = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.CodigoAdmCartao.EndsWith(tmpCodigoAdmCartao));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DescAdmCartao, matched by name or by "''".
                    List<EntitySearchExpression> DescAdmCartaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DescAdmCartao" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DescAdmCartaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpDescAdmCartao = (string)Value;
                                                query = query.Where(r => r.DescAdmCartao == tmpDescAdmCartao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpDescAdmCartao = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.DescAdmCartao != tmpDescAdmCartao);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpDescAdmCartao = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.DescAdmCartao.Contains(tmpDescAdmCartao));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpDescAdmCartao = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.DescAdmCartao.StartsWith(tmpDescAdmCartao));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpDescAdmCartao = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.DescAdmCartao.EndsWith(tmpDescAdmCartao));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for IndicaTEF, matched by name or by the "null" placeholder.
                    List<EntitySearchExpression> IndicaTEFExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IndicaTEF" || (e.Value).ToString() == "null")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IndicaTEFExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Only == and != for this nullable flag; any other operator is
                                    // ignored.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Needs a boxed bool; a boxed int 1 throws
                                                // InvalidCastException.
                                                bool? tmpIndicaTEF = (bool?)Value;
                                                // == false keeps rows holding false and excludes
                                                // rows holding null.
                                                query = query.Where(r => r.IndicaTEF == tmpIndicaTEF);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                bool? tmpIndicaTEF = (bool?)Value;
                                                // != false keeps rows holding true and, under C#
                                                // semantics, rows holding null.
                                                query = query.Where(r => r.IndicaTEF != tmpIndicaTEF);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for CMC7, matched by name or by "''".
                    List<EntitySearchExpression> CMC7ExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "CMC7" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in CMC7ExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpCMC7 = (string)Value;
                                                query = query.Where(r => r.CMC7 == tmpCMC7);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpCMC7 = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.CMC7 != tmpCMC7);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpCMC7 = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.CMC7.Contains(tmpCMC7));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpCMC7 = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.CMC7.StartsWith(tmpCMC7));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpCMC7 = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.CMC7.EndsWith(tmpCMC7));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NrDevolucoes. The property is a string and takes the "''"
                    // placeholder, so its values compare as text; an ordering operator such as ">"
                    // is not handled for it.
                    List<EntitySearchExpression> NrDevolucoesExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NrDevolucoes" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NrDevolucoesExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // "%2%" becomes "2", which matches "2", "12" and "20"
                                            // as text.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // Text operators only.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Needs a string; a boxed int 2 with == throws,
                                                // while Like with the same value works through
                                                // ToString.
                                                string tmpNrDevolucoes = (string)Value;
                                                query = query.Where(r => r.NrDevolucoes == tmpNrDevolucoes);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNrDevolucoes = (string)Value;
                                                // Exact inequality as text.
                                                query = query.Where(r => r.NrDevolucoes != tmpNrDevolucoes);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNrDevolucoes = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.NrDevolucoes.Contains(tmpNrDevolucoes));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNrDevolucoes = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.NrDevolucoes.StartsWith(tmpNrDevolucoes));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNrDevolucoes = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.NrDevolucoes.EndsWith(tmpNrDevolucoes));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NrBanco, matched by name or by "''".
                    List<EntitySearchExpression> NrBancoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NrBanco" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NrBancoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast; text equality means "001" and "1" are
                                                // different values.
                                                string tmpNrBanco = (string)Value;
                                                query = query.Where(r => r.NrBanco == tmpNrBanco);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNrBanco = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.NrBanco != tmpNrBanco);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNrBanco = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.NrBanco.Contains(tmpNrBanco));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNrBanco = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.NrBanco.StartsWith(tmpNrBanco));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNrBanco = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.NrBanco.EndsWith(tmpNrBanco));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NrAgencia, matched by name or by "''".
                    List<EntitySearchExpression> NrAgenciaExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NrAgencia" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NrAgenciaExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpNrAgencia = (string)Value;
                                                query = query.Where(r => r.NrAgencia == tmpNrAgencia);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNrAgencia = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.NrAgencia != tmpNrAgencia);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNrAgencia = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.NrAgencia.Contains(tmpNrAgencia));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNrAgencia = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.NrAgencia.StartsWith(tmpNrAgencia));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNrAgencia = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.NrAgencia.EndsWith(tmpNrAgencia));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NrContaBanco, matched by name or by "''".
                    List<EntitySearchExpression> NrContaBancoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NrContaBanco" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NrContaBancoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpNrContaBanco = (string)Value;
                                                query = query.Where(r => r.NrContaBanco == tmpNrContaBanco);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNrContaBanco = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.NrContaBanco != tmpNrContaBanco);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNrContaBanco = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.NrContaBanco.Contains(tmpNrContaBanco));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNrContaBanco = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.NrContaBanco.StartsWith(tmpNrContaBanco));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNrContaBanco = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.NrContaBanco.EndsWith(tmpNrContaBanco));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for IdAlineaCheque, a nullable int matched with the "0"
                    // placeholder.
                    List<EntitySearchExpression> IdAlineaChequeExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdAlineaCheque" || (e.Value).ToString() == "0")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IdAlineaChequeExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Lifted comparisons on int?.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // A boxed int is required.
                                                int? tmpIdAlineaCheque = (int?)Value;
                                                // Rows holding null do not match ==.
                                                query = query.Where(r => r.IdAlineaCheque == tmpIdAlineaCheque);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                int? tmpIdAlineaCheque = (int?)Value;
                                                // Under C# semantics, rows holding null pass !=.
                                                query = query.Where(r => r.IdAlineaCheque != tmpIdAlineaCheque);
                                                break;
                                            }
                                        case "<":
                                            {
                                                int? tmpIdAlineaCheque = (int?)Value;
                                                // Rows holding null fail <.
                                                query = query.Where(r => r.IdAlineaCheque < tmpIdAlineaCheque);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                int? tmpIdAlineaCheque = (int?)Value;
                                                // Rows holding null fail <=.
                                                query = query.Where(r => r.IdAlineaCheque <= tmpIdAlineaCheque);
                                                break;
                                            }
                                        case ">":
                                            {
                                                int? tmpIdAlineaCheque = (int?)Value;
                                                // Rows holding null fail >.
                                                query = query.Where(r => r.IdAlineaCheque > tmpIdAlineaCheque);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                int? tmpIdAlineaCheque = (int?)Value;
                                                // Rows holding null fail >=.
                                                query = query.Where(r => r.IdAlineaCheque >= tmpIdAlineaCheque);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for AlineaCheque, the text counterpart, matched by name or by
                    // "''".
                    List<EntitySearchExpression> AlineaChequeExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "AlineaCheque" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in AlineaChequeExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpAlineaCheque = (string)Value;
                                                query = query.Where(r => r.AlineaCheque == tmpAlineaCheque);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpAlineaCheque = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.AlineaCheque != tmpAlineaCheque);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpAlineaCheque = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.AlineaCheque.Contains(tmpAlineaCheque));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpAlineaCheque = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.AlineaCheque.StartsWith(tmpAlineaCheque));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpAlineaCheque = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.AlineaCheque.EndsWith(tmpAlineaCheque));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for IdSacado. Unlike the other id passes it takes the "null"
                    // placeholder, so it is reached by a "null" entry and not by a "0" entry.
                    List<EntitySearchExpression> IdSacadoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "IdSacado" || (e.Value).ToString() == "null")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in IdSacadoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Lifted comparisons on int?.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Needs a boxed int. A boxed DateTime that arrives
                                                // through the shared "null" placeholder would
                                                // already have failed at the bool? casts before
                                                // reaching this pass.
                                                int? tmpIdSacado = (int?)Value;
                                                // Rows holding null do not match ==.
                                                query = query.Where(r => r.IdSacado == tmpIdSacado);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                int? tmpIdSacado = (int?)Value;
                                                // Under C# semantics, rows holding null pass !=.
                                                query = query.Where(r => r.IdSacado != tmpIdSacado);
                                                break;
                                            }
                                        case "<":
                                            {
                                                int? tmpIdSacado = (int?)Value;
                                                // Rows holding null fail <.
                                                query = query.Where(r => r.IdSacado < tmpIdSacado);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                int? tmpIdSacado = (int?)Value;
                                                // Rows holding null fail <=.
                                                query = query.Where(r => r.IdSacado <= tmpIdSacado);
                                                break;
                                            }
                                        case ">":
                                            {
                                                int? tmpIdSacado = (int?)Value;
                                                // Rows holding null fail >.
                                                query = query.Where(r => r.IdSacado > tmpIdSacado);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                int? tmpIdSacado = (int?)Value;
                                                // Rows holding null fail >=.
                                                query = query.Where(r => r.IdSacado >= tmpIdSacado);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for CodigoSacado, matched by name or by "''".
                    List<EntitySearchExpression> CodigoSacadoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "CodigoSacado" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in CodigoSacadoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpCodigoSacado = (string)Value;
                                                query = query.Where(r => r.CodigoSacado == tmpCodigoSacado);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpCodigoSacado = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.CodigoSacado != tmpCodigoSacado);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpCodigoSacado = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.CodigoSacado.Contains(tmpCodigoSacado));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpCodigoSacado = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.CodigoSacado.StartsWith(tmpCodigoSacado));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpCodigoSacado = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.CodigoSacado.EndsWith(tmpCodigoSacado));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NomeSacado, matched by name or by "''".
                    List<EntitySearchExpression> NomeSacadoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NomeSacado" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NomeSacadoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpNomeSacado = (string)Value;
                                                query = query.Where(r => r.NomeSacado == tmpNomeSacado);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNomeSacado = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.NomeSacado != tmpNomeSacado);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNomeSacado = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.NomeSacado.Contains(tmpNomeSacado));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNomeSacado = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.NomeSacado.StartsWith(tmpNomeSacado));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNomeSacado = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.NomeSacado.EndsWith(tmpNomeSacado));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for CnpjSacado, matched by name or by "''".
                    List<EntitySearchExpression> CnpjSacadoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "CnpjSacado" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in CnpjSacadoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed; punctuation in the value is kept,
                                            // so a search text with separators matches only stored
                                            // values that have the same separators.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpCnpjSacado = (string)Value;
                                                query = query.Where(r => r.CnpjSacado == tmpCnpjSacado);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpCnpjSacado = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.CnpjSacado != tmpCnpjSacado);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpCnpjSacado = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.CnpjSacado.Contains(tmpCnpjSacado));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpCnpjSacado = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.CnpjSacado.StartsWith(tmpCnpjSacado));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpCnpjSacado = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.CnpjSacado.EndsWith(tmpCnpjSacado));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DataRetroativa, matched by name or by the "null"
                    // placeholder.
                    List<EntitySearchExpression> DataRetroativaExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DataRetroativa" || (e.Value).ToString() == "null")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DataRetroativaExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Equality and inequality only; range operators are dropped.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Needs a boxed DateTime; equality is exact to the
                                                // tick.
                                                DateTime? tmpDataRetroativa = (DateTime?)Value;
                                                // Rows holding null never equal a present date.
                                                query = query.Where(r => r.DataRetroativa == tmpDataRetroativa);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                // Under C# semantics, rows holding null pass !=.
                                                DateTime? tmpDataRetroativa = (DateTime?)Value;
                                                query = query.Where(r => r.DataRetroativa != tmpDataRetroativa);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for LxTipoIntegracao, a nullable byte matched by name or by
                    // the "null" placeholder.
                    List<EntitySearchExpression> LxTipoIntegracaoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "LxTipoIntegracao" || (e.Value).ToString() == "null")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in LxTipoIntegracaoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Six lifted comparisons on byte?.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // Unboxing to byte? needs a boxed byte exactly; a
                                                // boxed int 3 throws InvalidCastException even
                                                // though 3 fits in a byte.
                                                byte? tmpLxTipoIntegracao = (byte?)Value;
                                                // == 3 keeps only rows holding 3.
                                                query = query.Where(r => r.LxTipoIntegracao == tmpLxTipoIntegracao);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                byte? tmpLxTipoIntegracao = (byte?)Value;
                                                // Under C# semantics, != 3 also keeps rows holding
                                                // null.
                                                query = query.Where(r => r.LxTipoIntegracao != tmpLxTipoIntegracao);
                                                break;
                                            }
                                        case "<":
                                            {
                                                byte? tmpLxTipoIntegracao = (byte?)Value;
                                                // < 3 keeps rows holding 0, 1 or 2 and never rows
                                                // holding null.
                                                query = query.Where(r => r.LxTipoIntegracao < tmpLxTipoIntegracao);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                byte? tmpLxTipoIntegracao = (byte?)Value;
                                                // <= 3 adds rows holding 3.
                                                query = query.Where(r => r.LxTipoIntegracao <= tmpLxTipoIntegracao);
                                                break;
                                            }
                                        case ">":
                                            {
                                                byte? tmpLxTipoIntegracao = (byte?)Value;
                                                // > 3 keeps rows holding 4 to 255.
                                                query = query.Where(r => r.LxTipoIntegracao > tmpLxTipoIntegracao);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                byte? tmpLxTipoIntegracao = (byte?)Value;
                                                // >= 3 keeps rows holding 3 to 255.
                                                query = query.Where(r => r.LxTipoIntegracao >= tmpLxTipoIntegracao);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for NumeroAtendimento, matched by name or by "''".
                    List<EntitySearchExpression> NumeroAtendimentoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "NumeroAtendimento" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in NumeroAtendimentoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpNumeroAtendimento = (string)Value;
                                                query = query.Where(r => r.NumeroAtendimento == tmpNumeroAtendimento);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpNumeroAtendimento = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.NumeroAtendimento != tmpNumeroAtendimento);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpNumeroAtendimento = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.NumeroAtendimento.Contains(tmpNumeroAtendimento));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpNumeroAtendimento = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.NumeroAtendimento.StartsWith(tmpNumeroAtendimento));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpNumeroAtendimento = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.NumeroAtendimento.EndsWith(tmpNumeroAtendimento));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DescTipoPgto, matched by name or by "''".
                    List<EntitySearchExpression> DescTipoPgtoExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DescTipoPgto" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DescTipoPgtoExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpDescTipoPgto = (string)Value;
                                                query = query.Where(r => r.DescTipoPgto == tmpDescTipoPgto);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpDescTipoPgto = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.DescTipoPgto != tmpDescTipoPgto);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpDescTipoPgto = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.DescTipoPgto.Contains(tmpDescTipoPgto));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpDescTipoPgto = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.DescTipoPgto.StartsWith(tmpDescTipoPgto));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpDescTipoPgto = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.DescTipoPgto.EndsWith(tmpDescTipoPgto));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for ChaveData. Despite the name, the property is compared as a
                    // string and takes the "''" placeholder, so only the text operators apply.
                    List<EntitySearchExpression> ChaveDataExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "ChaveData" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in ChaveDataExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast; a boxed DateTime here throws.
                                                string tmpChaveData = (string)Value;
                                                query = query.Where(r => r.ChaveData == tmpChaveData);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpChaveData = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.ChaveData != tmpChaveData);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpChaveData = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.ChaveData.Contains(tmpChaveData));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpChaveData = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpChaveData = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DescTefRede, matched by name or by "''".
                    List<EntitySearchExpression> DescTefRedeExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DescTefRede" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DescTefRedeExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpDescTefRede = (string)Value;
                                                query = query.Where(r => r.DescTefRede == tmpDescTefRede);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpDescTefRede = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.DescTefRede != tmpDescTefRede);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpDescTefRede = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.DescTefRede.Contains(tmpDescTefRede));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpDescTefRede = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.DescTefRede.StartsWith(tmpDescTefRede));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpDescTefRede = (string)Value;
                                                // Suffix.
                                                query = query.Where(r => r.DescTefRede.EndsWith(tmpDescTefRede));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Field entries for DescTefBandeira, the last pass; the "''" placeholder entry
                    // from earlier string passes is applied here too.
                    List<EntitySearchExpression> DescTefBandeiraExpressionList = entity.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "DescTefBandeira" || (e.Value).ToString() == "''")).ToList<EntitySearchExpression>();
                    foreach (EntitySearchExpression exp in DescTefBandeiraExpressionList)
                    {
                        int expOp = entity.Expressions.IndexOf(exp);
                        if (expOp + 2 < entity.Expressions.Count)
                        {
                            // Same triple check.
                            if (entity.Expressions[expOp + 1].Name == "Operator" && entity.Expressions[expOp + 2].Name == "Value")
                            {
                                string Operator = (entity.Expressions[expOp + 1].Value).ToString();
                                var Value = entity.Expressions[expOp + 2].Value;
                                // Só realiza a busca dinâmica se houver valor no filtro
                                if (!Value.IsNullOrEmpty())
                                {
                                    // Like rewrite.
                                    if (Operator == "Like")
                                    {
                                        string valueString = Value.ToString();
                                        // Contains when both ends are marked.
                                        if ((valueString).Right(1) == "%" && (valueString).Left(1) == "%")
                                        {
                                            // Markers removed.
                                            valueString = valueString.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if ((valueString).Left(1) == "%")
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // EndsWith when only the front is marked.
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            valueString = valueString.Replace("%", "");
                                            // StartsWith otherwise.
                                            Operator = "StartsWith";
                                        }
                                        // Cleaned text written back.
                                        Value = valueString;
                                    }
                                    // String operator switch; after it, the loop moves to the next
                                    // DocumentoDetalhe criteria set, still holding the narrowed
                                    // query.
                                    switch (Operator)
                                    {
                                        case "==":
                                            {
                                                // String cast.
                                                string tmpDescTefBandeira = (string)Value;
                                                query = query.Where(r => r.DescTefBandeira == tmpDescTefBandeira);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                string tmpDescTefBandeira = (string)Value;
                                                // Exact inequality.
                                                query = query.Where(r => r.DescTefBandeira != tmpDescTefBandeira);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                string tmpDescTefBandeira = (string)Value;
                                                // Substring.
                                                query = query.Where(r => r.DescTefBandeira.Contains(tmpDescTefBandeira));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                string tmpDescTefBandeira = (string)Value;
                                                // Prefix.
                                                query = query.Where(r => r.DescTefBandeira.StartsWith(tmpDescTefBandeira));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                string tmpDescTefBandeira = (string)Value;
                                                // Suffix; this is the final clause a criteria set
                                                // can add before the method returns.
                                                query = query.Where(r => r.DescTefBandeira.EndsWith(tmpDescTefBandeira));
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

        #endregion

    }
}
