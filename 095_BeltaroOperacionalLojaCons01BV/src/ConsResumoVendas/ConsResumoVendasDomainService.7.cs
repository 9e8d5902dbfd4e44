/*
 * Gives server code several ways into the string-driven sales-summary searches of this domain
 * service. A search definition string can be stored in the web cache under a Guid with
 * AddEntitySearchId, fetched later by that Guid and passed to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations overload, then dropped with RemoveEntitySearchId. Add must
 * therefore run before any ById lookup for the same Guid, and Remove after the last one. The
 * ByExample methods skip the cache: they turn a filled-in entity into EntitySearch criteria,
 * serialize those to a string and pass it to the same ByEntitySearch overloads. Every method here
 * carries [Ignore], which in WCF RIA Services keeps it out of the operations generated for
 * clients.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Diagnostics.CodeAnalysis;
    using Beltaro.Data;
    using Beltaro.Tools;
	
    
    [EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext {
        #region EntitySearch Code
        
        /// <summary>
        /// Stores a search definition under the Guid's default ToString() text, a 36-character
        /// hyphenated form such as 3f2504e0-4f89-11d3-9a0c-0305e82c3301. Every ById method below
        /// builds its key with the same call, so any of them given this Guid reads this entry.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId( Guid entitySearchId, String searchDefinition ) {
            WebCacheHelper.AddWebCache( entitySearchId.ToString(), searchDefinition );
        }

        /// <summary>
        /// Drops the entry under the same key text that AddEntitySearchId used. Run it only after
        /// the last ById call that needs this Guid.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId( Guid entitySearchId ) {
            WebCacheHelper.RemoveWebCache( entitySearchId.ToString() );
        }
        
        /// <summary>
        /// Filter lookup by Guid. Unlike its siblings it returns IEnumerable rather than
        /// IQueryable, so any LINQ a caller chains onto the result runs in memory over it.
        /// </summary>
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearchId( Guid entitySearchId ) {
            // The 'as String' cast turns a cached value of another type into null instead of
            // throwing. This method never checks for null before passing the value on.
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            // The definition is read once, here, and passed on as an immutable string. Removing or
            // replacing the cache entry afterwards cannot change the result already returned.
            return this.GetVResumoVendasFiltroByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Loja rows for a stored search. Because the result is an IQueryable, callers can add
        /// filtering, ordering or paging, and these compose into the query before it is enumerated.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearchId( Guid entitySearchId ) {
            // Uses the same key text as AddEntitySearchId; a null read here reaches the search
            // overload unchanged.
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_LojaByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Data projection for a stored search, following the same read-then-delegate steps as the
        /// Loja method above.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DataByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// FaixaHoraria lookup by Guid. The cache read happens when this method is called, not when
        /// the returned query is enumerated.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_FaixaHorariaByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Atributo01 lookup by Guid. The Guid has to be registered with AddEntitySearchId first;
        /// otherwise the overload receives whatever the cache yields for an unknown key.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_Atributo01ByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Vendedor lookup by Guid, delegating to the string-based Vendedor search.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_VendedorByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Sku lookup by Guid. One registered Guid can feed any of these typed lookups, because the
        /// key does not depend on the result type.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_SkuByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Operador lookup by Guid, through the string-based Operador search.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_OperadorByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Venda lookup by Guid. It hands back the query from GetVResumoVendas_VendaByEntitySearch
        /// without enumerating it.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_VendaByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Cancelamento lookup by Guid. An exception raised inside the cache helper propagates to
        /// the caller, since nothing here catches it.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_CancelamentoByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Devolucao lookup by Guid, using the cached definition.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DevolucaoByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// OperacaoVenda lookup by Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_OperacaoVendaByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// TipoPagamento lookup by Guid. The Guid serves only as a cache key and is never passed to
        /// the search itself.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_TipoPagamentoByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// TipoPagamentoPorTerminal lookup by Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// TipoPagamentoDetalhado lookup by Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// DevolucaoPorDia lookup by Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DevolucaoPorDiaByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// DevolucaoPorTerminal lookup by Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DevolucaoPorTerminalByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// DevolucaoPorOperador lookup by Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DevolucaoPorOperadorByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// MesAno lookup by Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_MesAnoByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// Kit lookup by Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_KitByEntitySearch( entitySearch, "" );
        }
        
        /// <summary>
        /// KitSku lookup by Guid. The NoAssociations block below repeats these 21 lookups in the
        /// same order and differs only in the overload each one calls.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearchId( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_KitSkuByEntitySearch( entitySearch, "" );
        }
        
        
        /// <summary>
        /// Guid lookup for the filter that calls the NoAssociations overload; what that overload
        /// leaves out is decided there. Like its ByEntitySearchId twin, it returns IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            // Uses the same unchecked 'as String' read as the other Guid lookups.
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendasFiltroByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Loja lookup by Guid, routed to the NoAssociations overload.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_LojaByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Data lookup by Guid, using the NoAssociations overload.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DataByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// FaixaHoraria, NoAssociations variant of the Guid lookup.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Atributo01, NoAssociations variant. It uses the same cache key as the plain Atributo01
        /// lookup, so one registered Guid serves both.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Vendedor, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_VendedorByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Sku, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_SkuByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Operador, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_OperadorByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Venda, NoAssociations variant; it still returns the query without enumerating it.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_VendaByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Cancelamento, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Devolucao, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// OperacaoVenda, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// TipoPagamento, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// TipoPagamentoPorTerminal, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// TipoPagamentoDetalhado, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// DevolucaoPorDia, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// DevolucaoPorTerminal, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// DevolucaoPorOperador, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// MesAno, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_MesAnoByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// Kit, NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_KitByEntitySearchNoAssociations( entitySearch, "" );
        }
        
        /// <summary>
        /// KitSku, NoAssociations variant. Once the last lookup that needs the Guid has run,
        /// RemoveEntitySearchId can drop the entry.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearchIdNoAssociations( Guid entitySearchId ) {
            String entitySearch = WebCacheHelper.GetWebCache( entitySearchId.ToString() ) as String;
            return this.GetVResumoVendas_KitSkuByEntitySearchNoAssociations( entitySearch, "" );
        }
        #endregion

        #region Query Search Methods
        /// <summary>
        /// Query-by-example for the filter. The entity's values become the search, so no Guid or
        /// cache entry is involved and nothing needs removing afterwards.
        /// </summary>
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByExample(VResumoVendasFiltro entity) {
            // ReadQueryFromEntityObject derives the criteria from the entity. Its result has to
            // fit the List<EntitySearch> that the serializer on the next line is typed for.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Turning the criteria into a string lets this method reuse the same string-based
            // overload that the Guid lookups feed from the cache.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Calls the full search overload; none of the ByExample methods here calls a
            // NoAssociations overload.
            return this.GetVResumoVendasFiltroByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Loja rows matching the example entity, returned as a query that callers can compose
        /// further.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByExample(VResumoVendas_Loja entity) {
            // This method does nothing with the entity beyond handing it to
            // ReadQueryFromEntityObject.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_LojaByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Data rows matching an example, using the same build, serialize and delegate steps.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByExample(VResumoVendas_Data entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_DataByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// FaixaHoraria query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByExample(VResumoVendas_FaixaHoraria entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_FaixaHorariaByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Atributo01 query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByExample(VResumoVendas_Atributo01 entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_Atributo01ByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Vendedor query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByExample(VResumoVendas_Vendedor entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_VendedorByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Sku query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByExample(VResumoVendas_Sku entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_SkuByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Operador query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByExample(VResumoVendas_Operador entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_OperadorByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Venda query-by-example. The returned query is not enumerated here.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByExample(VResumoVendas_Venda entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_VendaByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Cancelamento query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByExample(VResumoVendas_Cancelamento entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_CancelamentoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Devolucao query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByExample(VResumoVendas_Devolucao entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_DevolucaoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// OperacaoVenda query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByExample(VResumoVendas_OperacaoVenda entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_OperacaoVendaByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// TipoPagamento query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByExample(VResumoVendas_TipoPagamento entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_TipoPagamentoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// TipoPagamentoPorTerminal query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByExample(VResumoVendas_TipoPagamentoPorTerminal entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// TipoPagamentoDetalhado query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByExample(VResumoVendas_TipoPagamentoDetalhado entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// DevolucaoPorDia query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByExample(VResumoVendas_DevolucaoPorDia entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_DevolucaoPorDiaByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// DevolucaoPorTerminal query-by-example.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByExample(VResumoVendas_DevolucaoPorTerminal entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_DevolucaoPorTerminalByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// DevolucaoPorOperador query-by-example. A fresh criteria list is built on every call, and
        /// nothing is kept between calls.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByExample(VResumoVendas_DevolucaoPorOperador entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetVResumoVendas_DevolucaoPorOperadorByEntitySearch(serializedEntitySearch, "");
        }
        #endregion

    }
}
