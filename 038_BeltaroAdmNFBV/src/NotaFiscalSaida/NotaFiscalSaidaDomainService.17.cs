/*
 * Provides server-side helpers that fetch outgoing-invoice entities, either by matching a
 * filled-in sample object or by a single key value. Each helper turns its input into a
 * List<EntitySearch>, serializes that list to a string with SerializationManager, and passes the
 * string plus an empty second argument to the entity's ByEntitySearchNoAssociations method, which
 * runs the actual query. The by-example methods let EntitySearch.ReadQueryFromEntityObject derive
 * the criteria from the sample. The by-key methods build one equality criterion by hand and keep
 * only the first result. Every method carries [Ignore], so RIA Services does not publish any of
 * them as a client operation.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;
    using System.Linq.Expressions;
    using Beltaro.Adm.Proxy.Entidades;
    using Beltaro.Adm.Configuracao.BM;

    public partial class NotaFiscalSaidaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region GetLnfNotaFiscalItemSaidaImpostoPorItemByExample

        /// <summary>
        /// Marked [Ignore] so RIA Services does not expose it as a domain query, leaving it for
        /// other server code to call. The IQueryable comes back exactly as the delegate produced
        /// it; no filtering, ordering or projection is added here.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByExampleNoAssociations(LnfNotaFiscalItemSaidaImpostoPorItem entity)
        {
            // The criteria come from the sample entity's own property values. Which properties
            // count as set, and so become conditions, is decided inside ReadQueryFromEntityObject,
            // not here.
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            // The delegate takes its criteria as a string, so the list is serialized first; the
            // ByKey methods below build the same serialized format by hand.
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            // An empty string is passed as the delegate's second argument in every method of this
            // file; its meaning is defined by the delegate.
            return this.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaRomaneioByExample

        /// <summary>
        /// Romaneio rows by example: the sample entity becomes criteria, the criteria become a
        /// string, and the string goes to the NoAssociations query with an empty second argument.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByExampleNoAssociations(LnfNotaFiscalItemSaidaRomaneio entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            // The result is the delegate's IQueryable, unchanged.
            return this.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaVeiculoByExample

        /// <summary>
        /// Vehicle rows by example, following the same three steps: derive criteria from the
        /// sample, serialize them, then delegate.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByExampleNoAssociations(LnfNotaFiscalItemSaidaVeiculo entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalItemRateioByExample

        /// <summary>
        /// Item apportionment (rateio) rows by example; the criteria depend only on what
        /// ReadQueryFromEntityObject reads from the sample.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByExampleNoAssociations(LnfNotaFiscalItemRateio entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalItemObsFiscoContByExample

        /// <summary>
        /// Item ObsFiscoCont rows by example, using the same serialize-and-delegate path as the
        /// other ByExample methods.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByExampleNoAssociations(LnfNotaFiscalItemObsFiscoCont entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalItemRelacionadaByExample

        /// <summary>
        /// Related item rows by example, delegating to the LnfNotaFiscalItemRelacionada
        /// NoAssociations query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByExampleNoAssociations(LnfNotaFiscalItemRelacionada entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalRelacionadaByExample

        /// <summary>
        /// Related invoice rows by example, delegating to the LnfNotaFiscalRelacionada
        /// NoAssociations query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByExampleNoAssociations(LnfNotaFiscalRelacionada entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalRelacionadaItensByExample

        /// <summary>
        /// Rows of LnfNotaFiscalRelacionadaItens by example; it has its own delegate, separate from
        /// the LnfNotaFiscalItemRelacionada one above.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByExampleNoAssociations(LnfNotaFiscalRelacionadaItens entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaImpostoByExample

        /// <summary>
        /// Item tax rows by example, delegating to the LnfNotaFiscalItemSaidaImposto NoAssociations
        /// query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByExampleNoAssociations(LnfNotaFiscalItemSaidaImposto entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaImpostoAgrupadoByExample

        /// <summary>
        /// Grouped item tax rows (Agrupado) by example, delegating to their own NoAssociations
        /// query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByExampleNoAssociations(LnfNotaFiscalItemSaidaImpostoAgrupado entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalCupomReferenciadoByExample

        /// <summary>
        /// Referenced coupon rows by example, using the same sample-to-string-to-delegate path.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByExampleNoAssociations(LnfNotaFiscalCupomReferenciado entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalSaidaParcelaByExample

        /// <summary>
        /// Installment (parcela) rows by example, delegating to the LnfNotaFiscalSaidaParcela
        /// NoAssociations query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByExampleNoAssociations(LnfNotaFiscalSaidaParcela entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalRateioByExample

        /// <summary>
        /// Invoice-level rateio rows by example, distinct from the item-level rateio method above.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByExampleNoAssociations(LnfNotaFiscalRateio entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalPagamentoByExample

        /// <summary>
        /// Payment rows by example, delegating to the LnfNotaFiscalPagamento NoAssociations query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByExampleNoAssociations(LnfNotaFiscalPagamento entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalObsFiscoContByExample

        /// <summary>
        /// Invoice-level ObsFiscoCont rows by example, distinct from the item-level variant above.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByExampleNoAssociations(LnfNotaFiscalObsFiscoCont entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfRefPagamentoAntecipadoByExample

        /// <summary>
        /// LnfRefPagamentoAntecipado rows by example; this is the last of the ByExample helpers,
        /// and the ByKey lookups follow.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByExampleNoAssociations(LnfRefPagamentoAntecipado entity)
        {
            List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
            return this.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(entityQuery, "");
        }

        #endregion

        #region GetLnfNotaFiscalSaidaByKey

        /// <summary>
        /// Looks up one LnfNotaFiscalSaida by IdNotaFiscalSaida and returns the first match, or the
        /// type's default when nothing matches. Like the other methods here, it is [Ignore] and
        /// reachable only from server code.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalSaida GetLnfNotaFiscalSaidaByKey(Int64 idNotaFiscalSaida)
        {
            // A single EntitySearch in the list means a single criterion. The entity and property
            // names are plain strings, so renaming the class or property does not update them and
            // the compiler will not flag the mismatch.
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalSaida");
            // The three expressions are added in a fixed order: property name, operator, value.
            // For example, key 42 gives the criterion IdNotaFiscalSaida == 42.
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalSaida"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            // The key value keeps the Int64 type of the parameter.
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalSaida));
            queryEntityDefinition.Add(searchExpression);

            // Serialized into the same string form that the ByExample methods pass, so both kinds
            // of lookup share one delegate.
            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            // Select(r => r) is an identity projection and changes no rows. FirstOrDefault keeps
            // only the first row, so if the criterion ever matched several rows, the others would
            // be dropped without any error.
            return this.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaByKey

        /// <summary>
        /// Looks up one invoice item by IdNotaFiscalItemSaida, an Int64 key, using the same single
        /// equality criterion and first-or-default result.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalItemSaida GetLnfNotaFiscalItemSaidaByKey(Int64 idNotaFiscalItemSaida)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalItemSaida");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemSaida"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalItemSaida));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            // The caller gets the default value, not an exception, when no item has this id.
            return this.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalItemRelacionadaByKey

        /// <summary>
        /// Looks up a related item by IdNotaFiscalItemRelacionada. This key is an Int32, unlike the
        /// Int64 keys of the invoice and item lookups.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalItemRelacionada GetLnfNotaFiscalItemRelacionadaByKey(Int32 idNotaFiscalItemRelacionada)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalItemRelacionada");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemRelacionada"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalItemRelacionada));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            // The caller gets the first match, or the default when none exists.
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalRelacionadaByKey

        /// <summary>
        /// Looks up a related invoice by its Int32 IdNotaFiscalRelacionada, using one equality
        /// criterion.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalRelacionada GetLnfNotaFiscalRelacionadaByKey(Int32 idNotaFiscalRelacionada)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalRelacionada");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalRelacionada"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalRelacionada));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            return this.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalRelacionadaItensByKey

        /// <summary>
        /// Looks up LnfNotaFiscalRelacionadaItens by a property named IdNotaFiscalItemRelacionada,
        /// the same property name the related-item lookup above uses, but against a different
        /// entity.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalRelacionadaItens GetLnfNotaFiscalRelacionadaItensByKey(Int32 idNotaFiscalItemRelacionada)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalRelacionadaItens");
            // The matched property is IdNotaFiscalItemRelacionada; if several rows share the
            // value, only the first is returned.
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemRelacionada"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalItemRelacionada));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            return this.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaImpostoByKey

        /// <summary>
        /// Looks up an item tax row by its Int32 IdNotaFiscalItemSaidaImposto.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalItemSaidaImposto GetLnfNotaFiscalItemSaidaImpostoByKey(Int32 idNotaFiscalItemSaidaImposto)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalItemSaidaImposto");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemSaidaImposto"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalItemSaidaImposto));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            return this.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaImpostoPorItemByKey

        /// <summary>
        /// Looks up the PorItem tax entity by IdNotaFiscalItemSaidaImposto, the same property and
        /// Int32 key type as the item tax lookup above, but run against the PorItem entity's own
        /// query.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalItemSaidaImpostoPorItem GetLnfNotaFiscalItemSaidaImpostoPorItemByKey(Int32 idNotaFiscalItemSaidaImposto)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalItemSaidaImpostoPorItem");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemSaidaImposto"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalItemSaidaImposto));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            // The caller gets the first PorItem row whose IdNotaFiscalItemSaidaImposto equals the
            // key, or the default.
            return this.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalCupomReferenciadoByKey

        /// <summary>
        /// Looks up a referenced coupon by its Int32 IdNotaFiscalCupomReferenciado.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalCupomReferenciado GetLnfNotaFiscalCupomReferenciadoByKey(Int32 idNotaFiscalCupomReferenciado)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalCupomReferenciado");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalCupomReferenciado"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalCupomReferenciado));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalSaidaParcelaByKey

        /// <summary>
        /// Looks up an installment by IdParcela, an Int64 key; the entity name string is
        /// LnfNotaFiscalSaidaParcela.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalSaidaParcela GetLnfNotaFiscalSaidaParcelaByKey(Int64 idParcela)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalSaidaParcela");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdParcela"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idParcela));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            return this.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaRomaneioByKey

        /// <summary>
        /// Looks up a romaneio row by its Int64 IdNotaFiscalItemSaidaRomaneio.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalItemSaidaRomaneio GetLnfNotaFiscalItemSaidaRomaneioByKey(Int64 idNotaFiscalItemSaidaRomaneio)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalItemSaidaRomaneio");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemSaidaRomaneio"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalItemSaidaRomaneio));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            return this.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalItemSaidaVeiculoByKey

        /// <summary>
        /// Looks up the vehicle entity by IdNotaFiscalItemSaida, the invoice item id, rather than
        /// by a vehicle-specific id.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalItemSaidaVeiculo GetLnfNotaFiscalItemSaidaVeiculoByKey(Int64 idNotaFiscalItemSaida)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalItemSaidaVeiculo");
            // Because the criterion is the item id, the result is the first vehicle row attached
            // to that item; any further rows for the same item are dropped by FirstOrDefault.
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemSaida"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalItemSaida));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            return this.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region GetLnfNotaFiscalRateioByKey

        /// <summary>
        /// Looks up an invoice-level rateio row by its Int64 IdNotaFiscalRateio, with the same
        /// single criterion and first-or-default result as the other ByKey methods.
        /// </summary>
        [IgnoreAttribute()]
        public LnfNotaFiscalRateio GetLnfNotaFiscalRateioByKey(Int64 idNotaFiscalRateio)
        {
            List<EntitySearch> queryEntityDefinition = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LnfNotaFiscalRateio");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalRateio"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, idNotaFiscalRateio));
            queryEntityDefinition.Add(searchExpression);

            string entityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntityDefinition);
            // The caller gets the default when no rateio has this id.
            return this.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(entityQuery, "").Select(r => r).FirstOrDefault();
        }

        #endregion
    }
}
