/*
 * Builds the server-side queries for an inventory-sector consultation in a domain service. For the
 * paged sector query, it checks authorization, deserializes the client's filter list, adjusts
 * excluded filters and maps fields to filter keys, then turns the result into an Entity SQL
 * predicate with parameters. An optional JSON filter can be appended, and the rows are projected,
 * ordered by id and paged. The sector count runs the same filter pipeline without the JSON filter.
 * A private helper narrows a StkColetaItem query from Field/Operator/Value triples, and the
 * StkColetaItem count returns a constant.
 */
using System;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM;
using System.Linq.Expressions;
using Beltaro.LinqExtensions;
using System.Data.Entity.Core.Objects;
using System.Transactions;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class InventarioConsultaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Narrows a StkColetaItem query in place through the ref parameter, so the caller gets the
        /// filtered query back. It reads only searches whose EntityName is "StkColetaItem" and
        /// expects each filter as three consecutive expressions: Field, then Operator, then Value.
        /// </summary>
        [Ignore]
        private void SetStkColetaItemBusinessFilter(ref IQueryable<StkColetaItem> query,
                                                    List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkColetaItem"))
                {
                    // The field can be given either by its property name or by its table-qualified
                    // column name.
                    foreach (EntitySearchExpression entitySearchExpressionFiltro in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeColetada" || e.Value.ToString() == "STK_COLETA_ITEM.QTDE_COLETADA")))
                    {
                        // The index of the Field entry locates the Operator and Value entries,
                        // which sit in the next two positions.
                        var idx = entitySearch.Expressions.IndexOf(entitySearchExpressionFiltro);
                        // Guards the two look-ahead reads; for example, with Count 5 an entry at
                        // index 2 reads indexes 3 and 4, while one at index 3 is skipped.
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" &&
                                entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                string operatorFilter = entitySearch.Expressions[idx + 1].Value.ToString();
                                var valueFilter = entitySearch.Expressions[idx + 2].Value;
                                // A null or empty value drops this triple without adding any
                                // condition.
                                if (valueFilter.IsNullOrEmpty()) continue;

                                // Each operator gets its own local, which the lambda in its case
                                // captures; the query is deferred, so the captured variable is
                                // read when the query finally runs.
                                var tmpQtdeColetada1 = default(Decimal);
                                var tmpQtdeColetada2 = default(Decimal);
                                var tmpQtdeColetada3 = default(Decimal);
                                var tmpQtdeColetada4 = default(Decimal);
                                var tmpQtdeColetada5 = default(Decimal);
                                var tmpQtdeColetada6 = default(Decimal);

                                // Operators other than these six add no condition. Each cast is an
                                // unboxing cast, so the value must be a boxed decimal or an
                                // InvalidCastException is thrown.
                                switch (operatorFilter)
                                {
                                    case "==":
                                        tmpQtdeColetada1 = (Decimal)valueFilter;
                                        query = query.Where(r => r.QtdeColetada == tmpQtdeColetada1);
                                        break;
                                    case "!=":
                                        tmpQtdeColetada2 = (Decimal)valueFilter;
                                        query = query.Where(r => r.QtdeColetada != tmpQtdeColetada2);
                                        break;
                                    case "<":
                                        tmpQtdeColetada3 = (Decimal)valueFilter;
                                        query = query.Where(r => r.QtdeColetada < tmpQtdeColetada3);
                                        break;
                                    case "<=":
                                        tmpQtdeColetada4 = (Decimal)valueFilter;
                                        query = query.Where(r => r.QtdeColetada <= tmpQtdeColetada4);
                                        break;
                                    case ">":
                                        tmpQtdeColetada5 = (Decimal)valueFilter;
                                        query = query.Where(r => r.QtdeColetada > tmpQtdeColetada5);
                                        break;
                                    case ">=":
                                        tmpQtdeColetada6 = (Decimal)valueFilter;
                                        query = query.Where(r => r.QtdeColetada >= tmpQtdeColetada6);
                                        break;
                                }

                            }
                        }
                    }
                    // Same triple scan for the Refazer flag, with the Field value compared against
                    // the two listed strings.
                    foreach (EntitySearchExpression entitySearchExpressionFiltro in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Refazer" || e.Value.ToString() == "false")))
                    {
                        var idx = entitySearch.Expressions.IndexOf(entitySearchExpressionFiltro);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" &&
                                entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                string operatorFilter = entitySearch.Expressions[idx + 1].Value.ToString();
                                var valueFilter = entitySearch.Expressions[idx + 2].Value;
                                if (valueFilter.IsNullOrEmpty()) continue;

                                var tmpRefazer1 = default(Boolean);
                                var tmpRefazer2 = default(Boolean);

                                // Only equality and inequality apply to the boolean; any other
                                // operator is ignored.
                                switch (operatorFilter)
                                {
                                    case "==":
                                        // Unboxing requires the value to be a boxed bool.
                                        tmpRefazer1 = (Boolean)valueFilter;
                                        query = query.Where(r => r.Refazer == tmpRefazer1);
                                        break;
                                    case "!=":
                                        tmpRefazer2 = (Boolean)valueFilter;
                                        query = query.Where(r => r.Refazer != tmpRefazer2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #region StkInventarioSetor
        /// <summary>
        /// Returns the selection of entities using the passed Selection structure for StkInventarioSetor.
        /// </summary>
        /// <param name="serializedEntitySearch">Filter, sort, and records to be taken sent by the client.</param>
        /// <param name="skip">Number of records to ignore.</param>
        /// <param name="take">Number of records to take.</param>
        /// <param name="jEntitySearch">optional json object { Lo: "||", Exprs: [{Lo: "&&", St: "||", Pr: "Prop", Op: "==", Vl: "Val"}] }.</param>
        /// <returns>IQueryable to be returned to the client.</returns>
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetor> GetPagedStkInventarioSetor(string serializedEntitySearch
            , int skip, int take
            , string jEntitySearch = "")
        {
            // Holds the outcome of the manual authorization check below.
            System.ComponentModel.DataAnnotations.AuthorizationResult isAuthorized;
            // The attribute is evaluated by hand only when the service is not yet marked secure
            // and there is no authorization context, no current operation, or an operation with
            // another name. A denial throws a DomainException carrying the attribute's message.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null 
                || (this.ServiceContext.Operation.Name != "GetPagedStkInventarioSetor"))))
            {
                var attribute = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute();
                isAuthorized = attribute.Authorize(this);
                if(isAuthorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(isAuthorized.ErrorMessage);
                // Marking the service secure makes later calls on the same instance skip this
                // check.
                this.IsSecure = true;
            }


            // A null or empty string means no filters, so every row qualifies.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            var entityParameters = new List<ObjectParameter>();

            // Excluded filters are adjusted first, then field names are mapped against the
            // StkInventarioSetor type before SQL is generated.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkInventarioSetor));

            // Fills entitySql and appends the matching parameters to entityParameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySql, entityParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter adds its parameters to the same list, and " And " is inserted
                // only when a predicate already exists.
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, entityParameters);
                if (!jEntitySql.IsNullOrEmpty())
                    entitySql = string.Concat(entitySql, entitySql.IsNullOrEmpty() ? "" : " And ", jEntitySql);
            }

            // The literal "true" gives Where a predicate that passes every row when no filter was
            // produced.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // Ordering by ID_INVENTARIO_SETOR before Skip/Take keeps pages consistent; for
            // example, skip 20 and take 10 returns the 21st through 30th rows by id.
            var query = (from entity0 in DbContext.STK_INVENTARIO_SETOR.Where(entitySql, entityParameters.ToArray())
                         let entity0Al1 = entity0.STK_ROMANEIO_AJUSTE
                         orderby entity0.ID_INVENTARIO_SETOR
                         select new StkInventarioSetor
                         {
                             // The status name is derived in the query: 1 gives "Aguardando
                             // Coleta", 2 gives "Coleta Finalizada", and any other value gives an
                             // empty string. IdStkRomaneio comes through the STK_ROMANEIO_AJUSTE
                             // navigation.
                             DescSetor = entity0.DESC_SETOR,
                             IdInventarioSetor = entity0.ID_INVENTARIO_SETOR,
                             IdStkRomaneio = entity0Al1.ID_STK_ROMANEIO,
                             LxStatusInventarioSetor = entity0.LX_STATUS_INVENTARIO_SETOR,
                             LxStatusInventarioSetorName = ((int)entity0.LX_STATUS_INVENTARIO_SETOR == (int)1) ? "Aguardando Coleta" : ((((int)entity0.LX_STATUS_INVENTARIO_SETOR == (int)2) ? "Coleta Finalizada" : "")),
                             NumeroContagens = entity0.NUMERO_CONTAGENS,
                             NumeroSetor = entity0.NUMERO_SETOR,
                             ObsSetor = entity0.OBS_SETOR
                         }).Skip(skip).Take(take);

            // The query is returned unexecuted and runs against the database only when the caller
            // enumerates it.
            return query;
        }

        /// <summary>
        /// Called by the DomainDataSources to get the records count using the passed EntitySearch structure for StkInventarioSetor.
        /// </summary>
        /// <param name="serializedEntitySearch">Filter, sort, and records to be taken sent by the client.</param>
        /// <returns>Integer with the count of records found on StkInventarioSetor.</returns>
        [Ignore]
        public int GetStkInventarioSetorCounting(string serializedEntitySearch)
        {
            // Repeats the paged method's filter pipeline but takes no JSON filter, so a count is
            // produced only from the serialized search.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            var entityParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkInventarioSetor));

            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySql, entityParameters);

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // Count executes immediately and returns the number of rows matching the predicate.
            return (from entity in DbContext.STK_INVENTARIO_SETOR.Where(entitySql, entityParameters.ToArray())
                    let entityAl1 = entity.STK_ROMANEIO_AJUSTE
                    select 1).Count();
        }
        #endregion

        #region StkColetaItem
        /// <summary>
        /// Called by the DomainDataSources to get the records count for StkColetaItem.
        /// </summary>
        /// <param name="serializedEntitySearch">Filter, sort, and records to be taken sent by the client.</param>
        /// <returns>Always 1.</returns>
        [Ignore]
        public int GetStkColetaItemCounting(string serializedEntitySearch)
        {
            // Returns 1 for any input; the search string is not read.
            return 1;
        }
        #endregion

        #region HelperMethods

        #endregion
    }
}
