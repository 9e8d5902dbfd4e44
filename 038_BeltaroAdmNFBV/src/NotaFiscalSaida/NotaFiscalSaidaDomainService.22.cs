/*
 * Narrows a query of LnfNotaFiscalItemSaida rows using a list of search descriptions. Each
 * description is a flat sequence of expressions read as Field, Operator, Value triples.
 * SetLnfNotaFiscalItemSaidaBusinessFilter keeps only searches whose EntityName is
 * LnfNotaFiscalItemSaida. For each of seven known fields it finds the matching Field expressions,
 * reads the two expressions that follow each one, and appends one Where clause per recognised
 * operator. The clauses are chained onto the same query, so all conditions combine as a logical
 * AND, and the query stays deferred until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Ensemble.Component;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext {

        #region Business Infrastructure

        /// <summary>
        /// Marked Ignore so the domain service infrastructure does not treat this helper as a
        /// domain operation. The query is passed by ref because each Where returns a new
        /// IQueryable, and assigning it back to the parameter is how the caller receives the
        /// narrowed query. Unmatched fields, unknown operators and incomplete triples add nothing,
        /// so the query may come back unchanged.
        /// </summary>
        [Ignore()]
        private void SetLnfNotaFiscalItemSaidaBusinessFilter(ref IQueryable<LnfNotaFiscalItemSaida> query, List<EntitySearch> entitySearchList) {

            // An empty search list leaves the query exactly as it was passed in.
            if (entitySearchList.Count > 0) {

                // Searches for other entities are skipped, so one list can carry criteria for
                // several entity types. Several searches for this entity all add their clauses to
                // the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemSaida")) {
                    // idx, tmpStrOp and tmpObj are shared by every field block below. tmpObj is
                    // overwritten on each iteration, which is why each case first copies it into
                    // its own typed local before building the lambda.
                    int idx;
                    string tmpStrOp;
                    object tmpObj;

                    #region IdClassifFiscalServicoMun

                    // A Field expression names IdClassifFiscalServicoMun either by its property
                    // name or by an alternative column-path text, and both spellings lead to the
                    // same filter. Every matching Field in the search is processed, so two
                    // criteria on this field give two ANDed clauses.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "IdClassifFiscalServicoMun"
                            || e.Value.ToString() == "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN"))) {
                        // IndexOf finds where this Field sits in the flat expression list so the
                        // Operator and Value can be read from the next two slots. For example,
                        // with expressions [Field, Operator, Value] the Field is at 0 and the
                        // checks read slots 1 and 2.
                        idx = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The bound check idx + 2 < Count keeps the indexer in range: a Field at
                        // position 4 of a 6-item list has only one follower and is skipped. The
                        // name checks skip any Field that is not followed by exactly an Operator
                        // and then a Value.
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
                            // The Operator text is matched as an exact, case-sensitive string, so
                            // "==" matches but "=" or "EQ" do not.
                            tmpStrOp = entitySearch.Expressions[idx + 1].Value.ToString();
                            // The Value is kept as object, and its run-time type decides whether
                            // the typed cast in the chosen case succeeds.
                            tmpObj = entitySearch.Expressions[idx + 2].Value;
                            // A missing value means no criterion: continue moves on to the next
                            // matching Field without adding a clause, rather than filtering for
                            // null.
                            if (tmpObj.IsNullOrEmpty()) continue;
                            // Only the six comparison operators are handled here. Any other
                            // operator text, including Like, falls out of the switch and adds no
                            // clause.
                            switch (tmpStrOp) {
                                case "==": {
                                        // Unboxing to Int16? requires the Value to hold a boxed
                                        // Int16. A value boxed as another numeric type, such as
                                        // Int32, makes this cast throw InvalidCastException.
                                        Int16? tmpIdClassifFiscalServicoMun = (Int16?)tmpObj;
                                        // The lambda captures the block-local copy rather than
                                        // tmpObj, so the deferred query keeps this value even
                                        // after later iterations reassign tmpObj.
                                        query = query.Where(r =>
                                            r.IdClassifFiscalServicoMun == tmpIdClassifFiscalServicoMun
                                            );
                                    }
                                    break;
                                case "!=": {
                                        Int16? tmpIdClassifFiscalServicoMun = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscalServicoMun != tmpIdClassifFiscalServicoMun
                                            );
                                    }
                                    break;
                                case "<": {
                                        Int16? tmpIdClassifFiscalServicoMun = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscalServicoMun < tmpIdClassifFiscalServicoMun
                                            );
                                    }
                                    break;
                                case "<=": {
                                        Int16? tmpIdClassifFiscalServicoMun = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscalServicoMun <= tmpIdClassifFiscalServicoMun
                                            );
                                    }
                                    break;
                                case ">": {
                                        Int16? tmpIdClassifFiscalServicoMun = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscalServicoMun > tmpIdClassifFiscalServicoMun
                                            );
                                    }
                                    break;
                                case ">=": {
                                        Int16? tmpIdClassifFiscalServicoMun = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscalServicoMun >= tmpIdClassifFiscalServicoMun
                                            );
                                    }
                                    break;
                            }
                        }
                    }

                    #endregion

                    #region ValorUnitarioItem

                    // ValorUnitarioItem is matched by its property name or by an alternative
                    // formula text. The filter compares against the entity's ValorUnitarioItem
                    // property, so how that value is computed is decided by the entity, not by
                    // this method.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "ValorUnitarioItem"
                            || e.Value.ToString() == "((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)"))) {
                        // Same triple lookup as the IdClassifFiscalServicoMun block: the Operator
                        // and Value must sit directly after this Field.
                        idx = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
                            tmpStrOp = entitySearch.Expressions[idx + 1].Value.ToString();
                            tmpObj = entitySearch.Expressions[idx + 2].Value;
                            if (tmpObj.IsNullOrEmpty()) continue;
                            // The same six comparison operators apply. Like or any other operator
                            // text adds nothing for this numeric field.
                            switch (tmpStrOp) {
                                case "==": {
                                        // The cast here is to non-nullable decimal, so the Value
                                        // must be a boxed decimal, and a boxed double or int
                                        // throws on unboxing. Null never reaches this line because
                                        // of the earlier check.
                                        decimal tmpValorUnitarioItem = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorUnitarioItem == tmpValorUnitarioItem
                                            );
                                    }
                                    break;
                                case "!=": {
                                        decimal tmpValorUnitarioItem = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorUnitarioItem != tmpValorUnitarioItem
                                            );
                                    }
                                    break;
                                case "<": {
                                        decimal tmpValorUnitarioItem = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorUnitarioItem < tmpValorUnitarioItem
                                            );
                                    }
                                    break;
                                case "<=": {
                                        decimal tmpValorUnitarioItem = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorUnitarioItem <= tmpValorUnitarioItem
                                            );
                                    }
                                    break;
                                case ">": {
                                        decimal tmpValorUnitarioItem = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorUnitarioItem > tmpValorUnitarioItem
                                            );
                                    }
                                    break;
                                case ">=": {
                                        decimal tmpValorUnitarioItem = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorUnitarioItem >= tmpValorUnitarioItem
                                            );
                                    }
                                    break;
                            }
                        }
                    }

                    #endregion

                    #region IdClassifFiscal

                    // IdClassifFiscal follows the same pattern as IdClassifFiscalServicoMun, with
                    // its own alternative path text and an Int16? comparison.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "IdClassifFiscal"
                            || e.Value.ToString() == "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL"))) {
                        idx = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
                            tmpStrOp = entitySearch.Expressions[idx + 1].Value.ToString();
                            tmpObj = entitySearch.Expressions[idx + 2].Value;
                            if (tmpObj.IsNullOrEmpty()) continue;
                            switch (tmpStrOp) {
                                case "==": {
                                        // As above, the Value must be a boxed Int16 for this
                                        // unboxing to succeed.
                                        Int16? tmpIdClassifFiscal = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscal == tmpIdClassifFiscal
                                            );
                                    }
                                    break;
                                case "!=": {
                                        Int16? tmpIdClassifFiscal = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscal != tmpIdClassifFiscal
                                            );
                                    }
                                    break;
                                case "<": {
                                        Int16? tmpIdClassifFiscal = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscal < tmpIdClassifFiscal
                                            );
                                    }
                                    break;
                                case "<=": {
                                        Int16? tmpIdClassifFiscal = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscal <= tmpIdClassifFiscal
                                            );
                                    }
                                    break;
                                case ">": {
                                        Int16? tmpIdClassifFiscal = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscal > tmpIdClassifFiscal
                                            );
                                    }
                                    break;
                                case ">=": {
                                        Int16? tmpIdClassifFiscal = (Int16?)tmpObj;
                                        query = query.Where(r =>
                                            r.IdClassifFiscal >= tmpIdClassifFiscal
                                            );
                                    }
                                    break;
                            }
                        }
                    }

                    #endregion

                    #region DescCest

                    // DescCest is the only text field in this method and the only block that
                    // accepts Like, which it rewrites into Contains, StartsWith or EndsWith before
                    // the switch.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "DescCest"
                            || e.Value.ToString() == "(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):'')"))) {
                        idx = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
                            tmpStrOp = entitySearch.Expressions[idx + 1].Value.ToString();
                            tmpObj = entitySearch.Expressions[idx + 2].Value;
                            // The null-or-empty check runs before the Like rewrite, so an empty
                            // pattern never turns into a StartsWith with an empty string.
                            if (tmpObj.IsNullOrEmpty()) continue;
                            // Like patterns use % as the wildcard. The branches below choose a
                            // string method from where % appears, then remove every %, including
                            // any in the middle of the text.
                            if (tmpStrOp == "Like") {
                                // ToString is used here, so a non-string Value becomes pattern
                                // text. The == and != cases below instead cast tmpObj directly to
                                // string, which throws for a non-string Value.
                                string searchValue = tmpObj.ToString();

                                // Both Right(1) and Left(1) give %: for example "%abc%" becomes
                                // Contains with "abc".
                                if (searchValue.Right(1) == "%" && searchValue.Left(1) == "%") {
                                    searchValue = searchValue.Replace("%", "");
                                    tmpStrOp = "Contains";
                                }
                                else if (searchValue.Left(1) == "%") {
                                    // Only Left(1) gives %: "%abc" becomes EndsWith with "abc".
                                    searchValue = searchValue.Replace("%", "");
                                    tmpStrOp = "EndsWith";
                                }
                                else {
                                    // Any other pattern becomes StartsWith. That includes a
                                    // trailing % only ("abc%" becomes StartsWith "abc") and no %
                                    // at all ("abc" becomes StartsWith "abc"). A pattern such as
                                    // "a%c" loses its inner % and becomes StartsWith "ac".
                                    searchValue = searchValue.Replace("%", "");
                                    tmpStrOp = "StartsWith";
                                }
                                // The cleaned text replaces the Value so the string cases below
                                // read the pattern without wildcards.
                                tmpObj = searchValue;
                            }
                            // Ordering operators are not offered for DescCest, and any operator
                            // other than these five adds no clause.
                            switch (tmpStrOp) {
                                case "==": {
                                        string tmpDescCest = (string)tmpObj;
                                        query = query.Where(r =>
                                            r.DescCest == tmpDescCest
                                            );
                                    }
                                    break;
                                case "!=": {
                                        string tmpDescCest = (string)tmpObj;
                                        query = query.Where(r =>
                                            r.DescCest != tmpDescCest
                                            );
                                    }
                                    break;
                                // Contains, StartsWith and EndsWith are reached through the Like
                                // rewrite above, or when the Operator text already names them
                                // exactly.
                                case "Contains": {
                                        string tmpDescCest = (string)tmpObj;
                                        query = query.Where(r =>
                                            r.DescCest.Contains(tmpDescCest)
                                            );
                                    }
                                    break;
                                case "StartsWith": {
                                        string tmpDescCest = (string)tmpObj;
                                        query = query.Where(r =>
                                            r.DescCest.StartsWith(tmpDescCest)
                                            );
                                    }
                                    break;
                                case "EndsWith": {
                                        string tmpDescCest = (string)tmpObj;
                                        query = query.Where(r =>
                                            r.DescCest.EndsWith(tmpDescCest)
                                            );
                                    }
                                    break;
                            }
                        }
                    }

                    #endregion

                    #region ValorTotal

                    // ValorTotal is a nullable decimal on the entity, so the Value is unboxed to
                    // Decimal? and each comparison is the lifted nullable form.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "ValorTotal"
                            || e.Value.ToString() == "0"))) {
                        idx = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
                            tmpStrOp = entitySearch.Expressions[idx + 1].Value.ToString();
                            tmpObj = entitySearch.Expressions[idx + 2].Value;
                            if (tmpObj.IsNullOrEmpty()) continue;
                            // The same six comparison operators are applied to the nullable total.
                            switch (tmpStrOp) {
                                case "==": {
                                        // The Value must be a boxed decimal. Null is excluded
                                        // before this point, so the captured value is never null
                                        // here.
                                        Decimal? tmpValorTotal = (Decimal?)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorTotal == tmpValorTotal
                                            );
                                    }
                                    break;
                                case "!=": {
                                        Decimal? tmpValorTotal = (Decimal?)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorTotal != tmpValorTotal
                                            );
                                    }
                                    break;
                                case "<": {
                                        Decimal? tmpValorTotal = (Decimal?)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorTotal < tmpValorTotal
                                            );
                                    }
                                    break;
                                case "<=": {
                                        Decimal? tmpValorTotal = (Decimal?)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorTotal <= tmpValorTotal
                                            );
                                    }
                                    break;
                                case ">": {
                                        Decimal? tmpValorTotal = (Decimal?)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorTotal > tmpValorTotal
                                            );
                                    }
                                    break;
                                case ">=": {
                                        Decimal? tmpValorTotal = (Decimal?)tmpObj;
                                        query = query.Where(r =>
                                            r.ValorTotal >= tmpValorTotal
                                            );
                                    }
                                    break;
                            }
                        }
                    }

                    #endregion

                    #region IndicaUnicoSKUProdutivo

                    // IndicaUnicoSKUProdutivo is a flag, so only == and != are handled, and
                    // ordering operators add no clause.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "IndicaUnicoSKUProdutivo"
                            || e.Value.ToString() == "false"))) {
                        idx = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
                            tmpStrOp = entitySearch.Expressions[idx + 1].Value.ToString();
                            tmpObj = entitySearch.Expressions[idx + 2].Value;
                            if (tmpObj.IsNullOrEmpty()) continue;
                            switch (tmpStrOp) {
                                case "==": {
                                        // The Value must be a boxed bool, so a text value such as
                                        // "true" makes this cast throw.
                                        bool tmpIndicaUnicoSKUProdutivo = (bool)tmpObj;
                                        query = query.Where(r =>
                                            r.IndicaUnicoSKUProdutivo == tmpIndicaUnicoSKUProdutivo
                                            );
                                    }
                                    break;
                                case "!=": {
                                        bool tmpIndicaUnicoSKUProdutivo = (bool)tmpObj;
                                        query = query.Where(r =>
                                            r.IndicaUnicoSKUProdutivo != tmpIndicaUnicoSKUProdutivo
                                            );
                                    }
                                    break;
                            }
                        }
                    }

                    #endregion

                    #region Total

                    // Total is matched by its property name or by an alternative formula text, and
                    // the comparison is made against the entity's Total property.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "Total"
                            || e.Value.ToString() == "((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM)) - ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO))"))) {
                        idx = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
                            tmpStrOp = entitySearch.Expressions[idx + 1].Value.ToString();
                            tmpObj = entitySearch.Expressions[idx + 2].Value;
                            if (tmpObj.IsNullOrEmpty()) continue;
                            // Each operator adds one Where, so a range such as >= 10 and <= 50
                            // needs two Field triples and yields two ANDed clauses.
                            switch (tmpStrOp) {
                                case "==": {
                                        // The cast is to non-nullable decimal, so a boxed decimal
                                        // is required, as for ValorUnitarioItem.
                                        decimal tmpTotal = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.Total == tmpTotal
                                            );
                                    }
                                    break;
                                case "!=": {
                                        decimal tmpTotal = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.Total != tmpTotal
                                            );
                                    }
                                    break;
                                case "<": {
                                        decimal tmpTotal = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.Total < tmpTotal
                                            );
                                    }
                                    break;
                                case "<=": {
                                        decimal tmpTotal = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.Total <= tmpTotal
                                            );
                                    }
                                    break;
                                case ">": {
                                        decimal tmpTotal = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.Total > tmpTotal
                                            );
                                    }
                                    break;
                                case ">=": {
                                        decimal tmpTotal = (decimal)tmpObj;
                                        query = query.Where(r =>
                                            r.Total >= tmpTotal
                                            );
                                    }
                                    break;
                            }
                        }
                    }

                    #endregion

                }
            }
        }

        #endregion

    }
}
