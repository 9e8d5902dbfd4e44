/*
 * Builds filtered, paged queries for a domain service that clients can call. A private helper
 * narrows a StkRomaneioItemCriticas query from a list of EntitySearch filters. Each filter is a
 * Field entry followed directly by an Operator entry and a Value entry. GetPagedStkRomaneioLog
 * checks authorization, turns a serialized search and an optional JSON search into one Entity SQL
 * condition, and projects the matching log rows into StkRomaneioLog objects ordered by id. Both
 * members share the IsSecure flag and the DbContext accessor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using System.Transactions;
using Beltaro.Operacional.Estoque.BV;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRomaneioNfSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Once true, GetPagedStkRomaneioLog skips its own authorization check. That method sets it
        /// after a successful check, so later calls on the same instance are not re-checked.
        /// </summary>
        public Boolean IsSecure { get; set; }
        /// <summary>
        /// Casts the container's ObjectContext to BeltaroOperacional; a context of any other type
        /// throws InvalidCastException here.
        /// </summary>
        protected BeltaroOperacional DbContext { get { return (BeltaroOperacional)((IObjectContextContainerPublic)this.ObjectContainer).ObjectContext; } }

        #region GetPaged

        /// <summary>
        /// Narrows the caller's query in place through ref by appending Where clauses, which
        /// combine as AND. Operators or fields it does not recognise leave the query as it was.
        /// </summary>
        [IgnoreAttribute()]
        private void SetStkRomaneioItemCriticasBusinessFilter(ref IQueryable<StkRomaneioItemCriticas> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                // These locals are reused by all three field loops below and are reassigned for
                // each matched Field entry.
                int index;
                String Operator;
                object Value;

                // Only searches for StkRomaneioItemCriticas apply; several matching searches all
                // add their conditions.
                foreach (EntitySearch entitySearch in entitySearchList.Where((EntitySearch e) => e.EntityName == "StkRomaneioItemCriticas"))
                {
                    #region Filter PrecoUnitario

                    // The field is matched by its property name or by the SQL text that computes
                    // it: (value − surcharge + discount) / quantity, with a quantity of 0 treated
                    // as 1. For example, 100 − 10 + 5 over 2 gives 47.5. ToArray takes the matches
                    // before the loop runs.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitario" || e.Value.ToString() == "((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")).ToArray())
                    {
                        // The position of the Field entry is found so that its Operator and Value
                        // neighbours can be read.
                        index = entitySearch.Expressions.IndexOf(expression);

                        // Keeps both neighbour reads inside the list: with 3 entries, a Field at
                        // index 0 passes (2 < 3), but one at index 1 fails (3 < 3) and is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The triple is used only if the next two entries really are Operator
                            // then Value; any other order is ignored.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                Operator = entitySearch.Expressions[index + 1].Value.ToString();
                                Value = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value drops just this filter; continue moves on
                                // to the next matched Field entry.
                                if (Value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Operators not listed here add no condition.
                                switch (Operator)
                                {
                                    case "==":
                                        // The unboxing cast needs a boxed decimal. A boxed int or
                                        // double throws InvalidCastException. Each case copies the
                                        // value into its own local so the lambda captures a fixed
                                        // value.
                                        var tmpPrecoUnitario1 = (Decimal?)Value;
                                        query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                                        break;

                                    case "!=":
                                        var tmpPrecoUnitario2 = (Decimal?)Value;
                                        query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                                        break;

                                    case "<":
                                        var tmpPrecoUnitario3 = (Decimal?)Value;
                                        query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                                        break;

                                    case "<=":
                                        var tmpPrecoUnitario4 = (Decimal?)Value;
                                        query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                                        break;

                                    case ">":
                                        var tmpPrecoUnitario5 = (Decimal?)Value;
                                        query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                                        break;

                                    case ">=":
                                        var tmpPrecoUnitario6 = (Decimal?)Value;
                                        query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion Filter PrecoUnitario

                    #region Filter Motivo

                    // Motivo is matched by its name or by the field text '' (a literal empty
                    // string).
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Motivo" || e.Value.ToString() == "''")).ToArray())
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                Operator = entitySearch.Expressions[index + 1].Value.ToString();
                                Value = entitySearch.Expressions[index + 2].Value;

                                if (Value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like patterns are turned into string methods, because only the
                                // cases below build a condition.
                                if (Operator == "Like")
                                {
                                    String tmpValue = Value.ToString();

                                    // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
                                    // "abc", and "abc%" or plain "abc" becomes StartsWith. Replace
                                    // removes every %, including ones inside the value, so "a%b"
                                    // is searched as StartsWith "ab".
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "StartsWith";
                                    }

                                    Value = tmpValue;
                                }

                                // Only equality and the three string methods apply to Motivo;
                                // ordering operators such as "<" are ignored.
                                switch (Operator)
                                {
                                    case "==":
                                        var tmpMotivo1 = (String)Value;
                                        query = query.Where(r => r.Motivo == tmpMotivo1);
                                        break;

                                    case "!=":
                                        var tmpMotivo2 = (String)Value;
                                        query = query.Where(r => r.Motivo != tmpMotivo2);
                                        break;

                                    case "Contains":
                                        var tmpMotivo7 = (String)Value;
                                        query = query.Where(r => r.Motivo.Contains(tmpMotivo7));
                                        break;

                                    case "StartsWith":
                                        var tmpMotivo8 = (String)Value;
                                        query = query.Where(r => r.Motivo.StartsWith(tmpMotivo8));
                                        break;

                                    case "EndsWith":
                                        var tmpMotivo9 = (String)Value;
                                        query = query.Where(r => r.Motivo.EndsWith(tmpMotivo9));
                                        break;
                                }
                            }
                        }
                    }

                    #endregion Filter Motivo

                    #region Filter IdSkuCuston

                    // IdSkuCuston is matched by its name or by the field text "0".
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSkuCuston" || e.Value.ToString() == "0")).ToArray())
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                Operator = entitySearch.Expressions[index + 1].Value.ToString();
                                Value = entitySearch.Expressions[index + 2].Value;

                                if (Value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (Operator)
                                {
                                    case "==":
                                        // The value must be a boxed Int32; a boxed long or decimal
                                        // throws on this unboxing cast.
                                        var tmpIdSkuCuston1 = (Int32)Value;
                                        query = query.Where(r => r.IdSkuCuston == tmpIdSkuCuston1);
                                        break;

                                    case "!=":
                                        var tmpIdSkuCuston2 = (Int32)Value;
                                        query = query.Where(r => r.IdSkuCuston != tmpIdSkuCuston2);
                                        break;

                                    case "<":
                                        var tmpIdSkuCuston3 = (Int32)Value;
                                        query = query.Where(r => r.IdSkuCuston < tmpIdSkuCuston3);
                                        break;

                                    case "<=":
                                        var tmpIdSkuCuston4 = (Int32)Value;
                                        query = query.Where(r => r.IdSkuCuston <= tmpIdSkuCuston4);
                                        break;

                                    case ">":
                                        var tmpIdSkuCuston5 = (Int32)Value;
                                        query = query.Where(r => r.IdSkuCuston > tmpIdSkuCuston5);
                                        break;

                                    case ">=":
                                        var tmpIdSkuCuston6 = (Int32)Value;
                                        query = query.Where(r => r.IdSkuCuston >= tmpIdSkuCuston6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion Filter IdSkuCuston
                }
            }
        }

        #region StkRomaneioLog

        /// <summary>
        /// Returns one page of romaneio log entries that match the serialized and JSON filters, in
        /// id order. The query is only described here and runs when it is enumerated.
        /// </summary>
        [StkRomaneioLogQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioLog> GetPagedStkRomaneioLog(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The explicit check runs when the call does not arrive as this method's own service
            // operation, for example from another operation or without a service context. It is
            // skipped once IsSecure is set.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioLog"))
            {
                var authorized = new StkRomaneioLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result stops the query with the attribute's message.
                if (authorized != AuthorizationResult.Allowed) throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty serialized search gives an empty list, so no filter comes from it.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String Expression = String.Empty;
            List<ObjectParameter> Parameters = new List<ObjectParameter>();
            // Removes the excluded filters first, then maps field names to data keys for
            // StkRomaneioLog. The mapped list then writes its Entity SQL text into Expression and
            // adds its ObjectParameters to Parameters.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioLog), true);
            newEntitySearchList.GetEntityQueryExpression(ref Expression, Parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search is translated against the model, and its parameters are added to
                // the same list.
                var jEntityExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, Parameters);
                // The JSON condition is joined with " And ", or used alone when the first filter
                // produced nothing.
                if (!jEntityExpression.IsNullOrEmpty()) Expression += (Expression.IsNullOrEmpty() ? "" : " And ") + jEntityExpression;
            }

            if (Expression.IsNullOrEmpty())
            {
                // "true" keeps the string-based Where valid when no filter exists, so all rows are
                // returned.
                Expression = "true";
            }

            // The Entity SQL Where runs on the log set, and the related romaneio is carried along
            // to supply IdStkRomaneio. Ordering by ID_STK_ROMANEIO_LOG comes before Skip and Take
            // so pages are stable; for example, skip 20 and take 10 returns the 21st to 30th rows
            // in id order.
            var set = DbContext.STK_ROMANEIO_LOG.Where(Expression, Parameters.ToArray())
                .Select(entity0 => new
                {
                    entity0,
                    entity0Al1 = entity0.STK_ROMANEIO
                })
                .OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_STK_ROMANEIO_LOG)
                .Select(h__TransparentIdentifier0 => new StkRomaneioLog()
                {
                    DataHora = h__TransparentIdentifier0.entity0.DATA_HORA,
                    Descricao = h__TransparentIdentifier0.entity0.DESCRICAO,
                    IdStkRomaneio = h__TransparentIdentifier0.entity0Al1.ID_STK_ROMANEIO,
                    IdStkRomaneioLog = h__TransparentIdentifier0.entity0.ID_STK_ROMANEIO_LOG,
                    IdUsuario = h__TransparentIdentifier0.entity0.ID_USUARIO,
                    NomeUsuario = h__TransparentIdentifier0.entity0.NOME_USUARIO
                }).Skip(skip).Take(take);
            // The query is returned without being executed, so callers can still compose it before
            // it reaches the database.
            return set;
        }

        #endregion StkRomaneioLog

        #endregion GetPaged
    }
}
