/*
 * Lets server-side code run this class's search queries without already holding a serialized
 * search definition. One group of methods stores, removes and fetches a search definition string
 * in a web cache, keyed by a Guid's string form, and then hands the fetched string to the matching
 * ByEntitySearch query. Another group builds that string from a filled-in example entity: it reads
 * a list of EntitySearch criteria from the entity and serializes the list. Both groups also come
 * in NoAssociations variants that call the NoAssociations query instead. The Guid-based lookups
 * can only find a definition that AddEntitySearchId stored under the same Guid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// Contains the logic used to interact with the client.
    /// </summary>
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
          
		/// <summary>
		/// Marked Ignore, like every method in this class part, so the domain service host does not
		/// publish it as a client operation. It is callable only from server code that holds an
		/// instance of this service.
		/// </summary>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
		    // Stores the definition under the Guid's default string form, which is the same key
		    // the ById lookups rebuild with entitySearchId.ToString(). The literal 8 is passed to
		    // the cache helper as is. A second call with the same Guid targets the same key.
		    Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
		    // Builds the key exactly as AddEntitySearchId does, so the Guid passed here must be
		    // the one used when the definition was stored.
		    Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
        /// <summary>
        /// Returns IEnumerable rather than IQueryable because it forwards whatever
        /// GetLjvAtendimentoDashByEntitySearch returns. Any further LINQ a caller adds to the
        /// result runs in memory over that sequence and is not composed into a query provider
        /// expression.
        /// </summary>
        [Ignore]
		public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDashByEntitySearchId(Guid entitySearchId)
		{
		    // The as cast yields null when the cache returns null or a non-string object, so no
		    // cast exception is raised here. That null is passed straight on as the search
		    // definition, and the ByEntitySearch method decides how it is treated.
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The second argument is the empty string literal here and in every ById and ByExample
            // method of this class part.
            return GetLjvAtendimentoDashByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// Same steps as the method above, but for LojaData. The IQueryable from
        /// GetLojaDataByEntitySearch is returned unchanged, so the caller can still compose
        /// filters, ordering or paging onto it.
        /// </summary>
        [Ignore]
		public IQueryable<LojaData> GetLojaDataByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaDataByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// Each ById method reads the cache on its own. Two calls with the same Guid therefore read
        /// the cache twice, and nothing is kept in fields of this class between calls.
        /// </summary>
        [Ignore]
		public IQueryable<Loja> GetLojaByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamento> GetTipoPagamentoByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTipoPagamentoByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// The key is the Guid's default ToString form: lowercase hex digits grouped with hyphens.
        /// A Guid parsed from an uppercase or braced spelling of the same value therefore maps to
        /// the same key.
        /// </summary>
        [Ignore]
		public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTipoPagamentoDetalhadoByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTipoPagamentoTerminalByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<OperacaoVenda> GetOperacaoVendaByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetOperacaoVendaByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Item> GetItemByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetItemByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<ItemMercadologico> GetItemMercadologicoByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetItemMercadologicoByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// The cached string is passed on without any check of which entity type it was built for.
        /// A definition stored for one entity and looked up here is handed to
        /// GetOperadorCaixaByEntitySearch unchanged.
        /// </summary>
        [Ignore]
		public IQueryable<OperadorCaixa> GetOperadorCaixaByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetOperadorCaixaByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Cancelamento> GetCancelamentoByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCancelamentoByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Devolucao> GetDevolucaoByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDevolucaoByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetAtendimentoVendedorByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// Follows the same fetch-and-delegate steps as the other ById methods. It uses the type
        /// name as it stands and forwards to GetLjvMovimentoTrocaWByEntitySearch.
        /// </summary>
        [Ignore]
		public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvMovimentoTrocaWByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Atendimento> GetAtendimentoByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetAtendimentoByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<FaixaHora> GetFaixaHoraByEntitySearchId(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetFaixaHoraByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// Uses the same Guid key and the same cached string as
        /// GetLjvAtendimentoDashByEntitySearchId, but calls the NoAssociations query. One stored
        /// definition therefore serves both variants.
        /// </summary>
        [Ignore]
		public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDashByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    // Reads the cache again instead of reusing the result of the associated variant, so
		    // the two variants can be called independently and in either order.
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvAtendimentoDashByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<LojaData> GetLojaDataByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaDataByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Loja> GetLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamento> GetTipoPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTipoPagamentoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTipoPagamentoTerminalByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        /// <summary>
        /// Keeps the parameter and return types of its associated twin
        /// GetOperacaoVendaByEntitySearchId. Only the method it delegates to differs.
        /// </summary>
        [Ignore]
		public IQueryable<OperacaoVenda> GetOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetOperacaoVendaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Item> GetItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetItemByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<ItemMercadologico> GetItemMercadologicoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetItemMercadologicoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<OperadorCaixa> GetOperadorCaixaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetOperadorCaixaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Cancelamento> GetCancelamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCancelamentoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Devolucao> GetDevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDevolucaoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetAtendimentoVendedorByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvMovimentoTrocaWByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Atendimento> GetAtendimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetAtendimentoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<FaixaHora> GetFaixaHoraByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetFaixaHoraByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        /// <summary>
        /// Builds the search definition from an example entity instead of reading the cache. No
        /// AddEntitySearchId call is needed beforehand, and this path neither reads nor writes the
        /// cache.
        /// </summary>
        [Ignore]
		public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDashByExample(LjvAtendimentoDash entity)
		{
            // ReadQueryFromEntityObject turns the example entity into a list of EntitySearch
            // criteria. That helper decides which properties become criteria, not this method.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    // Serializes the criteria list into the same string form the ByEntitySearch methods
		    // accept. A definition built here and one fetched from the cache therefore reach the
		    // query by the same path. For example, an entity that yields two criteria becomes one
		    // string holding that two-element list, and the query receives only the string.
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    // Forwards with the same empty second argument as the ById methods. The result is
		    // IEnumerable here as well, matching the ByEntitySearch counterpart for this entity.
		    return GetLjvAtendimentoDashByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// In this method the entity is only handed to ReadQueryFromEntityObject. It is neither
        /// returned nor passed to the query itself.
        /// </summary>
        [Ignore]
		public IQueryable<LojaData> GetLojaDataByExample(LojaData entity)
		{
            // A null entity is handed to the helper without a check, because this method adds no
            // guard of its own.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetLojaDataByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Loja> GetLojaByExample(Loja entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetLojaByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamento> GetTipoPagamentoByExample(TipoPagamento entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetTipoPagamentoByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByExample(TipoPagamentoDetalhado entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetTipoPagamentoDetalhadoByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// Each ByExample call builds a fresh criteria list and string, and nothing is cached.
        /// Repeated calls with the same entity therefore repeat the reading and serialization work.
        /// </summary>
        [Ignore]
		public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByExample(TipoPagamentoTerminal entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetTipoPagamentoTerminalByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<OperacaoVenda> GetOperacaoVendaByExample(OperacaoVenda entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetOperacaoVendaByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Item> GetItemByExample(Item entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetItemByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<ItemMercadologico> GetItemMercadologicoByExample(ItemMercadologico entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetItemMercadologicoByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// The definition is rebuilt from the entity at call time. If the entity's properties
        /// change between two calls, the second call runs a different search.
        /// </summary>
        [Ignore]
		public IQueryable<OperadorCaixa> GetOperadorCaixaByExample(OperadorCaixa entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetOperadorCaixaByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Cancelamento> GetCancelamentoByExample(Cancelamento entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetCancelamentoByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Devolucao> GetDevolucaoByExample(Devolucao entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetDevolucaoByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorByExample(AtendimentoVendedor entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetAtendimentoVendedorByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByExample(LjvMovimentoTrocaW entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetLjvMovimentoTrocaWByEntitySearch(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Atendimento> GetAtendimentoByExample(Atendimento entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetAtendimentoByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// Serializes with the same SerializationManager over List&lt;EntitySearch&gt; as every
        /// other ByExample method. Any change to the criteria format therefore has to be understood
        /// by GetFaixaHoraByEntitySearch as well.
        /// </summary>
        [Ignore]
		public IQueryable<FaixaHora> GetFaixaHoraByExample(FaixaHora entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetFaixaHoraByEntitySearch(searchDefinition, "");
		}
		
        /// <summary>
        /// Builds criteria exactly as GetLjvAtendimentoDashByExample does, but sends the serialized
        /// definition to the NoAssociations query. Choosing the target query is the only
        /// difference, so a change to how criteria are built must be made in both methods.
        /// </summary>
        [Ignore]
		public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDashByExampleNoAssociations(LjvAtendimentoDash entity)
		{
            // The example entity is read again here rather than reusing a list built by the
            // associated variant. Calling both variants with the same entity reads it twice.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetLjvAtendimentoDashByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<LojaData> GetLojaDataByExampleNoAssociations(LojaData entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetLojaDataByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Loja> GetLojaByExampleNoAssociations(Loja entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetLojaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        /// <summary>
        /// Mirrors GetTipoPagamentoByExample step for step, apart from the query it calls. When one
        /// of the two changes, keep the other in step.
        /// </summary>
        [Ignore]
		public IQueryable<TipoPagamento> GetTipoPagamentoByExampleNoAssociations(TipoPagamento entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetTipoPagamentoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByExampleNoAssociations(TipoPagamentoDetalhado entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByExampleNoAssociations(TipoPagamentoTerminal entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetTipoPagamentoTerminalByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<OperacaoVenda> GetOperacaoVendaByExampleNoAssociations(OperacaoVenda entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetOperacaoVendaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        /// <summary>
        /// Returns the IQueryable from GetItemByEntitySearchNoAssociations unchanged, so composing
        /// further operators onto it is left to the caller.
        /// </summary>
        [Ignore]
		public IQueryable<Item> GetItemByExampleNoAssociations(Item entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetItemByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<ItemMercadologico> GetItemMercadologicoByExampleNoAssociations(ItemMercadologico entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetItemMercadologicoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<OperadorCaixa> GetOperadorCaixaByExampleNoAssociations(OperadorCaixa entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetOperadorCaixaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Cancelamento> GetCancelamentoByExampleNoAssociations(Cancelamento entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetCancelamentoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<Devolucao> GetDevolucaoByExampleNoAssociations(Devolucao entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetDevolucaoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        [Ignore]
		public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorByExampleNoAssociations(AtendimentoVendedor entity)
		{
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    return GetAtendimentoVendedorByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        /// <summary>
        /// Like the other NoAssociations ByExample methods, it builds and serializes criteria on
        /// every call. The definition string is never stored in the cache, so a later ById lookup
        /// cannot reuse it unless the caller stores it with AddEntitySearchId.
        /// </summary>
        [Ignore]
		public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByExampleNoAssociations(LjvMovimentoTrocaW entity)
		{
            // Each call creates a new criteria list. The list is local to this call and discarded
            // once serialized.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    
		    // The serialized string is the only thing passed on, so the query sees the entity's
		    // criteria only through the serialized form.
		    return GetLjvMovimentoTrocaWByEntitySearchNoAssociations(searchDefinition, "");
		}
    }
}
