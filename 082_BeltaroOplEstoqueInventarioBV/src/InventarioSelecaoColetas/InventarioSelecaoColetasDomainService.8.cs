/*
 * Narrows StkColetaSku queries by collection status and collected quantity using a list of search
 * criteria, and returns an authorized, paged list of StkInventarioSetor projected from the
 * STK_INVENTARIO_SETOR entity set. The filter method scans each EntitySearch for StkColetaSku,
 * finds Field expressions naming one of two aliases, and reads the Operator and Value expressions
 * that follow to add a Where clause to the query it receives by reference. The paged query checks
 * authorization unless IsSecure is already set, deserializes the criteria, and builds an Entity
 * SQL filter string with its parameters. It then projects rows and orders them by ID before
 * applying Skip and Take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    public partial class InventarioSelecaoColetasDomainService
    {
        /// <summary>
        /// Every matching criterion reassigns query with another Where, so all recognized
        /// conditions combine as AND. A criterion is recognized only when Field, Operator and Value
        /// sit in that order at consecutive positions.
        /// </summary>
        [IgnoreAttribute()]
        #region IgnoreMethod
        private void SetStkColetaSkuBusinessFilter(ref IQueryable<StkColetaSku> query, List<EntitySearch> entitySearchList)
        {
            // An empty list adds no filters, but a null list throws here because Count is read on
            // it.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkColetaSku"))
                {
                    // Either the property name or the column path selects the status filter, so
                    // both spellings of a criterion produce the same Where clause.
                    foreach (var itemExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusColetaSku" || e.Value.ToString() == "STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA")))
                    {
                        int index = entitySearch.Expressions.IndexOf(itemExp);
                        // Guards that an Operator and a Value follow the Field. For example, with
                        // 5 expressions a Field at index 2 passes (4 < 5), but a Field at index 3
                        // is skipped (5 is not < 5).
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                var itemValue = entitySearch.Expressions[index + 2].Value;
                                // A null or empty value skips this criterion and leaves the query
                                // unchanged, rather than filtering on an empty value.
                                if (itemValue.IsNullOrEmpty()) continue;
                                // Operators other than these six fall through silently and add no
                                // condition.
                                switch (op)
                                {
                                    case "==":
                                        // The unboxing cast succeeds only if the boxed value is
                                        // exactly a short. A boxed int, for example, throws
                                        // InvalidCastException. The local copy gives the lambda a
                                        // typed value to capture as a query parameter.
                                        var tmpLxStatusColetaSku1 = (short)itemValue;
                                        query = query.Where(r => r.LxStatusColetaSku == tmpLxStatusColetaSku1);
                                        break;
                                    case "!=":
                                        var tmpLxStatusColetaSku2 = (short)itemValue;
                                        query = query.Where(r => r.LxStatusColetaSku != tmpLxStatusColetaSku2);
                                        break;
                                    case "<":
                                        var tmpLxStatusColetaSku3 = (short)itemValue;
                                        query = query.Where(r => r.LxStatusColetaSku < tmpLxStatusColetaSku3);
                                        break;
                                    case "<=":
                                        var tmpLxStatusColetaSku4 = (short)itemValue;
                                        query = query.Where(r => r.LxStatusColetaSku <= tmpLxStatusColetaSku4);
                                        break;
                                    case ">":
                                        var tmpLxStatusColetaSku5 = (short)itemValue;
                                        query = query.Where(r => r.LxStatusColetaSku > tmpLxStatusColetaSku5);
                                        break;
                                    case ">=":
                                        var tmpLxStatusColetaSku6 = (short)itemValue;
                                        query = query.Where(r => r.LxStatusColetaSku >= tmpLxStatusColetaSku6);
                                        break;
                                }
                            }
                        }
                    }
                    // Runs on the same query after the status loop, so a status criterion and a
                    // quantity criterion both narrow the result.
                    foreach (var itemExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeColetada" || e.Value.ToString() == "STK_COLETA_ITEM.QTDE_COLETADA")))
                    {
                        int index = entitySearch.Expressions.IndexOf(itemExp);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                var itemValue = entitySearch.Expressions[index + 2].Value;
                                if (itemValue.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        // The boxed value must be a decimal. A boxed double or int
                                        // makes this unboxing cast throw InvalidCastException.
                                        var tmpQtdeColetada1 = (decimal)itemValue;
                                        query = query.Where(r => r.QtdeColetada == tmpQtdeColetada1);
                                        break;
                                    case "!=":
                                        var tmpQtdeColetada2 = (decimal)itemValue;
                                        query = query.Where(r => r.QtdeColetada != tmpQtdeColetada2);
                                        break;
                                    case "<":
                                        var tmpQtdeColetada3 = (decimal)itemValue;
                                        query = query.Where(r => r.QtdeColetada < tmpQtdeColetada3);
                                        break;
                                    case "<=":
                                        var tmpQtdeColetada4 = (decimal)itemValue;
                                        query = query.Where(r => r.QtdeColetada <= tmpQtdeColetada4);
                                        break;
                                    case ">":
                                        var tmpQtdeColetada5 = (decimal)itemValue;
                                        query = query.Where(r => r.QtdeColetada > tmpQtdeColetada5);
                                        break;
                                    case ">=":
                                        var tmpQtdeColetada6 = (decimal)itemValue;
                                        query = query.Where(r => r.QtdeColetada >= tmpQtdeColetada6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Query
        [StkInventarioSetorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        #region IgnoreMethod
        public IQueryable<StkInventarioSetor> GetPagedStkInventarioSetor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check is skipped only when AuthorizationContext is set and the service
            // context names this same operation. In every other case the attribute's Authorize
            // runs here.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null)
                    || (!((this.ServiceContext != null) && this.ServiceContext.Operation != null)
                    || (this.ServiceContext.Operation.Name != "GetPagedStkInventarioSetor")))
                {
                    AuthorizationResult authorizationResult = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query and raises DomainException
                    // with the attribute's error message.
                    if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                    // Setting IsSecure lets later calls skip the manual check while it stays set.
                    this.IsSecure = true;
                }
            }
            // A null or empty string means no criteria, so the list starts empty instead of being
            // deserialized.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The steps run in this order on purpose: excluded filters are adjusted, fields are
            // mapped to StkInventarioSetor data keys, and only then is the list turned into filter
            // text, with its parameters appended to the shared list.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkInventarioSetor), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra criteria are converted against the entity data model and add their
                // parameters to the same list used by the first filter.
                String jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The text is joined with " And " only when a filter already exists. For example,
                // "A" plus "B" gives "A And B", and an empty filter plus "B" gives just "B".
                if (!jFilter.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            // "true" gives Where a predicate that matches every row when no criteria apply.
            if (filter.IsNullOrEmpty()) filter = "true";
            // The adjustment romaneio navigation is selected with each entity so that its ID can
            // be read in the same database query.
            var entityResult = this.DbContext.STK_INVENTARIO_SETOR.Where(filter, parameters.ToArray()).Select(entity => new { entity, entity.STK_ROMANEIO_AJUSTE });
            // Status 1 maps to "Aguardando Coleta", status 2 to "Coleta Finalizada", and any other
            // value to an empty string. Ordering by ID is required for LINQ to Entities to accept
            // Skip, and it keeps pages stable. The query is not run here; it executes when the
            // caller enumerates the result.
            var result = entityResult.OrderBy(h => h.entity.ID_INVENTARIO_SETOR).Select(h => new StkInventarioSetor
            {
                DescSetor = h.entity.DESC_SETOR,
                IdInventarioSetor = h.entity.ID_INVENTARIO_SETOR,
                IdStkRomaneio = h.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO,
                LxStatusInventarioSetor = h.entity.LX_STATUS_INVENTARIO_SETOR,
                LxStatusInventarioSetorName = (h.entity.LX_STATUS_INVENTARIO_SETOR == 1 ? "Aguardando Coleta" : h.entity.LX_STATUS_INVENTARIO_SETOR == 2 ? "Coleta Finalizada" : ""),
                NumeroContagens = h.entity.NUMERO_CONTAGENS,
                NumeroSetor = h.entity.NUMERO_SETOR,
                ObsSetor = h.entity.OBS_SETOR
            })
            ;
            //retorna a consulta
            return result.Skip(skip).Take(take);
        }
        #endregion
        #endregion
    }
}
