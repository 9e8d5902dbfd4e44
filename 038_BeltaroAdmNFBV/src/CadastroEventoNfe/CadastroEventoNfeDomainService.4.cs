/*
 * Builds and runs searches over the note-event, item-event and outgoing-item entities of the
 * domain service. Each search ends up as a serialized EntitySearch list passed to a ByEntitySearch
 * or ByEntitySearchNoAssociations method. The definition can come from a web cache entry keyed by
 * a Guid, from the filled properties of an example entity, or from a single key value. In the
 * event search shown, access is authorized once per instance through the shared IsSecure flag.
 * GetExcludedFilters is rebuilt on every search, and the criteria become Entity SQL text plus
 * parameters. OnSearchingReplacement turns that text and those parameters into the returned query.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.Linq;
using Beltaro.Adm.NF.BV.CadastroEventoNfe;

namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    public partial class CadastroEventoNfeDomainService
    {
        /// <summary>
        /// Returns the list that AdjustExcludedFilters applies to an incoming search. Each entry is
        /// "Entity|Token", and entries are always added two at a time. Fixed pairs name a property
        /// followed by a literal token as written: a date expression, 0 or ''. Database-driven
        /// pairs name a property followed by its TABLE.COLUMN name, and are added only when the EDM
        /// reports that column as having filtering disabled. The list keeps duplicates and
        /// insertion order, so each pair stays adjacent.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A new list is built on every call, so changes to the EDM's filtering-disabled
            // columns take effect on the next search without any caching.
            var filters = new List<string>();
            filters.Add("LnfNotaFiscalEvento|DataEmissaoNota");
            filters.Add("LnfNotaFiscalEvento|DateTime.Now");
            filters.Add("LnfNotaFiscalEvento|NumeroNota");
            filters.Add("LnfNotaFiscalEvento|0");
            filters.Add("LnfNotaFiscalEvento|Serie");
            // The same "LnfNotaFiscalEvento|''" entry is added again for TipoNota below; a List
            // keeps both copies, which keeps each property paired with its own token.
            filters.Add("LnfNotaFiscalEvento|''");
            filters.Add("LnfNotaFiscalEvento|TipoNota");
            filters.Add("LnfNotaFiscalEvento|''");
            // Returns the TABLE.COLUMN names of LNF_NOTA_FISCAL_EVENTO with filtering disabled.
            // The Contains checks below must match these strings exactly, in both case and the
            // "TABLE.COLUMN" form.
            string[] atributosDB_LnfNotaFiscalEvento = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_EVENTO");
            // When no column is reported, none of the Contains checks below can match, so skipping
            // them leaves the list unchanged.
            if (atributosDB_LnfNotaFiscalEvento.Length > 0)
            {
                // Enumerable.Contains on a string array uses default string equality:
                // "lnf_nota_fiscal_evento.data_emissao" would not match this test.
                if (atributosDB_LnfNotaFiscalEvento.Contains("LNF_NOTA_FISCAL_EVENTO.DATA_EMISSAO"))
                {
                    // The property name is DataEmissaoEvento, while the column is DATA_EMISSAO.
                    // The pair links the entity property to its differently named column.
                    filters.Add("LnfNotaFiscalEvento|DataEmissaoEvento");
                    filters.Add("LnfNotaFiscalEvento|LNF_NOTA_FISCAL_EVENTO.DATA_EMISSAO");
                }
                if (atributosDB_LnfNotaFiscalEvento.Contains("LNF_NOTA_FISCAL_EVENTO.DATA_EVENTO"))
                {
                    filters.Add("LnfNotaFiscalEvento|DataEvento");
                    filters.Add("LnfNotaFiscalEvento|LNF_NOTA_FISCAL_EVENTO.DATA_EVENTO");
                }
                if (atributosDB_LnfNotaFiscalEvento.Contains("LNF_NOTA_FISCAL_EVENTO.DATA_INATIVACAO"))
                {
                    filters.Add("LnfNotaFiscalEvento|DataInativacao");
                    filters.Add("LnfNotaFiscalEvento|LNF_NOTA_FISCAL_EVENTO.DATA_INATIVACAO");
                }
                if (atributosDB_LnfNotaFiscalEvento.Contains("LNF_NOTA_FISCAL_EVENTO.DESCRICAO"))
                {
                    filters.Add("LnfNotaFiscalEvento|Descricao");
                    filters.Add("LnfNotaFiscalEvento|LNF_NOTA_FISCAL_EVENTO.DESCRICAO");
                }
                if (atributosDB_LnfNotaFiscalEvento.Contains("LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO"))
                {
                    filters.Add("LnfNotaFiscalEvento|IdNotaFiscalEvento");
                    filters.Add("LnfNotaFiscalEvento|LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO");
                }
                if (atributosDB_LnfNotaFiscalEvento.Contains("LNF_NOTA_FISCAL_EVENTO.INATIVO"))
                {
                    filters.Add("LnfNotaFiscalEvento|Inativo");
                    filters.Add("LnfNotaFiscalEvento|LNF_NOTA_FISCAL_EVENTO.INATIVO");
                }
                if (atributosDB_LnfNotaFiscalEvento.Contains("LNF_NOTA_FISCAL_EVENTO.LX_STATUS_EVENTO"))
                {
                    filters.Add("LnfNotaFiscalEvento|LxStatusEvento");
                    filters.Add("LnfNotaFiscalEvento|LNF_NOTA_FISCAL_EVENTO.LX_STATUS_EVENTO");
                }
                if (atributosDB_LnfNotaFiscalEvento.Contains("LNF_NOTA_FISCAL_EVENTO.PROTOCOLO_EVENTO"))
                {
                    filters.Add("LnfNotaFiscalEvento|ProtocoloEvento");
                    filters.Add("LnfNotaFiscalEvento|LNF_NOTA_FISCAL_EVENTO.PROTOCOLO_EVENTO");
                }
            }
            // Item-event fixed pairs both use the '' token, for CodItemEvento and
            // ItemFiscalEvento.
            filters.Add("LnfNotaFiscalItemEvento|CodItemEvento");
            filters.Add("LnfNotaFiscalItemEvento|''");
            filters.Add("LnfNotaFiscalItemEvento|ItemFiscalEvento");
            filters.Add("LnfNotaFiscalItemEvento|''");
            // The same pattern repeats for LNF_NOTA_FISCAL_ITEM_EVENTO: one EDM lookup, then a
            // property/column pair for each matching column.
            string[] atributosDB_LnfNotaFiscalItemEvento = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_EVENTO");
            if (atributosDB_LnfNotaFiscalItemEvento.Length > 0)
            {
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.ID_ITEM_FISCAL"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|IdItemFiscal");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.ID_ITEM_FISCAL");
                }
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_ENTRADA"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|IdNotaFiscalItemEntrada");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_ENTRADA");
                }
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_EVENTO"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|IdNotaFiscalItemEvento");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_EVENTO");
                }
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_SAIDA"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|IdNotaFiscalItemSaida");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_SAIDA");
                }
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.QUANTIDADE"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|Quantidade");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.QUANTIDADE");
                }
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.SEQ_ITEM"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|SeqItem");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.SEQ_ITEM");
                }
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.UNIDADE_MEDIDA"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|UnidadeMedida");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.UNIDADE_MEDIDA");
                }
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_CBS"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|ValorCbs");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_CBS");
                }
                if (atributosDB_LnfNotaFiscalItemEvento.Contains("LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_IBS"))
                {
                    filters.Add("LnfNotaFiscalItemEvento|ValorIbs");
                    filters.Add("LnfNotaFiscalItemEvento|LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_IBS");
                }
            }
            // Outgoing-item fixed pairs all use the 0 token, for five properties, giving ten
            // entries before the database-driven ones.
            filters.Add("LnfNotaFiscalItemSaida|IdNotaFiscalEvento");
            filters.Add("LnfNotaFiscalItemSaida|0");
            filters.Add("LnfNotaFiscalItemSaida|IdNotaFiscalItemEntrada");
            filters.Add("LnfNotaFiscalItemSaida|0");
            filters.Add("LnfNotaFiscalItemSaida|SeqItem");
            filters.Add("LnfNotaFiscalItemSaida|0");
            filters.Add("LnfNotaFiscalItemSaida|ValorCBS");
            filters.Add("LnfNotaFiscalItemSaida|0");
            filters.Add("LnfNotaFiscalItemSaida|ValorIBS");
            filters.Add("LnfNotaFiscalItemSaida|0");
            // The third EDM lookup per call. A single event search therefore queries the EDM's
            // filtering-disabled list once for each of the three tables.
            string[] atributosDB_LnfNotaFiscalItemSaida = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA");
            if (atributosDB_LnfNotaFiscalItemSaida.Length > 0)
            {
                if (atributosDB_LnfNotaFiscalItemSaida.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL"))
                {
                    filters.Add("LnfNotaFiscalItemSaida|CodItemFiscal");
                    filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL");
                }
                if (atributosDB_LnfNotaFiscalItemSaida.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL"))
                {
                    filters.Add("LnfNotaFiscalItemSaida|DescItemFiscal");
                    filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL");
                }
                if (atributosDB_LnfNotaFiscalItemSaida.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA"))
                {
                    filters.Add("LnfNotaFiscalItemSaida|IdNotaFiscalItemSaida");
                    filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA");
                }
                if (atributosDB_LnfNotaFiscalItemSaida.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM"))
                {
                    filters.Add("LnfNotaFiscalItemSaida|QtdeItem");
                    filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM");
                }
                if (atributosDB_LnfNotaFiscalItemSaida.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB"))
                {
                    filters.Add("LnfNotaFiscalItemSaida|UnidadeMedidaTrib");
                    filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB");
                }
                if (atributosDB_LnfNotaFiscalItemSaida.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM"))
                {
                    filters.Add("LnfNotaFiscalItemSaida|ValorItem");
                    filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM");
                }
            }
            // Fixed pairs come first for each entity and database-driven pairs follow, in the
            // order of the if blocks above.
            return filters;
        }

        #region EntitySearch

        /// <summary>
        /// Stores a serialized search definition under the Guid's string form. A client can
        /// register it once and then query by Guid. The third argument, 8, is passed through to
        /// WebCacheHelper as is.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cache entry for this Guid; later ById calls with the same Guid no longer find
        /// its definition.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Fetches the cached definition and runs the full event search. The "as String" cast
        /// yields null when the entry is missing or is not a string, and that null is passed on
        /// unchanged.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfNotaFiscalEventoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup as the event variant, routed to the item-event search.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfNotaFiscalItemEventoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup, routed to the outgoing-item search.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfNotaFiscalItemSaidaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, routed to the NoAssociations variant of the event search.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfNotaFiscalEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup for item events, without associations.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup for outgoing items, without associations.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        #endregion EntitySearch
    
        #region Query By Example
        
        /// <summary>
        /// Query by example: ReadQueryFromEntityObject derives the criteria from the entity. The
        /// list is serialized with ObjectToString because the target search takes a serialized
        /// string and deserializes it again.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByExample(LnfNotaFiscalEvento entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String jsonEntitySearch = entitySearch.ObjectToString();
            return GetLnfNotaFiscalEventoByEntitySearch(jsonEntitySearch);
        }

        /// <summary>
        /// Same example-to-string round trip for item events.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByExample(LnfNotaFiscalItemEvento entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String jsonEntitySearch = entitySearch.ObjectToString();
            return GetLnfNotaFiscalItemEventoByEntitySearch(jsonEntitySearch);
        }

        /// <summary>
        /// Same example-to-string round trip for outgoing items.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByExample(LnfNotaFiscalItemSaida entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String jsonEntitySearch = entitySearch.ObjectToString();
            return GetLnfNotaFiscalItemSaidaByEntitySearch(jsonEntitySearch);
        }

        /// <summary>
        /// Example search routed to the NoAssociations event search.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByExampleNoAssociations(LnfNotaFiscalEvento entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String jsonEntitySearch = entitySearch.ObjectToString();
            return GetLnfNotaFiscalEventoByEntitySearchNoAssociations(jsonEntitySearch);
        }

        /// <summary>
        /// Example search routed to the NoAssociations item-event search.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByExampleNoAssociations(LnfNotaFiscalItemEvento entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String jsonEntitySearch = entitySearch.ObjectToString();
            return GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(jsonEntitySearch);
        }

        /// <summary>
        /// Example search routed to the NoAssociations outgoing-item search.
        /// </summary>
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByExampleNoAssociations(LnfNotaFiscalItemSaida entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String jsonEntitySearch = entitySearch.ObjectToString();
            return GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(jsonEntitySearch);
        }
        #endregion Query By Example

        #region Query By Key

        /// <summary>
        /// Builds one criterion with three expressions in order: Field, Operation and Value. For
        /// idNotaFiscalEvento 42, that is IdNotaFiscalEvento == 42. It runs through the
        /// NoAssociations search, and FirstOrDefault returns null when no row has that key.
        /// </summary>
        [Ignore()]
        public LnfNotaFiscalEvento GetLnfNotaFiscalEventoByKey(long idNotaFiscalEvento)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LnfNotaFiscalEvento");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalEvento"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalEvento));
            entitySearch.Add(search);
            String jsonEntitySearch = entitySearch.ObjectToString();
            // Select(r => r) is an identity projection. FirstOrDefault executes the query and
            // takes at most one row.
            return GetLnfNotaFiscalEventoByEntitySearchNoAssociations(jsonEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup on IdNotaFiscalItemEvento; returns null when nothing matches.
        /// </summary>
        [Ignore()]
        public LnfNotaFiscalItemEvento GetLnfNotaFiscalItemEventoByKey(long idNotaFiscalItemEvento)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LnfNotaFiscalItemEvento");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItemEvento"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemEvento));
            entitySearch.Add(search);
            String jsonEntitySearch = entitySearch.ObjectToString();
            return GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(jsonEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup on IdNotaFiscalItemSaida; returns null when nothing matches.
        /// </summary>
        [Ignore()]
        public LnfNotaFiscalItemSaida GetLnfNotaFiscalItemSaidaByKey(long idNotaFiscalItemSaida)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LnfNotaFiscalItemSaida");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItemSaida"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemSaida));
            entitySearch.Add(search);
            String jsonEntitySearch = entitySearch.ObjectToString();
            return GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(jsonEntitySearch).Select(r => r).FirstOrDefault();
        }
        #endregion Query By Key

        /// <summary>
        /// Main event search. It authorizes the caller when needed and deserializes the criteria.
        /// Excluded filters are applied and fields are mapped to filter data keys. The criteria are
        /// then turned into Entity SQL plus parameters, an optional JExpression is ANDed on, and
        /// the query is produced through OnSearchingReplacement.
        /// </summary>
        [LnfNotaFiscalEventoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs in code only when IsSecure is not yet set. It runs when
            // there is no AuthorizationContext, or when the current service operation is not this
            // method, such as when ByKey, ByExample or ById call in. When this method itself is
            // the operation, the check is left to the attribute on it.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalEventoByEntitySearch")))
            {
                var result = new LnfNotaFiscalEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the search with a DomainException that
                // carries the attribute's error message.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Later searches on this same service instance skip the check, because IsSecure
                // stays true.
                IsSecure = true;
            }
            // A null or empty input becomes an empty criteria list instead of being deserialized.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            var entityCommandText = String.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Called for its effect on entitySearch with the excluded-filter pairs; no result is
            // kept.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps fields to filter data keys into a new list, used only to build the SQL text.
            // The unmapped entitySearch is what OnSearchingReplacement receives below.
            List<EntitySearch> tempEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalEvento), true);
            // Fills entityCommandText by ref and appends the matching parameters to
            // objectParameters.
            tempEntitySearch.GetEntityQueryExpression(ref entityCommandText, objectParameters);
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The JExpression converter appends to the same objectParameters list, so
                // parameters from both sources end up in one list that the query text refers to.
                String entityCommandText2 = GetEDM().JExpressionToEntitySql(jEntitySearch, objectParameters);
                // Text A from the criteria and text B from the JExpression become "A And B". With
                // no criteria text, the result is just B.
                if (!String.IsNullOrEmpty(entityCommandText2))
                    entityCommandText = (String.IsNullOrEmpty(entityCommandText) ? "" : entityCommandText + " And ") + entityCommandText2;
            }
            // With no criteria at all, the predicate "true" matches every row instead of leaving
            // an empty WHERE text.
            if (String.IsNullOrEmpty(entityCommandText)) entityCommandText = "true";
            // OnSearchingReplacement builds the query from the DbContext, the text and the
            // parameters; the identity Select adds nothing to it.
            var finalIQueryable = LnfNotaFiscalEvento.OnSearchingReplacement(this.DbContext, entityCommandText, objectParameters, entitySearch).Select(entity0 => entity0);
            return finalIQueryable;
        }
    }
}
