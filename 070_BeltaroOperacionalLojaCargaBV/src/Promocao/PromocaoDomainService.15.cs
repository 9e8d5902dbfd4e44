/*
 * Builds filtered, projected queries over promotion ZIP-range filters and promotion schedules.
 * Each method follows the same steps. It deserializes a list of search criteria and adjusts it
 * against GetExcludedFilters. It maps the criteria to the target DTO type and turns them into one
 * where-clause string plus a shared parameter list. An optional second expression string is
 * appended with " And ". The clause is then applied to the matching DbContext table and rows are
 * projected into DTOs. The returned IQueryable is deferred, so no database work happens until the
 * caller enumerates it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        #region PrmPromocaoFiltroCep
        /// <summary>
        /// Returns CEP-range filter rows matching the given criteria, each carrying the id of its
        /// offer type.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty criteria list, so with no jEntitySearch the
            // clause falls back to "true" and every row is returned.
            List<EntitySearch> vSearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string vEntitySqlWhere = String.Empty;
            List<ObjectParameter> vParameters = new List<ObjectParameter>();
            // Adjusts the criteria against GetExcludedFilters before they are mapped or turned
            // into a clause.
            EntitySearch.AdjustExcludedFilters(vSearchs, GetExcludedFilters());
            // Field names are mapped for the DTO type PrmPromocaoFiltroCep, not for the table
            // entity it is projected from.
            List<EntitySearch> vSearchsAjusted = EntitySearch.ReplaceFieldToFilterDataKey(vSearchs, typeof(PrmPromocaoFiltroCep), true);
            // Fills vEntitySqlWhere by reference and adds values to vParameters, with "it" as the
            // row alias used inside the clause text.
            DbContextExtensions.GetEntityQueryExpression(vSearchsAjusted, ref vEntitySqlWhere, vParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same vParameters list, so parameters from both sources end up in
                // one array passed to Where.
                string jPredicateToEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, vParameters);
                // The separator is added only when a clause already exists, so a lone second
                // predicate never starts with " And ".
                if (!jPredicateToEntitySql.IsNullOrEmpty())
                    vEntitySqlWhere = vEntitySqlWhere + (vEntitySqlWhere.IsNullOrEmpty() ? "" : " And ") + jPredicateToEntitySql;
            }
            // Replaces an empty clause with a predicate that matches all rows, so Where always
            // gets a non-empty expression.
            if (vEntitySqlWhere.IsNullOrEmpty())
                vEntitySqlWhere = "true";
            // The offer type is read through the navigation property, so its id comes from the
            // related row rather than from a column on this table.
            var query = from entity0 in DbContext.PRM_PROMOCAO_FILTRO_CEP.Where(vEntitySqlWhere, vParameters.ToArray())
                        let entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA
                        select new PrmPromocaoFiltroCep() { CepFinal = entity0.CEP_FINAL, CepInicial = entity0.CEP_INICIAL, IdPrmPromocaoTipoOferta = entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA, IdPromocaoFiltroCep = entity0.ID_PROMOCAO_FILTRO_CEP };
            return query;
        }


        /// <summary>
        /// Builds the same clause and projection as GetPrmPromocaoFiltroCepByEntitySearch,
        /// including the read through the offer-type navigation property.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> vSearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string vEntitySqlWhere = String.Empty;
            List<ObjectParameter> vParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(vSearchs, GetExcludedFilters());
            List<EntitySearch> vSearchsAjusted = EntitySearch.ReplaceFieldToFilterDataKey(vSearchs, typeof(PrmPromocaoFiltroCep), true);
            DbContextExtensions.GetEntityQueryExpression(vSearchsAjusted, ref vEntitySqlWhere, vParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jPredicateToEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, vParameters);
                if (!jPredicateToEntitySql.IsNullOrEmpty())
                    vEntitySqlWhere = vEntitySqlWhere + (vEntitySqlWhere.IsNullOrEmpty() ? "" : " And ") + jPredicateToEntitySql;
            }
            if (vEntitySqlWhere.IsNullOrEmpty())
                vEntitySqlWhere = "true";
            var query = from entity0 in DbContext.PRM_PROMOCAO_FILTRO_CEP.Where(vEntitySqlWhere, vParameters.ToArray())
                        let entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA
                        select new PrmPromocaoFiltroCep() { CepFinal = entity0.CEP_FINAL, CepInicial = entity0.CEP_INICIAL, IdPrmPromocaoTipoOferta = entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA, IdPromocaoFiltroCep = entity0.ID_PROMOCAO_FILTRO_CEP };
            return query;
        }
        #endregion


        #region PrmPromocaoHorario
        /// <summary>
        /// Returns schedule rows (day, start and end time) matching the criteria, each carrying the
        /// id of its promotion.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> vSearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string vEntitySqlWhere = String.Empty;
            List<ObjectParameter> vParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(vSearchs, GetExcludedFilters());
            // Mapping here targets PrmPromocaoHorario, so field names in the criteria must match
            // that type.
            List<EntitySearch> vSearchsAjusted = EntitySearch.ReplaceFieldToFilterDataKey(vSearchs, typeof(PrmPromocaoHorario), true);
            DbContextExtensions.GetEntityQueryExpression(vSearchsAjusted, ref vEntitySqlWhere, vParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jPredicateToEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, vParameters);
                if (!jPredicateToEntitySql.IsNullOrEmpty())
                    vEntitySqlWhere = vEntitySqlWhere + (vEntitySqlWhere.IsNullOrEmpty() ? "" : " And ") + jPredicateToEntitySql;
            }
            if (vEntitySqlWhere.IsNullOrEmpty())
                vEntitySqlWhere = "true";
            // The promotion id is taken from the related promotion row through the navigation
            // property; the query runs only when enumerated.
            var query = from entity0 in DbContext.PRM_PROMOCAO_HORARIO.Where(vEntitySqlWhere, vParameters.ToArray())
                        let entity0Al1 = entity0.PRM_PROMOCAO
                        select new PrmPromocaoHorario() { DiaPromocao = entity0.DIA_PROMOCAO, HoraFim = entity0.HORA_FIM, HoraInicio = entity0.HORA_INICIO, IdPromocao = entity0Al1.ID_PROMOCAO, IdPromocaoHorario = entity0.ID_PROMOCAO_HORARIO };
            return query;
        }
        #endregion


    }
}
