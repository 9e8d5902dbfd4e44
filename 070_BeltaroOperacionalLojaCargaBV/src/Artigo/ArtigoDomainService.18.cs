/*
 * Builds queries for PrdMercadologicoNivel records: a serialized list of entity filters and an
 * optional second search expression are each turned into an Entity SQL predicate that shares one
 * parameter list, joined with And, applied to PRD_MERCADOLOGICO_NIVEL, then narrowed to the group
 * held in DataFilter and projected onto PrdMercadologicoNivel. Both methods run the same steps and
 * return an IQueryable that has not yet run against the database.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Migrations;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq.Expressions;



namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {

        #region Extensões
        /// <summary>
        /// Marked Ignore; the result stays composable, so callers can add paging or sorting before
        /// it runs.
        /// </summary>
        [Ignore()]
        public IQueryable<PrdMercadologicoNivel> 
            GetPrdMercadologicoNivelByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
        // A null or empty string gives an empty filter list rather than a deserialization attempt,
        // so the method still works with no filters.
        List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySQL = string.Empty;
            // One list collects the parameters of both predicate sources, so the entity filters
            // and the second expression must not produce clashing parameter names.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Its return value is not kept, so any effect comes from changing the list passed in;
            // it runs before the field replacement so that step sees the adjusted filters.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> adjustedEntitySerach = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdMercadologicoNivel), true);
        //Tranforma os filtros de entidade em string SQL.
        DbContextExtensions.GetEntityQueryExpression(adjustedEntitySerach, ref entitySQL, parameters);
            // The second expression is optional; the entity filters alone decide the predicate
            // when it is empty.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
            string jEntitySearchEntitySQL = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
            // For entity filters "A" and expression "B" the predicate becomes "A And B"; with no
            // entity filters it is just "B", with no leading And.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearchEntitySQL)) entitySQL += (ObjectExtension.IsNullOrEmpty(entitySQL) ? "" : " And ") + jEntitySearchEntitySQL;
            }
            // Where needs a predicate, so "true" keeps every row when neither source gave a
            // condition.
            if (ObjectExtension.IsNullOrEmpty(entitySQL)) entitySQL = "true";
            IQueryable<PRD_MERCADOLOGICO_NIVEL> iqueEntity = DbContext.PRD_MERCADOLOGICO_NIVEL.Where(entitySQL, parameters.ToArray());

            // The group comes from the navigation property, and DataFilter is read through this
            // when the query is enumerated, not when the method returns.
            IQueryable<PrdMercadologicoNivel> listEntity = from entity0 in iqueEntity
                                                           let entity0Al1 = entity0.PRD_MERCADOLOGICO_GRUPO
                                                           where (entity0Al1.ID_PRD_GRUPO_MERCADOLOGICO == this.DataFilter.IdPrdGrupoMercadologico)
                                                           select new PrdMercadologicoNivel
                                                           {
                                                               // Only these five columns are projected, taking the
                                                               // description and group id from the related group
                                                               // row.
                                                               DescPrdGrupoMercadologico = entity0Al1.DESC_PRD_GRUPO_MERCADOLOGICO,
                                                               IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                                                               IdPrdGrupoMercadologico = entity0Al1.ID_PRD_GRUPO_MERCADOLOGICO,
                                                               IdPrdMercadologicoNivel = entity0.ID_PRD_MERCADOLOGICO_NIVEL,
                                                               NivelMercadologico = entity0.NIVEL_MERCADOLOGICO
                                                           };
            return listEntity;

        }

        /// <summary>
        /// Runs the same steps as GetPrdMercadologicoNivelByEntitySearch, including the join to the
        /// group row.
        /// </summary>
        [Ignore()]
        public IQueryable<PrdMercadologicoNivel>
            GetPrdMercadologicoNivelByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
        // Null or empty input yields an empty filter list.
        List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySQL = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> adjustedEntitySerach = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdMercadologicoNivel), true);
            //Tranforma os filtros de entidade em string SQL.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySerach, ref entitySQL, parameters);
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string jEntitySearchEntitySQL = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins the two predicates with And only when both are present.
                if (!ObjectExtension.IsNullOrEmpty(jEntitySearchEntitySQL)) entitySQL += (ObjectExtension.IsNullOrEmpty(entitySQL) ? "" : " And ") + jEntitySearchEntitySQL;
            }
            // "true" keeps all rows when no condition was built.
            if (ObjectExtension.IsNullOrEmpty(entitySQL)) entitySQL = "true";
            IQueryable<PRD_MERCADOLOGICO_NIVEL> iqueEntity = DbContext.PRD_MERCADOLOGICO_NIVEL.Where(entitySQL, parameters.ToArray());

            IQueryable<PrdMercadologicoNivel> listEntity = from entity0 in iqueEntity
                                                           let entity0Al1 = entity0.PRD_MERCADOLOGICO_GRUPO
                                                           where (entity0Al1.ID_PRD_GRUPO_MERCADOLOGICO == this.DataFilter.IdPrdGrupoMercadologico)
                                                           select new PrdMercadologicoNivel
                                                           {
                                                               DescPrdGrupoMercadologico = entity0Al1.DESC_PRD_GRUPO_MERCADOLOGICO,
                                                               IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                                                               IdPrdGrupoMercadologico = entity0Al1.ID_PRD_GRUPO_MERCADOLOGICO,
                                                               IdPrdMercadologicoNivel = entity0.ID_PRD_MERCADOLOGICO_NIVEL,
                                                               NivelMercadologico = entity0.NIVEL_MERCADOLOGICO
                                                           };
            // Returned unexecuted, so the database is queried only when the caller enumerates it.
            return listEntity;

        }

        #endregion

    }
}
