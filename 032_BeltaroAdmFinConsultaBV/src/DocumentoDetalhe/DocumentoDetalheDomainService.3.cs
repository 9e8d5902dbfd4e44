/*
 * Exposes read-only queries and client metadata for a document-detail aggregate: a root
 * DocumentoDetalhe with four child entity types (Parcela, Rateio, Historico, Mov).
 * GetMetaDataObject describes each entity by its query, counting and clear method names plus
 * reflected properties, and the Clear methods build blank instances that follow the same
 * root-and-children shape. Every query runs the same guard: unless the shared IsSecure flag is
 * already set, it evaluates its entity's authorization attribute itself, throws DomainException on
 * refusal and marks the instance secure. Each query then returns the entity's
 * OnSearchingReplacement(null) source unchanged, and an Ignore-marked NoAssociations twin repeats
 * the same logic.
 */
using System.ServiceModel;
namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Reflection;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext {
        
        #region Client inclusions
        
        /// <summary>
        /// Builds entity descriptors by testing entityName against each block in turn. The root's
        /// full name matches all five blocks, so it yields five entries: the root followed by
        /// Parcela, Rateio, Historico and Mov. A child's full name matches only its own block and
        /// yields one entry, and a name matching no block yields an empty list. Ignore keeps this
        /// helper from being exposed as a domain operation.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition=false) {
            // Entries are appended in block order, so callers see the root before its children.
            System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> returnValue = new System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            
            // Only the root's own name selects the root entry; ParentClassName null marks it as
            // the top of the hierarchy.
            if ((entityName.InList("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe"))) {
                // EdmEntityName and Properties come from reflection on the type resolved from its
                // full name; forceAll is passed straight to GetFunctionalPoints.
                returnValue.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "DocumentoDetalhe", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe", HasQuickSearch = false, ParentClassName = null, DisplayName = "DocumentoDetalhe", ClearMethodName = "ClearDocumentoDetalhe", QueryMethodName = "GetPagedDocumentoDetalhe", CountingMethodName = "GetDocumentoDetalheCounting", EdmEntityName = (System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe").GetFunctionalPointOfType("EdmEntityName")), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe").GetFunctionalPoints(false, forceAll)});
            }
            
            // Matches on the root name or this child's name. For example, entityName
            // "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela" skips the
            // root block and returns a single entry whose ParentClassName is "DocumentoDetalhe".
            if ((entityName.InList("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela"))) {
                // The Clear, GetPaged and Counting method names stored here must match real method
                // names, because the descriptor refers to methods by their string names.
                returnValue.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "DocumentoDetalheParcela", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe", HasQuickSearch = false, ParentClassName = "DocumentoDetalhe", DisplayName = "DocumentoDetalheParcela", ClearMethodName = "ClearDocumentoDetalheParcela", QueryMethodName = "GetPagedDocumentoDetalheParcela", CountingMethodName = "GetDocumentoDetalheParcelaCounting", EdmEntityName = (System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela").GetFunctionalPointOfType("EdmEntityName")), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela").GetFunctionalPoints(false, forceAll)});
            }
            
            // Same pattern as the Parcela block: this entry appears for the root name or for the
            // Rateio name.
            if ((entityName.InList("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio"))) {
                returnValue.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "DocumentoRateio", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe", HasQuickSearch = false, ParentClassName = "DocumentoDetalhe", DisplayName = "DocumentoRateio", ClearMethodName = "ClearDocumentoRateio", QueryMethodName = "GetPagedDocumentoRateio", CountingMethodName = "GetDocumentoRateioCounting", EdmEntityName = (System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio").GetFunctionalPointOfType("EdmEntityName")), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio").GetFunctionalPoints(false, forceAll)});
            }
            
            // Same pattern again, for the Historico child.
            if ((entityName.InList("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico"))) {
                returnValue.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "DocumentoHistorico", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe", HasQuickSearch = false, ParentClassName = "DocumentoDetalhe", DisplayName = "DocumentoHistorico", ClearMethodName = "ClearDocumentoHistorico", QueryMethodName = "GetPagedDocumentoHistorico", CountingMethodName = "GetDocumentoHistoricoCounting", EdmEntityName = (System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico").GetFunctionalPointOfType("EdmEntityName")), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico").GetFunctionalPoints(false, forceAll)});
            }
            
            // Last child block. With the root name, this is the fifth entry added.
            if ((entityName.InList("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov"))) {
                returnValue.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "DocumentoMov", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe", HasQuickSearch = false, ParentClassName = "DocumentoDetalhe", DisplayName = "DocumentoMov", ClearMethodName = "ClearDocumentoMov", QueryMethodName = "GetPagedDocumentoMov", CountingMethodName = "GetDocumentoMovCounting", EdmEntityName = (System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov").GetFunctionalPointOfType("EdmEntityName")), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov").GetFunctionalPoints(false, forceAll)});
            }
            // The result is never null; an unmatched name gives an empty list.
            return returnValue;
        }
        
        /// <summary>
        /// Returns a two-element array: a fixed key, then the text of an embedded resource read
        /// from this assembly. The erp flag picks which key and resource pair is used.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp) {
            // Both branches load their resource from the executing assembly by its full manifest
            // name, so renaming or moving the .res file changes what this call reads.
            if (erp) return new string[] {"AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())}; else return new string[] {"AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
        }
        
        /// <summary>
        /// Same key-plus-resource-text pair as GetClientDomains, here for the service definition;
        /// erp again selects the pair.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp) {
            // In the non-ERP branch the key and resource name start with a lowercase
            // "documentoDetalhe", unlike the ERP branch.
            if (erp) return new string[] {"AdmFinConsulta_DocumentoDetalheClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.DocumentoDetalheClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())}; else return new string[] {"AdmFinConsulta_documentoDetalheService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.documentoDetalheService.res", System.Reflection.Assembly.GetExecutingAssembly())};
        }
        
        /// <summary>
        /// Returns an empty array in both branches, whatever entityName and erp are.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) {
            // The branches are identical, so erp has no effect on the result.
            if (erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }
        
        /// <summary>
        /// Like GetClientFactory, this returns an empty array for every entityName and erp value.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp)
            {
                 return new string[] {}; 
            }
            else
            {
                 return new string[] {};
            }
        }
        
        /// <summary>
        /// Builds a one-element list whose root entity has each of its four child lists set to a
        /// new list holding one blank child, giving a fully populated empty template of the
        /// aggregate.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> ClearDocumentoDetalhe() {
            // A new list and new entities are made on every call, so callers may change the result
            // without touching other callers' templates.
            var entites = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe>();
            entites.Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe());
            // The child list is assigned first; the following cast back to List<T> then lets Add
            // be called on that same instance.
            entites[0].DocumentoDetalheParcelaList = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela>();
            ((List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela>)entites[0].DocumentoDetalheParcelaList).Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela());
            entites[0].DocumentoRateioList = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio>();
            ((List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio>)entites[0].DocumentoRateioList).Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio());
            entites[0].DocumentoHistoricoList = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico>();
            ((List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico>)entites[0].DocumentoHistoricoList).Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico());
            entites[0].DocumentoMovList = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov>();
            ((List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov>)entites[0].DocumentoMovList).Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov());
            // Result: one root holding one Parcela, one Rateio, one Historico and one Mov, each
            // newly constructed.
            return entites;
        }
        
        /// <summary>
        /// A one-element list holding a single new Parcela; unlike the root template, no nested
        /// lists are filled.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> ClearDocumentoDetalheParcela() {
            var entites = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela>();
            entites.Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela());
            return entites;
        }
        
        /// <summary>
        /// A one-element list holding a single new Rateio.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> ClearDocumentoRateio() {
            var entites = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio>();
            entites.Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio());
            return entites;
        }
        
        /// <summary>
        /// A one-element list holding a single new Historico.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> ClearDocumentoHistorico() {
            var entites = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico>();
            entites.Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico());
            return entites;
        }
        
        /// <summary>
        /// A one-element list holding a single new Mov.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> ClearDocumentoMov() {
            var entites = new List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov>();
            entites.Add(new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov());
            // Each Clear method returns exactly one blank entity of its type.
            return entites;
        }
        #endregion
        
        /// <summary>
        /// The authorization attribute applies when the framework invokes this operation;
        /// HasSideEffects=false marks the query as read-only.
        /// </summary>
        [DocumentoDetalheQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoDetalhe() {
            // IsSecure is shared by every query in this class, so once any of them sets it, later
            // queries on the same instance skip their own checks.
            if (!IsSecure)
            {
                // The manual check runs when the authorization or service context is missing, or
                // when the current operation is not this method, such as a call from other code.
                // When the framework is invoking GetDocumentoDetalhe itself, its attribute is
                // evaluated there and the manual check is skipped.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoDetalhe")
                {
                    // A new attribute instance is asked to authorize this service; anything other
                    // than Allowed counts as a refusal.
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A refusal stops the query before any data source is touched, and the
                    // result's ErrorMessage is passed to the DomainException.
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    // This is set only after a successful manual check; the path that skips the
                    // check leaves IsSecure unchanged.
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoDetalhe> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe.OnSearchingReplacement(null)
 select entity0; 
            // The identity select adds no filtering, and LINQ enumeration is deferred, so the
            // source is read only when the caller enumerates the result.
            return domainServiceLinq;
        }
        #region Client inclusions
        /// <summary>
        /// Ignore hides this twin from the domain operations while keeping the same authorization
        /// attribute, guard and data source as GetDocumentoDetalhe.
        /// </summary>
        [DocumentoDetalheQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoDetalheNoAssociations() {
            if (!IsSecure)
            {
                // The name compared here is this method's own name, so when the twin is reached
                // through another operation, the manual check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoDetalheNoAssociations")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoDetalhe> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe.OnSearchingReplacement(null)
 select entity0; 
            // Returns the same unfiltered OnSearchingReplacement(null) sequence as the exposed
            // query.
            return domainServiceLinq;
        }
        #endregion
        
        /// <summary>
        /// Same guard-then-query pattern as GetDocumentoDetalhe, using the Parcela authorization
        /// attribute.
        /// </summary>
        [DocumentoDetalheParcelaQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> GetDocumentoDetalheParcela() {
            if (!IsSecure)
            {
                // The operation-name test uses "GetDocumentoDetalheParcela", so only a direct
                // framework invocation of this query bypasses the manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoDetalheParcela")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    // Setting the shared flag here also lets later root, Rateio, Historico and Mov
                    // queries on this instance skip their checks.
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoDetalheParcela> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela.OnSearchingReplacement(null)
 select entity0; 
            // The Parcela source is returned whole, with no filtering by parent document.
            return domainServiceLinq;
        }
        #region Client inclusions
        /// <summary>
        /// Ignore-marked twin of GetDocumentoDetalheParcela with identical body apart from the
        /// compared operation name.
        /// </summary>
        [DocumentoDetalheParcelaQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> GetDocumentoDetalheParcelaNoAssociations() {
            if (!IsSecure)
            {
                // The compared name is this method's own, so a call reached through any other
                // operation runs the Parcela authorization manually.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoDetalheParcelaNoAssociations")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoDetalheParcela> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela.OnSearchingReplacement(null)
 select entity0; 
            return domainServiceLinq;
        }
        #endregion
        
        /// <summary>
        /// Rateio query, following the same guard-then-source pattern with the Rateio authorization
        /// attribute.
        /// </summary>
        [DocumentoRateioQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> GetDocumentoRateio() {
            if (!IsSecure)
            {
                // The bypass applies only when the current operation is named
                // "GetDocumentoRateio".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoRateio")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    // Reached only after an Allowed result; marks the whole instance secure.
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoRateio> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio.OnSearchingReplacement(null)
 select entity0; 
            // Deferred, unfiltered Rateio sequence.
            return domainServiceLinq;
        }
        #region Client inclusions
        /// <summary>
        /// Ignore-marked Rateio twin; the guard and source match GetDocumentoRateio.
        /// </summary>
        [DocumentoRateioQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> GetDocumentoRateioNoAssociations() {
            if (!IsSecure)
            {
                // The bypass name here is "GetDocumentoRateioNoAssociations".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoRateioNoAssociations")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoRateio> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio.OnSearchingReplacement(null)
 select entity0; 
            return domainServiceLinq;
        }
        #endregion
        
        /// <summary>
        /// Historico query, using the Historico authorization attribute before reading its source.
        /// </summary>
        [DocumentoHistoricoQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> GetDocumentoHistorico() {
            if (!IsSecure)
            {
                // The manual check runs unless the framework is executing "GetDocumentoHistorico"
                // with both contexts present.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoHistorico")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    // The shared flag is set after a successful check, so later queries on this
                    // instance skip their checks.
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoHistorico> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico.OnSearchingReplacement(null)
 select entity0; 
            // Returns the Historico source unchanged.
            return domainServiceLinq;
        }
        #region Client inclusions
        /// <summary>
        /// Ignore-marked Historico twin with the same attribute and source.
        /// </summary>
        [DocumentoHistoricoQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> GetDocumentoHistoricoNoAssociations() {
            if (!IsSecure)
            {
                // The compared operation name is this twin's own name.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoHistoricoNoAssociations")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoHistorico> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico.OnSearchingReplacement(null)
 select entity0; 
            return domainServiceLinq;
        }
        #endregion
        
        /// <summary>
        /// Mov query, the last of the five exposed queries, guarded by the Mov authorization
        /// attribute.
        /// </summary>
        [DocumentoMovQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> GetDocumentoMov() {
            if (!IsSecure)
            {
                // The bypass depends on the current operation being named "GetDocumentoMov".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoMov")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    // Shared-flag update, as in the other queries.
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoMov> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov.OnSearchingReplacement(null)
 select entity0; 
            // The Mov source is returned without projection or filtering.
            return domainServiceLinq;
        }
        #region Client inclusions
        /// <summary>
        /// Ignore-marked Mov twin, repeating the guard with its own operation name.
        /// </summary>
        [DocumentoMovQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> GetDocumentoMovNoAssociations() {
            if (!IsSecure)
            {
                // When the service context is absent, for example on a direct in-process call,
                // this condition is true and authorization runs here.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoMovNoAssociations")
                {
                    var result0 = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result0 == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                        throw new DomainException(result0.ErrorMessage);
                    
                    // After this point, any query in this class on the same instance skips
                    // authorization.
                    IsSecure = true;
                }
            }
            
            // Create LINQ query
            IEnumerable<DocumentoMov> domainServiceLinq = from entity0 in Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov.OnSearchingReplacement(null)
 select entity0; 
            // Same deferred Mov sequence as GetDocumentoMov.
            return domainServiceLinq;
        }
        #endregion
    }
}
