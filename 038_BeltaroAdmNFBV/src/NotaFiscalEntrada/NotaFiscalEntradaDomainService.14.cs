/*
 * Builds server-side lookup helpers for the entities this partial domain service handles, and each
 * one ends by calling one of the class's ByEntitySearch or ByEntitySearchNoAssociations queries
 * with a serialized List<EntitySearch> string. The ByExample methods derive that list from a
 * partly filled entity through EntitySearch.ReadQueryFromEntityObject. The ByKey methods instead
 * build a single equality condition on one id property by hand. Every method carries [Ignore], so
 * WCF RIA Services does not publish it as a client operation and only server code can call it. No
 * state is shared between methods, because each call builds its own search list, serializes it and
 * returns whatever the target query returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using Beltaro.Administrativo.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Ensemble.Component;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
		#region Querys by Example

        /// <summary>
        /// Treats the LnfNotaFiscalPagamento argument as a template and runs it through the full
        /// query path, the one without the NoAssociations suffix.
        /// EntitySearch.ReadQueryFromEntityObject alone decides which of the entity's properties
        /// become conditions, so nothing in this method chooses or filters fields.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByExample(LnfNotaFiscalPagamento entity)
        {
            // The example is not checked here, so a null or unusual entity is handled, or
            // rejected, entirely inside ReadQueryFromEntityObject.
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            // The ByEntitySearch queries take the search as one serialized string rather than as
            // objects, so the list is converted first. The ByKey methods further down produce the
            // same form from a list they build themselves.
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            // The query's IQueryable is returned unchanged, so callers can chain further LINQ
            // operators onto it.
            return GetLnfNotaFiscalPagamentoByEntitySearch(entitySerialized, "");
        }

        /// <summary>
        /// Follows the same three steps as the payment version above, for
        /// LnfNotaFiscalObsFiscoCont, and also targets the full query path rather than the
        /// NoAssociations one.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByExample(LnfNotaFiscalObsFiscoCont entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalObsFiscoContByEntitySearch(entitySerialized, "");
        }

        #endregion
        #region Querys by Example (no associations)


        /// <summary>
        /// From here the example wrappers hand the search to the ByEntitySearchNoAssociations
        /// queries. The search built from the entity is identical, and only the query that runs it
        /// differs.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByExampleNoAssociations(LnfNotaFiscalEntrada entity)
        {
            // The same NoAssociations query also serves GetLnfNotaFiscalEntradaByKey below, so an
            // example lookup and a key lookup for this entity go through one query.
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByExampleNoAssociations(LnfNotaFiscalItemEntrada entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// Only the parameter type, the return type and the target query change between these
        /// wrappers. When adding one for another entity, the ReadQueryFromEntityObject call and the
        /// serialization line stay exactly as they are.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByExampleNoAssociations(LnfNotaFiscalItemEntradaImpostoPorItem entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByExampleNoAssociations(LnfNotaFiscalItemEntradaRomaneio entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByExampleNoAssociations(LnfNotaFiscalItemEntradaVeiculo entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByExampleNoAssociations(LnfNotaFiscalItemRateio entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByExampleNoAssociations(LnfNotaFiscalItemObsFiscoCont entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// The key lookup for LnfNotaFiscalItemRelacionada further down takes an int id, while the
        /// example form takes a whole entity, so either can reach the same NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByExampleNoAssociations(LnfNotaFiscalItemRelacionada entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByExampleNoAssociations(LnfNotaFiscalRelacionada entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// For this entity the key lookup below filters on IdNotaFiscalItemRelacionada, whereas
        /// here the conditions come from whatever the example entity holds.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByExampleNoAssociations(LnfNotaFiscalRelacionadaItens entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByExampleNoAssociations(LnfNotaFiscalItemEntradaImposto entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// LnfNotaFiscalItemEntradaImpostoOrig and LnfNotaFiscalItemEntradaImposto have separate
        /// wrappers and separate target queries, even though their key lookups below filter on a
        /// property with the same name.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByExampleNoAssociations(LnfNotaFiscalItemEntradaImpostoOrig entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByExampleNoAssociations(LnfNotaFiscalCupomReferenciado entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoByExampleNoAssociations(LnfNotaFiscalItemEntradaImpostoAgrupado entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations(entitySerialized, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcelaByExampleNoAssociations(LnfNotaFiscalEntradaParcela entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// Same pattern for LnfNotaFiscalRateio, routed to its NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByExampleNoAssociations(LnfNotaFiscalRateio entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalRateioByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// Accepts the same kind of example as GetLnfNotaFiscalPagamentoByExample above. Callers
        /// choose between the full and the NoAssociations query by method name alone, since the
        /// search string is built the same way.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByExampleNoAssociations(LnfNotaFiscalPagamento entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// This is the NoAssociations counterpart of GetLnfNotaFiscalObsFiscoContByExample, and the
        /// serialized search it sends is built in the same way.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByExampleNoAssociations(LnfNotaFiscalObsFiscoCont entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// Unlike the Lnf wrappers, this one returns IEnumerable, so any LINQ operator a caller
        /// adds binds to Enumerable and runs in memory instead of extending a queryable expression.
        /// </summary>
        [Ignore]
        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidadeByExample(OperacaoFinalidade entity)
        {
            // The search is built the same way for this IEnumerable-returning entity, so the
            // example-to-string step does not depend on the return type.
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetOperacaoFinalidadeByEntitySearch(entitySerialized, "");
        }

        /// <summary>
        /// This NoAssociations form also returns IEnumerable, matching its full-path partner above.
        /// </summary>
        [Ignore]
        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidadeByExampleNoAssociations(OperacaoFinalidade entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetOperacaoFinalidadeByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// Both CondicaoPgto wrappers return IEnumerable and differ only in which query they call.
        /// </summary>
        [Ignore]
        public IEnumerable<CondicaoPgto> GetCondicaoPgtoByExample(CondicaoPgto entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetCondicaoPgtoByEntitySearch(entitySerialized, "");
        }

        [Ignore]
        public IEnumerable<CondicaoPgto> GetCondicaoPgtoByExampleNoAssociations(CondicaoPgto entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetCondicaoPgtoByEntitySearchNoAssociations(entitySerialized, "");
        }

        /// <summary>
        /// The CodigoFiscalOperacao pair follows the same IEnumerable pattern as OperacaoFinalidade
        /// and CondicaoPgto.
        /// </summary>
        [Ignore]
        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByExample(CodigoFiscalOperacao entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetCodigoFiscalOperacaoByEntitySearch(entitySerialized, "");
        }

        [Ignore]
        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByExampleNoAssociations(CodigoFiscalOperacao entity)
        {
            List<EntitySearch> searchObjects = EntitySearch.ReadQueryFromEntityObject(entity);
            String entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetCodigoFiscalOperacaoByEntitySearchNoAssociations(entitySerialized, "");
        }

        #endregion
        #region Method by Entity

		#region Get ByKey


        /// <summary>
        /// Fetches one LnfNotaFiscalEntrada by id without an example entity, by hand-building a
        /// single equality search. For example, an id of 42 yields the expressions Property
        /// "IdNotaFiscalEntrada", Comparer "==" and Value 42. That search is serialized and sent to
        /// the NoAssociations query, and the first result or null comes back.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalEntrada GetLnfNotaFiscalEntradaByKey(long idNotaFiscalEntrada)
        {
            // The list holds exactly one EntitySearch, so the query receives a single condition
            // set.
            List<EntitySearch> searchObjects = new List<EntitySearch>();
            // The entity name is a string literal, so renaming the entity class does not update
            // it.
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalEntrada");
            // The condition is spelled out as three consecutive expressions: property name,
            // comparer and value, in that order. The property name is also a literal that the
            // compiler does not check against the entity.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalEntrada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            // The long id is stored in the expression as its value, so its numeric type travels
            // into the serialized search unchanged.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalEntrada));
            searchObjects.Add(entitySearch);
            // Serialized with the same SerializationManager call the example wrappers use, so the
            // target query cannot tell a hand-built search from one derived from an entity.
            var entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            // FirstOrDefault returns the entity's default, which is null for a class, when no row
            // matches. If several rows matched, the first one the query yields is returned,
            // because no ordering is applied here.
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(entitySerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Same hand-built equality search as above, also with a long id, filtering
        /// LnfNotaFiscalItemEntrada on IdNotaFiscalItemEntrada.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemEntrada GetLnfNotaFiscalItemEntradaByKey(long idNotaFiscalItemEntrada)
        {
            List<EntitySearch> searchObjects = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItemEntrada");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalItemEntrada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemEntrada));
            searchObjects.Add(entitySearch);
            var entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(entitySerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// From here on the ids are int rather than long, so the value stored in each search is an
        /// int.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemRelacionada GetLnfNotaFiscalItemRelacionadaByKey(int idNotaFiscalItemRelacionada)
        {
            List<EntitySearch> searchObjects = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItemRelacionada");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalItemRelacionada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemRelacionada));
            searchObjects.Add(entitySearch);
            var entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(entitySerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Looks up LnfNotaFiscalRelacionada by IdNotaFiscalRelacionada through its NoAssociations
        /// query and returns null when nothing matches.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalRelacionada GetLnfNotaFiscalRelacionadaByKey(int idNotaFiscalRelacionada)
        {
            List<EntitySearch> searchObjects = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalRelacionada");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalRelacionada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalRelacionada));
            searchObjects.Add(entitySearch);
            var entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(entitySerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// The search names the entity LnfNotaFiscalRelacionadaItens but filters on
        /// IdNotaFiscalItemRelacionada, the same property name used for
        /// LnfNotaFiscalItemRelacionada above. The two searches are told apart only by the entity
        /// name and the query they are sent to.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalRelacionadaItens GetLnfNotaFiscalRelacionadaItensByKey(int idNotaFiscalItemRelacionada)
        {
            List<EntitySearch> searchObjects = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalRelacionadaItens");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalItemRelacionada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemRelacionada));
            searchObjects.Add(entitySearch);
            var entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(entitySerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Filters LnfNotaFiscalItemEntradaImposto on IdNotaFiscalItemEntradaImposto with an int
        /// id, using the NoAssociations query.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemEntradaImposto GetLnfNotaFiscalItemEntradaImpostoByKey(int idNotaFiscalItemEntradaImposto)
        {
            List<EntitySearch> searchObjects = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItemEntradaImposto");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalItemEntradaImposto"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemEntradaImposto));
            searchObjects.Add(entitySearch);
            var entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(entitySerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Uses the same property name, IdNotaFiscalItemEntradaImposto, as the method above, but a
        /// different entity name and query, so the same id number can return a row from a different
        /// set.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemEntradaImpostoOrig GetLnfNotaFiscalItemEntradaImpostoOrigByKey(int idNotaFiscalItemEntradaImposto)
        {
            List<EntitySearch> searchObjects = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItemEntradaImpostoOrig");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalItemEntradaImposto"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemEntradaImposto));
            searchObjects.Add(entitySearch);
            var entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            return GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(entitySerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Filters LnfNotaFiscalCupomReferenciado on IdNotaFiscalCupomReferenciado with an int id.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalCupomReferenciado GetLnfNotaFiscalCupomReferenciadoByKey(int idNotaFiscalCupomReferenciado)
        {
            List<EntitySearch> searchObjects = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalCupomReferenciado");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalCupomReferenciado"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalCupomReferenciado));
            searchObjects.Add(entitySearch);
            var entitySerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchObjects);
            // As with the other key lookups, the first match is returned, or null when the id is
            // not found.
            return GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(entitySerialized, "").Select(r => r).FirstOrDefault();
        }
		#endregion

		#endregion
    }
}
