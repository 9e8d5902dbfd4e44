/*
 * Narrows a query of LcfImpostoRegraResult rows to match a list of EntitySearch criteria, as a
 * private helper inside the partial domain service class. The caller passes its query by ref. For
 * each EntitySearch whose EntityName is LcfImpostoRegraResult, the method scans the flat
 * Expressions list for "Field" entries that name one of the result's columns, either by property
 * name or by a dotted alias text. It then reads the "Operator" and "Value" entries that must sit
 * directly after each such entry and appends a matching Where clause. Like patterns become
 * Contains, StartsWith or EndsWith depending on where the % signs sit. Every appended clause is
 * chained onto the previous one, so all criteria combine with AND, and no data is read here
 * because the query stays deferred.
 */
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Data.Objects.DataClasses;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Ensemble.Component;
    using Beltaro.Administrativo.BM;
    using Beltaro.Adm.CadastroBase.BV;
    using Beltaro.Framework.BV;
    using Beltaro.Financeiro.BM.Contracts;
    using System.ComponentModel.Composition;
    using System.Transactions;
    using System.Security;
    using Beltaro.Operacional.BM.Contracts;
    using Beltaro.Financeiro.BM;
    
    
    /// <summary>
    /// Representa o serviço Domínio para a view WizardSelecaoRegraImposto do BMD do módulo Administrativo
    /// </summary>
    public partial class WizardSelecaoRegraImpostoDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext {
        
        #region Métodos Auxiliares
        /// <summary>
        /// IgnoreAttribute from WCF RIA Services keeps the domain service from publishing this
        /// method as an operation, and being private it is reachable only from code in this class.
        /// The query argument is passed by ref, so when the method returns, the caller's variable
        /// holds the wrapped query with every added Where clause. entitySearchList must not be
        /// null, because its Count is read before anything else.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetLcfImpostoRegraResultBusinessFilter(ref IQueryable<LcfImpostoRegraResult> query, List<EntitySearch> entitySearchList) {
            // With an empty list, nothing below runs and the caller's query comes back unchanged.
            // The EntityName filter on the next line would also yield no items, so this test only
            // ends the work sooner.
            if ((entitySearchList.Count > 0)) {
                // Only criteria addressed to LcfImpostoRegraResult are applied, and items for
                // other entities in the same list are passed over. If two items carry this name,
                // both are processed in list order and their clauses pile onto the same query. So
                // a row must satisfy the criteria of both: for example, one item filtering
                // SiglaUfOrigem and another filtering ID.
                foreach (EntitySearch item in entitySearchList.Where(e=>(e.EntityName == "LcfImpostoRegraResult"))) {
                    // Scratch variables shared by every column block of the current item. They are
                    // overwritten for each Field entry that is processed. No lambda below captures
                    // them, because each Where captures its own per-case local, so reusing them
                    // for the next triple never alters a clause that has already been added.
                    int index;
                    string operatorItem;
                    object value;
                    // Handles the Selecionado column, matched when a "Field" entry's Value text is
                    // exactly "Selecionado" or exactly "false". The comparison is ordinal string
                    // equality, so "selecionado" matches nothing. The && tests Name before calling
                    // ToString on Value, so only entries named "Field" need a non-null Value, but
                    // every one of those does, or ToString throws.
                    foreach (EntitySearchExpression expressionIsSelecionado in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "Selecionado") || (e.Value.ToString() == "false"))))) {
                        // The criteria list is flat and positional: a column is described by three
                        // consecutive entries, "Field" at i, "Operator" at i + 1 and "Value" at i
                        // + 2. For the list [Field "Selecionado", Operator "==", Value true], this
                        // position is 0 and the operator and value are read from positions 1 and
                        // 2.
                        index = item.Expressions.IndexOf(expressionIsSelecionado);
                        // The triple must fit inside the list. With Count 3 and the field at 0, 0
                        // + 2 < 3 holds. With Count 5 and the field at 3, 5 < 5 fails, and the
                        // entry is silently skipped rather than raising an index error.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Both neighbours must carry exactly these Names in this order. A list
                            // that gives "Value" before "Operator", or puts another field in
                            // between, leaves this column unfiltered without any error.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // The operator is taken as text, so the Operator entry's Value
                                // must be non-null. The text is compared case-sensitively in the
                                // switch below.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // IsNullOrEmpty is an extension on object brought in by the using
                                // directives. When it reports the value as null or empty, the
                                // triple is dropped and the loop moves on to the next
                                // "Selecionado" entry, so a blank value means no filter on this
                                // column rather than a match on blank.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                {
                                    // Declared inside this block, so each pass of the foreach gets
                                    // a fresh variable. This is what lets two deferred Where
                                    // clauses on this column each keep their own captured flag.
                                    bool tmpSelecionado1;
                                    // The boolean column supports only equality and inequality.
                                    // Any other operator text, such as "Like", "<" or "Contains",
                                    // falls out of the switch with no clause added, because there
                                    // is no default case.
                                    switch (operatorItem) {
                                        case "==":
                                            // This is an unboxing cast, so the Value entry must
                                            // hold a boxed bool. A string such as "true" or a
                                            // boxed int throws InvalidCastException here, and the
                                            // whole call ends with that exception.
                                            tmpSelecionado1 = ((bool)(value));
                                            // For value true this keeps only rows whose
                                            // Selecionado is true. Repeating the same triple just
                                            // adds the same condition again.
                                            query = query.Where(r => (r.Selecionado == tmpSelecionado1));
                                            break;
                                        case "!=":
                                            {
                                                // Declared in its own braces under the case label,
                                                // but it behaves the same as the == local: it is a
                                                // fresh variable for this pass. Given "== true"
                                                // followed by "!= false", both clauses stay and keep
                                                // the rows where Selecionado is true.
                                                bool tmpSelecionado2 = ((bool)(value));
                                                query = query.Where(r => (r.Selecionado != tmpSelecionado2));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // Handles CodAgrupadorRegraFilial, matched by its property name or by the
                    // alias text
                    // "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA". Unlike
                    // the boolean block, string columns accept "Like" as well as "==", "!=",
                    // "Contains", "StartsWith" and "EndsWith". Every "Field" entry in the item
                    // naming this column is processed, not just the first.
                    foreach (EntitySearchExpression expressionIsCodAgrupadorRegraFilial in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "CodAgrupadorRegraFilial") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA"))))) {
                        // Locates the Field entry so the operator and value can be read from the
                        // next two positions. The search runs over the whole Expressions list of
                        // this item, so the triple may sit anywhere in it.
                        index = item.Expressions.IndexOf(expressionIsCodAgrupadorRegraFilial);
                        // Guards the reads at index + 1 and index + 2. A field entry that is the
                        // last or second-to-last in the list contributes nothing.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // An "Operator" entry right after the field and a "Value" entry right
                            // after that are both required before anything is applied.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Captured as text so the Like handling below can rewrite it into
                                // one of the method names the switch understands.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value skips this triple only. Later triples for
                                // this column, and all other column blocks, still run.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Turns an SQL-style Like pattern into a string method by looking
                                // at where % appears. Both ends give Contains, a leading % only
                                // gives EndsWith, and anything else gives StartsWith. Operator
                                // text such as "like" in lower case is not caught here and,
                                // matching no case in the switch, adds no clause.
                                if ((operatorItem == "Like")) {
                                    // ToString is used rather than a cast, so a non-string value
                                    // also works with Like. A boxed 12 with "Like" becomes the
                                    // term "12" and, having no %, is searched with StartsWith.
                                    string searchTerm = value.ToString();
                                    // Example: "%AB%" starts and ends with %, so it is searched as
                                    // Contains "AB".
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Replace removes every %, not just the outer ones, so
                                        // "%A%B%" becomes "AB" and matches only where A and B are
                                        // adjacent.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Example: "%AB" has a leading % only and becomes EndsWith
                                        // "AB".
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // This branch takes every remaining pattern. "AB%"
                                            // becomes StartsWith "AB", a term with no % at all
                                            // such as "AB" is also treated as StartsWith "AB", and
                                            // "A%B" becomes StartsWith "AB".
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The rewritten term replaces the original value, so the
                                    // string cast below succeeds whatever type the Like value
                                    // arrived as.
                                    value = searchTerm;
                                }
                                {
                                    // One variable per operator that needs it, each fresh per
                                    // pass, so each deferred clause keeps its own text. The "!="
                                    // case declares its own inside braces.
                                    string tmpCodAgrupadorRegraFilial1;
                                    string tmpCodAgrupadorRegraFilial7;
                                    string tmpCodAgrupadorRegraFilial8;
                                    string tmpCodAgrupadorRegraFilial9;
                                    // "Contains", "StartsWith" and "EndsWith" are also accepted as
                                    // operator text given directly, not only as the result of a
                                    // Like rewrite. In that case the value must already be a
                                    // string and is used as is, % signs included. Operators such
                                    // as "<" add nothing for this column.
                                    switch (operatorItem) {
                                        case "==":
                                            // A reference cast: a value that is not a string, for
                                            // example a boxed number sent with "==", throws
                                            // InvalidCastException.
                                            tmpCodAgrupadorRegraFilial1 = ((string)(value));
                                            // Exact equality on the whole code. "AB" does not
                                            // match a stored "ab" or "AB ", unless the query
                                            // provider compares otherwise.
                                            query = query.Where(r => (r.CodAgrupadorRegraFilial == tmpCodAgrupadorRegraFilial1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpCodAgrupadorRegraFilial2 = ((string)(value));
                                                // Excludes rows whose code equals the given text.
                                                // Chained after another clause, it narrows further,
                                                // for example StartsWith "A" followed by != "AB".
                                                query = query.Where(r => (r.CodAgrupadorRegraFilial != tmpCodAgrupadorRegraFilial2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpCodAgrupadorRegraFilial7 = ((string)(value));
                                            // Matches the term anywhere in the code. This is the
                                            // result of a Like value wrapped in % on both ends.
                                            query = query.Where(r => r.CodAgrupadorRegraFilial.Contains(tmpCodAgrupadorRegraFilial7));
                                            break;
                                        case "StartsWith":
                                            tmpCodAgrupadorRegraFilial8 = ((string)(value));
                                            // Prefix match, reached from "x%" patterns, from Like
                                            // without any %, or from an explicit "StartsWith"
                                            // operator.
                                            query = query.Where(r => r.CodAgrupadorRegraFilial.StartsWith(tmpCodAgrupadorRegraFilial8));
                                            break;
                                        case "EndsWith":
                                            tmpCodAgrupadorRegraFilial9 = ((string)(value));
                                            // Suffix match, reached from "%x" patterns or from an
                                            // explicit "EndsWith" operator.
                                            query = query.Where(r => r.CodAgrupadorRegraFilial.EndsWith(tmpCodAgrupadorRegraFilial9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles CodAgrupadorRegraPfj, matched by its property name or the alias text
                    // "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA". The
                    // handling follows the Filial code block, and only the column and the accepted
                    // field texts differ.
                    foreach (EntitySearchExpression expressionIsCodAgrupadorRegraPfj in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "CodAgrupadorRegraPfj") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA"))))) {
                        // Finds where this field entry sits so the operator and value can be read
                        // from the two following positions.
                        index = item.Expressions.IndexOf(expressionIsCodAgrupadorRegraPfj);
                        // If fewer than two entries follow the field, there is no complete triple
                        // and the column is left unfiltered.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // The two following entries must be exactly "Operator" then "Value",
                            // matched case-sensitively.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text may be rewritten below when it is "Like".
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A blank value means this triple is ignored, so sending an empty
                                // search box does not restrict the rows.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Example with "Like": a value of "%X" becomes EndsWith "X", "X%"
                                // becomes StartsWith "X", and "%X%" becomes Contains "X".
                                if ((operatorItem == "Like")) {
                                    // Any value type is accepted at this point because of
                                    // ToString.
                                    string searchTerm = value.ToString();
                                    // A single "%" both begins and ends with %, so it goes here
                                    // and leaves an empty term after the % signs are removed.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % signs are stripped, so "%%X%%" becomes Contains
                                        // "X".
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Reached only when the term does not also end with %.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Covers trailing %, interior % and no % at all. All
                                            // of these end up as a prefix search on the % -free
                                            // text.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // Stored back so the cast in the switch works on the rewritten
                                    // text.
                                    value = searchTerm;
                                }
                                {
                                    string tmpCodAgrupadorRegraPfj1;
                                    string tmpCodAgrupadorRegraPfj7;
                                    string tmpCodAgrupadorRegraPfj8;
                                    string tmpCodAgrupadorRegraPfj9;
                                    // Five operators produce a clause, and any other text is
                                    // ignored. "Like" never reaches the switch because it was
                                    // rewritten above.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value, and other types throw
                                            // InvalidCastException.
                                            tmpCodAgrupadorRegraPfj1 = ((string)(value));
                                            // Whole-value equality on CodAgrupadorRegraPfj.
                                            query = query.Where(r => (r.CodAgrupadorRegraPfj == tmpCodAgrupadorRegraPfj1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpCodAgrupadorRegraPfj2 = ((string)(value));
                                                // Inequality keeps every row whose code differs from
                                                // the text.
                                                query = query.Where(r => (r.CodAgrupadorRegraPfj != tmpCodAgrupadorRegraPfj2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpCodAgrupadorRegraPfj7 = ((string)(value));
                                            // Substring match. Several Contains triples on this
                                            // column must all hold for a row to remain.
                                            query = query.Where(r => r.CodAgrupadorRegraPfj.Contains(tmpCodAgrupadorRegraPfj7));
                                            break;
                                        case "StartsWith":
                                            tmpCodAgrupadorRegraPfj8 = ((string)(value));
                                            // Prefix match on the code.
                                            query = query.Where(r => r.CodAgrupadorRegraPfj.StartsWith(tmpCodAgrupadorRegraPfj8));
                                            break;
                                        case "EndsWith":
                                            tmpCodAgrupadorRegraPfj9 = ((string)(value));
                                            // Suffix match on the code.
                                            query = query.Where(r => r.CodAgrupadorRegraPfj.EndsWith(tmpCodAgrupadorRegraPfj9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles CodAgrupadorRegraProduto, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA". Two
                    // triples for this column, such as "StartsWith A" and "EndsWith 9", produce
                    // two clauses, and rows must satisfy both.
                    foreach (EntitySearchExpression expressionIsCodAgrupadorRegraProduto in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "CodAgrupadorRegraProduto") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA"))))) {
                        // Position of the field entry, used as the base for reading its operator
                        // and value.
                        index = item.Expressions.IndexOf(expressionIsCodAgrupadorRegraProduto);
                        // Incomplete triples at the end of the list are passed over.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Ensures the entries following the field are the operator and the
                            // value, in that order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text to be matched against the switch cases.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Skips a null or empty value. The next "CodAgrupadorRegraProduto"
                                // field entry, if any, is still processed.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like patterns are mapped to one string method. Only a leading
                                // and a trailing % are told apart, so patterns like "A%B" cannot
                                // be expressed and collapse to a prefix search on "AB".
                                if ((operatorItem == "Like")) {
                                    // The Like value as text.
                                    string searchTerm = value.ToString();
                                    // Example: "%7%" becomes Contains "7".
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Removes every % in the term.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Example: "%7" becomes EndsWith "7".
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Example: "7%" and plain "7" both become StartsWith
                                            // "7".
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The value now holds the % -free string used by the switch.
                                    value = searchTerm;
                                }
                                {
                                    string tmpCodAgrupadorRegraProduto1;
                                    string tmpCodAgrupadorRegraProduto7;
                                    string tmpCodAgrupadorRegraProduto8;
                                    string tmpCodAgrupadorRegraProduto9;
                                    // Dispatches on the final operator text. Unknown operators
                                    // fall through without a clause.
                                    switch (operatorItem) {
                                        case "==":
                                            // The value must be a string, or the cast throws.
                                            tmpCodAgrupadorRegraProduto1 = ((string)(value));
                                            // Equality on the full CodAgrupadorRegraProduto value.
                                            query = query.Where(r => (r.CodAgrupadorRegraProduto == tmpCodAgrupadorRegraProduto1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpCodAgrupadorRegraProduto2 = ((string)(value));
                                                // Rows with a different CodAgrupadorRegraProduto are
                                                // kept.
                                                query = query.Where(r => (r.CodAgrupadorRegraProduto != tmpCodAgrupadorRegraProduto2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpCodAgrupadorRegraProduto7 = ((string)(value));
                                            // Substring filter on CodAgrupadorRegraProduto.
                                            query = query.Where(r => r.CodAgrupadorRegraProduto.Contains(tmpCodAgrupadorRegraProduto7));
                                            break;
                                        case "StartsWith":
                                            tmpCodAgrupadorRegraProduto8 = ((string)(value));
                                            // Prefix filter on CodAgrupadorRegraProduto.
                                            query = query.Where(r => r.CodAgrupadorRegraProduto.StartsWith(tmpCodAgrupadorRegraProduto8));
                                            break;
                                        case "EndsWith":
                                            tmpCodAgrupadorRegraProduto9 = ((string)(value));
                                            // Suffix filter on CodAgrupadorRegraProduto.
                                            query = query.Where(r => r.CodAgrupadorRegraProduto.EndsWith(tmpCodAgrupadorRegraProduto9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles CodClassifFiscalFinal, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL". Only string comparisons are
                    // offered, so a range such as ">= 1000" adds no clause for this column,
                    // because "<", "<=", ">" and ">=" are handled only for ID.
                    foreach (EntitySearchExpression expressionIsCodClassifFiscalFinal in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "CodClassifFiscalFinal") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL"))))) {
                        // Base position for the triple of this field entry.
                        index = item.Expressions.IndexOf(expressionIsCodClassifFiscalFinal);
                        // The field entry needs two entries after it.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Names of the following entries are checked exactly.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text for this triple.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value means no filter from this triple.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like handling. Example: "10%" becomes StartsWith "10".
                                if ((operatorItem == "Like")) {
                                    // Text form of the Like value.
                                    string searchTerm = value.ToString();
                                    // Example: "%10%" is searched as Contains "10".
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % signs are dropped from the term.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Example: "%10" is searched as EndsWith "10".
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Trailing-only, interior-only and % -free terms all
                                            // become a prefix search.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The rewritten text replaces the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpCodClassifFiscalFinal1;
                                    string tmpCodClassifFiscalFinal7;
                                    string tmpCodClassifFiscalFinal8;
                                    string tmpCodClassifFiscalFinal9;
                                    // Five operators produce a clause, and the rest are ignored.
                                    switch (operatorItem) {
                                        case "==":
                                            // The value must be a string, or the cast throws.
                                            tmpCodClassifFiscalFinal1 = ((string)(value));
                                            // Exact match on CodClassifFiscalFinal.
                                            query = query.Where(r => (r.CodClassifFiscalFinal == tmpCodClassifFiscalFinal1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpCodClassifFiscalFinal2 = ((string)(value));
                                                // Excludes one exact CodClassifFiscalFinal.
                                                query = query.Where(r => (r.CodClassifFiscalFinal != tmpCodClassifFiscalFinal2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpCodClassifFiscalFinal7 = ((string)(value));
                                            // CodClassifFiscalFinal containing the term.
                                            query = query.Where(r => r.CodClassifFiscalFinal.Contains(tmpCodClassifFiscalFinal7));
                                            break;
                                        case "StartsWith":
                                            tmpCodClassifFiscalFinal8 = ((string)(value));
                                            // CodClassifFiscalFinal beginning with the term.
                                            query = query.Where(r => r.CodClassifFiscalFinal.StartsWith(tmpCodClassifFiscalFinal8));
                                            break;
                                        case "EndsWith":
                                            tmpCodClassifFiscalFinal9 = ((string)(value));
                                            // CodClassifFiscalFinal ending with the term.
                                            query = query.Where(r => r.CodClassifFiscalFinal.EndsWith(tmpCodClassifFiscalFinal9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles CodClassifFiscalInicial, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL". The Inicial and Final
                    // columns are filtered independently, so criteria on both yield two separate
                    // clauses, each tested against its own column.
                    foreach (EntitySearchExpression expressionIsCodClassifFiscalInicial in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "CodClassifFiscalInicial") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL"))))) {
                        // Base position for reading this field's operator and value.
                        index = item.Expressions.IndexOf(expressionIsCodClassifFiscalInicial);
                        // Ensures both following positions exist before reading them.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Requires "Operator" then "Value" right after the field.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator for this triple, possibly rewritten below.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A blank value is ignored for this triple.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Converts Like to a string method. Example: "%05" becomes
                                // EndsWith "05".
                                if ((operatorItem == "Like")) {
                                    // The Like value converted to text.
                                    string searchTerm = value.ToString();
                                    // A term wrapped in % on both sides becomes a substring
                                    // search.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Every % is removed before searching.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // A leading % alone means a suffix search.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Any other shape means a prefix search on the
                                            // stripped text.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The stripped text becomes the value for the switch.
                                    value = searchTerm;
                                }
                                {
                                    string tmpCodClassifFiscalInicial1;
                                    string tmpCodClassifFiscalInicial7;
                                    string tmpCodClassifFiscalInicial8;
                                    string tmpCodClassifFiscalInicial9;
                                    // Operators outside these five leave the query as it was.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws here.
                                            tmpCodClassifFiscalInicial1 = ((string)(value));
                                            // Exact match on CodClassifFiscalInicial.
                                            query = query.Where(r => (r.CodClassifFiscalInicial == tmpCodClassifFiscalInicial1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpCodClassifFiscalInicial2 = ((string)(value));
                                                // Excludes one exact CodClassifFiscalInicial.
                                                query = query.Where(r => (r.CodClassifFiscalInicial != tmpCodClassifFiscalInicial2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpCodClassifFiscalInicial7 = ((string)(value));
                                            // CodClassifFiscalInicial containing the term.
                                            query = query.Where(r => r.CodClassifFiscalInicial.Contains(tmpCodClassifFiscalInicial7));
                                            break;
                                        case "StartsWith":
                                            tmpCodClassifFiscalInicial8 = ((string)(value));
                                            // CodClassifFiscalInicial beginning with the term.
                                            query = query.Where(r => r.CodClassifFiscalInicial.StartsWith(tmpCodClassifFiscalInicial8));
                                            break;
                                        case "EndsWith":
                                            tmpCodClassifFiscalInicial9 = ((string)(value));
                                            // CodClassifFiscalInicial ending with the term.
                                            query = query.Where(r => r.CodClassifFiscalInicial.EndsWith(tmpCodClassifFiscalInicial9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles CodOrigemMercadoria, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA". The same
                    // alias table also supplies DescOrigemMercadoria further down, but each is
                    // matched by its own full text, so criteria on the code never touch the
                    // description column.
                    foreach (EntitySearchExpression expressionIsCodOrigemMercadoria in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "CodOrigemMercadoria") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA"))))) {
                        // Base position for this field's triple.
                        index = item.Expressions.IndexOf(expressionIsCodOrigemMercadoria);
                        // Two more entries must follow the field.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Names of the next two entries are checked in order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Null or empty values are passed over.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Example: a Like value of "1" has no %, so it becomes StartsWith
                                // "1" rather than an exact match.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Both ends % leads to Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % signs are removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only leads to EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // All other cases lead to StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The value is replaced by the cleaned term.
                                    value = searchTerm;
                                }
                                {
                                    string tmpCodOrigemMercadoria1;
                                    string tmpCodOrigemMercadoria7;
                                    string tmpCodOrigemMercadoria8;
                                    string tmpCodOrigemMercadoria9;
                                    // Dispatches on the final operator. Anything unlisted adds no
                                    // clause.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpCodOrigemMercadoria1 = ((string)(value));
                                            // Exact match on CodOrigemMercadoria.
                                            query = query.Where(r => (r.CodOrigemMercadoria == tmpCodOrigemMercadoria1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpCodOrigemMercadoria2 = ((string)(value));
                                                // Excludes one exact CodOrigemMercadoria.
                                                query = query.Where(r => (r.CodOrigemMercadoria != tmpCodOrigemMercadoria2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpCodOrigemMercadoria7 = ((string)(value));
                                            // CodOrigemMercadoria containing the term.
                                            query = query.Where(r => r.CodOrigemMercadoria.Contains(tmpCodOrigemMercadoria7));
                                            break;
                                        case "StartsWith":
                                            tmpCodOrigemMercadoria8 = ((string)(value));
                                            // CodOrigemMercadoria beginning with the term.
                                            query = query.Where(r => r.CodOrigemMercadoria.StartsWith(tmpCodOrigemMercadoria8));
                                            break;
                                        case "EndsWith":
                                            tmpCodOrigemMercadoria9 = ((string)(value));
                                            // CodOrigemMercadoria ending with the term.
                                            query = query.Where(r => r.CodOrigemMercadoria.EndsWith(tmpCodOrigemMercadoria9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles CodRegimeTributacaoFilial, matched by its property name or by the
                    // alias "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO". The
                    // alias ends its table name in 1, while the CodRegimeTributacaoTerceiro block
                    // below takes the form without it. Each alias text therefore selects exactly
                    // one of the two columns.
                    foreach (EntitySearchExpression expressionIsCodRegimeTributacaoFilial in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "CodRegimeTributacaoFilial") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO"))))) {
                        // Position of the matched field entry.
                        index = item.Expressions.IndexOf(expressionIsCodRegimeTributacaoFilial);
                        // Skips a field entry with fewer than two entries after it.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // The operator and value must follow the field directly.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text for the switch.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values produce no clause.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like pattern conversion, decided by leading and trailing %.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Example: "%S%" becomes Contains "S".
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Every % is stripped.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Example: "%S" becomes EndsWith "S".
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Example: "S%" or "S" becomes StartsWith "S".
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // Stores the cleaned term back into the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpCodRegimeTributacaoFilial1;
                                    string tmpCodRegimeTributacaoFilial7;
                                    string tmpCodRegimeTributacaoFilial8;
                                    string tmpCodRegimeTributacaoFilial9;
                                    // Five supported operators, and no default case.
                                    switch (operatorItem) {
                                        case "==":
                                            // The value must be a string.
                                            tmpCodRegimeTributacaoFilial1 = ((string)(value));
                                            // Exact match on CodRegimeTributacaoFilial.
                                            query = query.Where(r => (r.CodRegimeTributacaoFilial == tmpCodRegimeTributacaoFilial1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpCodRegimeTributacaoFilial2 = ((string)(value));
                                                // Excludes one exact CodRegimeTributacaoFilial.
                                                query = query.Where(r => (r.CodRegimeTributacaoFilial != tmpCodRegimeTributacaoFilial2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpCodRegimeTributacaoFilial7 = ((string)(value));
                                            // CodRegimeTributacaoFilial containing the term.
                                            query = query.Where(r => r.CodRegimeTributacaoFilial.Contains(tmpCodRegimeTributacaoFilial7));
                                            break;
                                        case "StartsWith":
                                            tmpCodRegimeTributacaoFilial8 = ((string)(value));
                                            // CodRegimeTributacaoFilial beginning with the term.
                                            query = query.Where(r => r.CodRegimeTributacaoFilial.StartsWith(tmpCodRegimeTributacaoFilial8));
                                            break;
                                        case "EndsWith":
                                            tmpCodRegimeTributacaoFilial9 = ((string)(value));
                                            // CodRegimeTributacaoFilial ending with the term.
                                            query = query.Where(r => r.CodRegimeTributacaoFilial.EndsWith(tmpCodRegimeTributacaoFilial9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles CodRegimeTributacaoTerceiro, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO", which has
                    // no 1 in the table name. Searching for a value in both the Filial and
                    // Terceiro columns needs two separate triples, and a row must match both.
                    foreach (EntitySearchExpression expressionIsCodRegimeTributacaoTerceiro in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "CodRegimeTributacaoTerceiro") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO"))))) {
                        // Base position for this field's triple.
                        index = item.Expressions.IndexOf(expressionIsCodRegimeTributacaoTerceiro);
                        // The triple must fit in the list.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Requires the Operator and Value entries in order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Null or empty values skip this triple.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion, as for the other string columns.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // A term wrapped in % becomes Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Every % is removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // A leading % alone becomes EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // All remaining shapes become StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The value now holds the cleaned term.
                                    value = searchTerm;
                                }
                                {
                                    string tmpCodRegimeTributacaoTerceiro1;
                                    string tmpCodRegimeTributacaoTerceiro7;
                                    string tmpCodRegimeTributacaoTerceiro8;
                                    string tmpCodRegimeTributacaoTerceiro9;
                                    // Unlisted operators leave this column unfiltered.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws on this cast.
                                            tmpCodRegimeTributacaoTerceiro1 = ((string)(value));
                                            // Exact match on CodRegimeTributacaoTerceiro.
                                            query = query.Where(r => (r.CodRegimeTributacaoTerceiro == tmpCodRegimeTributacaoTerceiro1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpCodRegimeTributacaoTerceiro2 = ((string)(value));
                                                // Excludes one exact CodRegimeTributacaoTerceiro.
                                                query = query.Where(r => (r.CodRegimeTributacaoTerceiro != tmpCodRegimeTributacaoTerceiro2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpCodRegimeTributacaoTerceiro7 = ((string)(value));
                                            // CodRegimeTributacaoTerceiro containing the term.
                                            query = query.Where(r => r.CodRegimeTributacaoTerceiro.Contains(tmpCodRegimeTributacaoTerceiro7));
                                            break;
                                        case "StartsWith":
                                            tmpCodRegimeTributacaoTerceiro8 = ((string)(value));
                                            // CodRegimeTributacaoTerceiro beginning with the term.
                                            query = query.Where(r => r.CodRegimeTributacaoTerceiro.StartsWith(tmpCodRegimeTributacaoTerceiro8));
                                            break;
                                        case "EndsWith":
                                            tmpCodRegimeTributacaoTerceiro9 = ((string)(value));
                                            // CodRegimeTributacaoTerceiro ending with the term.
                                            query = query.Where(r => r.CodRegimeTributacaoTerceiro.EndsWith(tmpCodRegimeTributacaoTerceiro9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescAgrupadorRegraFilial, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA". This is
                    // the text counterpart of the CodAgrupadorRegraFilial block. Criteria on both
                    // columns are independent clauses joined by AND.
                    foreach (EntitySearchExpression expressionIsDescAgrupadorRegraFilial in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescAgrupadorRegraFilial") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA"))))) {
                        // Base position for this field's triple.
                        index = item.Expressions.IndexOf(expressionIsDescAgrupadorRegraFilial);
                        // Needs two entries after the field.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // The entries after the field must be named "Operator" and "Value".
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are not turned into a filter.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Example: "%ABC%" becomes Contains "ABC", which is the usual way
                                // to search a description for a word inside it.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Both ends % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Removes every % in the term.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // A leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Anything else means StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The value is replaced by the cleaned term.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescAgrupadorRegraFilial1;
                                    string tmpDescAgrupadorRegraFilial7;
                                    string tmpDescAgrupadorRegraFilial8;
                                    string tmpDescAgrupadorRegraFilial9;
                                    // Dispatches on operator text, and unknown operators add
                                    // nothing.
                                    switch (operatorItem) {
                                        case "==":
                                            // The value must be a string.
                                            tmpDescAgrupadorRegraFilial1 = ((string)(value));
                                            // Exact match on DescAgrupadorRegraFilial.
                                            query = query.Where(r => (r.DescAgrupadorRegraFilial == tmpDescAgrupadorRegraFilial1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescAgrupadorRegraFilial2 = ((string)(value));
                                                // Excludes one exact DescAgrupadorRegraFilial.
                                                query = query.Where(r => (r.DescAgrupadorRegraFilial != tmpDescAgrupadorRegraFilial2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescAgrupadorRegraFilial7 = ((string)(value));
                                            // DescAgrupadorRegraFilial containing the term.
                                            query = query.Where(r => r.DescAgrupadorRegraFilial.Contains(tmpDescAgrupadorRegraFilial7));
                                            break;
                                        case "StartsWith":
                                            tmpDescAgrupadorRegraFilial8 = ((string)(value));
                                            // DescAgrupadorRegraFilial beginning with the term.
                                            query = query.Where(r => r.DescAgrupadorRegraFilial.StartsWith(tmpDescAgrupadorRegraFilial8));
                                            break;
                                        case "EndsWith":
                                            tmpDescAgrupadorRegraFilial9 = ((string)(value));
                                            // DescAgrupadorRegraFilial ending with the term.
                                            query = query.Where(r => r.DescAgrupadorRegraFilial.EndsWith(tmpDescAgrupadorRegraFilial9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescAgrupadorRegraPfj, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA". The
                    // handling matches the other description columns.
                    foreach (EntitySearchExpression expressionIsDescAgrupadorRegraPfj in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescAgrupadorRegraPfj") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescAgrupadorRegraPfj);
                        // Incomplete triples are skipped.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Operator and value must follow in order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value means no clause.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion. Example: "AB%CD" is neither wrapped nor led by
                                // %, so it becomes StartsWith "ABCD".
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // A term wrapped in % goes to Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Strips every %.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // A leading % alone goes to EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // Cleaned term stored as the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescAgrupadorRegraPfj1;
                                    string tmpDescAgrupadorRegraPfj7;
                                    string tmpDescAgrupadorRegraPfj8;
                                    string tmpDescAgrupadorRegraPfj9;
                                    // Five operators are recognised here.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpDescAgrupadorRegraPfj1 = ((string)(value));
                                            // Exact match on DescAgrupadorRegraPfj.
                                            query = query.Where(r => (r.DescAgrupadorRegraPfj == tmpDescAgrupadorRegraPfj1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescAgrupadorRegraPfj2 = ((string)(value));
                                                // Excludes one exact DescAgrupadorRegraPfj.
                                                query = query.Where(r => (r.DescAgrupadorRegraPfj != tmpDescAgrupadorRegraPfj2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescAgrupadorRegraPfj7 = ((string)(value));
                                            // DescAgrupadorRegraPfj containing the term.
                                            query = query.Where(r => r.DescAgrupadorRegraPfj.Contains(tmpDescAgrupadorRegraPfj7));
                                            break;
                                        case "StartsWith":
                                            tmpDescAgrupadorRegraPfj8 = ((string)(value));
                                            // DescAgrupadorRegraPfj beginning with the term.
                                            query = query.Where(r => r.DescAgrupadorRegraPfj.StartsWith(tmpDescAgrupadorRegraPfj8));
                                            break;
                                        case "EndsWith":
                                            tmpDescAgrupadorRegraPfj9 = ((string)(value));
                                            // DescAgrupadorRegraPfj ending with the term.
                                            query = query.Where(r => r.DescAgrupadorRegraPfj.EndsWith(tmpDescAgrupadorRegraPfj9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescAgrupadorRegraProduto, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA".
                    foreach (EntitySearchExpression expressionIsDescAgrupadorRegraProduto in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescAgrupadorRegraProduto") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescAgrupadorRegraProduto);
                        // The triple must fit in the list.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Entry names must be "Operator" then "Value".
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like is rewritten here. An explicit "Contains" operator skips
                                // this step and reaches the switch unchanged.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % signs removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Remaining shapes mean StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescAgrupadorRegraProduto1;
                                    string tmpDescAgrupadorRegraProduto7;
                                    string tmpDescAgrupadorRegraProduto8;
                                    string tmpDescAgrupadorRegraProduto9;
                                    // Unlisted operator text leaves the query unchanged.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpDescAgrupadorRegraProduto1 = ((string)(value));
                                            // Exact match on DescAgrupadorRegraProduto.
                                            query = query.Where(r => (r.DescAgrupadorRegraProduto == tmpDescAgrupadorRegraProduto1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescAgrupadorRegraProduto2 = ((string)(value));
                                                // Excludes one exact DescAgrupadorRegraProduto.
                                                query = query.Where(r => (r.DescAgrupadorRegraProduto != tmpDescAgrupadorRegraProduto2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescAgrupadorRegraProduto7 = ((string)(value));
                                            // DescAgrupadorRegraProduto containing the term.
                                            query = query.Where(r => r.DescAgrupadorRegraProduto.Contains(tmpDescAgrupadorRegraProduto7));
                                            break;
                                        case "StartsWith":
                                            tmpDescAgrupadorRegraProduto8 = ((string)(value));
                                            // DescAgrupadorRegraProduto beginning with the term.
                                            query = query.Where(r => r.DescAgrupadorRegraProduto.StartsWith(tmpDescAgrupadorRegraProduto8));
                                            break;
                                        case "EndsWith":
                                            tmpDescAgrupadorRegraProduto9 = ((string)(value));
                                            // DescAgrupadorRegraProduto ending with the term.
                                            query = query.Where(r => r.DescAgrupadorRegraProduto.EndsWith(tmpDescAgrupadorRegraProduto9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescFinalidade, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE". The two following blocks
                    // take the same column path under LCF_FINALIDADE1 and LCF_FINALIDADE2, so the
                    // table name in the alias is what routes a criterion to DescFinalidade,
                    // DescFinalidadeItem or DescFinalidadeStk.
                    foreach (EntitySearchExpression expressionIsDescFinalidade in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescFinalidade") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescFinalidade);
                        // Needs two entries after the field.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Names of the next entries are checked.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A blank value produces no clause.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like mapping. Example: "%X%" becomes Contains "X".
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // A term wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Every % is removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // A leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The value is replaced by the cleaned term.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescFinalidade1;
                                    string tmpDescFinalidade7;
                                    string tmpDescFinalidade8;
                                    string tmpDescFinalidade9;
                                    // No default case, so unknown operators are ignored.
                                    switch (operatorItem) {
                                        case "==":
                                            // The value must be a string.
                                            tmpDescFinalidade1 = ((string)(value));
                                            // Exact match on DescFinalidade.
                                            query = query.Where(r => (r.DescFinalidade == tmpDescFinalidade1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescFinalidade2 = ((string)(value));
                                                // Excludes one exact DescFinalidade.
                                                query = query.Where(r => (r.DescFinalidade != tmpDescFinalidade2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescFinalidade7 = ((string)(value));
                                            // DescFinalidade containing the term.
                                            query = query.Where(r => r.DescFinalidade.Contains(tmpDescFinalidade7));
                                            break;
                                        case "StartsWith":
                                            tmpDescFinalidade8 = ((string)(value));
                                            // DescFinalidade beginning with the term.
                                            query = query.Where(r => r.DescFinalidade.StartsWith(tmpDescFinalidade8));
                                            break;
                                        case "EndsWith":
                                            tmpDescFinalidade9 = ((string)(value));
                                            // DescFinalidade ending with the term.
                                            query = query.Where(r => r.DescFinalidade.EndsWith(tmpDescFinalidade9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescFinalidadeItem, matched by its property name or by the alias
                    // under LCF_FINALIDADE1. A criterion here leaves DescFinalidade and
                    // DescFinalidadeStk untouched.
                    foreach (EntitySearchExpression expressionIsDescFinalidadeItem in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescFinalidadeItem") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescFinalidadeItem);
                        // Incomplete triples are skipped.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // "Operator" and "Value" must follow the field.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Null or empty values are ignored.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like rewriting, based only on leading and trailing %.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Strips every %.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Any other shape means StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescFinalidadeItem1;
                                    string tmpDescFinalidadeItem7;
                                    string tmpDescFinalidadeItem8;
                                    string tmpDescFinalidadeItem9;
                                    // Five operators produce clauses.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpDescFinalidadeItem1 = ((string)(value));
                                            // Exact match on DescFinalidadeItem.
                                            query = query.Where(r => (r.DescFinalidadeItem == tmpDescFinalidadeItem1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescFinalidadeItem2 = ((string)(value));
                                                // Excludes one exact DescFinalidadeItem.
                                                query = query.Where(r => (r.DescFinalidadeItem != tmpDescFinalidadeItem2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescFinalidadeItem7 = ((string)(value));
                                            // DescFinalidadeItem containing the term.
                                            query = query.Where(r => r.DescFinalidadeItem.Contains(tmpDescFinalidadeItem7));
                                            break;
                                        case "StartsWith":
                                            tmpDescFinalidadeItem8 = ((string)(value));
                                            // DescFinalidadeItem beginning with the term.
                                            query = query.Where(r => r.DescFinalidadeItem.StartsWith(tmpDescFinalidadeItem8));
                                            break;
                                        case "EndsWith":
                                            tmpDescFinalidadeItem9 = ((string)(value));
                                            // DescFinalidadeItem ending with the term.
                                            query = query.Where(r => r.DescFinalidadeItem.EndsWith(tmpDescFinalidadeItem9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescFinalidadeStk, matched by its property name or by the alias
                    // under LCF_FINALIDADE2.
                    foreach (EntitySearchExpression expressionIsDescFinalidadeStk in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescFinalidadeStk") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescFinalidadeStk);
                        // The triple must be complete.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // The following entries must be "Operator" and "Value".
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A blank value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like handling. Example: "%" alone ends with and starts with %,
                                // so it becomes Contains with an empty term.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Both ends % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Every % is removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescFinalidadeStk1;
                                    string tmpDescFinalidadeStk7;
                                    string tmpDescFinalidadeStk8;
                                    string tmpDescFinalidadeStk9;
                                    // Unknown operators add nothing.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpDescFinalidadeStk1 = ((string)(value));
                                            // Exact match on DescFinalidadeStk.
                                            query = query.Where(r => (r.DescFinalidadeStk == tmpDescFinalidadeStk1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescFinalidadeStk2 = ((string)(value));
                                                // Excludes one exact DescFinalidadeStk.
                                                query = query.Where(r => (r.DescFinalidadeStk != tmpDescFinalidadeStk2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescFinalidadeStk7 = ((string)(value));
                                            // DescFinalidadeStk containing the term.
                                            query = query.Where(r => r.DescFinalidadeStk.Contains(tmpDescFinalidadeStk7));
                                            break;
                                        case "StartsWith":
                                            tmpDescFinalidadeStk8 = ((string)(value));
                                            // DescFinalidadeStk beginning with the term.
                                            query = query.Where(r => r.DescFinalidadeStk.StartsWith(tmpDescFinalidadeStk8));
                                            break;
                                        case "EndsWith":
                                            tmpDescFinalidadeStk9 = ((string)(value));
                                            // DescFinalidadeStk ending with the term.
                                            query = query.Where(r => r.DescFinalidadeStk.EndsWith(tmpDescFinalidadeStk9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescOperacao, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO".
                    foreach (EntitySearchExpression expressionIsDescOperacao in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescOperacao") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescOperacao);
                        // Skips a field entry that lacks its two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Names of the next entries are checked in order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // No clause for a null or empty value.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like patterns mapped to string methods.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % signs removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Remaining shapes mean StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // Cleaned term stored as the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescOperacao1;
                                    string tmpDescOperacao7;
                                    string tmpDescOperacao8;
                                    string tmpDescOperacao9;
                                    // Five operators handled here.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpDescOperacao1 = ((string)(value));
                                            // Exact match on DescOperacao.
                                            query = query.Where(r => (r.DescOperacao == tmpDescOperacao1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescOperacao2 = ((string)(value));
                                                // Excludes one exact DescOperacao.
                                                query = query.Where(r => (r.DescOperacao != tmpDescOperacao2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescOperacao7 = ((string)(value));
                                            // DescOperacao containing the term.
                                            query = query.Where(r => r.DescOperacao.Contains(tmpDescOperacao7));
                                            break;
                                        case "StartsWith":
                                            tmpDescOperacao8 = ((string)(value));
                                            // DescOperacao beginning with the term.
                                            query = query.Where(r => r.DescOperacao.StartsWith(tmpDescOperacao8));
                                            break;
                                        case "EndsWith":
                                            tmpDescOperacao9 = ((string)(value));
                                            // DescOperacao ending with the term.
                                            query = query.Where(r => r.DescOperacao.EndsWith(tmpDescOperacao9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescOrigemMercadoria, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA".
                    foreach (EntitySearchExpression expressionIsDescOrigemMercadoria in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescOrigemMercadoria") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescOrigemMercadoria);
                        // The triple must fit in the list.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Requires "Operator" then "Value".
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion, as in the other string blocks.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // Strips every %.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescOrigemMercadoria1;
                                    string tmpDescOrigemMercadoria7;
                                    string tmpDescOrigemMercadoria8;
                                    string tmpDescOrigemMercadoria9;
                                    // Unlisted operators add no clause.
                                    switch (operatorItem) {
                                        case "==":
                                            // The value must be a string.
                                            tmpDescOrigemMercadoria1 = ((string)(value));
                                            // Exact match on DescOrigemMercadoria.
                                            query = query.Where(r => (r.DescOrigemMercadoria == tmpDescOrigemMercadoria1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescOrigemMercadoria2 = ((string)(value));
                                                // Excludes one exact DescOrigemMercadoria.
                                                query = query.Where(r => (r.DescOrigemMercadoria != tmpDescOrigemMercadoria2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescOrigemMercadoria7 = ((string)(value));
                                            // DescOrigemMercadoria containing the term.
                                            query = query.Where(r => r.DescOrigemMercadoria.Contains(tmpDescOrigemMercadoria7));
                                            break;
                                        case "StartsWith":
                                            tmpDescOrigemMercadoria8 = ((string)(value));
                                            // DescOrigemMercadoria beginning with the term.
                                            query = query.Where(r => r.DescOrigemMercadoria.StartsWith(tmpDescOrigemMercadoria8));
                                            break;
                                        case "EndsWith":
                                            tmpDescOrigemMercadoria9 = ((string)(value));
                                            // DescOrigemMercadoria ending with the term.
                                            query = query.Where(r => r.DescOrigemMercadoria.EndsWith(tmpDescOrigemMercadoria9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescPais, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS". DescPaisOrigem and DescPaisDestino
                    // use GEO_PAIS1 and GEO_PAIS2 in their aliases, so each alias reaches a
                    // different column.
                    foreach (EntitySearchExpression expressionIsDescPais in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescPais") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescPais);
                        // Needs two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Followers must be named "Operator" and "Value".
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescPais1;
                                    string tmpDescPais7;
                                    string tmpDescPais8;
                                    string tmpDescPais9;
                                    // Five operators handled.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpDescPais1 = ((string)(value));
                                            // Exact match on DescPais.
                                            query = query.Where(r => (r.DescPais == tmpDescPais1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescPais2 = ((string)(value));
                                                // Excludes one exact DescPais.
                                                query = query.Where(r => (r.DescPais != tmpDescPais2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescPais7 = ((string)(value));
                                            // DescPais containing the term.
                                            query = query.Where(r => r.DescPais.Contains(tmpDescPais7));
                                            break;
                                        case "StartsWith":
                                            tmpDescPais8 = ((string)(value));
                                            // DescPais beginning with the term.
                                            query = query.Where(r => r.DescPais.StartsWith(tmpDescPais8));
                                            break;
                                        case "EndsWith":
                                            tmpDescPais9 = ((string)(value));
                                            // DescPais ending with the term.
                                            query = query.Where(r => r.DescPais.EndsWith(tmpDescPais9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescPaisDestino, matched by its property name or by the GEO_PAIS2
                    // alias.
                    foreach (EntitySearchExpression expressionIsDescPaisDestino in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescPaisDestino") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescPaisDestino);
                        // The triple must be complete.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Operator and value must follow in order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescPaisDestino1;
                                    string tmpDescPaisDestino7;
                                    string tmpDescPaisDestino8;
                                    string tmpDescPaisDestino9;
                                    // Unknown operators are ignored.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpDescPaisDestino1 = ((string)(value));
                                            // Exact match on DescPaisDestino.
                                            query = query.Where(r => (r.DescPaisDestino == tmpDescPaisDestino1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescPaisDestino2 = ((string)(value));
                                                // Excludes one exact DescPaisDestino.
                                                query = query.Where(r => (r.DescPaisDestino != tmpDescPaisDestino2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescPaisDestino7 = ((string)(value));
                                            // DescPaisDestino containing the term.
                                            query = query.Where(r => r.DescPaisDestino.Contains(tmpDescPaisDestino7));
                                            break;
                                        case "StartsWith":
                                            tmpDescPaisDestino8 = ((string)(value));
                                            // DescPaisDestino beginning with the term.
                                            query = query.Where(r => r.DescPaisDestino.StartsWith(tmpDescPaisDestino8));
                                            break;
                                        case "EndsWith":
                                            tmpDescPaisDestino9 = ((string)(value));
                                            // DescPaisDestino ending with the term.
                                            query = query.Where(r => r.DescPaisDestino.EndsWith(tmpDescPaisDestino9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescPaisOrigem, matched by its property name or by the GEO_PAIS1
                    // alias.
                    foreach (EntitySearchExpression expressionIsDescPaisOrigem in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescPaisOrigem") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescPaisOrigem);
                        // Needs two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Follower names are checked.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescPaisOrigem1;
                                    string tmpDescPaisOrigem7;
                                    string tmpDescPaisOrigem8;
                                    string tmpDescPaisOrigem9;
                                    // Five operators handled.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpDescPaisOrigem1 = ((string)(value));
                                            // Exact match on DescPaisOrigem.
                                            query = query.Where(r => (r.DescPaisOrigem == tmpDescPaisOrigem1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescPaisOrigem2 = ((string)(value));
                                                // Excludes one exact DescPaisOrigem.
                                                query = query.Where(r => (r.DescPaisOrigem != tmpDescPaisOrigem2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescPaisOrigem7 = ((string)(value));
                                            // DescPaisOrigem containing the term.
                                            query = query.Where(r => r.DescPaisOrigem.Contains(tmpDescPaisOrigem7));
                                            break;
                                        case "StartsWith":
                                            tmpDescPaisOrigem8 = ((string)(value));
                                            // DescPaisOrigem beginning with the term.
                                            query = query.Where(r => r.DescPaisOrigem.StartsWith(tmpDescPaisOrigem8));
                                            break;
                                        case "EndsWith":
                                            tmpDescPaisOrigem9 = ((string)(value));
                                            // DescPaisOrigem ending with the term.
                                            query = query.Where(r => r.DescPaisOrigem.EndsWith(tmpDescPaisOrigem9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescRegimeTributacaoFilial, matched by its property name or by the
                    // LCF_REGIME_TRIBUTARIO1 description alias, which pairs with the Filial code
                    // block above.
                    foreach (EntitySearchExpression expressionIsDescRegimeTributacaoFilial in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescRegimeTributacaoFilial") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescRegimeTributacaoFilial);
                        // The triple must fit in the list.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Requires "Operator" then "Value".
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescRegimeTributacaoFilial1;
                                    string tmpDescRegimeTributacaoFilial7;
                                    string tmpDescRegimeTributacaoFilial8;
                                    string tmpDescRegimeTributacaoFilial9;
                                    // Unknown operators add nothing.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpDescRegimeTributacaoFilial1 = ((string)(value));
                                            // Exact match on DescRegimeTributacaoFilial.
                                            query = query.Where(r => (r.DescRegimeTributacaoFilial == tmpDescRegimeTributacaoFilial1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescRegimeTributacaoFilial2 = ((string)(value));
                                                // Excludes one exact DescRegimeTributacaoFilial.
                                                query = query.Where(r => (r.DescRegimeTributacaoFilial != tmpDescRegimeTributacaoFilial2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescRegimeTributacaoFilial7 = ((string)(value));
                                            // DescRegimeTributacaoFilial containing the term.
                                            query = query.Where(r => r.DescRegimeTributacaoFilial.Contains(tmpDescRegimeTributacaoFilial7));
                                            break;
                                        case "StartsWith":
                                            tmpDescRegimeTributacaoFilial8 = ((string)(value));
                                            // DescRegimeTributacaoFilial beginning with the term.
                                            query = query.Where(r => r.DescRegimeTributacaoFilial.StartsWith(tmpDescRegimeTributacaoFilial8));
                                            break;
                                        case "EndsWith":
                                            tmpDescRegimeTributacaoFilial9 = ((string)(value));
                                            // DescRegimeTributacaoFilial ending with the term.
                                            query = query.Where(r => r.DescRegimeTributacaoFilial.EndsWith(tmpDescRegimeTributacaoFilial9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescRegimeTributacaoTerceiro, matched by its property name or by the
                    // LCF_REGIME_TRIBUTARIO description alias without the 1 suffix.
                    foreach (EntitySearchExpression expressionIsDescRegimeTributacaoTerceiro in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescRegimeTributacaoTerceiro") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescRegimeTributacaoTerceiro);
                        // Needs two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Follower names are checked in order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescRegimeTributacaoTerceiro1;
                                    string tmpDescRegimeTributacaoTerceiro7;
                                    string tmpDescRegimeTributacaoTerceiro8;
                                    string tmpDescRegimeTributacaoTerceiro9;
                                    // Five operators handled.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpDescRegimeTributacaoTerceiro1 = ((string)(value));
                                            // Exact match on DescRegimeTributacaoTerceiro.
                                            query = query.Where(r => (r.DescRegimeTributacaoTerceiro == tmpDescRegimeTributacaoTerceiro1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescRegimeTributacaoTerceiro2 = ((string)(value));
                                                // Excludes one exact DescRegimeTributacaoTerceiro.
                                                query = query.Where(r => (r.DescRegimeTributacaoTerceiro != tmpDescRegimeTributacaoTerceiro2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescRegimeTributacaoTerceiro7 = ((string)(value));
                                            // DescRegimeTributacaoTerceiro containing the term.
                                            query = query.Where(r => r.DescRegimeTributacaoTerceiro.Contains(tmpDescRegimeTributacaoTerceiro7));
                                            break;
                                        case "StartsWith":
                                            tmpDescRegimeTributacaoTerceiro8 = ((string)(value));
                                            // DescRegimeTributacaoTerceiro beginning with the
                                            // term.
                                            query = query.Where(r => r.DescRegimeTributacaoTerceiro.StartsWith(tmpDescRegimeTributacaoTerceiro8));
                                            break;
                                        case "EndsWith":
                                            tmpDescRegimeTributacaoTerceiro9 = ((string)(value));
                                            // DescRegimeTributacaoTerceiro ending with the term.
                                            query = query.Where(r => r.DescRegimeTributacaoTerceiro.EndsWith(tmpDescRegimeTributacaoTerceiro9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescUfDestino, matched by its property name or by the alias under
                    // GEO_UNIDADE_FEDERACAO1. DescUfOrigem uses the table name without the 1.
                    foreach (EntitySearchExpression expressionIsDescUfDestino in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescUfDestino") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescUfDestino);
                        // The triple must be complete.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // "Operator" and "Value" must follow.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescUfDestino1;
                                    string tmpDescUfDestino7;
                                    string tmpDescUfDestino8;
                                    string tmpDescUfDestino9;
                                    // Unknown operators are ignored.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpDescUfDestino1 = ((string)(value));
                                            // Exact match on DescUfDestino.
                                            query = query.Where(r => (r.DescUfDestino == tmpDescUfDestino1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescUfDestino2 = ((string)(value));
                                                // Excludes one exact DescUfDestino.
                                                query = query.Where(r => (r.DescUfDestino != tmpDescUfDestino2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescUfDestino7 = ((string)(value));
                                            // DescUfDestino containing the term.
                                            query = query.Where(r => r.DescUfDestino.Contains(tmpDescUfDestino7));
                                            break;
                                        case "StartsWith":
                                            tmpDescUfDestino8 = ((string)(value));
                                            // DescUfDestino beginning with the term.
                                            query = query.Where(r => r.DescUfDestino.StartsWith(tmpDescUfDestino8));
                                            break;
                                        case "EndsWith":
                                            tmpDescUfDestino9 = ((string)(value));
                                            // DescUfDestino ending with the term.
                                            query = query.Where(r => r.DescUfDestino.EndsWith(tmpDescUfDestino9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescUfOrigem, matched by its property name or by the
                    // GEO_UNIDADE_FEDERACAO alias.
                    foreach (EntitySearchExpression expressionIsDescUfOrigem in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescUfOrigem") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescUfOrigem);
                        // Needs two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Follower names are checked.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescUfOrigem1;
                                    string tmpDescUfOrigem7;
                                    string tmpDescUfOrigem8;
                                    string tmpDescUfOrigem9;
                                    // Five operators handled.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpDescUfOrigem1 = ((string)(value));
                                            // Exact match on DescUfOrigem.
                                            query = query.Where(r => (r.DescUfOrigem == tmpDescUfOrigem1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescUfOrigem2 = ((string)(value));
                                                // Excludes one exact DescUfOrigem.
                                                query = query.Where(r => (r.DescUfOrigem != tmpDescUfOrigem2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescUfOrigem7 = ((string)(value));
                                            // DescUfOrigem containing the term.
                                            query = query.Where(r => r.DescUfOrigem.Contains(tmpDescUfOrigem7));
                                            break;
                                        case "StartsWith":
                                            tmpDescUfOrigem8 = ((string)(value));
                                            // DescUfOrigem beginning with the term.
                                            query = query.Where(r => r.DescUfOrigem.StartsWith(tmpDescUfOrigem8));
                                            break;
                                        case "EndsWith":
                                            tmpDescUfOrigem9 = ((string)(value));
                                            // DescUfOrigem ending with the term.
                                            query = query.Where(r => r.DescUfOrigem.EndsWith(tmpDescUfOrigem9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles the numeric ID column, matched when the field text is exactly "ID"
                    // or exactly "0". It is the only block that offers ordering comparisons.
                    // "Like" and the string methods are not handled, so they add nothing for ID.
                    foreach (EntitySearchExpression expressionIsID in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "ID") || (e.Value.ToString() == "0"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsID);
                        // Skips a field entry without two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Requires "Operator" then "Value" after the field.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text, used as is because no Like rewrite happens for
                                // ID.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                {
                                    // One fresh local per operator. Two triples ">= 5" and "<= 10"
                                    // keep their own bounds and together keep rows whose ID is
                                    // from 5 to 10 inclusive.
                                    long tmpID1;
                                    long tmpID2;
                                    long tmpID3;
                                    long tmpID4;
                                    long tmpID5;
                                    long tmpID6;
                                    // Six comparison operators are handled, and any other text
                                    // adds no clause.
                                    switch (operatorItem) {
                                        case "==":
                                            // Unboxing cast: the value must be a boxed long. A
                                            // boxed int such as 5, or the string "5", throws
                                            // InvalidCastException even though the number fits.
                                            tmpID1 = ((long)(value));
                                            // Exact ID match.
                                            query = query.Where(r => (r.ID == tmpID1));
                                            break;
                                        case "!=":
                                            tmpID2 = ((long)(value));
                                            // Every row except the given ID.
                                            query = query.Where(r => (r.ID != tmpID2));
                                            break;
                                        case "<":
                                            tmpID3 = ((long)(value));
                                            // IDs strictly below the value. For example, < 10
                                            // keeps 9 but not 10.
                                            query = query.Where(r => (r.ID < tmpID3));
                                            break;
                                        case "<=":
                                            tmpID4 = ((long)(value));
                                            // IDs up to and including the value.
                                            query = query.Where(r => (r.ID <= tmpID4));
                                            break;
                                        case ">":
                                            tmpID5 = ((long)(value));
                                            // IDs strictly above the value.
                                            query = query.Where(r => (r.ID > tmpID5));
                                            break;
                                        case ">=":
                                            tmpID6 = ((long)(value));
                                            // IDs from the value upward, inclusive.
                                            query = query.Where(r => (r.ID >= tmpID6));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles SiglaPais, matched by its property name or by
                    // "LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS". The Origem and Destino variants
                    // below use GEO_PAIS1 and GEO_PAIS2.
                    foreach (EntitySearchExpression expressionIsSiglaPais in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "SiglaPais") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsSiglaPais);
                        // The triple must fit in the list.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Follower names are checked in order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion. Example: "B%" becomes StartsWith "B".
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpSiglaPais1;
                                    string tmpSiglaPais7;
                                    string tmpSiglaPais8;
                                    string tmpSiglaPais9;
                                    // Unknown operators add nothing.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpSiglaPais1 = ((string)(value));
                                            // Exact match on SiglaPais.
                                            query = query.Where(r => (r.SiglaPais == tmpSiglaPais1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpSiglaPais2 = ((string)(value));
                                                // Excludes one exact SiglaPais.
                                                query = query.Where(r => (r.SiglaPais != tmpSiglaPais2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpSiglaPais7 = ((string)(value));
                                            // SiglaPais containing the term.
                                            query = query.Where(r => r.SiglaPais.Contains(tmpSiglaPais7));
                                            break;
                                        case "StartsWith":
                                            tmpSiglaPais8 = ((string)(value));
                                            // SiglaPais beginning with the term.
                                            query = query.Where(r => r.SiglaPais.StartsWith(tmpSiglaPais8));
                                            break;
                                        case "EndsWith":
                                            tmpSiglaPais9 = ((string)(value));
                                            // SiglaPais ending with the term.
                                            query = query.Where(r => r.SiglaPais.EndsWith(tmpSiglaPais9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles SiglaPaisDestino, matched by its property name or by the GEO_PAIS2
                    // alias.
                    foreach (EntitySearchExpression expressionIsSiglaPaisDestino in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "SiglaPaisDestino") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsSiglaPaisDestino);
                        // Needs two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // "Operator" and "Value" must follow.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpSiglaPaisDestino1;
                                    string tmpSiglaPaisDestino7;
                                    string tmpSiglaPaisDestino8;
                                    string tmpSiglaPaisDestino9;
                                    // Five operators handled.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpSiglaPaisDestino1 = ((string)(value));
                                            // Exact match on SiglaPaisDestino.
                                            query = query.Where(r => (r.SiglaPaisDestino == tmpSiglaPaisDestino1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpSiglaPaisDestino2 = ((string)(value));
                                                // Excludes one exact SiglaPaisDestino.
                                                query = query.Where(r => (r.SiglaPaisDestino != tmpSiglaPaisDestino2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpSiglaPaisDestino7 = ((string)(value));
                                            // SiglaPaisDestino containing the term.
                                            query = query.Where(r => r.SiglaPaisDestino.Contains(tmpSiglaPaisDestino7));
                                            break;
                                        case "StartsWith":
                                            tmpSiglaPaisDestino8 = ((string)(value));
                                            // SiglaPaisDestino beginning with the term.
                                            query = query.Where(r => r.SiglaPaisDestino.StartsWith(tmpSiglaPaisDestino8));
                                            break;
                                        case "EndsWith":
                                            tmpSiglaPaisDestino9 = ((string)(value));
                                            // SiglaPaisDestino ending with the term.
                                            query = query.Where(r => r.SiglaPaisDestino.EndsWith(tmpSiglaPaisDestino9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles SiglaPaisOrigem, matched by its property name or by the GEO_PAIS1
                    // alias.
                    foreach (EntitySearchExpression expressionIsSiglaPaisOrigem in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "SiglaPaisOrigem") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsSiglaPaisOrigem);
                        // The triple must be complete.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Follower names are checked.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpSiglaPaisOrigem1;
                                    string tmpSiglaPaisOrigem7;
                                    string tmpSiglaPaisOrigem8;
                                    string tmpSiglaPaisOrigem9;
                                    // Unknown operators are ignored.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpSiglaPaisOrigem1 = ((string)(value));
                                            // Exact match on SiglaPaisOrigem.
                                            query = query.Where(r => (r.SiglaPaisOrigem == tmpSiglaPaisOrigem1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpSiglaPaisOrigem2 = ((string)(value));
                                                // Excludes one exact SiglaPaisOrigem.
                                                query = query.Where(r => (r.SiglaPaisOrigem != tmpSiglaPaisOrigem2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpSiglaPaisOrigem7 = ((string)(value));
                                            // SiglaPaisOrigem containing the term.
                                            query = query.Where(r => r.SiglaPaisOrigem.Contains(tmpSiglaPaisOrigem7));
                                            break;
                                        case "StartsWith":
                                            tmpSiglaPaisOrigem8 = ((string)(value));
                                            // SiglaPaisOrigem beginning with the term.
                                            query = query.Where(r => r.SiglaPaisOrigem.StartsWith(tmpSiglaPaisOrigem8));
                                            break;
                                        case "EndsWith":
                                            tmpSiglaPaisOrigem9 = ((string)(value));
                                            // SiglaPaisOrigem ending with the term.
                                            query = query.Where(r => r.SiglaPaisOrigem.EndsWith(tmpSiglaPaisOrigem9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles SiglaUfDestino, matched by its property name or by the alias under
                    // GEO_UNIDADE_FEDERACAO1.
                    foreach (EntitySearchExpression expressionIsSiglaUfDestino in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "SiglaUfDestino") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsSiglaUfDestino);
                        // Needs two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // "Operator" and "Value" must follow.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpSiglaUfDestino1;
                                    string tmpSiglaUfDestino7;
                                    string tmpSiglaUfDestino8;
                                    string tmpSiglaUfDestino9;
                                    // Five operators handled.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpSiglaUfDestino1 = ((string)(value));
                                            // Exact match on SiglaUfDestino.
                                            query = query.Where(r => (r.SiglaUfDestino == tmpSiglaUfDestino1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpSiglaUfDestino2 = ((string)(value));
                                                // Excludes one exact SiglaUfDestino.
                                                query = query.Where(r => (r.SiglaUfDestino != tmpSiglaUfDestino2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpSiglaUfDestino7 = ((string)(value));
                                            // SiglaUfDestino containing the term.
                                            query = query.Where(r => r.SiglaUfDestino.Contains(tmpSiglaUfDestino7));
                                            break;
                                        case "StartsWith":
                                            tmpSiglaUfDestino8 = ((string)(value));
                                            // SiglaUfDestino beginning with the term.
                                            query = query.Where(r => r.SiglaUfDestino.StartsWith(tmpSiglaUfDestino8));
                                            break;
                                        case "EndsWith":
                                            tmpSiglaUfDestino9 = ((string)(value));
                                            // SiglaUfDestino ending with the term.
                                            query = query.Where(r => r.SiglaUfDestino.EndsWith(tmpSiglaUfDestino9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles SiglaUfOrigem, matched by its property name or by the
                    // GEO_UNIDADE_FEDERACAO alias.
                    foreach (EntitySearchExpression expressionIsSiglaUfOrigem in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "SiglaUfOrigem") || (e.Value.ToString() == "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsSiglaUfOrigem);
                        // The triple must fit in the list.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Follower names are checked in order.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpSiglaUfOrigem1;
                                    string tmpSiglaUfOrigem7;
                                    string tmpSiglaUfOrigem8;
                                    string tmpSiglaUfOrigem9;
                                    // Unknown operators add nothing.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpSiglaUfOrigem1 = ((string)(value));
                                            // Exact match on SiglaUfOrigem.
                                            query = query.Where(r => (r.SiglaUfOrigem == tmpSiglaUfOrigem1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpSiglaUfOrigem2 = ((string)(value));
                                                // Excludes one exact SiglaUfOrigem.
                                                query = query.Where(r => (r.SiglaUfOrigem != tmpSiglaUfOrigem2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpSiglaUfOrigem7 = ((string)(value));
                                            // SiglaUfOrigem containing the term.
                                            query = query.Where(r => r.SiglaUfOrigem.Contains(tmpSiglaUfOrigem7));
                                            break;
                                        case "StartsWith":
                                            tmpSiglaUfOrigem8 = ((string)(value));
                                            // SiglaUfOrigem beginning with the term.
                                            query = query.Where(r => r.SiglaUfOrigem.StartsWith(tmpSiglaUfOrigem8));
                                            break;
                                        case "EndsWith":
                                            tmpSiglaUfOrigem9 = ((string)(value));
                                            // SiglaUfOrigem ending with the term.
                                            query = query.Where(r => r.SiglaUfOrigem.EndsWith(tmpSiglaUfOrigem9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescClassifFiscalInicial, matched by its property name or by the
                    // second field text shown. The operators and the Like rewrite are the same as
                    // for the other string columns.
                    foreach (EntitySearchExpression expressionIsDescClassifFiscalInicial in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescClassifFiscalInicial") || (e.Value.ToString() == "''"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescClassifFiscalInicial);
                        // Needs two followers.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // "Operator" and "Value" must follow.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // A null or empty value is skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescClassifFiscalInicial1;
                                    string tmpDescClassifFiscalInicial7;
                                    string tmpDescClassifFiscalInicial8;
                                    string tmpDescClassifFiscalInicial9;
                                    // Five operators handled.
                                    switch (operatorItem) {
                                        case "==":
                                            // Requires a string value.
                                            tmpDescClassifFiscalInicial1 = ((string)(value));
                                            // Exact match on DescClassifFiscalInicial.
                                            query = query.Where(r => (r.DescClassifFiscalInicial == tmpDescClassifFiscalInicial1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescClassifFiscalInicial2 = ((string)(value));
                                                // Excludes one exact DescClassifFiscalInicial.
                                                query = query.Where(r => (r.DescClassifFiscalInicial != tmpDescClassifFiscalInicial2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescClassifFiscalInicial7 = ((string)(value));
                                            // DescClassifFiscalInicial containing the term.
                                            query = query.Where(r => r.DescClassifFiscalInicial.Contains(tmpDescClassifFiscalInicial7));
                                            break;
                                        case "StartsWith":
                                            tmpDescClassifFiscalInicial8 = ((string)(value));
                                            // DescClassifFiscalInicial beginning with the term.
                                            query = query.Where(r => r.DescClassifFiscalInicial.StartsWith(tmpDescClassifFiscalInicial8));
                                            break;
                                        case "EndsWith":
                                            tmpDescClassifFiscalInicial9 = ((string)(value));
                                            // DescClassifFiscalInicial ending with the term.
                                            query = query.Where(r => r.DescClassifFiscalInicial.EndsWith(tmpDescClassifFiscalInicial9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Handles DescClassifFiscalFinal, the last column block, matched by its
                    // property name or by the second field text shown. After this block the next
                    // EntitySearch item for LcfImpostoRegraResult, if any, starts over from the
                    // Selecionado block.
                    foreach (EntitySearchExpression expressionIsDescClassifFiscalFinal in item.Expressions.Where(e=>((e.Name == "Field") && ((e.Value.ToString() == "DescClassifFiscalFinal") || (e.Value.ToString() == "''"))))) {
                        // Position of the field entry.
                        index = item.Expressions.IndexOf(expressionIsDescClassifFiscalFinal);
                        // The triple must be complete.
                        if (((index + 2) 
                                    < item.Expressions.Count)) {
                            // Follower names are checked.
                            if (((item.Expressions[(index + 1)].Name == "Operator") 
                                        && (item.Expressions[(index + 2)].Name == "Value"))) {
                                // Operator text read from the next entry.
                                operatorItem = item.Expressions[(index + 1)].Value.ToString();
                                value = item.Expressions[(index + 2)].Value;
                                // Blank values are skipped.
                                if (value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Like conversion.
                                if ((operatorItem == "Like")) {
                                    // Like value as text.
                                    string searchTerm = value.ToString();
                                    // Wrapped in % means Contains.
                                    if (((searchTerm.Right(1) == "%") 
                                                && (searchTerm.Left(1) == "%"))) {
                                        // All % removed.
                                        searchTerm = searchTerm.Replace("%", "");
                                        operatorItem = "Contains";
                                    }
                                    else {
                                        // Leading % only means EndsWith.
                                        if ((searchTerm.Left(1) == "%")) {
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "EndsWith";
                                        }
                                        else {
                                            // Otherwise StartsWith.
                                            searchTerm = searchTerm.Replace("%", "");
                                            operatorItem = "StartsWith";
                                        }
                                    }
                                    // The cleaned term becomes the value.
                                    value = searchTerm;
                                }
                                {
                                    string tmpDescClassifFiscalFinal1;
                                    string tmpDescClassifFiscalFinal7;
                                    string tmpDescClassifFiscalFinal8;
                                    string tmpDescClassifFiscalFinal9;
                                    // Unknown operators are ignored.
                                    switch (operatorItem) {
                                        case "==":
                                            // A non-string value throws.
                                            tmpDescClassifFiscalFinal1 = ((string)(value));
                                            // Exact match on DescClassifFiscalFinal.
                                            query = query.Where(r => (r.DescClassifFiscalFinal == tmpDescClassifFiscalFinal1));
                                            break;
                                        case "!=":
                                            {
                                                string tmpDescClassifFiscalFinal2 = ((string)(value));
                                                // Excludes one exact DescClassifFiscalFinal.
                                                query = query.Where(r => (r.DescClassifFiscalFinal != tmpDescClassifFiscalFinal2));
                                                break;
                                            }
                                        case "Contains":
                                            tmpDescClassifFiscalFinal7 = ((string)(value));
                                            // DescClassifFiscalFinal containing the term.
                                            query = query.Where(r => r.DescClassifFiscalFinal.Contains(tmpDescClassifFiscalFinal7));
                                            break;
                                        case "StartsWith":
                                            tmpDescClassifFiscalFinal8 = ((string)(value));
                                            // DescClassifFiscalFinal beginning with the term.
                                            query = query.Where(r => r.DescClassifFiscalFinal.StartsWith(tmpDescClassifFiscalFinal8));
                                            break;
                                        case "EndsWith":
                                            tmpDescClassifFiscalFinal9 = ((string)(value));
                                            // DescClassifFiscalFinal ending with the term.
                                            query = query.Where(r => r.DescClassifFiscalFinal.EndsWith(tmpDescClassifFiscalFinal9));
                                            break;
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
