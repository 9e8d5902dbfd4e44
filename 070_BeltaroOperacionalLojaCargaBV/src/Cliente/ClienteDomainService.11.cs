/*
 * Reads two customer lookup tables, segments and classifications, in pages and as counts, each row
 * linked to a network banner. Each pair of methods turns a serialized list of search criteria into
 * a text predicate with bound parameters. That predicate is run through DbContext against the
 * table, and the rows are either projected into the matching business type or counted. The paged
 * methods can also merge a second, expression-based filter, while the counting methods apply only
 * the serialized criteria. GetExcludedFilters, GetEDM and DbContext come from the rest of the
 * partial class.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    /// <summary>
    /// Classe para gerenciar o Domain do modulo Cliente.
    /// </summary>
    public partial class ClienteDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region CrmSegmentoCliente pages: [IQueryable<CrmSegmentoCliente> GetPagedCrmSegmentoCliente(string serializedEntitySearch, int skip, int take)], [int GetCrmSegmentoClienteCounting(string serializedEntitySearch)]

        /// <summary>
        /// Ignore keeps this method from being published as a domain operation, so only code that
        /// calls the service directly can reach it.
        /// </summary>
        [Ignore]
        public IQueryable<CrmSegmentoCliente> GetPagedCrmSegmentoCliente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string yields an empty criteria list, which later produces no filter
            // and so matches every row.
            List<EntitySearch> entitySearches = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // This runs before the field mapping below, so the mapping works on the list as
            // already adjusted by the service's excluded filters.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(CrmSegmentoCliente), true);
            // Writes the predicate into filter using the alias it and adds each bound value to
            // parameters; the expression filter below adds its values to the same list.
            DbContextExtensions.GetEntityQueryExpression(searches, ref filter, parameters, "", "it", 0);

            // When jEntitySearch yields text, it is joined to the existing predicate with And, or
            // used alone if the predicate is empty.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!ObjectExtension.IsNullOrEmpty(jFilter))
                    filter = string.Concat(filter, ObjectExtension.IsNullOrEmpty(filter) ? "" : " And ", jFilter);
            }

            // An empty predicate is replaced by true because Where needs a valid expression; true
            // matches every row.
            if (ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";

            // Nothing is executed here; the query stays deferred and is composed further below.
            IQueryable<CRM_SEGMENTO_CLIENTE> query = DbContext.CRM_SEGMENTO_CLIENTE.Where(filter, parameters.ToArray());

            // Ordering by the primary id gives Skip and Take a fixed order, which LINQ to Entities
            // requires before Skip. With skip 20 and take 10, the result is the 21st to 30th rows
            // by id. The returned IQueryable runs only when the caller enumerates it.
            return ((from entity0 in query
                     let entity0Al1 = entity0.TBC_BANDEIRA_REDE
                     orderby entity0.ID_CRM_SEGMENTO_CLIENTE
                     select new CrmSegmentoCliente
                     {
                         // IdBandeiraRede is read through the linked banner row rather than from a
                         // column of this table.
                         DescSegmentoCliente = entity0.DESC_SEGMENTO_CLIENTE,
                         IdBandeiraRede = entity0Al1.ID_BANDEIRA_REDE,
                         IdCrmSegmentoCliente = entity0.ID_CRM_SEGMENTO_CLIENTE,
                         IdBeltaro = entity0.ID_BELTARO,
                     }).Skip(skip).Take(take));
        }

        [Ignore]
        public int GetCrmSegmentoClienteCounting(string serializedEntitySearch)
        {
            // Handles the criteria the same way as the paged method, but no expression filter is
            // accepted here.
            List<EntitySearch> entitySearches = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(CrmSegmentoCliente), true);
            DbContextExtensions.GetEntityQueryExpression(searches, ref filter, parameters, "", "it", 0);

            if (ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";

            IQueryable<CRM_SEGMENTO_CLIENTE> query = DbContext.CRM_SEGMENTO_CLIENTE.Where(filter, parameters.ToArray());

            // Count executes the query immediately and returns the number of matching rows, with
            // no ordering or paging.
            return ((from entity in query
                     let entityAl1 = entity.TBC_BANDEIRA_REDE
                     select 1).Count());
        }

        #endregion

        #region CrmClassificacaoCliente pages: [IQueryable<CrmClassificacaoCliente> GetPagedCrmClassificacaoCliente(string serializedEntitySearch, int skip, int take)], [int GetCrmClassificacaoClienteCounting(string serializedEntitySearch)]

        /// <summary>
        /// Works like the segment paging method, but for the classification table, with the same
        /// filter building, true fallback and id ordering.
        /// </summary>
        [Ignore]
        public IQueryable<CrmClassificacaoCliente> GetPagedCrmClassificacaoCliente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearches = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(CrmClassificacaoCliente), true);
            DbContextExtensions.GetEntityQueryExpression(searches, ref filter, parameters, "", "it", 0);

            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!ObjectExtension.IsNullOrEmpty(jFilter))
                    filter = string.Concat(filter, ObjectExtension.IsNullOrEmpty(filter) ? "" : " And ", jFilter);
            }

            if (ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";

            IQueryable<CRM_CLASSIFICACAO_CLIENTE> query = DbContext.CRM_CLASSIFICACAO_CLIENTE.Where(filter, parameters.ToArray());

            // Ordering by ID_CRM_CLASSIFICACAO_CLIENTE keeps consecutive pages from overlapping or
            // skipping rows, as long as the data does not change between calls.
            return ((from entity0 in query
                     let entity0Al1 = entity0.TBC_BANDEIRA_REDE
                     orderby entity0.ID_CRM_CLASSIFICACAO_CLIENTE
                     select new CrmClassificacaoCliente
                     {
                         DescClassificacaoCliente = entity0.DESC_CLASSIFICACAO_CLIENTE,
                         IdBandeiraRede = entity0Al1.ID_BANDEIRA_REDE,
                         IdCrmClassificacaoCliente = entity0.ID_CRM_CLASSIFICACAO_CLIENTE,
                         IdBeltaro = entity0.ID_BELTARO,
                     }).Skip(skip).Take(take));
        }

        /// <summary>
        /// Counts classification rows that match only the serialized criteria.
        /// </summary>
        [Ignore]
        public int GetCrmClassificacaoClienteCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(CrmClassificacaoCliente), true);
            DbContextExtensions.GetEntityQueryExpression(searches, ref filter, parameters, "", "it", 0);

            if (ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";

            IQueryable<CRM_CLASSIFICACAO_CLIENTE> query = DbContext.CRM_CLASSIFICACAO_CLIENTE.Where(filter, parameters.ToArray());

            // Count sends a single counting query and returns its result at once.
            return ((from entity in query
                     let entityAl1 = entity.TBC_BANDEIRA_REDE
                     select 1).Count());
        }

        #endregion
    }
}
