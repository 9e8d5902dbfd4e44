/*
 * Six query methods turn a caller's search into a filtered, projected query over one of four
 * lookup tables: customer types, professions, schooling levels and countries. Each follows one
 * pipeline: deserialize the search list, drop excluded filters, map DTO field names to entity data
 * keys, compile the list into a predicate string plus an ObjectParameter list, then AND in any
 * predicate translated from jEntitySearch against the EDM. The combined predicate filters the
 * entity set, and a Select maps columns onto the DTO. Each method returns its IQueryable
 * unexecuted, so callers can compose further before enumeration. They share nothing but DbContext,
 * GetExcludedFilters and GetEDM.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Common;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Operacional.BM;

    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps RIA Services from publishing this method as a client query
        /// operation. Unlike the other methods here, its projection reads through the related
        /// TBC_BANDEIRA_REDE entity to fill IdBandeiraRede.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmTipoCliente> GetCrmTipoClienteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch gives an empty list. Unless jEntitySearch
            // adds a condition, the method then ends up with the "true" predicate.
            List<Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Its result is not kept, so it acts on entitySearchList itself. It therefore has to
            // run before ReplaceFieldToFilterDataKey reads that list.
            Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Field names are resolved against CrmTipoCliente. The returned list, not
            // entitySearchList, is what the predicate is built from.
            List<Tools.EntitySearch> replacedEntitySearchList = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CrmTipoCliente), true);
            // Fills entityFilter through ref and adds values to parameters. The same parameters
            // list then goes to the j-expression translator, so both fragments' values reach Where
            // in one array.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityFilter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Example: "A" from the list and "B" from jEntitySearch give "A And B". With no
                // list filter the result is just "B". An empty translation leaves entityFilter
                // unchanged.
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            // With no search list and no jEntitySearch, the predicate becomes "true", so every row
            // of the table is returned.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true"; // bug: expressão não pode ser vazia via parametros
            // Pairs each filtered customer-type row with its TBC_BANDEIRA_REDE entity so the
            // projection below can take ID_BANDEIRA_REDE from it.
            var join_item0Entity0_entity0Al1 = DbContext.CRM_TIPO_CLIENTE.Where(entityFilter, parameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.TBC_BANDEIRA_REDE });
            // The projection becomes part of the IQueryable. Filter and column mapping therefore
            // run together when the caller enumerates, not here.
            var result = join_item0Entity0_entity0Al1.Select(joined => 
            	new CrmTipoCliente
            	{
            		DescTipoCliente = joined.entity0.DESC_TIPO_CLIENTE, 
            		IdBandeiraRede = joined.entity0Al1.ID_BANDEIRA_REDE, 
            		IdCrmTipoCliente = joined.entity0.ID_CRM_TIPO_CLIENTE, 
            		IdBeltaro = joined.entity0.ID_BELTARO
            	}
            	);
            return result;
        }
    
        /// <summary>
        /// Same pipeline, keyed to CrmProfissao. It maps description, id and IdBeltaro from
        /// CRM_PROFISSAO rows.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmProfissao> GetCrmProfissaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The excluded filters from GetExcludedFilters are applied before field mapping, in
            // the same order as the other methods.
            Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<Tools.EntitySearch> replacedEntitySearchList = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CrmProfissao), true);
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityFilter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true"; // bug: expressão não pode ser vazia via parametros
            // The names in entityFilter must correspond to the ObjectParameter entries collected
            // above. Both the list step and the j-expression step write to that same collection.
            IQueryable<CRM_PROFISSAO> join_item0Entity0 = DbContext.CRM_PROFISSAO.Where(entityFilter, parameters.ToArray());
            // Only three columns are copied. Other CrmProfissao properties keep their default
            // values.
            var result = join_item0Entity0.Select(entity0 => 
            	new CrmProfissao
            	{
            		DescProfissao = entity0.DESC_PROFISSAO, 
            		IdCrmProfissao = entity0.ID_CRM_PROFISSAO, 
            		IdBeltaro = entity0.ID_BELTARO
            	}
            	);
            return result;
        }
    
        /// <summary>
        /// Builds exactly the query of GetCrmProfissaoByEntitySearch: same filter steps and an
        /// identical projection, with no related entity read.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmProfissao> GetCrmProfissaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Mapping against CrmProfissao means search fields must name CrmProfissao properties
            // for the key replacement to apply.
            List<Tools.EntitySearch> replacedEntitySearchList = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CrmProfissao), true);
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityFilter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true"; // bug: expressão não pode ser vazia via parametros
            // Plain filtered entity set; no navigation property is touched before projecting.
            IQueryable<CRM_PROFISSAO> join_item0Entity0 = DbContext.CRM_PROFISSAO.Where(entityFilter, parameters.ToArray());
            var result = join_item0Entity0.Select(entity0 => 
            	new CrmProfissao
            	{
            		DescProfissao = entity0.DESC_PROFISSAO, 
            		IdCrmProfissao = entity0.ID_CRM_PROFISSAO, 
            		IdBeltaro = entity0.ID_BELTARO
            	}
            	);
            return result;
        }
    
        /// <summary>
        /// Same pipeline for schooling levels. Rows of CRM_ESCOLARIDADE are projected to
        /// description, id and IdBeltaro.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmEscolaridade> GetCrmEscolaridadeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Search fields are resolved against CrmEscolaridade, the type this method returns.
            List<Tools.EntitySearch> replacedEntitySearchList = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CrmEscolaridade), true);
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityFilter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true"; // bug: expressão não pode ser vazia via parametros
            // A "true" predicate here returns the whole schooling table.
            IQueryable<CRM_ESCOLARIDADE> join_item0Entity0 = DbContext.CRM_ESCOLARIDADE.Where(entityFilter, parameters.ToArray());
            // Runs only when the caller enumerates the returned query.
            var result = join_item0Entity0.Select(entity0 => 
            	new CrmEscolaridade
            	{
            		DescEscolaridade = entity0.DESC_ESCOLARIDADE, 
            		IdCrmEscolaridade = entity0.ID_CRM_ESCOLARIDADE, 
            		IdBeltaro = entity0.ID_BELTARO
            	}
            	);
            return result;
        }
    
        /// <summary>
        /// Produces the same query as GetCrmEscolaridadeByEntitySearch, including the identical
        /// three-column projection.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmEscolaridade> GetCrmEscolaridadeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Field mapping uses CrmEscolaridade, matching the projection below.
            List<Tools.EntitySearch> replacedEntitySearchList = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CrmEscolaridade), true);
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityFilter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true"; // bug: expressão não pode ser vazia via parametros
            // Filter string and parameter array are used together; parameters.ToArray() captures
            // every value added by both predicate builders.
            IQueryable<CRM_ESCOLARIDADE> join_item0Entity0 = DbContext.CRM_ESCOLARIDADE.Where(entityFilter, parameters.ToArray());
            var result = join_item0Entity0.Select(entity0 => 
            	new CrmEscolaridade
            	{
            		DescEscolaridade = entity0.DESC_ESCOLARIDADE, 
            		IdCrmEscolaridade = entity0.ID_CRM_ESCOLARIDADE, 
            		IdBeltaro = entity0.ID_BELTARO
            	}
            	);
            return result;
        }
    
        /// <summary>
        /// Same filter pipeline for countries; unlike the other types, the projection carries no
        /// IdBeltaro.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<GeoPais> GetGeoPaisByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string becomes an empty list here too. The country query then
            // depends on jEntitySearch alone.
            List<Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Search fields are mapped against GeoPais, so filters must name GeoPais properties.
            List<Tools.EntitySearch> replacedEntitySearchList = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (GeoPais), true);
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityFilter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translation uses the model from GetEDM and adds its values to the shared
                // parameters list.
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true"; // bug: expressão não pode ser vazia via parametros
            // Filters the GEO_PAIS set with the combined predicate, or with "true" when both
            // inputs were empty.
            IQueryable<GEO_PAIS> join_item0Entity0 = DbContext.GEO_PAIS.Where(entityFilter, parameters.ToArray());
            // Only DescPais and IdPais are filled.
            var result = join_item0Entity0.Select(entity0 => 
            	new GeoPais
            	{
            		DescPais = entity0.DESC_PAIS, 
            		IdPais = entity0.ID_PAIS
            	}
            	);
            // The query is returned unexecuted, so callers may add paging or ordering before it
            // runs.
            return result;
        }
    }
    
}
