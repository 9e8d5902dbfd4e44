namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using Beltaro.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Linq;
    using System.Linq.Expressions;    
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    /// <summary>
    /// Serviço de domínio da entidade PedidoCompraProdutoDomainService do side server.
    /// </summary>
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached value is read by the id's string form. A missing entry, or one that is
            // not a string, yields null, which the search below treats as no filter.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // The complementary JavaScript filter is always empty on this path, so only the cached
            // structured search applies.
            return GetGalralioPedidoItemByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here, and the search then runs
            // without filters.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLogPedidoItemByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as the other overloads: a null result means an unfiltered search.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing cache entry becomes null, and the search then runs without filters.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetDigitacaoRapidaSKUByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IEnumerable<CriticasSKU> GetCriticasSKUByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null value from the cache falls through as an empty search.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetCriticasSKUByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null value from the cache falls through as an empty search.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLogPedidoByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null value from the cache falls through as an empty search.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLogPedidoMovimentacaoByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null value from the cache falls through as an empty search.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null value from the cache falls through as an empty search.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(entitySearch, "");
        }        

        [Ignore()]
        public IEnumerable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null value from the cache falls through as an empty search.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(entitySearch, "");
        }        

        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByExample(GalralioPedido entity)
        {
            // Only the fields read from the example object become filters. The list is then
            // serialized because the search methods accept only the string form.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetGalralioPedidoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExample(GalralioPedidoItem entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetGalralioPedidoItemByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByExample(LogPedidoItem entity)
        {
            // This path goes through GetLogPedidoItemByEntitySearch, so it is subject to that
            // method's authorization check.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLogPedidoItemByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByExample(LogPedidoItemMovimentacao entity)
        {
            // This path goes through the authorized movement search and may throw a
            // DomainException when access is denied.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLogPedidoItemMovimentacaoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByExample(DigitacaoRapidaSKU entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetDigitacaoRapidaSKUByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<CriticasSKU> GetCriticasSKUByExample(CriticasSKU entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetCriticasSKUByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<LogPedido> GetLogPedidoByExample(LogPedido entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLogPedidoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByExample(LogPedidoMovimentacao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLogPedidoMovimentacaoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByExample(SimulacaoCondicaoPagamento entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetSimulacaoCondicaoPagamentoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByExample(SimulacaoCondicaoPamentoParcelas entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetSimulacaoCondicaoPamentoParcelasByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByExample(MapaPedidoCompraProduto entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetMapaPedidoCompraProdutoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByExampleNoAssociations(GalralioPedido entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetGalralioPedidoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExampleNoAssociations(GalralioPedidoItem entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetGalralioPedidoItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByExampleNoAssociations(LogPedidoItem entity)
        {
            // This calls the NoAssociations variant rather than the authorized search shown here.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLogPedidoItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByExampleNoAssociations(LogPedidoItemMovimentacao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByExampleNoAssociations(DigitacaoRapidaSKU entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetDigitacaoRapidaSKUByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<CriticasSKU> GetCriticasSKUByExampleNoAssociations(CriticasSKU entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetCriticasSKUByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<LogPedido> GetLogPedidoByExampleNoAssociations(LogPedido entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLogPedidoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByExampleNoAssociations(LogPedidoMovimentacao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLogPedidoMovimentacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByExampleNoAssociations(SimulacaoCondicaoPagamento entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByExampleNoAssociations(SimulacaoCondicaoPamentoParcelas entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Retorna a entidade correspondente ao objeto fornecido, lendo os campos não nulos e sem considerar chaves estrangeiras.
        /// </summary>
        /// <param name="entity">Entidade a ser buscada.</param>
        /// <returns>Entidade fornecida.</returns>
        [Ignore()]
        public IEnumerable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByExampleNoAssociations(MapaPedidoCompraProduto entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Busca por uma entidade através da chave primária.
        /// </summary>
        /// <param name="idGalralioPedido">Campo que compõe a chave primária.</param>
        /// <returns>Entidade com a chave fornecida.</returns>
        [Ignore()]
        public GalralioPedido GetGalralioPedidoByKey(int idGalralioPedido)
        {
            // A single filter is built as field, operator, value, in that order. The three
            // expressions together form one comparison.
            var EntitySearch = new List<EntitySearch>();            
            var EntitySearchFilter = new EntitySearch("GalralioPedido");
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedido));
            EntitySearch.Add(EntitySearchFilter);
            var SerializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            // The query runs here. FirstOrDefault returns null when no row has the key; if several
            // rows match, only the first one comes back.
            return GetGalralioPedidoByEntitySearchNoAssociations(SerializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Busca por uma entidade através da chave primária.
        /// </summary>
        /// <param name="idGalralioPedidoItem">Campo que compõe a chave primária.</param>
        /// <returns>Entidade com a chave fornecida.</returns>
        [Ignore()]
        public GalralioPedidoItem GetGalralioPedidoItemByKey(int idGalralioPedidoItem)
        {
            var EntitySearch = new List<EntitySearch>();            
            var EntitySearchFilter = new EntitySearch("GalralioPedidoItem");
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedidoItem));
            EntitySearch.Add(EntitySearchFilter);
            var SerializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            return GetGalralioPedidoItemByEntitySearchNoAssociations(SerializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Busca por uma entidade através da chave primária.
        /// </summary>
        /// <param name="idGalralioPedido">Campo que compõe a chave primária.</param>
        /// <param name="id">Campo que compõe a chave primária.</param>
        /// <returns>Entidade com a chave fornecida.</returns>
        [Ignore()]
        public SimulacaoCondicaoPagamento GetSimulacaoCondicaoPagamentoByKey(int idGalralioPedido, int id)
        {
            var EntitySearch = new List<EntitySearch>();            
            var EntitySearchFilter = new EntitySearch("SimulacaoCondicaoPagamento");
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedido));
            // The two key parts are joined with "&&" so that both must match. For example, (7, 2)
            // selects only the row with IdGalralioPedido 7 and Id 2.
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicOperator, "&&"));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Id"));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));
            EntitySearch.Add(EntitySearchFilter);
            var SerializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            // The query runs here, and the result is null when no row matches both key parts.
            return GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(SerializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Busca por uma entidade através da chave primária.
        /// </summary>
        /// <param name="idMapa">Campo que compõe a chave primária.</param>
        /// <returns>Entidade com a chave fornecida.</returns>
        [Ignore()]
        public MapaPedidoCompraProduto GetMapaPedidoCompraProdutoByKey(int idMapa)
        {
            var EntitySearch = new List<EntitySearch>();            
            var EntitySearchFilter = new EntitySearch("MapaPedidoCompraProduto");
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMapa"));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            EntitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMapa));
            EntitySearch.Add(EntitySearchFilter);
            var SerializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            // The query runs here, and the result is null when no map has this IdMapa.
            return GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(SerializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Retorna as entidades de acordo com o filtro enviado.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização em JSON da lista de pesquisa customizada que define vários filtros e expressões</param>
        /// <param name="jEntitySearch">Filtro complementar em sintaxe javascript</param>
        /// <returns>IQueryable&lt;LogPedidoItem&gt; que retorn a lista de LogPedidoItem de acordo com os filtros da pesquisa dinâmica</returns>
        [LogPedidoItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs only once per service instance: it is skipped after IsSecure is
            // set, and skipped when this method is itself the WCF operation being invoked, because
            // the attribute on the method has then already been checked by the framework. Direct
            // calls from other server code, or calls made with no authorization context, go
            // through the explicit check below.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLogPedidoItemByEntitySearch")))
            {
                // A new attribute instance is built here so the same rule that guards the remote
                // operation also guards internal calls. Any result other than Allowed stops the
                // query before a filter is parsed.
                var result = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // IsSecure is set only after a successful check. Later calls on the same instance,
                // including the other log queries, then skip authorization altogether.
                this.IsSecure = true;
            }

            // A null or empty filter string becomes an empty list, so the search still runs and
            // returns every row rather than failing on deserialization.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;

            var entitySearchParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are applied to the parsed list before field names are mapped. This
            // order lets the mapping and the generated expression see the already adjusted
            // filters.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Field names are translated to the data keys of LogPedidoItem before the Entity SQL
            // text is built. The alias "it" passed next must match the alias used by
            // OnSearchingReplacement.
            var list_EntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoItem), true);
            list_EntitySearch.GetEntityQueryExpression(ref expression, entitySearchParameters, "", "it", 0);

            // The JavaScript-style filter adds parameters to the same list as the structured
            // filter. Both parts must therefore be built in this order, sharing one parameter
            // collection so names do not collide.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entitySearchParameters);
                // The extra clause is joined with " And " only when a structured expression
                // already exists. For example, "it.A == @p0" plus "it.B > @p1" gives "it.A == @p0
                // And it.B > @p1".
                if (!jString.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jString;
            }


            // An empty predicate is not a valid Entity SQL where-clause. "true" keeps the query
            // valid and makes it return all rows.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // The query stays deferred and is returned as IQueryable, so callers can compose
            // further before it runs. The original, unmapped entitySearch list is passed on for
            // the replacement logic.
            var result0 = from entity0 in LogPedidoItem.OnSearchingReplacement(this.DbContext, expression, entitySearchParameters, entitySearch)
                          select entity0;
              
            // The extension hook may replace result0 through the ref parameter. What the caller
            // receives is whatever the hook leaves there.
            if (!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
            {
                this.DomainServiceExtension.OnSearchingLogPedidoItemUser(ref result0, false, entitySearch);
            }

            return result0;
        }

        /// <summary>
        /// Retorna as entidades de acordo com o filtro enviado.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização em JSON da lista de pesquisa customizada que define vários filtros e expressões</param>
        /// <param name="jEntitySearch">Filtro complementar em sintaxe javascript</param>
        /// <returns>IQueryable&lt;LogPedidoItemMovimentacao&gt; que retorn a lista de LogPedidoItemMovimentacao de acordo com os filtros da pesquisa dinâmica</returns>
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The same once-per-instance rule applies here. Authorization is skipped once IsSecure
            // is set, and skipped when this method is the current WCF operation, since the method
            // attribute has then already been checked.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLogPedidoItemMovimentacaoByEntitySearch")))
            {
                var result = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // This flag is shared with the other guarded queries. A success here also lets a
                // later GetLogPedidoItemByEntitySearch call on this instance skip its own check.
                this.IsSecure = true;
            }

            // A null or empty filter yields an empty list and an unfiltered search, not an
            // exception.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;

            var entitySearchParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusions are applied before the key mapping so that removed filters never reach
            // the generated Entity SQL.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var list_EntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoItemMovimentacao), true);
            list_EntitySearch.GetEntityQueryExpression(ref expression, entitySearchParameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters from the complementary filter are appended to the list that already
                // holds the structured filter's parameters. Reordering these steps would change
                // the parameter names.
                var jString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entitySearchParameters);
                if (!jString.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jString;
            }


            // The default "true" keeps the where-clause valid when neither filter produced text.
            if (expression.IsNullOrEmpty())
                expression = "true";

            var result0 = from entity0 in LogPedidoItemMovimentacao.OnSearchingReplacement(this.DbContext, expression, entitySearchParameters, entitySearch)
                          select entity0;
              
            // The hook runs only when an extension is present and declares a handler, and it can
            // swap the query by ref.
            if (!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
            {
                this.DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref result0, false, entitySearch);
            }

            return result0;
        }

    }
}
