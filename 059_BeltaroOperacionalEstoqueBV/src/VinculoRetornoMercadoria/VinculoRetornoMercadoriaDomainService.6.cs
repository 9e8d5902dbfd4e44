/*
 * Narrows an IQueryable of StkRomaneio rows using search criteria that arrive as flat lists of
 * Field, Operator and Value entries. It turns each matching triple into a LINQ Where clause. Only
 * searches named "StkRomaneio" are read, and the method handles eight columns, each in its own
 * block. Every block finds its Field entries, checks that an Operator and a Value follow, skips
 * empty values, and then applies one typed comparison. The caller's query variable is replaced
 * through ref, so the filters stack up and are combined with AND.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Private helper that takes the caller's query by ref and reassigns it with each new
        /// Where, so the caller ends up holding the fully filtered query. It is marked Ignore so
        /// that RIA Services does not treat it as a domain operation. Nothing runs against the data
        /// source here: each Where only extends the expression tree, which is executed later when
        /// the caller enumerates it.
        /// </summary>
        [IgnoreAttribute]
        private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched. The list itself must not be null,
            // because Count is read before anything else.
            if (entitySearchList.Count > 0)
            {
                // These three working variables are shared by every column block below and
                // overwritten for each triple, so no value carries over from one match to the
                // next. The initial new object() for tmpValue is always replaced before it is
                // read.
                var tmpPosition = 0;
                var tmpOperator = "";
                var tmpValue = new object();

                // Searches for other entities are ignored. If several StkRomaneio searches are
                // present, their filters all apply to the same query, so a row must satisfy every
                // one of them.
                foreach (var tmpEntitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneio"))
                {
                    // Picks the Field entries for the CodSkuAdd column. A Field whose value is the
                    // literal text '' is also selected here, so the same entry can also be picked
                    // by the other string-column blocks that accept ''. Each selected entry is
                    // handled on its own, so two CodSkuAdd triples produce two filters.
                    foreach (var itemexp in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''")))
                    {
                        // IndexOf gives the position of this Field entry. The Operator and Value
                        // that belong to it are expected directly after it, at positions +1 and
                        // +2.
                        tmpPosition = tmpEntitySearch.Expressions.IndexOf(itemexp);
                        // Makes sure both following entries exist before they are indexed. For
                        // example, in a list of 5 entries a Field at index 2 is accepted
                        // (2+2=4<5), while a Field at index 3 is skipped because index 5 would be
                        // out of range.
                        if ((tmpPosition + 2) < tmpEntitySearch.Expressions.Count)
                        {
                            // The names of the two following entries must be exactly "Operator"
                            // and then "Value". Any other layout is ignored without error, and no
                            // filter is added.
                            if ((tmpEntitySearch.Expressions[tmpPosition + 1].Name == "Operator")
                                && (tmpEntitySearch.Expressions[tmpPosition + 2].Name == "Value"))
                            {

                                // The operator is taken as text and compared with fixed strings
                                // below, so spelling and case must match exactly, for example "=="
                                // or "Like".
                                tmpOperator = tmpEntitySearch.Expressions[tmpPosition + 1].Value.ToString();
                                tmpValue = tmpEntitySearch.Expressions[tmpPosition + 2].Value;

                                // Moves on to the next matching Field when the IsNullOrEmpty
                                // extension reports the value as empty. A blank search box
                                // therefore adds no condition instead of filtering for an empty
                                // value.
                                if (tmpValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Turns an SQL-style Like pattern into one of the string methods
                                // that LINQ can translate. The operator is rewritten here, and the
                                // switch below then picks the right Where.
                                if (tmpOperator == "Like")
                                {
                                    var expression = tmpValue.ToString();

                                    // Looks at the first and last characters, as returned by
                                    // Left(1) and Right(1). For "%AB%", both are % and the result
                                    // is Contains("AB").
                                    if ((expression.Right(1) == "%") && (expression.Left(1) == "%"))
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (expression.Left(1) == "%")
                                    {
                                        // Only a leading % means the value must end the column.
                                        // For example, "%AB" becomes EndsWith("AB").
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // All other patterns become StartsWith. Every % is
                                        // removed, even one in the middle, so "AB%" gives
                                        // StartsWith("AB"), "A%B" gives StartsWith("AB"), and a
                                        // pattern with no % at all also gives StartsWith.
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    // The pattern with the % signs removed replaces the original
                                    // value, so the string cast below reads the cleaned text.
                                    tmpValue = expression;
                                }

                                // Operators with no case here, such as "<" on this text column,
                                // fall through without adding a filter.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        var tmpCodSkuAdd1 = (string)tmpValue;
                                        // Each case copies the value into its own local before
                                        // building the lambda. The expression tree captures that
                                        // local, and its value is read when the query runs, which
                                        // is after this loop has moved on.
                                        query = query.Where(r => r.CodSkuAdd == tmpCodSkuAdd1);
                                        break;

                                    case "!=":
                                        var tmpCodSkuAdd2 = (string)tmpValue;
                                        query = query.Where(r => r.CodSkuAdd != tmpCodSkuAdd2);
                                        break;

                                    case "Contains":
                                        var tmpCodSkuAdd7 = (string)tmpValue;
                                        // Contains, StartsWith and EndsWith are only reached after
                                        // the Like conversion above, or when the caller sends
                                        // those operator names directly.
                                        query = query.Where(r => r.CodSkuAdd.Contains(tmpCodSkuAdd7));
                                        break;

                                    case "StartsWith":
                                        var tmpCodSkuAdd8 = (string)tmpValue;
                                        query = query.Where(r => r.CodSkuAdd.StartsWith(tmpCodSkuAdd8));
                                        break;

                                    case "EndsWith":
                                        var tmpCodSkuAdd9 = (string)tmpValue;
                                        query = query.Where(r => r.CodSkuAdd.EndsWith(tmpCodSkuAdd9));
                                        break;
                                }
                            }
                        }
                    }

                    // Selects the Field entries for the numeric column DigitacaoQtde. A Field
                    // whose text is "0" is also selected, and that same entry also matches the
                    // IdStkRomaneioSaida block further down.
                    foreach (var itemexp in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtde" || e.Value.ToString() == "0")))
                    {
                        tmpPosition = tmpEntitySearch.Expressions.IndexOf(itemexp);
                        if ((tmpPosition + 2) < tmpEntitySearch.Expressions.Count)
                        {
                            if ((tmpEntitySearch.Expressions[tmpPosition + 1].Name == "Operator")
                                && (tmpEntitySearch.Expressions[tmpPosition + 2].Name == "Value"))
                            {

                                tmpOperator = tmpEntitySearch.Expressions[tmpPosition + 1].Value.ToString();
                                tmpValue = tmpEntitySearch.Expressions[tmpPosition + 2].Value;

                                // An empty value skips this triple, just as in the string blocks.
                                // Numeric columns have no Like handling, so a Like operator here
                                // adds no filter.
                                if (tmpValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Numeric columns support equality and the four ordering
                                // comparisons. Each comparison is a nullable comparison against a
                                // long?.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // Unboxes the value as a nullable long. The Value entry
                                        // must therefore hold a boxed long for the cast to
                                        // succeed.
                                        var tmpDigitacaoQtde1 = (long?)tmpValue;
                                        query = query.Where(r => r.DigitacaoQtde == tmpDigitacaoQtde1);
                                        break;

                                    case "!=":
                                        var tmpDigitacaoQtde2 = (long?)tmpValue;
                                        query = query.Where(r => r.DigitacaoQtde != tmpDigitacaoQtde2);
                                        break;

                                    case "<":
                                        var tmpDigitacaoQtde3 = (long?)tmpValue;
                                        // The comparison is lifted because both sides are long?.
                                        // In LINQ to Objects, a null on either side makes "<"
                                        // false; a provider that translates to SQL applies its own
                                        // null rules.
                                        query = query.Where(r => r.DigitacaoQtde < tmpDigitacaoQtde3);
                                        break;

                                    case "<=":
                                        var tmpDigitacaoQtde4 = (long?)tmpValue;
                                        query = query.Where(r => r.DigitacaoQtde <= tmpDigitacaoQtde4);
                                        break;

                                    case ">":
                                        var tmpDigitacaoQtde5 = (long?)tmpValue;
                                        query = query.Where(r => r.DigitacaoQtde > tmpDigitacaoQtde5);
                                        break;

                                    case ">=":
                                        var tmpDigitacaoQtde6 = (long?)tmpValue;
                                        query = query.Where(r => r.DigitacaoQtde >= tmpDigitacaoQtde6);
                                        break;
                                }
                            }
                        }
                    }

                    // Handles the DigitacaoSKU text column in the same way as CodSkuAdd. A Field
                    // entry holding '' is also selected here.
                    foreach (var itemexp in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKU" || e.Value.ToString() == "''")))
                    {
                        tmpPosition = tmpEntitySearch.Expressions.IndexOf(itemexp);
                        if ((tmpPosition + 2) < tmpEntitySearch.Expressions.Count)
                        {
                            if ((tmpEntitySearch.Expressions[tmpPosition + 1].Name == "Operator")
                                && (tmpEntitySearch.Expressions[tmpPosition + 2].Name == "Value"))
                            {

                                tmpOperator = tmpEntitySearch.Expressions[tmpPosition + 1].Value.ToString();
                                tmpValue = tmpEntitySearch.Expressions[tmpPosition + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Applies the same Like-to-method conversion as the CodSkuAdd
                                // block, so "%x%", "%x" and the remaining patterns map to
                                // Contains, EndsWith and StartsWith.
                                if (tmpOperator == "Like")
                                {
                                    var expression = tmpValue.ToString();

                                    if ((expression.Right(1) == "%") && (expression.Left(1) == "%"))
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (expression.Left(1) == "%")
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    // Stores the cleaned pattern so that the string cast in the
                                    // switch receives it rather than the original pattern with its
                                    // % signs.
                                    tmpValue = expression;
                                }

                                // Two DigitacaoSKU triples with different operators each add their
                                // own Where. For example, a StartsWith filter and a != filter both
                                // apply.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        var tmpDigitacaoSKU1 = (string)tmpValue;
                                        query = query.Where(r => r.DigitacaoSKU == tmpDigitacaoSKU1);
                                        break;

                                    case "!=":
                                        var tmpDigitacaoSKU2 = (string)tmpValue;
                                        query = query.Where(r => r.DigitacaoSKU != tmpDigitacaoSKU2);
                                        break;

                                    case "Contains":
                                        var tmpDigitacaoSKU7 = (string)tmpValue;
                                        // Builds a Contains call on DigitacaoSKU inside the
                                        // expression tree. How the match is run depends on the
                                        // provider that executes the query.
                                        query = query.Where(r => r.DigitacaoSKU.Contains(tmpDigitacaoSKU7));
                                        break;

                                    case "StartsWith":
                                        var tmpDigitacaoSKU8 = (string)tmpValue;
                                        query = query.Where(r => r.DigitacaoSKU.StartsWith(tmpDigitacaoSKU8));
                                        break;

                                    case "EndsWith":
                                        var tmpDigitacaoSKU9 = (string)tmpValue;
                                        query = query.Where(r => r.DigitacaoSKU.EndsWith(tmpDigitacaoSKU9));
                                        break;
                                }
                            }
                        }
                    }

                    // Selects the Field entries for the boolean column
                    // IndicaRelacionaNotasAutomaticamente. A Field whose text is "false" is also
                    // selected.
                    foreach (var itemexp in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaRelacionaNotasAutomaticamente" || e.Value.ToString() == "false")))
                    {
                        tmpPosition = tmpEntitySearch.Expressions.IndexOf(itemexp);
                        if ((tmpPosition + 2) < tmpEntitySearch.Expressions.Count)
                        {
                            if ((tmpEntitySearch.Expressions[tmpPosition + 1].Name == "Operator")
                                && (tmpEntitySearch.Expressions[tmpPosition + 2].Name == "Value"))
                            {

                                tmpOperator = tmpEntitySearch.Expressions[tmpPosition + 1].Value.ToString();
                                tmpValue = tmpEntitySearch.Expressions[tmpPosition + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only equality and inequality are offered for the boolean column.
                                // Any other operator adds no filter.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // Unboxes to a non-nullable bool, so the Value entry must
                                        // hold a boxed bool. With "==" and true, only rows whose
                                        // flag is set remain in the query.
                                        var tmpIndicaRelacionaNotasAutomaticamente1 = (bool)tmpValue;
                                        query = query.Where(r => r.IndicaRelacionaNotasAutomaticamente == tmpIndicaRelacionaNotasAutomaticamente1);
                                        break;

                                    case "!=":
                                        var tmpIndicaRelacionaNotasAutomaticamente2 = (bool)tmpValue;
                                        query = query.Where(r => r.IndicaRelacionaNotasAutomaticamente != tmpIndicaRelacionaNotasAutomaticamente2);
                                        break;
                                }
                            }
                        }
                    }

                    // Handles the MensagemErro text column with the same selection rule as the
                    // other string columns, including Field entries holding ''.
                    foreach (var itemexp in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MensagemErro" || e.Value.ToString() == "''")))
                    {
                        tmpPosition = tmpEntitySearch.Expressions.IndexOf(itemexp);
                        if ((tmpPosition + 2) < tmpEntitySearch.Expressions.Count)
                        {
                            if ((tmpEntitySearch.Expressions[tmpPosition + 1].Name == "Operator")
                                && (tmpEntitySearch.Expressions[tmpPosition + 2].Name == "Value"))
                            {

                                tmpOperator = tmpEntitySearch.Expressions[tmpPosition + 1].Value.ToString();
                                tmpValue = tmpEntitySearch.Expressions[tmpPosition + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Converts a Like pattern for MensagemErro the same way as above.
                                // For example, "%timeout%" becomes Contains("timeout").
                                if (tmpOperator == "Like")
                                {
                                    var expression = tmpValue.ToString();

                                    if ((expression.Right(1) == "%") && (expression.Left(1) == "%"))
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (expression.Left(1) == "%")
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = expression;
                                }

                                switch (tmpOperator)
                                {
                                    case "==":
                                        var tmpMensagemErro1 = (string)tmpValue;
                                        query = query.Where(r => r.MensagemErro == tmpMensagemErro1);
                                        break;

                                    case "!=":
                                        var tmpMensagemErro2 = (string)tmpValue;
                                        query = query.Where(r => r.MensagemErro != tmpMensagemErro2);
                                        break;

                                    case "Contains":
                                        var tmpMensagemErro7 = (string)tmpValue;
                                        // Filters on MensagemErro containing the cleaned text.
                                        // When several MensagemErro triples are given, all of them
                                        // must match.
                                        query = query.Where(r => r.MensagemErro.Contains(tmpMensagemErro7));
                                        break;

                                    case "StartsWith":
                                        var tmpMensagemErro8 = (string)tmpValue;
                                        query = query.Where(r => r.MensagemErro.StartsWith(tmpMensagemErro8));
                                        break;

                                    case "EndsWith":
                                        var tmpMensagemErro9 = (string)tmpValue;
                                        query = query.Where(r => r.MensagemErro.EndsWith(tmpMensagemErro9));
                                        break;
                                }
                            }
                        }
                    }

                    // Selects the Field entries for the numeric column NfNumeroNotaRelacionar. A
                    // Field whose text is "null" is also selected.
                    foreach (var itemexp in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumeroNotaRelacionar" || e.Value.ToString() == "null")))
                    {
                        tmpPosition = tmpEntitySearch.Expressions.IndexOf(itemexp);
                        if ((tmpPosition + 2) < tmpEntitySearch.Expressions.Count)
                        {
                            if ((tmpEntitySearch.Expressions[tmpPosition + 1].Name == "Operator")
                                && (tmpEntitySearch.Expressions[tmpPosition + 2].Name == "Value"))
                            {

                                tmpOperator = tmpEntitySearch.Expressions[tmpPosition + 1].Value.ToString();
                                tmpValue = tmpEntitySearch.Expressions[tmpPosition + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Offers the same six comparisons as the other long? columns. A
                                // Like operator or any other unlisted operator adds nothing.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // Unboxes to long?. The equality test compares nullable
                                        // values, so the Value entry must hold a boxed long.
                                        var tmpNfNumeroNotaRelacionar1 = (long?)tmpValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar == tmpNfNumeroNotaRelacionar1);
                                        break;

                                    case "!=":
                                        var tmpNfNumeroNotaRelacionar2 = (long?)tmpValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar != tmpNfNumeroNotaRelacionar2);
                                        break;

                                    case "<":
                                        var tmpNfNumeroNotaRelacionar3 = (long?)tmpValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar < tmpNfNumeroNotaRelacionar3);
                                        break;

                                    case "<=":
                                        var tmpNfNumeroNotaRelacionar4 = (long?)tmpValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar <= tmpNfNumeroNotaRelacionar4);
                                        break;

                                    case ">":
                                        var tmpNfNumeroNotaRelacionar5 = (long?)tmpValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar > tmpNfNumeroNotaRelacionar5);
                                        break;

                                    case ">=":
                                        var tmpNfNumeroNotaRelacionar6 = (long?)tmpValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar >= tmpNfNumeroNotaRelacionar6);
                                        break;
                                }
                            }
                        }
                    }

                    // Handles the NfSerieNotaRelacionar text column, again also selecting Field
                    // entries that hold ''.
                    foreach (var itemexp in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerieNotaRelacionar" || e.Value.ToString() == "''")))
                    {
                        tmpPosition = tmpEntitySearch.Expressions.IndexOf(itemexp);
                        if ((tmpPosition + 2) < tmpEntitySearch.Expressions.Count)
                        {
                            if ((tmpEntitySearch.Expressions[tmpPosition + 1].Name == "Operator")
                                && (tmpEntitySearch.Expressions[tmpPosition + 2].Name == "Value"))
                            {

                                tmpOperator = tmpEntitySearch.Expressions[tmpPosition + 1].Value.ToString();
                                tmpValue = tmpEntitySearch.Expressions[tmpPosition + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Applies the same Like mapping used for the other text columns.
                                // For example, a pattern "1%" becomes StartsWith("1").
                                if (tmpOperator == "Like")
                                {
                                    var expression = tmpValue.ToString();

                                    if ((expression.Right(1) == "%") && (expression.Left(1) == "%"))
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (expression.Left(1) == "%")
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        expression = expression.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = expression;
                                }

                                // Dispatches on the operator, which may have been rewritten by the
                                // Like block. A Like value with no % ends up here as StartsWith,
                                // not as an exact match.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        var tmpNfSerieNotaRelacionar1 = (string)tmpValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar == tmpNfSerieNotaRelacionar1);
                                        break;

                                    case "!=":
                                        var tmpNfSerieNotaRelacionar2 = (string)tmpValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar != tmpNfSerieNotaRelacionar2);
                                        break;

                                    case "Contains":
                                        var tmpNfSerieNotaRelacionar7 = (string)tmpValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.Contains(tmpNfSerieNotaRelacionar7));
                                        break;

                                    case "StartsWith":
                                        var tmpNfSerieNotaRelacionar8 = (string)tmpValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.StartsWith(tmpNfSerieNotaRelacionar8));
                                        break;

                                    case "EndsWith":
                                        var tmpNfSerieNotaRelacionar9 = (string)tmpValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.EndsWith(tmpNfSerieNotaRelacionar9));
                                        break;
                                }
                            }
                        }
                    }

                    // Selects the Field entries for IdStkRomaneioSaida. This is the last column
                    // handled; a Field whose text is "0" is also selected here.
                    foreach (var itemexp in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioSaida" || e.Value.ToString() == "0")))
                    {
                        tmpPosition = tmpEntitySearch.Expressions.IndexOf(itemexp);
                        if ((tmpPosition + 2) < tmpEntitySearch.Expressions.Count)
                        {
                            if ((tmpEntitySearch.Expressions[tmpPosition + 1].Name == "Operator")
                                && (tmpEntitySearch.Expressions[tmpPosition + 2].Name == "Value"))
                            {

                                tmpOperator = tmpEntitySearch.Expressions[tmpPosition + 1].Value.ToString();
                                tmpValue = tmpEntitySearch.Expressions[tmpPosition + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The same six nullable comparisons as the other long columns.
                                // Each case adds one more AND condition to the query held by the
                                // caller.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // The unbox to long? requires the Value entry to hold a
                                        // boxed long. Once this block finishes, the ref parameter
                                        // holds the query with every filter applied.
                                        var tmpIdStkRomaneioSaida1 = (long?)tmpValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida == tmpIdStkRomaneioSaida1);
                                        break;

                                    case "!=":
                                        var tmpIdStkRomaneioSaida2 = (long?)tmpValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida != tmpIdStkRomaneioSaida2);
                                        break;

                                    case "<":
                                        var tmpIdStkRomaneioSaida3 = (long?)tmpValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida < tmpIdStkRomaneioSaida3);
                                        break;

                                    case "<=":
                                        var tmpIdStkRomaneioSaida4 = (long?)tmpValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida <= tmpIdStkRomaneioSaida4);
                                        break;

                                    case ">":
                                        var tmpIdStkRomaneioSaida5 = (long?)tmpValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida > tmpIdStkRomaneioSaida5);
                                        break;

                                    case ">=":
                                        var tmpIdStkRomaneioSaida6 = (long?)tmpValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida >= tmpIdStkRomaneioSaida6);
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
