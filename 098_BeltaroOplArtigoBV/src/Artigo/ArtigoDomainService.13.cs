using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region [ EntitySearch - Extension ]

        /// <summary>
        ///     Adiciona um EntitySearchId para ser utilizado e controlado pelo BELTARO Grid
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        /// <param name="searchDefinition">Expressão de pesquisa</param>
        /// <remarks>
        ///     SearchDefinition que é um JSON com objetos de pesquisa que ficam armazenados em cache por apenas 8 horas. A
        ///     pesquisa do Grid é um filtro adicional
        /// </remarks>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid is turned into a string key in its default hyphenated form. Every
            // ByEntitySearchId reader and RemoveEntitySearchId build the same key the same way, so
            // the formats must stay in step. The 8 is the lifetime the remarks describe as eight
            // hours. After that, readers get no definition back for this id. Adding the same id
            // again passes the new definition to the cache under the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        ///     Remove um EntitySearchId que é utilizado e controlado pelo BELTARO Grid.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // This must use the same key format as AddEntitySearchId, or the entry stays until its
            // eight hours run out. Once it is removed, every ByEntitySearchId reader for this id
            // gets null from its "as string" cast.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchId(Guid entitySearchId)
        {
            // The cache key is the Guid's default string form, so this lookup finds the entry only
            // because AddEntitySearchId and RemoveEntitySearchId format the key the same way.
            // Changing the Guid format in any one of the three would make that method miss entries
            // silently. The "as string" cast yields null when the entry was never added, was
            // removed, has passed its eight hours, or holds a non-string value. That null is
            // handed on unchanged to the EntitySearch overload.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchId(Guid entitySearchId)
        {
            // The key format and the null behaviour are the same as in
            // GetPrdArtigoByEntitySearchId. Each reader in this group differs only in the typed
            // EntitySearch overload it calls.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoBandeiraByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchId(Guid entitySearchId)
        {
            // The key and null handling are as in GetPrdArtigoByEntitySearchId. A definition
            // stored under one id can be read through any of these typed readers, because the
            // cache key does not include the entity type.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoCanalVendaByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchId(Guid entitySearchId)
        {
            // This uses the same cache key as AddEntitySearchId, and the query is null if the
            // entry is absent or has expired.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoAtributoByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByEntitySearchId(Guid entitySearchId)
        {
            // This uses the same lookup as the other readers. The variant-value readers 1 to 4
            // each pass the definition to their own typed overload.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValor1ByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByEntitySearchId(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValor2ByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByEntitySearchId(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValor3ByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByEntitySearchId(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValor4ByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchId(Guid entitySearchId)
        {
            // This is the cache lookup for SKU products. The query is null when no definition is
            // cached under this id.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuProdutoByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearchId(Guid entitySearchId)
        {
            // This is the cache lookup for barcodes. It follows the same key and null rules as the
            // readers above.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuCodigoBarraByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearchId(Guid entitySearchId)
        {
            // This is the cache lookup for suppliers. It follows the same key and null rules as
            // the readers above.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuFornecedorByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdSkuCest> GetPrdSkuCestByEntitySearchId(Guid entitySearchId)
        {
            // This uses the same cache lookup as the readers above and passes the result on
            // unchanged.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuCestByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeByEntitySearchId(Guid entitySearchId)
        {
            // This is the cache lookup for the size-grid view type. It follows the same key and
            // null rules.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWPrdArtigoGradeByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByEntitySearchId(Guid entitySearchId)
        {
            // This is the cache lookup for size grids. It follows the same key and null rules.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdGradeByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByEntitySearchId(Guid entitySearchId)
        {
            // This is the cache lookup for variant-value grids. It follows the same key and null
            // rules.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValorGradeByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This follows the same cache lookup as GetPrdArtigoByEntitySearchId: a null query
            // when the entry is missing, expired or not a string. It differs only in routing to
            // the NoAssociations overload. Each ByEntitySearchIdNoAssociations reader below is
            // paired this way with its own NoAssociations counterpart, and the pairing must stay
            // in step when an entity is added.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The call goes to the NoAssociations overload rather than the plain one, so the only
            // difference from the method above is the one between those two overloads.
            return GetPrdArtigoByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoBandeiraByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoCanalVendaByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoAtributoByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuProdutoByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuCodigoBarraByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuFornecedorByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdSkuCest> GetPrdSkuCestByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuCestByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWPrdArtigoGradeByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdGradeByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Código do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para Obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Code do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchByEntitySearchId(Guid entitySearchId)
        {
            // The PrdArtigoSearch readers use the same cache key and null behaviour as the entity
            // readers. They pass the definition to the PrdArtigoSearch overloads.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoSearchByEntitySearch(query);
        }

        /// <summary>
        ///     Utilizado pelo BELTARO Grid para Obter todos os dados com filtros nativo e previamente criados.
        /// </summary>
        /// <param name="entitySearchId">Code do EntitySearchId para o BELTARO Grid</param>
        [Ignore]
        public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This is the same lookup as above, routed to the NoAssociations overload for
            // PrdArtigoSearch.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdArtigoSearchByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigoByExample(PrdArtigo entity)
        {
            // The example entity is read into the same EntitySearch list shape that grid
            // definitions hold. The lookup therefore builds the filter from the record itself and
            // never touches the cache, so it has no key to miss and no eight-hour expiry. Which
            // properties become filters is decided by ReadQueryFromEntityObject.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized to a string so it can go through the same EntitySearch
            // overload that cached definitions use. That overload has to accept this serialized
            // form just as it accepts the stored definitions, so both paths end in one query
            // builder.
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByExample(PrdArtigoBandeira entity)
        {
            // The example record becomes a filter list that is serialized and passed on as a query
            // string, as in GetPrdArtigoByExample. No cache entry is read or written.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoBandeiraByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByExample(PrdArtigoCanalVenda entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoCanalVendaByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByExample(PrdArtigoAtributo entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoAtributoByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByExample(PrdArtigoVarianteValor1 entity)
        {
            // This follows the same example-to-query path as GetPrdArtigoByExample, typed for
            // variant value 1.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValor1ByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByExample(PrdArtigoVarianteValor2 entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValor2ByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByExample(PrdArtigoVarianteValor3 entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValor3ByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByExample(PrdArtigoVarianteValor4 entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValor4ByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByExample(PrdSkuProduto entity)
        {
            // This follows the same example-to-query path, typed for SKU products. The cache is
            // not involved.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdSkuProdutoByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByExample(PrdSkuCodigoBarra entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdSkuCodigoBarraByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByExample(PrdSkuFornecedor entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdSkuFornecedorByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuCest> GetPrdSkuCestByExample(PrdSkuCest entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdSkuCestByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeByExample(WPrdArtigoGrade entity)
        {
            // This follows the same example-to-query path, typed for the size-grid view.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetWPrdArtigoGradeByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByExample(PrdGrade entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdGradeByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByExample(PrdArtigoVarianteValorGrade entity)
        {
            // This follows the same example-to-query path, typed for variant-value grids.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValorGradeByEntitySearch(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigoByExampleNoAssociations(PrdArtigo entity)
        {
            // This builds the filter from the example entity as GetPrdArtigoByExample does, but
            // routes it to the NoAssociations overload. Every ByExampleNoAssociations method below
            // follows the same pattern for its own type.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByExampleNoAssociations(PrdArtigoBandeira entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoBandeiraByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByExampleNoAssociations(PrdArtigoCanalVenda entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoCanalVendaByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByExampleNoAssociations(PrdArtigoAtributo entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoAtributoByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByExampleNoAssociations(PrdArtigoVarianteValor1 entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByExampleNoAssociations(PrdArtigoVarianteValor2 entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByExampleNoAssociations(PrdArtigoVarianteValor3 entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByExampleNoAssociations(PrdArtigoVarianteValor4 entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByExampleNoAssociations(PrdSkuProduto entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdSkuProdutoByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByExampleNoAssociations(PrdSkuCodigoBarra entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdSkuCodigoBarraByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByExampleNoAssociations(PrdSkuFornecedor entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdSkuFornecedorByEntitySearchNoAssociations(query);
        }

        /// <summary>
        ///     Consulta exemplo, preenchido com filtros nativos
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuCest> GetPrdSkuCestByExampleNoAssociations(PrdSkuCest entity)
        {
            // This follows the same example-to-query path as GetPrdSkuCestByExample, routed to the
            // NoAssociations overload.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string query = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetPrdSkuCestByEntitySearchNoAssociations(query);
        }

        #endregion
    }
}
