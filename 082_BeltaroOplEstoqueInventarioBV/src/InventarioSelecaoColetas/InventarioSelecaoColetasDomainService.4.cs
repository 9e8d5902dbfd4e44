/*
 * Server-side read helpers for the inventory sector and collection DTOs of this domain service.
 * One authorization-checked query projects STK_INVENTARIO_SETOR rows into StkInventarioSetor
 * objects sorted by sector number. GetExcludedFilters builds the "Dto|member" keys whose filtering
 * is disabled, from fixed keys plus the per-table lists returned by GetEDM(). The remaining
 * methods only produce a search text and hand it to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations method defined in another part of this class. The ById variants
 * read that text from the web cache under the GUID key that AddEntitySearchId writes and
 * RemoveEntitySearchId deletes, while the ByExample variants build it from a sample entity.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas {
    using System;
    using Beltaro.Operacional.BM;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    // Implements application logic using the BeltaroOperacional context.
    public partial class InventarioSelecaoColetasDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Ignore keeps RIA Services from exposing this method as a client query operation, so it
        /// is reached only from server code; the same authorization attribute type is also invoked
        /// by hand in the body.
        /// </summary>
        [StkInventarioSetorQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorNoAssociations() {
            // Trace: IsSecure false, AuthorizationContext set, current operation named
            // GetStkColetaSetor, so the name test fails and the check runs. With the same state
            // but the operation named GetStkInventarioSetorNoAssociations, the check is skipped
            // and IsSecure is left unchanged.
            IQueryable<StkInventarioSetor> query;
            // The check runs when the service is not yet marked secure, unless the current RIA
            // operation is this very query (the framework has already checked it); calls from other
            // operations in the same request, or with no operation context, are checked here.
            if (((this.IsSecure != true) 
                        && ((this.AuthorizationContext == null) 
                        || !(((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)) 
                        && (this.ServiceContext.Operation.Name == "GetStkInventarioSetorNoAssociations"))))) {
                // A fresh attribute instance authorizes this service instance. Any result other
                // than Allowed throws a DomainException with the result's message before IsSecure
                // is set, so the next call checks again.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // IsSecure is set only after a passing check. From then on the outer condition is
                // false for this instance, so later calls skip Authorize whatever the current
                // operation name is.
                this.IsSecure = true;
            }
            // Each sector row is paired with its STK_ROMANEIO_AJUSTE navigation so that
            // IdStkRomaneio can be read from the related entity. The rows are ordered by
            // NUMERO_SETOR and mapped to DTO members. LxStatusInventarioSetorName is computed
            // inside the query: 1 gives "Aguardando Coleta", 2 gives "Coleta Finalizada", and any
            // other code gives an empty string. Nothing runs against the database here; the query
            // executes only when the caller enumerates it, after the authorization check above.
            query = this.DbContext.STK_INVENTARIO_SETOR.Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.STK_ROMANEIO_AJUSTE
            }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.NUMERO_SETOR).Select(h__TransparentIdentifier0 => new StkInventarioSetor
            {
                DescSetor = h__TransparentIdentifier0.entity0.DESC_SETOR, 
                IdInventarioSetor = h__TransparentIdentifier0.entity0.ID_INVENTARIO_SETOR, 
                IdStkRomaneio = h__TransparentIdentifier0.entity0Al1.ID_STK_ROMANEIO, 
                LxStatusInventarioSetor = h__TransparentIdentifier0.entity0.LX_STATUS_INVENTARIO_SETOR, 
                LxStatusInventarioSetorName = ((h__TransparentIdentifier0.entity0.LX_STATUS_INVENTARIO_SETOR == 1) ? "Aguardando Coleta" : ((h__TransparentIdentifier0.entity0.LX_STATUS_INVENTARIO_SETOR == 2) ? "Coleta Finalizada" : "")),
                NumeroContagens = h__TransparentIdentifier0.entity0.NUMERO_CONTAGENS, 
                NumeroSetor = h__TransparentIdentifier0.entity0.NUMERO_SETOR, 
                ObsSetor = h__TransparentIdentifier0.entity0.OBS_SETOR
            });
            // The query is returned without being run, so a caller can add Where, Skip or Take and
            // have them translated together with this projection and ordering.
            return query;
        }
        
        /// <summary>
        /// Builds a list of keys written as "DtoName|member". Each excluded item is added twice,
        /// once by DTO property name and once by its column path or expression, so the list holds
        /// both spellings. Fixed keys are always present; the rest depend on the filtering-disabled
        /// list that GetEDM() returns for each table.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters() {
            System.Collections.Generic.List<string> excludedFilters = new System.Collections.Generic.List<string>();
            // These two StkRomaneio keys are added unconditionally, whatever the EDM lists
            // contain.
            excludedFilters.Add("StkRomaneio|QtdeSetores");
            excludedFilters.Add("StkRomaneio|0");
            // Entries are matched as exact "TABLE.COLUMN" text. Example: a list of
            // ["STK_ROMANEIO.DATA_ROMANEIO"] adds only "StkRomaneio|DataRomaneio" and
            // "StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO". An empty array adds nothing, because the
            // Length test skips every Contains check.
            string[] excludedFilterList = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            if ((excludedFilterList.Length > 0)) {
                if (excludedFilterList.Contains("STK_ROMANEIO.DATA_ROMANEIO")) {
                    excludedFilters.Add("StkRomaneio|DataRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }
                if (excludedFilterList.Contains("STK_ROMANEIO.DATA_STK_MOV")) {
                    excludedFilters.Add("StkRomaneio|DataStkMov");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");
                }
                // The DTO property for ID_STK_ROMANEIO is IdStkRomaneio1, so that is the name used
                // in the property-name key.
                if (excludedFilterList.Contains("STK_ROMANEIO.ID_STK_ROMANEIO")) {
                    excludedFilters.Add("StkRomaneio|IdStkRomaneio1");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }
                if (excludedFilterList.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO")) {
                    excludedFilters.Add("StkRomaneio|LxStatusRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");
                }
                if (excludedFilterList.Contains("STK_ROMANEIO.NUMERO_ROMANEIO")) {
                    excludedFilters.Add("StkRomaneio|NumeroRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
                }
            }
            // The sector DTO follows the same pattern: each of the six columns tested here is
            // excluded only when it is named in the STK_INVENTARIO_SETOR list.
            string[] excludedFilterList0 = this.GetEDM().GetFilteringDisabledList("STK_INVENTARIO_SETOR");
            if ((excludedFilterList0.Length > 0)) {
                if (excludedFilterList0.Contains("STK_INVENTARIO_SETOR.DESC_SETOR")) {
                    excludedFilters.Add("StkInventarioSetor|DescSetor");
                    excludedFilters.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.DESC_SETOR");
                }
                if (excludedFilterList0.Contains("STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")) {
                    excludedFilters.Add("StkInventarioSetor|IdInventarioSetor");
                    excludedFilters.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR");
                }
                if (excludedFilterList0.Contains("STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR")) {
                    // A disabled status column excludes only the LxStatusInventarioSetor code key;
                    // no key is added here for the computed LxStatusInventarioSetorName.
                    excludedFilters.Add("StkInventarioSetor|LxStatusInventarioSetor");
                    excludedFilters.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR");
                }
                if (excludedFilterList0.Contains("STK_INVENTARIO_SETOR.NUMERO_CONTAGENS")) {
                    excludedFilters.Add("StkInventarioSetor|NumeroContagens");
                    excludedFilters.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.NUMERO_CONTAGENS");
                }
                if (excludedFilterList0.Contains("STK_INVENTARIO_SETOR.NUMERO_SETOR")) {
                    excludedFilters.Add("StkInventarioSetor|NumeroSetor");
                    excludedFilters.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.NUMERO_SETOR");
                }
                if (excludedFilterList0.Contains("STK_INVENTARIO_SETOR.OBS_SETOR")) {
                    excludedFilters.Add("StkInventarioSetor|ObsSetor");
                    excludedFilters.Add("StkInventarioSetor|STK_INVENTARIO_SETOR.OBS_SETOR");
                }
            }
            // StkColetaSku status is keyed by a path from STK_COLETA_ITEM through STK_COLETA. Both
            // it and QtdeColetada are excluded unconditionally.
            excludedFilters.Add("StkColetaSku|LxStatusColetaSku");
            excludedFilters.Add("StkColetaSku|STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA");
            excludedFilters.Add("StkColetaSku|QtdeColetada");
            excludedFilters.Add("StkColetaSku|STK_COLETA_ITEM.QTDE_COLETADA");
            // The STK_COLETA_ITEM list is fetched separately for each collection DTO. For
            // StkColetaSku, only LX_STATUS_COLETA_ITEM is tested.
            string[] excludedFilterList1 = this.GetEDM().GetFilteringDisabledList("STK_COLETA_ITEM");
            if ((excludedFilterList1.Length > 0)) {
                if (excludedFilterList1.Contains("STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM")) {
                    excludedFilters.Add("StkColetaSku|LxStatusColetaItem");
                    excludedFilters.Add("StkColetaSku|STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM");
                }
            }
            // QTDE_COLETADA also appears under StkColetaSku and StkColetaDetalhe. The differing
            // DTO prefixes keep these as distinct entries rather than duplicates.
            excludedFilters.Add("StkColetaSetor|QtdeColetada");
            excludedFilters.Add("StkColetaSetor|STK_COLETA_ITEM.QTDE_COLETADA");
            excludedFilters.Add("StkColetaSetor|Selecao");
            // Selecao is paired with this comparison expression instead of a plain column path.
            // The key is the exact text, so a lookup must match it character for character.
            excludedFilters.Add("StkColetaSetor|(STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA=4)");
            string[] excludedFilterList2 = this.GetEDM().GetFilteringDisabledList("STK_COLETA_ITEM");
            excludedFilters.Add("StkColetaDetalhe|LxStatusColetaDetalhe");
            excludedFilters.Add("StkColetaDetalhe|STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA");
            // For StkColetaDetalhe the status key is always added, while item id, item status and
            // collected quantity depend on this STK_COLETA_ITEM list.
            string[] excludedFilterList3 = this.GetEDM().GetFilteringDisabledList("STK_COLETA_ITEM");
            if ((excludedFilterList3.Length > 0)) {
                if (excludedFilterList3.Contains("STK_COLETA_ITEM.ID_COLETA_ITEM")) {
                    excludedFilters.Add("StkColetaDetalhe|IdColetaItem");
                    excludedFilters.Add("StkColetaDetalhe|STK_COLETA_ITEM.ID_COLETA_ITEM");
                }
                if (excludedFilterList3.Contains("STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM")) {
                    excludedFilters.Add("StkColetaDetalhe|LxStatusColetaItem");
                    excludedFilters.Add("StkColetaDetalhe|STK_COLETA_ITEM.LX_STATUS_COLETA_ITEM");
                }
                if (excludedFilterList3.Contains("STK_COLETA_ITEM.QTDE_COLETADA")) {
                    excludedFilters.Add("StkColetaDetalhe|QtdeColetada");
                    excludedFilters.Add("StkColetaDetalhe|STK_COLETA_ITEM.QTDE_COLETADA");
                }
            }
            // Each key carries its DTO prefix and each pair is added at most once, so the returned
            // list contains no repeated entries.
            return excludedFilters;
        }
        
        /// <summary>
        /// Stores the search definition text in the web cache, keyed by the GUID's default string
        /// form. NoAutoExpiration means the entry is not set to expire on its own;
        /// RemoveEntitySearchId with the same GUID deletes it.
        /// </summary>
        [IgnoreAttribute()]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, Beltaro.Tools.WebCacheHelper.CacheOption.NoAutoExpiration, null);
        }
        
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(System.Guid entitySearchId) {
            // Uses the same GUID ToString() form as AddEntitySearchId and the ById lookups, so all
            // three refer to one cache key.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
        
        /// <summary>
        /// Two-step search: a caller first stores a definition with AddEntitySearchId, then passes
        /// the GUID here. The five ById methods differ only in the DTO type and the search method
        /// they forward to.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(System.Guid entitySearchId) {
            // The cache value is cast with as, so a null or non-string value becomes null, and
            // that null is forwarded unchanged to the search method.
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkRomaneioByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkInventarioSetorByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkColetaSetorByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkColetaDetalheByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaSku> GetStkColetaSkuByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkColetaSkuByEntitySearch(entitySearch, "");
        }
        
        /// <summary>
        /// NoAssociations counterparts do the same cache lookup but forward to the matching
        /// ByEntitySearchNoAssociations method.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkRomaneioByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkColetaSetorByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkColetaDetalheByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaSku> GetStkColetaSkuByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string);
            return this.GetStkColetaSkuByEntitySearchNoAssociations(entitySearch, "");
        }
        
        /// <summary>
        /// Query-by-example: the sample entity is turned into a list of EntitySearch criteria and
        /// serialized to text. The text goes to the same search method the ById path uses, so both
        /// entry points share one query builder.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialization makes the criteria fit the string-based search method; nothing is
            // written to the cache on this path, so no RemoveEntitySearchId call is needed.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkRomaneioByEntitySearch(serializedEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByExample(StkInventarioSetor entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkInventarioSetorByEntitySearch(serializedEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByExample(StkColetaSetor entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkColetaSetorByEntitySearch(serializedEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByExample(StkColetaDetalhe entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkColetaDetalheByEntitySearch(serializedEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaSku> GetStkColetaSkuByExample(StkColetaSku entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkColetaSkuByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// NoAssociations variants do the same conversion and forward to the
        /// ByEntitySearchNoAssociations methods.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByExampleNoAssociations(StkInventarioSetor entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByExampleNoAssociations(StkColetaSetor entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkColetaSetorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByExampleNoAssociations(StkColetaDetalhe entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            // As with every ByExample method, a new criteria list and serialized string are built
            // on each call; nothing is kept between calls.
            return this.GetStkColetaDetalheByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
    }
}
