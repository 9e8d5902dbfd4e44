/*
 * Describes and serves the inventory-adjustment entities to a client. GetMetaDataObject maps a
 * fully qualified entity name to reference records that name the clear, paged-query and counting
 * methods the client should call. The GetClient* methods return embedded client resource text,
 * chosen by an ERP flag. The query methods share one authorization guard built on the IsSecure
 * flag: the first guarded call on an instance authorizes, and later guarded calls on that instance
 * skip the check. GetExcludedFilters lists properties that filtering must skip, from fixed entries
 * plus columns the EDM reports as filtering-disabled. Search definitions are stored in the web
 * cache under a GUID by AddEntitySearchId and read back by the ByEntitySearchId methods, so
 * AddEntitySearchId must run first for the same GUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens {
    // Implements application logic using the BeltaroOperacional context.
    public partial class InventarioAjusteItensDomainService : DomainService, IDataServiceContext {
        #region Meta-Data Methods
        
        /// <summary>
        /// Retorna informações das entitividades a serem utilizadas no cliente.
        /// </summary>
        /// <param name="entityName">Parâmetro utilizado para identificar de onde esta sendo chamado o método, atualmente utilizado para mapeamento dos relacionamentos das entidades.</param>
        /// <param name="forceAll">Variável que identifica se a entidade virá com todas as propriedades, inclusive as que não estão no sistema de visões.</param>
        /// <param name="removeParentComposition">Variável que identifica se deverá ser removida a composição que pertence ao pai, utilizado para remover a composição da entidade pai.</param>
        /// <returns>Retorna as informações da entitividades.</returns>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            // Records are appended in the order of the checks below, so the result order is fixed:
            // when a name matches several blocks, the earlier block's record comes first. A name
            // that matches no block yields an empty list, not null.
            List<BeltaroEntityReferenceInfo> toReturn = new List<BeltaroEntityReferenceInfo>();
            // A block contributes only when entityName is among the fully qualified names passed
            // to InList. Here only the StkRomaneioItem name matches, so this root record has no
            // parent and no quick search.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem")) {
                // Properties come from GetFunctionalPoints with forceAll passed straight through,
                // so forceAll affects only the property set of each record. EdmEntityName is read
                // from the type's own functional point.
                toReturn.Add(new BeltaroEntityReferenceInfo{
                        ClassName = "StkRomaneioItem", 
                        NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens", 
                        HasQuickSearch = false, 
                        ParentClassName = null, 
                        DisplayName = "Ajustes", 
                        ClearMethodName = "ClearStkRomaneioItem", 
                        QueryMethodName = "GetPagedStkRomaneioItem", 
                        CountingMethodName = "GetStkRomaneioItemCounting", 
                        EdmEntityName = typeof(StkRomaneioItem).GetFunctionalPointOfType("EdmEntityName"), 
                        Properties = typeof(StkRomaneioItem).GetFunctionalPoints(false, forceAll)});
            }
        
            // The display name "Coletas" is shared with StkColetaItem and StkRomaneioItemNovo, so
            // clients must tell these records apart by ClassName, not by DisplayName.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux")) {
                toReturn.Add(new BeltaroEntityReferenceInfo{
                        ClassName = "StkRomaneioAjusteItemAux", 
                        NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens", 
                        HasQuickSearch = false, 
                        ParentClassName = null, 
                        DisplayName = "Coletas", 
                        ClearMethodName = "ClearStkRomaneioAjusteItemAux", 
                        QueryMethodName = "GetPagedStkRomaneioAjusteItemAux", 
                        CountingMethodName = "GetStkRomaneioAjusteItemAuxCounting", 
                        EdmEntityName = typeof(StkRomaneioAjusteItemAux).GetFunctionalPointOfType("EdmEntityName"), 
                        Properties = typeof(StkRomaneioAjusteItemAux).GetFunctionalPoints(false, forceAll)});
            }
        
            // Root record for TotaisAjuste, whose display name is just its class name; like the
            // others it carries no parent and no quick search.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste")) {
                toReturn.Add(new BeltaroEntityReferenceInfo{
                        ClassName = "TotaisAjuste", 
                        NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens", 
                        HasQuickSearch = false, 
                        ParentClassName = null, 
                        DisplayName = "TotaisAjuste", 
                        ClearMethodName = "ClearTotaisAjuste", 
                        QueryMethodName = "GetPagedTotaisAjuste", 
                        CountingMethodName = "GetTotaisAjusteCounting", 
                        EdmEntityName = typeof(TotaisAjuste).GetFunctionalPointOfType("EdmEntityName"), 
                        Properties = typeof(TotaisAjuste).GetFunctionalPoints(false, forceAll)});
            }
        
            // A request for StkColeta matches this block and also the next one, so the caller
            // receives two records: StkColeta first, then its child StkColetaItem.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta")) {
                toReturn.Add(new BeltaroEntityReferenceInfo{
                        ClassName = "StkColeta", 
                        NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens", 
                        HasQuickSearch = false, 
                        ParentClassName = null, 
                        DisplayName = "StkColeta", 
                        ClearMethodName = "ClearStkColeta", 
                        QueryMethodName = "GetPagedStkColeta", 
                        CountingMethodName = "GetStkColetaCounting", 
                        EdmEntityName = typeof(StkColeta).GetFunctionalPointOfType("EdmEntityName"), 
                        Properties = typeof(StkColeta).GetFunctionalPoints(false, forceAll)});
            }
        
            // Worked case: entityName ending in ".StkColetaItem" skips the previous block and gets
            // a single record here. An entityName ending in ".StkColeta" gets both the parent
            // record and this child record.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColetaItem")) {
                // ParentClassName "StkColeta" is the only non-null parent set in this method. It
                // matches how GetStkColetaItem below reads its rows through a StkColeta.
                toReturn.Add(new BeltaroEntityReferenceInfo{
                        ClassName = "StkColetaItem", 
                        NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens", 
                        HasQuickSearch = false, 
                        ParentClassName = "StkColeta", 
                        DisplayName = "Coletas", 
                        ClearMethodName = "ClearStkColetaItem", 
                        QueryMethodName = "GetPagedStkColetaItem", 
                        CountingMethodName = "GetStkColetaItemCounting", 
                        EdmEntityName = typeof(StkColetaItem).GetFunctionalPointOfType("EdmEntityName"), 
                        Properties = typeof(StkColetaItem).GetFunctionalPoints(false, forceAll)});
            }
        
            // StkRomaneioItemNovo gets its own record and its own method names, even though
            // GetExcludedFilters reads its disabled columns from the same STK_ROMANEIO_ITEM table
            // as StkRomaneioItem.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo")) {
                toReturn.Add(new BeltaroEntityReferenceInfo{
                        ClassName = "StkRomaneioItemNovo", 
                        NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens", 
                        HasQuickSearch = false, 
                        ParentClassName = null, 
                        DisplayName = "Coletas", 
                        ClearMethodName = "ClearStkRomaneioItemNovo", 
                        QueryMethodName = "GetPagedStkRomaneioItemNovo", 
                        CountingMethodName = "GetStkRomaneioItemNovoCounting", 
                        EdmEntityName = typeof(StkRomaneioItemNovo).GetFunctionalPointOfType("EdmEntityName"), 
                        Properties = typeof(StkRomaneioItemNovo).GetFunctionalPoints(false, forceAll)});
            }
        
            // A new list is built on every call; callers may change it without affecting later
            // results.
            return toReturn;
        }
        #endregion Meta-Data Methods
            
        #region ClientResourceCombination
        /// <summary>
        /// Returns a two-element array: a fixed key string first, then the text of an embedded
        /// resource. The erp flag picks which key and resource pair is returned.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp) {
            if (erp) {
                // The resource is read from the executing assembly, so the .res file must be
                // embedded in this assembly under exactly this manifest name for the content to be
                // found.
                return new string[] { "OplEstoqueInventario_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else {
                // Non-ERP branch: same two-element shape, with the mobile data domains key and
                // resource.
                return new string[] { "OplEstoqueInventario_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same key/content pair shape as GetClientDomains, here carrying the client service script
        /// for this domain service in ERP or mobile form.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp) {
            if (erp) {
                // The ERP variant's key and resource name both use the ClientErpService suffix;
                // the key returned here is the one the client sees.
                return new string[] { "OplEstoqueInventario_InventarioAjusteItensClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.InventarioAjusteItensClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else {
                return new string[] { "OplEstoqueInventario_inventarioAjusteItensService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.inventarioAjusteItensService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches return an empty array, so no factory resources are supplied for any entity
        /// in either mode; entityName is not read.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) {
                return new string [] { };
            }
            else {
                return new string [] { };
            }
        }
        
        /// <summary>
        /// Like GetClientFactory, this returns an empty array whatever entityName and erp are.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                return new string [] { };
            }
            else {
                return new string [] { };
            }
        }
        #endregion ClientResourceCombination
		
        #region ClearObItems

        /// <summary>
        /// Limpa os registros de StkRomaneioItem.
        /// </summary>
        [Ignore()]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem() {
            // A clear method returns a list holding exactly one freshly constructed instance. The
            // client therefore receives one blank record with default property values rather than
            // an empty set.
            List<StkRomaneioItem> toReturn = new List<StkRomaneioItem>();
            toReturn.Add(new StkRomaneioItem());
            return toReturn;
        }

        /// <summary>
        /// Limpa os registros de StkRomaneioAjusteItemAux.
        /// </summary>
        [Ignore()]
        public IEnumerable<StkRomaneioAjusteItemAux> ClearStkRomaneioAjusteItemAux() {
            // Same one-blank-record result as ClearStkRomaneioItem, for the auxiliary adjustment
            // entity.
            List<StkRomaneioAjusteItemAux> toReturn = new List<StkRomaneioAjusteItemAux>();
            toReturn.Add(new StkRomaneioAjusteItemAux());
            return toReturn;
        }

        /// <summary>
        /// Limpa os registros de TotaisAjuste.
        /// </summary>
        [Ignore()]
        public IEnumerable<TotaisAjuste> ClearTotaisAjuste() {
            // Each call builds a new list and a new instance, so no record is shared between
            // calls.
            List<TotaisAjuste> toReturn = new List<TotaisAjuste>();
            toReturn.Add(new TotaisAjuste());
            return toReturn;
        }

        #endregion ClearObItems
        #region MultipleChildInterfaceMethods

        /// <summary>
        /// Retorna os registros de TotaisAjuste  que deverão ser informados  na interface
        /// </summary>
        [TotaisAjusteQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<TotaisAjuste> GetTotaisAjuste() {
            // The attribute is run by hand here unless IsSecure is already set, or unless the
            // hosting pipeline is executing GetTotaisAjuste itself, where RIA Services evaluates
            // the method's authorization attribute. Example: when another operation calls this
            // method, Operation.Name differs from "GetTotaisAjuste", so the check runs in this
            // method.
            if(IsSecure==false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTotaisAjuste")) {
                // A new attribute instance checks its rules against this service instance.
                AuthorizationResult result = new TotaisAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts with a DomainException carrying the
                // result's message, before any data is produced.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Every guard in this file tests the same IsSecure flag. Once it is set, later
                // guarded calls on this instance skip their checks, including calls for other
                // entities.
                IsSecure = true;
            }
            // After authorization, the result is an empty list, so callers see zero TotaisAjuste
            // rows from this method.
            IEnumerable<TotaisAjuste> toReturn = new List<TotaisAjuste>();

            return toReturn;
        }

        /// <summary>
        /// Retorna os registros de TotaisAjuste  que deverão ser informados  na interface
        /// </summary>
        [TotaisAjusteQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<TotaisAjuste> GetTotaisAjusteNoAssociations() {
            // Same guard as GetTotaisAjuste, compared against this method's own operation name.
            if(IsSecure==false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTotaisAjusteNoAssociations")) {
                AuthorizationResult result = new TotaisAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns the same empty list as GetTotaisAjuste.
            IEnumerable<TotaisAjuste> toReturn = new List<TotaisAjuste>();

            return toReturn;
        }
        #endregion MultipleChildInterfaceMethods
		
        #region OTM Interface Methods

        /// <summary>
        /// Retorna os registros de StkColeta  que deverão ser informados  na interface
        /// </summary>
        [StkColetaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColeta> GetStkColeta() {
            // Guard keyed to the operation name "GetStkColeta". When GetStkColetaItem calls this
            // method, the name differs, so the StkColeta check runs here on its behalf.
            if(IsSecure==false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColeta")) {
                AuthorizationResult result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // OnSearchingReplacement supplies the base query from DbContext. The identity Select
            // keeps the result an IQueryable, so callers can still add filtering and paging
            // operators to it.
            var toReturn = StkColeta.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
            return toReturn;
        }

        /// <summary>
        /// Retorna os registros de StkColetaItem  que deverão ser informados  na interface
        /// </summary>
        [StkColetaItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColetaItem> GetStkColetaItem() {
            // The query starts as null and stays null when no StkColeta is returned. Callers must
            // therefore handle a null query, not just an empty one.
            IQueryable<StkColetaItem> toReturn = null;
            // Only the StkColeta check, run through GetStkColeta, guards this path. FirstOrDefault
            // keeps just the first collection the query yields, so items of any other collection
            // are never reached.
            StkColeta entity0 = GetStkColeta().FirstOrDefault();
            if(entity0 != null) {
                // The items come from that single StkColeta's navigation list, wrapped by
                // AsQueryable. Further operators on the result run in memory over that list rather
                // than against the database.
                toReturn = entity0.StkColetaItemList.AsQueryable();
            }
            return toReturn;
        }

        /// <summary>
        /// Retorna os registros de StkColeta  que deverão ser informados  na interface, eliminado as associations.
        /// </summary>
        [StkColetaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkColeta> GetStkColetaNoAssociations() {
            // Same guard as GetStkColeta, but compared against the NoAssociations operation name.
            if(IsSecure==false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaNoAssociations")) {
                AuthorizationResult result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Same base query as GetStkColeta; only the operation name tested by the guard
            // differs.
            var toReturn = StkColeta.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
            return toReturn;
        }

        /// <summary>
        /// Retorna os registros de StkColetaItem  que deverão ser informados  na interface, eliminado as associations.
        /// </summary>
        [StkColetaItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkColetaItem> GetStkColetaItemNoAssociations() {
            // Mirrors GetStkColetaItem but is authorized through GetStkColetaNoAssociations. A
            // null result again means no StkColeta was found.
            IQueryable<StkColetaItem> toReturn = null;
            StkColeta entity0 = GetStkColetaNoAssociations().FirstOrDefault();
            if(entity0 != null) {
                // As in GetStkColetaItem, the rows are that first collection's item list, queried
                // in memory.
                toReturn = entity0.StkColetaItemList.AsQueryable();
            }
            return toReturn;
        }

        #endregion OTM Interface Methods
        #region OTM Methods

        /// <summary>
        /// Retorna os registros de StkRomaneioItemNovo  que deverão ser informados  na interface
        /// </summary>
        [StkRomaneioItemNovoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovo() {
            // Guard keyed to "GetStkRomaneioItemNovo", using the StkRomaneioItemNovo authorization
            // attribute.
            if(IsSecure==false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemNovo")) {
                AuthorizationResult result = new StkRomaneioItemNovoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Base query from OnSearchingReplacement, kept composable by the identity Select.
            var toReturn = StkRomaneioItemNovo.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
            return toReturn;
        }

        /// <summary>
        /// Retorna os registros de StkRomaneioItemNovo  que deverão ser informados  na interface, eliminado as associations.
        /// </summary>
        [StkRomaneioItemNovoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoNoAssociations() {
            // Same guard as GetStkRomaneioItemNovo, but compared against the NoAssociations
            // operation name.
            if(IsSecure==false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemNovoNoAssociations")) {
                AuthorizationResult result = new StkRomaneioItemNovoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Identical query to GetStkRomaneioItemNovo.
            var toReturn = StkRomaneioItemNovo.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
            return toReturn;
        }
        #endregion OTM Methods
        #region LookUpFilteringProperties
        /// <summary>
        /// Builds a flat list of "Entity|Name" strings that come in pairs. For a filtering-disabled
        /// column, the pair is the property name followed by the table-qualified column name. For a
        /// fixed exclusion, the second element is a literal such as "0" or "null". The list is
        /// rebuilt on each call and queries the EDM five times, once per table block.
        /// </summary>
        private List<string> GetExcludedFilters() {
            List<string> toReturn = new List<string>();

            // A column is excluded only if its TABLE.COLUMN name appears in the table's disabled
            // list and it is one of the columns tested below. Other disabled columns of the table
            // add nothing.
            string[] disabledListStkRomaneioItem = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            // An empty disabled list skips every test, and the result then has no StkRomaneioItem
            // entries at all.
            if(disabledListStkRomaneioItem.Length > 0) {
                if(Enumerable.Contains(disabledListStkRomaneioItem, "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")) {
                    toReturn.Add("StkRomaneioItem|" + "IdStkRomaneioItem");
                    toReturn.Add("StkRomaneioItem|" + "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if(Enumerable.Contains(disabledListStkRomaneioItem, "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")) {
                    toReturn.Add("StkRomaneioItem|" + "LxFatorStkMovQtde");
                    toReturn.Add("StkRomaneioItem|" + "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
                if(Enumerable.Contains(disabledListStkRomaneioItem, "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")) {
                    toReturn.Add("StkRomaneioItem|" + "LxFatorStkMovValor");
                    toReturn.Add("StkRomaneioItem|" + "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }
                // Example: if the list holds "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", two entries
                // are appended: "StkRomaneioItem|QtdeRomaneioItem" and
                // "StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM".
                if(Enumerable.Contains(disabledListStkRomaneioItem, "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")) {
                    toReturn.Add("StkRomaneioItem|" + "QtdeRomaneioItem");
                    toReturn.Add("StkRomaneioItem|" + "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
            }
            // IdSkuRomaneioItem is excluded before the EDM is consulted, so it is excluded
            // whatever the disabled list reports.
            toReturn.Add("StkRomaneioAjusteItemAux|" + "IdSkuRomaneioItem");
            toReturn.Add("StkRomaneioAjusteItemAux|" + "0");
            // The auxiliary entity's columns are looked up in the STK_ROMANEIO_AJUSTE_ITEM table's
            // list, and the qualified names must use that table prefix.
            string[] disabledListStkRomaneioAjusteItemAux = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_AJUSTE_ITEM");
            if(disabledListStkRomaneioAjusteItemAux.Length > 0) {
                if(Enumerable.Contains(disabledListStkRomaneioAjusteItemAux, "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM")) {
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "IdStkRomaneioAjusteItem");
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM");
                }
                if(Enumerable.Contains(disabledListStkRomaneioAjusteItemAux, "STK_ROMANEIO_AJUSTE_ITEM.JUSTIFICATIVA_AJUSTE")) {
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "JustificativaAjuste");
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "STK_ROMANEIO_AJUSTE_ITEM.JUSTIFICATIVA_AJUSTE");
                }
                if(Enumerable.Contains(disabledListStkRomaneioAjusteItemAux, "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM")) {
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "QtdeContagem");
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM");
                }
                if(Enumerable.Contains(disabledListStkRomaneioAjusteItemAux, "STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO")) {
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "QtdeSaldo");
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO");
                }
                if(Enumerable.Contains(disabledListStkRomaneioAjusteItemAux, "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO")) {
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "ValorCusto");
                    toReturn.Add("StkRomaneioAjusteItemAux|" + "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO");
                }
            }
            // Both totals of TotaisAjuste are always excluded. This entity has no EDM lookup, so
            // it always contributes exactly these four entries.
            toReturn.Add("TotaisAjuste|" + "TotalAjusteEntrada");
            toReturn.Add("TotaisAjuste|" + "0");
            toReturn.Add("TotaisAjuste|" + "TotalAjusteSaida");
            toReturn.Add("TotaisAjuste|" + "0");
            // QtdeContada and LxTipoAjuste are fixed StkColeta exclusions, added before the
            // table-driven StkColeta entries.
            toReturn.Add("StkColeta|" + "QtdeContada");
            toReturn.Add("StkColeta|" + "0");
            toReturn.Add("StkColeta|" + "LxTipoAjuste");
            toReturn.Add("StkColeta|" + "0");
            // Four STK_COLETA columns are tested; each one found adds its own pair.
            string[] disabledListStkColeta = GetEDM().GetFilteringDisabledList("STK_COLETA");
            if(disabledListStkColeta.Length > 0) {
                if(Enumerable.Contains(disabledListStkColeta, "STK_COLETA.DESC_COLETA")) {
                    toReturn.Add("StkColeta|" + "DescColeta");
                    toReturn.Add("StkColeta|" + "STK_COLETA.DESC_COLETA");
                }
                if(Enumerable.Contains(disabledListStkColeta, "STK_COLETA.ID_COLETA")) {
                    toReturn.Add("StkColeta|" + "IdColeta");
                    toReturn.Add("StkColeta|" + "STK_COLETA.ID_COLETA");
                }
                if(Enumerable.Contains(disabledListStkColeta, "STK_COLETA.LX_STATUS_COLETA")) {
                    toReturn.Add("StkColeta|" + "LxStatusColeta");
                    toReturn.Add("StkColeta|" + "STK_COLETA.LX_STATUS_COLETA");
                }
                if(Enumerable.Contains(disabledListStkColeta, "STK_COLETA.NUMERO_COLETA")) {
                    toReturn.Add("StkColeta|" + "NumeroColeta");
                    toReturn.Add("StkColeta|" + "STK_COLETA.NUMERO_COLETA");
                }
            }
            // Saldo, Diferenca and CodigoBarra are fixed StkColetaItem exclusions. CodigoBarra is
            // paired with the text "null", which is a string, not a null reference.
            toReturn.Add("StkColetaItem|" + "Saldo");
            toReturn.Add("StkColetaItem|" + "0");
            toReturn.Add("StkColetaItem|" + "Diferenca");
            toReturn.Add("StkColetaItem|" + "0");
            toReturn.Add("StkColetaItem|" + "CodigoBarra");
            toReturn.Add("StkColetaItem|" + "null");
            // Only QTDE_COLETADA is tested for STK_COLETA_ITEM; any other disabled column of that
            // table is ignored.
            string[] disabledListStkColetaItem = GetEDM().GetFilteringDisabledList("STK_COLETA_ITEM");
            if(disabledListStkColetaItem.Length > 0) {
                if(Enumerable.Contains(disabledListStkColetaItem, "STK_COLETA_ITEM.QTDE_COLETADA")) {
                    toReturn.Add("StkColetaItem|" + "QtdeColetada");
                    toReturn.Add("StkColetaItem|" + "STK_COLETA_ITEM.QTDE_COLETADA");
                }
            }
            // StkRomaneioItemNovo gets four fixed exclusions, with CodigoBarra again paired with
            // the literal "null".
            toReturn.Add("StkRomaneioItemNovo|" + "Saldo");
            toReturn.Add("StkRomaneioItemNovo|" + "0");
            toReturn.Add("StkRomaneioItemNovo|" + "TotalAjusteEntrada");
            toReturn.Add("StkRomaneioItemNovo|" + "0");
            toReturn.Add("StkRomaneioItemNovo|" + "TotalAjusteSaida");
            toReturn.Add("StkRomaneioItemNovo|" + "0");
            toReturn.Add("StkRomaneioItemNovo|" + "CodigoBarra");
            toReturn.Add("StkRomaneioItemNovo|" + "null");
            // STK_ROMANEIO_ITEM is read a second time here. A disabled ID_STK_ROMANEIO_ITEM or
            // QTDE_ROMANEIO_ITEM therefore yields pairs under both the StkRomaneioItem and
            // StkRomaneioItemNovo prefixes.
            string[] disabledListStkRomaneioItemNovo = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if(disabledListStkRomaneioItemNovo.Length > 0) {
                if(Enumerable.Contains(disabledListStkRomaneioItemNovo, "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")) {
                    toReturn.Add("StkRomaneioItemNovo|" + "QtdeRomaneioItem");
                    toReturn.Add("StkRomaneioItemNovo|" + "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if(Enumerable.Contains(disabledListStkRomaneioItemNovo, "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")) {
                    toReturn.Add("StkRomaneioItemNovo|" + "IdStkRomaneioItem");
                    toReturn.Add("StkRomaneioItemNovo|" + "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
            }
            // Duplicates are kept, for example the repeated "StkColeta|0" entries, and the order
            // follows the blocks above.
            return toReturn;
        }
        #endregion LookUpFilteringProperties
        #region EntitySearchMembers
        /// <summary>
        /// Stores the definition text under the GUID's string form. The ByEntitySearchId methods
        /// read it back with the same key, so the same GUID must be passed to both.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Removes the entry under the same key AddEntitySearchId used, so call this after the
        /// ByEntitySearchId reads for that GUID.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #endregion EntitySearchMembers
    #region Interface Methods
        /// <summary>Retorna os registros de StkRomaneioItem que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId) {
            // The "as string" cast turns a cached value of another type into null instead of
            // throwing. The definition, possibly null, is then passed on.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Passes an empty string as the second argument. The actual filtering happens in the
            // ByEntitySearch method; this method only resolves the cache key.
            return GetStkRomaneioItemByEntitySearch(searchDefinition, "");
        }
        /// <summary>Retorna os registros de StkRomaneioItem que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same cache lookup, routed to the NoAssociations search for StkRomaneioItem.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemByEntitySearchNoAssociations(searchDefinition, "");
        }
        /// <summary>Retorna os registros de StkRomaneioAjusteItemAux que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByEntitySearchId(Guid entitySearchId) {
            // Same key resolution for StkRomaneioAjusteItemAux, delegating to its ByEntitySearch
            // method.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioAjusteItemAuxByEntitySearch(searchDefinition, "");
        }
        /// <summary>Retorna os registros de StkRomaneioAjusteItemAux que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // NoAssociations counterpart of the lookup above, with the same empty second argument.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(searchDefinition, "");
        }
        /// <summary>Retorna os registros de TotaisAjuste que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IEnumerable<TotaisAjuste> GetTotaisAjusteByEntitySearchId(Guid entitySearchId) {
            // TotaisAjuste searches return IEnumerable rather than IQueryable, matching
            // GetTotaisAjuste, so any further operators on the result run in memory.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTotaisAjusteByEntitySearch(searchDefinition, "");
        }
        /// <summary>Retorna os registros de TotaisAjuste que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IEnumerable<TotaisAjuste> GetTotaisAjusteByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // NoAssociations counterpart for TotaisAjuste, also returning IEnumerable.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTotaisAjusteByEntitySearchNoAssociations(searchDefinition, "");
        }
        /// <summary>Retorna os registros de StkColeta que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchId(Guid entitySearchId) {
            // Resolves the cached definition and hands it to the StkColeta search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkColetaByEntitySearch(searchDefinition, "");
        }
        /// <summary>Retorna os registros de StkColetaItem que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchId(Guid entitySearchId) {
            // Same cache resolution for StkColetaItem, delegating to its ByEntitySearch method.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkColetaItemByEntitySearch(searchDefinition, "");
        }
        /// <summary>Retorna os registros de StkColeta que satisfaçam as restrições que estiverem no webcache sob a chave especificada pelo parâmetro 'entitySearchId'.=> Uso para filtro de colunas.</summary>
        /// <param name="entitySearchId">chave no webcache onde está armazenada a restrição</param>
        [Ignore()]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // NoAssociations counterpart for StkColeta, using the same GUID key form as
            // AddEntitySearchId.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkColetaByEntitySearchNoAssociations(searchDefinition, "");
        }
        #endregion
    }
}
