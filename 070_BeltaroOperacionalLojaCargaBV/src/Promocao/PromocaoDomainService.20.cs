/*
 * Serves paged reads and record counts for two promotion tables, PRM_PROMOCAO_ESCALA_VALORES and
 * PRM_PROMOCAO_FILTRO_OPERACAO_VENDA. Every method first turns a serialized EntitySearch list into
 * an Entity SQL where-clause plus a parameter list. It removes the filters returned by
 * GetExcludedFilters, maps fields to data keys for the target type, and then writes the clause
 * text and its parameters. The paged methods can also AND in a JSON expression translated against
 * GetEDM(), order by key columns, and apply skip/take. The counting methods repeat the same filter
 * steps on the serialized list alone and return an int.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
	using Beltaro.Operacional.BM;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPromocaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        #region Paginação Paged

        #region PrmPromocaoEscalaValores
        /// <summary>
        /// Obtém os registros da entidade 'PrmPromocaoEscalaValores' de acordo com os termos de paginação passados.
        /// </summary>
        /// <param name="skip">Quantidade de registros que serão ignorados para retorno.</param>
        /// <param name="take">Quantidade máxima de registros que serão retornados.</param>
        /// <returns>Registros que foram pesquisados.</returns>
        [Ignore()]
        public IQueryable<PrmPromocaoEscalaValores> GetPagedPrmPromocaoEscalaValores(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string yields an empty filter list, which later produces no clause
            // text and falls through to the "true" predicate.
            List<EntitySearch> lstEntityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // strWhere and lstParametros are filled together, because the clause refers to
            // parameters by name and both must reach Where as a pair.
            string strWhere = string.Empty;
            var lstParametros = new List<ObjectParameter>();

            #region Filtro de Dados
            // The result is not kept, so this call only matters for its effect on lstEntityFilter
            // before translation.
            EntitySearch.AdjustExcludedFilters(lstEntityFilter, GetExcludedFilters());
            // From here on, the mapped list is used instead of the original one, with field names
            // resolved for PrmPromocaoEscalaValores and isFilterGrafo set.
            var lstEntityFilter4DataKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntityFilter, typeof(PrmPromocaoEscalaValores), isFilterGrafo: true);
            // Appends condition text to strWhere through ref and adds the matching ObjectParameter
            // entries to lstParametros.
            lstEntityFilter4DataKey.GetEntityQueryExpression(ref strWhere, lstParametros);
            #endregion

            // jEntitySearch defaults to "", so callers that pass no JSON filter skip this block
            // entirely.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // lstParametros is shared here, so the parameters of the translated expression end
                // up in the same array as those of the serialized filters.
                string where = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lstParametros);
                // The JSON condition is added with " And " only when strWhere already has text.
                // For example, "a" and "b" give "a And b", while an empty strWhere gives just "b".
                if (!where.IsNullOrEmpty())
                    strWhere = string.Concat(strWhere, string.IsNullOrEmpty(strWhere) ? "" : " And ", where);
            }

            // Entity SQL needs a predicate, and "true" matches every row when no filter produced
            // text.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";

            // Each row is paired with its PRM_PROMOCAO_TIPO_OFERTA navigation, so
            // IdPrmPromocaoTipoOferta is read from the related row. Ordering by ID_PROMOCAO_ESCALA
            // before Skip gives a fixed row order for pages, so skip 20 with take 10 returns rows
            // 21 to 30 of that order.
            var pageList = DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(strWhere, lstParametros.ToArray())
                                    .Select(entity => new { entity0 = entity, entity0_PRM_PROMOCAO_TIPO_OFERTA = entity.PRM_PROMOCAO_TIPO_OFERTA })
                                    .OrderBy(h => h.entity0.ID_PROMOCAO_ESCALA)
                                    .Select(entity0 => new PrmPromocaoEscalaValores()
                                    {
                                        FatorPontuacaoComissao = entity0.entity0.FATOR_PONTUACAO_COMISSAO,
                                        IdPrmPromocaoTipoOferta = entity0.entity0_PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA,
                                        IdPromocaoEscala = entity0.entity0.ID_PROMOCAO_ESCALA,
                                        PorcentagemDesconto = entity0.entity0.PORCENTAGEM_DESCONTO,
                                        QtdeBrindeCupom = entity0.entity0.QTDE_BRINDE_CUPOM,
                                        QtdeMinima = entity0.entity0.QTDE_MINIMA,
                                        ValorDesconto = entity0.entity0.VALOR_DESCONTO,
                                        ValorMinimo = entity0.entity0.VALOR_MINIMO,
                                        ValorPontuacaoComissao = entity0.entity0.VALOR_PONTUACAO_COMISSAO
                                    })
                                    .Skip(skip)
                                    .Take(take);
            // The query is returned unexecuted and runs only when the caller enumerates it, so
            // further operators can still be composed onto it.
            return pageList;
        }

        /// <summary>
        /// Obtém o total de registros que representa a pesquisa na entidade 'PrmPromocaoEscalaValores' pelos termos de paginação passado.
        /// </summary>
        /// <returns>Quantidade de registros que foram pesquisados.</returns>
        [Ignore()]
        public int GetPrmPromocaoEscalaValoresCounting(string serializedEntitySearch)
        {
            // Runs the same deserialize, exclude, map and translate steps as
            // GetPagedPrmPromocaoEscalaValores, but it takes no jEntitySearch argument.
            List<EntitySearch> lstEntityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            var lstParametros = new List<ObjectParameter>();

            #region Filtro de Dados
            EntitySearch.AdjustExcludedFilters(lstEntityFilter, GetExcludedFilters());
            var lstEntityFilter4DataKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntityFilter, typeof(PrmPromocaoEscalaValores), isFilterGrafo: true);
            lstEntityFilter4DataKey.GetEntityQueryExpression(ref strWhere, lstParametros);
            #endregion

            // Uses the same "true" fallback, so an empty filter counts every row in the table.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";
            // Projecting each row to the constant 1 means only the row count is requested, and the
            // result is executed immediately by Count.
            var pageListCounting = DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(strWhere, lstParametros.ToArray())
                                    .Select(entity => new { entity = entity, entity_PRM_PROMOCAO_TIPO_OFERTA = entity.PRM_PROMOCAO_TIPO_OFERTA })
                                    .Select(entity => 1)
                                    .Count();
            return pageListCounting;
        }

        #endregion
        #region PrmPromocaoFiltroOperacaoVenda
        /// <summary>
        /// Obtém os registros da entidade 'PrmPromocaoFiltroOperacaoVenda' de acordo com os termos de paginação passados.
        /// </summary>
        /// <param name="skip">Quantidade de registros que serão ignorados para retorno.</param>
        /// <param name="take">Quantidade máxima de registros que serão retornados.</param>
        /// <returns>Registros que foram pesquisados.</returns>
        [Ignore()]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPagedPrmPromocaoFiltroOperacaoVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same filter pipeline as the other paged method, but fields are mapped against
            // PrmPromocaoFiltroOperacaoVenda.
            List<EntitySearch> lstEntityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            var lstParametros = new List<ObjectParameter>();

            #region Filtro de Dados
            EntitySearch.AdjustExcludedFilters(lstEntityFilter, GetExcludedFilters());
            var lstEntityFilter4DataKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntityFilter, typeof(PrmPromocaoFiltroOperacaoVenda), isFilterGrafo: true);
            lstEntityFilter4DataKey.GetEntityQueryExpression(ref strWhere, lstParametros);
            #endregion

            // The optional JSON filter is handled exactly as above, with its parameters added to
            // the shared list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string where = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lstParametros);
                if (!where.IsNullOrEmpty())
                    strWhere = string.Concat(strWhere, string.IsNullOrEmpty(strWhere) ? "" : " And ", where);
            }

            // Falls back to "true" so that an unfiltered request returns all rows.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";

            // Sorting on ID_OPERACAO_VENDA and then ID_PROMOCAO fixes the row order before Skip
            // and Take. No navigation is loaded, because only these two columns are copied.
            var pageList = DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(strWhere, lstParametros.ToArray())
                                    .OrderBy(entity0 => entity0.ID_OPERACAO_VENDA).ThenBy(entity0 => entity0.ID_PROMOCAO)
                                    .Select(entity0 => new PrmPromocaoFiltroOperacaoVenda()
                                    {
                                        IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                                        IdPromocao = entity0.ID_PROMOCAO
                                    })
                                    .Skip(skip)
                                    .Take(take);
            // Deferred like the other paged query, so nothing runs until the result is enumerated.
            return pageList;
        }

        /// <summary>
        /// Obtém o total de registros que representa a pesquisa na entidade 'PrmPromocaoFiltroOperacaoVenda' pelos termos de paginação passado.
        /// </summary>
        /// <returns>Quantidade de registros que foram pesquisados.</returns>
        [Ignore()]
        public int GetPrmPromocaoFiltroOperacaoVendaCounting(string serializedEntitySearch)
        {
            // The counting counterpart for PrmPromocaoFiltroOperacaoVenda builds its filter only
            // from the serialized list.
            List<EntitySearch> lstEntityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            var lstParametros = new List<ObjectParameter>();

            #region Filtro de Dados
            EntitySearch.AdjustExcludedFilters(lstEntityFilter, GetExcludedFilters());
            var lstEntityFilter4DataKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntityFilter, typeof(PrmPromocaoFiltroOperacaoVenda), isFilterGrafo: true);
            lstEntityFilter4DataKey.GetEntityQueryExpression(ref strWhere, lstParametros);
            #endregion

            // An empty clause becomes "true", so the count covers the whole table.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";
            // Each matching row is reduced to the constant 1 and counted, and the number is
            // returned as an int.
            var pageListCounting = DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(strWhere, lstParametros.ToArray())
                                    .Select(entity => 1)
                                    .Count();
            return pageListCounting;
        }

        #endregion

        #endregion
    }
}
