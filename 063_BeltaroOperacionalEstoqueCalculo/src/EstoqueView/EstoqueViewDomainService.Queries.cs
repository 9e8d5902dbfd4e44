/*
 * Builds LINQ-to-Entities queries that project each LJ_ETL_PROCESSO_CALCULA_ESTOQUE row into the
 * LjEtlProcessoCalculaEstoque view. Store code and description come through LJV_LOJA, and branch
 * code and name through TBC_FILIAL. The filtered variants merge a serialized EntitySearch list and
 * an optional j-expression into one Entity SQL where clause with one shared parameter list. They
 * apply that clause before the projection and then pass the query to
 * SetLjEtlProcessoCalculaEstoqueBusinessFilter. Paging and counting both sit on the filtered
 * NoAssociations variant, so a change to that variant alters pages and counts together. Only the
 * Count in the counting method executes a query here; every other method returns an unexecuted
 * IQueryable.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    // Queries of the view LjEtlProcessoCalculaEstoque over LJ_ETL_PROCESSO_CALCULA_ESTOQUE (with its store and branch)
    // that the controllers and GetMetaDataObject (GetPaged.../...Counting) name.
    public partial class EstoqueViewDomainService
    {
        /// <summary>
        /// [Query] exposes this method as a query of the domain service, while every other method
        /// here carries [Ignore]. It applies no filter, so it yields every row.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoque()
        {
            // The navigations to LJV_LOJA and TBC_FILIAL make the translated SQL read the store
            // and branch tables alongside the run row. The other fields are copied one for one.
            return from entity0 in this.DbContext.LJ_ETL_PROCESSO_CALCULA_ESTOQUE select new LjEtlProcessoCalculaEstoque
            {
                IdEtlProcessoCalculaEstoque = entity0.ID_ETL_PROCESSO_CALCULA_ESTOQUE,
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                TempoProcesso = entity0.TEMPO_PROCESSO,
                StatusProcesso = entity0.STATUS_PROCESSO,
                ResultadoProcesso = entity0.RESULTADO_PROCESSO,
                DataHoraRomaneioInicio = entity0.DATA_HORA_ROMANEIO_INICIO,
                DataHoraRomaneioFim = entity0.DATA_HORA_ROMANEIO_FIM,
                TotalAtendimentos = entity0.TOTAL_ATENDIMENTOS,
                TotalAtendimentosCancelados = entity0.TOTAL_ATENDIMENTOS_CANCELADOS,
                TotalRomaneiosCorrigidos = entity0.TOTAL_ROMANEIOS_CORRIGIDOS,
                IdLoja = entity0.ID_LOJA,
                CodLoja = entity0.LJV_LOJA.COD_LOJA,
                DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL
            };
        }

        /// <summary>
        /// Same projection as GetLjEtlProcessoCalculaEstoque, but [Ignore] keeps it out of the
        /// service's exposed queries.
        /// </summary>
        [Ignore]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueNoAssociations()
        {
            return from entity0 in this.DbContext.LJ_ETL_PROCESSO_CALCULA_ESTOQUE select new LjEtlProcessoCalculaEstoque
            {
                IdEtlProcessoCalculaEstoque = entity0.ID_ETL_PROCESSO_CALCULA_ESTOQUE,
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                TempoProcesso = entity0.TEMPO_PROCESSO,
                StatusProcesso = entity0.STATUS_PROCESSO,
                ResultadoProcesso = entity0.RESULTADO_PROCESSO,
                DataHoraRomaneioInicio = entity0.DATA_HORA_ROMANEIO_INICIO,
                DataHoraRomaneioFim = entity0.DATA_HORA_ROMANEIO_FIM,
                TotalAtendimentos = entity0.TOTAL_ATENDIMENTOS,
                TotalAtendimentosCancelados = entity0.TOTAL_ATENDIMENTOS_CANCELADOS,
                TotalRomaneiosCorrigidos = entity0.TOTAL_ROMANEIOS_CORRIGIDOS,
                IdLoja = entity0.ID_LOJA,
                CodLoja = entity0.LJV_LOJA.COD_LOJA,
                DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL
            };
        }

        [Ignore]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized search becomes an empty list, which yields no criteria
            // instead of a deserialization call.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted on the raw list before field names are swapped for
            // filter data keys.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // Renames view fields to the FilterDataKey columns declared on
            // LjEtlProcessoCalculaEstoque, so the criteria name table columns. The unrenamed list
            // is kept for the business filter.
            var adjustedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlProcessoCalculaEstoque), true);
            // Writes Entity SQL over the alias "it" into where and binds its values through
            // parameters. With no criteria, where stays empty.
            DbContextExtensions.GetEntityQueryExpression(adjustedList, ref where, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression builder gets the same parameter list, so both parts of the
                // clause bind from the single array passed to Where.
                var jWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Inserts " And " only when a clause already exists. For example, "A" plus "B"
                // gives "A And B", and an empty clause plus "B" gives "B".
                if (!jWhere.IsNullOrEmpty()) where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            // Where needs a predicate, so a search with no criteria at all becomes "true" and
            // every row passes.
            if (where.IsNullOrEmpty()) where = "true";
            // Filtering happens on the table set before the projection, so the conditions refer to
            // table columns, not view properties.
            var query = from entity0 in this.DbContext.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Where(@where, parameters.ToArray()) select new LjEtlProcessoCalculaEstoque
            {
                IdEtlProcessoCalculaEstoque = entity0.ID_ETL_PROCESSO_CALCULA_ESTOQUE,
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                TempoProcesso = entity0.TEMPO_PROCESSO,
                StatusProcesso = entity0.STATUS_PROCESSO,
                ResultadoProcesso = entity0.RESULTADO_PROCESSO,
                DataHoraRomaneioInicio = entity0.DATA_HORA_ROMANEIO_INICIO,
                DataHoraRomaneioFim = entity0.DATA_HORA_ROMANEIO_FIM,
                TotalAtendimentos = entity0.TOTAL_ATENDIMENTOS,
                TotalAtendimentosCancelados = entity0.TOTAL_ATENDIMENTOS_CANCELADOS,
                TotalRomaneiosCorrigidos = entity0.TOTAL_ROMANEIOS_CORRIGIDOS,
                IdLoja = entity0.ID_LOJA,
                CodLoja = entity0.LJV_LOJA.COD_LOJA,
                DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL
            };
            // Passed by ref so the business filter can replace the query outright. It receives the
            // list as deserialized, before the field renaming.
            SetLjEtlProcessoCalculaEstoqueBusinessFilter(ref query, entitySearchList);
            return query;
        }

        [Ignore]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Body identical to GetLjEtlProcessoCalculaEstoqueByEntitySearch. The paging and
            // counting methods below build on this variant.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var adjustedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlProcessoCalculaEstoque), true);
            DbContextExtensions.GetEntityQueryExpression(adjustedList, ref where, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jWhere.IsNullOrEmpty()) where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            if (where.IsNullOrEmpty()) where = "true";
            var query = from entity0 in this.DbContext.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Where(@where, parameters.ToArray()) select new LjEtlProcessoCalculaEstoque
            {
                IdEtlProcessoCalculaEstoque = entity0.ID_ETL_PROCESSO_CALCULA_ESTOQUE,
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                TempoProcesso = entity0.TEMPO_PROCESSO,
                StatusProcesso = entity0.STATUS_PROCESSO,
                ResultadoProcesso = entity0.RESULTADO_PROCESSO,
                DataHoraRomaneioInicio = entity0.DATA_HORA_ROMANEIO_INICIO,
                DataHoraRomaneioFim = entity0.DATA_HORA_ROMANEIO_FIM,
                TotalAtendimentos = entity0.TOTAL_ATENDIMENTOS,
                TotalAtendimentosCancelados = entity0.TOTAL_ATENDIMENTOS_CANCELADOS,
                TotalRomaneiosCorrigidos = entity0.TOTAL_ROMANEIOS_CORRIGIDOS,
                IdLoja = entity0.ID_LOJA,
                CodLoja = entity0.LJV_LOJA.COD_LOJA,
                DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL
            };
            SetLjEtlProcessoCalculaEstoqueBusinessFilter(ref query, entitySearchList);
            return query;
        }

        [Ignore]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetPagedLjEtlProcessoCalculaEstoque(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by the id before Skip gives pages a fixed order, which LINQ to Entities
            // also requires for Skip. For example, skip 20 and take 10 return the 21st to 30th
            // matching runs by ascending id.
            return this.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdEtlProcessoCalculaEstoque).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLjEtlProcessoCalculaEstoqueCounting(string serializedEntitySearch)
        {
            // Counts under the serialized search alone with an empty j-expression, so the total
            // lines up with pages requested without a jEntitySearch.
            return this.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }
    }
}
