/*
 * Builds filtered, ordered and paged queries, plus matching row counts, over three promotion
 * tables: groups, tags and postal-code ranges. Each method deserializes a list of EntitySearch
 * filters, adjusts it against GetExcludedFilters, maps fields to the entity's filter keys, and
 * turns the list into an Entity SQL predicate string with an ObjectParameter list. The paged
 * methods can also append a predicate converted from a JSON-style filter through GetEDM. The query
 * string and the parameters list pass through every step, and each step appends to what the
 * previous one produced. A predicate left empty becomes "true", so every row passes.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps RIA Services from exposing this as a domain operation. It returns a
        /// deferred query that pages PrmPromocaoGrupo DTOs.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoGrupo> GetPagedPrmPromocaoGrupo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list without calling the deserializer,
            // so no filter means all rows.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Trata os filtros definidos pelo método GetExcludedFilters
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Maps field names to the filter data keys of PrmPromocaoGrupo, producing the list
            // that is actually turned into the predicate.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoGrupo), true);

            // The empty entity name and the alias "it" make the generated predicate refer to
            // columns through "it", the row alias used by the string form of Where.
            const string sqlEntityName = "";
            const string sqlExpressionParamName = "it";
            // Writes the predicate into query by reference and adds its values to parameters, so
            // both must exist before this call.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref query, parameters, sqlEntityName, sqlExpressionParamName, 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Passing the same parameters list lets the JSON filter add its own parameters
                // beside the earlier ones.
                var subQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins with " And " only when a predicate already exists. With A from the filter
                // list and B here, the result is "A And B". With no A, it is just "B".
                if (!subQuery.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + subQuery;
            }
            // Where cannot take an empty predicate string, so "true" is used to keep every row.
            if (query.IsNullOrEmpty())
                query = "true";

            // Ordering by ID before Skip and Take gives stable pages, and LINQ to Entities
            // requires sorted input for Skip. For example, skip 20 and take 10 return rows 21 to
            // 30 in ID order. The projection keeps only the description and the ID.
            return DbContext.PRM_PROMOCAO_GRUPO.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.ID_PROMOCAO_GRUPO).Select(entity0 => new PrmPromocaoGrupo()
            {
                DescPromocaoGrupo = entity0.DESC_PROMOCAO_GRUPO,
                IdPromocaoGrupo = entity0.ID_PROMOCAO_GRUPO
            }
      ).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts the rows that match the deserialized filter list for the grupo table, so a client
        /// can work out how many pages exist.
        /// </summary>
        [Ignore]
        public int GetPrmPromocaoGrupoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Trata os filtros definidos pelo método GetExcludedFilters
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoGrupo), true);

            const string sqlEntityName = "";
            const string sqlExpressionParamName = "it";
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref query, parameters, sqlEntityName, sqlExpressionParamName, 0);

            if (query.IsNullOrEmpty())
                query = "true";
            // Projecting each row to a constant before Count lets the database count rows without
            // materializing entities.
            return DbContext.PRM_PROMOCAO_GRUPO.Where(query, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Pages PrmPromocaoTag DTOs along the same filter path as the grupo method, including the
        /// optional JSON filter.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTag> GetPagedPrmPromocaoTag(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Trata os filtros definidos pelo método GetExcludedFilters
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoTag), true);

            const string sqlEntityName = "";
            const string sqlExpressionParamName = "it";
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref query, parameters, sqlEntityName, sqlExpressionParamName, 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var subQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!subQuery.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + subQuery;
            }
            if (query.IsNullOrEmpty())
                query = "true";

            // The anonymous pair carries each tag with its PRM_PROMOCAO navigation, so IdPromocao
            // is read from the related promotion. Ordering uses ID_PROMOCAO_TAG, which Skip needs.
            return DbContext.PRM_PROMOCAO_TAG.Where(query, parameters.ToArray()).Select(entity0 =>
                new
                {
                    entity0,
                    entity0Al1 = entity0.PRM_PROMOCAO
                }
            ).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_PROMOCAO_TAG).Select(h__TransparentIdentifier0 => new PrmPromocaoTag()
            {
                CodigoTag = h__TransparentIdentifier0.entity0.CODIGO_TAG,
                DescTag = h__TransparentIdentifier0.entity0.DESC_TAG,
                IdPromocao = h__TransparentIdentifier0.entity0Al1.ID_PROMOCAO,
                IdPromocaoTag = h__TransparentIdentifier0.entity0.ID_PROMOCAO_TAG
            }
      ).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetPrmPromocaoTagCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Trata os filtros definidos pelo método GetExcludedFilters
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoTag), true);

            const string sqlEntityName = "";
            const string sqlExpressionParamName = "it";
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref query, parameters, sqlEntityName, sqlExpressionParamName, 0);

            if (query.IsNullOrEmpty())
                query = "true";
            // The navigation pair keeps the same shape as the paged tag query, and each matching
            // tag counts as one.
            return DbContext.PRM_PROMOCAO_TAG.Where(query, parameters.ToArray()).Select(entity =>
                new
                {
                    entity,
                    entityAl1 = entity.PRM_PROMOCAO
                }
            ).Select(h__TransparentIdentifier0 => 1).Count();
        }

        /// <summary>
        /// Pages postal-code range filters, taking IdPrmPromocaoTipoOferta from the related
        /// PRM_PROMOCAO_TIPO_OFERTA row.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroCep> GetPagedPrmPromocaoFiltroCep(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Trata os filtros definidos pelo método GetExcludedFilters
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoFiltroCep), true);

            const string sqlEntityName = "";
            const string sqlExpressionParamName = "it";
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref query, parameters, sqlEntityName, sqlExpressionParamName, 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var subQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!subQuery.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + subQuery;
            }
            if (query.IsNullOrEmpty())
                query = "true";

            // Orders by ID_PROMOCAO_FILTRO_CEP before paging. CEP_INICIAL and CEP_FINAL are copied
            // as stored, and no range check is made here.
            return DbContext.PRM_PROMOCAO_FILTRO_CEP.Where(query, parameters.ToArray()).Select(entity0 =>
                new
                {
                    entity0,
                    entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA
                }
            ).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_PROMOCAO_FILTRO_CEP).Select(h__TransparentIdentifier0 => new PrmPromocaoFiltroCep()
            {
                CepFinal = h__TransparentIdentifier0.entity0.CEP_FINAL,
                CepInicial = h__TransparentIdentifier0.entity0.CEP_INICIAL,
                IdPrmPromocaoTipoOferta = h__TransparentIdentifier0.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA,
                IdPromocaoFiltroCep = h__TransparentIdentifier0.entity0.ID_PROMOCAO_FILTRO_CEP
            }
      ).Skip(skip).Take(take);
        }
    }
}
