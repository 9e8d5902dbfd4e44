/*
 * Builds read-only queries over StkRomaneio, StkInventarioSetor and StkColetaItem records. The id,
 * example and key lookups each turn their input into one serialized search-definition string and
 * pass it to the matching ByEntitySearch or ByEntitySearchNoAssociations method, which does the
 * filtering. Definitions looked up by id live in WebCacheHelper under the Guid's text, so
 * AddEntitySearchId must run before a ById lookup with the same Guid can find one. The sector
 * projection query runs its own authorization check and then sets the shared IsSecure flag so
 * later calls skip it. GetExcludedFilters turns the EDM's filtering-disabled columns into a list
 * of non-searchable properties.
 */
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.LinqExtensions;
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    //Todas as exceções ocasionadas pela aplicação que devem ser exibidas em tela devem ser do tipo '<see cref="Beltaro.Data.DomainException"/>' ou '<see cref="System.ServiceModel.DomainServices.Server.DomainException"/>',
    //pois as mensagens resultantes destas exceções serão exibidas corretamente em tela para o usuário. Lance a exceção 'DomainException', caso queira interromper a execução e exibir a mensagem 'exceptionMessage' em tela.
    public partial class InventarioConsultaDomainService : DomainService,
    Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns a deferred query that flattens each STK_INVENTARIO_SETOR row into a
        /// StkInventarioSetor without loading related entities. Nothing reaches the database until
        /// the caller enumerates it, so callers can still add Where, OrderBy or paging that run on
        /// the server side.
        /// </summary>
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorNoAssociations()
        {
            #region [Code]
            IQueryable<StkInventarioSetor> stkInventarioSetorNoAssociations;
            // The inline check is skipped when IsSecure is already true, or when the service
            // context reports that the operation being served is this very method. It therefore
            // runs for in-code calls, or when any of those contexts is missing. The null checks
            // come before Name is read so the short-circuit never dereferences a null context.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext
            != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name
            == "GetStkInventarioSetorNoAssociations"))
            {
                var _AuthorizationResult_ = new
                StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with a DomainException carrying the
                // attribute's message, the exception type the class comment says reaches the
                // screen.
                if (_AuthorizationResult_ != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizationResult_.ErrorMessage);
                // Setting the shared IsSecure flag makes later calls on this service instance skip
                // the check, so a failed check must throw before this line is reached.
                this.IsSecure = true;
            }
            // The anonymous step carries the row together with its STK_ROMANEIO_AJUSTE navigation,
            // so the second select can read the romaneio id through that relation rather than from
            // a column on the sector table.
            stkInventarioSetorNoAssociations =
            (from entity0 in DbContext.STK_INVENTARIO_SETOR
             select
             new
             {
                 entity0,
                 entity0Al1 = entity0.STK_ROMANEIO_AJUSTE
             } into _AnonymousFilteringType0_Result_
             select
             new StkInventarioSetor
             {
                 // LxStatusInventarioSetorName is computed inside the query. Values 1 and 2 map to
                 // the two fixed labels and any other value yields an empty string, so adding a
                 // status means extending this conditional.
                 DescSetor = _AnonymousFilteringType0_Result_.entity0.DESC_SETOR,
                 IdInventarioSetor = _AnonymousFilteringType0_Result_.entity0.ID_INVENTARIO_SETOR,
                 IdStkRomaneio = _AnonymousFilteringType0_Result_.entity0Al1.ID_STK_ROMANEIO,
                 LxStatusInventarioSetor = _AnonymousFilteringType0_Result_.entity0.LX_STATUS_INVENTARIO_SETOR,
                 LxStatusInventarioSetorName = (_AnonymousFilteringType0_Result_.entity0.LX_STATUS_INVENTARIO_SETOR ==
                 1) ? "Aguardando Coleta" : ((_AnonymousFilteringType0_Result_.entity0.LX_STATUS_INVENTARIO_SETOR ==
                 2) ? "Coleta Finalizada" : ""),
                 NumeroContagens = _AnonymousFilteringType0_Result_.entity0.NUMERO_CONTAGENS,
                 NumeroSetor = _AnonymousFilteringType0_Result_.entity0.NUMERO_SETOR,
                 ObsSetor = _AnonymousFilteringType0_Result_.entity0.OBS_SETOR
             });
            // The authorization check above runs when this method is called, not when the returned
            // query is enumerated.
            return stkInventarioSetorNoAssociations;
            #endregion
        }
        /// <summary>
        /// Collects the properties the EDM marks as not filterable, as 'Entity|Property' strings.
        /// Each disabled column found in a table's list adds two entries: one with the client
        /// property name and one with the TABLE.COLUMN name. For example, if STK_ROMANEIO's list
        /// holds STK_ROMANEIO.DATA_STK_MOV, the result gains StkRomaneio|DataStkMov and
        /// StkRomaneio|STK_ROMANEIO.DATA_STK_MOV. Only the columns named here are checked, so a new
        /// column needs its own block.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters()
        {
            var _NonSearchableProperties_ = new List<string>();
            string[] _NonSearchablePropertiesStkRomaneio_ = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            // An empty list skips every check for the table. Contains here is an exact,
            // case-sensitive string match, so the EDM must return names in this TABLE.COLUMN form.
            if (_NonSearchablePropertiesStkRomaneio_.Length > 0)
            {
                if (_NonSearchablePropertiesStkRomaneio_.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                {
                    _NonSearchableProperties_.Add("StkRomaneio|DataRomaneio");
                    _NonSearchableProperties_.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }
                if (_NonSearchablePropertiesStkRomaneio_.Contains("STK_ROMANEIO.DATA_STK_MOV"))
                {
                    _NonSearchableProperties_.Add("StkRomaneio|DataStkMov");
                    _NonSearchableProperties_.Add("StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");
                }
                if (_NonSearchablePropertiesStkRomaneio_.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
                    _NonSearchableProperties_.Add("StkRomaneio|IdStkRomaneio");
                    _NonSearchableProperties_.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }
            }
            // Same pattern for the sector table, covering the six columns the sector query
            // projects.
            string[] _NonSearchablePropertiesStkInventarioSetor_ = GetEDM().GetFilteringDisabledList("STK_INVENTARIO_SETOR");
            if (_NonSearchablePropertiesStkInventarioSetor_.Length > 0)
            {
                if (_NonSearchablePropertiesStkInventarioSetor_.Contains("STK_INVENTARIO_SETOR.DESC_SETOR"))
                {
                    _NonSearchableProperties_.Add("StkInventarioSetor|DescSetor");
                    _NonSearchableProperties_.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.DESC_SETOR");
                }
                if (_NonSearchablePropertiesStkInventarioSetor_.Contains("STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR"))
                {
                    _NonSearchableProperties_.Add("StkInventarioSetor|IdInventarioSetor");
                    _NonSearchableProperties_.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR");
                }
                if (_NonSearchablePropertiesStkInventarioSetor_.Contains("STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR"))
                {
                    _NonSearchableProperties_.Add("StkInventarioSetor|LxStatusInventarioSetor");
                    _NonSearchableProperties_.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR");
                }
                if (_NonSearchablePropertiesStkInventarioSetor_.Contains("STK_INVENTARIO_SETOR.NUMERO_CONTAGENS"))
                {
                    _NonSearchableProperties_.Add("StkInventarioSetor|NumeroContagens");
                    _NonSearchableProperties_.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.NUMERO_CONTAGENS");
                }
                if (_NonSearchablePropertiesStkInventarioSetor_.Contains("STK_INVENTARIO_SETOR.NUMERO_SETOR"))
                {
                    _NonSearchableProperties_.Add("StkInventarioSetor|NumeroSetor");
                    _NonSearchableProperties_.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.NUMERO_SETOR");
                }
                if (_NonSearchablePropertiesStkInventarioSetor_.Contains("STK_INVENTARIO_SETOR.OBS_SETOR"))
                {
                    _NonSearchableProperties_.Add("StkInventarioSetor|ObsSetor");
                    _NonSearchableProperties_.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.OBS_SETOR");
                }
            }
            // These four StkColetaItem entries are added unconditionally, whatever the EDM
            // reports, so QtdeColetada and Refazer stay in the list even when the EDM list for
            // STK_COLETA_ITEM is empty.
            _NonSearchableProperties_.Add("StkColetaItem|QtdeColetada");
            _NonSearchableProperties_.Add("StkColetaItem|STK_COLETA_ITEM.QTDE_COLETADA");
            _NonSearchableProperties_.Add("StkColetaItem|Refazer");
            _NonSearchableProperties_.Add("StkColetaItem|false");
            // Only ID_COLETA_ITEM is then taken from the EDM list for this table.
            string[] _NonSearchablePropertiesStkColetaItem_ = GetEDM().GetFilteringDisabledList("STK_COLETA_ITEM");
            if (_NonSearchablePropertiesStkColetaItem_.Length > 0)
            {
                if (_NonSearchablePropertiesStkColetaItem_.Contains("STK_COLETA_ITEM.ID_COLETA_ITEM"))
                {
                    _NonSearchableProperties_.Add("StkColetaItem|IdColetaItem");
                    _NonSearchableProperties_.Add("StkColetaItem|STK_COLETA_ITEM.ID_COLETA_ITEM");
                }
            }
            // Entries keep the order of the checks above, and no de-duplication is done.
            return _NonSearchableProperties_;
        }
        /// <summary>
        /// Stores a serialized search definition in the web cache under the Guid's string form,
        /// passing 8 as the helper's third argument. The ById lookups below read it back with the
        /// same key.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        /// <summary>
        /// Drops the cached definition, after which a ById lookup with this Guid gets no definition
        /// from the cache.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        /// <summary>
        /// The cached value is read with 'as string', so a missing entry or a non-string value
        /// becomes null, and that null is handed to the search method unchanged. Every wrapper here
        /// passes an empty string as the second argument.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(System.Guid entitySearchId)
        {
            string _SearchDefinition_ = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetStkRomaneioByEntitySearch(_SearchDefinition_, "");
        }
        [Ignore()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchId(System.Guid entitySearchId)
        {
            string _SearchDefinition_ = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetStkInventarioSetorByEntitySearch(_SearchDefinition_, "");
        }
        [Ignore()]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchId(System.Guid entitySearchId)
        {
            string _SearchDefinition_ = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetStkColetaItemByEntitySearch(_SearchDefinition_, "");
        }
        /// <summary>
        /// The NoAssociations wrappers do the same cache read and differ only in which search
        /// method receives the definition.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string _SearchDefinition_ = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetStkRomaneioByEntitySearchNoAssociations(_SearchDefinition_, "");
        }
        [Ignore()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string _SearchDefinition_ = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(_SearchDefinition_, "");
        }
        [Ignore()]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string _SearchDefinition_ = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetStkColetaItemByEntitySearchNoAssociations(_SearchDefinition_, "");
        }
        /// <summary>
        /// Converts the example entity into an EntitySearch list, then serializes it so the query
        /// goes through the same string-based search path as the cached and key lookups. Which of
        /// the entity's values become filters is decided by ReadQueryFromEntityObject.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetStkRomaneioByEntitySearch(_SearchDefinition_, "");
        }
        [Ignore()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByExample(StkInventarioSetor entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetStkInventarioSetorByEntitySearch(_SearchDefinition_, "");
        }
        [Ignore()]
        public IQueryable<StkColetaItem> GetStkColetaItemByExample(StkColetaItem entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetStkColetaItemByEntitySearch(_SearchDefinition_, "");
        }
        /// <summary>
        /// Same conversion as the ByExample methods, routed to the NoAssociations search.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetStkRomaneioByEntitySearchNoAssociations(_SearchDefinition_, "");
        }
        [Ignore()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByExampleNoAssociations(StkInventarioSetor entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(_SearchDefinition_, "");
        }
        [Ignore()]
        public IQueryable<StkColetaItem> GetStkColetaItemByExampleNoAssociations(StkColetaItem entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetStkColetaItemByEntitySearchNoAssociations(_SearchDefinition_, "");
        }
        /// <summary>
        /// Builds the single condition IdStkRomaneio == idStkRomaneio as a property-name, operator
        /// and right-value triple, serializes it and runs it through the NoAssociations search.
        /// FirstOrDefault yields null when no row matches, so callers must handle a null result.
        /// </summary>
        [Ignore()]
        public StkRomaneio GetStkRomaneioByKey(long idStkRomaneio)
        {
            // The inner braces only scope _temp_ to this block.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            {
                var _temp_ = new EntitySearch("StkRomaneio")
                {
                    Expressions = {
                        new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkRomaneio"),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionOperator, "=="),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionRightValue, idStkRomaneio)
                    }
                };
                entitySearchList.Add(_temp_);
            }
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Select(r => r) is an identity projection, so the result is the same as calling
            // FirstOrDefault directly.
            StkRomaneio foundEntity = this.GetStkRomaneioByEntitySearchNoAssociations(_SearchDefinition_, "").Select(r => r).FirstOrDefault();
            return foundEntity;
        }
        /// <summary>
        /// Same single-condition pattern keyed on IdInventarioSetor; this key is an int, where the
        /// romaneio key is a long.
        /// </summary>
        [Ignore()]
        public StkInventarioSetor GetStkInventarioSetorByKey(int idInventarioSetor)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            {
                var _temp_ = new EntitySearch("StkInventarioSetor")
                {
                    Expressions = {
                        new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdInventarioSetor"),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionOperator, "=="),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionRightValue, idInventarioSetor)
                    }
                };
                entitySearchList.Add(_temp_);
            }
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            StkInventarioSetor foundEntity = this.GetStkInventarioSetorByEntitySearchNoAssociations(_SearchDefinition_, "").Select(r => r).FirstOrDefault();
            return foundEntity;
        }
        /// <summary>
        /// StkColetaItem is looked up by two values, so two triples are joined by the &amp;&amp;
        /// continuation operator. For example, GetStkColetaItemByKey(5, 100) searches IdColetaItem
        /// == 5 &amp;&amp; IdStkRomaneio == 100. Dropping either half could match a row from
        /// another romaneio with the same IdColetaItem, and FirstOrDefault would silently return
        /// it.
        /// </summary>
        [Ignore()]
        public StkColetaItem GetStkColetaItemByKey(int idColetaItem, long idStkRomaneio)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            {
                var _temp_ = new EntitySearch("StkColetaItem")
                {
                    Expressions = {
                        new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdColetaItem"),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionOperator, "=="),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionRightValue, idColetaItem),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionContinuationOperator, "&&"),
                        new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkRomaneio"),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionOperator, "=="),
                        new EntitySearchExpression(EntitySearchExpressionName.ExpressionRightValue, idStkRomaneio)
                    }
                };
                entitySearchList.Add(_temp_);
            }
            string _SearchDefinition_ = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault returns null when the pair is not found.
            StkColetaItem foundEntity = this.GetStkColetaItemByEntitySearchNoAssociations(_SearchDefinition_, "").Select(r => r).FirstOrDefault();
            return foundEntity;
        }
    }
}
