/*
 * Builds queries over several tenant entity types by turning either a sample entity or a single
 * key value into a serialized EntitySearch list, then passing that string to the matching
 * entity-search method. The ByExample helpers forward to ByEntitySearch or
 * ByEntitySearchNoAssociations with an empty jEntitySearch. Every ByKey helper goes through the
 * NoAssociations search and returns the first match or null. The LjvZenratixTenantMain search
 * parses the string back into criteria, builds an Entity SQL predicate with parameters, may AND a
 * second filter onto it, and passes both to OnSearchingReplacement. After one allowed
 * authorization check it sets the shared IsSecure flag, so later calls on that instance skip the
 * check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Transactions;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    public partial class TenantZenratixDomainService : DomainService, IDataServiceContext
    {
        #region LjvZenratixTenantMain Examples

        /// <summary>
        /// Queries LjvZenratixTenantMain by example: the sample entity becomes a serialized
        /// criteria list, which is fed to the authorized ByEntitySearch method with no extra
        /// filter.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainByExample(LjvZenratixTenantMain entity)
        {

            // ReadQueryFromEntityObject derives the EntitySearch criteria from the sample entity.
            // This list is the only source of filtering on this path, because nothing further is
            // added before it is serialized.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The search methods accept criteria only as a string, so the list is serialized here
            // with the same SerializationManager type the Main search uses to read it back
            // (StringToObject), which keeps both sides in one format.
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // An empty jEntitySearch means the Main search skips its JExpressionToEntitySql step.
            // The authorization check there still runs unless IsSecure is already true or the
            // current service operation is GetLjvZenratixTenantMainByEntitySearch. Nothing here
            // enumerates the returned IQueryable, so callers can add operators before it runs.
            return this.GetLjvZenratixTenantMainByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantMain Examples

        #region LjvZenratixTenantGpecon Examples

        /// <summary>
        /// Same sample-to-criteria conversion as the Main example lookup, with the criteria sent to
        /// GetLjvZenratixTenantGpeconByEntitySearch instead.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpeconByExample(LjvZenratixTenantGpecon entity)
        {

            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The second argument is empty here as well, so the Gpecon search receives only the
            // criteria read from the sample entity.
            return this.GetLjvZenratixTenantGpeconByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantGpecon Examples

        #region LjvZenratixTenantAtributoDefinicao_Leitura Examples

        /// <summary>
        /// Example lookup for the _Leitura form of the attribute definition. It calls that type's
        /// own search rather than the one for LjvZenratixTenantAtributoDefinicao.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_LeituraByExample(LjvZenratixTenantAtributoDefinicao_Leitura entity)
        {

            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantAtributoDefinicao_Leitura Examples

        #region LjvZenratixTenantAtributoDefinicaoItem_Leitura Examples

        /// <summary>
        /// Example lookup for LjvZenratixTenantAtributoDefinicaoItem_Leitura, forwarding to the
        /// item _Leitura search with no extra filter.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByExample(LjvZenratixTenantAtributoDefinicaoItem_Leitura entity)
        {

            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantAtributoDefinicaoItem_Leitura Examples

        #region LjvZenratixTenantMain ExamplesNoAssociations

        /// <summary>
        /// Differs from GetLjvZenratixTenantMainByExample only in its target: the criteria go to
        /// GetLjvZenratixTenantMainByEntitySearchNoAssociations, the same search that
        /// GetLjvZenratixTenantMainByKey uses.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainByExampleNoAssociations(LjvZenratixTenantMain entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The empty string again means no additional filter expression is combined with the
            // criteria.
            return this.GetLjvZenratixTenantMainByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantMain ExamplesNoAssociations

        #region LjvZenratixTenantGpecon ExamplesNoAssociations

        /// <summary>
        /// NoAssociations counterpart of the Gpecon example lookup. It shares its target search
        /// with GetLjvZenratixTenantGpeconByKey.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpeconByExampleNoAssociations(LjvZenratixTenantGpecon entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantGpeconByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantGpecon ExamplesNoAssociations

        #region LjvZenratixTenantAtributoDefinicao_Leitura ExamplesNoAssociations

        /// <summary>
        /// NoAssociations counterpart of the attribute-definition _Leitura example lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_LeituraByExampleNoAssociations(LjvZenratixTenantAtributoDefinicao_Leitura entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantAtributoDefinicao_Leitura ExamplesNoAssociations

        #region LjvZenratixTenantAtributoDefinicaoItem_Leitura ExamplesNoAssociations

        /// <summary>
        /// NoAssociations counterpart of the item _Leitura example lookup. Only the forwarding call
        /// differs from the method with the same type above.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByExampleNoAssociations(LjvZenratixTenantAtributoDefinicaoItem_Leitura entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantAtributoDefinicaoItem_Leitura ExamplesNoAssociations


        #region LjvZenratixTenantConexao Examples

        /// <summary>
        /// Example lookup for LjvZenratixTenantConexao. It uses the same three-step conversion and
        /// passes an empty jEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoByExample(LjvZenratixTenantConexao entity)
        {

            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantConexaoByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantConexao Examples

        #region LjvZenratixTenantConexao ExamplesNoAssociations

        /// <summary>
        /// NoAssociations form of the Conexao example lookup, which reaches the same search as
        /// GetLjvZenratixTenantConexaoByKey.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoByExampleNoAssociations(LjvZenratixTenantConexao entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantConexaoByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantConexao ExamplesNoAssociations

        #region LjvZenratixTenantConfig Examples

        /// <summary>
        /// Example lookup for LjvZenratixTenantConfig that forwards to that type's ByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigByExample(LjvZenratixTenantConfig entity)
        {

            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantConfigByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantConfig Examples

        #region LjvZenratixTenantConfig ExamplesNoAssociations

        /// <summary>
        /// NoAssociations form of the Config example lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigByExampleNoAssociations(LjvZenratixTenantConfig entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantConfigByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantConfig ExamplesNoAssociations

        #region LjvZenratixTenantAutenticacao Examples

        /// <summary>
        /// Example lookup for LjvZenratixTenantAutenticacao that forwards to that type's
        /// ByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoByExample(LjvZenratixTenantAutenticacao entity)
        {

            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAutenticacaoByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantAutenticacao Examples

        #region LjvZenratixTenantAutenticacao ExamplesNoAssociations

        /// <summary>
        /// NoAssociations form of the Autenticacao example lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoByExampleNoAssociations(LjvZenratixTenantAutenticacao entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAutenticacaoByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantAutenticacao ExamplesNoAssociations

        #region LjvZenratixTenantAtributoDefinicao Examples

        /// <summary>
        /// Example lookup for LjvZenratixTenantAtributoDefinicao. The non-_Leitura type has its own
        /// search method, separate from the _Leitura one above.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoByExample(LjvZenratixTenantAtributoDefinicao entity)
        {

            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAtributoDefinicaoByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantAtributoDefinicao Examples
        #region LjvZenratixTenantAtributoDefinicaoItem Examples

        /// <summary>
        /// Example lookup for LjvZenratixTenantAtributoDefinicaoItem, forwarding to the item's own
        /// ByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItemByExample(LjvZenratixTenantAtributoDefinicaoItem entity)
        {

            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearch(entitySearch, "");
        }

        #endregion LjvZenratixTenantAtributoDefinicaoItem Examples

        #region LjvZenratixTenantAtributoDefinicao ExamplesNoAssociations

        /// <summary>
        /// NoAssociations form of the attribute-definition example lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoByExampleNoAssociations(LjvZenratixTenantAtributoDefinicao entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAtributoDefinicaoByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantAtributoDefinicao ExamplesNoAssociations
        #region LjvZenratixTenantAtributoDefinicaoItem ExamplesNoAssociations

        /// <summary>
        /// NoAssociations form of the attribute-definition item example lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItemByExampleNoAssociations(LjvZenratixTenantAtributoDefinicaoItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchNoAssociations(entitySearch, "");
        }

        #endregion LjvZenratixTenantAtributoDefinicaoItem ExamplesNoAssociations

        #region LjvZenratixTenantMain IByKey
        /// <summary>
        /// Finds one LjvZenratixTenantMain by IdTenant: it builds a single equality criterion in
        /// code instead of reading one from a sample entity, then runs it through the
        /// NoAssociations search.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantMain GetLjvZenratixTenantMainByKey(Int32 idTenant)
        {
            // The criteria are still wrapped in a list because the search methods take a
            // serialized List of EntitySearch, even when only one criterion is needed.
            var entitySearchList = new List<EntitySearch>();
            // The entity name is a plain string. Nothing in this method checks it against the
            // queried type, so it must be kept equal to LjvZenratixTenantMain by hand.
            var entitySearch = new EntitySearch("LjvZenratixTenantMain");
            // The expressions are added as field, operator, value. For idTenant 42 the entry
            // carries IdTenant, == and 42. The field name is a literal the compiler does not
            // check, so it has to match the key property's name.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTenant"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTenant));
            entitySearchList.Add(entitySearch);
            // The criteria are serialized in the same format the ByExample helpers produce, so the
            // search method cannot tell which helper built them.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The lookup uses the NoAssociations search with an empty jEntitySearch, not
            // GetLjvZenratixTenantMainByEntitySearch. The cast restores the element type of the
            // returned query.
            var query = (IQueryable<LjvZenratixTenantMain>)this.GetLjvZenratixTenantMainByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            // FirstOrDefault returns null when no row has this IdTenant, so callers must handle a
            // null result. If several rows matched, only the first in the query's order would be
            // returned and no error would be raised.
            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantMain IByKey

        #region LjvZenratixTenantConexao IByKey
        /// <summary>
        /// Same key lookup pattern as for LjvZenratixTenantMain, on IdTenantConexao.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantConexao GetLjvZenratixTenantConexaoByKey(Int32 idTenantConexao)
        {
            // Only the entity name, the IdTenantConexao field literal and the target search differ
            // from the Main key lookup.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvZenratixTenantConexao");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTenantConexao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTenantConexao));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The Conexao NoAssociations search is also the target of
            // GetLjvZenratixTenantConexaoByExampleNoAssociations.
            var query = (IQueryable<LjvZenratixTenantConexao>)this.GetLjvZenratixTenantConexaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            // A null result means no Conexao row matched idTenantConexao.
            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantConexao IByKey

        #region LjvZenratixTenantConfig IByKey
        /// <summary>
        /// Key lookup on IdTenantConfig. The returned entity comes from the Config NoAssociations
        /// search, or null when none matches.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantConfig GetLjvZenratixTenantConfigByKey(Int32 idTenantConfig)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvZenratixTenantConfig");
            // The literal IdTenantConfig must match the key property of LjvZenratixTenantConfig
            // exactly. A mismatch would not be caught when compiling.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTenantConfig"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTenantConfig));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var query = (IQueryable<LjvZenratixTenantConfig>)this.GetLjvZenratixTenantConfigByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantConfig IByKey

        #region LjvZenratixTenantAutenticacao IByKey
        /// <summary>
        /// Key lookup on IdTenantAutenticacao through the Autenticacao NoAssociations search.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantAutenticacao GetLjvZenratixTenantAutenticacaoByKey(Int32 idTenantAutenticacao)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvZenratixTenantAutenticacao");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTenantAutenticacao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTenantAutenticacao));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var query = (IQueryable<LjvZenratixTenantAutenticacao>)this.GetLjvZenratixTenantAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            // As in the other key lookups, this returns null for an unmatched id rather than
            // throwing.
            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantAutenticacao IByKey

        #region LjvZenratixTenantGpecon IByKey
        /// <summary>
        /// Key lookup on IdTenantGpecon through the Gpecon NoAssociations search.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantGpecon GetLjvZenratixTenantGpeconByKey(Int32 idTenantGpecon)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvZenratixTenantGpecon");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTenantGpecon"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTenantGpecon));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var query = (IQueryable<LjvZenratixTenantGpecon>)this.GetLjvZenratixTenantGpeconByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantGpecon IByKey

        #region LjvZenratixTenantAtributoDefinicao IByKey
        /// <summary>
        /// Key lookup on IdTenantAtributoDefinicao for the non-_Leitura attribute definition type.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantAtributoDefinicao GetLjvZenratixTenantAtributoDefinicaoByKey(Int32 idTenantAtributoDefinicao)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvZenratixTenantAtributoDefinicao");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTenantAtributoDefinicao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTenantAtributoDefinicao));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var query = (IQueryable<LjvZenratixTenantAtributoDefinicao>)this.GetLjvZenratixTenantAtributoDefinicaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantAtributoDefinicao IByKey
        #region LjvZenratixTenantAtributoDefinicaoItem IByKey
        /// <summary>
        /// The key field here is IdLjvZenratixTenantAtributoDefinicaoItem, not IdTenant-prefixed like
        /// the others; the string in the search must match it exactly.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantAtributoDefinicaoItem GetLjvZenratixTenantAtributoDefinicaoItemByKey(Int32 idLjvZenratixTenantAtributoDefinicaoItem)
        {
            var entitySearchList = new List<EntitySearch>();
            // The entity name and field literal both use the longer item form. The parameter name
            // follows the field name, not the IdTenant pattern.
            var entitySearch = new EntitySearch("LjvZenratixTenantAtributoDefinicaoItem");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLjvZenratixTenantAtributoDefinicaoItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvZenratixTenantAtributoDefinicaoItem));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var query = (IQueryable<LjvZenratixTenantAtributoDefinicaoItem>)this.GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            // Null is returned when no item row has the given key.
            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantAtributoDefinicaoItem IByKey

        #region LjvZenratixTenantAtributoDefinicao_Leitura IByKey
        /// <summary>
        /// Uses IdTenantAtributoDefinicao, the same key field as the non-_Leitura type. The search
        /// entry, however, names LjvZenratixTenantAtributoDefinicao_Leitura and runs through that
        /// type's own NoAssociations search.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantAtributoDefinicao_Leitura GetLjvZenratixTenantAtributoDefinicao_LeituraByKey(Int32 idTenantAtributoDefinicao)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvZenratixTenantAtributoDefinicao_Leitura");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTenantAtributoDefinicao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTenantAtributoDefinicao));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var query = (IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura>)this.GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            // A null result means no _Leitura row matched the key.
            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantAtributoDefinicao_Leitura IByKey
        #region LjvZenratixTenantAtributoDefinicaoItem_Leitura IByKey
        /// <summary>
        /// The _Leitura form uses the same IdLjvZenratixTenantAtributoDefinicaoItem field name as the
        /// non-_Leitura item type.
        /// </summary>
        [Ignore]
        public LjvZenratixTenantAtributoDefinicaoItem_Leitura GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByKey(Int32 idLjvZenratixTenantAtributoDefinicaoItem)
        {
            // Only the _Leitura entity name and target search differ from the item key lookup
            // above.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvZenratixTenantAtributoDefinicaoItem_Leitura");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLjvZenratixTenantAtributoDefinicaoItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvZenratixTenantAtributoDefinicaoItem));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var query = (IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura>)this.GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r);



            // As elsewhere, FirstOrDefault yields null when nothing matches.
            return query.FirstOrDefault();
        }

        #endregion LjvZenratixTenantAtributoDefinicaoItem_Leitura IByKey



        #region LjvZenratixTenantMain EntitySearch
        /// <summary>
        /// Runs the Entity SQL search for LjvZenratixTenantMain from a serialized criteria list
        /// plus an optional second filter string, first performing an authorization check when
        /// needed.
        /// </summary>
        [LjvZenratixTenantMainQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs when IsSecure is false and the call is not made as the current
            // service operation of this name. That includes the case with no AuthorizationContext,
            // ServiceContext or operation at all, as when another method in this class calls the
            // search from server code.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantMainByEntitySearch"))
            {
                // A new attribute instance is evaluated against this service. Any result other
                // than AuthorizationResult.Allowed throws a DomainException carrying the
                // attribute's message, before any criteria are read.
                var authorizeResult = new LjvZenratixTenantMainQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                // IsSecure is shared instance state, and nothing in this method resets it. After
                // one allowed check, later searches on the same service instance bypass this
                // block.
                IsSecure = true;
            }





            // A null or empty string gives an empty list instead of a deserialization call. Unless
            // jEntitySearch adds a filter, this ends with the predicate true below, which means an
            // unfiltered query.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The predicate text and its parameters build up across several calls:
            // GetEntityQueryExpression fills both, and JExpressionToEntitySql adds to the same
            // parameters list, so all parameters reach the query together.
            var entitySql = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before the field mapping. Any change made to this list
            // is therefore seen both by the mapped copy and by the list later passed to
            // OnSearchingReplacement.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            // Field names are mapped against the LjvZenratixTenantMain type; the original list is
            // still passed to the replacement query at the end, so both forms reach it.
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvZenratixTenantMain), true);

            // The base predicate is written through the ref argument from the mapped criteria, not
            // from the original list.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entitySql, parameters);
            // The second filter is optional and is translated against the model returned by
            // GetEDM, with its parameters added to the same list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var additionalEntitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                
                // The two predicates are joined with And only when both exist. For base A and
                // additional B the result is A And B. With an empty base it is just B, and an
                // empty B leaves the base unchanged.
                if (!additionalEntitySql.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + additionalEntitySql;
            }
            // When neither source produced a predicate, the literal true is used, so the predicate
            // passed on is never empty and matches every row.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            // The query is handed to the entity's OnSearchingReplacement together with the
            // original search list; the cast expects it to be an IQueryable of
            // LjvZenratixTenantMain.
            var replacement = (IQueryable<LjvZenratixTenantMain>)LjvZenratixTenantMain.OnSearchingReplacement(this.DbContext, entitySql, parameters, entitySearchList).Select(entity0 => entity0);



            // The query is returned without being enumerated. Which rows it yields depends on how
            // OnSearchingReplacement applies the predicate, parameters and original criteria.
            return replacement;
        }
        #endregion LjvZenratixTenantMain EntitySearch
    }
}
