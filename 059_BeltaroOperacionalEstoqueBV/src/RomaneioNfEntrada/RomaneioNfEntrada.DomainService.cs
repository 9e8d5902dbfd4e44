/*
 * Narrows an `IQueryable<StkRomaneio>` using filter triples taken from a generic search
 * description. A triple is a "Field" entry, then an "Operator" entry, then a "Value" entry, placed
 * one after another in an `EntitySearch.Expressions` list. Only searches whose `EntityName` is
 * "StkRomaneio" are read, and eight properties are handled, each by its own loop with a switch
 * over the operators that suit its type. Every accepted triple adds one more `Where` call to the
 * query passed by `ref`, so all filters combine as AND and the caller receives the composed query.
 * For string fields, a "Like" operator with % wildcards is first turned into `Contains`,
 * `StartsWith` or `EndsWith`.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using AdmNF = Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this helper out of the domain service's exposed operations.
        /// It takes the query by `ref` because each step assigns a new, further-filtered query to
        /// `query`, and the caller needs that final instance. The method never reads from or runs
        /// the query; it only composes `Where` calls on it. Triples naming fields not listed below,
        /// or using operators a field's switch does not list, add no filter and raise no error.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<EntitySearch> entitySearchList)
        {
            // A null list throws `NullReferenceException` here; an empty list returns at once and
            // leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // These three locals are reused by all eight field loops; each loop overwrites
                // them before reading, so no value carries over from one triple to the next.
                int exprCount;
                string expOperator;
                object expValue;

                // Searches for other entities are skipped. If several "StkRomaneio" searches are
                // present, each one's filters are appended to the same query, so they narrow it
                // further rather than offering alternatives.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneio"))
                {
                    // `Name` is tested before `Value.ToString()`, so only "Field" entries need a
                    // non-null `Value`; a null `Value` on a "Field" entry throws. The test also
                    // accepts a Field entry whose text is the literal '' (two single quotes). The
                    // same literal is tested in the DigitacaoSKU, MensagemErro and
                    // NfSerieNotaRelacionar loops, so such an entry is handled by all four
                    // string-field loops.
                    foreach (EntitySearchExpression exprLhs in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''")))
                    {
                        // `IndexOf` gives the position of the Field entry, so its Operator and
                        // Value can be read at the next two indexes.
                        exprCount = entitySearch.Expressions.IndexOf(exprLhs);

                        // This bounds check guards the reads at +1 and +2. For example, with Count
                        // 5 and the Field entry at index 3, 3+2 < 5 is false and the triple is
                        // skipped. A Field entry at index 2 passes, because index 4 is the last
                        // one.
                        if ((exprCount + 2) < entitySearch.Expressions.Count)
                        {
                            // The triple must appear in exactly this order with exactly these
                            // names; any other layout is ignored silently.
                            if (entitySearch.Expressions[exprCount + 1].Name == "Operator" && entitySearch.Expressions[exprCount + 2].Name == "Value")
                            {
                                // The Operator entry's `Value` must be non-null, or `ToString()`
                                // throws; its text is matched case-sensitively against the cases
                                // below.
                                expOperator = entitySearch.Expressions[exprCount + 1].Value.ToString();
                                expValue = entitySearch.Expressions[exprCount + 2].Value;

                                // A null or empty value skips only this triple; `continue` moves
                                // on to the next matching Field entry in the same loop.
                                if (ObjectExtension.IsNullOrEmpty(expValue))
                                {
                                    continue;
                                }

                                // Only string fields translate "Like". A pattern's % signs mark
                                // where the free part of the match lies, and they decide which
                                // string method is used.
                                if (expOperator == "Like")
                                {
                                    string strValue = expValue.ToString();

                                    // Both ends are checked before the leading end alone, so
                                    // "%ABC%" becomes `Contains` "ABC" and is not taken as
                                    // `EndsWith`.
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "Contains";
                                    }
                                    else if (strValue.Left(1) == "%")
                                    {
                                        // A leading % alone, as in "%ABC", becomes `EndsWith`
                                        // "ABC". `Replace` strips every %, not only the leading
                                        // one.
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch takes trailing-% values such as "ABC%",
                                        // values with no % at all, and values with only inner %.
                                        // All of them become `StartsWith`; for example "A%B"
                                        // becomes `StartsWith` "AB", because every % is removed.
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "StartsWith";
                                    }

                                    // After this line `expValue` is always a string on the Like
                                    // path, so the string casts in the switch cannot fail for it.
                                    expValue = strValue;
                                }

                                // The original "Like" text never reaches this switch, since it was
                                // rewritten above. "==" and "!=" keep the raw value.
                                switch (expOperator)
                                {
                                    case "==":
                                        // For "==" and "!=" the raw `Value` is cast directly, so
                                        // it must already be a string; any other boxed type throws
                                        // `InvalidCastException`.
                                        string tmpCodSkuAdd1 = (string)expValue;
                                        // Each case copies the value into its own local, which the
                                        // lambda captures as a query parameter. `Where` returns a
                                        // new query, and that is assigned back to `query`.
                                        query = query.Where(r => r.CodSkuAdd == tmpCodSkuAdd1);
                                        break;
                                    case "!=":
                                        string tmpCodSkuAdd2 = (string)expValue;
                                        query = query.Where(r => r.CodSkuAdd != tmpCodSkuAdd2);
                                        break;
                                    case "Contains":
                                        string tmpCodSkuAdd7 = (string)expValue;
                                        // A Like value of "%%" reaches this case with an empty
                                        // search string, because both % signs are stripped.
                                        query = query.Where(r => r.CodSkuAdd.Contains(tmpCodSkuAdd7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodSkuAdd8 = (string)expValue;
                                        query = query.Where(r => r.CodSkuAdd.StartsWith(tmpCodSkuAdd8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodSkuAdd9 = (string)expValue;
                                        query = query.Where(r => r.CodSkuAdd.EndsWith(tmpCodSkuAdd9));
                                        break;
                                }
                            }
                        }
                    }

                    // A numeric property. Besides its own name, the Field text "0" also matches
                    // here, and the same literal is tested in the IdStkRomaneioSaida loop. There
                    // is no Like translation, so a "Like" operator on this field adds no filter.
                    foreach (EntitySearchExpression exprLhs in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtde" || e.Value.ToString() == "0")))
                    {
                        exprCount = entitySearch.Expressions.IndexOf(exprLhs);

                        if ((exprCount + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprCount + 1].Name == "Operator" && entitySearch.Expressions[exprCount + 2].Name == "Value")
                            {
                                expOperator = entitySearch.Expressions[exprCount + 1].Value.ToString();
                                expValue = entitySearch.Expressions[exprCount + 2].Value;

                                if (ObjectExtension.IsNullOrEmpty(expValue))
                                {
                                    continue;
                                }

                                // Numeric fields accept the six comparison operators; "Contains"
                                // and the other string methods fall through with no filter.
                                switch (expOperator)
                                {
                                    case "==":
                                        // Unboxing to `long?` succeeds only for a boxed `long`. A
                                        // boxed `int` such as 5 throws `InvalidCastException`, so
                                        // callers must supply 5L. Null never gets this far,
                                        // because of the emptiness check above.
                                        long? tmpDigitacaoQtde1 = (long?)expValue;
                                        query = query.Where(r => r.DigitacaoQtde == tmpDigitacaoQtde1);
                                        break;
                                    case "!=":
                                        long? tmpDigitacaoQtde2 = (long?)expValue;
                                        query = query.Where(r => r.DigitacaoQtde != tmpDigitacaoQtde2);
                                        break;
                                    case "<":
                                        long? tmpDigitacaoQtde3 = (long?)expValue;
                                        // Comparison cases work the same way as equality: each
                                        // captures its own typed local and adds one more AND
                                        // condition.
                                        query = query.Where(r => r.DigitacaoQtde < tmpDigitacaoQtde3);
                                        break;
                                    case "<=":
                                        long? tmpDigitacaoQtde4 = (long?)expValue;
                                        query = query.Where(r => r.DigitacaoQtde <= tmpDigitacaoQtde4);
                                        break;
                                    case ">":
                                        long? tmpDigitacaoQtde5 = (long?)expValue;
                                        query = query.Where(r => r.DigitacaoQtde > tmpDigitacaoQtde5);
                                        break;
                                    case ">=":
                                        long? tmpDigitacaoQtde6 = (long?)expValue;
                                        query = query.Where(r => r.DigitacaoQtde >= tmpDigitacaoQtde6);
                                        break;
                                }
                            }
                        }
                    }

                    // Handled exactly like CodSkuAdd: string operators, with "Like" rewritten
                    // before the switch.
                    foreach (EntitySearchExpression exprLhs in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKU" || e.Value.ToString() == "''")))
                    {
                        exprCount = entitySearch.Expressions.IndexOf(exprLhs);

                        if ((exprCount + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprCount + 1].Name == "Operator" && entitySearch.Expressions[exprCount + 2].Name == "Value")
                            {
                                expOperator = entitySearch.Expressions[exprCount + 1].Value.ToString();
                                expValue = entitySearch.Expressions[exprCount + 2].Value;

                                // The emptiness test applies to the raw value, before any %
                                // stripping; so "%" alone passes it and goes on to the Like
                                // translation.
                                if (ObjectExtension.IsNullOrEmpty(expValue))
                                {
                                    continue;
                                }

                                // The same wildcard rules as for CodSkuAdd apply: both ends %
                                // gives Contains, a leading % gives EndsWith, and anything else
                                // gives StartsWith.
                                if (expOperator == "Like")
                                {
                                    string strValue = expValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "Contains";
                                    }
                                    else if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "StartsWith";
                                    }

                                    expValue = strValue;
                                }

                                switch (expOperator)
                                {
                                    case "==":
                                        // As with the other string fields, the raw value must
                                        // already be a string for "==" and "!=".
                                        string tmpDigitacaoSKU1 = (string)expValue;
                                        query = query.Where(r => r.DigitacaoSKU == tmpDigitacaoSKU1);
                                        break;
                                    case "!=":
                                        string tmpDigitacaoSKU2 = (string)expValue;
                                        query = query.Where(r => r.DigitacaoSKU != tmpDigitacaoSKU2);
                                        break;
                                    case "Contains":
                                        string tmpDigitacaoSKU7 = (string)expValue;
                                        query = query.Where(r => r.DigitacaoSKU.Contains(tmpDigitacaoSKU7));
                                        break;
                                    case "StartsWith":
                                        string tmpDigitacaoSKU8 = (string)expValue;
                                        query = query.Where(r => r.DigitacaoSKU.StartsWith(tmpDigitacaoSKU8));
                                        break;
                                    case "EndsWith":
                                        string tmpDigitacaoSKU9 = (string)expValue;
                                        query = query.Where(r => r.DigitacaoSKU.EndsWith(tmpDigitacaoSKU9));
                                        break;
                                }
                            }
                        }
                    }

                    // A nullable long property, handled like DigitacaoQtde. The Field text "0"
                    // also matches here, so such an entry is picked up by both numeric loops.
                    foreach (EntitySearchExpression exprLhs in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioSaida" || e.Value.ToString() == "0")))
                    {
                        exprCount = entitySearch.Expressions.IndexOf(exprLhs);

                        if ((exprCount + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprCount + 1].Name == "Operator" && entitySearch.Expressions[exprCount + 2].Name == "Value")
                            {
                                expOperator = entitySearch.Expressions[exprCount + 1].Value.ToString();
                                expValue = entitySearch.Expressions[exprCount + 2].Value;

                                if (ObjectExtension.IsNullOrEmpty(expValue))
                                {
                                    continue;
                                }

                                // Same six operators as DigitacaoQtde. The value must be a boxed
                                // `long`, because of the unboxing casts below.
                                switch (expOperator)
                                {
                                    case "==":
                                        // A non-long value throws `InvalidCastException` at this
                                        // cast, before any filter is added.
                                        long? tmpIdStkRomaneioSaida1 = (long?)expValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida == tmpIdStkRomaneioSaida1);
                                        break;
                                    case "!=":
                                        long? tmpIdStkRomaneioSaida2 = (long?)expValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida != tmpIdStkRomaneioSaida2);
                                        break;
                                    case "<":
                                        long? tmpIdStkRomaneioSaida3 = (long?)expValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida < tmpIdStkRomaneioSaida3);
                                        break;
                                    case "<=":
                                        long? tmpIdStkRomaneioSaida4 = (long?)expValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida <= tmpIdStkRomaneioSaida4);
                                        break;
                                    case ">":
                                        long? tmpIdStkRomaneioSaida5 = (long?)expValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida > tmpIdStkRomaneioSaida5);
                                        break;
                                    case ">=":
                                        long? tmpIdStkRomaneioSaida6 = (long?)expValue;
                                        query = query.Where(r => r.IdStkRomaneioSaida >= tmpIdStkRomaneioSaida6);
                                        break;
                                }
                            }
                        }
                    }

                    // A bool property. Its loop also matches the Field text "false", which is
                    // tested in this loop only.
                    foreach (EntitySearchExpression exprLhs in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaRelacionaNotasAutomaticamente" || e.Value.ToString() == "false")))
                    {
                        exprCount = entitySearch.Expressions.IndexOf(exprLhs);

                        if ((exprCount + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprCount + 1].Name == "Operator" && entitySearch.Expressions[exprCount + 2].Name == "Value")
                            {
                                expOperator = entitySearch.Expressions[exprCount + 1].Value.ToString();
                                expValue = entitySearch.Expressions[exprCount + 2].Value;

                                if (ObjectExtension.IsNullOrEmpty(expValue))
                                {
                                    continue;
                                }

                                // Only equality and inequality make sense for a flag; ordering
                                // operators and "Like" add no filter.
                                switch (expOperator)
                                {
                                    case "==":
                                        // The value must be a boxed `bool`. A string such as
                                        // "true" throws `InvalidCastException`, because no parsing
                                        // is done.
                                        bool tmpIndicaRelacionaNotasAutomaticamente1 = (bool)expValue;
                                        query = query.Where(r => r.IndicaRelacionaNotasAutomaticamente == tmpIndicaRelacionaNotasAutomaticamente1);
                                        break;
                                    case "!=":
                                        bool tmpIndicaRelacionaNotasAutomaticamente2 = (bool)expValue;
                                        query = query.Where(r => r.IndicaRelacionaNotasAutomaticamente != tmpIndicaRelacionaNotasAutomaticamente2);
                                        break;
                                }
                            }
                        }
                    }

                    // A string property with the same Like translation and operator set as the
                    // other string fields.
                    foreach (EntitySearchExpression exprLhs in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MensagemErro" || e.Value.ToString() == "''")))
                    {
                        exprCount = entitySearch.Expressions.IndexOf(exprLhs);

                        if ((exprCount + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprCount + 1].Name == "Operator" && entitySearch.Expressions[exprCount + 2].Name == "Value")
                            {
                                expOperator = entitySearch.Expressions[exprCount + 1].Value.ToString();
                                expValue = entitySearch.Expressions[exprCount + 2].Value;

                                if (ObjectExtension.IsNullOrEmpty(expValue))
                                {
                                    continue;
                                }

                                // The wildcard rewrite is the same as above; for example
                                // "%timeout" becomes `EndsWith` "timeout".
                                if (expOperator == "Like")
                                {
                                    string strValue = expValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "Contains";
                                    }
                                    else if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "StartsWith";
                                    }

                                    expValue = strValue;
                                }

                                switch (expOperator)
                                {
                                    case "==":
                                        // With "==" the value is compared exactly; no wildcard
                                        // meaning applies outside "Like".
                                        string tmpMensagemErro1 = (string)expValue;
                                        query = query.Where(r => r.MensagemErro == tmpMensagemErro1);
                                        break;
                                    case "!=":
                                        string tmpMensagemErro2 = (string)expValue;
                                        query = query.Where(r => r.MensagemErro != tmpMensagemErro2);
                                        break;
                                    case "Contains":
                                        string tmpMensagemErro7 = (string)expValue;
                                        query = query.Where(r => r.MensagemErro.Contains(tmpMensagemErro7));
                                        break;
                                    case "StartsWith":
                                        string tmpMensagemErro8 = (string)expValue;
                                        query = query.Where(r => r.MensagemErro.StartsWith(tmpMensagemErro8));
                                        break;
                                    case "EndsWith":
                                        string tmpMensagemErro9 = (string)expValue;
                                        query = query.Where(r => r.MensagemErro.EndsWith(tmpMensagemErro9));
                                        break;
                                }
                            }
                        }
                    }

                    // A nullable long property. Its loop also matches the Field text "null", which
                    // is tested in this loop only. The value must be a boxed `long`, as in the
                    // other numeric loops.
                    foreach (EntitySearchExpression exprLhs in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumeroNotaRelacionar" || e.Value.ToString() == "null")))
                    {
                        exprCount = entitySearch.Expressions.IndexOf(exprLhs);

                        if ((exprCount + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprCount + 1].Name == "Operator" && entitySearch.Expressions[exprCount + 2].Name == "Value")
                            {
                                expOperator = entitySearch.Expressions[exprCount + 1].Value.ToString();
                                expValue = entitySearch.Expressions[exprCount + 2].Value;

                                if (ObjectExtension.IsNullOrEmpty(expValue))
                                {
                                    continue;
                                }

                                switch (expOperator)
                                {
                                    case "==":
                                        // Null values were already skipped, so this equality
                                        // always compares against a concrete number.
                                        long? tmpNfNumeroNotaRelacionar1 = (long?)expValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar == tmpNfNumeroNotaRelacionar1);
                                        break;
                                    case "!=":
                                        long? tmpNfNumeroNotaRelacionar2 = (long?)expValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar != tmpNfNumeroNotaRelacionar2);
                                        break;
                                    case "<":
                                        long? tmpNfNumeroNotaRelacionar3 = (long?)expValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar < tmpNfNumeroNotaRelacionar3);
                                        break;
                                    case "<=":
                                        long? tmpNfNumeroNotaRelacionar4 = (long?)expValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar <= tmpNfNumeroNotaRelacionar4);
                                        break;
                                    case ">":
                                        long? tmpNfNumeroNotaRelacionar5 = (long?)expValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar > tmpNfNumeroNotaRelacionar5);
                                        break;
                                    case ">=":
                                        long? tmpNfNumeroNotaRelacionar6 = (long?)expValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar >= tmpNfNumeroNotaRelacionar6);
                                        break;
                                }
                            }
                        }
                    }

                    // The last string property, handled like CodSkuAdd; filters added here narrow
                    // the query together with all those added above.
                    foreach (EntitySearchExpression exprLhs in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerieNotaRelacionar" || e.Value.ToString() == "''")))
                    {
                        exprCount = entitySearch.Expressions.IndexOf(exprLhs);

                        if ((exprCount + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprCount + 1].Name == "Operator" && entitySearch.Expressions[exprCount + 2].Name == "Value")
                            {
                                expOperator = entitySearch.Expressions[exprCount + 1].Value.ToString();
                                expValue = entitySearch.Expressions[exprCount + 2].Value;

                                if (ObjectExtension.IsNullOrEmpty(expValue))
                                {
                                    continue;
                                }

                                // Same wildcard translation as the other string fields; for
                                // example "1%" becomes `StartsWith` "1".
                                if (expOperator == "Like")
                                {
                                    string strValue = expValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "Contains";
                                    }
                                    else if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        expOperator = "StartsWith";
                                    }

                                    expValue = strValue;
                                }

                                // Operators other than the five listed leave the query unchanged
                                // for this triple.
                                switch (expOperator)
                                {
                                    case "==":
                                        string tmpNfSerieNotaRelacionar1 = (string)expValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar == tmpNfSerieNotaRelacionar1);
                                        break;
                                    case "!=":
                                        string tmpNfSerieNotaRelacionar2 = (string)expValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar != tmpNfSerieNotaRelacionar2);
                                        break;
                                    case "Contains":
                                        string tmpNfSerieNotaRelacionar7 = (string)expValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.Contains(tmpNfSerieNotaRelacionar7));
                                        break;
                                    case "StartsWith":
                                        string tmpNfSerieNotaRelacionar8 = (string)expValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.StartsWith(tmpNfSerieNotaRelacionar8));
                                        break;
                                    case "EndsWith":
                                        string tmpNfSerieNotaRelacionar9 = (string)expValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.EndsWith(tmpNfSerieNotaRelacionar9));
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
