// AtributoDomainService members that the first commit lacks: the shared data filter its merchandise-level queries read
// (as the module's other services hold it), and the EntitySearch queries of its load-batch and definition views that
// its ById methods and metadata call, written like the service's other EntitySearch queries.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    public partial class AtributoDomainService
    {
        /// <summary>
        /// Read lazily from the current HTTP request's items under "SharedDataFilter" and cached in this instance; where
        /// none is shared (the screen's own requests, the report engine) an empty one: no store, no merchandise group.
        /// </summary>
        public DataFilter DataFilter
        {
            get
            {
                if (_DataFilter == null)
                    _DataFilter = (HttpContext.Current == null ? null : HttpContext.Current.Items["SharedDataFilter"] as DataFilter) ?? new DataFilter();
                return _DataFilter;
            }
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return WhereEntitySearch(DbContext.LJV_LOTE_BANCO_LOJA, typeof(LjvLoteBancoLoja), serializedEntitySearch, jEntitySearch).Select(entity0 => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }

        [Query(HasSideEffects = false)]
        public IQueryable<CatAtributoDefinicao> GetCatAtributoDefinicao()
        {
            return GetCatAtributoDefinicaoByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<CatAtributoDefinicao> GetCatAtributoDefinicaoNoAssociations()
        {
            return GetCatAtributoDefinicaoByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<CatAtributoDefinicao> GetCatAtributoDefinicaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatAtributoDefinicaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// The article attribute definitions (LX_TABELA_ATRIBUTO 1, as the TcsAtributoDefinicao queries keep) that satisfy
        /// the search on their own columns, each with the merchandise level of the current group that uses it (none:
        /// null level fields), joined as GetCatAtributo joins its attributes and pictures.
        /// </summary>
        [Ignore]
        public IQueryable<CatAtributoDefinicao> GetCatAtributoDefinicaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            int idGrupo = DataFilter.IdPrdGrupoMercadologico;
            var niveis = DbContext.PRD_MERCADOLOGICO_NIVEL.Where(n => n.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO == idGrupo);
            return WhereEntitySearch(DbContext.TCS_ATRIBUTO_DEFINICAO, typeof(CatAtributoDefinicao), serializedEntitySearch, jEntitySearch)
                .Where(entity0 => entity0.LX_TABELA_ATRIBUTO == 1)
                .GroupJoin(niveis, entity0 => (int?)entity0.ID_ATRIBUTO_DEFINICAO, nivel => nivel.ID_ATRIBUTO_DEFINICAO, (entity0, nivelTmp) => new { entity0, nivelTmp })
                .SelectMany(row => row.nivelTmp.DefaultIfEmpty(), (row, nivel) => new CatAtributoDefinicao
                {
                    DescAtributoDefinicao = row.entity0.DESC_ATRIBUTO_DEFINICAO,
                    DescPrdGrupoMercadologico = nivel.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO,
                    DescResumidaAtributo = row.entity0.DESC_RESUMIDA_ATRIBUTO,
                    IdAtributoDefinicao = row.entity0.ID_ATRIBUTO_DEFINICAO,
                    IdAtributoDefinicaoSuperior = row.entity0.ID_ATRIBUTO_DEFINICAO_SUPERIOR,
                    IdPrdGrupoMercadologico = (int?)nivel.ID_PRD_GRUPO_MERCADOLOGICO,
                    NivelMercadologico = (byte?)nivel.NIVEL_MERCADOLOGICO
                });
        }

        /// <summary>
        /// The rows of source that satisfy the serialized search (its excluded filters dropped, its fields turned into
        /// the view's data keys, read from source's table where the view names none) and the client's expression, as the
        /// service's other EntitySearch queries filter.
        /// </summary>
        private IQueryable<T> WhereEntitySearch<T>(IQueryable<T> source, Type viewType, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, viewType, true);
            foreach (var search in listEntitySearch.Where(search => search.EdmEntityName.IsNullOrEmpty()))
                search.EdmEntityName = typeof(T).Name;
            DbContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereClause, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            return source.Where(whereClause, parameters.ToArray());
        }
    }
}
