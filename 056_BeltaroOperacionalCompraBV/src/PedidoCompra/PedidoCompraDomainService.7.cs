/*
 * Exposes a second set of lookup paths over the purchase-order entities, each of which reduces its
 * input to a serialized EntitySearch string. By-cache-id methods pull a stored search pair and
 * forward it. By-example methods turn an entity instance into search terms. By-key methods build a
 * single equality search and take the first match. The two full ByEntitySearch methods shown here
 * authorize the caller, turn the search into an Entity SQL filter with parameters, run the
 * entity's replacement query, and then let an optional extension rewrite the result. Every method
 * carries IgnoreAttribute, which keeps WCF RIA Services from exposing it as a client-callable
 * domain operation, so these are reached only from server code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService : DomainService
    {
        #region GetByEntitySearch com nome de campo que deve ser ignorado

        /// <summary>
        /// Looks up a search previously stored under entitySearchId and forwards it. No ownership
        /// or expiry check is made here, so a missing or stale id fails inside the cache helper or
        /// at the indexing below.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem> GetLogPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached value must hold at least two elements; indexing past its end throws
            // before any query is built.
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Element 0 fills the serialized EntitySearch slot and element 1 the JSON-style filter
            // slot, matching the parameter order of the ByEntitySearch methods further down.
            return GetLogPedidoItemByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// Same cache-forwarding pattern as the method above, for LogPedidoItemMovimentacao. The
        /// query stays IQueryable, so later operators are still translated by the provider.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// This variant returns IEnumerable. Any LINQ the caller adds binds to Enumerable and runs
        /// in memory over whatever the NoAssociations method yields.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetDigitacaoRapidaSKUByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// Cache-forwarding pattern for CriticasSKU, also typed as IEnumerable.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU> GetCriticasSKUByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCriticasSKUByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// Cache-forwarding pattern for LogPedido; the result stays composable as IQueryable.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido> GetLogPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLogPedidoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLogPedidoMovimentacaoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// SimulacaoCondicaoPagamento, SimulacaoCondicaoPamentoParcelas and MapaPedidoCompra below
        /// follow the same cache-forwarding shape with IEnumerable results.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra> GetMapaPedidoCompraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetMapaPedidoCompraByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        #endregion

        #region GetByExample com nome de campo que deve ser ignorado

        /// <summary>
        /// Query-by-example: the populated properties of entity become search terms and are sent
        /// through the association-loading ByEntitySearch path with no JSON filter.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido> GetGalralioPedidoByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido entity)
        {
            // ReadQueryFromEntityObject derives the EntitySearch list from the example object, so
            // which properties count as criteria is decided there, not here.
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized because the ByEntitySearch methods accept only the string
            // form and parse it again themselves.
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            // An empty string is passed for the JSON filter, so only the example-derived terms
            // restrict the result.
            return GetGalralioPedidoByEntitySearch(strEntitySearch, "");
        }
        
        /// <summary>
        /// Same example-to-search round trip for GalralioPedidoItem.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem> GetGalralioPedidoItemByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetGalralioPedidoItemByEntitySearch(strEntitySearch, "");
        }
        
        /// <summary>
        /// This call lands on GetLogPedidoItemByEntitySearch below. There the current operation
        /// name differs from that method's own name, so its manual authorization check runs unless
        /// IsSecure is already set.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem> GetLogPedidoItemByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            // The JSON filter is empty, so in the target method the whole filter comes from the
            // serialized example terms. It becomes "true" if the example yields none.
            return GetLogPedidoItemByEntitySearch(strEntitySearch, "");
        }
        
        /// <summary>
        /// Same as above for LogPedidoItemMovimentacao. The target is the second ByEntitySearch
        /// method in this file, so the same authorization path applies.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetLogPedidoItemMovimentacaoByEntitySearch(strEntitySearch, "");
        }
        
        /// <summary>
        /// The DigitacaoRapidaSKU, CriticasSKU, LogPedido, LogPedidoMovimentacao,
        /// SimulacaoCondicaoPagamento, SimulacaoCondicaoPamentoParcelas and MapaPedidoCompra
        /// variants repeat the round trip unchanged. Only the target method and return type differ.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetDigitacaoRapidaSKUByEntitySearch(strEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU> GetCriticasSKUByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetCriticasSKUByEntitySearch(strEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido> GetLogPedidoByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetLogPedidoByEntitySearch(strEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao> GetLogPedidoMovimentacaoByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetLogPedidoMovimentacaoByEntitySearch(strEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetSimulacaoCondicaoPagamentoByEntitySearch(strEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetSimulacaoCondicaoPamentoParcelasByEntitySearch(strEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra> GetMapaPedidoCompraByExample(Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetMapaPedidoCompraByEntitySearch(strEntitySearch, "");
        }
        
        /// <summary>
        /// NoAssociations twin of the by-example lookups. It builds the same serialized search but
        /// forwards it to the NoAssociations query method instead of the association-loading one.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido> GetGalralioPedidoByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            // The empty second argument again means no JSON filter.
            return GetGalralioPedidoByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem> GetGalralioPedidoItemByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetGalralioPedidoItemByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        /// <summary>
        /// LogPedidoItem by example without associations. Unlike GetLogPedidoItemByExample, it does
        /// not pass through the authorization block in GetLogPedidoItemByEntitySearch in this file.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem> GetLogPedidoItemByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetLogPedidoItemByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetDigitacaoRapidaSKUByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU> GetCriticasSKUByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetCriticasSKUByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido> GetLogPedidoByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetLogPedidoByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao> GetLogPedidoMovimentacaoByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetLogPedidoMovimentacaoByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(strEntitySearch,"");
        }
        
        /// <summary>
        /// Last of the NoAssociations by-example methods, identical in shape to the rest.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra> GetMapaPedidoCompraByExampleNoAssociations(Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra entity)
        {
            var listEntitySearch =
                Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var strEntitySearch =
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listEntitySearch);
            return GetMapaPedidoCompraByEntitySearchNoAssociations(strEntitySearch,"");
        }
        #endregion

        #region GetByKey com nome de campo que deve ser ignorado

        /// <summary>
        /// Primary-key lookup. It builds one EntitySearch with a single Field/Operator/Value
        /// triple, IdGalralioPedido == idGalralioPedido, and returns the first row from the
        /// NoAssociations query.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido GetGalralioPedidoByKey(Int32 idGalralioPedido)
        {
            // A new list per call. Each EntitySearch added here is one search group, and a key
            // lookup needs exactly one.
            var searchExpressions = new List<EntitySearch> ();
            // The string passed to the EntitySearch constructor is the entity name the terms apply
            // to.
            var es0 = new EntitySearch("GalralioPedido");
            // The three expressions are added in Field, Operator, Value order to form one
            // comparison. For idGalralioPedido = 42 the group reads IdGalralioPedido, ==, 42.
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedido));
            searchExpressions.Add(es0);

            // Serialized into the same string form the by-example paths produce, so key lookups
            // share the NoAssociations query path.
            var formattedSearchExpressions = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchExpressions);
            // FirstOrDefault yields the type's default value when no row matches, so callers must
            // handle a missing key instead of expecting an exception.
            return (
                from r in GetGalralioPedidoByEntitySearchNoAssociations(formattedSearchExpressions, "") select r
            ).FirstOrDefault();
        }
        
        /// <summary>
        /// Same single-triple key search for GalralioPedidoItem on IdGalralioPedidoItem.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem GetGalralioPedidoItemByKey(Int32 idGalralioPedidoItem)
        {
            var searchExpressions = new List<EntitySearch> ();
            var es0 = new EntitySearch("GalralioPedidoItem");
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedidoItem));
            searchExpressions.Add(es0);

            var formattedSearchExpressions = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchExpressions);
            return (
                from r in GetGalralioPedidoItemByEntitySearchNoAssociations(formattedSearchExpressions, "") select r
            ).FirstOrDefault();
        }
        
        /// <summary>
        /// Composite key. The two equality terms are joined by "&amp;&amp;" inside one
        /// EntitySearch, so both IdGalralioPedido and Id must match.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento GetSimulacaoCondicaoPagamentoByKey(Int32 idGalralioPedido, Int32 id)
        {
            var searchExpressions = new List<EntitySearch> ();
            var es0 = new EntitySearch("SimulacaoCondicaoPagamento");
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedido));
            // The second condition is appended to the same es0 rather than added to
            // searchExpressions as another group. The LogicalOperator entry sits between the two
            // triples to join them.
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Id"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));
            searchExpressions.Add(es0);

            var formattedSearchExpressions = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchExpressions);
            return (
                from r in GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(formattedSearchExpressions, "") select r
            ).FirstOrDefault();
        }
        
        /// <summary>
        /// Key lookup for MapaPedidoCompra. The key field here is IdMapa, so a search on the entity
        /// name plus that field must match the entity's property name.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra GetMapaPedidoCompraByKey(Int32 idMapa)
        {
            var searchExpressions = new List<EntitySearch> ();
            var es0 = new EntitySearch("MapaPedidoCompra");
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMapa"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMapa));
            searchExpressions.Add(es0);

            var formattedSearchExpressions = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchExpressions);
            return (
                from r in GetMapaPedidoCompraByEntitySearchNoAssociations(formattedSearchExpressions, "") select r
            ).FirstOrDefault();
        }
        #endregion

        #region GetByEntitySearch

        /// <summary>
        /// Full search for LogPedidoItem. It authorizes, parses the serialized terms, builds an
        /// Entity SQL filter plus parameters, optionally appends a JSON-derived filter, runs the
        /// entity's replacement query, and then applies an optional extension hook. The attribute
        /// lets the framework authorize it when it is invoked as its own operation.
        /// </summary>
        [LogPedidoItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem> GetLogPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only when nothing has set IsSecure and the method is not
            // executing as the RIA operation of the same name. For example, a call made from
            // GetLogPedidoItemByExample or from code with no AuthorizationContext or
            // ServiceContext triggers it. A direct client call to GetLogPedidoItemByEntitySearch
            // leaves it to the attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLogPedidoItemByEntitySearch"))
            {
                // The same authorization attribute that decorates the method is instantiated and
                // evaluated against this service, so both paths apply one rule.
                var auth = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed) 
                {
                    // Any result other than Allowed aborts the query with the attribute's message,
                    // before any filter is parsed or any database work is set up.
                    throw new DomainException(auth.ErrorMessage);
                }
                // IsSecure is instance state. Once set, later searches on this same service
                // instance skip the manual check, including searches for other entity types.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list rather than a parse error, which later
            // leads to an unfiltered query.
            List<EntitySearch> parsedEntitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // entityFilter starts empty and is filled by reference below. Parameters collects the
            // ObjectParameter values referenced by the Entity SQL text, and both filter builders
            // add to this one list.
            var entityFilter = string.Empty;
            var parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            
            // Applied to the parsed list before field mapping, so the excluded-filter adjustment
            // affects every filter built from it.
            EntitySearch.AdjustExcludedFilters(parsedEntitySearch, this.GetExcludedFilters());
            // Field names are mapped for the LogPedidoItem type into a separate list used only to
            // build the SQL text. The unmapped parsedEntitySearch is still what the replacement
            // query and extension hook receive.
            var parsedEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(parsedEntitySearch, typeof(LogPedidoItem), true);

            // Builds the Entity SQL predicate using "it", the default range-variable alias of
            // Entity Framework ObjectQuery filters. The values go into parameters instead of being
            // inlined in the text.
            global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(parsedEntitySearchAdjusted, ref entityFilter, parameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is translated against the service's EDM and appends its
                // values to the same parameters list, so parameter names from both builders must
                // not collide.
                var jEntitySearchFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The join adds " And " only when a base filter exists. Filters A and B give "A
                // And B", while an empty base and B give just "B".
                if (!jEntitySearchFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntitySearchFilter;
            }

            // With no terms from either source the filter becomes the literal "true", so the query
            // returns every row the replacement query allows instead of receiving an empty
            // predicate.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            // The entity's OnSearchingReplacement receives the final filter, its parameters and
            // the original search list, and produces the base query. The Select is an identity
            // projection that keeps the element type unchanged.
            var result = LogPedidoItem.OnSearchingReplacement(this.DbContext, entityFilter, parameters, parsedEntitySearch).Select(entity0 => entity0);

            // The hook runs only when an extension object exists and reports that it handles
            // LogPedidoItem searches. Otherwise the query is returned as built.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
            {
                // Result is passed by ref, so the extension may replace the query outright, not
                // just add conditions. It also gets the original search list.
                this.DomainServiceExtension.OnSearchingLogPedidoItemUser(ref result, false, parsedEntitySearch);
            }

            // Nothing has been executed yet; the query runs when the caller or the RIA pipeline
            // enumerates it.
            return result;
		}

        /// <summary>
        /// Mirror of the LogPedidoItem search for LogPedidoItemMovimentacao, with its own
        /// authorization attribute, field mapping type and extension hook.
        /// </summary>
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The operation-name test uses this method's own name. Calls coming from
            // GetLogPedidoItemMovimentacaoByExample or from server code without a service context
            // therefore authorize manually.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLogPedidoItemMovimentacaoByEntitySearch"))
            {
                var auth = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed) 
                {
                    throw new DomainException(auth.ErrorMessage);
                }
                // This sets the same IsSecure flag as the LogPedidoItem search, so whichever
                // search authorizes first on an instance lifts the check for the other.
                this.IsSecure = true;
            }
            List<EntitySearch> parsedEntitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityFilter = string.Empty;
            var parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(parsedEntitySearch, this.GetExcludedFilters());
            // Field mapping is done against typeof(LogPedidoItemMovimentacao). Copying this method
            // for another entity without changing the type would map fields for the wrong entity.
            var parsedEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(parsedEntitySearch, typeof(LogPedidoItemMovimentacao), true);

            global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(parsedEntitySearchAdjusted, ref entityFilter, parameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntitySearchFilter;
            }

            // As above, no terms from either source means the literal filter "true" and an
            // unrestricted base query.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            // The base query comes from LogPedidoItemMovimentacao's replacement method, with the
            // original parsed search list passed alongside the built filter.
            var result = LogPedidoItemMovimentacao.OnSearchingReplacement(this.DbContext, entityFilter, parameters, parsedEntitySearch).Select(entity0 => entity0);

            // The extension is consulted through its LogPedidoItemMovimentacao-specific flag and
            // method. It may swap the query through the ref parameter before it is returned.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
            {
                this.DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref result, false, parsedEntitySearch);
            }

            return result;
		}
        #endregion //GetByEntitySearch
    }
}
