/*
 * Narrows an IQueryable<StkRomaneioItem> by turning generic search criteria into typed LINQ Where
 * clauses. The caller passes a list of EntitySearch entries. Only those whose EntityName is
 * StkRomaneioItem are read, and each one's Expressions list is scanned as consecutive Field,
 * Operator, Value entries. For every column it knows, the method finds the Field entries that name
 * it, checks the two entries after each one, casts the value to the column's type and appends a
 * comparison to the query, which goes back to the caller through the ref parameter. Numeric
 * columns take six comparison operators, the date and flag columns take only equality and
 * inequality, and text columns also accept Like, rewritten to Contains, StartsWith or EndsWith.
 * Each filter narrows the result further, so all criteria combine as AND, while unknown fields,
 * unknown operators and empty values add nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
	public partial class ConsultaSaldoEstoqueDataDomainService : DomainService, IDataServiceContext
	{
        /// <summary>
        /// Works on its caller's query variable. Because query is passed by ref, each reassignment
        /// below replaces the caller's IQueryable with a further-filtered one, so the caller must
        /// read the query back after the call. No rows are fetched here; the Where calls only
        /// extend the expression tree. The Ignore attribute marks this method as not being a domain
        /// operation of the service.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as passed in. The list itself is not checked
            // for null, so a null list fails on Count before any filtering starts.
            if (entitySearchList.Count > 0)
            {
                // Holds the position of the Field entry being handled. The operator and the value
                // are then read at this position plus 1 and plus 2. It is reassigned for every
                // matching entry in every block.
                int iExpressionIndex;
                // Operator text of the current triple. In the text-column blocks it can be
                // rewritten from "Like" to a string-method name before the switch reads it.
                string Operation;
                // Shared by all blocks and reassigned from the value entry before every read, so
                // the initial null never reaches a filter.
                object oValue = null;

                // Exact, case-sensitive match on the entity name; searches aimed at any other
                // entity are left to other code and ignored here. The sequence is deferred and is
                // enumerated once by the foreach below.
                var SearchStkRomaneioItem = entitySearchList.Where(e => e.EntityName == "StkRomaneioItem");
                // Each matching EntitySearch is processed in full, and all of them filter the same
                // query. A second entry therefore narrows further instead of offering an
                // alternative: one entry with CustoMedio > 10 and another with CustoMedio < 20
                // leave only rows strictly between 10 and 20.
                foreach (EntitySearch _entitySearchStkRomaneioItem in SearchStkRomaneioItem)
                {
                    #region Field Name = CustoMedio
                    // Procura campo StkRomaneioItem.CustoMedio
                    var ExpStkRomaneioItemCustoMedio = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CustoMedio" || e.Value.ToString() == "0"));
                    // CustoMedio criteria. A Field entry qualifies when its value text is
                    // "CustoMedio" or "0". The "0" alternative is also accepted by the
                    // IdStkRomaneioItemMax, QtdeSaldoCusto, ValorSaldoCusto and
                    // IdPrdGrupoMercadologico blocks below, so a triple naming "0" is handled by
                    // each of those blocks in turn. Each qualifying entry is handled on its own,
                    // so two CustoMedio triples in one search both apply.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCustoMedio)
                    {
                        // Finds the Field entry within the flat list so that its operator and
                        // value can be read from the next two positions. The triple is purely
                        // positional: entries are linked only by being adjacent.
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        // Both neighbours must exist before they are indexed. With Count 5 and the
                        // Field at index 2, 4 < 5 holds and entries 3 and 4 are read. With the
                        // Field at index 3, 5 < 5 fails and the criterion is dropped without any
                        // error.
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                // The operator text is compared exactly in the switch below, so
                                // variants such as " >=" with a space match no case. ToString is
                                // called on the operator entry's value, so that value must not be
                                // null.
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                // The value stays an object here. Its boxed runtime type decides
                                // whether the casts in the switch succeed.
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // An empty or null value skips only this triple. The continue
                                // moves to the next CustoMedio Field entry, so a blank criterion
                                // puts no restriction on the column; it does not select rows with
                                // empty values.
                                if (oValue.IsNullOrEmpty()) continue;

                                // There is no default branch. An operator outside the six listed,
                                // including "Like", leaves the query unchanged for this triple.
                                switch (Operation)
                                {
                                    // Unboxing to decimal? succeeds only when the value is a boxed
                                    // decimal. A boxed int or double, or a numeric string, throws
                                    // InvalidCastException. The result goes into its own local
                                    // because all switch sections share one scope, and the lambda
                                    // captures that local.
                                    case "==":
                                        // Where returns a new query and leaves the old one as it
                                        // was. Assigning the result back to query is what keeps
                                        // the filter; without the assignment this criterion would
                                        // be lost.
                                        var tmpCustoMedio1 = ((decimal?)oValue); query = query.Where(r => r.CustoMedio == tmpCustoMedio1);
                                        break;
                                    case "!=":
                                        var tmpCustoMedio2 = ((decimal?)oValue); query = query.Where(r => r.CustoMedio != tmpCustoMedio2);
                                        break;
                                    case "<":
                                        // Strict comparison: with value 10, a row whose CustoMedio
                                        // is exactly 10 is excluded and 9.99 is kept.
                                        var tmpCustoMedio3 = ((decimal?)oValue); query = query.Where(r => r.CustoMedio < tmpCustoMedio3);
                                        break;
                                    case "<=":
                                        // Inclusive bound: with value 10, both 10 and 9.99 pass.
                                        var tmpCustoMedio4 = ((decimal?)oValue); query = query.Where(r => r.CustoMedio <= tmpCustoMedio4);
                                        break;
                                    case ">":
                                        // Combined with a "<" triple in the same search, this
                                        // forms a range. For example, > 5 followed by < 20 keeps
                                        // values strictly between 5 and 20, because the two Where
                                        // clauses apply one after the other.
                                        var tmpCustoMedio5 = ((decimal?)oValue); query = query.Where(r => r.CustoMedio > tmpCustoMedio5);
                                        break;
                                    case ">=":
                                        var tmpCustoMedio6 = ((decimal?)oValue); query = query.Where(r => r.CustoMedio >= tmpCustoMedio6);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCustoMedio)
                    #endregion // Field Name = CustoMedio

                    #region Field Name = DataEstoque
                    // Procura campo StkRomaneioItem.DataEstoque
                    var ExpStkRomaneioItemDataEstoque = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEstoque" || e.Value.ToString() == "null"));
                    // DataEstoque criteria. The accepted Field texts are "DataEstoque" and the
                    // four-letter text "null", which is compared with the ToString output and is
                    // not a null reference. Only equality and inequality are handled here, so
                    // range operators on this column add no filter.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDataEstoque)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        // Same positional rule as for the other columns. A Field that is the last
                        // or second-to-last entry cannot carry both an operator and a value, and
                        // it is skipped.
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // A null or empty value is skipped, so this path never adds a
                                // filter for rows with a missing DataEstoque. The triple simply
                                // contributes nothing.
                                if (oValue.IsNullOrEmpty()) continue;

                                // Only "==" and "!=" reach a filter. Any other operator text, such
                                // as "<=", passes through the switch without effect.
                                switch (Operation)
                                {
                                    case "==":
                                        // Unboxing to DateTime? needs a boxed DateTime; a date
                                        // sent as text throws InvalidCastException. The comparison
                                        // uses the full value including the time of day, so
                                        // midnight of a day does not equal an afternoon time on
                                        // that same day.
                                        var tmpDataEstoque1 = ((DateTime?)oValue); query = query.Where(r => r.DataEstoque == tmpDataEstoque1);
                                        break;
                                    case "!=":
                                        // Inequality keeps rows at every other instant, including
                                        // other times on the same calendar day as the given value.
                                        var tmpDataEstoque2 = ((DateTime?)oValue); query = query.Where(r => r.DataEstoque != tmpDataEstoque2);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDataEstoque)
                    #endregion // Field Name = DataEstoque

                    #region Field Name = IdAtributo01
                    // Procura campo StkRomaneioItem.IdAtributo01
                    var ExpStkRomaneioItemIdAtributo01 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtributo01" || e.Value.ToString() == "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ID_ATRIBUTO"));
                    // IdAtributo01 criteria. The Field text may be the short name or the dotted
                    // path string listed in the filter, and both lead to the same IdAtributo01
                    // comparison. Unlike the other numeric blocks, this one does not accept "0" as
                    // an alternative.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemIdAtributo01)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        // The operator and value entries must both lie inside the list. A Field
                        // entry too close to the end is ignored, and the loop moves on to the next
                        // IdAtributo01 entry.
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // The continue resumes the loop over IdAtributo01 Field entries.
                                // Only this triple is dropped, and later triples for the same
                                // column still apply.
                                if (oValue.IsNullOrEmpty()) continue;

                                switch (Operation)
                                {
                                    case "==":
                                        // Requires a boxed int. A boxed long such as 7L, or a
                                        // decimal, fails the unbox with InvalidCastException even
                                        // though the number fits in an int.
                                        var tmpIdAtributo011 = ((int?)oValue); query = query.Where(r => r.IdAtributo01 == tmpIdAtributo011);
                                        break;
                                    case "!=":
                                        var tmpIdAtributo012 = ((int?)oValue); query = query.Where(r => r.IdAtributo01 != tmpIdAtributo012);
                                        break;
                                    case "<":
                                        // With value 3, "<" keeps ids 1 and 2 but not 3. The "<="
                                        // case below also keeps 3.
                                        var tmpIdAtributo013 = ((int?)oValue); query = query.Where(r => r.IdAtributo01 < tmpIdAtributo013);
                                        break;
                                    case "<=":
                                        var tmpIdAtributo014 = ((int?)oValue); query = query.Where(r => r.IdAtributo01 <= tmpIdAtributo014);
                                        break;
                                    case ">":
                                        // With value 3, ">" keeps 4 and above, while ">=" in the
                                        // next case also keeps 3 itself.
                                        var tmpIdAtributo015 = ((int?)oValue); query = query.Where(r => r.IdAtributo01 > tmpIdAtributo015);
                                        break;
                                    case ">=":
                                        var tmpIdAtributo016 = ((int?)oValue); query = query.Where(r => r.IdAtributo01 >= tmpIdAtributo016);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemIdAtributo01)
                    #endregion // Field Name = IdAtributo01

                    #region Field Name = IdStkRomaneioItemMax
                    // Procura campo StkRomaneioItem.IdStkRomaneioItemMax
                    var ExpStkRomaneioItemIdStkRomaneioItemMax = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioItemMax" || e.Value.ToString() == "0"));
                    // IdStkRomaneioItemMax criteria, matched by its own name or by "0", like the
                    // other numeric blocks that share that alternative. This column is compared as
                    // long?, unlike the int? id columns.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemIdStkRomaneioItemMax)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        // A Field entry without two following entries cannot form a triple, and no
                        // filter comes from it.
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // A blank value means no restriction for this triple. The loop
                                // continues with the next matching Field entry.
                                if (oValue.IsNullOrEmpty()) continue;

                                switch (Operation)
                                {
                                    case "==":
                                        // The value must be a boxed long. An int 5 throws
                                        // InvalidCastException while 5L succeeds, so senders must
                                        // supply the 64-bit type for this column.
                                        var tmpIdStkRomaneioItemMax1 = ((long?)oValue); query = query.Where(r => r.IdStkRomaneioItemMax == tmpIdStkRomaneioItemMax1);
                                        break;
                                    case "!=":
                                        var tmpIdStkRomaneioItemMax2 = ((long?)oValue); query = query.Where(r => r.IdStkRomaneioItemMax != tmpIdStkRomaneioItemMax2);
                                        break;
                                    case "<":
                                        // With value 100, "<" keeps ids up to 99 and drops 100
                                        // itself.
                                        var tmpIdStkRomaneioItemMax3 = ((long?)oValue); query = query.Where(r => r.IdStkRomaneioItemMax < tmpIdStkRomaneioItemMax3);
                                        break;
                                    case "<=":
                                        var tmpIdStkRomaneioItemMax4 = ((long?)oValue); query = query.Where(r => r.IdStkRomaneioItemMax <= tmpIdStkRomaneioItemMax4);
                                        break;
                                    case ">":
                                        var tmpIdStkRomaneioItemMax5 = ((long?)oValue); query = query.Where(r => r.IdStkRomaneioItemMax > tmpIdStkRomaneioItemMax5);
                                        // With value 100, ">" keeps 101 and above. Use ">=" to
                                        // keep 100 as well.
                                        break;
                                    case ">=":
                                        var tmpIdStkRomaneioItemMax6 = ((long?)oValue); query = query.Where(r => r.IdStkRomaneioItemMax >= tmpIdStkRomaneioItemMax6);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemIdStkRomaneioItemMax)
                    #endregion // Field Name = IdStkRomaneioItemMax

                    #region Field Name = QtdeSaldoCusto
                    // Procura campo StkRomaneioItem.QtdeSaldoCusto
                    var ExpStkRomaneioItemQtdeSaldoCusto = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSaldoCusto" || e.Value.ToString() == "0"));
                    // QtdeSaldoCusto criteria, matched by its name or "0". It is compared as
                    // decimal?, the same type as CustoMedio and ValorSaldoCusto, so a boxed
                    // decimal value unboxes for all three.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemQtdeSaldoCusto)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        // Triples are read strictly in order Field, Operator, Value. If the entry
                        // after the Field is not named Operator, or the one after that is not
                        // named Value, this Field is ignored.
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // An empty value leaves QtdeSaldoCusto unfiltered for this triple.
                                if (oValue.IsNullOrEmpty()) continue;

                                switch (Operation)
                                {
                                    case "==":
                                        // Exact decimal equality: 5 and 5.0 are equal as decimal
                                        // values, while 5.01 is not.
                                        var tmpQtdeSaldoCusto1 = ((decimal?)oValue); query = query.Where(r => r.QtdeSaldoCusto == tmpQtdeSaldoCusto1);
                                        break;
                                    case "!=":
                                        var tmpQtdeSaldoCusto2 = ((decimal?)oValue); query = query.Where(r => r.QtdeSaldoCusto != tmpQtdeSaldoCusto2);
                                        break;
                                    case "<":
                                        // With value 0, "<" keeps only negative quantities. Zero
                                        // itself needs "<=" to be included.
                                        var tmpQtdeSaldoCusto3 = ((decimal?)oValue); query = query.Where(r => r.QtdeSaldoCusto < tmpQtdeSaldoCusto3);
                                        break;
                                    case "<=":
                                        var tmpQtdeSaldoCusto4 = ((decimal?)oValue); query = query.Where(r => r.QtdeSaldoCusto <= tmpQtdeSaldoCusto4);
                                        break;
                                    case ">":
                                        // With value 0, ">" keeps strictly positive quantities and
                                        // drops zero.
                                        var tmpQtdeSaldoCusto5 = ((decimal?)oValue); query = query.Where(r => r.QtdeSaldoCusto > tmpQtdeSaldoCusto5);
                                        break;
                                    case ">=":
                                        var tmpQtdeSaldoCusto6 = ((decimal?)oValue); query = query.Where(r => r.QtdeSaldoCusto >= tmpQtdeSaldoCusto6);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemQtdeSaldoCusto)
                    #endregion // Field Name = QtdeSaldoCusto

                    #region Field Name = ValorSaldoCusto
                    // Procura campo StkRomaneioItem.ValorSaldoCusto
                    var ExpStkRomaneioItemValorSaldoCusto = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorSaldoCusto" || e.Value.ToString() == "0"));
                    // ValorSaldoCusto criteria, matched by its name or "0". Like the other decimal
                    // columns it offers all six comparisons, and several triples on it combine as
                    // AND.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemValorSaldoCusto)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        // The bound check keeps the indexer from reading past the end. A truncated
                        // triple at the tail of the list is silently ignored.
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // A null or empty value adds no ValorSaldoCusto filter.
                                if (oValue.IsNullOrEmpty()) continue;

                                switch (Operation)
                                {
                                    case "==":
                                        // Needs a boxed decimal. A value sent as a double, for
                                        // example 12.5 as a double, throws InvalidCastException
                                        // even though it holds the same number.
                                        var tmpValorSaldoCusto1 = ((decimal?)oValue); query = query.Where(r => r.ValorSaldoCusto == tmpValorSaldoCusto1);
                                        break;
                                    case "!=":
                                        var tmpValorSaldoCusto2 = ((decimal?)oValue); query = query.Where(r => r.ValorSaldoCusto != tmpValorSaldoCusto2);
                                        break;
                                    case "<":
                                        // With value 1000, "<" keeps 999.99 and drops 1000.
                                        var tmpValorSaldoCusto3 = ((decimal?)oValue); query = query.Where(r => r.ValorSaldoCusto < tmpValorSaldoCusto3);
                                        break;
                                    case "<=":
                                        var tmpValorSaldoCusto4 = ((decimal?)oValue); query = query.Where(r => r.ValorSaldoCusto <= tmpValorSaldoCusto4);
                                        break;
                                    case ">":
                                        // With value 1000, ">" drops 1000 and keeps 1000.01. The
                                        // next case, ">=", keeps 1000 too.
                                        var tmpValorSaldoCusto5 = ((decimal?)oValue); query = query.Where(r => r.ValorSaldoCusto > tmpValorSaldoCusto5);
                                        break;
                                    case ">=":
                                        var tmpValorSaldoCusto6 = ((decimal?)oValue); query = query.Where(r => r.ValorSaldoCusto >= tmpValorSaldoCusto6);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemValorSaldoCusto)
                    #endregion // Field Name = ValorSaldoCusto

                    #region Field Name = ExibirPositivos
                    // Procura campo StkRomaneioItem.ExibirPositivos
                    var ExpStkRomaneioItemExibirPositivos = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirPositivos" || e.Value.ToString() == "true"));
                    // ExibirPositivos criteria, matched by its name or the text "true". That
                    // alternative is shared with the ExibirNegativos and ExibirZerados blocks, so
                    // a triple whose field text is "true" filters all three flag columns with the
                    // same operator and value.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemExibirPositivos)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        // As in every block, the operator and value must directly follow the Field
                        // entry. Otherwise this flag gets no filter.
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // The null check matters more here: the cast below is to a
                                // non-nullable bool, so skipping null values avoids an unbox of
                                // null.
                                if (oValue.IsNullOrEmpty()) continue;

                                switch (Operation)
                                {
                                    case "==":
                                        // Plain bool unbox. A value sent as the string "true" is
                                        // not a boxed bool and throws InvalidCastException.
                                        var tmpExibirPositivos1 = ((bool)oValue); query = query.Where(r => r.ExibirPositivos == tmpExibirPositivos1);
                                        break;
                                    case "!=":
                                        // With value true, "!=" keeps the rows where the flag is
                                        // false, the same result as "==" with false.
                                        var tmpExibirPositivos2 = ((bool)oValue); query = query.Where(r => r.ExibirPositivos != tmpExibirPositivos2);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemExibirPositivos)
                    #endregion // Field Name = ExibirPositivos

                    #region Field Name = ExibirNegativos
                    // Procura campo StkRomaneioItem.ExibirNegativos
                    var ExpStkRomaneioItemExibirNegativos = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirNegativos" || e.Value.ToString() == "true"));
                    // ExibirNegativos criteria, matched by its name or the shared "true" text.
                    // Only equality and inequality are handled, so any other operator adds
                    // nothing.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemExibirNegativos)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // A blank value skips the triple. A false value still passes the
                                // null check, so false is a real filter here and not "no
                                // restriction".
                                if (oValue.IsNullOrEmpty()) continue;

                                switch (Operation)
                                {
                                    case "==":
                                        // Requires a boxed bool. With value false, only rows whose
                                        // ExibirNegativos is false remain.
                                        var tmpExibirNegativos1 = ((bool)oValue); query = query.Where(r => r.ExibirNegativos == tmpExibirNegativos1);
                                        break;
                                    case "!=":
                                        // Inequality with false keeps the rows where
                                        // ExibirNegativos is true.
                                        var tmpExibirNegativos2 = ((bool)oValue); query = query.Where(r => r.ExibirNegativos != tmpExibirNegativos2);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemExibirNegativos)
                    #endregion // Field Name = ExibirNegativos

                    #region Field Name = ExibirZerados
                    // Procura campo StkRomaneioItem.ExibirZerados
                    var ExpStkRomaneioItemExibirZerados = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirZerados" || e.Value.ToString() == "true"));
                    // ExibirZerados criteria, matched by its name or the shared "true" text. It is
                    // handled the same way as the other two flag columns.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemExibirZerados)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // Skips only this triple when its value is null or empty. Other
                                // ExibirZerados triples in the same search still apply.
                                if (oValue.IsNullOrEmpty()) continue;

                                switch (Operation)
                                {
                                    case "==":
                                        // Non-nullable bool unbox. Both true and false filter, and
                                        // a non-bool value throws InvalidCastException.
                                        var tmpExibirZerados1 = ((bool)oValue); query = query.Where(r => r.ExibirZerados == tmpExibirZerados1);
                                        break;
                                    case "!=":
                                        // Inequality is the negation of the given flag: with value
                                        // true, rows with ExibirZerados false remain.
                                        var tmpExibirZerados2 = ((bool)oValue); query = query.Where(r => r.ExibirZerados != tmpExibirZerados2);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemExibirZerados)
                    #endregion // Field Name = ExibirZerados

                    #region Field Name = CodAtributo01
                    // Procura campo StkRomaneioItem.CodAtributo01
                    var ExpStkRomaneioItemCodAtributo01 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo01" || e.Value.ToString() == "''"));
                    // CodAtributo01 criteria, matched by its name or by the two-character text ''
                    // (two single quotes). Every text block in this method accepts that same
                    // alternative, so one such triple is handled by all nineteen text columns in
                    // turn.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo01)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        // Positional triple as for the numeric columns. Without two entries after
                        // the Field there is no operator or value to read, and no filter is added.
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // An empty or null value is skipped before the Like rewrite. A
                                // Like with nothing to match therefore adds no filter at all.
                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    // Like is rewritten into one of the three string methods the
                                    // switch handles, with the placement of % deciding which. The
                                    // value is turned to text with ToString, so a Like on a boxed
                                    // number 12 becomes the string "12" and passes the string cast
                                    // below; "==" with the same boxed number would not.
                                    var sValue = oValue.ToString();
                                    // Percent signs at both ends mean a substring match. Taking
                                    // Left(1) and Right(1) as the first and last characters,
                                    // "%AZ%" becomes Contains("AZ"). A lone "%" passes both tests
                                    // and becomes Contains with an empty string.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Replace strips every %, including any in the middle, so
                                        // "%A%Z%" becomes Contains("AZ"). An inner wildcard is not
                                        // treated as a gap.
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        // Only a leading % means the text must end the column
                                        // value: "%AZ" becomes EndsWith("AZ").
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other shape lands here, including a trailing %
                                        // only ("AZ%") and no % at all ("AZ"). Both become
                                        // StartsWith("AZ"), so a Like without wildcards is a
                                        // prefix match, not an exact one.
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    // The stripped text replaces the value so the cases below cast
                                    // a string. Operation now names the chosen method, which
                                    // selects its case.
                                    oValue = sValue;
                                }

                                // Five operators reach a filter: "==" and "!=" as sent, and
                                // Contains, StartsWith and EndsWith, either sent directly or
                                // produced from Like. Range operators such as "<" are not handled
                                // for text and add nothing.
                                switch (Operation)
                                {
                                    case "==":
                                        // Reference cast to string. A value that is not a string,
                                        // for example a boxed number sent with "==", throws
                                        // InvalidCastException here, because only the Like path
                                        // converts with ToString.
                                        var tmpCodAtributo011 = ((string)oValue); query = query.Where(r => r.CodAtributo01 == tmpCodAtributo011);
                                        break;
                                    case "!=":
                                        var tmpCodAtributo012 = ((string)oValue); query = query.Where(r => r.CodAtributo01 != tmpCodAtributo012);
                                        break;
                                    case "Contains":
                                        // Contains, StartsWith and EndsWith are called on the
                                        // column inside the expression tree. How case and null
                                        // column values behave is therefore decided by the query
                                        // provider that runs it.
                                        var tmpCodAtributo017 = ((string)oValue); query = query.Where(r => r.CodAtributo01.Contains(tmpCodAtributo017));
                                        break;
                                    case "StartsWith":
                                        var tmpCodAtributo018 = ((string)oValue); query = query.Where(r => r.CodAtributo01.StartsWith(tmpCodAtributo018));
                                        break;
                                    case "EndsWith":
                                        var tmpCodAtributo019 = ((string)oValue); query = query.Where(r => r.CodAtributo01.EndsWith(tmpCodAtributo019));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo01)
                    #endregion // Field Name = CodAtributo01

                    #region Field Name = CodAtributo02
                    // Procura campo StkRomaneioItem.CodAtributo02
                    var ExpStkRomaneioItemCodAtributo02 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo02" || e.Value.ToString() == "''"));
                    // CodAtributo02 criteria, matched by its name or the shared '' text. It is
                    // handled exactly like CodAtributo01, including the Like rewrite.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo02)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // A blank value adds no CodAtributo02 filter, whatever the
                                // operator.
                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // With "%12%" both ends are %, so the search becomes
                                    // Contains("12") and keeps codes such as "A12B" and "12".
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        // "12%" and "12" both end up as StartsWith("12"), which
                                        // keeps "120" and "12" but not "A12".
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpCodAtributo021 = ((string)oValue); query = query.Where(r => r.CodAtributo02 == tmpCodAtributo021);
                                        break;
                                    case "!=":
                                        var tmpCodAtributo022 = ((string)oValue); query = query.Where(r => r.CodAtributo02 != tmpCodAtributo022);
                                        break;
                                    case "Contains":
                                        // A Contains sent directly, without Like, keeps its value
                                        // as given. Any % inside it is not stripped and is
                                        // searched for literally.
                                        var tmpCodAtributo027 = ((string)oValue); query = query.Where(r => r.CodAtributo02.Contains(tmpCodAtributo027));
                                        break;
                                    case "StartsWith":
                                        var tmpCodAtributo028 = ((string)oValue); query = query.Where(r => r.CodAtributo02.StartsWith(tmpCodAtributo028));
                                        break;
                                    case "EndsWith":
                                        var tmpCodAtributo029 = ((string)oValue); query = query.Where(r => r.CodAtributo02.EndsWith(tmpCodAtributo029));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo02)
                    #endregion // Field Name = CodAtributo02

                    #region Field Name = CodAtributo03
                    // Procura campo StkRomaneioItem.CodAtributo03
                    var ExpStkRomaneioItemCodAtributo03 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo03" || e.Value.ToString() == "''"));
                    // CodAtributo03 criteria, matched by its name or the shared '' text. Several
                    // triples on it narrow the query one after another.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo03)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // With "%X", only the leading character is %, so the next
                                    // branch is taken and the search becomes EndsWith("X").
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // EndsWith("X") keeps codes like "AX" and "X" but drops
                                        // "XA".
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        // Exact equality. Under Like, by contrast, "X" with no %
                                        // would become a prefix match.
                                        var tmpCodAtributo031 = ((string)oValue); query = query.Where(r => r.CodAtributo03 == tmpCodAtributo031);
                                        break;
                                    case "!=":
                                        var tmpCodAtributo032 = ((string)oValue); query = query.Where(r => r.CodAtributo03 != tmpCodAtributo032);
                                        break;
                                    case "Contains":
                                        var tmpCodAtributo037 = ((string)oValue); query = query.Where(r => r.CodAtributo03.Contains(tmpCodAtributo037));
                                        break;
                                    case "StartsWith":
                                        var tmpCodAtributo038 = ((string)oValue); query = query.Where(r => r.CodAtributo03.StartsWith(tmpCodAtributo038));
                                        break;
                                    case "EndsWith":
                                        var tmpCodAtributo039 = ((string)oValue); query = query.Where(r => r.CodAtributo03.EndsWith(tmpCodAtributo039));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo03)
                    #endregion // Field Name = CodAtributo03

                    #region Field Name = CodAtributo04
                    // Procura campo StkRomaneioItem.CodAtributo04
                    var ExpStkRomaneioItemCodAtributo04 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo04" || e.Value.ToString() == "''"));
                    // CodAtributo04 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo04)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // The continue moves on to the next CodAtributo04 Field entry, so
                                // a blank value does not stop later criteria on this column.
                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // "%KL%" yields Contains("KL"). Both % signs are removed
                                        // before the value is stored back.
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // "KL%" yields StartsWith("KL"). The trailing % is removed
                                        // because the prefix method already implies it.
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpCodAtributo041 = ((string)oValue); query = query.Where(r => r.CodAtributo04 == tmpCodAtributo041);
                                        break;
                                    case "!=":
                                        var tmpCodAtributo042 = ((string)oValue); query = query.Where(r => r.CodAtributo04 != tmpCodAtributo042);
                                        break;
                                    case "Contains":
                                        // Contains with "KL" keeps "AKLB", "KL" and "BKL".
                                        var tmpCodAtributo047 = ((string)oValue); query = query.Where(r => r.CodAtributo04.Contains(tmpCodAtributo047));
                                        break;
                                    case "StartsWith":
                                        var tmpCodAtributo048 = ((string)oValue); query = query.Where(r => r.CodAtributo04.StartsWith(tmpCodAtributo048));
                                        break;
                                    case "EndsWith":
                                        var tmpCodAtributo049 = ((string)oValue); query = query.Where(r => r.CodAtributo04.EndsWith(tmpCodAtributo049));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo04)
                    #endregion // Field Name = CodAtributo04

                    #region Field Name = CodAtributo05
                    // Procura campo StkRomaneioItem.CodAtributo05
                    var ExpStkRomaneioItemCodAtributo05 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo05" || e.Value.ToString() == "''"));
                    // CodAtributo05 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo05)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    // The rewrite works on text, so the original value's type only
                                    // matters for the ToString result. A boxed 7 becomes "7".
                                    var sValue = oValue.ToString();
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // A value "%7" becomes EndsWith("7"), which keeps "17" and
                                        // "7".
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpCodAtributo051 = ((string)oValue); query = query.Where(r => r.CodAtributo05 == tmpCodAtributo051);
                                        break;
                                    case "!=":
                                        // Inequality with a string value keeps every row whose
                                        // CodAtributo05 differs from it exactly.
                                        var tmpCodAtributo052 = ((string)oValue); query = query.Where(r => r.CodAtributo05 != tmpCodAtributo052);
                                        break;
                                    case "Contains":
                                        var tmpCodAtributo057 = ((string)oValue); query = query.Where(r => r.CodAtributo05.Contains(tmpCodAtributo057));
                                        break;
                                    case "StartsWith":
                                        var tmpCodAtributo058 = ((string)oValue); query = query.Where(r => r.CodAtributo05.StartsWith(tmpCodAtributo058));
                                        break;
                                    case "EndsWith":
                                        var tmpCodAtributo059 = ((string)oValue); query = query.Where(r => r.CodAtributo05.EndsWith(tmpCodAtributo059));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo05)
                    #endregion // Field Name = CodAtributo05

                    #region Field Name = CodAtributo06
                    // Procura campo StkRomaneioItem.CodAtributo06
                    var ExpStkRomaneioItemCodAtributo06 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo06" || e.Value.ToString() == "''"));
                    // CodAtributo06 criteria, matched by its name or the shared '' text. This is
                    // the last of the six code columns.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo06)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // Both-ends test for CodAtributo06. "%AB%" gives
                                    // Contains("AB"), while "%AB" falls through to the EndsWith
                                    // branch.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // No leading % is present, so the value is treated as a
                                        // prefix. "AB%" and "AB" both become StartsWith("AB").
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpCodAtributo061 = ((string)oValue); query = query.Where(r => r.CodAtributo06 == tmpCodAtributo061);
                                        break;
                                    case "!=":
                                        // The "!=" case takes the value as sent. A % in it is
                                        // compared literally, because only Like strips wildcards.
                                        var tmpCodAtributo062 = ((string)oValue); query = query.Where(r => r.CodAtributo06 != tmpCodAtributo062);
                                        break;
                                    case "Contains":
                                        var tmpCodAtributo067 = ((string)oValue); query = query.Where(r => r.CodAtributo06.Contains(tmpCodAtributo067));
                                        break;
                                    case "StartsWith":
                                        var tmpCodAtributo068 = ((string)oValue); query = query.Where(r => r.CodAtributo06.StartsWith(tmpCodAtributo068));
                                        break;
                                    case "EndsWith":
                                        var tmpCodAtributo069 = ((string)oValue); query = query.Where(r => r.CodAtributo06.EndsWith(tmpCodAtributo069));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemCodAtributo06)
                    #endregion // Field Name = CodAtributo06

                    #region Field Name = DescAtributo01
                    // Procura campo StkRomaneioItem.DescAtributo01
                    var ExpStkRomaneioItemDescAtributo01 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo01" || e.Value.ToString() == "''"));
                    // DescAtributo01 criteria, matched by its name or the shared '' text. The
                    // description columns support the same five text operations as the code
                    // columns.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo01)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    // Like on a description: "%AZUL%" becomes Contains("AZUL"),
                                    // "%AZUL" becomes EndsWith("AZUL"), and "AZUL%" or "AZUL"
                                    // becomes StartsWith("AZUL").
                                    var sValue = oValue.ToString();
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // A leading % alone selects a suffix match, and the % is
                                        // removed from the stored value.
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributo011 = ((string)oValue); query = query.Where(r => r.DescAtributo01 == tmpDescAtributo011);
                                        break;
                                    case "!=":
                                        var tmpDescAtributo012 = ((string)oValue); query = query.Where(r => r.DescAtributo01 != tmpDescAtributo012);
                                        break;
                                    case "Contains":
                                        // Contains finds the text anywhere in DescAtributo01, at
                                        // the start, in the middle or at the end.
                                        var tmpDescAtributo017 = ((string)oValue); query = query.Where(r => r.DescAtributo01.Contains(tmpDescAtributo017));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributo018 = ((string)oValue); query = query.Where(r => r.DescAtributo01.StartsWith(tmpDescAtributo018));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributo019 = ((string)oValue); query = query.Where(r => r.DescAtributo01.EndsWith(tmpDescAtributo019));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo01)
                    #endregion // Field Name = DescAtributo01

                    #region Field Name = DescAtributo02
                    // Procura campo StkRomaneioItem.DescAtributo02
                    var ExpStkRomaneioItemDescAtributo02 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo02" || e.Value.ToString() == "''"));
                    // DescAtributo02 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo02)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // Checks the first and last characters for %. A value such as
                                    // "%" followed by text and another "%" selects the substring
                                    // search.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // Default for Like without a leading %. The match anchors
                                        // at the start of DescAtributo02.
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributo021 = ((string)oValue); query = query.Where(r => r.DescAtributo02 == tmpDescAtributo021);
                                        break;
                                    case "!=":
                                        // The "!=" case keeps every row whose DescAtributo02 is
                                        // not exactly the given text.
                                        var tmpDescAtributo022 = ((string)oValue); query = query.Where(r => r.DescAtributo02 != tmpDescAtributo022);
                                        break;
                                    case "Contains":
                                        var tmpDescAtributo027 = ((string)oValue); query = query.Where(r => r.DescAtributo02.Contains(tmpDescAtributo027));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributo028 = ((string)oValue); query = query.Where(r => r.DescAtributo02.StartsWith(tmpDescAtributo028));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributo029 = ((string)oValue); query = query.Where(r => r.DescAtributo02.EndsWith(tmpDescAtributo029));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo02)
                    #endregion // Field Name = DescAtributo02

                    #region Field Name = DescAtributo03
                    // Procura campo StkRomaneioItem.DescAtributo03
                    var ExpStkRomaneioItemDescAtributo03 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo03" || e.Value.ToString() == "''"));
                    // DescAtributo03 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo03)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // Both-ends % gives Contains. For "%A%" the stripped text is
                                    // "A", so any description containing A is kept.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // With a leading % only, "%A" gives EndsWith("A").
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributo031 = ((string)oValue); query = query.Where(r => r.DescAtributo03 == tmpDescAtributo031);
                                        break;
                                    case "!=":
                                        var tmpDescAtributo032 = ((string)oValue); query = query.Where(r => r.DescAtributo03 != tmpDescAtributo032);
                                        break;
                                    case "Contains":
                                        // With the value "A", Contains keeps "CASA" and "A" alike,
                                        // because position is not checked.
                                        var tmpDescAtributo037 = ((string)oValue); query = query.Where(r => r.DescAtributo03.Contains(tmpDescAtributo037));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributo038 = ((string)oValue); query = query.Where(r => r.DescAtributo03.StartsWith(tmpDescAtributo038));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributo039 = ((string)oValue); query = query.Where(r => r.DescAtributo03.EndsWith(tmpDescAtributo039));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo03)
                    #endregion // Field Name = DescAtributo03

                    #region Field Name = DescAtributo04
                    // Procura campo StkRomaneioItem.DescAtributo04
                    var ExpStkRomaneioItemDescAtributo04 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo04" || e.Value.ToString() == "''"));
                    // DescAtributo04 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo04)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    // The Like value is taken as text before the shape checks.
                                    // From here on oValue is always a string for this triple.
                                    var sValue = oValue.ToString();
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // Values like "TEXT%" arrive here and become
                                        // StartsWith("TEXT"). An inner % in such a value is
                                        // removed as well.
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        // Exact match on DescAtributo04 with the string value as
                                        // sent. A non-string value throws at the cast.
                                        var tmpDescAtributo041 = ((string)oValue); query = query.Where(r => r.DescAtributo04 == tmpDescAtributo041);
                                        break;
                                    case "!=":
                                        var tmpDescAtributo042 = ((string)oValue); query = query.Where(r => r.DescAtributo04 != tmpDescAtributo042);
                                        break;
                                    case "Contains":
                                        var tmpDescAtributo047 = ((string)oValue); query = query.Where(r => r.DescAtributo04.Contains(tmpDescAtributo047));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributo048 = ((string)oValue); query = query.Where(r => r.DescAtributo04.StartsWith(tmpDescAtributo048));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributo049 = ((string)oValue); query = query.Where(r => r.DescAtributo04.EndsWith(tmpDescAtributo049));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo04)
                    #endregion // Field Name = DescAtributo04

                    #region Field Name = DescAtributo05
                    // Procura campo StkRomaneioItem.DescAtributo05
                    var ExpStkRomaneioItemDescAtributo05 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo05" || e.Value.ToString() == "''"));
                    // DescAtributo05 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo05)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // A single "%" satisfies both end checks. It becomes Contains
                                    // with an empty string, which every non-null string contains.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // With a leading % only, EndsWith is chosen, and the
                                        // remaining text must close the DescAtributo05 value.
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributo051 = ((string)oValue); query = query.Where(r => r.DescAtributo05 == tmpDescAtributo051);
                                        break;
                                    case "!=":
                                        var tmpDescAtributo052 = ((string)oValue); query = query.Where(r => r.DescAtributo05 != tmpDescAtributo052);
                                        break;
                                    case "Contains":
                                        // Contains on DescAtributo05 with the stripped text.
                                        // Successive Like triples on this column must all match.
                                        var tmpDescAtributo057 = ((string)oValue); query = query.Where(r => r.DescAtributo05.Contains(tmpDescAtributo057));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributo058 = ((string)oValue); query = query.Where(r => r.DescAtributo05.StartsWith(tmpDescAtributo058));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributo059 = ((string)oValue); query = query.Where(r => r.DescAtributo05.EndsWith(tmpDescAtributo059));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo05)
                    #endregion // Field Name = DescAtributo05

                    #region Field Name = DescAtributo06
                    // Procura campo StkRomaneioItem.DescAtributo06
                    var ExpStkRomaneioItemDescAtributo06 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo06" || e.Value.ToString() == "''"));
                    // DescAtributo06 criteria, matched by its name or the shared '' text. This is
                    // the last plain description column.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo06)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // Same shape rules as the other text columns: both ends %
                                    // gives Contains, a leading % only gives EndsWith, anything
                                    // else gives StartsWith.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // "B" with no wildcard becomes StartsWith("B") rather than
                                        // an equality test. Use "==" for an exact match.
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributo061 = ((string)oValue); query = query.Where(r => r.DescAtributo06 == tmpDescAtributo061);
                                        break;
                                    case "!=":
                                        // Inequality on DescAtributo06 against the exact text
                                        // sent.
                                        var tmpDescAtributo062 = ((string)oValue); query = query.Where(r => r.DescAtributo06 != tmpDescAtributo062);
                                        break;
                                    case "Contains":
                                        var tmpDescAtributo067 = ((string)oValue); query = query.Where(r => r.DescAtributo06.Contains(tmpDescAtributo067));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributo068 = ((string)oValue); query = query.Where(r => r.DescAtributo06.StartsWith(tmpDescAtributo068));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributo069 = ((string)oValue); query = query.Where(r => r.DescAtributo06.EndsWith(tmpDescAtributo069));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributo06)
                    #endregion // Field Name = DescAtributo06

                    #region Field Name = DescAtributoDefinicao01
                    // Procura campo StkRomaneioItem.DescAtributoDefinicao01
                    var ExpStkRomaneioItemDescAtributoDefinicao01 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao01" || e.Value.ToString() == "''"));
                    // DescAtributoDefinicao01 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao01)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    // Converts the Like value to text. The rewritten operator
                                    // replaces "Like" before the switch runs.
                                    var sValue = oValue.ToString();
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // "%DEF" becomes EndsWith("DEF"), which keeps "UNDEF" and
                                        // "DEF".
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributoDefinicao011 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao01 == tmpDescAtributoDefinicao011);
                                        break;
                                    case "!=":
                                        var tmpDescAtributoDefinicao012 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao01 != tmpDescAtributoDefinicao012);
                                        break;
                                    case "Contains":
                                        // Contains keeps any DescAtributoDefinicao01 that includes
                                        // the stripped text.
                                        var tmpDescAtributoDefinicao017 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao01.Contains(tmpDescAtributoDefinicao017));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributoDefinicao018 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao01.StartsWith(tmpDescAtributoDefinicao018));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributoDefinicao019 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao01.EndsWith(tmpDescAtributoDefinicao019));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao01)
                    #endregion // Field Name = DescAtributoDefinicao01

                    #region Field Name = DescAtributoDefinicao02
                    // Procura campo StkRomaneioItem.DescAtributoDefinicao02
                    var ExpStkRomaneioItemDescAtributoDefinicao02 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao02" || e.Value.ToString() == "''"));
                    // DescAtributoDefinicao02 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao02)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // With "%P%", the search becomes Contains("P").
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // "P%" and "P" both become StartsWith("P"). A value that
                                        // only ends in % still counts as a prefix search.
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributoDefinicao021 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao02 == tmpDescAtributoDefinicao021);
                                        break;
                                    case "!=":
                                        // Keeps rows whose DescAtributoDefinicao02 differs from
                                        // the exact given string.
                                        var tmpDescAtributoDefinicao022 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao02 != tmpDescAtributoDefinicao022);
                                        break;
                                    case "Contains":
                                        var tmpDescAtributoDefinicao027 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao02.Contains(tmpDescAtributoDefinicao027));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributoDefinicao028 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao02.StartsWith(tmpDescAtributoDefinicao028));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributoDefinicao029 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao02.EndsWith(tmpDescAtributoDefinicao029));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao02)
                    #endregion // Field Name = DescAtributoDefinicao02

                    #region Field Name = DescAtributoDefinicao03
                    // Procura campo StkRomaneioItem.DescAtributoDefinicao03
                    var ExpStkRomaneioItemDescAtributoDefinicao03 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao03" || e.Value.ToString() == "''"));
                    // DescAtributoDefinicao03 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao03)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // Checks both end characters for %. Only when both are % is a
                                    // substring search chosen.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // A leading % with no trailing % selects the suffix
                                        // search.
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributoDefinicao031 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao03 == tmpDescAtributoDefinicao031);
                                        break;
                                    case "!=":
                                        var tmpDescAtributoDefinicao032 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao03 != tmpDescAtributoDefinicao032);
                                        break;
                                    case "Contains":
                                        // Contains with the % signs already removed, so a value
                                        // sent as "%Q%" searches for "Q".
                                        var tmpDescAtributoDefinicao037 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao03.Contains(tmpDescAtributoDefinicao037));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributoDefinicao038 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao03.StartsWith(tmpDescAtributoDefinicao038));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributoDefinicao039 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao03.EndsWith(tmpDescAtributoDefinicao039));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao03)
                    #endregion // Field Name = DescAtributoDefinicao03

                    #region Field Name = DescAtributoDefinicao04
                    // Procura campo StkRomaneioItem.DescAtributoDefinicao04
                    var ExpStkRomaneioItemDescAtributoDefinicao04 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao04" || e.Value.ToString() == "''"));
                    // DescAtributoDefinicao04 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao04)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // The switch below sees only the rewritten operator name,
                                    // never "Like", for this column's Like triples.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // Fallback for Like: any value without a leading % becomes
                                        // a prefix search on DescAtributoDefinicao04.
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributoDefinicao041 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao04 == tmpDescAtributoDefinicao041);
                                        break;
                                    case "!=":
                                        // Inequality keeps every row whose DescAtributoDefinicao04
                                        // does not equal the exact string sent.
                                        var tmpDescAtributoDefinicao042 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao04 != tmpDescAtributoDefinicao042);
                                        break;
                                    case "Contains":
                                        var tmpDescAtributoDefinicao047 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao04.Contains(tmpDescAtributoDefinicao047));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributoDefinicao048 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao04.StartsWith(tmpDescAtributoDefinicao048));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributoDefinicao049 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao04.EndsWith(tmpDescAtributoDefinicao049));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao04)
                    #endregion // Field Name = DescAtributoDefinicao04

                    #region Field Name = DescAtributoDefinicao05
                    // Procura campo StkRomaneioItem.DescAtributoDefinicao05
                    var ExpStkRomaneioItemDescAtributoDefinicao05 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao05" || e.Value.ToString() == "''"));
                    // DescAtributoDefinicao05 criteria, matched by its name or the shared '' text.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao05)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // With "%R%" the search becomes Contains("R"). With "%R" it
                                    // becomes EndsWith("R").
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // Suffix search: the text left after removing % must end
                                        // DescAtributoDefinicao05.
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributoDefinicao051 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao05 == tmpDescAtributoDefinicao051);
                                        break;
                                    case "!=":
                                        var tmpDescAtributoDefinicao052 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao05 != tmpDescAtributoDefinicao052);
                                        break;
                                    case "Contains":
                                        // Contains on DescAtributoDefinicao05 with the stripped
                                        // text.
                                        var tmpDescAtributoDefinicao057 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao05.Contains(tmpDescAtributoDefinicao057));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributoDefinicao058 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao05.StartsWith(tmpDescAtributoDefinicao058));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributoDefinicao059 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao05.EndsWith(tmpDescAtributoDefinicao059));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao05)
                    #endregion // Field Name = DescAtributoDefinicao05

                    #region Field Name = DescAtributoDefinicao06
                    // Procura campo StkRomaneioItem.DescAtributoDefinicao06
                    var ExpStkRomaneioItemDescAtributoDefinicao06 = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao06" || e.Value.ToString() == "''"));
                    // DescAtributoDefinicao06 criteria, matched by its name or the shared '' text.
                    // This is the last of the definition description columns.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao06)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // The both-ends check comes first, so "%S%" is never mistaken
                                    // for a suffix search even though it starts with %.
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // Prefix search for "S%" or "S". A % in the middle is
                                        // dropped along with the others.
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescAtributoDefinicao061 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao06 == tmpDescAtributoDefinicao061);
                                        break;
                                    case "!=":
                                        // Exact inequality on DescAtributoDefinicao06.
                                        var tmpDescAtributoDefinicao062 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao06 != tmpDescAtributoDefinicao062);
                                        break;
                                    case "Contains":
                                        var tmpDescAtributoDefinicao067 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao06.Contains(tmpDescAtributoDefinicao067));
                                        break;
                                    case "StartsWith":
                                        var tmpDescAtributoDefinicao068 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao06.StartsWith(tmpDescAtributoDefinicao068));
                                        break;
                                    case "EndsWith":
                                        var tmpDescAtributoDefinicao069 = ((string)oValue); query = query.Where(r => r.DescAtributoDefinicao06.EndsWith(tmpDescAtributoDefinicao069));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescAtributoDefinicao06)
                    #endregion // Field Name = DescAtributoDefinicao06

                    #region Field Name = IdPrdGrupoMercadologico
                    // Procura campo StkRomaneioItem.IdPrdGrupoMercadologico
                    var ExpStkRomaneioItemIdPrdGrupoMercadologico = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdGrupoMercadologico" || e.Value.ToString() == "0"));
                    // IdPrdGrupoMercadologico criteria, matched by its name or "0", the numeric
                    // alternative shared with CustoMedio, IdStkRomaneioItemMax, QtdeSaldoCusto and
                    // ValorSaldoCusto. It is compared as int?.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemIdPrdGrupoMercadologico)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // A blank value leaves IdPrdGrupoMercadologico unfiltered for this
                                // triple, and the loop continues with the next matching entry.
                                if (oValue.IsNullOrEmpty()) continue;

                                switch (Operation)
                                {
                                    case "==":
                                        // Requires a boxed int. A long or decimal value with the
                                        // same number throws InvalidCastException.
                                        var tmpIdPrdGrupoMercadologico1 = ((int?)oValue); query = query.Where(r => r.IdPrdGrupoMercadologico == tmpIdPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        var tmpIdPrdGrupoMercadologico2 = ((int?)oValue); query = query.Where(r => r.IdPrdGrupoMercadologico != tmpIdPrdGrupoMercadologico2);
                                        break;
                                    case "<":
                                        // With value 10, "<" keeps ids up to 9.
                                        var tmpIdPrdGrupoMercadologico3 = ((int?)oValue); query = query.Where(r => r.IdPrdGrupoMercadologico < tmpIdPrdGrupoMercadologico3);
                                        break;
                                    case "<=":
                                        var tmpIdPrdGrupoMercadologico4 = ((int?)oValue); query = query.Where(r => r.IdPrdGrupoMercadologico <= tmpIdPrdGrupoMercadologico4);
                                        break;
                                    case ">":
                                        var tmpIdPrdGrupoMercadologico5 = ((int?)oValue); query = query.Where(r => r.IdPrdGrupoMercadologico > tmpIdPrdGrupoMercadologico5);
                                        break;
                                    case ">=":
                                        // With value 10, ">=" keeps 10 and above. Pair it with
                                        // "<=" to select a closed range of ids.
                                        var tmpIdPrdGrupoMercadologico6 = ((int?)oValue); query = query.Where(r => r.IdPrdGrupoMercadologico >= tmpIdPrdGrupoMercadologico6);
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemIdPrdGrupoMercadologico)
                    #endregion // Field Name = IdPrdGrupoMercadologico

                    #region Field Name = DescPrdGrupoMercadologico
                    // Procura campo StkRomaneioItem.DescPrdGrupoMercadologico
                    var ExpStkRomaneioItemDescPrdGrupoMercadologico = _entitySearchStkRomaneioItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescPrdGrupoMercadologico" || e.Value.ToString() == "''"));
                    // DescPrdGrupoMercadologico criteria, matched by its name or the shared ''
                    // text. This is the last column this method filters on.
                    foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescPrdGrupoMercadologico)
                    {
                        iExpressionIndex = _entitySearchStkRomaneioItem.Expressions.IndexOf(_expressionField);
                        if (iExpressionIndex + 2 < _entitySearchStkRomaneioItem.Expressions.Count)
                        {
                            // Pega Operador e Valor
                            if (_entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Name == "Operator"
                                && _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Name == "Value")
                            {
                                Operation = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 1].Value.ToString();
                                oValue = _entitySearchStkRomaneioItem.Expressions[iExpressionIndex + 2].Value;

                                // A null or empty value adds no filter for
                                // DescPrdGrupoMercadologico.
                                if (oValue.IsNullOrEmpty()) continue;

                                // Like
                                if (Operation == "Like")
                                {
                                    var sValue = oValue.ToString();
                                    // "%GR%" becomes Contains("GR"), "%GR" becomes EndsWith("GR"),
                                    // and "GR%" or "GR" becomes StartsWith("GR").
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        sValue = sValue.Replace("%", "");
                                        Operation = "EndsWith";
                                    }
                                    else
                                    {
                                        sValue = sValue.Replace("%", "");
                                        // Default prefix search for Like values without a leading
                                        // %.
                                        Operation = "StartsWith";
                                    }
                                    oValue = sValue;
                                }

                                switch (Operation)
                                {
                                    case "==":
                                        var tmpDescPrdGrupoMercadologico1 = ((string)oValue); query = query.Where(r => r.DescPrdGrupoMercadologico == tmpDescPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        var tmpDescPrdGrupoMercadologico2 = ((string)oValue); query = query.Where(r => r.DescPrdGrupoMercadologico != tmpDescPrdGrupoMercadologico2);
                                        break;
                                    case "Contains":
                                        // Contains on DescPrdGrupoMercadologico with the stripped
                                        // text.
                                        var tmpDescPrdGrupoMercadologico7 = ((string)oValue); query = query.Where(r => r.DescPrdGrupoMercadologico.Contains(tmpDescPrdGrupoMercadologico7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescPrdGrupoMercadologico8 = ((string)oValue); query = query.Where(r => r.DescPrdGrupoMercadologico.StartsWith(tmpDescPrdGrupoMercadologico8));
                                        break;
                                    case "EndsWith":
                                        // This is the last filter the method can add. After this
                                        // block the query, narrowed by every recognised triple, is
                                        // what the caller receives back through the ref parameter.
                                        var tmpDescPrdGrupoMercadologico9 = ((string)oValue); query = query.Where(r => r.DescPrdGrupoMercadologico.EndsWith(tmpDescPrdGrupoMercadologico9));
                                        break;
                                }
                            }
                        }
                    } // foreach (EntitySearchExpression _expressionField in ExpStkRomaneioItemDescPrdGrupoMercadologico)
                    #endregion // Field Name = DescPrdGrupoMercadologico
                } // foreach (EntitySearch _entitySearchStkRomaneioItem in SearchStkRomaneioItem)
            } // if (entitySearchList.Count > 0)
        }
    }
}
