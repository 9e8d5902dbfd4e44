/*
 * Supplies the client side with metadata and blank templates for the tenant entities, and exposes
 * the base queries for two of them. GetMetaDataObject builds descriptors that refer by string to
 * Clear, GetPaged and Counting methods, so those names must match real methods; the Clear methods
 * here return one-element template trees shaped like the same parent and child links.
 * GetClientDomains and GetClientService pick one of two embedded resource texts by the erp flag.
 * Each query method runs its authorization attribute by hand when not dispatched under its own
 * operation name, then sets the shared IsSecure flag before returning a deferred query.
 */
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    
    public partial class TenantZenratixDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds the descriptor list for one entity name: each if block tests entityName with
        /// InList and, on a match, adds one descriptor. For example, the full name of
        /// LjvZenratixTenantMain matches four blocks (Main, Gpecon, AtributoDefinicao_Leitura and
        /// AtributoDefinicaoItem_Leitura), while the full name of LjvZenratixTenantGpecon matches
        /// only its own block. forceAll is passed through to GetFunctionalPoints for every
        /// descriptor, and removeParentComposition only affects the AtributoDefinicaoItem block.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Descriptors are appended in block order, so a root always comes before the children
			// added in the same call.
			List<BeltaroEntityReferenceInfo> info = new List<BeltaroEntityReferenceInfo>();
 			// Root descriptor for Main; a null ParentClassName marks an entity with no parent, and
 			// this block matches only Main's own name.
 			if(entityName.InList(typeof(LjvZenratixTenantMain).FullName))
 			{
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantMain",
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = (string)null,
 					DisplayName = "LjvZenratixTenantMain",
 					ClearMethodName = "ClearLjvZenratixTenantMain",
 					QueryMethodName = "GetPagedLjvZenratixTenantMain",
 					CountingMethodName = "GetLjvZenratixTenantMainCounting",
 					EdmEntityName = typeof(LjvZenratixTenantMain).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = typeof(LjvZenratixTenantMain).GetFunctionalPoints(false, forceAll)
 				});
 			}
 			// Gpecon is a child of Main and is added both for Main's name and for its own.
 			if(entityName.InList(typeof(LjvZenratixTenantMain).FullName, typeof(LjvZenratixTenantGpecon).FullName))
 			{
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantGpecon",
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = "LjvZenratixTenantMain",
 					DisplayName = "LjvZenratixTenantGpecon",
 					ClearMethodName = "ClearLjvZenratixTenantGpecon",
 					QueryMethodName = "GetPagedLjvZenratixTenantGpecon",
 					CountingMethodName = "GetLjvZenratixTenantGpeconCounting",
 					EdmEntityName = typeof(LjvZenratixTenantGpecon).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = typeof(LjvZenratixTenantGpecon).GetFunctionalPoints(false, forceAll)
 				});
 			}
 			// Added for Main's name or its own, with Main as parent.
 			if(entityName.InList(typeof(LjvZenratixTenantMain).FullName, typeof(LjvZenratixTenantAtributoDefinicao_Leitura).FullName))
 			{
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantAtributoDefinicao_Leitura",
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = "LjvZenratixTenantMain",
 					DisplayName = "LjvZenratixTenantAtributoDefinicao_Leitura",
 					ClearMethodName = "ClearLjvZenratixTenantAtributoDefinicao_Leitura",
 					QueryMethodName = "GetPagedLjvZenratixTenantAtributoDefinicao_Leitura",
 					CountingMethodName = "GetLjvZenratixTenantAtributoDefinicao_LeituraCounting",
 					EdmEntityName = typeof(LjvZenratixTenantAtributoDefinicao_Leitura).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = typeof(LjvZenratixTenantAtributoDefinicao_Leitura).GetFunctionalPoints(false, forceAll)
 				});
 			}
 			// Its ParentClassName is AtributoDefinicao_Leitura, yet the block lists Main's name,
 			// not the parent's, so a request for AtributoDefinicao_Leitura returns only that
 			// descriptor and not this child.
 			if(entityName.InList(typeof(LjvZenratixTenantMain).FullName, typeof(LjvZenratixTenantAtributoDefinicaoItem_Leitura).FullName))
 			{
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantAtributoDefinicaoItem_Leitura",
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = "LjvZenratixTenantAtributoDefinicao_Leitura",
 					DisplayName = "LjvZenratixTenantAtributoDefinicaoItem_Leitura",
 					ClearMethodName = "ClearLjvZenratixTenantAtributoDefinicaoItem_Leitura",
 					QueryMethodName = "GetPagedLjvZenratixTenantAtributoDefinicaoItem_Leitura",
 					CountingMethodName = "GetLjvZenratixTenantAtributoDefinicaoItem_LeituraCounting",
 					EdmEntityName = typeof(LjvZenratixTenantAtributoDefinicaoItem_Leitura).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = typeof(LjvZenratixTenantAtributoDefinicaoItem_Leitura).GetFunctionalPoints(false, forceAll)
 				});
 			}
 			// Conexao, Config, Autenticacao and AtributoDefinicao are standalone roots: each block
 			// matches only its own type name and sets no parent.
 			if(entityName.InList(typeof(LjvZenratixTenantConexao).FullName))
 			{
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantConexao",
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = (string)null,
 					DisplayName = "LjvZenratixTenantConexao",
 					ClearMethodName = "ClearLjvZenratixTenantConexao",
 					QueryMethodName = "GetPagedLjvZenratixTenantConexao",
 					CountingMethodName = "GetLjvZenratixTenantConexaoCounting",
 					EdmEntityName = typeof(LjvZenratixTenantConexao).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = typeof(LjvZenratixTenantConexao).GetFunctionalPoints(false, forceAll)
 				});
 			}
 			if(entityName.InList(typeof(LjvZenratixTenantConfig).FullName))
 			{
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantConfig",
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = (string)null,
 					DisplayName = "LjvZenratixTenantConfig",
 					ClearMethodName = "ClearLjvZenratixTenantConfig",
 					QueryMethodName = "GetPagedLjvZenratixTenantConfig",
 					CountingMethodName = "GetLjvZenratixTenantConfigCounting",
 					EdmEntityName = typeof(LjvZenratixTenantConfig).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = typeof(LjvZenratixTenantConfig).GetFunctionalPoints(false, forceAll)
 				});
 			}
 			if(entityName.InList(typeof(LjvZenratixTenantAutenticacao).FullName))
 			{
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantAutenticacao",
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = (string)null,
 					DisplayName = "LjvZenratixTenantAutenticacao",
 					ClearMethodName = "ClearLjvZenratixTenantAutenticacao",
 					QueryMethodName = "GetPagedLjvZenratixTenantAutenticacao",
 					CountingMethodName = "GetLjvZenratixTenantAutenticacaoCounting",
 					EdmEntityName = typeof(LjvZenratixTenantAutenticacao).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = typeof(LjvZenratixTenantAutenticacao).GetFunctionalPoints(false, forceAll)
 				});
 			}
 			// Root for the attribute definition; the next block adds its item child for this same
 			// name.
 			if(entityName.InList(typeof(LjvZenratixTenantAtributoDefinicao).FullName))
 			{
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantAtributoDefinicao",
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = (string)null,
 					DisplayName = "LjvZenratixTenantAtributoDefinicao",
 					ClearMethodName = "ClearLjvZenratixTenantAtributoDefinicao",
 					QueryMethodName = "GetPagedLjvZenratixTenantAtributoDefinicao",
 					CountingMethodName = "GetLjvZenratixTenantAtributoDefinicaoCounting",
 					EdmEntityName = typeof(LjvZenratixTenantAtributoDefinicao).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = typeof(LjvZenratixTenantAtributoDefinicao).GetFunctionalPoints(false, forceAll)
 				});
 			}
 			// This block runs both for the parent definition and for the item itself. Unless
 			// removeParentComposition is set, every name gets the "ParentComposition" suffix, so
 			// the class name, the clear, query and counting method names, and the type read for
 			// properties all point to that variant. For example,
 			// "LjvZenratixTenantAtributoDefinicaoItem" becomes
 			// "LjvZenratixTenantAtributoDefinicaoItemParentComposition". Type.GetType looks up the
 			// suffixed name in this namespace, and a failed lookup returns null, which makes
 			// GetFunctionalPoints fail.
 			if(entityName.InList(typeof(LjvZenratixTenantAtributoDefinicao).FullName, typeof(LjvZenratixTenantAtributoDefinicaoItem).FullName))
 			{
 				// DisplayName, ParentClassName and EdmEntityName stay on the plain
 				// LjvZenratixTenantAtributoDefinicaoItem whichever variant the other names point
 				// to.
 				info.Add(new BeltaroEntityReferenceInfo()
 				{
 					ClassName = "LjvZenratixTenantAtributoDefinicaoItem" + (removeParentComposition ? "" : "ParentComposition"),
 					NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix",
 					HasQuickSearch = false,
 					ParentClassName = "LjvZenratixTenantAtributoDefinicao",
 					DisplayName = "LjvZenratixTenantAtributoDefinicaoItem",
 					ClearMethodName = "ClearLjvZenratixTenantAtributoDefinicaoItem" + (removeParentComposition ? "" : "ParentComposition"),
 					QueryMethodName = "GetPagedLjvZenratixTenantAtributoDefinicaoItem" + (removeParentComposition ? "" : "ParentComposition"),
 					CountingMethodName = "GetLjvZenratixTenantAtributoDefinicaoItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
 					EdmEntityName = typeof(LjvZenratixTenantAtributoDefinicaoItem).GetFunctionalPointOfType("EdmEntityName"),
 					Properties = Type.GetType("Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicaoItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
 				});
 			}
			// A name that matches no block gives an empty list.
			return info;
		}
        
        /// <summary>
        /// Returns a pair: a key string first, then the text of an embedded resource read from this
        /// assembly. erp selects the ERP domains factory resource, otherwise the mobile domains
        /// one; the resource names must match the embedded files exactly.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] {"OplIntegracaoZenratix_ClientErpDataDomainsFactory" , AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            return new string[] {"OplIntegracaoZenratix_MobileDataDomains" , AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
        }
        /// <summary>
        /// Same key and resource pair as GetClientDomains, choosing between the ERP client service
        /// text and the tenantZenratixService text.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] {"OplIntegracaoZenratix_TenantZenratixClientErpService" , AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.TenantZenratixClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            return new string[] {"OplIntegracaoZenratix_tenantZenratixService" , AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.tenantZenratixService.res", Assembly.GetExecutingAssembly())};
        }
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {};
            }
            return new string[] {};
        }
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {};
            }
            return new string[] {};
        }
        
        /// <summary>
        /// Builds a blank template mirroring the Main descriptor tree: one Main holding one Gpecon
        /// and one AtributoDefinicao_Leitura, which in turn holds one
        /// AtributoDefinicaoItem_Leitura. The descriptor for Main names this method as its
        /// ClearMethodName.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvZenratixTenantMain> ClearLjvZenratixTenantMain()
        {
            List<LjvZenratixTenantMain> r = new List<LjvZenratixTenantMain>();
            r.Add(new LjvZenratixTenantMain());
            // Each child list is assigned as a new List first, so the cast to List on the
            // following line succeeds and Add can be called.
            r[0].LjvZenratixTenantGpeconList = new List<LjvZenratixTenantGpecon>();
            ((List<LjvZenratixTenantGpecon>)r[0].LjvZenratixTenantGpeconList).Add(new LjvZenratixTenantGpecon());
            r[0].LjvZenratixTenantAtributoDefinicao_LeituraList = new List<LjvZenratixTenantAtributoDefinicao_Leitura>();
            ((List<LjvZenratixTenantAtributoDefinicao_Leitura>)r[0].LjvZenratixTenantAtributoDefinicao_LeituraList).Add(new LjvZenratixTenantAtributoDefinicao_Leitura());
            ((List<LjvZenratixTenantAtributoDefinicao_Leitura>)r[0].LjvZenratixTenantAtributoDefinicao_LeituraList)[0].LjvZenratixTenantAtributoDefinicaoItem_LeituraList = new List<LjvZenratixTenantAtributoDefinicaoItem_Leitura>();
            ((List<LjvZenratixTenantAtributoDefinicaoItem_Leitura>)((List<LjvZenratixTenantAtributoDefinicao_Leitura>)r[0].LjvZenratixTenantAtributoDefinicao_LeituraList)[0].LjvZenratixTenantAtributoDefinicaoItem_LeituraList).Add(new LjvZenratixTenantAtributoDefinicaoItem_Leitura());
            return r;
            
        }
        /// <summary>
        /// Gpecon has no children in the descriptors, so its template is a single bare instance.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvZenratixTenantGpecon> ClearLjvZenratixTenantGpecon()
        {
            List<LjvZenratixTenantGpecon> r = new List<LjvZenratixTenantGpecon>();
            r.Add(new LjvZenratixTenantGpecon());
            return r;
            
        }
        /// <summary>
        /// Same nested shape as the AtributoDefinicao_Leitura branch of the Main template: one
        /// record with one item child.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvZenratixTenantAtributoDefinicao_Leitura> ClearLjvZenratixTenantAtributoDefinicao_Leitura()
        {
            List<LjvZenratixTenantAtributoDefinicao_Leitura> r = new List<LjvZenratixTenantAtributoDefinicao_Leitura>();
            r.Add(new LjvZenratixTenantAtributoDefinicao_Leitura());
            r[0].LjvZenratixTenantAtributoDefinicaoItem_LeituraList = new List<LjvZenratixTenantAtributoDefinicaoItem_Leitura>();
            ((List<LjvZenratixTenantAtributoDefinicaoItem_Leitura>)r[0].LjvZenratixTenantAtributoDefinicaoItem_LeituraList).Add(new LjvZenratixTenantAtributoDefinicaoItem_Leitura());
            return r;
            
        }
        [Ignore()]
        public IEnumerable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> ClearLjvZenratixTenantAtributoDefinicaoItem_Leitura()
        {
            List<LjvZenratixTenantAtributoDefinicaoItem_Leitura> r = new List<LjvZenratixTenantAtributoDefinicaoItem_Leitura>();
            r.Add(new LjvZenratixTenantAtributoDefinicaoItem_Leitura());
            return r;
            
        }
        /// <summary>
        /// Conexao, Config and Autenticacao carry no child lists, so each template is one bare
        /// instance.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvZenratixTenantConexao> ClearLjvZenratixTenantConexao()
        {
            List<LjvZenratixTenantConexao> r = new List<LjvZenratixTenantConexao>();
            r.Add(new LjvZenratixTenantConexao());
            return r;
            
        }
        [Ignore()]
        public IEnumerable<LjvZenratixTenantConfig> ClearLjvZenratixTenantConfig()
        {
            List<LjvZenratixTenantConfig> r = new List<LjvZenratixTenantConfig>();
            r.Add(new LjvZenratixTenantConfig());
            return r;
            
        }
        [Ignore()]
        public IEnumerable<LjvZenratixTenantAutenticacao> ClearLjvZenratixTenantAutenticacao()
        {
            List<LjvZenratixTenantAutenticacao> r = new List<LjvZenratixTenantAutenticacao>();
            r.Add(new LjvZenratixTenantAutenticacao());
            return r;
            
        }
        /// <summary>
        /// The child added here is the plain LjvZenratixTenantAtributoDefinicaoItem type, even
        /// though the descriptor built above points to the ParentComposition variant unless
        /// removeParentComposition is set.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvZenratixTenantAtributoDefinicao> ClearLjvZenratixTenantAtributoDefinicao()
        {
            List<LjvZenratixTenantAtributoDefinicao> r = new List<LjvZenratixTenantAtributoDefinicao>();
            r.Add(new LjvZenratixTenantAtributoDefinicao());
            r[0].LjvZenratixTenantAtributoDefinicaoItemList = new List<LjvZenratixTenantAtributoDefinicaoItem>();
            ((List<LjvZenratixTenantAtributoDefinicaoItem>)r[0].LjvZenratixTenantAtributoDefinicaoItemList).Add(new LjvZenratixTenantAtributoDefinicaoItem());
            return r;
            
        }
        [Ignore()]
        public IEnumerable<LjvZenratixTenantAtributoDefinicaoItem> ClearLjvZenratixTenantAtributoDefinicaoItem()
        {
            List<LjvZenratixTenantAtributoDefinicaoItem> r = new List<LjvZenratixTenantAtributoDefinicaoItem>();
            r.Add(new LjvZenratixTenantAtributoDefinicaoItem());
            return r;
            
        }
        
        /// <summary>
        /// Public query for Main, declared with no side effects. It returns a deferred IQueryable,
        /// so callers can still add filters and paging before it runs.
        /// </summary>
        [LjvZenratixTenantMainQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMain()
        {
            // The manual check is skipped when IsSecure is already true, or when the service is
            // running this very operation with both contexts present, since the attribute on the
            // method applies to that dispatch. A call from another operation, or one made without
            // contexts, runs the same authorization attribute here instead.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvZenratixTenantMain"))
            {
                AuthorizationResult isValid = new LjvZenratixTenantMainQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A result other than Allowed stops the call with a DomainException that carries
                // the authorization message.
                if (isValid != AuthorizationResult.Allowed) throw new DomainException(isValid.ErrorMessage);
                // IsSecure is shared state on this service instance; once set, every later query
                // method here skips its own manual check.
                IsSecure = true;
            }
            IQueryable<LjvZenratixTenantMain> returnResult;
            // OnSearchingReplacement receives the context and three null arguments; the identity
            // Select keeps the result typed as IQueryable of Main.
            returnResult = LjvZenratixTenantMain.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return returnResult;
        }
        
        /// <summary>
        /// Marked Ignore, so it is not published as an operation, but its body matches
        /// GetLjvZenratixTenantMain, with its own name in the operation check.
        /// </summary>
        [LjvZenratixTenantMainQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvZenratixTenantMainNoAssociations"))
            {
                AuthorizationResult isValid = new LjvZenratixTenantMainQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (isValid != AuthorizationResult.Allowed) throw new DomainException(isValid.ErrorMessage);
                IsSecure = true;
            }
            IQueryable<LjvZenratixTenantMain> returnResult;
            returnResult = LjvZenratixTenantMain.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return returnResult;
        }
        
        /// <summary>
        /// Query for Conexao, guarded by the same manual authorization pattern under its own
        /// operation name.
        /// </summary>
        [LjvZenratixTenantConexaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexao()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvZenratixTenantConexao"))
            {
                AuthorizationResult isValid = new LjvZenratixTenantConexaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (isValid != AuthorizationResult.Allowed) throw new DomainException(isValid.ErrorMessage);
                IsSecure = true;
            }
            IQueryable<LjvZenratixTenantConexao> returnResult;
            // Projects each LJV_ZENRATIX_TENANT_CONEXAO row into a LjvZenratixTenantConexao,
            // column by column. The projection stays inside the IQueryable, so it runs only when
            // the caller enumerates; a new column needs both an entity property and a line here.
            returnResult = DbContext.LJV_ZENRATIX_TENANT_CONEXAO.Select(entity0 => new LjvZenratixTenantConexao
            {
                CodConexao = entity0.COD_CONEXAO,
                DescConexao = entity0.DESC_CONEXAO,
                IdTenantConexao = entity0.ID_TENANT_CONEXAO,
                Inativo = entity0.INATIVO,
                StringConexaoBlob = entity0.STRING_CONEXAO_BLOB,
                UrlBaseTenant = entity0.URL_BASE_TENANT,
                UrlBlob = entity0.URL_BLOB
            });
            return returnResult;
        }
    }
}
