/*
 * Adds two families of thin entry points to the conferência domain service. Each one reduces its
 * input to a serialized query string and hands it to the matching ...ByEntitySearch or
 * ...ByEntitySearchNoAssociations method of the same partial class. The ...ByEntitySearchId family
 * takes a Guid and reads a previously cached query string stored under that Guid's text. The
 * ...ByExample family builds a list of EntitySearch objects from an entity instance and serializes
 * it with SerializationManager. Every method passes an empty string as the second argument and
 * returns the delegate's result unchanged. Every method also carries RIA Services' [Ignore], so
 * none is published to clients as a query operation; they are called directly from .NET code that
 * holds the service instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Framework.BV;
using System.Diagnostics.CodeAnalysis;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    // Domain Service class for the 'ConferenciaCaixaLojaDomainService' domain service.
    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Reads a query that was put into the web cache earlier, not one built here. The cache key
        /// is entitySearchId.ToString(), the Guid's default form of 36 characters grouped
        /// 8-4-4-4-12 with hyphens. Whoever fills the cache must store the string under exactly
        /// that text. The 32-digit form without hyphens, for example, is a different string.
        /// </summary>
        [Ignore]
        public IEnumerable<LojasDataSelecionar> GetLojasDataSelecionarByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast yields null both when nothing is cached under the key and when the
            // cached object is not a string. That null is passed on as it is, so any handling of a
            // missing or expired entry happens in the delegated method.
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // The empty second argument is the same in every method of this file. The result is
            // returned untouched, so when and how the query runs is decided by
            // GetLojasDataSelecionarByEntitySearch.
            return this.GetLojasDataSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Nothing checks which entity type the cached query was written for. A string cached for
        /// another entity would still be handed to GetLojaTipoPgtoSelecionarByEntitySearch, so each
        /// Guid must be used with the method for the type its query targets.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojaTipoPgtoSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// The cache is read again on every call and nothing is remembered between calls. If the
        /// entry expires or is replaced under the same Guid, a second call with the same id can
        /// return a different result or pass null.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojaPeriodoSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// The same cache-then-delegate steps, here feeding
        /// GetLojaTerminalSelecionarByEntitySearch; the lookup key and the null case behave as in
        /// the methods above.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojaTerminalSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Totals for the conferência come from GetConferenciaTotaisByEntitySearch. This method
        /// only supplies the cached query string for it and adds no filtering of its own.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaTotaisByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Cache lookup by the Guid's text, then delegation to
        /// GetConferenciaCaixasLojaByEntitySearch with the empty second argument.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaCaixasLojaByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Feeds the cached query to GetConferenciaCaixaLancamentoLojaByEntitySearch; the returned
        /// sequence is whatever that method yields.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaCaixaLancamentoLojaByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for ConferenciaVendasLoja; an absent cache entry arrives at the delegate as
        /// null.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaVendasLojaByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for ConferenciaVendaAtendimentoLoja; the id must name a query cached for this
        /// entity type.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaVendaAtendimentoLojaByEntitySearch(serializedQuery, "");
        }
        /// <summary>
        /// This method returns IQueryable rather than IEnumerable, passing through the delegate's
        /// queryable unchanged. Callers can therefore add further LINQ operators to it before
        /// enumerating; where those operators run depends on the provider behind the delegate's
        /// query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations family starts here. It performs the identical cache read but calls
        /// the ...ByEntitySearchNoAssociations variant. One cached Guid can serve both variants,
        /// because both read the same string under the same key.
        /// </summary>
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetFiltroByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// Reads the cached query and passes it to GetLojasSelecionarByEntitySearchNoAssociations;
        /// that result is the whole answer of this method.
        /// </summary>
        [Ignore]
        public IEnumerable<LojasSelecionar> GetLojasSelecionarByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojasSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart of the LojasDataSelecionar lookup near the top, differing
        /// only in the method it delegates to.
        /// </summary>
        [Ignore]
        public IEnumerable<LojasDataSelecionar> GetLojasDataSelecionarByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojasDataSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart for LojaTipoPgtoSelecionar; the key format and null
        /// handling are unchanged.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart for LojaPeriodoSelecionar, again with a fresh cache read
        /// on each call.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart for LojaTerminalSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojaTerminalSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart for ConferenciaTotais; the cached string is passed as
        /// read, without parsing here.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaTotaisByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart for ConferenciaCaixasLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaCaixasLojaByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart for ConferenciaCaixaLancamentoLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart for ConferenciaVendasLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaVendasLojaByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The NoAssociations counterpart for ConferenciaVendaAtendimentoLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(serializedQuery, "");
        }
        /// <summary>
        /// Returns the IQueryable from GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations
        /// as is, so it stays composable, like its counterpart above.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// Cached-query entry point for LjvAtendimentoPgtoLoja. It returns IQueryable, as do all
        /// the Ljv-prefixed methods in this file.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjvAtendimentoPgtoLojaByEntitySearch(serializedQuery, "");
        }
        /// <summary>
        /// Cached-query entry point for LjvAtendimentoPgtoLojaAlteracao, returning the delegate's
        /// IQueryable.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearch(serializedQuery, "");
        }
        /// <summary>
        /// The NoAssociations variant for LjvAtendimentoPgtoLoja, reading the same cache key as the
        /// method above.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(serializedQuery, "");
        }
        /// <summary>
        /// The NoAssociations variant for LjvAtendimentoPgtoLojaAlteracao.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(serializedQuery, "");
        }
        /// <summary>
        /// Cached-query entry point for LjvCaixaLancamentoLoja, delegating to
        /// GetLjvCaixaLancamentoLojaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjvCaixaLancamentoLojaByEntitySearch(serializedQuery, "");
        }
        /// <summary>
        /// The NoAssociations variant for LjvCaixaLancamentoLoja; this is the last of the
        /// cache-based methods.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// The ByExample family starts here and needs no cache. It builds the query from the entity
        /// passed in and then takes the same delegation path as the cache-based methods. Nothing is
        /// written to the cache, so no Guid is produced for later ...ByEntitySearchId calls.
        /// </summary>
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByExample(Filtro entity)
        {
            // EntitySearch.ReadQueryFromEntityObject decides which values of the example entity
            // become EntitySearch entries. This method neither adds nor removes entries from the
            // list it returns.
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is turned into a string because the ...ByEntitySearch methods take the
            // query only in serialized form. The ById methods feed cached strings into the same
            // parameter, so both sources must produce text that parameter accepts.
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            // The freshly serialized string goes to GetFiltroByEntitySearch with the empty second
            // argument, and its result is returned unchanged.
            return this.GetFiltroByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same build, serialize and delegate steps for LojasSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojasSelecionar> GetLojasSelecionarByExample(LojasSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojasSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for LojasDataSelecionar; the list is built anew on every call from the
        /// entity's current values.
        /// </summary>
        [Ignore]
        public IEnumerable<LojasDataSelecionar> GetLojasDataSelecionarByExample(LojasDataSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojasDataSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for LojaTipoPgtoSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByExample(LojaTipoPgtoSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojaTipoPgtoSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for LojaPeriodoSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByExample(LojaPeriodoSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojaPeriodoSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for LojaTerminalSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByExample(LojaTerminalSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojaTerminalSelecionarByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for ConferenciaTotais; the example entity only describes the filter and is
        /// not stored or returned.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByExample(ConferenciaTotais entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaTotaisByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for ConferenciaCaixasLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByExample(ConferenciaCaixasLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaCaixasLojaByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for ConferenciaCaixaLancamentoLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByExample(ConferenciaCaixaLancamentoLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaCaixaLancamentoLojaByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for ConferenciaVendasLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByExample(ConferenciaVendasLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaVendasLojaByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// Same steps for ConferenciaVendaAtendimentoLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByExample(ConferenciaVendaAtendimentoLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaVendaAtendimentoLojaByEntitySearch(serializedQuery, "");
        }
        /// <summary>
        /// By-example query for LjvAtendimentoPgtoAlteracao, returning the delegate's IQueryable
        /// untouched.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByExample(LjvAtendimentoPgtoAlteracao entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearch(serializedQuery, "");
        }

        /// <summary>
        /// The by-example NoAssociations family starts here. It builds and serializes the list
        /// exactly as above but calls the ...ByEntitySearchNoAssociations variant.
        /// </summary>
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByExampleNoAssociations(Filtro entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetFiltroByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for LojasSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojasSelecionar> GetLojasSelecionarByExampleNoAssociations(LojasSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojasSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for LojasDataSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojasDataSelecionar> GetLojasDataSelecionarByExampleNoAssociations(LojasDataSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojasDataSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for LojaTipoPgtoSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByExampleNoAssociations(LojaTipoPgtoSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for LojaPeriodoSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByExampleNoAssociations(LojaPeriodoSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for LojaTerminalSelecionar.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByExampleNoAssociations(LojaTerminalSelecionar entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLojaTerminalSelecionarByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for ConferenciaTotais.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByExampleNoAssociations(ConferenciaTotais entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaTotaisByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for ConferenciaCaixasLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByExampleNoAssociations(ConferenciaCaixasLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaCaixasLojaByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for ConferenciaCaixaLancamentoLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByExampleNoAssociations(ConferenciaCaixaLancamentoLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for ConferenciaVendasLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByExampleNoAssociations(ConferenciaVendasLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaVendasLojaByEntitySearchNoAssociations(serializedQuery, "");
        }

        /// <summary>
        /// By-example NoAssociations query for ConferenciaVendaAtendimentoLoja.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByExampleNoAssociations(ConferenciaVendaAtendimentoLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(serializedQuery, "");
        }
        /// <summary>
        /// By-example NoAssociations query for LjvAtendimentoPgtoAlteracao, returned as IQueryable.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByExampleNoAssociations(LjvAtendimentoPgtoAlteracao entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(serializedQuery, "");
        }
        /// <summary>
        /// By-example query for LjvAtendimentoPgtoLoja; callers may compose further on the returned
        /// IQueryable.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByExample(LjvAtendimentoPgtoLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLjvAtendimentoPgtoLojaByEntitySearch(serializedQuery, "");
        }
        /// <summary>
        /// By-example query for LjvAtendimentoPgtoLojaAlteracao.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoByExample(LjvAtendimentoPgtoLojaAlteracao entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearch(serializedQuery, "");
        }
        /// <summary>
        /// By-example NoAssociations query for LjvAtendimentoPgtoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByExampleNoAssociations(LjvAtendimentoPgtoLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(serializedQuery, "");
        }
        /// <summary>
        /// By-example NoAssociations query for LjvAtendimentoPgtoLojaAlteracao.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoByExampleNoAssociations(LjvAtendimentoPgtoLojaAlteracao entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(serializedQuery, "");
        }
        /// <summary>
        /// By-example query for LjvCaixaLancamentoLoja. It serializes the filter list and passes it
        /// to GetLjvCaixaLancamentoLojaByEntitySearch with the empty second argument, like every
        /// method before it.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByExample(LjvCaixaLancamentoLoja entity)
        {
            List<EntitySearch> entitiesFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesFilters);
            return this.GetLjvCaixaLancamentoLojaByEntitySearch(serializedQuery, "");
        }
    }
}
