/*
 * Narrows a DocumentoRateio query using a search description sent by the client, turning flat
 * Field/Operator/Value triples into chained LINQ Where clauses. The private method walks every
 * EntitySearch entry named DocumentoRateio. For each of fifteen properties it finds Field entries
 * naming that property, reads the Operator and Value entries that must directly follow, and
 * appends one predicate per usable triple. Each predicate is chained onto the query passed by
 * reference, so all filters combine with AND and the caller receives the narrowed query. Nothing
 * runs against the data here; the query stays deferred until the caller enumerates it.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewDocumentoDetalheDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// IgnoreAttribute keeps this helper out of the operations the domain service exposes. The
        /// method only rewrites the query it is given: each matched triple replaces query with
        /// query.Where(...), and because the parameter is ref, the caller's variable ends up
        /// holding the fully filtered query. If no triple matches, or every value is empty, the
        /// caller's query comes back unchanged.
        /// </summary>
        [IgnoreAttribute()]
        private void SetDocumentoRateioBusinessFilter(ref IQueryable<DocumentoRateio> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list skips all of the work below and leaves the query exactly as
            // passed in.
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by every property block below. Each block assigns
                // index, cmpOperator and objValue afresh before reading them, so no value from one
                // block leaks into the next.
                int index = 0;
                // Holds the operator text, such as "==" or "Like". For string properties it may be
                // rewritten to "Contains", "StartsWith" or "EndsWith" before the switch reads it.
                string cmpOperator;
                // Holds the boxed comparison value. Each case unboxes it into its own local,
                // because the lambdas must capture that per-case local and not this reused
                // variable.
                object objValue;
                // Entries meant for other entity types are ignored. When several DocumentoRateio
                // entries are present, each one adds its own predicates to the same query, so
                // their conditions are ANDed together.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "DocumentoRateio"))
                {
                    // Field entries naming IdDocumentoRateio are matched here. Their position in
                    // the expression list decides where the operator and value are read from.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumentoRateio" || e.Value.ToString() == "0")))
                    {
                        // IndexOf returns the position of this Field entry in the list, and the
                        // operator and value are expected at the next two positions.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Both following entries must exist. For a list of 3 entries with the
                        // field at index 0, 0 + 2 < 3 passes; with the field at index 1, 1 + 2 < 3
                        // fails and the triple is skipped silently.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The two following entries must be named exactly "Operator" and
                            // "Value" in that order; any other layout adds no filter for this
                            // field.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // ToString on the operator value gives the text matched by the
                                // switch cases below, so it must be one of the literal spellings
                                // listed there.
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                // The value is kept boxed here and unboxed per case, because each
                                // property expects its own CLR type.
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // IsNullOrEmpty comes from Beltaro.Tools. When it reports true,
                                // this triple adds no predicate, so a blank value in the search
                                // form means "no condition" and not "match empty".
                                if (objValue.IsNullOrEmpty())
                                {
                                    // The continue moves on to the next Field entry for the same
                                    // property and does not leave the property block.
                                    continue;
                                }
                                // Only the six comparison spellings below produce a filter for
                                // this integer key. Any other operator, including "Like", falls
                                // through with no case and leaves the query untouched.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Unboxing with (int) requires the boxed value to be
                                        // exactly an int; a boxed long, decimal or string throws
                                        // InvalidCastException here. The fresh local is what the
                                        // expression tree captures, so the query keeps this value
                                        // even after objValue is reassigned.
                                        var tmpIdDocumentoRateio1 = (int)objValue;
                                        // Chaining Where onto query ANDs this condition with every
                                        // filter already applied, whichever block added it.
                                        query = query.Where(r => r.IdDocumentoRateio == tmpIdDocumentoRateio1);
                                        break;
                                    case "!=":
                                        var tmpIdDocumentoRateio2 = (int)objValue;
                                        // With an operator of "!=" and a value of 7, rows whose
                                        // IdDocumentoRateio is 7 are excluded and all others stay.
                                        query = query.Where(r => r.IdDocumentoRateio != tmpIdDocumentoRateio2);
                                        break;
                                    case "<":
                                        var tmpIdDocumentoRateio3 = (int)objValue;
                                        // Strictly less than: a value of 100 keeps IDs up to 99.
                                        query = query.Where(r => r.IdDocumentoRateio < tmpIdDocumentoRateio3);
                                        break;
                                    case "<=":
                                        var tmpIdDocumentoRateio4 = (int)objValue;
                                        // Inclusive upper bound: a value of 100 keeps 100 as well.
                                        query = query.Where(r => r.IdDocumentoRateio <= tmpIdDocumentoRateio4);
                                        break;
                                    case ">":
                                        var tmpIdDocumentoRateio5 = (int)objValue;
                                        // Strictly greater than: together with a second "<" triple
                                        // on the same field, this forms an open range, since both
                                        // Where calls chain.
                                        query = query.Where(r => r.IdDocumentoRateio > tmpIdDocumentoRateio5);
                                        break;
                                    case ">=":
                                        var tmpIdDocumentoRateio6 = (int)objValue;
                                        // Inclusive lower bound for the key.
                                        query = query.Where(r => r.IdDocumentoRateio >= tmpIdDocumentoRateio6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple layout for IdDocumento. For example, [Field "IdDocumento",
                    // Operator ">=", Value 10] at positions 0 to 2 passes the bounds and name
                    // checks and adds r.IdDocumento >= 10.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumento" || e.Value.ToString() == "0")))
                    {
                        // Every property block looks up the position again, because each loop
                        // iterates a different subset of the same expression list.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // A Field entry followed by anything other than Operator then Value is
                            // ignored for this property.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value skips only this triple; other triples for
                                // IdDocumento in the same entry are still processed.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // The integer operator set is identical to the IdDocumentoRateio
                                // block; unsupported operator text adds nothing.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // The value must be boxed as int for this unboxing cast to
                                        // succeed.
                                        var tmpIdDocumento1 = (int)objValue;
                                        // Each operator case has its own captured local, so two
                                        // triples on IdDocumento, such as >= 10 and <= 20, each
                                        // keep their own bound in the final query.
                                        query = query.Where(r => r.IdDocumento == tmpIdDocumento1);
                                        break;
                                    case "!=":
                                        var tmpIdDocumento2 = (int)objValue;
                                        // Excludes a single document key while keeping all others.
                                        query = query.Where(r => r.IdDocumento != tmpIdDocumento2);
                                        break;
                                    case "<":
                                        var tmpIdDocumento3 = (int)objValue;
                                        // Two triples on this field, < 50 and > 10, chain into 10
                                        // < IdDocumento < 50.
                                        query = query.Where(r => r.IdDocumento < tmpIdDocumento3);
                                        break;
                                    case "<=":
                                        var tmpIdDocumento4 = (int)objValue;
                                        // Inclusive upper bound on the document key.
                                        query = query.Where(r => r.IdDocumento <= tmpIdDocumento4);
                                        break;
                                    case ">":
                                        var tmpIdDocumento5 = (int)objValue;
                                        // Strict lower bound on the document key.
                                        query = query.Where(r => r.IdDocumento > tmpIdDocumento5);
                                        break;
                                    case ">=":
                                        var tmpIdDocumento6 = (int)objValue;
                                        // Inclusive lower bound on the document key.
                                        query = query.Where(r => r.IdDocumento >= tmpIdDocumento6);
                                        break;
                                }
                            }
                        }
                    }
                    // Integer filter on IdOperacaoFinalidade, following the same triple and
                    // operator rules as the keys above.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacaoFinalidade" || e.Value.ToString() == "0")))
                    {
                        // Position of the matched Field entry; the operator and value are read
                        // from the two entries after it.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Guards the two reads below from running past the end of the list.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Layout check for the Operator and Value entries that follow.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // Blank values add no filter for this property.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Only equality, inequality and the four ordering comparisons
                                // apply to this integer property.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Requires a boxed int; other numeric boxes throw on
                                        // unboxing.
                                        var tmpIdOperacaoFinalidade1 = (int)objValue;
                                        // Captures the unboxed local in the expression tree, so
                                        // later reassignment of objValue does not alter this
                                        // predicate.
                                        query = query.Where(r => r.IdOperacaoFinalidade == tmpIdOperacaoFinalidade1);
                                        break;
                                    case "!=":
                                        var tmpIdOperacaoFinalidade2 = (int)objValue;
                                        // Inequality against one operation value.
                                        query = query.Where(r => r.IdOperacaoFinalidade != tmpIdOperacaoFinalidade2);
                                        break;
                                    case "<":
                                        var tmpIdOperacaoFinalidade3 = (int)objValue;
                                        // Strict upper bound.
                                        query = query.Where(r => r.IdOperacaoFinalidade < tmpIdOperacaoFinalidade3);
                                        break;
                                    case "<=":
                                        var tmpIdOperacaoFinalidade4 = (int)objValue;
                                        // Inclusive upper bound.
                                        query = query.Where(r => r.IdOperacaoFinalidade <= tmpIdOperacaoFinalidade4);
                                        break;
                                    case ">":
                                        var tmpIdOperacaoFinalidade5 = (int)objValue;
                                        // Strict lower bound.
                                        query = query.Where(r => r.IdOperacaoFinalidade > tmpIdOperacaoFinalidade5);
                                        break;
                                    case ">=":
                                        var tmpIdOperacaoFinalidade6 = (int)objValue;
                                        // Inclusive lower bound.
                                        query = query.Where(r => r.IdOperacaoFinalidade >= tmpIdOperacaoFinalidade6);
                                        break;
                                }
                            }
                        }
                    }
                    // Integer filter on IdFilialPfj with the same triple layout.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdFilialPfj" || e.Value.ToString() == "0")))
                    {
                        // IndexOf finds this Field entry's position so the next two entries can be
                        // read.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // The field must have at least two entries after it.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Mismatched names in the two following entries drop the triple.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value leaves IdFilialPfj unfiltered by this triple.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Unsupported operator text matches no case and is ignored.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Unboxing as int; the value must be boxed as exactly that
                                        // type.
                                        var tmpIdFilialPfj1 = (int)objValue;
                                        // ANDed onto the query with all earlier filters.
                                        query = query.Where(r => r.IdFilialPfj == tmpIdFilialPfj1);
                                        break;
                                    case "!=":
                                        var tmpIdFilialPfj2 = (int)objValue;
                                        // Excludes one branch key.
                                        query = query.Where(r => r.IdFilialPfj != tmpIdFilialPfj2);
                                        break;
                                    case "<":
                                        var tmpIdFilialPfj3 = (int)objValue;
                                        // Strict upper bound on the branch key.
                                        query = query.Where(r => r.IdFilialPfj < tmpIdFilialPfj3);
                                        break;
                                    case "<=":
                                        var tmpIdFilialPfj4 = (int)objValue;
                                        // Inclusive upper bound on the branch key.
                                        query = query.Where(r => r.IdFilialPfj <= tmpIdFilialPfj4);
                                        break;
                                    case ">":
                                        var tmpIdFilialPfj5 = (int)objValue;
                                        // Strict lower bound on the branch key.
                                        query = query.Where(r => r.IdFilialPfj > tmpIdFilialPfj5);
                                        break;
                                    case ">=":
                                        var tmpIdFilialPfj6 = (int)objValue;
                                        // Inclusive lower bound on the branch key.
                                        query = query.Where(r => r.IdFilialPfj >= tmpIdFilialPfj6);
                                        break;
                                }
                            }
                        }
                    }
                    // String filter on CodigoFilial. Besides equality and inequality it accepts a
                    // "Like" operator, which is translated into a string method call before the
                    // switch.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoFilial" || e.Value.ToString() == "''")))
                    {
                        // Position of the Field entry, with the operator and value read from the
                        // next two entries.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Bounds check before reading the two following entries.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The two following entries must be Operator then Value.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value skips this triple, so Like with a blank pattern
                                // adds no filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // "Like" is not a case in the switch. It is rewritten here into
                                // one of the three string-method cases, based on where the % signs
                                // sit in the pattern.
                                if (cmpOperator == "Like")
                                {
                                    // The value is converted to text for inspection, so any boxed
                                    // type becomes its ToString form.
                                    var filterString = objValue.ToString();
                                    // Right(1) and Left(1) are Beltaro.Tools helpers compared
                                    // against "%". When both ends match, the pattern becomes
                                    // Contains: for example "%01%" becomes Contains "01".
                                    if (filterString.Right(1) == "%" && filterString.Left(1) == "%")
                                    {
                                        // Replace strips every % in the pattern, including any in
                                        // the middle, so "%0%1%" becomes Contains "01".
                                        filterString = filterString.Replace("%", "");
                                        // Rewriting cmpOperator routes the switch below to the
                                        // Contains case.
                                        cmpOperator = "Contains";
                                    }
                                    else if (filterString.Left(1) == "%")
                                    {
                                        // A pattern with % only at the start becomes EndsWith:
                                        // "%01" becomes EndsWith "01".
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other Like pattern, including one with no % at
                                        // all, becomes StartsWith: "01%" and "01" both become
                                        // StartsWith "01".
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "StartsWith";
                                    }
                                    // objValue now holds the cleaned pattern string that the
                                    // string cases cast and capture.
                                    objValue = filterString;
                                }
                                // Ordering operators such as "<" have no case for strings and add
                                // nothing; Contains, StartsWith and EndsWith are reached only
                                // through the Like rewrite unless the client sends them directly.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Reference cast to string. A non-string value that did
                                        // not pass through the Like rewrite throws
                                        // InvalidCastException here.
                                        var tmpCodigoFilial1 = (string)objValue;
                                        // Exact equality on the branch code.
                                        query = query.Where(r => r.CodigoFilial == tmpCodigoFilial1);
                                        break;
                                    case "!=":
                                        var tmpCodigoFilial2 = (string)objValue;
                                        // Excludes one exact branch code.
                                        query = query.Where(r => r.CodigoFilial != tmpCodigoFilial2);
                                        break;
                                    case "Contains":
                                        var tmpCodigoFilial7 = (string)objValue;
                                        // Substring match, reached from a Like pattern wrapped in
                                        // % on both sides.
                                        query = query.Where(r => r.CodigoFilial.Contains(tmpCodigoFilial7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodigoFilial8 = (string)objValue;
                                        // Prefix match, the default outcome of the Like rewrite.
                                        query = query.Where(r => r.CodigoFilial.StartsWith(tmpCodigoFilial8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodigoFilial9 = (string)objValue;
                                        // Suffix match, reached from a Like pattern with a leading
                                        // %.
                                        query = query.Where(r => r.CodigoFilial.EndsWith(tmpCodigoFilial9));
                                        break;
                                }
                            }
                        }
                    }
                    // String filter on NomeFilial, with the same Like rewrite as CodigoFilial.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFilial" || e.Value.ToString() == "''")))
                    {
                        // The Field entry's position locates its operator and value.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Requires two entries after the field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Checks that the two following entries are Operator then Value.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // Blank name values add no filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like patterns for the branch name are mapped to Contains,
                                // EndsWith or StartsWith below.
                                if (cmpOperator == "Like")
                                {
                                    // The pattern text is taken from the boxed value's ToString.
                                    var filterString = objValue.ToString();
                                    // % at both ends: "%Centro%" becomes Contains "Centro".
                                    if (filterString.Right(1) == "%" && filterString.Left(1) == "%")
                                    {
                                        // All % signs are removed before the string is used as a
                                        // plain substring.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "Contains";
                                    }
                                    else if (filterString.Left(1) == "%")
                                    {
                                        // Leading % only: "%Sul" becomes EndsWith "Sul".
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Trailing % or none: "Sao%" becomes StartsWith "Sao".
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "StartsWith";
                                    }
                                    // The stripped pattern replaces the original value for the
                                    // cases below.
                                    objValue = filterString;
                                }
                                // Only equality, inequality and the three string-method cases
                                // filter the branch name.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Requires a string value when no Like rewrite happened.
                                        var tmpNomeFilial1 = (string)objValue;
                                        // Exact match on the branch name.
                                        query = query.Where(r => r.NomeFilial == tmpNomeFilial1);
                                        break;
                                    case "!=":
                                        var tmpNomeFilial2 = (string)objValue;
                                        // Excludes one exact branch name.
                                        query = query.Where(r => r.NomeFilial != tmpNomeFilial2);
                                        break;
                                    case "Contains":
                                        var tmpNomeFilial7 = (string)objValue;
                                        // Branch name contains the pattern.
                                        query = query.Where(r => r.NomeFilial.Contains(tmpNomeFilial7));
                                        break;
                                    case "StartsWith":
                                        var tmpNomeFilial8 = (string)objValue;
                                        // Branch name starts with the pattern.
                                        query = query.Where(r => r.NomeFilial.StartsWith(tmpNomeFilial8));
                                        break;
                                    case "EndsWith":
                                        var tmpNomeFilial9 = (string)objValue;
                                        // Branch name ends with the pattern.
                                        query = query.Where(r => r.NomeFilial.EndsWith(tmpNomeFilial9));
                                        break;
                                }
                            }
                        }
                    }
                    // Integer filter on IdContaFinanceira, following the same rules as the other
                    // integer keys.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdContaFinanceira" || e.Value.ToString() == "0")))
                    {
                        // Finds where this Field entry sits so its operator and value can be read.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Skips Field entries too close to the end of the list to have a full
                        // triple.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Requires Operator then Value immediately after the field.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value adds no account filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Six comparison operators; anything else is a no-op.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // The value must be a boxed int.
                                        var tmpIdContaFinanceira1 = (int)objValue;
                                        // Exact match on the financial account key.
                                        query = query.Where(r => r.IdContaFinanceira == tmpIdContaFinanceira1);
                                        break;
                                    case "!=":
                                        var tmpIdContaFinanceira2 = (int)objValue;
                                        // Excludes one financial account key.
                                        query = query.Where(r => r.IdContaFinanceira != tmpIdContaFinanceira2);
                                        break;
                                    case "<":
                                        var tmpIdContaFinanceira3 = (int)objValue;
                                        // Strict upper bound on the account key.
                                        query = query.Where(r => r.IdContaFinanceira < tmpIdContaFinanceira3);
                                        break;
                                    case "<=":
                                        var tmpIdContaFinanceira4 = (int)objValue;
                                        // Inclusive upper bound on the account key.
                                        query = query.Where(r => r.IdContaFinanceira <= tmpIdContaFinanceira4);
                                        break;
                                    case ">":
                                        var tmpIdContaFinanceira5 = (int)objValue;
                                        // Strict lower bound on the account key.
                                        query = query.Where(r => r.IdContaFinanceira > tmpIdContaFinanceira5);
                                        break;
                                    case ">=":
                                        var tmpIdContaFinanceira6 = (int)objValue;
                                        // Inclusive lower bound on the account key.
                                        query = query.Where(r => r.IdContaFinanceira >= tmpIdContaFinanceira6);
                                        break;
                                }
                            }
                        }
                    }
                    // String filter on ContaFinanceira with equality, inequality and Like support.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ContaFinanceira" || e.Value.ToString() == "''")))
                    {
                        // Locates the field so the next two entries can be checked.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // The bounds check guards both reads that follow.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Rejects triples whose following entries are misnamed.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // Blank values skip the filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like is turned into a string method call before the switch.
                                if (cmpOperator == "Like")
                                {
                                    // ToString on the boxed value gives the pattern to inspect.
                                    var filterString = objValue.ToString();
                                    // Both ends % means substring search.
                                    if (filterString.Right(1) == "%" && filterString.Left(1) == "%")
                                    {
                                        // Inner % signs are also dropped, so the remaining text is
                                        // matched literally.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "Contains";
                                    }
                                    else if (filterString.Left(1) == "%")
                                    {
                                        // Leading % only means suffix search.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise the pattern is treated as a prefix.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "StartsWith";
                                    }
                                    // The cleaned text becomes the captured comparison value.
                                    objValue = filterString;
                                }
                                // Dispatch on the possibly rewritten operator.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // String cast; non-string values outside the Like path
                                        // throw here.
                                        var tmpContaFinanceira1 = (string)objValue;
                                        // Exact match on the account code.
                                        query = query.Where(r => r.ContaFinanceira == tmpContaFinanceira1);
                                        break;
                                    case "!=":
                                        var tmpContaFinanceira2 = (string)objValue;
                                        // Excludes one exact account code.
                                        query = query.Where(r => r.ContaFinanceira != tmpContaFinanceira2);
                                        break;
                                    case "Contains":
                                        var tmpContaFinanceira7 = (string)objValue;
                                        // Account code contains the pattern.
                                        query = query.Where(r => r.ContaFinanceira.Contains(tmpContaFinanceira7));
                                        break;
                                    case "StartsWith":
                                        var tmpContaFinanceira8 = (string)objValue;
                                        // Account code starts with the pattern.
                                        query = query.Where(r => r.ContaFinanceira.StartsWith(tmpContaFinanceira8));
                                        break;
                                    case "EndsWith":
                                        var tmpContaFinanceira9 = (string)objValue;
                                        // Account code ends with the pattern.
                                        query = query.Where(r => r.ContaFinanceira.EndsWith(tmpContaFinanceira9));
                                        break;
                                }
                            }
                        }
                    }
                    // String filter on DescContaFinanceira with the same Like handling.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescContaFinanceira" || e.Value.ToString() == "''")))
                    {
                        // Position of the matching Field entry.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Requires room for the operator and value entries.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Checks names of the operator and value entries.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value adds no filter on the account description.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Maps a Like pattern on the description to one of three string
                                // methods.
                                if (cmpOperator == "Like")
                                {
                                    // The pattern is read as text.
                                    var filterString = objValue.ToString();
                                    // "%receita%" would become Contains "receita".
                                    if (filterString.Right(1) == "%" && filterString.Left(1) == "%")
                                    {
                                        // Strips the wildcards before matching.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "Contains";
                                    }
                                    else if (filterString.Left(1) == "%")
                                    {
                                        // "%receita" would become EndsWith "receita".
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // "receita%" or "receita" would become StartsWith
                                        // "receita".
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "StartsWith";
                                    }
                                    // The stripped pattern is what the cases below use.
                                    objValue = filterString;
                                }
                                // Equality, inequality and the three string methods are the only
                                // filters here.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Cast to string for an exact comparison.
                                        var tmpDescContaFinanceira1 = (string)objValue;
                                        // Exact match on the account description.
                                        query = query.Where(r => r.DescContaFinanceira == tmpDescContaFinanceira1);
                                        break;
                                    case "!=":
                                        var tmpDescContaFinanceira2 = (string)objValue;
                                        // Excludes one exact description.
                                        query = query.Where(r => r.DescContaFinanceira != tmpDescContaFinanceira2);
                                        break;
                                    case "Contains":
                                        var tmpDescContaFinanceira7 = (string)objValue;
                                        // Description contains the pattern.
                                        query = query.Where(r => r.DescContaFinanceira.Contains(tmpDescContaFinanceira7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescContaFinanceira8 = (string)objValue;
                                        // Description starts with the pattern.
                                        query = query.Where(r => r.DescContaFinanceira.StartsWith(tmpDescContaFinanceira8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescContaFinanceira9 = (string)objValue;
                                        // Description ends with the pattern.
                                        query = query.Where(r => r.DescContaFinanceira.EndsWith(tmpDescContaFinanceira9));
                                        break;
                                }
                            }
                        }
                    }
                    // Integer filter on IdCentroResultado.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCentroResultado" || e.Value.ToString() == "0")))
                    {
                        // Position of the Field entry for this key.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Ensures the operator and value entries exist.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The entries after the field must be Operator then Value.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // Blank values leave this key unfiltered.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Integer comparison operators only.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Boxed int required for the unboxing cast.
                                        var tmpIdCentroResultado1 = (int)objValue;
                                        // Exact match on the result center key.
                                        query = query.Where(r => r.IdCentroResultado == tmpIdCentroResultado1);
                                        break;
                                    case "!=":
                                        var tmpIdCentroResultado2 = (int)objValue;
                                        // Excludes one result center key.
                                        query = query.Where(r => r.IdCentroResultado != tmpIdCentroResultado2);
                                        break;
                                    case "<":
                                        var tmpIdCentroResultado3 = (int)objValue;
                                        // Strict upper bound on the result center key.
                                        query = query.Where(r => r.IdCentroResultado < tmpIdCentroResultado3);
                                        break;
                                    case "<=":
                                        var tmpIdCentroResultado4 = (int)objValue;
                                        // Inclusive upper bound on the result center key.
                                        query = query.Where(r => r.IdCentroResultado <= tmpIdCentroResultado4);
                                        break;
                                    case ">":
                                        var tmpIdCentroResultado5 = (int)objValue;
                                        // Strict lower bound on the result center key.
                                        query = query.Where(r => r.IdCentroResultado > tmpIdCentroResultado5);
                                        break;
                                    case ">=":
                                        var tmpIdCentroResultado6 = (int)objValue;
                                        // Inclusive lower bound on the result center key.
                                        query = query.Where(r => r.IdCentroResultado >= tmpIdCentroResultado6);
                                        break;
                                }
                            }
                        }
                    }
                    // String filter on CodCentroResultado with Like support.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodCentroResultado" || e.Value.ToString() == "''")))
                    {
                        // Finds the field's position in the list.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Needs two more entries after the field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Validates the Operator and Value names.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value adds no code filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like on the result center code is rewritten before the switch.
                                if (cmpOperator == "Like")
                                {
                                    // Text form of the pattern.
                                    var filterString = objValue.ToString();
                                    // Wildcards at both ends select Contains.
                                    if (filterString.Right(1) == "%" && filterString.Left(1) == "%")
                                    {
                                        // Removes every % from the pattern.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "Contains";
                                    }
                                    else if (filterString.Left(1) == "%")
                                    {
                                        // A leading wildcard alone selects EndsWith.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other pattern selects StartsWith.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "StartsWith";
                                    }
                                    // Stores the cleaned pattern for the switch.
                                    objValue = filterString;
                                }
                                // Dispatch on the final operator text.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // String cast for exact comparison.
                                        var tmpCodCentroResultado1 = (string)objValue;
                                        // Exact match on the result center code.
                                        query = query.Where(r => r.CodCentroResultado == tmpCodCentroResultado1);
                                        break;
                                    case "!=":
                                        var tmpCodCentroResultado2 = (string)objValue;
                                        // Excludes one code.
                                        query = query.Where(r => r.CodCentroResultado != tmpCodCentroResultado2);
                                        break;
                                    case "Contains":
                                        var tmpCodCentroResultado7 = (string)objValue;
                                        // Code contains the pattern.
                                        query = query.Where(r => r.CodCentroResultado.Contains(tmpCodCentroResultado7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodCentroResultado8 = (string)objValue;
                                        // Code starts with the pattern.
                                        query = query.Where(r => r.CodCentroResultado.StartsWith(tmpCodCentroResultado8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodCentroResultado9 = (string)objValue;
                                        // Code ends with the pattern.
                                        query = query.Where(r => r.CodCentroResultado.EndsWith(tmpCodCentroResultado9));
                                        break;
                                }
                            }
                        }
                    }
                    // String filter on DescCentroResultado, the last string property handled.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescCentroResultado" || e.Value.ToString() == "''")))
                    {
                        // Position of the Field entry naming this property.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Bounds check for the following two entries.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Checks Operator then Value ordering.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value skips the description filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like rewrite for the result center description.
                                if (cmpOperator == "Like")
                                {
                                    // Reads the pattern as text.
                                    var filterString = objValue.ToString();
                                    // Both ends % gives Contains.
                                    if (filterString.Right(1) == "%" && filterString.Left(1) == "%")
                                    {
                                        // All % signs removed.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "Contains";
                                    }
                                    else if (filterString.Left(1) == "%")
                                    {
                                        // Leading % gives EndsWith.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Otherwise StartsWith.
                                        filterString = filterString.Replace("%", "");
                                        cmpOperator = "StartsWith";
                                    }
                                    // The cleaned pattern replaces the boxed value.
                                    objValue = filterString;
                                }
                                // Final dispatch for the description filter.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Cast to string for exact equality.
                                        var tmpDescCentroResultado1 = (string)objValue;
                                        // Exact match on the description.
                                        query = query.Where(r => r.DescCentroResultado == tmpDescCentroResultado1);
                                        break;
                                    case "!=":
                                        var tmpDescCentroResultado2 = (string)objValue;
                                        // Excludes one description.
                                        query = query.Where(r => r.DescCentroResultado != tmpDescCentroResultado2);
                                        break;
                                    case "Contains":
                                        var tmpDescCentroResultado7 = (string)objValue;
                                        // Description contains the pattern.
                                        query = query.Where(r => r.DescCentroResultado.Contains(tmpDescCentroResultado7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescCentroResultado8 = (string)objValue;
                                        // Description starts with the pattern.
                                        query = query.Where(r => r.DescCentroResultado.StartsWith(tmpDescCentroResultado8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescCentroResultado9 = (string)objValue;
                                        // Description ends with the pattern.
                                        query = query.Where(r => r.DescCentroResultado.EndsWith(tmpDescCentroResultado9));
                                        break;
                                }
                            }
                        }
                    }
                    // Date filter on DataReferencia. Only equality and inequality are handled, so
                    // ordering operators such as ">=" add no date range.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataReferencia" || e.Value.ToString() == "null")))
                    {
                        // Position of the date Field entry.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Needs operator and value entries after the field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Same Operator and Value name check as the other properties.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value adds no date filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Only "==" and "!=" produce a date predicate; everything else is
                                // ignored.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // A boxed DateTime unboxes directly into DateTime?; a
                                        // string holding a date does not and throws
                                        // InvalidCastException.
                                        var tmpDataReferencia1 = (DateTime?)objValue;
                                        // The nullable comparison matches rows whose reference
                                        // date equals the given value exactly, including the time
                                        // part.
                                        query = query.Where(r => r.DataReferencia == tmpDataReferencia1);
                                        break;
                                    case "!=":
                                        var tmpDataReferencia2 = (DateTime?)objValue;
                                        // Excludes rows whose reference date equals the value.
                                        query = query.Where(r => r.DataReferencia != tmpDataReferencia2);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal filter on Valor with the full set of comparison operators.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "0")))
                    {
                        // Position of the Valor Field entry.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Requires both following entries.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Validates the names of the operator and value entries.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // Blank values add no amount filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Six comparison operators are supported for the amount.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Unboxing as decimal requires a boxed decimal; a boxed
                                        // int or double such as 10 or 10.0 throws
                                        // InvalidCastException.
                                        var tmpValor1 = (decimal)objValue;
                                        // Exact amount match.
                                        query = query.Where(r => r.Valor == tmpValor1);
                                        break;
                                    case "!=":
                                        var tmpValor2 = (decimal)objValue;
                                        // Excludes one exact amount.
                                        query = query.Where(r => r.Valor != tmpValor2);
                                        break;
                                    case "<":
                                        var tmpValor3 = (decimal)objValue;
                                        // Two triples, Valor >= 100 and Valor < 500, chain into
                                        // the range 100 <= Valor < 500.
                                        query = query.Where(r => r.Valor < tmpValor3);
                                        break;
                                    case "<=":
                                        var tmpValor4 = (decimal)objValue;
                                        // Inclusive upper amount bound.
                                        query = query.Where(r => r.Valor <= tmpValor4);
                                        break;
                                    case ">":
                                        var tmpValor5 = (decimal)objValue;
                                        // Strict lower amount bound.
                                        query = query.Where(r => r.Valor > tmpValor5);
                                        break;
                                    case ">=":
                                        var tmpValor6 = (decimal)objValue;
                                        // Inclusive lower amount bound.
                                        query = query.Where(r => r.Valor >= tmpValor6);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal filter on Percentual, the last property block; after it the next
                    // DocumentoRateio entry, if any, is processed.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Percentual" || e.Value.ToString() == "0")))
                    {
                        // Position of the Percentual Field entry.
                        index = entitySearch.Expressions.IndexOf(searchExpression);
                        // Needs the two following entries.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Checks the Operator and Value entry names.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                cmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                objValue = entitySearch.Expressions[index + 2].Value;
                                // An empty value skips the percentage filter.
                                if (objValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Six comparison operators for the percentage.
                                switch (cmpOperator)
                                {
                                    case "==":
                                        // Boxed decimal required, as for Valor.
                                        var tmpPercentual1 = (decimal)objValue;
                                        // Exact percentage match.
                                        query = query.Where(r => r.Percentual == tmpPercentual1);
                                        break;
                                    case "!=":
                                        var tmpPercentual2 = (decimal)objValue;
                                        // Excludes one percentage.
                                        query = query.Where(r => r.Percentual != tmpPercentual2);
                                        break;
                                    case "<":
                                        var tmpPercentual3 = (decimal)objValue;
                                        // Strict upper percentage bound.
                                        query = query.Where(r => r.Percentual < tmpPercentual3);
                                        break;
                                    case "<=":
                                        var tmpPercentual4 = (decimal)objValue;
                                        // Inclusive upper percentage bound.
                                        query = query.Where(r => r.Percentual <= tmpPercentual4);
                                        break;
                                    case ">":
                                        var tmpPercentual5 = (decimal)objValue;
                                        // Strict lower percentage bound.
                                        query = query.Where(r => r.Percentual > tmpPercentual5);
                                        break;
                                    case ">=":
                                        var tmpPercentual6 = (decimal)objValue;
                                        // Inclusive lower percentage bound; with this the method
                                        // has applied every supported filter and returns through
                                        // the ref parameter.
                                        query = query.Where(r => r.Percentual >= tmpPercentual6);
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
