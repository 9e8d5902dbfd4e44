/*
 * Holds two members of the domain service that turn serialized search criteria into filtered
 * queries. The public query checks authorization and joins an Entity SQL predicate built from an
 * entity-search list with one converted from an optional JSON filter. It runs the result against
 * ADT_LOG_OCORRENCIA_DETALHE and projects each row, with its parent occurrence's key, into
 * AdtLogOcorrenciaDetalhe. The private helper narrows an IQueryable<StkColeta> in place with typed
 * LINQ predicates for a fixed set of fields. It finds them in Field/Operator/Value runs of the
 * search expressions and turns SQL-style Like patterns into Contains, StartsWith or EndsWith.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using AdtLogOcorrenciaDetalhe = Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe;
using BeltaroOperacional = Beltaro.Operacional.BM.BeltaroOperacional;
using StkColeta = Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    public partial class ColetaInventarioDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns log-detail rows with no associated entities loaded, only the parent's id copied
        /// in. The serialized list and the JSON filter may each be empty, and both are combined
        /// with AND when present.
        /// </summary>
        [IgnoreAttribute()]
        [AdtLogOcorrenciaDetalheQueryCustomAuthorizationAuto]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the authorization check by hand only when the instance is not yet marked
            // secure. It also runs when there is no authorization or service context, or when the
            // current operation has a different name, such as when another method of the service
            // calls this one.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations"))
            {
                // A failed check stops the query with a DomainException carrying the attribute's
                // error message, before any filter is parsed.
                var checkRestrict = new AdtLogOcorrenciaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkRestrict != AuthorizationResult.Allowed) { throw new DomainException(checkRestrict.ErrorMessage); }
                // Marks the service instance as secure so later checks that read IsSecure on this
                // same instance skip the attribute.
                this.IsSecure = true;
            }
            // A null or empty serialized argument becomes an empty list, so the steps below still
            // run and simply add no conditions.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The where text and the parameter list are filled by the helpers below. The parameter
            // list is shared, so both filter sources add parameters to the one array passed to
            // Where.
            string strWhere = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Applies the service's excluded filters to the list before any field names are mapped
            // or turned into predicate text.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // Builds a second list with each search field mapped against the
            // AdtLogOcorrenciaDetalhe type, and only that mapped list is turned into Entity SQL.
            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(AdtLogOcorrenciaDetalhe), true);
            // Writes the predicate into strWhere by ref using "it" as the row alias, and appends
            // the values it needs to parameterList.
            DbContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref strWhere, parameterList, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the JSON filter against the service's EDM. It adds its parameters to
                // the same list so that the combined text refers to one consistent set.
                string strWhereJSon = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
                // Joins with " And " only when the first part produced text. For example, "it.A =
                // @p0" plus "it.B = @p1" gives "it.A = @p0 And it.B = @p1".
                if (!strWhereJSon.IsNullOrEmpty()) { strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + strWhereJSon; }
            }
            // With no conditions from either source, "true" keeps the Where call valid and matches
            // every row.
            if (strWhere.IsNullOrEmpty()) { strWhere = "true"; }

            // The string predicate and its parameters are applied to the entity set, and the query
            // stays deferred until the caller enumerates it.
            IQueryable<ADT_LOG_OCORRENCIA_DETALHE> queryAdtLogOcorrenciaDetalhe = this.DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(strWhere, parameterList.ToArray());
            // Pairs each row with its navigated ADT_LOG_OCORRENCIA and copies four values into the
            // detail type. The parent key is cast to int? so the projection has a nullable target
            // for it.
            return queryAdtLogOcorrenciaDetalhe.Select(entity0 => new {entity0, entity0Al1 = entity0.ADT_LOG_OCORRENCIA}).Select(item => new AdtLogOcorrenciaDetalhe() {IdLogOcorrencia = (int?)item.entity0Al1.ID_LOG_OCORRENCIA, IdLogOcorrenciaDetalhe = item.entity0.ID_LOG_OCORRENCIA_DETALHE, LogDescricao = item.entity0.LOG_DESCRICAO, LogDetalhe = item.entity0.LOG_DETALHE});
        }

        /// <summary>
        /// Adds one Where clause per matching Field/Operator/Value run and reassigns the caller's
        /// query through the ref parameter, so successive clauses combine with AND. Operators not
        /// listed for a field leave the query unchanged.
        /// </summary>
        [IgnoreAttribute()]
        private void SetStkColetaBusinessFilter(ref IQueryable<StkColeta> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all work and leaves the query exactly as passed in.
            if (entitySearchList.Count > 0) {
                // Only searches whose EntityName is "StkColeta" are read. When several match, the
                // filters from all of them are applied to the same query.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "StkColeta"))
                {
                    // A Field whose value is "''" is matched here and again by the DigitacaoSKU
                    // loop, so such a run filters both CodSkuAdd and DigitacaoSKU.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''")))
                    {
                        // The field's position locates its operator and value. By the checks below
                        // they must be the next two entries.
                        int idx = es.Expressions.IndexOf(ese);
                        // Requires two more entries after the field. For example, a field at index
                        // 3 in a list of 6 passes (5 < 6), while one at index 4 does not and is
                        // skipped.
                        if (idx + 2 < es.Expressions.Count)
                        {
                            // Runs whose next entries are not named Operator and then Value are
                            // ignored, with no error.
                            if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                            {
                                var evOp = es.Expressions[idx + 1].Value.ToString();
                                var evVl = es.Expressions[idx + 2].Value;
                                // An empty or null value adds no filter for this run, and the loop
                                // moves on to the next matching field.
                                if (evVl.IsNullOrEmpty()) { continue; }

                                // Like is not a case in the switch, so it is rewritten first into
                                // one of the three string operators based on where '%' appears.
                                if (evOp == "Like")
                                {
                                    var valueAux = evVl.ToString();
                                    // "%abc%" becomes Contains "abc", and "%abc" becomes EndsWith
                                    // "abc". Any other value, such as "abc%" or "abc" with no '%',
                                    // falls to StartsWith.
                                    if (valueAux.Right(1) == "%" && valueAux.Left(1) == "%")
                                    {
                                        // Replace removes every '%', including ones inside the
                                        // text, so "a%b%" is matched as StartsWith "ab". A lone
                                        // "%" becomes Contains "", which LINQ's Contains treats as
                                        // true for any non-null string.
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "Contains";
                                    }
                                    else if (valueAux.Left(1) == "%")
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "EndsWith";
                                    }
                                    else
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "StartsWith";
                                    }
                                    // The value is replaced by the stripped string so the switch
                                    // below casts text without '%'.
                                    evVl = valueAux;
                                }

                                // Only these five operators filter this field, and others such as
                                // "<" fall through without changing the query.
                                switch (evOp)
                                {
                                    case "==":
                                        // Each case copies the value into its own typed local for
                                        // the lambda to capture. A value that is not a string
                                        // makes the cast throw InvalidCastException.
                                        var tmpCodSkuAdd1 = (String)evVl;
                                        query = query.Where(r => r.CodSkuAdd == tmpCodSkuAdd1);
                                        break;

                                    case "!=":
                                        var tmpCodSkuAdd2 = (String)evVl;
                                        query = query.Where(r => r.CodSkuAdd != tmpCodSkuAdd2);
                                        break;

                                    case "Contains":
                                        var tmpCodSkuAdd7 = (String)evVl;
                                        query = query.Where(r => r.CodSkuAdd.Contains(tmpCodSkuAdd7));
                                        break;

                                    case "StartsWith":
                                        var tmpCodSkuAdd8 = (String)evVl;
                                        query = query.Where(r => r.CodSkuAdd.StartsWith(tmpCodSkuAdd8));
                                        break;

                                    case "EndsWith":
                                        var tmpCodSkuAdd9 = (String)evVl;
                                        query = query.Where(r => r.CodSkuAdd.EndsWith(tmpCodSkuAdd9));
                                        break;

                                }
                            }
                        }
                    }
                    // Same pattern for DescDocumentoTipo, matched by its short name or by the full
                    // STK_COLETA path given here.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescDocumentoTipo" || e.Value.ToString() == "STK_COLETA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")))
                    {
                        int idx = es.Expressions.IndexOf(ese);
                        if (idx + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                            {
                                var evOp = es.Expressions[idx + 1].Value.ToString();
                                var evVl = es.Expressions[idx + 2].Value;
                                if (evVl.IsNullOrEmpty()) { continue; }

                                if (evOp == "Like")
                                {
                                    var valueAux = evVl.ToString();
                                    if (valueAux.Right(1) == "%" && valueAux.Left(1) == "%")
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "Contains";
                                    }
                                    else if (valueAux.Left(1) == "%")
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "EndsWith";
                                    }
                                    else
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "StartsWith";
                                    }
                                    evVl = valueAux;
                                }

                                // As with CodSkuAdd, only ==, !=, Contains, StartsWith and
                                // EndsWith add a filter. A Like has already been rewritten to one
                                // of the last three.
                                switch (evOp)
                                {
                                    case "==":
                                        var tmpDescDocumentoTipo1 = (String)evVl;
                                        query = query.Where(r => r.DescDocumentoTipo == tmpDescDocumentoTipo1);
                                        break;

                                    case "!=":
                                        var tmpDescDocumentoTipo2 = (String)evVl;
                                        query = query.Where(r => r.DescDocumentoTipo != tmpDescDocumentoTipo2);
                                        break;

                                    case "Contains":
                                        var tmpDescDocumentoTipo7 = (String)evVl;
                                        query = query.Where(r => r.DescDocumentoTipo.Contains(tmpDescDocumentoTipo7));
                                        break;

                                    case "StartsWith":
                                        var tmpDescDocumentoTipo8 = (String)evVl;
                                        query = query.Where(r => r.DescDocumentoTipo.StartsWith(tmpDescDocumentoTipo8));
                                        break;

                                    case "EndsWith":
                                        var tmpDescDocumentoTipo9 = (String)evVl;
                                        query = query.Where(r => r.DescDocumentoTipo.EndsWith(tmpDescDocumentoTipo9));
                                        break;

                                }
                            }
                        }
                    }
                    // Finalizar is matched by its name or by the literal
                    // "STK_COLETA.LX_STATUS_COLETA=2" text. Its value is treated as a boolean, so
                    // there is no Like rewrite for it.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Finalizar" || e.Value.ToString() == "STK_COLETA.LX_STATUS_COLETA=2")))
                    {
                        int idx = es.Expressions.IndexOf(ese);
                        if (idx + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                            {
                                var evOp = es.Expressions[idx + 1].Value.ToString();
                                var evVl = es.Expressions[idx + 2].Value;
                                if (evVl.IsNullOrEmpty()) { continue; }

                                // Only equality and inequality apply to the boolean field, and any
                                // other operator adds nothing.
                                switch (evOp)
                                {
                                    case "==":
                                        // The value must be a boxed bool. Unboxing any other type,
                                        // such as the string "true", throws InvalidCastException.
                                        var tmpFinalizar1 = (Boolean)evVl;
                                        query = query.Where(r => r.Finalizar == tmpFinalizar1);
                                        break;

                                    case "!=":
                                        var tmpFinalizar2 = (Boolean)evVl;
                                        query = query.Where(r => r.Finalizar != tmpFinalizar2);
                                        break;

                                }
                            }
                        }
                    }
                    // SiglaDocumentoTipo uses the same Like rewrite and string operators as the
                    // two text fields above, matched by short name or full path.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SiglaDocumentoTipo" || e.Value.ToString() == "STK_COLETA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")))
                    {
                        int idx = es.Expressions.IndexOf(ese);
                        if (idx + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                            {
                                var evOp = es.Expressions[idx + 1].Value.ToString();
                                var evVl = es.Expressions[idx + 2].Value;
                                if (evVl.IsNullOrEmpty()) { continue; }

                                if (evOp == "Like")
                                {
                                    var valueAux = evVl.ToString();
                                    if (valueAux.Right(1) == "%" && valueAux.Left(1) == "%")
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "Contains";
                                    }
                                    else if (valueAux.Left(1) == "%")
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "EndsWith";
                                    }
                                    else
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "StartsWith";
                                    }
                                    evVl = valueAux;
                                }

                                switch (evOp)
                                {
                                    case "==":
                                        var tmpSiglaDocumentoTipo1 = (String)evVl;
                                        query = query.Where(r => r.SiglaDocumentoTipo == tmpSiglaDocumentoTipo1);
                                        break;

                                    case "!=":
                                        var tmpSiglaDocumentoTipo2 = (String)evVl;
                                        query = query.Where(r => r.SiglaDocumentoTipo != tmpSiglaDocumentoTipo2);
                                        break;

                                    case "Contains":
                                        var tmpSiglaDocumentoTipo7 = (String)evVl;
                                        query = query.Where(r => r.SiglaDocumentoTipo.Contains(tmpSiglaDocumentoTipo7));
                                        break;

                                    case "StartsWith":
                                        var tmpSiglaDocumentoTipo8 = (String)evVl;
                                        query = query.Where(r => r.SiglaDocumentoTipo.StartsWith(tmpSiglaDocumentoTipo8));
                                        break;

                                    case "EndsWith":
                                        var tmpSiglaDocumentoTipo9 = (String)evVl;
                                        query = query.Where(r => r.SiglaDocumentoTipo.EndsWith(tmpSiglaDocumentoTipo9));
                                        break;

                                }
                            }
                        }
                    }
                    // DigitacaoSKU also accepts the "''" field value, which the CodSkuAdd loop
                    // matches too.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKU" || e.Value.ToString() == "''")))
                    {
                        int idx = es.Expressions.IndexOf(ese);
                        if (idx + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                            {
                                var evOp = es.Expressions[idx + 1].Value.ToString();
                                var evVl = es.Expressions[idx + 2].Value;
                                if (evVl.IsNullOrEmpty()) { continue; }

                                if (evOp == "Like")
                                {
                                    var valueAux = evVl.ToString();
                                    if (valueAux.Right(1) == "%" && valueAux.Left(1) == "%")
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "Contains";
                                    }
                                    else if (valueAux.Left(1) == "%")
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "EndsWith";
                                    }
                                    else
                                    {
                                        valueAux = valueAux.Replace("%", "");
                                        evOp = "StartsWith";
                                    }
                                    evVl = valueAux;
                                }

                                switch (evOp)
                                {
                                    case "==":
                                        var tmpDigitacaoSKU1 = (String)evVl;
                                        query = query.Where(r => r.DigitacaoSKU == tmpDigitacaoSKU1);
                                        break;

                                    case "!=":
                                        var tmpDigitacaoSKU2 = (String)evVl;
                                        query = query.Where(r => r.DigitacaoSKU != tmpDigitacaoSKU2);
                                        break;

                                    case "Contains":
                                        var tmpDigitacaoSKU7 = (String)evVl;
                                        query = query.Where(r => r.DigitacaoSKU.Contains(tmpDigitacaoSKU7));
                                        break;

                                    case "StartsWith":
                                        var tmpDigitacaoSKU8 = (String)evVl;
                                        query = query.Where(r => r.DigitacaoSKU.StartsWith(tmpDigitacaoSKU8));
                                        break;

                                    case "EndsWith":
                                        var tmpDigitacaoSKU9 = (String)evVl;
                                        query = query.Where(r => r.DigitacaoSKU.EndsWith(tmpDigitacaoSKU9));
                                        break;

                                }
                            }
                        }
                    }
                    // DigitacaoQtde is matched by its name or by a Field value of "0". As a
                    // numeric field it has no Like rewrite and supports the six comparison
                    // operators.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtde" || e.Value.ToString() == "0")))
                    {
                        int idx = es.Expressions.IndexOf(ese);
                        if (idx + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                            {
                                var evOp = es.Expressions[idx + 1].Value.ToString();
                                var evVl = es.Expressions[idx + 2].Value;
                                if (evVl.IsNullOrEmpty()) { continue; }

                                // Equality, inequality and the four ordering comparisons each add
                                // one filter, and any other operator adds nothing.
                                switch (evOp)
                                {
                                    case "==":
                                        // Unboxing to Int64? succeeds only for a boxed long or
                                        // null. A boxed int or a numeric string throws
                                        // InvalidCastException.
                                        var tmpDigitacaoQtde1 = (Int64?)evVl;
                                        query = query.Where(r => r.DigitacaoQtde == tmpDigitacaoQtde1);
                                        break;

                                    case "!=":
                                        var tmpDigitacaoQtde2 = (Int64?)evVl;
                                        query = query.Where(r => r.DigitacaoQtde != tmpDigitacaoQtde2);
                                        break;

                                    // The comparison is the lifted nullable operator, so in C#
                                    // terms a null quantity on either side makes <, <=, > and >=
                                    // false.
                                    case "<":
                                        var tmpDigitacaoQtde3 = (Int64?)evVl;
                                        query = query.Where(r => r.DigitacaoQtde < tmpDigitacaoQtde3);
                                        break;

                                    case "<=":
                                        var tmpDigitacaoQtde4 = (Int64?)evVl;
                                        query = query.Where(r => r.DigitacaoQtde <= tmpDigitacaoQtde4);
                                        break;

                                    case ">":
                                        var tmpDigitacaoQtde5 = (Int64?)evVl;
                                        query = query.Where(r => r.DigitacaoQtde > tmpDigitacaoQtde5);
                                        break;

                                    case ">=":
                                        var tmpDigitacaoQtde6 = (Int64?)evVl;
                                        query = query.Where(r => r.DigitacaoQtde >= tmpDigitacaoQtde6);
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
