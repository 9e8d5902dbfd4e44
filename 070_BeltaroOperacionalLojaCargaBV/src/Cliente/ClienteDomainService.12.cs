/*
 * Serves paged, ID-ordered listings and matching row counts for two lookup tables, income ranges
 * and customer types, each projected into its own entity type with its network-flag ID. Each
 * method turns a serialized search list into an Entity SQL where-clause and a parameter list,
 * after applying the service's excluded filters and mapping fields to data keys. The paged methods
 * may append a second expression string to that clause with " And ". The counting methods rebuild
 * the clause the same way so a page and its total use the same serialized filters.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    /// <summary>
    /// Domain service gerenciador do módulo ProcessorOverview.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewClienteDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {

        #region DomainServices.Crm.FaixaRenda
        [IgnoreAttribute]
        public IQueryable<CrmFaixaRenda> GetPagedCrmFaixaRenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty serialized search becomes an empty list, which leaves no filter and
            // selects every row.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            List<ObjectParameter> oParam = new List<ObjectParameter>();

            // Excluded filters are applied before field mapping and translation, so what they
            // change never reaches the where-clause.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // Maps search fields to the columns behind CrmFaixaRenda, so the generated Entity SQL
            // names table columns rather than projected property names.
            List<EntitySearch> lEntitySearchReplaceDataKey = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(CrmFaixaRenda), true);

            // Fills entitySql through ref and adds its parameters to oParam; the second expression
            // below adds to the same list.
            DbContextExtensions.GetEntityQueryExpression(lEntitySearchReplaceDataKey, ref entitySql, oParam);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParam);
                // Joins the two clauses without a leading connector: "A" and "B" give "A And B",
                // while "" and "B" give "B".
                if (!jEntitySql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }

            // "true" keeps the string Where valid when no filter was built. Ordering by ID comes
            // before Skip/Take because LINQ to Entities needs an ordered query to page; skip 20
            // and take 10 return the 21st to 30th rows by ID.
            var query = DbContext.CRM_FAIXA_RENDA.Where(entitySql.IsNullOrEmpty() ? "true" : entitySql, oParam.ToArray())
                .Select(entity0 => new { entity0, entity0.TBC_BANDEIRA_REDE })
                .OrderBy(aux => aux.entity0.ID_CRM_FAIXA_RENDA).Select(aux => new CrmFaixaRenda { DescFaixaRenda = aux.entity0.DESC_FAIXA_RENDA, IdBandeiraRede = aux.entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdCrmFaixaRenda = aux.entity0.ID_CRM_FAIXA_RENDA, IdBeltaro = aux.entity0.ID_BELTARO, ValorAte = aux.entity0.VALOR_ATE, ValorDe = aux.entity0.VALOR_DE }
                       ).Skip(skip).Take(take);
            // The query is deferred and runs against the database only when the caller enumerates
            // it.
            return query;
        }

        [IgnoreAttribute]
        public int GetCrmFaixaRendaCounting(string serializedEntitySearch)
        {
            // Takes no second expression, so the count's where-clause comes from the serialized
            // search only.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            List<ObjectParameter> oParam = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            List<EntitySearch> lEntitySearchReplaceDataKey = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(CrmFaixaRenda), true);

            DbContextExtensions.GetEntityQueryExpression(lEntitySearchReplaceDataKey, ref entitySql, oParam);

            // Projecting to a constant and calling Count runs a count query at once, returning the
            // total used to size the pages.
            var query = DbContext.CRM_FAIXA_RENDA.Where(entitySql.IsNullOrEmpty() ? "true" : entitySql, oParam.ToArray())
                .Select(entity => new { entity, entity.TBC_BANDEIRA_REDE })
                .Select(e => 1).Count();
            return query;
        }

        #endregion

        #region DomainServices.Crm.TipoCliente
        [IgnoreAttribute]
        public IQueryable<CrmTipoCliente> GetPagedCrmTipoCliente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Null or empty input means no filter, as for income ranges.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            List<ObjectParameter> oParam = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // Same mapping, but against the columns behind CrmTipoCliente.
            List<EntitySearch> lEntitySearchReplaceDataKey = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(CrmTipoCliente), true);

            DbContextExtensions.GetEntityQueryExpression(lEntitySearchReplaceDataKey, ref entitySql, oParam);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParam);
                // Appends the second expression with " And " only when both clauses are non-empty.
                if (!jEntitySql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }

            // Same ordering-before-paging rule; this projection has no value range, only
            // description, IDs and network flag.
            var query = DbContext.CRM_TIPO_CLIENTE.Where(entitySql.IsNullOrEmpty() ? "true" : entitySql, oParam.ToArray())
                .Select(entity0 => new { entity0, entity0.TBC_BANDEIRA_REDE })
                .OrderBy(aux => aux.entity0.ID_CRM_TIPO_CLIENTE).Select(aux => new CrmTipoCliente { DescTipoCliente = aux.entity0.DESC_TIPO_CLIENTE, IdBandeiraRede = aux.entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdCrmTipoCliente = aux.entity0.ID_CRM_TIPO_CLIENTE, IdBeltaro = aux.entity0.ID_BELTARO }
                       ).Skip(skip).Take(take);
            return query;
        }

        [IgnoreAttribute]
        public int GetCrmTipoClienteCounting(string serializedEntitySearch)
        {
            // Count for customer types, built from the serialized search only and run immediately.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            List<ObjectParameter> oParam = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            List<EntitySearch> lEntitySearchReplaceDataKey = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(CrmTipoCliente), true);

            DbContextExtensions.GetEntityQueryExpression(lEntitySearchReplaceDataKey, ref entitySql, oParam);

            var query = DbContext.CRM_TIPO_CLIENTE.Where(entitySql.IsNullOrEmpty() ? "true" : entitySql, oParam.ToArray())
                .Select(entity => new { entity, entity.TBC_BANDEIRA_REDE })
                .Select(e => 1).Count();
            // Returned directly as the total number of matching customer types.
            return query;
        }

        #endregion

    }
}
