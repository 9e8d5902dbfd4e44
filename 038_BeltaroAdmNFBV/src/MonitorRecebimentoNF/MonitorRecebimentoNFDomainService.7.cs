/*
 * Adds generic lookup helpers to the domain service, and every one of them ends in a string-based
 * search method that takes a serialized List<EntitySearch>. There are three routes to that string.
 * A search id names a definition stored earlier in the web cache by AddEntitySearchId. An example
 * entity is turned into search criteria and serialized on the spot. A key value is wrapped in a
 * single equality criterion. The search-id route depends on call order: a definition must be
 * registered under a Guid before any ...ByEntitySearchId method reads it, and RemoveEntitySearchId
 * ends that availability.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
    {
		#region Métodos Genéricos

        /// <summary>
        /// Registers a search definition under the Guid so later ...ByEntitySearchId calls can run
        /// the same query by id alone. The definition string is stored as given and is not parsed
        /// here. The third argument is passed through unchanged to WebCacheHelper.AddWebCache.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Guid.ToString() with no format gives the hyphenated 32-digit form, for example
            // "6f1c...-...". Every method in this file builds its cache key the same way, so the
            // key written here matches the one the lookups read.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Deletes the cached definition for this id. After this call, ...ByEntitySearchId calls
        /// with the same Guid no longer read the stored definition, so remove an id only once its
        /// queries are done.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same ToString() key form as AddEntitySearchId; a key built in any other
            // format would miss the entry.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Turns a search id back into its stored definition string and runs the invoice-entry
        /// search with it. The result is whatever GetLnfNotaFiscalEntradaByEntitySearch returns for
        /// that string.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast yields null instead of throwing when the cached object is
            // missing or not a string. That null is then passed straight on to the search method,
            // which decides how to handle it.
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalEntradaByEntitySearch(searchDefinitionList);
        }

        /// <summary>
        /// Same cache-then-search route as the entry version above, aimed at invoice item entries.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemEntradaByEntitySearch(searchDefinitionList);
        }

        /// <summary>
        /// Cache-backed search over item-entry romaneio records; the id must have been registered
        /// through AddEntitySearchId first.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(searchDefinitionList);
        }

        /// <summary>
        /// Cache-backed search over invoice log records. The definition stored under the id must
        /// describe LnfNotaFiscalLog criteria, because it is passed through unchecked.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalLogByEntitySearch(searchDefinitionList);
        }

        /// <summary>
        /// Returns IEnumerable rather than IQueryable because that is the return type of
        /// GetTbcFornecedorByEntitySearch, the method it forwards to.
        /// </summary>
        [Ignore]
        public IEnumerable<TbcFornecedor> GetTbcFornecedorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTbcFornecedorByEntitySearch(searchDefinitionList);
        }

        /// <summary>
        /// Cache-backed search over the per-supplier invoice entry type, forwarding the stored
        /// definition unchanged.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalEntradaPorFornecedorByEntitySearch(searchDefinitionList);
        }

        /// <summary>
        /// Cache-backed search over item entries of the SemItemFiscal type, using the same
        /// Guid-to-string key as the other lookups.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch(searchDefinitionList);
        }

        /// <summary>
        /// Like the TbcFornecedor variant, the IEnumerable return type follows from the delegated
        /// GetCfopNaoRelacionadoByEntitySearch.
        /// </summary>
        [Ignore]
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionadoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCfopNaoRelacionadoByEntitySearch(searchDefinitionList);
        }

        /// <summary>
        /// Cache-backed search for the FinalidadeRepetida item type; the IEnumerable result comes
        /// directly from the delegated method.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearch(searchDefinitionList);
        }
        
        /// <summary>
        /// Reads the same cached definition as the variants above but forwards it to the
        /// NoAssociations search method. Any difference in what is loaded lies in that target
        /// method, not here, so one registered id can serve both variants.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(searchDefinitionList);
        }

        /// <summary>
        /// NoAssociations counterpart for item entries, sharing the cache key and definition with
        /// GetLnfNotaFiscalItemEntradaByEntitySearchId.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(searchDefinitionList);
        }

        /// <summary>
        /// NoAssociations counterpart for romaneio records; a null from the cache cast is forwarded
        /// just as in the associated version.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(searchDefinitionList);
        }

        /// <summary>
        /// NoAssociations counterpart for log records, reading the definition registered under the
        /// given Guid.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalLogByEntitySearchNoAssociations(searchDefinitionList);
        }

        /// <summary>
        /// NoAssociations counterpart for suppliers; it keeps the IEnumerable return type of its
        /// target method.
        /// </summary>
        [Ignore]
        public IEnumerable<TbcFornecedor> GetTbcFornecedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTbcFornecedorByEntitySearchNoAssociations(searchDefinitionList);
        }

        /// <summary>
        /// NoAssociations counterpart for per-supplier invoice entries.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(searchDefinitionList);
        }

        /// <summary>
        /// NoAssociations counterpart for SemItemFiscal item entries.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(searchDefinitionList);
        }

        /// <summary>
        /// NoAssociations counterpart for CfopNaoRelacionado, returning IEnumerable like its
        /// associated version.
        /// </summary>
        [Ignore]
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCfopNaoRelacionadoByEntitySearchNoAssociations(searchDefinitionList);
        }

        /// <summary>
        /// NoAssociations counterpart for FinalidadeRepetida, the last of the cache-backed lookups.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinitionList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(searchDefinitionList);
        }
        
        /// <summary>
        /// Query by example that skips the cache entirely. The entity is converted to search
        /// criteria by EntitySearch.ReadQueryFromEntityObject and serialized to the same string
        /// format the cache holds. It then goes through the same search method as the search-id
        /// route, so filtering logic exists in one place for both routes.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByExample(LnfNotaFiscalEntrada entity)
        {
            // Which properties of the example become criteria is decided by
            // ReadQueryFromEntityObject; this method adds no criteria of its own.
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing keeps the ByEntitySearch methods as the single entry point, because they
            // accept only a string and not the list object.
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalEntradaByEntitySearch(searchDefinitionListString);
        }

        /// <summary>
        /// Query by example for invoice item entries, following the same read, serialize, search
        /// steps.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByExample(LnfNotaFiscalItemEntrada entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalItemEntradaByEntitySearch(searchDefinitionListString);
        }

        /// <summary>
        /// Query by example for romaneio records.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByExample(LnfNotaFiscalItemEntradaRomaneio entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(searchDefinitionListString);
        }

        /// <summary>
        /// Query by example for log records.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByExample(LnfNotaFiscalLog entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalLogByEntitySearch(searchDefinitionListString);
        }

        /// <summary>
        /// Query by example for suppliers; the result is IEnumerable because the delegated search
        /// returns that type.
        /// </summary>
        [Ignore]
        public IEnumerable<TbcFornecedor> GetTbcFornecedorByExample(TbcFornecedor entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetTbcFornecedorByEntitySearch(searchDefinitionListString);
        }

        /// <summary>
        /// Query by example for per-supplier invoice entries.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByExample(LnfNotaFiscalEntradaPorFornecedor entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalEntradaPorFornecedorByEntitySearch(searchDefinitionListString);
        }

        /// <summary>
        /// Query by example for SemItemFiscal item entries.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByExample(LnfNotaFiscalItemEntradaSemItemFiscal entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch(searchDefinitionListString);
        }

        /// <summary>
        /// Query by example for CfopNaoRelacionado records.
        /// </summary>
        [Ignore]
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionadoByExample(CfopNaoRelacionado entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetCfopNaoRelacionadoByEntitySearch(searchDefinitionListString);
        }

        /// <summary>
        /// Query by example for FinalidadeRepetida records.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByExample(LnfNotaFiscalItemEntradaFinalidadeRepetida entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearch(searchDefinitionListString);
        }
        
        /// <summary>
        /// Builds the same serialized criteria from the example as GetLnfNotaFiscalEntradaByExample
        /// but runs the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByExampleNoAssociations(LnfNotaFiscalEntrada entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(searchDefinitionListString);
        }

        /// <summary>
        /// Example-based NoAssociations search for invoice item entries.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByExampleNoAssociations(LnfNotaFiscalItemEntrada entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(searchDefinitionListString);
        }

        /// <summary>
        /// Example-based NoAssociations search for romaneio records.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByExampleNoAssociations(LnfNotaFiscalItemEntradaRomaneio entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(searchDefinitionListString);
        }

        /// <summary>
        /// Example-based NoAssociations search for log records.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByExampleNoAssociations(LnfNotaFiscalLog entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalLogByEntitySearchNoAssociations(searchDefinitionListString);
        }

        /// <summary>
        /// Example-based NoAssociations search for suppliers.
        /// </summary>
        [Ignore]
        public IEnumerable<TbcFornecedor> GetTbcFornecedorByExampleNoAssociations(TbcFornecedor entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetTbcFornecedorByEntitySearchNoAssociations(searchDefinitionListString);
        }

        /// <summary>
        /// Example-based NoAssociations search for per-supplier invoice entries.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByExampleNoAssociations(LnfNotaFiscalEntradaPorFornecedor entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(searchDefinitionListString);
        }

        /// <summary>
        /// Example-based NoAssociations search for SemItemFiscal item entries.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByExampleNoAssociations(LnfNotaFiscalItemEntradaSemItemFiscal entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(searchDefinitionListString);
        }

        /// <summary>
        /// Example-based NoAssociations search for CfopNaoRelacionado records.
        /// </summary>
        [Ignore]
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionadoByExampleNoAssociations(CfopNaoRelacionado entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetCfopNaoRelacionadoByEntitySearchNoAssociations(searchDefinitionListString);
        }

        /// <summary>
        /// Example-based NoAssociations search for FinalidadeRepetida records.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByExampleNoAssociations(LnfNotaFiscalItemEntradaFinalidadeRepetida entity)
        {
            List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);
            return GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(searchDefinitionListString);
        }
        
        /// <summary>
        /// Looks up one invoice entry by its id. It builds a one-criterion search, serializes it,
        /// runs the NoAssociations search and takes the first row. For example, idNotaFiscalEntrada
        /// = 42 yields the criterion IdNotaFiscalEntrada == 42. If nothing matches, FirstOrDefault
        /// returns null for this entity class.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalEntrada GetLnfNotaFiscalEntradaByKey(Int64 idNotaFiscalEntrada)
        {
            // A one-element list is still needed, because the serialized format the search methods
            // accept is a List<EntitySearch>.
            List<EntitySearch> searchDefinitionList = new List<EntitySearch>();

            // typeof(...).Name gives the bare class name without its namespace, so the criterion
            // is tagged with the entity type it applies to.
            EntitySearch codigo = new EntitySearch(typeof(LnfNotaFiscalEntrada).Name);
            // The three expressions must be added in this order: property name, then operator,
            // then value. The property name is a plain string, so renaming the entity property
            // without updating it here breaks the lookup silently rather than at compile time.
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalEntrada"));
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Function, "=="));
            // The Int64 argument is stored as the expression value and serialized as a long,
            // matching the key parameter's type.
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalEntrada));
            searchDefinitionList.Add(codigo);
                        
            // Produces the same kind of string the cache holds, so a key lookup reuses the
            // ordinary search path.
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);

            // Always uses the NoAssociations search. If the criterion matched more than one row,
            // only the first is returned, so the method depends on IdNotaFiscalEntrada being
            // unique.
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(searchDefinitionListString).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Single-row lookup for an invoice item entry, built the same way as the entry lookup but
        /// on the IdNotaFiscalItemEntrada property.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemEntrada GetLnfNotaFiscalItemEntradaByKey(Int64 idNotaFiscalItemEntrada)
        {
            List<EntitySearch> searchDefinitionList = new List<EntitySearch>();

            EntitySearch codigo = new EntitySearch(typeof(LnfNotaFiscalItemEntrada).Name);
            // This string must match the LnfNotaFiscalItemEntrada key property exactly, because
            // the criterion refers to it by name.
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemEntrada"));
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Function, "=="));
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemEntrada));
            searchDefinitionList.Add(codigo);
                        
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);

            // Returns null when no item entry has the given id, just as the entry lookup does.
            return GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(searchDefinitionListString).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Unlike the other key lookups, this one takes an Int32, so the criterion value is
        /// serialized as an int for IdLnfNotaFiscalLog.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalLog GetLnfNotaFiscalLogByKey(Int32 idLnfNotaFiscalLog)
        {
            List<EntitySearch> searchDefinitionList = new List<EntitySearch>();

            EntitySearch codigo = new EntitySearch(typeof(LnfNotaFiscalLog).Name);
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLnfNotaFiscalLog"));
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Function, "=="));
            // The value's type comes from the parameter. Passing a long here would change the
            // serialized value type used in the comparison.
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLnfNotaFiscalLog));
            searchDefinitionList.Add(codigo);
                        
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);

            return GetLnfNotaFiscalLogByEntitySearchNoAssociations(searchDefinitionListString).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Single-row lookup for a romaneio record by IdNotaFiscalItemEntradaRomaneio, again
        /// through the NoAssociations search.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemEntradaRomaneio GetLnfNotaFiscalItemEntradaRomaneioByKey(Int64 idNotaFiscalItemEntradaRomaneio)
        {
            List<EntitySearch> searchDefinitionList = new List<EntitySearch>();

            EntitySearch codigo = new EntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio).Name);
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemEntradaRomaneio"));
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Function, "=="));
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemEntradaRomaneio));
            searchDefinitionList.Add(codigo);
                        
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);

            // Takes only the first match, so it gives a correct result only as long as the id
            // property is unique in this entity.
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(searchDefinitionListString).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Lookup for the per-supplier entry type. Its key property is named IdNotaFiscalEntrada,
        /// the same as in LnfNotaFiscalEntrada, but the criterion is tagged with the
        /// LnfNotaFiscalEntradaPorFornecedor type name.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalEntradaPorFornecedor GetLnfNotaFiscalEntradaPorFornecedorByKey(Int64 idNotaFiscalEntrada)
        {
            List<EntitySearch> searchDefinitionList = new List<EntitySearch>();

            // Using the per-supplier type name here, not LnfNotaFiscalEntrada, keeps the criterion
            // tied to the entity type the delegated search queries.
            EntitySearch codigo = new EntitySearch(typeof(LnfNotaFiscalEntradaPorFornecedor).Name);
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalEntrada"));
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Function, "=="));
            codigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalEntrada));
            searchDefinitionList.Add(codigo);
                        
            string searchDefinitionListString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);

            // Returns null when no per-supplier row has the id; otherwise it returns the first row
            // from the NoAssociations search.
            return GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(searchDefinitionListString).Select(r => r).FirstOrDefault();
        }

		#endregion Métodos Genéricos
    }
}
