/*
 * Narrows a deferred LINQ query over LnfNotaFiscalEntrada rows using client-supplied criteria held
 * in EntitySearch objects, as part of the partial NotaFiscalEntradaDomainService. Its one private
 * method scans each search aimed at that entity for runs of three expressions named Field,
 * Operator and Value. For each recognised field it appends a Where clause matching the operator to
 * the query passed by reference, so all resulting predicates combine with AND. Text fields turn a
 * Like pattern into Contains, StartsWith or EndsWith, while numeric and boolean fields accept only
 * comparison operators. Nothing runs against the data source here; the caller enumerates the
 * narrowed query later.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Proxy;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using System.Transactions;
using Beltaro.Framework.BV;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    // Implements application logic using the NotaFiscalEntradaDomainContext.
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps WCF RIA Services from treating this method as a domain operation. The query
        /// is passed by ref because every accepted criterion replaces it with a new IQueryable that
        /// wraps one more Where, and the caller's variable ends up holding the whole chain. The
        /// query is left unchanged by criteria for other entities, by expressions not laid out as
        /// Field, Operator, Value, by values reported as empty and by operators a field does not
        /// handle.
        /// </summary>
        [Ignore()]
        private void SetLnfNotaFiscalEntradaBusinessFilter(ref IQueryable<LnfNotaFiscalEntrada> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all work. The list itself must not be null, because Count is
            // read before anything else.
            if (entitySearchList.Count > 0)
            {
                // Scratch state shared by every field loop below. Each loop overwrites position,
                // operator and value before using them, so nothing carries over from one criterion
                // to the next.
                int position = 0;
                string opr = string.Empty;
                object value = null;

                // Only searches tagged with exactly this entity name are used. The string
                // comparison is ordinal and case-sensitive, so a name with different casing is
                // ignored.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalEntrada"))
                {
                    // Selects Field expressions naming CodSkuAdd, or whose text is the literal
                    // two-quote string. ToString is called on the Value of every Field expression
                    // in the list, so each Field needs a non-null Value for the scan to run.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''")))
                    {
                        // The Field's index is the anchor for the triple: the operator is expected
                        // at the next index and the value at the one after that.
                        position = es.Expressions.IndexOf(expField);

                        // Bounds check before reading the two neighbours. A Field that is the last
                        // or second-to-last expression has no room for its operator and value and
                        // is skipped. Example: with 5 expressions and the Field at index 3, 3 + 2
                        // = 5 is not below 5, so it is skipped; at index 2, 4 is below 5 and it is
                        // read.
                        if (position + 2 < es.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names. A Field followed by
                            // another Field, or any other layout, is ignored instead of being
                            // misread as a criterion.
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                // The operator arrives as text such as ==, !=, or Like, and the
                                // switch below compares it exactly as given.
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                // When IsNullOrEmpty reports the value as empty, the criterion
                                // adds no filter. continue moves on to the next matching Field in
                                // this loop, not to the next search.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Like has no direct LINQ operator, so a SQL-style pattern is
                                // rewritten into one of the string methods the switch handles, and
                                // opr is replaced accordingly.
                                if (opr == "Like")
                                {
                                    string auxValue = value.ToString();

                                    // A percent sign at both the first and last character means a
                                    // substring match. Example: %123% becomes Contains with 123.
                                    if (auxValue.Right(1) == "%" && auxValue.Left(1) == "%")
                                    {
                                        // Replace removes every percent sign, including any in the
                                        // middle of the text. Example: %a%b% searches for ab.
                                        auxValue = auxValue.Replace("%", "");
                                        opr = "Contains";
                                    }
                                    else if (auxValue.Left(1) == "%")
                                    {
                                        // A leading percent sign alone means the text must end
                                        // with the rest. Example: %123 becomes EndsWith with 123.
                                        auxValue = auxValue.Replace("%", "");
                                        opr = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other pattern becomes a prefix match, whether it
                                        // has a trailing percent sign or none. Example: 123% and
                                        // 123 both become StartsWith with 123.
                                        auxValue = auxValue.Replace("%", "");
                                        opr = "StartsWith";
                                    }

                                    // The stripped text replaces the value, so the switch sees a
                                    // plain string.
                                    value = auxValue;
                                }

                                // Each case copies the value into its own typed local before
                                // building the lambda. The lambda captures that local rather than
                                // the shared value variable, so later loops that reassign value
                                // cannot change a predicate already added to the query. An
                                // operator not listed, such as < on this text field, adds no
                                // filter.
                                switch (opr)
                                {

                                    // The cast requires the Value to actually be a string; any
                                    // other runtime type raises InvalidCastException while the
                                    // filter is being built.
                                    case "==":
                                        string equalCodSkuAdd = (string)value;
                                        // Plain equality without a Like rewrite, so the whole
                                        // column text must match.
                                        query = query.Where(r => r.CodSkuAdd == equalCodSkuAdd);
                                        break;
                                    case "!=":
                                        string notEqualCodSkuAdd = (string)value;
                                        query = query.Where(r => r.CodSkuAdd != notEqualCodSkuAdd);
                                        break;
                                    case "Contains":
                                        string containsCodSkuAdd = (string)value;
                                        // The substring is the pattern with its percent signs
                                        // removed, as prepared above.
                                        query = query.Where(r => r.CodSkuAdd.Contains(containsCodSkuAdd));
                                        break;
                                    case "StartsWith":
                                        string startsCodSkuAdd = (string)value;
                                        // Reached for a Like pattern with a trailing percent sign
                                        // or with none, after the percent signs are stripped.
                                        query = query.Where(r => r.CodSkuAdd.StartsWith(startsCodSkuAdd));
                                        break;
                                    case "EndsWith":
                                        string endsCodSkuAdd = (string)value;
                                        // Reached only for a Like pattern with a leading percent
                                        // sign and no trailing one.
                                        query = query.Where(r => r.CodSkuAdd.EndsWith(endsCodSkuAdd));
                                        break;
                                }
                            }
                        }
                    }

                    // Selects Field expressions naming FinanceiroGerado, or whose text equals the
                    // longer expression string exactly, character for character.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FinanceiroGerado" || e.Value.ToString() == "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count() > 0 ? true : false")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                // The operator is read the same way as for the text fields, but no
                                // Like rewrite follows, so a Like on this flag adds no filter.
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // The flag supports only equality and inequality; ordering
                                // operators fall through without adding a filter.
                                switch (opr)
                                {

                                    case "==":
                                        // The Value must be a boxed bool. The text true, for
                                        // example, fails the cast and throws InvalidCastException.
                                        bool equalFinanceiroGerado = (bool)value;
                                        query = query.Where(r => r.FinanceiroGerado == equalFinanceiroGerado);
                                        break;
                                    case "!=":
                                        bool notEqualFinanceiroGerado = (bool)value;
                                        // With != false, only rows whose flag is true remain, and
                                        // the reverse holds for != true.
                                        query = query.Where(r => r.FinanceiroGerado != notEqualFinanceiroGerado);
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, the literal text 0 also selects this loop.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscalEntradaCompl" || e.Value.ToString() == "0")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // Nullable identifiers support equality and the four ordering
                                // comparisons; any other operator adds no filter.
                                switch (opr)
                                {

                                    case "==":
                                        // Unboxing to long? succeeds only for a boxed long, so a
                                        // boxed int throws InvalidCastException. The caller must
                                        // supply Int64 values for this field.
                                        long? equalIdCompl = (long?)value;
                                        // Both sides are long?, so the lifted nullable comparison
                                        // is used.
                                        query = query.Where(r => r.IdNotaFiscalEntradaCompl == equalIdCompl);
                                        break;
                                    case "!=":
                                        long? notEqualIdCompl = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaCompl != notEqualIdCompl);
                                        break;
                                    case "<":
                                        long? lessIdCompl = (long?)value;
                                        // Adds an upper bound that excludes the given value
                                        // itself; <= below includes it.
                                        query = query.Where(r => r.IdNotaFiscalEntradaCompl < lessIdCompl);
                                        break;
                                    case "<=":
                                        long? lessOrEqualIdCompl = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaCompl <= lessOrEqualIdCompl);
                                        break;
                                    case ">":
                                        long? greaterIdCompl = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaCompl > greaterIdCompl);
                                        break;
                                    case ">=":
                                        long? greaterOrEqualIdCompl = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaCompl >= greaterOrEqualIdCompl);
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, the literal text 0 also selects this loop.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscalEntradaRateio" || e.Value.ToString() == "0")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // Same operator set and nullable long handling as the
                                // complementary-id loop above.
                                switch (opr)
                                {

                                    case "==":
                                        // The same unboxing rule applies: only a boxed long
                                        // converts to long?.
                                        long? equalIdRateio = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaRateio == equalIdRateio);
                                        break;
                                    case "!=":
                                        long? notEqualIdRateio = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaRateio != notEqualIdRateio);
                                        break;
                                    case "<":
                                        long? lessIdRateio = (long?)value;
                                        // Example: with a value of 10, only rows whose
                                        // IdNotaFiscalEntradaRateio is 9 or lower pass this
                                        // filter.
                                        query = query.Where(r => r.IdNotaFiscalEntradaRateio < lessIdRateio);
                                        break;
                                    case "<=":
                                        long? lessOrEqualIdRateio = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaRateio <= lessOrEqualIdRateio);
                                        break;
                                    case ">":
                                        long? greaterIdRateio = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaRateio > greaterIdRateio);
                                        break;
                                    case ">=":
                                        long? greaterOrEqualIdRateio = (long?)value;
                                        query = query.Where(r => r.IdNotaFiscalEntradaRateio >= greaterOrEqualIdRateio);
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, the literal text false also selects this loop.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaProcessaNota" || e.Value.ToString() == "false")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // Only equality and inequality are handled for this boolean field.
                                switch (opr)
                                {

                                    case "==":
                                        // The Value must be a boxed bool; any other runtime type
                                        // throws InvalidCastException.
                                        bool equalIndicaProcessaNota = (bool)value;
                                        query = query.Where(r => r.IndicaProcessaNota == equalIndicaProcessaNota);
                                        break;
                                    case "!=":
                                        bool notEqualIndicaProcessaNota = (bool)value;
                                        query = query.Where(r => r.IndicaProcessaNota != notEqualIndicaProcessaNota);
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, the column-style text also selects this loop,
                    // matched exactly.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxIndicadorFormaPgto" || e.Value.ToString() == "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // This field supports equality and the four ordering comparisons.
                                switch (opr)
                                {

                                    case "==":
                                        // Unboxing to short? succeeds only for a boxed short. A
                                        // boxed int, such as an untyped numeric literal, throws
                                        // InvalidCastException.
                                        short? equalFormaPgto = (short?)value;
                                        // The property is cast to short? so both sides of the
                                        // comparison have the same nullable type.
                                        query = query.Where(r => (short?)r.LxIndicadorFormaPgto == equalFormaPgto);
                                        break;
                                    case "!=":
                                        short? notEqualFormaPgto = (short?)value;
                                        query = query.Where(r => (short?)r.LxIndicadorFormaPgto != notEqualFormaPgto);
                                        break;
                                    case "<":
                                        short? lessFormaPgto = (short?)value;
                                        // Example: with a value of 2, only rows whose
                                        // LxIndicadorFormaPgto is 0 or 1, or lower, remain.
                                        query = query.Where(r => (short?)r.LxIndicadorFormaPgto < lessFormaPgto);
                                        break;
                                    case "<=":
                                        short? lessOrEqualFormaPgto = (short?)value;
                                        query = query.Where(r => (short?)r.LxIndicadorFormaPgto <= lessOrEqualFormaPgto);
                                        break;
                                    case ">":
                                        short? greaterFormaPgto = (short?)value;
                                        query = query.Where(r => (short?)r.LxIndicadorFormaPgto > greaterFormaPgto);
                                        break;
                                    case ">=":
                                        short? greaterOrEqualFormaPgto = (short?)value;
                                        query = query.Where(r => (short?)r.LxIndicadorFormaPgto >= greaterOrEqualFormaPgto);
                                        break;
                                }
                            }
                        }
                    }

                    // Selects Field expressions naming MensagemErro, or whose text is the literal
                    // two-quote string, like the CodSkuAdd loop.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MensagemErro" || e.Value.ToString() == "''")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // Same Like rewrite as for CodSkuAdd: percent signs at both ends
                                // give Contains, a leading one only gives EndsWith, and anything
                                // else gives StartsWith.
                                if (opr == "Like")
                                {
                                    string auxValue = value.ToString();

                                    // Example: %timeout% becomes Contains with timeout.
                                    if (auxValue.Right(1) == "%" && auxValue.Left(1) == "%")
                                    {
                                        auxValue = auxValue.Replace("%", "");
                                        opr = "Contains";
                                    }
                                    else if (auxValue.Left(1) == "%")
                                    {
                                        // Example: %timeout becomes EndsWith with timeout.
                                        auxValue = auxValue.Replace("%", "");
                                        opr = "EndsWith";
                                    }
                                    else
                                    {
                                        // Example: timeout% and timeout both become StartsWith
                                        // with timeout.
                                        auxValue = auxValue.Replace("%", "");
                                        opr = "StartsWith";
                                    }

                                    value = auxValue;
                                }

                                // The operator is either the text sent by the client or the name
                                // set by the Like rewrite. An ordering comparison adds no filter
                                // for this text field.
                                switch (opr)
                                {

                                    case "==":
                                        // The Value must be a string; any other runtime type
                                        // throws InvalidCastException.
                                        string equalMensagemErro = (string)value;
                                        query = query.Where(r => r.MensagemErro == equalMensagemErro);
                                        break;
                                    case "!=":
                                        string notEqualMensagemErro = (string)value;
                                        query = query.Where(r => r.MensagemErro != notEqualMensagemErro);
                                        break;
                                    case "Contains":
                                        string containsMensagemErro = (string)value;
                                        // The error message must contain the percent-stripped text
                                        // somewhere.
                                        query = query.Where(r => r.MensagemErro.Contains(containsMensagemErro));
                                        break;
                                    case "StartsWith":
                                        string startsMensagemErro = (string)value;
                                        query = query.Where(r => r.MensagemErro.StartsWith(startsMensagemErro));
                                        break;
                                    case "EndsWith":
                                        string endsMensagemErro = (string)value;
                                        query = query.Where(r => r.MensagemErro.EndsWith(endsMensagemErro));
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, the literal text 0 also selects this loop.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PesoBruto" || e.Value.ToString() == "0")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // Weights support equality and the four ordering comparisons.
                                switch (opr)
                                {

                                    case "==":
                                        // The Value must be a boxed decimal. A boxed double or int
                                        // fails to unbox and throws InvalidCastException.
                                        decimal equalPesoBruto = (decimal)value;
                                        query = query.Where(r => r.PesoBruto == equalPesoBruto);
                                        break;
                                    case "!=":
                                        decimal notEqualPesoBruto = (decimal)value;
                                        query = query.Where(r => r.PesoBruto != notEqualPesoBruto);
                                        break;
                                    case "<":
                                        decimal lessPesoBruto = (decimal)value;
                                        query = query.Where(r => r.PesoBruto < lessPesoBruto);
                                        break;
                                    case "<=":
                                        decimal lessOrEqualPesoBruto = (decimal)value;
                                        query = query.Where(r => r.PesoBruto <= lessOrEqualPesoBruto);
                                        break;
                                    case ">":
                                        decimal greaterPesoBruto = (decimal)value;
                                        query = query.Where(r => r.PesoBruto > greaterPesoBruto);
                                        // Example: with a value of 1.5, only rows whose PesoBruto
                                        // is above 1.5 remain; a weight of exactly 1.5 is
                                        // excluded.
                                        break;
                                    case ">=":
                                        decimal greaterOrEqualPesoBruto = (decimal)value;
                                        query = query.Where(r => r.PesoBruto >= greaterOrEqualPesoBruto);
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, the literal text 0 also selects this loop.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PesoLiquido" || e.Value.ToString() == "0")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (opr)
                                {

                                    case "==":
                                        // Same decimal unboxing rule as for PesoBruto.
                                        decimal equalPesoLiquido = (decimal)value;
                                        query = query.Where(r => r.PesoLiquido == equalPesoLiquido);
                                        break;
                                    case "!=":
                                        decimal notEqualPesoLiquido = (decimal)value;
                                        query = query.Where(r => r.PesoLiquido != notEqualPesoLiquido);
                                        break;
                                    case "<":
                                        decimal lessPesoLiquido = (decimal)value;
                                        query = query.Where(r => r.PesoLiquido < lessPesoLiquido);
                                        break;
                                    case "<=":
                                        decimal lessOrEqualPesoLiquido = (decimal)value;
                                        query = query.Where(r => r.PesoLiquido <= lessOrEqualPesoLiquido);
                                        break;
                                    case ">":
                                        decimal greaterPesoLiquido = (decimal)value;
                                        query = query.Where(r => r.PesoLiquido > greaterPesoLiquido);
                                        break;
                                    case ">=":
                                        decimal greaterOrEqualPesoLiquido = (decimal)value;
                                        // Example: with a value of 10, rows whose PesoLiquido is
                                        // 10 or more are kept.
                                        query = query.Where(r => r.PesoLiquido >= greaterOrEqualPesoLiquido);
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, the literal text 0 also selects this loop.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotal" || e.Value.ToString() == "0")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (opr)
                                {

                                    case "==":
                                        // Unlike the weights and ValorTotalProduto, this field is
                                        // compared as decimal?. The cast still requires a boxed
                                        // decimal.
                                        decimal? equalValorTotal = (decimal?)value;
                                        // Both sides are decimal?, so the lifted nullable
                                        // comparison is used.
                                        query = query.Where(r => r.ValorTotal == equalValorTotal);
                                        break;
                                    case "!=":
                                        decimal? notEqualValorTotal = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal != notEqualValorTotal);
                                        break;
                                    case "<":
                                        decimal? lessValorTotal = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal < lessValorTotal);
                                        break;
                                    case "<=":
                                        decimal? lessOrEqualValorTotal = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal <= lessOrEqualValorTotal);
                                        break;
                                    case ">":
                                        decimal? greaterValorTotal = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal > greaterValorTotal);
                                        break;
                                    case ">=":
                                        decimal? greaterOrEqualValorTotal = (decimal?)value;
                                        query = query.Where(r => r.ValorTotal >= greaterOrEqualValorTotal);
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, the literal text 0 also selects this loop.
                    foreach (EntitySearchExpression expField in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalProduto" || e.Value.ToString() == "0")))
                    {
                        position = es.Expressions.IndexOf(expField);

                        if (position + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[position + 1].Name == "Operator" && es.Expressions[position + 2].Name == "Value")
                            {
                                opr = es.Expressions[position + 1].Value.ToString();
                                value = es.Expressions[position + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // Last field handled. After this loop the next EntitySearch for
                                // the entity is processed, and further Where clauses keep stacking
                                // on the same query.
                                switch (opr)
                                {

                                    case "==":
                                        // The Value must be a boxed decimal, as for the weight
                                        // fields.
                                        decimal equalValorTotalProduto = (decimal)value;
                                        query = query.Where(r => r.ValorTotalProduto == equalValorTotalProduto);
                                        break;
                                    case "!=":
                                        decimal notEqualValorTotalProduto = (decimal)value;
                                        query = query.Where(r => r.ValorTotalProduto != notEqualValorTotalProduto);
                                        break;
                                    case "<":
                                        decimal lessValorTotalProduto = (decimal)value;
                                        query = query.Where(r => r.ValorTotalProduto < lessValorTotalProduto);
                                        break;
                                    case "<=":
                                        decimal lessOrEqualValorTotalProduto = (decimal)value;
                                        query = query.Where(r => r.ValorTotalProduto <= lessOrEqualValorTotalProduto);
                                        break;
                                    case ">":
                                        decimal greaterValorTotalProduto = (decimal)value;
                                        query = query.Where(r => r.ValorTotalProduto > greaterValorTotalProduto);
                                        break;
                                    case ">=":
                                        decimal greaterOrEqualValorTotalProduto = (decimal)value;
                                        // Example: with a value of 100, only rows whose
                                        // ValorTotalProduto is 100 or more remain.
                                        query = query.Where(r => r.ValorTotalProduto >= greaterOrEqualValorTotalProduto);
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
