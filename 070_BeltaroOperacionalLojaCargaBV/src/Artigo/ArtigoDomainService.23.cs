using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.Data.Entity;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.BM;



namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region Métodos de Consulta - Paginação

        /// <summary>
        /// Ignore keeps this method out of the generated client operations; it is called from
        /// server code only.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            // A null or empty search string gives an empty list, which leads to an unfiltered
            // count.
            List<EntitySearch> _EntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();


            string _EntityFilter = string.Empty;

            var _Parameters = new List<ObjectParameter>();


            // Excluded fields are removed before the filter is built, so a client cannot filter on
            // a field this service has marked as excluded.
            EntitySearch.AdjustExcludedFilters(_EntitySearch, GetExcludedFilters());


            // Field names are mapped to the data keys of the entity type before the Entity SQL
            // text is generated; the alias it is what the generated text uses for the row.
            var _ExceptionFilter = EntitySearch.ReplaceFieldToFilterDataKey(_EntitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(_ExceptionFilter, ref _EntityFilter, _Parameters, "", "it", 0);


            // With no filter fields left after exclusions, the string stays empty; true makes the
            // Where accept every row.
            if (_EntityFilter.IsNullOrEmpty())
                _EntityFilter = "true";

            // The count runs over the whole batch table with only the client filter; unlike the
            // level count, no group restriction from DataFilter is applied here.
            var _Query = DbContext.LJV_LOTE_BANCO_LOJA.Where(_EntityFilter, _Parameters.ToArray()).Select(entity => 1);

            return _Query.Count();

        }

        /// <summary>
        /// skip and take are applied after filtering and ordering, so skip 20 with take 10 returns
        /// the levels at positions 21 through 30 of the filtered, ordered list.
        /// </summary>
        [Ignore]
        public IQueryable<PrdMercadologicoNivel> GetPagedPrdMercadologicoNivel(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty search string gives an empty list; the filter is then driven only by
            // jEntitySearch and the group restriction.
            List<EntitySearch> _EntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();


            string _EntityFilter = string.Empty;

            var _Parameters = new List<ObjectParameter>();


            EntitySearch.AdjustExcludedFilters(_EntitySearch, GetExcludedFilters());


            var _ExceptionFilter = EntitySearch.ReplaceFieldToFilterDataKey(_EntitySearch, typeof(PrdMercadologicoNivel), true);
            DbContextExtensions.GetEntityQueryExpression(_ExceptionFilter, ref _EntityFilter, _Parameters, "", "it", 0);




            IQueryable<PrdMercadologicoNivel> _Query;
            string _JEntityFilter;
            // The extra expression is translated to Entity SQL and shares the same parameter list,
            // so its parameter names must not clash with those already added by the serialized
            // search.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                _JEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, _Parameters);
                if (!_JEntityFilter.IsNullOrEmpty())
                    _EntityFilter += (_EntityFilter.IsNullOrEmpty() ? "" : " And ") + _JEntityFilter;
            }

            // An empty filter would make the Entity SQL Where invalid, so the literal true is used
            // to mean no restriction.
            if (_EntityFilter.IsNullOrEmpty())
                _EntityFilter = "true";

            // The group filter is applied after the ordering and uses DataFilter, so a request
            // with no shared filter in the HTTP context fails here with a null reference rather
            // than returning every level. Only levels whose mercadological group matches the
            // current group are paged.
            var innerQuery = DbContext.PRD_MERCADOLOGICO_NIVEL.Where(_EntityFilter, _Parameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.PRD_MERCADOLOGICO_GRUPO }).OrderBy(row => row.entity.ID_PRD_MERCADOLOGICO_NIVEL).Where(row => row.entityAl1.ID_PRD_GRUPO_MERCADOLOGICO == this.DataFilter.IdPrdGrupoMercadologico);
            // The result is projected into the client entity so the group description travels with
            // each level without a second query.
            _Query =
from row in innerQuery
select new PrdMercadologicoNivel
{
    DescPrdGrupoMercadologico = row.entityAl1.DESC_PRD_GRUPO_MERCADOLOGICO,
    IdAtributoDefinicao = row.entity.ID_ATRIBUTO_DEFINICAO,
    IdPrdGrupoMercadologico = row.entityAl1.ID_PRD_GRUPO_MERCADOLOGICO,
    IdPrdMercadologicoNivel = row.entity.ID_PRD_MERCADOLOGICO_NIVEL,
    NivelMercadologico = row.entity.NIVEL_MERCADOLOGICO
};

            // Skip and Take run on the ordered query built above; without the OrderBy on the level
            // id, Entity Framework rejects Skip and pages would not be stable between calls.
            return _Query.Skip(skip).Take(take);
        }

        [Ignore]
        public int GetPrdMercadologicoNivelCounting(string serializedEntitySearch)
        {
            List<EntitySearch> _EntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();


            string _EntityFilter = string.Empty;

            var _Parameters = new List<ObjectParameter>();


            EntitySearch.AdjustExcludedFilters(_EntitySearch, GetExcludedFilters());


            var _ExceptionFilter = EntitySearch.ReplaceFieldToFilterDataKey(_EntitySearch, typeof(PrdMercadologicoNivel), true);
            DbContextExtensions.GetEntityQueryExpression(_ExceptionFilter, ref _EntityFilter, _Parameters, "", "it", 0);


            if (_EntityFilter.IsNullOrEmpty())
                _EntityFilter = "true";

            // This count must apply the same group restriction as the paged query, otherwise the
            // total shown to the client would not match the pages it can fetch.
            var innerQuery = DbContext.PRD_MERCADOLOGICO_NIVEL.Where(_EntityFilter, _Parameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.PRD_MERCADOLOGICO_GRUPO });
            // Projecting to a constant keeps the count from materialising the joined rows; only
            // the number of matches is needed.
            var _Query = innerQuery.Where(row => row.entityAl1.ID_PRD_GRUPO_MERCADOLOGICO == this.DataFilter.IdPrdGrupoMercadologico).Select(entity => 1);

            return _Query.Count();

        }
        #endregion Métodos de Consulta - Paginação

        #region Métodos de Alteração - PrdArtigo

        /// <summary>
        /// Changes are applied to the shared context here and written to the database when the
        /// domain service submits the change set.
        /// </summary>
        [Update]
        public void UpdatePrdArtigo(PrdArtigo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdArtigo(PrdArtigo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdArtigo(PrdArtigo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion Métodos de Alteração - PrdArtigo

        #region Métodos de Alteração - PrdArtigoAplicacao

        [Update]
        public void UpdatePrdArtigoAplicacao(PrdArtigoAplicacao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdArtigoAplicacao(PrdArtigoAplicacao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdArtigoAplicacao(PrdArtigoAplicacao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion Métodos de Alteração - PrdArtigoAplicacao

        #region Métodos de Alteração - CatArtigo

        /// <summary>
        /// This entity has no update logic; changes sent from the client are accepted and not
        /// written.
        /// </summary>
        [Update]
        public void UpdateCatArtigo(CatArtigo entity)
        {
        }

        /// <summary>
        /// Inserts of this entity are accepted and not written.
        /// </summary>
        [Insert]
        public void InsertCatArtigo(CatArtigo entity)
        {
        }

        /// <summary>
        /// Deletes of this entity are accepted and not written.
        /// </summary>
        [Delete]
        public void DeleteCatArtigo(CatArtigo entity)
        {
        }

        #endregion Métodos de Alteração - CatArtigo

        #region Métodos de Alteração - PrdArtigoAtributo

        [Update]
        public void UpdatePrdArtigoAtributo(PrdArtigoAtributo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdArtigoAtributo(PrdArtigoAtributo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdArtigoAtributo(PrdArtigoAtributo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion Métodos de Alteração - PrdArtigoAtributo

        #region Métodos de Alteração - PrdArtigoVarianteValor

        [Update]
        public void UpdatePrdArtigoVarianteValor(PrdArtigoVarianteValor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdArtigoVarianteValor(PrdArtigoVarianteValor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdArtigoVarianteValor(PrdArtigoVarianteValor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion Métodos de Alteração - PrdArtigoVarianteValor

        #region Métodos de Alteração - CatArtigoAtributoMercadologico

        /// <summary>
        /// Update of this entity is accepted and not written.
        /// </summary>
        [Update]
        public void UpdateCatArtigoAtributoMercadologico(CatArtigoAtributoMercadologico entity)
        {
        }

        [Insert]
        public void InsertCatArtigoAtributoMercadologico(CatArtigoAtributoMercadologico entity)
        {
        }

        [Delete]
        public void DeleteCatArtigoAtributoMercadologico(CatArtigoAtributoMercadologico entity)
        {
        }

        #endregion Métodos de Alteração - CatArtigoAtributoMercadologico

        #region Métodos de Alteração - CatArtigoVarianteValor

        /// <summary>
        /// Update of this entity is accepted and not written.
        /// </summary>
        [Update]
        public void UpdateCatArtigoVarianteValor(CatArtigoVarianteValor entity)
        {
        }

        [Insert]
        public void InsertCatArtigoVarianteValor(CatArtigoVarianteValor entity)
        {
        }

        [Delete]
        public void DeleteCatArtigoVarianteValor(CatArtigoVarianteValor entity)
        {
        }

        #endregion Métodos de Alteração - CatArtigoVarianteValor

        #region Métodos de Alteração - PrdArtigoBandeira

        [Update]
        public void UpdatePrdArtigoBandeira(PrdArtigoBandeira entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdArtigoBandeira(PrdArtigoBandeira entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdArtigoBandeira(PrdArtigoBandeira entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion Métodos de Alteração - PrdArtigoBandeira

        #region Métodos de Alteração - PrdArtigoCanalVenda

        [Update]
        public void UpdatePrdArtigoCanalVenda(PrdArtigoCanalVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdArtigoCanalVenda(PrdArtigoCanalVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdArtigoCanalVenda(PrdArtigoCanalVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion Métodos de Alteração - PrdArtigoCanalVenda

        #region Métodos de Alteração - LjvLoteBancoLoja

        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion Métodos de Alteração - LjvLoteBancoLoja

        #region Métodos de Alteração - PrdMercadologicoNivel

        [Update]
        public void UpdatePrdMercadologicoNivel(PrdMercadologicoNivel entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdMercadologicoNivel(PrdMercadologicoNivel entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdMercadologicoNivel(PrdMercadologicoNivel entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion Métodos de Alteração - PrdMercadologicoNivel


        /// <summary>
        /// The filter is read once per service instance from the current request items and then
        /// cached; a request that never stored SharedDataFilter leaves this null, and it is read
        /// again on each access until found.
        /// </summary>
        public DataFilter DataFilter
        {
            get
            {
                if (_DataFilter == null)
                {
                    // The as cast yields null when the item is missing or of another type, instead
                    // of throwing.
                    _DataFilter = HttpContext.Current.Items["SharedDataFilter"] as DataFilter;
                }
                return _DataFilter;
            }
        }


        #region Propriedades de ExceptionFilter

        /// <summary>
        /// Each field pairs with a hasNo counterpart; the arrays hold one flag per position of the
        /// filter field in the exception filter methods.
        /// </summary>
        private sealed class rd
        {
            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>DataHoraRegistro</b>
            /// </summary>
            public bool[] hasDataHoraRegistro;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>DataHoraRegistro</b>
            /// </summary>
            public bool[] hasNoDataHoraRegistro;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveGuid1</b>
            /// </summary>
            public bool[] hasFiltroChaveGuid1;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveGuid1</b>
            /// </summary>
            public bool[] hasNoFiltroChaveGuid1;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveGuid2</b>
            /// </summary>
            public bool[] hasFiltroChaveGuid2;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveGuid2</b>
            /// </summary>
            public bool[] hasNoFiltroChaveGuid2;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveGuid3</b>
            /// </summary>
            public bool[] hasFiltroChaveGuid3;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveGuid3</b>
            /// </summary>
            public bool[] hasNoFiltroChaveGuid3;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveInt1</b>
            /// </summary>
            public bool[] hasFiltroChaveInt1;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveInt1</b>
            /// </summary>
            public bool[] hasNoFiltroChaveInt1;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensao</i>)
            /// Para a propriedade <b>FiltroChaveInt2</b>
            /// </summary>
            public bool[] hasFiltroChaveInt2;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensao</i>)
            /// Para a propriedade <b>FiltroChaveInt2</b>
            /// </summary>
            public bool[] hasNoFiltroChaveInt2;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveInt3</b>
            /// </summary>
            public bool[] hasFiltroChaveInt3;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>FiltroChaveInt3</b>
            /// </summary>
            public bool[] hasNoFiltroChaveInt3;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>IdLoteBancoLoja</b>
            /// </summary>
            public bool[] hasIdLoteBancoLoja;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>IdLoteBancoLoja</b>
            /// </summary>
            public bool[] hasNoIdLoteBancoLoja;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>LxTipoOperacao</b>
            /// </summary>
            public bool[] hasLxTipoOperacao;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>LxTipoOperacao</b>
            /// </summary>
            public bool[] hasNoLxTipoOperacao;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>NumeroLote</b>
            /// </summary>
            public bool[] hasNumeroLote;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>NumeroLote</b>
            /// </summary>
            public bool[] hasNoNumeroLote;

            /// <summary>
            /// Define se um determinado campo de filtro está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>Tabela</b>
            /// </summary>
            public bool[] hasTabela;

            /// <summary>
            /// Define se um determinado campo de filtro NÃO está sendo passado como parâmetro, na extensão dos métodos
            /// de Exception Filter (GetListAs_<i>Extensão</i> e GetCountingAs_<i>Extensão</i>)
            /// Para a propriedade <b>Tabela</b>
            /// </summary>
            public bool[] hasNoTabela;
        }
        #endregion Propriedades de ExceptionFilter

    }
}
